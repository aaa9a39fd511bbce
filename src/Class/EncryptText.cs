using System;
using System.Security.Cryptography;
using System.Text;

namespace Jalbero.Apk.NobatDarman.Class
{
    /// <summary>
    /// رمزنگاری متن پیام (عکس Decrypt256 در MyFirebaseMessagingService)
    /// </summary>
    public static class EncryptText
    {
        /// <summary>
        /// AES-256-CBC with PKCS7. Key and IV strings must encode to 32 and 16 UTF-8 bytes, or
        /// assigning them throws.
        /// </summary>
        public static string Encrypt256(string text)
        {
            AesCryptoServiceProvider cipher = new AesCryptoServiceProvider();
            cipher.BlockSize = 128;
            cipher.KeySize = 256;

            cipher.IV = Encoding.UTF8.GetBytes(MyFirebaseMessagingService.AesIV256);
            cipher.Key = Encoding.UTF8.GetBytes(MyFirebaseMessagingService.AesKey256);

            cipher.Mode = CipherMode.CBC;
            cipher.Padding = PaddingMode.PKCS7;
            // The text is UTF-16 LE (Encoding.Unicode), so the decrypting side must decode it the
            // same way.
            byte[] clearBytes = Encoding.Unicode.GetBytes(text);

            using (ICryptoTransform encryptor = cipher.CreateEncryptor())
            {
                byte[] encryptedBytes = encryptor.TransformFinalBlock(clearBytes, 0, clearBytes.Length);
                return Convert.ToBase64String(encryptedBytes);
            }
        }
    }
}
