/*
 * Lists the kinds of procedural aid with their export codes and localized description keys. None
 * is 0 with an empty code, and Gebührenbefreiung, Rechtsanwalt and ImVollenUmfang take 1, 2 and 3
 * in declaration order.
 */
using System.ComponentModel.Composition;
using Garnodex.ERV.Gerichtshoefe.Resources;
using Garnodex.Helpers.Attributes;

namespace Garnodex.ERV.Gerichtshoefe.Models {
	public enum VfghVerfahrenshilfe {
		[ExportValue("")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.None), typeof(ErvGerichtshoefeRes))]
		None,
		[ExportValue("G")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghVerfahrenshilfeGebührenbefreiung), typeof(ErvGerichtshoefeRes))]
		Gebührenbefreiung,
		[ExportValue("R")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghVerfahrenshilfeRechtsanwalt), typeof(ErvGerichtshoefeRes))]
		Rechtsanwalt,
		[ExportValue("V")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghVerfahrenshilfeImVollenUmfang), typeof(ErvGerichtshoefeRes))]
		ImVollenUmfang,
	}
}
