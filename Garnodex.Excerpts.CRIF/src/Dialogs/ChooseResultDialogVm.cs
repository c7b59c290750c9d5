/*
 * Backs a dialog that lists CRIF search hits, lets the user pick one and prints the whole list.
 * HitList holds the hits and SelectedHit the pick; the dialog closes only on cancel or once a hit
 * is selected. PrintCommand calls CreateXpsAsync. That method builds a FlowDocument on an STA
 * thread from the search criteria in Crif and a table made by getDataTable, writes it to a
 * temporary XPS file and returns the file's path. The command then opens that path in a maximized
 * document viewer dialog.
 */
using System;
using Garnodex.Base.Dialogs;
using Garnodex.Controls;
using Garnodex.DocumentHelper;
using Garnodex.Excerpts.CRIF.Entities;
using Garnodex.Excerpts.CRIF.Resources;
using Garnodex.Excerpts.CRIF.SubObjects;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Services.UVSt.RENROTRO;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Data;
using System.IO.Packaging;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Threading;
using Garnodex.Helpers;
using Constants = Garnodex.DocumentHelper.Constants;

namespace Garnodex.Excerpts.CRIF.Dialogs
{
    public class ChooseResultDialogVm : DialogViewModelBase
    {
        #region Fields
        /// <summary>
        /// Backing field for HitList, created on first read of the property.
        /// </summary>
        private ObservableCollection<CrifHit> _HitList;
        private CrifHit _SelectedHit;
        private GalaSoft.MvvmLight.Command.RelayCommand _PrintCommand;
        #endregion

        #region Constructors
        public ChooseResultDialogVm()
        {
            Title = CrifRes.ChooseDialogTitle;
        }
        #endregion

        #region Overrides

        public override void Close(ClosingOption closingOption)
        {
        }

        /// <summary>
        /// Cancel is always allowed. Any other closing option needs a selected hit, so confirming
        /// with nothing selected is refused. interactionPossible plays no part in the decision.
        /// </summary>
        public override bool CanClose(ClosingOption closingOption, bool interactionPossible)
        {
            return closingOption == ClosingOption.Cancel || SelectedHit != null;
        }

        /// <summary>
        /// Fixed 800 by 400 size; Resizeable keeps the user from changing it.
        /// </summary>
        public override double PreferredHeight { get { return 400.0; } }
        public override double PreferredWidth { get { return 800.0; } }
        public override bool Resizeable { get { return false; } }
        #endregion

        #region Properties
        /// <summary>
        /// Search criteria printed in the document header. CreateXpsAsync reads it without a null
        /// check, so a null value throws there and the error is shown to the user.
        /// </summary>
        public Entities.Crif Crif { get; set; }
       
        /// <summary>
        /// Getter-only and created lazily, so the same collection instance is kept for the life of
        /// the view model and is never null when read through this property.
        /// </summary>
        public ObservableCollection<CrifHit> HitList
        {
            get
            {
                if (_HitList == null)
                {
                    _HitList = new ObservableCollection<CrifHit>();
                }
                return _HitList;
            }
        }
        public CrifHit SelectedHit
        {
            get { return _SelectedHit; }
            // UpdateCanExecute runs after every assignment, even when the value did not change.
            set { RaiseAndSetIfChanged(ref _SelectedHit, value); UpdateCanExecute(); }
        }
        #endregion

        #region Commands
        public GalaSoft.MvvmLight.Command.RelayCommand PrintCommand
        {
            get
            {
                // The command is created once and reused. It has no can-execute predicate, so it
                // can always run; an empty HitList is handled by the early return inside.
                return _PrintCommand ?? (_PrintCommand = new GalaSoft.MvvmLight.Command.RelayCommand(async () =>
                {
                    if (HitList.Count == 0) return;
                    // The result is a tuple: Success is false when building or writing failed, and
                    // Item is then null. Otherwise Item is the path of the temporary XPS file.
                    var success = await CreateXpsAsync();
                    if (success.Success)
                    {
                        var vm =
                            StandardDialogVm.CreateDialog<DocumentViewerDialog, DocumentViewerDialogVm>();
                        // The viewer receives only the file path. The file itself was already
                        // written before the dialog opens.
                        vm.TypePageVm.FilePath = success.Item;
                        vm.Maximize = true;
                        vm.ShowDialog();
                    }

                }));
            }
        }

        #endregion

        /// <summary>
        /// Turns the hits into a table whose column names are the localized header texts. Those
        /// names serve both as the printed headers and as the keys when filling rows. The method
        /// returns null for a null or empty list. In this class it is only called after
        /// PrintCommand has ensured HitList is not empty.
        /// </summary>
        private static DataTable getDataTable(IList<CrifHit> hits)
        {
            if (hits == null) return null;
            if (hits.Count <= 0) return null;

            // Datatabelle erzeugen
            var table = new DataTable();

            table.Columns.Add(CrifResUI.ChooseResultNameHeader);
            table.Columns.Add(CrifResUI.ChooseResultRegistrationNumberHeader);
            table.Columns.Add(CrifResUI.ChooseResultBirthYearHeader);
            table.Columns.Add(CrifResUI.ChooseResultZipCodeHeader);
            table.Columns.Add(CrifResUI.ChooseResultPlaceHeader);
  
            // One row per hit, kept in the list's order; this order is the printed order.
            foreach (var hit in hits)
            {
                var row = table.NewRow();
                row[CrifResUI.ChooseResultNameHeader] = hit.Name;
                row[CrifResUI.ChooseResultRegistrationNumberHeader] = hit.RegistrationNumber;
                row[CrifResUI.ChooseResultBirthYearHeader] = hit.BirthFoundDate;
                row[CrifResUI.ChooseResultZipCodeHeader] = hit.PostalCode;
                row[CrifResUI.ChooseResultPlaceHeader] = hit.City;
                table.Rows.Add(row);
            }

            return table;
        }

        /// <summary>
        /// The whole document is built inside RunSTA because WPF document elements such as
        /// FlowDocument, Paragraph and Table need an STA thread. Any exception is caught inside: it
        /// is shown in an error box and the method returns (false, null), so callers never see a
        /// thrown exception from the work itself.
        /// </summary>
        private async Task<(bool Success, string Item)> CreateXpsAsync()
        {
            // Declared outside the lambda's try block so the finally block can close it. It stays
            // null if creating the progress bar throws, which is why the close uses ?.
            IProgressBar pbar = null;
            return await MultithreadingHelper.RunSTA<(bool Success, string Item)>(() =>
            {
                try
                {
                    pbar = LxApp.Instance.ProgressInformation.CreateProgressBar();
                    pbar.IsIndeterminate = true;
                    pbar.Text = CrifRes.CreateCrifHitDocumentText;
                    pbar.Show();

                    // Only left and right page padding of 5 is set; the page margins come from the
                    // PageDefinition further down.
                    var document = new FlowDocument { PagePadding = new Thickness(5, 0, 5, 0) };

                    #region Erzeugung Titelinformationen vorhandener Suchbegriff
                    var titleParagraph = new Paragraph
                    {
                        TextAlignment = TextAlignment.Left,
                        FontFamily = new FontFamily("Lucida Sans"),
                        FontSize = 14,
                        Margin = new Thickness(0),
                        BorderThickness = new Thickness(0, 2, 0, 2),
                        BorderBrush = Brushes.Black
                    };
                    titleParagraph.Inlines.Add("Criftrefferübersicht");
                    document.Blocks.Add(titleParagraph);

                    var searchParagraph = new Paragraph
                    {
                        TextAlignment = TextAlignment.Left,
                        FontFamily = new FontFamily("Lucida Sans"),
                        FontSize = 12,
                        Margin = new Thickness(0)
                    };
                    searchParagraph.Inlines.Add("Suchbegriff:");
                    searchParagraph.Inlines.Add(new LineBreak());
                    // Only Person and Company add type-specific lines. Any other SearchType falls
                    // through the switch without output, and its header then holds only the
                    // address lines added after it.
                    switch (Crif.SearchType)
                    {
                        case CrifType.Person:
                            // FirstName and MaidenName are tested with IsNullOrEmpty, so a value
                            // of only spaces still prints a line. LastName is tested with
                            // IsNullOrWhiteSpace and is skipped in that case.
                            if (!string.IsNullOrEmpty(Crif.FirstName))
                            {
                                searchParagraph.Inlines.Add("    Vorname: " + Crif.FirstName);
                                searchParagraph.Inlines.Add(new LineBreak());
                            }
                            if (!string.IsNullOrWhiteSpace(Crif.LastName))
                            {
                                searchParagraph.Inlines.Add("    Nachame: " + Crif.LastName);
                                searchParagraph.Inlines.Add(new LineBreak());
                            }
                            if (!string.IsNullOrEmpty(Crif.MaidenName))
                            {
                                searchParagraph.Inlines.Add("    Name vor Ehe: " + Crif.MaidenName);
                                searchParagraph.Inlines.Add(new LineBreak());
                            }
                            if (Crif.BirthDate != null)
                            {
                                // The custom format gives day, month and four-digit year with
                                // literal dots. For example, 5 March 1980 prints as 05.03.1980.
                                searchParagraph.Inlines.Add("    Geburtsdatum: " + Crif.BirthDate.Value.ToString("dd.MM.yyyy"));
                                searchParagraph.Inlines.Add(new LineBreak());
                            }
                            if (Crif.Nationality != CrifStaaten.Unbekannt)
                            {
                                // DescriptionFetcher.FetchEnum supplies the display text for the
                                // enum value instead of its member name.
                                searchParagraph.Inlines.Add("    Nationalität: " + DescriptionFetcher.FetchEnum(Crif.Nationality));
                                searchParagraph.Inlines.Add(new LineBreak());
                            }
                            if (Crif.Gender != CrifGender.Unknown)
                            {
                                searchParagraph.Inlines.Add("    Geschlecht: " + DescriptionFetcher.FetchEnum(Crif.Gender));
                                searchParagraph.Inlines.Add(new LineBreak());
                            }
                            break;
                        // For companies, LastName is printed as the company name and BirthDate as
                        // the founding date, reusing the same fields as the person search.
                        case CrifType.Company:
                            if (!string.IsNullOrWhiteSpace(Crif.LastName))
                            {
                                searchParagraph.Inlines.Add("    Bezeichnung: " + Crif.LastName);
                                searchParagraph.Inlines.Add(new LineBreak());
                            }
                            if (!string.IsNullOrWhiteSpace(Crif.RegistrationNumber))
                            {
                                searchParagraph.Inlines.Add("    Firmenbuchnummer: " + Crif.RegistrationNumber);
                                searchParagraph.Inlines.Add(new LineBreak());
                            }
                            if (Crif.BirthDate != null)
                            {
                                searchParagraph.Inlines.Add("    Gründungsdatum: " + Crif.BirthDate.Value.ToString("dd.MM.yyyy"));
                                searchParagraph.Inlines.Add(new LineBreak());
                            }
                            break;
                    }
                    // These address lines are added for every search type, after the type-specific
                    // lines.
                    if (!string.IsNullOrWhiteSpace(Crif.Streetname))
                    {
                        searchParagraph.Inlines.Add("    Straßenname: " + Crif.Streetname);
                        searchParagraph.Inlines.Add(new LineBreak());
                    }
                    if (!string.IsNullOrWhiteSpace(Crif.Number))
                    {
                        searchParagraph.Inlines.Add("    Hausnummer: " + Crif.Number);
                        searchParagraph.Inlines.Add(new LineBreak());
                    }
                    if (!string.IsNullOrWhiteSpace(Crif.PostalCode))
                    {
                        searchParagraph.Inlines.Add("    Postleitzahl: " + Crif.PostalCode);
                        searchParagraph.Inlines.Add(new LineBreak());
                    }
                    if (!string.IsNullOrWhiteSpace(Crif.City))
                    {
                        searchParagraph.Inlines.Add("    Ort: " + Crif.City);
                        searchParagraph.Inlines.Add(new LineBreak());
                    }
                    if (Crif.Country != CrifStaaten.Unbekannt)
                    {
                        // Country is formatted directly with string.Format, so the enum's ToString
                        // text is printed, not the FetchEnum description used for Nationality.
                        searchParagraph.Inlines.Add(string.Format("    Land: {0}", Crif.Country));
                        searchParagraph.Inlines.Add(new LineBreak());
                    }

                    document.Blocks.Add(searchParagraph);
                    #endregion

                    // Datatable anlegen
                    var table = getDataTable(HitList);

                    var tb = new Table
                    {
                        CellSpacing = 0,
                        Margin = new Thickness(0)
                    };
                    var trhg = new TableRowGroup();

                    #region Alle anwendbare Spaltenbreiten ermitteln, diese dort setzen und Gesamtbreite feststellen
                    // Each column's width is the larger of its header length times 8 and its
                    // longest value length times 5. For example, the header "Name" gives 4 × 8 =
                    // 32, and a longest name of 20 characters gives 20 × 5 = 100, so the width is
                    // 100.
                    var cellSizes = new List<(string, double)>();

                    double totalSize = 0;
                    foreach (DataColumn dataColumn in table.Columns)
                    {
                        var cell = 0;
                        var column = dataColumn.ColumnName.Length * 8;

                        // OfType<string> drops DBNull values, so empty cells do not count. The
                        // Count check matters because Max throws on an empty sequence.
                        var cellValues = table.Select().Select(row => row[dataColumn]).OfType<string>();
                        if (cellValues.Count() > 0)
                        {
                            cell = cellValues
                                .Max(val => val.Length) * 5;
                        }

                        int withSize;
                        if (column > cell)
                        {
                            withSize = column;
                        }
                        else
                        {
                            withSize = cell;
                        }

                        totalSize += withSize;
                        cellSizes.Add((dataColumn.ColumnName, withSize));
                    }
                    // The widths are scaled so that all star widths add up to 100. For example, a
                    // total of 400 gives unit 4, and a column width of 100 becomes 25*.
                    double unit = totalSize / 100;
                    foreach (var cellSize in cellSizes)
                    {
                        var column = new TableColumn
                        {
                            Width = new GridLength(cellSize.Item2 / unit, GridUnitType.Star)
                        };
                        tb.Columns.Add(column);
                    }
                    #endregion

                    #region Tabellen Spaltenüberschrift
                    // Header row with a light blue background; each header paragraph carries a
                    // 2-unit top border.
                    var headerRow = new TableRow { Background = Brushes.LightBlue };
                    foreach (DataColumn dataColumn in table.Columns)
                    {
                        var tc = new TableCell();
                        var p = new Paragraph
                        {
                            TextAlignment = TextAlignment.Left,
                            FontFamily = new FontFamily("Lucida Sans"),
                            FontSize = 12,
                            Margin = new Thickness(0),
                            BorderThickness = new Thickness(0, 2, 0, 0),
                            BorderBrush = Brushes.Black
                        };
                        p.Inlines.Add(dataColumn.ColumnName);

                        tc.Blocks.Add(p);
                        headerRow.Cells.Add(tc);
                    }
                    trhg.Rows.Add(headerRow);
                    #endregion

                    bool grayBackground = false;
                    // Only the first data row gets a top border, which draws a line between the
                    // header and the data rows; it is cleared after that row.
                    bool borderTop = true;
                    foreach (DataRow row in table.Rows)
                    {
                        // The flag is toggled before it is used. The first data row is therefore
                        // transparent, the second light gray, and so on alternately.
                        grayBackground = !grayBackground;

                        var trSub = new TableRow { Background = grayBackground ? Brushes.Transparent : Brushes.LightGray };

                        foreach (DataColumn dataColumn in table.Columns)
                        {
                            var tc = new TableCell();
                            var par = new Paragraph
                            {
                                TextAlignment = TextAlignment.Left,
                                FontFamily = new FontFamily("Lucida Sans"),
                                FontSize = 9,
                                Margin = new Thickness(0, 0, 0, 0),
                                BorderThickness = borderTop ? new Thickness(0, 2, 0, 0) : new Thickness(0, 0, 0, 0),
                                BorderBrush = Brushes.Black
                            };

                            // DBNull cells become empty text through ToString.
                            par.Inlines.Add(row[dataColumn.ColumnName].ToString());
                            tc.Blocks.Add(par);
                            trSub.Cells.Add(tc);
                        }
                        borderTop = false;
                        trhg.Rows.Add(trSub);
                    }

                    tb.RowGroups.Add(trhg);

                    document.Blocks.Add(tb);

                    // The document goes to a new temporary file with the xps extension in the
                    // application's temp directory. That path is what the method returns.
                    var tempPath = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, "xps");

                    var tempUri = new Uri(tempPath);
                    // Pages are A4 landscape with a margin of 50 on every side.
                    var pageDefinition = new PageDefinition {PageSize = Garnodex.DocumentHelper.Constants.Print.A4_LandScape, Margins = new Thickness(50.0)};
                    // The document is built on this worker thread, so the dispatcher of this thread,
                    // not the UI thread, is passed for the XPS write.
                    DocumentHelper.DocumentHelper.CreateXpsDocument(Dispatcher.FromThread(System.Threading.Thread.CurrentThread), document, pageDefinition, CompressionOption.NotCompressed, tempUri, true);
                    DocumentHelper.DocumentHelper.Clear(tempUri);
                    return (true, tempPath);
                }
                catch (Exception ex)
                {
                    // Every failure, whether in building, writing or a null Crif, ends here. The
                    // user sees the error, and PrintCommand then opens no viewer.
                    LxApp.Instance.UserInteraction.ShowErrorBox(ex);
                    return (false, null);
                }
                finally
                {
                    // Runs on success and on failure, so the indeterminate progress bar never
                    // stays open.
                    pbar?.Close();
                }
            });
        }


    }
}
