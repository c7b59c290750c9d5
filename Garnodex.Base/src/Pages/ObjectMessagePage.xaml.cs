/*
 * Code-behind for a user control that only loads its XAML layout and adds no behaviour of its own.
 */
using System.Windows;
using System.Windows.Controls;
using GalaSoft.MvvmLight.Messaging;
using Garnodex.Infrastructure;

namespace Garnodex.Base.Pages
{
	/// <summary>
	/// Interaction logic for ObjectMessagePage.xaml
	/// </summary>
	public partial class ObjectMessagePage : System.Windows.Controls.UserControl
	{
		public ObjectMessagePage()
		{
			InitializeComponent();
		}
	}
}
