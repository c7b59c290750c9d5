/*
 * Holds six values, Dienststelle, Geschaeftsabteilung, Gattung, Aktenzahl, Jahr and Pruefzeichen,
 * and converts them to and from XML in that fixed element order. decode sets the empty-element
 * flag, passes over the attributes and calls decodeContent. decodeContent walks the six child
 * elements in turn; each block reads the text, checks it, and advances the reader to the next
 * element. encodeContent writes the same six elements in the same order with the same checks. Both
 * use the static pattern validators, which the static constructor fills once for all instances.
 * Each of the six elements is required exactly once, and anything after Pruefzeichen is rejected
 * when decoding through decode.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Xml;
using System.Runtime.CompilerServices;

namespace Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbAusgang {
public class AktenzeichenTyp : com.objsys.xbinder.runtime.XBComplexType
{
	public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName(_ErvFdbAusgang.NS_URI, "AktenzeichenTyp");



	/// <summary>
	/// Set by decode before content decoding. When true, decodeContent does not move the reader and
	/// reports the required content as missing.
	/// </summary>
	protected bool elementEmpty;

	/// <summary>
	/// The string parts start as null and are filled by the setters or by decodeContent. The
	/// setters store values without checks; the pattern and length rules are applied only in
	/// decodeContent and encodeContent.
	/// </summary>
	protected string dienststelle;
	protected string geschaeftsabteilung;
	protected string gattung;
	/// <summary>
	/// As a uint it defaults to 0, so an object whose Aktenzahl was never set encodes as 0.
	/// </summary>
	protected uint aktenzahl;
	protected string jahr;
	protected string pruefzeichen;

	public string getDienststelle() {
		return dienststelle;
	}

	public void setDienststelle( string value) {
		dienststelle =  value;
	}

	public string Dienststelle {
		get { return dienststelle; }
		set { this.dienststelle = value; }
	}



	public string getGeschaeftsabteilung() {
		return geschaeftsabteilung;
	}

	public void setGeschaeftsabteilung( string value) {
		geschaeftsabteilung =  value;
	}

	public string Geschaeftsabteilung {
		get { return geschaeftsabteilung; }
		set { this.geschaeftsabteilung = value; }
	}



	public string getGattung() {
		return gattung;
	}

	public void setGattung( string value) {
		gattung =  value;
	}

	public string Gattung {
		get { return gattung; }
		set { this.gattung = value; }
	}



	public uint getAktenzahl() {
		return aktenzahl;
	}

	public void setAktenzahl( uint value) {
		aktenzahl =  value;
	}

	public uint Aktenzahl {
		get { return aktenzahl; }
		set { this.aktenzahl = value; }
	}



	public string getJahr() {
		return jahr;
	}

	public void setJahr( string value) {
		jahr =  value;
	}

	public string Jahr {
		get { return jahr; }
		set { this.jahr = value; }
	}



	public string getPruefzeichen() {
		return pruefzeichen;
	}

	public void setPruefzeichen( string value) {
		pruefzeichen =  value;
	}

	public string Pruefzeichen {
		get { return pruefzeichen; }
		set { this.pruefzeichen = value; }
	}


	/// <summary>
	/// Expected child names in schema order. Index i is compared by the i-th block of
	/// decodeContent, so this order must match those blocks and the write order in encodeContent.
	/// </summary>
	protected static object[] particleInfo = { new com.objsys.xbinder.runtime.XBQualifiedName(_ErvFdbAusgang.NS_URI, "Dienststelle"), new com.objsys.xbinder.runtime.XBQualifiedName(_ErvFdbAusgang.NS_URI, "Geschaeftsabteilung"), new com.objsys.xbinder.runtime.XBQualifiedName(_ErvFdbAusgang.NS_URI, "Gattung"), new com.objsys.xbinder.runtime.XBQualifiedName(_ErvFdbAusgang.NS_URI, "Aktenzahl"), new com.objsys.xbinder.runtime.XBQualifiedName(_ErvFdbAusgang.NS_URI, "Jahr"), new com.objsys.xbinder.runtime.XBQualifiedName(_ErvFdbAusgang.NS_URI, "Pruefzeichen") };


	/// Validate attributes
	protected virtual void validateAttrs( bool[] _attrPresenceFlags)
	{
	}
	/// Decode attribute
	protected virtual bool decodeAttr( string name,  string ns,  string prefix,  string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
	{
		return false;
	}
	protected virtual void encodeAttrs( com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
	{
	}
	/// <summary>
	/// frun tracks whether the reader is on another element, and elementName and namespaceURI hold
	/// that element's name for the next block to compare. Every part is mandatory, so each block
	/// either consumes its element or throws.
	/// </summary>
	protected virtual  bool decodeContent( XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
	{
		try
		{
			bool frun;
			if(elementEmpty) frun = false;
			else   frun =  com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
			if(frun)
			{
				string elementName =  null;
				string namespaceURI =  null;
				elementName =  reader.LocalName;
				namespaceURI =  reader.NamespaceURI;
				//-------------------------------------------------------
				if (frun)
				{
					// Any element other than Dienststelle in first position is reported as
					// unexpected.
					if ( com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[0])), namespaceURI, elementName) )
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						
						string elementText = reader.ReadString();
						// The pattern is checked before the exact length of 3. A value that breaks
						// either rule throws, so the text is not kept as a valid part.
						dienststelle_patval.validate(elementText);
						this.dienststelle=elementText;
						if (this.dienststelle.Length < 3 || this.dienststelle.Length > 3)
						{

							throw new com.objsys.xbinder.runtime.XBLengthVioException(this.dienststelle.Length);

						}
						// Moves past this element. The name is refreshed only when another element
						// follows; otherwise the next block sees frun false and reports its own
						// part as missing.
						frun = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if ( frun )
						{
							elementName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					else
					{
						if ( frun )
							throw new XBUnexpectedElementException(namespaceURI, elementName);
						else
							throw new XBOccurrencesException(0, "dienststelle");
					}
				}
				//-------------------------------------------------------
				if (frun)
				{
					// From here on, running out of elements before a part throws
					// XBOccurrencesException naming that part. For example, content that ends
					// right after Dienststelle reports geschaeftsabteilung.
					if ( com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[1])), namespaceURI, elementName) )
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						
						string elementText = reader.ReadString();
						geschaeftsabteilung_patval.validate(elementText);
						this.geschaeftsabteilung=elementText;
						// Geschaeftsabteilung must be exactly three characters and also match its
						// pattern, just like Dienststelle.
						if (this.geschaeftsabteilung.Length < 3 || this.geschaeftsabteilung.Length > 3)
						{

							throw new com.objsys.xbinder.runtime.XBLengthVioException(this.geschaeftsabteilung.Length);

						}
						frun = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if ( frun )
						{
							elementName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					else
					{
						if ( frun )
							throw new XBUnexpectedElementException(namespaceURI, elementName);
						else
							throw new XBOccurrencesException(0, "geschaeftsabteilung");
					}
				}
				else
					throw new XBOccurrencesException(0, "geschaeftsabteilung");
				//-------------------------------------------------------
				if (frun)
				{
					if ( com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[2])), namespaceURI, elementName) )
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						
						string elementText = reader.ReadString();
						gattung_patval.validate(elementText);
						this.gattung=elementText;
						// Gattung must be exactly two characters and also match its pattern.
						if (this.gattung.Length < 2 || this.gattung.Length > 2)
						{

							throw new com.objsys.xbinder.runtime.XBLengthVioException(this.gattung.Length);

						}
						frun = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if ( frun )
						{
							elementName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					else
					{
						if ( frun )
							throw new XBUnexpectedElementException(namespaceURI, elementName);
						else
							throw new XBOccurrencesException(0, "gattung");
					}
				}
				else
					throw new XBOccurrencesException(0, "gattung");
				//-------------------------------------------------------
				if (frun)
				{
					if ( com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[3])), namespaceURI, elementName) )
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						
						string elementText = reader.ReadString();
						// Aktenzahl has no pattern or length rule. Whitespace is collapsed first,
						// so " 42 " becomes "42" and parses to 42; other text is left to
						// parseUInt32.
						elementText = XBSimpleType.whitespaceCollapse(elementText);
						aktenzahl=XBSimpleType.parseUInt32(elementText);
						frun = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if ( frun )
						{
							elementName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					else
					{
						if ( frun )
							throw new XBUnexpectedElementException(namespaceURI, elementName);
						else
							throw new XBOccurrencesException(0, "aktenzahl");
					}
				}
				else
					throw new XBOccurrencesException(0, "aktenzahl");
				//-------------------------------------------------------
				if (frun)
				{
					if ( com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[4])), namespaceURI, elementName) )
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						
						string elementText = reader.ReadString();
						jahr_patval.validate(elementText);
						this.jahr=elementText;
						// Jahr must be exactly two characters that match the two-digit pattern, so
						// "07" is accepted.
						if (this.jahr.Length < 2 || this.jahr.Length > 2)
						{

							throw new com.objsys.xbinder.runtime.XBLengthVioException(this.jahr.Length);

						}
						frun = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if ( frun )
						{
							elementName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					else
					{
						if ( frun )
							throw new XBUnexpectedElementException(namespaceURI, elementName);
						else
							throw new XBOccurrencesException(0, "jahr");
					}
				}
				else
					throw new XBOccurrencesException(0, "jahr");
				//-------------------------------------------------------
				if (frun)
				{
					if ( com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[5])), namespaceURI, elementName) )
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						
						string elementText = reader.ReadString();
						pruefzeichen_patval.validate(elementText);
						this.pruefzeichen=elementText;
						// Pruefzeichen is a single character that must come from the set given in
						// the static constructor.
						if (this.pruefzeichen.Length < 1 || this.pruefzeichen.Length > 1)
						{

							throw new com.objsys.xbinder.runtime.XBLengthVioException(this.pruefzeichen.Length);

						}
						// This is the last part, so the name is not refreshed. frun now tells
						// whether anything follows, and with decodeAllContent true any trailing
						// element is rejected below.
						frun = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
					}
					else
					{
						if ( frun )
							throw new XBUnexpectedElementException(namespaceURI, elementName);
						else
							throw new XBOccurrencesException(0, "pruefzeichen");
					}
				}
				else
					throw new XBOccurrencesException(0, "pruefzeichen");
				//-------------------------------------------------------
				if (decodeAllContent & frun)	
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			}
			else
				throw new XBOccurrencesException(0);
			// After decode, this is false, because any leftover element has already thrown.
			return frun;
		}
		catch(System.Xml.XmlException e)
		{
			// XmlException from the reader is rethrown as XBException, with the original kept as
			// the inner exception.
			throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
		}
	}

	/// <summary>
	/// The validators are static and shared by all instances. The static constructor fills them
	/// before any decode or encode can use them.
	/// </summary>
	private  static XBPatternValidator dienststelle_patval = new XBPatternValidator(); 
	private  static XBPatternValidator geschaeftsabteilung_patval = new XBPatternValidator(); 
	private  static XBPatternValidator gattung_patval = new XBPatternValidator();
	private  static XBPatternValidator jahr_patval = new XBPatternValidator(); 
	private  static XBPatternValidator pruefzeichen_patval = new XBPatternValidator(); 
	/// <summary>
	/// Registers one pattern per string part: three digits for Dienststelle and
	/// Geschaeftsabteilung, the literal Fr for Gattung, two digits for Jahr and one letter from a
	/// fixed set for Pruefzeichen. Aktenzahl gets none, because its uint type already limits it.
	/// </summary>
	static AktenzeichenTyp()
	{
		dienststelle_patval.addPattern("[0-9]{3}"); 
		geschaeftsabteilung_patval.addPattern("[0-9]{3}"); 
		gattung_patval.addPattern("Fr"); 
		jahr_patval.addPattern("[0-9]{2}"); 
		pruefzeichen_patval.addPattern("[abdfghikmpstvwxyz]"); 
	}

	/// <summary>
	/// Writes the six elements in schema order. Every string part must be set before encoding,
	/// since each one is length-checked and pattern-checked after its start tag has gone to the
	/// encoder, and a failure throws in the middle of output.
	/// </summary>
	protected virtual void encodeContent( XBXmlEncoder encoder, XBContext xbContext)
	{
		encoder.encodeStartElement("Dienststelle", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
		// Here the length is checked before the pattern, the reverse of decodeContent; a wrong
		// value throws either way.
		if ( dienststelle.Length < 3 || dienststelle.Length > 3 )
		{
			throw new XBLengthVioException(dienststelle.Length);
		}
	
		string __s__0 = dienststelle;
		dienststelle_patval.validate(__s__0);
		encoder.encodeChars(__s__0);
		encoder.encodeEndElement();
		encoder.encodeStartElement("Geschaeftsabteilung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
		if ( geschaeftsabteilung.Length < 3 || geschaeftsabteilung.Length > 3 )
		{
			throw new XBLengthVioException(geschaeftsabteilung.Length);
		}
	
		string __s__1 = geschaeftsabteilung;
		geschaeftsabteilung_patval.validate(__s__1);
		encoder.encodeChars(__s__1);
		encoder.encodeEndElement();
		encoder.encodeStartElement("Gattung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
		if ( gattung.Length < 2 || gattung.Length > 2 )
		{
			throw new XBLengthVioException(gattung.Length);
		}
	
		string __s__2 = gattung;
		gattung_patval.validate(__s__2);
		encoder.encodeChars(__s__2);
		encoder.encodeEndElement();
		encoder.encodeStartElement("Aktenzahl", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
		// uint.ToString gives only digits, so the value is written without escaping; for example,
		// 42 becomes "42".
		string __s__3 = aktenzahl.ToString();
		encoder.encodeCharsNoEscaping(__s__3);
		encoder.encodeEndElement();
		encoder.encodeStartElement("Jahr", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
		// Jahr goes through the same two-character and pattern checks as when it was decoded.
		if ( jahr.Length < 2 || jahr.Length > 2 )
		{
			throw new XBLengthVioException(jahr.Length);
		}
	
		string __s__4 = jahr;
		jahr_patval.validate(__s__4);
		encoder.encodeChars(__s__4);
		encoder.encodeEndElement();
		encoder.encodeStartElement("Pruefzeichen", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
		// Exactly one character is allowed, and the pattern then limits which letters pass.
		if ( pruefzeichen.Length < 1 || pruefzeichen.Length > 1 )
		{
			throw new XBLengthVioException(pruefzeichen.Length);
		}
	
		string __s__5 = pruefzeichen;
		pruefzeichen_patval.validate(__s__5);
		encoder.encodeChars(__s__5);
		encoder.encodeEndElement();
	}	

	/// <summary>
	/// elementEmpty must be set before decodeContent runs. Attributes outside the xsi and xmlns
	/// namespaces go to decodeAttr, which accepts none. A nilled element only has its emptiness
	/// asserted and keeps its six values as they were.
	/// </summary>
	public virtual void decode(XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext,bool isNilled,bool hasDefault)
	{
		this.decodeNamespaces(reader);
		//----------------------------------------------
		// determine if element is empty (BE0820)
		//----------------------------------------------
		elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
		//----------------------------------------------
		// decode attributes
		//----------------------------------------------
		for (bool hasNextAttr = reader.MoveToFirstAttribute(); hasNextAttr; hasNextAttr = reader.MoveToNextAttribute())
		{
			//----------------------------------------------
			// Be sure attribute isn't namespace decl.
			//----------------------------------------------
			string attrVal = reader.Value;
			string attrNS = reader.NamespaceURI;
			string attrName = reader.LocalName;
			string attrPrefix = reader.Prefix;
			if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
			{
				decodeAttr(attrName, attrNS, attrPrefix, attrVal, null, xbContext);
			}
		}
		validateAttrs(null);
		if(isNilled)
		{
			XMLStreamHelper.assertEmptyElement(reader);
		}
		else
		{
			decodeContent(reader, xbContext, true);
		}
	}

	/// <summary>
	/// xsi:type is added only when a declared type is given and differs from XSD_TYPE. With
	/// ignoreContent set, the element is marked xsi:nil="true" and the six parts are not written or
	/// checked.
	/// </summary>
	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
	{
		this.encodeNamespaces(encoder);
		if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			encoder.encodeXsiType(XSD_TYPE);
		encodeAttrs(encoder, xbContext);
		if(ignoreContent)
		{
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance","xsi", "true");
		}
		else
		encodeContent(encoder, xbContext);
	}
}
} // namespace Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbAusgang
