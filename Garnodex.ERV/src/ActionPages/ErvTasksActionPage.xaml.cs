/*
 * Code-behind for a WPF user control whose constructor only loads the control's XAML-defined
 * content through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using Garnodex.Infrastructure;
using Garnodex.ERV.Models;
using Garnodex.ERV.Resources;
using Garnodex.ObjectUI;
using Garnodex.ERV.Services;
using Garnodex.ERV.BackgroundTasks;

namespace Garnodex.ERV.ActionPages
{
    public partial class ErvTasksActionPage : UserControl
    {
        public ErvTasksActionPage()
        {
            InitializeComponent();
        }
    }
}
