/*
 * Static helpers that turn strings into an MD5 digest or DES ciphertext. The binary side is always
 * Base64 text and the plain side is UTF-8. DesEncryptString and DesDecryptString reverse each
 * other only when given the same key and IV. If writing through the CryptoStream fails, the error
 * goes to LogManager and the method still returns whatever reached the buffer.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace pos.ServerConfig
{
    /// <summary>
    /// 加密工具
    /// </summary>
    public class EncryptTool
    {
        public EncryptTool()
        { }

        /// <summary>
        /// 进行MD5加密
        /// </summary>
        /// <param name="inString"></param>
        /// <returns></returns>
        public static string MD5EncryptString(string inString)
        {
            // MD5 gives a 16-byte digest, so the result is always a 24-character Base64 string
            // ending in ==.
            MD5CryptoServiceProvider md5enc = new MD5CryptoServiceProvider();
            byte[] buffer = Encoding.UTF8.GetBytes(inString);
            byte[] tempbuf = md5enc.ComputeHash(buffer);
            md5enc.Clear();
            return Convert.ToBase64String(tempbuf);
        }

        /// <summary>
        /// 进行des加密
        /// </summary>
        /// <param name="inString"></param>
        /// <param name="inkey"></param>
        /// <param name="iniv"></param>
        /// <returns></returns>
        public static string DesEncryptString(string inString,
                                              byte[] inkey, byte[] iniv)
        {
            // DES needs an 8-byte key and an 8-byte IV. Other lengths make these setters throw
            // before the try block, so that exception reaches the caller without being logged.
            DESCryptoServiceProvider desen = new DESCryptoServiceProvider();
            desen.Key = inkey;
            desen.IV = iniv;
            ICryptoTransform encrypt = desen.CreateEncryptor(desen.Key, desen.IV);
            byte[] buffer = Encoding.UTF8.GetBytes(inString);
            MemoryStream msen = new MemoryStream();
            // Writing pushes encrypted bytes into msen, and FlushFinalBlock adds the padding. For
            // example, 5 input bytes become 8 output bytes, and 8 become 16.
            CryptoStream csen = new CryptoStream(msen, encrypt, CryptoStreamMode.Write);
            try
            {
                csen.Write(buffer, 0, buffer.Length);
                csen.FlushFinalBlock();
            }
            catch (Exception e)
            {
                LogManager.WriteError(e);
            }
            finally
            {
                // Closing the CryptoStream also closes msen. ToArray still works on a closed
                // MemoryStream, which lets the result be read after the finally block.
                csen.Close();
                encrypt.Dispose();
            }
            // After a caught error, this returns the Base64 of whatever was written, possibly an
            // empty string.
            return Convert.ToBase64String(msen.ToArray());
        }

        /// <summary>
        /// 进行de解密
        /// </summary>
        /// <param name="inString"></param>
        /// <param name="inkey"></param>
        /// <param name="iniv"></param>
        /// <returns></returns>
        public static string DesDecryptString(string inString,
                                              byte[] inkey, byte[] iniv)
        {
            DESCryptoServiceProvider desen = new DESCryptoServiceProvider();
            desen.Key = inkey;
            desen.IV = iniv;
            ICryptoTransform encrypt = desen.CreateDecryptor(desen.Key, desen.IV);
            // Malformed Base64 throws FormatException here, outside the try, so it is not logged.
            byte[] buffer = Convert.FromBase64String(inString);
            MemoryStream msen = new MemoryStream();
            CryptoStream csen = new CryptoStream(msen, encrypt, CryptoStreamMode.Write);
            try
            {
                csen.Write(buffer, 0, buffer.Length);
                // A wrong key or IV typically shows up here as a padding CryptographicException.
                // That exception is logged, and the result is partial or empty.
                csen.FlushFinalBlock();
            }
            catch (Exception e)
            {
                LogManager.WriteError(e);
            }
            finally
            {
                csen.Close();
                encrypt.Dispose();
            }
            return Encoding.UTF8.GetString(msen.ToArray());
        }
    }
}
