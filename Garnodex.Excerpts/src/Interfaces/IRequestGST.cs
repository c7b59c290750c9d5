/*
 * Obtains a kg string and a gst string through out parameters.
 */
namespace Garnodex.Excerpts.Interfaces
{
	public interface IRequestGST
	{
		bool Request(out string kg, out string gst);
	}
}
