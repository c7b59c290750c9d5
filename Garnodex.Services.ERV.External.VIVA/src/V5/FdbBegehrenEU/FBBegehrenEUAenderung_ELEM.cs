/*
 * Holds and converts the content of an FBBegehrenEUAenderung element: whatever the inherited
 * FBBegehrenType handles, followed by exactly one FBAuszug child (an AUSZUGRESPONSE_Typ) and then
 * exactly one FBAntrag child (an FBAntrag_Typ), in that fixed order. decode walks the element's
 * attributes and validates them, then either asserts an empty nilled element or calls
 * decodeContent. decodeContent lets the base type consume its part first and then matches the two
 * children in sequence. encode writes namespaces, an optional xsi:type and the attributes, then
 * either xsi:nil or encodeContent, which mirrors the decode order. Both children are required: a
 * missing one fails decoding and an unset one fails encoding.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbBegehrenEU
{
    public class FBBegehrenEUAenderung_ELEM : FdbTypen.FBBegehrenType
    {
        /// <summary>
        /// Required first child; null until decoded or set, and encodeContent throws while it is
        /// null.
        /// </summary>
        protected VIVA.V5.auszugResponse_v2.AUSZUGRESPONSE_Typ fBAuszug;

        /// <summary>
        /// Throws XBException instead of returning null, so call isSetFBAuszug first when the child
        /// may be absent.
        /// </summary>
        public VIVA.V5.auszugResponse_v2.AUSZUGRESPONSE_Typ getFBAuszug()
        {
            if (fBAuszug == null)
            {
                throw new XBException("field fBAuszug not set");
            }
            return fBAuszug;
        }

        public bool isSetFBAuszug()
        {
            return (fBAuszug != null);
        }

        /// <summary>
        /// Accepts null, which puts the child back into the unset state.
        /// </summary>
        public void setFBAuszug(VIVA.V5.auszugResponse_v2.AUSZUGRESPONSE_Typ value)
        {
            fBAuszug = value;
        }

        public VIVA.V5.auszugResponse_v2.AUSZUGRESPONSE_Typ FBAuszug
        {
            get
            {
                if (fBAuszug == null)
                {
                    throw new XBException("field fBAuszug not set");
                }
                return fBAuszug;
            }
            set { fBAuszug = value; }
        }



        /// <summary>
        /// Required second child of the content sequence.
        /// </summary>
        protected VIVA.V5.FdbAntragEU.FBAntrag_Typ fBAntrag;

        /// <summary>
        /// Same contract as getFBAuszug: throws while unset, so test with isSetFBAntrag when
        /// unsure.
        /// </summary>
        public VIVA.V5.FdbAntragEU.FBAntrag_Typ getFBAntrag()
        {
            if (fBAntrag == null)
            {
                throw new XBException("field fBAntrag not set");
            }
            return fBAntrag;
        }

        public bool isSetFBAntrag()
        {
            return (fBAntrag != null);
        }

        public void setFBAntrag(VIVA.V5.FdbAntragEU.FBAntrag_Typ value)
        {
            fBAntrag = value;
        }

        public VIVA.V5.FdbAntragEU.FBAntrag_Typ FBAntrag
        {
            get
            {
                if (fBAntrag == null)
                {
                    throw new XBException("field fBAntrag not set");
                }
                return fBAntrag;
            }
            set { fBAntrag = value; }
        }

        /// <summary>
        /// Only the base type's attribute rules apply; this element adds none of its own.
        /// </summary>
        protected override void validateAttrs(bool[] _attrPresenceFlags)
        {
            base.validateAttrs(_attrPresenceFlags);
            // no attribute codecs
        }

        /// <summary>
        /// Returns true only when the base type claims the attribute. decode ignores the return
        /// value, so an attribute that nobody claims is passed over rather than rejected.
        /// </summary>
        protected override bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext))
                return true;
            // no attribute codecs
            return false;
        }

        protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
            base.encodeAttrs(encoder, xbContext);
            // no attribute codecs
        }

        /// <summary>
        /// encode compares this with the declared type the caller passes, to decide whether an
        /// xsi:type attribute is needed.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenEU", "FBBegehrenEUAenderung_ELEM");

        /// <summary>
        /// Index 0 is tested before index 1 in decodeContent, which is the same order encodeContent
        /// writes the children.
        /// </summary>
        protected static object[] particleInfo = {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenEU", "FBAuszug"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenEU", "FBAntrag")};

        protected override bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                // The base type decodes its own content first; passing false keeps it from
                // rejecting the elements that follow. Its result tells whether the reader now
                // stands on a further element.
                bool hasContent = base.decodeContent(reader, xbContext, false);

                string elemName = null;
                string elemNS = null;

                if (hasContent)
                {
                    elemName = reader.LocalName;
                    elemNS = reader.NamespaceURI;
                }
                else
                {
                    // If no element is left after the base content, both required children are
                    // missing.
                    throw new XBOccurrencesException(0);
                }

                // FBAuszug
                if (hasContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNS, elemName))
                {
                    fBAuszug = new VIVA.V5.auszugResponse_v2.AUSZUGRESPONSE_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    fBAuszug.decode(reader, xbContext, false, false);
                    // The name and namespace are refreshed only when another element follows, so
                    // the FBAntrag test below sees the next element.
                    hasContent = XMLStreamHelper.moveToContentElement(reader);

                    if (hasContent)
                    {
                        elemName = reader.LocalName;
                        elemNS = reader.NamespaceURI;
                    }
                }
                else if (hasContent)
                {
                    // A first child with any other name is rejected here, for example FBAntrag
                    // appearing before FBAuszug.
                    throw new XBUnexpectedElementException(elemNS, elemName);
                }
                else
                {
                    throw new XBOccurrencesException(0, "fBAuszug");
                }

                // FBAntrag
                if (hasContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNS, elemName))
                {
                    fBAntrag = new VIVA.V5.FdbAntragEU.FBAntrag_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    fBAntrag.decode(reader, xbContext, false, false);
                    hasContent = XMLStreamHelper.moveToContentElement(reader);
                }
                else if (hasContent)
                {
                    throw new XBUnexpectedElementException(elemNS, elemName);
                }
                else
                {
                    // Reached when FBAuszug was the last element, so the required FBAntrag is
                    // missing.
                    throw new XBOccurrencesException(0, "fBAntrag");
                }

                // With decodeAllContent true, as decode passes it, anything after FBAntrag is an
                // error: FBAuszug, FBAntrag, Extra fails on Extra. With false, a true result tells
                // the caller that more content remains for it to decode.
                if (decodeAllContent && hasContent)
                {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                return hasContent;
            }
            catch (XmlException e)
            {
                // Reader errors are rewrapped as XBException, with the original kept as the inner
                // exception.
                throw new XBException(e.ToString(), e);
            }
        }

        protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            // Base content goes first, matching the order decodeContent expects.
            base.encodeContent(encoder, xbContext);

            // FBAuszug
            if (fBAuszug == null)
            {
                // This check runs after the base content has already been written, so a failed
                // encode leaves partial output in the encoder.
                throw new XBException("field fBAuszug not set");
            }
            encoder.encodeStartElement("FBAuszug", _FdbBegehrenEU.NS_URI, _FdbBegehrenEU.NS_PREFIX);
            fBAuszug.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();

            // FBAntrag
            if (fBAntrag == null)
            {
                throw new XBException("field fBAntrag not set");
            }
            encoder.encodeStartElement("FBAntrag", _FdbBegehrenEU.NS_URI, _FdbBegehrenEU.NS_PREFIX);
            fBAntrag.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }

        public override void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            base.decodeNamespaces(reader);
            // Called while the reader still stands on the element, before it moves onto the
            // attributes.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            bool more = reader.MoveToFirstAttribute();

            while (more)
            {
                string value = reader.Value;
                string attrNamespace = reader.NamespaceURI;
                string name = reader.LocalName;
                string prefix = reader.Prefix;
                // Namespace declarations and xsi attributes such as xsi:type or xsi:nil are
                // skipped; every other attribute goes to decodeAttr.
                if (!attrNamespace.Equals("http://www.w3.org/2001/XMLSchema-instance") && !attrNamespace.Equals("http://www.w3.org/2000/xmlns/"))
                {
                    decodeAttr(name, attrNamespace, prefix, value, null, xbContext);
                }
                more = reader.MoveToNextAttribute();
            }

            validateAttrs(null);

            // A nilled element must have no content, so the children are not decoded and both
            // fields stay unset.
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
                // Passing true makes any element after FBAntrag an error.
                decodeContent(reader, xbContext, true);
            }
        }

        public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            base.encodeNamespaces(encoder);

            // xsi:type is written only when the caller names a declared type that differs from
            // XSD_TYPE. The document codec passes null, so its root never gets one.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }

            // Attributes are written before any child content, as XML requires.
            encodeAttrs(encoder, xbContext);

            // With ignoreContent set, the element is written as xsi:nil="true" with no children,
            // so unset fields do not throw in this case.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                encodeContent(encoder, xbContext);
            }
        }
    }
}
