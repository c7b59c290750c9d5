/*
 * A command-line client that signs, sends, fetches, encrypts and decrypts documents through
 * MiteRaClient. Main expands {env:NAME} tokens in every argument, then ParseArgs turns the first
 * argument into an action and the rest into --name value lists. Except for version and testparse,
 * Init must run first: it builds the static _Settings and _Client that every handler reads.
 * Network actions run as Tasks that Main polls until they end, and their failure decides the exit
 * code. Shared helpers strip XML formatting before signing, follow party links from Link response
 * headers, and append Print output to a log file when a log directory is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using MiteRa.Lib;
using System.Threading;
using System.Threading.Tasks;
using System.Text;
using System.IO;
using System.Xml;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;

namespace MiteRa
{
    class Program
    {
        /// <summary>
        /// Set only by a bare --verbose in ParseArgs. When false, Print writes nothing to the
        /// console, which also hides the request-header dump in SendAsync and the status lines Main
        /// prints for failures.
        /// </summary>
        public static bool _Verbose;

        /// <summary>
        /// Both fields are assigned only in Init. They stay null for the actions listed in
        /// noInitswitch, so any handler that reaches them without Init fails with a
        /// NullReferenceException. WriteToFile tolerates null settings by using ?. on _Settings.
        /// </summary>
        private static MiteRaClient _Client;
        private static MiteRaClientSettings _Settings;

        /// <summary>
        /// Matches tokens such as {env:TEMP_DIR}: one or more letters, underscores, dots, hyphens
        /// or spaces between "{env:" and "}". Digits are not allowed, so {env:VAR1} is left as
        /// literal text.
        /// </summary>
        private static Regex _EnviromentVariableRegex = new Regex(@"\{env:[a-zA-Z_\.\-\ ]{1,}\}", RegexOptions.Compiled);

        /// <summary>
        /// Writes the German help text to stdout. Unlike Print, this does not depend on _Verbose.
        /// </summary>
        private static void PrintUsage()
        {
            StringBuilder usageBuilder = new StringBuilder();

            //Here goes the help text
            usageBuilder.AppendLine("Hilfe:");
            usageBuilder.AppendLine("  MiteRa.exe action --arg1 value1 --arg2 value2");
            usageBuilder.AppendLine("Actions:");
            usageBuilder.AppendLine("  postxml: Signiert und sendet ein XML");
            usageBuilder.AppendLine("    --source <Quelledatei>");
            usageBuilder.AppendLine("    --target <Zieldatei>");
            usageBuilder.AppendLine("    --url <url>");
            usageBuilder.AppendLine("  postbinary: Sendet eine Datei");
            usageBuilder.AppendLine("    --source <Quelledatei>");
            usageBuilder.AppendLine("    --target <Zieldatei>");
            usageBuilder.AppendLine("    --url <url>");
            usageBuilder.AppendLine("  postempty: Sendet eine Postrequest ohne Body");
            usageBuilder.AppendLine("    --target <Zieldatei>");
            usageBuilder.AppendLine("    --url <url>");
            usageBuilder.AppendLine("  get: Sendet einen Getrequest");
            usageBuilder.AppendLine("    --target <Zieldatei>");
            usageBuilder.AppendLine("    --url <url>");
            usageBuilder.AppendLine("  token: Erzeugt ein Token für einen Request");
            usageBuilder.AppendLine("    --url <url>");
            usageBuilder.AppendLine("  sign: Signiert ein XML");
            usageBuilder.AppendLine("    --source <Quelledatei>");
            usageBuilder.AppendLine("    --target <Zieldatei>");
            usageBuilder.AppendLine("  decrypt: Entschlüsselt ein XML");
            usageBuilder.AppendLine("    --source <Quelledatei>");
            usageBuilder.AppendLine("    --target <Zieldatei>");
            usageBuilder.AppendLine("  encryptpdf: PDF verschlüsseln");
            usageBuilder.AppendLine("    --source <Quelledatei>");
            usageBuilder.AppendLine("    --target <Zieldatei>");
            usageBuilder.AppendLine("    --key <EncryptionKey>");
            usageBuilder.AppendLine("  decryptpdf: PDF entschlüsseln");
            usageBuilder.AppendLine("    --source <Quelledatei>");
            usageBuilder.AppendLine("    --target <Zieldatei>");
            usageBuilder.AppendLine("    --key <EncryptionKey>");
            usageBuilder.AppendLine("  version: Druckt die Version");
            usageBuilder.AppendLine("Weitere Argumente:");
            usageBuilder.AppendLine("    --password <Zertifikatspasswort>");
            usageBuilder.AppendLine("    --certpath <Zertifikatsdatei>");
            usageBuilder.AppendLine("    --user <Teilnehmer>");
            usageBuilder.AppendLine("    --role <Teilnehmerrolle>");
            usageBuilder.AppendLine("    --host <MiteRa-Host>");
            usageBuilder.AppendLine("    --header <Name>:<Value>");
            usageBuilder.AppendLine("    --proxyurl <http://proxy:port>");
            usageBuilder.AppendLine("    --proxyuser <username>");
            usageBuilder.AppendLine("    --proxypassword <password>");
            usageBuilder.AppendLine("    --archivium");

            Console.Write(usageBuilder);
        }

        /// <summary>
        /// Maps an action to an HTTP verb by prefix, testing in the order post, get, put, head,
        /// delete. For example "putxml" becomes PUT, "deletebinary" becomes DELETE and "postempty"
        /// becomes POST. Any other prefix throws NotSupportedException.
        /// </summary>
        private static HttpMethod GetMethod(string action)
        {
            if(action.StartsWith("post"))
                return HttpMethod.Post;
            if(action.StartsWith("get"))
                return HttpMethod.Get;
            if(action.StartsWith("put"))
                return HttpMethod.Put;
            if(action.StartsWith("head"))
                return HttpMethod.Head;
            if(action.StartsWith("delete"))
                return HttpMethod.Delete;
            throw new NotSupportedException($"Unable to get HttpMethod from '{action}'");
        }

        /// <summary>
        /// Replaces each {env:NAME} token with the value of that environment variable. Substring(5)
        /// drops "{env:" and the next line drops the closing brace. For example "{env:OUT}/a.xml"
        /// with OUT=C:\t becomes "C:\t/a.xml". An unset variable gives null, and string.Replace
        /// with a null replacement removes the token entirely. Every occurrence of a repeated token
        /// is replaced in the first pass, so later matches find nothing left to replace.
        /// </summary>
        private static string ExpandVariables(string input)
        {
            MatchCollection mc = _EnviromentVariableRegex.Matches(input);
            if (mc.Count > 0)
            {
                foreach (Match m in mc)
                {
                    string variable = m.Value.Substring(5);
                    variable = variable.Substring(0, variable.Length - 1);
                    string value = Environment.GetEnvironmentVariable(variable);
                    input = input.Replace(m.Value, value);
                }
            }
            return input;
        }

        /// <summary>
        /// Returns 0 on success or after help. For failures it returns the server status code, the
        /// HTTP status of a WebException response, or 1. Errors from synchronous steps (Init,
        /// token, sign, decrypt, PDF handling) are caught by the catch blocks. Errors from async
        /// handlers end up in the Task and are handled after polling.
        /// </summary>
        static int Main(string[] args)
        {
            // These actions run without Init, so they need no certificate, password, role or user
            // arguments. Any action not in this set triggers Init and its validation before the
            // switch runs.
            HashSet<string> noInitswitch = new HashSet<string> { "testparse", "version" };

            // This checks the raw first argument, before variable expansion and before ParseArgs
            // lowercases the action.
            if (args.Length == 0 || args[0] == "--help")
            {
                PrintUsage();
                return 0;
            }

            // Expansion happens before parsing, so {env:...} tokens work in the action, in
            // argument names and in values alike.
            for (var i = 0; i < args.Length; i++)
                args[i] = ExpandVariables(args[i]);

            // Enables TLS 1.0, 1.1 and 1.2 for connections that use the process-wide
            // ServicePointManager settings. It is set before Init and before any request is made.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

            try
            {
                ProgramArgs action;
                action.action = ParseArgs(args);
                Task task = null;

                if (!noInitswitch.Contains(action.action.Item1))
                    Init(action.action.Item2);

                switch (action.action.Item1)
                {
                    case "version":
                        System.Console.WriteLine("Company: Quavanex Business Solution GmbH");
                        System.Console.WriteLine($"Copyright: Copyright ©  2022");
                        System.Console.WriteLine("Version: 1.0.29.0");
                        return 0;
                    case "postxml":
                    case "putxml":
                    case "delete":
                    case "deletexml":
                    case "putbinary":
                    case "postbinary":
                    case "deletebinary":
                    case "get":
                    case "put":
                    case "post":
                    case "postempty":
                        // url is required and throws "no url" when missing. source and target
                        // default to null, so actions such as get and postempty send no body.
                        // Repeated --header values are all collected.
                        var url = Arg<string>("url", ref action);
                        var sourceFile = Arg<string>("source", null, ref action);
                        var targetFile = Arg<string>("target", null, ref action);
                        var headerArgs = Args<string>("header", false, ref action);

                        // The verb comes from the action prefix, so putxml, putbinary and put all
                        // send PUT. The header strings are split into a name-to-values map before
                        // the call.
                        task = SendAsync(GetMethod(action.action.Item1), url, sourceFile, targetFile, ParseHeaderArgs(headerArgs));
                        break;
                    case "token":
                        // Prints the token the client builds for this URL and starts no Task.
                        var murl = Arg<string>("url", ref action);
                        Console.WriteLine(_Client.GetToken(murl));
                        break;
                    case "sign":
                        var source = Arg<string>("source", ref action);
                        var target = Arg<string>("target", ref action);
                        SignXml(source, target);
                        break;
                    case "decrypt":
                        source = Arg<string>("source", ref action);
                        target = Arg<string>("target", ref action);
                        DecryptXml(source, target);
                        break;
                    case "decryptpdf":
                        var sourcePDF = Arg<string>("source", ref action);
                        var targetPDF = Arg<string>("target", ref action);
                        var key = Arg<string>("key", ref action);
                        DecryptPDF(sourcePDF, targetPDF, key);
                        break;
                    case "encryptpdf":
                        sourcePDF = Arg<string>("source", ref action);
                        targetPDF = Arg<string>("target", ref action);
                        var ekey = Arg<string>("key", ref action);
                        EncryptPDF(sourcePDF, targetPDF, ekey);
                        break;
                    case "searchdeed":
                        // office is required and can be given several times. area, referencenumber
                        // and creationdate are optional lists. Each referencenumber is converted
                        // with Convert.ToInt32, so a non-numeric value throws before the search
                        // starts.
                        var targetPath = Arg<string>("target", ref action);
                        var office = Args<string>("office", true, ref action);
                        var area = Args<string>("area", false, ref action);
                        // Without any --area, the search covers all three deed areas.
                        if (area.Count == 0)
                        {
                            area.Add("notary-deed");
                            area.Add("gog-deed");
                            area.Add("misc-deed");
                        }
                        var referencenumber = Args<int>("referencenumber", false, ref action);
                        var dateCreated = Args<string>("creationdate", false, ref action);
                        task = SearchDeed(office, area, referencenumber, dateCreated, targetPath);
                        break;
                    case "getdeed":
                        var targetDir = Arg<string>("target", ref action);
                        task = GetDeed(Arg<string>("printid", ref action), targetDir);
                        break;
                    case "testparse":
                        // Parses a Link header passed as --link and prints the party links found.
                        // No network access or Init is needed.
                        TestParseLinkHeaders(Arg<string>("link", ref action));
                        break;
                    default:
                        throw new NotSupportedException("Unknown action " + action.action.Item1);
                }
                if (task != null)
                {
                    // Polls every 25 ms until the task is faulted, completed or canceled, instead
                    // of blocking on Wait. An exception inside the task therefore stays in
                    // task.Exception and does not reach the catch blocks below.
                    while (!task.IsFaulted && !task.IsCompleted && !task.IsCanceled)
                        Thread.Sleep(25);
                    if (task.Exception != null)
                    {
                        Console.ForegroundColor = ConsoleColor.Red;
                        int returnValue = 1;
                        // task.Exception is an AggregateException, and the real error is its
                        // InnerException. A server error sets the exit code to its StatusCode. Its
                        // status and body go through Print, so they reach the console only with
                        // --verbose, but they are still logged.
                        if (task.Exception.InnerException is MiteRaServerException serverException)
                        {
                            Print("StatusCode: {0}", serverException.StatusCode);
                            Print("Message: {0}", serverException.Body);
                            returnValue = serverException.StatusCode;
                        }
                        else
                        {
                            // For a WebException with an HTTP response, the response status
                            // becomes the exit code. Otherwise the code stays 1. In both cases the
                            // full exception goes to stderr through PrintError.
                            WebException wEx = task.Exception?.InnerException as WebException;
                            if (wEx != null)
                            {
                                HttpWebResponse httpResponse = wEx.Response as HttpWebResponse;
                                if (httpResponse != null)
                                    returnValue = (int)httpResponse.StatusCode;
                            }
                            PrintError(task.Exception.InnerException?.ToString() ?? task.Exception.ToString());
                        }
                        Console.ResetColor();
                        return returnValue;
                    }
                }
            }
            catch (WebException webEx)
            {
                // Handles WebExceptions thrown synchronously, for example by the token action. The
                // message and any response body go through Print, so they appear on the console
                // only with --verbose, and the exit code is always 1.
                Console.ForegroundColor = ConsoleColor.Red;
                Print(webEx.Message);
                if (webEx.Response != null)
                {
                    using (Stream responseStream = webEx.Response.GetResponseStream())
                    {
                        using (StreamReader sr = new StreamReader(responseStream))
                        {
                            Print(sr.ReadToEnd());
                        }
                    }
                }
                Console.ResetColor();
                return 1;
            }
            catch (Exception e)
            {
                // Handles every other synchronous failure, including missing required arguments,
                // invalid base64 keys and parse errors. It exits with 1.
                Console.ForegroundColor = ConsoleColor.Red;
                Print(e.ToString());
                Console.ResetColor();
                return 1;
            }

            // This is reached when the task completed without an exception or when a synchronous
            // action returned normally.
            return 0;
        }

        /// <summary>
        /// Splits each "Name:Value" string at its first colon, so the value may contain further
        /// colons. For example "X-Ref: a:b" gives key "X-Ref" and value "a:b" after trimming. Only
        /// the value is trimmed, so a space before the colon stays part of the key. A string
        /// without a colon throws. Repeated names add values to one list.
        /// </summary>
        private static Dictionary<string, List<string>> ParseHeaderArgs(List<string> headerArgs)
        {
            Dictionary<string, List<string>> headers = new Dictionary<string, List<string>>();
            foreach (var h in headerArgs)
            {
                int idx = h.IndexOf(':');
                if(idx < 0)
                    throw new Exception("Invalid header: " + h);

                var key = h.Substring(0, idx);
                var value =  h.Substring(idx + 1);

                if (!headers.ContainsKey(key))
                    headers.Add(key, new List<string>());
                headers[key].Add(value.Trim());
            }
            return headers;
        }

        /// <summary>
        /// Builds the settings and the client from the parsed arguments. The host is chosen by
        /// precedence: the default for the chosen mode, then the --test host, then an explicit
        /// --host, which wins. password, certpath, role and user are required, and a missing one
        /// throws ArgumentNullException before the client is created. Presence flags such as
        /// --archivium, --test and --forceencryption count even without a value.
        /// </summary>
        private static void Init(Dictionary<string, List<string>> args)
        {
            _Settings = new MiteRaClientSettings();
            if(args.ContainsKey("archivium"))
                _Settings.Archivium = true;
            _Settings.Host = _Settings.Archivium ? "https://rest.anwaltsarchiv-v3.at" : "https://rest.miterar8.at";
            //For Testing Property
            if (args.ContainsKey("test"))
                _Settings.Host = _Settings.Archivium ? "https://rest2.anwaltsarchiv-v3.at" : "https://kvs-archiv.miterar8.at";

            if (!args.ContainsKey("password"))
                throw new ArgumentNullException("no password");
            if (!args.ContainsKey("certpath"))
                throw new ArgumentNullException("no certpath");
            if (args.ContainsKey("host"))
                _Settings.Host = args["host"].First();
            if (!args.ContainsKey("role"))
                throw new ArgumentNullException("no role");
            if (!args.ContainsKey("user"))
                throw new ArgumentNullException("no user");

            // --debug turns on file logging. With no value, or a blank one, logs go to a "mitera"
            // folder under the temp path.
            if (args.ContainsKey("debug"))
            {
                _Settings.LogDir = args["debug"].FirstOrDefault();
                if(string.IsNullOrWhiteSpace(_Settings.LogDir))
                    _Settings.LogDir = Path.Combine(Path.GetTempPath(), "mitera");
            }

            if (args.ContainsKey("forceencryption"))
                _Settings.ForceEncryption = true;

            _Settings.CertPassword = args["password"].First();
            _Settings.CertPath = args["certpath"].First();
            _Settings.Role = args["role"].First();
            _Settings.User = args["user"].First();

            IWebProxy proxy;
            // An auto-detected proxy is used first. An explicit --proxyurl then replaces it.
            // Credentials are attached only when both --proxyuser and --proxypassword are given;
            // otherwise the proxy is created without them.
            if (AutoProxy.DetectAutoProxy(out proxy))
            {
                _Settings.Proxy = proxy;
            }
            if (args.ContainsKey("proxyurl"))
            {
                if (args.ContainsKey("proxyuser") && args.ContainsKey("proxypassword"))
                {
                    var credentials = new NetworkCredential(args["proxyuser"].First(), args["proxypassword"].First());
                    proxy = new WebProxy(args["proxyurl"].First(), false, null, credentials);
                }
                else
                {
                    proxy = new WebProxy(args["proxyurl"].First());
                }
                _Settings.Proxy = proxy;
            }

            if (args.ContainsKey("ignoressl"))
            {
                ServicePointManager.ServerCertificateValidationCallback += (sender, cert, chain, sslPolicyErrors) => { return true; };
                _Settings.IgnoreSSLErrors = true;
            }

            _Client = new MiteRaClient(_Settings);
        }

        /// <summary>
        /// Wraps the parsed action tuple: Item1 is the lowercased action and Item2 maps argument
        /// names to their values. It is passed by ref to the Arg helpers.
        /// </summary>
        private struct ProgramArgs
        {
            public Tuple<string, Dictionary<string, List<string>>> action;
        }

        /// <summary>
        /// Returns defaultValue when the argument was not given. Otherwise only the first value is
        /// used, converted to string or int. A flag given without a value has an empty list, so the
        /// [0] lookup throws ArgumentOutOfRangeException.
        /// </summary>
        private static T Arg<T>(string name, T defaultValue, ref ProgramArgs args)
        {
            if (!args.action.Item2.ContainsKey(name))
                return defaultValue;
            if (typeof(T) == typeof(string))
                return (T)(object)args.action.Item2[name][0];
            if (typeof(T) == typeof(int))
                return (T)(object)Convert.ToInt32(args.action.Item2[name][0]);
            throw new NotSupportedException($"Unsupported Type {typeof(T)}");
        }

        /// <summary>
        /// Required variant: a missing argument throws NullReferenceException with the message "no
        /// name". The conversion rules match the overload above, and only string and int are
        /// supported.
        /// </summary>
        private static T Arg<T>(string name, ref ProgramArgs args)
        {
            if (!args.action.Item2.ContainsKey(name))
                throw new NullReferenceException("no " + name);
            if (typeof(T) == typeof(string))
                return (T)(object)args.action.Item2[name][0];
            if (typeof(T) == typeof(int))
                return (T)(object)Convert.ToInt32(args.action.Item2[name][0]);
            throw new NotSupportedException($"Unsupported Type {typeof(T)}");
        }

        /// <summary>
        /// Returns every value given for the name, converted one by one. A missing argument gives
        /// an empty list, or throws when required is true. For example "--office A --office B"
        /// gives ["A","B"].
        /// </summary>
        private static List<T> Args<T>(string name, bool required, ref ProgramArgs args)
        {
            if (!args.action.Item2.ContainsKey(name))
            {
                if(required)
                    throw new NullReferenceException("no " + name);
                return new List<T>();
            }

            if (typeof(T) == typeof(string))
            {
                List<T> value = new List<T>();
                foreach(string v in args.action.Item2[name])
                    value.Add((T)(object)v);
                return value;
            }
            if (typeof(T) == typeof(int))
            {
                List<T> value = new List<T>();
                foreach (string v in args.action.Item2[name])
                    value.Add((T)(object)Convert.ToInt32(v));
                return value;
            }
            throw new NotSupportedException($"Unsupported Type {typeof(T)}");
        }

        /// <summary>
        /// The first argument becomes the lowercased action. After that, each "--name" opens an
        /// argument and the next plain word becomes its single value, after which the name is
        /// closed again. A second value therefore needs its own "--name". A plain word with no open
        /// name throws "Unknown Argument". Names are lowercased, and every "--" inside them is
        /// removed.
        /// </summary>
        private static Tuple<string, Dictionary<string, List<string>>> ParseArgs(string[] args)
        {
            Dictionary<string, List<string>> arguments = new Dictionary<string, List<string>>();
            if (args.Length < 1)
                throw new ArgumentNullException("no action");
            var action = args[0].ToLowerInvariant();
            ParseAddArguments();
            return new Tuple<string, Dictionary<string, List<string>>>(action, arguments);

            void ParseAddArguments()
            {
                string curArgName = null;
                for (int i = 1; i < args.Length; i++)
                {
                    string value = args[i];
                    // --verbose is consumed here and never stored, so it cannot take a value. A
                    // word right after it would be rejected as an unknown argument.
                    if (value == "--verbose")
                    {
                        _Verbose = true;
                    }
                    else if (value.StartsWith("--"))
                    {
                        curArgName = value.Replace("--", string.Empty).ToLowerInvariant();
                        if (!arguments.ContainsKey(curArgName))
                        {
                            arguments.Add(curArgName, new List<string>());
                        }
                    }
                    else
                    {
                        if (string.IsNullOrWhiteSpace(curArgName))
                        {
                            throw new Exception("Unknown Argument '" + value + "'");
                        }
                        arguments[curArgName].Add(value);
                        curArgName = null;
                    }
                }
            }
        }

        /// <summary>
        /// Always tries to log to the file first. The console line is written only in verbose mode.
        /// Format placeholders are applied only when args are given, so braces in a lone message
        /// are printed as they are.
        /// </summary>
        public static void Print(string message, params object[] args)
        {
            WriteToFile(message, args);			
            if (!_Verbose)
                return;
    
            if (args == null || args.Length == 0)
                Console.WriteLine(message);
            else
                Console.WriteLine(message, args);
        }

        /// <summary>
        /// Does nothing until Init has set a non-blank LogDir, so version, testparse and runs
        /// without --debug write no log. Each entry is "[" plus a timestamp, a space and the
        /// formatted text, and it is appended to log.txt, creating the directory on first use.
        /// </summary>
        public static void WriteToFile(string message, params object[] args)
        {	
            if (string.IsNullOrWhiteSpace(_Settings?.LogDir))
                return;
            
            string output = (args == null || args.Length == 0) ? message : string.Format(message, args);
            string addToLog = "[" + DateTime.Now.ToString("dd.MM.yyyy hh.mm.ss") + " " + output + Environment.NewLine;
            if (!Directory.Exists(_Settings.LogDir))
                Directory.CreateDirectory(_Settings.LogDir);
            File.AppendAllText(Path.Combine(_Settings.LogDir, "log.txt"), addToLog, Encoding.UTF8);
        }

        /// <summary>
        /// Like Print, but always writes to stderr, whether or not verbose mode is on.
        /// </summary>
        public static void PrintError(string message, params object[] args)
        {
            WriteToFile(message, args);
            if (args == null || args.Length == 0)
                Console.Error.WriteLine(message);
            else
                Console.Error.WriteLine(message, args);
        }

        /// <summary>
        /// A source file is first tried as XML. Any load failure, not only malformed XML, falls
        /// back to sending the file as a read-only binary stream. The result is written to
        /// resultFile when one is given: a Stream is copied from position 0, an XmlDocument is
        /// saved, and any other result is ignored. The finally block disposes the result even on
        /// the early returns.
        /// </summary>
        private static async Task SendAsync(HttpMethod method, string url, string inputFile, string resultFile, Dictionary<string, List<string>> headers)
        {
            object body = null;
            if (!string.IsNullOrWhiteSpace(inputFile))
            {
                try
                {
                    XmlDocument xml = new XmlDocument { PreserveWhitespace = false };
                    xml.Load(inputFile);
                    // Store xml without formatting to keep a valid signature.
                    body = LoadXmlWithoutFormat(xml);
                    Print("Body is Xml");
                }
                catch
                {
                    body = new FileStream(inputFile, FileMode.Open, FileAccess.Read);
                    Print("body is binary");
                }
            }

            if (_Verbose && headers.Count > 0)
            {
                Print("RequestHeaders:");
                foreach (var kvp in headers)
                {
                    foreach (var val in kvp.Value)
                    {
                        Print("{0}: {1}", kvp.Key, val);
                    }
                }
            }

            var result = await _Client.SendAsync(method, url, body, headers);

            // The same dictionary object is passed to the client and printed afterwards. Only its
            // contents after the call are shown here.
            if (headers.Count > 0)
            {
                Print("ResponseHeaders:");
                PrintHeaders(headers);
            }
            try
            {
                if (!string.IsNullOrWhiteSpace(resultFile))
                {
                    if (result is Stream fileResponse)
                    {
                        using (var fs = new FileStream(resultFile, FileMode.Create, FileAccess.ReadWrite))
                        {
                            // The position is reset because the client may hand back a stream that
                            // has already been read to its end.
                            fileResponse.Position = 0;
                            await fileResponse.CopyToAsync(fs);
                            return;
                        }
                    }
                    XmlDocument xmlResult = result as XmlDocument;
                    if (xmlResult == null)
                        return;
                    if (!string.IsNullOrWhiteSpace(resultFile))
                    {
                        xmlResult.Save(resultFile); 
                    }
                }
            }
            finally
            {
                (result as IDisposable)?.Dispose();
            }

        }

        private static async Task SearchDeed(List<string> office, List<string> area, List<int> refnum, List<string> creationDate, string target)
        {
            // The namespace of the search document depends on archive mode. The URL keeps a
            // literal "{host}" token for the client to resolve. The response is saved only when it
            // is an XmlDocument; otherwise ?. skips the save.
            XmlDocument searchXml = MiteRaXml.CreateDeedSearch(office, area, refnum, creationDate, _Settings.Archivium ? "http://www.archivium.at/v3" : "http://www.mitera.at/r8/v2");
            // Remove all indention and linebreaks from XML to keep a valid signature.
            searchXml = LoadXmlWithoutFormat(searchXml);
            Dictionary<string, List<string>> headers = new Dictionary<string, List<string>>();
            XmlDocument searchResult = await _Client.SendAsync(HttpMethod.Post, "{host}/search", searchXml, headers) as XmlDocument;

            searchResult?.Save(target);
        }

        /// <summary>
        /// Saves three kinds of output into target: the metadata as deed_ID.xml, one party_ID_N.xml
        /// for each distinct party link, and the image as deed_ID.pdf. For example, print ID 42
        /// with two party links gives deed_42.xml, party_42_1.xml, party_42_2.xml and deed_42.pdf.
        /// Each request after the first clears headers, so links from an earlier response are not
        /// read again.
        /// </summary>
        private static async Task GetDeed(string printId, string target)
        {
            if (!Directory.Exists(target))
                Directory.CreateDirectory(target);
            Dictionary<string, List<string>> headers = new Dictionary<string, List<string>>();
            // In an interpolated string, "{{host}}" produces the literal text "{host}", which
            // stays in the URL for the client to resolve.
            var xml = await _Client.SendAsync(HttpMethod.Get, $"{{host}}/archive/item/{printId}/metadata?context=VIEW", null, headers) as XmlDocument;
            xml.Save(Path.Combine(target, $"deed_{printId}.xml"));
            // Party links are read from the Link entry of the dictionary after the metadata call.
            // Without that entry, only the metadata and the PDF are saved.
            if (headers.ContainsKey("Link"))
            {
                List<string> links = new List<string>();
                foreach (var link in headers["Link"])
                {
                    foreach (var plink in ParsePartyLinks(link))
                        links.Add(plink);
                }
                int counter = 1;
                // ParsePartyLinks removes duplicates only within one header value. Distinct also
                // removes links repeated across several Link values, so each party is fetched once
                // and the counter has no gaps.
                foreach (var link in links.Distinct())
                {
                    headers.Clear();
                    var partyResult = await _Client.SendAsync(HttpMethod.Get, $"{{host}}/{link}", null, headers) as XmlDocument;
                    partyResult.Save(Path.Combine(target, $"party_{printId}_{counter}.xml"));
                    counter++;
                }
            }
            else
            {
                Print("Deed ({0}) contains no Parties", printId);
            }

            headers.Clear();
            var pdfResult = await _Client.SendAsync(HttpMethod.Get, $"{{host}}/archive/item/{printId}/image?context=VIEW", null, headers) as Stream;
            using (var fs = new FileStream(Path.Combine(target, $"deed_{printId}.pdf"), FileMode.Create, FileAccess.ReadWrite))
            {
                pdfResult.Position = 0;
                await pdfResult.CopyToAsync(fs);
            }
        }

        /// <summary>
        /// Returns the text between the first '&lt;' and the first '&gt;'. For example
        /// '&lt;archive/party/7&gt;; rel="party"' gives "archive/party/7".
        /// </summary>
        internal static string ParseLink(string header)
        {
            var urlBegin = header.IndexOf('<');
            var urlEnd = header.IndexOf('>');
            return header.Substring(urlBegin + 1, urlEnd - urlBegin - 1);
        }

        /// <summary>
        /// Splits a Link header at commas that are not inside double quotes. Quotes toggle the
        /// in-quote state and are kept in the output. For example '&lt;a&gt;; rel="x,y", &lt;b&gt;'
        /// gives '&lt;a&gt;; rel="x,y"' and ' &lt;b&gt;', with the leading space kept. Empty input
        /// yields nothing, and a trailing comma adds no empty final item.
        /// </summary>
        internal static IEnumerable<string> SplitLinkHeader(string header)
        {
            StringBuilder valueBuilder = new StringBuilder();
            bool escapeOpened = false;
            foreach (var c in header)
            {
                if (c == ',')
                {
                    if (escapeOpened)
                    {
                        valueBuilder.Append(c);
                        continue;
                    }
                    yield return valueBuilder.ToString();
                    valueBuilder.Clear();
                    continue;
                }
                if (c == '\"')
                {
                    escapeOpened = !escapeOpened;
                    valueBuilder.Append(c);
                    continue;
                }
                valueBuilder.Append(c);
            }
            if (valueBuilder.Length > 0)
                yield return valueBuilder.ToString();
        }

        /// <summary>
        /// Lazily yields the URL of each header item whose rel is one of the listed types, compared
        /// without regard to case, and yields each URL once. Because the closing quote is part of
        /// the search text, rel="party" does not match rel="passivepartyprocuration" by accident.
        /// </summary>
        private static IEnumerable<string> ParsePartyLinks(string linkHeader)
        {
            HashSet<string> types = new HashSet<string>
            {
                "party",
                "testator",
                "depositary",
                "passivepartyprocuration",
                "activepartyprocuration"
            };

            HashSet<string> links = new HashSet<string>();
            string[] headerValues = SplitLinkHeader(linkHeader).ToArray();
            for (int i = 0; i < headerValues.Length; i++)
            {
                foreach (var type in types)
                {
                    if (headerValues[i].IndexOf($"rel=\"{type}\"", StringComparison.InvariantCultureIgnoreCase) >= 0)
                    {
                        string link = ParseLink(headerValues[i]);
                        if (!links.Contains(link))
                        {
                            links.Add(link);
                            yield return link;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lets the Link parsing be checked from the command line with a sample header, without any
        /// network access.
        /// </summary>
        private static void TestParseLinkHeaders(string linkHeader)
        {
            var links = ParsePartyLinks(linkHeader);
            foreach (var link in links)
                Console.WriteLine(link);
        }

        /// <summary>
        /// Whitespace is dropped while loading, and the document is then rewritten compactly,
        /// before _Client.SignXml runs. The saved file therefore has exactly the layout that was
        /// signed.
        /// </summary>
        private static void SignXml(string source, string target)
        {
            XmlDocument xml = new XmlDocument { PreserveWhitespace = false };
            xml.Load(source);
            // Remove all indention and linebreaks from XML to keep a valid signature.
            xml = LoadXmlWithoutFormat(xml);
            _Client.SignXml(xml);
            xml.Save(target);
        }

        /// <summary>
        /// Serializes the document with no indentation or added newlines, as UTF-8 without a byte
        /// order mark. It then reloads it with PreserveWhitespace so that no whitespace nodes are
        /// added or dropped on load. Finally it expands {env:NAME} tokens in every attribute and
        /// text value, which comes before any signing the callers do.
        /// </summary>
        private static XmlDocument LoadXmlWithoutFormat(XmlDocument sourceXml)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                XmlWriterSettings settings = new XmlWriterSettings
                {
                    Indent = false,
                    NewLineHandling = NewLineHandling.None,
                    Encoding = new UTF8Encoding(false)
                };                
                using (XmlWriter writer = XmlWriter.Create(ms, settings))
                {
                    sourceXml.Save(writer);
                    // Flush pushes the buffered output into ms before it is rewound and read back.
                    // The writer is still open while the new document loads.
                    writer.Flush();

                    ms.Position = 0;
                    XmlDocument resultXml = new XmlDocument { PreserveWhitespace = true };
                    resultXml.Load(ms);

                    // Element nodes have a null Value and whitespace-only text is skipped, so only
                    // attribute and text values containing other characters are rewritten.
                    foreach (XmlNode n in ParseTree(resultXml.DocumentElement))
                    {
                        // We can't change the name of element nodes, but attributes and text do have mutable values.
                        if (string.IsNullOrWhiteSpace(n.Value))
                            continue;
                        n.Value = ExpandVariables(n.Value);
                    }

                    return resultXml;
                }
            }
        }

        private static void DecryptXml(string source, string target)
        {
            // Unlike the signing paths, the encrypted file is loaded with its whitespace preserved
            // and is not reformatted before decryption.
            XmlDocument xml = new XmlDocument { PreserveWhitespace = true };
            xml.Load(source);
            _Client.DecryptXml(xml);
            xml.Save(target);
        }

        /// <summary>
        /// The key must be base64, and invalid input throws FormatException. The certificate is
        /// loaded from the configured certpath with its password. .Result blocks until
        /// DecryptStream finishes. The target file is created or overwritten.
        /// </summary>
        private static void DecryptPDF(string source, string target, string key)
        {
            byte[] keybytes = Convert.FromBase64String(key);
            X509Certificate2 certificate = new X509Certificate2(_Settings.CertPath, _Settings.CertPassword);

            using (var fs = new FileStream(source, FileMode.Open, FileAccess.Read))
            {
                using (var decrpyedStream = Encryption.DecryptStream(fs, keybytes, certificate).Result)
                {
                    using (var outputFile = new FileStream(target, FileMode.Create, FileAccess.Write))
                    {
                        decrpyedStream.CopyTo(outputFile);
                        outputFile.Flush();
                    }
                }
            }
        }

        /// <summary>
        /// This mirrors DecryptPDF: the base64 key and the configured certificate are passed to
        /// EncryptStream, which is waited on with .Result, and the output is written to target,
        /// replacing any existing file.
        /// </summary>
        private static void EncryptPDF(string source, string target, string key)
        {
            byte[] keybytes = Convert.FromBase64String(key);
            X509Certificate2 certificate = new X509Certificate2(_Settings.CertPath, _Settings.CertPassword);

            using (var fs = new FileStream(source, FileMode.Open, FileAccess.Read))
            {
                using (var decrpyedStream = Encryption.EncryptStream(fs, certificate, keybytes).Result)
                {
                    using (var outputFile = new FileStream(target, FileMode.Create, FileAccess.Write))
                    {
                        decrpyedStream.CopyTo(outputFile);
                        outputFile.Flush();
                    }
                }
            }
        }

        //Retrieves all nodes in the xmlfile
        internal static IEnumerable<XmlNode> ParseTree(XmlNode node)
        {
            // This walks the tree depth-first: first the node's attributes, then each child
            // followed by that child's whole subtree. The starting node itself is not yielded. For
            // example, starting at <a x="1"><b>t</b></a> it yields x, b and then the text t.
            if (node.Attributes != null)
                foreach (XmlAttribute attribute in node.Attributes)
                    yield return attribute;
            foreach (XmlNode child in node.ChildNodes)
            {
                yield return child;
                foreach (XmlNode childInTree in ParseTree(child))
                    yield return childInTree;
            }
        }

        /// <summary>
        /// Writes one "Name: value" line for each value straight to the console, whatever the
        /// verbose setting, and does not log to the file.
        /// </summary>
        private static void PrintHeaders(Dictionary<string, List<string>> headers)
        {
            foreach (var kvp in headers)
            {
                foreach (var item in kvp.Value)
                {
                    Console.WriteLine(kvp.Key + ": " + item);
                }
            }
        }
    }
}
