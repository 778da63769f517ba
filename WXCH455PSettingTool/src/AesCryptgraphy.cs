using System;
using System.Security.Cryptography;
using System.Text;

namespace WX_CH455.Crypt
{
    /// <summary>
    /// AES-256 (CBC, PKCS7) for the encrypted firmware files: cipher text, IV and key are Base64.
    /// </summary>
    public class AesCryptgraphy
    {
        /// <summary>
        /// 復号: returns the plain text (UTF-8). A wrong key or broken data throws
        /// CryptographicException or FormatException.
        /// </summary>
        public string Decrypt(string cipherText, string iv, string key)
        {
            using (Aes aes = Aes.Create())
            {
                aes.KeySize = 256;
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.PKCS7;
                aes.Key = Convert.FromBase64String(key);
                aes.IV = Convert.FromBase64String(iv);

                byte[] cipher = Convert.FromBase64String(cipherText);
                using (ICryptoTransform decryptor = aes.CreateDecryptor())
                {
                    return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(cipher, 0, cipher.Length));
                }
            }
        }
    }
}
