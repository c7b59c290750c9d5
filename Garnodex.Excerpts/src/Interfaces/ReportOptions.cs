using System;

namespace Garnodex.Excerpts.Interfaces
{
	/// <summary>
	/// Flags value, so options can be combined, for example 6 means UseReportEngine with
	/// HasHyperLinks.
	/// </summary>
	[Flags]
	public enum ReportOptions
	{
		None = 0,
		UseReportBuiler = 1,
		UseReportEngine = 2,
		HasHyperLinks = 4,
		UseCustomEngine = 8,
		// the names callers use: a report-builder template, or a template the engine fills with XML data
		ReportBuilderTemplate = UseReportBuiler, PrintDocumentTemplate = UseReportEngine, UseXmlData = UseReportEngine, FilePreview = UseReportEngine
	}
}
