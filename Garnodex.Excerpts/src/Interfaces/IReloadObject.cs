/*
 * Reloads a given excerpt and returns a boolean outcome.
 */
using Garnodex.Controls;
using Garnodex.Excerpts.Entities;

namespace Garnodex.Excerpts.Interfaces
{
	public interface IReloadObject
	{
		bool Reload(Excerpt excerpt);
	}
}
