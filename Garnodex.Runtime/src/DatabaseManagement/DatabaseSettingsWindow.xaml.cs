/*
 * Code-behind for the database settings view; its constructor only loads the XAML-defined content.
 */
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Controls;

using Garnodex.Base.Dialogs;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.DatabaseManagement
{
	public partial class DatabaseSettingsWindow : UserControl
	{
		public DatabaseSettingsWindow()
		{
			InitializeComponent();
		}
	}
}
