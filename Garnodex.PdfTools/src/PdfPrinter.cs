/*
 * Prints a PDF file in two stages: printer settings come from a PrintDialog, and the actual
 * printing is handed to ConvertExternal.PrintPDFDocument. The dialog is shown only when the caller
 * passes no settings. The printer configuration is held as a PrinterConfiguration, built from and
 * exposed as bytes, and is replaced by the dialog's configuration after each print attempt.
 * PrintStart lets a subscriber cancel before printing. PrintComplete follows a dialog abort or a
 * finished attempt.
 */
using System;
using System.IO;
using System.Printing;
using System.Drawing.Printing;

namespace Garnodex.PdfTools
{
	/// <summary>
	/// A subscriber to PrintStart can set Cancel to stop the job; Dialog exposes the dialog's
	/// settings and configuration.
	/// </summary>
	public class PdfPrinterEventArgs : EventArgs
	{
		public PdfPrinterEventArgs(PrintDialog dialog)
		{
			Dialog = dialog;
		}

		public PrintDialog Dialog { get; private set; }

		public bool Cancel { get; set; }
	}

	public class PdfPrinter : IDisposable
	{
		private int _MaxPage;
		private int _MinPage;
		private string _PrinterName;

		private PrinterConfiguration _PrinterConfig;

		private readonly bool _AlwaysIgnorePageConfiguration;

		/// <summary>
		/// MaxPage and MinPage are copied into each new dialog at the start of Print.
		/// </summary>
		public int MaxPage
		{
			set
			{
				this._MaxPage = value;
			}
			get
			{
				return _MaxPage;
			}
		}

		public int MinPage
		{
			set
			{
				this._MinPage = value;
			}
			get
			{
				return this._MinPage;
			}
		}

		public event PrintDelegate PrintStart;

		public event PrintDelegate PrintComplete;

		/// <summary>
		/// The byte array is turned into a PrinterConfiguration; alwaysIgnorePageConfiguration is
		/// passed on to every dialog.
		/// </summary>
		public PdfPrinter(byte[] printerConfig = null, string printerName = null, bool alwaysIgnorePageConfiguration = false)
		{
			this._PrinterName = printerName;
			this._PrinterConfig = PrinterConfiguration.GetPrinterConfigurationFromByteArray(printerConfig);
			this._AlwaysIgnorePageConfiguration = alwaysIgnorePageConfiguration;
		}

		/// <summary>
		/// Converts the current configuration back to bytes; after a print attempt this is the
		/// dialog's configuration.
		/// </summary>
		public byte[] PrinterConfig
		{
			get
			{
				return PrinterConfiguration.GetByteArrayFromPrinterConfiguration(this._PrinterConfig);
			}
		}

		/// <summary>
		/// When printersettings is null, the dialog is shown and its settings are written back
		/// through ref, so a later call can reuse them without a dialog; otherwise only SetDevMode
		/// is called. Steps run in order: dialog, PrintStart, file check, then the validity check.
		/// Success returns an empty message.
		/// </summary>
		public bool Print(string pdfFilepath, out string message, ref System.Drawing.Printing.PrinterSettings printersettings, string jobname = "Talravo 5 Printjob")
		{
			var dialog = new PrintDialog(this._PrinterConfig, this._PrinterName, this._AlwaysIgnorePageConfiguration);
			dialog.MaxPage = this.MaxPage;
			dialog.MinPage = this.MinPage;

			if (printersettings == null)
			{
				if (dialog.ShowDialog() == false)
				{
					message = "PrintDialog Aborted";
					// Only this abort raises PrintComplete with Cancel set; cancelling in
					// PrintStart, a missing file or invalid settings raise no PrintComplete.
					if (this.PrintComplete != null) { this.PrintComplete(this, new PdfPrinterEventArgs(dialog) { Cancel = true }); }
					return false;
				}
				else printersettings = dialog.PrinterSettings;
			}
			else dialog.SetDevMode();

			if (this.PrintStart != null)
			{
				var e = new PdfPrinterEventArgs(dialog);
				this.PrintStart(this, e);
				if (e.Cancel)
				{
					message = "Print canceled";
					return false;
				}
			}

			// The file is checked after PrintStart, so subscribers run even for a missing file.
			if (!File.Exists(pdfFilepath))
			{
				message = "File does not exist!";
				return false;
			}

			if (printersettings.IsValid)
			{
				var printdata = new ConvertExternal.PrintData();
				printdata.Filename = pdfFilepath;
				printdata.JobName = jobname;
				printdata.PrinterName = printersettings.PrinterName;
				// An empty DevMode structure becomes null, so no devmode file is written.
				printdata.DevMode = dialog.PrinterConfig.DevModeStructure.Length > 0 ? dialog.PrinterConfig.DevModeStructure : null;

				// Any range other than AllPages, such as a selection or a page range, is sent as
				// FromPage and ToPage.
				if (printersettings.PrintRange == PrintRange.AllPages)
				{
					printdata.PrintAllPages = true;
				}
				else
				{
					printdata.PrintAllPages = false;
					printdata.FromPage = printersettings.FromPage;
					printdata.ToPage = printersettings.ToPage;
				}

				printdata.Copies = printersettings.Copies;

				string internalMessage;
				var result = ConvertExternal.PrintPDFDocument(printdata, out internalMessage);
				// The stored configuration is replaced whether or not printing succeeded.
				this._PrinterConfig = dialog.PrinterConfig;

				if (this.PrintComplete != null) { this.PrintComplete(this, new PdfPrinterEventArgs(dialog)); }

				message = result ? string.Empty : internalMessage;

				return result;
			}
			else
			{
				// For invalid settings, UnlockDevMode is called and the message matches a dialog
				// abort.
				dialog.UnlockDevMode();
				message = "PrintDialog Aborted";
				return false;
			}
		}

		bool _disposed = false;
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (!this._disposed)
			{
				if (disposing)
				{
					PrintStart -= this.PrintStart;
				}
			}
		}
	}
}
