/*
 * Retrieve first looks for a /proc cmdline file and falls back to a WMI query; it turns failures
 * into small integer codes, and ErrorToString maps those to text.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Management;

namespace Garnodex.Helpers
{
    /// <summary>
    /// Reads the command line of another process (WMI on Windows, /proc elsewhere).
    /// </summary>
    public static class ProcessHelper
    {
        /// <summary>
        /// ErrorToString maps each of these codes; any other value prints as "Unknown error n".
        /// </summary>
        public const int Success = 0;
        public const int NoProcess = 1;
        public const int NotFound = 2;
        public const int AccessDenied = 3;

        /// <summary>
        /// Success (0) with the command line in commandLine, or an error code above zero
        /// (see ErrorToString) with commandLine null.
        /// </summary>
        public static int Retrieve(Process process, out string commandLine)
        {
            commandLine = null;
            if (process == null)
                return NoProcess;
            try
            {
                var procFile = string.Format("/proc/{0}/cmdline", process.Id);
                if (File.Exists(procFile))
                {
                    // cmdline separates arguments with NUL characters; empty entries are dropped
                    // and the rest are joined with spaces, so "a\0b\0" gives "a b".
                    commandLine = string.Join(" ", File.ReadAllText(procFile).Split(new[] { '\0' }, StringSplitOptions.RemoveEmptyEntries));
                    return Success;
                }
                using (var searcher = new ManagementObjectSearcher("SELECT CommandLine FROM Win32_Process WHERE ProcessId = " + process.Id))
                {
                    var found = searcher.Get().Cast<ManagementBaseObject>().FirstOrDefault();
                    // A process that is missing from the result, or one without a CommandLine
                    // string, yields NotFound.
                    commandLine = found?["CommandLine"] as string;
                    return commandLine == null ? NotFound : Success;
                }
            }
            catch (UnauthorizedAccessException)
            {
                return AccessDenied;
            }
            catch (ManagementException ex) when (ex.ErrorCode == ManagementStatus.AccessDenied)
            {
                return AccessDenied;
            }
            catch (Exception ex) when (ex is ManagementException || ex is IOException || ex is PlatformNotSupportedException || ex is TypeInitializationException)
            {
                return NotFound;
            }
        }

        public static string ErrorToString(int error)
        {
            switch (error)
            {
                case Success: return "Success";
                case NoProcess: return "No process given";
                case NotFound: return "The command line of the process could not be read";
                case AccessDenied: return "Access to the process was denied";
                default: return "Unknown error " + error;
            }
        }
    }
}
