/*
 * Declares a tab in a window: its current page, owning window, a close call with a TabClosed
 * event, a PageChanged event and a caption refresh.
 */
using System;
using System.Windows;

namespace Garnodex.Infrastructure.Interfaces
{
    #region Usings

    #endregion

    public interface ILxTab
    {
        IOpenPage CurrentPage { get; }
        ILxWindow Window { get; set; }

        void CloseTab();
        event EventHandler TabClosed;

        event PageChangedDelegate PageChanged;

        void RefreshCaption();
    }
}
