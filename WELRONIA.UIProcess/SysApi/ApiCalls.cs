/*
 * Declares Win32 entry points through P/Invoke and wraps the log-off, reboot and shut-down calls.
 * The wrappers share one sequence: open the current process token, look up the LUID of the
 * shutdown privilege, enable it with AdjustTokenPrivileges, then call ExitWindowsEx with an EWX
 * flag. Test runs the same steps without the exit call. The multimedia, cursor, recycle bin, shell
 * execute and window display imports are exposed with no wrapper here.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace WELRONIA.UIProcess.SysApi
{
    public class ApiCalls
    {
        [DllImport("winmm.dll", CharSet = CharSet.Auto)]
        public static extern int mciSendString(
            string lpstrCommand,
            System.Text.StringBuilder lpstrReturnstring,
            int uReturnLength,
            int hwndCallback
        );
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern int ShowCursor(
            int bShow
        );
        [DllImport("shell32.dll", CharSet = CharSet.Auto)]
        public static extern int SHEmptyRecycleBin(
            IntPtr hwnd,
            string pszRootPath,
            int dwFlags
        );

        [DllImport("shell32.dll", CharSet = CharSet.Auto)]
        public static extern int ShellExecute(
            IntPtr hwnd,
            string lpOperation,
            string lpFile,
            string lpParameters,
            string lpDirectory,
            int nShowCmd
        );
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern int ShowWindow(
            IntPtr hwnd,
            int nCmdShow
        );
        /// <summary>
        /// Matches a TOKEN_PRIVILEGES block holding one LUID-and-attributes entry: a count, the
        /// 64-bit LUID and its attribute flags, packed with no padding.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        internal struct TokPriv1Luid
        {
            public int Count;
            public long Luid;
            public int Attr;
        }

        internal const int SE_PRIVILEGE_ENABLED = 0x00000002;
        internal const int TOKEN_QUERY = 0x00000008;
        internal const int TOKEN_ADJUST_PRIVILEGES = 0x00000020;
        internal const string SE_SHUTDOWN_NAME = "SeShutdownPrivilege";
        /// <summary>
        /// These are ExitWindowsEx modes; EWX_FORCE or EWX_FORCEIFHUNG can be combined with one of
        /// them by bitwise OR.
        /// </summary>
        internal const int EWX_LOGOFF = 0x00000000;
        internal const int EWX_SHUTDOWN = 0x00000001;
        internal const int EWX_REBOOT = 0x00000002;
        internal const int EWX_FORCE = 0x00000004;
        internal const int EWX_POWEROFF = 0x00000008;
        internal const int EWX_FORCEIFHUNG = 0x00000010;
        [DllImport("kernel32.dll", ExactSpelling = true)]
        private static extern IntPtr GetCurrentProcess();
        [DllImport("advapi32.dll", ExactSpelling = true, SetLastError = true)]
        internal static extern bool OpenProcessToken(
            IntPtr h,
            int acc,
            ref IntPtr phtok);
        [DllImport("advapi32.dll", SetLastError = true)]
        internal static extern bool LookupPrivilegeValue(string host, string name, ref long pluid);
        [DllImport("advapi32.dll", ExactSpelling = true, SetLastError = true)]
        internal static extern bool AdjustTokenPrivileges(
            IntPtr htok,
            bool disall,
            ref TokPriv1Luid newst,
            int len,
            IntPtr prev,
            IntPtr relen
            );
        [DllImport("user32.dll", ExactSpelling = true, SetLastError = true)]
        internal static extern bool ExitWindowsEx(
            int flg,
            int rea
            );
        /// <summary>
        /// Each call's result overwrites ok, so only the ExitWindowsEx result is returned, and the
        /// earlier token and privilege steps are not reported on their own. AdjustTokenPrivileges
        /// can also return true without granting the privilege, which Windows signals through the
        /// last error.
        /// </summary>
        private static bool DoExitWin(int flg)
        {
            bool ok;
            TokPriv1Luid tp;
            IntPtr hproc = GetCurrentProcess();
            IntPtr htok = IntPtr.Zero;
            ok = OpenProcessToken(hproc, TOKEN_ADJUST_PRIVILEGES | TOKEN_QUERY, ref htok);
            // A Count of 1 tells AdjustTokenPrivileges to read one entry; the LUID is filled in by
            // the next call.
            tp.Count = 1; tp.Luid = 0; tp.Attr = SE_PRIVILEGE_ENABLED;
            ok = LookupPrivilegeValue(null, SE_SHUTDOWN_NAME, ref tp.Luid);
            // A length of 0 with null pointers asks for no copy of the previous privilege state.
            ok = AdjustTokenPrivileges(htok, false, ref tp, 0, IntPtr.Zero, IntPtr.Zero);
            // The second argument is the shutdown reason code, passed as 0.
            ok = ExitWindowsEx(flg, 0);
            return ok;
        }
        /// <summary>
        /// Performs the privilege steps without exiting Windows and returns the
        /// AdjustTokenPrivileges result. When that succeeds, the privilege stays enabled on the
        /// process token afterwards.
        /// </summary>
        public static bool Test()
        {
            bool ok;
            TokPriv1Luid tp;
            IntPtr hproc = GetCurrentProcess();
            IntPtr htok = IntPtr.Zero;
            ok = OpenProcessToken(hproc, TOKEN_ADJUST_PRIVILEGES | TOKEN_QUERY, ref htok);
            tp.Count = 1; tp.Luid = 0; tp.Attr = SE_PRIVILEGE_ENABLED;
            ok = LookupPrivilegeValue(null, SE_SHUTDOWN_NAME, ref tp.Luid);
            ok = AdjustTokenPrivileges(htok, false, ref tp, 0, IntPtr.Zero, IntPtr.Zero);
            return ok;
        }
        /// <summary>
        /// Each wrapper passes a single EWX flag without a force flag and discards the returned
        /// result.
        /// </summary>
        public static void LogOff()
        {
            DoExitWin(EWX_LOGOFF);
        }
        public static void ReBoot()
        {
            DoExitWin(EWX_REBOOT);
        }
        public static void ShutDown()
        {
            DoExitWin(EWX_SHUTDOWN);
        }
    }
}
