using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbTypen {
/// <summary>
/// Holds one sequence from the FBTypen schema and reads and writes it in fixed element order.
/// TXTZUS, ABSCDE, RTS_NAME, RTS_ADRESSE, one to thirty RTS lines, AUSL_HG, AUSL_FN, BEHOERDE and
/// FORM are all required.
/// </summary>
public class RTS_DKZ50_E_SubTyp : XBComplexType {
	protected bool elementEmpty;

	protected string tXTZUS;
	protected string aBSCDE;
	protected PE_NAME_RTS_E_Typ rTS_NAME;
	protected DKZ03_E_Typ rTS_ADRESSE;
	protected string[] rTS;
	protected int _length_rTS;
	protected string aUSL_HG;
	protected string aUSL_FN;
	protected string bEHOERDE;
	protected string fORM;

	// Exposed Methods
	public string getTXTZUS ()			{return tXTZUS;}
	public void setTXTZUS (string value)			{tXTZUS = value;}
	public string TXTZUS {get {return tXTZUS;} set {tXTZUS = value;}}

	public string getABSCDE ()			{return aBSCDE;}
	public void setABSCDE (string value)			{aBSCDE = value;}
	public string ABSCDE {get {return aBSCDE;} set {aBSCDE = value;}}

	/// <summary>
	/// The getter throws rather than return null. Use isSetRTS_NAME to test for presence.
	/// </summary>
	public PE_NAME_RTS_E_Typ getRTS_NAME () {
		if (rTS_NAME == null)
			throw new XBException ("field rTS_NAME not set");
		return rTS_NAME;
	}
	public bool isSetRTS_NAME () {return rTS_NAME != null;}
	public void setRTS_NAME (PE_NAME_RTS_E_Typ value)			{rTS_NAME = value; }
	public PE_NAME_RTS_E_Typ RTS_NAME {get {if (rTS_NAME == null)
			throw new XBException ("field rTS_NAME not set");
		return rTS_NAME;} set {rTS_NAME = value;}}

	/// <summary>
	/// The getter throws when the field is unset. Use isSetRTS_ADRESSE to test for presence.
	/// </summary>
	public DKZ03_E_Typ getRTS_ADRESSE () {
		if (rTS_ADRESSE == null)
			throw new XBException ("field rTS_ADRESSE not set");
		return rTS_ADRESSE;
	}
	public bool isSetRTS_ADRESSE () {return rTS_ADRESSE != null;}
	public void setRTS_ADRESSE (DKZ03_E_Typ value)			{rTS_ADRESSE = value; }
	public DKZ03_E_Typ RTS_ADRESSE {get {if (rTS_ADRESSE == null)
			throw new XBException ("field rTS_ADRESSE not set");
		return rTS_ADRESSE;} set {rTS_ADRESSE = value;}}

	/// <summary>
	/// The getter throws when no list has been set or decoded, even though an empty list is never
	/// valid.
	/// </summary>
	public string[] getRTS () {
		if ( rTS == null)
			throw new XBException ("field rTS not set");

		// Only the filled slots are copied. After decoding three lines, rTS still has thirty
		// slots, and the caller gets an array of length 3.
		string[] xbRet_ = new string [_length_rTS];
		Array.Copy (rTS, xbRet_, _length_rTS);
		return xbRet_;
	}
	public string getRTS (int index) {
		if ( rTS == null)
			throw new XBException ("field rTS not set");

		// The bound is the logical length, not the array's size. Slots between _length_rTS and 29
		// stay unreachable even though they exist.
		if (index >= _length_rTS) {
			throw new XBArrayException (index);
		} else {
			return rTS [index];
		}

	}
	public int getRTSLength () {
		if ( rTS == null)
			throw new XBException ("field rTS not set");

		return _length_rTS;
	}
	public bool isSetRTS () {return rTS != null;}
	public void setRTS (string[] value)	{
		// The caller's array is copied, so later changes to it do not reach this object. A null
		// argument fails on value.Length.
		rTS = new string [value.Length];
		value.CopyTo (rTS, 0);
		_length_rTS = value.Length;
	}
	public void setRTS (int index, string value) {
		if ( rTS == null)
			throw new XBException ("field rTS not set");

		if (index >= _length_rTS) {
			throw new XBArrayException (index);
		} else {
			rTS [index] = value;
		}
	}
	/// <summary>
	/// This allocates a fresh array of nulls and drops any earlier lines. Each slot must then be
	/// filled by index before encoding, because every slot is passed to FBString60.encode.
	/// </summary>
	public void setRTS (int length)				{
		_length_rTS = length;
		rTS = new string [length];
	}
	public string[] RTS {get {if ( rTS == null)
			throw new XBException ("field rTS not set");

		string[] xbRet_ = new string [_length_rTS];
		Array.Copy (rTS, xbRet_, _length_rTS);
		return xbRet_;} set {rTS = value;
		rTS = new string [value.Length];
		value.CopyTo (rTS, 0);
		_length_rTS = value.Length;}}

	public string getAUSL_HG ()			{return aUSL_HG;}
	public void setAUSL_HG (string value)			{aUSL_HG = value;}
	public string AUSL_HG {get {return aUSL_HG;} set {aUSL_HG = value;}}

	public string getAUSL_FN ()			{return aUSL_FN;}
	public void setAUSL_FN (string value)			{aUSL_FN = value;}
	public string AUSL_FN {get {return aUSL_FN;} set {aUSL_FN = value;}}

	public string getBEHOERDE ()			{return bEHOERDE;}
	public void setBEHOERDE (string value)			{bEHOERDE = value;}
	public string BEHOERDE {get {return bEHOERDE;} set {bEHOERDE = value;}}

	public string getFORM ()			{return fORM;}
	public void setFORM (string value)			{fORM = value;}
	public string FORM {get {return fORM;} set {fORM = value;}}

	// Constructors
	public RTS_DKZ50_E_SubTyp () {
	}

	// Protected Methods

	protected virtual void validateAttrs (bool[] _attrPresenceFlags) {
	}

	protected virtual bool decodeAttr (String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
		return false;
	}

	protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext) {
	}

	protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
	{
		try {
			bool more;
			// The flag is set by decode. An empty element has no content, so it falls through to
			// the occurrences error at 375, because TXTZUS is required.
			if (elementEmpty)  {
				more = false;
			}
			else {
				// This skips to the first child element. If it returns false, the element has no
				// children.
				more = XMLStreamHelper.moveToContentElement(reader);
			}
			if (more) {
				string localName=null;
				string nsURI=null;
				localName = reader.LocalName;
				nsURI = reader.NamespaceURI;
				// match against expected element
				if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[
				0], nsURI, localName)) {
					// read the simple element value with decoder
					xbContext.decodeSchemaLocationAttrs (reader);
					// ReadString returns the element's text. The FB type's decode then applies the
					// type's limits, such as 40 characters for TXTZUS.
					string token1 = reader.ReadString ();
					tXTZUS = FBString40.decode (token1, xbContext);
					// decode code is going to move foward by calling moveToContentElement()
					more = XMLStreamHelper.moveToContentElement(reader);
					if (more) {
						localName = reader.LocalName;
						nsURI = reader.NamespaceURI;
					}
				}
				else {
					if (more) {
						throw new XBUnexpectedElementException(nsURI, localName);
					}
					else {
						throw new XBOccurrencesException(0, "tXTZUS");
					}
				}

				// match against expected element
				if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[
				1], nsURI, localName)) {
					// read the simple element value with decoder
					xbContext.decodeSchemaLocationAttrs (reader);
					string token2 = reader.ReadString ();
					aBSCDE = FBGrossZiffer7.decode (token2, xbContext);
					// decode code is going to move foward by calling moveToContentElement()
					more = XMLStreamHelper.moveToContentElement(reader);
					if (more) {
						localName = reader.LocalName;
						nsURI = reader.NamespaceURI;
					}
				}
				else {
					if (more) {
						throw new XBUnexpectedElementException(nsURI, localName);
					}
					else {
						throw new XBOccurrencesException(0, "aBSCDE");
					}
				}

				// match against expected element
				if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[
				2], nsURI, localName)) {
					rTS_NAME = new PE_NAME_RTS_E_Typ ();
					// decode complex element
					// decode schemalocation attributes
					xbContext.decodeSchemaLocationAttrs(reader);
					// call decode on the complex element
					rTS_NAME.decode( reader,xbContext, false, false);
					// decode code is going to move foward by calling moveToContentElement()
					more = XMLStreamHelper.moveToContentElement(reader);
					if (more) {
						localName = reader.LocalName;
						nsURI = reader.NamespaceURI;
					}
				}
				else {
					if (more) {
						throw new XBUnexpectedElementException(nsURI, localName);
					}
					else {
						throw new XBOccurrencesException(0, "rTS_NAME");
					}
				}

				// match against expected element
				if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[
				3], nsURI, localName)) {
					// The concrete type is taken from the element's xsi:type, so a subtype of
					// DKZ03_E_Typ can be decoded here.
					rTS_ADRESSE = DKZ03_E_Typ.createObject (XMLStreamHelper.readXsiType (reader));
					// decode complex element
					// decode schemalocation attributes
					xbContext.decodeSchemaLocationAttrs(reader);
					// call decode on the complex element
					rTS_ADRESSE.decode( reader,xbContext, false, false);
					// decode code is going to move foward by calling moveToContentElement()
					more = XMLStreamHelper.moveToContentElement(reader);
					if (more) {
						localName = reader.LocalName;
						nsURI = reader.NamespaceURI;
					}
				}
				else {
					if (more) {
						throw new XBUnexpectedElementException(nsURI, localName);
					}
					else {
						throw new XBOccurrencesException(0, "rTS_ADRESSE");
					}
				}

				// The buffer has thirty slots, which is the schema's upper bound for RTS. Decoding
				// never grows it, so the cap at 270 must stay equal to this size.
				_length_rTS = 0;
				rTS = new string [30];
				// match against expected element
				if (more) {
					while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[
					4], nsURI, localName)) {
						xbContext.decodeSchemaLocationAttrs (reader);
						string token3 = reader.ReadString ();
						rTS [_length_rTS] = FBString60.decode (token3, xbContext);
						_length_rTS++;
						// decode code is going to move foward by calling moveToContentElement()
						more = XMLStreamHelper.moveToContentElement(reader);
						if (!more) {
							break;
						}
						localName = reader.LocalName;
						nsURI = reader.NamespaceURI;
						// The cap is checked only after the next element's name has been read. A
						// thirty-first RTS element is therefore left for the AUSL_HG check, which
						// rejects it as unexpected instead of writing past the buffer.
						if (_length_rTS >= 30) {
						break;}
					}		
				}
				// With no RTS read and no content left, the error reports a shortfall in the
				// number of occurrences.
				if ((_length_rTS < 1) && !more) {
					throw new XBOccurrencesException(_length_rTS, "rTS");
				}
				// With no RTS read but another element present, that element is reported as
				// unexpected, since it stands where the first RTS line belongs.
				if ((_length_rTS == 0) && more) {
					throw new XBUnexpectedElementException(nsURI, localName);
				}

				// match against expected element
				if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[
				5], nsURI, localName)) {
					// read the simple element value with decoder
					xbContext.decodeSchemaLocationAttrs (reader);
					string token4 = reader.ReadString ();
					aUSL_HG = FBString80.decode (token4, xbContext);
					// decode code is going to move foward by calling moveToContentElement()
					more = XMLStreamHelper.moveToContentElement(reader);
					if (more) {
						localName = reader.LocalName;
						nsURI = reader.NamespaceURI;
					}
				}
				else {
					if (more) {
						throw new XBUnexpectedElementException(nsURI, localName);
					}
					else {
						throw new XBOccurrencesException(0, "aUSL_HG");
					}
				}

				// match against expected element
				if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[
				6], nsURI, localName)) {
					// read the simple element value with decoder
					xbContext.decodeSchemaLocationAttrs (reader);
					string token5 = reader.ReadString ();
					aUSL_FN = FBString80.decode (token5, xbContext);
					// decode code is going to move foward by calling moveToContentElement()
					more = XMLStreamHelper.moveToContentElement(reader);
					if (more) {
						localName = reader.LocalName;
						nsURI = reader.NamespaceURI;
					}
				}
				else {
					if (more) {
						throw new XBUnexpectedElementException(nsURI, localName);
					}
					else {
						throw new XBOccurrencesException(0, "aUSL_FN");
					}
				}

				// match against expected element
				if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[
				7], nsURI, localName)) {
					// read the simple element value with decoder
					xbContext.decodeSchemaLocationAttrs (reader);
					string token6 = reader.ReadString ();
					bEHOERDE = FBString80.decode (token6, xbContext);
					// decode code is going to move foward by calling moveToContentElement()
					more = XMLStreamHelper.moveToContentElement(reader);
					if (more) {
						localName = reader.LocalName;
						nsURI = reader.NamespaceURI;
					}
				}
				else {
					if (more) {
						throw new XBUnexpectedElementException(nsURI, localName);
					}
					else {
						throw new XBOccurrencesException(0, "bEHOERDE");
					}
				}

				// match against expected element
				if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[
				8], nsURI, localName)) {
					// read the simple element value with decoder
					xbContext.decodeSchemaLocationAttrs (reader);
					string token7 = reader.ReadString ();
					fORM = FBGrossZiffer3.decode (token7, xbContext);
					// FORM is the last particle, so localName and nsURI are not refreshed. The
					// trailing check at 371 reads the name straight from the reader.
					more = XMLStreamHelper.moveToContentElement(reader);
				}
				else {
					if (more) {
						throw new XBUnexpectedElementException(nsURI, localName);
					}
					else {
						throw new XBOccurrencesException(0, "fORM");
					}
				}

				// validate that there are no more elements
				// when we are decoding complete content
				if (decodeAllContent && more) {
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			}
			else  {
				throw new XBOccurrencesException(0);
			}
			return more;
		}
		catch (XmlException e) {
			// XmlException from the reader is wrapped so that callers only have to handle
			// XBException.
			throw new XBException(e.ToString (), e);
		}
	}

	protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext)
	{
		// Encode the element start tag
		encoder.encodeStartElement("TXTZUS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		// Encode the chars w/the encoder
		string charEnc = FBString40.encode (tXTZUS, xbContext);
		encoder.encodeChars(charEnc);

		// End the element
		encoder.encodeEndElement();

		// Encode the element start tag
		encoder.encodeStartElement("ABSCDE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		// Encode the chars w/the encoder
		charEnc = FBGrossZiffer7.encode (aBSCDE, xbContext);
		encoder.encodeChars(charEnc);

		// End the element
		encoder.encodeEndElement();

		// Required complex children are checked here, before their start tags, so no half-open
		// element is written. The string fields are passed to their encoders without a null check
		// in this method.
		if (rTS_NAME == null)
			throw new XBException ("field rTS_NAME not set");

		// Encode start tag.
		encoder.encodeStartElement ("RTS_NAME", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		// Encode the data with PE_NAME_RTS_E_Typ's encode() method.
		rTS_NAME.encode (encoder, xbContext, null, false);
		// Encode end tag.
		encoder.encodeEndElement ();

		if (rTS_ADRESSE == null)
			throw new XBException ("field rTS_ADRESSE not set");

		// Encode start tag.
		encoder.encodeStartElement ("RTS_ADRESSE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		// Encode the data with DKZ03_E_Typ's encode() method.
		rTS_ADRESSE.encode (encoder, xbContext, DKZ03_E_Typ.XSD_TYPE, false);
		// Encode end tag.
		encoder.encodeEndElement ();

		// Encoding enforces the same 1 to 30 range that decoding accepts. An empty or oversized
		// list throws before any RTS tag is written, although the earlier elements have already
		// been emitted.
		if (rTS == null || _length_rTS < 1 || _length_rTS > 30) {
			throw new XBOccurrencesException ((rTS == null) ? 0 : _length_rTS);
		}
		if (rTS != null) {
		for (int i=0; i<_length_rTS; i++) {
		// Encode the element start tag
		encoder.encodeStartElement("RTS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		// Encode the chars w/the encoder
		charEnc = FBString60.encode (rTS[i], xbContext);
		encoder.encodeChars(charEnc);

		// End the element
		encoder.encodeEndElement();

		}
		}

		// Encode the element start tag
		encoder.encodeStartElement("AUSL_HG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		// Encode the chars w/the encoder
		charEnc = FBString80.encode (aUSL_HG, xbContext);
		encoder.encodeChars(charEnc);

		// End the element
		encoder.encodeEndElement();

		// Encode the element start tag
		encoder.encodeStartElement("AUSL_FN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		// Encode the chars w/the encoder
		charEnc = FBString80.encode (aUSL_FN, xbContext);
		encoder.encodeChars(charEnc);

		// End the element
		encoder.encodeEndElement();

		// Encode the element start tag
		encoder.encodeStartElement("BEHOERDE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		// Encode the chars w/the encoder
		charEnc = FBString80.encode (bEHOERDE, xbContext);
		encoder.encodeChars(charEnc);

		// End the element
		encoder.encodeEndElement();

		// Encode the element start tag
		encoder.encodeStartElement("FORM", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		// Encode the chars w/the encoder
		charEnc = FBGrossZiffer3.encode (fORM, xbContext);
		encoder.encodeChars(charEnc);

		// End the element
		encoder.encodeEndElement();

	}

	// Public Methods
	public virtual void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
		// decode namespaces
		decodeNamespaces (reader);
		// This must run before the attribute loop moves the reader, because decodeContent relies
		// on the flag.
		elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

		// decode the attributes with decoder if present
		for ( bool more=reader.MoveToFirstAttribute () ; more ; more=reader.MoveToNextAttribute () )
		{
			string attrStr = reader.Value;
			string attrNS = reader.NamespaceURI;
			string attrName = reader.LocalName;
			string attrPrefix = reader.Prefix;
			// Attributes in the xsi and xmlns namespaces are handled by the runtime and never
			// reach decodeAttr. This type declares no attributes of its own, so decodeAttr ignores
			// the rest.
			if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
			decodeAttr (attrName, attrNS, attrPrefix, attrStr, null, xbContext);
		}
		validateAttrs (null);
		// A nilled element must be empty. Its content is not decoded, and the fields keep whatever
		// values they held before.
		if (isNilled) {
			XMLStreamHelper.assertEmptyElement (reader);
			return;
		}
		else {
			decodeContent(reader, xbContext, true);
		}
	}
	public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBTypen", "RTS_DKZ50_E_SubTyp");
	/// <summary>
	/// The order matches the schema sequence. decodeContent refers to entries by position 0 to 8,
	/// so reordering this list breaks decoding.
	/// </summary>
	protected static Object[] particleInfo = {
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBTypen", "TXTZUS"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBTypen", "ABSCDE"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBTypen", "RTS_NAME"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBTypen", "RTS_ADRESSE"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBTypen", "RTS"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBTypen", "AUSL_HG"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBTypen", "AUSL_FN"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBTypen", "BEHOERDE"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBTypen", "FORM")
	};

	public virtual void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
		// encode namespaces being declared by this type
		encodeNamespaces (encoder);
		// xsi:type is written only when the element is declared with a different type. A null
		// declared type, as at 410 for other children, never adds it.
		if (elemDeclType != null && !XSD_TYPE.equals (elemDeclType)) {
			// encode xsi:type attribute
			encoder.encodeXsiType (XSD_TYPE);
		}
		encodeAttrs (encoder, xbContext);

		// When content is ignored, xsi:nil="true" is written instead, and no child elements are
		// produced, even required ones.
		if (ignoreContent)
		{
			encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
		}
		else
		{
			encodeContent(encoder, xbContext);
		}
	}
}
}
