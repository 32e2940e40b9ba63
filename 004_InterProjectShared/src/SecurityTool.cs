/*
 * Encrypts a string to Base64 and back with AES under one key held in a static field. Each
 * EncryptString call draws a new IV and stores it before the ciphertext, so the same text gives
 * different output each time, and DecryptString takes the first 16 bytes back as the IV.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace InterProjectShared
{
    public class SecurityTool
    {
        // 保存密码用的 AES 密钥（固定写在程序里）
        private static readonly byte[] secretKey = Encoding.ASCII.GetBytes("PowerPM-InterProjectShared-2012!");

        // 结果为 Base64：随机 IV（16 字节）+ AES-CBC 密文
        public static String EncryptString(String plainString)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = secretKey;
                aes.GenerateIV();

                using (MemoryStream cipherStream = new MemoryStream())
                {
                    cipherStream.Write(aes.IV, 0, aes.IV.Length);

                    // Disposing the CryptoStream writes the last padded block before ToArray runs;
                    // for example 5 UTF-8 bytes pad to 16, plus the 16-byte IV makes 32 bytes, or
                    // 44 Base64 characters.
                    using (CryptoStream cryptoStream = new CryptoStream(cipherStream, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        byte[] plainData = Encoding.UTF8.GetBytes(plainString);
                        cryptoStream.Write(plainData, 0, plainData.Length);
                    }

                    return Convert.ToBase64String(cipherStream.ToArray());
                }
            }
        }

        // 未保存密码时库里是空串，解密结果也是空串
        public static String DecryptString(String encryptedString)
        {
            if (encryptedString.Equals(""))
            {
                return "";
            }

            byte[] cipherData = Convert.FromBase64String(encryptedString);

            using (Aes aes = Aes.Create())
            {
                byte[] iv = new byte[16];
                // Input under 16 bytes makes Array.Copy throw; data made under another key usually
                // fails the padding check with CryptographicException.
                Array.Copy(cipherData, iv, iv.Length);
                aes.Key = secretKey;
                aes.IV = iv;

                using (ICryptoTransform decryptor = aes.CreateDecryptor())
                {
                    byte[] plainData = decryptor.TransformFinalBlock(cipherData, iv.Length, cipherData.Length - iv.Length);
                    return Encoding.UTF8.GetString(plainData);
                }
            }
        }
    }
}
