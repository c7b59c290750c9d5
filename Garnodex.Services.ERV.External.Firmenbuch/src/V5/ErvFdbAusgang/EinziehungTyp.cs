/*
 * Binds the EinziehungTyp schema type to XML through the XBinder runtime, together with a currency
 * enumeration whose only accepted value is EUR. decode expects the reader on the element, skips
 * namespace and schema-instance attributes, and hands the children to decodeContent. encode may
 * add xsi:type, then writes either xsi:nil or the children via encodeContent. Both directions walk
 * the four children in the fixed order held in the static particleInfo array, and decode requires
 * all four. Simple children go through their own types' encode/decode helpers, while
 * Bankverbindung is handled by a nested BankverbindungTyp object.
 */
using System;

using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V5.ErvFdbAusgang {
	/// <summary>
	/// Enumeration with a single instance, EUR. The constructor is private, so decode always yields
	/// that same shared instance.
	/// </summary>
	public class EinziehungTyp_Waehrung {
		private string lexicalValue;
		private string actualValue;

		 public static readonly EinziehungTyp_Waehrung EUR		= new EinziehungTyp_Waehrung("EUR");

		private static XBContext xbContext = null;

		private EinziehungTyp_Waehrung( string lexicalValue) 
		{ 
			this.lexicalValue = lexicalValue;
			assignValue();
		}

		private void assignValue() 
		{
			if (xbContext == null)
				xbContext = new XBContext();

			actualValue = lexicalValue;
		}

		public string valueOf()
		{
			return actualValue;
		}

		/// <summary>
		/// Returns EUR when the input compares equal to its text. Anything else throws
		/// XBEnumException with the input in quotes, including null, because a string never
		/// compares equal to null.
		/// </summary>
		public static EinziehungTyp_Waehrung validate(string value) 
		{
			if (EUR.actualValue.CompareTo(value) == 0)  return EUR;		   throw new XBEnumException("\"" + value + "\"");       
	} 

		public string toString() 
		{
			return lexicalValue;	
		}

		public override string ToString()
		{
			return lexicalValue;	
		}

		public static string encode(EinziehungTyp_Waehrung value, XBContext xbContext) {
			return value.toString();
		}

		/// <summary>
		/// Decoding goes straight through validate, so any text other than EUR is rejected.
		/// decodeContent collapses whitespace before calling this.
		/// </summary>
		public static EinziehungTyp_Waehrung decode(string text, XBContext xbContext) {

			return validate(text);

		}

	} /* enum EinziehungTyp_Waehrung */

	public class EinziehungTyp: XBComplexType {
public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "EinziehungTyp");
/// <summary>
/// Qualified names of the four children in schema order. decodeContent matches against these by
/// index, so the array order must stay aligned with its branches.
/// </summary>
protected static Object[] particleInfo;

		// Element Fields
		protected bool elementEmpty;
		
		//-- Element [EinschreiterCode]
		protected string einschreiterCode = default(string);
		/// <summary>
		/// Unlike getWaehrung and getBankverbindung, this getter does no null check and returns
		/// null until a value is set or decoded.
		/// </summary>
		public String getEinschreiterCode() { 
			return this.einschreiterCode; 
		}

		public void setEinschreiterCode(String value) {
			this.einschreiterCode = value;
		}

		public string EinschreiterCode {
			get {return getEinschreiterCode();}
			set {setEinschreiterCode(value);}
		}
		
		//-- Element [Waehrung]
		protected EinziehungTyp_Waehrung waehrung = default(EinziehungTyp_Waehrung);
		/// <summary>
		/// Throws XBException while the currency is null, so call isSetWaehrung first when the
		/// value may be absent.
		/// </summary>
		public EinziehungTyp_Waehrung getWaehrung() { 
			if (waehrung == null)
			   throw new XBException("field waehrung not set");
			return this.waehrung; 
		}

		public bool isSetWaehrung() {
			 return waehrung != null; 
		}
		
		public void setWaehrung(EinziehungTyp_Waehrung value) {
			this.waehrung = value;
		}

		public EinziehungTyp_Waehrung Waehrung {
			get {return getWaehrung();}
			set {setWaehrung(value);}
		}
		
		//-- Element [Betrag]
		protected decimal betrag = decimal.Zero;
		/// <summary>
		/// Returns decimal.Zero until set or decoded. There is no presence flag, so an unset amount
		/// cannot be told from an amount of zero.
		/// </summary>
		public decimal getBetrag() { 
			return this.betrag; 
		}

		public void setBetrag(decimal value) {
			this.betrag = value;
		}

		public decimal Betrag {
			get {return getBetrag();}
			set {setBetrag(value);}
		}
		
		//-- Element [Bankverbindung]
		protected BankverbindungTyp bankverbindung = default(BankverbindungTyp);
		/// <summary>
		/// Throws XBException while no bank connection has been set or decoded.
		/// </summary>
		public BankverbindungTyp getBankverbindung() { 
			if (bankverbindung == null)
			   throw new XBException("field bankverbindung not set");
			return this.bankverbindung; 
		}

		public bool isSetBankverbindung() {
			 return bankverbindung != null; 
		}
		
		public void setBankverbindung(BankverbindungTyp value) {
			this.bankverbindung = value;
		}

		public BankverbindungTyp Bankverbindung {
			get {return getBankverbindung();}
			set {setBankverbindung(value);}
		}
		/// <summary>
		/// Runs once before the type is first used. Every name uses the same namespace as XSD_TYPE.
		/// </summary>
		static EinziehungTyp() {
			particleInfo = new Object[4];
			particleInfo[0] = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "EinschreiterCode");
			particleInfo[1] = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Waehrung");
			particleInfo[2] = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Betrag");
			particleInfo[3] = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Bankverbindung");

		}
	#region Decoder
	/// <summary>
	/// No attributes are declared, so there is nothing to validate here. decode passes null for the
	/// flags.
	/// </summary>
	protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
	}



	/** Decode an attribute. */
	protected virtual bool decodeAttr(string name, string ns,
	   string prefix, string text, bool[]  _attrPresenceFlags, XBContext xbContext) {
		// No attributes for this type
		return false;
	}
	
	/** Encode attributes. */
	protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
	}
	/** Decode schema elements. */
	protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext,
	   bool decodeAllContent) {
	   // Reads the four children strictly in order. Each branch consumes one element, moves to the
	   // next content element and refreshes the cached name and namespace for the next comparison.
	   // A wrong name raises XBUnexpectedElementException, and running out of elements raises
	   // XBOccurrencesException naming the missing field.
	   try {
		bool  moreContent;
		
		// An element that was empty on entry has no children to read, so decoding ends in
		// XBOccurrencesException(0) below.
		if (elementEmpty) 
		   moreContent = false;
		else
		   moreContent = XMLStreamHelper.moveToContentElement(reader);
		
		if (moreContent) {
		    String thisElemName = null;
		    String thisElemNS = null;
		    thisElemName = reader.LocalName;
		    thisElemNS = reader.NamespaceURI;
		    if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)(particleInfo[0]), thisElemNS, thisElemName)) {
				xbContext.decodeSchemaLocationAttrs(reader);
				// The code text is passed to CodeTyp.decode exactly as read, without the
				// whitespace collapsing applied to Waehrung and Betrag.
				string localVal = reader.ReadString();
				string tmpStr = localVal;
einschreiterCode = CodeTyp.decode(tmpStr, xbContext);
				moreContent = XMLStreamHelper.moveToContentElement(reader);
				if (moreContent) {
				  thisElemName = reader.LocalName;
				  thisElemNS = reader.NamespaceURI;
				}
		    }
		    else {
		    	if (moreContent)
		    		throw new XBUnexpectedElementException(thisElemNS, thisElemName);
				else
		    		throw new XBOccurrencesException(0, "einschreiterCode");
		    }
		    if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)(particleInfo[1]), thisElemNS, thisElemName)) {
				xbContext.decodeSchemaLocationAttrs(reader);
				string tmpStr = reader.ReadString();
				// Collapsing strips surrounding whitespace, so text such as " EUR " still matches
				// the EUR constant.
				tmpStr = XBSimpleType.whitespaceCollapse(tmpStr);
				waehrung = EinziehungTyp_Waehrung.decode(tmpStr, xbContext);
				moreContent = XMLStreamHelper.moveToContentElement(reader);
				if (moreContent) {
				  thisElemName = reader.LocalName;
				  thisElemNS = reader.NamespaceURI;
				}
		    }
		    else {
		    	if (moreContent)
		    		throw new XBUnexpectedElementException(thisElemNS, thisElemName);
				else
		    		throw new XBOccurrencesException(0, "waehrung");
		    }
		    if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)(particleInfo[2]), thisElemNS, thisElemName)) {
				xbContext.decodeSchemaLocationAttrs(reader);
				string tmpStr = reader.ReadString();
				tmpStr = XBSimpleType.whitespaceCollapse(tmpStr);
				// Example: " 12.50 " is collapsed to "12.50" before BetragTyp.decode parses it.
				betrag = BetragTyp.decode(tmpStr, xbContext);
				moreContent = XMLStreamHelper.moveToContentElement(reader);
				if (moreContent) {
				  thisElemName = reader.LocalName;
				  thisElemNS = reader.NamespaceURI;
				}
		    }
		    else {
		    	if (moreContent)
		    		throw new XBUnexpectedElementException(thisElemNS, thisElemName);
				else
		    		throw new XBOccurrencesException(0, "betrag");
		    }
		    if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)(particleInfo[3]), thisElemNS, thisElemName)) {
		      	// A new BankverbindungTyp replaces any earlier one on each decode. It reads itself
		      	// from the current element as not nilled and without a default.
		      	bankverbindung = new BankverbindungTyp();
				xbContext.decodeSchemaLocationAttrs(reader);
				bankverbindung.decode(reader, xbContext, false, false);
				// The cached name is not refreshed here because no further child is expected. Any
				// remaining element is reported straight from the reader below.
				moreContent = XMLStreamHelper.moveToContentElement(reader);
		    }
		    else {
		    	if (moreContent)
		    		throw new XBUnexpectedElementException(thisElemNS, thisElemName);
				else
		    		throw new XBOccurrencesException(0, "bankverbindung");
		    }
		    // decode passes true for decodeAllContent, so any element after Bankverbindung is an
		    // error.
		    if (decodeAllContent && moreContent)
			throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
		}
		else {
			throw new XBOccurrencesException(0);
		}
		return moreContent;
	   } catch(XmlException e) {
	      throw new XBException(e.ToString(), e);
	   }
	}

	/** Serialize content. */
	protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
		// Writes the children in schema order. Waehrung and Bankverbindung throw XBException when
		// unset, possibly after earlier children have already been written to the encoder.
		String localVal;
	encoder.encodeStartElement("EinschreiterCode", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
localVal = CodeTyp.encode(einschreiterCode, xbContext);
encoder.encodeChars(localVal);	encoder.encodeEndElement();
	if (waehrung == null)
		throw new XBException("field waehrung not set");
	{
		encoder.encodeStartElement("Waehrung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
localVal = EinziehungTyp_Waehrung.encode(waehrung, xbContext);
encoder.encodeChars(localVal);encoder.encodeEndElement();
	}
	encoder.encodeStartElement("Betrag", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
localVal = BetragTyp.encode(betrag, xbContext);
// The formatted amount is written with encodeCharsNoEscaping, whereas the code and currency texts
// go through encodeChars.
encoder.encodeCharsNoEscaping(localVal);	encoder.encodeEndElement();
	if (bankverbindung == null)
		throw new XBException("field bankverbindung not set");
	{
		encoder.encodeStartElement("Bankverbindung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
// The nested object writes into the Bankverbindung element opened just above. A null declared type
// means it adds no xsi:type.
bankverbindung.encode(encoder, xbContext, null, false);
encoder.encodeEndElement();}
}

	/** Deserializes the element the reader is positioned on into this object. */
	public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
		// Namespace declarations are recorded first. Emptiness is captured before the attribute
		// loop moves the reader onto attributes.
		decodeNamespaces(reader);
		elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

		for (bool _attrMore = reader.MoveToFirstAttribute(); _attrMore; _attrMore = reader.MoveToNextAttribute()) {
		   String _attrValue = reader.Value;
		   String _currNS = reader.NamespaceURI;
		   String _attrName = reader.LocalName;
		   String _attrPrefix = reader.Prefix;
		   // Schema-instance and namespace-declaration attributes are skipped. Every other
		   // attribute reaches decodeAttr, which ignores it for this type.
		   if (_currNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
		       _currNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
		      decodeAttr(_attrName, _currNS, _attrPrefix, _attrValue, null, xbContext);
		}
		validateAttrs(null);
		// A nilled element must be empty and leaves all fields at their defaults.
		if (isNilled) {
			XMLStreamHelper.assertEmptyElement(reader);
			return;
		}
		decodeContent(reader, xbContext, true);
	}


	#endregion /* Decoder */

	#region Encoder
	/** Serializes the attributes and content of this object into the
	   element that the caller has opened. */
	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
		XBQualifiedName elemDeclType, bool ignoreContent) {
		encodeNamespaces(encoder);
		// xsi:type is written only when the caller's declared element type is a different type
		// than this one.
		if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
		   encoder.encodeXsiType(XSD_TYPE);
		encodeAttrs(encoder, xbContext);
		// With ignoreContent set, the element is marked xsi:nil and no children follow.
		if (ignoreContent) {
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			return;
		}
		encodeContent(encoder, xbContext);
	}
	#endregion /* Encoder */
}
}
