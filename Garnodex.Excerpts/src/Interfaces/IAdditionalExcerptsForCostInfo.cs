/*
 * Supplies ids of further excerpts for cost information, and whether only those count.
 */
using Garnodex.Infrastructure.FieldTypes;
using System.Collections.Generic;

namespace Garnodex.Excerpts.Interfaces
{
	public interface IAdditionalExcerptsForCostInfo
	{
		bool CostInfoForAdditionalExcerptsOnly { get; }

		IEnumerable<LxId> GetAdditionalExcerptsForCostInfo();
	}
}
