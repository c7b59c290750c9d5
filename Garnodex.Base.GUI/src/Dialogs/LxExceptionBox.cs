/*
 * Message box view model for an exception. Setting Exception shows its message as Text, and
 * copying puts the full exception text plus support info on the clipboard.
 */
using System;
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
    public class LxExceptionBox : LxMessageBoxVm
    {
        private Exception _Exception;
        public Exception Exception
        {
            get
            {
                return _Exception;
            }
            set
            {
                _Exception = value;
                OnPropertyChanged("Exception");
                update();
            }
        }

        private void update()
        {
            // Setting Exception to null leaves the previous Text in place.
            if (Exception != null)
            {
                Text = Exception.Message;
            }
        }

        protected override void copyToClipboard()
        {
            // With no exception set, nothing is copied. Otherwise Exception.ToString() supplies
            // type, message and stack trace, which is more than Text shows.
            if(Exception != null)
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(Exception.ToString());
                sb.AppendLine();
                sb.Append(LxApp.Instance.AboutConfig.GetSupportInfoText(SupportInfoContext.ClipBoard));
                ClipboardAccess.CopyToClipboard(sb.ToString());
            }
        }
    }
}
