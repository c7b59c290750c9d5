/*
 * Lists industry categories for a settings page, each shown through a localized description looked
 * up by resource key.
 */
using Garnodex.Excerpts.Resources;
using Garnodex.Helpers.Attributes;

namespace Garnodex.Excerpts.SettingsPages
{
	[Localized]
	public enum DSGVOIndustry
	{
		/// <summary>
		/// Values are implicit and follow declaration order. Unknown is 0 and therefore the
		/// default, and Other is 10 with TaxConsultant, Insurance and ConstructionCompany following
		/// it as 11 to 13. Inserting a member anywhere but the end shifts the integer value of
		/// every member after it.
		/// </summary>
		[LocalizableDescription("DSGVOIndustryUnknown", typeof(ExcerptsRes))]
		Unknown,
		[LocalizableDescription("DSGVOIndustryBanks", typeof(ExcerptsRes))]
		Banks,
		[LocalizableDescription("DSGVOIndustryDataProcessing", typeof(ExcerptsRes))]
		DataProcessing,
		[LocalizableDescription("DSGVOIndustryServiceProvider", typeof(ExcerptsRes))]
		ServiceProvider,
		[LocalizableDescription("DSGVOIndustryCommunity", typeof(ExcerptsRes))]
		Community,
		[LocalizableDescription("DSGVOIndustryRealEstate", typeof(ExcerptsRes))]
		RealEstate,
		[LocalizableDescription("DSGVOIndustryAgricultureAndForestry", typeof(ExcerptsRes))]
		AgricultureAndForestry,
		[LocalizableDescription("DSGVOIndustryNotary", typeof(ExcerptsRes))]
		Notary,
		[LocalizableDescription("DSGVOIndustryPrivate", typeof(ExcerptsRes))]
		Private,
		[LocalizableDescription("DSGVOIndustryLawyer", typeof(ExcerptsRes))]
		Lawyer,
		[LocalizableDescription("DSGVOIndustryOther", typeof(ExcerptsRes))]
		Other,
		[LocalizableDescription("DSGVOIndustryTaxConsultant", typeof(ExcerptsRes))]
		TaxConsultant,
		[LocalizableDescription("DSGVOIndustryInsurance", typeof(ExcerptsRes))]
		Insurance,
		[LocalizableDescription("DSGVOIndustryConstructionCompany", typeof(ExcerptsRes))]
		ConstructionCompany
	}
}
