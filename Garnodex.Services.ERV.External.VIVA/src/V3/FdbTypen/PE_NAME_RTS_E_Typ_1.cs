/*
 * Decodes and encodes a fixed sequence of four name parts, TITELVOR, VORNAME, NACHNAME and
 * TITELNACH, each required and in that order. The title parts go through FBString40 and the name
 * parts through FBString80 in both directions, so their length and character rules apply on both
 * read and write. decode starts on the first child itself rather than on an enclosing element and
 * leaves the reader after the last one. acceptsElem lets a caller test whether an element can
 * start this group.
 */
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
    using com.objsys.xbinder.runtime;

    public class PE_NAME_RTS_E_Typ_1
    {
        /// <summary>
        /// This element's schema type.
        /// </summary><remarks>
        /// Will be the default schema type unless an xsi:type 
        /// attribute overrides it during a call to decode.
        /// </remarks>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "PE_NAME_RTS_E_Typ_1");
        /// <summary>
        /// The entries are in the order decode checks the children, index 0 through 3.
        /// </summary>
        protected static object[] particleInfo = new object[] {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TITELVOR"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "VORNAME"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "NACHNAME"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TITELNACH")};

        protected bool elementEmpty;
        protected string tITELVOR;
        protected string vORNAME;
        protected string nACHNAME;
        protected string tITELNACH;

        /// <summary>
        /// Only the first particle is checked, because the sequence must begin with TITELVOR; a
        /// VORNAME element returns false.
        /// </summary>
        public static bool acceptsElem(string elemNs, string elemLocalName)
        {
            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName))
                return true;

            return false;
        }

        public string getTITELVOR()
        {
            return tITELVOR;
        }

        public void setTITELVOR(string value)
        {
            tITELVOR = value;
        }

        public string TITELVOR { get => tITELVOR; set => tITELVOR = value; }

        public string getVORNAME()
        {
            return vORNAME;
        }

        public void setVORNAME(string value)
        {
            vORNAME = value;
        }

        public string VORNAME { get => vORNAME; set => vORNAME = value; }

        public string getNACHNAME()
        {
            return nACHNAME;
        }

        public void setNACHNAME(string value)
        {
            nACHNAME = value;
        }

        public string NACHNAME { get => nACHNAME; set => nACHNAME = value; }

        public string getTITELNACH()
        {
            return tITELNACH;
        }

        public void setTITELNACH(string value)
        {
            tITELNACH = value;
        }

        public string TITELNACH { get => tITELNACH; set => tITELNACH = value; }

        /// <summary>
        /// Expects the reader to be on the TITELVOR element already. Each step reads the text,
        /// converts it, advances to the next content element, and refreshes eltName and eltNS only
        /// when one exists.
        /// </summary>
        virtual public void decode(
            System.Xml.XmlTextReader reader,
            XBContext xbContext)
        {
            try
            {

                string eltName = null;
                string eltNS = null;
                eltName = reader.LocalName;
                eltNS = reader.NamespaceURI;
                // result starts true, so the first step can fail only with
                // XBUnexpectedElementException, never with an occurrences error.
                bool result = true;
                if (result && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], eltNS, eltName))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    string xmlText = reader.ReadString();
                    // A title longer than 40 characters, or one with a disallowed character,
                    // throws from FBString40.decode before the reader advances.
                    tITELVOR = FBString40.decode(xmlText, xbContext);
                    result = XMLStreamHelper.moveToContentElement(reader);
                    if (result)
                    {
                        eltName = reader.LocalName;
                        eltNS = reader.NamespaceURI;
                    }
                }
                else
                {
                    if (result)
                        throw new XBUnexpectedElementException(eltNS, eltName);
                    else
                        throw new XBOccurrencesException((int)(0), "tITELVOR");
                }
                // If content ended after TITELVOR, result is false and this step throws
                // XBOccurrencesException naming vORNAME; for TITELVOR followed directly by
                // NACHNAME it throws XBUnexpectedElementException for NACHNAME.
                if (result && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], eltNS, eltName))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    string xmlText = reader.ReadString();
                    vORNAME = FBString80.decode(xmlText, xbContext);
                    result = XMLStreamHelper.moveToContentElement(reader);
                    if (result)
                    {
                        eltName = reader.LocalName;
                        eltNS = reader.NamespaceURI;
                    }
                }
                else
                {
                    if (result)
                        throw new XBUnexpectedElementException(eltNS, eltName);
                    else
                        throw new XBOccurrencesException((int)(0), "vORNAME");
                }
                // Names stale from an earlier step are never compared, because a false result
                // short-circuits the match.
                if (result && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], eltNS, eltName))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    string xmlText = reader.ReadString();
                    nACHNAME = FBString80.decode(xmlText, xbContext);
                    result = XMLStreamHelper.moveToContentElement(reader);
                    if (result)
                    {
                        eltName = reader.LocalName;
                        eltNS = reader.NamespaceURI;
                    }
                }
                else
                {
                    if (result)
                        throw new XBUnexpectedElementException(eltNS, eltName);
                    else
                        throw new XBOccurrencesException((int)(0), "nACHNAME");
                }
                // Missing content here throws XBOccurrencesException naming tITELNACH, so all four
                // parts must be present even if the last title is short.
                if (result && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], eltNS, eltName))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    string xmlText = reader.ReadString();
                    tITELNACH = FBString40.decode(xmlText, xbContext);
                    // The reader moves past TITELNACH, but the result is discarded; the reader is
                    // left on whatever follows for the caller, and no extra elements are rejected
                    // here.
                    XMLStreamHelper.moveToContentElement(reader);
                }
                else
                {
                    if (result)
                        throw new XBUnexpectedElementException(eltNS, eltName);
                    else
                        throw new XBOccurrencesException((int)(0), "tITELNACH");
                }
            }
            catch (System.Xml.XmlException ex)
            {
                // Only reader XmlExceptions are rewrapped; length, pattern and element exceptions
                // propagate as thrown.
                throw new XBException(ex.ToString(), ex);
            }
        }

        /// <summary>
        /// Writes all four elements unconditionally. A null part reaches the Length check in
        /// FBString40 or FBString80 and throws NullReferenceException after its start tag and any
        /// earlier elements have already been written to the encoder.
        /// </summary>
        virtual public void encode(
            XBXmlEncoder encoder,
            XBContext xbContext)
        {
            encoder.encodeStartElement("TITELVOR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            // A 41-character TITELVOR throws XBLengthVioException(41) here, with the TITELVOR
            // start tag already emitted.
            string xmlText = FBString40.encode(tITELVOR, xbContext);
            encoder.encodeChars(xmlText);
            encoder.encodeEndElement();
            encoder.encodeStartElement("VORNAME", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            // The given names use the 80-character limit, twice the title limit.
            xmlText = FBString80.encode(vORNAME, xbContext);
            encoder.encodeChars(xmlText);
            encoder.encodeEndElement();
            encoder.encodeStartElement("NACHNAME", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            xmlText = FBString80.encode(nACHNAME, xbContext);
            encoder.encodeChars(xmlText);
            encoder.encodeEndElement();
            encoder.encodeStartElement("TITELNACH", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            xmlText = FBString40.encode(tITELNACH, xbContext);
            encoder.encodeChars(xmlText);
            encoder.encodeEndElement();
        }
    }
}
