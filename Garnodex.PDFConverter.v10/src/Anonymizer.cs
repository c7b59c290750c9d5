using Garnodex.PDFConverter.v10.Viewer;
using SX.NET;
using SX.NET.PDF;
using SX.NET.Viewer;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Garnodex.PDFConverter.v10
{
	/// <summary>
	/// A PDF opened for redaction. Source is the preview shown in the window: UpdatePreview opens
	/// it again from SourcePath and blacks out every redaction; Save removes what lies below and
	/// writes the result.
	/// </summary>
	public class Anonymizer : IDisposable
	{
		private ISearchProvider _SearchProvider;

		public Anonymizer(string sourcePath)
		{
			SourcePath = sourcePath;
			Source = PdfSdk.Instance.SxApplication.Factory.CreatePDFDocument();
			Source.OpenFileCopy(sourcePath, PdfSdk.max_cache);
		}

		public string SourcePath { get; }

		public IDocument Source { get; }

		/// <summary>
		/// Text is the key of each entry (see IRedaction).
		/// </summary>
		public List<IRedaction> Redactions { get; } = new List<IRedaction>();

		/// <summary>
		/// Search over the current preview; the selection it gives is in viewer space at zoom 1 and
		/// 72 dpi.
		/// </summary>
		public ISearchProvider SearchProvider => _SearchProvider ?? (_SearchProvider = Source.CreateSearchProvider(new AnonymizerTab.SearchResult(null)));

		public IRedaction GetRedactionByText(string text)
		{
			return Redactions.FirstOrDefault(r => r.Text == text);
		}

		/// <summary>
		/// Areas are blacked out at their place, words at each hit; a word without any hit is
		/// marked Invalid.
		/// </summary>
		public void UpdatePreview()
		{
			Source.OpenFileCopy(SourcePath, PdfSdk.max_cache);
			_SearchProvider = null;
			foreach (var redaction in Redactions)
			{
				if (redaction is DirectRedaction direct)
				{
					Source.Pages.Item(direct.Page).AddRedaction(direct.Rect);
					continue;
				}

				bool found = false;
				SearchProvider.Reset(redaction.Text, 0, 0);
				while (SearchProvider.SearchForward())
				{
					var page = SearchProvider.Page;
					var matrix = new sx_matrix();
					Source.Pages.Item(page).CalcMatrix(ref matrix, 1.0, sx_rotation_angle.sx_rotation_0, 0, 0, 72);
					PdfSdk.Instance.SxApplication.Factory.Matrix().Invert(ref matrix);
					var rect = new RectangleF();
					SearchProvider.Selection.Copy(matrix, true).GetBBox(ref rect);
					Source.Pages.Item(page).AddRedaction(rect);
					found = true;
				}
				redaction.Invalid = !found;
			}
		}

		public void Save(string targetFile)
		{
			UpdatePreview();
			Source.ApplyRedactions();
			Source.SaveAsFile(targetFile);
		}

		public void Dispose()
		{
			Source.Dispose();
		}
	}
}
