using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Config
{
    /// <summary>
    /// One sequential reader over the readers of a config pack, taken in list order. Each reader
    /// holds a run of sections: the table name (a string), an int32 byte length of the section's
    /// body, then the body ([int32 row count][rows], laid out as the table's _create reads it).
    /// Values are BinaryReader's own: int32 and float little-endian, bool one byte, string a
    /// 7-bit encoded byte length then UTF-8 bytes. The length lets ReadCfg skip whatever part of
    /// a section was not read, so a section no table reads does not misalign the ones after it.
    /// </summary>
    public class Stream
    {
        private readonly List<BinaryReader> readers;
        private int current;
        private long left;

        public Stream(List<BinaryReader> readers)
        {
            this.readers = readers;
        }

        /// <summary>
        /// Skips what is left of the current section and returns the next table name, moving on
        /// to the next reader when one is used up; null when every reader is used up.
        /// </summary>
        public string ReadCfg()
        {
            while (current < readers.Count)
            {
                BinaryReader r = readers[current];
                if (left > 0)
                    Skip(r, left);
                left = 0;
                int first = r.BaseStream.ReadByte();
                if (first < 0)
                {
                    current++;
                    continue;
                }
                int len = first & 0x7f;
                for (int shift = 7; (first & 0x80) != 0; shift += 7)
                {
                    first = r.ReadByte();
                    len |= (first & 0x7f) << shift;
                }
                string name = Encoding.UTF8.GetString(r.ReadBytes(len));
                left = r.ReadInt32();
                return name;
            }
            return null;
        }

        public int ReadInt32()
        {
            left -= 4;
            return readers[current].ReadInt32();
        }

        public float ReadSingle()
        {
            left -= 4;
            return readers[current].ReadSingle();
        }

        public bool ReadBool()
        {
            left -= 1;
            return readers[current].ReadBoolean();
        }

        public string ReadString()
        {
            BinaryReader r = readers[current];
            int len = r.Read7BitEncodedInt();
            byte[] bytes = r.ReadBytes(len);
            left -= bytes.Length + (len < 0x80 ? 1 : len < 0x4000 ? 2 : len < 0x200000 ? 3 : 4);
            return Encoding.UTF8.GetString(bytes);
        }

        private static void Skip(BinaryReader r, long n)
        {
            while (n > 0)
            {
                int read = r.ReadBytes((int)Math.Min(n, 4096)).Length;
                if (read == 0)
                    break;
                n -= read;
            }
        }
    }
}
