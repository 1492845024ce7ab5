/*
 * Holds one config loading error: its type, the config, record and field it occurred in, and any
 * extra object.
 */
using System;

namespace Config
{
    public class LoadError
    {
        public LoadError(LoadErrorType type, string config, string record, string field, object extra)
        {
            Type = type;
            Config = config;
            Record = record;
            Field = field;
            Extra = extra;
        }

        public LoadErrorType Type { get; private set; }
        public string Config { get; private set; }
        public string Record { get; private set; }
        public string Field { get; private set; }
        public object Extra { get; private set; }

        public override string ToString()
        {
            // Joins all five values with a comma and space; a null value shows as empty.
            return Type + ", " + Config + ", " + Record + ", " + Field + ", " + Extra;
        }
    }
}
