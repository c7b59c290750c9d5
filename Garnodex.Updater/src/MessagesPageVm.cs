/*
 * View model for the messages page: it binds itself as the page's DataContext, collects
 * MessageEntry items in Messages and offers three commands. SendReport assembles a text report
 * from all entries, puts it on the clipboard and opens a mailto link through the shell, whose
 * prefilled body asks the user to paste it. Retry and Close hand control back to MainWindowVm. The
 * commands and the collection are created lazily on first read and then reused, so bindings always
 * see the same instances.
 */
using GalaSoft.MvvmLight.Command;
using Garnodex.Helpers;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Text;

namespace Garnodex.Updater
{
    public class MessagesPageVm : Garnodex.Base.ViewModelBase
    {
        private MessagesPage _MessagesPageInstance;
        private MainWindowVm _MainWindowVm;

        public MessagesPage MessagesPageInstance { get { return _MessagesPageInstance; } }
        public MainWindowVm MainWindowVm { get { return _MainWindowVm; } }

        public MessagesPageVm(MessagesPage messagesPageInstance, MainWindowVm mainWindowVm)
        {
            _MainWindowVm = mainWindowVm;
            _MessagesPageInstance = messagesPageInstance;
            // Setting DataContext here makes the page's bindings resolve against this instance as
            // soon as it is constructed.
            _MessagesPageInstance.DataContext = this;
        }

        ObservableCollection<MessageEntry> _Messages;
        
        public ObservableCollection<MessageEntry> Messages
        {
            get
            {
                if (_Messages == null)
                {
                    _Messages = new ObservableCollection<MessageEntry>();
                }
                return _Messages;
            }
        }

        RelayCommand _SendReportCommand;
        public RelayCommand SendReportCommand
        {
            get
            {
                if (_SendReportCommand == null)
                {
                    _SendReportCommand = new RelayCommand(() =>
                        {
                            // The link only sets a subject and a body line asking the user to
                            // paste with Ctrl+V, because the report itself travels through the
                            // clipboard.
                            string body = "mailto:support@vendor.example?subject=Update-Fehler&body=Bericht%20einfuegen%20mit%20Strg%20plus%20V";
                            StringBuilder sbCopy = new StringBuilder();
                            sbCopy.AppendLine("Kundennummer: <bitte durch die Kundennummer ersetzen, wenn bekannt>");
                            sbCopy.AppendLine("Kontaktperson: <bitte durch Ihren Namen ersetzen>");
                            sbCopy.AppendLine("Telefonnummer: <bitte durch Ihre Telefonnummer ersetzen>");
                            sbCopy.AppendLine();
                            sbCopy.AppendLine("Fehlerbericht:");
                            // Entries are appended in collection order; each ToFullString already
                            // ends with a line break, so AppendLine adds a blank line between
                            // entries.
                            foreach (MessageEntry entry in this.Messages)
                            {
                                sbCopy.AppendLine(entry.ToFullString());
                            }
                            // Copy to clipboard as well:
                            ClipboardAccess.CopyToClipboard(sbCopy.ToString());
                            // UseShellExecute must be true for Process.Start to hand a mailto URI
                            // to its registered handler rather than run it as a program; the
                            // clipboard is filled first so the text is ready when the mail window
                            // opens.
                            ProcessStartInfo psi = new ProcessStartInfo(body);
                            psi.UseShellExecute = true;
                            Process.Start(psi);
                        });
                }
                return _SendReportCommand;
            }
        }

        RelayCommand _RetryCommand;
        public RelayCommand RetryCommand
        {
            get
            {
                if (_RetryCommand == null)
                {
                    _RetryCommand = new RelayCommand(() =>
                        {
                            this.MainWindowVm.Restart();
                        });
                }
                return _RetryCommand;
            }
        }

        RelayCommand _CloseCommand;
        public RelayCommand CloseCommand
        {
            get
            {
                if (_CloseCommand == null)
                {
                    _CloseCommand = new RelayCommand(() =>
                        {
                            this.MainWindowVm.Close();
                        });
                }
                return _CloseCommand;
            }
        }
    }
}
