using System.IO;

/// <summary>
/// Whole text files for Lua (settings and saves under the persistent data folder and the like).
/// </summary>
[SLua.CustomLuaClass]
public static class FileUtils
{
    /// <summary>The file's text, or null when there is no such file.</summary>
    public static string ReadAllText(string path)
    {
        return File.Exists(path) ? File.ReadAllText(path) : null;
    }

    /// <summary>Writes text over the file, making its folder first.</summary>
    public static void WriteAllText(string path, string text)
    {
        string dir = Path.GetDirectoryName(path);
        if (!string.IsNullOrEmpty(dir))
            Directory.CreateDirectory(dir);
        File.WriteAllText(path, text);
    }
}
