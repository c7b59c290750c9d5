/*
 * Maps one XML complex type, identified by XSD_TYPE, to a mutable object and converts it to and
 * from XML through the XBinder runtime. Its fourteen child elements must appear in a fixed order,
 * which is kept in particleInfo and is the same order in which decodeContent reads them and
 * encodeContent writes them. The first six elements are required, and their fields have no
 * presence flag. The last eight are optional, and each one pairs its field with a _set_ flag that
 * the getters, the decoder and the encoder all read. decode must run before decodeContent because
 * it records elementEmpty, and encode picks between xsi:nil and the element content.
 */
using System;

namespace Garnodex.Services.External.RENROTRO.Responses.edikte.V1.insolvenzEdikte {
/// <summary>
/// Every instance carries its own field values and flags. The qualified names and the pattern
/// validator are static and shared by all instances.
/// </summary>
public class MetadatenTyp : com.objsys.xbinder.runtime.XBComplexType {
	
	/// <summary>
	/// Runs once before first use. It fills the static tables that decodeContent and encodeContent
	/// need, so none of them can be null by the time an instance is decoded.
	/// </summary>
	static MetadatenTyp()
	{
		XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName( "http://uvst.at/edikte", "MetadatenTyp" );
		// The index of each name here is the position decodeContent checks it at: 0 to 5 are the
		// required elements and 6 to 13 the optional ones. If you reorder or insert entries, you
		// must also change every particleInfo[n] lookup in decodeContent, or elements will be
		// matched against the wrong field.
		particleInfo = new Object[ ] { 
			new com.objsys.xbinder.runtime.XBQualifiedName ( "http://uvst.at/edikte", "Link" ),
			new com.objsys.xbinder.runtime.XBQualifiedName ( "http://uvst.at/edikte", "DienststelleNr" ),
			new com.objsys.xbinder.runtime.XBQualifiedName ( "http://uvst.at/edikte", "Dienststelle" ),
			new com.objsys.xbinder.runtime.XBQualifiedName ( "http://uvst.at/edikte", "Aktenzeichen" ),
			new com.objsys.xbinder.runtime.XBQualifiedName ( "http://uvst.at/edikte", "Verfahren" ),
			new com.objsys.xbinder.runtime.XBQualifiedName ( "http://uvst.at/edikte", "VerfahrensArt" ),
			new com.objsys.xbinder.runtime.XBQualifiedName ( "http://uvst.at/edikte", "Schuldner" ),
			new com.objsys.xbinder.runtime.XBQualifiedName ( "http://uvst.at/edikte", "SchuldnerFn" ),
			new com.objsys.xbinder.runtime.XBQualifiedName ( "http://uvst.at/edikte", "SchuldnerVorname" ),
			new com.objsys.xbinder.runtime.XBQualifiedName ( "http://uvst.at/edikte", "SchuldnerNachname" ),
			new com.objsys.xbinder.runtime.XBQualifiedName ( "http://uvst.at/edikte", "SchuldnerGebDat" ),
			new com.objsys.xbinder.runtime.XBQualifiedName ( "http://uvst.at/edikte", "SchuldnerPlz" ),
			new com.objsys.xbinder.runtime.XBQualifiedName ( "http://uvst.at/edikte", "SchuldnerOrt" ),
			new com.objsys.xbinder.runtime.XBQualifiedName ( "http://uvst.at/edikte", "SchuldnerBundesland" )
		};
		
		verfahrensArt_patval = new com.objsys.xbinder.runtime.XBPatternValidator();
		// VerfahrensArt text is checked against this pattern both when it is decoded and when it
		// is encoded. For example, ABC fits three capitals A to Z, while abc does not fit.
		verfahrensArt_patval.addPattern("[A-Z]{3}");
		
	}
	/// <summary>
	/// The six required fields have plain accessors with no presence flag. A field that was never
	/// set or decoded returns its default value, which is null for strings and 0 for ints, and
	/// encodeContent still writes it.
	/// </summary>
	public String getLink_() {
		return link_;
	}

	public void setLink_(String value) {
		link_ = value;
	}
	/// <summary>
	/// The property and the getLink_/setLink_ pair read and write the same field, so either form
	/// can be used.
	/// </summary>
	public String Link_ {
		get { return link_; }
		set { link_ = value; }
	}
	protected String link_;
	public int getDienststelleNr() {
		return dienststelleNr;
	}

	public void setDienststelleNr(int value) {
		dienststelleNr = value;
	}
	/// <summary>
	/// The value is an int, so the decoder fills it with parseInt32 and the encoder writes its
	/// decimal text.
	/// </summary>
	public int DienststelleNr {
		get { return dienststelleNr; }
		set { dienststelleNr = value; }
	}
	protected int dienststelleNr;
	public String getDienststelle() {
		return dienststelle;
	}

	public void setDienststelle(String value) {
		dienststelle = value;
	}
	public String Dienststelle {
		get { return dienststelle; }
		set { dienststelle = value; }
	}
	protected String dienststelle;
	public String getAktenzeichen() {
		return aktenzeichen;
	}

	public void setAktenzeichen(String value) {
		aktenzeichen = value;
	}
	public String Aktenzeichen {
		get { return aktenzeichen; }
		set { aktenzeichen = value; }
	}
	protected String aktenzeichen;
	public String getVerfahren() {
		return verfahren;
	}

	public void setVerfahren(String value) {
		verfahren = value;
	}
	public String Verfahren {
		get { return verfahren; }
		set { verfahren = value; }
	}
	protected String verfahren;
	public String getVerfahrensArt() {
		return verfahrensArt;
	}

	public void setVerfahrensArt(String value) {
		verfahrensArt = value;
	}
	/// <summary>
	/// Holds the text exactly as read. The setter does not run the pattern check, so an unmatched
	/// value set here only fails at encode time.
	/// </summary>
	public String VerfahrensArt {
		get { return verfahrensArt; }
		set { verfahrensArt = value; }
	}
	protected String verfahrensArt;
	/// <summary>
	/// This is an optional element. Reading it before a value has been set or decoded throws
	/// XBException, so call isSetSchuldner first when the element may be absent.
	/// </summary>
	public String getSchuldner() {
		if( ! _set_schuldner ) {
			throw new com.objsys.xbinder.runtime.XBException("field schuldner not set");
		}
		return schuldner;
	}
	public bool isSetSchuldner() {
		return _set_schuldner;
	}
	/// <summary>
	/// Storing a value also marks the element present, and that is what makes encodeContent write
	/// it.
	/// </summary>
	public void setSchuldner(String value) {
		schuldner = value; _set_schuldner = true;
	}
	/// <summary>
	/// The overload without a parameter only clears the presence flag. The old string stays in the
	/// field but can no longer be read, and it is left out of the encoded output.
	/// </summary>
	public void setSchuldner() {
		_set_schuldner = false;
	}
	/// <summary>
	/// Follows the same rules as getSchuldner and setSchuldner(String): the getter throws while the
	/// flag is false, and the setter sets the flag.
	/// </summary>
	public String Schuldner {
		get {
			if( ! _set_schuldner ) {
				throw new com.objsys.xbinder.runtime.XBException("field schuldner not set");
			}
			return schuldner;
		}
		set {
			schuldner = value;
			_set_schuldner = true;
		}
	}
	protected String schuldner;
	/// <summary>
	/// The flag starts false, so a new or freshly decoded object without this element reports it as
	/// absent.
	/// </summary>
	protected bool _set_schuldner = false;
	/// <summary>
	/// SchuldnerFn uses the same flag scheme as Schuldner: the getter throws when unset, and the
	/// parameterless setter clears the flag.
	/// </summary>
	public String getSchuldnerFn() {
		if( ! _set_schuldnerFn ) {
			throw new com.objsys.xbinder.runtime.XBException("field schuldnerFn not set");
		}
		return schuldnerFn;
	}
	public bool isSetSchuldnerFn() {
		return _set_schuldnerFn;
	}
	public void setSchuldnerFn(String value) {
		schuldnerFn = value; _set_schuldnerFn = true;
	}
	public void setSchuldnerFn() {
		_set_schuldnerFn = false;
	}
	public String SchuldnerFn {
		get {
			if( ! _set_schuldnerFn ) {
				throw new com.objsys.xbinder.runtime.XBException("field schuldnerFn not set");
			}
			return schuldnerFn;
		}
		set {
			schuldnerFn = value;
			_set_schuldnerFn = true;
		}
	}
	protected String schuldnerFn;
	protected bool _set_schuldnerFn = false;
	/// <summary>
	/// SchuldnerVorname uses the same flag scheme: reads throw until a value is stored or decoded.
	/// </summary>
	public String getSchuldnerVorname() {
		if( ! _set_schuldnerVorname ) {
			throw new com.objsys.xbinder.runtime.XBException("field schuldnerVorname not set");
		}
		return schuldnerVorname;
	}
	public bool isSetSchuldnerVorname() {
		return _set_schuldnerVorname;
	}
	public void setSchuldnerVorname(String value) {
		schuldnerVorname = value; _set_schuldnerVorname = true;
	}
	public void setSchuldnerVorname() {
		_set_schuldnerVorname = false;
	}
	public String SchuldnerVorname {
		get {
			if( ! _set_schuldnerVorname ) {
				throw new com.objsys.xbinder.runtime.XBException("field schuldnerVorname not set");
			}
			return schuldnerVorname;
		}
		set {
			schuldnerVorname = value;
			_set_schuldnerVorname = true;
		}
	}
	protected String schuldnerVorname;
	protected bool _set_schuldnerVorname = false;
	/// <summary>
	/// SchuldnerNachname uses the same flag scheme as the other optional strings.
	/// </summary>
	public String getSchuldnerNachname() {
		if( ! _set_schuldnerNachname ) {
			throw new com.objsys.xbinder.runtime.XBException("field schuldnerNachname not set");
		}
		return schuldnerNachname;
	}
	public bool isSetSchuldnerNachname() {
		return _set_schuldnerNachname;
	}
	public void setSchuldnerNachname(String value) {
		schuldnerNachname = value; _set_schuldnerNachname = true;
	}
	public void setSchuldnerNachname() {
		_set_schuldnerNachname = false;
	}
	public String SchuldnerNachname {
		get {
			if( ! _set_schuldnerNachname ) {
				throw new com.objsys.xbinder.runtime.XBException("field schuldnerNachname not set");
			}
			return schuldnerNachname;
		}
		set {
			schuldnerNachname = value;
			_set_schuldnerNachname = true;
		}
	}
	protected String schuldnerNachname;
	protected bool _set_schuldnerNachname = false;
	/// <summary>
	/// SchuldnerGebDat is kept as raw text. The decoder applies no parsing or whitespace handling
	/// to it.
	/// </summary>
	public String getSchuldnerGebDat() {
		if( ! _set_schuldnerGebDat ) {
			throw new com.objsys.xbinder.runtime.XBException("field schuldnerGebDat not set");
		}
		return schuldnerGebDat;
	}
	public bool isSetSchuldnerGebDat() {
		return _set_schuldnerGebDat;
	}
	public void setSchuldnerGebDat(String value) {
		schuldnerGebDat = value; _set_schuldnerGebDat = true;
	}
	public void setSchuldnerGebDat() {
		_set_schuldnerGebDat = false;
	}
	public String SchuldnerGebDat {
		get {
			if( ! _set_schuldnerGebDat ) {
				throw new com.objsys.xbinder.runtime.XBException("field schuldnerGebDat not set");
			}
			return schuldnerGebDat;
		}
		set {
			schuldnerGebDat = value;
			_set_schuldnerGebDat = true;
		}
	}
	protected String schuldnerGebDat;
	protected bool _set_schuldnerGebDat = false;
	/// <summary>
	/// An int has no null, so only _set_schuldnerPlz tells a missing element apart from a real
	/// value of 0.
	/// </summary>
	public int getSchuldnerPlz() {
		if( ! _set_schuldnerPlz ) {
			throw new com.objsys.xbinder.runtime.XBException("field schuldnerPlz not set");
		}
		return schuldnerPlz;
	}
	public bool isSetSchuldnerPlz() {
		return _set_schuldnerPlz;
	}
	public void setSchuldnerPlz(int value) {
		schuldnerPlz = value; _set_schuldnerPlz = true;
	}
	public void setSchuldnerPlz() {
		_set_schuldnerPlz = false;
	}
	public int SchuldnerPlz {
		get {
			if( ! _set_schuldnerPlz ) {
				throw new com.objsys.xbinder.runtime.XBException("field schuldnerPlz not set");
			}
			return schuldnerPlz;
		}
		set {
			schuldnerPlz = value;
			_set_schuldnerPlz = true;
		}
	}
	protected int schuldnerPlz;
	protected bool _set_schuldnerPlz = false;
	/// <summary>
	/// SchuldnerOrt uses the same flag scheme as the other optional strings.
	/// </summary>
	public String getSchuldnerOrt() {
		if( ! _set_schuldnerOrt ) {
			throw new com.objsys.xbinder.runtime.XBException("field schuldnerOrt not set");
		}
		return schuldnerOrt;
	}
	public bool isSetSchuldnerOrt() {
		return _set_schuldnerOrt;
	}
	public void setSchuldnerOrt(String value) {
		schuldnerOrt = value; _set_schuldnerOrt = true;
	}
	public void setSchuldnerOrt() {
		_set_schuldnerOrt = false;
	}
	public String SchuldnerOrt {
		get {
			if( ! _set_schuldnerOrt ) {
				throw new com.objsys.xbinder.runtime.XBException("field schuldnerOrt not set");
			}
			return schuldnerOrt;
		}
		set {
			schuldnerOrt = value;
			_set_schuldnerOrt = true;
		}
	}
	protected String schuldnerOrt;
	protected bool _set_schuldnerOrt = false;
	/// <summary>
	/// SchuldnerBundesland is the last optional element, and it follows the same flag scheme.
	/// </summary>
	public String getSchuldnerBundesland() {
		if( ! _set_schuldnerBundesland ) {
			throw new com.objsys.xbinder.runtime.XBException("field schuldnerBundesland not set");
		}
		return schuldnerBundesland;
	}
	public bool isSetSchuldnerBundesland() {
		return _set_schuldnerBundesland;
	}
	public void setSchuldnerBundesland(String value) {
		schuldnerBundesland = value; _set_schuldnerBundesland = true;
	}
	public void setSchuldnerBundesland() {
		_set_schuldnerBundesland = false;
	}
	public String SchuldnerBundesland {
		get {
			if( ! _set_schuldnerBundesland ) {
				throw new com.objsys.xbinder.runtime.XBException("field schuldnerBundesland not set");
			}
			return schuldnerBundesland;
		}
		set {
			schuldnerBundesland = value;
			_set_schuldnerBundesland = true;
		}
	}
	protected String schuldnerBundesland;
	protected bool _set_schuldnerBundesland = false;
	
	//
	// Checks
	//
	protected virtual void validateAttrs(bool[] _attrPresenceFlags)
	{
	}
	
	//
	// Attribute decoding
	//
	
	protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
		// The type declares no attributes, so every attribute passed in is ignored and reported as
		// not consumed. Subclasses can override this to accept their own attributes.
		return false;
	}
	
	//
	// Attribute encoding
	//
	
	protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
	}
	
	//
	// Element decoding
	//
	
	protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext,
				bool decodeAllContent) {
		// Reads the child elements one by one in particleInfo order. A required slot must match or
		// the method throws. An optional slot is filled only if the current element matches, and
		// otherwise it is skipped without moving the reader. lname and lnamespace always hold the
		// name of the element that the next check compares against.
		try {
			bool _have_more = true;
			// decode sets elementEmpty. An empty element has no children, so the method goes
			// straight to the else branch below.
			if ( elementEmpty ) {
				_have_more = false;
			} else {
				// Moves to the first child element and returns false when no child element
				// remains.
				_have_more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
			}
			if ( _have_more ) {
				String lname = null;
				String lnamespace = null;
				lname = reader.LocalName;
				lnamespace = reader.NamespaceURI;
				// The required Link element must come first. Any other element here, or none at
				// all, ends decoding with an exception.
				if( _have_more && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch( (com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[0], lnamespace, lname )) {
			xbContext.decodeSchemaLocationAttrs(reader);
			
			// ReadString consumes the element text, and the call on the next line moves on to the
			// following element.
			String val = reader.ReadString();
			link_ = val;
			// After each element the name is cached again, so the next slot compares against the
			// new element. When nothing is left, _have_more turns false and the remaining matches
			// fail.
			_have_more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
			if( _have_more ) {
				lname = reader.LocalName;
				lnamespace = reader.NamespaceURI;
			}
				}
				else {
					// When a required slot does not match, an element that is present is reported
					// as unexpected. If the content ran out instead, the element is reported as
					// missing, with 0 occurrences found.
					if( _have_more ) {
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(lnamespace, lname);
					}
					throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "link_");
				}
				if( _have_more && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch( (com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[1], lnamespace, lname )) {
			xbContext.decodeSchemaLocationAttrs(reader);
			
			String val = reader.ReadString();
			// The text is collapsed before the integer parse, so surrounding whitespace such as "
			// 1234 " becomes "1234" and parses to 1234. Text that is not an integer makes
			// parseInt32 throw.
			val = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(val);
			dienststelleNr = com.objsys.xbinder.runtime.XBSimpleType.parseInt32(val);
			_have_more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
			if( _have_more ) {
				lname = reader.LocalName;
				lnamespace = reader.NamespaceURI;
			}
				}
				else {
					if( _have_more ) {
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(lnamespace, lname);
					}
					throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "dienststelleNr");
				}
				if( _have_more && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch( (com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[2], lnamespace, lname )) {
			xbContext.decodeSchemaLocationAttrs(reader);
			
			String val = reader.ReadString();
			dienststelle = val;
			_have_more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
			if( _have_more ) {
				lname = reader.LocalName;
				lnamespace = reader.NamespaceURI;
			}
				}
				else {
					if( _have_more ) {
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(lnamespace, lname);
					}
					throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "dienststelle");
				}
				if( _have_more && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch( (com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[3], lnamespace, lname )) {
			xbContext.decodeSchemaLocationAttrs(reader);
			
			String val = reader.ReadString();
			aktenzeichen = val;
			_have_more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
			if( _have_more ) {
				lname = reader.LocalName;
				lnamespace = reader.NamespaceURI;
			}
				}
				else {
					if( _have_more ) {
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(lnamespace, lname);
					}
					throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "aktenzeichen");
				}
				if( _have_more && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch( (com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[4], lnamespace, lname )) {
			xbContext.decodeSchemaLocationAttrs(reader);
			
			String val = reader.ReadString();
			verfahren = val;
			_have_more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
			if( _have_more ) {
				lname = reader.LocalName;
				lnamespace = reader.NamespaceURI;
			}
				}
				else {
					if( _have_more ) {
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(lnamespace, lname);
					}
					throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "verfahren");
				}
				if( _have_more && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch( (com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[5], lnamespace, lname )) {
			xbContext.decodeSchemaLocationAttrs(reader);
			
			String val = reader.ReadString();
			// The value is validated before it is assigned, so a value that does not fit the
			// pattern leaves verfahrensArt unchanged and aborts the decode.
			verfahrensArt_patval.validate(val);
			verfahrensArt = val;
			_have_more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
			if( _have_more ) {
				lname = reader.LocalName;
				lnamespace = reader.NamespaceURI;
			}
				}
				else {
					if( _have_more ) {
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(lnamespace, lname);
					}
					throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "verfahrensArt");
				}
			// This is the first optional slot and it has no else branch. If the element is absent,
			// the reader stays where it is and the same element is tried against particleInfo[7],
			// and so on.
			if( _have_more && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch( (com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[6], lnamespace, lname )) {
				xbContext.decodeSchemaLocationAttrs(reader);
				
				String val = reader.ReadString();
				schuldner = val;
				// Decoding sets the presence flag just as the setter does, so the getters and
				// encodeContent both see the element as present.
				_set_schuldner = true;
				_have_more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				if( _have_more ) {
					lname = reader.LocalName;
					lnamespace = reader.NamespaceURI;
				}
			}
		
				if( _have_more && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch( (com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[7], lnamespace, lname )) {
				xbContext.decodeSchemaLocationAttrs(reader);
				
				String val = reader.ReadString();
				schuldnerFn = val;
				_set_schuldnerFn = true;
				_have_more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				if( _have_more ) {
					lname = reader.LocalName;
					lnamespace = reader.NamespaceURI;
				}
			}
		
				if( _have_more && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch( (com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[8], lnamespace, lname )) {
				xbContext.decodeSchemaLocationAttrs(reader);
				
				String val = reader.ReadString();
				schuldnerVorname = val;
				_set_schuldnerVorname = true;
				_have_more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				if( _have_more ) {
					lname = reader.LocalName;
					lnamespace = reader.NamespaceURI;
				}
			}
		
				if( _have_more && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch( (com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[9], lnamespace, lname )) {
				xbContext.decodeSchemaLocationAttrs(reader);
				
				String val = reader.ReadString();
				schuldnerNachname = val;
				_set_schuldnerNachname = true;
				_have_more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				if( _have_more ) {
					lname = reader.LocalName;
					lnamespace = reader.NamespaceURI;
				}
			}
		
				if( _have_more && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch( (com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[10], lnamespace, lname )) {
				xbContext.decodeSchemaLocationAttrs(reader);
				
				String val = reader.ReadString();
				schuldnerGebDat = val;
				_set_schuldnerGebDat = true;
				_have_more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				if( _have_more ) {
					lname = reader.LocalName;
					lnamespace = reader.NamespaceURI;
				}
			}
		
				if( _have_more && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch( (com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[11], lnamespace, lname )) {
				xbContext.decodeSchemaLocationAttrs(reader);
				
				String val = reader.ReadString();
				// Applies the same collapse-then-parse step as DienststelleNr, but only when the
				// optional element is present.
				val = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(val);
				schuldnerPlz = com.objsys.xbinder.runtime.XBSimpleType.parseInt32(val);
				_set_schuldnerPlz = true;
				_have_more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				if( _have_more ) {
					lname = reader.LocalName;
					lnamespace = reader.NamespaceURI;
				}
			}
		
				if( _have_more && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch( (com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[12], lnamespace, lname )) {
				xbContext.decodeSchemaLocationAttrs(reader);
				
				String val = reader.ReadString();
				schuldnerOrt = val;
				_set_schuldnerOrt = true;
				_have_more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				if( _have_more ) {
					lname = reader.LocalName;
					lnamespace = reader.NamespaceURI;
				}
			}
		
				if( _have_more && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch( (com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[13], lnamespace, lname )) {
				xbContext.decodeSchemaLocationAttrs(reader);
				
				String val = reader.ReadString();
				schuldnerBundesland = val;
				_set_schuldnerBundesland = true;
				// This is the last slot, so the name is not cached again. The check below reads
				// the name straight from the reader.
				_have_more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				}
		
				// With decodeAllContent true, any element left over after the fourteen slots is an
				// error. With false, the caller can go on reading the remaining elements.
				if( decodeAllContent && _have_more) {
					throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			}
			else {
				// Reached when the element has no child elements at all. Since Link is required,
				// this is reported as a missing element.
				throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
			}
			// True means the reader is positioned on an element that was not consumed. Only a call
			// with decodeAllContent false can return true.
			return _have_more;
		}
		catch ( System.Xml.XmlException exc) {
			// XML syntax errors from the reader are rethrown as XBException and keep the original
			// as the inner exception, so callers only need to handle runtime exceptions.
			throw new com.objsys.xbinder.runtime.XBException(exc.ToString(), exc);
		}
	}
	
	//
	// Element encoding
	//
	
	protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
		// Writes the children in the same order the decoder expects. The six required elements are
		// always written, even when their fields hold null or 0.
		encoder.encodeStartElement("Link", _insolvenzEdikte.NS_URI, _insolvenzEdikte.NS_PREFIX);
			String val = null;
			val = link_;
			encoder.encodeChars(val);
	        encoder.encodeEndElement();
		encoder.encodeStartElement("DienststelleNr", _insolvenzEdikte.NS_URI, _insolvenzEdikte.NS_PREFIX);
			val = null;
			// A decimal int contains no XML special characters, so the text is written without
			// escaping.
			val = dienststelleNr + "";
			encoder.encodeCharsNoEscaping(val);
	        encoder.encodeEndElement();
		encoder.encodeStartElement("Dienststelle", _insolvenzEdikte.NS_URI, _insolvenzEdikte.NS_PREFIX);
			val = null;
			val = dienststelle;
			encoder.encodeChars(val);
	        encoder.encodeEndElement();
		encoder.encodeStartElement("Aktenzeichen", _insolvenzEdikte.NS_URI, _insolvenzEdikte.NS_PREFIX);
			val = null;
			val = aktenzeichen;
			encoder.encodeChars(val);
	        encoder.encodeEndElement();
		encoder.encodeStartElement("Verfahren", _insolvenzEdikte.NS_URI, _insolvenzEdikte.NS_PREFIX);
			val = null;
			val = verfahren;
			encoder.encodeChars(val);
	        encoder.encodeEndElement();
		encoder.encodeStartElement("VerfahrensArt", _insolvenzEdikte.NS_URI, _insolvenzEdikte.NS_PREFIX);
			val = null;
			val = verfahrensArt;
			// Encoding checks the same pattern as decoding, so a VerfahrensArt value set through
			// the setter or property is rejected here if it does not fit.
			verfahrensArt_patval.validate(val);
			encoder.encodeChars(val);
	        encoder.encodeEndElement();
        // Each optional element is written only while its flag is set. A field that was set and
        // then cleared with the parameterless setter is therefore left out.
        if ( _set_schuldner ) {
			encoder.encodeStartElement("Schuldner", _insolvenzEdikte.NS_URI, _insolvenzEdikte.NS_PREFIX);
			val = null;
			val = schuldner;
			encoder.encodeChars(val);
	        encoder.encodeEndElement();
		}
        if ( _set_schuldnerFn ) {
			encoder.encodeStartElement("SchuldnerFn", _insolvenzEdikte.NS_URI, _insolvenzEdikte.NS_PREFIX);
			val = null;
			val = schuldnerFn;
			encoder.encodeChars(val);
	        encoder.encodeEndElement();
		}
        if ( _set_schuldnerVorname ) {
			encoder.encodeStartElement("SchuldnerVorname", _insolvenzEdikte.NS_URI, _insolvenzEdikte.NS_PREFIX);
			val = null;
			val = schuldnerVorname;
			encoder.encodeChars(val);
	        encoder.encodeEndElement();
		}
        if ( _set_schuldnerNachname ) {
			encoder.encodeStartElement("SchuldnerNachname", _insolvenzEdikte.NS_URI, _insolvenzEdikte.NS_PREFIX);
			val = null;
			val = schuldnerNachname;
			encoder.encodeChars(val);
	        encoder.encodeEndElement();
		}
        if ( _set_schuldnerGebDat ) {
			encoder.encodeStartElement("SchuldnerGebDat", _insolvenzEdikte.NS_URI, _insolvenzEdikte.NS_PREFIX);
			val = null;
			val = schuldnerGebDat;
			encoder.encodeChars(val);
	        encoder.encodeEndElement();
		}
        if ( _set_schuldnerPlz ) {
			encoder.encodeStartElement("SchuldnerPlz", _insolvenzEdikte.NS_URI, _insolvenzEdikte.NS_PREFIX);
			val = null;
			// Plz is written as decimal text without escaping, just like DienststelleNr.
			val = schuldnerPlz + "";
			encoder.encodeCharsNoEscaping(val);
	        encoder.encodeEndElement();
		}
        if ( _set_schuldnerOrt ) {
			encoder.encodeStartElement("SchuldnerOrt", _insolvenzEdikte.NS_URI, _insolvenzEdikte.NS_PREFIX);
			val = null;
			val = schuldnerOrt;
			encoder.encodeChars(val);
	        encoder.encodeEndElement();
		}
        if ( _set_schuldnerBundesland ) {
			encoder.encodeStartElement("SchuldnerBundesland", _insolvenzEdikte.NS_URI, _insolvenzEdikte.NS_PREFIX);
			val = null;
			val = schuldnerBundesland;
			encoder.encodeChars(val);
	        encoder.encodeEndElement();
		}
	}
	
	//
	// Base class decoding/encoding methods
	//
	
	public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
		// Entry point for reading this type. It handles namespaces and attributes first, then
		// either checks for nil content or decodes the children.
		decodeNamespaces(reader);
		
		// The empty-element check runs before the attribute loop moves the reader onto attributes.
		// decodeContent relies on the flag recorded here.
		elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
		for ( bool _have_more = reader.MoveToFirstAttribute(); _have_more; _have_more = reader.MoveToNextAttribute() ) {
			String value = reader.Value;
			String namespaceUri = reader.NamespaceURI;
			String localName = reader.LocalName;
			String prefix = reader.Prefix;
			// xsi attributes such as type and nil, and namespace declarations, are left to the
			// runtime and never reach decodeAttr.
			if( namespaceUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
			    namespaceUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
				// Passing null presence flags means no attribute tracking takes place. The result
				// is ignored, and here decodeAttr always returns false.
				decodeAttr(localName, namespaceUri, prefix, value, null, xbContext);
			}
		}
		
		validateAttrs(null);
		// A nilled element must have no content. The children are not decoded, so required fields
		// keep their current values.
		if( isNilled ) {
			com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
		}
		else {
			// Decodes all content, so trailing unknown elements raise
			// XBUnexpectedElementException.
			decodeContent( reader, xbContext, true );
		}
	}

	/// <summary>
	/// Writes namespaces, an optional xsi:type and attributes onto the element that the caller has
	/// already started, and then writes either xsi:nil or the children.
	/// </summary>
	public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
		encodeNamespaces(encoder);
		// xsi:type is added only when the declared element type is known and is not this type, for
		// example when this object stands in an element declared with another type.
		if( elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
			encoder.encodeXsiType(XSD_TYPE);
		}
		encodeAttrs( encoder, xbContext );
		// With ignoreContent, the element is marked nil and no children are written, so the field
		// values are not encoded.
		if( ignoreContent ) {
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
		}
		else {
			encodeContent(encoder, xbContext);
		}
	}
	
	/// <summary>
	/// This is the qualified name of the schema type. encode compares it against the declared
	/// element type.
	/// </summary>
	public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE;
	/// <summary>
	/// Assigned only by the static constructor. Each entry is cast to XBQualifiedName before
	/// matching.
	/// </summary>
	protected static Object[] particleInfo = null;
	
	/// <summary>
	/// A single validator shared by all instances. It is used for VerfahrensArt on both decode and
	/// encode.
	/// </summary>
	private static com.objsys.xbinder.runtime.XBPatternValidator verfahrensArt_patval;
	/// <summary>
	/// Set by decode for each element it reads, and read by decodeContent. Calling decodeContent
	/// directly on a new object sees the default value false.
	/// </summary>
	protected bool elementEmpty;
}
}
