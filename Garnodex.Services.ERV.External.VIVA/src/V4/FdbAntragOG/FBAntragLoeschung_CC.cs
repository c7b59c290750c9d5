/*
 * Reads and writes an XML document whose only root is the FBAntragLoeschung element, kept as one
 * FBAntrag_Loeschung_Typ. The document methods pass the codec's own _xbContext to decode and
 * encode. Decoding checks the root name and hands the reader to the type. The type reads the FNR
 * and PRUEFSUMME attributes and the optional SACHVERHALT, FIRMA and KUMULIERTER_ANTRAG children in
 * that order. Encoding writes the root tags around the type's attributes and content.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG {

/// <summary>
/// Document codec for document elements defined in this file.
/// </summary>
// element: FdbAntrag.xsd:FBAntragLoeschung of type FBAntrag_Loeschung_Typ

public class FBAntragLoeschung_CC : XBDocumentCodec {
    /// <summary>
    /// Context shared by decodeDocument and encodeDocument.
    /// </summary>
    public XBContext _xbContext = new XBContext();

    /// <summary>
    /// Entry 0 names the required root element.
    /// </summary>
    protected static Object[] particleInfo = {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG","FBAntragLoeschung")};

    protected bool elementEmpty;
    protected Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG.FBAntrag_Loeschung_Typ fBAntragLoeschung;

    /// <summary>
    /// Throws when unset; isSetFBAntragLoeschung checks first.
    /// </summary>
    public Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG.FBAntrag_Loeschung_Typ getFBAntragLoeschung () {
        if (this.fBAntragLoeschung == null)
            throw new XBException("field fBAntragLoeschung not set");

        return fBAntragLoeschung;
    }

    public bool isSetFBAntragLoeschung() {
        return (this.fBAntragLoeschung != null);
    }

    public void setFBAntragLoeschung(Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG.FBAntrag_Loeschung_Typ value) {
        this.fBAntragLoeschung = value;
    }
    /// <summary>
    /// Gets or sets the {@link #fBAntragLoeschung} field.
    /// This property has the following XML field information:
    /// <ul>
    /// <li><b>namespace:</b> ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG
    /// <li><b>type:</b> {@link FBAntrag_Loeschung_Typ} (ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG)
    /// </ul>
    ///
    /// </summary>
    ///
    public Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG.FBAntrag_Loeschung_Typ FBAntragLoeschung {
        get {
            if (this.fBAntragLoeschung == null)
                throw new XBException("field fBAntragLoeschung not set");

            return fBAntragLoeschung;
        }
        set {
            this.fBAntragLoeschung = value;
        
        }
    }


    public void decodeDocument(XmlTextReader reader)
    {
        XMLStreamHelper.beginDocumentDecode(reader);
        decode(reader, _xbContext);
    }

    public void encodeDocument(XBXmlEncoder encoder)
    {
        encoder.encodeStartDocument();
        encode(encoder, _xbContext);
    }

    /// <summary>
    /// The reader must already be positioned on the root element.
    /// </summary>
    public virtual void decode(XmlTextReader reader, XBContext xbContext)
    {
        xbContext.clearSchemaLocationAttrs();

        try {
            String eventLocalName = null;
            String eventNSURI = null;

            eventLocalName = reader.LocalName;
            eventNSURI = reader.NamespaceURI;

            bool hasMoreEvents = true;
		
            // A mismatched root throws XBUnexpectedElementException and the field keeps its old
            // value.
            if (hasMoreEvents && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], eventNSURI, eventLocalName)) {
                this.fBAntragLoeschung = new FBAntrag_Loeschung_Typ();
                xbContext.decodeSchemaLocationAttrs(reader);
                // isNilled is false, so the type decodes its content; it passes decodeAllContent
                // true, so an unknown or out-of-order child throws XBUnexpectedElementException.
                this.fBAntragLoeschung.decode(reader, xbContext, false, false);
                // Any element found after the root content is a second top-level element and is
                // rejected below.
                hasMoreEvents = XMLStreamHelper.moveToContentElement(reader);
            } else {if (hasMoreEvents)
                    throw new XBUnexpectedElementException(eventNSURI, eventLocalName);
                else
                    throw new XBOccurrencesException(0, "fBAntragLoeschung");
            }

            if (hasMoreEvents)
                throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
        } catch (XmlException ex) {
            // XmlException becomes XBException carrying the full exception text.
            throw new XBException(ex.ToString(), ex);
        }
    }

    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
    {
        // Nothing is written when the content is unset.
        if (this.fBAntragLoeschung == null)
            throw new XBException("field fBAntragLoeschung not set");
	    

        // The prefix fb and the namespace are literals here, not read from _FdbAntragOG.
        encoder.encodeStartElement("FBAntragLoeschung", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "fb");


        xbContext.encodeSchemaLocationAttrs(encoder);
        ((FBAntrag_Loeschung_Typ)fBAntragLoeschung).encode(encoder, xbContext, null, false);
    
	    
		
        // The type writes only attributes and children, so this closes the tag opened above.
        encoder.encodeEndElement();
    }
}
}
