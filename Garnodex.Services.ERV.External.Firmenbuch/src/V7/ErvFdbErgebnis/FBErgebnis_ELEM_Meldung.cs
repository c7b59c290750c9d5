/*
 * Holds one result message of three text fields, Kategorie, Id and Text, and converts it to and
 * from XML with the XBinder runtime. decode reads the element's attributes and then passes its
 * children to decodeContent, which needs all three children in that fixed order and stores their
 * text as read. encode writes namespace declarations and an optional xsi:type, then either xsi:nil
 * or the three children through encodeContent. The caller writes the enclosing start and end tags.
 */
namespace Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbErgebnis {
using System;
using com.objsys.xbinder.runtime;
using System.Xml;
using System.Xml.Schema;


public
class FBErgebnis_ELEM_Meldung: com.objsys.xbinder.runtime.XBComplexType
{

	public FBErgebnis_ELEM_Meldung ()
	{
	}

	public static readonly XBQualifiedName XSD_TYPE = 
		new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0",
		"FBErgebnis_ELEM_Meldung");

	/// <summary>
	/// Expected child names in document order. decodeContent checks index 0, then 1, then 2, so
	/// reordering these entries changes which element each field is read from.
	/// </summary>
	protected static object[] particleInfo = { 
		new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0",
		"Kategorie") ,
		new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0",
		"Id") ,
		new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0",
		"Text") 
	};

	/// <summary>
	/// Set by decode when the element is self-closing. decodeContent then reads no children and
	/// throws, because Kategorie is required.
	/// </summary>
	protected bool elementEmpty;

	protected string kategorie;
	public string getKategorie() {
		return kategorie;
	}
	public void setKategorie(string value) {
		kategorie = value;
	}

	public string Kategorie {
		get { return kategorie; }
		set { kategorie = value; }
	}

	protected string id;
	public string getId() {
		return id;
	}
	public void setId(string value) {
		id = value;
	}

	public string Id {
		get { return id; }
		set { id = value; }
	}

	protected string text;
	public string getText() {
		return text;
	}
	public void setText(string value) {
		text = value;
	}

	public string Text {
		get { return text; }
		set { text = value; }
	}

	/// <summary>
	/// The type has no attributes, so these are empty hooks, and decodeAttr returns false for every
	/// attribute that decode passes in.
	/// </summary>
	protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
	}

	protected virtual bool decodeAttr(string name, string ns, string prefix,
	string text, bool[] _attrPresenceFlags,  XBContext xbContext) {
		return false;
	}

	protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
	}

	protected virtual bool decodeContent(XmlTextReader reader,
						XBContext xbContext, bool decodeAllContent) {
		
		try {
		bool haveContentElement;
		// A self-closing element is not read further. Otherwise the reader moves to the first
		// child element, and the result is false when the element closes without children.
		haveContentElement = (elementEmpty == true) ? false
			  : XMLStreamHelper.moveToContentElement(reader);
		if (haveContentElement) {
			String elemName, elemNSURI;
			elemName     = reader.LocalName;
			elemNSURI    = reader.NamespaceURI;
		if (haveContentElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],
			elemNSURI, elemName)) {
			 
			xbContext.decodeSchemaLocationAttrs(reader);
			String kategorie = reader.ReadString();
			this.kategorie = kategorie;

						haveContentElement = XMLStreamHelper.moveToContentElement(reader);
						if (haveContentElement) {
							elemName     = reader.LocalName;
							elemNSURI    = reader.NamespaceURI;
						}
		} else {
			if (haveContentElement) { // Not matched and not at end
				// A child is present but is not the expected one. For example, Id appearing before
				// Kategorie throws here before Id is checked.
				throw new XBUnexpectedElementException(elemNSURI, elemName);				
			}
			throw new XBOccurrencesException(0, "kategorie");
		}
		if (haveContentElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1],
			elemNSURI, elemName)) {
			 
			xbContext.decodeSchemaLocationAttrs(reader);
			String id = reader.ReadString();
			this.id = id;

						haveContentElement = XMLStreamHelper.moveToContentElement(reader);
						if (haveContentElement) {
							elemName     = reader.LocalName;
							elemNSURI    = reader.NamespaceURI;
						}
		} else {
			if (haveContentElement) { // Not matched and not at end
				throw new XBUnexpectedElementException(elemNSURI, elemName);				
			}
			throw new XBOccurrencesException(0, "id");
		}
		if (haveContentElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2],
			elemNSURI, elemName)) {
			 
			xbContext.decodeSchemaLocationAttrs(reader);
			String text = reader.ReadString();
			this.text = text;

			haveContentElement = XMLStreamHelper.moveToContentElement(reader);
		} else {
			if (haveContentElement) { // Not matched and not at end
				throw new XBUnexpectedElementException(elemNSURI, elemName);				
			}
			throw new XBOccurrencesException(0, "text");
		}
		// With decodeAllContent set, any sibling after Text is an error. A true return value is
		// therefore only possible when the caller asked for partial decoding.
		if (decodeAllContent && haveContentElement)
			throw new XBUnexpectedElementException(reader.NamespaceURI,
					reader.LocalName);
		} else {
			throw new XBOccurrencesException(0);
		}
		
		return haveContentElement;
		
		} catch(XmlException xe){
			// XmlException from the reader is rethrown as XBException, with its ToString as the
			// message and the original kept as the inner exception.
			throw new XBException(xe.ToString(), xe);
		}
}	// decodeContent()	

	protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
		
			// All three children are written without a presence check, in schema order, matching
			// the order decodeContent requires.
			encoder.encodeStartElement("Kategorie", _ErvFdbErgebnis.NS_URI,
			_ErvFdbErgebnis.NS_PREFIX);
		String kategorie_tmp = this.kategorie;
		encoder.encodeChars(kategorie_tmp);
		encoder.encodeEndElement();
		
			encoder.encodeStartElement("Id", _ErvFdbErgebnis.NS_URI,
			_ErvFdbErgebnis.NS_PREFIX);
		String id_tmp = this.id;
		encoder.encodeChars(id_tmp);
		encoder.encodeEndElement();
		
			encoder.encodeStartElement("Text", _ErvFdbErgebnis.NS_URI,
			_ErvFdbErgebnis.NS_PREFIX);
		String text_tmp = this.text;
		encoder.encodeChars(text_tmp);
		encoder.encodeEndElement();
		
	}	// encodeContent()

	public virtual void decode(XmlTextReader reader,
					XBContext xbContext, bool isNilled, bool hasDefault) {
		// Expects the reader on the element's start tag. Namespace declarations and the
		// empty-element flag must be read there, before the attribute loop moves the reader onto
		// attributes.
		base.decodeNamespaces(reader);

		this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

		for (bool attrOK = reader.MoveToFirstAttribute(); attrOK;
			 attrOK = reader.MoveToNextAttribute()) {
			String attrValue = reader.Value;
			String attrNSURI = reader.NamespaceURI;
			String attrLocalName = reader.LocalName;
			String attrPrefix = reader.Prefix;
			// Attributes in the XML Schema instance and xmlns namespaces, such as xsi:nil, are
			// skipped. All others go to decodeAttr, and its result is not used.
			if (attrNSURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
			   && attrNSURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
				this.decodeAttr(attrLocalName, attrNSURI, attrPrefix, attrValue, null, xbContext);
			}
		}
		validateAttrs(null);
		// A nilled element must have no content, and the fields keep their previous values.
		if (isNilled) {
			XMLStreamHelper.assertEmptyElement(reader);
		} else {
			decodeContent(reader, xbContext, true);
		}
	} // decode()

	/**
	 * Encodes an instance of the type
	 **/
	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
					XBQualifiedName elemDeclType, bool ignoreContent) {
		base.encodeNamespaces(encoder);
		// xsi:type is written only when a declared type is given and it differs from this type;
		// passing null skips it.
		if((elemDeclType != null) && (!XSD_TYPE.equals(elemDeclType)))
			encoder.encodeXsiType(XSD_TYPE);
		
		this.encodeAttrs(encoder, xbContext);		

		// ignoreContent writes xsi:nil="true" in place of the children, mirroring isNilled in
		// decode.
		if (ignoreContent) {
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance",
					"xsi", "true");
		} else {
			encodeContent(encoder, xbContext);
		}
	} // encode()

}	// end of class FBErgebnis_ELEM_Meldung


} // end of namespace
