/*
 * Runs SQL text from an AvalonEdit document against the application's object access layer and
 * exposes the result as a DataView. Table and field names come from the model's mappers and feed
 * the page's autocompletion. ExecuteStatement copies the text, runs the query on a background
 * task, then sets ErrorMessage and the table. It keeps Loading set while the query runs. ShowData
 * and ShowError are computed from ErrorMessage and Loading, so their setters raise change notices
 * for both. ExportData writes the current table to a CSV file the user picks.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using GalaSoft.MvvmLight.Command;
using ICSharpCode.AvalonEdit.Document;
using ICSharpCode.AvalonEdit.Highlighting;
using Garnodex.Base;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using System.Collections.Generic;

namespace Garnodex.SQLBrowser.Pages
{
    public class SQLRow
    {
        public List<Object> Values { get; set; }
    }

    public partial class BrowserPageVm : OpenPage
    {
        /// <summary>
        /// Setting the page's DataContext to this instance lets BrowserPage reach the view model
        /// for completion and Ctrl+Return.
        /// </summary>
        public BrowserPageVm(UserControl page, object initializationObject) : base(page, initializationObject)
        {
            page.DataContext = this;
            View = page;

            Name = "SQL-Browser";
            this.SQLStatement = new TextDocument();

            SyntaxHighlighting = HighlightingManager.Instance.GetDefinition("TSQL");
        }

        #region Properties

        private TextDocument _SQLStatement;
        public TextDocument SQLStatement {
            get
            {
                return this._SQLStatement;
            }
            set
            {
                this.RaiseAndSetIfChanged(ref _SQLStatement, value);
            }
        }

        private DataTable _Table;
        /// <summary>
        /// Rows has no setter, so ExecuteStatement raises its change notice by hand after replacing
        /// _Table; it is null before the first query.
        /// </summary>
        public DataView Rows { get { return _Table?.DefaultView; } }

        private String _ErrorMessage;
        public String ErrorMessage {
            get
            {
                return _ErrorMessage;
            }
            set
            {
                this.RaiseAndSetIfChanged(ref _ErrorMessage, value);
                this.OnPropertyChanged("ShowData");
                this.OnPropertyChanged("ShowError");
            }
        }

        private List<String> _TableNames;
        public List<String> TableNames {
            get
            {
                if (_TableNames == null)
                {
                    // Built once, on first access; duplicate table names are kept, unlike field
                    // names.
                    _TableNames = Model.Instance.GetMappers().OrderBy(a => a.TableName).Select(a => a.TableName).ToList();
                }
                return _TableNames;
            }
        }

        private List<String> _FieldNames;
        public List<String> FieldNames
        {
            get
            {
                if (_FieldNames == null)
                {
                    // Flattened across all mappers and de-duplicated, so a field name found in two
                    // tables is listed once.
                    _FieldNames = Model.Instance.GetMappers().SelectMany(a => a.Fields).Select(a => a.FieldName).Distinct().OrderBy(a=>a).ToList();
                }
                return _FieldNames;
            }
        }

        public IHighlightingDefinition SyntaxHighlighting { get; private set; }

        public Boolean ShowData
        {
            get
            {
                // While loading, both ShowData and ShowError are false; afterwards exactly one of
                // them is true.
                return string.IsNullOrWhiteSpace(this.ErrorMessage) && !this.Loading;
            }
        }
        public Boolean ShowError
        {
            get
            {
                return !string.IsNullOrWhiteSpace(this.ErrorMessage) && !this.Loading;
            }
        }

        private bool _Loading;
        public bool Loading
        {
            get
            {
                return this._Loading;
            }
            set
            {
                this.RaiseAndSetIfChanged(ref _Loading, value);
                this.OnPropertyChanged("ShowData");
                this.OnPropertyChanged("ShowError");
            }
        }

        #endregion

        #region Commands

        private RelayCommand _ExecuteStatement;
        public RelayCommand ExecuteStatement
        {
            get
            {
                if (_ExecuteStatement == null)
                    _ExecuteStatement = new RelayCommand(async () =>
                    {
                        // A blank statement does nothing at all, so the previous result and error
                        // stay visible.
                        if (string.IsNullOrWhiteSpace(this.SQLStatement.Text))
                        {
                            return;
                        }

                        try
                        {
                            // The earlier error is cleared first, so it disappears while the new
                            // query runs.
                            this.ErrorMessage = null;
                            this.Loading = true;

                            // The text is read here, before the task starts, so the background
                            // work only sees a plain string.
                            var s = this.SQLStatement.Text;
                            // After the await, the code continues on the calling context, where
                            // the property setters raise their notices. The tuple element names t
                            // and myErrorMessage are inferred from the variables.
                            var result = await Task.Run(() =>
                            {
                                String myErrorMessage;
                                var t = LxApp.Instance.ObjectAccess.ExecuteQuery(s, null, out myErrorMessage);
                                return (t, myErrorMessage);
                            });

                            // The returned table is assigned below in either case.
                            if (!string.IsNullOrWhiteSpace(result.myErrorMessage))
                            {
                                this.ErrorMessage = result.myErrorMessage;
                            }

                            this._Table = result.t;
                            this.OnPropertyChanged("Rows");
                        }
                        catch(System.Exception ex)
                        {
                            // Exceptions are shown in an error box instead of through
                            // ErrorMessage, because the async lambda has no caller that could
                            // observe them.
                            LxApp.Instance.UserInteraction.ShowErrorBox(ex);
                        }
                        finally
                        {
                            // Runs after success, a reported error or an exception, so the page
                            // never stays stuck in the loading state.
                            this.Loading = false;
                        }
                    });
                return _ExecuteStatement;
            }
        }

        private RelayCommand _ExportData;
        public RelayCommand ExportData
        {
            get
            {
                if (_ExportData == null)
                {
                    _ExportData = new RelayCommand(() =>
                    {
                        // A null table makes the comparison false, so export does nothing before
                        // the first query or for an empty result.
                        if (_Table?.Rows?.Count > 0)
                        {
                            String sFileName = $"sql_export_{DateTime.Now:yyyyMMdd_HHmmss}.csv";
                            // The dialog may replace sFileName through ref; only an explicit true
                            // result writes the file.
                            if (IOHelper.ShowSaveFileDialog(ref sFileName, "Comma-separated values (*.csv)|*.csv", null, "Daten exportieren", "csv") == true)
                            {
                                // The file uses semicolons as separators, "\n" line breaks, double
                                // quotes for quoting and UTF-8 encoding.
                                ExportHelper.WriteTableToCsvFile(sFileName, _Table, ";", "\n", "\"", true, System.Text.Encoding.UTF8);
                            }
                        }
                    });
                }
                return _ExportData;
            }
        }

        #endregion

    }
}
