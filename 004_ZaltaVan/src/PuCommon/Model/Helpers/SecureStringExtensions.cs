using System;
using System.Runtime.InteropServices;
using System.Security;

namespace PuCommon.Model.Helpers
{
    /// <summary>
    /// Reads and compares the text of a SecureString.
    /// </summary>
    public static class SecureStringExtensions
    {
        /// <summary>
        /// The plain text held by the secure string.
        /// </summary>
        public static string GetContent(this SecureString secureString)
        {
            IntPtr pointer = Marshal.SecureStringToGlobalAllocUnicode(secureString);
            try
            {
                return Marshal.PtrToStringUni(pointer);
            }
            finally
            {
                Marshal.ZeroFreeGlobalAllocUnicode(pointer);
            }
        }

        /// <summary>
        /// True when both secure strings hold the same text.
        /// </summary>
        public static bool IsEqualTo(this SecureString secureString, SecureString other)
        {
            return secureString.Length == other.Length && secureString.GetContent() == other.GetContent();
        }
    }
}
