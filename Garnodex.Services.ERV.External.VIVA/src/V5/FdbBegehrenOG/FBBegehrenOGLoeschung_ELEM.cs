/*
 * Reads and writes one XML element of the OG Begehren namespace that extends FBBegehrenType with
 * two required children in a fixed order: FBAuszug, of type AUSZUGRESPONSE_Typ, then FBAntrag, of
 * type FBAntrag_Loeschung_Typ. decode handles namespaces and attributes, then calls decodeContent.
 * decodeContent lets the base type read its own children first and then matches FBAuszug and
 * FBAntrag in sequence against the reader. encodeContent writes the base content and then the two
 * children in that same order. Both fields must be set before encoding, and the order of the two
 * children is part of the format in both directions.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V5.FdbTypen;
using Garnodex.Services.ERV.External.VIVA.V5.auszugResponse_v2;
using Garnodex.Services.ERV.External.VIVA.V5.FdbAntragOG;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbBegehrenOG
{
    public class FBBegehrenOGLoeschung_ELEM : FBBegehrenType
    {
        /// <summary>
        /// When encode is called with a declared type that differs from this name, it writes
        /// xsi:type naming this type.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenOG", "FBBegehrenOGLoeschung_ELEM");
        protected AUSZUGRESPONSE_Typ fBAuszug;
        protected FBAntrag_Loeschung_Typ fBAntrag;
        /// <summary>
        /// Index 0 is FBAuszug and index 1 is FBAntrag, in the order decodeContent expects them.
        /// Both are matched on namespace as well as local name.
        /// </summary>
        protected static Object[] particleInfo = new Object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenOG", "FBAuszug"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenOG", "FBAntrag") };

        /// <summary>
        /// Throws XBException when FBAuszug has not been decoded or set. isSetFBAuszug tests this
        /// without an exception.
        /// </summary>
        public AUSZUGRESPONSE_Typ getFBAuszug()
        {
            if (fBAuszug == null)
            {
                throw new XBException("field " + "fBAuszug"
                   + " not set");
            }
            return fBAuszug;
        }

        public bool isSetFBAuszug()
        {
            return fBAuszug != null;
        }

        /// <summary>
        /// Null is accepted and clears the child, after which encodeContent throws.
        /// </summary>
        public void setFBAuszug(AUSZUGRESPONSE_Typ value)
        {
            this.fBAuszug = value;
        }

        public AUSZUGRESPONSE_Typ FBAuszug
        {
            get
            {
                if (fBAuszug == null)
                {
                    throw new XBException("field " + "fBAuszug"
                       + " not set");
                }
                return fBAuszug;
            }
            set
            {
                this.fBAuszug = value;
            }
        }

        /// <summary>
        /// Same contract as getFBAuszug: throws XBException rather than returning null.
        /// </summary>
        public FBAntrag_Loeschung_Typ getFBAntrag()
        {
            if (fBAntrag == null)
            {
                throw new XBException("field " + "fBAntrag"
                   + " not set");
            }
            return fBAntrag;
        }

        public bool isSetFBAntrag()
        {
            return fBAntrag != null;
        }

        /// <summary>
        /// Setting null clears FBAntrag, so encoding fails until a value is set again.
        /// </summary>
        public void setFBAntrag(FBAntrag_Loeschung_Typ value)
        {
            this.fBAntrag = value;
        }

        public FBAntrag_Loeschung_Typ FBAntrag
        {
            get
            {
                if (fBAntrag == null)
                {
                    throw new XBException("field " + "fBAntrag"
                       + " not set");
                }
                return fBAntrag;
            }
            set
            {
                this.fBAntrag = value;
            }
        }

        protected override void validateAttrs(bool[] _attrPresenceFlags)
        {
            base.validateAttrs(_attrPresenceFlags);
        }

        /// <summary>
        /// This type declares no attributes, so the result is simply whether the base type
        /// recognised the name.
        /// </summary>
        protected override bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext))
            {
                return true;
            }
            return false;
        }

        protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
            base.encodeAttrs(encoder, xbContext);
        }

        /// <summary>
        /// The base type consumes its children with decodeAllContent false and reports whether an
        /// element follows. If none follows, both required children are missing and
        /// XBOccurrencesException is thrown. For example, content of
        /// &lt;FBAuszug/&gt;&lt;FBAntrag/&gt; decodes both children. Content of &lt;FBAntrag/&gt;
        /// alone fails at the first check with XBUnexpectedElementException naming FBAntrag.
        /// </summary>
        protected override bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool moreContent;
                moreContent = base.decodeContent(reader, xbContext, false);
                if (moreContent)
                {
                    System.String localName = null;
                    System.String nsUri = null;
                    localName = reader.LocalName;
                    nsUri = reader.NamespaceURI;
                    // The first element after the base content must be FBAuszug, and any other
                    // element fails here.
                    if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsUri, localName))
                    {
                        fBAuszug = new AUSZUGRESPONSE_Typ();
                        // Schema location attributes on the child are stored in the shared context
                        // before the child decodes.
                        xbContext.decodeSchemaLocationAttrs(reader);
                        fBAuszug.decode(reader, xbContext, false, false);
                        moreContent = XMLStreamHelper.moveToContentElement(reader);
                        // The name and namespace are refreshed for the second check. Without this,
                        // the FBAntrag test would compare FBAuszug's name again and fail.
                        if (moreContent)
                        {
                            localName = reader.LocalName;
                            nsUri = reader.NamespaceURI;
                        }
                    }
                    else if (moreContent)
                    {
                        throw new XBUnexpectedElementException(nsUri, localName);
                    }
                    else
                    {
                        throw new XBOccurrencesException(0, "fBAuszug");
                    }
                    // If FBAuszug was the last element, moreContent is false here and the missing
                    // FBAntrag raises XBOccurrencesException for fBAntrag.
                    if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsUri, localName))
                    {
                        fBAntrag = new FBAntrag_Loeschung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        fBAntrag.decode(reader, xbContext, false, false);
                        moreContent = XMLStreamHelper.moveToContentElement(reader);
                    }
                    else if (moreContent)
                    {
                        throw new XBUnexpectedElementException(nsUri, localName);
                    }
                    else
                    {
                        throw new XBOccurrencesException(0, "fBAntrag");
                    }
                    // decode passes true, so any element after FBAntrag is rejected.
                    if (decodeAllContent && moreContent)
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else
                {
                    throw new XBOccurrencesException(0);
                }
                return moreContent;
            }
            catch (XmlException e)
            {
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Children are written in the order decodeContent requires. Each null check runs just
        /// before its own child, so a missing FBAntrag throws after FBAuszug has already been
        /// written.
        /// </summary>
        protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            base.encodeContent(encoder, xbContext);
            if (fBAuszug == null)
            {
                throw new XBException("field " + "fBAuszug"
                   + " not set");
            }
            // Both child tags use the OG namespace URI and the prefix from _FdbBegehrenOG.
            encoder.encodeStartElement("FBAuszug", _FdbBegehrenOG.NS_URI, _FdbBegehrenOG.NS_PREFIX);
            fBAuszug.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            if (fBAntrag == null)
            {
                throw new XBException("field " + "fBAntrag"
                   + " not set");
            }
            encoder.encodeStartElement("FBAntrag", _FdbBegehrenOG.NS_URI, _FdbBegehrenOG.NS_PREFIX);
            fBAntrag.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }

        /// <summary>
        /// The reader must sit on this element's start tag. hasDefault plays no part here.
        /// </summary>
        public override void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            base.decodeNamespaces(reader);
            // Captured before the attribute loop, because on an attribute node the reader no
            // longer reports the element's emptiness.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute())
            {
                String attValue = reader.Value;
                String nsUri = reader.NamespaceURI;
                String localName = reader.LocalName;
                String prefix = reader.Prefix;
                // Attributes in the xsi namespace are skipped, since nil comes in as isNilled, as
                // are namespace declarations, which decodeNamespaces has already read.
                if (nsUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && nsUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                {
                    decodeAttr(localName, nsUri, prefix, attValue, null, xbContext);
                }
            }
            validateAttrs(null);
            // A nilled element must be empty, and neither required child is read.
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
                decodeContent(reader, xbContext, true);
            }
        }

        /// <summary>
        /// With ignoreContent true, attributes and xsi:nil="true" are written and no children
        /// follow.
        /// </summary>
        public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            base.encodeNamespaces(encoder);
            // A null declared type, or one equal to XSD_TYPE, writes no xsi:type. Only a different
            // declared type adds it.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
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
