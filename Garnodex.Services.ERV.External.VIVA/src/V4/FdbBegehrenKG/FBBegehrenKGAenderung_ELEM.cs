/*
 * Maps one XML element in the FBBegehrenKG namespace to an object holding two required child
 * elements, FBAuszug followed by FBAntrag, on top of whatever content FBBegehrenType contributes.
 * decode reads the attributes, then calls decodeContent, which lets the base type consume its part
 * of the stream before matching the two children in schema order. encode writes an xsi:type or
 * xsi:nil marker as needed, then calls encodeContent, which writes the base content and the two
 * children. Both fields start null, and null is how every member tells that a child is unset.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V4.FdbAntragKG;
using Garnodex.Services.ERV.External.VIVA.V4.FdbTypen;
using Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbBegehrenKG
{
    /// <summary>
    /// Adds no attributes of its own; the attribute hooks below only forward to FBBegehrenType.
    /// </summary>
    public class FBBegehrenKGAenderung_ELEM : FBBegehrenType
    {
        /// <summary>
        /// encode compares this name with the declared element type to decide whether an xsi:type
        /// attribute is needed.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenKG", "FBBegehrenKGAenderung_ELEM");
        /// <summary>
        /// Index 0 is FBAuszug and index 1 is FBAntrag; decodeContent casts entries by these
        /// positions, so their order must stay in step with it.
        /// </summary>
        protected static object[] particleInfo = { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenKG", "FBAuszug"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenKG", "FBAntrag") };
        /// <summary>
        /// Null until setFBAuszug, the FBAuszug property or decodeContent assigns it.
        /// </summary>
        protected AUSZUGRESPONSE_Typ fBAuszug;
        protected FBAntrag_Typ fBAntrag;

        /// <summary>
        /// Throws XBException instead of returning null; call isSetFBAuszug first when the child
        /// may be absent.
        /// </summary>
        public AUSZUGRESPONSE_Typ getFBAuszug()
        {
            if (this.fBAuszug != null)
            {
                return this.fBAuszug;
            }
            throw new XBException("field fBAuszug not set");
        }

        public bool isSetFBAuszug()
        {
            return this.fBAuszug != null;
        }

        public void setFBAuszug(AUSZUGRESPONSE_Typ value)
        {
            this.fBAuszug = value;
        }

        /// <summary>
        /// Reads and writes the same field as getFBAuszug and setFBAuszug, and throws the same way
        /// when it is unset.
        /// </summary>
        public AUSZUGRESPONSE_Typ FBAuszug
        {
            get
            {
                if (this.fBAuszug != null)
                {
                    return this.fBAuszug;
                }
                throw new XBException("field fBAuszug not set");
            }
            set
            {
                this.fBAuszug = value;
            }
        }

        public FBAntrag_Typ getFBAntrag()
        {
            if (this.fBAntrag != null)
            {
                return this.fBAntrag;
            }
            throw new XBException("field fBAntrag not set");
        }

        public bool isSetFBAntrag()
        {
            return this.fBAntrag != null;
        }

        public void setFBAntrag(FBAntrag_Typ value)
        {
            this.fBAntrag = value;
        }

        public FBAntrag_Typ FBAntrag
        {
            get
            {
                if (this.fBAntrag != null)
                {
                    return this.fBAntrag;
                }
                throw new XBException("field fBAntrag not set");
            }
            set
            {
                this.fBAntrag = value;
            }
        }

        protected override void validateAttrs(bool[] attrPresenceFlags)
        {
            base.validateAttrs(attrPresenceFlags);
        }

        protected override bool decodeAttr(string name, string ns, string prefix, string text, bool[] attrPresenceFlags, XBContext xbContext)
        {
            return base.decodeAttr(name, ns, prefix, text, attrPresenceFlags, xbContext);
        }

        protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
            base.encodeAttrs(encoder, xbContext);
        }

        /// <summary>
        /// Returns whether the reader still stands on a content element after this type's children,
        /// so a caller decoding a derived type can continue from there.
        /// </summary>
        protected override bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                // Passing false leaves any elements after the base content for this method to
                // match instead of having the base reject them.
                bool moreContent = base.decodeContent(reader, xbContext, false);
                if (moreContent)
                {
                    string localName = reader.LocalName;
                    string namespaceURI = reader.NamespaceURI;
                    // FBAuszug must be the first element after the base content; any other element
                    // name leads to XBUnexpectedElementException.
                    if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))
                    {
                        this.fBAuszug = new AUSZUGRESPONSE_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.fBAuszug.decode(reader, xbContext, false, false);
                        // Moves to the next content element and refreshes the cached name and
                        // namespace so the FBAntrag check below tests the new element.
                        moreContent = XMLStreamHelper.moveToContentElement(reader);
                        if (moreContent)
                        {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    else if (!moreContent)
                    {
                        throw new XBOccurrencesException(0, "fBAuszug");
                    }
                    else
                    {
                        throw new XBUnexpectedElementException(namespaceURI, localName);
                    }
                    // FBAntrag must follow FBAuszug directly.
                    if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName))
                    {
                        this.fBAntrag = new FBAntrag_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.fBAntrag.decode(reader, xbContext, false, false);
                        moreContent = XMLStreamHelper.moveToContentElement(reader);
                    }
                    else if (!moreContent)
                    {
                        // Reached when the content ends right after FBAuszug, so a missing
                        // FBAntrag is reported as an occurrence error.
                        throw new XBOccurrencesException(0, "fBAntrag");
                    }
                    else
                    {
                        throw new XBUnexpectedElementException(namespaceURI, localName);
                    }
                    // When decode passes true, any element still left after FBAntrag is rejected
                    // instead of being returned to a caller.
                    if (decodeAllContent && moreContent)
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                    return moreContent;
                }
                // The base content left nothing to read, so neither required child is present.
                throw new XBOccurrencesException(0);
            }
            catch (XmlException e)
            {
                // XmlException from the reader is rethrown as XBException with the original kept
                // as the inner exception.
                throw new XBException(e.ToString(), (Exception)e);
            }
        }

        /// <summary>
        /// Writes the base content, then FBAuszug, then FBAntrag, each wrapped in an element of the
        /// FBBegehrenKG namespace.
        /// </summary>
        protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            base.encodeContent(encoder, xbContext);
            if (this.fBAuszug != null)
            {
                encoder.encodeStartElement("FBAuszug", _FdbBegehrenKG.NS_URI, _FdbBegehrenKG.NS_PREFIX);
                this.fBAuszug.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
                if (this.fBAntrag != null)
                {
                    encoder.encodeStartElement("FBAntrag", _FdbBegehrenKG.NS_URI, _FdbBegehrenKG.NS_PREFIX);
                    this.fBAntrag.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                    return;
                }
                // By this point FBAuszug has already been written to the encoder, so the output is
                // left incomplete.
                throw new XBException("field fBAntrag not set");
            }
            throw new XBException("field fBAuszug not set");
        }

        /// <summary>
        /// isNilled asserts an empty element instead of decoding children; hasDefault is not read
        /// here.
        /// </summary>
        public override void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);
            // Checked before the reader moves onto the attributes, while it still stands on the
            // element itself.
            this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            bool hasAttribute = reader.MoveToFirstAttribute();
            while (hasAttribute)
            {
                string value = reader.Value;
                string namespaceURI = reader.NamespaceURI;
                string localName = reader.LocalName;
                string prefix = reader.Prefix;
                // xsi and xmlns attributes are handled elsewhere, so only the remaining attributes
                // reach decodeAttr.
                if (!(namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") == 0))
                {
                    decodeAttr(localName, namespaceURI, prefix, value, null, xbContext);
                }
                hasAttribute = reader.MoveToNextAttribute();
            }
            // Called with null because no presence flags are collected during the attribute loop.
            validateAttrs(null);
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
                // true makes decodeContent reject any element left after FBAntrag.
                decodeContent(reader, xbContext, true);
            }
        }

        public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            encodeNamespaces(encoder);
            // Example: with elemDeclType null or equal to XSD_TYPE nothing extra is written; with
            // any other name, xsi:type is written naming this type.
            if (!(elemDeclType == null || XSD_TYPE.equals(elemDeclType)))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            if (ignoreContent)
            {
                // ignoreContent writes xsi:nil="true" and skips encodeContent, so unset fields
                // raise no error on this path.
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                encodeContent(encoder, xbContext);
            }
        }
    }
}
