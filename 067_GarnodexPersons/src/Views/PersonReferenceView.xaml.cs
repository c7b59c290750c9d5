using System.Windows.Controls;

namespace Garnodex.Persons.Views
{
	/// <summary>
	/// Interaction logic for PersonReferenceView.xaml
	/// </summary>
	public partial class PersonReferenceView : UserControl
	{
		/// <summary>
		/// InitializeComponent loads the XAML markup, which here holds only an empty Grid.
		/// </summary>
		public PersonReferenceView()
		{
			this.InitializeComponent();
		}
	}
}
