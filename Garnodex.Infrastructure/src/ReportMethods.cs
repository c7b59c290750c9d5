/*
 * Produces XPS reports by running Garnodex.ReportGenerator.exe from the program directory. The XML
 * data is saved to a temp file and the templates are resolved and checked. The tool then receives
 * the template paths, the data file and the output path as arguments.
 */
using Garnodex.Helpers;
using Garnodex.Infrastructure.Logic;
using System;
using System.IO;
using System.Linq;
using System.Xml;

namespace Garnodex.Infrastructure
{
    public static class ReportMethods
    {
        private static string _ReportProgramPath;

        public static string ReportProgramPath
        {
            get
            {
                // The path is cached only once the executable is found; while it is missing the
                // getter returns null and checks the disk again on the next read.
                if (string.IsNullOrWhiteSpace(_ReportProgramPath))
                {
                    var fileName = Path.Combine(LxApp.Instance.ProgramDir, "Garnodex.ReportGenerator.exe");
                    if (File.Exists(fileName))
                    {
                        _ReportProgramPath = fileName;
                    }
                }

                return _ReportProgramPath;
            }
        }

        /// <summary>
        /// Generates the report.
        /// </summary>
        /// <param name="document">The document.</param>
        /// <param name="templates">The templates. First template is main one.</param>
        /// <returns>
        /// Path to generated XPS file.
        /// </returns>
        public static string GenerateReport(XmlDocument document, params string[] templates)
        {
            string result = null;
            var templateCount = templates?.Count() ?? 0;
            // Returns null without launching anything when the document is null or no template is
            // given.
            if (document != null && templateCount >= 1)
            {
                var tempXML = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, null, null);
                document.Save(tempXML);
                result = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, ".xps", null);

                // Example: templates "a.xml" and "b.xml" give four arguments: both templates
                // combined with ProgramDir, then the temp XML file, then the XPS path. A template
                // file that does not exist throws FileNotFoundException before the tool is
                // started.
                var args = new string[templateCount + 2];
                for (int i = 0; i < templateCount; i++)
                {
                    var templateName = templates[i];
                    if (!Path.IsPathRooted(templateName))
                    {
                        templateName = Path.Combine(LxApp.Instance.ProgramDir, templateName);
                    }

                    if (!File.Exists(templateName))
                    {
                        throw new FileNotFoundException($"Template nicht gefunden: {templateName}", templateName);
                    }

                    args[i] = templateName;
                }

                args[templateCount] = tempXML;
                args[templateCount + 1] = result;

                var reportResult = ApplicationStarter.StartNoShell(ReportProgramPath, args);
                // The string returned by StartNoShell must be exactly "Success"; any other text is
                // shown to the user as a warning and null is returned in place of the XPS path.
                if (reportResult != "Success")
                {
                    LxApp.Instance.UserInteraction.ShowWarningBox(reportResult);
                    result = null;
                }
            }

            return result;
        }

        /// <summary>
        /// Generates the report.
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <returns>Path to generated XPS file.</returns>
        public static string GenerateReport(LxObject obj)
        {
           return GenerateReport(BaseLogic.GetXmlDocument(obj), BaseLogic.GetTemplates(obj));
        }
    }
}
