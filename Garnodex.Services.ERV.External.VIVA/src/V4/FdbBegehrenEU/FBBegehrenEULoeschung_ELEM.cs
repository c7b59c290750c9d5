/*
 * Holds one FBBegehrenEULoeschung element: whatever the base FBBegehrenType reads and writes,
 * followed by two required children, FBAuszug and then FBAntrag, in that order. decode reads
 * namespaces and attributes from the start tag, skipping schema-instance and xmlns ones, then
 * hands the child sequence to decodeContent. decodeContent lets the base type consume its own
 * children first and then demands the two children in sequence. encode mirrors this with
 * namespaces, an optional xsi:type, attributes, and then either xsi:nil or encodeContent. The
 * attribute hooks only defer to the base type and add no attributes of their own.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbBegehrenEU
{
    using System.Xml;
    using com.objsys.xbinder.runtime;
    
    using Garnodex.Services.ERV.External.VIVA.V4;
    
    /// <summary>
    /// Class hierarchy:
    /// FBBegehrenEULoeschung_ELEM
    ///     FBBegehrenType
    ///     FBAuszug
    ///     FBAntrag
    /// Namespace Attribute Decls:
    ///     fb = "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugRequest" ;* 
    ///     fbAuszug = "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse" ;* 
    ///     val = "ns://erv.justiz.gv.at/Fdb/V1_0" ;* 
    ///     fbAntrag = "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU" ;* 
    ///     fbTypen = "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen" ;* 
    ///     ns = "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG" ;* 
    ///     ns1 = "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH" ;* 
    ///     ns2 = "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG" ;* 
    ///     ns3 = "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG" ;* 
    ///     = "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenEU" ;* 
    ///     ns5 = "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenFlexKapG" ;* 
    ///     ns6 = "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenGmbH" ;* 
    ///     ns7 = "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenKG" ;* 
    ///     ns8 = "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenOG" ;* 
    ///     ns9 = "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenVerarbeitungResponse" ;* 
    ///     ns10 = "ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen" ;* 
    ///     ns11 = "ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellenRequest" ;* 
    /// </summary>
    public class FBBegehrenEULoeschung_ELEM : FdbTypen.FBBegehrenType
    {
        
        /// <summary>
        /// Compared in encode with the caller's declared type; when the two differ, xsi:type is
        /// written so a reader can tell which type follows.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenEU", "FBBegehrenEULoeschung_ELEM");
        
        /// <summary>
        /// First required child; null until decoded or set, and encodeContent throws while it is
        /// null.
        /// </summary>
        protected auszugResponse_v2.AUSZUGRESPONSE_Typ fBAuszug;
        
        /// <summary>
        /// Second required child, decoded only after FBAuszug has matched.
        /// </summary>
        protected FdbAntragEU.FBAntrag_Loeschung_Typ fBAntrag;
        
        /// <summary>
        /// Child names in schema order: decodeContent checks index 0 before index 1, so the order
        /// here must follow the schema.
        /// </summary>
        protected static object[] particleInfo = new object[] {
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenEU", "FBAuszug"),
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenEU", "FBAntrag")};
        
        /// <summary>
        /// Throws XBException rather than returning null; isSetFBAuszug tests without throwing.
        /// </summary>
        public auszugResponse_v2.AUSZUGRESPONSE_Typ getFBAuszug()
        {
            if ((fBAuszug == null))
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
        /// Null is accepted and makes encodeContent fail on this child.
        /// </summary>
        public void setFBAuszug(auszugResponse_v2.AUSZUGRESPONSE_Typ value)
        {
            fBAuszug = value;
        }
        
        public auszugResponse_v2.AUSZUGRESPONSE_Typ FBAuszug
        {
            get
            {
                if ((fBAuszug == null))
                {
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
        /// Same throw-when-unset rule as the FBAuszug getter.
        /// </summary>
        public FdbAntragEU.FBAntrag_Loeschung_Typ getFBAntrag()
        {
            if ((fBAntrag == null))
            {
                throw new XBException("field fBAntrag not set");
            }
            return fBAntrag;
        }
        
        public bool isSetFBAntrag()
        {
            return (fBAntrag != null);
        }
        
        public void setFBAntrag(FdbAntragEU.FBAntrag_Loeschung_Typ value)
        {
            fBAntrag = value;
        }
        
        public FdbAntragEU.FBAntrag_Loeschung_Typ FBAntrag
        {
            get
            {
                if ((fBAntrag == null))
                {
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
        /// Adds no checks of its own; the base type decides which attributes are required.
        /// </summary>
        protected override void validateAttrs(bool[] _attrPresenceFlags)
        {
            base.validateAttrs(_attrPresenceFlags);
        }
        
        /// <summary>
        /// Returns true only when the base type recognised the attribute, so any attribute unknown
        /// to the base comes back as unhandled.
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
        
        /// <summary>
        /// Returns whether another element follows FBAntrag; when decodeAllContent is true, as
        /// decode passes, such an element is an error instead.
        /// </summary>
        protected override bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                // Passing false lets the base type stop after its own children without rejecting
                // the FBAuszug that follows; the result says whether an element is left.
                bool foundElem = base.decodeContent(reader, xbContext, false);
                // No element after the base content means FBAuszug is absent, reported by the else
                // branch as an occurrences error.
                if (foundElem)
                {
                    string elemName = null;
                    string elemNS = null;
                    elemName = reader.LocalName;
                    elemNS = reader.NamespaceURI;
                    if (foundElem && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[0])), elemNS, elemName))
                    {
                        this.fBAuszug = new auszugResponse_v2.AUSZUGRESPONSE_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.fBAuszug.decode(reader, xbContext, false, false);
                        foundElem = XMLStreamHelper.moveToContentElement(reader);
                        // Name and namespace are refreshed so the FBAntrag check below tests the
                        // element after FBAuszug, not FBAuszug again.
                        if (foundElem)
                        {
                            elemName = reader.LocalName;
                            elemNS = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        // Any other element where FBAuszug should be is reported as unexpected.
                        if (foundElem)
                        {
                            throw new XBUnexpectedElementException(elemNS, elemName);
                        }
                        throw new XBOccurrencesException(0, "fBAuszug");
                    }
                    // foundElem is false here when FBAuszug was the last element; FBAntrag is then
                    // reported as missing.
                    if (foundElem && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[1])), elemNS, elemName))
                    {
                        this.fBAntrag = new FdbAntragEU.FBAntrag_Loeschung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.fBAntrag.decode(reader, xbContext, false, false);
                        foundElem = XMLStreamHelper.moveToContentElement(reader);
                    }
                    else
                    {
                        if (foundElem)
                        {
                            throw new XBUnexpectedElementException(elemNS, elemName);
                        }
                        throw new XBOccurrencesException(0, "fBAntrag");
                    }
                    // Checked only with decodeAllContent set, so a caller passing false can go on
                    // reading children, as this method does with its base.
                    if ((decodeAllContent && foundElem))
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else
                {
                    throw new XBOccurrencesException(0);
                }
                return foundElem;
            }
            catch (XmlException e)
            {
                // Parser errors are rewrapped as XBException with the original kept as inner
                // exception.
                throw new XBException(e.ToString(), e);
            }
        }
        
        /// <summary>
        /// Writes base content, FBAuszug, then FBAntrag, matching decodeContent's order; a missing
        /// child throws after the earlier parts are already written to the encoder.
        /// </summary>
        protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            base.encodeContent(encoder, xbContext);
            if ((fBAuszug == null))
            {
                throw new XBException("field fBAuszug not set");
            }
            encoder.encodeStartElement("FBAuszug", _FdbBegehrenEU.NS_URI, _FdbBegehrenEU.NS_PREFIX);
            this.fBAuszug.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            if ((fBAntrag == null))
            {
                throw new XBException("field fBAntrag not set");
            }
            encoder.encodeStartElement("FBAntrag", _FdbBegehrenEU.NS_URI, _FdbBegehrenEU.NS_PREFIX);
            this.fBAntrag.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
        
        public override void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            base.decodeNamespaces(reader);
            // Read before the attribute loop moves the reader onto attribute nodes.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool foundAttrs = reader.MoveToFirstAttribute(); foundAttrs; foundAttrs = reader.MoveToNextAttribute())
            {
                string attrValue = reader.Value;
                string attrNS = reader.NamespaceURI;
                string attrName = reader.LocalName;
                string attrPrefix = reader.Prefix;
                // Attributes in the schema-instance namespace, such as xsi:type or xsi:nil, and
                // namespace declarations are not passed to decodeAttr.
                if (((attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) 
                            && (attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0)))
                {
                    // Passes null for the presence flags, as the validateAttrs call below does.
                    decodeAttr(attrName, attrNS, attrPrefix, attrValue, null, xbContext);
                }
            }
            validateAttrs(null);
            // A nilled element must have no content; its children stay unset and their getters
            // throw.
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            // True rejects any element that follows FBAntrag inside this element.
            decodeContent(reader, xbContext, true);
        }
        
        public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            base.encodeNamespaces(encoder);
            // A null declared type, as the document codec passes, writes no xsi:type; the same
            // type as XSD_TYPE writes none either.
            if (((elemDeclType != null) 
                        && (XSD_TYPE.equals(elemDeclType) != true)))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            // ignoreContent writes xsi:nil="true" and skips the children, so encodeContent's
            // unset-child checks are not reached.
            if ((ignoreContent == true))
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
