/*
 * Code-behind for a single group's view. Gaining focus shows a gray border and losing it makes the
 * border transparent. When the focused group is an item of a collection view model, it becomes
 * that collection's current item, so keyboard focus and selection stay in step. A mouse press
 * moves focus to this control.
 */
using Garnodex.Helpers;
using Garnodex.Infrastructure.Logic;
using Garnodex.ObjectUI.Helpers;
using Garnodex.ObjectUI.ViewModels;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Garnodex.ObjectUI.Views
{
	/// <summary>
	/// Interaction logic for ViewGroup.xaml
	/// </summary>
	public partial class ViewGroup : UserControl
	{
		public ViewGroup()
		{
			this.InitializeComponent();
		}

		private void ReadOnlyView_GotFocus_1(object sender, RoutedEventArgs e)
		{
			ReadOnlyView.BorderBrush = Brushes.Gray;

			var vm = this.DataContext as GroupViewModel;
			if (vm != null)
			{
				var ownerVm = vm?.ParentVm as BaseCollectionViewmodel;
				if (ownerVm != null)
				{
					var groupVm = this.DataContext as Interfaces.ICollectionItemVm;
					if (groupVm != null) ownerVm.CurrentItemVm = groupVm;
				}
			}
		}

		private void ReadOnlyView_LostFocus_1(object sender, RoutedEventArgs e)
		{
			ReadOnlyView.BorderBrush = Brushes.Transparent;
		}

		private void MouseDown_1(object sender, MouseButtonEventArgs e)
		{
			NavigationHelper.SetFocus(this);
		}
	}
}
