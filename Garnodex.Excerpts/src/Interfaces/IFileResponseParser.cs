/*
 * A response parser that also carries the name of the parsed file.
 */
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.Services;

namespace Garnodex.Excerpts.Interfaces
{
	public interface IFileResponseParser : IResponseParser
	{
		string FileName { get; set; }
	}
}
