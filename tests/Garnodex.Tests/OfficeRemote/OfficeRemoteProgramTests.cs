/*
 * Runs the OfficeRemote executable as a child mono process and checks what it writes to standard
 * output and standard error. Run quotes each argument, can feed bytes to standard input, and
 * strips the byte order marks Mono writes. The first two tests use the build output folder with
 * its real version-15 plugin. The third copies the executable and its interface assembly into a
 * temporary folder and compiles a recording plugin there as OfficeRemote16.dll. That plugin prints
 * every property of the parameter object it receives, so the tests can see which argument reaches
 * which property.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.CSharp;
using OfficeRemoteInterfaces;
using Xunit;

namespace Garnodex.Tests.OfficeRemote
{
    /// <summary>
    /// OfficeRemote.exe's argument parsing lives in its Main, so these tests run the program itself under Mono.
    /// </summary>
    public class OfficeRemoteProgramTests
    {
        // the test output folder (not the shadow copy), which holds OfficeRemote.exe and its real plugin
        static readonly string BinDir = Path.GetDirectoryName(new Uri(typeof(global::OfficeRemote.StdInArguments).Assembly.CodeBase).LocalPath);

        static (string Out, string Err) Run(string dir, byte[] stdin, params string[] args)
        {
            // Each argument is wrapped in double quotes as it stands, so a value with spaces stays
            // a single argument.
            var psi = new ProcessStartInfo("mono",
                string.Join(" ", new[] { Path.Combine(dir, "OfficeRemote.exe") }.Concat(args).Select(a => "\"" + a + "\"")))
            {
                UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true,
                StandardOutputEncoding = Encoding.UTF8, StandardErrorEncoding = Encoding.UTF8
            };
            using (var p = Process.Start(psi))
            {
                // Standard error is read asynchronously before stdin is written and stdout is
                // drained, so neither pipe can fill up and block the child while the other one is
                // being read.
                var err = p.StandardError.ReadToEndAsync();
                if (stdin != null)
                    p.StandardInput.BaseStream.Write(stdin, 0, stdin.Length);
                // Stdin is closed even when there is no input, so a program that reads it sees the
                // end of the stream.
                p.StandardInput.Close();
                var output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                // Mono writes a byte order mark for each encoding the program sets.
                return (output.Replace("\uFEFF", "").Trim(), err.Result.Replace("\uFEFF", "").Trim());
            }
        }

        [Fact]
        public void VersionArgument_PicksThePluginDll()
        {
            // visible_ is stripped, 16 has no DLL here and counts down to the real OfficeRemote15.dll
            Assert.Equal("Version: Office 15.0", Run(BinDir, null, "Visible_16", "version").Out);
            // With auto, the version resolves to the version-15 plugin in the output folder.
            Assert.Equal("15", Run(BinDir, null, "auto", "versionnumber").Out);
            // Bad input ends with a German message on standard error: a non-numeric version, a
            // version below any plugin that is present, and no arguments at all.
            Assert.Contains("Version muss eine Zahl oder 'auto' sein!", Run(BinDir, null, "abc", "version").Err);
            Assert.Contains("DLL für Version 9 nicht gefunden!", Run(BinDir, null, "9", "version").Err);
            Assert.Contains("Falsche Anzahl Parameter!", Run(BinDir, null).Err);
        }

        [Fact]
        public void Stdin_ReplacesTheArgumentsIntact()
        {
            // --STDINEXAMPLE prints a sample argument document whose value holds umlauts, quotes
            // and a line break.
            var example = Run(BinDir, null, "15", "--STDINEXAMPLE");
            Assert.Contains("<Argument>\"ÄÖÜäöüßTest\"_3\nNewLine</Argument>", example.Out);
            // Feeding that sample back through --STDIN produces no output at all on either stream.
            Assert.Equal(("", ""), Run(BinDir, Encoding.UTF8.GetBytes(example.Out), "15", "--STDIN"));

            // byte 4 ends the input; the file argument keeps its quotes, umlauts and line break
            var xml = "<StdInArguments xmlns=\"http://vendor.example/OfficeRemote/\"><Argument>ConvertToPdf</Argument>"
                + "<Argument>fehlt \"Ä ö\"\nZeile.docx</Argument></StdInArguments>\u0004nicht gelesen";
            var run = Run(BinDir, Encoding.UTF8.GetBytes(xml), "15", "--STDIN");
            // The error message quotes the file name with its quotes, umlauts and line break
            // unchanged, which shows the argument arrived intact.
            Assert.Contains("Die Datei fehlt \"Ä ö\"\nZeile.docx konnte nicht gefunden werden.", run.Err);
        }

        [Fact]
        public void Commands_HandEachValueToThePropertyThePluginReads()
        {
            var dir = Path.Combine(Path.GetTempPath(), "OfficeRemoteTest" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                // Only the executable, the interface assembly and the compiled plugin are in this
                // folder, so version 16 resolves to the recording plugin.
                File.Copy(Path.Combine(BinDir, "OfficeRemote.exe"), Path.Combine(dir, "OfficeRemote.exe"));
                var contract = Path.Combine(dir, "OfficeRemoteInterfaces.dll");
                File.Copy(Path.Combine(BinDir, "OfficeRemoteInterfaces.dll"), contract);
                CompileRecordingPlugin(Path.Combine(dir, "OfficeRemote16.dll"), contract);
                var doc = Path.Combine(dir, "brief.docx");
                // An empty file that exists, so the program's file-existence checks pass.
                File.WriteAllText(doc, "");

                // The literal "null" leaves a value empty (End here, Subject for OutlookNewMail).
                // SaveAndClose arrives as enum number 2, and the visible_ prefix sets Visible.
                AssertRecorded(Run(dir, null, "visible_16", "OutlookNewAppointment", "a@b.c", "Betreff", "2024-05-01T10:00:00",
                        "null", "Text", "15", "Team", "", "SaveAndClose"),
                    "Visible=True", "To=a@b.c", "Subject=Betreff", "Body=Text", "Start=2024-05-01T10:00:00", "End=",
                    "Location=", "Reminder=15", "Path=Team", "Attachments=", "Option=2");
                // The expected lines fix which property each positional argument feeds; enums show
                // as numbers because the plugin prints them that way.
                AssertRecorded(Run(dir, null, "16", "ConvertToPdfA", doc, Path.Combine(dir, "brief.pdf"), "auto", "false", "false", "true", "false"),
                    "Visible=False", "FileName=" + doc, "TargetFileName=" + Path.Combine(dir, "brief.pdf"), "FixedDocumentType=2",
                    "Application=1", "OpenAfterConvert=False", "DontCloseApp=True", "WordIncludeDocProps=True",
                    "WordCreateBookmarks=False", "WithMarkup=False", "ForceNewApp=False");
                // The string "true" becomes ReadOnly, and the UseTemplateFile option arrives as
                // TemplateUsage 2 along with the template name.
                AssertRecorded(Run(dir, null, "16", "WordOpenFile", doc, "true", "UseTemplateFile", "Vorlage.dotx"),
                    "FileName=" + doc, "ReadOnly=True", "WaitForClose=False", "TemplateUsage=2", "TemplateFileName=Vorlage.dotx");
                AssertRecorded(Run(dir, null, "16", "OutlookNewMail", "a@b.c", "null", "Text", doc),
                    "To=a@b.c", "Subject=", "Body=Text", "Attachments=" + doc);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        /// <summary>
        /// Error output must be empty, and each expected line must appear somewhere among the
        /// output lines, in any order, with carriage returns trimmed.
        /// </summary>
        static void AssertRecorded((string Out, string Err) run, params string[] expected)
        {
            Assert.Equal("", run.Err);
            var lines = run.Out.Split('\n').Select(l => l.TrimEnd('\r')).ToList();
            foreach (var line in expected)
                Assert.Contains(line, lines);
        }

        /// <summary>A plugin that prints each property of what the program hands it (enums as numbers).</summary>
        static void CompileRecordingPlugin(string output, string contract)
        {
            // The class is exported as IOfficeRemote so the program can find it. Dump prints
            // Visible and then each property, with enums as integers, dates in sortable form and
            // collections joined by semicolons.
            const string source = @"
using System; using System.Collections; using System.Linq; using System.ComponentModel.Composition; using OfficeRemoteInterfaces;
[Export(typeof(IOfficeRemote))]
public class RecordingOfficeRemote : IOfficeRemote {
    public string Version { get { return ""Recorder""; } }
    public string VersionNumber { get { return ""16""; } }
    public bool Visible { get; set; }
    string Dump(object p) {
        Console.WriteLine(""Visible="" + Visible);
        foreach (var prop in p.GetType().GetProperties()) {
            var v = prop.GetValue(p, null);
            if (v is Enum) v = Convert.ToInt32(v);
            else if (v is DateTime) v = ((DateTime)v).ToString(""s"");
            else if (v is IEnumerable && !(v is string)) v = string.Join("";"", ((IEnumerable)v).Cast<object>());
            Console.WriteLine(prop.Name + ""="" + v);
        }
        return ""recorded"";
    }
    public string WordOpenDocument(WordOpenDocumentParams p) { return Dump(p); }
    public void OutlookNewMail(OutlookNewMailParams p) { Dump(p); }
    public void OutlookNewAppointment(OutlookNewAppointmentParams p) { Dump(p); }
    public OutlookStoreInfo OutlookGetStoreInfo() { return null; }
    public string OutlookGetFolderId(string entryIdOrPath, bool create, OutlookFolderType type) { return null; }
    public string ConvertToFixedDocument(ConvertToFixedParams p) { return Dump(p); }
}";
            // References the copied interface assembly, so the plugin implements the same
            // IOfficeRemote type that the program loads.
            var parameters = new CompilerParameters(new[] { "System.dll", "System.Core.dll", "System.ComponentModel.Composition.dll", contract }, output);
            var result = new CSharpCodeProvider().CompileAssemblyFromSource(parameters, source);
            // On failure, the compiler errors appear in the assertion message.
            Assert.False(result.Errors.HasErrors, string.Join("\n", result.Errors.Cast<CompilerError>()));
        }
    }
}
