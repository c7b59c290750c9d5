/*
 * Obtains a kg string and ez number, either directly or from pg and address details.
 */
namespace Garnodex.Excerpts.Interfaces
{
	public interface IRequestEZ
	{
		bool Request(out string kg, out int ez);
		bool Request(string pg, string streetname, string number, out string kg, out int ez);
	}
}
