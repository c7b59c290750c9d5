using System;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.Firmenbuch.V6.ErvFdbAusgang
{

/** 
	Creates a new instance of XBComplexType KostenTyp. */

public class KostenTyp : XBComplexType
{
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "KostenTyp");
    protected bool elementEmpty;
    protected static object[] particleInfo = { new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Gebuehrentext"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Waehrung"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Betrag") };

    // Element Gebuehrentext
    protected string gebuehrentext;
    protected bool _set_gebuehrentext = false;

    /** 
		Access method for the gebuehrentext property. */
    public string getGebuehrentext() {
		if(!_set_gebuehrentext) {
			throw new XBException("field gebuehrentext not set");
		}
		return gebuehrentext;
	}

	/** 
		Determine if gebuehrentext has been set.*/
	public bool isSetGebuehrentext() {
		return _set_gebuehrentext;
	}

	/** 
		Setter method for the gebuehrentext property. */
	public void setGebuehrentext(string value) {
		gebuehrentext = value;
		_set_gebuehrentext = true;
	}

	/** 
		The method setGebuehrentext marks the gebuehrentext property as not set. */
	public void setGebuehrentext() {
		_set_gebuehrentext = false;
	}

	/** 
		Access method for the gebuehrentext property. */
	public string Gebuehrentext {
		get {
		    if(!_set_gebuehrentext) {
			    throw new XBException("field gebuehrentext not set");
		    }
		    return gebuehrentext;
    	}
		set {
			gebuehrentext = value;
			_set_gebuehrentext = true;
		}
	}
    // End of element Gebuehrentext

    // Element Waehrung
    protected WaehrungTyp waehrung = null;

    /** 
		Access method for the waehrung property. */
    public WaehrungTyp getWaehrung() {
		if(waehrung == null) {
			throw new XBException("field waehrung not set");
		}
		return waehrung;
	}

	/** 
		Determine if waehrung has been set.*/
	public bool isSetWaehrung() {
		return waehrung != null;
	}

	/** 
		Setter method for the waehrung property. */
	public void setWaehrung(WaehrungTyp value) {
		waehrung = value;
	}

	/** 
		Access method for the waehrung property. */
	public WaehrungTyp Waehrung {
		get {
		    if(waehrung == null) {
			    throw new XBException("field waehrung not set");
		    }
		    return waehrung;
    	}
		set {
			waehrung = value;
		}
	}
    // End of element Waehrung

    // Element Betrag
    protected decimal betrag;

    /** 
		Access method for the betrag property. */
    public decimal getBetrag() {
		return betrag;
	}

	/** 
		Setter method for the betrag property. */
	public void setBetrag(decimal value) {
		betrag = value;
	}

	/** 
		Access method for the betrag property. */
	public decimal Betrag {
		get {
		    return betrag;
    	}
		set {
			betrag = value;
		}
	}
    // End of element Betrag

    /**
     * This function is called after all attributes are decoded, if present in the input stream.
     * It applies any 'post attribute' validations to the data being decoded. If validation fails,
     * this function can throw any subclass of XBParticleException as appropriate.
     */
    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
	}

    /**
     * This function is called when an attribute is encountered in the input stream.
     * It identifies the attribute, and applies specific facet validations to it.
     * If validation fails, this function can throw any subclass of XBParticleException as appropriate.
     */ 
    protected virtual bool decodeAttr(string name, string ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
        return false;
	}

	/**
	 * This function encodes the attributes to the output stream.
	 */
	protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
	}

    /**
     * This function is called while decoding a complex type instance, after the attributes are decoded.
     * The default behavior of this function is to loop through the input stream for the child elements, in the
     * same order as specified in the sequence, and unmarshal the elements.
     * If decodeAllContent is true, function returns false after processing all elements.
     * If it is a nested sequence, then this function returns false after matching a child element not in this sequence.
     * If decodeAllContent is false, it returns false if no data is available, true if there is more data.
     */
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext,
                  	bool decodeAllContent) {
	    try {
            bool hasNext = elementEmpty ? false : XMLStreamHelper.moveToContentElement(reader);
            if (hasNext) {
                String localName = null;
                String nsUri = null;

                localName = reader.LocalName;
                nsUri = reader.NamespaceURI;
              
                // Match particle #0
		        if (hasNext && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsUri, localName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    String raw0 = reader.ReadString();
                    
                    gebuehrentext = raw0;
                    // A Gebuehrentext longer than 150 characters fails the decode. The limit is
                    // checked on the raw text, which is not whitespace-collapsed, unlike Waehrung
                    // and Betrag.
                    if(gebuehrentext.Length > 150) {
                        throw new XBLengthVioException(gebuehrentext.Length);
                    }
                    // The set flag is raised only after the length check passes. A rejected value
                    // is still stored in the field but stays invisible to getGebuehrentext and
                    // isSetGebuehrentext.
                    _set_gebuehrentext = true;
				
				    

                    hasNext = XMLStreamHelper.moveToContentElement(reader);
                    if(hasNext) {
                        localName = reader.LocalName;
                        nsUri = reader.NamespaceURI;
                    }
                }

              
                // Match particle #1
		        if (hasNext && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsUri, localName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    String raw1 = reader.ReadString();
                    raw1 = XBSimpleType.whitespaceCollapse(raw1);
                    
                    waehrung = WaehrungTyp.decode(raw1, xbContext);
				
				    

                    hasNext = XMLStreamHelper.moveToContentElement(reader);
                    if(hasNext) {
                        localName = reader.LocalName;
                        nsUri = reader.NamespaceURI;
                    }
                }
			    else {
			        if (hasNext) {
                        throw new XBUnexpectedElementException(nsUri, localName);
                    }
                    else {
                        throw new XBOccurrencesException(0, @"waehrung");
                    }
			    }
              
                // Match particle #2
		        if (hasNext && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], nsUri, localName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    String raw2 = reader.ReadString();
                    raw2 = XBSimpleType.whitespaceCollapse(raw2);
                    
                    betrag = BetragTyp.decode(raw2, xbContext);
				
				    

                    hasNext = XMLStreamHelper.moveToContentElement(reader);
                }
			    else {
			        if (hasNext) {
                        throw new XBUnexpectedElementException(nsUri, localName);
                    }
                    else {
                        throw new XBOccurrencesException(0, @"betrag");
                    }
			    }
              
                // When the whole content is decoded, any child left after Betrag is rejected
                // rather than skipped.
                if (decodeAllContent && hasNext) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }
            else {
                // An empty KostenTyp element is rejected because Waehrung and Betrag are
                // mandatory.
                throw new XBOccurrencesException(0);
            }
            return hasNext;
        }
        catch (XmlException e) {
            throw new XBException(e.ToString(), e);
        }
	}

    /** 
     * This function is called while encoding a complex type instance.
     * The default behavior of this function is to encode the child elements, in the
     * same order as specified in the sequence.
     */
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
        String raw;
        {// Start of particle #0
            // An unset Gebuehrentext is simply omitted, matching its optional handling on decode.
            if(_set_gebuehrentext) {
                encoder.encodeStartElement(@"Gebuehrentext", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
                // The 150-character limit is enforced again on encode, so an over-long value set
                // through the setter fails before any characters are written.
                if(gebuehrentext.Length > 150) {
                    throw new XBLengthVioException(gebuehrentext.Length);
                }
                encoder.encodeChars(gebuehrentext);
                encoder.encodeEndElement();
            }
        }// End of match #0

        {// Start of particle #1
            // Waehrung has no default. Encoding fails if it was never set, unlike Betrag, which
            // falls back to decimal 0.
            if(waehrung == null) {
                throw new XBException("field waehrung not set");
            }
            encoder.encodeStartElement(@"Waehrung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            raw = WaehrungTyp.encode(waehrung, xbContext);
            encoder.encodeChars(raw);
            encoder.encodeEndElement();
        }// End of match #1

        {// Start of particle #2
            encoder.encodeStartElement(@"Betrag", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            raw = BetragTyp.encode(betrag, xbContext);
            // Betrag is written without escaping, which relies on BetragTyp.encode producing only
            // characters that need no XML escaping.
            encoder.encodeCharsNoEscaping(raw);
            encoder.encodeEndElement();
        }// End of match #2
    }

    /** 
     * This function unmarshals this complex type from the specified input stream.
     */
    public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {

        base.decodeNamespaces(reader);
        // This is read before the attribute loop moves the reader. A self-closing element then
        // skips the child scan in decodeContent.
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
             

        for (bool hasAtt = reader.MoveToFirstAttribute(); hasAtt; hasAtt = reader.MoveToNextAttribute()) {
            String raw = reader.Value;
            String nsUri = reader.NamespaceURI;
            String localName = reader.LocalName;
            String prefix = reader.Prefix;

            // Attributes in the XML Schema instance and xmlns namespaces are skipped here. They
            // are handled as type, nil and namespace declarations, not as data attributes.
            if(nsUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || nsUri.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {
                continue;
            }   
            decodeAttr(localName, nsUri, prefix, raw, null, xbContext);
        }
        validateAttrs(null);

        // A nilled element must be empty, and its content is not decoded.
        if (isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
            return;
        }

        decodeContent(reader, xbContext, true);
    }

	/** 
     * This function marshals this complex type to the specified output stream.
	*/
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {

        encodeNamespaces(encoder);
        
        // An xsi:type is written only when the declared type differs from KostenTyp, so plain
        // usage emits no xsi:type attribute.
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
            encoder.encodeXsiType(XSD_TYPE);
        }
        encodeAttrs(encoder, xbContext);

        // The ignoreContent flag writes xsi:nil="true" and no children.
        if (ignoreContent) {
            encoder.encodeAttr(@"nil", @"http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            return;
        }
        encodeContent(encoder, xbContext);
    }
}

}
