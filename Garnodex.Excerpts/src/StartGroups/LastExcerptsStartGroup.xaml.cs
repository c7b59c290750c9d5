using System.Windows.Controls;

namespace Garnodex.Excerpts.StartGroups
{
	public partial class LastExcerptsStartGroup : UserControl
	{
		/// <summary>
		/// Code-behind only; the rows come from LastExcerptStartGroupVm.
		/// </summary>
		public LastExcerptsStartGroup()
		{
			InitializeComponent();
		}
	}
}
