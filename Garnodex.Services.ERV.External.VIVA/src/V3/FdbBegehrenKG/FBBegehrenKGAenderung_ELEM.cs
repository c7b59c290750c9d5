/*
 * Maps one XML element type that extends FBBegehrenType and adds two required child elements,
 * FBAuszug followed by FBAntrag, to and from XML through the binding runtime. decode reads the
 * current element's namespaces and attributes. decodeContent then lets the base type consume its
 * own particles before it matches the two children, in fixed order, against particleInfo. encode
 * writes namespaces, an xsi:type when needed and the attributes, then either xsi:nil or
 * encodeContent, which emits the base content followed by both children. The getters, the
 * properties and encodeContent all throw XBException while a child is unset, so both children must
 * be set before encoding.
 */
using System;
using System.Xml;
using Garnodex.Services.ERV.External.VIVA.V3.auszugResponse_v1;
using Garnodex.Services.ERV.External.VIVA.V3.FdbAntragKG;
using Garnodex.Services.ERV.External.VIVA.V3.FdbTypen;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbBegehrenKG
{
    public class FBBegehrenKGAenderung_ELEM : FBBegehrenType
    {
        /// <summary>
        /// Holds the FBAuszug child; null means unset, which isSetFBAuszug reports and which the
        /// getter, the property and encodeContent reject.
        /// </summary>
        protected AUSZUGRESPONSE_Typ fBAuszug = null;

        protected FBAntrag_Typ fBAntrag = null;

        /// <summary>
        /// Throws rather than returning null, so call isSetFBAuszug first when the child may be
        /// absent.
        /// </summary>
        public AUSZUGRESPONSE_Typ getFBAuszug()
        {
            if (fBAuszug == null) {
                throw new XBException("field fBAuszug not set");
            }
            return fBAuszug;
        }

        public bool isSetFBAuszug()
        {
            return fBAuszug != null;
        }

        /// <summary>
        /// Passing null clears the child again, after which encodeContent throws.
        /// </summary>
        public void setFBAuszug(AUSZUGRESPONSE_Typ value)
        {
            fBAuszug = value;
        }

        public AUSZUGRESPONSE_Typ FBAuszug
        {
            get
            {
                if (fBAuszug == null) {
                    throw new XBException("field fBAuszug not set");
                }
                return fBAuszug;
            }
            set
            {
                fBAuszug = value;
            }
        }

        /// <summary>
        /// Same contract as getFBAuszug, applied to the second child.
        /// </summary>
        public FBAntrag_Typ getFBAntrag()
        {
            if (fBAntrag == null) {
                throw new XBException("field fBAntrag not set");
            }
            return fBAntrag;
        }

        public bool isSetFBAntrag()
        {
            return fBAntrag != null;
        }

        public void setFBAntrag(FBAntrag_Typ value)
        {
            fBAntrag = value;
        }

        public FBAntrag_Typ FBAntrag
        {
            get
            {
                if (fBAntrag == null) {
                    throw new XBException("field fBAntrag not set");
                }
                return fBAntrag;
            }
            set
            {
                fBAntrag = value;
            }
        }

        /// <summary>
        /// Qualified type name that encode compares with the declared type to decide whether to
        /// write an xsi:type attribute.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenKG", "FBBegehrenKGAenderung_ELEM");

        /// <summary>
        /// Expected child names in schema order; decodeContent tries index 0 before index 1, so
        /// reordering this array changes which element must come first.
        /// </summary>
        protected static object[] particleInfo = new object[] {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenKG", "FBAuszug"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenKG", "FBAntrag"),
        };

        protected override void validateAttrs(bool[] _attrPresenceFlags)
        {
            base.validateAttrs(_attrPresenceFlags);
        }

        /// <summary>
        /// Adds no attributes of its own and returns true only when the base type recognised the
        /// attribute.
        /// </summary>
        protected override bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext)) {
                return true;
            }
            return false;
        }

        protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
            base.encodeAttrs(encoder, xbContext);
        }

        /// <summary>
        /// Returns whether another element follows both children, so a caller passing
        /// decodeAllContent false can keep reading. Example: for content holding FBAuszug but no
        /// FBAntrag, moveToContentElement returns false after the first child, and the FBAntrag
        /// check then throws XBOccurrencesException for fBAntrag.
        /// </summary>
        protected override bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            string localName = null;
            string namespaceURI = null;
            try {
            // The base type reads its own particles first without requiring end of content; false
            // means no element is left for this type's children.
            bool particlesFound = base.decodeContent(reader, xbContext, false);
            if (particlesFound) {
                localName = reader.LocalName;
                namespaceURI = reader.NamespaceURI;
                if (particlesFound && (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))) {
                    fBAuszug = new AUSZUGRESPONSE_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    fBAuszug.decode(reader, xbContext, false, false);
                    // Advances to the next element and reports whether one exists; that element's
                    // name is captured for the FBAntrag match.
                    particlesFound = XMLStreamHelper.moveToContentElement(reader);
                    if (particlesFound) {
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    }
                }
                else {
                    if (particlesFound) {
                        throw new XBUnexpectedElementException(namespaceURI, localName);
                    } else {
                        throw new XBOccurrencesException(0, "fBAuszug");
                    }
                }
                if (particlesFound && (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName))) {
                    fBAntrag = new FBAntrag_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    fBAntrag.decode(reader, xbContext, false, false);
                    particlesFound = XMLStreamHelper.moveToContentElement(reader);
                }
                else {
                    if (particlesFound) {
                        throw new XBUnexpectedElementException(namespaceURI, localName);
                    } else {
                        throw new XBOccurrencesException(0, "fBAntrag");
                    }
                }
                // With decodeAllContent false, any remaining element is left for the caller
                // instead of being rejected.
                if (decodeAllContent) {
                    if (particlesFound) {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
            } else {
                // Not even the first required child is present.
                throw new XBOccurrencesException(0);
            }
            return particlesFound;

            }
            catch (XmlException e) {
                // Parser errors are rethrown as XBException, with the original kept as the inner
                // exception.
                throw new XBException(e.ToString(), e);
            }
        } // end: decodeContent()

        /// <summary>
        /// Writes the base content first so the children follow it, the same order decodeContent
        /// expects.
        /// </summary>
        protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            base.encodeContent(encoder, xbContext);
            if (fBAuszug == null) {
                throw new XBException("field fBAuszug not set");
            }
            encoder.encodeStartElement("FBAuszug", _FdbBegehrenKG.NS_URI, _FdbBegehrenKG.NS_PREFIX);
            fBAuszug.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            // Checked only after FBAuszug has been written, so an exception here leaves that
            // element already passed to the encoder.
            if (fBAntrag == null) {
                throw new XBException("field fBAntrag not set");
            }
            encoder.encodeStartElement("FBAntrag", _FdbBegehrenKG.NS_URI, _FdbBegehrenKG.NS_PREFIX);
            fBAntrag.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        } // end: encodeContent()

        /// <summary>
        /// isNilled chooses between asserting an empty element and decoding the full content with
        /// trailing elements rejected.
        /// </summary>
        public override void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            base.decodeNamespaces(reader);
            // Records in the inherited elementEmpty field whether the element has no content,
            // before the reader moves onto the attributes.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool stillMoreAttr = reader.MoveToFirstAttribute(); stillMoreAttr; stillMoreAttr = reader.MoveToNextAttribute()) {
                string text = reader.Value;
                string ns = reader.NamespaceURI;
                string name = reader.LocalName;
                string prefix = reader.Prefix;
                // xsi and namespace-declaration attributes are skipped, because decodeNamespaces
                // handled the latter. decodeAttr's result is ignored, so an attribute that nothing
                // claims is dropped.
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                    ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                    decodeAttr(name, ns, prefix, text, (bool[])null, xbContext);
            }
            validateAttrs((bool[])null);
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
            } else {
                decodeContent(reader, xbContext, true);
            }
        } // end: decode()

        /// <summary>
        /// When ignoreContent is true, xsi:nil="true" is written in place of any child content.
        /// </summary>
        public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            base.encodeNamespaces(encoder);
            // xsi:type is written only when a declared type is given and it differs from XSD_TYPE;
            // with null, nothing extra is written.
            if ((elemDeclType != null) && !XSD_TYPE.equals(elemDeclType))
                encoder.encodeXsiType(XSD_TYPE);
            encodeAttrs(encoder, xbContext);
            if (ignoreContent)
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance","xsi","true");
            else
                encodeContent(encoder, xbContext);
        } // end: encode()

        public FBBegehrenKGAenderung_ELEM()
        {
        }

    } // end class FBBegehrenKGAenderung_ELEM
}
