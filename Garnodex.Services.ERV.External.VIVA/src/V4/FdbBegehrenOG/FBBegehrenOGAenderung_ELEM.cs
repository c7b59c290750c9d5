/*
 * Converts one FBBegehrenOGAenderung element between XML and objects. The element holds the
 * content of FBBegehrenType, then a required FBAuszug child of type AUSZUGRESPONSE_Typ, then a
 * required FBAntrag child of type FBAntrag_Typ. decode reads the attributes and handles the nil
 * case, then calls decodeContent. decodeContent lets the base type read its part and then matches
 * the two children, in order, against particleInfo. encode writes namespaces, an optional xsi:type
 * and the attributes, and encodeContent writes the base content and both children in the same
 * order. Decoding fails if either child is missing, and encoding fails if either field is null.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbBegehrenOG
{
    public class FBBegehrenOGAenderung_ELEM : Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FBBegehrenType
    {
        /// <summary>
        /// Expected child names by index: 0 is FBAuszug and 1 is FBAntrag, both in the FBBegehrenOG
        /// namespace. decodeContent checks them strictly in this order.
        /// </summary>
        protected static object[] particleInfo = {
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenOG","FBAuszug"),
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenOG","FBAntrag")
        };

        /// <summary>
        /// Both fields stay null until they are decoded or set. Null means absent, and
        /// encodeContent throws while either is null.
        /// </summary>
        protected Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.AUSZUGRESPONSE_Typ fBAuszug;
        protected Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG.FBAntrag_Typ fBAntrag;

        /// <summary>
        /// Throws XBException instead of returning null, so check isSetFBAuszug first when the
        /// extract may be absent, for example after decoding a nilled element.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.AUSZUGRESPONSE_Typ getFBAuszug()
        {
            if (fBAuszug == null) throw new XBException("field fBAuszug not set");
            return fBAuszug;
        }

        public bool isSetFBAuszug()
        {
            return fBAuszug != null;
        }

        /// <summary>
        /// Accepts null, which clears the field so that the next encode fails.
        /// </summary>
        public void setFBAuszug(Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.AUSZUGRESPONSE_Typ value)
        {
            fBAuszug = value;
        }

        /// <summary>
        /// Same throw-on-null read and plain assignment as getFBAuszug and setFBAuszug.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.AUSZUGRESPONSE_Typ FBAuszug { get { if (fBAuszug == null) throw new XBException("field fBAuszug not set"); return fBAuszug; } set { fBAuszug = value; } }

        public Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG.FBAntrag_Typ getFBAntrag()
        {
            if (fBAntrag == null) throw new XBException("field fBAntrag not set");
            return fBAntrag;
        }

        public bool isSetFBAntrag()
        {
            return fBAntrag != null;
        }

        public void setFBAntrag(Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG.FBAntrag_Typ value)
        {
            fBAntrag = value;
        }

        public Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG.FBAntrag_Typ FBAntrag { get { if (fBAntrag == null) throw new XBException("field fBAntrag not set"); return fBAntrag; } set { fBAntrag = value; } }

        protected override void validateAttrs(bool[] _attrPresenceFlags)
        {
            base.validateAttrs(_attrPresenceFlags);
        }

        /// <summary>
        /// encode compares this with the caller's declared type to decide whether an xsi:type
        /// attribute is needed.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenOG", "FBBegehrenOGAenderung_ELEM");

        /// <summary>
        /// This level defines no attributes of its own, so the result is true only when the base
        /// type recognized the attribute.
        /// </summary>
        protected override bool decodeAttr(string name, string ns, string prefix,
            string text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags,
                    xbContext)) return true;
            return false;
        }

        protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
            base.encodeAttrs(encoder, xbContext);
        }

        /// <summary>
        /// Returns whether the reader still stands on an element after FBAntrag. When
        /// decodeAllContent is true, such a leftover element raises an error instead.
        /// </summary>
        protected override bool decodeContent(XmlTextReader reader,
        XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                // The base is passed false so that it does not reject the FBAuszug and FBAntrag
                // children that follow its own content as extra elements.
                bool moreEvents = base.decodeContent(reader, xbContext, false);
                if (moreEvents)
                {
                    String localName = null; String namespaceURI = null;
                    localName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;
                    // Example: content that starts with FBAntrag and has no extract fails here
                    // with an unexpected-element error naming FBAntrag.
                    if (moreEvents && XBQualifiedName.namesMatch(
                        (XBQualifiedName)particleInfo[0],
                        namespaceURI, localName))
                    {
                        fBAuszug = new Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.AUSZUGRESPONSE_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        fBAuszug.decode(reader, xbContext, false, false);
                        // Advances to the next element. The name and namespace are refreshed only
                        // when an element exists, because the FBAntrag check below reads them.
                        moreEvents = XMLStreamHelper.moveToContentElement(reader);
                        if (moreEvents)
                        {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (moreEvents) throw new XBUnexpectedElementException(
                                namespaceURI, localName);
                        throw new XBOccurrencesException(0, "fBAuszug");
                    }
                    // If the content ended right after FBAuszug, moreEvents is false, and the else
                    // branch reports fBAntrag as missing with an occurrences error.
                    if (moreEvents && XBQualifiedName.namesMatch(
                        (XBQualifiedName)particleInfo[1],
                        namespaceURI, localName))
                    {
                        fBAntrag = new Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG.FBAntrag_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        fBAntrag.decode(reader, xbContext, false, false);
                        moreEvents = XMLStreamHelper.moveToContentElement(reader);
                    }
                    else
                    {
                        if (moreEvents) throw new XBUnexpectedElementException(
                                namespaceURI, localName);
                        throw new XBOccurrencesException(0, "fBAntrag");
                    }
                    // decode passes true, so a third child after FBAntrag is rejected here.
                    if (decodeAllContent && moreEvents)
                    {
                        throw new XBUnexpectedElementException((string)reader.NamespaceURI, (string)reader.LocalName);
                    }
                }
                else
                {
                    // No element after the base content means both required children are missing.
                    throw new XBOccurrencesException(0);
                }
                return moreEvents;
            }
            catch (XmlException e)
            {
                // Reader syntax errors are rethrown as XBException, with the original exception
                // attached.
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// The write order must match particleInfo, or decodeContent will not accept the output.
        /// </summary>
        protected override void encodeContent(XBXmlEncoder encoder,
            XBContext xbContext)
        {
            base.encodeContent(encoder, xbContext);
            if (fBAuszug == null) throw new XBException("field fBAuszug not set");
            encoder.encodeStartElement("FBAuszug",
                _FdbBegehrenOG.NS_URI,
                _FdbBegehrenOG.NS_PREFIX);
            fBAuszug.encode(encoder,
                xbContext, (XBQualifiedName)null, false);
            encoder.encodeEndElement();
            // A null fBAntrag is detected only after FBAuszug has already been written to the
            // encoder.
            if (fBAntrag == null) throw new XBException("field fBAntrag not set");
            encoder.encodeStartElement("FBAntrag",
                _FdbBegehrenOG.NS_URI,
                _FdbBegehrenOG.NS_PREFIX);
            fBAntrag.encode(encoder,
                xbContext, (XBQualifiedName)null, false);
            encoder.encodeEndElement();
        }

        /// <summary>
        /// Expects the reader on the element's start tag. Attributes are read before content
        /// because the reader moves through them first.
        /// </summary>
        public override void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            base.decodeNamespaces(reader);
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute())
            {
                String value = reader.Value, ns = reader.NamespaceURI, _localName = reader.LocalName, prefix = reader.Prefix;
                // Attributes in the xsi and xmlns namespaces are skipped and not passed to
                // decodeAttr. The boolean that decodeAttr returns is not inspected here.
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                    ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                {
                    decodeAttr(_localName, ns, prefix, value, null, xbContext);
                }
            }
            // Passes null presence flags, matching the null passed to decodeAttr above.
            validateAttrs(null);

            // if the element Is nil, then just return
            if (isNilled)
            {
                // A nilled element must have no content. Both child fields stay null, so their
                // getters throw afterwards.
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }

            decodeContent(reader, xbContext, true);
            return;
        }

        public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            base.encodeNamespaces(encoder);
            // Example: the calls in this document pass null, so no xsi:type is written. A declared
            // type that differs from XSD_TYPE makes the encoder name this element type through
            // xsi:type.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
                encoder.encodeXsiType(XSD_TYPE);
            encodeAttrs(encoder, xbContext);
            // The nil marker is an attribute, so it is written after the other attributes, and no
            // children follow it.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }

            encodeContent(encoder, xbContext);
        }

        public FBBegehrenOGAenderung_ELEM()
        {
        }
    }
}
