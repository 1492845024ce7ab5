using System;

namespace Aio
{
    /// <summary>
    /// A growable run of bytes: a protocol's body, or the bytes a link has received or queued.
    /// </summary>
    public class Octets
    {
        internal byte[] buffer = new byte[16];
        internal int count;

        /// <summary>The number of bytes held.</summary>
        public int Size
        {
            get { return count; }
        }

        internal void Append(byte[] data, int offset, int length)
        {
            if (count + length > buffer.Length)
                Array.Resize(ref buffer, Math.Max(buffer.Length * 2, count + length));
            Buffer.BlockCopy(data, offset, buffer, count, length);
            count += length;
        }

        /// <summary>Drops the first n bytes.</summary>
        internal void Erase(int n)
        {
            Buffer.BlockCopy(buffer, n, buffer, 0, count - n);
            count -= n;
        }
    }
}
