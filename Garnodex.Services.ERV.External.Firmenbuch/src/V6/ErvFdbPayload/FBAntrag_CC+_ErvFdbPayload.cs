/*
 * Wraps a whole payload document whose single root element is FBAntrag. decodeDocument prepares
 * the reader and calls decode, which accepts only that root, builds an FBAntrag_ELEM from it and
 * rejects any following element. encodeDocument starts the output and calls encode, which writes
 * the root start tag, the schema-location attributes and the element content. The shared
 * _xbContext carries schema-location attributes from a decode to a later encode on the same
 * instance.
 */
namespace Garnodex.Services.ERV.External.Firmenbuch.V6.ErvFdbPayload;

using System;
using System.Xml;
using com.objsys.xbinder.runtime;

public class FBAntrag_CC:XBDocumentCodec {
    /// <summary>
    /// Shared by decodeDocument and encodeDocument, so schema locations read on decode are written
    /// again on encode.
    /// </summary>
    public XBContext _xbContext = new XBContext();
    protected bool elementEmpty;
    protected FBAntrag_ELEM fBAntrag;

    public FBAntrag_ELEM getFBAntrag() {
        if (fBAntrag == null)
            {
                throw new XBException("field fBAntrag not set");
            }
        return fBAntrag;
    }

    public bool isSetFBAntrag() {
        return fBAntrag != null;
    }

    public void setFBAntrag(FBAntrag_ELEM value) {
        fBAntrag = value;
    }

    public FBAntrag_ELEM FBAntrag {
        get {
            if (fBAntrag == null)
                {
                    throw new XBException("field fBAntrag not set");
                }
            return fBAntrag;
        }

        set {
            fBAntrag = value;
        }
    }

    public void decodeDocument(XmlTextReader reader) {
        XMLStreamHelper.beginDocumentDecode(reader);
        decode(reader, _xbContext);
    }

    public void encodeDocument(XBXmlEncoder encoder) {
        encoder.encodeStartDocument();
        encode(encoder, _xbContext);
    }

    /// <summary>
    /// Clearing first keeps schema locations from an earlier decode out of this one. The reader
    /// must already be on the root element.
    /// </summary>
    public virtual void decode(XmlTextReader reader, XBContext xbContext) {
        xbContext.clearSchemaLocationAttrs();
        try {
            String name = null;
            String ns = null;
            name = reader.LocalName;
            ns = reader.NamespaceURI;
            bool more = true;
            // A root with any other name or namespace raises XBUnexpectedElementException, and
            // fBAntrag is left unchanged.
            if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, name))
                {
                    fBAntrag = new FBAntrag_ELEM();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    fBAntrag.decode(reader, xbContext, false, false);
                    more = XMLStreamHelper.moveToContentElement(reader);
                }

            else if (more)
                {
                    throw new XBUnexpectedElementException(ns, name);
                }

            else throw new XBOccurrencesException(0, "fBAntrag");
            // Anything after the root's content, such as a second root-level element, is rejected.
            if (more)
                {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
        }

        catch (XmlException ex) {
                    throw new XBException(ex.ToString(), ex);
                }
    }

    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
        // Encoding needs a decoded or assigned root; nothing is written otherwise.
        if (fBAntrag == null)
            {
                throw new XBException("field fBAntrag not set");
            }
        encoder.encodeStartElement("FBAntrag", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
        // Schema-location attributes go on the root before the element writes its own attributes
        // and content.
        xbContext.encodeSchemaLocationAttrs(encoder);
        fBAntrag.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
    }
    protected static object[] particleInfo = {new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "FBAntrag")};
} // class FBAntrag_CC
////////////////////////////////////////////////////////////////////


public class _ErvFdbPayload {
    /// <summary>
    /// The empty prefix makes the payload namespace the default, and the other four get numbered
    /// prefixes.
    /// </summary>
    public static XBXmlNamespace[] namespaceContext = {new XBXmlNamespace("", "ns://erv.justiz.gv.at/Fdb/V1_8"), new XBXmlNamespace("ns1", "ns://erv.justiz.gv.at/Fdb/V1_4"), new XBXmlNamespace("ns2", "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4"), new XBXmlNamespace("ns3", "ns://erv.justiz.gv.at/Fdb/V1_0"), new XBXmlNamespace("ns4", "ns://erv.justiz.gv.at/Fdb/V1_7")};
    /// <summary>
    /// Equals the namespace in FBAntrag_CC's particleInfo, so the root that encode writes is the
    /// one decode accepts.
    /// </summary>
    public static readonly string NS_URI = "ns://erv.justiz.gv.at/Fdb/V1_8";
    public static readonly string NS_PREFIX = "";
    public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
} // class _ErvFdbPayload
