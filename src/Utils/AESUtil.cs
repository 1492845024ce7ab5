namespace Utils
{
	using System;
	using System.Text;
	using System.Security.Cryptography;

#if ENABLE_LUA
	[SLua.CustomLuaClassAttribute]
#endif
	public class AESUtil
	{
		//
		// 摘要:
		//     AES加密(高级加密标准，是下一代的加密算法标准，速度快，安全级别高，目前 AES 标准的一个实现是 Rijndael 算法)
		//
		//   @params value: 加密的字符串
		//   @params key: 密钥，字节长度必须是16、24或32个字节(128、192和256位)
		//   @params iv: 加密或解密的IV，如果为空，则以密钥为IV
		//
		// 返回结果:
		//     加密返回后的结果
		public static string Encrypt(string value, String key, String iv = "")
		{
			Byte[] keyArray = Encoding.UTF8.GetBytes(key);
			Byte[] ivArray = String.IsNullOrEmpty(iv) ? keyArray : Encoding.UTF8.GetBytes(iv);
			Byte[] toEncryptArray = Encoding.UTF8.GetBytes(value);
			RijndaelManaged rDel = new RijndaelManaged();
			rDel.Key = keyArray;
			rDel.IV = ivArray;
			rDel.Mode = CipherMode.CBC;
			rDel.Padding = PaddingMode.PKCS7;
			ICryptoTransform cTransform = rDel.CreateEncryptor();
			Byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
			return Convert.ToBase64String(resultArray, 0, resultArray.Length);
		}

		//
		// 摘要:
		//     AES解密(高级加密标准，是下一代的加密算法标准，速度快，安全级别高，目前 AES 标准的一个实现是 Rijndael 算法)
		//
		//   @params value: 解密的字符串
		//   @params key: 密钥，字节长度必须是16、24或32个字节(128、192和256位)
		//   @params iv: 加密或解密的IV，如果为空，则以密钥为IV
		//
		// 返回结果:
		//     解密返回后的结果
		public static string Decrypt(string value, String key, String iv = "")
		{
			Byte[] KeyArray = Encoding.UTF8.GetBytes(key);
			Byte[] ivArray = String.IsNullOrEmpty(iv) ? KeyArray : Encoding.UTF8.GetBytes(iv);
			Byte[] toDecryptArray = Convert.FromBase64String(value);
			RijndaelManaged rDel = new RijndaelManaged();
			rDel.Key = KeyArray;
			rDel.IV = ivArray;
			rDel.Mode = CipherMode.CBC;
			rDel.Padding = PaddingMode.PKCS7;
			ICryptoTransform cTransform = rDel.CreateDecryptor();
			Byte[] resultArray = cTransform.TransformFinalBlock(toDecryptArray, 0, toDecryptArray.Length);
			return Encoding.UTF8.GetString(resultArray);
		}
	}
}
