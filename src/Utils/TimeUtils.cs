/*
 * Converts between DateTime values and milliseconds since the Unix epoch, with one cached UTC
 * epoch as the base for every conversion.
 */
using System;

namespace Utils
{
    [SLua.CustomLuaClass]
    public class TimeUtils
    {
        static DateTime _time19700101Utc = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).ToUniversalTime();

		//from 1970-1-1 to now, milliseconds
        public static double GetLocalTime()
        {
            return ((DateTime.UtcNow - _time19700101Utc).TotalMilliseconds);
        }

        public static double DateTime2Ms(Int32 year, Int32 month, Int32 day, Int32 hour, Int32 minute, Int32 second)
        {
            // The components are read as UTC, so ToUniversalTime below changes nothing. For
            // example, 1970, 1, 1, 0, 0, 1 gives 1000.
            DateTime tmpDateTime = new DateTime(year, month, day, hour, minute, second, DateTimeKind.Utc);
            TimeSpan timeSpan = tmpDateTime.ToUniversalTime() - _time19700101Utc;
            return timeSpan.TotalMilliseconds;
        }

        public static DateTime Ms2DateTime(double msSince1970, bool useUTC)
        {
            return useUTC ? _time19700101Utc.AddMilliseconds(msSince1970) : _time19700101Utc.AddMilliseconds(msSince1970).ToLocalTime();
        }

        public static string Format(string format, long msSince1970, bool useUTC)
        {
            // With useUTC false, the instant is shifted to the machine's local zone before
            // formatting.
            return useUTC ? (_time19700101Utc.AddMilliseconds(msSince1970)).ToString(format) : (_time19700101Utc.AddMilliseconds(msSince1970).ToLocalTime()).ToString(format);
        }
    }
}
