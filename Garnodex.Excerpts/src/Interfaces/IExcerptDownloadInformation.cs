/*
 * Reports whether download information exists and yields its entries.
 */
using System.Collections.Generic;

namespace Garnodex.Excerpts.Interfaces
{
	public interface IExcerptDownloadInformation
	{
		bool HasDownloadInformation { get; }

		IEnumerable<DownloadInformation> GetDownloadInformation();
	}
}
