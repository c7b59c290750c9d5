using System;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.Firmenbuch.V6.ErvFdbAusgang
{

/** 
	Creates a new instance of XBComplexType EinziehungTyp. */

public class EinziehungTyp : XBComplexType
{
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "EinziehungTyp");
    protected bool elementEmpty;
    protected static object[] particleInfo = { new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "EinschreiterCode"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Waehrung"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Betrag"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Bankverbindung") };

    // Element EinschreiterCode
    protected string einschreiterCode;

    /** 
		Access method for the einschreiterCode property. */
    public string getEinschreiterCode() {
		return einschreiterCode;
	}

	/** 
		Setter method for the einschreiterCode property. */
	public void setEinschreiterCode(string value) {
		einschreiterCode = value;
	}

	/** 
		Access method for the einschreiterCode property. */
	public string EinschreiterCode {
		get {
		    return einschreiterCode;
    	}
		set {
			einschreiterCode = value;
		}
	}
    // End of element EinschreiterCode

    // Element Waehrung
    protected EinziehungTyp_Waehrung waehrung = null;

    /** 
		Access method for the waehrung property. */
    public EinziehungTyp_Waehrung getWaehrung() {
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
	public void setWaehrung(EinziehungTyp_Waehrung value) {
		waehrung = value;
	}

	/** 
		Access method for the waehrung property. */
	public EinziehungTyp_Waehrung Waehrung {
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

    // Element Bankverbindung
    protected BankverbindungTyp bankverbindung = null;

    /** 
		Access method for the bankverbindung property. */
    public BankverbindungTyp getBankverbindung() {
		if(bankverbindung == null) {
			throw new XBException("field bankverbindung not set");
		}
		return bankverbindung;
	}

	/** 
		Determine if bankverbindung has been set.*/
	public bool isSetBankverbindung() {
		return bankverbindung != null;
	}

	/** 
		Setter method for the bankverbindung property. */
	public void setBankverbindung(BankverbindungTyp value) {
		bankverbindung = value;
	}

	/** 
		Access method for the bankverbindung property. */
	public BankverbindungTyp Bankverbindung {
		get {
		    if(bankverbindung == null) {
			    throw new XBException("field bankverbindung not set");
		    }
		    return bankverbindung;
    	}
		set {
			bankverbindung = value;
		}
	}
    // End of element Bankverbindung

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
                    
                    // The code text is not whitespace-collapsed before CodeTyp.decode, unlike
                    // Waehrung and Betrag.
                    einschreiterCode = CodeTyp.decode(raw0, xbContext);
				    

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
                        throw new XBOccurrencesException(0, @"einschreiterCode");
                    }
			    }
              
                // Match particle #1
		        if (hasNext && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsUri, localName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    String raw1 = reader.ReadString();
                    raw1 = XBSimpleType.whitespaceCollapse(raw1);
                    
                    waehrung = EinziehungTyp_Waehrung.decode(raw1, xbContext);
				
				    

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
                        throw new XBOccurrencesException(0, @"betrag");
                    }
			    }
              
                // Match particle #3
		        if (hasNext && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], nsUri, localName)) {
                    // Bankverbindung decodes as a nested complex element. The reader is positioned
                    // after it before the next content check.
                    bankverbindung = new BankverbindungTyp();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    bankverbindung.decode(reader, xbContext, false, false);

                    hasNext = XMLStreamHelper.moveToContentElement(reader);
                }
			    else {
			        if (hasNext) {
                        throw new XBUnexpectedElementException(nsUri, localName);
                    }
                    else {
                        throw new XBOccurrencesException(0, @"bankverbindung");
                    }
			    }
              
                // Any element after Bankverbindung is rejected when the whole content is decoded.
                if (decodeAllContent && hasNext) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }
            else {
                // An empty EinziehungTyp element is rejected because every child is mandatory.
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
            encoder.encodeStartElement(@"EinschreiterCode", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            // A null einschreiterCode is passed straight to CodeTyp.encode. Only Waehrung and
            // Bankverbindung are checked for null here.
            raw = CodeTyp.encode(einschreiterCode, xbContext);
            encoder.encodeChars(raw);
            encoder.encodeEndElement();
        }// End of match #0

        {// Start of particle #1
            if(waehrung == null) {
                throw new XBException("field waehrung not set");
            }
            encoder.encodeStartElement(@"Waehrung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            raw = EinziehungTyp_Waehrung.encode(waehrung, xbContext);
            encoder.encodeChars(raw);
            encoder.encodeEndElement();
        }// End of match #1

        {// Start of particle #2
            encoder.encodeStartElement(@"Betrag", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            raw = BetragTyp.encode(betrag, xbContext);
            // Betrag is written unescaped, as in KostenTyp. It defaults to 0 if never set.
            encoder.encodeCharsNoEscaping(raw);
            encoder.encodeEndElement();
        }// End of match #2

        {// Start of particle #3
            // Encoding fails when Bankverbindung is unset, because the element is mandatory.
            if(bankverbindung == null) {
                throw new XBException("field bankverbindung not set");
            }
            encoder.encodeStartElement(@"Bankverbindung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            bankverbindung.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }// End of match #3
    }

    /** 
     * This function unmarshals this complex type from the specified input stream.
     */
    public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {

        base.decodeNamespaces(reader);
        // This is captured before the attribute loop moves the reader, so self-closing elements
        // are detected.
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
             

        for (bool hasAtt = reader.MoveToFirstAttribute(); hasAtt; hasAtt = reader.MoveToNextAttribute()) {
            String raw = reader.Value;
            String nsUri = reader.NamespaceURI;
            String localName = reader.LocalName;
            String prefix = reader.Prefix;

            if(nsUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || nsUri.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {
                continue;
            }   
            decodeAttr(localName, nsUri, prefix, raw, null, xbContext);
        }
        validateAttrs(null);

        // A nilled element must be empty, and its children are skipped.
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
        
        // An xsi:type is emitted only when the declared type is not EinziehungTyp.
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
            encoder.encodeXsiType(XSD_TYPE);
        }
        encodeAttrs(encoder, xbContext);

        if (ignoreContent) {
            encoder.encodeAttr(@"nil", @"http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            return;
        }
        encodeContent(encoder, xbContext);
    }
}

}
