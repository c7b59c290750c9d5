using System;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.Firmenbuch.V6.ErvFdbAusgang
{

/** 
	Creates a new instance of XBComplexType ZahlungTyp. */

public class ZahlungTyp : Zustellstueckdaten
{
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "ZahlungTyp");
    protected static object[] particleInfo = { new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Einziehung"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Kosten") };

    // Element Einziehung
    protected EinziehungTyp einziehung = null;

    /** 
		Access method for the einziehung property. */
    public EinziehungTyp getEinziehung() {
		if(einziehung == null) {
			throw new XBException("field einziehung not set");
		}
		return einziehung;
	}

	/** 
		Determine if einziehung has been set.*/
	public bool isSetEinziehung() {
		return einziehung != null;
	}

	/** 
		Setter method for the einziehung property. */
	public void setEinziehung(EinziehungTyp value) {
		einziehung = value;
	}

	/** 
		Access method for the einziehung property. */
	public EinziehungTyp Einziehung {
		get {
		    if(einziehung == null) {
			    throw new XBException("field einziehung not set");
		    }
		    return einziehung;
    	}
		set {
			einziehung = value;
		}
	}
    // End of element Einziehung

    // Element Kosten
    protected System.Collections.Generic.IList<KostenTyp> kosten = null;

    /** 
		Access method for the kosten property. */
    public System.Collections.Generic.IList<KostenTyp> getKosten() {
		if(kosten == null) {
			kosten = new System.Collections.Generic.List<KostenTyp>();
		}
		return kosten;
	}

	/** 
		Determine if kosten has been set.*/
	public bool isSetKosten() {
		return kosten != null;
	}

	/**
	 * Clear the list. */
	public void unsetKosten() {
		kosten = null;
	}

	/** 
		Access method for the kosten property. */
	public System.Collections.Generic.IList<KostenTyp> Kosten {
		get {
		    if(kosten == null) {
			    kosten = new System.Collections.Generic.List<KostenTyp>();
		    }
    		return kosten;
    	}
	}
    // End of element Kosten

    /**
     * This function is called after all attributes are decoded, if present in the input stream.
     * It applies any 'post attribute' validations to the data being decoded. If validation fails,
     * this function can throw any subclass of XBParticleException as appropriate.
     */
    protected override void validateAttrs(bool[] _attrPresenceFlags) {
	    base.validateAttrs(_attrPresenceFlags);
	}

    /**
     * This function is called when an attribute is encountered in the input stream.
     * It identifies the attribute, and applies specific facet validations to it.
     * If validation fails, this function can throw any subclass of XBParticleException as appropriate.
     */ 
    protected override bool decodeAttr(string name, string ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
        if(base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext)) {
            return true;
        }    
        return false;
	}

	/**
	 * This function encodes the attributes to the output stream.
	 */
	protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
		base.encodeAttrs(encoder, xbContext);
	}

    /**
     * This function is called while decoding a complex type instance, after the attributes are decoded.
     * The default behavior of this function is to loop through the input stream for the child elements, in the
     * same order as specified in the sequence, and unmarshal the elements.
     * If decodeAllContent is true, function returns false after processing all elements.
     * If it is a nested sequence, then this function returns false after matching a child element not in this sequence.
     * If decodeAllContent is false, it returns false if no data is available, true if there is more data.
     */
    protected override bool decodeContent(XmlTextReader reader, XBContext xbContext,
                  	bool decodeAllContent) {
	    try {
            // Passing false lets the base content stop at the first child that is not its own and
            // report whether more input follows. Without it, the base would reject Einziehung as
            // unexpected.
            bool hasNext = base.decodeContent(reader, xbContext, false);
            // If the base consumed everything, Einziehung and Kosten are both absent. In that case
            // kosten is left as it was and not reset to an empty list.
            if (hasNext) {
                String localName = null;
                String nsUri = null;

                localName = reader.LocalName;
                nsUri = reader.NamespaceURI;
              
                // Match particle #0
		        if (hasNext && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsUri, localName)) {
                    einziehung = new EinziehungTyp();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    einziehung.decode(reader, xbContext, false, false);

                    hasNext = XMLStreamHelper.moveToContentElement(reader);
                    if(hasNext) {
                        localName = reader.LocalName;
                        nsUri = reader.NamespaceURI;
                    }
                }

              
                // Match particle #1
		        
				{ 
                    int count1 = 0;
                    // A fresh list replaces any earlier one on every decode, so zero Kosten
                    // elements give an empty list rather than null.
                    kosten = new System.Collections.Generic.List<KostenTyp>();
				    // Any number of Kosten elements may follow. The loop stops at the first
				    // non-matching element, and that element is then rejected below.
				    while (hasNext && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsUri, localName)) {
                        KostenTyp _tmp0 = new KostenTyp();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        _tmp0.decode(reader, xbContext, false, false);
                        kosten.Add(_tmp0);

                        count1++;
                        hasNext = XMLStreamHelper.moveToContentElement(reader);
                        if(!hasNext) {
                            break;
                        }
                        localName = reader.LocalName;
                        nsUri = reader.NamespaceURI;
                    }
                }
              
                // Anything left that is not a Kosten entry makes the whole decode fail.
                if (decodeAllContent && hasNext) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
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
    protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
        // The base elements must be written first to keep the schema sequence order that
        // decodeContent expects.
        base.encodeContent(encoder, xbContext);
        {// start of particle #0
            // A null Einziehung is omitted without error because it is optional.
            if(einziehung != null) {
                encoder.encodeStartElement(@"Einziehung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
                einziehung.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }// end of particle #0

        {// start of particle #1
            if(kosten != null) {
                foreach (var _iter0 in kosten) {
                    encoder.encodeStartElement(@"Kosten", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
                    _iter0.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }// end of particle #1
    }

    /** 
     * This function unmarshals this complex type from the specified input stream.
     */
    public override void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {

        base.decodeNamespaces(reader);
        // This is read before the attribute loop, as in the other types.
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

        if (isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
            return;
        }

        decodeContent(reader, xbContext, true);
    }

	/** 
     * This function marshals this complex type to the specified output stream.
	*/
    public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {

        encodeNamespaces(encoder);
        
        // An xsi:type is emitted only when the declared type is not ZahlungTyp, for example when
        // this type is encoded in place of its base.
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
