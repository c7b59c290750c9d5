/*
 * Maps an XML document whose root is the FBAntragGruendung element of the FBAntragGmbH namespace
 * to one FBAntrag_Gruendung_Typ object and back. decodeDocument prepares the reader and runs
 * decode with the codec's own _xbContext. decode checks the root name, stores the root's schema
 * location attributes in that context, and lets the child type read the element's attributes and
 * content. encodeDocument starts the document, and encode wraps the child's output in the root
 * element and writes back the schema location attributes held in the context, so one instance can
 * carry them through a round trip.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbAntragGmbH;
public class FBAntragGruendung_CC : XBDocumentCodec
{
    /// <summary>
    /// This is the single root name decode accepts. Any other name is rejected, including the right
    /// local name in a different namespace.
    /// </summary>
    protected static Object[] particleInfo = {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH", "FBAntragGruendung")
    };
    protected bool elementEmpty;
    protected FBAntrag_Gruendung_Typ fBAntragGruendung;
    /// <summary>
    /// Throws instead of returning null while no value is set, so call isSetFBAntragGruendung first
    /// when the field may be absent.
    /// </summary>
    public FBAntrag_Gruendung_Typ getFBAntragGruendung() { if (this.fBAntragGruendung == null) throw new XBException("field fBAntragGruendung not set"); return fBAntragGruendung; }
    public bool isSetFBAntragGruendung() { return this.fBAntragGruendung != null; }
    public void setFBAntragGruendung(FBAntrag_Gruendung_Typ value) { fBAntragGruendung = value; }
    public FBAntrag_Gruendung_Typ FBAntragGruendung { get { if (this.fBAntragGruendung == null) throw new XBException("field fBAntragGruendung not set"); return fBAntragGruendung; } set { fBAntragGruendung = value; } }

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
        // Clearing first keeps schema location attributes from an earlier document out of this one
        // when the same context is reused.
        xbContext.clearSchemaLocationAttrs();
        try {
            String localName = null;
            String uri = null;
            localName = reader.LocalName;
            uri = reader.NamespaceURI;
            bool more = true;
            if (more && XBQualifiedName.namesMatch((XBQualifiedName)(particleInfo[0]), uri, localName)) {
                fBAntragGruendung = new FBAntrag_Gruendung_Typ();
                xbContext.decodeSchemaLocationAttrs(reader);
                fBAntragGruendung.decode(reader, xbContext, false, false);
                // After the child returns, the reader moves to the next content element. Any
                // element found there is rejected below, so the root must be the last element
                // read.
                more = XMLStreamHelper.moveToContentElement(reader);
            } else {
                if (more) {
                    throw new XBUnexpectedElementException(uri, localName);
                } else {
                    throw new XBOccurrencesException(0, "fBAntragGruendung");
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
        // Encoding needs the child object, so an unset field fails here before anything is
        // written.
        if (fBAntragGruendung == null) {
            throw new XBException("field fBAntragGruendung not set");
        }
        encoder.encodeStartElement("FBAntragGruendung", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
        xbContext.encodeSchemaLocationAttrs(encoder);
        fBAntragGruendung.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
    }
}
