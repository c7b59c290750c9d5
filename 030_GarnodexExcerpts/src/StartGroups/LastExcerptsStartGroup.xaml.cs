using System.Windows.Controls;

namespace Garnodex.Excerpts.StartGroups
{
	public partial class LastExcerptsStartGroup : UserControl
	{
		/// <summary>
		/// Code-behind only; the view has no content of its own.
		/// </summary>
		public LastExcerptsStartGroup()
		{
			InitializeComponent();
		}
	}
}
