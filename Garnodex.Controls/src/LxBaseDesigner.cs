using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing.Printing;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using GalaSoft.MvvmLight.Command;
using Garnodex.Base.Dialogs;
using Garnodex.Controls.Resources;
using Garnodex.DocumentHelper;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Printing = System.Drawing.Printing;
using Constants = Garnodex.DocumentHelper.Constants;

namespace Garnodex.Controls
{
    /// <summary>
    /// Base view model for a print layout designer. It holds paper sizes, printers, print elements
    /// and their ordering commands. Derived classes hook in through AddToObjectCollection,
    /// CanAddItem and OnPaperSzieChanged.
    /// </summary>
    public abstract class LxBaseDesigner : DialogViewModelBase
    {
        private FrameworkElement _ConfigView;

        private string _ControlType;

        private ObservableCollection<PaperSizeHelper> _PaperSizes;

        private PaperSizeHelper _SelectedPaperSize;

        private double _PaperHeight;

        private double _PaperWidth;

        private PrintElement _SelectedPrintElement;

        private ObservableCollection<PrintElement> _PrintElements;

        private ObservableCollection<string> _Printers;

        private Thickness _PrintMargin;

        private string _SelectedPrinter;

        /// <summary>
        /// Gets or sets the configuration view.
        /// </summary>
        /// <value>
        /// The configuration view.
        /// </value>

        public FrameworkElement ConfigView
        {
            get { return _ConfigView; }
            set
            {
                _ConfigView = value;
                OnPropertyChanged("ConfigView");
            }
        }

        public string ControlType
        {
            get { return _ControlType; }
            set
            {
                _ControlType = value;
                OnPropertyChanged("ControlType");
            }
        }

        /// <summary>
        /// Gets the paper sizes.
        /// </summary>
        /// <value>
        /// The paper sizes.
        /// </value>
        public ObservableCollection<PaperSizeHelper> PaperSizes
        {
            get
            {
                if (_PaperSizes == null)
                {
                    _PaperSizes = new ObservableCollection<PaperSizeHelper>();
                }
                return _PaperSizes;
            }
        }

        /// <summary>
        /// Gets or sets the selected size of the paper.
        /// </summary>
        /// <value>
        /// The selected size of the paper.
        /// </value>
        public PaperSizeHelper SelectedPaperSize
        {
            get { return _SelectedPaperSize; }
            set
            {
                _SelectedPaperSize = value;
                OnPropertyChanged("SelectedPaperSize");
                UpdatePaperSize();
            }
        }

        /// <summary>
        /// Gets or sets the height of the paper.
        /// </summary>
        /// <value>
        /// The height of the paper.
        /// </value>
        public double PaperHeight
        {
            get { return _PaperHeight; }
            set
            {
                _PaperHeight = value;
                OnPropertyChanged("PaperHeight");
            }
        }

        /// <summary>
        /// Gets or sets the width of the paper.
        /// </summary>
        /// <value>
        /// The width of the paper.
        /// </value>
        public double PaperWidth
        {
            get { return _PaperWidth; }
            set
            {
                _PaperWidth = value;
                OnPropertyChanged("PaperWidth");
            }
        }

        /// <summary>
        /// Gets or sets the selected print element.
        /// </summary>
        /// <value>
        /// The selected print element.
        /// </value>
        public PrintElement SelectedPrintElement
        {
            get { return _SelectedPrintElement; }
            set
            {
                _SelectedPrintElement = value;
                OnPropertyChanged("SelectedPrintElement");
                UpdateSelectedPrintElement();
            }
        }

        /// <summary>
        /// Returns -1 when nothing is selected. IndexOf also returns -1 for an element that is not
        /// in PrintElements, and every move and navigation check treats both cases as no selection.
        /// </summary>
        public int SelectedIndex
        {
            get
            {
                if (SelectedPrintElement == null)
                {
                    return -1;
                }

                return PrintElements.IndexOf(SelectedPrintElement);
            }
        }

        /// <summary>
        /// Gets the print elements.
        /// </summary>
        /// <value>
        /// The print elements.
        /// </value>
        public ObservableCollection<PrintElement> PrintElements { get
            {
                if (_PrintElements == null)
                {
                    _PrintElements = new ObservableCollection<PrintElement>();
                }
                return _PrintElements;
            }
        }

        /// <summary>
        /// Gets the printers.
        /// </summary>
        /// <value>
        /// The printers.
        /// </value>
        public ObservableCollection<string> Printers
        {
            get
            {
                if (_Printers == null)
                {
                    _Printers = new ObservableCollection<string>();
                }
                return _Printers;
            }
        }

        /// <summary>
        /// Gets or sets the print margin.
        /// </summary>
        /// <value>
        /// The print margin.
        /// </value>
        public Thickness PrintMargin
        {
            get { return _PrintMargin; }
            set
            {
                _PrintMargin = value;
                OnPropertyChanged("PrintMargin");
            }
        }

        /// <summary>
        /// Gets or sets the selected printer.
        /// </summary>
        /// <value>
        /// The selected printer.
        /// </value>
        public string SelectedPrinter
        {
            get { return _SelectedPrinter; }
            set
            {
                _SelectedPrinter = value;
                OnPropertyChanged("SelectedPrinter");
                RefreshPrinterMargin(value);
            }
        }


        private ObservableCollection<MenuItem> _AddControlItems;

        private ObservableCollection<IPrintControl> _PrintControls;

        /// <summary>
        /// Gets the add control items.
        /// </summary>
        /// <value>
        /// The add control items.
        /// </value>
        public ObservableCollection<MenuItem> AddControlItems
        {
            get
            {
                if (_AddControlItems == null)
                {
                    _AddControlItems = new ObservableCollection<MenuItem>();
                }
                return _AddControlItems;
            }
        }

        /// <summary>
        /// Gets the print controls.
        /// </summary>
        /// <value>
        /// The print controls.
        /// </value>
        public ObservableCollection<IPrintControl> PrintControls
        {
            get
            {
                if (_PrintControls == null)
                {
                    _PrintControls = new ObservableCollection<IPrintControl>();
                }
                return _PrintControls;
            }
        }

        /// <summary>
        /// A null basecontrols takes every control whose BaseControl is not null; a value takes
        /// only the controls whose BaseControl equals it.
        /// </summary>
        public LxBaseDesigner(bool? basecontrols)
        {
            PaperSizes.Add(new PaperSizeHelper() { Size = Constants.Print.A4, Name = ControlResource.PaperSizeA4Vertical });
            PaperSizes.Add(new PaperSizeHelper() { Size = Constants.Print.A4_LandScape, Name = ControlResource.PaperSizeA4Horizontal });
            PaperSizes.Add(new PaperSizeHelper() { Size = Constants.Print.A3, Name = ControlResource.PaperSizeA3Vertical });
            PaperSizes.Add(new PaperSizeHelper() { Size = Constants.Print.A3_LandScape, Name = ControlResource.PaperSizeA3Horizontal });
            // Setting this through the property runs UpdatePaperSize and the virtual
            // OnPaperSzieChanged while the base constructor is still running, before any derived
            // constructor.
            SelectedPaperSize = PaperSizes.FirstOrDefault();

            foreach (string printer in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                Printers.Add(printer);
            }

            // Assigning through the property also loads the printable margins of the default
            // printer.
            SelectedPrinter = new System.Drawing.Printing.PrinterSettings().PrinterName;

            IEnumerable<IPrintControl> printcontrols = null;

            if (basecontrols.HasValue)
            {
                printcontrols = LxApp.Instance.Printing.GetControls().Where(a => a.BaseControl == basecontrols);
            }
            else
            {
                printcontrols = LxApp.Instance.Printing.GetControls().Where(a => a.BaseControl != null);
            }

            foreach (var printcontrol in printcontrols)
            {
                PrintControls.Add(printcontrol);
                MenuItem m = new MenuItem() { Header = printcontrol.Name, CommandParameter = printcontrol, Command = AddItemCommand };
                AddControlItems.Add(m);
            }
        }

        /// <summary>
        /// Requires SelectedPaperSize to be non-null; a null selection throws here.
        /// </summary>
        private void UpdatePaperSize()
        {
            PaperHeight = SelectedPaperSize.Size.Height;
            PaperWidth = SelectedPaperSize.Size.Width;

            OnPaperSzieChanged();
        }


        /// <summary>
        /// Refreshes the printer margin.
        /// </summary>
        /// <param name="printer">The printer.</param>
        private void RefreshPrinterMargin(string printer)
        {
            System.Drawing.Printing.PrinterSettings tmp = new Printing.PrinterSettings() { PrinterName = printer };


            try
            {
                // The page settings are read inside the try: with no printer installed or an
                // invalid printer name they throw, and the margin falls back to zero.
                // PrintableArea and PaperSize are in hundredths of an inch, hence /100. The (int) cast
                // truncates before the division, so fractions of a hundredth are dropped.
                double left = PixelUnitConverting.InchToPx((int)tmp.DefaultPageSettings.PrintableArea.X / 100d);
                double top = PixelUnitConverting.InchToPx((int)tmp.DefaultPageSettings.PrintableArea.Y / 100d);

                double bottom = PixelUnitConverting.InchToPx((int)tmp.DefaultPageSettings.PrintableArea.Height / 100d);
                double right = PixelUnitConverting.InchToPx((int)tmp.DefaultPageSettings.PrintableArea.Width / 100d);

                double fullPaperWidth = PixelUnitConverting.InchToPx(tmp.DefaultPageSettings.PaperSize.Width / 100d);
                double fullPaperheigth = PixelUnitConverting.InchToPx(tmp.DefaultPageSettings.PaperSize.Height / 100d);

                // Right and bottom are what is left of the paper after the printable width or
                // height and the left or top offset. For example, a paper 850 hundredths wide with
                // X = 25 and a width of 800 gives a right margin of 25 hundredths, converted to
                // pixels.
                PrintMargin = new Thickness((int)left, (int)top, (int)(fullPaperWidth - right - left), (int)(fullPaperheigth - bottom - top));
            }
            catch (Exception ex)
            {
                LxApp.Instance.UserInteraction.ShowErrorBox(new Exception(ControlResource.UnableToGetPrintMargin, ex));
                PrintMargin = new Thickness(0);
            }
        }

        /// <summary>
        /// Adds the item.
        /// </summary>
        /// <param name="item">The item.</param>
        protected void AddItem(PrintElement item)
        {
            // Name clashes get suffixes added one after another: "Text" becomes "Text_1", then
            // "Text_1_2" if that name is also taken.
            int i = 1;

            while (PrintElements.Any(a => a.Name == item.Name))
            {
                item.Name = string.Format("{0}_{1}", item.Name, i);
                i++;
            }
            PrintElements.Add(item);
            // The derived hook runs after the item is in PrintElements and before it is selected,
            // so the selection update sees it already in place.
            AddToObjectCollection(item);
            SelectedPrintElement = item;

        }

        /// <summary>
        /// Refreshes the move commands.
        /// </summary>
        protected void RefreshMoveCommands()
        {
            MoveUpCommand.RaiseCanExecuteChanged();
            MoveBottomCommand.RaiseCanExecuteChanged();
            MoveTopCommand.RaiseCanExecuteChanged();
            MoveDownCommand.RaiseCanExecuteChanged();

            NextItemCommand.RaiseCanExecuteChanged();
            PreviousItemCommand.RaiseCanExecuteChanged();
        }

        private RelayCommand<IPrintControl> _AddItemCommand;

        /// <summary>
        /// Gets the add item command.
        /// </summary>
        /// <value>
        /// The add item command.
        /// </value>
        public RelayCommand<IPrintControl> AddItemCommand
        {
            get
            {
                if (_AddItemCommand == null)
                {
                    _AddItemCommand = new RelayCommand<IPrintControl>((item) =>
                    {
                        if (item != null)
                        {
                            var element = item.GetDefaultItem();
                            AddItem(element);
                        }
                    }, (item) => CanAddItem());
                }
                return _AddItemCommand;
            }
        }

        private RelayCommand _MoveUpCommand;

        /// <summary>
        /// Gets the move up command.
        /// </summary>
        /// <value>
        /// The move up command.
        /// </value>
        public RelayCommand MoveUpCommand
        {
            get
            {
                if (_MoveUpCommand == null)
                {
                    _MoveUpCommand = new RelayCommand(ExecuteMoveUpCommand, CanExecuteMoveUpCommand);
                }
                return _MoveUpCommand;
            }
        }

        private RelayCommand _MoveDownCommand;

        /// <summary>
        /// Gets the move down command.
        /// </summary>
        /// <value>
        /// The move down command.
        /// </value>
        public RelayCommand MoveDownCommand
        {
            get
            {
                if (_MoveDownCommand == null)
                {
                    _MoveDownCommand = new RelayCommand(ExecuteMoveDownCommand, CanExecuteMoveDownCommand);
                }
                return _MoveDownCommand;
            }
        }

        private RelayCommand _MoveTopCommand;

        /// <summary>
        /// Gets the move top command.
        /// </summary>
        /// <value>
        /// The move top command.
        /// </value>
        public RelayCommand MoveTopCommand
        {
            get
            {
                if (_MoveTopCommand == null)
                {
                    _MoveTopCommand = new RelayCommand(ExecuteMoveTopCommand, CanExecuteMoveTopCommand);
                }
                return _MoveTopCommand;
            }
        }

        private RelayCommand _MoveBottomCommand;

        /// <summary>
        /// Gets the move bottom command.
        /// </summary>
        /// <value>
        /// The move bottom command.
        /// </value>
        public RelayCommand MoveBottomCommand
        {
            get
            {
                if (_MoveBottomCommand == null)
                {
                    _MoveBottomCommand = new RelayCommand(ExecuteMoveBottomCommand, CanExecuteMoveBottomCommand);
                }
                return _MoveBottomCommand;
            }
        }

        private RelayCommand _NextItemCommand;

        public RelayCommand NextItemCommand
        {
            get
            {
                if (_NextItemCommand == null)
                {
                    _NextItemCommand = new RelayCommand(ExecuteNextItemCommand, CanExecuteNextItemCommand);
                }
                return _NextItemCommand;
            }
        }

        private RelayCommand _PreviousItemCommand;

        public RelayCommand PreviousItemCommand
        {
            get
            {
                if (_PreviousItemCommand == null)
                {
                    _PreviousItemCommand = new RelayCommand(ExecutePreviousItemCommand, CanExecutePreviousItemCommand);
                }
                return _PreviousItemCommand;
            }
        }

        /// <summary>
        /// Adds to object collection.
        /// </summary>
        /// <param name="element">The element.</param>
        protected virtual void AddToObjectCollection(PrintElement element)
        {

        }

        /// <summary>
        /// Determines whether this instance [can add item].
        /// </summary>
        /// <returns></returns>
        protected virtual bool CanAddItem()
        {
            return true;
        }


        /// <summary>
        /// Executes the move up command.
        /// </summary>
        protected virtual void ExecuteMoveUpCommand()
        {
            if (SelectedIndex >= 0 && SelectedIndex + 1 < PrintElements.Count)
            {
                PrintElements.Move(SelectedIndex, SelectedIndex + 1);
            }

            // Moving changes SelectedIndex without going through the SelectedPrintElement setter,
            // so the command states have to be refreshed here.
            RefreshMoveCommands();
        }

        /// <summary>
        /// Determines whether this instance [can execute move up command].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance [can execute move up command]; otherwise, <c>false</c>.
        /// </returns>
        protected virtual bool CanExecuteMoveUpCommand()
        {
            return SelectedIndex >= 0 && SelectedIndex + 1 < PrintElements.Count;
        }

        /// <summary>
        /// Executes the move down command.
        /// </summary>
        protected virtual void ExecuteMoveDownCommand()
        {
            if (SelectedIndex > 0)
            {
                PrintElements.Move(SelectedIndex, SelectedIndex - 1);
            }
            RefreshMoveCommands();
        }

        /// <summary>
        /// Determines whether this instance [can execute move down command].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance [can execute move down command]; otherwise, <c>false</c>.
        /// </returns>
        protected virtual bool CanExecuteMoveDownCommand()
        {
            return SelectedIndex > 0;
        }

        /// <summary>
        /// Executes the move top command.
        /// </summary>
        protected virtual void ExecuteMoveTopCommand()
        {
            if (SelectedIndex >= 0 && SelectedIndex + 1 < PrintElements.Count)
            {
                PrintElements.Move(SelectedIndex, PrintElements.Count - 1);
            }

            RefreshMoveCommands();
        }

        /// <summary>
        /// Determines whether this instance [can execute move top command].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance [can execute move top command]; otherwise, <c>false</c>.
        /// </returns>
        protected virtual bool CanExecuteMoveTopCommand()
        {
            return SelectedIndex >= 0 && SelectedIndex + 1 < PrintElements.Count;
        }

        /// <summary>
        /// Executes the move bottom command.
        /// </summary>
        protected virtual void ExecuteMoveBottomCommand()
        {
            if (SelectedIndex > 0)
            {
                PrintElements.Move(SelectedIndex, 0);
            }
            RefreshMoveCommands();
        }

        /// <summary>
        /// Determines whether this instance [can execute move bottom command].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance [can execute move bottom command]; otherwise, <c>false</c>.
        /// </returns>
        protected virtual bool CanExecuteMoveBottomCommand()
        {
            return SelectedIndex > 0;
        }

        /// <summary>
        /// Executes the previous item command.
        /// </summary>
        protected virtual void ExecutePreviousItemCommand()
        {
            // SelectedIndex is read again after each property access, so the bounds check and the
            // indexing both use the current position.
            if (SelectedIndex > 0 && SelectedIndex < PrintElements.Count)
            {
                SelectedPrintElement = PrintElements[SelectedIndex - 1];
            }
        }

        /// <summary>
        /// Determines whether this instance [can execute previous item command].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance [can execute previous item command]; otherwise, <c>false</c>.
        /// </returns>
        protected virtual bool CanExecutePreviousItemCommand()
        {
            return SelectedIndex > 0 && SelectedIndex < PrintElements.Count;
        }

        /// <summary>
        /// Executes the next item command.
        /// </summary>
        protected virtual void ExecuteNextItemCommand()
        {
            if (SelectedIndex >= 0 && SelectedIndex + 1 < PrintElements.Count)
            {
                SelectedPrintElement = PrintElements[SelectedIndex + 1];
            }
        }

        /// <summary>
        /// Determines whether this instance [can execute next item command].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance [can execute next item command]; otherwise, <c>false</c>.
        /// </returns>
        protected virtual bool CanExecuteNextItemCommand()
        {
            return (SelectedIndex >= 0 && SelectedIndex + 1 < PrintElements.Count);
        }

        /// <summary>
        /// Updates the selected print element.
        /// </summary>
        protected virtual void UpdateSelectedPrintElement()
        {
            // When no registered control matches the element's type, ConfigView and ControlType
            // keep their previous values.
            if (SelectedPrintElement != null)
            {
                var printControl = LxApp.Instance.Printing.GetControl(SelectedPrintElement.GetType());
                if (printControl != null)
                {
                    ConfigView = printControl.GenerateConfigView(SelectedPrintElement);
                    ControlType = printControl.Name;
                }
            }
            else
            {
                ConfigView = null;
            }
            RefreshMoveCommands();
        }

        protected virtual void OnPaperSzieChanged()
        {
            
        }

        /// <summary>
        /// ToString returns Name so that list and combo box items show the resource name without a
        /// template.
        /// </summary>
        public class PaperSizeHelper
        {
            public System.Windows.Size Size { get; set; }

            public string Name { get; set; }

            public override string ToString()
            {
                return Name;
            }
        }
    }
}
