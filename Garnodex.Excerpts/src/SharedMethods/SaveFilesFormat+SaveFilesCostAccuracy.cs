/*
 * Defines the localized choices for saving files: the output format (None, PDF, or one of several
 * text encodings) and whether costs are written exactly or rounded.
 */
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.Resources;
using Garnodex.Helpers.Attributes;
using Garnodex.Infrastructure.Interfaces;
using System.IO.Compression;

namespace Garnodex.Excerpts.SharedMethods
{
	[Localized]
	public enum SaveFilesFormat
	{
		/// <summary>
		/// None is 0 and so the default value. TextAscii comes after Pdf, so its value is 5 and not
		/// next to the other text formats.
		/// </summary>
		[LocalizableDescription("SaveFilesFormatNone", typeof(ExcerptsRes))]
		None,
		[LocalizableDescription("SaveFilesFormatTextUtf8", typeof(ExcerptsRes))]
		TextUtf8,
		[LocalizableDescription("SaveFilesFormatTextUnicode", typeof(ExcerptsRes))]
		TextUnicode,
		[LocalizableDescription("SaveFilesFormatTextAnsi", typeof(ExcerptsRes))]
		TextAnsi,
		[LocalizableDescription("SaveFilesFormatPdf", typeof(ExcerptsRes))]
		Pdf,
		[LocalizableDescription("SaveFilesFormatTextAscii", typeof(ExcerptsRes))]
		TextAscii
	}

	[Localized]
	public enum SaveFilesCostAccuracy
	{
		[LocalizableDescription("SaveFilesCostAccuracyAccurate", typeof(ExcerptsRes))]
		Accurate,

		[LocalizableDescription("SaveFilesCostAccuracyRounded", typeof(ExcerptsRes))]
		Rounded
	}

}
