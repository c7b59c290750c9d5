/*
 * Parses a stream alongside a request result and exposes the related excerpt.
 */
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.Services;
using System.IO;

namespace Garnodex.Excerpts.Interfaces
{
	public interface IResponseParser
	{
		Excerpt Excerpt { get; }

		bool ParseFrom(Stream stream, ExcerptRequestResult result);
	}
}
