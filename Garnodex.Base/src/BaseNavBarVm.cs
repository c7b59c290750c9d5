/*
 * Abstract navigation-bar item view model. Its public ILxNavBarItem members forward to abstract
 * hooks that subclasses implement, while this class tracks IsSelected and follows the attached
 * window's TabChanged event. It also holds bindable brushes, icons, a name and content, with
 * fallbacks: the foregrounds default to frozen white brushes, an icon built from IconUri takes
 * precedence over IconSource, and UnselectedIconSource falls back to IconSource.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using GalaSoft.MvvmLight.Command;
using Garnodex.Infrastructure.Interfaces;


namespace Garnodex.Base
{
    public abstract class BaseNavBarVm : ViewModelBase, ILxNavBarItem
    {
        private ILxWindow _Window;
        public Guid Id
        {
            get { return GetId(); }
        }

        protected abstract Guid GetId();

        public void Selected(bool selectedFromCode)
        {
            // IsSelected is set before the hook runs, so DoSelected already sees the item as
            // selected.
            IsSelected = true;
            DoSelected(selectedFromCode);
        }

        protected abstract void TabChanged(ILxTab oldTab, ILxTab newTab);

        public ILxWindow Window
        {
            get { return _Window; }
            set
            {
                // Unsubscribe from the old window so it no longer drives TabChanged on this item.
                if (_Window != null)
                {
                    _Window.TabChanged -= Window_TabChanged;
                }
                _Window = value;
                if (_Window != null)
                {
                    _Window.TabChanged += Window_TabChanged;
                }
            }
        }

        private void Window_TabChanged(object sender, TabChangedEventArgs args)
        {
            TabChanged(args.OldTab, args.NewTab);
        }

        protected abstract void DoSelected(bool selectedFromCode);

        public bool Activate(object obj, bool force = false)
        {
            // getCanActivate is evaluated even when force is true, and force then activates
            // regardless of its answer; the return value reports whether doActivate ran.
            if (getCanActivate(obj) || force)
            {
                doActivate(obj, force);
                return true;
            }

            return false;
        }

        protected abstract bool getCanActivate(object obj);
        protected abstract void doActivate(object obj, bool force);
        private Brush _ActiveBackground;
        public Brush ActiveBackground
        {
            get { return _ActiveBackground; }
            set { this.RaiseAndSetIfChanged(ref _ActiveBackground, value, "ActiveBackground"); }
        }

        private Brush _InActiveBackground;
        public Brush InActiveBackground
        {
            get { return _InActiveBackground; }
            set { this.RaiseAndSetIfChanged(ref _InActiveBackground, value, "InActiveBackground"); }
        }

        public void SetInActiveBackground(Brush background, bool overwrite)
        {
            // The flag is stored before the brush is assigned, so handlers of the
            // InActiveBackground change read the matching OverwriteBackground value.
            OverwriteBackground = overwrite;
            InActiveBackground = background;
        }

        public bool OverwriteBackground { get; private set; }

        private Brush _ActiveForeground;
        public Brush ActiveForeground
        {
            get
            {
                // Lazily creates a white default and freezes it, which makes the brush read-only
                // and shareable across threads. Setting null brings the default back on the next
                // read.
                if (_ActiveForeground == null)
                {
                    _ActiveForeground = new SolidColorBrush(System.Windows.Media.Colors.White);
                    _ActiveForeground.Freeze();
                }

                return _ActiveForeground;
            }
            set { this.RaiseAndSetIfChanged(ref _ActiveForeground, value, "ActiveForeground"); }
        }

        private Brush _InActiveForeground;
        public Brush InActiveForeground
        {
            get
            {
                if (_InActiveForeground == null)
                {
                    // The inactive foreground gets the same lazy, frozen white default.
                    _InActiveForeground = new SolidColorBrush(System.Windows.Media.Colors.White);
                    _InActiveForeground.Freeze();
                }

                return _InActiveForeground;
            }
            set { this.RaiseAndSetIfChanged(ref _InActiveForeground, value, "InActiveForeground"); }
        }

        private Uri _IconUri;
        private System.Windows.Media.ImageSource _IconUriSource;
        public Uri IconUri
        {
            get { return _IconUri; }
            set
            {
                this.RaiseAndSetIfChanged(ref _IconUri, value, "IconUri");
                // Clearing the cached bitmap makes IconUriSource rebuild it from the new URI on
                // its next read.
                this.RaiseAndSetIfChanged(ref _IconUriSource, null, "IconUri");
            }
        }

        protected ImageSource IconUriSource
        {
            get
            {
                // The BitmapImage is created at most once per URI and cached until IconUri
                // changes.
                if (_IconUriSource == null && IconUri != null)
                {
                    _IconUriSource = new BitmapImage(IconUri);
                }
                return _IconUriSource;
            }
        }

        private ImageSource _IconSource;
        public ImageSource IconSource
        {
            // A non-null IconUri wins, so a value set through IconSource shows only while IconUri
            // is null.
            get { return IconUriSource ?? _IconSource; }
            set { this.RaiseAndSetIfChanged(ref _IconSource, value, "IconSource"); }
        }

        private ImageSource _UnselectedIconSource;
        public ImageSource UnselectedIconSource
        {
            // Without a dedicated unselected icon, the selected icon, which follows the IconUri
            // rule above, is used.
            get { return _UnselectedIconSource ?? IconSource; }
            set { this.RaiseAndSetIfChanged(ref _UnselectedIconSource, value, "UnselectedIconSource"); }
        }

        private string _Name;
        public string Name
        {
            get { return _Name; }
            set { this.RaiseAndSetIfChanged(ref _Name, value, "Name"); }
        }

        private FrameworkElement _Content;
        public FrameworkElement Content
        {
            get { return _Content; }
            set
            {
                this.RaiseAndSetIfChanged(ref _Content, value, "Content");
                // HasContent is derived from Content, so its change notice is raised here by hand.
                OnPropertyChanged("HasContent");
            }
        }

        public bool HasContent
        {
            get { return Content != null; }
        }

        public bool CanActivate(object obj)
        {
            return getCanActivate(obj);
        }

        public abstract bool CanOpenInNewTab { get; }

        private RelayCommand _NewTabCommand;
        public ICommand NewTabCommand
        {
            get
            {
                if (_NewTabCommand == null)
                {
                    // Created once on first read, without a can-execute check, so CanOpenInNewTab
                    // does not gate it.
                    _NewTabCommand = new RelayCommand(() => newTabExecute());
                }

                return _NewTabCommand;
            }
        }

        protected abstract void newTabExecute();

        public void UnSelected()
        {
            // IsSelected is cleared before doUnselected runs, mirroring the order in Selected.
            IsSelected = false;
            doUnselected();
        }

        protected abstract void doUnselected();

        public bool IsSelected { get; private set; }

        public void NavigatedAway()
        {
            DoNavigatedAway();
        }

        protected abstract void DoNavigatedAway();

        public void SetupByBackToInfo(object info)
        {
            DoSetupByBackToInfo(info);
        }

        protected abstract void DoSetupByBackToInfo(object info);

        public int SortScore
        {
            // Recomputed from the abstract hook on every read, with no caching, as is IsShown.
            get { return GetSortScore(); }
        }

        public bool IsShown
        {
            get { return GetIsShown(); }
        }

        protected abstract int GetSortScore();

        protected abstract bool GetIsShown();
    }
}
