using System;

namespace Aio
{
    /// <summary>
    /// Octets written and read in order: ints are 4 bytes big-endian, byte strings an int length and
    /// the bytes. Reading starts at the first byte and moves on.
    /// </summary>
    public class OctetsStream : Octets
    {
        private int position;

        public void MarshalInt(int v)
        {
            Append(new byte[] { (byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v }, 0, 4);
        }

        public void MarshalBytes(byte[] v)
        {
            MarshalInt(v.Length);
            Append(v, 0, v.Length);
        }

        public int UnmarshalInt()
        {
            Need(4);
            int v = ReadInt(buffer, position);
            position += 4;
            return v;
        }

        public byte[] UnmarshalBytes()
        {
            int length = UnmarshalInt();
            Need(length);
            byte[] v = new byte[length];
            Buffer.BlockCopy(buffer, position, v, 0, length);
            position += length;
            return v;
        }

        internal static int ReadInt(byte[] b, int at)
        {
            return b[at] << 24 | b[at + 1] << 16 | b[at + 2] << 8 | b[at + 3];
        }

        private void Need(int n)
        {
            if (n < 0 || position + n > count)
                throw new InvalidOperationException("OctetsStream: reading past the end");
        }
    }
}
