/*
 * Runs an external converter program as a child process to print PDFs, test for PDF/A, render
 * pages to images, convert between formats and merge PDFs. Each method builds a flat list of
 * "--name value" arguments and passes it to ApplicationStarter.StartNoShell, along with a callback
 * that collects the process's output lines. An exit code of 0 counts as success. The executable
 * path is resolved from ProgramDir on every call. Each operation reports failure its own way:
 * through an out message, an error box, or an exception.
 */
using Garnodex.Helpers;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Garnodex.PdfTools
{
	public static class ConvertExternal
	{
		/// <summary>
		/// Resolved on each access, so a change to ProgramDir takes effect on the next call.
		/// </summary>
		private static string ConverterProgramPath
		{
			get
			{
				OSHelper.GetOS();
				const string programName = "Garnodex.PDFConverter.v10.exe";

				// A non-null ProgramDir wins; otherwise the application instance's ProgramDir is
				// used, which needs that instance to exist.
				return Path.Combine(ProgramDir ?? Infrastructure.LxApp.Instance.ProgramDir, programName);
			}
		}

		/// <summary>
		/// Folder of the converter when set; otherwise the application's program folder. Tests set
		/// it, since under Mono no IGarnodexApp (it names WPF types) can be made.
		/// </summary>
		internal static string ProgramDir { get; set; }

		/// <summary>
		/// Carries one print job from PdfPrinter.Print to PrintPDFDocument; FromPage and ToPage are
		/// only sent when PrintAllPages is false.
		/// </summary>
		internal struct PrintData
		{
			internal string Filename { get; set; }
			internal string JobName { get; set; }
			internal string PrinterName { get; set; }
			internal byte[] DevMode { get; set; }

			internal int FromPage { get; set; }
			internal int ToPage { get; set; }
			internal bool PrintAllPages { get; set; }

			internal int Copies { get; set; }
		}

		/// <summary>
		/// Returns true only on exit code 0, leaving message null; otherwise message holds every
		/// line the process wrote.
		/// </summary>
		internal static bool PrintPDFDocument(PrintData data, out string message)
		{
			message = null;

			var errorBuilder = new StringBuilder();

			// The output type is ignored, so lines from both streams are collected, blank ones
			// included.
			Action<ApplicationStarter.OutputType, string> action = (type, value) => errorBuilder.AppendLine(value);

			var argumentList = new List<string>() {
				"--method", "print",
				"--source", data.Filename,
				"--jobname", data.JobName,
				"--printername", data.PrinterName,
				"--copies", data.Copies.ToString()
			};

			// DevMode bytes travel through a temp file in the application's temp folder, whose
			// path follows "--devmodepath".
			if (data.DevMode != null)
			{
				string path = TempFileHelper.GetTempFileName(Infrastructure.LxApp.Instance.TempDir, "devmode", null);
				File.WriteAllBytes(path, data.DevMode);

				argumentList.Add("--devmodepath");
				argumentList.Add(path);
			}

			// Exactly one of "--allpages" or the "--from"/"--to" pair is sent; for example,
			// FromPage 2 and ToPage 5 give "--from 2 --to 5".
			if (data.PrintAllPages)
			{
				argumentList.Add("--allpages");
			}
			else
			{
				argumentList.Add("--from");
				argumentList.Add(data.FromPage.ToString());
				argumentList.Add("--to");
				argumentList.Add(data.ToPage.ToString());
			}

			if (ApplicationStarter.StartNoShell(ConverterProgramPath, action, argumentList.ToArray()) == 0)
			{
				return true;
			}

			message = errorBuilder.ToString();
			return false;
		}

		/// <summary>
		/// Exit code 0 means the file is PDF/A. Otherwise it returns false, and an error box
		/// appears only if the process wrote any lines, so a silent non-zero exit just reads as
		/// "not PDF/A".
		/// </summary>
		public static bool IsPdfA(string filename)
		{
			var errorBuilder = new StringBuilder();
			Action<ApplicationStarter.OutputType, string> action = (type, value) => errorBuilder.AppendLine(value);

			if (ApplicationStarter.StartNoShell(ConverterProgramPath, action,
				"--method", "ispdfa",
				"--source", filename) == 0)
			{
				return true;
			}
			else
			{
				if (errorBuilder.Length > 0) Infrastructure.LxApp.Instance.UserInteraction.ShowErrorBox("Error while testing for PDFA", errorBuilder.ToString(), "Error", Infrastructure.Interfaces.LxMessageBoxImage.Error);
				return false;
			}
		}

		/// <summary>
		/// Lines on the output stream are taken as paths of the produced images, and lines on the
		/// error stream go to message. Both outs are filled whatever the exit code, so a failed run
		/// can still return some image paths.
		/// </summary>
		public static bool ConvertPdfDocumentToImages(string sourceFile, string targetFilePattern, out string[] images, out string message)
		{
			StringBuilder errorBuilder = new StringBuilder();
			List<string> internalImages = new List<string>();

			List<string> argumentList = new List<string>() {
				"--method", "pdftoimages"
			};

			argumentList.Add("--source");
			argumentList.Add(sourceFile);
			argumentList.Add("--target");
			argumentList.Add(targetFilePattern);

			int resultvalue = ApplicationStarter.StartNoShell(ConverterProgramPath, (type, value) =>
			{
				// Blank lines are dropped, so an empty path never reaches images.
				if (!string.IsNullOrWhiteSpace(value))
				{
					switch (type)
					{
						case ApplicationStarter.OutputType.Output: internalImages.Add(value); break;
						case ApplicationStarter.OutputType.Error: errorBuilder.AppendLine(value); break;
					}
				}
			}, argumentList.ToArray());

			message = errorBuilder.ToString();
			images = internalImages.ToArray();

			if (resultvalue == 0) return true;
			return false;
		}

		/// <summary>
		/// PDFToXPS and any enum value not listed both map to "pdftoxps". Message gathers all
		/// non-blank lines from both streams, even on success.
		/// </summary>
		public static bool ConvertDocument(ConvertMethods method, string sourcefile, string targetfile, out string message, double scale = 1)
		{
			string actualMethod;
			switch (method)
			{
				case ConvertMethods.PDFtoPDFA: actualMethod = "pdftopdfa"; break;
				case ConvertMethods.PDFToText: actualMethod = "pdftotext"; break;
				case ConvertMethods.XPSToPDF: actualMethod = "xpstopdf"; break;
				case ConvertMethods.XPStoPDFA: actualMethod = "xpstopdfa"; break;
				case ConvertMethods.XPSToText: actualMethod = "xpstotext"; break;
				case ConvertMethods.PDFToXPS:
				default: actualMethod = "pdftoxps"; break;
			}

			StringBuilder errorBuilder = new StringBuilder();

			Action<ApplicationStarter.OutputType, string> action = (type, value) =>
			 {
				 if (!string.IsNullOrWhiteSpace(value))
				 {
					 errorBuilder.AppendLine(value);
				 }
			 };


			List<string> argumentList = new List<string>() {
				"--method", actualMethod
			};

			// "--scale" is sent only when scale differs from 1; for example, 0.5 adds "--scale"
			// followed by 0.5 formatted by double.ToString.
			if (scale != 1d)
			{
				argumentList.Add("--scale");
				argumentList.Add(scale.ToString());
			}


			argumentList.Add("--source");
			argumentList.Add(sourcefile);
			argumentList.Add("--target");
			argumentList.Add(targetfile);

			int resultvalue = ApplicationStarter.StartNoShell(ConverterProgramPath, action, argumentList.ToArray());

			message = errorBuilder.ToString();

			if (resultvalue == 0) return true;
			return false;
		}

		/// <summary>
		/// The sources are joined with "||" into one --source value, so a.pdf and b.pdf become
		/// "a.pdf||b.pdf". A non-zero exit throws with the collected lines; success returns
		/// nothing.
		/// </summary>
		public static void MergePDF(string target, params string[] sources)
		{
			StringBuilder errorBuilder = new StringBuilder();

			Action<ApplicationStarter.OutputType, string> action = (type, value) =>
			 {
				 if (!string.IsNullOrWhiteSpace(value))
				 {
					 errorBuilder.AppendLine(value);
				 }
			 };

			List<string> argumentList = new List<string>() {
				"--method", "mergepdf",
				"--source", string.Join("||", sources),
				"--target", target
			};

			int resultvalue = ApplicationStarter.StartNoShell(ConverterProgramPath, action, argumentList.ToArray());

			if (resultvalue != 0)
			{
				throw new Exception($"Failed to Merge: {errorBuilder}");
			}
		}
	}
}
