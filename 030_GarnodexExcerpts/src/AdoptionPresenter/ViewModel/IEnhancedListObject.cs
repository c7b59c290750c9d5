using Garnodex.Base.Extensions;
using Garnodex.Base.ExtensionMethods;
using Garnodex.Controls.Primitives;
using Garnodex.Excerpts.Adoption;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.Services;
using Garnodex.Helpers.Misc;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Items.Core;

namespace Garnodex.Excerpts.AdoptionPresenter.ViewModel
{
	/// <summary>
	/// List entries that can decide for themselves whether they match a filter text.
	/// </summary>
	public interface IEnhancedListObject
	{
		bool Filter(string strFilter);
	}

}
