/*
 * A tab that shows one Anonymizer's source PDF in a viewer control, where the user adds and
 * removes redactions. Each redaction lives in two lists: Anonymizer.Redactions, and the tab's
 * observable Redactions that the UI binds to. Every add or delete changes both lists, then calls
 * Anonymizer.UpdatePreview and ReloadDocument, in that order. New redactions come from marked
 * text, either the word alone or its area, or from a rectangle drawn in rect-area tool mode.
 * Rectangles are mapped to page coordinates through the inverted page matrix. A generated text
 * serves as the key: an entry whose text Anonymizer already finds is not added again. The search
 * box drives Anonymizer.SearchProvider and marks each hit in the viewer.
 */
using GalaSoft.MvvmLight.Command;
using Garnodex.Helpers;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using SX.NET;
using SX.NET.Graphics;
using SX.NET.PDF;
using SX.NET.Viewer;
using sx_matrix = SX.NET.sx_matrix;
using sx_rotation_angle = SX.NET.sx_rotation_angle;
using sx_tool_act = SX.NET.Viewer.sx_tool_act;
using tool_mode = SX.NET.Viewer.tool_mode;
using viewer_event = SX.NET.Viewer.viewer_event;
using viewer_fit = SX.NET.Viewer.viewer_fit;
using Clipboard = System.Windows.Clipboard;
using ContextMenu = System.Windows.Controls.ContextMenu;
using ContextMenuEventArgs = System.Windows.Controls.ContextMenuEventArgs;
using Keyboard = System.Windows.Input.Keyboard;
using MessageBox = System.Windows.MessageBox;
using MessageBoxButton = System.Windows.MessageBoxButton;
using MessageBoxImage = System.Windows.MessageBoxImage;
using MouseButtonEventArgs = System.Windows.Input.MouseButtonEventArgs;
using TabControl = System.Windows.Controls.TabControl;
using TextBox = System.Windows.Controls.TextBox;
using UserControl = System.Windows.Controls.UserControl;

namespace Garnodex.PDFConverter.v10.Viewer
{
	public partial class AnonymizerTab : TabItem, INotifyPropertyChanged
	{
		/// <summary>
		/// Created lazily on first read, so the constructor can fill it before InitializeComponent.
		/// </summary>
		private ObservableCollection<IRedaction> _Redactions;
		public ObservableCollection<IRedaction> Redactions
		{
			get
			{
				if (_Redactions == null)
				{
					_Redactions = new ObservableCollection<IRedaction>();
				}

				return _Redactions;
			}
		}

		public string Filename
		{
			get
			{
				// Only the last path component is shown, e.g. a source path ending in \docs\a.pdf
				// gives a.pdf.
				return Path.GetFileName(Anonymizer.SourcePath);
			}
		}

		public override string ToString()
		{
			return Anonymizer.SourcePath;
		}

		private Anonymizer _Anonymizer;
		public Anonymizer Anonymizer
		{
			get { return _Anonymizer; }
		}

		private RelayCommand<IRedaction> _DeleteWordCommand;
		public RelayCommand<IRedaction> DeleteWordCommand
		{
			get
			{
				if (_DeleteWordCommand == null)
				{
					// Resolves the argument to the instance Anonymizer returns for its Text. That
					// instance is the one removed from both lists. Blank text or text with no
					// match does nothing.
					_DeleteWordCommand = new RelayCommand<IRedaction>(
						word =>
						{
							if (string.IsNullOrWhiteSpace(word?.Text))
							{
								return;
							}

							IRedaction _word = Anonymizer.GetRedactionByText(word.Text);

							if (_word == null)
							{
								return;
							}

							Anonymizer.Redactions.Remove(_word);

							Redactions.Remove(_word);

							// The preview is rebuilt before the viewer is invalidated, so the
							// repaint shows the reduced set.
							Anonymizer.UpdatePreview();
							ReloadDocument();
						},
						word =>
						{
							return true;
						}
						);
				}

				return _DeleteWordCommand;
			}
		}

		/// <summary>
		/// Created with the tab; the constructor places it into pdfContent and starts it in text
		/// tool mode.
		/// </summary>
		public readonly PDFXpansionWPFControl Viewer = new PDFXpansionWPFControl();

		public bool FreeRectangleMode
		{
			get
			{
				return Viewer.ToolMode == tool_mode.sx_tool_rect_area;
			}
			set
			{
				// False always switches to the text tool, not back to whatever mode was set
				// before.
				Viewer.ToolMode = value ? tool_mode.sx_tool_rect_area : tool_mode.sx_tool_text;
				OnPropertyChanged(nameof(FreeRectangleMode));
			}
		}

		public AnonymizerTab(Anonymizer anonymizer)
		{
			_Anonymizer = anonymizer;

			// Copies the existing redactions in their current order; a null anonymizer skips this
			// step.
			if (Anonymizer != null)
			{
				foreach (IRedaction redaction in Anonymizer.Redactions)
				{
					Redactions.Add(redaction);
				}
			}

			InitializeComponent();
			pdfContent.Content = Viewer;
			Viewer.ToolMode = tool_mode.sx_tool_text;
			DataContext = this;
			Viewer.OnEvent += Viewer_OnEvent;

			// Both headers depend on the current marking, so they are recomputed each time the
			// menu opens.
			Viewer.ContextMenuOpening += (s, e) =>
			{
				OnPropertyChanged(nameof(this.RedactWordHeader));
				OnPropertyChanged(nameof(this.SearchWordHeader));
			};

			Viewer.Loaded += (s, e) =>
			{
				// Loaded can fire again when the control re-enters the visual tree; the document
				// is only loaded the first time.
				if (Viewer.Document != null)
				{
					return;
				}

				// Runs before the viewable document is fetched, the same order used after every
				// change.
				Anonymizer.UpdatePreview();

				Viewer.Document = Anonymizer.Source.GetViewableDocument();
				Viewer.Canvas.Fit = viewer_fit.sx_viewer_fit_page;
			};

			searchBox.PreviewKeyUp += (s, e) =>
			{
				// Searches only when Enter is released and the text is not blank.
				if (string.IsNullOrWhiteSpace(SearchText)
					|| e.Key != Key.Return)
				{
					return;
				}

				SearchCommand.Execute(null);
			};
		}

		private void Viewer_OnEvent(IViewerEvent ve)
		{
			// While text is marked, each redraw refreshes the redact commands' CanExecute and,
			// after a 50.0 delay keyed to this tab, the two menu headers.
			if (ve.Type == viewer_event.sx_viewer_ev_before_draw) // 10
			{
				if (Viewer.Canvas.MarkingType != marking_type.sx_page_quad_marking) // 2
				{
					return;
				}

				RedactSelectedWordCommand.RaiseCanExecuteChanged();
				RedactSelectionCommand.RaiseCanExecuteChanged();
				InvokeOnDispatcher.InvokeAfterDelay($"UpdateHeader{GetHashCode()}", 50.0, () =>
				{
					OnPropertyChanged(nameof(RedactWordHeader));
					OnPropertyChanged(nameof(SearchWordHeader));
				});

				return;
			}

			if (ve.Type != viewer_event.sx_viewer_ev_tool_activity)
			{
				return;
			}

			// Other event shapes are ignored.
			if (!(ve is IViewerEvent_ToolActivity eva))
			{
				return;
			}

			if (eva.State.ToolMode != tool_mode.sx_tool_rect_area) // tool_rect_area = 2;
			{
				return;
			}

			IToolTracker toolTracker = eva.State as IToolTracker;

			// Only a finished drag makes a redaction, so the intermediate tool activity of a drag
			// adds nothing.
			if (eva.State.Activity != SX.NET.Viewer.sx_tool_act.sx_tool_act_finish)
			{
				return;
			}

			uint page = eva.State.Page;
			System.Drawing.PointF begin = new System.Drawing.PointF();
			System.Drawing.PointF end = new System.Drawing.PointF();
			toolTracker.GetBeginPoint(ref begin);
			toolTracker.GetEndPoint(ref end);
			// Dragging up or left gives a negative size, e.g. begin (100,50) and end (40,20) give
			// width -60 and height -30.
			var rect = new System.Drawing.RectangleF(begin.X, begin.Y, end.X - begin.X, end.Y - begin.Y);
			// Maps the dragged rectangle from viewer space to page space using the inverted page
			// matrix.
			PdfSdk.Instance.SxApplication.Factory.Matrix().TransformRect(GetPageMatrix(page), ref rect);

			// This text is the duplicate key, rounded to 2 decimals, e.g. X 12.3456 prints as
			// 12.35. Rectangles that round alike count as the same.
			string text = $"XY={Math.Round(rect.X, 2)} : {Math.Round(rect.Y, 2)} BH={Math.Round(rect.Width, 2)} : {Math.Round(rect.Height, 2)}";

			IRedaction existingRedaction = Anonymizer.GetRedactionByText(text);

			if (existingRedaction != null)
			{
				return;
			}

			IRedaction redaction = new DirectRedaction(rect, page, text);

			Anonymizer.Redactions.Add(redaction);
			// New entries go first in the bound list but last in Anonymizer.Redactions, so the UI
			// shows the newest first.
			Redactions.Insert(0, redaction);

			Anonymizer.UpdatePreview();

			ReloadDocument();
		}

		private string GetMarkedText()
		{
			// Gives null when nothing is marked, so callers treat no quads the same as blank text.
			if (Viewer.Canvas.MarkingRegion?.QuadsCount > 0)
			{
				return Viewer.Canvas.MarkedText?.Trim();
			}

			return null;
		}

		public string RedactWordHeader
		{
			get
			{
				string word =  GetMarkedText();

				if (!string.IsNullOrWhiteSpace(word))
				{
					// Cuts long selections to 12 characters plus an ellipsis, e.g. abcdefghijklmno
					// becomes abcdefghijkl....
					if (word.Length > 12)
					{
						word = word.Substring(0, 12) + "...";
					}
					return $"'{word}' schwärzen";
				}

				return "Keine Selektion";
			}
		}

		public string SearchWordHeader
		{
			get
			{
				string word = GetMarkedText();

				if (!string.IsNullOrWhiteSpace(word))
				{
					if (word.Length > 12)
					{
						word = word.Substring(0, 12) + "...";
					}
					return $"'{word}' suchen";
				}

				return "Keine Selektion";
			}
		}

		private void ReloadDocument()
		{
			// Resets the marking with a null region and uint.MaxValue as the page, then
			// invalidates the viewer. Called after every redaction change.
			Viewer.Canvas.ResetMarking(null, uint.MaxValue);
			Viewer.Invalidate(true, true);
		}

		private RelayCommand _RedactSelectedWordCommand;
		public RelayCommand RedactSelectedWordCommand
		{
			get
			{
				if (_RedactSelectedWordCommand == null)
				{
					_RedactSelectedWordCommand = new RelayCommand(
						() =>
						{
							// Execute can run without CanExecute being asked first, so the marking
							// type is checked again.
							if (Viewer.Canvas.MarkingType != marking_type.sx_page_quad_marking)
							{
								return;
							}

							string word = GetMarkedText();

							if (string.IsNullOrWhiteSpace(word))
							{
								return;
							}

							// Redacts the word by its text alone, with no position attached.
							IRedaction existingRedaction = Anonymizer.GetRedactionByText(word);

							if (existingRedaction != null)
							{
								return;
							}

							IRedaction textRedaction = new WordRedaction(word);

							Anonymizer.Redactions.Add(textRedaction);
							Redactions.Insert(0, textRedaction);

							Anonymizer.UpdatePreview();
							ReloadDocument();
						}, () =>
						{
							return Viewer.Canvas.MarkingType == marking_type.sx_page_quad_marking;
						}
						);
				}

				return _RedactSelectedWordCommand;
			}
		}

		private RelayCommand _RedactSelectionCommand;
		public RelayCommand RedactSelectionCommand
		{
			get
			{
				if (_RedactSelectionCommand == null)
				{
					_RedactSelectionCommand = new RelayCommand(
						() =>
						{
							if (Viewer.Canvas.MarkingType != marking_type.sx_page_quad_marking)
							{
								return;
							}

							string word = GetMarkedText();

							if (string.IsNullOrWhiteSpace(word))
							{
								return;
							}

							IRegion region = Viewer.Canvas.MarkingRegion;
							uint page = Viewer.Canvas.MarkedPage;
							// The marked region is moved to page coordinates before its bounding
							// box is taken, so the rectangle matches page space.
							IRegion ncr = TransformToPage(region, page);

							System.Drawing.RectangleF rect = new System.Drawing.RectangleF();

							ncr.GetBBox(ref rect);

							// Adding the rounded position to the key lets the same word at two
							// places give two redactions, e.g. "Name; XY=72.5 : 100".
							word = $"{word}; XY={Math.Round(rect.X, 2)} : {Math.Round(rect.Y, 2)}";

							IRedaction existingRedaction = Anonymizer.GetRedactionByText(word);

							if (existingRedaction != null)
							{
								return;
							}

							IRedaction textRedaction = new DirectRedaction(rect, page, word);

							Anonymizer.Redactions.Add(textRedaction);
							Redactions.Insert(0, textRedaction);

							Anonymizer.UpdatePreview();

							ReloadDocument();
						}, () =>
						{
							return Viewer.Canvas.MarkingType == marking_type.sx_page_quad_marking;
						}
						);
				}

				return _RedactSelectionCommand;
			}
		}

		IRegion TransformToPage(IRegion region, uint pageIndex)
		{
			// Applies the inverted page matrix through region.Copy.
			sx_matrix matrix = GetPageMatrix(pageIndex);

			return region.Copy(matrix, true);
		}

		private sx_matrix GetPageMatrix(uint pageIndex)
		{
			IPage page = Anonymizer.Source.Pages.Item(pageIndex);
			sx_matrix matrix = new sx_matrix();
			// The page matrix at scale 1.0, no rotation, zero offset and 72 dpi, then inverted.
			page.CalcMatrix(ref matrix, (double)1.0,
				sx_rotation_angle.sx_rotation_0,
				(double)0,
				(double)0,
				(uint)72);
			PdfSdk.Instance.SxApplication.Factory.Matrix().Invert(ref matrix);
			return matrix;
		}

		/// <summary>
		/// The term the provider was last reset with. Running the same term again continues to the
		/// next hit instead of restarting.
		/// </summary>
		private string _CurrentSearchText;
		private string _SearchText;
		public string SearchText
		{
			get
			{
				return _SearchText;
			}
			set
			{
				_SearchText = value;
				OnPropertyChanged(nameof(SearchText));
				// The search button's enabled state depends on SearchText.
				SearchCommand.RaiseCanExecuteChanged();
			}
		}

		private RelayCommand _SearchCommand;
		public RelayCommand SearchCommand
		{
			get
			{
				if (_SearchCommand == null)
				{
					_SearchCommand = new RelayCommand(
						() =>
						{
							if (string.IsNullOrWhiteSpace(SearchText))
							{
								return;
							}

							if (_CurrentSearchText != SearchText)
							{
								_CurrentSearchText = SearchText;
								Anonymizer.SearchProvider.Reset(SearchText, 0, 0);
							}

							// With no further hit, the user is told and the provider is reset, so
							// the next run starts again from the first hit.
							if (!Anonymizer.SearchProvider.SearchForward())
							{
								MessageBox.Show("Keine Treffer");
								Anonymizer.SearchProvider.Reset(_CurrentSearchText, 0, 0);
								return;
							}

							var pageIndex = Anonymizer.SearchProvider.Page;
							var region = Anonymizer.SearchProvider.Selection;
							System.Drawing.RectangleF rect = new System.Drawing.RectangleF();
							var ncr = TransformToPage(region, pageIndex);
							ncr.GetBBox(ref rect);
							// Marks the hit and scrolls the viewer to its bounding box on that
							// page.
							Viewer.Canvas.ResetMarking(ncr, pageIndex);
							Viewer.Canvas.Navigate(pageIndex, rect, true);
						}, () =>
						{
							return !string.IsNullOrWhiteSpace(SearchText);
						}
						);
				}

				return _SearchCommand;
			}
		}

		private RelayCommand _SearchSelectedWordCommand;
		public RelayCommand SearchSelectedWordCommand
		{
			get
			{
				if (_SearchSelectedWordCommand == null)
				{
					_SearchSelectedWordCommand = new RelayCommand(
						() =>
						{
							string word = GetMarkedText();

							if (string.IsNullOrWhiteSpace(word))
							{
								return;
							}

							// Setting SearchText first means a new term resets the provider inside
							// SearchCommand.
							SearchText = word;
							SearchCommand.Execute(null);
						}, () =>
						{
							return true;
						}
						);
				}

				return _SearchSelectedWordCommand;
			}
		}

		private RelayCommand<string> _ZoomCommand;
		public RelayCommand<string> ZoomCommand
		{
			get
			{
				if (_ZoomCommand == null)
				{
					_ZoomCommand = new RelayCommand<string>(
						s =>
						{
							// Unknown strings do nothing. Plus and minus step by 0.25, e.g. zoom
							// 1.0 becomes 1.25.
							switch (s)
							{
								case "fit":
									Viewer.Canvas.Fit = viewer_fit.sx_viewer_fit_page;
									break;
								case "height":
									Viewer.Canvas.Fit = viewer_fit.sx_viewer_fit_height;
									break;
								case "width":
									Viewer.Canvas.Fit = viewer_fit.sx_viewer_fit_width;
									break;
								case "none":
									Viewer.Canvas.Fit = viewer_fit.sx_viewer_fit_none;
									break;
								case "plus":
									Viewer.Canvas.Zoom += 0.25;
									break;
								case "minus":
									Viewer.Canvas.Zoom -= 0.25;
									break;
							}
						},
						s => { return true; }
						);
				}

				return _ZoomCommand;
			}
		}

		private RelayCommand _SaveAndCloseCommand;
		public RelayCommand SaveAndCloseCommand
		{
			get
			{
				if (_SaveAndCloseCommand == null)
				{
					_SaveAndCloseCommand = new RelayCommand(
						() =>
						{
							// Only closes Application.Current.MainWindow; this handler saves
							// nothing itself.
							Application.Current.MainWindow.Close();
						},
						() =>
						{
							return true;
						}
						);
				}

				return _SaveAndCloseCommand;
			}
		}

		protected void OnPropertyChanged(string propertyName)
		{
			this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}

		public event PropertyChangedEventHandler PropertyChanged;

		public class SearchResult : ISearchStatus
		{
			public SearchResult(Action<uint, uint> callBack)
			{
				CallBack = callBack;
			}

			public Action<uint, uint> CallBack { get; set;}

			/// <summary>
			/// Passes each page index and count to CallBack, if one is set, and always returns
			/// true.
			/// </summary>
			public bool OnPage(uint ind, uint count)
			{
				CallBack?.Invoke(ind, count);
				return true;
			}
		}
	}
}
