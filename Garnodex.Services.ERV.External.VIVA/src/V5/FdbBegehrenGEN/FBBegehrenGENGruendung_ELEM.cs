/*
 * Reads and writes the FBBegehrenGENGruendung element, which carries one required FBAntrag child
 * of type FBAntrag_Gruendung_Typ on top of the content inherited from FBBegehrenType. decode reads
 * namespaces and passes attributes to decodeAttr, then validates them. It then either asserts an
 * empty element when the element is nilled, or calls decodeContent, which lets the base type
 * consume its own content before FBAntrag must follow. encode mirrors this order: namespaces, an
 * optional xsi:type, attributes, then either xsi:nil or the base content followed by FBAntrag.
 * This class adds no attributes of its own.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
using com.objsys.xbinder.util;
using Garnodex.Services.ERV.External.VIVA.V5.FdbTypen;
using Garnodex.Services.ERV.External.VIVA.V5.FdbAntragGEN;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbBegehrenGEN
{

    /// <summary>
    ///  Element Interface (Codec) class for Element 'FBBegehrenGENGruendung'
    /// </summary>
    public class FBBegehrenGENGruendung_ELEM : FBBegehrenType
    {

        /// <summary>
        /// encode compares this name with the declared type it is given; when they differ, xsi:type
        /// is written.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenGEN", "FBBegehrenGENGruendung_ELEM");

        /// <summary>
        /// decodeContent matches the next element against entry 0, which must agree in both
        /// namespace and local name.
        /// </summary>
        protected static object[] particleInfo =
			{
				new XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenGEN", "FBAntrag")
			};

        /// <summary>
        /// Null means unset: the getter, the property and encodeContent throw on null, and
        /// decodeContent replaces it with a fresh instance.
        /// </summary>
        protected FBAntrag_Gruendung_Typ fBAntrag = null;

        /// <summary>
        /// Throws instead of returning null, so call isSetFBAntrag first when the child may be
        /// absent.
        /// </summary>
        public FBAntrag_Gruendung_Typ getFBAntrag()
        {
            if (fBAntrag == null)
            {
                throw new XBException("field fBAntrag not set");
            }

            return fBAntrag;
        }

        public bool isSetFBAntrag()
        {
            return fBAntrag != null;
        }

        public void setFBAntrag(FBAntrag_Gruendung_Typ value)
        {
            fBAntrag = value;
        }

        public FBAntrag_Gruendung_Typ FBAntrag
        {
            get
            {
                if (fBAntrag == null)
                {
                    throw new XBException("field fBAntrag not set");
                }

                return fBAntrag;
            }
            set
            { fBAntrag = value; }
        }

        protected override void validateAttrs(bool[] _attrPresenceFlags)
        {
            base.validateAttrs(_attrPresenceFlags);

        }

        /// <summary>
        /// Returns true only when the base type recognises the attribute; this element knows no
        /// further names, so anything else yields false.
        /// </summary>
        protected override bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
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

        protected override bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                // Passing false stops the base from treating the following FBAntrag element as
                // unexpected trailing content; a false result means nothing follows, which raises
                // XBOccurrencesException(0).
                bool moreEvents = base.decodeContent(reader, xbContext, false);

                string elemName = null, elemURI = null;

                if (moreEvents)
                {
                    elemName = reader.LocalName;
                    elemURI = reader.NamespaceURI;

                    // element 'FBAntrag'
                    if (moreEvents && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemURI, elemName))
                    {
                        fBAntrag = new FBAntrag_Gruendung_Typ();
                        // Schema location attributes on the FBAntrag start tag go into the shared
                        // context before the child decodes itself.
                        xbContext.decodeSchemaLocationAttrs(reader);
                        fBAntrag.decode(reader, xbContext, false, false);
                        // Advances to the next element; false when no further element remains.
                        moreEvents = XMLStreamHelper.moveToContentElement(reader);
                    }
                    // this element is required
                    else if (moreEvents)
                    {
                        throw new XBUnexpectedElementException(elemURI, elemName);
                    }
                    else
                    {
                        throw new XBOccurrencesException(0, "fBAntrag");
                    }

                    // With decodeAllContent true, as decode passes it, any element after FBAntrag
                    // is rejected; with false the reader stays on it for the caller.
                    if (decodeAllContent && moreEvents)
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else
                {
                    throw new XBOccurrencesException(0);
                }

                return moreEvents;
            }
            catch (XmlException xmle)
            {
                // Wraps reader errors so callers only need to handle XBException.
                throw new XBException(xmle.ToString(), xmle);
            }
        }

        /// <summary>
        /// Writes the base content before FBAntrag, the same order decodeContent expects when
        /// reading.
        /// </summary>
        protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            base.encodeContent(encoder, xbContext);

            if (fBAntrag == null)
            {
                throw new XBException("field fBAntrag not set");
            }

            encoder.encodeStartElement("FBAntrag", _FdbBegehrenGEN.NS_URI, _FdbBegehrenGEN.NS_PREFIX);

            fBAntrag.encode(encoder, xbContext, null, false);

            encoder.encodeEndElement();
        }

        /// <summary>
        /// Decodes Element 'FBBegehrenGENGruendung' and all of its child elements from the XmlTextReader reader object.
        /// </summary>
        public override void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            base.decodeNamespaces(reader);

            // Records whether the element is empty before the attribute loop moves the reader onto
            // the attributes.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            // Attributes in the XML Schema instance and xmlns namespaces are skipped; the rest go
            // to decodeAttr with null presence flags, and a false result is ignored.
            for (bool hasAttr = reader.MoveToFirstAttribute(); hasAttr; hasAttr = reader.MoveToNextAttribute())
            {
                string attrValue = reader.Value;
                string attrURI = reader.NamespaceURI;
                string attrName = reader.LocalName;
                string attrPrefix = reader.Prefix;

                // skip schema location attributes
                if ((attrURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) &&
                    (attrURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
                {
                    decodeAttr(attrName, attrURI, attrPrefix, attrValue, null, xbContext);
                }
            }

            validateAttrs(null);

            // A nilled element must have no content, and fBAntrag is left as it was.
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
        /// Encodes Element 'FBBegehrenGENGruendung' and all of its child elements to the XBXmlStreamWriter encoder object.
        /// </summary>
        public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType,
                                           bool ignoreContent)
        {
            base.encodeNamespaces(encoder);

            // With null or XSD_TYPE as the declared type, no xsi:type is written; with any other
            // type name, xsi:type carries XSD_TYPE.
            if ((elemDeclType != null) && (!XSD_TYPE.equals(elemDeclType)))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }

            encodeAttrs(encoder, xbContext);

            // Writes xsi:nil="true" in place of content, so an unset FBAntrag does not throw here.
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
