/*
 * Prints a list of grid objects as a table. The user may first choose between all items and the
 * selection. A table of the chosen objects' column values is then laid out in a FlowDocument,
 * written to a temporary XPS file and opened in a maximized document viewer dialog. Data
 * collection and layout run inside the delegate handed to MultithreadingHelper.RunSTA, while the
 * dialogs are shown before and after it. getDataTable reads each object's values by reflection and
 * formats them for printing.
 */
using Garnodex.Base.Dialogs;
using Garnodex.Controls.Dialogs;
using Garnodex.Controls.Resources;
using Garnodex.DocumentHelper;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Infrastructure.Logic;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Packaging;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Threading;
using Constants = Garnodex.DocumentHelper.Constants;

namespace Garnodex.Controls
{
    public static class GridPrint
    {
        public static async Task PrintAsync(IEnumerable<LxId> allItems, IEnumerable<LxId> selectedItems, IEnumerable<FieldColumnName> columns)
        {
            bool printAll = false;
            // The choice dialog is only needed when the selection differs in size from all items;
            // equal counts print everything without asking.
            if ((allItems.Count() != selectedItems.Count()))
            {
                var selectionDialog = StandardDialogVm.CreateDialog(typeof(SelectionDialogView), typeof(SelectionDialogViewVm));

                var vm = selectionDialog.PageVm as SelectionDialogViewVm;
                vm.AllCount = allItems.Count();
                vm.SelectedCount = selectedItems.Count();
                var res = selectionDialog.ShowDialog();
                // Anything other than a confirmed dialog cancels the print.
                if (res != true) return;
                printAll = vm.All;
            }
            else
            {
                printAll = true;
            }

            // The progress bar, document and table are created inside this delegate, and the XPS
            // step uses the dispatcher of the thread the delegate runs on, so all of these WPF
            // objects stay on that one thread.
            var filePath = await MultithreadingHelper.RunSTA<string>(() =>
            {
                var progressBar = LxApp.Instance.ProgressInformation.CreateProgressBar();
                progressBar.Text = ControlResource.CreateGridItemsDocumentText;
                progressBar.IsIndeterminate = true;
                progressBar.Show();

                DataTable dataTable = getDataTable(printAll ? allItems : selectedItems, columns);
                // A null table means no items were given. The bar is closed, and returning null
                // makes the caller stop before opening a viewer.
                if (dataTable == null)
                {
                    progressBar.Close();
                    return null;
                }

                FlowDocument doc = new FlowDocument()
                {
                    PagePadding = new Thickness(5, 0, 5, 0),
                };
                Table tableSub = new Table()
                {
                    CellSpacing = 0,
                    Margin = new Thickness(0),
                };
                TableRowGroup rowGroups = new TableRowGroup();
                List<Tuple<string, double>> names = new List<Tuple<string, double>>();
                double maxValue = 0;
                foreach (System.Data.DataColumn dataColumn in dataTable.Columns)
                {

                    // Each column's weight is the larger of 8 units per header character and 5
                    // units per character of its longest string value. For the header Name (32)
                    // and a longest value of 10 characters (50), the weight is 50.
                    int max = 0;
                    var min = dataColumn.ColumnName.Length * 8;
                    var vals = dataTable.Select().Select(row => row[dataColumn]).OfType<string>();
                    if (vals.Count() > 0)
                    {
                        max = vals.Max(val => val.Length) * 5;
                    }

                    var value = max > min ? max : min;
                    maxValue += value;
                    names.Add(Tuple.Create(dataColumn.ColumnName, (double)value));
                }
                // Dividing by a hundredth of the total turns the weights into star widths that sum
                // to 100. Weights of 50 and 150 give a divider of 2 and widths of 25 and 75.
                var divider = maxValue / 100;
                foreach (var tuple in names)
                {
                    var width = tuple.Item2 / divider;

                    tableSub.Columns.Add(new TableColumn()
                    {
                        Width = new GridLength(width, GridUnitType.Star),
                    });
                }

                // The header row shows the column names in 12 point text on a light blue
                // background, with a top border on each cell.
                TableRow rowSub = new TableRow() { Background = Brushes.LightBlue };
                foreach (System.Data.DataColumn dataColumn in dataTable.Columns)
                {
                    var tableCell = new TableCell();
                    var para = new Paragraph()
                    {
                        TextAlignment = TextAlignment.Left,
                        FontFamily = new System.Windows.Media.FontFamily("Lucida Sans"),
                        FontSize = 12,
                        Margin = new Thickness(0),
                        BorderThickness = new Thickness(0, 2, 0, 0),
                        BorderBrush = Brushes.Black
                    };
                    para.Inlines.Add(dataColumn.ColumnName);
                    tableCell.Blocks.Add(para);
                    rowSub.Cells.Add(tableCell);
                }
                rowGroups.Rows.Add(rowSub);
                // toggle flips before each row, so the first data row is transparent, the second
                // light gray, and so on. seperator gives only the first data row a top border
                // below the header.
                bool toggle = false;
                bool seperator = true;
                foreach (System.Data.DataRow dataRow in dataTable.Rows)
                {
                    toggle = !toggle;
                    TableRow tableRow = new TableRow()
                    {
                        Background = toggle ? Brushes.Transparent : Brushes.LightGray
                    };
                    foreach (System.Data.DataColumn dataColumn in dataTable.Columns)
                    {
                        var tableCell = new TableCell();
                        var para = new Paragraph()
                        {

                            TextAlignment = TextAlignment.Left,
                            FontFamily = new System.Windows.Media.FontFamily("Lucida Sans"),
                            FontSize = 9,
                            Margin = new Thickness(0, 0, 0, 0),
                            BorderThickness = seperator ? new Thickness(0, 2, 0, 0) : new Thickness(0, 0, 0, 0),
                            BorderBrush = Brushes.Black,
                        };
                        // Cells are read by column name and printed with ToString, so every value
                        // appears as text.
                        var val = dataRow[dataColumn.ColumnName];
                        para.Inlines.Add(val.ToString());
                        tableCell.Blocks.Add(para);
                        tableRow.Cells.Add(tableCell);
                    }
                    seperator = false;
                    rowGroups.Rows.Add(tableRow);
                }

                tableSub.RowGroups.Add(rowGroups);
                doc.Blocks.Add(tableSub);

                // The document is written to a new temporary xps file in the application's temp
                // directory, using an A4 landscape page definition with margins of 50 and no
                // compression. Its local path is returned for the viewer.
                var fileUrl = new Uri(TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, "xps"));
                {
                    var d1 = new PageDefinition
                    {
                        PageSize = Constants.Print.A4_LandScape,
                        Margins = new Thickness(50)
                    };

                    DocumentHelper.DocumentHelper.CreateXpsDocument(Dispatcher.FromThread(Thread.CurrentThread), doc, d1, CompressionOption.NotCompressed, fileUrl, true);
                    DocumentHelper.DocumentHelper.Clear(fileUrl);
                    progressBar.Close();
                    return fileUrl.LocalPath;
                }
            });

            // Null comes back from the delegate when there was nothing to print, and then no
            // viewer is shown.
            if (filePath == null) return;
            var documentViewer = StandardDialogVm.CreateDialog(typeof(DocumentViewerDialog), typeof(DocumentViewerDialogVm));
            var documentViewerVm = documentViewer.PageVm as DocumentViewerDialogVm;

            documentViewerVm.FilePath = filePath;
            documentViewer.Maximize = true;
            documentViewer.ShowDialog();
        }

        /// <summary>
        /// Builds a table with one column per requested column name and one row for each id whose
        /// object type is registered and whose object can be loaded. Other ids are skipped, so
        /// there may be fewer rows than ids. Returns null when ids is null or empty.
        /// </summary>
        private static DataTable getDataTable(IEnumerable<LxId> ids, IEnumerable<FieldColumnName> columns)
        {
            DataTable t = null;
            if (ids != null && ids.Count() > 0)
            {
                // The column whose name equals this entry is filled with the owner's folder path
                // instead of a property value.
                var fieldName = BaseLogic.FolderTypeNameInfo["1sg"];
                t = new DataTable();
                foreach (var cn in columns)
                {
                    t.Columns.Add(cn.ColumnName);
                }
                foreach (var id in ids)
                {
                    if (LxApp.Instance.ObjectAccess.IsLxObjectTypeRegistered(id))
                    {
                        var obj = LxApp.Instance.ObjectAccess.GetObject(id);
                        if (obj != null)
                        {
                            DataRow r = t.NewRow();
                            foreach (var cn in columns)
                            {
                                // The Typ column shows the type's display name as given by
                                // GridObjectHelper.
                                if (cn.ColumnName == "Typ")
                                {
                                    r[cn.ColumnName] = GridObjectHelper.GetType(obj.GetType()).Name;
                                }
                                else if (cn.ColumnName == fieldName)
                                {
                                    r[cn.ColumnName] = GridObjectHelper.GetPath(obj.Owner);
                                }
                                else
                                {
                                    // Other columns read the property named by FieldName. Floating
                                    // values are rounded to two places, so 3.14159 becomes 3.14.
                                    // An LxId is replaced by the name of the object it refers to
                                    // when that object's info is found.
                                    var val = obj.GetType().GetProperty(cn.FieldName).GetValue(obj, null);
                                    if (val is double)
                                    {
                                        val = Math.Round((double)val, 2);
                                    }
                                    else if (val is decimal)
                                    {
                                        val = Math.Round((decimal)val, 2);
                                    }
                                    else if (val is float)
                                    {
                                        val = Math.Round((float)val, 2);
                                    }
                                    else if (val is LxId)
                                    {
                                        var idVal = LxApp.Instance.ObjectAccess.GetObjectInfo(val as LxId);
                                        if (idVal != null)
                                        {
                                            val = idVal.Name;
                                        }
                                    }
                                    r[cn.ColumnName] = val;
                                }
                            }
                            t.Rows.Add(r);
                        }
                    }
                }
            }

            return t;
        }

    }
}
