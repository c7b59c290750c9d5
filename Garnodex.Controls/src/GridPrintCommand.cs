/*
 * Offers grid printing as a grid command bound to Ctrl+P for any LxObject type. On Execute it asks
 * the host through GetIds for the selected ids, expecting a PrintParameter with all items and
 * columns in the out data. It then starts GridPrint.PrintAsync with them and reports the ids
 * through CommandExecuted.
 */
using Garnodex.Controls.Resources;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using System;
using System.Collections.Generic;
using System.Windows.Input;

namespace Garnodex.Controls
{
    public class GridPrintCommand : ILxGridCommand
    {
        public string Name
        {
            get
            {
                return ControlResource.PrintGridCommandName;
            }
        }

        public Type HelpResourceType
        {
            get { return null; }
        }

        public string HelpResourceText
        {
            get
            {
                return null;
            }
        }

        public string HelpResourceUri
        {
            get
            {
                return null;
            }
        }


        public Guid Id
        {
            get
            {
                // Parsed from a constant on each read, so the command keeps the same id
                // everywhere.
                return System.Guid.Parse("{6B6117D3-0912-47D2-AE9F-84191CF4C245}");
            }
        }
        public string Category
        {
            get
            {
                return null;
            }
        }
        public Type Type
        {
            get
            {
                return typeof(LxObject);
            }
        }
        public bool VisibleIfFalseType
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Both delegates are assigned by the host grid; without GetIds the selection passed on is
        /// null.
        /// </summary>
        public CommandExecutedDelegate CommandExecuted { get; set; }
        public GetIdsForExecutionDelegate GetIds { get; set; }
        /// <summary>
        /// Lets the host make bound controls query CanExecute again, which here always returns
        /// true.
        /// </summary>
        public void RaiseExecutedChanged()
        {
            CanExecuteChanged?.Invoke(this, EventArgs.Empty);
        }


        public ModifierKeys Modifier
        {
            get { return ModifierKeys.Control; }
        }

        public Key HotKey
        {
            get { return Key.P; }
        }

        /// <summary>
        /// Builds the display text from Modifier and HotKey. Control with P gives Control + P, no
        /// modifier gives just the key name, and no key gives an empty string.
        /// </summary>
        public string ShortCut
        {
            get
            {
                string res = string.Empty;
                if (HotKey != Key.None)
                {
                    if (Modifier != ModifierKeys.None)
                    {
                        if (Modifier.HasFlag(ModifierKeys.Control))
                        {
                            res += ModifierKeys.Control.ToString() + " + ";
                        }
                        if (Modifier.HasFlag(ModifierKeys.Alt))
                        {
                            res += ModifierKeys.Alt.ToString() + " + ";
                        }
                        if (Modifier.HasFlag(ModifierKeys.Shift))
                        {
                            res += ModifierKeys.Shift.ToString() + " + ";
                        }

                        res += HotKey.ToString();
                    }
                    else
                    {
                        return HotKey.ToString();
                    }
                }
                return res;
            }
        }

        public PostExecuteAction PostExecuteAction
        {
            get
            {
                return PostExecuteAction.None;
            }
        }

        public int Position
        {
            get
            {
                return 10;
            }
        }

        public bool CanExecute(object parameter) { return true; }

        public event EventHandler CanExecuteChanged;
        /// <summary>
        /// The out data from GetIds must be a PrintParameter. The print task is not awaited, so
        /// Execute returns without waiting for the document to be built or shown.
        /// </summary>
        public void Execute(object parameter)
        {
            object additionalData = null;
            var ids = GetIds != null ? GetIds(this, out additionalData) : null;

            var printPara = ((PrintParameter)additionalData);

            GridPrint.PrintAsync(printPara.AllItems, ids, printPara.Columns);

            CommandExecuted?.Invoke(ids, this);
        }
    }
    /// <summary>
    /// Carries everything the print needs besides the selection: every item of the grid and the
    /// columns to print.
    /// </summary>
    public struct PrintParameter
    {
        public IEnumerable<LxId> AllItems { get; set; }

        public IEnumerable<FieldColumnName> Columns { get; set; }
    }
}
