namespace Garnodex.Services.UVSt.ZENSATRO.Crif.Requesters
{
	/// <summary>
	/// Has no members: an organigram is a company-structure check (CrifCSCOrganigramm derives from
	/// CrifCompanyStructureCheck), so it is requested as one.
	/// </summary>
	public class CSCOrganigrammRequester : CompanyStructureCheckRequester
	{
	}
}
