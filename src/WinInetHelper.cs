/*
 * Calls wininet's InternetSetOption with a null handle to stop persistence of cookies or to end
 * the browser session. Both public methods route through SetOption, which marshals an optional
 * 32-bit value into temporary unmanaged memory and returns the native call's success flag.
 */
using System;
using System.Runtime.InteropServices;

namespace PelteLin.Utils
{
    public static class WinInetHelper
    {
        private const int INTERNET_OPTION_END_BROWSER_SESSION = 42;
        private const int INTERNET_OPTION_SUPPRESS_BEHAVIOR = 81;
        private const int INTERNET_SUPPRESS_COOKIE_PERSIST = 3;

        #region Win API Declarations

        [DllImport("wininet.dll", SetLastError = true, CharSet = CharSet.Auto)]
        private static extern bool InternetSetOption(
          int hInternet,
          int dwOption,
          IntPtr lpBuffer,
          int dwBufferLength);

        #endregion
        public static bool SupressCookiePersist()
        {
            return SetOption(
              INTERNET_OPTION_SUPPRESS_BEHAVIOR,
              INTERNET_SUPPRESS_COOKIE_PERSIST);
        }

        public static bool EndBrowserSession()
        {
            return SetOption(
              INTERNET_OPTION_END_BROWSER_SESSION,
              null);
        }

        private static bool SetOption(int settingCode, Int32? option)
        {
            IntPtr optionPtr = IntPtr.Zero;
            int size = 0;
            // A null option passes a null buffer with zero length, as ending the session does;
            // otherwise a four-byte buffer carries the value.
            if (option.HasValue)
            {
                size = sizeof(Int32);
                optionPtr = Marshal.AllocCoTaskMem(size);
                Marshal.WriteInt32(optionPtr, option.Value);
            }

            bool success = InternetSetOption(
                0,
                settingCode,
                optionPtr,
                size);

            // Freed after the call regardless of its result.
            if (optionPtr != IntPtr.Zero)
                Marshal.FreeCoTaskMem(optionPtr);

            return success;
        }

    }
}
