/*
 * Backs a WPF help dialog. The constructor makes the instance the window's DataContext. The four
 * properties hold help text, a URI and their availability flags, and raise change notifications
 * for bindings. The two commands close the dialog by setting DialogResult to true or false.
 */
using System.Windows;
using GalaSoft.MvvmLight.Command;
using Garnodex.Base;

namespace Garnodex.Controls.CalloutHelpHelper
{
    public class HelpResourceWindowVm : ViewModelBase
    {
        private readonly Window _Window;

        private string _HelpText;
        private string _HelpUri;

        private bool _IsHelpTextAvailable;
        private bool _IsHelpUriAvailable;
        private RelayCommand _OkCommand;
        private RelayCommand _CancelCommand;

        public HelpResourceWindowVm(Window window)
        {
            _Window = window;
            // Set in the constructor so that bindings in the window resolve against this instance
            // as soon as it exists.
            _Window.DataContext = this;
        }


        private Window Window => _Window;

        public string HelpText
        {
            get => _HelpText;
            set
            {
                _HelpText = value;
                // Raises the notification on every assignment, even when the value is unchanged.
                OnPropertyChanged(nameof(HelpText));
            }
        }

        public string HelpUri
        {
            get => _HelpUri;
            set
            {
                _HelpUri = value;
                OnPropertyChanged(nameof(HelpUri));
            }
        }
        public bool IsHelpTextAvailable
        {
            get => _IsHelpTextAvailable;
            set
            {
                _IsHelpTextAvailable = value;
                OnPropertyChanged(nameof(IsHelpTextAvailable));
            }
        }

        public bool IsHelpUriAvailable
        {
            get => _IsHelpUriAvailable;
            set
            {
                _IsHelpUriAvailable = value;
                OnPropertyChanged(nameof(IsHelpUriAvailable));
            }
        }
        public RelayCommand OkCommand
        {
            get
            {
                // Created on first access and cached, so bindings always receive the same command
                // instance.
                if (_OkCommand == null)
                {
                    _OkCommand = new RelayCommand(() =>
                    {
                        // In WPF this closes a window opened with ShowDialog and makes ShowDialog
                        // return true. On a window not shown modally, it throws.
                        Window.DialogResult = true;
                    });
                }
                return _OkCommand;
            }
        }
        public RelayCommand CancelCommand
        {
            get
            {
                if (_CancelCommand == null)
                {
                    _CancelCommand = new RelayCommand(() =>
                    {
                        Window.DialogResult = false;
                    });
                }
                return _CancelCommand;
            }
        }
    }
}
