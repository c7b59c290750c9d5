/*
 * Dialog view model that builds a placeholder string of the form {VariableText:FormatText} from a
 * chosen variable and a chosen .NET format string. It previews the result on the current time and
 * on a sample number. The constructor fills the fixed variable list, appends the variables from
 * LxApp.Instance.Printing, then fills the format list, and selects the first variable and the last
 * format. Choosing a variable resets the format, and each selection rebuilds Variable through
 * createVariable. Setting Variable raises change for both previews, which parse the format back
 * out of the text.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Linq;
using System.Text;
using System.Collections.ObjectModel;
using Garnodex.Helpers.ExpressionToolbox;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using System.Windows;
using System.Security;

using Garnodex.Infrastructure.Logic;
using Garnodex.Base.Dialogs;
using System.Windows.Input;
using Garnodex.Base.GUI.Resources;
using System.Text.RegularExpressions;

namespace Garnodex.Base.GUI.Layout.ConfigControls
{
    public class ViewVariablesVm : DialogViewModelBase
    {
        public override bool OnKeyUp(Key key, out bool handled)
        {
            handled = false;
            return true;
        }

        public ViewVariablesVm()
        {
            // The title is a fixed German string, not a resource like the entries below.
            Title = "Variablen";
            AvailableVariables.Add(new Variable { Name = VariableRessources.CurrentDateTime, VariableText = "CurrentDateTime" });
            AvailableVariables.Add(new Variable { Name = VariableRessources.CurrentPage, VariableText = "CurrentPage" });
            AvailableVariables.Add(new Variable { Name = VariableRessources.PageCount, VariableText = "PageCount" });
            AvailableVariables.Add(new Variable { Name = VariableRessources.CurrentPageWithoutCovers, VariableText = "CurrentPageWithoutCovers" });
            AvailableVariables.Add(new Variable { Name = VariableRessources.PageCountWithoutCovers, VariableText = "PageCountWithoutCovers" });
            AvailableVariables.Add(new Variable { Name = VariableRessources.CurrentUser, VariableText = "CurrentUser" });
            AvailableVariables.Add(new Variable { Name = VariableRessources.ObjectName, VariableText = "ObjectName" });
            AvailableVariables.Add(new Variable { Name = VariableRessources.Date, VariableText = "Date" });
            AvailableVariables.Add(new Variable { Name = VariableRessources.VirtualPath, VariableText = "VirtualPath" });
            AvailableVariables.Add(new Variable { Name = VariableRessources.Comment, VariableText = "Comment" });
            AvailableVariables.Add(new Variable { Name = VariableRessources.RequestingUser, VariableText = "RequestingUser" });
            AvailableVariables.Add(new Variable { Name = VariableRessources.UserCleartext, VariableText = "UserCleartext" });
            AvailableVariables.Add(new Variable { Name = VariableRessources.GroupCleartext, VariableText = "GroupCleartext" });
            // The display name is a resource pattern filled with BaseLogic.FolderTypeNameInfo,
            // while VariableText stays "Folder".
            AvailableVariables.Add(new Variable { Name = string.Format(VariableRessources.FolderP1, BaseLogic.FolderTypeNameInfo), VariableText = "Folder" });
            AvailableVariables.Add(new Variable { Name = VariableRessources.Charge, VariableText = "Charge" });
            AvailableVariables.Add(new Variable { Name = VariableRessources.Surcharge, VariableText = "Surcharge" });
            AvailableVariables.Add(new Variable { Name = VariableRessources.Fee, VariableText = "Fee" });
            AvailableVariables.Add(new Variable { Name = VariableRessources.UsewareCosts, VariableText = "UsewareCosts" });
            AvailableVariables.Add(new Variable { Name = VariableRessources.VAT, VariableText = "VAT" });
            AvailableVariables.Add(new Variable { Name = VariableRessources.TotalCostsIncludingVAT, VariableText = "TotalCostsIncludingVAT" });
            AvailableVariables.Add(new Variable { Name = VariableRessources.TotalCostsExcludingVAT, VariableText = "TotalCostsExcludingVAT" });
            // Printing variables come after the 21 fixed entries, so the first entry, and with it
            // the initial selection, is the CurrentDateTime variable.
            foreach (var item in LxApp.Instance.Printing.GetVariables())
            {
                AvailableVariables.Add(new Variable(item));
            }
            // Runs before _CurrencyFormat is assigned. The first variable is not a cost entry, so
            // its setter only clears SelectedFormat, and selecting the last format below replaces
            // that.
            SelectedVariable = AvailableVariables.FirstOrDefault();

            // Kept in a field so the SelectedVariable setter can select this exact instance for
            // cost variables.
            _CurrencyFormat = new Format() { Name = VariableRessources.FormatCurrency, FormatText = "C" };
            AvailableFormats.Add(_CurrencyFormat);
            AvailableFormats.Add(new Format() { Name = VariableRessources.FormatDecimal, FormatText = "D" });
            AvailableFormats.Add(new Format() { Name = VariableRessources.FormatExponential, FormatText = "E" });
            AvailableFormats.Add(new Format() { Name = VariableRessources.FormatFixedPoint, FormatText = "F" });
            AvailableFormats.Add(new Format() { Name = VariableRessources.FormatGeneral, FormatText = "G" });
            AvailableFormats.Add(new Format() { Name = VariableRessources.FormatNumber, FormatText = "N" });
            AvailableFormats.Add(new Format() { Name = VariableRessources.FormatProcent, FormatText = "P" });
            AvailableFormats.Add(new Format() { Name = VariableRessources.Hexadecimal, FormatText = "X" });
            AvailableFormats.Add(new Format() { Name = VariableRessources.DateShort, FormatText = "d" });
            AvailableFormats.Add(new Format() { Name = VariableRessources.DateLong, FormatText = "D" });
            AvailableFormats.Add(new Format() { Name = VariableRessources.DateLongTimeShort, FormatText = "f" });
            AvailableFormats.Add(new Format() { Name = VariableRessources.DateLongTimeLong, FormatText = "F" });
            AvailableFormats.Add(new Format() { Name = VariableRessources.DateShortTimeShort, FormatText = "g" });
            AvailableFormats.Add(new Format() { Name = VariableRessources.DateShortTimeLong, FormatText = "G" });
            AvailableFormats.Add(new Format() { Name = VariableRessources.MonthDay, FormatText = "M" });
            AvailableFormats.Add(new Format() { Name = VariableRessources.RFC1123, FormatText = "R" });
            AvailableFormats.Add(new Format() { Name = VariableRessources.TimeShort, FormatText = "t" });
            AvailableFormats.Add(new Format() { Name = VariableRessources.TimeLong, FormatText = "T" });
            AvailableFormats.Add(new Format() { Name = VariableRessources.YearMonth, FormatText = "Y" });
            // The None entry has a null FormatText, so createVariable adds no colon. Because it is
            // last it becomes the initial selection, and Variable starts as {CurrentDateTime}.
            AvailableFormats.Add(new Format() { Name = VariableRessources.None, FormatText = null });
            SelectedFormat = AvailableFormats.LastOrDefault();
        }

        public override void Close(DialogViewModelBase.ClosingOption closingOption)
        {
        }

        public override double PreferredHeight
        {
            get { return 350; }
        }

        public override double PreferredWidth
        {
            get
            {
                return 450;
            }
        }

        Format _CurrencyFormat;
        private ObservableCollection<Variable> _AvailableVariables;
        public ObservableCollection<Variable> AvailableVariables
        {
            get
            {
                if (_AvailableVariables == null)
                {
                    _AvailableVariables = new ObservableCollection<Variable>();
                }
                return _AvailableVariables;
            }
        }

        private ObservableCollection<Format> _AvailableFormats;
        public ObservableCollection<Format> AvailableFormats
        {
            get
            {
                if (_AvailableFormats == null)
                {
                    _AvailableFormats = new ObservableCollection<Format>();
                }
                return _AvailableFormats;
            }
        }

        /// <summary>
        /// Pulls the format out of Variable. The regex takes the first colon plus the run of
        /// letters, digits, spaces and / . : , ; that follows, and stops at the closing brace.
        /// Example: {Date:dd.MM.yyyy HH:mm} yields "{0:dd.MM.yyyy HH:mm}", which is applied to
        /// DateTime.Now. Without a colon the match is empty and the default DateTime text is shown.
        /// </summary>
        public string ExampleTime
        {
            get
            {
                try
                {
                    if (!string.IsNullOrWhiteSpace(Variable))
                    {
                        Regex theReg = new Regex(@":[0-9a-zA-Z/.:,; ]*");
                        Match theMatch = theReg.Match(Variable);
                        if (!string.IsNullOrWhiteSpace(theMatch.Value))
                        {
                            StringBuilder sb = new StringBuilder();
                            sb.Append("{0:");
                            sb.Append(theMatch.Value.Substring(1));
                            sb.Append("}");
                            return string.Format(sb.ToString(), DateTime.Now);
                        }
                    }
                    return DateTime.Now.ToString();
                }
                catch
                {
                    return "Ungültige Formatierung";
                }
            }
        }

        /// <summary>
        /// Same extraction as ExampleTime, applied to the double 132432.483. Example: {Charge:C}
        /// shows it as currency in the current culture. D or X need an integer, so they throw
        /// FormatException and end in the catch.
        /// </summary>
        public string ExampleNumber
        {
            get
            {
                try
                {
                    if (!string.IsNullOrWhiteSpace(Variable))
                    {
                        Regex theReg = new Regex(@":[0-9a-zA-Z/.:,; ]*");
                        Match theMatch = theReg.Match(Variable);
                        if (!string.IsNullOrWhiteSpace(theMatch.Value))
                        {
                            StringBuilder sb = new StringBuilder();
                            sb.Append("{0:");
                            sb.Append(theMatch.Value.Substring(1));
                            sb.Append("}");
                            return string.Format(sb.ToString(), 132432.483);
                        }
                    }
                    // No format found, so the sample is converted with the current culture's
                    // default number text.
                    return Convert.ToString(132432.483);
                }
                catch
                {
                    return "Ungültige Formatierung";
                }
            }
        }

        /// <summary>
        /// Example: VariableText "Date" with FormatText "d" gives "{Date:d}". A null or blank
        /// format drops the colon, and a null variable leaves the name empty, as in "{}" or "{:C}".
        /// </summary>
        private void createVariable()
        {
            StringBuilder sb = new StringBuilder("{");
            if (SelectedVariable != null)
            {
                sb.AppendFormat("{0}", SelectedVariable.VariableText);
            }
            if(SelectedFormat != null && !string.IsNullOrWhiteSpace(SelectedFormat.FormatText))
            {
                sb.AppendFormat(":{0}", SelectedFormat.FormatText);
            }
            sb.Append("}");
            Variable = sb.ToString();
        }

        private Format _SelectedFormat;
        public Format SelectedFormat
        {
            get
            {
                return _SelectedFormat;
            }
            set
            {
                // Setting the format rebuilds Variable every time, even when the value has not
                // changed.
                _SelectedFormat = value;
                OnPropertyChanged("SelectedFormat");
                createVariable();
            }
        }

        private Variable _SelectedVariable;
        public Variable SelectedVariable
        {
            get
            {
                return _SelectedVariable;
            }
            set
            {
                // The format is reset only when the variable really changes: the seven cost
                // variables get the currency format and every other variable gets none. Selecting
                // the same variable again keeps a format the user picked. The match uses the
                // display Name, so it depends on the resource texts, not on VariableText. The
                // format setter first rebuilds Variable with the old variable, and the call after
                // the assignment replaces that.
                if (_SelectedVariable != value)
                {
                    if(value.Name == VariableRessources.Charge
                        || value.Name == VariableRessources.Surcharge
                        || value.Name == VariableRessources.Fee
                        || value.Name == VariableRessources.UsewareCosts
                        || value.Name == VariableRessources.VAT
                        || value.Name == VariableRessources.TotalCostsIncludingVAT
                        || value.Name == VariableRessources.TotalCostsExcludingVAT)
                    {
                        SelectedFormat = _CurrencyFormat;
                    }
                    else
                    {
                        SelectedFormat = null;
                    }
                }
                _SelectedVariable = value;
                OnPropertyChanged("SelectedVariable");
                createVariable();
            }
        }

        private string _Variable;
        public string Variable
        {
            get
            {
                return _Variable;
            }
            set
            {
                // Raising ExampleTime and ExampleNumber here is what refreshes both previews,
                // since they have no fields of their own and are computed from Variable.
                _Variable = value;
                OnPropertyChanged("Variable");
                OnPropertyChanged("ExampleTime");
                OnPropertyChanged("ExampleNumber");
            }
        }
    }
}
