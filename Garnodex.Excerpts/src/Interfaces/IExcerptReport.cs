/*
 * Tests whether an object's file supports a report, and produces that report.
 */
using Garnodex.Infrastructure;

namespace Garnodex.Excerpts.Interfaces
{
	public interface IExcerptReport
	{
		bool CanGenerateReport(LxObject obj, LxFile item);
		ReportResult GetExcerptReport(LxObject obj, LxFile item);
	}
}
