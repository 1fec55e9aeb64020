/*
 * Encrypts text to Base64 with Triple DES and decrypts it back, using the key DesKey24 and the IV
 * IV192. The public En3DES and De3DES pass DesKey24 to private overloads, which use the key's
 * first 24 characters as UTF-8 key bytes. On any exception each method returns its input
 * unchanged.
 */
using System;
using System.Linq;
using System.Text;

using System.IO;
using System.Security.Cryptography;

namespace CusMarke.Comm
{
    /// <summary>
    /// 3DES 加密解密类
    /// </summary>
    public class DES3Util
    {

        #region 3des公共函数
        /// <summary>
        /// Only the first 24 characters are read; a shorter string makes Substring throw, so every
        /// call returns its input.
        /// </summary>
        private static String DesKey24 = "REPLACE_WITH_24_CHAR_KEY_HERE";

        //定义 3DES 的IV(向量)
        private static Byte[] IV192 = { 0xD2, 0xEE, 0xA6, 0x28, 0x93, 0x3B, 0xCD, 0x9F, 0x16, 0xC4, 0xF1, 0x7D, 0x30, 0xBA, 0x4D, 0xF9,
                                      0xE2, 0x14, 0xC7, 0xE5, 0xA0, 0xBA, 0x4D, 0xF2 };

        /// <summary>
        /// 对字符串加密 
        /// </summary>
        /// <param name="encryptString">待加密的字符串</param>
        /// <returns>加密成功返回加密后的字符串，失败返回源串</returns>
        public static string En3DES(string encryptString)
        {
            return En3DES(encryptString, DesKey24);
        }

        /// <summary>
        /// 对字符串解密
        /// </summary>
        /// <param name="decryptString">待解密的字符串</param>
        /// <returns>解密成功返回解密后的字符串，失败返源串</returns>
        public static string De3DES(string decryptString)
        {
            return De3DES(decryptString, DesKey24);
        }

        /// <summary>
        /// 对字符串加密
        /// </summary>
        /// <param name="encryptString">待加密的字符串</param>
        /// <param name="encryptKey">要使用的密钥</param>
        /// <returns>加密成功返回加密后的字符串，失败返回源串</returns>
        private static string En3DES(string encryptString, string encryptKey)
        {
            // Any exception, such as a null input or an unusable key, is caught, so the caller
            // cannot tell a failure from the result alone.
            try
            {
                //3DES加密
                Byte[] Key192 = System.Text.Encoding.UTF8.GetBytes(encryptKey.Substring(0, 24));
                Byte[] Vector192 = IV192;
                Byte[] inputByteArray = Encoding.UTF8.GetBytes(encryptString);

                TripleDES des3 = new TripleDESCryptoServiceProvider();
                MemoryStream ms = new MemoryStream();
                CryptoStream cs = new CryptoStream(ms, des3.CreateEncryptor(Key192, Vector192), CryptoStreamMode.Write);
                cs.Write(inputByteArray, 0, inputByteArray.Length);
                // FlushFinalBlock pads and writes the last block (CBC with PKCS7 by default), so 5
                // input bytes become 8 cipher bytes and a 12-character Base64 string.
                cs.FlushFinalBlock();
                cs.Close();
                Byte[] returnByteArray = ms.ToArray();
                ms.Close();
                return Convert.ToBase64String(returnByteArray);
            }
            catch (Exception)
            {
                return encryptString;
            }
        }
        /// <summary>
        /// 对字符串解密
        /// </summary>
        /// <param name="decryptString">待解密的字符串</param>
        /// <param name="decryptKey">要使用的密钥</param>
        /// <returns>解密成功返回解密后的字符串，失败返源串</returns>
        private static string De3DES(string decryptString, string decryptKey)
        {
            try
            {
                //3DES解密
                Byte[] Key192 = System.Text.Encoding.UTF8.GetBytes(decryptKey.Substring(0, 24));
                Byte[] Vector192 = IV192;
                // Text that is not valid Base64 throws FormatException here, so the original
                // string is returned.
                Byte[] inputByteArray = Convert.FromBase64String(decryptString);

                TripleDES des3 = new TripleDESCryptoServiceProvider();
                MemoryStream ms = new MemoryStream(inputByteArray);
                CryptoStream cs = new CryptoStream(ms, des3.CreateDecryptor(Key192, Vector192), CryptoStreamMode.Read);
                // StreamReader decodes UTF-8 by default, matching the encoding En3DES uses; a
                // wrong key or bad padding fails in ReadToEnd and is caught.
                StreamReader sr = new StreamReader(cs);
                string s = sr.ReadToEnd();
                sr.Close();
                cs.Close();
                ms.Close();
                return s;
            }
            catch
            {
                return decryptString;
            }
        }

        #endregion
    }
}
