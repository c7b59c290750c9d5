/*
 * Message box view model with an extra Details text. When copying to the clipboard it uses Details
 * in place of Text whenever Details holds more than whitespace.
 */
using System.Linq;
using System.Text;
using System.Windows.Controls;
using System.Windows;
using Garnodex.Infrastructure.Logic;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Command;
using Garnodex.Helpers;
using Garnodex.Base.GUI.Resources;

namespace Garnodex.Base.GUI.Dialogs
{
    public class LxDetailsBox : LxMessageBoxVm
    {
        private string _Details;
        public string Details
        {
            get
            {
                return _Details;
            }
            set
            {
                _Details = value;
                OnPropertyChanged("Details");
            }
        }

        protected override void copyToClipboard()
        {
            StringBuilder sb = new StringBuilder();
            // Example: Details of "  " falls back to Text. Either way a line break and the support
            // info for the clipboard context follow.
            if (!string.IsNullOrWhiteSpace(Details))
            {
                sb.Append(Details);
            }
            else
            {
                sb.Append(Text);
            }
            sb.AppendLine();
            sb.Append(LxApp.Instance.AboutConfig.GetSupportInfoText(SupportInfoContext.ClipBoard));
            ClipboardAccess.CopyToClipboard(sb.ToString());
        }
    }
}
