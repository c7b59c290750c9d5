/*
 * Reads and writes a document whose root element is FBAntrag, holding its content in one
 * FBAntrag_Typ object. decodeDocument sets up the reader and calls decode with the instance's
 * _xbContext. decode verifies the root name, stores schema location attributes and lets the child
 * decode the rest. encodeDocument begins the document, then encode writes the root element, those
 * stored attributes and the child's output.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbAntragGmbH;
public class FBAntrag_CC : XBDocumentCodec
{
    /// <summary>
    /// decode accepts only this namespace and local name as the root.
    /// </summary>
    protected static Object[] particleInfo = {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH", "FBAntrag")
    };
    protected bool elementEmpty;
    protected FBAntrag_Typ fBAntrag;
    /// <summary>
    /// Throws rather than returning null when unset; isSetFBAntrag tells whether a value is
    /// present.
    /// </summary>
    public FBAntrag_Typ getFBAntrag() { if (this.fBAntrag == null) throw new XBException("field fBAntrag not set"); return fBAntrag; }
    public bool isSetFBAntrag() { return this.fBAntrag != null; }
    public void setFBAntrag(FBAntrag_Typ value) { fBAntrag = value; }
    public FBAntrag_Typ FBAntrag { get { if (this.fBAntrag == null) throw new XBException("field fBAntrag not set"); return fBAntrag; } set { fBAntrag = value; } }

    public XBContext _xbContext = new XBContext();

    public void decodeDocument(XmlTextReader reader) {
        XMLStreamHelper.beginDocumentDecode(reader);
        decode(reader, _xbContext);
    }


    public void encodeDocument(XBXmlEncoder encoder) {
        encoder.encodeStartDocument();
        encode(encoder, _xbContext);
    }

    public virtual void decode(XmlTextReader reader, XBContext xbContext) {
        // Clearing here prevents schema location attributes from a previous decode surviving into
        // this document.
        xbContext.clearSchemaLocationAttrs();
        try {
            String localName = null;
            String uri = null;
            localName = reader.LocalName;
            uri = reader.NamespaceURI;
            bool more = true;
            if (more && XBQualifiedName.namesMatch((XBQualifiedName)(particleInfo[0]), uri, localName)) {
                fBAntrag = new FBAntrag_Typ();
                xbContext.decodeSchemaLocationAttrs(reader);
                fBAntrag.decode(reader, xbContext, false, false);
                // A further content element after the root's content is treated as unexpected and
                // raised below.
                more = XMLStreamHelper.moveToContentElement(reader);
            } else {
                if (more) {
                    throw new XBUnexpectedElementException(uri, localName);
                } else {
                    throw new XBOccurrencesException(0, "fBAntrag");
                }
            }
            if (more) {
                throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
            }
        } catch (System.Xml.XmlException xe) {
            throw new XBException(xe.ToString(), xe);
        }
    }

    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
        // The child must be set before encoding; otherwise nothing is written and an exception is
        // thrown.
        if (fBAntrag == null) {
            throw new XBException("field fBAntrag not set");
        }
        encoder.encodeStartElement("FBAntrag", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
        xbContext.encodeSchemaLocationAttrs(encoder);
        fBAntrag.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
    }
}
