/*
 * Reads the XML file named by the first argument, collects the Filename of every ERVAttachment
 * whose AttachmentType is ERVBOX or TLDZBOX, and writes those names as a numbered list into a PDF
 * at the path in the second argument using iTextSharp. Parsing finishes before the PDF stage
 * begins, and a PDF is created only when at least one filename was found. Errors in either stage
 * are printed to the console instead of propagating.
 */
using System;
using System.IO;
using System.Xml.Linq;
using System.Collections.Generic;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Linq;
using System.Runtime.InteropServices;

namespace ERVBoxAnhangUebersicht
{
    class Program
    {
        const int SW_HIDE = 0;
        const int SW_SHOW = 5;

        [DllImport("kernel32.dll")]
        static extern IntPtr GetConsoleWindow();

        [DllImport("user32.dll")]
        static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

        static void Main(string[] args)

        {

            String xmlFile = args[0];

            // A path that does not exist ends the program here with no console output, so the
            // not-found message further down is not printed for such a path.
            if (System.IO.File.Exists(xmlFile) == false)
            {
                return;
            }

            string outputPdfPath = args[1];


            // Der Namespace muss exakt wie im XML angegeben sein
            XNamespace ns = "http://schemas.datacontract.org/2004/07/ERVClient";
            List<string> relevantFilenames = new List<string>();

            try
            {
                // 1. XML-Datei laden
                XDocument doc = XDocument.Load(xmlFile);

                // 2. XML parsen, um Dateinamen mit passendem AttachmentType zu extrahieren
                foreach (var attachment in doc.Descendants(ns + "ERVAttachment"))
                {
                    // Teste, ob im ERVAttachment ein passender AttachmentType angegeben ist
                    string attachmentType = attachment.Element(ns + "AttachmentType")?.Value;
                    // The match is exact and case-sensitive, and an attachment without an
                    // AttachmentType element yields null and is skipped.
                    if ((attachmentType == "ERVBOX") || (attachmentType == "TLDZBOX")) 
                    { 
                        string filename = attachment.Element(ns + "Filename")?.Value;
                        // Missing or empty Filename values are dropped, but duplicates are kept,
                        // so a name that appears twice is listed twice.
                        if (!string.IsNullOrEmpty(filename))
                        {
                            relevantFilenames.Add(filename);
                        }
                    }
                }

                Console.WriteLine($"Found {relevantFilenames.Count} relevant filenames in the XML:");
                foreach (var name in relevantFilenames)
                {
                    Console.WriteLine($"- {name}");
                }
            }
            catch (FileNotFoundException)
            {
                Console.WriteLine($"Error: XML file not found at '{xmlFile}'");
                Console.WriteLine("Please ensure the XML file exists and the path is correct.");
                return;
            }
            catch (Exception e)
            {
                Console.WriteLine($"An error occurred during XML parsing: {e.Message}");
                // Returning here means a parse failure never creates or overwrites the output PDF.
                return;
            }

            // 3. PDF mit iTextSharp erstellen
            if (relevantFilenames.Any())
            {
                Document pdfDoc = new Document();
                try
                {
                    // PDF-Writer-Objekt erstellen
                    PdfWriter writer = PdfWriter.GetInstance(pdfDoc, new FileStream(outputPdfPath, FileMode.Create));
                    // Open must follow GetInstance, which binds the writer to the document, and
                    // must come before any Add call.
                    pdfDoc.Open();


                    // Fügen Sie einen Titel hinzu
                    pdfDoc.Add(new iTextSharp.text.Paragraph("ERVBox-Anhänge Übersicht"));
                    pdfDoc.Add(new iTextSharp.text.Paragraph("---------------------------------------"));
                    pdfDoc.Add(new iTextSharp.text.Paragraph(Environment.NewLine)); // Leerzeile

                    // Numbering starts at 1, so the names a and b become the lines "1. a" and "2.
                    // b".
                    int counter = 1;
                    foreach (var filename in relevantFilenames)
                    {
                        pdfDoc.Add(new iTextSharp.text.Paragraph($"{counter}. {filename}"));
                        counter++;
                    }

                    Console.WriteLine($"\nSuccessfully created PDF: {outputPdfPath}");
                }
                catch (Exception e)
                {
                    Console.WriteLine($"An error occurred during PDF creation: {e.Message}");
                }
                finally
                {
                    // Close runs whether or not an error occurred, which finishes the document
                    // that the writer is producing.
                    pdfDoc.Close();
                }
            }
            else
            {
                Console.WriteLine("\nNo relevant filenames were found to include in the PDF.");
            }
        }
    }
}
