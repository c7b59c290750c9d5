/*
 * Maps an AntragsdatenTyp XML element to an object and back. It holds a required Antragscode
 * string, an optional integer Sitz, optional FN and Fr strings, and an optional nested
 * AntragsdatenTyp_Firmenwortlaut. decode reads the namespaces and attributes, then decodeContent
 * walks the children in that fixed order, checking each string against a character pattern and a
 * length limit. encode writes the namespaces, an optional xsi:type or xsi:nil, and then
 * encodeContent writes the children in the same order. The accessors and encodeContent both rely
 * on each optional value's presence flag or null check to tell set from unset.
 */
using System;
using System.Text;
using System.Xml;
using com.objsys.xbinder.runtime;
using System.Numerics;

namespace Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbPayload {
public class AntragsdatenTyp : XBComplexType {

	/// <summary>
	/// The qualified type name that encode compares with the caller's declared type to decide
	/// whether an xsi:type attribute is needed.
	/// </summary>
	new public static readonly XBQualifiedName XSD_TYPE =
	  new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "AntragsdatenTyp");

	/// <summary>
	/// Expected child names in schema order. decodeContent tests index 0 to 4 against the children
	/// in turn, so reordering the array changes which child each branch accepts.
	/// </summary>
	protected static object[] particleInfo = { 
	  new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Antragscode"),
	  new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Sitz"),
	  new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "FN"),
	  new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Fr"),
	  new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Firmenwortlaut"),

	};
	/// <summary>
	/// One validator per pattern-restricted string field, filled once by the static constructor.
	/// Both decodeContent and encodeContent call validate before accepting or writing a value.
	/// </summary>
	private static XBPatternValidator antragscode_patval = new XBPatternValidator();
	private static XBPatternValidator fN_patval = new XBPatternValidator();
	private static XBPatternValidator fr_patval = new XBPatternValidator();
	/// <summary>
	/// All three validators get the same pattern, a star-repeated character class, so any length
	/// including the empty string passes as long as each character is in the set.
	/// </summary>
	static AntragsdatenTyp () {

	antragscode_patval.addPattern ("[0-9a-zA-ZäöüßÄÖÜ /%!,;:=§\\$_'\\.\\(\\)\\+\\*\\-\\?&\"]*");

	fN_patval.addPattern ("[0-9a-zA-ZäöüßÄÖÜ /%!,;:=§\\$_'\\.\\(\\)\\+\\*\\-\\?&\"]*");

	fr_patval.addPattern ("[0-9a-zA-ZäöüßÄÖÜ /%!,;:=§\\$_'\\.\\(\\)\\+\\*\\-\\?&\"]*");


	}
	/// <summary>
	/// Set by decode from checkEmptyElement. When it is true, decodeContent looks for no children
	/// and ends with XBOccurrencesException, because Antragscode is required.
	/// </summary>
	protected bool elementEmpty;
	protected  String antragscode = null;
	/// <summary>
	/// An int cannot be null, so _set_sitz is what tells an absent Sitz apart from a Sitz of 0.
	/// </summary>
	protected int sitz;
	protected bool _set_sitz = false;
	protected  String fN = null;
	protected bool _set_fN = false;
	protected  String fr = null;
	protected bool _set_fr = false;
	/// <summary>
	/// Null here means the Firmenwortlaut child is absent; there is no separate flag.
	/// </summary>
	protected AntragsdatenTyp_Firmenwortlaut
							firmenwortlaut = null;

	//
	// Accessor methods for field: antragscode
	//

	public string getAntragscode()
	{
		return antragscode;
	}

	 public void setAntragscode(string value)
	{
		antragscode = value;
	}

	// Property wrapper methods
	public string Antragscode
	{
		get
		{
			return antragscode;
		}
		set
		{
			antragscode = value;
		}
	}

	//
	// Accessor methods for field: sitz
	//

	public int getSitz()
	{
		// An unset Sitz raises XBException here instead of returning the default 0.
		if (!_set_sitz) {
		  throw new XBException ("field sitz not set");
		}
		return sitz;
	}

	public bool isSetSitz ()
	{
	  return _set_sitz;
	}
	 public void setSitz(int value)
	{
		sitz = value;

	_set_sitz = true;
	}

	/// <summary>
	/// The parameterless overload only clears the flag. The old value stays in sitz, but getters
	/// throw and encodeContent omits Sitz.
	/// </summary>
	public void setSitz ()
	{
		_set_sitz = false;
	}

	// Property wrapper methods
	public int Sitz
	{
		get
		{
		  if (!_set_sitz) {
			throw new XBException ("field sitz not set");
		}
			return sitz;
		}
		set
		{
		  sitz = value;
		  _set_sitz = true;
		}
	}

	//
	// Accessor methods for field: fN
	//

	public string getFN()
	{
		if (!_set_fN) {
		  throw new XBException ("field fN not set");
		}
		return fN;
	}

	public bool isSetFN ()
	{
	  return _set_fN;
	}
	 public void setFN(string value)
	{
		fN = value;

	_set_fN = true;
	}

	/// <summary>
	/// Marks FN absent. The stored string is kept but is no longer returned or encoded.
	/// </summary>
	public void setFN ()
	{
		_set_fN = false;
	}

	// Property wrapper methods
	public string FN
	{
		get
		{
		  if (!_set_fN) {
			throw new XBException ("field fN not set");
		}
			return fN;
		}
		set
		{
		  fN = value;
		  _set_fN = true;
		}
	}

	//
	// Accessor methods for field: fr
	//

	public string getFr()
	{
		if (!_set_fr) {
		  throw new XBException ("field fr not set");
		}
		return fr;
	}

	public bool isSetFr ()
	{
	  return _set_fr;
	}
	 public void setFr(string value)
	{
		fr = value;

	_set_fr = true;
	}

	public void setFr ()
	{
		_set_fr = false;
	}

	// Property wrapper methods
	public string Fr
	{
		get
		{
		  if (!_set_fr) {
			throw new XBException ("field fr not set");
		}
			return fr;
		}
		set
		{
		  fr = value;
		  _set_fr = true;
		}
	}

	//
	// Accessor methods for field: firmenwortlaut
	//

	public AntragsdatenTyp_Firmenwortlaut getFirmenwortlaut()
	{
	  // Absence is judged by null alone, so setFirmenwortlaut(null) removes the child.
	  if (firmenwortlaut == null) {
		throw new XBException ("field firmenwortlaut not set");
	}
		return firmenwortlaut;
	}
	public bool isSetFirmenwortlaut ()
	{
	  return firmenwortlaut != null;
	}

	 public void setFirmenwortlaut(AntragsdatenTyp_Firmenwortlaut value)
	{
		firmenwortlaut = value;

	}

	// Property wrapper methods
	public AntragsdatenTyp_Firmenwortlaut Firmenwortlaut
	{
		get
		{
		  if (firmenwortlaut == null) {
			throw new XBException ("field firmenwortlaut not set");
		}
			return firmenwortlaut;
		}
		set
		{
			firmenwortlaut = value;

		}
	}

	protected virtual void
	validateAttrs(bool[] _attrPresenceFlags)
	{
	}

	/// <summary>
	/// No attributes are declared, so every non-xsi, non-xmlns attribute that decode passes in is
	/// ignored.
	/// </summary>
	protected virtual bool decodeAttr (string name, string ns, string prefix, string text,
									   bool[] _attrPresenceFlags, XBContext xbContext)
	{
	  return false;
	}

	protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext)
	{
	}

	protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext,
							 bool decodeAllContent)
	{
	  try {
		String name=null;
		String ns=null;
		bool nextModelElement;

		// For an empty element the reader is not advanced, nextModelElement stays false, and the
		// else branch throws XBOccurrencesException(0).
		if (!elementEmpty) nextModelElement = XMLStreamHelper.moveToContentElement(reader);
		else nextModelElement = false;

		if (nextModelElement) {
			name = reader.LocalName;
			ns = reader.NamespaceURI;


			// Antragscode must be the first child, and any other first child raises
			// XBUnexpectedElementException. The pattern check runs before the length check, so
			// "ABCDE" passes the pattern and then fails with XBLengthVioException(5).
			if (nextModelElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, name)) {
				xbContext.decodeSchemaLocationAttrs(reader);
				string elemValue = reader.ReadString();
				antragscode_patval.validate(elemValue);
				antragscode = elemValue;

				if (antragscode.Length > 4) {
					throw new XBLengthVioException (antragscode.Length);
				}
				// After each consumed child, name and ns are refreshed so the next branch compares
				// the following child.
				nextModelElement = XMLStreamHelper.moveToContentElement(reader);
				if (nextModelElement) {
					name = reader.LocalName;
					ns = reader.NamespaceURI;

				}
			} else {
				if (nextModelElement) {
					throw new XBUnexpectedElementException(ns, name);
				} else {
					throw new XBOccurrencesException (0, "antragscode");
				}
			}
			// An optional branch whose name does not match is skipped without moving the reader,
			// so a later branch sees the same child. With the order Antragscode, FN, Sitz, FN is
			// decoded and the leftover Sitz is rejected by the final check.
			if (nextModelElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns, name)) {
				xbContext.decodeSchemaLocationAttrs(reader);
				string elemValue = reader.ReadString();
				// Whitespace is collapsed before parsing, so " 12 " becomes "12" and sitz becomes
				// 12.
				elemValue = XBSimpleType.whitespaceCollapse(elemValue);
				sitz = XBSimpleType.parseInt32(elemValue);
				_set_sitz = true;

				nextModelElement = XMLStreamHelper.moveToContentElement(reader);
				if (nextModelElement) {
					name = reader.LocalName;
					ns = reader.NamespaceURI;

				}
			}
			if (nextModelElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], ns, name)) {
				xbContext.decodeSchemaLocationAttrs(reader);
				string elemValue = reader.ReadString();
				fN_patval.validate(elemValue);
				fN = elemValue;

				// FN is limited to 7 characters, and _set_fN is set only after both checks pass.
				if (fN.Length > 7) {
					throw new XBLengthVioException (fN.Length);
				}
				 _set_fN = true;

				nextModelElement = XMLStreamHelper.moveToContentElement(reader);
				if (nextModelElement) {
					name = reader.LocalName;
					ns = reader.NamespaceURI;

				}
			}
			if (nextModelElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], ns, name)) {
				xbContext.decodeSchemaLocationAttrs(reader);
				string elemValue = reader.ReadString();
				fr_patval.validate(elemValue);
				fr = elemValue;

				// Fr is limited to 21 characters.
				if (fr.Length > 21) {
					throw new XBLengthVioException (fr.Length);
				}
				 _set_fr = true;

				nextModelElement = XMLStreamHelper.moveToContentElement(reader);
				if (nextModelElement) {
					name = reader.LocalName;
					ns = reader.NamespaceURI;

				}
			}
			if (nextModelElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], ns, name)) {
				firmenwortlaut = new AntragsdatenTyp_Firmenwortlaut();
				xbContext.decodeSchemaLocationAttrs(reader);

				// The nested decode consumes the whole Firmenwortlaut element, including its Zeile
				// children, before the reader moves on.
				firmenwortlaut.decode(reader, xbContext, false, false);
				nextModelElement = XMLStreamHelper.moveToContentElement(reader);
			}
			// decode passes true, so any child left after the last optional branch makes the whole
			// element fail.
			if (decodeAllContent && nextModelElement) {
				throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			}
		} else {
			throw new XBOccurrencesException (0);
		}

		return nextModelElement;

	  } catch (XmlException e) {
		  // XmlException from the reader is rewrapped so callers deal with XBException only.
		  throw new XBException (e.ToString(), e);
	  }
	}

	protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext)
	{

	  // Antragscode is written with no presence check because it is the required first child; its
	  // length and pattern are checked before its text is emitted.
	  encoder.encodeStartElement ("Antragscode",
			  _ErvFdbPayload.NS_URI,
			  _ErvFdbPayload.NS_PREFIX);

		if (antragscode.Length > 4 ) {
			throw new XBLengthVioException (antragscode.Length);
		}
		String stringValue = antragscode;
		antragscode_patval.validate(stringValue);
		encoder.encodeChars (stringValue);


	  encoder.encodeEndElement ();
	  if (_set_sitz) {

		  encoder.encodeStartElement ("Sitz",
				  _ErvFdbPayload.NS_URI,
				  _ErvFdbPayload.NS_PREFIX);

		// StringBuilder.Append(int) gives plain decimal digits with an optional minus sign, for
		// example 1010 gives "1010", so the text is written without escaping.
		StringBuilder intSB = new StringBuilder();

		intSB.Append(sitz);


		stringValue = intSB.ToString();
		encoder.encodeCharsNoEscaping (stringValue);


	  encoder.encodeEndElement ();

	  }
	  if (_set_fN) {

		  encoder.encodeStartElement ("FN",
				  _ErvFdbPayload.NS_URI,
				  _ErvFdbPayload.NS_PREFIX);

		if (fN.Length > 7 ) {
			throw new XBLengthVioException (fN.Length);
		}
		stringValue = fN;
		fN_patval.validate(stringValue);
		encoder.encodeChars (stringValue);


	  encoder.encodeEndElement ();

	  }
	  if (_set_fr) {

		  encoder.encodeStartElement ("Fr",
				  _ErvFdbPayload.NS_URI,
				  _ErvFdbPayload.NS_PREFIX);

		if (fr.Length > 21 ) {
			throw new XBLengthVioException (fr.Length);
		}
		stringValue = fr;
		fr_patval.validate(stringValue);
		encoder.encodeChars (stringValue);


	  encoder.encodeEndElement ();

	  }
	  // The parent writes the Firmenwortlaut start and end tags; the child's encode gets a null
	  // declared type, so it writes no xsi:type.
	  if (firmenwortlaut != null) {

		  encoder.encodeStartElement ("Firmenwortlaut",
				  _ErvFdbPayload.NS_URI,
				  _ErvFdbPayload.NS_PREFIX);

		firmenwortlaut.encode (encoder, xbContext, null, false);
		encoder.encodeEndElement ();

	  }
	}


	public virtual void decode (XmlTextReader reader, XBContext xbContext, bool isNilled,
								bool hasDefault)
	{
	  base.decodeNamespaces(reader);
	  // The empty-element check is taken before the attribute loop moves the reader onto
	  // attributes.
	  elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

	  bool attrPresent;
	  for (attrPresent = reader.MoveToFirstAttribute();
							 attrPresent; attrPresent = reader.MoveToNextAttribute()) {
		  String value = reader.Value;
		  string ns = reader.NamespaceURI;
		  string name = reader.LocalName;
		  string prefix = reader.Prefix;

		  // Attributes in the xsi and xmlns namespaces are not passed to decodeAttr.
		  if ((ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0)
				  && (ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) {
			  decodeAttr (name, ns, prefix, value, null, xbContext);
		  }
	  }

	  validateAttrs(null);

	  // A nilled element must be empty, and all fields stay unset.
	  if (isNilled) {
		XMLStreamHelper.assertEmptyElement(reader);
			return;
	  }
		   decodeContent(reader, xbContext, true);

	}

	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
							   XBQualifiedName elemDeclType, bool ignoreContent)
	{

	  base.encodeNamespaces(encoder);

	  // A null elemDeclType, as the parents here pass, never triggers xsi:type; only a different
	  // declared type does.
	  if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
		encoder.encodeXsiType (XSD_TYPE);
	  }

	  encodeAttrs (encoder, xbContext);

		// With ignoreContent set, only xsi:nil="true" is written and no children follow.
		if (ignoreContent) {
			encoder.encodeAttr("nil",
			                   "http://www.w3.org/2001/XMLSchema-instance",
			                   "xsi",
			                   "true");
		  return;
		}
		encodeContent (encoder,  xbContext);
	}
}
}
