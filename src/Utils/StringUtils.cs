/*
 * Static string helpers exported to Lua through SLua, independent of one another and sharing no
 * state. They measure text with wide characters counted double, trim or format strings, generate
 * unique ids, strip characters outside allowed sets, and hash text to hex.
 */
using System;
using System.Text;

namespace Utils
{
    [SLua.CustomLuaClass]
    public class StringUtils
    {
        //是否超过长度限制,汉2英1 20个字500个英文上限
        public static bool IsExceedLengthLimit_Han2En1(string str, int limitlen, out string limitStringIfExceed, out int strlen)
        {
            // Characters up to 255 count 1 and others count 2, and limitPos records how many
            // characters fit before the running total first exceeds limitlen. For example, "ab中文"
            // with limitlen 4 gives running totals 1, 2, 4, 6. The fourth character exceeds the
            // limit, so limitPos is 3, the prefix is "ab中" and strlen is 6.
            int len = 0;
            int limitPos = 0;
            int posInRunning = 0;
            bool flag = false;

            char cT;
            for (int i = 0; i < str.Length; i++)
            {
                cT = str[i];
                if (cT <= 255)
                {
                    len++;
                }
                else
                {
                    len += 2;
                }

                // The flag freezes the first crossing, and the loop keeps going so strlen always
                // reports the full weighted length.
                if (!flag && len > limitlen)
                {
                    limitPos = posInRunning;
                    flag = true;
                }

                posInRunning++;
            }

            if (flag)
            {
                limitStringIfExceed = str.Substring(0, limitPos);
            }
            else
            {
                limitStringIfExceed = null;
            }
            
            strlen = len;

            return flag;
        }
        public static string SubString(string str, int length)
        {
            // Substring throws when length exceeds the string's length.
            return str.Substring(0, length);
        }

        public static string FormatString(string str, System.Object[] strs)
        {//这里不能用params，params在生成luaclass会报错，导致不能导出到lua
            // The elements of strs fill the {0}, {1}, ... placeholders in order.
            return string.Format(str, strs);
        }

		public static string GetUniqueId()
		{
			// Format "N" gives 32 hex digits with no hyphens.
			return Guid.NewGuid().ToString("N");
		}

        public static string FilterString(string str)
        {
            if (string.IsNullOrEmpty(str))
                return string.Empty;
            
            StringBuilder sb = new StringBuilder(str.Length);
            char[] chars = str.ToCharArray();
            // Every UTF-16 surrogate code unit, high or low, is dropped. Characters outside the
            // Basic Multilingual Plane therefore vanish entirely, while all other characters keep
            // their order.
            for (int i = 0; i < chars.Length; i++)
            {
                char c = chars[i];
                //是否补充字表的数据
                if (c >= 0xD800 && c <= 0xDFFF)
                    continue;
                sb.Append(c);
            }
            return sb.ToString();
        }

        public static char FilterChar(char ch)
        {
            // Returns ch unchanged when it falls in any listed range or matches the punctuation
            // list, otherwise '\0'. The first range covers 0x0000 to 0x0100 but excludes newline,
            // so 'A' comes back unchanged while '\n' yields '\0'.
            if (ch >= 0x0000 && ch <= 0x0100 && ch != '\n')
            {
                return ch;
            }

            if (ch >= 0x4E00 && ch <= 0x9FA5)
            {
                return ch;
            }

            if (ch >= 0x9FA6 && ch <= 0x9FCB)
            {
                return ch;
            }

            if (ch >= 0x3400 && ch <= 0x4DB5)
            {
                return ch;
            }

            if (ch >= 0x2E80 && ch <= 0x2EF3)
            {
                return ch;
            }

            if (ch >= 0xF900 && ch <= 0xFAD9)
            {
                return ch;
            }

            if (ch >= 0xE815 && ch <= 0xE86F)
            {
                return ch;
            }

            if (ch >= 0xE400 && ch <= 0xE5E8)
            {
                return ch;
            }

            if (ch >= 0xE600 && ch <= 0xE6CF)
            {
                return ch;
            }

            if (ch >= 0x31C0 && ch <= 0x31E3)
            {
                return ch;
            }

            if (ch >= 0x2FF0 && ch <= 0x2FFB)
            {
                return ch;
            }

            if (ch >= 0x3105 && ch <= 0x3120)
            {
                return ch;
            }

            if (ch >= 0x31A0 && ch <= 0x31BA)
            {
                return ch;
            }

            if (ch == 0x2014 //shoudu
                || ch == 0x2026 //lieju
                || ch == 0x2013 //lianjiagao
                || ch == 0xFF0E //diandian
                || ch == 0x3008 //dayinghao
                || ch == 0x3009 //dayinghao
                || ch == 0x300A //yinghao
                || ch == 0x300B //yinghao
                || ch == 0xFF08 //yuanyinghao
                || ch == 0xFF09 //yuanyinghao
                || ch == 0x3014 //lingkuhao
                || ch == 0x3015 //lingkuhao
                || ch == 0x3010 //linglvhao
                || ch == 0x3011 //linglvhao
                || ch == 0x3001 //dunhao
                || ch == 0x300C //yinzhanghao
                || ch == 0x300D //yinzhanghao
                || ch == 0xFF0C
                || ch == 0x3002
                || ch == 0xFF1F
                || ch == 0xFF01
                || ch == 0x300E //shuangzhanghao
                || ch == 0x300F //shuangzhanghao
                || ch == 0x2006
                || ch == 0x201C
                || ch == 0x201D
                || ch == 0x2018
                || ch == 0x2019
                || ch == 0xFF1B
                || ch == 0xFF1A
                )
            {
                return ch;
            }
            return '\0';

        }

        /// <summary>
        /// Hashes the UTF-16 little-endian bytes of input, so even ASCII text gives a different
        /// digest than hashing its UTF-8 bytes. The result is 32 uppercase hex characters.
        /// </summary>
        public static string GetStringMD5Hash(string input)
        {
            // Create a new instance of the MD5CryptoServiceProvider object.
            System.Security.Cryptography.MD5 md5Hasher = System.Security.Cryptography.MD5.Create();
            // Convert the input string to a byte array and compute the hash.
            byte[] data = md5Hasher.ComputeHash(System.Text.Encoding.Unicode.GetBytes(input));

            // Create a new Stringbuilder to collect the bytes
            // and create a string.
            System.Text.StringBuilder sBuilder = new System.Text.StringBuilder();

            // Loop through each byte of the hashed data 
            // and format each one as a hexadecimal string.
            for (int i = 0; i < data.Length; i++)
            {
                // "X2" pads each byte to two uppercase digits, so 10 becomes "0A".
                sBuilder.Append(data[i].ToString("X2"));
            }

            // Return the hexadecimal string.
            return sBuilder.ToString();
        }

    }
}
