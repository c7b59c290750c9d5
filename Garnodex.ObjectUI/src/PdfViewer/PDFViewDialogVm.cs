/*
 * View model for a close-only PDF viewer dialog. Setting LxObject rebuilds Documents from the
 * explicitly added documents plus the object's attached PDF files, and choosing a CurrentDocument
 * copies its FilePath into CurrentDocumentPath for display. Commands print the current document or
 * all documents, waiting for each print in turn, and save the current document as plain PDF, as
 * PDF/A or as its stored original. The PDF and PDF/A saves show a progress bar and hand their work
 * to MultithreadingHelper.StartSTAThread.
 */
using GalaSoft.MvvmLight.Command;
using Garnodex.Base;
using Garnodex.Base.Dialogs;
using Garnodex.DocumentHelper;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.ObjectUI.Resources;
using Garnodex.PdfTools;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;

namespace Garnodex.ObjectUI.PdfViewer
{
	public class PDFViewDialogVm : DialogViewModelBase
	{
		private bool _Printing = false;
		/// <summary>
		/// True while PrintDocument waits for a print job; each change makes PrintCommand re-query
		/// whether it can run.
		/// </summary>
		public bool Printing
		{
			get { return _Printing; }
			set
			{
				_Printing = value;
				this.PrintCommand.RaiseCanExecuteChanged();
			}
		}

		public PDFViewDialogVm()
		{
			this.Title = "PDF-Anzeige";
		}

		public override void Close(DialogViewModelBase.ClosingOption closingOption)
		{
		}

		private DocumentInfo _CurrentDocument;

		/// <summary>
		/// The base notification runs first, so listeners see a change before the follow-up work
		/// here: a new CurrentDocument updates the path, and a new LxObject rebuilds the list.
		/// </summary>
		protected override void OnPropertyChanged(string PropName)
		{
			base.OnPropertyChanged(PropName);

			switch (PropName)
			{
				case "CurrentDocument":
					this.UpdateDocument();
					break;
				case "Documents":
					OnPropertyChanged("HasMultipleDocuments");
					break;
				case "LxObject":
					this.UpdateDocuments();
					break;
			}
		}
		public DocumentInfo CurrentDocument
		{
			get
			{
				return _CurrentDocument;
			}
			// The change is raised even when the same document is set again, which also refreshes
			// CurrentDocumentPath.
			set
			{
				_CurrentDocument = value;
				this.OnPropertyChanged("CurrentDocument");
			}
		}

		#region Document Panel

		private ObservableCollection<DocumentInfo> _Documents;
		public ObservableCollection<DocumentInfo> Documents
		{
			get
			{
				if (_Documents == null)
				{
					_Documents = new ObservableCollection<DocumentInfo>();
				}
				return _Documents;
			}
		}

		public bool HasMultipleDocuments
		{
			get
			{
				return Documents.Count() > 1;
			}
		}

		private bool _ShowDocumentPanel = true;
		public bool ShowDocumentPanel
		{
			get
			{
				return _ShowDocumentPanel;
			}
			set
			{
				if (_ShowDocumentPanel != value)
				{
					_ShowDocumentPanel = value;
					OnPropertyChanged("ShowDocumentPanel");
				}
			}
		}

		#endregion

		#region Ansicht

		private string _CurrentDocumentPath;

		public string CurrentDocumentPath
		{
			get
			{
				return _CurrentDocumentPath;
			}
			set
			{
				_CurrentDocumentPath = value;
				OnPropertyChanged("CurrentDocumentPath");
			}
		}

		#endregion

		#region Document Panel Content

		/// <summary>
		/// Documents given through AddDocument; they survive rebuilds of Documents and are listed
		/// before the attached files.
		/// </summary>
		List<DocumentInfo> _AddedDocuments;

		/// <summary>
		/// A null info adds nothing but still rebuilds the list.
		/// </summary>
		public void AddDocument(DocumentInfo info)
		{
			if (_AddedDocuments == null)
				_AddedDocuments = new List<DocumentInfo>();
			if (info != null)
				_AddedDocuments.Add(info);
			this.UpdateDocuments();
		}

		/// <summary>
		/// Rebuilds the list from scratch: added documents first, then each attached
		/// application/pdf file that no listed document already holds as its Item, provided its
		/// DocumentInfo is not already listed. The Where filter is evaluated lazily, so files added
		/// during this loop also count, and a later file equal to an earlier one is skipped.
		/// </summary>
		private void UpdateDocuments()
		{
			this.Documents.Clear();
			if (_AddedDocuments != null)
			{
				foreach (var added in _AddedDocuments)
				{
					this.Documents.Add(added);
				}
			}
			if (this.LxObject != null)
			{
				foreach (var used in this.LxObject.LxFiles.Where(f => !this.Documents.Any(i => i.Item != null && i.Item.Equals(f))))
				{
					if (used != null && used.MimeType == "application/pdf")
					{
						var info = DocumentManager.GetDocumentInfo(this.LxObject, used);
						if (info != null && !this.Documents.Contains(info))
						{
							this.Documents.Add(info);
						}
					}
				}
			}
			// A document is selected automatically only when exactly one exists and nothing is
			// selected yet; with two or more the user picks, and an existing selection is kept.
			if (this.Documents.Count == 1 && this.CurrentDocument == null)
			{
				this.CurrentDocument = this.Documents.FirstOrDefault();
			}
		}

		public void UpdateDocument()
		{
			// A null document leaves the previous path in place.
			if (CurrentDocument != null)
			{
				CurrentDocumentPath = CurrentDocument.FilePath;
			}
		}

		#endregion

		#region PdfTools Aufrufe

		/// <summary>
		/// With the original flag an attached file is written as stored, under its own extension and
		/// unconverted; otherwise, and for documents without an Item, this saves as plain PDF with a
		/// save dialog.
		/// </summary>
		private bool saveDocument(bool pdfA, bool original)
		{
			string temp = null;
			if (original && this.CurrentDocument.Item != null)
			{
				string extension = MimeTypesAndExtensions.GetExtensionFromMimeType(this.CurrentDocument.Item.MimeType);
				// The suggested name is ObjectName_Caption.extension with invalid file name
				// characters replaced by '_'; the pdfA flag has no effect on this branch.
				temp = string.Format("{0}_{1}.{2}", this.LxObject.ObjectName, this.CurrentDocument.Caption, extension).ReplaceInvalidFileNameChars('_');
				// Any dialog result other than true writes nothing and returns false.
				if (IOHelper.ShowSaveFileDialog(ref temp, defaultExtension: extension) != true)
					return false;
				LxFileOperator.SaveDataToDisk(this.CurrentDocument.Item, temp);
				return true;
			}
			return this.saveDocument(pdfA, ref temp);
		}

		/// <summary>
		/// Needs CurrentDocument and LxObject to be set. A blank outputFile is first filled from a
		/// save dialog suggesting ObjectName_Caption.pdf, and cancelling returns false. A stored
		/// PDF is written as it is, or converted from FilePath when PDF/A is wanted; anything else
		/// is converted from FilePath to PDF or PDF/A. A failed conversion throws with the
		/// converter's message, and outputFile carries the final path back to the caller.
		/// </summary>
		private bool saveDocument(bool pdfA, ref string outputFile)
		{
			if (string.IsNullOrWhiteSpace(outputFile))
			{
				outputFile = string.Format("{0}_{1}.pdf", this.LxObject.ObjectName, this.CurrentDocument.Caption).ReplaceInvalidFileNameChars('_');
				if (IOHelper.ShowSaveFileDialog(ref outputFile, ObjectUiRes.DialogFilterPDF) != true)
				{
					return false;
				}
			}

			if (this.CurrentDocument.Item != null && this.CurrentDocument.Item.MimeType == "application/pdf")
			{
				if (!pdfA)
				{
					outputFile = LxFileOperator.SaveDataToDisk(this.CurrentDocument.Item, outputFile);
				}
				else
				{
					string msg;
					if (!ConvertExternal.ConvertDocument(ConvertMethods.PDF_TO_PDF_A, this.CurrentDocument.FilePath, outputFile, out msg))
					{
						throw new System.Exception(msg);
					}
				}
			}
			else
			{
				string msg;
				if (!ConvertExternal.ConvertDocument((pdfA ? ConvertMethods.MS_PDF_A : ConvertMethods.MS_PDF), this.CurrentDocument.FilePath, outputFile, out msg))
				{
					throw new System.Exception(msg);
				}
			}
			return true;
		}

		#endregion

		#region PrintJob

		private LxObject _LxObject;

		public LxObject LxObject
		{
			get
			{
				return _LxObject;
			}
			set
			{
				// Only a real change is stored and announced: null to an object, or an object to a
				// non-equal object or to null. Setting an equal object is ignored, so Documents is
				// not rebuilt.
				if (this.LxObject != null && !this.LxObject.Equals(value) || this.LxObject == null && value != null)
				{
					_LxObject = value;
					OnPropertyChanged("LxObject");
				}
			}
		}

		protected override bool GetIsCloseOnlyMode()
		{
			return true;
		}

		private RelayCommand _PrintCommand;

		/// <summary>
		/// PrintCommand
		/// </summary>
		public RelayCommand PrintCommand
		{
			get
			{
				if (_PrintCommand == null)
				{
					_PrintCommand = new RelayCommand(
									() => this.PrintDocument(this.CurrentDocument),
									() => this.CurrentDocument != null && this.LxObject != null);
				}

				return _PrintCommand;
			}
		}

		private RelayCommand _PrintAllCommand;

		/// <summary>
		/// PrintAllCommand
		/// </summary>
		public RelayCommand PrintAllCommand
		{
			get
			{
				if (_PrintAllCommand == null)
				{
					_PrintAllCommand = new RelayCommand(
									() => this.PrintDocuments(this.Documents),
									() => this.Documents.Count > 0 && this.LxObject != null);
				}

				return _PrintAllCommand;
			}
		}

		private RelayCommand _SaveOriginalCommand;

		public RelayCommand SaveOriginalCommand
		{
			get
			{
				if (_SaveOriginalCommand == null)
				{
					// Always enabled, and runs on the calling thread, unlike the PDF and PDF/A
					// saves.
					_SaveOriginalCommand = new RelayCommand(
									() => this.saveDocument(false, true),
									() => true);
				}

				return _SaveOriginalCommand;
			}
		}

		private RelayCommand _SaveCommand;

		/// <summary>
		/// SaveCommand
		/// </summary>
		public RelayCommand SaveCommand
		{
			get
			{
				if (_SaveCommand == null)
				{
					_SaveCommand = new RelayCommand(
									() =>
									{
										var pBar = LxApp.Instance.ProgressInformation.CreateProgressBar();
										pBar.Text = ObjectUiRes.PdfCreationInProgress;
										pBar.IsIndeterminate = true;
										pBar.Show();
										// The finally closes the progress bar even when the save
										// throws.
										MultithreadingHelper.StartSTAThread(() =>
										{
											try
											{
												string file = null;
												this.saveDocument(false, ref file);
											}
											finally
											{
												pBar.Close();
											}
										});
									},
									() => this.CurrentDocument != null);
				}

				return _SaveCommand;
			}
		}

		private RelayCommand _SavePDFACommand;

		/// <summary>
		/// SavePDFACommand
		/// </summary>
		public RelayCommand SavePDFACommand
		{
			get
			{
				if (_SavePDFACommand == null)
				{
					_SavePDFACommand = new RelayCommand(
									() =>
									{
										var pBar = LxApp.Instance.ProgressInformation.CreateProgressBar();
										pBar.Text = ObjectUiRes.PdfACreationInProgress;
										pBar.IsIndeterminate = true;
										pBar.Show();
										MultithreadingHelper.StartSTAThread(() =>
										{
											try
											{
												string file = null;
												this.saveDocument(true, ref file);
											}
											finally
											{
												pBar.Close();
											}
										});
									},
									() => this.CurrentDocument != null);
				}

				return _SavePDFACommand;
			}
		}

		private PrintResultData PrintDocument(DocumentInfo document)
		{ 
			// Cancelled stands until the print callback reports a state.
			PrintResultData result = PrintResult.Cancelled;
			bool printingDone = false;
			this.Printing = true;

			// Every print job is forced to A4 page size.
			var size = Garnodex.DocumentHelper.Constants.Print.A4;

			LxPrinter.PrintDocumentAsync(
				new PrintOptions
				{
					FileName = document.FilePath,
					LxObject = this.LxObject,
					ForcePageSize = new Size(size.Width, size.Height),
					Jobname = document.Caption
				},
				(PrintState, error) =>
				{
					result = PrintState;
					if (PrintState.Result == PrintResult.Started)
						document.Printed = true;
					printingDone = true;
				}
			);

			// Waits via InvokeOnDispatcher.WaitUntil until the callback has set printingDone, so
			// PrintDocuments sends one job at a time.
			InvokeOnDispatcher.WaitUntil(() => printingDone, 100);
            this.Printing = false;
            return result;
		}

        /// <summary>
        /// Prints in order regardless of earlier results and returns the last document's result; an
        /// empty list returns Cancelled.
        /// </summary>
        private PrintResultData PrintDocuments(IEnumerable<DocumentInfo> documents)
        {
            PrintResultData result = PrintResult.Cancelled;
            foreach (var document in documents)
            {
                result = this.PrintDocument(document);
            }
            return result;
        }
        #endregion

        #region UI Override Parameter

        /// <summary>
        /// The preferred dialog size is 1000 by 800, with a top margin of 2.
        /// </summary>
        public override double PreferredWidth
		{
			get
			{
				return 1000;
			}
		}
		public override double PreferredHeight
		{
			get
			{
				return 800;
			}
		}

		public override System.Windows.Thickness Margin
		{
			get 
			{
				return new System.Windows.Thickness(0, 2, 0, 0);
			}
		}

		#endregion
	}
}
