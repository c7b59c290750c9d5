/*
 * Holds and converts the content of an FBBegehrenEULoeschung element: the inherited FBBegehrenType
 * content, then exactly one FBAuszug child (an AUSZUGRESPONSE_Typ), then exactly one FBAntrag
 * child (an FBAntrag_Loeschung_Typ), in that fixed order. decode goes through the element's
 * attributes and validates them, then either asserts that a nilled element is empty or calls
 * decodeContent. decodeContent lets the base type read its part first and then matches the two
 * children one after the other. encode writes namespaces, an optional xsi:type and the attributes,
 * followed by either xsi:nil or encodeContent, which writes in the same order decoding expects.
 * Both children are mandatory in both directions.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbBegehrenEU
{
    public class FBBegehrenEULoeschung_ELEM : FdbTypen.FBBegehrenType
    {
        /// <summary>
        /// Mandatory first child; stays null until decoded or set, and encodeContent throws while
        /// it is null.
        /// </summary>
        protected VIVA.V5.auszugResponse_v2.AUSZUGRESPONSE_Typ fBAuszug;

        /// <summary>
        /// Throws XBException while unset instead of returning null; use isSetFBAuszug to check
        /// first.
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
        /// Null is accepted here and marks the child as unset again.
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
        /// Mandatory second child. Its type is FBAntrag_Loeschung_Typ, so decoding builds that type
        /// for the FBAntrag element.
        /// </summary>
        protected VIVA.V5.FdbAntragEU.FBAntrag_Loeschung_Typ fBAntrag;

        /// <summary>
        /// Throws while unset, like getFBAuszug; isSetFBAntrag tests without throwing.
        /// </summary>
        public VIVA.V5.FdbAntragEU.FBAntrag_Loeschung_Typ getFBAntrag()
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

        public void setFBAntrag(VIVA.V5.FdbAntragEU.FBAntrag_Loeschung_Typ value)
        {
            fBAntrag = value;
        }

        public VIVA.V5.FdbAntragEU.FBAntrag_Loeschung_Typ FBAntrag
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
        /// Only the base type's attribute checks run; this element defines no attributes of its
        /// own.
        /// </summary>
        protected override void validateAttrs(bool[] _attrPresenceFlags)
        {
            base.validateAttrs(_attrPresenceFlags);
            // no attribute codecs
        }

        /// <summary>
        /// True only when the base type recognises the attribute. decode discards the result, so an
        /// unrecognised attribute is skipped rather than causing an error.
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
        /// encode compares this with the caller's declared type to decide whether xsi:type must be
        /// written.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenEU", "FBBegehrenEULoeschung_ELEM");

        /// <summary>
        /// Tested in index order in decodeContent, FBAuszug before FBAntrag, matching the write
        /// order in encodeContent.
        /// </summary>
        protected static object[] particleInfo = {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenEU", "FBAuszug"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenEU", "FBAntrag")};

        protected override bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                // The base content is decoded first with false, so it does not reject the elements
                // that follow. The result says whether the reader is on a further element.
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
                    // No element after the base content means neither required child is present.
                    throw new XBOccurrencesException(0);
                }

                // FBAuszug
                if (hasContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNS, elemName))
                {
                    fBAuszug = new VIVA.V5.auszugResponse_v2.AUSZUGRESPONSE_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    fBAuszug.decode(reader, xbContext, false, false);
                    // Name and namespace are updated only when another element follows, so the
                    // FBAntrag test below compares against the next element.
                    hasContent = XMLStreamHelper.moveToContentElement(reader);

                    if (hasContent)
                    {
                        elemName = reader.LocalName;
                        elemNS = reader.NamespaceURI;
                    }
                }
                else if (hasContent)
                {
                    // Any other first element is rejected, for example FBAntrag without a
                    // preceding FBAuszug.
                    throw new XBUnexpectedElementException(elemNS, elemName);
                }
                else
                {
                    throw new XBOccurrencesException(0, "fBAuszug");
                }

                // FBAntrag
                if (hasContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNS, elemName))
                {
                    fBAntrag = new VIVA.V5.FdbAntragEU.FBAntrag_Loeschung_Typ();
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
                    // Reached when the content ends right after FBAuszug, leaving FBAntrag
                    // missing.
                    throw new XBOccurrencesException(0, "fBAntrag");
                }

                // decode passes true, so an element after FBAntrag fails: FBAuszug, FBAntrag,
                // Extra throws on Extra. A caller passing false instead gets true back when more
                // content remains.
                if (decodeAllContent && hasContent)
                {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                return hasContent;
            }
            catch (XmlException e)
            {
                // Reader errors surface as XBException with the original as the inner exception.
                throw new XBException(e.ToString(), e);
            }
        }

        protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            // The base part is written first, in the order decodeContent reads it.
            base.encodeContent(encoder, xbContext);

            // FBAuszug
            if (fBAuszug == null)
            {
                // The base content may already be in the encoder when this throws, so a failed
                // encode leaves incomplete output.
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
            // Runs while the reader is still positioned on the element itself, before moving to
            // its attributes.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            bool more = reader.MoveToFirstAttribute();

            while (more)
            {
                string value = reader.Value;
                string attrNamespace = reader.NamespaceURI;
                string name = reader.LocalName;
                string prefix = reader.Prefix;
                // xmlns declarations and xsi attributes such as xsi:type or xsi:nil are not passed
                // to decodeAttr; all others are.
                if (!attrNamespace.Equals("http://www.w3.org/2001/XMLSchema-instance") && !attrNamespace.Equals("http://www.w3.org/2000/xmlns/"))
                {
                    decodeAttr(name, attrNamespace, prefix, value, null, xbContext);
                }
                more = reader.MoveToNextAttribute();
            }

            validateAttrs(null);

            // For a nilled element the content must be empty and no children are decoded, so both
            // fields remain unset.
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
                // true here rejects anything after FBAntrag.
                decodeContent(reader, xbContext, true);
            }
        }

        public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            base.encodeNamespaces(encoder);

            // xsi:type is emitted only for a non-null declared type that differs from XSD_TYPE.
            // The document codec passes null, so its root never carries one.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }

            // Attributes have to be written before any child content.
            encodeAttrs(encoder, xbContext);

            // ignoreContent writes xsi:nil="true" and skips the children, so unset fields cause no
            // exception on this path.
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
