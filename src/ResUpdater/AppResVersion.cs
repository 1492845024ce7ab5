/*
 * Reads a resource manifest in two stages that share one open reader. Parse takes the first line
 * as a bundle id and the second as a resource version number. ParseMd5List then reads the
 * remaining lines into a map from file name to Md5Size. If Parse was never called, ParseMd5List
 * produces an empty map.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;


namespace ResUpdater
{
    /// <summary>
    /// One manifest entry. Level and Priority stay 0 unless the line has at least five fields, and
    /// type is set later by CheckWholeVersionState.
    /// </summary>
    public class Md5Size
    {
        public readonly string Md5;
        public readonly int Size;
        public int Level;
        public int Priority;
		public int type;

        public Md5Size(string md5, int size)
        {
            Md5 = md5;
            Size = size;
        }

        /// <summary>
        /// Compares only Md5 and Size, so entries that differ in Level, Priority or type still
        /// count as equal.
        /// </summary>
        public bool Equals(Md5Size other)
        {
            return Md5.Equals(other.Md5) && Size == other.Size;
        }
    }

    public class AppResVersion
    {
        private System.IO.StreamReader _reader;
        public AppResVersion()
        {
            ResVersion = -1;
        }
        //包身份ID
        public string BundleId { get; private set; }
        //资源版本号字符串
        public string ResVersionStr { get; private set; }
        //资源版本号数字
        public int ResVersion { get; private set; }

        //assets下文件列表
        public Dictionary<string, Md5Size> Md5List { get; private set; }

        /// <summary>
        /// ResVersion stays -1 when the second line is missing or is not an integer, which makes
        /// HasBundleIdAndResVersion false. The reader is left open so ParseMd5List can continue
        /// from the third line.
        /// </summary>
        public void Parse(byte[] data)
        {
            _reader = new StreamReader(new MemoryStream(data), Encoding.UTF8);
            BundleId = _reader.ReadLine();
            ResVersionStr = _reader.ReadLine();
            int resVer;
            if (ResVersionStr != null && int.TryParse(ResVersionStr, out resVer))
            {
                ResVersion = resVer;
            }
        }

        public bool HasBundleIdAndResVersion()
        {
            return BundleId != null && ResVersion != -1;
        }

        public void ParseMd5List()
        {
            Md5List = new Dictionary<string, Md5Size>();
            if (_reader == null)
            {
                return;
            }
            string line;
            while ((line = _reader.ReadLine()) != null)
            {
                // Each line has the form "name|md5|size", optionally followed by
                // "|level|priority". Lines with fewer than three fields, a rejected name or a
                // non-integer size are skipped, but a non-integer level or priority makes
                // int.Parse throw.
                string[] values = line.Split('|');
                if (values.Length < 3)
                {
                    continue;
                }
                string fileName = values[0];
                if (!StaysInsideRoot(fileName))
                {
                    continue;
                }
                string md5 = values[1];
                int size;
				//分优先级只有新的资源配置有，做兼容处理
                if (int.TryParse(values[2], out size))
                {
                    Md5Size info = new Md5Size(md5, size);
                    if (values.Length >= 5)
                    {
                        info.Level = int.Parse(values[3]);
                        info.Priority = int.Parse(values[4]);
                    }
                    // Add throws if the same file name appears twice in the manifest.
                    Md5List.Add(fileName, info);
                }
            }
            _reader.Dispose();
        }

        /// <summary>
        /// Rejects empty names, rooted paths and any ".." segment split on either slash. For
        /// example, "ui/../x" is rejected, while "ui/a..b" is kept because its segment is "a..b".
        /// </summary>
        private static bool StaysInsideRoot(string fileName)
        {
            if (string.IsNullOrEmpty(fileName) || Path.IsPathRooted(fileName))
            {
                return false;
            }
            foreach (string part in fileName.Split('/', '\\'))
            {
                if (part == "..")
                {
                    return false;
                }
            }
            return true;
        }

    }
}
