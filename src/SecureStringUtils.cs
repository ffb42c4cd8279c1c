/*
 * Copies a SecureString into a char array through a temporary unmanaged BSTR, which is zeroed and
 * freed afterward.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace PelteLin.Utils
{
    public class SecureStringUtils
    {
        public static char[] SecureStringToCharArray(SecureString s)
        {
            IntPtr ptrSecureString = IntPtr.Zero;
            // Reading s.Length before the try means a null argument throws before any unmanaged
            // memory exists.
            char[] chars = new char[s.Length];
            try
            {
                ptrSecureString = Marshal.SecureStringToBSTR(s);
                Marshal.Copy(ptrSecureString, chars, 0, s.Length);
                return chars;
            }
            finally
            {
                if (ptrSecureString != IntPtr.Zero)
                {
                    Marshal.ZeroFreeBSTR(ptrSecureString);
                }
            }
        }
    }
}
