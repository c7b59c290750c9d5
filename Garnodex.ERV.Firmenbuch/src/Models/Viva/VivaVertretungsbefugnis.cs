/*
 * Holds one LxId for Zweigniederlassung and serves as the element type of
 * VivaFunktion.VivaVertretungsbefugnis. Its setter goes through RaiseAndSetIfChanged, and no logic
 * or validator type is attached.
 */
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Validation;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.ObjectUI.Models;
using System.Runtime.Serialization;

namespace Garnodex.ERV.Firmenbuch.Models.Viva
{
	/// <summary>
	/// Viva Vertretungsbefugnis
	/// </summary>
	public class VivaVertretungsbefugnis : SubObjectBase
	{
		private LxId _Zweigniederlassung;
		[DataMember(Order = 0)]
		public LxId Zweigniederlassung
		{
			get { return _Zweigniederlassung; }
			set { this.RaiseAndSetIfChanged(ref _Zweigniederlassung, value, nameof(Zweigniederlassung)); }
		}
	}
}
