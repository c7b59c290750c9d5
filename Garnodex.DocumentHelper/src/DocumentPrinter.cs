/*
 * Prints a document file in one of three ways: it prepares a PDF and opens it with the executable
 * registered under a Windows App Paths key, it sends the PDF to a PdfPrinter behind a print
 * dialog, or it starts a configured external program on the PDF. Each public async method stores
 * its inputs in instance fields and starts a Task. That Task runs the matching private worker on a
 * dedicated STA thread, joins it, and returns what the worker left in _PrintResult. Each worker
 * clears _IsBusy and raises PrintCompleted at its end, before the Task completes.
 */
using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Xps.Packaging;
using Garnodex.DocumentHelper;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.PdfTools;
using Microsoft.Win32;

namespace Garnodex.DocumentHelper
{
	public class DocumentPrinter
	{
		public delegate void PrintCompletedDelegate(object sender, PrintCompletedEventArgs args);

		public delegate void PrintProcessChangedDelegate(object sender, PrintProcessChangedEventArgs args);

		/// <summary>
		/// Fixed at construction and handed to the PdfPrinter created for direct printing.
		/// </summary>
		private readonly bool _AlwaysIgnorePageConfiguration;

		private const string _DefaultJobname = "Talravo 5 Printjob";

		private string _ApplicationPath;

		private bool _IsBusy;

		private string _Arguments;

		/// <summary>
		/// The worker thread writes this and the Task reads it after Join, so the Task returns the
		/// value stored by the worker it waited for.
		/// </summary>
		private PrintResultData _PrintResult;

		/// <summary>
		/// PrintDirectAsync supplies this, and the printer's configuration replaces it once
		/// printing completes, so PrinterConfig shows the updated value afterwards.
		/// </summary>
		private byte[] _PrinterConfig;

		private string _PrinterName;

		private string _Jobname;
		/// <summary>
		/// Optional page size, forwarded to the layout step whenever a page configuration is
		/// applied.
		/// </summary>
		private Size? _ForceSize;
		/// <summary>
		/// Item1 is the source XPS or PDF path, Item2 an optional page configuration, Item3 an
		/// LxObject, Item4 extra info, and Item5 an optional file that is copied as the PDF instead
		/// of converting Item1.
		/// </summary>
		private Tuple<string, PageConfiguration, LxObject, NameValueCollection, string> _Document;

		public event PrintCompletedDelegate PrintCompleted;

		/// <summary>
		/// Becomes true as soon as a public print method is called, before its Task is scheduled,
		/// and false when the worker finishes.
		/// </summary>
		public bool IsBusy
		{
			get
			{
				return _IsBusy;
			}
		}

		public byte[] PrinterConfig
		{
			get
			{
				return _PrinterConfig;
			}
		}

		public DocumentPrinter(bool alwaysIgnorePageConfiguration = false)
		{
			_AlwaysIgnorePageConfiguration = alwaysIgnorePageConfiguration;
		}

		/// <summary>
		/// Packs the arguments into the document tuple with a null fifth item, so no copy file is
		/// used.
		/// </summary>
		public Task<PrintResultData> PrintAdobeAsync(string filename, LxObject lxObject, PageConfiguration layout, NameValueCollection additionalInfo, Size? forceSize, string jobname = "Talravo 5 Printjob")
		{
			var document = Tuple.Create(filename, layout, lxObject, additionalInfo, (string)null);
			return PrintAdobeAsync(document, forceSize, jobname);
		}

		public Task<PrintResultData> PrintAdobeAsync(Tuple<string, PageConfiguration, LxObject, NameValueCollection, string> document, Size? forceSize, string jobname = "Talravo 5 Printjob")
		{
			_IsBusy = true;

			var task = new Task<PrintResultData>(() =>
			{
				_Document = document;
				_ForceSize = forceSize;
				// Apartment state must be set before Start, because it can't be changed once the
				// thread runs; Join keeps the Task's pool thread blocked until the worker is done.
				var thread = new System.Threading.Thread(_PrintAdobeAsync) { Name = "PrintAdobeAsync Thread" };
				thread.SetApartmentState(System.Threading.ApartmentState.STA);
				thread.Start();
				thread.Join();
				return _PrintResult;
			});

			task.Start();
			return task;
		}

		public Task<PrintResultData> PrintDirectAsync(string filename, LxObject lxObject, PageConfiguration layout, NameValueCollection additionalInfo, byte[] printerConfig, Size? forceSize, string originalFile, string jobname = "Talravo 5 Printjob", string printerName = null, PrinterSettings printerSettings = null)
		{
			var document = Tuple.Create(filename, layout, lxObject, additionalInfo, originalFile);
			return PrintDirectAsync(document, printerConfig, forceSize, jobname, printerName, printerSettings);
		}

		public Task<PrintResultData> PrintDirectAsync(Tuple<string, PageConfiguration, LxObject, NameValueCollection, string> document, byte[] printerConfig, Size? forceSize, string jobname = "Talravo 5 Printjob", string printerName = null, PrinterSettings printerSettings = null)
		{
			_IsBusy = true;

			var task = new Task<PrintResultData>(() =>
			{
				_PrinterName = printerName;
				_PrinterConfig = printerConfig;
				_Document = document;
				_Jobname = jobname;
				_ForceSize = forceSize;
				var thread = new System.Threading.Thread(_PrintDirectAsync) { Name = "PrintDirectAsync Thread" };
				thread.SetApartmentState(System.Threading.ApartmentState.STA);
				// The printer settings reach the worker as the Start argument, while the other
				// inputs travel through the fields set just above.
				thread.Start(printerSettings);
				thread.Join();
				return _PrintResult;
			});

			task.Start();
			return task;
		}

		public Task<PrintResultData> PrintThirdPartyAsync(string filename, LxObject lxObject, PageConfiguration layout, NameValueCollection additionalInfo, string applicationPath, string arguments, Size? forceSize, string jobname = "Talravo 5 Printjob")
		{
			var document = Tuple.Create(filename, layout, lxObject, additionalInfo, (string)null);
			return PrintThirdPartyAsync(document, applicationPath, arguments, forceSize, jobname);
		}

		public Task<PrintResultData> PrintThirdPartyAsync(Tuple<string, PageConfiguration, LxObject, NameValueCollection, string> document, string applicationPath, string arguments, Size? forceSize, string jobname = "Talravo 5 Printjob")
		{
			_IsBusy = true;

			var task = new Task<PrintResultData>(() =>
			{
				_Document = document;
				_Jobname = jobname;
				_ApplicationPath = applicationPath;
				_Arguments = arguments;
				_ForceSize = forceSize;
				var thread = new System.Threading.Thread(_PrintThirdPartyAsync) { Name = "PrintThirdPartyAsync Thread" };
				thread.SetApartmentState(System.Threading.ApartmentState.STA);
				thread.Start();
				thread.Join();
				return _PrintResult;
			});

			task.Start();
			return task;
		}
		private void _PrintAdobeAsync()
		{
			_IsBusy = true;
			// Forms the first command-line switch, so the argument becomes /p followed by the
			// quoted temp PDF path.
			var pagingPolicy = "p";
			try
			{
				var tempPath = LxApp.Instance.TempDir;
				var pdfFile = TempFileHelper.GetTempFileName(tempPath, "pdf");

				// Sources are chosen in order: with a page configuration, the layout is rendered
				// into a new XPS that is then converted; otherwise an existing Item5 file is
				// copied; otherwise Item1 is converted directly as XPS.
				if (_Document.Item2 != null)
				{
					string xpsFile = TempFileHelper.GetTempFileName(tempPath, "xps");
					FixedDocumentLayoutHelper.AddLayoutExternal(_Document.Item1, xpsFile, _Document.Item2, _Document.Item3, _Document.Item4, _ForceSize);
					ConvertXpsToPdf(xpsFile, pdfFile);
				}
				else if (!string.IsNullOrWhiteSpace(_Document.Item5) && File.Exists(_Document.Item5))
				{
					File.Copy(_Document.Item5, pdfFile);
				}
				else
				{
					ConvertXpsToPdf(_Document.Item1, pdfFile);
				}
				// Reads the default value of the App Paths key to find the executable; if the key
				// is absent, the resulting exception lands in the catch block and the result is
				// FinishedError.
				var path = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\AcroRd32.exe").GetValue("").ToString();

				var param = $"/{pagingPolicy} \"{pdfFile}\"";
				// The started process isn't waited on, so success here only means it was launched.
				Process.Start(new ProcessStartInfo(path, param));
				_PrintResult = PrintResult.FinishedSuccess;
			}
			catch (Exception ex)
			{
				_PrintResult = PrintResult.FinishedError;
				LxApp.Instance.UserInteraction.ShowErrorBox(ex);
			}
			_IsBusy = false;
			PrintCompleted?.Invoke(this, new PrintCompletedEventArgs(_PrintResult));
		}

		private void _PrintDirectAsync(object printerSettingsParam)
		{
			string message = null;

			_IsBusy = true;
			var printerSettings = printerSettingsParam as PrinterSettings;
			try
			{
				using (var printer = new PdfPrinter(_PrinterConfig, _PrinterName, _AlwaysIgnorePageConfiguration))
				{
					// No need to create an extra PDF, if the file is already a PDF
					var isPDF = PdfHelper.IsPDFHeader(_Document.Item1);
					// The temp name is reserved up front, but the file is only written inside the
					// PrintStart handler, once the dialog choices are known.
					var filename = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, "pdf");

					int docPages;
					if (!isPDF)
					{
						using (var xpsDoc = new XpsDocument(_Document.Item1, FileAccess.Read))
						{
							// Only the first fixed document is counted; a three-page XPS gives a
							// selectable range of 1 to 3.
							docPages = xpsDoc.FixedDocumentSequenceReader.FixedDocuments.FirstOrDefault().FixedPages.Count;
						}
					}
					else
					{
						docPages = PdfHelper.GetPageCount(_Document.Item1);
					}

					printer.MaxPage = docPages;
					printer.MinPage = 1;

					printer.PrintStart += (sender, args) =>
					{
						if ((!args.Dialog.IgnorePageConfiguration) && (_Document.Item2 != null) && !isPDF)
						{
							var xpsFile = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, "xps");
							// A partial range is passed to the layout step as the dialog's page
							// selection, and the range is then reset to all pages so the printer
							// prints whatever the produced file contains.
							if (args.Dialog.PrinterSettings.PrintRange == PrintRange.AllPages)
							{
								FixedDocumentLayoutHelper.AddLayoutExternal(_Document.Item1, xpsFile, _Document.Item2, _Document.Item3, _Document.Item4, _ForceSize);
							}
							else
							{
								FixedDocumentLayoutHelper.AddLayoutExternal(_Document.Item1, xpsFile, _Document.Item2, _Document.Item3, DateTime.Now, args.Dialog.PagesToPrint, _Document.Item4, _ForceSize);
								args.Dialog.PrinterSettings.PrintRange = PrintRange.AllPages;
							}
							ConvertXpsToPdf(xpsFile, filename);
						}
						else if (!string.IsNullOrWhiteSpace(_Document.Item5) && File.Exists(_Document.Item5))
						{
							File.Copy(_Document.Item5, filename);
						}
						else
						{
							// Without layout or copy file, a PDF source is copied unchanged and an
							// XPS source is converted.
							if (!isPDF)
								ConvertXpsToPdf(_Document.Item1, filename);
							else
								File.Copy(_Document.Item1, filename);
						}
					};

					// This runs outside the UI thread, so the window is activated through the
					// dispatcher.
					printer.PrintComplete += (sender, args) =>
					{
						_PrinterConfig = printer.PrinterConfig;
						if (LxApp.Instance.Navigation.ActiveWindow.Window != null)
						{
							InvokeOnDispatcher.Invoke(() =>
							{
								// Bring the application to foreground
								LxApp.Instance.Navigation.ActiveWindow.Window.Activate();
							});
						}
						_IsBusy = false;
						PrintCompleted?.Invoke(this, new PrintCompletedEventArgs(_PrintResult));
					};

					// printerSettings is passed by ref so dialog changes reach the result; a false
					// return with exactly "PrintDialog Aborted" counts as Cancelled, and any other
					// message is thrown and ends as FinishedError.
					if (!printer.Print(filename, out message, ref printerSettings, _Jobname))
					{
						if (message == "PrintDialog Aborted")
						{
							_PrintResult = PrintResult.Cancelled;
						}
						else
						{
							throw new Exception(message);
						}
					}
					else
					{
						_PrintResult = PrintResult.FinishedSuccess;
					}
					_PrintResult.Messages = message;
					_PrintResult.PrinterSettings = printerSettings;
				}
			}
			catch (Exception ex)
			{
				// Even on failure, the settings gathered so far are returned, with an empty
				// message.
				_PrintResult = PrintResult.FinishedError;
				_PrintResult.Messages = "";
				_PrintResult.PrinterSettings = printerSettings;
				LxApp.Instance.UserInteraction.ShowErrorBox(ex);
			}
			_IsBusy = false;
			PrintCompleted?.Invoke(this, new PrintCompletedEventArgs(_PrintResult));
		}

		private class PrinterSettingsContainer
		{
			public PrinterSettingsContainer(PrinterSettings printerSettings = null)
			{
				PrinterSettings = printerSettings;
			}

			public PrinterSettings PrinterSettings { get; private set; }
		}

		/// <summary>
		/// Any non-blank message from the converter is treated as failure and thrown, so the
		/// calling worker's catch sets FinishedError and shows the error.
		/// </summary>
		private static void ConvertXpsToPdf(string sourcefile, string targetfile)
		{
			string message;
			ConvertExternal.ConvertDocument(ConvertMethods.XpsToPdf, sourcefile, targetfile, out message, 1d);
			if (!string.IsNullOrWhiteSpace(message))
			{
				throw new Exception(message);
			}
		}

		/// <summary>
		/// Looks for the converter in the program directory and caches the path only once the file
		/// exists, so until then every read checks again and returns null.
		/// </summary>
		public static string ConverterProgramPath
		{
			get
			{
				if (string.IsNullOrWhiteSpace(_ConverterProgramPath))
				{
					var filename = Path.Combine(LxApp.Instance.ProgramDir, "Garnodex.PDFConverter.exe");
					if (File.Exists(filename))
					{
						_ConverterProgramPath = filename;
					}
				}
				return _ConverterProgramPath;
			}
		}
		private static string _ConverterProgramPath;

		/// <summary>
		/// Prepares the PDF the same way as the reader path, then hands it to an arbitrary
		/// configured program.
		/// </summary>
		private void _PrintThirdPartyAsync()
		{
			_IsBusy = true;
			try
			{
				var pdfFile = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, "pdf");

				if (_Document.Item2 != null)
				{
					string xpsFile = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, "xps");
					FixedDocumentLayoutHelper.AddLayoutExternal(_Document.Item1, xpsFile, _Document.Item2, _Document.Item3, _Document.Item4, _ForceSize);
					ConvertXpsToPdf(xpsFile, pdfFile);
				}
				else if (!string.IsNullOrWhiteSpace(_Document.Item5) && File.Exists(_Document.Item5))
				{
					File.Copy(_Document.Item5, pdfFile);
				}
				else
				{
					ConvertXpsToPdf(_Document.Item1, pdfFile);
				}
				// _Arguments is a format string whose {0} becomes the PDF path, so "-print
				// \"{0}\"" turns into -print followed by the quoted temp path; with shell execute
				// off, _ApplicationPath must name the executable itself.
				var processStartInfo = new ProcessStartInfo(_ApplicationPath, string.Format(_Arguments, pdfFile))
				{
					UseShellExecute = false
				};

				// A missing program only raises a warning box; no exception is thrown, so the
				// result below is still FinishedSuccess.
				if (File.Exists(_ApplicationPath))
				{
					Process.Start(processStartInfo);
				}
				else
				{
					LxApp.Instance.UserInteraction.ShowWarningBox(string.Format("'{0}' nicht gefunden", _ApplicationPath));
				}
				_PrintResult = PrintResult.FinishedSuccess;
			}
			catch (Exception ex)
			{
				_PrintResult = PrintResult.FinishedError;
				LxApp.Instance.UserInteraction.ShowErrorBox(ex);
			}
			_IsBusy = false;
			if (PrintCompleted != null)
			{
				PrintCompleted(this, new PrintCompletedEventArgs(_PrintResult));
			}
		}
	}
}
