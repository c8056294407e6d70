using System;
using System.Security.Cryptography;
using System.Text;

namespace Netdrive
{
    // Encrypts text for the current user with the platform's data protection, as Base64 text that
    // a text file can hold.
    public static class EncryptionUtility
    {
        public static string EncryptString(string plainText)
        {
            byte[] encrypted = ProtectedData.Protect(Encoding.UTF8.GetBytes(plainText), null, DataProtectionScope.CurrentUser);
            return Convert.ToBase64String(encrypted);
        }

        public static string DecryptString(string encryptedText)
        {
            byte[] decrypted = ProtectedData.Unprotect(Convert.FromBase64String(encryptedText), null, DataProtectionScope.CurrentUser);
            return Encoding.UTF8.GetString(decrypted);
        }
    }
}
