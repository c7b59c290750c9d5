/*
 * Holds the search-response element: seven scalar values carried as attributes in the response
 * namespace, and a list of ERGEBNIS child elements. Each scalar has a companion _set_ flag. The
 * getter and property throw XBException while the flag is false, the setters raise it, and the
 * parameterless set overload lowers it without clearing the stored value. decode walks the
 * attributes through decodeAttr and then reads the children through decodeContent. encode writes
 * attributes through encodeAttrs, only for raised flags, then writes each list entry as an
 * ERGEBNIS element through encodeContent.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;
using Garnodex.Services.External.FB.V1.sucheFirmaResponse;
namespace Garnodex.Services.External.FB.V1.sucheFirmaResponse {
public class SUCHEFIRMARESPONSE_ELEM : XBComplexType {
	/// <summary>
	/// Compared in encode against the declared type the caller passes; a mismatch makes encode add
	/// an xsi:type carrying this name.
	/// </summary>
	public static readonly XBQualifiedName XSD_TYPE
		= new XBQualifiedName
		("ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaResponse", "SUCHEFIRMARESPONSE_ELEM");
	/// <summary>
	/// Entry 0 is the qualified name of the repeated ERGEBNIS child that decodeContent matches in
	/// its loop.
	/// </summary>
	protected static Object[] particleInfo = new Object[]
		{ new XBQualifiedName
		  ("ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaResponse", 
                  "ERGEBNIS")};

	protected String rEQUEST_FIRMENWORTLAUT;
	/// <summary>
	/// Presence flag for the field above; each of the seven scalar values has such a pair, because
	/// bool and int fields cannot signal absence by null.
	/// </summary>
	protected bool _set_rEQUEST_FIRMENWORTLAUT = false;
	protected bool rEQUEST_EXAKTESUCHE;
	protected bool _set_rEQUEST_EXAKTESUCHE = false;
	protected int rEQUEST_SUCHBEREICH;
	protected bool _set_rEQUEST_SUCHBEREICH = false;
	protected String rEQUEST_GERICHT;
	protected bool _set_rEQUEST_GERICHT = false;
	protected String rEQUEST_RECHTSFORM;
	protected bool _set_rEQUEST_RECHTSFORM = false;
	protected String rEQUEST_RECHTSEIGENSCHAFT;
	protected bool _set_rEQUEST_RECHTSEIGENSCHAFT = false;
	protected String rEQUEST_ORTNR;
	protected bool _set_rEQUEST_ORTNR = false;
	/// <summary>
	/// Set by decode from the reader before the attributes are visited; when true, decodeContent
	/// reads no children at all.
	/// </summary>
	protected bool elementEmpty;
	/// <summary>
	/// Null means no list exists yet; decoding a non-empty element replaces it with a fresh list.
	/// </summary>
	protected IList<SUCHEFIRMARESPONSE_ELEM_ERGEBNIS> eRGEBNIS;

	// Gets the value of the rEQUEST_FIRMENWORTLAUT field. 

	public String getREQUEST_FIRMENWORTLAUT()
        {
		// The flag decides, not a null check: a field set to null through the setter counts as
		// set, and null is returned here.
		if (!_set_rEQUEST_FIRMENWORTLAUT){
			throw new XBException
				("field rEQUEST_FIRMENWORTLAUT not set");
		}
		return rEQUEST_FIRMENWORTLAUT;
	}

	// Determines if the rEQUEST_FIRMENWORTLAUT field is set.

	public bool isSetREQUEST_FIRMENWORTLAUT()
        {
		return _set_rEQUEST_FIRMENWORTLAUT;
	}

	// Sets the field rEQUEST_FIRMENWORTLAUT to the specified value.

	public void setREQUEST_FIRMENWORTLAUT(String value)
        {
		this.rEQUEST_FIRMENWORTLAUT = value;
		_set_rEQUEST_FIRMENWORTLAUT = true;
	}

	// Unsets the field rEQUEST_FIRMENWORTLAUT.

	public void setREQUEST_FIRMENWORTLAUT()
        {
		// Lowers only the flag. The old value stays in the field but is hidden from the getters
		// and skipped by encodeAttrs until it is set again.
		_set_rEQUEST_FIRMENWORTLAUT = false;
	}

	// Property for field rEQUEST_FIRMENWORTLAUT

	public String REQUEST_FIRMENWORTLAUT
        {
		set {
			this.rEQUEST_FIRMENWORTLAUT = value;
			_set_rEQUEST_FIRMENWORTLAUT = true;
		}
		get {
			if (!_set_rEQUEST_FIRMENWORTLAUT){
				throw new XBException
			("field rEQUEST_FIRMENWORTLAUT not set");
			}
			return rEQUEST_FIRMENWORTLAUT;
		}
	}

	// Gets the value of the rEQUEST_EXAKTESUCHE field. 

	public bool getREQUEST_EXAKTESUCHE()
        {
		if (!_set_rEQUEST_EXAKTESUCHE){
			throw new XBException
				("field rEQUEST_EXAKTESUCHE not set");
		}
		return rEQUEST_EXAKTESUCHE;
	}

	// Determines if the rEQUEST_EXAKTESUCHE field is set.

	public bool isSetREQUEST_EXAKTESUCHE()
        {
		return _set_rEQUEST_EXAKTESUCHE;
	}

	// Sets the field rEQUEST_EXAKTESUCHE to the specified value.

	public void setREQUEST_EXAKTESUCHE(bool value)
        {
		this.rEQUEST_EXAKTESUCHE = value;
		_set_rEQUEST_EXAKTESUCHE = true;
	}

	// Unsets the field rEQUEST_EXAKTESUCHE.

	public void setREQUEST_EXAKTESUCHE()
        {
		_set_rEQUEST_EXAKTESUCHE = false;
	}

	// Property for field rEQUEST_EXAKTESUCHE

	public bool REQUEST_EXAKTESUCHE
        {
		set {
			this.rEQUEST_EXAKTESUCHE = value;
			_set_rEQUEST_EXAKTESUCHE = true;
		}
		get {
			if (!_set_rEQUEST_EXAKTESUCHE){
				throw new XBException
			("field rEQUEST_EXAKTESUCHE not set");
			}
			return rEQUEST_EXAKTESUCHE;
		}
	}

	// Gets the value of the rEQUEST_SUCHBEREICH field. 

	public int getREQUEST_SUCHBEREICH()
        {
		if (!_set_rEQUEST_SUCHBEREICH){
			throw new XBException
				("field rEQUEST_SUCHBEREICH not set");
		}
		return rEQUEST_SUCHBEREICH;
	}

	// Determines if the rEQUEST_SUCHBEREICH field is set.

	public bool isSetREQUEST_SUCHBEREICH()
        {
		return _set_rEQUEST_SUCHBEREICH;
	}

	// Sets the field rEQUEST_SUCHBEREICH to the specified value.

	public void setREQUEST_SUCHBEREICH(int value)
        {
		this.rEQUEST_SUCHBEREICH = value;
		_set_rEQUEST_SUCHBEREICH = true;
	}

	// Unsets the field rEQUEST_SUCHBEREICH.

	public void setREQUEST_SUCHBEREICH()
        {
		_set_rEQUEST_SUCHBEREICH = false;
	}

	// Property for field rEQUEST_SUCHBEREICH

	public int REQUEST_SUCHBEREICH
        {
		set {
			this.rEQUEST_SUCHBEREICH = value;
			_set_rEQUEST_SUCHBEREICH = true;
		}
		get {
			if (!_set_rEQUEST_SUCHBEREICH){
				throw new XBException
			("field rEQUEST_SUCHBEREICH not set");
			}
			return rEQUEST_SUCHBEREICH;
		}
	}

	// Gets the value of the rEQUEST_GERICHT field. 

	public String getREQUEST_GERICHT()
        {
		if (!_set_rEQUEST_GERICHT){
			throw new XBException
				("field rEQUEST_GERICHT not set");
		}
		return rEQUEST_GERICHT;
	}

	// Determines if the rEQUEST_GERICHT field is set.

	public bool isSetREQUEST_GERICHT()
        {
		return _set_rEQUEST_GERICHT;
	}

	// Sets the field rEQUEST_GERICHT to the specified value.

	public void setREQUEST_GERICHT(String value)
        {
		this.rEQUEST_GERICHT = value;
		_set_rEQUEST_GERICHT = true;
	}

	// Unsets the field rEQUEST_GERICHT.

	public void setREQUEST_GERICHT()
        {
		_set_rEQUEST_GERICHT = false;
	}

	// Property for field rEQUEST_GERICHT

	public String REQUEST_GERICHT
        {
		set {
			this.rEQUEST_GERICHT = value;
			_set_rEQUEST_GERICHT = true;
		}
		get {
			if (!_set_rEQUEST_GERICHT){
				throw new XBException
			("field rEQUEST_GERICHT not set");
			}
			return rEQUEST_GERICHT;
		}
	}

	// Gets the value of the rEQUEST_RECHTSFORM field. 

	public String getREQUEST_RECHTSFORM()
        {
		if (!_set_rEQUEST_RECHTSFORM){
			throw new XBException
				("field rEQUEST_RECHTSFORM not set");
		}
		return rEQUEST_RECHTSFORM;
	}

	// Determines if the rEQUEST_RECHTSFORM field is set.

	public bool isSetREQUEST_RECHTSFORM()
        {
		return _set_rEQUEST_RECHTSFORM;
	}

	// Sets the field rEQUEST_RECHTSFORM to the specified value.

	public void setREQUEST_RECHTSFORM(String value)
        {
		this.rEQUEST_RECHTSFORM = value;
		_set_rEQUEST_RECHTSFORM = true;
	}

	// Unsets the field rEQUEST_RECHTSFORM.

	public void setREQUEST_RECHTSFORM()
        {
		_set_rEQUEST_RECHTSFORM = false;
	}

	// Property for field rEQUEST_RECHTSFORM

	public String REQUEST_RECHTSFORM
        {
		set {
			this.rEQUEST_RECHTSFORM = value;
			_set_rEQUEST_RECHTSFORM = true;
		}
		get {
			if (!_set_rEQUEST_RECHTSFORM){
				throw new XBException
			("field rEQUEST_RECHTSFORM not set");
			}
			return rEQUEST_RECHTSFORM;
		}
	}

	// Gets the value of the rEQUEST_RECHTSEIGENSCHAFT field. 

	public String getREQUEST_RECHTSEIGENSCHAFT()
        {
		if (!_set_rEQUEST_RECHTSEIGENSCHAFT){
			throw new XBException
				("field rEQUEST_RECHTSEIGENSCHAFT not set");
		}
		return rEQUEST_RECHTSEIGENSCHAFT;
	}

	// Determines if the rEQUEST_RECHTSEIGENSCHAFT field is set.

	public bool isSetREQUEST_RECHTSEIGENSCHAFT()
        {
		return _set_rEQUEST_RECHTSEIGENSCHAFT;
	}

	// Sets the field rEQUEST_RECHTSEIGENSCHAFT to the specified
	// value.

	public void setREQUEST_RECHTSEIGENSCHAFT(String value)
        {
		this.rEQUEST_RECHTSEIGENSCHAFT = value;
		_set_rEQUEST_RECHTSEIGENSCHAFT = true;
	}

	// Unsets the field rEQUEST_RECHTSEIGENSCHAFT.

	public void setREQUEST_RECHTSEIGENSCHAFT()
        {
		_set_rEQUEST_RECHTSEIGENSCHAFT = false;
	}

	// Property for field rEQUEST_RECHTSEIGENSCHAFT

	public String REQUEST_RECHTSEIGENSCHAFT
        {
		set {
			this.rEQUEST_RECHTSEIGENSCHAFT = value;
			_set_rEQUEST_RECHTSEIGENSCHAFT = true;
		}
		get {
			if (!_set_rEQUEST_RECHTSEIGENSCHAFT){
				throw new XBException
			("field rEQUEST_RECHTSEIGENSCHAFT not set");
			}
			return rEQUEST_RECHTSEIGENSCHAFT;
		}
	}

	// Gets the value of the rEQUEST_ORTNR field. 

	public String getREQUEST_ORTNR()
        {
		if (!_set_rEQUEST_ORTNR){
			throw new XBException
				("field rEQUEST_ORTNR not set");
		}
		return rEQUEST_ORTNR;
	}

	// Determines if the rEQUEST_ORTNR field is set.

	public bool isSetREQUEST_ORTNR()
        {
		return _set_rEQUEST_ORTNR;
	}

	// Sets the field rEQUEST_ORTNR to the specified value.

	public void setREQUEST_ORTNR(String value)
        {
		this.rEQUEST_ORTNR = value;
		_set_rEQUEST_ORTNR = true;
	}

	// Unsets the field rEQUEST_ORTNR.

	public void setREQUEST_ORTNR()
        {
		_set_rEQUEST_ORTNR = false;
	}

	// Property for field rEQUEST_ORTNR

	public String REQUEST_ORTNR
        {
		set {
			this.rEQUEST_ORTNR = value;
			_set_rEQUEST_ORTNR = true;
		}
		get {
			if (!_set_rEQUEST_ORTNR){
				throw new XBException
			("field rEQUEST_ORTNR not set");
			}
			return rEQUEST_ORTNR;
		}
	}


	// Gets the value of the eRGEBNIS field.

	public IList<SUCHEFIRMARESPONSE_ELEM_ERGEBNIS> getERGEBNIS()
        {
		// Creates an empty list on first access so callers can add to it directly. After any read,
		// isSetERGEBNIS returns true even while the list has no entries.
		if (eRGEBNIS == null){
			eRGEBNIS = new List<SUCHEFIRMARESPONSE_ELEM_ERGEBNIS>();
		}
		return eRGEBNIS;
	}

	// Determines if the eRGEBNIS field is set.

	public bool isSetERGEBNIS()
        {
		return this.eRGEBNIS != null;
	}

	// Resets the field eRGEBNIS.

	public void unsetERGEBNIS()
        {
		// Dropping the reference makes the next getERGEBNIS or property read start again with a
		// new empty list.
		this.eRGEBNIS = null;
	}

	// Property for the eRGEBNIS field

	public IList<SUCHEFIRMARESPONSE_ELEM_ERGEBNIS> ERGEBNIS
        {
		// There is no setter: callers change the returned list in place, and only decodeContent or
		// unsetERGEBNIS replace it.
		get {
			if (eRGEBNIS == null){
				eRGEBNIS = new List<SUCHEFIRMARESPONSE_ELEM_ERGEBNIS>();
			}
			return eRGEBNIS;
		}
	}

	protected virtual void validateAttrs( bool[] _attrPresenceFlags){
			// No attribute is required, so every combination is accepted; the flags array that
			// decode passes in is null.
			return;
	}


	protected virtual bool decodeAttr( String name,  String ns, String prefix, String text,
				bool []_attrPresenceFlags, XBContext xbContext)
        {
		// Each attribute must match by local name and by the response namespace. An unqualified
		// attribute with the same local name has an empty namespace and so is not matched. A false
		// result is ignored by decode, so unknown attributes are dropped.
		if (name.CompareTo("REQUEST_FIRMENWORTLAUT") == 0
			&& ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaResponse") == 0){
			this.rEQUEST_FIRMENWORTLAUT = text;
			_set_rEQUEST_FIRMENWORTLAUT = true;
			return true;
		}

		if (name.CompareTo("REQUEST_EXAKTESUCHE") == 0
			&& ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaResponse") == 0){
			// Whitespace is collapsed before parsing, so a padded value such as " true " is read
			// as "true". The string-valued attributes keep their text unchanged.
			text = XBSimpleType.whitespaceCollapse(text);
			this.rEQUEST_EXAKTESUCHE = XBSimpleType.parseBoolean(text);
			_set_rEQUEST_EXAKTESUCHE = true;
			return true;
		}

		if (name.CompareTo("REQUEST_SUCHBEREICH") == 0
			&& ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaResponse") == 0){
			text = XBSimpleType.whitespaceCollapse(text);
			// For example " 3 " collapses to "3" and stores 3, with the flag raised after the
			// parse.
			this.rEQUEST_SUCHBEREICH = XBSimpleType.parseInt32(text);
			_set_rEQUEST_SUCHBEREICH = true;
			return true;
		}

		if (name.CompareTo("REQUEST_GERICHT") == 0
			&& ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaResponse") == 0){
			this.rEQUEST_GERICHT = text;
			_set_rEQUEST_GERICHT = true;
			return true;
		}

		if (name.CompareTo("REQUEST_RECHTSFORM") == 0
			&& ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaResponse") == 0){
			this.rEQUEST_RECHTSFORM = text;
			_set_rEQUEST_RECHTSFORM = true;
			return true;
		}

		if (name.CompareTo("REQUEST_RECHTSEIGENSCHAFT") == 0
			&& ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaResponse") == 0){
			this.rEQUEST_RECHTSEIGENSCHAFT = text;
			_set_rEQUEST_RECHTSEIGENSCHAFT = true;
			return true;
		}

		if (name.CompareTo("REQUEST_ORTNR") == 0
			&& ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaResponse") == 0){
			this.rEQUEST_ORTNR = text;
			_set_rEQUEST_ORTNR = true;
			return true;
		}

		return false;
	}

	protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {

		// Only flagged fields are written, in this fixed order, each qualified with the response
		// namespace and the "fb" prefix.
		if (_set_rEQUEST_FIRMENWORTLAUT){
			String text = rEQUEST_FIRMENWORTLAUT;
			encoder.encodeAttr("REQUEST_FIRMENWORTLAUT", _sucheFirmaResponse.NS_URI, _sucheFirmaResponse.NS_PREFIX, text);
		}

		if (_set_rEQUEST_EXAKTESUCHE){
			// bool.ToString gives "True" or "False"; lowering the case yields "true" or "false",
			// the XML Schema boolean forms that decodeAttr reads back.
			String text = rEQUEST_EXAKTESUCHE.ToString().ToLower();
			encoder.encodeAttr("REQUEST_EXAKTESUCHE", _sucheFirmaResponse.NS_URI, _sucheFirmaResponse.NS_PREFIX, text);
		}

		if (_set_rEQUEST_SUCHBEREICH){
			String text = rEQUEST_SUCHBEREICH.ToString();
			encoder.encodeAttr("REQUEST_SUCHBEREICH", _sucheFirmaResponse.NS_URI, _sucheFirmaResponse.NS_PREFIX, text);
		}

		if (_set_rEQUEST_GERICHT){
			String text = rEQUEST_GERICHT;
			encoder.encodeAttr("REQUEST_GERICHT", _sucheFirmaResponse.NS_URI, _sucheFirmaResponse.NS_PREFIX, text);
		}

		if (_set_rEQUEST_RECHTSFORM){
			String text = rEQUEST_RECHTSFORM;
			encoder.encodeAttr("REQUEST_RECHTSFORM", _sucheFirmaResponse.NS_URI, _sucheFirmaResponse.NS_PREFIX, text);
		}

		if (_set_rEQUEST_RECHTSEIGENSCHAFT){
			String text = rEQUEST_RECHTSEIGENSCHAFT;
			encoder.encodeAttr("REQUEST_RECHTSEIGENSCHAFT", _sucheFirmaResponse.NS_URI, _sucheFirmaResponse.NS_PREFIX, text);
		}

		if (_set_rEQUEST_ORTNR){
			String text = rEQUEST_ORTNR;
			encoder.encodeAttr("REQUEST_ORTNR", _sucheFirmaResponse.NS_URI, _sucheFirmaResponse.NS_PREFIX, text);
		}

	}

	protected virtual bool decodeContent( XmlTextReader reader, 
			XBContext xbContext,
			bool decodeAllContent)
        {
		try {

			bool nextElement;
			// An empty element such as <SUCHEFIRMARESPONSE .../> has no children to visit, so the
			// reader is not advanced and the list keeps whatever it held before.
			if (elementEmpty){
                                nextElement = false;
			}else{
                                // True when the reader now sits on a child element, false when the
                                // helper finds no further element.
                                nextElement = XMLStreamHelper.moveToContentElement(reader);
			}

			// Handles the particle: 
			//       FixedElementFlatContent :
			//                (min: 0, max: unbounded)
			//                ERGEBNIS (ERGEBNIS)

			if (nextElement){
				String elementName = null; 
				String nsURI =  null; 
				elementName = reader.LocalName; 
				nsURI = reader.NamespaceURI; 
				// Counts the matched children; no minimum or maximum is checked on it, in line
				// with the optional, unbounded particle.
				int occurs = 0; 
				// A fresh list replaces any earlier one, so decoding into a reused object does not
				// append to old results.
				eRGEBNIS = new List<SUCHEFIRMARESPONSE_ELEM_ERGEBNIS>();
				
				// Consumes consecutive ERGEBNIS children; the first child with another name or
				// namespace ends the loop with nextElement still true. For example, three ERGEBNIS
				// children followed by the end of the element give three list entries, and
				// nextElement ends false.
				while (XBQualifiedName.namesMatch(
						(XBQualifiedName)particleInfo[0], nsURI, elementName))
				{
					SUCHEFIRMARESPONSE_ELEM_ERGEBNIS child = new SUCHEFIRMARESPONSE_ELEM_ERGEBNIS();
					xbContext.decodeSchemaLocationAttrs(reader);
					child.decode(reader, xbContext, false, false);
					eRGEBNIS.Add(child);

					
					occurs++;
					nextElement = XMLStreamHelper.moveToContentElement(reader);

					if (!nextElement)
					{
						break;
					}
					elementName = reader.LocalName; 
					nsURI = reader.NamespaceURI; 
				}

				// With decodeAllContent true, as decode passes it, a leftover child is an error.
				// For example, two ERGEBNIS elements followed by an X element store two entries
				// and then throw, naming X.
				if (decodeAllContent && nextElement)
                        	{
					throw new XBUnexpectedElementException(
							reader.NamespaceURI, reader.LocalName);
				}
			}

			// Reports whether an unconsumed child element remains, so a caller passing false can
			// go on decoding from it.
			return nextElement;
		} catch (XmlException e){
			throw new XBException(e.ToString(), e);
		}
	}

	protected virtual void encodeContent( XBXmlEncoder encoder, XBContext xbContext)
        {
		// A null list and an empty list both write no children and produce the same XML.
		if (eRGEBNIS != null){
			foreach (SUCHEFIRMARESPONSE_ELEM_ERGEBNIS tmpVal in eRGEBNIS){
				// Each entry gets its own start and end tag here, and the child's encode writes
				// between them, with null as the declared type.
				encoder.encodeStartElement("ERGEBNIS", _sucheFirmaResponse.NS_URI, _sucheFirmaResponse.NS_PREFIX);
				tmpVal.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
		}
	}


	public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
		// Namespace declarations are processed first. The empty-element check runs while the
		// reader is still on the element, before the loop below moves it onto the attributes.
		decodeNamespaces(reader);
		elementEmpty = XMLStreamHelper.checkEmptyElement(reader); 

		// Decode element attributes and namespace definitions.
		bool[] _attrPresenceFlags = null;
		for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute()){
			String attValue = reader.Value;
			String nsURI = reader.NamespaceURI;
			String localName = reader.LocalName;
			String prefix = reader.Prefix;
			
			// xsi and xmlns attributes are skipped, so namespace declarations and xsi:type or
			// xsi:nil never reach decodeAttr.
			if (nsURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 ||
			    nsURI.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
				continue;	//ignore reserved attributes...

			decodeAttr(localName, nsURI, prefix, attValue, _attrPresenceFlags, xbContext);
		}

		validateAttrs(_attrPresenceFlags);

		// A nilled element must have no content; the helper checks this, and content decoding is
		// skipped, leaving the list untouched.
		if (isNilled){
			XMLStreamHelper.assertEmptyElement(reader); 
			return;
		}
		// Passing true makes any child other than ERGEBNIS an error instead of leaving it for the
		// caller.
		decodeContent(reader, xbContext, true); 
	}


	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, 
			XBQualifiedName elemDeclType, bool ignoreContent)
        {

		encodeNamespaces(encoder);
		// xsi:type is written only when the caller names a declared type different from XSD_TYPE;
		// a null type, as SUCHEFIRMARESPONSE_CC passes, writes none.
		if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)){
			encoder.encodeXsiType(XSD_TYPE);
		}
		encodeAttrs(encoder, xbContext);
		// When ignoreContent is true, xsi:nil="true" is written after the ordinary attributes and
		// the ERGEBNIS children are left out.
		if (ignoreContent){
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
		}else{
			encodeContent(encoder, xbContext);
		}

	}

}  // class SUCHEFIRMARESPONSE_ELEM
}	// package Garnodex.Services.External.FB.V1.sucheFirmaResponse
