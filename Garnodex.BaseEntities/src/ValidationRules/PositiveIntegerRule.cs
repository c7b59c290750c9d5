/*
 * Base digit and range check, with minimum 1 and no upper bound.
 */
using Garnodex.Helpers.Extensions;
using System.Windows.Controls;

namespace Garnodex.BaseEntities.ValidationRules
{
	public class PositiveIntegerRule : NonNegativeIntegerRule
	{
		public PositiveIntegerRule()
		{
			Min = 1;
			Max = -1;
		}
	}

}
