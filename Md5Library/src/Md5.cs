using System.Linq;
using System.Text;
using System.Security.Cryptography;

namespace Md5Library
{
    public class Md5
    {
        public static string getStringMd5(string text)
        {
            MD5 md5 = MD5.Create();
            // ASCII encoding turns each non-ASCII character into '?', so such strings can share a
            // hash; null text throws here.
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            byte[] hash = md5.ComputeHash(bytes);
            StringBuilder hex = new StringBuilder();
            for (int i = 0; i < hash.Length; i++)
            {
                // "X2" gives two uppercase hex digits per byte, e.g. 10 becomes "0A", so the
                // 16-byte digest yields 32 characters.
                hex.Append(hash[i].ToString("X2"));
            }
            return hex.ToString();
        }


    }
}
