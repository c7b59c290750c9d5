/*
 * Declares the navigation service that shows any object in a window or tab, as a modal dialog, or
 * by object id, and closes it again. It tracks open pages, windows, the active window and the
 * modal state. It also exposes a plugin view with its own back history, converts modal pages into
 * normal ones, and creates new windows.
 */
using Garnodex.Infrastructure.FieldTypes;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;

namespace Garnodex.Infrastructure.Interfaces
{
    public interface ILxNavigation
    {
        #region Properties

        IEnumerable<IOpenPage> OpenPages { get; }
        IEnumerable<ILxWindow> Windows { get; }

        bool IsModal { get; }

        #endregion
        bool IsInTopMostWindow(FrameworkElement element);

        /// <summary>
        /// The overloads differ by target window and by taking a single BackToInfo or a sequence of
        /// them. newtab defaults to false and onShowAction to null. Each returns an ILxWindow.
        /// </summary>
        ILxWindow Show(object anything, bool newtab = false, Action<object> onShowAction = null);

        ILxWindow Show(object anything, ILxWindow window, bool newtab = false, Action<object> onShowAction = null);

        ILxWindow Show(object anything, BackToInfo backToInfo, bool newtab = false, Action<object> onShowAction = null);
        ILxWindow Show(object anything, ILxWindow window, BackToInfo backToInfo, bool newtab = false, Action<object> onShowAction = null);
        ILxWindow Show(object anything, ILxWindow window, IEnumerable<BackToInfo> backToInfos, bool newtab = false, Action<object> onShowAction = null);


        /// <summary>
        /// Returns the ILxModalWindow so callers can adjust its settable size and lock properties.
        /// showImmediately defaults to true.
        /// </summary>
        ILxModalWindow ShowModal(object anything, bool showImmediately = true);

        ILxModalWindow ShowModal(object anything, BackToInfo backToInfo, bool showImmediately = true);

        ILxModalWindow ShowModal(object anything, IEnumerable<BackToInfo> backToInfos, bool showImmediately = true);



        /// <summary>
        /// Opens objects by LxId rather than by instance. OpenObjects takes a sequence and a newTab
        /// choice, and OpenObjectModal takes a single id and an initialize callback.
        /// </summary>
        void OpenObjects(IEnumerable<LxId> ids, bool newTab, BackToInfo backToInfo = null, Action<object> onShowAction = null);

        void OpenObjectModal(LxId id, BackToInfo backToInfo = null, Action<object> initialize = null);

        void Close(object anything);


        void HideModal(ILxModalWindow window = null);

        Window GetCurrentModalWindow();
        ILxWindow GetWindow(object anything);


        void SelectNavBarItem(ILxNavBarItem item, bool selectedFromCode);


        void SelectNavBarItem(object anything);
        void ConvertModalPage(bool newtab = false);

        ILxWindow ActiveWindow { get; }

        /// <summary>
        /// Both return a bool and pass out the window and tab through out parameters.
        /// </summary>
        bool IsShown(object anything, out ILxWindow window, out ILxTab tab);
        bool IsActive(object anything, out ILxWindow window, out ILxTab tab);

        event ModalChangedDelegate ModalChanged;
        /// <summary>
        /// Each default keyboard action is a tuple of key, modifiers and the Action to run.
        /// </summary>
        IEnumerable<Tuple<Key, ModifierKeys, System.Action>> GetDefaultKeyBoardActions();
        /// <summary>
        /// Works together with CanPluginViewBack and ResetPluginViewHistory on the plugin view's
        /// history.
        /// </summary>
        void PluginViewBack();

        FrameworkElement PluginView { get;}

        void ResetPluginViewHistory();
        bool CanPluginViewBack { get; }
        void ShowUserManagementDialog();
        void ShowDatabaseDialog();

        /// <summary>
        /// Both take noStartPage, which defaults to false.
        /// </summary>
        ILxWindow CreateAndShowDefaultWindow(bool noStartPage = false);
        ILxWindow CreateNewWindow(bool noStartPage = false);
    }
}
