/*
 * Binds KostenTyp to XML with three children in fixed order. The first is an optional
 * Gebuehrentext of at most 150 characters, then a required Waehrung decoded through WaehrungTyp
 * (ATS or EUR), then a required decimal Betrag. Gebuehrentext tracks presence with a separate
 * flag, Waehrung uses null, and Betrag has nothing beyond its zero default. Attributes are
 * ignored. decodeContent consumes children in particleInfo order and encodeContent writes them
 * back the same way, enforcing the length limit in both directions.
 */
using System;

using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V5.ErvFdbAusgang {
	public class KostenTyp: XBComplexType {
public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "KostenTyp");
protected static Object[] particleInfo;

		// Element Fields
		protected bool elementEmpty;
		
		//-- Element [Gebuehrentext]
		protected string gebuehrentext = default(string);
		/// <summary>
		/// Presence flag for the optional element. Resetting the flag does not clear the string, so
		/// isSetGebuehrentext is the reliable test.
		/// </summary>
		protected bool _set_gebuehrentext;
		/// <summary>
		/// Throws XBException unless the flag is set, even if the field still holds an earlier
		/// value.
		/// </summary>
		public String getGebuehrentext() { 
			if (!_set_gebuehrentext)
			   throw new XBException("field gebuehrentext not set");
			return this.gebuehrentext; 
		}

		public bool isSetGebuehrentext() {
			 return _set_gebuehrentext; 
		}
		
		public void setGebuehrentext(String value) {
			this.gebuehrentext = value;
			_set_gebuehrentext = true;
		}
		/// <summary>
		/// Clearing the flag drops Gebuehrentext from encoding and makes the getter throw, while
		/// the stored string stays in the field.
		/// </summary>
		public void setGebuehrentext() {
			_set_gebuehrentext = false;
		}

		public string Gebuehrentext {
			get {return getGebuehrentext();}
			set {setGebuehrentext(value);}
		}
		
		//-- Element [Waehrung]
		protected WaehrungTyp waehrung = default(WaehrungTyp);
		public WaehrungTyp getWaehrung() { 
			if (waehrung == null)
			   throw new XBException("field waehrung not set");
			return this.waehrung; 
		}

		public bool isSetWaehrung() {
			 return waehrung != null; 
		}
		
		public void setWaehrung(WaehrungTyp value) {
			this.waehrung = value;
		}

		public WaehrungTyp Waehrung {
			get {return getWaehrung();}
			set {setWaehrung(value);}
		}
		
		//-- Element [Betrag]
		protected decimal betrag = decimal.Zero;
		/// <summary>
		/// Zero until set or decoded, so a missing Betrag cannot be told from an amount of zero.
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
		static KostenTyp() {
			particleInfo = new Object[3];
			particleInfo[0] = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Gebuehrentext");
			particleInfo[1] = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Waehrung");
			particleInfo[2] = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Betrag");

		}
	#region Decoder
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
	   try {
		bool  moreContent;
		
		if (elementEmpty) 
		   moreContent = false;
		else
		   moreContent = XMLStreamHelper.moveToContentElement(reader);
		
		// Gebuehrentext may be left out. If the first child has another name, control falls
		// through to the Waehrung test with the same cached name. Waehrung and Betrag are
		// required, and a mismatched or missing one throws.
		if (moreContent) {
		    String thisElemName = null;
		    String thisElemNS = null;
		    thisElemName = reader.LocalName;
		    thisElemNS = reader.NamespaceURI;
		    if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)(particleInfo[0]), thisElemNS, thisElemName)) {
				xbContext.decodeSchemaLocationAttrs(reader);
				// The text is kept exactly as read, with no collapsing, and measured in UTF-16
				// code units. For example, 151 characters throw XBLengthVioException(151) after
				// the field is assigned but before the flag is set.
				String localVal = reader.ReadString();
				{string localValTmp = localVal;
gebuehrentext = localValTmp;
if (gebuehrentext.Length > 150)
	throw new XBLengthVioException(gebuehrentext.Length);}
				_set_gebuehrentext = true;
				moreContent = XMLStreamHelper.moveToContentElement(reader);
				if (moreContent) {
				  thisElemName = reader.LocalName;
				  thisElemNS = reader.NamespaceURI;
				}
		    }
		    if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)(particleInfo[1]), thisElemNS, thisElemName)) {
				xbContext.decodeSchemaLocationAttrs(reader);
				string tmpStr = reader.ReadString();
				tmpStr = XBSimpleType.whitespaceCollapse(tmpStr);
				// Only ATS or EUR pass. WaehrungTyp.decode also rejects inner whitespace such as
				// "E UR", which collapsing keeps as a single space.
				waehrung = WaehrungTyp.decode(tmpStr, xbContext);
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
				betrag = BetragTyp.decode(tmpStr, xbContext);
				// Betrag is the last child, so the cached name is not refreshed. Trailing elements
				// are caught from the reader below.
				moreContent = XMLStreamHelper.moveToContentElement(reader);
		    }
		    else {
			    if (moreContent)
				  throw new XBUnexpectedElementException(thisElemNS, thisElemName);
			    else
		    		throw new XBOccurrencesException(0, "betrag");
		    }
		    if (decodeAllContent && moreContent)
			throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
		}
		else {
			// An empty KostenTyp element is rejected because Waehrung and Betrag are required.
			throw new XBOccurrencesException(0);
		}
		return moreContent;
	   } catch(XmlException e) {
	      throw new XBException(e.ToString(), e);
	   }
	}

	/** Serialize content. */
	protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
		String localVal;
		// Gebuehrentext is written only when its flag is set. The 150-character check runs after
		// the start tag is emitted.
		if (_set_gebuehrentext) {
		encoder.encodeStartElement("Gebuehrentext", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
if (gebuehrentext.Length > 150)
	throw new XBLengthVioException(gebuehrentext.Length);
{string tmpStr = gebuehrentext;
encoder.encodeChars(tmpStr);}	encoder.encodeEndElement();
	}
	// A null Waehrung aborts encoding with XBException, possibly after Gebuehrentext has been
	// written.
	if (waehrung == null)
		throw new XBException("field waehrung not set");
	{
		encoder.encodeStartElement("Waehrung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
localVal = WaehrungTyp.encode(waehrung, xbContext);
encoder.encodeChars(localVal);encoder.encodeEndElement();
	}
	encoder.encodeStartElement("Betrag", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
localVal = BetragTyp.encode(betrag, xbContext);
encoder.encodeCharsNoEscaping(localVal);	encoder.encodeEndElement();
}

	/** Deserializes the element the reader is positioned on into this object. */
	public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
		decodeNamespaces(reader);
		elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

		for (bool _attrMore = reader.MoveToFirstAttribute(); _attrMore; _attrMore = reader.MoveToNextAttribute()) {
		   String _attrValue = reader.Value;
		   String _currNS = reader.NamespaceURI;
		   String _attrName = reader.LocalName;
		   String _attrPrefix = reader.Prefix;
		   if (_currNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
		       _currNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
		      decodeAttr(_attrName, _currNS, _attrPrefix, _attrValue, null, xbContext);
		}
		validateAttrs(null);
		// As in the other types here, a nilled element must be empty and keeps all defaults.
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
		if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
		   encoder.encodeXsiType(XSD_TYPE);
		encodeAttrs(encoder, xbContext);
		if (ignoreContent) {
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			return;
		}
		encodeContent(encoder, xbContext);
	}
	#endregion /* Encoder */
}
}
