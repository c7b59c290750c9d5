/*
 * Drives an external OfficeRemote.exe found in an "officeRemote" folder beside this assembly. Each
 * method checks its inputs and builds positional arguments: version, command name, then the
 * command's values. Blank values are sent as the text "null". Every non-blank output line is
 * gathered into the error text, and success means ApplicationStarter.StartNoShell returned 0.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;

namespace Garnodex.Helpers {
    public static class OfficeRemoteHelper {
        private static String _ApplicationPath;
        private static String ApplicationPath {
            get {
                // Built on first use and cached for the rest of the process.
                if(String.IsNullOrWhiteSpace(_ApplicationPath)){ _ApplicationPath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "officeRemote", "OfficeRemote.exe"); }
                return _ApplicationPath;
            }
        }

        public static bool SendMail(out String error, OfficeVersion version = OfficeVersion.Auto, String to = null, String subject = null, String body = null, String[] attachments = null) {
            // A missing executable fails with a message instead of trying to start it.
            if (!File.Exists(ApplicationPath)) {
                error = "OfficeRemote not installed";
                return false;
            }

            Boolean success = false;
            List<String> arguments = new List<string>();

            String sVersion = null;
            switch (version) {
                case OfficeVersion.Auto: sVersion = "auto"; break;
                case OfficeVersion.Mapi: sVersion = "mapi"; break;
                // Any other version is passed as its numeric enum value.
                default: sVersion = ((int)version).ToString(); break;
            }
            if(String.IsNullOrWhiteSpace(sVersion)) { throw new ArgumentException("Unknown OfficeVersion"); }

            arguments.Add(sVersion);
            arguments.Add("OutlookNewMail");

            // Argument order is fixed: to, subject, body, then attachments.
            arguments.Add(String.IsNullOrWhiteSpace(to) ? "null" : to);
            arguments.Add(String.IsNullOrWhiteSpace(subject) ? "null" : subject);
            arguments.Add(String.IsNullOrWhiteSpace(body) ? "null" : body);
            // Attachments are joined with ';', so {"a.pdf", "b.pdf"} becomes "a.pdf;b.pdf".
            arguments.Add(attachments == null ? "null" : String.Join(";", attachments));

            StringBuilder error_builder = new StringBuilder();
            // Every line, whatever its OutputType, is appended, so error can hold text even when
            // the call succeeds.
            Action<ApplicationStarter.OutputType, string> outCallBack = (ApplicationStarter.OutputType type, string value) => {
                if (!String.IsNullOrWhiteSpace(value)) { error_builder.AppendLine(value); }   
            };

            if (ApplicationStarter.StartNoShell(ApplicationPath,outCallBack,arguments.ToArray())  == 0) {
                success = true;
            }

            error = error_builder.ToString();
            return success;
        }

        public static bool SaveDocxToFixedDocument(String input, String output, out String error, FixedDocumentType documentType =  FixedDocumentType.PDF,  OfficeVersion version = OfficeVersion.Auto) {
            if (String.IsNullOrWhiteSpace(input)) {error = "No Inputfile supplied"; return false; }
            if (!File.Exists(input)) {error = "File " + input + " no found"; return false;}
            if (String.IsNullOrWhiteSpace(output)) {error = "No Outputfile supplied";return false;}

            Boolean success = false;
            List<String> arguments = new List<string>();

            String sVersion = null;
            switch (version) {
                case OfficeVersion.Auto: sVersion = "auto"; break;
                // Mapi applies only to mail, so document conversion rejects it.
                case OfficeVersion.Mapi: error = "Mapi not available for Wordfunctions"; return false; 
                default: sVersion = ((int)version).ToString(); break;
            }
            if (String.IsNullOrWhiteSpace(sVersion)) { throw new ArgumentException("Unknown OfficeVersion"); }

            arguments.Add(sVersion);
            // The document type selects the command; any other value throws.
            switch (documentType) {
                case FixedDocumentType.PDF: arguments.Add("ConvertToPdf"); break;
                case FixedDocumentType.XPS: arguments.Add("ConvertToXps"); break;
                default:throw new ArgumentException(String.Format("Unknown {0}: {1}","documentType",documentType));
            }
            // Input and output were checked non-blank above, so both paths are always sent.
            arguments.Add(String.IsNullOrWhiteSpace(input) ? "null" : input);
            arguments.Add(String.IsNullOrWhiteSpace(output) ?"null" : output);

            StringBuilder error_builder = new StringBuilder();
            Action<ApplicationStarter.OutputType, string> outCallBack = (ApplicationStarter.OutputType type, string value) => {
                if (!String.IsNullOrWhiteSpace(value)) { error_builder.AppendLine(value); }
            };

            if (ApplicationStarter.StartNoShell(ApplicationPath, outCallBack, arguments.ToArray()) == 0) {
                success = true;
            }

            error = error_builder.ToString();
            return success;
        }
    }
}
