namespace Garnodex.Services.DraraRex.ZENSATRO.Crif.Requesters
{
	/// <summary>
	/// Has no members, so it uses only the behaviour inherited from Requester.
	/// </summary>
	public class CSCOrganigrammRequester : Requester
	{
	}
}
