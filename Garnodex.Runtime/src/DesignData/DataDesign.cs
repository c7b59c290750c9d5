/*
 * Plain property-bag classes and named list types that describe the shape of design-time sample
 * data. They cover navigation tiles, overview start items, background processes and user messages.
 * They hold no logic; each named list subclass gives a collection a non-generic type that markup
 * can create directly.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows;
using System.Windows.Media;

namespace Garnodex.DesignData
{
    public class NavTreeDataItemDesign
    {
        public string Name { get; set; }

        public ImageSource TileImageSource { get; set; }

        /// <summary>
        /// Written with the full WPF name because System.Drawing, also imported, defines its own
        /// Color type.
        /// </summary>
        public System.Windows.Media.Color ForegroundColor { get; set; }

        public System.Windows.Media.Color BackgroundColor { get; set; }

        public string TileName { get; set; }

    }

    public class NavTreeDataItemDesignCollection : List<NavTreeDataItemDesign>
    {

    }
    /// <summary>
    /// Uses the real ProcessItem type from the background activities code rather than a design-only
    /// copy.
    /// </summary>
    public class ProcessDesignCollection : List<Garnodex.BackgroundActivities.ProcessItem>
    {
        
    }

    public class OverviewPageVmDesign
    {
        public string ActiveStartItemGroupCaption { get; set; }
        public Uri ActiveStartItemGroupImage { get; set; }
        public NavTreeDataItemDesignCollection StartItems{ get; set; }
    }

    public class ProcessOverViewDesignVm
    {
        public ProcessDesignCollection Processes { get; set; }
    }

    public class UserInfoFile
    {
        public string Title { get; set; }
        public bool IsUnread { get; set; }
    }

    public class UserInfoDesignList : List<UserInfoFile>
    {
    }

    public class UserInfoDesign
    {
        public UserInfoDesignList Messages { get; set; }
    }

}
