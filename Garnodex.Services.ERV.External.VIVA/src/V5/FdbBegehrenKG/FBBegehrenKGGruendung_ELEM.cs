/*
 * Reads and writes one XML element from the KG Begehren namespace as an object that adds a single
 * required FBAntrag child, of type FBAntrag_Gruendung_Typ, to whatever FBBegehrenType itself
 * holds. decode reads the namespaces and attributes, then calls decodeContent. decodeContent first
 * lets the base type consume its own children and then expects FBAntrag as the next element.
 * encode mirrors this order: namespaces, an optional xsi:type, attributes, and then either xsi:nil
 * or the base content followed by FBAntrag. The fBAntrag field is the only state this class adds,
 * and it must be set before encoding.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V5.FdbTypen;
using Garnodex.Services.ERV.External.VIVA.V5.FdbAntragKG;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbBegehrenKG
{
    public class FBBegehrenKGGruendung_ELEM : FBBegehrenType
    {
        /// <summary>
        /// encode compares this name with the type the caller declares for the element. Only when
        /// they differ does it write an xsi:type naming this type, so a reader can tell which
        /// subtype is present.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenKG", "FBBegehrenKGGruendung_ELEM");
        protected FBAntrag_Gruendung_Typ fBAntrag;
        /// <summary>
        /// Qualified names of this type's own child elements, in schema order. Index 0 is FBAntrag,
        /// which decodeContent matches on both namespace and local name.
        /// </summary>
        protected static Object[] particleInfo = new Object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenKG", "FBAntrag") };

        /// <summary>
        /// Throws XBException rather than returning null, so callers that may face an unset value
        /// test isSetFBAntrag first.
        /// </summary>
        public FBAntrag_Gruendung_Typ getFBAntrag()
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
        /// Passing null clears the child. A later encode then fails in encodeContent.
        /// </summary>
        public void setFBAntrag(FBAntrag_Gruendung_Typ value)
        {
            this.fBAntrag = value;
        }

        public FBAntrag_Gruendung_Typ FBAntrag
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
        /// Returns true only when the base type recognised the attribute, because this type
        /// declares no attributes of its own. decode ignores the result, so unknown attributes are
        /// dropped silently.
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
        /// The base call runs with decodeAllContent false, so it stops after its own children and
        /// reports whether another element follows. If none follows, the required FBAntrag is
        /// missing and XBOccurrencesException is thrown. The return value tells a caller that
        /// passed decodeAllContent false whether more elements follow FBAntrag.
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
                    // Any element other than FBAntrag in this position raises
                    // XBUnexpectedElementException naming what was found.
                    if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsUri, localName))
                    {
                        fBAntrag = new FBAntrag_Gruendung_Typ();
                        // Schema location attributes on the child are recorded in the shared
                        // context before the child decodes itself.
                        xbContext.decodeSchemaLocationAttrs(reader);
                        fBAntrag.decode(reader, xbContext, false, false);
                        // Moves the reader to the next element, if any. The returned flag says
                        // whether one follows FBAntrag inside this element.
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
                    // decode passes true here, so any sibling after FBAntrag is rejected. A caller
                    // passing false may consume further elements itself.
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
        /// Writes the children in the same order that decodeContent expects. The null check runs
        /// after the base content has already been written, so a failure leaves partial output in
        /// the encoder.
        /// </summary>
        protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            base.encodeContent(encoder, xbContext);
            if (fBAntrag == null)
            {
                throw new XBException("field " + "fBAntrag"
                   + " not set");
            }
            // The child tag uses the KG namespace URI and prefix from _FdbBegehrenKG.
            encoder.encodeStartElement("FBAntrag", _FdbBegehrenKG.NS_URI, _FdbBegehrenKG.NS_PREFIX);
            fBAntrag.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }

        /// <summary>
        /// The reader must be on this element's start tag. hasDefault is not used here.
        /// </summary>
        public override void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            base.decodeNamespaces(reader);
            // Read before the attribute loop, because moving to an attribute node leaves the
            // element node the emptiness check needs.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute())
            {
                String attValue = reader.Value;
                String nsUri = reader.NamespaceURI;
                String localName = reader.LocalName;
                String prefix = reader.Prefix;
                // Skips xsi attributes, since nil arrives as isNilled, and namespace declarations,
                // which decodeNamespaces has already read. Every other attribute goes to
                // decodeAttr.
                if (nsUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && nsUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                {
                    decodeAttr(localName, nsUri, prefix, attValue, null, xbContext);
                }
            }
            validateAttrs(null);
            // A nilled element must have no content, so no children are decoded or required.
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
        /// With ignoreContent true, attributes are still written, followed by xsi:nil="true" and no
        /// children.
        /// </summary>
        public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            base.encodeNamespaces(encoder);
            // For example, a null elemDeclType writes no xsi:type, and an elemDeclType equal to
            // XSD_TYPE also writes none. Any other declared type adds xsi:type for this type.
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
