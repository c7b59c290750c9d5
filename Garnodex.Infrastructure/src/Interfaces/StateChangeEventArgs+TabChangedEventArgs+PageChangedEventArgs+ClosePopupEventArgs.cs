/*
 * Four event argument types: a WPF window state change, a tab switch and a page switch that each
 * carry old and new values, and a popup close result. Each property is assigned once in its
 * constructor behind a private setter.
 */
using System;
using System.Windows;

namespace Garnodex.Infrastructure.Interfaces
{
    public class StateChangeEventArgs : EventArgs
    {
        public StateChangeEventArgs(WindowState state)
        {
            WindowState = state;
        }

        public WindowState WindowState { get; private set; }
    }

    public class TabChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Neither the old nor the new value is checked for null.
        /// </summary>
        public TabChangedEventArgs(ILxTab oldTab, ILxTab newTab)
        {
            OldTab = oldTab;
            NewTab = newTab;
        }

        public ILxTab OldTab { get; private set; }

        public ILxTab NewTab { get; private set; }
    }

    public class PageChangedEventArgs : EventArgs
    {
        public PageChangedEventArgs(IOpenPage oldPage, IOpenPage newPage)
        {
            OldPage = oldPage;
            NewPage = newPage;
        }

        public IOpenPage OldPage { get; private set; }

        public IOpenPage NewPage { get; private set; }
    }

    public class ClosePopupEventArgs : EventArgs
    {
        public bool Valid { get; private set; }
        public ClosePopupEventArgs(bool result)
        {
            Valid = result;
        }
    }
}
