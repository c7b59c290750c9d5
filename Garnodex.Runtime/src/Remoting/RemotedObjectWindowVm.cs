/*
 * Wraps a WPF window in a view model that becomes its DataContext. It restores the window's
 * position and size from settings keyed by the window's full type name, and saves them again when
 * a close goes ahead. After the window closes, it reports itself to the remoting server and closes
 * the associated page through navigation, if one is set.
 */
using System;
using System.Windows;
using Garnodex.Base;
using Garnodex.Infrastructure;

namespace Garnodex.Remoting
{
    public class RemotedObjectWindowVm : ViewModelBase
    {
        private Window _View;
        
        public Window View
        {
            get { return _View; }
        }
        
        private Guid _Id;
        
        public Guid Id
        {
            get { return _Id; }
        }

        public RemotedObjectWindowVm(Window view, Guid id)
        {
            _View = view;
            _Id = id;

            // Settings are keyed by window type, so all windows of the same class share one stored
            // position and size.
            var ownerName = _View.GetType().FullName;

            _View.Closing += (o, e) =>
            {
                // Another Closing handler may cancel the close, and geometry is saved only when
                // the window actually closes.
                if (!e.Cancel)
                {
                    LxApp.Instance.Settings.SetValue<double>(GarnodexConsts.WindowTopSettingId, ownerName, _View.Top);
                    LxApp.Instance.Settings.SetValue<double>(GarnodexConsts.WindowLeftSettingId, ownerName, _View.Left);
                    LxApp.Instance.Settings.SetValue<double>(GarnodexConsts.WindowHeightSettingId, ownerName, _View.Height);
                    LxApp.Instance.Settings.SetValue<double>(GarnodexConsts.WindowWidthSettingId, ownerName, _View.Width);
                }
            };

            _View.Closed += (o, e) =>
            {
                DrariLixApp.Instance.RemotingServer.Server.WindowClosed(this);
                
                // OpenPage may never have been assigned, and null skips the navigation close.
                if (OpenPage != null)
                {
                    LxApp.Instance.Navigation.Close(OpenPage);
                }
            };

            _View.Top = LxApp.Instance.Settings.GetValue<double>(GarnodexConsts.WindowTopSettingId, ownerName);
            _View.Left = LxApp.Instance.Settings.GetValue<double>(GarnodexConsts.WindowLeftSettingId, ownerName);
            _View.Height = LxApp.Instance.Settings.GetValue<double>(GarnodexConsts.WindowHeightSettingId, ownerName);
            _View.Width = LxApp.Instance.Settings.GetValue<double>(GarnodexConsts.WindowWidthSettingId, ownerName);

            view.DataContext = this;
        }
        
        private Base.OpenPage _OpenPage;

        public Base.OpenPage OpenPage
        {
            get { return _OpenPage; }
            set
            {
                _OpenPage = value;
                // Raising the notification lets bindings on the window pick up the new page.
                OnPropertyChanged("OpenPage");
            }
        }
    }
}
