/*
 * Writes and prints the document information properties of a PDF through the SX.NET SDK. Setting
 * applies name/value pairs and saves the result to a separate file, while reading prints every
 * property to the console.
 */
using SX.NET;
using SX.NET.PDF;
using System;
using System.Collections.Generic;

namespace Garnodex.PDFConverter.v10
{
    internal static class MetaModification
    {
        internal static void SetPDFProperties(string sourceFile, string targetFile, Dictionary<string, string> values)
        {
            using (var pdfDocument = PdfSdk.Instance.SxApplication.Factory.CreatePDFDocument())
            {
                pdfDocument.OpenFile(sourceFile, 100000u);
                // Each dictionary key is used as the property name as given, and its value is set
                // through SetPropW.
                foreach (var keyValuePair in values)
                {
                    pdfDocument.Properties.SetPropW(keyValuePair.Key, keyValuePair.Value);
                }
                pdfDocument.SaveAsFile(targetFile);
            }
        }

        internal static void GetPDFProperties(string sourceFile)
        {
            Console.WriteLine("Properties in '{0}'", sourceFile);
            using (var pdfDocument = PdfSdk.Instance.SxApplication.Factory.CreatePDFDocument())
            {
                pdfDocument.OpenFile(sourceFile, 100000u);
                for (uint i = 0; i < pdfDocument.Properties.PropCount; i++)
                {
                    var name = pdfDocument.Properties.GetPropName(i);
                    object value;
                    // CreationDate and ModDate are read through the date getters and all other
                    // names as text; with no properties, only the header line is printed.
                    if (name == "CreationDate")
                        value = pdfDocument.Properties.GetCDate();
                    else if (name == "ModDate")
                        value = pdfDocument.Properties.GetMDate();
                    else
                        value = pdfDocument.Properties.GetPropW(name);

                    Console.WriteLine("{0}: {1}", name, value);
                }
            }
        }
    }
}
