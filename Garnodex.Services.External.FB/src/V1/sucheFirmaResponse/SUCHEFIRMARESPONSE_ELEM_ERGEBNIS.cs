/*
 * Maps one search-result XML element onto fields in a fixed child order: FNR, STATUS, one or more
 * NAME, SITZ, RECHTSFORM, RECHTSEIGENSCHAFT and GERICHT. RECHTSFORM and GERICHT are nested
 * CODE_TEXT_Typ objects, and each is decoded and encoded by calling its own decode and encode.
 * decode captures elementEmpty and walks the attributes, then calls decodeContent, which moves a
 * single reader forward through the children and throws on any child that is missing, misnamed or
 * surplus. encode writes namespaces and an optional xsi:type, then either an xsi:nil marker or the
 * children through encodeContent. encodeContent throws when NAME is empty or either nested object
 * is unset.
 */
using com.objsys.xbinder.runtime;
using System;
using System.Collections.Generic;
using System.Xml;

namespace Garnodex.Services.External.FB.V1.sucheFirmaResponse
{
    public class SUCHEFIRMARESPONSE_ELEM_ERGEBNIS : XBComplexType
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(
    "ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaResponse", "SUCHEFIRMARESPONSE_ELEM_ERGEBNIS");

        /// <summary>
        /// Expected child names; indexes 0 to 6 follow the order in which decodeContent checks
        /// them.
        /// </summary>
        protected static Object[] particleInfo = {
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaResponse",
                        "FNR"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaResponse",
                        "STATUS"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaResponse",
                        "NAME"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaResponse",
                        "SITZ"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaResponse",
                        "RECHTSFORM"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaResponse",
                        "RECHTSEIGENSCHAFT"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaResponse",
                        "GERICHT"),};

        /// <summary>
        /// Written by decode and read by decodeContent; when true, no children are read and the
        /// first required child raises an occurrence error.
        /// </summary>
        protected bool elementEmpty;
        protected string fNR;
        protected string sTATUS;
        /// <summary>
        /// List of NAME values; it is null until accessed or decoded, and decodeContent always
        /// replaces it with a new list.
        /// </summary>
        protected IList<String> nAME;
        protected string sITZ;
        /// <summary>
        /// RECHTSFORM and GERICHT stay null until set or decoded, and their getters throw instead
        /// of returning null.
        /// </summary>
        protected CODE_TEXT_Typ rECHTSFORM;
        protected string rECHTSEIGENSCHAFT;
        protected CODE_TEXT_Typ gERICHT;

        public string getFNR()
        {
            return fNR;
        }

        public void setFNR(string value)
        {
            fNR = value;
        }

        public string FNR { get { return fNR; } set { fNR = value; } }

        public string getSTATUS()
        {
            return sTATUS;
        }

        public void setSTATUS(string value)
        {
            sTATUS = value;
        }

        public string STATUS { get { return sTATUS; } set { sTATUS = value; } }

        /// <summary>
        /// Lazily creates an empty list, so after this call isSetNAME reports true even though no
        /// name has been added.
        /// </summary>
        public IList<String> getNAME()
        {
            if (nAME == null)
            {
                nAME = new List<String>();
            }

            return nAME;
        }

        /// <summary>
        /// True whenever the list exists, including when it is empty; unsetNAME returns it to null.
        /// </summary>
        public bool isSetNAME()
        {
            return nAME != null;
        }

        public void unsetNAME()
        {
            nAME = null;
        }

        /// <summary>
        /// Read-only property with the same lazy creation as getNAME; items are changed through the
        /// returned list.
        /// </summary>
        public IList<String> NAME { get { if (nAME == null) { nAME = new List<String>(); } return nAME; } }

        public string getSITZ()
        {
            return sITZ;
        }

        public void setSITZ(string value)
        {
            sITZ = value;
        }

        public string SITZ { get { return sITZ; } set { sITZ = value; } }

        /// <summary>
        /// Throws XBException when the field is null; call isSetRECHTSFORM first to test for it
        /// without an exception.
        /// </summary>
        public CODE_TEXT_Typ getRECHTSFORM()
        {
            if (rECHTSFORM == null)
            {
                throw new XBException("field rECHTSFORM not set");
            }
            return rECHTSFORM;
        }

        public bool isSetRECHTSFORM()
        {
            return rECHTSFORM != null;
        }

        public void setRECHTSFORM(CODE_TEXT_Typ value)
        {
            rECHTSFORM = value;
        }

        public CODE_TEXT_Typ RECHTSFORM { get { if (rECHTSFORM == null) { throw new XBException("field rECHTSFORM not set"); } return rECHTSFORM; } set { rECHTSFORM = value; } }

        public string getRECHTSEIGENSCHAFT()
        {
            return rECHTSEIGENSCHAFT;
        }

        public void setRECHTSEIGENSCHAFT(string value)
        {
            rECHTSEIGENSCHAFT = value;
        }

        public string RECHTSEIGENSCHAFT { get { return rECHTSEIGENSCHAFT; } set { rECHTSEIGENSCHAFT = value; } }

        /// <summary>
        /// Same contract as getRECHTSFORM: XBException when unset, with isSetGERICHT as the
        /// non-throwing check.
        /// </summary>
        public CODE_TEXT_Typ getGERICHT()
        {
            if (gERICHT == null)
            {
                throw new XBException("field gERICHT not set");
            }
            return gERICHT;
        }

        public bool isSetGERICHT()
        {
            return gERICHT != null;
        }

        public void setGERICHT(CODE_TEXT_Typ value)
        {
            gERICHT = value;
        }

        public CODE_TEXT_Typ GERICHT { get { if (gERICHT == null) { throw new XBException("field gERICHT not set"); } return gERICHT; } set { gERICHT = value; } }

        /// <summary>
        /// No attributes are declared: validateAttrs and encodeAttrs do nothing, and decodeAttr
        /// returns false for every attribute.
        /// </summary>
        protected virtual void validateAttrs(Boolean[] _attrPresenceFlags)
        {

        }

        protected virtual Boolean decodeAttr(String name, String ns, String prefix, String text, Boolean[] _attrPresenceFlags, XBContext xbContext)
        {

            return false;
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }

        /// <summary>
        /// Each required child is matched against particleInfo, read, and followed by a move to the
        /// next element; the local and namespace names are refreshed only when one exists. A
        /// required child that is missing raises XBOccurrencesException when the children have run
        /// out, and XBUnexpectedElementException when another element stands in its place.
        /// XmlException is rewrapped as XBException.
        /// </summary>
        protected virtual Boolean decodeContent(XmlTextReader reader, XBContext xbContext, Boolean decodeAllContent)
        {
            try
            {
                Boolean _nextElementExists;
                if (elementEmpty) _nextElementExists = false;
                else
                    _nextElementExists = XMLStreamHelper.moveToContentElement(reader);
                if (_nextElementExists)
                {
                    String eLocalName = null;
                    String eNsUri = null;
                    eLocalName = reader.LocalName;
                    eNsUri = reader.NamespaceURI;
                    if (_nextElementExists && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], eNsUri, eLocalName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // Plain text children are read with ReadString; the nested types are
                        // instead decoded in place on the same reader further down.
                        String value_0 = reader.ReadString();
                        setFNR(value_0);
                        _nextElementExists = XMLStreamHelper.moveToContentElement(reader);
                        if (_nextElementExists)
                        {
                            eLocalName = reader.LocalName;
                            eNsUri = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (_nextElementExists) throw new XBUnexpectedElementException(eNsUri, eLocalName);
                        throw new XBOccurrencesException(0, "fNR");
                    }
                    if (_nextElementExists && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], eNsUri, eLocalName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String value_1 = reader.ReadString();
                        setSTATUS(value_1);
                        _nextElementExists = XMLStreamHelper.moveToContentElement(reader);
                        if (_nextElementExists)
                        {
                            eLocalName = reader.LocalName;
                            eNsUri = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (_nextElementExists) throw new XBUnexpectedElementException(eNsUri, eLocalName);
                        throw new XBOccurrencesException(0, "sTATUS");
                    }
                    // The count of NAME elements decides between the two errors below, since the
                    // schema requires at least one.
                    int elemCount_2 = 0;
                    // The list is created before the loop, so a decoded object has a non-null NAME
                    // list even when decoding later fails.
                    nAME = new List<String>();
                    if (_nextElementExists)
                    {
                        // Consumes consecutive NAME elements. For NAME, NAME, SITZ the count
                        // reaches 2 and the loop stops on SITZ with its names current. If the
                        // children end after a NAME, the loop breaks with _nextElementExists
                        // false.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], eNsUri, eLocalName))
                        {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            String value_2 = reader.ReadString();
                            nAME.Add(value_2);
                            elemCount_2++;
                            _nextElementExists = XMLStreamHelper.moveToContentElement(reader);
                            if (!_nextElementExists) break;
                            eLocalName = reader.LocalName;
                            eNsUri = reader.NamespaceURI;
                        }
                    }
                    // No NAME and no more children raises an occurrence error with a count of 0.
                    if (elemCount_2 < 1 && !_nextElementExists) throw new XBOccurrencesException(elemCount_2, "nAME");
                    // No NAME but some other element in its place raises an unexpected-element
                    // error that names that element.
                    if (elemCount_2 == 0 && _nextElementExists) throw new XBUnexpectedElementException(eNsUri, eLocalName);
                    // When the children ended after the NAME elements, this check falls to the
                    // else branch and reports SITZ as missing.
                    if (_nextElementExists && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], eNsUri, eLocalName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String value_3 = reader.ReadString();
                        setSITZ(value_3);
                        _nextElementExists = XMLStreamHelper.moveToContentElement(reader);
                        if (_nextElementExists)
                        {
                            eLocalName = reader.LocalName;
                            eNsUri = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (_nextElementExists) throw new XBUnexpectedElementException(eNsUri, eLocalName);
                        throw new XBOccurrencesException(0, "sITZ");
                    }
                    if (_nextElementExists && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], eNsUri, eLocalName))
                    {
                        // The new object is stored first and then filled by its own decode, which
                        // reads its CODE and TEXT children from the same reader.
                        setRECHTSFORM(new CODE_TEXT_Typ());
                        xbContext.decodeSchemaLocationAttrs(reader);
                        rECHTSFORM.decode(reader, xbContext, false, false);
                        _nextElementExists = XMLStreamHelper.moveToContentElement(reader);
                        if (_nextElementExists)
                        {
                            eLocalName = reader.LocalName;
                            eNsUri = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (_nextElementExists) throw new XBUnexpectedElementException(eNsUri, eLocalName);
                        throw new XBOccurrencesException(0, "rECHTSFORM");
                    }
                    if (_nextElementExists && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], eNsUri, eLocalName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String value_4 = reader.ReadString();
                        setRECHTSEIGENSCHAFT(value_4);
                        _nextElementExists = XMLStreamHelper.moveToContentElement(reader);
                        if (_nextElementExists)
                        {
                            eLocalName = reader.LocalName;
                            eNsUri = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (_nextElementExists) throw new XBUnexpectedElementException(eNsUri, eLocalName);
                        throw new XBOccurrencesException(0, "rECHTSEIGENSCHAFT");
                    }
                    if (_nextElementExists && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], eNsUri, eLocalName))
                    {
                        setGERICHT(new CODE_TEXT_Typ());
                        xbContext.decodeSchemaLocationAttrs(reader);
                        gERICHT.decode(reader, xbContext, false, false);
                        // GERICHT is the last child, so its names are not refreshed; the check
                        // below reads the names from the reader directly.
                        _nextElementExists = XMLStreamHelper.moveToContentElement(reader);
                    }
                    else
                    {
                        if (_nextElementExists) throw new XBUnexpectedElementException(eNsUri, eLocalName);
                        throw new XBOccurrencesException(0, "gERICHT");
                    }
                    // With decodeAllContent true, any element after GERICHT is rejected; with
                    // false, true is returned so the caller can continue.
                    if (decodeAllContent && _nextElementExists) throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                else throw new XBOccurrencesException(0);
                return _nextElementExists;
            }
            catch (XmlException e) { throw new XBException(e.ToString(), e); }
        }

        /// <summary>
        /// Children are written in schema order with the namespace URI and prefix from
        /// _sucheFirmaResponse; the checks below throw partway through encoding, after earlier
        /// children have already been written.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            encoder.encodeStartElement("FNR", _sucheFirmaResponse.NS_URI, _sucheFirmaResponse.NS_PREFIX);
            String xbTmpStr_0 = getFNR();
            encoder.encodeChars(xbTmpStr_0);
            encoder.encodeEndElement();
            encoder.encodeStartElement("STATUS", _sucheFirmaResponse.NS_URI, _sucheFirmaResponse.NS_PREFIX);
            String xbTmpStr_1 = getSTATUS();
            encoder.encodeChars(xbTmpStr_1);
            encoder.encodeEndElement();
            // A null or empty NAME list throws XBOccurrencesException with the current count, for
            // example 0 for an empty list, matching the minimum of one that decodeContent
            // enforces.
            if (nAME == null || nAME.Count < 1) { throw new XBOccurrencesException(nAME == null ? 0 : nAME.Count); }
            if (nAME != null)
            {
                System.Collections.IEnumerator itr = nAME.GetEnumerator();
                // Each entry becomes its own NAME element, in list order.
                while (itr.MoveNext())
                {
                    encoder.encodeStartElement("NAME", _sucheFirmaResponse.NS_URI, _sucheFirmaResponse.NS_PREFIX);
                    String xbTmpStr_2 = (String)itr.Current;
                    encoder.encodeChars(xbTmpStr_2);
                    encoder.encodeEndElement();
                }
            }
            encoder.encodeStartElement("SITZ", _sucheFirmaResponse.NS_URI, _sucheFirmaResponse.NS_PREFIX);
            String xbTmpStr_3 = getSITZ();
            encoder.encodeChars(xbTmpStr_3);
            encoder.encodeEndElement();
            // Checks the field directly rather than through the throwing getter, then lets the
            // nested object write its children inside the RECHTSFORM element; null is passed as
            // the declared type, so that object writes no xsi:type.
            if (rECHTSFORM == null) { throw new XBException("field rECHTSFORM not set"); }
            encoder.encodeStartElement("RECHTSFORM", _sucheFirmaResponse.NS_URI, _sucheFirmaResponse.NS_PREFIX);
            rECHTSFORM.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            encoder.encodeStartElement("RECHTSEIGENSCHAFT", _sucheFirmaResponse.NS_URI, _sucheFirmaResponse.NS_PREFIX);
            String xbTmpStr_4 = getRECHTSEIGENSCHAFT();
            encoder.encodeChars(xbTmpStr_4);
            encoder.encodeEndElement();
            // Same pattern as RECHTSFORM: an unset GERICHT throws before its start tag is written.
            if (gERICHT == null) { throw new XBException("field gERICHT not set"); }
            encoder.encodeStartElement("GERICHT", _sucheFirmaResponse.NS_URI, _sucheFirmaResponse.NS_PREFIX);
            gERICHT.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }

        public virtual void decode(XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault)
        {
            base.decodeNamespaces(reader);
            // The emptiness flag must be captured here, because decodeContent relies on it.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            Boolean hasMoreAttrs = reader.MoveToFirstAttribute();
            while (hasMoreAttrs)
            {
                String attrValue = reader.Value;
                String attrNsUri = reader.NamespaceURI;
                String attrLocalName = reader.LocalName;
                String attrPrefix = reader.Prefix;
                // Attributes in the XML Schema instance namespace and in the xmlns namespace are
                // skipped; every other attribute goes to decodeAttr with null presence flags.
                if (attrNsUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNsUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                {
                    decodeAttr(attrLocalName, attrNsUri, attrPrefix, attrValue, null, xbContext);
                }
                hasMoreAttrs = reader.MoveToNextAttribute();
            }
            validateAttrs(null);
            // A nilled element must be empty; fields are left untouched and decodeContent is not
            // run.
            if (isNilled) { XMLStreamHelper.assertEmptyElement(reader); return; }
            decodeContent(reader, xbContext, true);
        }

        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, Boolean ignoreContent)
        {
            base.encodeNamespaces(encoder);
            // xsi:type is written only when a declared type is given and it differs from XSD_TYPE.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) { encoder.encodeXsiType(XSD_TYPE); }
            encodeAttrs(encoder, xbContext);
            // ignoreContent writes xsi:nil="true" and skips every child, so encodeContent's
            // required-field checks do not run.
            if (ignoreContent) { encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true"); return; }
            encodeContent(encoder, xbContext);
        }
    }
}
