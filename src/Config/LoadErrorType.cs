/*
 * Tags each LoadError with which LoadErrors method recorded it.
 */
namespace Config
{
    public enum LoadErrorType
    {
        EnumDup,
        EnumNull,
        EnumDataAdd,
        RefNull,
        ConfigNull,
        ConfigDataAdd,
    }
}
