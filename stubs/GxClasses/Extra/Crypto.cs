using System;
using System.Configuration;
using System.Security.Cryptography;
using System.Text;

namespace GeneXus.Encryption
{
    /// <summary>
    /// Keys for the encrypted values the web objects put in cookies and links: keys are 32 hex digits
    /// (AES-128). The server key comes from the setting ServerKey (environment variable or appSetting) or,
    /// without one, is drawn once per process; GetEncryptionKey draws a new key each call.
    /// Encrypt64/Decrypt64: AES-128-CBC (zero IV, PKCS7) over UTF-8, in base64; Decrypt64 gives "" for a
    /// value that does not decrypt with that key.
    /// </summary>
    public static class Crypto
    {
        static readonly object gate = new object();
        static string serverKey;

        public static string GetServerKey()
        {
            lock (gate)
            {
                if (serverKey == null)
                {
                    string k = Environment.GetEnvironmentVariable("ServerKey");
                    if (string.IsNullOrEmpty(k)) k = ConfigurationManager.AppSettings["ServerKey"];
                    serverKey = string.IsNullOrEmpty(k) ? GetEncryptionKey() : k.Trim();
                }
                return serverKey;
            }
        }

        public static string GetEncryptionKey()
        {
            var b = new byte[16];
            using (var rng = RandomNumberGenerator.Create()) rng.GetBytes(b);
            return BitConverter.ToString(b).Replace("-", "");
        }

        static Aes Cipher(string key)
        {
            string hex = (key ?? "").Trim();
            if (hex.Length != 32) throw new FormatException("The key is not 32 hex digits");
            var k = new byte[16];
            for (int i = 0; i < 16; i++) k[i] = Convert.ToByte(hex.Substring(2 * i, 2), 16);
            var aes = Aes.Create();
            aes.Key = k; aes.IV = new byte[16]; aes.Mode = CipherMode.CBC; aes.Padding = PaddingMode.PKCS7;
            return aes;
        }

        public static string Encrypt64(string value, string key)
        {
            using (var aes = Cipher(key))
            using (var e = aes.CreateEncryptor())
            {
                byte[] plain = Encoding.UTF8.GetBytes(value ?? "");
                return Convert.ToBase64String(e.TransformFinalBlock(plain, 0, plain.Length));
            }
        }

        public static string Decrypt64(string value, string key)
        {
            try
            {
                using (var aes = Cipher(key))
                using (var d = aes.CreateDecryptor())
                {
                    byte[] data = Convert.FromBase64String(value ?? "");
                    return Encoding.UTF8.GetString(d.TransformFinalBlock(data, 0, data.Length));
                }
            }
            catch (Exception e) when (e is FormatException || e is CryptographicException) { return ""; }
        }
    }
}
