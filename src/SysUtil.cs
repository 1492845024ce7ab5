using System;

public class SysUtil {
	/// <summary>
	/// Formats DateTime to file name string using the format
	/// YYYY-MM-dd
	/// </summary>
	public static string FormatDateAsFileNameString (DateTime dt)
	{
		// Fields are zero-padded, so month 3 and day 5 give "03" and "05".
		return string.Format ("{0:0000}-{1:00}-{2:00}", dt.Year, dt.Month, dt.Day); 
	}

	/// <summary>
	/// Formats DateTime to a file name string using the format
	/// hh-mm-ss
	/// </summary>
	public static string FormatTimeAsFileNameString (DateTime dt)
	{
		// Hour runs 0 to 23, so 3 PM gives "15".
		return string.Format ("{0:00}-{1:00}-{2:00}", dt.Hour, dt.Minute, dt.Second);
	}
}
