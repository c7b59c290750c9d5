using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;

namespace Garnodex.Helpers
{
    /// <summary>
    /// Starts an outside program without the shell and without a window, reading its output.
    /// Empty arguments are left out; arguments with blanks or quotes are quoted.
    /// </summary>
    public static class ApplicationStarter
    {
        public enum OutputType
        {
            Output,
            Error
        }

        /// <summary>
        /// Runs the program, hands each line it writes to callback (standard output as Output,
        /// standard error as Error) and returns its exit code once it has ended.
        /// </summary>
        public static int StartNoShell(string path, Action<OutputType, string> callback, params string[] arguments)
        {
            var startInfo = new ProcessStartInfo(path, BuildArguments(arguments))
            {
                UseShellExecute = false,
                CreateNoWindow = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                StandardOutputEncoding = Encoding.UTF8,
                StandardErrorEncoding = Encoding.UTF8,
            };
            var sync = new object();
            using (var process = new Process { StartInfo = startInfo })
            {
                process.OutputDataReceived += (s, e) => { if (e.Data != null) lock (sync) callback?.Invoke(OutputType.Output, e.Data); };
                process.ErrorDataReceived += (s, e) => { if (e.Data != null) lock (sync) callback?.Invoke(OutputType.Error, e.Data); };
                process.Start();
                process.BeginOutputReadLine();
                process.BeginErrorReadLine();
                process.WaitForExit();
                return process.ExitCode;
            }
        }

        /// <summary>
        /// Runs the program and returns what it wrote (standard output, then standard error),
        /// trimmed; the helper programs write "Success" or an error text. When the program cannot
        /// be started, the reason is returned.
        /// </summary>
        public static string StartNoShell(string path, params string[] arguments)
        {
            var output = new StringBuilder();
            var error = new StringBuilder();
            try
            {
                StartNoShell(path, (type, line) => (type == OutputType.Output ? output : error).AppendLine(line), arguments);
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
            return (output.ToString() + error.ToString()).Trim();
        }

        /// <summary>
        /// Joins the arguments to one command line (Windows rules: quotes around arguments with
        /// blanks, inner quotes and the backslashes before them escaped).
        /// </summary>
        public static string BuildArguments(IEnumerable<string> arguments)
        {
            if (arguments == null)
                return string.Empty;
            return string.Join(" ", arguments.Where(a => !string.IsNullOrEmpty(a)).Select(quote));
        }

        private static string quote(string argument)
        {
            if (argument.IndexOfAny(new[] { ' ', '\t', '\n', '"' }) < 0)
                return argument;
            var sb = new StringBuilder("\"");
            int backslashes = 0;
            foreach (char c in argument)
            {
                if (c == '\\') { backslashes++; continue; }
                if (c == '"') sb.Append('\\', backslashes * 2 + 1);
                else sb.Append('\\', backslashes);
                backslashes = 0;
                sb.Append(c);
            }
            sb.Append('\\', backslashes * 2);
            return sb.Append('"').ToString();
        }
    }
}
