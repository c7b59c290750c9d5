/*
 * Picks the response parser to use for a given excerpt.
 */
using Garnodex.Excerpts.Entities;

namespace Garnodex.Excerpts.Interfaces
{
	public interface IGetParser
	{
		IResponseParser GetParser(Excerpt excerpt);
	}
}
