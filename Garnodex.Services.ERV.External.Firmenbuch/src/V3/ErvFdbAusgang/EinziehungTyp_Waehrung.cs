using System;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.Firmenbuch.V3.ErvFdbAusgang
{
	/// <summary>
	/// A one-value currency enumeration, narrower than WaehrungTyp. Only EUR is valid for a
	/// collection.
	/// </summary>
	public class EinziehungTyp_Waehrung
	{
		// - - - - - - - - Simple Type EinziehungTyp_Waehrung - - - - - - - -
		// - - - - - - - - native const members - - - - - - - -
		
		public static readonly EinziehungTyp_Waehrung EUR = new EinziehungTyp_Waehrung("EUR");

		/// <summary> 
		/// lazy initialization
		/// </summary>
		private static XBContext xbContext = null;
		
		private System.String lexicalValue;
		private System.String actualValue;
		
		/// <summary> 
		/// Construct a new <B>EinziehungTyp_Waehrung</B>. Designed for internal use only.
		/// </summary>
		private EinziehungTyp_Waehrung(System.String lexicalValue)
		{
			this.lexicalValue = lexicalValue;
			assignValue();
		}
		
		private void  assignValue()
		{
			if (System.Object.ReferenceEquals(xbContext, null))
			{
				xbContext = new XBContext();
			}
			
			actualValue = this.lexicalValue;
		}
		
		public System.String valueOf()
		{
			return actualValue;
		}
		
		/// <summary> 
		/// Returns the given constant or throws an exception if no constant
		/// could be found that matches the given lexical value.
		/// 
		/// </summary>
		public static EinziehungTyp_Waehrung validate(System.String value)
		{
			if (EUR.actualValue.CompareTo(value) == 0)
			{
				return EUR;
			}
			
			throw new XBEnumException("\"" + value + "\"");
		}
		
		public System.String toString()
		{
			return this.lexicalValue;
		}
		
		public override System.String ToString()
		{
			return this.lexicalValue;
		}
		
		/// <summary>
		/// Unlike WaehrungTyp, this encodes without a pattern check and throws on null.
		/// </summary>
		public static System.String encode(EinziehungTyp_Waehrung value, XBContext xbContext)
		{
			return value.toString();
		}
		
		/// <summary>
		/// No pattern check is made, but the exact match against "EUR" is stricter anyway.
		/// </summary>
		public static EinziehungTyp_Waehrung decode(System.String text, XBContext xbContext)
		{
			return validate(text);
		}
	}
}
