/*
 * Declares one navigation-bar entry with an id, a name, an icon, optional content and backgrounds.
 * It can be activated for an object, selected and unselected, set up from back-to info and opened
 * in a new tab.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

namespace Garnodex.Infrastructure.Interfaces
{
    public interface ILxNavBarItem
    {
        Guid Id { get; }
        Brush ActiveBackground { get; set; }
        Brush InActiveBackground { get; }
        /// <summary>
        /// The inactive background has no setter. It is changed through this method, together with
        /// an overwrite flag.
        /// </summary>
        void SetInActiveBackground(Brush background, bool overwrite);
        bool OverwriteBackground { get; }
        Uri IconUri { get; set; }
        string Name { get; set; }
        FrameworkElement Content { get; set; }
        bool HasContent { get; }
        /// <summary>
        /// force defaults to false, and CanActivate is a separate query for the same object.
        /// </summary>
        bool Activate(object obj, bool force = false);
        bool CanActivate(object obj);
        void Selected(bool selectedFromCode);
        void UnSelected();
        bool IsSelected { get; }
        void NavigatedAway();

        ILxWindow Window { get; set; }
        ICommand NewTabCommand { get; }
        bool CanOpenInNewTab { get; }

        void SetupByBackToInfo(object info);

        int SortScore { get; }

        bool IsShown { get; }
    }
}
