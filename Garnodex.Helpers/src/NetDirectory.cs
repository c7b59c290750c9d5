/*
 * Resolves paths on mapped network drives to UNC form through WNetGetUniversalName from mpr.dll.
 * Both methods make the call twice. The first call passes a zero size so the API reports the
 * needed byte count. The second call fills a CoTaskMem buffer, and the name is read after the
 * pointer-sized header at its start. IsUNCPath classifies a path and rewrites it in place, while
 * GetUniversalName returns a bool and puts either the name or an error message in its out value.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;

namespace Garnodex.Helpers {
    public static class NetDirectory {
        [DllImport("mpr.dll", CharSet = CharSet.Unicode)]
        [return: MarshalAs(UnmanagedType.U4)]
        private static extern int WNetGetUniversalName(
                        string lpLocalPath,
                        [MarshalAs(UnmanagedType.U4)] int dwInfoLevel,
                        IntPtr lpBuffer,
                        [MarshalAs(UnmanagedType.U4)] ref int lpBufferSize);

        private const int UNIVERSAL_NAME_INFO_LEVEL = 1;
        private const int REMOTE_NAME_INFO_LEVEL = 2;
        /// <summary>
        /// Win32 codes checked against the API result: buffer too small, and the drive is not a
        /// network connection.
        /// </summary>
        private const int ERROR_MORE_DATA = 234;
        private const int ERROR_NOT_CONNECTED = 2250;
        private const int NOERROR = 0;

        public static IsUNCPathResult IsUNCPath(ref string path, out string error) {
            error = null;
            // Paths already starting with \\ are accepted without calling the API.
            if (path.StartsWith(@"\\")) { return IsUNCPathResult.UNCPath; }

            // Relative paths cannot name a drive, so they count as local without a call.
            if (!Path.IsPathRooted(path)) { return IsUNCPathResult.LocalPath; }

            IntPtr pMem = IntPtr.Zero;
            IsUNCPathResult retVal = IsUNCPathResult.Error;

            try {
                int length = 0;
                // With length 0 the API answers ERROR_MORE_DATA and writes the required byte count
                // into length.
                int result = WNetGetUniversalName(path, UNIVERSAL_NAME_INFO_LEVEL, (IntPtr)IntPtr.Size, ref length);

                if (result == ERROR_MORE_DATA) {
                    pMem = Marshal.AllocCoTaskMem(length);
                    result = WNetGetUniversalName(path, UNIVERSAL_NAME_INFO_LEVEL, pMem, ref length);

                    if (result == NOERROR) {
                        // UNIVERSAL_NAME_INFO holds a pointer to a string stored in the same
                        // buffer, so reading starts IntPtr.Size bytes in. Example: length 64 on a
                        // 64-bit process gives (64 - 8) / 2 = 28 chars.
                        string uncPath = Marshal.PtrToStringAuto(new IntPtr(pMem.ToInt64() + IntPtr.Size), (length - IntPtr.Size) / sizeof(char));
                        // Cuts at the first terminator, dropping trailing buffer contents.
                        path = uncPath.Substring(0, uncPath.IndexOf('\0'));
                        retVal = IsUNCPathResult.UNCPath;
                    } else if (result == ERROR_NOT_CONNECTED) {
                        // A local, non-network drive is reported as a local path.
                        return IsUNCPathResult.LocalPath;
                    } else {
                        var w32ex = new Win32Exception(result);
                        // Any other code leaves retVal at Error with the system message in error.
                        error = w32ex.Message;
                    }
                } else if (result == ERROR_NOT_CONNECTED) {
                    return IsUNCPathResult.LocalPath;
                } else {
                    var w32ex = new Win32Exception(result);
                    error = w32ex.Message;
                }
            } finally {
                // FreeCoTaskMem ignores IntPtr.Zero, so this also holds on paths that never
                // allocated.
                Marshal.FreeCoTaskMem(pMem);
            }

            return retVal;
        }
        /// <summary>
        /// Follows the same sequence, but ERROR_NOT_CONNECTED gets no special case, so retVal holds
        /// either the UNC name or an error message and only the return value tells them apart.
        /// </summary>
        public static bool GetUniversalName(string localPath, out string retVal) {
            bool success = false;
            retVal = null;
            IntPtr pMem = IntPtr.Zero;

            try {
                var length = 0;
                var result = WNetGetUniversalName(localPath, UNIVERSAL_NAME_INFO_LEVEL, (IntPtr)IntPtr.Size, ref length);

                if (result == ERROR_MORE_DATA) {
                    pMem = Marshal.AllocCoTaskMem(length);

                    result = WNetGetUniversalName(localPath, UNIVERSAL_NAME_INFO_LEVEL, pMem, ref length);

                    if (result == NOERROR) {
                        retVal = Marshal.PtrToStringAuto(new IntPtr(pMem.ToInt64() + IntPtr.Size), (length - IntPtr.Size) / sizeof(char));
                        retVal = retVal.Substring(0, retVal.IndexOf('\0'));
                        success = true;
                    } else {
                        var w32ex = new Win32Exception(result);
                        retVal = w32ex.Message;
                    }
                } else {
                    var w32ex = new Win32Exception(result);
                    retVal = w32ex.Message;
                }
            } finally {
                Marshal.FreeCoTaskMem(pMem);
            }
            return success;
        }
    }
}
