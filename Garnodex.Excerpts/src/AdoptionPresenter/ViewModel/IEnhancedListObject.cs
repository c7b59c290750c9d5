/*
 * Lets a list entry decide for itself whether it matches a given filter string.
 */
using Garnodex.Excerpts.Adoption;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.Services;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;

namespace Garnodex.Excerpts.AdoptionPresenter.ViewModel
{
	public interface IEnhancedListObject
	{
		bool Filter(string strFilter);
	}

}
