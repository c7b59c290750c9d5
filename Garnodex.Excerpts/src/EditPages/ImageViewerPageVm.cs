/*
 * Drives a viewer page that shows an image for an LxObject and lets the user pick a printer, a
 * paper size and a scale, then print, mail, save or open the image. Choosing a paper size
 * (PaperSize) recomputes the printer margin, the height-to-width ratio and a fixed selection
 * rectangle. The crop command then commits that choice into CurrentPaperSize and CurrentScale and
 * pushes the previous pair onto a back stack. Printing and PDF export build a one-page XPS file
 * from InternalImagePath sized to CurrentPaperSize; for PDF the page configuration's layout may
 * first be applied to that file, and for printing the configuration is passed on with the file.
 * The page configuration is loaded per LayoutToken, a changed layout is saved back, and the window
 * and navigation handlers attached in the constructor are detached in doDispose.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.IO.Packaging;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using GalaSoft.MvvmLight.Command;
using Garnodex.DocumentHelper;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.Interfaces;
using Garnodex.Helpers;
using Garnodex.Controls.EmbeddedViewer.Messages;
using Garnodex.Helpers.Extensions;
using Garnodex.Excerpts.Logic;
using Garnodex.Base;
using Garnodex.Base.Resources;
using Garnodex.PdfTools;
using Garnodex.Excerpts.Resources;

namespace Garnodex.Excerpts.EditPages
{
    public class ImageViewerPageVm : SubViewerBase
    {
        #region Properties

        /// <summary>
        /// Zoom percentage of the pending selection. Setting it recomputes FixedSelection through
        /// SetScaleSelection, where it is applied as Scale / 100.0, so 500 multiplies the selection
        /// by 5.
        /// </summary>
        public int Scale
        {
            get => _Scale;
            set
            {
                _Scale = value;
                OnPropertyChanged(nameof(Scale));
                SetScaleSelection();
            }
        }

        /// <summary>
        /// Scale committed by the crop command; it is written into additional info as
        /// "1:{CurrentScale}". Any stored value below 1, including the unset 0, reads back as 500.
        /// </summary>
        public int CurrentScale
        {
            get =>_CurrentScale >= 1 ? _CurrentScale : 500;
            set
            {
                _CurrentScale = value;
                OnPropertyChanged(nameof(CurrentScale));
            }
        }

        /// <summary>
        /// The margin is refreshed before the paper sizes are reset, but the PaperSize setter then
        /// refreshes it again with NoDin, so it ends at zero. A printer change also discards the
        /// crop history. _DifferentPrinter becomes true only when a saved printer configuration
        /// exists under another name; PrintCommand then sends no stored configuration bytes.
        /// </summary>
        public string SelectedPrinter
        {
            get => _SelectedPrinter;
            set
            {
                _SelectedPrinter = value;
                RefreshPrinterMargin();
                OnPropertyChanged(nameof(SelectedPrinter));
                LastPaperSizes.Clear();
                PaperSize = PaperSizeModes.NoDin;
                CurrentPaperSize = PaperSizeModes.NoDin;
                PrintCommand.RaiseCanExecuteChanged();
                _DifferentPrinter = PrinterConfig != null && PrinterConfig.PrinterName != SelectedPrinter;
            }
        }

        /// <summary>
        /// Created lazily and filled once by the constructor with the installed printers followed
        /// by the _NoPrinter entry.
        /// </summary>
        public ObservableCollection<string> AvailablePrinters
        {
            get
            {
                if (_AvailablePrinters == null)
                    _AvailablePrinters = new ObservableCollection<string>(); 
                return _AvailablePrinters;
            }

        }

        /// <summary>
        /// Scale of the underlying object, used as a multiplier in SetScaleSelection; falls back to
        /// 10 when LxObject does not implement IScaleInformation.
        /// </summary>
        public double DefaultScale
        {
            get
            {
                IScaleInformation pScaleInfo = LxObject as IScaleInformation;

                if (pScaleInfo == null)
                {
                    return 10;
                }

                return pScaleInfo.Scale;
            }
        }

        public bool ImageVisible
        {
            get => _ImageVisible;
            set
            {
                _ImageVisible = value;
                OnPropertyChanged(nameof(ImageVisible));
            }
        }

        public string ScaleLabel
        {
            get => _ScaleLabel;
            set
            {
                _ScaleLabel = value;
                OnPropertyChanged(nameof(ScaleLabel));
            }
        }

        public bool ErrorState
        {
            get => _ErrorState;
            set
            {
                _ErrorState = value;
                OnPropertyChanged(nameof(ErrorState));
            }
        }

        public double MeterCanvasWidth
        {
            get => _MeterCanvasWidth;
            set
            {
                _MeterCanvasWidth = value;
                OnPropertyChanged(nameof(MeterCanvasWidth));
            }
        }

        /// <summary>
        /// Pending paper size while the user is choosing a selection. The margin is refreshed first
        /// because SetScaleSelection subtracts _PrinterMargin from the page size; with NoDin the
        /// margin becomes zero, the ratio is cleared and FixedSelection is left unchanged.
        /// </summary>
        public PaperSizeModes PaperSize
        {
            get => _PaperSize;
            set
            {
                _PaperSize = value;
                RefreshPrinterMargin();
                SetHtoWRatio();
                SetScaleSelection();
                OnPropertyChanged(nameof(PaperSize));
            }
        }

        /// <summary>
        /// Committed paper size that GetPrintArea, GetPaperSize, GetXpsDocument and the print and
        /// export commands read; NoDin blocks printing and PDF export with a warning.
        /// </summary>
        public PaperSizeModes CurrentPaperSize
        {
            get => _CurrentPaperSize;
            set
            {
                _CurrentPaperSize = value;
                OnPropertyChanged(nameof(CurrentPaperSize));
                PrintCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Back stack of (CurrentPaperSize, CurrentScale) pairs: the crop command pushes, the back
        /// command pops the last entry, and a printer change clears it.
        /// </summary>
        public List<Tuple<PaperSizeModes, int>> LastPaperSizes
        {
            get
            {
                if (_LastPaperSizes == null)
                {
                    _LastPaperSizes = new List<Tuple<PaperSizeModes, int>>();
                }
                return _LastPaperSizes;
            }
        }

        public string SelectedLayoutName => SelectedLayout?.ObjectName ?? BaseRes.NoLayoutSelected;

        /// <summary>
        /// Copies the layout into PageConfiguration and saves the configuration under the current
        /// token whenever both a configuration and an LxObject exist; without a configuration only
        /// the notifications are raised.
        /// </summary>
        public Layout SelectedLayout
        {
            get => _SelectedLayout;
            set
            {
                _SelectedLayout = value;
                base.OnPropertyChanged(nameof(SelectedLayout));
                base.OnPropertyChanged(nameof(SelectedLayoutName));
                if (PageConfiguration != null)
                {
                    PageConfiguration.Layout = value;
                    if (LxObject != null)
                    {
                        LxApp.Instance.Printing.SavePageConfiguration(PageConfiguration, GetToken());
                    }
                }
            }
        }

        /// <summary>
        /// Assigning here goes through the SelectedLayout setter and therefore also saves the
        /// configuration; setDocument writes the fields directly to avoid that save.
        /// </summary>
        public PageConfiguration PageConfiguration
        {
            get => _PageConfiguration;
            set
            {
                _PageConfiguration = value;
                SelectedLayout = PageConfiguration?.Layout;
                OnPropertyChanged(nameof(PageConfiguration));
            }
        }

        public PrinterConfiguration PrinterConfig
        {
            get => _PrinterConfig;
            set
            {
                _PrinterConfig = value;
                OnPropertyChanged(nameof(PrinterConfig));
            }

        }

        /// <summary>
        /// Only re-evaluates PrintCommand; no property-change notification is raised for this flag.
        /// </summary>
        public bool Printing
        {
            get => _Printing;
            set
            {
                _Printing = value;
                PrintCommand.RaiseCanExecuteChanged();
            }

        }

        /// <summary>
        /// Sentinel entry appended after the installed printers; selecting it zeroes the margin and
        /// makes PrintCommand refuse to print.
        /// </summary>
        private static string _NoPrinter = ExcerptsRes.NoPrinter;
        /// <summary>
        /// Assigned to HeightToWidthRatio for landscape and portrait sizes; the two values are
        /// reciprocals (105/74 and 74/105).
        /// </summary>
        private double _DinLandScapeRatio = 1.4189189189189189;
        private double _DinPortraitRatio = 0.7047619047619048;
        #endregion

        #region Constructor

        /// <summary>
        /// Both paper sizes are set to NoDin first; with no printer selected yet this leaves the
        /// margin at zero and computes no selection. A null object is rejected only after the
        /// window and navigation handlers are attached.
        /// </summary>
        public ImageViewerPageVm(LxObject lxObject)
        {
            PaperSize = PaperSizeModes.NoDin;
            CurrentPaperSize = PaperSizeModes.NoDin;

            _Window = LxApp.Instance.Navigation.ActiveWindow; 
            _Window.KeyUp += ActiveWindow_KeyUp; 
            _Window.StateChanging += Window_StateChanging; 
            LxApp.Instance.Navigation.ModalChanged += Navigation_ModalChanged;
            ImageVisible = true;
            LxObject = lxObject; 
            if (LxObject == null)
                throw new NullReferenceException();
            // The printer configuration is kept both as raw bytes, which PrintCommand forwards
            // unchanged, and as a parsed object, whose PrinterName picks the initial printer.
            _PrinterConfigAsArray = LxApp.Instance.Settings.GetValue<byte[]>(GarnodexBaseConsts.PrinterConfigurationId);
            PrinterConfig = PrinterConfiguration.GetPrinterConfigurationFromByteArray(_PrinterConfigAsArray);
            foreach (string pName in PrinterSettings.InstalledPrinters) 
                AvailablePrinters.Add(pName);
            AvailablePrinters.Add(_NoPrinter);
            // The saved printer is preselected only when it is still installed; otherwise the
            // first entry is taken, which is _NoPrinter when no printer is installed.
            if (PrinterConfig != null && AvailablePrinters.Any(a => a == PrinterConfig.PrinterName))
                SelectedPrinter = AvailablePrinters.Where(a => a == PrinterConfig.PrinterName).FirstOrDefault();
            else SelectedPrinter = AvailablePrinters.FirstOrDefault();
        }

        #endregion

        #region Command Handling

        /// <summary>
        /// Commits the pending choice: the old committed pair is pushed for the back command, then
        /// PaperSize and Scale become current. Resetting PaperSize to NoDin would zero
        /// _PrinterMargin, so the margin is saved and restored so GetPrintArea still subtracts the
        /// margin for the committed size.
        /// </summary>
        public RelayCommand<Size> OnCroppedCommand =>  _OnCroppedCommand ?? (_OnCroppedCommand = new RelayCommand<Size>(size =>
        {
            LastPaperSizes.Add(Tuple.Create(CurrentPaperSize, CurrentScale));
            CurrentPaperSize = PaperSize;
            CurrentScale = Scale;
            var printerMargin = _PrinterMargin;
            PaperSize = PaperSizeModes.NoDin;
            _PrinterMargin = printerMargin;
            FixedSelection = null;
        }, size => true));

        /// <summary>
        /// Mouse wheel steps of 25 percent, clamped to 25..5000; for example 4990 up gives 5000 and
        /// 40 down gives 25.
        /// </summary>
        public RelayCommand<MouseWheelDirection> OnMagnificationCommand => _OnMagnificationCommand ?? (_OnMagnificationCommand = new RelayCommand<MouseWheelDirection>(value =>
        {
            if (value == MouseWheelDirection.Up)
            {
                Scale = Math.Min(Scale + 25, 5000);
            }
            else
            {
                Scale = Math.Max(Scale - 25, 25);
            }

        }, value => true));

        /// <summary>
        /// True drops only the pending paper size. False pops the last committed pair and restores
        /// CurrentPaperSize, CurrentScale and Scale; an empty stack does nothing. The margin is not
        /// restored from the stack.
        /// </summary>
        public RelayCommand<bool> OnBackCommand => _OnBackCommand ?? (_OnBackCommand = new RelayCommand<bool>(value =>
        {
            if (value)
            {
                PaperSize = PaperSizeModes.NoDin;
            }
            else
            {
                if (LastPaperSizes.Count > 0)
                {
                    CurrentPaperSize = LastPaperSizes.LastOrDefault().Item1;
                    Scale = CurrentScale = LastPaperSizes.LastOrDefault().Item2;
                    LastPaperSizes.Remove(LastPaperSizes.LastOrDefault());
                }                                                          
            }
            
        }, value => true));

        public string ImagePath
        {
            get => _ImagePath;
            set
            {
                _ImagePath = value; 
                OnPropertyChanged(nameof(ImagePath));
            }
        }

        public bool ClipSelectionToImage
        {
            get => _ClipSelectionToImage;
            set
            {
                _ClipSelectionToImage = value;
                OnPropertyChanged(nameof(ClipSelectionToImage));
            }
        }

        public double? ViewerMagnification
        {
            get => _ViewerMagnification;
            set
            {
                _ViewerMagnification = value; 
                OnPropertyChanged(nameof(ViewerMagnification));
                PrintCommand.RaiseCanExecuteChanged();
                MailDocumentCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Each new document shows its file and resets the zoom to 500 percent, which recomputes
        /// FixedSelection if a paper size is pending.
        /// </summary>
        private void UpdateControl()
        {
            if (Document == null)
                return;
            ImagePath = Document.FilePath;
            Scale = 500;
            setViewerLoading(false);
        }

        public bool HasScale => LxObject is IScaleInformation;

        /// <summary>
        /// Clears the image, flags the error and lets every command re-evaluate. It detaches the
        /// window-state and modal handlers; the KeyUp handler stays attached until doDispose.
        /// </summary>
        private void SetErrorState()
        {
            ImagePath = null; 
            ErrorState = true;
            setViewerLoading(false);
            SaveCommand.RaiseCanExecuteChanged();
            MailDocumentCommand.RaiseCanExecuteChanged();
            PrintCommand.RaiseCanExecuteChanged();
            ConfigCommand.RaiseCanExecuteChanged();
            _Window.StateChanging -= Window_StateChanging; 
            LxApp.Instance.Navigation.ModalChanged -= Navigation_ModalChanged;
        }

        /// <summary>
        /// Also mirrors the loading flag to the parent viewer when the parent is a
        /// ViewerBasePageVm.
        /// </summary>
        protected override void setViewerLoading(bool loading)
        {
            base.setViewerLoading(loading);
            OnPropertyChanged(nameof(ImageVisible));
            if (ParentViewModel is ViewerBasePageVm)
                (ParentViewModel as ViewerBasePageVm).ViewerLoading = loading;
        }

        /// <summary>
        /// Treats the input as device-independent pixels at 96 per inch and converts to
        /// centimetres, so 96 gives 2.54 and 756 gives 20.0.
        /// </summary>
        private double PixelToCm(double dpi)
        {
            return (dpi * 2.54) / 96;
        }

        /// <summary>
        /// Printable size of the committed paper: the page constant minus the total margin on each
        /// axis. NoDin yields an empty Size (0 by 0).
        /// </summary>
        private Size GetPrintArea()
        {
            switch (CurrentPaperSize)
            {
                case PaperSizeModes.A3Landscape:
                    return new Size(Garnodex.DocumentHelper.Constants.Print.A3_LandScape.Width - _PrinterMargin.Width, Garnodex.DocumentHelper.Constants.Print.A3_LandScape.Height - _PrinterMargin.Height);
                case PaperSizeModes.A3:
                    return new Size(Garnodex.DocumentHelper.Constants.Print.A3.Width - _PrinterMargin.Width, Garnodex.DocumentHelper.Constants.Print.A3.Height - _PrinterMargin.Height);
                case PaperSizeModes.A4Landscape:
                    return new Size(Garnodex.DocumentHelper.Constants.Print.A4_LandScape.Width - _PrinterMargin.Width, Garnodex.DocumentHelper.Constants.Print.A4_LandScape.Height - _PrinterMargin.Height);
                case PaperSizeModes.A4:
                    return new Size(Garnodex.DocumentHelper.Constants.Print.A4.Width - _PrinterMargin.Width, Garnodex.DocumentHelper.Constants.Print.A4.Height - _PrinterMargin.Height);
                default:
                    return new Size();
            }
        }

        /// <summary>
        /// Full page size of the committed paper without subtracting margins; NoDin yields an empty
        /// Size.
        /// </summary>
        private Size GetPaperSize()
        {
            switch (CurrentPaperSize)
            {
                case PaperSizeModes.A3Landscape:
                    return Garnodex.DocumentHelper.Constants.Print.A3_LandScape;
                case PaperSizeModes.A3:
                    return Garnodex.DocumentHelper.Constants.Print.A3;
                case PaperSizeModes.A4Landscape:
                    return Garnodex.DocumentHelper.Constants.Print.A4_LandScape;
                case PaperSizeModes.A4:
                    return Garnodex.DocumentHelper.Constants.Print.A4;
                default:
                    return new Size();
            }
        }

        public Size? CurrentImageDimensions
        {
            get => _CurrentImageDimensions;
            set
            {
                _CurrentImageDimensions = value;
                OnPropertyChanged(nameof(CurrentImageDimensions));
            }
        }

        public Size? OriginalImageDimensions
        {
            get => _OriginalImageDimensions;
            set
            {
                _OriginalImageDimensions = value;
                OnPropertyChanged(nameof(OriginalImageDimensions));
            }
        }

        /// <summary>
        /// Both image dimensions must be set, since .Value throws on null. Export (print false)
        /// reports the full page as print area, while printing and the configuration dialog report
        /// the area inside the margins. Numbers are formatted with the current culture; a null
        /// ViewerMagnification gives a null entry.
        /// </summary>
        private NameValueCollection GenerateAdditionalInfo(bool print)
        {
            Size currentImageDimension = CurrentImageDimensions.Value;
            Size orginalImageDimension = OriginalImageDimensions.Value;
            Size printArea;

            if (!print)
                printArea = GetPaperSize();
            else
                printArea = GetPrintArea();

            var additionalInfo = new NameValueCollection
            {
                {nameof(DefaultScale), DefaultScale.ToString()},
                {"NiceScale", $"1:{CurrentScale}"},
                {"CurrentImageSize.Height", currentImageDimension.Height.ToString()},
                {"CurrentImageSize.Width", currentImageDimension.Width.ToString()},
                {"ImageSize.Height", orginalImageDimension.Height.ToString()},
                {"ImageSize.Width", orginalImageDimension.Width.ToString()},
                {nameof(ViewerMagnification), ViewerMagnification?.ToString()},
                {"PrintArea.Height", printArea.Height.ToString()},
                {"PrintArea.Width", printArea.Width.ToString()}
            };

            return additionalInfo;
        }

        /// <summary>
        /// Sizes the selection rectangle from the pending paper size: page size minus margin,
        /// converted to cm, times DefaultScale, times Scale/100. Example: a width of 756 after the
        /// margin is 20.0 cm; with DefaultScale 10 and Scale 500 the width becomes 20 * 10 * 5 =
        /// 1000. When Scale is 0 or PaperSize is NoDin nothing is recomputed.
        /// </summary>
        private void SetScaleSelection()
        {
            if (Scale != 0 && PaperSize != PaperSizeModes.NoDin)
            {
                double _PrintHeight = 0;
                double _PrintWidth = 0;

                switch (PaperSize)
                {
                    case PaperSizeModes.A3Landscape:
                        _PrintHeight = Garnodex.DocumentHelper.Constants.Print.A3_LandScape.Height;
                        _PrintWidth = Garnodex.DocumentHelper.Constants.Print.A3_LandScape.Width;
                        break;
                    case PaperSizeModes.A3:
                        _PrintHeight = Garnodex.DocumentHelper.Constants.Print.A3.Height;
                        _PrintWidth = Garnodex.DocumentHelper.Constants.Print.A3.Width;
                        break;
                    case PaperSizeModes.A4Landscape:
                        _PrintHeight = Garnodex.DocumentHelper.Constants.Print.A4_LandScape.Height;
                        _PrintWidth = Garnodex.DocumentHelper.Constants.Print.A4_LandScape.Width;
                        break;
                    case PaperSizeModes.A4:
                        _PrintHeight = Garnodex.DocumentHelper.Constants.Print.A4.Height;
                        _PrintWidth = Garnodex.DocumentHelper.Constants.Print.A4.Width;
                        break;
                    default:
                        break;
                }
                
                _PrintWidth -= _PrinterMargin.Width;
                _PrintHeight -= _PrinterMargin.Height;

                _PrintWidth = (PixelToCm(_PrintWidth) * DefaultScale) * (Scale / 100.0);
                _PrintHeight = (PixelToCm(_PrintHeight) * DefaultScale) * (Scale / 100.0);
                
                FixedSelection = new Size(_PrintWidth, _PrintHeight);

            }
        }

        public Size? FixedSelection
        {
            get => _FixedSelection;
            set
            {
                _FixedSelection = value;
                OnPropertyChanged(nameof(FixedSelection));
            }
        }

        /// <summary>
        /// Computes the total non-printable margin of the selected printer's default page, in
        /// pixels per axis. PrinterSettings reports sizes in hundredths of an inch, hence the
        /// division by 100.
        /// </summary>
        private void RefreshPrinterMargin()
        {
            if (SelectedPrinter != _NoPrinter && PaperSize != PaperSizeModes.NoDin)
            {
                PrinterSettings printer = new PrinterSettings
                { 
                    PrinterName = SelectedPrinter
                };

                // Width and height of the printable area are read crossed here and crossed back
                // when printAbleAreaSize is built, so in portrait it holds (PrintableArea.Width,
                // PrintableArea.Height).
                double printAbleAreaWidth = PixelUnitConverting.InchToPx(printer.DefaultPageSettings.PrintableArea.Height / 100.0);
                double printAbleAreaHeigth = PixelUnitConverting.InchToPx(printer.DefaultPageSettings.PrintableArea.Width / 100.0);
                double printAreaWidth = PixelUnitConverting.InchToPx(printer.DefaultPageSettings.PaperSize.Width / 100.0);
                double printAreaHeigth = PixelUnitConverting.InchToPx(printer.DefaultPageSettings.PaperSize.Height / 100.0);

                //when there is now printer with the name
                try
                {
                    double _xOffset = 0;
                    double _yOffset = 0;

                    Size printAreaSize = new Size(printAreaWidth, printAreaHeigth);
                    Size printAbleAreaSize = new Size(printAbleAreaHeigth, printAbleAreaWidth);

                    // For landscape sizes both the paper and the printable size swap axes, so the
                    // margin lines up with the rotated page.
                    if (PaperSize == PaperSizeModes.A3Landscape || PaperSize == PaperSizeModes.A4Landscape)
                    {
                        printAreaSize = new Size(printAreaHeigth, printAreaWidth);
                        printAbleAreaSize = new Size(printAbleAreaWidth, printAbleAreaHeigth);
                    }

                    // Each axis gets the full difference between paper and printable size, e.g.
                    // 794 against 756 gives 38; an axis where the printable size is not smaller
                    // keeps 0.
                    if (printAreaSize.Height > printAbleAreaSize.Height)
                    {
                        _yOffset = (printAreaSize.Height - printAbleAreaSize.Height);
                    }

                    if (printAreaSize.Width > printAbleAreaSize.Width)
                    {
                        _xOffset = (printAreaSize.Width - printAbleAreaSize.Width);
                    }
                         
                    _PrinterMargin = new Size(_xOffset, _yOffset);
                }
                catch (Exception)
                {
                    LxApp.Instance.UserInteraction.ShowWarningBox(ExcerptsRes.UnableToGetPrinterMargin);
                    _PrinterMargin = new Size(0, 0);
                }

            }
            else
                _PrinterMargin = new Size(0, 0);
        }

        /// <summary>
        /// Landscape sizes get the ratio above 1, portrait sizes the ratio below 1 and NoDin clears
        /// it; any other enum value leaves the previous ratio in place.
        /// </summary>
        private void SetHtoWRatio()
        {
            switch (PaperSize)
            {
                case PaperSizeModes.A3Landscape:

                case PaperSizeModes.A4Landscape:

                    HeightToWidthRatio = _DinLandScapeRatio;
                    break;
                case PaperSizeModes.A3:

                case PaperSizeModes.A4:
                    HeightToWidthRatio = _DinPortraitRatio;
                    
                    break;
                case PaperSizeModes.NoDin:
                    
                    HeightToWidthRatio = null;
                    break;
                
            }
        }

        public double? HeightToWidthRatio
        {
            get => _HeightToWidthRatio;
            set
            {
                _HeightToWidthRatio = value;
                OnPropertyChanged(nameof(HeightToWidthRatio));
            }
        }

        /// <summary>
        /// Key under which the page configuration is loaded and saved: the type id of LxObject plus
        /// the document's view info, which is null while no document is set.
        /// </summary>
        public LayoutToken GetToken()
        {
            return new LayoutToken(LxApp.Instance.GetTypeInfo(LxObject.GetType()).Id, Document?.ViewInfo);
        }

        /// <summary>
        /// Renders InternalImagePath into a zero-margin FlowDocument page sized to CurrentPaperSize
        /// and writes it as an XPS file to a temp path; with NoDin the page size is not set. For
        /// export (print false) with a non-empty page configuration, the layout is added into a
        /// second temp file that then replaces the first. The print path skips this, and
        /// PrintCommand passes the configuration to the printer instead.
        /// </summary>
        private bool GetXpsDocument(bool print, out string resultPath)
        {
            FlowDocument OriDocument = new FlowDocument() { PagePadding = new Thickness(0) };
            Image image = new Image();
            BitmapImage bitmapSource = new BitmapImage();
            bitmapSource.BeginInit();
            bitmapSource.UriSource = new Uri(InternalImagePath, UriKind.Absolute);
            bitmapSource.EndInit();

            image.Source = bitmapSource;
            OriDocument.Blocks.Add(new BlockUIContainer(image));

                PageDefinition pageDefinition = new PageDefinition() { Margins = new Thickness(0) };

            switch (CurrentPaperSize)
            {
                case PaperSizeModes.A3Landscape:
                    pageDefinition.PageSize = Garnodex.DocumentHelper.Constants.Print.A3_LandScape;
                    break;
                case PaperSizeModes.A3:
                    pageDefinition.PageSize = Garnodex.DocumentHelper.Constants.Print.A3;
                    break;
                    case PaperSizeModes.A4Landscape:
                    pageDefinition.PageSize = Garnodex.DocumentHelper.Constants.Print.A4_LandScape;
                    break;
                    case PaperSizeModes.A4:
                    pageDefinition.PageSize = Garnodex.DocumentHelper.Constants.Print.A4;
                    break;
                }

            string tmpFilePath = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir);

            Uri tmpUri = new Uri(tmpFilePath, UriKind.Absolute);
            DocumentHelper.DocumentHelper.CreateXpsDocument(OriDocument, pageDefinition, CompressionOption.Fast, tmpUri, true);

            DocumentHelper.DocumentHelper.Clear(tmpUri);

            if (!print && !LxApp.Instance.Printing.EmptyPageConfiguration(PageConfiguration))
            {
                string tmpFilePath2 = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir);
                var additionalInfo = GenerateAdditionalInfo(false);

                var _result = FixedDocumentLayoutHelper.AddLayoutExternal(tmpFilePath, tmpFilePath2, PageConfiguration, LxObject, additionalInfo);

                // The layout step is the only failure this method reports; on failure the caller
                // gets false and a null path.
                if (_result) //success full xps with layout!!
                {
                    if (File.Exists(tmpFilePath))
                        File.Delete(tmpFilePath);

                    File.Move(tmpFilePath2, tmpFilePath);
                }
                else
                {
                    resultPath = null;
                    return false;
                }

            }
            else
            {
                DocumentHelper.DocumentHelper.Clear(tmpUri);
            }

            resultPath = tmpFilePath;
            return true;
        }

        /// <summary>
        /// Image that is rendered to XPS and copied by default; ImagePath is used only when mail
        /// asks for "original".
        /// </summary>
        public string InternalImagePath
        {
            get => _InternalImagePath;
            set
            {
                _InternalImagePath = value; 
                OnPropertyChanged(nameof(InternalImagePath));
            }
        }

        /// <summary>
        /// Acts only while this object is the active one in navigation; Ctrl+P prints when
        /// PrintCommand allows it.
        /// </summary>
        private void CallKeyUp(Key key)
        {
            ILxWindow window;
            ILxTab tab;
            if (!LxApp.Instance.Navigation.IsActive(LxObject, out window, out tab)) 
                return;

            switch (key)
            {
                case Key.P:
                    if (Keyboard.IsKeyDown(Key.RightCtrl) || Keyboard.IsKeyDown(Key.LeftCtrl))
                    {
                        if (PrintCommand.CanExecute(null))
                            PrintCommand.Execute(null);
                    }
                    break;  
            }
        }

        /// <summary>
        /// After the commands re-evaluate and the control loads the image, the page configuration
        /// for the new token is loaded. The fields are written directly so the SelectedLayout
        /// setter does not save the configuration back, and the notifications are then raised by
        /// hand.
        /// </summary>
        protected override void setDocument()
        {
            SaveCommand.RaiseCanExecuteChanged();
            OpenCommand.RaiseCanExecuteChanged();
            PrintCommand.RaiseCanExecuteChanged();
            MailDocumentCommand.RaiseCanExecuteChanged();
            UpdateControl();
            if (LxObject != null)
                _PageConfiguration = LxApp.Instance.Printing.GetPageConfiguration(GetToken());             
            _SelectedLayout = PageConfiguration?.Layout;
            OnPropertyChanged(nameof(PageConfiguration));
            OnPropertyChanged(nameof(SelectedLayout));
            OnPropertyChanged(nameof(SelectedLayoutName));
        }

        /// <summary>
        /// Passes the page configuration to ObjectAccess.Rollback and detaches the three handlers
        /// attached in the constructor, provided navigation still exists.
        /// </summary>
        protected override void doDispose()
        {
            base.doDispose();
            ImagePath = null;
            if (PageConfiguration != null && LxApp.Instance.ObjectAccess != null)
                LxApp.Instance.ObjectAccess.Rollback(PageConfiguration);
            if (LxApp.Instance.Navigation != null)
            {
                _Window.KeyUp -= ActiveWindow_KeyUp; 
                _Window.StateChanging -= Window_StateChanging; 
                LxApp.Instance.Navigation.ModalChanged -= Navigation_ModalChanged;
            }
        }

        /// <summary>
        /// Reloads the configuration through the property setter, which also saves it through the
        /// SelectedLayout setter.
        /// </summary>
        protected override void objectChanged(LxObject newObject)
        {
            base.objectChanged(newObject);
            if(newObject != null)
                PageConfiguration = LxApp.Instance.Printing.GetPageConfiguration(GetToken()); 
        }

        #endregion

        #region Command Recieving


        /// <summary>
        /// Loads the configuration on demand and opens the page configuration dialog with the
        /// print-area info for CurrentPaperSize; this requires both image dimensions to be set.
        /// </summary>
        public RelayCommand ConfigCommand => _ConfigCommand ?? (_ConfigCommand = new RelayCommand(() =>
        {
            if (PageConfiguration == null && LxObject != null)
                PageConfiguration = LxApp.Instance.Printing.GetPageConfiguration(GetToken());
            if (PageConfiguration == null)
                return;
            LxPrinter.OpenSiteConfiguration(InternalImagePath, PageConfiguration, GenerateAdditionalInfo(true), CurrentPaperSize);
        }, () => true));

        /// <summary>
        /// The work runs on a separate STA thread because GetXpsDocument creates WPF objects, and
        /// the progress bar is closed in finally, including after the early return when no paper
        /// size is committed. PDF mail renders the XPS with layout, converts it through MuPdf and
        /// mails the result; otherwise a PNG copy is mailed.
        /// </summary>
        public RelayCommand<string> MailDocumentCommand => _MailDocumentCommand ?? (
            _MailDocumentCommand = new RelayCommand<string>(value =>
            {
                string[] parameters = BaseVm.NameGeneration.GetParametersFromString(value, "mail");
                IProgressBar pBar = LxApp.Instance.ProgressInformation.CreateProgressBar();
                pBar.Text = "Erzeuge PDF...";
                pBar.IsIndeterminate = true;
                pBar.Show();
                MultithreadingHelper.StartSTAThread(() =>
                {
                    try
                    {
                        if (parameters.Contains(PDF))
                        {
                            if (CurrentPaperSize == PaperSizeModes.NoDin)
                            {
                                LxApp.Instance.UserInteraction.ShowWarningBox(ExcerptsRes.CurrentPaperSizeMissingMessage);
                                return;
                            }

                            if (GetXpsDocument(false, out var location))
                            {
                                string path = BaseVm.GetFilename(PDF, parameters);
                                if (ConvertExternal.ConvertDocument(ConvertMethods.MuPdf_Xps, location, path, out var action, 1.0))
                                {
                                    ViewerBasePageVm.SendMail(path, null);
                                }
                                else
                                {
                                    LxApp.Instance.UserInteraction.ShowWarningBox(action);
                                }
                            }
                        }
                        else
                        {
                            string path = BaseVm.GetFilename("png", parameters);
                            if (!parameters.Contains("original"))
                            {
                                File.Copy(InternalImagePath, path, true);
                            }
                            else
                            {
                                File.Copy(ImagePath, path, true);
                            }
                            ViewerBasePageVm.SendMail(path, null);
                        }
                    }
                    finally
                    {
                        pBar.Close();
                    }
                });
            },
            value =>
            {
                return Document != null;
            }));

        /// <summary>
        /// Non-Excerpt objects are passed as null to GetLegend.
        /// </summary>
        public bool HasLegend => ExcerptLogic.GetLegend(LxObject as Excerpt) != null;

        /// <summary>
        /// Opens the legend path with the shell's default handler; a blank path does nothing.
        /// </summary>
        public RelayCommand LegendCommand => _LegendCommand ?? (_LegendCommand = new RelayCommand(() =>
        {
            string path = ExcerptLogic.GetLegend(LxObject as Excerpt);
            if (!string.IsNullOrWhiteSpace(path)) System.Diagnostics.Process.Start(path);
        }, () => true));

        /// <summary>
        /// Requires a real printer and a committed paper size. The XPS is built without layout
        /// because the page configuration is sent with the print options, and an empty
        /// configuration is sent as null.
        /// </summary>
        public RelayCommand PrintCommand => _PrintCommand ?? (_PrintCommand = new RelayCommand(() =>
        {
            if (SelectedPrinter == _NoPrinter || CurrentPaperSize == PaperSizeModes.NoDin)
            {
                LxApp.Instance.UserInteraction.ShowWarningBox(ExcerptsRes.PaperSizeAndOrPrinterMissingMessage);
                return;
            }
            Printing = true;

            IProgressBar _progressBar = LxApp.Instance.ProgressInformation.CreateProgressBar(); 
            _progressBar.IsIndeterminate = true;
            _progressBar.Show();
            _progressBar.Text = ExcerptsRes.PrintInProgress;

            if (!GetXpsDocument(true, out var location))
            {
                Printing = false;
                _progressBar.Close();
                return;
            }
            var additionalInfo = GenerateAdditionalInfo(true);

            // temporary fix for wrong pageSizes
            Size pageSize = new Size();

            // Landscape and portrait of the same size force the same portrait page size.
            switch (CurrentPaperSize)
            {
                case PaperSizeModes.A4Landscape:
                case PaperSizeModes.A4:
                    pageSize = Garnodex.DocumentHelper.Constants.Print.A4;
                    break;
                case PaperSizeModes.A3Landscape:
                case PaperSizeModes.A3:
                    pageSize = Garnodex.DocumentHelper.Constants.Print.A3;
                    break;
                default:
                    break;
            }

            // The stored printer configuration bytes are forwarded only when the selected printer
            // is the one they were saved for.
            byte[] targetPrinterConfig = null;
            if (!_DifferentPrinter)
            {
                targetPrinterConfig = _PrinterConfigAsArray;
            }

            LxPrinter.PrintDocumentAsync(new PrintOptions
            {
                FileName = location,
                PageConfiguration = LxApp.Instance.Printing.EmptyPageConfiguration(PageConfiguration) ? null : PageConfiguration,
                LxObject = LxObject,
                ForcePageSize = pageSize, 
                AdditionalInfo = additionalInfo,
                PrinterConfig = targetPrinterConfig,
                Jobname = Document.Caption,
                ProgressBar = false
            }, (PrintResultData state, Exception error) =>
            {
                // The completion callback may run off the UI thread, so the flag and progress bar
                // are reset on the dispatcher, whether or not an error was reported.
                InvokeOnDispatcher.Invoke(() =>
                {
                    Printing = false;
                    _progressBar.Close();
                });
            });
        }, () =>
        {
            return Document != null;
        }));



        /// <summary>
        /// "original" opens the raw document; otherwise the image is copied to a generated PNG
        /// path, replacing any existing file, and opened with the shell. A blank path means nothing
        /// is opened.
        /// </summary>
        public RelayCommand<string> OpenCommand => _OpenCommand ?? (_OpenCommand = new RelayCommand<string>(value =>
        {
            var zw = BaseVm.NameGeneration.GetParametersFromString(value); 
            if (zw.Contains("original"))
            {
                BaseVm.OpenRawDocument(Document, LxObject);
            }
            else
            {
                string path = BaseVm.GetFilename("png", "openonly");
                if (string.IsNullOrWhiteSpace(path)) return;
                if (File.Exists(path))
                    File.Delete(path);
                File.Copy(InternalImagePath, path);
                System.Diagnostics.Process.Start(path);
            }


        }, value => Document != null));

        /// <summary>
        /// Same threading and progress handling as mail. PDF export needs a committed paper size
        /// and applies the layout; otherwise the file takes the extension of the document's MIME
        /// type and receives either a copy of the image or, with "original", the raw item data. A
        /// blank path cancels, and an existing file is deleted first.
        /// </summary>
        public RelayCommand<string> SaveCommand => _SaveCommand ?? (_SaveCommand = new RelayCommand<string>(value =>
        {
            string[] parameters = BaseVm.NameGeneration.GetParametersFromString(value);
            IProgressBar pBar = LxApp.Instance.ProgressInformation.CreateProgressBar();
            pBar.Text = ExcerptsRes.CreatingImage;
            pBar.IsIndeterminate = true;
            pBar.Show();
            MultithreadingHelper.StartSTAThread(() =>
            {
                try
                {
                    if (parameters.Contains(PDF))
                    {
                        if (CurrentPaperSize == PaperSizeModes.NoDin)
                        {
                            LxApp.Instance.UserInteraction.ShowWarningBox(ExcerptsRes.CurrentPaperSizeMissingMessage);
                            return;
                        }

                        if (GetXpsDocument(false, out var location))
                        {
                            string path = BaseVm.GetFilename(PDF, parameters);
                            if (string.IsNullOrWhiteSpace(path)) return;
                            if (File.Exists(path))
                                File.Delete(path);
                            if (!ConvertExternal.ConvertDocument(ConvertMethods.MuPdf_Xps, location, path, out var action, 1.0))
                                LxApp.Instance.UserInteraction.ShowWarningBox(action);
                        }
                    }
                    else
                    {
                        string extension = MimeTypesAndExtensions.GetExtensionFromMimeType(Document.Item.MimeType);
                        string path = BaseVm.GetFilename(extension, parameters);
                        if (string.IsNullOrWhiteSpace(path)) return;
                        if (File.Exists(path))
                            File.Delete(path);

                        if (!parameters.Contains("original"))
                            File.Copy(InternalImagePath, path);
                        else
                            LxFileOperator.SaveDataToDisk(Document.Item, path);
                    }
                }
                finally
                {
                    pBar.Close();
                }
            });
        }, value =>
        {
            return Document != null;
        }));



        #endregion

        #region EventHandling

        /// <summary>
        /// The image is hidden while a modal is open, except in simulation or replay mode. When the
        /// modal closes, the selected layout is reloaded by id and reassigned if still valid, which
        /// also saves the page configuration.
        /// </summary>
        private void Navigation_ModalChanged(bool isModal)
        {
            ImageVisible = !isModal || (LxApp.Instance.RunMode.HasAnyOfFlags(AppRunMode.Simulation, AppRunMode.Replay));
            var layoutId = SelectedLayout?.Id;
            if (!isModal && layoutId != null)
            {
                var layout = LxApp.Instance.ObjectAccess.GetObject<Layout>(layoutId);
                if (layout != null && layout.ObjectState == LxObjectState.IsValid)
                    SelectedLayout = layout; 
            }
        }

        private void ActiveWindow_KeyUp(object sender, KeyEventArgs args)
        {
            CallKeyUp(args.Key);
        }

        /// <summary>
        /// Minimizing hides the image; any other state shows it again unless the window is modal.
        /// </summary>
        private void Window_StateChanging(object sender, StateChangeEventArgs args)
        {
            if (args.WindowState == WindowState.Minimized)
            {
                ImageVisible = false;
                InvokeOnDispatcher.Delay(100);
            }
            else if (args.WindowState != WindowState.Minimized && !_Window.Modal)
                ImageVisible = true;
        }
        #endregion

        #region Member-Variables


        /// <summary>
        /// Both the parameter token that selects PDF output and the file extension passed to
        /// GetFilename.
        /// </summary>
        public const string PDF = "pdf";

        private readonly ILxWindow _Window;
        private int _Scale;
        private int _CurrentScale;
        private string _SelectedPrinter;
        private bool _DifferentPrinter;
        /// <summary>
        /// Total non-printable margin per axis in pixels, set by RefreshPrinterMargin and preserved
        /// across the crop commit.
        /// </summary>
        private Size _PrinterMargin;
        private ObservableCollection<string> _AvailablePrinters;
        private bool _ImageVisible;
        private string _ScaleLabel;
        private bool _ErrorState;
        private double _MeterCanvasWidth;
        private PaperSizeModes _PaperSize;
        private PaperSizeModes _CurrentPaperSize;
        private List<Tuple<PaperSizeModes, int>> _LastPaperSizes;
        private Layout _SelectedLayout;
        private PageConfiguration _PageConfiguration;
        private byte[] _PrinterConfigAsArray;
        private PrinterConfiguration _PrinterConfig;
        private bool _Printing;
        private RelayCommand<Size> _OnCroppedCommand;
        private RelayCommand<MouseWheelDirection> _OnMagnificationCommand;
        private RelayCommand<bool> _OnBackCommand;
        private string _ImagePath;
        private bool _ClipSelectionToImage;
        private double? _ViewerMagnification;
        private Size? _CurrentImageDimensions;
        private Size? _OriginalImageDimensions;
        private Size? _FixedSelection;
        private double? _HeightToWidthRatio;
        private string _InternalImagePath;
        private RelayCommand _ConfigCommand;
        private RelayCommand<string> _MailDocumentCommand;
        private RelayCommand _LegendCommand;
        private RelayCommand _PrintCommand;
        private RelayCommand<string> _OpenCommand;
        private RelayCommand<string> _SaveCommand;
        #endregion
    }
}
