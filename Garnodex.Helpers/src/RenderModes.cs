/*
 * Lists the render modes. Each is tagged with a LocalizableDescription that names a HelpersRes
 * entry through nameof, so renaming or removing that entry breaks the build rather than the
 * lookup.
 */
using Garnodex.Helpers.Attributes;
using Garnodex.Helpers.Resources;

namespace Garnodex.Helpers
{
	/// <summary>
	/// Automatic comes first and so has value 0, making it the default of an unset field.
	/// </summary>
	public enum RenderModes
	{
		[LocalizableDescription(nameof(HelpersRes.RenderModeAuto), typeof(HelpersRes))]
		Automatic,
		[LocalizableDescription(nameof(HelpersRes.RenderModeEntireApplication), typeof(HelpersRes))]
		EntireApplication,
		[LocalizableDescription(nameof(HelpersRes.RenderModeEmbeddedViewers), typeof(HelpersRes))]
		EmbeddedViewers,
		[LocalizableDescription(nameof(HelpersRes.RenderModeFullHardwareAccelerated), typeof(HelpersRes))]
		FullHardwareAccelerated,
		/// <summary>Animations at 24 frames per second (RenderManager of Garnodex.Runtime).</summary>
		[LocalizableDescription(nameof(HelpersRes.RenderModeFPS24), typeof(HelpersRes))]
		FPS24,
	}
}
