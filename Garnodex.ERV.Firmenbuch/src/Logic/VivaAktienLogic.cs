/*
 * Logic class registered for VivaAktien through the Model attribute; AktieDiffers reports whether
 * two share records differ in any of their four fields, returning at the first difference.
 */
using Garnodex.BaseEntities;
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.ERV.Firmenbuch.Resources;
using Garnodex.Infrastructure.Extensions;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.Logic;

namespace Garnodex.ERV.Firmenbuch.Logic
{
    [Model(typeof(VivaAktien))]
	public class VivaAktienLogic : SubObjectLogic
	{
		public static bool AktieDiffers(VivaAktien left, VivaAktien right)
		{
			if (left.AktienArt != right.AktienArt)
				return true;

			// Lifted decimal? comparison: null against 0 counts as a difference, null against null
			// does not.
			if (left.AktienAnzahl != right.AktienAnzahl)
				return true;

			if (left.BoersenNotiert != right.BoersenNotiert)
				return true;

			if (left.OrganisationsForm != right.OrganisationsForm)
				return true;

			return false;
		}
	}
}
