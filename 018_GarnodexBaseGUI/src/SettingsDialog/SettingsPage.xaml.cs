using System;
using System.Windows;
using System.Windows.Controls;

using Garnodex.Infrastructure;

using LxPair = System.String;
using Garnodex.Helpers;

namespace Garnodex.Base.GUI.SettingsDialog
{
    /// <summary>
    /// Interaction logic for SettingsPage.xaml
    /// </summary>
    public partial class SettingsPage : UserControl
    {
        /// <summary>
        /// Page that shows the settings groups; the tree in its XAML is named GroupsTree.
        /// </summary>
        public SettingsPage()
        {
            InitializeComponent();
        }
    }
}
