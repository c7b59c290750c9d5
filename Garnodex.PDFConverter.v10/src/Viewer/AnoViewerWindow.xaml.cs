/*
 * Window that holds one AnonymizerTab per Anonymizer and uses itself as DataContext. Setting
 * SelectedTab also announces TabTitle, so the bound title follows the selected tab.
 */
using SX.NET.Viewer;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace Garnodex.PDFConverter.v10.Viewer
{
	/// <summary>
	/// Interaction logic for AnoViewerWindow.xaml
	/// </summary>
	public partial class AnoViewerWindow : Window, INotifyPropertyChanged
	{
		public void AddAnonymizer(Anonymizer anonymizer)
		{
			tabControl.Items.Add(new AnonymizerTab(anonymizer));
			// Always selects the first tab, not the one just added, so later calls leave the
			// selection where it was.
			SelectedTab = tabControl.Items[0] as AnonymizerTab;
		}

		public AnoViewerWindow()
		{
			InitializeComponent();
			DataContext = this;
		}

		protected void OnPropertyChanged(string propertyName)
		{
			this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// With no tab selected, the null-conditional chain gives null and the result is just the
		/// prefix.
		/// </summary>
		public string TabTitle => "PDF schwärzen: " + SelectedTab?.Anonymizer?.SourcePath;

		AnonymizerTab _SelectedTab;
		public AnonymizerTab SelectedTab
		{
			get
			{
				return _SelectedTab;
			}
			set
			{
				_SelectedTab = value;
				OnPropertyChanged(nameof(SelectedTab));
				// TabTitle is computed from SelectedTab, so it must be announced whenever
				// SelectedTab changes.
				OnPropertyChanged(nameof(TabTitle));
			}
		}
	}
}
