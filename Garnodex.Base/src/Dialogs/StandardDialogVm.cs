/*
 * Hosts a page and its page view model inside a dialog view and runs it as a modal window with a
 * nested dispatcher loop, returning whether the user confirmed. The factories create the page and
 * view model by reflection, set the page language from the UI culture and link the two. The
 * constructor wires the DataContexts, the view model's back-reference and a PropertyChanged
 * handler. ShowDialog opens the window, subscribes to its events and pushes a DispatcherFrame. It
 * returns only after a close path or the Enter or Escape key stops that frame.
 */
using System;
using System.ComponentModel;
using System.Security;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Threading;
using GalaSoft.MvvmLight.Command;
using Garnodex.Helpers;
using Key = System.Windows.Input.Key;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Base.Dialogs
{
    #region StandardDialogVm type helper

    /// <summary>
    /// Type helper to remove some generic cast pains
    /// </summary>
    public class StandardDialogVm<TPage, TPageVm> : StandardDialogVm
        where TPage : UserControl
        where TPageVm : DialogViewModelBase
    {

        /// <summary>
        /// The arguments are not checked against TPage and TPageVm. TypePageVm and TypePage use
        /// as-casts and give null on a mismatch.
        /// </summary>
        public StandardDialogVm(UserControl page, DialogViewModelBase pageVm, UserControl dialogView = null)
            : base(page, pageVm, dialogView)
        {
        }

        /// <summary>
        /// PageVm having real type of TgtPageVm
        /// </summary>
        public TPageVm TypePageVm
        {
            get { return PageVm as TPageVm; }
        }

        public TPage TypePage
        {
            get { return UserControl as TPage; }
        }
    }

    #endregion


    /// <summary>
    /// A view model for a standard dialog. The dialog can show a wizzeard or a standard dialog, based on
    /// what content is presented to it.
    /// </summary>
    public class StandardDialogVm : ViewModelBase
    {

        #region fields

        /// <summary>
        /// closed makes the ok and cancel paths stop the dispatcher frame only once. _OKSet records
        /// that Enter or Escape already decided the result, so later close paths do not overwrite
        /// _OK.
        /// </summary>
        private bool closed;
        private bool _OKSet;
        private string _SearchText;
        private RelayCommand _SearchCommand;

        #endregion

        /// <summary>
        /// This type-safe helper function creates a new instance of this dialog and invokes the parameterless constructors of the page passed and the page viewmodel passed.
        /// Once the dialog is created you can use the new PageVm property to type-safely access the page view model.
        /// </summary>
        public static StandardDialogVm<TPage, TPageVm> CreateDialog<TPage, TPageVm>()
            where TPage : UserControl
            where TPageVm : DialogViewModelBase
        {
            // Both types need public parameterless constructors, or Activator throws.
            var pageVm = (TPageVm)Activator.CreateInstance(typeof(TPageVm));
            var page = (TPage)Activator.CreateInstance(typeof(TPage));
            page.Language = XmlLanguage.GetLanguage(System.Threading.Thread.CurrentThread.CurrentUICulture.ToString());
            pageVm.UserControl = page;
            return new StandardDialogVm<TPage, TPageVm>(page, pageVm);
        }

        /// <param name="pageType">Type of subclass of UserControl</param>
        /// <param name="viewModelType">Type of subclass of DialogViewModelBase</param>
        public static StandardDialogVm CreateDialog(Type pageType, Type viewModelType)
        {
            // Unlike the view model check below, this accepts UserControl itself as well as its
            // subclasses.
            if ((pageType != typeof(UserControl)) && (!pageType.IsSubclassOf(typeof(UserControl))))
                throw new ArgumentException("pageType must be a subclass of UserControl", "pageType");

            if (!viewModelType.IsSubclassOf(typeof(DialogViewModelBase)))
                throw new ArgumentException("viewModelType must be a sublass of DialogViewModelBase", "viewModelType");

            // Because of the checks above, these as-casts cannot yield null once the instances are
            // created.
            var pageVm = Activator.CreateInstance(viewModelType) as DialogViewModelBase;
            var page = Activator.CreateInstance(pageType) as UserControl;
            page.Language = XmlLanguage.GetLanguage(System.Threading.Thread.CurrentThread.CurrentUICulture.ToString());
            pageVm.UserControl = page;
            return new StandardDialogVm(page, pageVm);
        }

        /// <summary>
        /// Create a dialog with a page from given view model and the view model itself
        /// </summary>
        /// <param name="page">A page that is derived from UserControl</param>
        /// <param name="pageVm">A viuw model that is derived from DialogVmBase</param>
        /// <param name="dialogView">MVVM - The View to this class. Omit this parameter to let the the view
        /// be created automatically - or pass  your specific view to this view here.</param>
        public StandardDialogVm(UserControl page, DialogViewModelBase pageVm, UserControl dialogView = null)
        {
            // When no view is given, a StandardDialog is created. The view's DataContext is set to
            // this object so it binds to the commands and properties here.
            _Window = dialogView;
            if (_Window == null)
                _Window = new StandardDialog();

            _Window.Language = XmlLanguage.GetLanguage(System.Threading.Thread.CurrentThread.CurrentUICulture.ToString());
            _Page = page;
            _PageVm = pageVm;
            if (_Page != null)
                _Page.DataContext = _PageVm;
            // pageVm must not be null, because it is dereferenced here. page may be null and is
            // then simply not given a DataContext.
            _PageVm.DialogVm = this;
            _Window.DataContext = this;

            // ShowDialog removes this handler when it returns and does not add it again.
            _PageVm.PropertyChanged += new PropertyChangedEventHandler(_PageVm_PropertyChanged);
        }

        /// <summary>
        /// Size changes force a constraint update even after the first one has been applied. Title
        /// goes straight to the modal window once it exists.
        /// </summary>
        void _PageVm_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "PreferredHeight":
                case "PreferredWidth":
                    UpdateWindowConstraints(true);
                    break;
                case "Title":
                    if (ModalWindow != null)
                        ModalWindow.Title = PageVm.Title;
                    break;
            }
        }

        /// <summary>
        /// While search is shown, a key released in a TextBox whose text equals SearchText is
        /// ignored, so typing in the search box reaches neither the page nor the Enter and Escape
        /// handling.
        /// </summary>
        void _Window_KeyUp(object sender, KeyEventArgs e)
        {
            if (ShowSearch)
            {
                var box = e.OriginalSource as TextBox;
                if (box != null && box.Text == SearchText) return;
            }
            // The page view model sees the key first. Only if it does not claim the key and the
            // window is visible do Enter and Escape end the dialog as OK or cancel. Those keys
            // stop the frame directly, without calling CanClose or Close on the page view model.
            bool key = PageVm.OnKeyUp(e.Key, out bool handled);
            if (Window.IsVisible && (!key))
            {
                #region last resort events (Enter, Escape)
                switch (e.Key)
                {
                    case Key.Enter:
                        _OK = true;
                        _OKSet = true;
                        _DispatcherFrame.Continue = false;
                        e.Handled = true;
                        break;
                    case Key.Escape:
                        _OK = false;
                        _OKSet = true;
                        _DispatcherFrame.Continue = false;
                        e.Handled = true;
                        break;
                }
                #endregion
            }
            else
            {
                // When the page claimed the key, its handled flag is copied to the event. When the
                // window is hidden and the page did not claim it, the event is left untouched.
                if (key) e.Handled = handled;
            }
        }

        public bool ShowSearch
        {
            get { return PageVm != null && PageVm.SupportsSearch; }
        }

        public string SearchText
        {
            get { return _SearchText; }
            // Setting the text re-evaluates SearchCommand, which can run only when the text is not
            // blank.
            set { _SearchText = value; OnPropertyChanged("SearchText"); _SearchCommand?.RaiseCanExecuteChanged(); }
        }

        public RelayCommand SearchCommand
        {
            get
            {
                if (_SearchCommand == null)
                    _SearchCommand = new RelayCommand(() => { PageVm.Search(SearchText); }, () => !string.IsNullOrWhiteSpace(SearchText));

                return _SearchCommand;
            }
        }

        /// <summary>Can be null before ShowDialog() was called!</summary>
        public ILxModalWindow ModalWindow { get; private set; }

        /// <summary>
        /// The initialize callback runs after the frame exists and the handlers are attached, but
        /// before the size constraints are applied and the window is shown. This lets it change the
        /// page view model's sizes first.
        /// </summary>
        public bool? ShowDialog(Action<DialogViewModelBase> initialize)
        {
            if (PageVm != null)
                PageVm.Update();
            ModalWindow = LxApp.Instance.Navigation.ShowModal(Window, false);
            ModalWindow.KeyUp += new KeyDelegate(_Window_KeyUp);
            ModalWindow.Closing += _ModalWindow_Closing;
            ModalWindow.Closed += new ClosedDelegate(_ModalWindow_Closed);
            ModalWindow.LockedChanged += new EventHandler(_ModalWindow_LockedChanged);

            if (PageVm != null)
                ModalWindow.Resizeable = PageVm.Resizeable;

            // The frame must exist before any close path can run, since every close path sets
            // Continue on it.
            _DispatcherFrame = new DispatcherFrame();

            if (initialize != null) initialize(PageVm);

            UpdateWindowConstraints(false);

            ModalWindow.Show();

            ModalWindow.ActivateWindow();
            ModalWindow.Maximize = Maximize;

            MouseHelper.ReleaseAllMouseCaptures();

            // Blocks here in a nested message loop until a close path or Enter or Escape sets
            // Continue to false. UI events keep being processed meanwhile.
            Dispatcher.PushFrame(_DispatcherFrame);

            LxApp.Instance.Navigation.HideModal(null);

            ModalWindow.KeyUp -= new KeyDelegate(_Window_KeyUp);
            ModalWindow.Closing -= _ModalWindow_Closing;
            ModalWindow.Closed -= new ClosedDelegate(_ModalWindow_Closed);
            ModalWindow.LockedChanged -= new EventHandler(_ModalWindow_LockedChanged);
            if (_PageVm != null)
                _PageVm.PropertyChanged -= new PropertyChangedEventHandler(_PageVm_PropertyChanged);
            return _OK;
        }

        void _ModalWindow_LockedChanged(object sender, EventArgs e)
        {
            PageVm.OnLockedChanged(ModalWindow.Locked);
        }

        /// <summary>
        /// A window close that was not started by Close or by the commands is treated as cancel.
        /// </summary>
        void _ModalWindow_Closed(object sender, EventArgs args)
        {
            if (!_IgnoreCloseEvents)
            {
                cancelClose();
            }
        }


        /// <summary>
        /// A user-started close asks the page view model with DiscardChanges and interaction
        /// allowed, and cancels the close when the page refuses. Close and the commands set
        /// _IgnoreCloseEvents to skip this check.
        /// </summary>
        void _ModalWindow_Closing(object sender, System.ComponentModel.CancelEventArgs args)
        {
            if (!_IgnoreCloseEvents)
            {
                bool canClose = this.canClose(DialogViewModelBase.ClosingOption.DiscardChanges, true);
                if (!canClose)
                {
                    args.Cancel = true;
                }
            }
        }

        public bool? ShowDialog()
        {
            return ShowDialog(null);
        }

        private DispatcherFrame _DispatcherFrame;
        private bool? _OK;
        private bool _IgnoreCloseEvents;
        private UserControl _Window;

        /// <summary>
        /// MVVM - The window that contains page and hosts the bottons etc
        /// </summary>
        public UserControl Window
        {
            get { return _Window; }
            set { _Window = value; OnPropertyChanged("Window"); }
        }

        /// <summary>
        /// The page shown by this dialog. It's DataContext is set to PageVm
        /// automatically.
        /// </summary>
        private UserControl _Page;

        public UserControl UserControl
        {
            get { return _Page; }
            set
            {
                _Page = value;
                OnPropertyChanged("UserControl");
            }
        }

        public Thickness Margin
        {
            get { return PageVm?.Margin ?? new Thickness(5); }
        }

        private DialogViewModelBase _PageVm;

        public DialogViewModelBase PageVm
        {
            get { return _PageVm; }
            set
            {
                _PageVm = value;
                OnPropertyChanged("PageVm");
                OnPropertyChanged("Title");
                OnPropertyChanged("Margin");
                OnPropertyChanged("ShowSearch");
                UpdateWindowConstraints(false);
            }
        }

        private bool _Maximize;

        public bool Maximize
        {
            get { return _Maximize; }
            set { _Maximize = value; OnPropertyChanged("Maximize"); }
        }

        /// <summary>
        /// Example: a preferred height of 900 with a 700 work area gives 700, and Maximize also
        /// gives the work-area height. Before the modal window exists the preferred height is used
        /// uncapped. Without a page view model the value is 200.
        /// </summary>
        private double Height
        {
            get
            {
                if (PageVm != null)
                {
                    var setHeight = PageVm.PreferredHeight;
                    if (ModalWindow != null)
                    {
                        var workAreaHeight = ModalWindow.WorkAreaHeight;
                        if (Maximize || (setHeight > workAreaHeight))
                            setHeight = workAreaHeight;
                    }
                    return setHeight;
                }
                else
                    return 200;
            }
        }

        /// <summary>
        /// Follows the same rule as Height, with 300 used when there is no page view model.
        /// </summary>
        private double Width
        {
            get
            {
                if (PageVm != null)
                {
                    var setWidth = PageVm.PreferredWidth;
                    if (ModalWindow != null)
                    {
                        var workAreaWidth = ModalWindow.WorkAreaWidth;
                        if (Maximize || (setWidth > workAreaWidth))
                            setWidth = workAreaWidth;
                    }
                    return setWidth;
                }
                else
                    return 300;
            }
        }

        /// <summary>
        /// Close this dialog. Does nothing, when dialog is already closed
        /// </summary>
        /// <param name="ok">true: closed with ok - false: closed with cancel</param>
        public void Close(bool ok)
        {
            // _IgnoreCloseEvents stays set for the whole call, so closing events raised during it
            // neither ask CanClose again nor cancel a second time. When CanClose refuses, nothing
            // closes and the flag is reset.
            _IgnoreCloseEvents = true;
            if (canClose(ok ? DialogViewModelBase.ClosingOption.SaveChanges : DialogViewModelBase.ClosingOption.DiscardChanges, false))
            {
                if (ok)
                {
                    okClose();
                }
                else
                {
                    cancelClose();
                }
            }
            _IgnoreCloseEvents = false;
        }

        /// <summary>
        /// A null interactionPossible counts as false. Without a page view model, closing is always
        /// allowed.
        /// </summary>
        private bool canClose(DialogViewModelBase.ClosingOption options, bool? interactionPossible)
        {
            if (PageVm != null)
                return PageVm.CanClose(options, interactionPossible ?? false);
            return true;
        }

        #region helpers

        /// <summary>
        /// PageVm.Close runs on every call, but the frame is stopped and _OK is set only the first
        /// time. If a key already chose the result, _OK keeps that value.
        /// </summary>
        private void cancelClose()
        {
            if (PageVm != null)
                PageVm.Close(DialogViewModelBase.ClosingOption.DiscardChanges);

            if (!closed)
            {
                closed = true;
                if (!_OKSet)
                    _OK = false;
                _DispatcherFrame.Continue = false;
            }
        }

        private void okClose()
        {
            if (PageVm != null)
                PageVm.Close(DialogViewModelBase.ClosingOption.SaveChanges);

            if (!closed)
            {
                closed = true;
                if (!_OKSet)
                    _OK = true;
                _DispatcherFrame.Continue = false;
            }
        }

        #endregion

        #region bound properties

        private RelayCommand<bool?> _CancelCommand;

        /// <summary>
        /// The command parameter only feeds CanExecute, and execution rechecks with interaction
        /// allowed. Running the command leaves _IgnoreCloseEvents set, so the window's later close
        /// events are skipped.
        /// </summary>
        public RelayCommand<bool?> CancelCommand
        {
            get
            {
                if (_CancelCommand == null)
                    _CancelCommand = new RelayCommand<bool?>(interactionPossible =>
                        {
                            if (CancelCommand.CanExecute(true))
                            {
                                _IgnoreCloseEvents = true;
                                cancelClose();
                            }
                        },
                        interactionPossible => canClose(DialogViewModelBase.ClosingOption.DiscardChanges, interactionPossible)
                    );

                return _CancelCommand;
            }
        }

        private RelayCommand<bool?> _OkCommand;

        /// <summary>
        /// Mirrors CancelCommand, but uses SaveChanges and the OK close path.
        /// </summary>
        public RelayCommand<bool?> OkCommand
        {
            get
            {
                if (_OkCommand == null)
                    _OkCommand = new RelayCommand<bool?>(interactionPossible =>
                        {
                            if (OkCommand.CanExecute(true))
                            {
                                _IgnoreCloseEvents = true;
                                okClose();
                            }
                        },
                        interactionPossible => canClose(DialogViewModelBase.ClosingOption.SaveChanges, interactionPossible)
                    );

                return _OkCommand;
            }
        }

        /// <summary>
        /// Hidden when the page view model is in close-only mode, the same case in which OkCaption
        /// switches to the German close label.
        /// </summary>
        public bool IsCancelVisible
        {
            get { return !PageVm.IsCloseOnlyMode; }
        }

        private string _OkCaption;
        public string OkCaption
        {
            get
            {
                // An explicitly set caption wins. Otherwise close-only mode gives the German close
                // label, and every other case gives "Ok".
                if (!String.IsNullOrEmpty(_OkCaption))
                    return _OkCaption;

                if (PageVm.IsCloseOnlyMode)
                    return "Schließen";

                return "Ok";
            }

            set
            {
                _OkCaption = value;
                OnPropertyChanged("OkCaption");
            }
        }

        public bool ShowVerticalScrollBar
        {
            get
            {
                if (PageVm != null && PageVm.DisableVerticalScrollBar)
                    return false;
                // Example: a preferred height of 701 with a 700 work area gives 700 > 700, which
                // is false, while 702 shows the bar. The bar stays hidden before the window exists
                // or when the page disables it.
                return (ModalWindow != null && (_PageVm.PreferredHeight - 1 > ModalWindow.WorkAreaHeight));
            }
        }

        private bool _InitialSet;

        /// <summary>
        /// Without force, only the first call made after the modal window exists applies
        /// constraints, and later unforced calls such as the one from the PageVm setter return
        /// early. Calls made before ShowDialog only raise ShowVerticalScrollBar. When Maximize is
        /// set, no sizes are applied.
        /// </summary>
        public void UpdateWindowConstraints(bool force)
        {
            if (!force && _InitialSet)
                return;

            if (ModalWindow != null)
            {
                _InitialSet = true;
                if (!Maximize)
                {
                    ModalWindow.MinHeight = PageVm.MinHeight;
                    ModalWindow.MinWidth = _PageVm.MinWidth;
                    ModalWindow.MaxHeight = PageVm.MaxHeight;
                    ModalWindow.MaxWidth = _PageVm.MaxWidth;
                    ModalWindow.Width = Width;
                    // The window gets 100 more than the page height, capped at the work area.
                    // Example: a page height of 550 on a 600 work area gives 650, which is capped
                    // to 600.
                    var mySetHeight = Height + 100;
                    if (mySetHeight > ModalWindow.WorkAreaHeight) mySetHeight = ModalWindow.WorkAreaHeight;
                    ModalWindow.Height = mySetHeight;
                }
            }
            OnPropertyChanged("ShowVerticalScrollBar");
        }

        #endregion
    }
}
