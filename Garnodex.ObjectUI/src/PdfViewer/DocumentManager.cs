/*
 * Turns stored file items and generated reports into DocumentInfo entries and opens them in the
 * print-preview dialog. GetDocumentInfo chooses a builder from the lower-cased MIME type. Each
 * builder writes the item's data to disk, in a reusable cache file or a fresh temp file, and
 * records the path and the view-type id. ShowPdf and ShowPdfs create the dialog, give it one
 * entry, call ShowDialog and return what the dialog's view model holds afterwards. An instance
 * keeps only a Documents list, which the private sort reorders and Dispose clears.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;

using Garnodex.Base;
using Garnodex.Infrastructure;
using Garnodex.Base.Dialogs;
using Garnodex.Helpers;
using Garnodex.ObjectUI;

namespace Garnodex.ObjectUI.PdfViewer
{
	public class DocumentManager : IDisposable
	{
		private List<DocumentInfo> _Documents;
		private static string _ReportProgramPath;
		private const string CacheFileCategory = "ObjectUI_PdfViewer";
		private const string CacheFileCategoryRaw = "ObjectUI_PdfViewer_raw";

		~DocumentManager()
		{
			this.Dispose(false);
		}

		/// <summary>
		/// Resolved from the program directory on first use and cached only once the executable
		/// exists. While it is missing the getter returns null and checks the disk again on the
		/// next read.
		/// </summary>
		public static string ReportProgramPath
		{
			get
			{
				if (string.IsNullOrWhiteSpace(_ReportProgramPath))
				{
					var path = Path.Combine(LxApp.Instance.ProgramDir, "Garnodex.ReportGenerator.exe");
					if (File.Exists(path))
					{
						_ReportProgramPath = path;
					}
				}
				return _ReportProgramPath;
			}
		}

		/// <summary>
		/// Copies the item to a new temp file. MimeType is replaced after construction with the XPS
		/// type, so Key and Extension use that type rather than the item's own. On any exception
		/// the error is shown to the user and null is returned.
		/// </summary>
		private static DocumentInfo getPDFDocument(LxFile item)
		{
			try
			{
				var path = Path.Combine(TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, "pdf"));

				LxFileOperator.SaveDataToDisk(item, path);

				return new DocumentInfo(item)
				{
					ViewInfo = Constants.DocumentPrintingTypeId,
					MimeType = "application/vnd.ms-xpsdocument",
					FilePath = path
				};
			}
			catch (Exception ex)
			{
				LxApp.Instance.UserInteraction.ShowErrorBox(ex);
			}
			return null;
		}

		/// <summary>
		/// Created on first read, so this getter never returns null.
		/// </summary>
		public List<DocumentInfo> Documents
		{
			get
			{
				if (_Documents == null)
					_Documents = new List<DocumentInfo>();
				return _Documents;
			}
		}

		public void DisposeDocuments()
		{
			Documents.Clear();
		}

		/// <summary>
		/// Rebuilds the list in groups: images (tested on the item's own MIME type), XPS with an
		/// item, text-like types with an item, XPS without an item, then everything else in its
		/// original order. For example [csv, generated XPS, png] becomes [png, csv, generated XPS].
		/// The last pass compares by reference, so entries already placed are not added a second
		/// time.
		/// </summary>
		private void sortDocuments()
		{
			if (Documents != null && Documents.Count > 1)
			{
				List<DocumentInfo> temp = new List<DocumentInfo>();

				// Bilder an den Anfang
				foreach (var info in Documents.Where(a => { return a.Item != null && (a.Item.MimeType == "image/jpeg" || a.Item.MimeType == "image/png" || a.Item.MimeType == "application/dxf"); }))
				{
					temp.Add(info);
				}

				// Dann die XPS-Dokumente (Extra-Designtemplates)
				foreach (var info in Documents.Where(a => { return a.Item != null && a.MimeType == "application/vnd.ms-xpsdocument"; }))
				{
					temp.Add(info);
				}

				foreach (var info in Documents.Where(a => { return a.Item != null && (a.MimeType == "application/csv" || a.MimeType == "text/csv" || a.MimeType == "text/html" || a.MimeType == "text/plain" || a.MimeType == "text/xml" || a.MimeType == "application/xml"); }))
				{
					temp.Add(info);
				}

				// Dann die XPS-Dokumente (Standarddesigntemplates)
				foreach (var info in Documents.Where(a => { return a.Item == null && a.MimeType == "application/vnd.ms-xpsdocument"; }))
				{
					temp.Add(info);
				}

				foreach (var info in Documents)
				{
					if (!temp.Any(a => { return a == info; }))
						temp.Add(info);
				}
				Documents.Clear();
				foreach (var info in temp)
				{
					Documents.Add(info);
				}
			}
		}

		/// <summary>
		/// Reuses the raw-category cache file when LxFileOperator reports it valid for the item.
		/// Otherwise it writes the data there and keeps the path that SaveDataToDisk returns.
		/// </summary>
		private static DocumentInfo getPictureInfo(LxObject lxObject, LxFile item)
		{
			DocumentInfo info = new DocumentInfo(item);
			info.ViewInfo = Constants.GraphicPrintingTypeId;

			string extension = MimeTypesAndExtensions.GetExtensionFromMimeType(item.MimeType);
			string cacheFilePath = LxFileOperator.GetCacheFilePath(item, CacheFileCategoryRaw, extension);
			if (LxFileOperator.IsValidCacheFile(item, cacheFilePath))
			{
				info.FilePath = cacheFilePath;
			}
			else
			{
				info.FilePath = LxFileOperator.SaveDataToDisk(item, cacheFilePath);
			}

			return info;
		}

		/// <summary>
		/// Uses the same cache handling as getPictureInfo but tags the entry with the document view
		/// type.
		/// </summary>
		private static DocumentInfo getPlainTextInfo(LxObject lxObject, LxFile item)
		{
			DocumentInfo info = new DocumentInfo(item);
			info.ViewInfo = Constants.DocumentPrintingTypeId;

			string extension = MimeTypesAndExtensions.GetExtensionFromMimeType(item.MimeType);
			string cacheFilePath = LxFileOperator.GetCacheFilePath(item, CacheFileCategoryRaw, extension);
			if (LxFileOperator.IsValidCacheFile(item, cacheFilePath))
			{
				info.FilePath = cacheFilePath;
			}
			else
			{
				info.FilePath = LxFileOperator.SaveDataToDisk(item, cacheFilePath);
			}

			return info;
		}

		/// <summary>
		/// Types without a dedicated viewer are written to a unique temp file with the matching
		/// extension and marked ForceFallback. ViewInfo stays null.
		/// </summary>
		private static DocumentInfo getFallBackInfo(LxObject lxObject, LxFile item)
		{
			DocumentInfo info = new DocumentInfo(item)
			{
				ForceFallback = true
			};
			var extension = MimeTypesAndExtensions.GetExtensionFromMimeType(item.MimeType);
			info.FilePath = LxFileOperator.SaveDataToDisk(item, TempFileHelper.GetUniqueTempFile(LxApp.Instance.TempDir, null, extension));
			return info;
		}

		/// <summary>
		/// A null or empty MIME type leaves mimeType null, and the switch sends that to the
		/// fallback. Case is ignored, so Image/PNG is handled as image/png, and text/html gives
		/// null.
		/// </summary>
		public static DocumentInfo GetDocumentInfo(LxObject lxObject, LxFile item)
		{
			DocumentInfo info = null;
			string mimeType = null;

			if (!string.IsNullOrEmpty(item.MimeType))
				mimeType = item.MimeType.ToLowerInvariant();

			switch (mimeType)
			{
				case "application/pdf":
					info = getPDFDocument(item);
					break;

				case "application/csv":
				case "text/csv":
				case "text/plain":
				case "application/xml":
				case "text/xml":
					info = getPlainTextInfo(lxObject, item);
					break;

				case "image/png":
				case "image/jpeg":
					info = getPictureInfo(lxObject, item);
					break;

				case "text/html":
					// Report: technisch möglich. Benötigt aber einen Internet-Explorer mit weniger als Version 11. Keine sinnvolle Darstellung
					break;

				default:
					info = getFallBackInfo(lxObject, item);
					break;
			}
			return info;
		}


		/// <summary>
		/// Returns null when lxFile is null or the page model is not a PDFViewDialogVm. Otherwise
		/// it returns the first document left in the dialog after ShowDialog returns.
		/// </summary>
		public static DocumentInfo ShowPdf(LxFile lxFile)
		{
			DocumentInfo info = null;

			if (lxFile != null)
			{
				var vm = StandardDialogVm.CreateDialog(typeof(PDFViewDialog), typeof(PDFViewDialogVm));
				PDFViewDialogVm pageVm = vm.PageVm as PDFViewDialogVm;

				if (pageVm != null)
				{
					// The document may be null, for example for HTML or a failed PDF copy; the
					// dialog then adds none.
					DocumentInfo newInfo = GetDocumentInfo(lxFile.BaseObject as LxObject, lxFile);
					pageVm.AddDocument(newInfo);
					pageVm.LxObject = lxFile.BaseObject as LxObject;

					vm.PageVm.Title = "Druckvorschau";
					vm.ShowDialog();

					info = pageVm.Documents.FirstOrDefault();
				}
			}
			return info;
		}
	
		/// <summary>
		/// Shows the generated report preview for the object and returns the dialog model's
		/// Documents. It returns null under the same conditions as ShowPdf.
		/// </summary>
		public static IEnumerable<DocumentInfo> ShowPdfs(LxObject lxObject)
		{
			IEnumerable<DocumentInfo> retInfo = null;

			if (lxObject != null)
			{
				var vm = StandardDialogVm.CreateDialog(typeof(PDFViewDialog), typeof(PDFViewDialogVm));
				PDFViewDialogVm pageVm = vm.PageVm as PDFViewDialogVm;

				if (pageVm != null)
				{                    
					var newInfo = DocumentManager.CreateObjectPreview(lxObject);

					pageVm.AddDocument(newInfo);
					pageVm.LxObject = lxObject;

					vm.PageVm.Title = "Druckvorschau";
					vm.ShowDialog();

					retInfo = pageVm.Documents;
				}
			}
			return retInfo;
		}

		#region IDisposable Support

		private bool _disposed;

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Guarded by _disposed, so repeat calls do nothing. The list is cleared only on explicit
		/// Dispose, because the finalizer passes false.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (!_disposed)
			{
				if (disposing)
				{
					this.Documents.Clear();
				}

				_disposed = true;
			}
		}

		/// <summary>
		/// Returns null when report generation gives no path. The entry has no Item, so its Key is
		/// a new GUID on each read unless the object name is Kosteninfo.
		/// </summary>
		public static DocumentInfo CreateObjectPreview(LxObject lxobj)
        {
			string filePath = ReportMethods.GenerateReport(lxobj);
			if (!string.IsNullOrEmpty(filePath))
			{
				DocumentInfo retInfo = new DocumentInfo(lxobj.ObjectName, "application/vnd.ms-xpsdocument");
				retInfo.ViewInfo = Constants.DocumentPrintingTypeId;
				retInfo.FilePath = filePath;
				return retInfo;
			}

			return null;
        }

        #endregion
    }
}
