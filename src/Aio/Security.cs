namespace Aio
{
    /// <summary>
    /// The stream cipher of a link's one direction (RC4): set up from a key, it encodes or decodes
    /// bytes in place, each byte with the next byte of its key stream.
    /// </summary>
    internal class Security
    {
        private readonly byte[] s = new byte[256];
        private int i, j;

        public Security(byte[] key)
        {
            for (int n = 0; n < 256; n++)
                s[n] = (byte)n;
            for (int n = 0, m = 0; n < 256; n++)
            {
                m = (m + s[n] + key[n % key.Length]) & 255;
                Swap(n, m);
            }
        }

        public void Update(byte[] data, int offset, int length)
        {
            for (int n = offset; n < offset + length; n++)
            {
                i = (i + 1) & 255;
                j = (j + s[i]) & 255;
                Swap(i, j);
                data[n] ^= s[(s[i] + s[j]) & 255];
            }
        }

        private void Swap(int a, int b)
        {
            byte t = s[a];
            s[a] = s[b];
            s[b] = t;
        }
    }
}
