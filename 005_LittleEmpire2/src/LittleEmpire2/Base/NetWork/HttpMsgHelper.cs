/*
 * Encrypts a string with DESCryptoServiceProvider, using the first 8 characters of the key as both
 * key and IV. The ciphertext is returned Base64-encoded and then URL-escaped.
 */
using System;
using System.Text;
using System.IO;
using System.Security.Cryptography;

namespace LittleEmpire2.Base.NetWork
{
	/// <summary>
	/// Http message helper.
	/// </summary>
	class HttpMsgHelper
	{
		public static string keyStr;
		public static string iv;
		
		private static string Encrypt(string originalStr, string encryptKey)
		{
			if (originalStr == null || encryptKey == null)
			{
				return null;
			}
			
			// A key shorter than 8 characters makes Substring throw. The trimmed key is also
			// stored in the static keyStr and iv fields and turned into bytes with
			// Encoding.Default.
			encryptKey = encryptKey.Substring(0, 8);
			keyStr = iv = encryptKey;
			
			Byte[] key = Encoding.Default.GetBytes(iv);
			Byte[] IV = Encoding.Default.GetBytes(keyStr);
			
			DESCryptoServiceProvider cryptoProvider = new DESCryptoServiceProvider();
			using (MemoryStream memoryStream = new MemoryStream())
			{
				UTF8Encoding textConverter = new UTF8Encoding();
				Byte[] inputByteArray = textConverter.GetBytes(originalStr);
				try
				{
					using (CryptoStream cryptoStream = new CryptoStream(memoryStream,
					                                                    cryptoProvider.CreateEncryptor(key, IV), CryptoStreamMode.Write))
					{
						cryptoStream.Write(inputByteArray, 0, inputByteArray.Length);
						cryptoStream.FlushFinalBlock();
					}
					
					return UnityEngine.WWW.EscapeURL(Convert.ToBase64String(memoryStream.ToArray()));
				}
				catch
				{
					throw;
				}
			}
		}
	}
}
