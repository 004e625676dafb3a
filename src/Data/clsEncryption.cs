/*
 * Encrypts strings to Base64 and back with TripleDES, keyed by the MD5 hash of a fixed passphrase.
 * Because Encrypt and Decrypt always derive the same key, each round-trips the other's output.
 * Text is UTF-8 encoded before encryption and decoded after decryption.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace CafeSqlLite.Data
{
    public class clsEncryption
    {
        private static string Mykey { get; set; } = "ENCRYPTION_KEY_PLACEHOLDER";

        public static String Encrypt(String plainText)
        {
            byte[] keyArray;
            var textAsBytes = System.Text.Encoding.UTF8.GetBytes(plainText);
            var mykeyAsString = (string)Mykey;
            using (MD5CryptoServiceProvider hash = new MD5CryptoServiceProvider())
            {
                // MD5 yields 16 bytes, which TripleDES accepts as a two-part key.
                keyArray =hash.ComputeHash(System.Text.Encoding.UTF8.GetBytes(mykeyAsString));
            }
            using (TripleDESCryptoServiceProvider tripleDes = new TripleDESCryptoServiceProvider())
            {
                tripleDes.Key = keyArray;
                // With ECB and PKCS7, each 8-byte block is encrypted on its own and the last block
                // is padded. For example, 5 bytes of text become one 8-byte block and 12 Base64
                // characters.
                tripleDes.Mode = CipherMode.ECB;
                tripleDes.Padding = PaddingMode.PKCS7;
                ICryptoTransform transform = tripleDes.CreateEncryptor();
                byte[] textAsBytesBlock = transform.TransformFinalBlock(textAsBytes, 0, textAsBytes.Length);
                return Convert.ToBase64String(textAsBytesBlock, 0, textAsBytesBlock.Length);
            }
        }
        public static String Decrypt(String Decrypt)
        {
            byte[] keyArray;
            // Input that is not valid Base64 throws here. Data encrypted under another key usually
            // fails the padding check in TransformFinalBlock.
            var textAsBytes = Convert.FromBase64String(Decrypt);
            var mykeyAsString = (string)Mykey;
            MD5CryptoServiceProvider hash = new MD5CryptoServiceProvider();
            keyArray = hash.ComputeHash(System.Text.Encoding.UTF8.GetBytes(mykeyAsString));
            hash.Clear();
            TripleDESCryptoServiceProvider tripleDes = new TripleDESCryptoServiceProvider();
            tripleDes.Key = keyArray;
            tripleDes.Mode = CipherMode.ECB;
            tripleDes.Padding = PaddingMode.PKCS7;
            ICryptoTransform transform = tripleDes.CreateDecryptor();
            byte[] textAsBytesBlock = transform.TransformFinalBlock(textAsBytes, 0, textAsBytes.Length);
            tripleDes.Clear();
            return System.Text.Encoding.UTF8.GetString(textAsBytesBlock);

        }
    }
}
