/*
 * Maps one XML element type that extends FBBegehrenType and adds a single required child, FBAntrag
 * of type FBAntrag_Gruendung_Typ, to and from XML. decode handles namespaces and attributes, then
 * calls decodeContent, which lets the base type read its particles before it requires FBAntrag.
 * encode writes namespaces, an optional xsi:type and the attributes, then either xsi:nil or
 * encodeContent, which writes the base content and then the child. Reading or encoding while the
 * child is unset throws XBException.
 */
using System;
using System.Xml;
using Garnodex.Services.ERV.External.VIVA.V3.FdbAntragKG;
using Garnodex.Services.ERV.External.VIVA.V3.FdbTypen;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbBegehrenKG
{
    public class FBBegehrenKGGruendung_ELEM : FBBegehrenType
    {
        /// <summary>
        /// Holds the FBAntrag child; null means unset and is rejected by the getter, the property
        /// and encodeContent.
        /// </summary>
        protected FBAntrag_Gruendung_Typ fBAntrag = null;

        /// <summary>
        /// Throws instead of returning null; isSetFBAntrag is the non-throwing check.
        /// </summary>
        public FBAntrag_Gruendung_Typ getFBAntrag()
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

        /// <summary>
        /// Setting null makes the child unset again.
        /// </summary>
        public void setFBAntrag(FBAntrag_Gruendung_Typ value)
        {
            fBAntrag = value;
        }

        public FBAntrag_Gruendung_Typ FBAntrag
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
        /// Compared in encode against the declared type to decide whether xsi:type is needed.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenKG", "FBBegehrenKGGruendung_ELEM");

        /// <summary>
        /// Holds the one expected child name; decodeContent matches the current element against
        /// index 0.
        /// </summary>
        protected static object[] particleInfo = new object[] {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenKG", "FBAntrag"),
        };

        protected override void validateAttrs(bool[] _attrPresenceFlags)
        {
            base.validateAttrs(_attrPresenceFlags);
        }

        /// <summary>
        /// This type declares no attributes, so it only forwards to the base and reports what the
        /// base claimed.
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
        /// Returns whether an element remains after FBAntrag, which matters only when
        /// decodeAllContent is false and the caller continues reading.
        /// </summary>
        protected override bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            string localName = null;
            string namespaceURI = null;
            try {
            // false here means the base left no element at all, which ends in
            // XBOccurrencesException below.
            bool particlesFound = base.decodeContent(reader, xbContext, false);
            if (particlesFound) {
                localName = reader.LocalName;
                namespaceURI = reader.NamespaceURI;
                if (particlesFound && (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))) {
                    fBAntrag = new FBAntrag_Gruendung_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    fBAntrag.decode(reader, xbContext, false, false);
                    // Reports whether another element follows the child, which feeds the
                    // trailing-element check.
                    particlesFound = XMLStreamHelper.moveToContentElement(reader);
                }
                else {
                    if (particlesFound) {
                        throw new XBUnexpectedElementException(namespaceURI, localName);
                    } else {
                        throw new XBOccurrencesException(0, "fBAntrag");
                    }
                }
                // A full decode rejects any element after FBAntrag; otherwise it is left for the
                // caller.
                if (decodeAllContent) {
                    if (particlesFound) {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
            } else {
                // No element remains for the required child.
                throw new XBOccurrencesException(0);
            }
            return particlesFound;

            }
            catch (XmlException e) {
                // Wraps parser errors in XBException and keeps the original as the inner
                // exception.
                throw new XBException(e.ToString(), e);
            }
        } // end: decodeContent()

        /// <summary>
        /// Base content is written before FBAntrag, the order decodeContent reads it in.
        /// </summary>
        protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            base.encodeContent(encoder, xbContext);
            if (fBAntrag == null) {
                throw new XBException("field fBAntrag not set");
            }
            encoder.encodeStartElement("FBAntrag", _FdbBegehrenKG.NS_URI, _FdbBegehrenKG.NS_PREFIX);
            fBAntrag.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        } // end: encodeContent()

        public override void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            base.decodeNamespaces(reader);
            // Captures whether the element is empty before attribute navigation moves the reader.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool stillMoreAttr = reader.MoveToFirstAttribute(); stillMoreAttr; stillMoreAttr = reader.MoveToNextAttribute()) {
                string text = reader.Value;
                string ns = reader.NamespaceURI;
                string name = reader.LocalName;
                string prefix = reader.Prefix;
                // Skips xsi and xmlns attributes and passes the rest to decodeAttr, whose return
                // value is ignored.
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                    ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                    decodeAttr(name, ns, prefix, text, (bool[])null, xbContext);
            }
            validateAttrs((bool[])null);
            // A nilled element must be empty; otherwise the content is decoded with trailing
            // elements forbidden.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
            } else {
                decodeContent(reader, xbContext, true);
            }
        } // end: decode()

        public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            base.encodeNamespaces(encoder);
            // Adds xsi:type only when a declared type is supplied and differs from this one.
            if ((elemDeclType != null) && !XSD_TYPE.equals(elemDeclType))
                encoder.encodeXsiType(XSD_TYPE);
            encodeAttrs(encoder, xbContext);
            if (ignoreContent)
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance","xsi","true");
            else
                encodeContent(encoder, xbContext);
        } // end: encode()

        public FBBegehrenKGGruendung_ELEM()
        {
        }

    } // end class FBBegehrenKGGruendung_ELEM
}
