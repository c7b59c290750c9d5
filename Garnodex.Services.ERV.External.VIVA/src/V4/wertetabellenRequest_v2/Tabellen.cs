/*
 * Type-safe enumeration of the table codes a value-table request can ask for, with one shared
 * instance per code. Decoding maps text to the matching instance through validate, and encoding
 * writes the code back. Decoded values can therefore be compared by reference with the static
 * constants.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.wertetabellenRequest_v2 {
    using System;
	using Garnodex.Services.ERV.External.VIVA.V4.V4_Derivations;
	using com.objsys.xbinder.runtime;

	public class Tabellen
	{
		
		/// <summary>
		/// Each constant's constructor stores its code as both the lexical and the actual value, so
		/// the two always hold the same string.
		/// </summary>
		public static readonly Tabellen FBDOKT = new Tabellen("FBDOKT");
			
		public static readonly Tabellen FBFORM = new Tabellen("FBFORM");
			
		public static readonly Tabellen FBFUNH = new Tabellen("FBFUNH");
			
		public static readonly Tabellen FBFUNK = new Tabellen("FBFUNK");
			
		public static readonly Tabellen FBGELD = new Tabellen("FBGELD");
			
		public static readonly Tabellen FBHG = new Tabellen("FBHG");
			
		public static readonly Tabellen FBLAND = new Tabellen("FBLAND");
			
		public static readonly Tabellen FBORT = new Tabellen("FBORT");
			
		public static readonly Tabellen FBPLZ = new Tabellen("FBPLZ");
			
		public static readonly Tabellen FBURKT = new Tabellen("FBURKT");
			
		public static readonly Tabellen FBTTXT = new Tabellen("FBTTXT");
			
		public static readonly Tabellen ALL = new Tabellen("ALL");
		
		private static XBContext xbContext = null;
			
		private string lexicalValue;
		
		private string actualValue;
		
		/// <summary>
		/// Private, so the twelve static fields are the only instances.
		/// </summary>
		private Tabellen(string lexicalValue)
		{
			this.lexicalValue = lexicalValue;
			assignValue();
		}
		
		private void assignValue()
		{
			if (xbContext == null) {
		
				xbContext = new XBContext();
			}
			actualValue = lexicalValue;
		}
		
		public string valueOf()
		{
			return actualValue;
		}
		
		/// <summary>
		/// Checks the codes in declaration order with a culture-sensitive, case-sensitive CompareTo
		/// and returns the shared instance; "FBPLZ" gives FBPLZ. Anything else, including "fbplz"
		/// or null (for which CompareTo is positive), ends in an XBEnumException that quotes the
		/// text.
		/// </summary>
		public static Tabellen validate(string value)
		{
			if (FBDOKT.actualValue.CompareTo(value) == 0)
				return FBDOKT;
			if (FBFORM.actualValue.CompareTo(value) == 0)
				return FBFORM;
			if (FBFUNH.actualValue.CompareTo(value) == 0)
				return FBFUNH;
			if (FBFUNK.actualValue.CompareTo(value) == 0)
				return FBFUNK;
			if (FBGELD.actualValue.CompareTo(value) == 0)
				return FBGELD;
			if (FBHG.actualValue.CompareTo(value) == 0)
				return FBHG;
			if (FBLAND.actualValue.CompareTo(value) == 0)
				return FBLAND;
			if (FBORT.actualValue.CompareTo(value) == 0)
				return FBORT;
			if (FBPLZ.actualValue.CompareTo(value) == 0)
				return FBPLZ;
			if (FBURKT.actualValue.CompareTo(value) == 0)
				return FBURKT;
			if (FBTTXT.actualValue.CompareTo(value) == 0)
				return FBTTXT;
			if (ALL.actualValue.CompareTo(value) == 0)
				return ALL;
			throw new XBEnumException("\"" + value + "\"");
		}
		
		public string toString()
		{
			return lexicalValue;
		}
		
		public override string ToString()
		{
			return lexicalValue;
		}
		
		/// <summary>
		/// The context argument is not used; both directions are plain code-to-string mappings.
		/// </summary>
		public static string encode(Tabellen value, XBContext xbContext)
		{
			return value.toString();
		}
		
		public static Tabellen decode(string text, XBContext xbContext)
		{
			return Tabellen.validate(text);
		}
	}
	
}
