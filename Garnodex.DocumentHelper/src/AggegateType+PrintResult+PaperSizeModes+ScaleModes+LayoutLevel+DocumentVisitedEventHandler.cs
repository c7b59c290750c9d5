using System.Drawing.Drawing2D;
using Garnodex.Infrastructure;
using Garnodex.Helpers;
using Garnodex.Helpers.Attributes;
using Garnodex.Infrastructure.Resources;
using System.Drawing.Printing;

namespace Garnodex.DocumentHelper
{
	/// <summary>
	/// Numeric values are explicit, so persisted or mapped values stay stable if members are
	/// reordered.
	/// </summary>
	public enum AggegateType
	{
		None = 0,
		Sum = 1,
		Count = 2,
		Min = 3,
		Max = 4
	}

	/// <summary>
	/// NoResult is the default value of the type.
	/// </summary>
	public enum PrintResult
	{
		NoResult,
		FinishedSuccess,
		FinishedError,
		Cancelled,
		// Name a caller uses: a print job that went ahead.
		Started = FinishedSuccess
	}

	/// <summary>
	/// PaperSizeNone is 4, so the four real sizes keep values 0 to 3.
	/// </summary>
	public enum PaperSizeModes
	{
		[LocalizableDescription("PaperSizeA4Quer", typeof(InfrastructureRes))]
		PaperSizeA4Landscape = 0,
		[LocalizableDescription("PaperSizeA4Hoch", typeof(InfrastructureRes))]
		PaperSizeA4Portrait = 1,
		[LocalizableDescription("PaperSizeA3Quer", typeof(InfrastructureRes))]
		PaperSizeA3Landscape = 2,
		[LocalizableDescription("PaperSizeA3Hoch", typeof(InfrastructureRes))]
		PaperSizeA3Portrait = 3,
		[LocalizableDescription("PaperSizeNone", typeof(InfrastructureRes))]
		PaperSizeNone = 4,
		// Names the callers use for the sizes above; Default (no forced size) and NoDin mean PaperSizeNone.
		A4Landscape = PaperSizeA4Landscape,
		Horizontal = PaperSizeA4Landscape,
		A4 = PaperSizeA4Portrait,
		A3Landscape = PaperSizeA3Landscape,
		HorizontalA3 = PaperSizeA3Landscape,
		A3 = PaperSizeA3Portrait,
		VerticalA3 = PaperSizeA3Portrait,
		NoDin = PaperSizeNone,
		Default = PaperSizeNone,
		// Forced modes of the page configurator that are no paper size of their own.
		Custom = 5,
		PreviewMode = 6
	}

	public enum ScaleModes
	{
		[LocalizableDescription("Scale500", typeof(InfrastructureRes))]
		M1_500 = 0,
		[LocalizableDescription("Scale1000", typeof(InfrastructureRes))]
		M1_1000 = 1,
		[LocalizableDescription("Scale2000", typeof(InfrastructureRes))]
		M1_2000 = 2,
		[LocalizableDescription("Scale5000", typeof(InfrastructureRes))]
		M1_5000 = 3
	}

	public enum LayoutLevel
	{
		[LocalizableDescription("LayoutUser", typeof(InfrastructureRes))]
		User = 0,
		[LocalizableDescription("LayoutGlobal", typeof(InfrastructureRes))]
		Global = 1,
		[LocalizableDescription("LayoutNone", typeof(InfrastructureRes))]
		None = 2,
		/// <summary>
		/// Combines the three single levels above as an ordered fallback: User first, then Global,
		/// then None.
		/// </summary>
		[LocalizableDescription("LayoutUserThanGlobalThanNone", typeof(InfrastructureRes))]
		UserThanGlobalThanNone = 3
	}

	/// <summary>
	/// Raised twice per visited part: with start true on entering and false on leaving, so handlers
	/// can pair the calls to track nesting.
	/// </summary>
	public delegate void DocumentVisitedEventHandler(object sender, object visitedObject, bool start);
}
