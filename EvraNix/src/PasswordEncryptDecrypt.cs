using System;
using System.Security.Cryptography;
using System.Text;

namespace EvraNix
{
    /// <summary>
    /// Reversible cipher for the method file's password (FileSettings.msFilePassword): AES with a
    /// fresh IV written in front of the cipher text, the whole stored as Base64.
    /// </summary>
    public class PasswordEncryptDecrypt
    {
        /// <summary>
        /// The key is the SHA-256 hash of a fixed string. It is always 32 bytes, so AES-256 is
        /// used, and every machine derives the same key.
        /// </summary>
        private static readonly byte[] mabKey = SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes("EvraNix.AqualogSampleQ.FilePassword"));

        public string EncryptToString(string sText)
        {
            using (Aes oAes = Aes.Create())
            {
                byte[] abText = Encoding.UTF8.GetBytes(sText);
                byte[] abCipher = oAes.CreateEncryptor(mabKey, oAes.IV).TransformFinalBlock(abText, 0, abText.Length);
                byte[] abOut = new byte[oAes.IV.Length + abCipher.Length];
                oAes.IV.CopyTo(abOut, 0);
                abCipher.CopyTo(abOut, oAes.IV.Length);
                return Convert.ToBase64String(abOut);
            }
        }

        public string DecryptString(string sCipherText)
        {
            byte[] abIn = Convert.FromBase64String(sCipherText);
            using (Aes oAes = Aes.Create())
            {
                // The IV is the first BlockSize / 8 bytes, which is 16 for AES. Input shorter than
                // that makes Array.Copy throw.
                byte[] abIV = new byte[oAes.BlockSize / 8];
                Array.Copy(abIn, abIV, abIV.Length);
                byte[] abText = oAes.CreateDecryptor(mabKey, abIV).TransformFinalBlock(abIn, abIV.Length, abIn.Length - abIV.Length);
                return Encoding.UTF8.GetString(abText);
            }
        }
    }
}
