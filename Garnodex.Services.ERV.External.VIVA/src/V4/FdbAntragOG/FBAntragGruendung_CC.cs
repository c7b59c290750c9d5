/*
 * Reads and writes an XML document whose only root is the FBAntragGruendung element, holding its
 * content as one FBAntrag_Gruendung_Typ object. decodeDocument and encodeDocument wrap decode and
 * encode with the shared _xbContext. decode fills the held object, and encode requires it to be
 * set. The held object handles the attributes and children, while this class checks the root name,
 * rejects anything after the root and writes the root tags.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG {

/// <summary>
/// Document codec for document elements defined in this file.
/// </summary>
// element: FdbAntrag.xsd:FBAntragGruendung of type FBAntrag_Gruendung_Typ

public class FBAntragGruendung_CC : XBDocumentCodec {
    /// <summary>
    /// Used only by decodeDocument and encodeDocument; decode and encode accept any context, so
    /// direct callers may pass their own.
    /// </summary>
    public XBContext _xbContext = new XBContext();

    /// <summary>
    /// Entry 0 is the qualified name the root must carry; decode compares the reader's current
    /// namespace and local name against it.
    /// </summary>
    protected static Object[] particleInfo = {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG","FBAntragGruendung")};

    protected bool elementEmpty;
    protected Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG.FBAntrag_Gruendung_Typ fBAntragGruendung;

    /// <summary>
    /// Throws instead of returning null when nothing was decoded or set; isSetFBAntragGruendung
    /// tests this without an exception.
    /// </summary>
    public Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG.FBAntrag_Gruendung_Typ getFBAntragGruendung () {
        if (this.fBAntragGruendung == null)
            throw new XBException("field fBAntragGruendung not set");

        return fBAntragGruendung;
    }

    public bool isSetFBAntragGruendung() {
        return (this.fBAntragGruendung != null);
    }

    public void setFBAntragGruendung(Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG.FBAntrag_Gruendung_Typ value) {
        this.fBAntragGruendung = value;
    }
    /// <summary>
    /// Gets or sets the {@link #fBAntragGruendung} field.
    /// This property has the following XML field information:
    /// <ul>
    /// <li><b>namespace:</b> ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG
    /// <li><b>type:</b> {@link FBAntrag_Gruendung_Typ} (ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG)
    /// </ul>
    ///
    /// </summary>
    ///
    public Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG.FBAntrag_Gruendung_Typ FBAntragGruendung {
        get {
            if (this.fBAntragGruendung == null)
                throw new XBException("field fBAntragGruendung not set");

            return fBAntragGruendung;
        }
        set {
            this.fBAntragGruendung = value;
        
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
    /// Expects the reader to already sit on the root element, because it reads LocalName and
    /// NamespaceURI without moving first.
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
		
            // A root with another name or namespace ends in XBUnexpectedElementException and
            // leaves the held field unchanged.
            if (hasMoreEvents && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], eventNSURI, eventLocalName)) {
                this.fBAntragGruendung = new FBAntrag_Gruendung_Typ();
                xbContext.decodeSchemaLocationAttrs(reader);
                this.fBAntragGruendung.decode(reader, xbContext, false, false);
                // After the nested decode, the reader advances to the next element; finding one
                // means a second top-level element, which the check below rejects.
                hasMoreEvents = XMLStreamHelper.moveToContentElement(reader);
            } else {if (hasMoreEvents)
                    throw new XBUnexpectedElementException(eventNSURI, eventLocalName);
                else
                    throw new XBOccurrencesException(0, "fBAntragGruendung");
            }

            if (hasMoreEvents)
                throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
        } catch (XmlException ex) {
            // Reader XmlExceptions are rewrapped as XBException with the full exception text, so
            // callers catch a single type.
            throw new XBException(ex.ToString(), ex);
        }
    }

    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
    {
        // Fails before any tag is written, so the encoder receives nothing for an unset codec.
        if (this.fBAntragGruendung == null)
            throw new XBException("field fBAntragGruendung not set");
	    

        encoder.encodeStartElement("FBAntragGruendung", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "fb");


        // Schema-location attributes held in the context go onto the root start tag before the
        // nested encode writes anything.
        xbContext.encodeSchemaLocationAttrs(encoder);
        ((FBAntrag_Gruendung_Typ)fBAntragGruendung).encode(encoder, xbContext, null, false);
    
	    
		
        encoder.encodeEndElement();
    }
}
}
