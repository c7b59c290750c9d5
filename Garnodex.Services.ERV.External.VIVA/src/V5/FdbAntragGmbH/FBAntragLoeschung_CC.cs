/*
 * Converts a document whose only root is the FBAntragLoeschung element into an
 * FBAntrag_Loeschung_Typ object and back. decodeDocument prepares the reader and hands it to
 * decode together with the instance's _xbContext. decode matches the root name, records schema
 * location attributes in the context, and delegates attributes and children to
 * FBAntrag_Loeschung_Typ.decode. On output, encodeDocument writes the document start and encode
 * emits the root element around the child's attributes and content, reusing the schema location
 * attributes stored in the same context.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbAntragGmbH;
public class FBAntragLoeschung_CC : XBDocumentCodec
{
    /// <summary>
    /// Holds the one qualified name allowed as root, with both namespace and local name compared.
    /// </summary>
    protected static Object[] particleInfo = {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH", "FBAntragLoeschung")
    };
    protected bool elementEmpty;
    protected FBAntrag_Loeschung_Typ fBAntragLoeschung;
    /// <summary>
    /// Unlike the isSet check, this getter throws when nothing has been decoded or assigned.
    /// </summary>
    public FBAntrag_Loeschung_Typ getFBAntragLoeschung() { if (this.fBAntragLoeschung == null) throw new XBException("field fBAntragLoeschung not set"); return fBAntragLoeschung; }
    public bool isSetFBAntragLoeschung() { return this.fBAntragLoeschung != null; }
    public void setFBAntragLoeschung(FBAntrag_Loeschung_Typ value) { fBAntragLoeschung = value; }
    public FBAntrag_Loeschung_Typ FBAntragLoeschung { get { if (this.fBAntragLoeschung == null) throw new XBException("field fBAntragLoeschung not set"); return fBAntragLoeschung; } set { fBAntragLoeschung = value; } }

    /// <summary>
    /// Shared by decodeDocument and encodeDocument, so schema location attributes read by one can
    /// be written by the other.
    /// </summary>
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
        // Reset on every decode, so attributes collected from a previous document do not leak into
        // this one.
        xbContext.clearSchemaLocationAttrs();
        try {
            String localName = null;
            String uri = null;
            localName = reader.LocalName;
            uri = reader.NamespaceURI;
            bool more = true;
            if (more && XBQualifiedName.namesMatch((XBQualifiedName)(particleInfo[0]), uri, localName)) {
                fBAntragLoeschung = new FBAntrag_Loeschung_Typ();
                xbContext.decodeSchemaLocationAttrs(reader);
                fBAntragLoeschung.decode(reader, xbContext, false, false);
                // Anything still found after the child element counts as unexpected and fails the
                // decode below.
                more = XMLStreamHelper.moveToContentElement(reader);
            } else {
                if (more) {
                    throw new XBUnexpectedElementException(uri, localName);
                } else {
                    throw new XBOccurrencesException(0, "fBAntragLoeschung");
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
        // Fails before the start element is written, so no partial root element reaches the
        // encoder.
        if (fBAntragLoeschung == null) {
            throw new XBException("field fBAntragLoeschung not set");
        }
        encoder.encodeStartElement("FBAntragLoeschung", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
        xbContext.encodeSchemaLocationAttrs(encoder);
        fBAntragLoeschung.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
    }
}
