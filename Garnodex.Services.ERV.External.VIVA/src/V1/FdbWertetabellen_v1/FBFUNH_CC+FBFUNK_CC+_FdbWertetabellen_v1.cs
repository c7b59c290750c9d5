/*
 * Reads and writes a whole XML document whose root is a single FBFUNH or FBFUNK element, and holds
 * the namespace constants those codecs use. Each codec wraps one element object. decodeDocument
 * positions the reader, checks that the root name matches, lets the element object decode itself
 * and rejects anything that follows. encodeDocument starts the document and writes the root
 * element, the schema location attributes and the element's content. The root field must be set
 * before encoding, and the getters throw instead of returning null.
 */
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbWertetabellen_v1
{
    using System.Xml;
    using com.objsys.xbinder.runtime;

    /// <summary>
    /// Codec for a document with exactly one FBFUNH root element.
    /// </summary>
    public class FBFUNH_CC : XBDocumentCodec
    {
        protected bool elementEmpty;
        protected FBFUNH_ELEM fBFUNH;

        /// <summary>
        /// Context used by decodeDocument and encodeDocument; decode and encode can also be called
        /// with a different context.
        /// </summary>
        public XBContext _xbContext = new XBContext();


        /// <summary>
        /// Throws XBException rather than returning null; use isSetFBFUNH to test first.
        /// </summary>
        public FBFUNH_ELEM getFBFUNH()
        {
            if (fBFUNH == null)
            {
                throw new XBException("field fBFUNH not set");
            }
            return fBFUNH;
        }


        public bool isSetFBFUNH()
        {
            return fBFUNH != null;
        }


        public void setFBFUNH(FBFUNH_ELEM value)
        {
            fBFUNH = value;
        }


        /// <summary>
        /// Property form of getFBFUNH and setFBFUNH, with the same throw on an unset field; setting
        /// null makes the field unset again.
        /// </summary>
        public FBFUNH_ELEM FBFUNH
        {
            get
            {
                if (fBFUNH == null)
                {
                    throw new XBException("field fBFUNH not set");
                }
                return fBFUNH;
            }
            set
            {
                fBFUNH = value;
            }
        }


        /// <summary>
        /// The single expected root name, matched by namespace and local name in decode.
        /// </summary>
        protected static object[] particleInfo = {
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBFUNH")
            };


        public void decodeDocument(XmlTextReader reader)
        {
            // Must run before decode, which reads the current element's name as the root.
            XMLStreamHelper.beginDocumentDecode(reader);
            decode(reader, _xbContext);
        }


        public void encodeDocument(XBXmlEncoder encoder)
        {
            encoder.encodeStartDocument();
            encode(encoder, _xbContext);
        }


        /// <summary>
        /// Clears schema location attributes left from an earlier decode, then requires the current
        /// element to be FBFUNH; a different root throws XBUnexpectedElementException. After the
        /// element decodes itself, any further element also throws, so the document holds exactly
        /// one root.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext)
        {
            xbContext.clearSchemaLocationAttrs();
            try
            {
                string elemlocal_name = null;
                string elemns_uri = null;
                elemlocal_name = reader.LocalName;
                elemns_uri = reader.NamespaceURI;
                bool to_be_continued = true;
                // to_be_continued starts true, so only the name comparison decides this branch.
                if (((to_be_continued)) && (((XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[0]), elemns_uri, elemlocal_name)))))
                {
                    // A new object replaces any earlier one; its decode is called with isNilled
                    // and hasDefault both false.
                    fBFUNH = new FBFUNH_ELEM();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    fBFUNH.decode(reader, xbContext, false, false);
                    to_be_continued = XMLStreamHelper.moveToContentElement(reader);
                }
                else
                {
                    if (to_be_continued) throw new XBUnexpectedElementException(elemns_uri, elemlocal_name);
                    throw new XBOccurrencesException(0, "fBFUNH");
                }
                if (to_be_continued)
                {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }
            catch (System.Xml.XmlException ex)
            {
                throw new XBException(ex.ToString(), ex);
            }
        }


        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            // Fails with XBException before any output when nothing is set, so no start tag is
            // written.
            if (fBFUNH == null)
            {
                throw new XBException("field fBFUNH not set");
            }
            encoder.encodeStartElement("FBFUNH", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            // Schema location attributes are written on the root start tag before the element
            // object writes anything.
            xbContext.encodeSchemaLocationAttrs(encoder);
            fBFUNH.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }


    /// <summary>
    /// Same structure as FBFUNH_CC, for a document with a single FBFUNK root element.
    /// </summary>
    public class FBFUNK_CC : XBDocumentCodec
    {
        protected bool elementEmpty;
        protected FBFUNK_ELEM fBFUNK;

        public XBContext _xbContext = new XBContext();


        public FBFUNK_ELEM getFBFUNK()
        {
            if (fBFUNK == null)
            {
                throw new XBException("field fBFUNK not set");
            }
            return fBFUNK;
        }


        public bool isSetFBFUNK()
        {
            return fBFUNK != null;
        }


        public void setFBFUNK(FBFUNK_ELEM value)
        {
            fBFUNK = value;
        }


        public FBFUNK_ELEM FBFUNK
        {
            get
            {
                if (fBFUNK == null)
                {
                    throw new XBException("field fBFUNK not set");
                }
                return fBFUNK;
            }
            set
            {
                fBFUNK = value;
            }
        }


        protected static object[] particleInfo = {
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBFUNK")
            };


        public void decodeDocument(XmlTextReader reader)
        {
            XMLStreamHelper.beginDocumentDecode(reader);
            decode(reader, _xbContext);
        }


        public void encodeDocument(XBXmlEncoder encoder)
        {
            encoder.encodeStartDocument();
            encode(encoder, _xbContext);
        }


        /// <summary>
        /// Same steps as FBFUNH_CC.decode, with FBFUNK as the required root name; an extra element
        /// after it throws XBUnexpectedElementException.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext)
        {
            xbContext.clearSchemaLocationAttrs();
            try
            {
                string elemlocal_name = null;
                string elemns_uri = null;
                elemlocal_name = reader.LocalName;
                elemns_uri = reader.NamespaceURI;
                bool to_be_continued = true;
                if (((to_be_continued)) && (((XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[0]), elemns_uri, elemlocal_name)))))
                {
                    fBFUNK = new FBFUNK_ELEM();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    fBFUNK.decode(reader, xbContext, false, false);
                    to_be_continued = XMLStreamHelper.moveToContentElement(reader);
                }
                else
                {
                    if (to_be_continued) throw new XBUnexpectedElementException(elemns_uri, elemlocal_name);
                    throw new XBOccurrencesException(0, "fBFUNK");
                }
                if (to_be_continued)
                {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }
            catch (System.Xml.XmlException ex)
            {
                throw new XBException(ex.ToString(), ex);
            }
        }


        /// <summary>
        /// Requires fBFUNK to be set and writes it as the FBFUNK root, named with NS_URI and
        /// NS_PREFIX from _FdbWertetabellen_v1.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (fBFUNK == null)
            {
                throw new XBException("field fBFUNK not set");
            }
            encoder.encodeStartElement("FBFUNK", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            xbContext.encodeSchemaLocationAttrs(encoder);
            fBFUNK.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }


    /// <summary>
    /// Static constants shared by the codecs in this namespace.
    /// </summary>
    public class _FdbWertetabellen_v1
    {
        /// <summary>
        /// Prefix and URI pairs; the empty prefix binds the FBWertetabellen namespace as the
        /// default.
        /// </summary>
        public static XBXmlNamespace[] namespaceContext = {
new XBXmlNamespace("fb", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse"), 
new XBXmlNamespace("val", "ns://erv.justiz.gv.at/Fdb/V1_0"), 
new XBXmlNamespace("fbAntrag", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU"), 
new XBXmlNamespace("fbTypen", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen"), 
new XBXmlNamespace("ns", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH"), 
new XBXmlNamespace("ns1", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU"), 
new XBXmlNamespace("ns2", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH"), 
new XBXmlNamespace("ns3", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse"), 
new XBXmlNamespace("", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen")
            };
        /// <summary>
        /// Namespace the codecs pass, together with NS_PREFIX, when writing the FBFUNH and FBFUNK
        /// start tags.
        /// </summary>
        public static readonly string NS_URI = "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen";
        public static readonly string NS_PREFIX = "fb";

        public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();

    }
}
