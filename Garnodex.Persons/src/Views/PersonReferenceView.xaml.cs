using System.Windows.Controls;

namespace Garnodex.Persons.Views
{
	/// <summary>
	/// Interaction logic for PersonReferenceView.xaml
	/// </summary>
	public partial class PersonReferenceView : UserControl
	{
		/// <summary>
		/// InitializeComponent loads the XAML markup: the list of referring objects.
		/// </summary>
		public PersonReferenceView()
		{
			this.InitializeComponent();
		}
	}
}
