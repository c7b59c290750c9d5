/*
 * Code-behind for the last-folders start page; it only loads the XAML-defined layout.
 */
using Garnodex.Base;
using Garnodex.Infrastructure.Interfaces;
using System.Windows.Controls;

namespace Garnodex.BaseEntities.StartGroups
{
	/// <summary>
	/// Interaktionslogik für LastFoldersStartPage.xaml
	/// </summary>
	public partial class LastFoldersStartPage : UserControl
	{
		public LastFoldersStartPage()
		{
			InitializeComponent();
		}
	}
}
