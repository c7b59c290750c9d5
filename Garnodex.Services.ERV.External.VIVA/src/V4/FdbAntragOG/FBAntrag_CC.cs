/*
 * Reads and writes an XML document whose only root is the FBAntrag element, held as one
 * FBAntrag_Typ. decodeDocument and encodeDocument route through decode and encode with the codec's
 * shared _xbContext. decode checks the root's qualified name, lets the held type read the element,
 * and refuses any element after it. encode writes the root tags and schema-location attributes
 * around the held type's output.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG {

/// <summary>
/// Document codec for document elements defined in this file.
/// </summary>
// element: FdbAntrag.xsd:FBAntrag of type FBAntrag_Typ

public class FBAntrag_CC : XBDocumentCodec {
    /// <summary>
    /// Shared by the two document methods; decode and encode accept another context.
    /// </summary>
    public XBContext _xbContext = new XBContext();

    /// <summary>
    /// Entry 0 is the root name decode matches against.
    /// </summary>
    protected static Object[] particleInfo = {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG","FBAntrag")};

    protected bool elementEmpty;
    protected Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG.FBAntrag_Typ fBAntrag;

    /// <summary>
    /// Throws when nothing was decoded or set; isSetFBAntrag avoids the exception.
    /// </summary>
    public Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG.FBAntrag_Typ getFBAntrag () {
        if (this.fBAntrag == null)
            throw new XBException("field fBAntrag not set");

        return fBAntrag;
    }

    public bool isSetFBAntrag() {
        return (this.fBAntrag != null);
    }

    public void setFBAntrag(Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG.FBAntrag_Typ value) {
        this.fBAntrag = value;
    }
    /// <summary>
    /// Gets or sets the {@link #fBAntrag} field.
    /// This property has the following XML field information:
    /// <ul>
    /// <li><b>namespace:</b> ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG
    /// <li><b>type:</b> {@link FBAntrag_Typ} (ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG)
    /// </ul>
    ///
    /// </summary>
    ///
    public Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG.FBAntrag_Typ FBAntrag {
        get {
            if (this.fBAntrag == null)
                throw new XBException("field fBAntrag not set");

            return fBAntrag;
        }
        set {
            this.fBAntrag = value;
        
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
    /// The reader must be on the root element, since its name is read before any move.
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
		
            // Another root name or namespace throws XBUnexpectedElementException without touching
            // the field.
            if (hasMoreEvents && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], eventNSURI, eventLocalName)) {
                this.fBAntrag = new FBAntrag_Typ();
                xbContext.decodeSchemaLocationAttrs(reader);
                this.fBAntrag.decode(reader, xbContext, false, false);
                // Finding another element after the content means a second top-level element,
                // rejected by the check below.
                hasMoreEvents = XMLStreamHelper.moveToContentElement(reader);
            } else {if (hasMoreEvents)
                    throw new XBUnexpectedElementException(eventNSURI, eventLocalName);
                else
                    throw new XBOccurrencesException(0, "fBAntrag");
            }

            if (hasMoreEvents)
                throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
        } catch (XmlException ex) {
            // Callers see XBException carrying the full XmlException text.
            throw new XBException(ex.ToString(), ex);
        }
    }

    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
    {
        // Fails before writing, so the encoder gets no partial root tag.
        if (this.fBAntrag == null)
            throw new XBException("field fBAntrag not set");
	    

        encoder.encodeStartElement("FBAntrag", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "fb");


        // Context schema-location attributes land on the root start tag ahead of the nested
        // output.
        xbContext.encodeSchemaLocationAttrs(encoder);
        ((FBAntrag_Typ)fBAntrag).encode(encoder, xbContext, null, false);
    
	    
		
        // Closes the root; this class writes both root tags itself.
        encoder.encodeEndElement();
    }
}
}
