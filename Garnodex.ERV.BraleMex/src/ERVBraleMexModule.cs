/*
 * Plugs the BraleMex mode into the application as an exported IGarnodexModule and hands each run
 * to one of three handlers. Initialize runs first: it collects the known command-line arguments
 * into _Parameters and, when -mdxp= is present, switches off startup dialogs and points the
 * application at a copy of the configured database whose file name carries an _MDX5 suffix.
 * AfterLoginAction, offered only when a -mdxp= value exists, reads the same settings file again,
 * opens a Firebird connection to the unsuffixed database and passes it to the handler chosen
 * through _TypeMapping. ParseConnectionString reads _Parameters, so Initialize must run before it.
 * SharedMethods holds the input and export helpers the handlers call.
 */
using FirebirdSql.Data.FirebirdClient;
using Garnodex.Base;
using Garnodex.ERV.Logic;
using Garnodex.ERV.BraleMex.Model;
using Garnodex.Excerpts.Entities;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Infrastructure.NotificationManagement;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;

namespace Garnodex.ERV.BraleMex
{
    [Export(typeof(IGarnodexModule))]
    public class ERVBraleMexModule : IGarnodexModule
    {
        /// <summary>
        /// Opened in AfterLoginAction and shared with the handler through BraleMexPersistence.
        /// </summary>
        private FbConnection _MdxProConnection;
        /// <summary>
        /// Maps the lowercased -mdxp= value to a handler type; each handler needs a public
        /// constructor taking BraleMexPersistence, because Activator creates it with that single
        /// argument.
        /// </summary>
        private Dictionary<string, Type> _TypeMapping = new Dictionary<string, Type>()
        {
            {"fberv", typeof(VivaFbAntragHandler) },
            {"aml", typeof(CrifAMLExcerptHandler) },
            {"wiereg", typeof(WiERegExcerptHandler) }
        };

        /// <summary>
        /// Keys under which Initialize stores the -mdxppath=, -dbpassword=, -k= and -i= values in
        /// _Parameters; the CRIF handler and SharedMethods spell 'INPUT' out instead of using
        /// ExcerptInputFile.
        /// </summary>
        public const string TargetPath = "TARGETPATH";
        public const string DatabasePassword = "DATABASEPASSWORD";
        public const string SchriftsatzId = "K";
        public const string ExcerptInputFile = "INPUT";

        /// <summary>
        /// Runtime flag names that Initialize sets to true in BraleMex mode.
        /// </summary>
        public const string SurpressErvWizardRuntimeFlag = "SURPRESSERVWIZARD";
        public const string SurpressTelemetryRuntimeFlag = "SURPRESSTELEMETRY";
        public const string SurpressDSGVORuntimeFlag = "SURPRESSDSGVOWIZARD";
        public const string DontLoadStartPageRunTimeFlag = "DONTLOADSTARTUPPAGE";

        /// <summary>
        /// Null until Initialize runs; afterwards it holds only the arguments Initialize
        /// recognizes.
        /// </summary>
        private Dictionary<string, string> _Parameters;

        public bool CanInitialize => true;

        public bool CanCreateDefaultData => false;

        /// <summary>
        /// True only after Initialize has found a non-blank -mdxp= value.
        /// </summary>
        public bool CanAfterLoginAction => !string.IsNullOrWhiteSpace(BraleMexSchriftsatzTyp);

        public int Priority => 100;

        /// <summary>
        /// Builds a Firebird connection string from the settings file's key=value lines; settings
        /// not handled below keep the builder's defaults.
        /// </summary>
        public FbConnectionStringBuilder ParseConnectionString(string fileName)
        {
            var retVal = new FbConnectionStringBuilder();
            var lines = File.ReadAllLines(fileName);
            foreach (var line in lines)
            {
                var equalsIndex = line.IndexOf('=');
                // Requiring an index of 1 or more skips lines with no '=', such as section
                // headers, and lines that start with '='.
                if (equalsIndex >= 1)
                {
                    var key = line.Substring(0, equalsIndex);
                    var value = line.Substring(equalsIndex + 1);
                    // Keys are matched case-sensitively and untrimmed.
                    switch (key)
                    {
                        case "DB_Passwort":
                            // The password value in the file is never read: the -dbpassword=
                            // argument wins, otherwise a fixed default is used.
                            if (this._Parameters.ContainsKey(DatabasePassword))
                            {
                                retVal.Password = this._Parameters[DatabasePassword];
                            }
                            else
                            {
                                retVal.Password = "masterkey";
                            }
                            break;
                        case "DB_Treiber":
                            //we support only firebird
                            if (value != "Interbase")
                            {
                                throw new NotSupportedException("Only Firebird supported");
                            }
                            break;
                        default:
                            // DB_Param lines carry a nested assignment in their value, e.g.
                            // 'DB_Param1=ServerCharSet=UTF8' yields inner key 'ServerCharSet' and
                            // value 'UTF8'; unrecognized inner keys are ignored.
                            if (key.StartsWith("DB_Param"))
                            {
                                var paramEqualsIndex = value.IndexOf('=');
                                if (paramEqualsIndex >= 0)
                                {
                                    string dbKey = value.Substring(0, paramEqualsIndex);
                                    string dbValue = value.Substring(paramEqualsIndex + 1);

                                    switch (dbKey)
                                    {
                                        case "RoleName":
                                            // A role equal to the literal 'RoleName' is treated as
                                            // an unfilled placeholder and skipped.
                                            if (!string.IsNullOrWhiteSpace(dbValue) && dbValue != "RoleName")
                                            {
                                                retVal.Role = dbValue;
                                            }
                                            break;
                                        case "ServerCharSet":
                                            // An empty charset falls back to WIN1252; if no
                                            // ServerCharSet line exists, Charset is not set here
                                            // at all.
                                            if (!string.IsNullOrWhiteSpace(dbValue))
                                            {
                                                retVal.Charset = dbValue;
                                            }
                                            else
                                            {
                                                retVal.Charset = "WIN1252";
                                            }
                                            break;
                                        case "User_Name":
                                            // Assigned even when the value is empty.
                                            retVal.UserID = dbValue;
                                            break;
                                        case "Database":
                                            // Splits "host:path" at the first colon, so a Windows
                                            // drive letter in the path stays in the path; for
                                            // example "srv:C:\db\x.fdb" gives host "srv" and
                                            // database "C:\db\x.fdb". A local path such as
                                            // "C:\db\x.fdb" is used whole with host "localhost".
                                            // A value with no colon makes IndexOf return -1,
                                            // which Substring rejects.
                                            var index = dbValue.IndexOf(':');
                                            var isLocalPath = index == 1 && dbValue.Length > 2 && (dbValue[2] == '\\' || dbValue[2] == '/');
                                            retVal.DataSource = isLocalPath ? "localhost" : dbValue.Substring(0, index);
                                            retVal.Database = isLocalPath ? dbValue : dbValue.Substring(index + 1);
                                            break;
                                    }
                                }
                            }
                            break;
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Finds talravo.ini: by default in the roaming AppData folder, or in the folder given after
        /// /settings on the parent process's command line.
        /// </summary>
        private static string GetBraleMexConfigFile()
        {
            // Default location under the roaming ApplicationData folder, kept unless the parent
            // process's command line names another folder.
            var configFilePathInAppdata = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Talravo Informatik GmbH", "braleMex", "talravo.ini");

            try
            {
                string processArgs;
                // A positive result code counts as failure and becomes an exception that the catch
                // below swallows, which keeps the default path.
                var getProcessArgs = ProcessHelper.Retrieve(WindowsApiHelper.GetParentProcess(), out processArgs);
                if (getProcessArgs > 0)
                {
                    throw new Exception("Failed to get Commandline Arguments from parent: " + ProcessHelper.ErrorToString(getProcessArgs));
                }

                // Matched case-insensitively, so '/Settings' is found too.
                var settingsIndex = processArgs.IndexOf("/settings", StringComparison.InvariantCultureIgnoreCase);
                if (settingsIndex >= 0)
                {
                    // Skips "/settings" and the single character after it, so afterSettings starts at the
                    // quote or at the first character of the folder.
                    var afterSettings = processArgs.Substring(settingsIndex + "/settings".Length + 1);
                    if (afterSettings.Length > 0)
                    {
                        string startingFolder = null;
                        // For a quoted folder, the folder ends at the next quote searched from
                        // index 2. For afterSettings '"D:\cfg" -x' that quote sits at index 7, so
                        // Substring(1, 6) gives 'D:\cfg'.
                        if (afterSettings[0] == '"')
                        {
                            var indexofQuotes = afterSettings.IndexOf('"', 2);
                            if (indexofQuotes > 1)
                            {
                                startingFolder = afterSettings.Substring(1, indexofQuotes - 1);
                            }
                        }

                        if (string.IsNullOrEmpty(startingFolder))
                        {
                            // For an unquoted folder, or a quoted one that produced nothing, the
                            // folder ends at the first space from index 2, so 'D:\cfg -x' gives
                            // 'D:\cfg'. With no space after it, startingFolder stays null,
                            // Path.Combine throws, and the catch keeps the default path.
                            var indexOfSpace = afterSettings.IndexOf(' ', 2);
                            if (indexOfSpace > 1)
                            {
                                startingFolder = afterSettings.Substring(0, indexOfSpace);
                            }
                        }

                        configFilePathInAppdata = Path.Combine(startingFolder, "talravo.ini");
                    }
                }
            }
            catch (Exception)
            {
                //if this fails try something else
            }

            // Whichever path was chosen must exist, or the caller gets FileNotFoundException.
            if (!File.Exists(configFilePathInAppdata))
            {
                throw new FileNotFoundException("BraleMex settings not found: " + configFilePathInAppdata, configFilePathInAppdata);
            }
            return configFilePathInAppdata;
        }

        /// <summary>
        /// Called after login when CanAfterLoginAction is true, so Initialize has already filled
        /// _Parameters and BraleMexSchriftsatzTyp. It connects to the database named in the
        /// settings file as written, not to the _MDX5 copy that Initialize gave the application.
        /// </summary>
        public async void AfterLoginAction()
        {
            var configFilePathInAppdata = GetBraleMexConfigFile();

            var csb = ParseConnectionString(configFilePathInAppdata);

            var connectionString = csb.ConnectionString;
            _MdxProConnection = new FbConnection(connectionString);
            // Opened before the persistence and handler are built, so a failing connection stops
            // the run before any handler exists.
            _MdxProConnection.Open();
            var braleMexPersistence = new BraleMexPersistence(_MdxProConnection);
            // The lowercased -mdxp= value must be a key of _TypeMapping; an unknown value makes
            // the indexer throw KeyNotFoundException.
            var handler = Activator.CreateInstance(_TypeMapping[this.BraleMexSchriftsatzTyp], braleMexPersistence) as IBraleMexHandler;

            // The handler receives the same dictionary Initialize built, including the target path
            // its export code looks up later.
            await handler.HandleAsync(this._Parameters);
        }

        public void CreateDefaultData()
        {
        }

        /// <summary>
        /// Set only by Initialize from -mdxp=, already lowercased; it selects the handler and
        /// enables AfterLoginAction.
        /// </summary>
        public string BraleMexSchriftsatzTyp { get; private set; }

        public void Initialize()
        {
            // Argument names and values are lowercased before being stored, so paths reach the
            // handlers in lowercase; the database password keeps its case.
            this._Parameters = new Dictionary<string, string>();

            // Each argument is matched by prefix. A repeated argument overwrites the earlier
            // value, and unmatched ones are ignored.
            foreach (var argument in LxApp.Instance.GetUnknownArguments())
            {
                var lowerargument = argument.ToLowerInvariant();
                if (lowerargument.StartsWith("-mdxp="))
                {
                    this.BraleMexSchriftsatzTyp = lowerargument.Replace("-mdxp=", string.Empty);
                }
                else if (lowerargument.StartsWith("-k="))
                {
                    this._Parameters[SchriftsatzId] = lowerargument.Replace("-k=", string.Empty);
                }
                else if (lowerargument.StartsWith("-i="))
                {
                    this._Parameters[ExcerptInputFile] = lowerargument.Replace("-i=", string.Empty);
                }
                else if (lowerargument.StartsWith("-mdxppath="))
                {
                    this._Parameters[TargetPath] = lowerargument.Replace("-mdxppath=", string.Empty);
                }
                else if (lowerargument.StartsWith("-dbpassword="))
                {
                    // The prefix is tested on the lowercased copy but cut from the original
                    // argument, so '-DBPassword=Xy' yields 'Xy'.
                    this._Parameters[DatabasePassword] = argument.Substring("-dbpassword=".Length);
                }
            }

            // In BraleMex mode the wizards, telemetry, data-protection dialog and start page are
            // turned off, and the application is pointed at its own database.
            if (!string.IsNullOrWhiteSpace(BraleMexSchriftsatzTyp))
            {
                LxApp.Instance.RuntimeFlags.SetFlag(SurpressErvWizardRuntimeFlag, true);
                LxApp.Instance.RuntimeFlags.SetFlag(SurpressTelemetryRuntimeFlag, true);
                LxApp.Instance.RuntimeFlags.SetFlag(SurpressDSGVORuntimeFlag, true);
                LxApp.Instance.RuntimeFlags.SetFlag(DontLoadStartPageRunTimeFlag, true);

                // The settings file is already read here, so a missing file or an unsupported
                // driver makes Initialize fail.
                var configFilePathInAppdata = GetBraleMexConfigFile();

                var csb = ParseConnectionString(configFilePathInAppdata);

                // Derives the application's database by inserting _MDX5 before the extension:
                // 'C:\db\x.fdb' becomes 'C:\db\x_MDX5.fdb' on the same host.
                var extension = Path.GetExtension(csb.Database);
                var db = Path.GetFileNameWithoutExtension(csb.Database);
                var folder = Path.GetDirectoryName(csb.Database);
                csb.Database = Path.Combine(folder, $"{db}_MDX5{extension}");

                // ParamDatabase is looked up with both public and non-public instance binding
                // flags, so the property is found whatever its accessibility.
                LxApp.Instance.GetType().GetProperty("ParamDatabase", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).
                       SetValue(LxApp.Instance, csb.ConnectionString);
            }
        }
    }

    /// <summary>
    /// Helpers the excerpt handlers share for reading their input file and exporting results.
    /// </summary>
    public static class SharedMethods
    {
        /// <summary>
        /// Returns the INPUT path after checking that it is non-blank and that the file exists.
        /// </summary>
        public static string GetInputFile(Dictionary<string, string> parameters)
        {
            if (!parameters.ContainsKey("INPUT") || string.IsNullOrWhiteSpace(parameters["INPUT"]))
            {
                throw new NullReferenceException("No inputfile supplied");
            }
            var inputfile = parameters["INPUT"];
            if (!File.Exists(inputfile))
            {
                throw new FileNotFoundException($"inputfile {inputfile} not found", inputfile);
            }

            return inputfile;
        }

        /// <summary>
        /// Parses the request file into a dictionary. Blank lines and lines starting with '#' or
        /// ';' are skipped, and every other line splits at its first '='. A later duplicate key
        /// overwrites the earlier one, and a line without '=' maps to null. Nothing is trimmed, so
        /// '  # x' is not treated as a comment and becomes a key with a null value.
        /// </summary>
        public static async Task<Dictionary<string, string>> LoadInputFile(string inputfile)
        {
            var requestparameters = new Dictionary<string, string>();
            using (var fs = new FileStream(inputfile, FileMode.Open, FileAccess.Read))
            {
                // Code page 1252 decoding.
                using (var sr = new StreamReader(fs, Encoding.GetEncoding(1252)))
                {
                    while (!sr.EndOfStream)
                    {
                        var line = await sr.ReadLineAsync();
                        if (!string.IsNullOrWhiteSpace(line))
                        {
                            //cater for comments and strip their case where ere encountered
                            if (line[0] == '#' || line[0] == ';')
                            {
                                continue;
                            }

                            var equalsIndex = line.IndexOf("=");
                            if (equalsIndex >= 0)
                            {
                                var key = line.Substring(0, equalsIndex);
                                var value = line.Substring(equalsIndex + 1);
                                requestparameters[key] = value;
                            }
                            else
                            {
                                requestparameters[line] = null;
                            }
                        }
                    }
                }
            }

            return requestparameters;
        }

        /// <summary>
        /// Saves every file of the object into the folder part of path, ignoring its file name
        /// part, then shows a tray popup with the object's name.
        /// </summary>
        public static void ExportAllFiles(LxObject lxObject, string path)
        {
            var folder = Path.GetDirectoryName(path);
            {
                // Creates the folder when it is missing, so a new target directory needs no setup.
                if (!Directory.Exists(folder))
                {
                    Directory.CreateDirectory(folder);
                }
            }

            foreach (var file in lxObject.LxFiles)
            {
                var p = Path.Combine(folder, file.Filename);
                var nr = 0;
                var path1 = Path.GetDirectoryName(p);
                var filenoext = Path.GetFileNameWithoutExtension(p);
                var ext = Path.GetExtension(p);
                // On a name clash, numbered names are tried: if 'a.pdf' exists, then 'a_0.pdf',
                // then 'a_1.pdf', and so on until a free name is found, so no existing file is
                // written over.
                while (File.Exists(p))
                {
                    p = Path.Combine(path1, $"{filenoext}_{nr}{ext}");
                    nr++;
                }
                LxFileOperator.SaveDataToDisk(file, p);
            }

            // Shown once, after all files are written.
            LxApp.Instance.TrayServer.ShowPopup("Exportiert: " + lxObject.ObjectName, "talravo5");
        }
    }
}
