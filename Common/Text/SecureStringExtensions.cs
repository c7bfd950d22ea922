/*
 * Converts between string and SecureString. ToSecureString builds a read-only SecureString one
 * character at a time. The other method copies the content into a temporary unmanaged buffer,
 * reads it as a string, then zeroes and frees the buffer.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Common.Text
{
    public static class SecureStringExtensions
    {
        /// <summary>
        /// Copies the text into a read-only SecureString.
        /// </summary>
        public static SecureString ToSecureString(this string value)
        {
            var secure = new SecureString();
            foreach (char c in value)
                secure.AppendChar(c);
            secure.MakeReadOnly();
            return secure;
        }

        /// <summary>
        /// Gives the SecureString's text as a plain string.
        /// </summary>
        public static string FromSecureStringToUnsafeString(this SecureString value)
        {
            if (value == null)
                throw new ArgumentNullException(nameof(value));
            // ptr starts at zero, so the finally block frees a buffer only if one was allocated.
            // The returned string is an ordinary managed string.
            IntPtr ptr = IntPtr.Zero;
            try
            {
                ptr = Marshal.SecureStringToGlobalAllocUnicode(value);
                return Marshal.PtrToStringUni(ptr);
            }
            finally
            {
                if (ptr != IntPtr.Zero)
                    Marshal.ZeroFreeGlobalAllocUnicode(ptr);
            }
        }
    }
}
