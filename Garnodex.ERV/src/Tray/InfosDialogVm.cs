/*
 * Backs a dialog that lists the messages of one ReceivedInfos. Initialize turns its exception and,
 * for ERV-code results, its errors, warnings and informations into InfoVm rows. A command copies
 * all rows to the clipboard as text. Close does nothing and CanClose always allows closing, so the
 * dialog has no state to clean up or confirm.
 */
using System.Collections.ObjectModel;
using System.Text;
using System.Windows;
using GalaSoft.MvvmLight.Command;
using Garnodex.ERV.BackgroundTasks;
using Garnodex.ERV.Resources;
using Garnodex.Base.Dialogs;
using Garnodex.Helpers;

namespace Garnodex.ERV.Tray
{
    public class InfosDialogVm : DialogViewModelBase
    {
        public InfosDialogVm()
        {
            Title = ErvRes.InfosDialogTitle;
        }

        public override void Close(ClosingOption closingOption)
        {
        }

        public override bool CanClose(ClosingOption closingOption, bool interactionPossible)
        {
            return true;
        }

        public override double PreferredWidth => 700.0;
        public override double PreferredHeight => 500.0;

        ObservableCollection<InfoVm> _Infos;
        /// <summary>
        /// Created on first access, so Initialize and the view's binding share the same collection.
        /// </summary>
        public ObservableCollection<InfoVm> Infos
        {
            get
            {
                if (_Infos == null)
                {
                    _Infos = new ObservableCollection<InfoVm>();
                }
                return _Infos;
            }
        }

        /// <summary>
        /// Rows are appended in a fixed order: exception, errors, warnings, informations. A second
        /// call appends again without clearing the earlier rows.
        /// </summary>
        public void Initialize(ReceivedInfos info)
        {
            if (info.HasException)
            {
                // The exception row has no code, and its Detail holds the full exception text,
                // including the stack trace.
                Infos.Add(new InfoVm(InfoLevel.Exception, info.Exception.Message, null, info.Exception.ToString()));
            }
            // Only ERV-code results carry error, warning and information lists; any other kind
            // contributes at most the exception row.
            if (info is ReceivedInfosErvCode)
            {
                var erv = (ReceivedInfosErvCode)info;
                if (erv.HasErrors)
                {
                    foreach (var item in erv.Errors)
                    {
                        Infos.Add(new InfoVm(InfoLevel.Error, item.Message, item.Code, item.Details));
                    }
                }
                if (erv.HasWarnings)
                {
                    foreach (var item in erv.Warnings)
                    {
                        Infos.Add(new InfoVm(InfoLevel.Warning, item.Message, item.Code, item.Details));
                    }
                }
                if (erv.HasInformations)
                {
                    foreach (var item in erv.Informations)
                    {
                        Infos.Add(new InfoVm(InfoLevel.Info, item.Message, item.Code, item.Details));
                    }
                }
            }
        }

        RelayCommand _CopyToClipboardCommand;
        public RelayCommand CopyToClipboardCommand
        {
            get
            {
                if (_CopyToClipboardCommand == null)
                {
                    _CopyToClipboardCommand = new RelayCommand(() =>
                    {
                        // A blank line follows each row's text, so that rows stay separated in the
                        // copied text.
                        var sb = new StringBuilder();
                        foreach (var info in Infos)
                        {
                            sb.AppendLine(info.ToString());
                            sb.AppendLine();
                        }
                        ClipboardAccess.CopyToClipboard(sb.ToString());
                    });
                }
                return _CopyToClipboardCommand;
            }
        }
    }
}
