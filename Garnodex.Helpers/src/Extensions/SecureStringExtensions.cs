using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Garnodex.Helpers.Extensions
{
    public static class SecureStringExtensions
    {
        /// <summary>
        /// Appends a string to the existing secure string.
        /// </summary>
        public static void AppendString(this SecureString ss, string input)
        {
            // A null input throws on Length, and appending to a read-only instance throws
            // InvalidOperationException.
            var chArray = input;
            for (var i = 0; i < chArray.Length; i++)
            {
                var c = chArray[i];
                ss.AppendChar(c);
            }
        }
        /// <summary>
        /// Converts a secure string to an unsecure string.
        /// </summary>
        /// <returns></returns>
        public static string GetUnsafeString(this SecureString ss)
        {
            IntPtr p = IntPtr.Zero;
            try
            {
                // The unmanaged copy is zeroed and freed in finally, but the returned string stays
                // in managed memory until collected.
                p = Marshal.SecureStringToGlobalAllocUnicode(ss);
                return Marshal.PtrToStringUni(p);
            }
            finally
            {
                Marshal.ZeroFreeGlobalAllocUnicode(p);
            }
        }
        /// <summary>
        /// Creates a new SecureString instance that is read-only.
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static SecureString CreateReadOnlyFromString(this string input)
        {
            SecureString secureI = new SecureString();
            secureI.AppendString(input);
            // Characters are appended first and the instance is locked afterwards, so callers
            // cannot change it.
            secureI.MakeReadOnly();
            return secureI;
        }
    }
}
