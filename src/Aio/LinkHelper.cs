using System;
using System.Security.Cryptography;

namespace Aio
{
    /// <summary>
    /// The link's settings, which Lua sets (the server's address, how user names are made), and the
    /// key exchange's client part.
    /// </summary>
    public class LinkHelper
    {
        public static string linkIp;
        public static int linkPort;
        public static string userNamePrefix;
        public static string userNameOverride;

        public static long CurrentTimeMillis()
        {
            return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        }

        /// <summary>
        /// The client's part of the key exchange, after the server has answered with its nonce: makes
        /// the client's nonce (16 random bytes), sets the link's output security to the key of the
        /// server's nonce and its input security to the key of the client's nonce, and returns the
        /// client's nonce, which the client then sends to the server (already under output security).
        /// </summary>
        public static byte[] GenKeyExchangeNonceAndSetInOutSecurity(Link link, byte[] identity, byte[] token, byte[] serverNonce)
        {
            byte[] nonce = RandomNumberGenerator.GetBytes(16);
            link.OutputSecurity = SecurityKey(identity, token, serverNonce);
            link.InputSecurity = SecurityKey(identity, token, nonce);
            return nonce;
        }

        /// <summary>The key of one direction: HMAC-MD5 keyed with the token, of the identity then the nonce.</summary>
        internal static byte[] SecurityKey(byte[] identity, byte[] token, byte[] nonce)
        {
            byte[] data = new byte[identity.Length + nonce.Length];
            Buffer.BlockCopy(identity, 0, data, 0, identity.Length);
            Buffer.BlockCopy(nonce, 0, data, identity.Length, nonce.Length);
            return HMACMD5.HashData(token, data);
        }
    }
}
