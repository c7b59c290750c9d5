/*
 * Tests the Garnodex.Helpers utilities on a machine that has /bin/sh. Covered are starting a
 * process without a shell in its line-callback and text forms, OfficeRemote jobs when that program
 * is absent, RunOnce reporting a thrown exception on Console.Error, temp file naming, and UNC
 * versus local path detection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Garnodex.Helpers;
using Xunit;

namespace Garnodex.Tests.Helpers
{
    public class ProcessAndPathTests
    {
        [Fact]
        public void StartNoShell_reports_lines_and_exit_code()
        {
            var lines = new List<string>();
            // The callback receives the stream type and each line, and the script's exit code 3 is
            // returned.
            int exitCode = ApplicationStarter.StartNoShell("/bin/sh", (type, line) => lines.Add(type + ":" + line),
                "-c", "echo out; echo err >&2; exit 3");
            Assert.Equal(3, exitCode);
            Assert.Contains("Output:out", lines);
            Assert.Contains("Error:err", lines);
        }

        [Fact]
        public void StartNoShell_text_form_drops_empty_arguments_and_reports_start_failures()
        {
            // the report programs read positional arguments: an empty switch must not shift them
            Assert.Equal("2 b c", ApplicationStarter.StartNoShell("/bin/sh", "-c", "echo $# \"$2\"", "sh", "", "a", "b c"));
            // A program that cannot start produces an error text instead of an exception.
            Assert.False(string.IsNullOrEmpty(ApplicationStarter.StartNoShell("/nonexistent/program")));
        }

        [Fact]
        public void OfficeRemote_jobs_fail_cleanly_without_the_program()
        {
            Assert.False(OfficeRemoteHelper.SendMail(out var error, OfficeVersion.Auto, "a@b.c"));
            Assert.Equal("OfficeRemote not installed", error);
            Assert.False(OfficeRemoteHelper.SaveDocxToFixedDocument("/nonexistent.docx", "out.pdf", out error));
            Assert.StartsWith("File ", error);
        }

        [Fact]
        public void RunOnce_reports_a_failing_action_instead_of_ending_the_process()
        {
            var previous = Console.Error;
            var error = new StringWriter();
            // The writer is synchronized because RunOnce reports from another thread; the spin
            // waits up to five seconds for the message.
            var writer = TextWriter.Synchronized(error);
            Console.SetError(writer);
            try
            {
                MultithreadingHelper.RunOnce("ProcessAndPathTests.RunOnce", 0, () => throw new InvalidOperationException("boom"));
                Assert.True(System.Threading.SpinWait.SpinUntil(() => { lock (writer) return error.ToString().Contains("Failed to run once: boom"); }, 5000));
            }
            finally
            {
                Console.SetError(previous);
            }
        }

        [Fact]
        public void Temp_file_names()
        {
            var dir = Path.Combine(Path.GetTempPath(), "garnodex-tmp-" + Guid.NewGuid().ToString("N"));
            try
            {
                var name = TempFileHelper.GetTempFileName(dir, "xml", "ervfb");
                Assert.Equal(dir, Path.GetDirectoryName(name));
                Assert.StartsWith("ervfb", Path.GetFileName(name));
                Assert.EndsWith(".xml", name);
                // The extension works with or without a leading dot, and two calls give different
                // names.
                Assert.NotEqual(name, TempFileHelper.GetTempFileName(dir, ".xml", "ervfb"));
                Assert.EndsWith(".tmp", TempFileHelper.GetTempFileName(dir));
                // GetUniqueTempFile creates the file as well as naming it.
                var unique = dir.GetUniqueTempFile(null, "xps");
                Assert.True(File.Exists(unique));
                // Each of ':', '/', '?' and '*' becomes '_'.
                Assert.Equal("a_b_c_d_.pdf", "a:b/c?d*.pdf".ReplaceInvalidFileNameChars());
            }
            finally
            {
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void UNC_and_relative_paths_need_no_lookup()
        {
            string path = @"\\server\share\dir", error;
            // The path is passed by ref, so the helper may rewrite it while it classifies it.
            Assert.Equal(IsUNCPathResult.UNCPath, NetDirectory.IsUNCPath(ref path, out error));
            path = "relative/dir";
            Assert.Equal(IsUNCPathResult.LocalPath, NetDirectory.IsUNCPath(ref path, out error));
            Assert.Null(error);
        }
    }
}
