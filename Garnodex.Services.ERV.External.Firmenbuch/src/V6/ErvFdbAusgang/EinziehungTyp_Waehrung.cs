/*
 * Maps Waehrung text to a fixed instance, and EUR is the only one defined. decode passes the text
 * to validate, which returns the shared EUR instance on a match and otherwise throws
 * XBEnumException. encode returns the stored lexical text.
 */
using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V6.ErvFdbAusgang
{
	public class EinziehungTyp_Waehrung
	{
	    public static readonly EinziehungTyp_Waehrung EUR = new EinziehungTyp_Waehrung("EUR");

    	string lexicalValue;
    	string actualValue;                
    	/// <summary>
    	/// Static and shared by all instances; created on the first constructor call.
    	/// </summary>
    	static XBContext xbContext = null;

	    EinziehungTyp_Waehrung(string lexicalValue) {
	        this.lexicalValue = lexicalValue;
	        assignValue();
    	}
        void assignValue() {
            if (xbContext == null) {
                xbContext = new XBContext();
            }
            actualValue = lexicalValue;
        }
    	public string valueOf() {
		    return actualValue;
	    }
    	public static EinziehungTyp_Waehrung validate(string value) { 
	        // Null input compares unequal and reaches the throw.
	        if (EUR.actualValue.CompareTo(value) == 0)
            	return EUR; 

        	throw new XBEnumException("\"" + value + "\"");
    	}		
	    public string toString() {
    	    return lexicalValue;
	    }

    	public override string ToString() {
    	    return lexicalValue;
	    }

    	public static string encode(EinziehungTyp_Waehrung value, XBContext xbContext) {
    	    return value.toString();
	    }

    	public static EinziehungTyp_Waehrung decode(string text, XBContext xbContext) {
         	return validate(text);
	    }
	}
}
