/*
 * Declares an application window that shows objects in tabs or modally, closes them, lists open
 * pages and tabs, and manages its navigation-bar items. It exposes the underlying WPF Window and
 * main page, flags for modal, hidden and off-screen state, and events for tab changes, keys and
 * state changes.
 */
using Garnodex.Infrastructure.FieldTypes;
using System;
using System.Collections.Generic;
using System.Windows;

namespace Garnodex.Infrastructure.Interfaces
{
    public interface ILxWindow
    {
        Guid Id { get; }
        void Reload();

        event TabChangedDelegate TabChanged;
        event KeyDelegate KeyUp;
        event KeyDelegate KeyDown;
        event StateChangeDelate StateChanging;

        /// <summary>
        /// newtab defaults to false. Unlike ILxNavigation.Show, there is no back-to or callback
        /// parameter.
        /// </summary>
        void Show(object anything, bool newtab = false);
        void ShowModal(object anything);
        void HideModal();
        void Close(object anything);


        IEnumerable<IOpenPage> OpenPages { get; }
        IEnumerable<ILxTab> OpenTabs { get; }
        ILxTab CurrentTab { get; }

        void SelectNavBarItem(ILxNavBarItem item, bool selectedFromCode);
        void SelectNavBarItem(object anything);
        void ConvertModalPage(bool newtab = false);
        IEnumerable<ILxNavBarItem> NavbarItems { get; }
        ILxNavBarItem GetNavBarItem(Guid navBarItemId);
        ILxNavBarItem SelectedNavBarItem { get; }

        Window Window { get; }

        FrameworkElement MainPage { get; }

        bool Modal { get; }
        bool HiddenWindow { get; }
        bool WindowOffScreen { get; }

        void CloseWindow();
    }
}
