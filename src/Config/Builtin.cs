namespace Config
{
    /// <summary>
    /// The generated tables alias this name (using Builtin = global::Config.Builtin) and use no
    /// member of it yet.
    /// </summary>
    public static class Builtin
    {
    }
}
