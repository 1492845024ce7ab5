using System.Collections.Generic;

namespace Config
{
    /// <summary>
    /// Collects the problems found while tables load; nothing here throws.
    /// </summary>
    public class LoadErrors
    {
        public LoadErrors()
        {
            Errors = new List<LoadError>();
        }

        public List<LoadError> Errors { get; private set; }

        // A named row appears twice; record is the later row's text.
        public void EnumDup(string config, string record)
        {
            Errors.Add(new LoadError(LoadErrorType.EnumDup, config, record, null, null));
        }

        // No row carries the name field.
        public void EnumNull(string config, string field)
        {
            Errors.Add(new LoadError(LoadErrorType.EnumNull, config, null, field, null));
        }

        // A row carries a name the table does not know.
        public void EnumDataAdd(string config, string record)
        {
            Errors.Add(new LoadError(LoadErrorType.EnumDataAdd, config, record, null, null));
        }

        // The record's field holds extra, a key no row of the referenced table has.
        public void RefNull(string config, string record, string field, object extra)
        {
            Errors.Add(new LoadError(LoadErrorType.RefNull, config, record, field, extra));
        }

        // The stream lacks the table.
        public void ConfigNull(string config)
        {
            Errors.Add(new LoadError(LoadErrorType.ConfigNull, config, null, null, null));
        }

        // The stream holds a table nothing reads.
        public void ConfigDataAdd(string config)
        {
            Errors.Add(new LoadError(LoadErrorType.ConfigDataAdd, config, null, null, null));
        }
    }
}
