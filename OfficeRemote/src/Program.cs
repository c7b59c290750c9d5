/*
 * Runs as a command-line front end that loads a version-specific OfficeRemote DLL through MEF and
 * passes one named command to its IOfficeRemote service. The first argument picks the DLL: a
 * number, 'auto' for a registry probe, or 'mapi', each optionally prefixed with 'visible_'. The
 * second argument names the command, and its later positional arguments are read with
 * IsArgumentNull, GetRootedPath and SplitAttachmentsArgument. With --STDIN the command and its
 * arguments are instead read from standard input as StdInArguments XML and replace args before the
 * commands are matched. Results go to standard output, and any exception is written to standard
 * error.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using OfficeRemoteInterfaces;
using Microsoft.Win32;

namespace OfficeRemote
{
    internal class Program
    {
        /// <summary>
        /// Pairs the registry version segment (Item1, such as "16.0") with the number
        /// GetOfficeVersion returns for it (Item2).
        /// </summary>
        private class OfficeVersion : Tuple<string, int>
        {
            public OfficeVersion(string versionString, int versionId) : base(versionString, versionId) { }
        }

        /// <summary>
        /// Item1 is a registry key format with a {0} placeholder for the version segment; Item2 is
        /// the executable expected under that key's Path value.
        /// </summary>
        private class SoftwareKeyFileName : Tuple<string, string>
        {
            public SoftwareKeyFileName(string regKey, string fileName) : base(regKey, fileName) { }
        }

        private static void Main(string[] args)
        {
            // Every failure, including argument checks, missing DLLs and service errors, ends in
            // the catch below; Main returns void, so errors show only as text on standard error.
            try
            {
                // UTF-8 on both streams lets non-ASCII text, such as the umlauts in the
                // --STDINEXAMPLE output, pass through the pipes unchanged.
                Console.OutputEncoding = Encoding.UTF8;
                Console.InputEncoding = Encoding.UTF8;

                if (args.Length < 1)
                    throw new Exception("Falsche Anzahl Parameter!");

                // The directory of the running executable; the OfficeRemote{version}.dll files are
                // looked up beside it.
                var root = Path.GetDirectoryName(new Uri(Assembly.GetEntryAssembly().CodeBase).LocalPath);

                var version = 0;
                string versionString = null;

                var versionArg = args[0];
                var visible = false;

                // The prefix is removed before the version is read, so "visible_auto" behaves like
                // "auto" but sets service.Visible to true.
                if (versionArg != null && versionArg.StartsWith("visible_", StringComparison.InvariantCultureIgnoreCase))
                {
                    visible = true;
                    versionArg = versionArg.Substring("visible_".Length);
                }

                // For "mapi" the version number stays 0, so if OfficeRemoteMapi.dll is missing the
                // lookup loop below throws at once instead of counting down.
                if (string.Equals(versionArg, "mapi", StringComparison.InvariantCultureIgnoreCase))
                    versionString = "Mapi";
                else
                {
                    if (string.Equals(versionArg, "auto", StringComparison.InvariantCultureIgnoreCase))
                    {
                        // The 32-bit registry view is probed first and the 64-bit view only when
                        // nothing was found there.
                        version = GetOfficeVersion();
                        if (version == 0)
                            version = GetOfficeVersion(true);
                    }
                    else if (!int.TryParse(versionArg, out version))
                        throw new Exception("Version muss eine Zahl oder 'auto' sein!");

                    // Zero or negative results, whether from a failed probe or from an argument
                    // such as "0", fall back to 15.
                    if (version <= 0)
                        version = 15;

                    versionString = version.ToString();
                }

                string command = null;
                if (args.Length > 1)
                    command = args[1];

                // Prints an example StdInArguments document with three entries containing quotes,
                // umlauts and a newline. Execution then continues, so the DLL is still loaded, but
                // no later command name matches "--STDINEXAMPLE".
                if (string.Equals(command, "--STDINEXAMPLE", StringComparison.InvariantCultureIgnoreCase))
                {
                    var ser = new DataContractSerializer(typeof(StdInArguments));

                    var stdInArguments = new StdInArguments();
                    for (var i = 1; i <= 3; i++)
                    {
                        stdInArguments.Add(@"""ÄÖÜäöüßTest""_" + i + "\nNewLine");
                    }

                    using (var stdout = Console.OpenStandardOutput())
                    {
                        ser.WriteObject(stdout, stdInArguments);
                    }

                    Console.WriteLine();
                }

                string assemblyFile = null;

                var hasAssembly = false;
                // Counts the version down until a DLL exists. Example: asking for 16 when only
                // OfficeRemote15.dll is present tries 16, then loads 15. A request at or below 10
                // whose DLL is missing throws without trying older versions.
                do
                {
                    assemblyFile = Path.Combine(root, string.Format("OfficeRemote{0}.dll", versionString));
                    hasAssembly = File.Exists(assemblyFile);

                    if (!hasAssembly)
                    {
                        if (version > 10)
                        {
                            version--;
                            versionString = version.ToString();
                        }
                        else
                            throw new Exception(string.Format("DLL für Version {0} nicht gefunden!", version));
                    }
                } while (hasAssembly == false);

                // MEF composes the chosen DLL and must find an IOfficeRemote export in it;
                // GetExportedValue throws when there is none or more than one.
                var catalog = new AssemblyCatalog(assemblyFile);
                var container = new CompositionContainer(catalog);
                var service = container.GetExportedValue<IOfficeRemote>();

                service.Visible = visible;


                // The command arguments are read only after the service exists, so the first
                // argument still has to come from the real command line.
                if (string.Equals(command, "--STDIN", StringComparison.InvariantCultureIgnoreCase))
                {
                    var ser = new DataContractSerializer(typeof(StdInArguments));

                    StdInArguments stdInArguments;
                    using (var readBuffer = new MemoryStream())
                    {

                        using (var stdin = Console.OpenStandardInput())
                        {
                            var isEof = false;
                            do
                            {
                                // Reading stops at the end of the stream or at a byte of value 4.
                                // All bytes before that are buffered and then deserialized in one
                                // piece.
                                var b = stdin.ReadByte();
                                isEof = (b < 0 || b == 4);
                                if (!isEof)
                                    readBuffer.WriteByte((byte) b);
                            } while (!isEof);
                        }

                        readBuffer.Flush();
                        readBuffer.Position = 0;
                        stdInArguments = (StdInArguments) ser.ReadObject(readBuffer);
                    }

                    // Rebuilds args as [original first argument, stdin entries...]. Example:
                    // entries "WordOpenFile","a.docx" give args = [args[0], "WordOpenFile",
                    // "a.docx"]. Command-line arguments after the first are dropped. With no
                    // entries, command stays "--STDIN" and matches nothing below.
                    var argList = new string[stdInArguments.Count + 1];
                    argList[0] = args[0];
                    if (stdInArguments.Count >= 1)
                    {
                        command = stdInArguments[0];
                        argList[1] = command;
                    }

                    for (var i = 1; i < stdInArguments.Count; i++)
                        argList[i + 1] = stdInArguments[i];

                    args = argList;
                }

                // Each command is tested in its own if, so at most the one equal to command runs.
                if (string.Equals(command, "version", StringComparison.InvariantCultureIgnoreCase))
                    Console.WriteLine(string.Format("Version: {0}", service.Version));

                if (string.Equals(command, "versionnumber", StringComparison.InvariantCultureIgnoreCase))
                    Console.WriteLine(service.VersionNumber);

                if (string.Equals(command, "WordOpenFile", StringComparison.InvariantCultureIgnoreCase))
                {
                    string filename = null;
                    var readOnly = false;
                    var templateUsage = WordTemplateUsage.Default;
                    string customTemplate = null;

                    // The document must exist; a relative name is expanded against the current
                    // directory.
                    if (!IsArgumentNull(args, 2))
                        filename = GetRootedPath(args[2]);
                    else
                        throw new ArgumentException("Der Dateiname fehlt.");

                    // bool.TryParse writes false when parsing fails, so an unreadable value leaves
                    // readOnly false.
                    if (!IsArgumentNull(args, 3, true))
                        bool.TryParse(args[3], out readOnly);

                    if (!IsArgumentNull(args, 4, true))
                        Enum.TryParse(args[4], true, out templateUsage);

                    // The custom template is not checked for existence, so a missing template path
                    // is passed on unchanged.
                    if (!IsArgumentNull(args, 5))
                        customTemplate = GetRootedPath(args[5], true);

                    Console.WriteLine(service.WordOpenDocument(new WordOpenDocumentParams(filename, templateUsage: templateUsage, templateFileName: customTemplate, readOnly: readOnly)));
                }

                if (string.Equals(command, "OutlookGetStoreInfo", StringComparison.InvariantCultureIgnoreCase))
                {
                    // Prints the default calendar first, then each top-level folder tree, one line
                    // per folder.
                    var folders = service.OutlookGetStoreInfo();
                    if (folders.DefaultCalendarFolder != null)
                    {
                        Console.WriteLine("DefaultCalendar");
                        OutputOutlookFolder(folders.DefaultCalendarFolder);
                    }
                    if (folders.Folders != null)
                    {
                        Console.WriteLine("Folders");
                        foreach (var folder in folders.Folders)
                            OutputOutlookFolder(folder);
                    }
                }

                if (string.Equals(command, "OutlookGetFolderId", StringComparison.InvariantCultureIgnoreCase))
                {
                    // With fewer than three arguments this command does nothing and prints
                    // nothing.
                    if (args.Length >= 3)
                    {
                        var lookInDefault = false;
                        var folderName = args[2];
                        var folderType = OutlookFolderType.Default;

                        if (!IsArgumentNull(args, 3))
                            bool.TryParse(args[3], out lookInDefault);

                        if (!IsArgumentNull(args, 4))
                            Enum.TryParse(args[4], true, out folderType);

                        var folderId = service.OutlookGetFolderId(folderName, lookInDefault, folderType);
                        // A null or empty id is reported on standard error, so standard output
                        // stays empty for callers that read the id.
                        if (string.IsNullOrEmpty(folderId))
                            Console.Error.WriteLine(string.Format("Der Ordner {0} konnte nicht gefunden werden.", folderName));
                        else
                            Console.WriteLine(folderId);
                    }
                }

                if (string.Equals(command, "OutlookNewAppointment", StringComparison.InvariantCultureIgnoreCase))
                {
                    string toEmail = null;
                    string subject = null;
                    DateTime? startDate = null;
                    DateTime? endDate = null;
                    string body = null;
                    int? reminderMinutesBeforeStart = null;
                    string folderId = null;
                    IEnumerable<string> attachments = null;
                    var option = OutlookAppointmentOption.Default;

                    if (!IsArgumentNull(args, 2))
                        toEmail = args[2];
                    if (!IsArgumentNull(args, 3))
                        subject = args[3];
                    // Only the date and reminder slots accept the word "null" as empty; for the
                    // text slots "null" is passed on as literal text.
                    if (!IsArgumentNull(args, 4, true))
                        startDate = args[4].ParseXmlDateTimeString();
                    if (!IsArgumentNull(args, 5, true))
                        endDate = args[5].ParseXmlDateTimeString();
                    if (!IsArgumentNull(args, 6))
                        body = args[6];
                    // int.Parse throws on non-numeric input, which ends the run through the outer
                    // catch.
                    if (!IsArgumentNull(args, 7, true))
                        reminderMinutesBeforeStart = int.Parse(args[7]);
                    if (!IsArgumentNull(args, 8))
                        folderId = args[8];
                    if (!IsArgumentNull(args, 9))
                        attachments = SplitAttachmentsArgument(args[9]);
                    if (!IsArgumentNull(args, 10))
                        Enum.TryParse(args[10], true, out option);

                    // The fifth constructor argument is always null here; the recipient is passed
                    // by name as to.
                    var param = new OutlookNewAppointmentParams(subject, body, startDate, endDate, null, reminderMinutesBeforeStart, folderId, attachments, option, to: toEmail);
                    service.OutlookNewAppointment(param);
                }

                if (string.Equals(command, "OutlookNewMail", StringComparison.InvariantCultureIgnoreCase))
                {
                    string toEmail = null;
                    string subject = null;
                    string body = null;
                    IEnumerable<string> attachments = null;
                    // Every slot here treats the word "null" as an omitted value, and all parts
                    // may be missing.
                    if (!IsArgumentNull(args, 2, true))
                        toEmail = args[2];
                    if (!IsArgumentNull(args, 3, true))
                        subject = args[3];
                    if (!IsArgumentNull(args, 4, true))
                        body = args[4];
                    if (!IsArgumentNull(args, 5, true))
                        attachments = SplitAttachmentsArgument(args[5]);

                    var param = new OutlookNewMailParams(toEmail, subject, body, attachments);
                    service.OutlookNewMail(param);
                }

                // The three convert commands share one code path; only the target format differs.
                FixedDocumentType? targetFormat = null;
                if (string.Equals(command, "ConvertToPdf", StringComparison.InvariantCultureIgnoreCase))
                    targetFormat = FixedDocumentType.PDF;
                if (string.Equals(command, "ConvertToPdfA", StringComparison.InvariantCultureIgnoreCase))
                    targetFormat = FixedDocumentType.PDFA;
                if (string.Equals(command, "ConvertToXps", StringComparison.InvariantCultureIgnoreCase))
                    targetFormat = FixedDocumentType.XPS;

                if (targetFormat.HasValue)
                {
                    string sourceFileName = null;
                    string targetFilename = null;
                    var openAfterConvert = true;
                    var closeAppOnFinish = true;
                    var wordIncludeDocProps = false;
                    var wordCreateBookmarks = false;
                    var sourceApp = OfficeApplication.Auto;

                    if (!IsArgumentNull(args, 2))
                        sourceFileName = GetRootedPath(args[2]);
                    else
                        throw new ArgumentException("Der Dateiname fehlt.");

                    if (!IsArgumentNull(args, 3))
                        targetFilename = args[3];
                    if (!IsArgumentNull(args, 4))
                        Enum.TryParse(args[4], true, out sourceApp);
                    // bool.TryParse writes false when parsing fails, so an unreadable value
                    // switches the default true off.
                    if (!IsArgumentNull(args, 5, true))
                        bool.TryParse(args[5], out openAfterConvert);
                    if (!IsArgumentNull(args, 6, true))
                        bool.TryParse(args[6], out closeAppOnFinish);
                    if (!IsArgumentNull(args, 7, true))
                        bool.TryParse(args[7], out wordIncludeDocProps);
                    if (!IsArgumentNull(args, 8, true))
                        bool.TryParse(args[8], out wordCreateBookmarks);


                    // Without a target name the output goes to the temp folder under a fresh GUID
                    // in "N" format, e.g. 32 hex digits followed by ".pdf" for both PDF variants
                    // and ".xps" for XPS.
                    if (string.IsNullOrEmpty(targetFilename))
                    {
                        string extension = null;
                        switch (targetFormat.Value)
                        {
                            case FixedDocumentType.PDF:
                            case FixedDocumentType.PDFA:
                                extension = "pdf";
                                break;
                            case FixedDocumentType.XPS:
                                extension = "xps";
                                break;
                        }

                        targetFilename = Path.Combine(Path.GetTempPath(),
                            string.Format("{0:N}.{1}", Guid.NewGuid(), extension));
                    }

                    // With Auto, the application is chosen from the source file name by
                    // OfficeApplicationHelpers.
                    if (sourceApp == OfficeApplication.Auto)
                        sourceApp = OfficeApplicationHelpers.FilenameToOfficeApplication(sourceFileName);

                    // The source is already a full path, but the target is compared as given and
                    // case-insensitively, so a relative target naming the same file is not caught
                    // here.
                    if (string.Equals(sourceFileName, targetFilename, StringComparison.InvariantCultureIgnoreCase))
                        throw new ArgumentException("Quell- und Zieldatei dürfen nicht identisch sein");

                    // An existing target is deleted before conversion starts, even if the
                    // conversion later fails.
                    if (File.Exists(targetFilename))
                        File.Delete(targetFilename);

                    // Missing fonts are drawn as bitmaps, as the plugin's mail export does.
                    var param = new ConvertToFixedParams(sourceFileName, targetFilename, targetFormat.Value, sourceApp,
                        bitmapText: true, withMarkup: false, forceNewApp: false, dontCloseApp: !closeAppOnFinish,
                        openAfterConvert: openAfterConvert, wordIncludeDocProps: wordIncludeDocProps, wordCreateBookmarks: wordCreateBookmarks);
                    // Prints whatever the service returns for the conversion.
                    Console.WriteLine(service.ConvertToFixedDocument(param));
                }
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Returns true when the slot is out of range, null or empty, or, with checkNullWord, equal
        /// to "null" in any case. Example: for ["15","OutlookNewMail","NULL"], index 2 is null only
        /// with checkNullWord, and index 5 is always null.
        /// </summary>
        private static bool IsArgumentNull(string[] arguments, int idx, bool checkNullWord = false)
        {
            var result = true;

            if (arguments != null && arguments.Length > idx)
                result = (string.IsNullOrEmpty(arguments[idx]) || (checkNullWord && string.Equals(arguments[idx], "null", StringComparison.InvariantCultureIgnoreCase)));

            return result;
        }

        /// <summary>
        /// Existing relative names become absolute and existing rooted names are returned as given.
        /// A missing file throws FileNotFoundException unless ignoreNotFound is set, in which case
        /// the name comes back unchanged.
        /// </summary>
        private static string GetRootedPath(string fileName, bool ignoreNotFound = false)
        {
            if (File.Exists(fileName))
            {
                if (!Path.IsPathRooted(fileName))
                    fileName = Path.GetFullPath(fileName);
            }
            else if (!ignoreNotFound)
            {
                throw new FileNotFoundException(string.Format("Die Datei {0} konnte nicht gefunden werden.", fileName), fileName);
            }
            return fileName;
        }

        /// <summary>
        /// Splits on ';' and resolves each part with GetRootedPath, so every attachment must exist.
        /// An empty part, such as one left by a trailing semicolon, is not an existing file and
        /// throws.
        /// </summary>
        private static IEnumerable<string> SplitAttachmentsArgument(string attachmentString)
        {
            var attachments = attachmentString.Split(';');
            for (var i = 0; i < attachments.Length; i++)
            {
                attachments[i] = GetRootedPath(attachments[i]);
            }
            return attachments;
        }


        /// <summary>
        /// Writes "id|name|type", indented by one space per nesting level, and recurses depth-first
        /// into subfolders. Null folders are skipped.
        /// </summary>
        private static void OutputOutlookFolder(OutlookFolderInfo folder, int level = 0)
        {
            if (folder == null)
                return;

            var indent = new string(' ', level);
            Console.WriteLine(@"{0}{1}|{2}|{3}", indent, folder.Id, folder.Name, folder.FolderType);
            if (folder.Folders != null)
            {
                foreach (var sub in folder.Folders)
                    OutputOutlookFolder(sub, level + 1);
            }
        }

        /// <summary>
        /// Tries versions from newest to oldest and, within each, Outlook, Word and Excel. The
        /// first executable found settles the result, so any one of the three under "16.0" yields
        /// 16. Returns 0 when nothing is found. The "9.0" entry reports 10.
        /// </summary>
        static int GetOfficeVersion(bool search64bit = false)
        {
            var result = 0;
            var officeVersions = new List<OfficeVersion>
            {
                new OfficeVersion("16.0", 16),
                new OfficeVersion("15.0", 15),
                new OfficeVersion("14.0", 14),
                new OfficeVersion("12.0", 12),
                new OfficeVersion("11.0", 11),
                new OfficeVersion("10.0", 10),
                new OfficeVersion("9.0", 10)
            };

            var softwareKeyFilenames = new List<SoftwareKeyFileName>
            {
                new SoftwareKeyFileName(@"SOFTWARE\Microsoft\Office\{0}\Outlook\InstallRoot", "OUTLOOK.EXE"),
                new SoftwareKeyFileName(@"SOFTWARE\Microsoft\Office\{0}\Word\InstallRoot", "WINWORD.EXE"),
                new SoftwareKeyFileName(@"SOFTWARE\Microsoft\Office\{0}\Excel\InstallRoot", "EXCEL.EXE")
            };
            RegistryView registryView = search64bit ? RegistryView.Registry64 : RegistryView.Registry32;

            // Opening the base key explicitly with a RegistryView selects the 32-bit or 64-bit
            // registry regardless of the bitness of this process.
            var localMachineKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, registryView);
            if (localMachineKey != null)
            {
                foreach (var officeVersion in officeVersions)
                {
                    foreach (var keyFileName in softwareKeyFilenames)
                    {
                        if (CheckOfficeVersion(localMachineKey, officeVersion, keyFileName))
                        {
                            result = officeVersion.Item2;
                            // This break leaves only the application loop; the check below ends
                            // the version loop too.
                            break;
                        }
                    }

                    if (result > 0)
                        break;
                }

                localMachineKey.Close();
                localMachineKey.Dispose();
            }
            return result;
        }

        /// <summary>
        /// Builds a key such as SOFTWARE\Microsoft\Office\15.0\Word\InstallRoot, reads its Path
        /// value and checks that the executable exists in that folder. A missing key, a missing or
        /// non-string Path, or a missing file gives false.
        /// </summary>
        private static bool CheckOfficeVersion(RegistryKey baseKey, OfficeVersion version, SoftwareKeyFileName software)
        {
            bool result = false;

            var softwareKeyPath = string.Format(software.Item1, version.Item1);
            var softwareKey = baseKey.OpenSubKey(softwareKeyPath);
            if (softwareKey != null)
            {
                var softwareInstallRoot = softwareKey.GetValue("Path") as string;
                if (!string.IsNullOrEmpty(softwareInstallRoot))
                {
                    var softwareFilePath = Path.Combine(softwareInstallRoot, software.Item2);
                    result = !string.IsNullOrEmpty(softwareInstallRoot) && File.Exists(softwareFilePath);
                }

                softwareKey.Close();
                softwareKey.Dispose();
            }
            return result;
        }
    }

    /// <summary>
    /// The --STDIN input and --STDINEXAMPLE output use this shape: one StdInArguments element
    /// holding Argument elements in order, in Constants.XmlNamespace.
    /// </summary>
    [CollectionDataContract(Namespace = Constants.XmlNamespace, Name = "StdInArguments", ItemName = "Argument")]
    public class StdInArguments : List<string>
    {
    }

    public static class Constants
    {
        /// <summary>
        /// The XML namespace of StdInArguments; input sent with --STDIN must use this exact value
        /// or deserialization fails.
        /// </summary>
        public const string XmlNamespace = @"http://vendor.example/OfficeRemote/";
    }
}
