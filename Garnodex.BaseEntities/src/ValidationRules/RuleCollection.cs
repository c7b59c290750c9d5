/*
 * Rule list that makes its owning rule the ParentRule of every LxValidationRule added through Add
 * or Insert, so those children can inherit ElementType.
 */
using System.Collections.ObjectModel;
using System.Windows.Controls;

namespace Garnodex.BaseEntities.ValidationRules
{
	public class RuleCollection : Collection<ValidationRule>
	{
		LxValidationRule _ParentRule;

		public RuleCollection(LxValidationRule parentRule)
		{
			_ParentRule = parentRule;
		}

		protected override void InsertItem(int index, ValidationRule item)
		{
			base.InsertItem(index, item);
			var lxr = item as LxValidationRule;
			if (lxr != null)
			{
				lxr.ParentRule = _ParentRule;
			}
		}
	}
}
