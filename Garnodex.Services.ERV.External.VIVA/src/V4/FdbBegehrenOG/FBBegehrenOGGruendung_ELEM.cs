/*
 * Converts one FBBegehrenOGGruendung element between XML and objects. After the content defined by
 * FBBegehrenType it has a single required FBAntrag child of type FBAntrag_Gruendung_Typ. It has no
 * FBAuszug child, unlike the Aenderung and Loeschung elements. decode reads the attributes,
 * handles xsi:nil, and then calls decodeContent. There the base reads its part first, and the next
 * element must match particleInfo. encode and encodeContent write the same structure back in the
 * same order.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbBegehrenOG
{
    public class FBBegehrenOGGruendung_ELEM : Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FBBegehrenType
    {
        /// <summary>
        /// Single expected child name, used by decodeContent at index 0.
        /// </summary>
        protected static object[] particleInfo = {
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenOG","FBAntrag")
        };

        /// <summary>
        /// Null until decoded or set. encodeContent throws while it is null.
        /// </summary>
        protected Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG.FBAntrag_Gruendung_Typ fBAntrag;

        /// <summary>
        /// Throws instead of returning null. isSetFBAntrag is the check that does not throw.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG.FBAntrag_Gruendung_Typ getFBAntrag()
        {
            if (fBAntrag == null) throw new XBException("field fBAntrag not set");
            return fBAntrag;
        }

        public bool isSetFBAntrag()
        {
            return fBAntrag != null;
        }

        /// <summary>
        /// Passing null clears the child and makes the next encode fail.
        /// </summary>
        public void setFBAntrag(Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG.FBAntrag_Gruendung_Typ value)
        {
            fBAntrag = value;
        }

        public Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG.FBAntrag_Gruendung_Typ FBAntrag { get { if (fBAntrag == null) throw new XBException("field fBAntrag not set"); return fBAntrag; } set { fBAntrag = value; } }

        protected override void validateAttrs(bool[] _attrPresenceFlags)
        {
            base.validateAttrs(_attrPresenceFlags);
        }

        /// <summary>
        /// encode writes xsi:type with this name only when the caller's declared type is non-null
        /// and differs from it.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenOG", "FBBegehrenOGGruendung_ELEM");

        /// <summary>
        /// No attributes are defined at this level, so the result is whatever the base reports.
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
        /// Returns whether another element follows FBAntrag. With decodeAllContent true, that case
        /// throws instead of returning.
        /// </summary>
        protected override bool decodeContent(XmlTextReader reader,
        XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                // The base reads its own content with decodeAllContent false, so it leaves
                // FBAntrag for this method instead of rejecting it.
                bool moreEvents = base.decodeContent(reader, xbContext, false);
                if (moreEvents)
                {
                    String localName = null; String namespaceURI = null;
                    localName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;
                    // Example: a child named FBAuszug at this point is reported as an unexpected
                    // element, because only FBAntrag is accepted.
                    if (moreEvents && XBQualifiedName.namesMatch(
                        (XBQualifiedName)particleInfo[0],
                        namespaceURI, localName))
                    {
                        fBAntrag = new Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG.FBAntrag_Gruendung_Typ();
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
                    // decode passes true, so any sibling after FBAntrag, such as a second
                    // FBAntrag, is rejected.
                    if (decodeAllContent && moreEvents)
                    {
                        throw new XBUnexpectedElementException((string)reader.NamespaceURI, (string)reader.LocalName);
                    }
                }
                else
                {
                    // Empty content after the base part means the required FBAntrag is missing.
                    throw new XBOccurrencesException(0);
                }
                return moreEvents;
            }
            catch (XmlException e)
            {
                // Reader syntax errors surface as XBException, with the XmlException as the inner
                // exception.
                throw new XBException(e.ToString(), e);
            }
        }

        protected override void encodeContent(XBXmlEncoder encoder,
            XBContext xbContext)
        {
            base.encodeContent(encoder, xbContext);
            // Base content is written first and FBAntrag last, the same order decodeContent reads.
            if (fBAntrag == null) throw new XBException("field fBAntrag not set");
            encoder.encodeStartElement("FBAntrag",
                _FdbBegehrenOG.NS_URI,
                _FdbBegehrenOG.NS_PREFIX);
            fBAntrag.encode(encoder,
                xbContext, (XBQualifiedName)null, false);
            encoder.encodeEndElement();
        }

        public override void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            base.decodeNamespaces(reader);
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            // Namespace declarations and xsi attributes are filtered out, and the rest go to
            // decodeAttr, whose result is not checked.
            for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute())
            {
                String value = reader.Value, ns = reader.NamespaceURI, _localName = reader.LocalName, prefix = reader.Prefix;
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                    ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                {
                    decodeAttr(_localName, ns, prefix, value, null, xbContext);
                }
            }
            validateAttrs(null);

            // if the element Is nil, then just return
            if (isNilled)
            {
                // With xsi:nil the element must be empty. fBAntrag then stays null, so getFBAntrag
                // throws afterwards.
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }

            decodeContent(reader, xbContext, true);
            return;
        }

        public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            base.encodeNamespaces(encoder);
            // No xsi:type is written for a null declared type or one equal to XSD_TYPE.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
                encoder.encodeXsiType(XSD_TYPE);
            encodeAttrs(encoder, xbContext);
            // xsi:nil is written as an attribute and content is skipped, so fBAntrag may be null
            // on this path.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }

            encodeContent(encoder, xbContext);
        }

        public FBBegehrenOGGruendung_ELEM()
        {
        }
    }
}
