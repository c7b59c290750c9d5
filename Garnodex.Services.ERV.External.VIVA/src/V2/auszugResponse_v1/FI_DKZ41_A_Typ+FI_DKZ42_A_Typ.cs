/*
 * Binds two XML schema complex types from the same response namespace, FI_DKZ41_A_Typ and
 * FI_DKZ42_A_Typ, which share one layout: four optional attributes (three strings and one boolean)
 * plus a repeated TEXT child element holding strings. Each attribute is kept as a value field
 * paired with a presence flag, and its getters throw XBException while the flag is clear. decode
 * reads namespace declarations, then attributes through decodeAttr, then TEXT children through
 * decodeContent. encode writes namespaces, an optional xsi:type, attributes through encodeAttrs,
 * then either xsi:nil or the TEXT children through encodeContent.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1
{
	/// <summary>
	/// Holds one FI_DKZ41_A_Typ element: the attribute values with their presence flags, and the
	/// TEXT strings in document order.
	/// </summary>
	public class FI_DKZ41_A_Typ : XBComplexType {

		/**
		 * Constructor.
		 */
		public FI_DKZ41_A_Typ() {
		}

		/// <summary>
		/// encode compares this qualified type name with the declared element type to decide
		/// whether an xsi:type attribute must be written.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE =
			new XBQualifiedName(
			"ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse",
			"FI_DKZ41_A_Typ");

		/// <summary>
		/// Each value is paired with a _set_ flag because a default of null or false cannot tell an
		/// absent attribute from a present one; encodeAttrs writes an attribute only while its flag
		/// is true.
		/// </summary>
		protected string vNR;
		protected bool _set_vNR;
		protected bool aUFRECHT;
		protected bool _set_aUFRECHT;
		protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;

		/// <summary>
		/// Set by decode when the reader sits on a self-closing element, so decodeContent reads no
		/// children.
		/// </summary>
		protected bool elementEmpty;

		/// <summary>
		/// Null means no TEXT list was created; null and an empty list both encode as no TEXT
		/// elements.
		/// </summary>
		protected IList<string> tEXT;

		/// <summary>
		/// Throws XBException instead of returning null when the attribute was never set or has
		/// been cleared.
		/// </summary>
		public string getVNR() {
		    if (!_set_vNR) {
			throw new XBException("field vNR not set");
		    }

		    return vNR;
		}

		public bool isSetVNR() {
		    return _set_vNR;
		}

		public void setVNR(string value) {
		    vNR = value;
		    _set_vNR = true;
		}

		/// <summary>
		/// Clears only the presence flag; the stored string stays, but getVNR and VNR throw and
		/// encodeAttrs omits the attribute until a value is set again.
		/// </summary>
		public void setVNR() {
		    _set_vNR = false;
		}

		/// <summary>
		/// Property form of getVNR and setVNR(string), with the same flag rules; the setter marks
		/// the attribute present even when given null.
		/// </summary>
		public string VNR {
		    get {
			if (!_set_vNR) {
			    throw new XBException("field vNR not set");
			}

			return vNR;
		    }
		    set {
			vNR = value;
			_set_vNR = true;
		    }
		}

		public bool getAUFRECHT() {
		    if (!_set_aUFRECHT) {
			throw new XBException("field aUFRECHT not set");
		    }

		    return aUFRECHT;
		}

		public bool isSetAUFRECHT() {
		    return _set_aUFRECHT;
		}

		public void setAUFRECHT(bool value) {
		    aUFRECHT = value;
		    _set_aUFRECHT = true;
		}

		/// <summary>
		/// Clears the flag only; the stored bool remains but is no longer read or encoded.
		/// </summary>
		public void setAUFRECHT() {
		    _set_aUFRECHT = false;
		}

		public bool AUFRECHT {
		    get {
			if (!_set_aUFRECHT) {
			    throw new XBException("field aUFRECHT not set");
			}

			return aUFRECHT;
		    }
		    set {
			aUFRECHT = value;
			_set_aUFRECHT = true;
		    }
		}

		public string getMIT_FIRMA_GELOESCHT_DURCH_VNR() {
		    if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
			throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
		    }

		    return mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}

		public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() {
		    return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}

		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value) {
		    mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
		    _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
		}

		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR() {
		    _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
		}

		public string MIT_FIRMA_GELOESCHT_DURCH_VNR {
		    get {
			if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
			    throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
			}

			return mIT_FIRMA_GELOESCHT_DURCH_VNR;
		    }
		    set {
			mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
		    }
		}

		public string getMIT_ZWL_GELOESCHT_DURCH_VNR() {
		    if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
			throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
		    }

		    return mIT_ZWL_GELOESCHT_DURCH_VNR;
		}

		public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() {
		    return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
		}

		public void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value) {
		    mIT_ZWL_GELOESCHT_DURCH_VNR = value;
		    _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
		}

		public void setMIT_ZWL_GELOESCHT_DURCH_VNR() {
		    _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
		}

		public string MIT_ZWL_GELOESCHT_DURCH_VNR {
		    get {
			if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
			    throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
			}

			return mIT_ZWL_GELOESCHT_DURCH_VNR;
		    }
		    set {
			mIT_ZWL_GELOESCHT_DURCH_VNR = value;
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
		    }
		}

		/// <summary>
		/// Creates an empty list on first call, so isSetTEXT returns true afterwards even if
		/// nothing is added; items added to the returned list are what encodeContent writes.
		/// </summary>
		public IList<string> getTEXT() {
		    if (tEXT == null) {
			tEXT = new List<string>();
		    }
		    return tEXT;
		}

		public bool isSetTEXT() {
		    return tEXT != null;
		}

		/// <summary>
		/// After this, isSetTEXT is false and the next getTEXT or TEXT read creates a fresh empty
		/// list.
		/// </summary>
		public void unsetTEXT() {
		    tEXT = null;
		}

		/// <summary>
		/// Read-only property with the same lazy creation as getTEXT; callers change the contents
		/// through the returned list.
		/// </summary>
		public IList<string> TEXT {
		    get {
			if (tEXT == null) {
			    tEXT = new List<string>();
			}
			return tEXT;
		    }
		}

		/// <summary>
		/// Performs no checks here; decode passes null for the presence flags.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
		}

		/// <summary>
		/// Stores the value of a recognised attribute, matched by both local name and namespace,
		/// sets its flag and returns true; any other attribute returns false, and decode ignores
		/// that result, so such attributes are passed over.
		/// </summary>
		protected virtual bool decodeAttr(string name, 
			string ns, 
			string prefix, 
			string text, 
			bool[] _attrPresenceFlags,
			XBContext xbContext) {
		    if (name.CompareTo("VNR") == 0 && 
			ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
			vNR = text;
			_set_vNR = true;
			return true;
		    }
		    if (name.CompareTo("AUFRECHT") == 0 && 
			ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
			// Whitespace is collapsed before parsing, so a value written as " true " is read as
			// true.
			text = XBSimpleType.whitespaceCollapse(text);
			aUFRECHT = XBSimpleType.parseBoolean(text);
			_set_aUFRECHT = true;
			return true;
		    }
		    if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 && 
			ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
			mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
			return true;
		    }
		    if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 && 
			ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
			mIT_ZWL_GELOESCHT_DURCH_VNR = text;
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
			return true;
		    }
		    return false;
		}

		/// <summary>
		/// Writes each attribute whose flag is set, in the fixed order VNR, AUFRECHT,
		/// MIT_FIRMA_GELOESCHT_DURCH_VNR, MIT_ZWL_GELOESCHT_DURCH_VNR.
		/// </summary>
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
		    if (_set_vNR) {
			string attrValue = vNR;
			encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attrValue);
		    }
		    if (_set_aUFRECHT) {
			// bool.ToString yields "True" or "False"; lowering gives the schema form, so true is
			// written as "true".
			string attrValue = aUFRECHT.ToString().ToLower();
			encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attrValue);
		    }
		    if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
			string attrValue = mIT_FIRMA_GELOESCHT_DURCH_VNR;
			encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attrValue);
		    }
		    if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
			string attrValue = mIT_ZWL_GELOESCHT_DURCH_VNR;
			encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attrValue);
		    }
		}


		/// <summary>
		/// Qualified name of the only child element decodeContent accepts, checked at index 0.
		/// </summary>
		protected static object[] particleInfo = { 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "TEXT"), 
	      };

		/// <summary>
		/// Reads a run of consecutive TEXT children into a new list and returns whether another
		/// element follows the run. Example: content
		/// &lt;TEXT&gt;a&lt;/TEXT&gt;&lt;TEXT&gt;b&lt;/TEXT&gt; leaves tEXT as [a, b] and returns
		/// false. With decodeAllContent true, an element left after the run raises
		/// XBUnexpectedElementException; XmlException from the reader is rethrown wrapped in
		/// XBException.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader xmlReader, XBContext xbContext, bool decodeAllContent) {
		    try {
			string uri;
			string localName;
			bool hasMoreElements;

			// A self-closing element has no children, and whatever tEXT held before is kept.
			if (elementEmpty) {
			    hasMoreElements = false;
			} else {
			    hasMoreElements = XMLStreamHelper.moveToContentElement(xmlReader);
			}

			if (hasMoreElements) {
			    localName = xmlReader.LocalName;
			    uri = xmlReader.NamespaceURI;
			    int tEXTCount = 0;

			    // The list is replaced as soon as any child element is found, even one that is not
			    // TEXT, in which case tEXT stays empty and the check below throws.
			    tEXT = new List<string>();
			
			    while (hasMoreElements && XBQualifiedName.namesMatch
				((XBQualifiedName)particleInfo[0], uri, localName)) {

				xbContext.decodeSchemaLocationAttrs(xmlReader);
				// ReadString returns the text content of the current TEXT element; the following
				// moveToContentElement call then advances to the next element, if any.
				string tEXTItem = xmlReader.ReadString();
				tEXT.Add(tEXTItem);
				tEXTCount++;

				hasMoreElements =
				    XMLStreamHelper.moveToContentElement(xmlReader);
				if (!hasMoreElements) {
				    break;
				}

				localName = xmlReader.LocalName;
				uri = xmlReader.NamespaceURI;
			    }
			}
			// decode always passes true here, so any trailing non-TEXT element fails the whole
			// decode.
			if (decodeAllContent && hasMoreElements) {
				throw new XBUnexpectedElementException(
					xmlReader.NamespaceURI,
					xmlReader.LocalName);
			}

			return hasMoreElements;
		    } catch (XmlException e) {
			throw new XBException(e.ToString(), e);
		    }
		}

		/// <summary>
		/// Writes one TEXT element per list item, in list order, each holding the item's
		/// characters; a null list writes nothing.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
		    if (tEXT != null) {
			foreach (string ELEMtEXT in tEXT) {
			    encoder.encodeStartElement
				(    
					"TEXT", 
					 _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
			    
			    string chars = ELEMtEXT;
			    encoder.encodeChars(chars);
			    encoder.encodeEndElement();
			}
		    }
		}



		/// <summary>
		/// Fills this object from the element the reader is positioned on; namespaces, the
		/// empty-element check and attributes must be read before content.
		/// </summary>
		public virtual void decode(XmlTextReader xmlReader, XBContext xbContext, 
			bool isNilled, bool hasDefault) {

		    decodeNamespaces(xmlReader);

		    // Checked before walking the attributes, while the reader is still on the element node
		    // that reports emptiness.
		    elementEmpty = XMLStreamHelper.checkEmptyElement(xmlReader); 

	// decode attributes here
		    for (bool hasAttr = xmlReader.MoveToFirstAttribute(); hasAttr; hasAttr = xmlReader.MoveToNextAttribute()) {
			string text = xmlReader.Value;
			string ns = xmlReader.NamespaceURI;
			string name = xmlReader.LocalName;
			string prefix = xmlReader.Prefix;

			// Schema-instance attributes such as xsi:type and xsi:nil, and namespace declarations,
			// are skipped; declarations are read by decodeNamespaces and nil state arrives through
			// isNilled.
			if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && 
				ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
			    decodeAttr(name, ns, prefix, text, null, xbContext);
			}
		    }
		    validateAttrs(null);
		
		    // A nilled element must be empty; otherwise every child must be a TEXT element.
		    if (isNilled) {
			XMLStreamHelper.assertEmptyElement(xmlReader);
		    } else {
			decodeContent(xmlReader, xbContext, true);
		    }

		}

		/// <summary>
		/// Writes this object onto an element the caller has already started; namespaces and
		/// attributes go out before any child content.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, 
			XBQualifiedName elemDeclType, bool ignoreContent) {

		    encodeNamespaces(encoder);

		    // xsi:type is written only when a declared type is given and differs from XSD_TYPE;
		    // with a null elemDeclType it is never written.
		    if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
			encoder.encodeXsiType(XSD_TYPE);
		    }

		    encodeAttrs(encoder, xbContext);

		    // ignoreContent writes xsi:nil="true" after the normal attributes and leaves out every
		    // TEXT child, even if tEXT holds items.
		    if (ignoreContent) {
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
		    } else {
			encodeContent(encoder, xbContext);
		    }
		}

	}


	/// <summary>
	/// Same fields, presence flags, TEXT list and decode and encode flow as FI_DKZ41_A_Typ; only
	/// the type name in XSD_TYPE differs, which changes the xsi:type encode writes.
	/// </summary>
	public class FI_DKZ42_A_Typ : XBComplexType {

		/**
		 * Constructor.
		 */
		public FI_DKZ42_A_Typ() {
		}

		/// <summary>
		/// Compared with the declared element type in encode; a mismatch causes xsi:type to name
		/// FI_DKZ42_A_Typ.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE =
			new XBQualifiedName(
			"ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse",
			"FI_DKZ42_A_Typ");

		/// <summary>
		/// Values paired with _set_ flags, so a null string or false bool can still be encoded as a
		/// present attribute.
		/// </summary>
		protected string vNR;
		protected bool _set_vNR;
		protected bool aUFRECHT;
		protected bool _set_aUFRECHT;
		protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;

		protected bool elementEmpty;

		protected IList<string> tEXT;

		public string getVNR() {
		    if (!_set_vNR) {
			throw new XBException("field vNR not set");
		    }

		    return vNR;
		}

		public bool isSetVNR() {
		    return _set_vNR;
		}

		public void setVNR(string value) {
		    vNR = value;
		    _set_vNR = true;
		}

		/// <summary>
		/// Clears only the flag; the old string is kept but getVNR throws until a new value is set.
		/// </summary>
		public void setVNR() {
		    _set_vNR = false;
		}

		public string VNR {
		    get {
			if (!_set_vNR) {
			    throw new XBException("field vNR not set");
			}

			return vNR;
		    }
		    set {
			vNR = value;
			_set_vNR = true;
		    }
		}

		public bool getAUFRECHT() {
		    if (!_set_aUFRECHT) {
			throw new XBException("field aUFRECHT not set");
		    }

		    return aUFRECHT;
		}

		public bool isSetAUFRECHT() {
		    return _set_aUFRECHT;
		}

		public void setAUFRECHT(bool value) {
		    aUFRECHT = value;
		    _set_aUFRECHT = true;
		}

		public void setAUFRECHT() {
		    _set_aUFRECHT = false;
		}

		public bool AUFRECHT {
		    get {
			if (!_set_aUFRECHT) {
			    throw new XBException("field aUFRECHT not set");
			}

			return aUFRECHT;
		    }
		    set {
			aUFRECHT = value;
			_set_aUFRECHT = true;
		    }
		}

		public string getMIT_FIRMA_GELOESCHT_DURCH_VNR() {
		    if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
			throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
		    }

		    return mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}

		public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() {
		    return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}

		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value) {
		    mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
		    _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
		}

		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR() {
		    _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
		}

		public string MIT_FIRMA_GELOESCHT_DURCH_VNR {
		    get {
			if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
			    throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
			}

			return mIT_FIRMA_GELOESCHT_DURCH_VNR;
		    }
		    set {
			mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
		    }
		}

		public string getMIT_ZWL_GELOESCHT_DURCH_VNR() {
		    if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
			throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
		    }

		    return mIT_ZWL_GELOESCHT_DURCH_VNR;
		}

		public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() {
		    return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
		}

		public void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value) {
		    mIT_ZWL_GELOESCHT_DURCH_VNR = value;
		    _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
		}

		public void setMIT_ZWL_GELOESCHT_DURCH_VNR() {
		    _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
		}

		public string MIT_ZWL_GELOESCHT_DURCH_VNR {
		    get {
			if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
			    throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
			}

			return mIT_ZWL_GELOESCHT_DURCH_VNR;
		    }
		    set {
			mIT_ZWL_GELOESCHT_DURCH_VNR = value;
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
		    }
		}

		/// <summary>
		/// Lazily creates the list, so merely reading it makes isSetTEXT true.
		/// </summary>
		public IList<string> getTEXT() {
		    if (tEXT == null) {
			tEXT = new List<string>();
		    }
		    return tEXT;
		}

		public bool isSetTEXT() {
		    return tEXT != null;
		}

		public void unsetTEXT() {
		    tEXT = null;
		}

		public IList<string> TEXT {
		    get {
			if (tEXT == null) {
			    tEXT = new List<string>();
			}
			return tEXT;
		    }
		}

		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
		}

		protected virtual bool decodeAttr(string name, 
			string ns, 
			string prefix, 
			string text, 
			bool[] _attrPresenceFlags,
			XBContext xbContext) {
		    if (name.CompareTo("VNR") == 0 && 
			ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
			vNR = text;
			_set_vNR = true;
			return true;
		    }
		    if (name.CompareTo("AUFRECHT") == 0 && 
			ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
			// Collapsing whitespace first lets padded values parse as a boolean.
			text = XBSimpleType.whitespaceCollapse(text);
			aUFRECHT = XBSimpleType.parseBoolean(text);
			_set_aUFRECHT = true;
			return true;
		    }
		    if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 && 
			ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
			mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
			return true;
		    }
		    if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 && 
			ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
			mIT_ZWL_GELOESCHT_DURCH_VNR = text;
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
			return true;
		    }
		    return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
		    if (_set_vNR) {
			string attrValue = vNR;
			encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attrValue);
		    }
		    if (_set_aUFRECHT) {
			// Lowercases "True" or "False" to the schema boolean form "true" or "false".
			string attrValue = aUFRECHT.ToString().ToLower();
			encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attrValue);
		    }
		    if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
			string attrValue = mIT_FIRMA_GELOESCHT_DURCH_VNR;
			encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attrValue);
		    }
		    if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
			string attrValue = mIT_ZWL_GELOESCHT_DURCH_VNR;
			encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attrValue);
		    }
		}


		protected static object[] particleInfo = { 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "TEXT"), 
	      };

		protected virtual bool decodeContent(XmlTextReader xmlReader, XBContext xbContext, bool decodeAllContent) {
		    try {
			string uri;
			string localName;
			bool hasMoreElements;

			if (elementEmpty) {
			    hasMoreElements = false;
			} else {
			    hasMoreElements = XMLStreamHelper.moveToContentElement(xmlReader);
			}

			if (hasMoreElements) {
			    localName = xmlReader.LocalName;
			    uri = xmlReader.NamespaceURI;
			    int tEXTCount = 0;

			    // Replaced once any child element is present; with no children the previous list
			    // survives.
			    tEXT = new List<string>();
			
			    while (hasMoreElements && XBQualifiedName.namesMatch
				((XBQualifiedName)particleInfo[0], uri, localName)) {

				xbContext.decodeSchemaLocationAttrs(xmlReader);
				string tEXTItem = xmlReader.ReadString();
				tEXT.Add(tEXTItem);
				tEXTCount++;

				hasMoreElements =
				    XMLStreamHelper.moveToContentElement(xmlReader);
				if (!hasMoreElements) {
				    break;
				}

				localName = xmlReader.LocalName;
				uri = xmlReader.NamespaceURI;
			    }
			}
			if (decodeAllContent && hasMoreElements) {
				throw new XBUnexpectedElementException(
					xmlReader.NamespaceURI,
					xmlReader.LocalName);
			}

			return hasMoreElements;
		    } catch (XmlException e) {
			throw new XBException(e.ToString(), e);
		    }
		}

		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
		    if (tEXT != null) {
			foreach (string ELEMtEXT in tEXT) {
			    encoder.encodeStartElement
				(    
					"TEXT", 
					 _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
			    
			    string chars = ELEMtEXT;
			    encoder.encodeChars(chars);
			    encoder.encodeEndElement();
			}
		    }
		}



		public virtual void decode(XmlTextReader xmlReader, XBContext xbContext, 
			bool isNilled, bool hasDefault) {

		    decodeNamespaces(xmlReader);

		    // Read before moving onto attributes, where the reader is no longer on the element
		    // node.
		    elementEmpty = XMLStreamHelper.checkEmptyElement(xmlReader); 

	// decode attributes here
		    for (bool hasAttr = xmlReader.MoveToFirstAttribute(); hasAttr; hasAttr = xmlReader.MoveToNextAttribute()) {
			string text = xmlReader.Value;
			string ns = xmlReader.NamespaceURI;
			string name = xmlReader.LocalName;
			string prefix = xmlReader.Prefix;

			if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && 
				ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
			    decodeAttr(name, ns, prefix, text, null, xbContext);
			}
		    }
		    validateAttrs(null);
		
		    if (isNilled) {
			XMLStreamHelper.assertEmptyElement(xmlReader);
		    } else {
			decodeContent(xmlReader, xbContext, true);
		    }

		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, 
			XBQualifiedName elemDeclType, bool ignoreContent) {

		    encodeNamespaces(encoder);

		    // Written only when the caller supplies a declared type that differs from this one.
		    if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
			encoder.encodeXsiType(XSD_TYPE);
		    }

		    encodeAttrs(encoder, xbContext);

		    // Nil output replaces the TEXT children entirely; attributes are still written before
		    // it.
		    if (ignoreContent) {
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
		    } else {
			encodeContent(encoder, xbContext);
		    }
		}

	}
}
