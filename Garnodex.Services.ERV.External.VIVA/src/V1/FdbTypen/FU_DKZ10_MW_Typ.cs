/*
 * Maps an element holding three required children, in order: DATVON as a whitespace-collapsed
 * string, DATBIS as a nillable string and VSBEIDE as a string converted through FBGross1 in both
 * directions. decode reads attributes the same way as the other complex types, then decodeContent
 * reads the children in sequence and throws if one is missing, out of order or followed by an
 * extra element. encodeContent writes the three children in the same order and marks DATBIS with
 * xsi:nil when it is nilled. Only DATBIS has an is-set check and a throwing getter; DATVON and
 * VSBEIDE return null when unset.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
    public class FU_DKZ10_MW_Typ : XBComplexType
    {
        /// <summary>
        /// Compared with the caller's declared type in encode to decide whether xsi:type is
        /// written.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_MW_Typ");

        /// <summary>
        /// Indexes used by decodeContent: 0 is DATVON, 1 is DATBIS, 2 is VSBEIDE.
        /// </summary>
        protected static object[] particleInfo = {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","DATVON"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","DATBIS"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","VSBEIDE")
    };

        /// <summary>
        /// Set by decode before decodeContent; an empty element means no children and fails the
        /// required DATVON.
        /// </summary>
        protected bool elementEmpty;
        protected String dATVON;
        /// <summary>
        /// Null means unset; otherwise isNilled tells an explicit xsi:nil apart from a value held
        /// in elemValue.
        /// </summary>
        protected XBNillableElem<string> dATBIS;
        protected String vSBEIDE;
        /// <summary>
        /// Returns null when unset, without throwing.
        /// </summary>
        public String getDATVON()
        {
            return dATVON;
        }

        public void setDATVON(String value)
        {
            this.dATVON = value;
        }

        public String DATVON
        {
            get
            {
                return dATVON;
            }
            set
            {
                dATVON = value;
            }
        }

        /// <summary>
        /// Unlike DATVON and VSBEIDE, throws while unset; a nilled DATBIS counts as set.
        /// </summary>
        public XBNillableElem<string> getDATBIS()
        {
            if ((dATBIS == null))
            {
                throw new XBException("field dATBIS not set");
            }
            return dATBIS;
        }

        public bool isSetDATBIS()
        {
            return dATBIS != null;
        }

        /// <summary>
        /// To write an empty nil element, pass an XBNillableElem with isNilled true; passing null
        /// makes encodeContent throw.
        /// </summary>
        public void setDATBIS(XBNillableElem<string> value)
        {
            this.dATBIS = value;
        }

        public XBNillableElem<string> DATBIS
        {
            get
            {
                if ((dATBIS == null))
                {
                    throw new XBException("field dATBIS not set");
                }
                return dATBIS;
            }
            set
            {
                dATBIS = value;
            }
        }

        /// <summary>
        /// Holds the decoded form; FBGross1 converts it to and from the XML text.
        /// </summary>
        public String getVSBEIDE()
        {
            return vSBEIDE;
        }

        public void setVSBEIDE(String value)
        {
            this.vSBEIDE = value;
        }

        public String VSBEIDE
        {
            get
            {
                return vSBEIDE;
            }
            set
            {
                vSBEIDE = value;
            }
        }

        /// <summary>
        /// Checks nothing; decode passes null flags.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        /// <summary>
        /// Every attribute outside the xsi and xmlns namespaces is ignored without error.
        /// </summary>
        protected virtual bool decodeAttr(
            String name,
            String ns,
            String prefix,
            String text,
            bool[] _attrPresenceFlags,
            XBContext xbContext)
        {
            return false;
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }

        /// <summary>
        /// Reads DATVON, DATBIS and VSBEIDE strictly in that order, and each must be present.
        /// Example: DATVON followed directly by VSBEIDE throws unexpected-element for VSBEIDE, and
        /// DATVON alone throws an occurrences error for DATBIS. Returns true only when an element
        /// remains and decodeAllContent is false.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool isElement;
                if (elementEmpty)
                {
                    isElement = false;
                }
                else
                {
                    isElement = XMLStreamHelper.moveToContentElement(reader);
                }
                if (isElement)
                {
                    String localName = null;
                    String ns = null;
                    localName = reader.LocalName;
                    ns = reader.NamespaceURI;
                    if (isElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, localName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // ReadString returns the element's text, and whitespaceCollapse turns a
                        // value such as " a  b " into "a b" before it is stored.
                        String strValue = reader.ReadString();
                        strValue = XBSimpleType.whitespaceCollapse(strValue);
                        dATVON = strValue;
                        isElement = XMLStreamHelper.moveToContentElement(reader);
                        if (isElement)
                        {
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (isElement)
                        {
                            throw new XBUnexpectedElementException(ns, localName);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "dATVON");
                        }
                    }
                    if (isElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns, localName))
                    {
                        // A fresh holder on each decode. The nil flag is read while the reader is
                        // still on the start tag, before ReadString moves past it.
                        dATBIS = new XBNillableElem<string>();
                        dATBIS.isNilled = XMLStreamHelper.isElementNilled(reader);
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String strValue = reader.ReadString();
                        // Example: <DATBIS xsi:nil="true"/> yields empty text and is accepted with
                        // no elemValue set, while <DATBIS xsi:nil="true">x</DATBIS> throws.
                        if (dATBIS.isNilled)
                        {
                            if (strValue.Length != 0)
                            {
                                throw new XBException("nilled element contains content");
                            }
                        }
                        else
                        {
                            strValue = XBSimpleType.whitespaceCollapse(strValue);
                            dATBIS.elemValue = strValue;
                        }
                        isElement = XMLStreamHelper.moveToContentElement(reader);
                        if (isElement)
                        {
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (isElement)
                        {
                            throw new XBUnexpectedElementException(ns, localName);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "dATBIS");
                        }
                    }
                    if (isElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], ns, localName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String strValue = reader.ReadString();
                        // FBGross1 turns the text into the stored form. localName and ns are not
                        // refreshed afterwards because no further child is expected, and the
                        // trailing check reads the reader directly.
                        vSBEIDE = FBGross1.decode(strValue, xbContext);
                        isElement = XMLStreamHelper.moveToContentElement(reader);
                    }
                    else
                    {
                        if (isElement)
                        {
                            throw new XBUnexpectedElementException(ns, localName);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "vSBEIDE");
                        }
                    }
                    // With decodeAllContent set, an element after VSBEIDE is rejected.
                    if (decodeAllContent & isElement)
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else
                { throw new XBOccurrencesException(0); }
                return isElement;
            }
            catch (XmlException ex)
            {
                throw new XBException(ex.ToString(), ex);
            }
        }

        /// <summary>
        /// Writes the three children in decode order. DATVON and VSBEIDE are written without an
        /// is-set check, whereas an unset DATBIS throws after DATVON has already been written.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            encoder.encodeStartElement("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            String strValue = dATVON;
            encoder.encodeChars(strValue);
            encoder.encodeEndElement();
            if ((dATBIS == null))
            {
                throw new XBException("field dATBIS not set");
            }
            encoder.encodeStartElement("DATBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            // A nilled DATBIS gets only the xsi:nil attribute and no text, matching what
            // decodeContent accepts.
            if (dATBIS.isNilled)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                strValue = dATBIS.elemValue;
                encoder.encodeChars(strValue);
            }
            encoder.encodeEndElement();
            encoder.encodeStartElement("VSBEIDE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            // The reverse of the FBGross1.decode call in decodeContent.
            strValue = FBGross1.encode(vSBEIDE, xbContext);
            encoder.encodeChars(strValue);
            encoder.encodeEndElement();
        }

        /// <summary>
        /// Reads one element the caller has positioned the reader on; with isNilled the element
        /// must be empty and no field changes.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);
            bool[] _attrPresenceFlags = null;
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool gotattr = reader.MoveToFirstAttribute(); gotattr; gotattr = reader.MoveToNextAttribute())
            {
                String value_Renamed = reader.Value;
                String ns = reader.NamespaceURI;
                String name = reader.LocalName;
                String prefix = reader.Prefix;
                // xsi and xmlns attributes are skipped; the nil state comes in through isNilled.
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0) continue;
                decodeAttr(name, ns, prefix, value_Renamed, _attrPresenceFlags, xbContext);
            }
            validateAttrs(_attrPresenceFlags);
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            decodeContent(reader, xbContext, true);
        }

        /// <summary>
        /// Writes into an element the caller opened. xsi:type is added only when a declared type is
        /// given and differs, and ignoreContent writes xsi:nil instead of children, bypassing the
        /// DATBIS check.
        /// </summary>
        public virtual void encode(
            XBXmlEncoder encoder,
            XBContext xbContext,
            XBQualifiedName elemDeclType,
            bool ignoreContent)
        {
            encodeNamespaces(encoder);
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            encodeContent(encoder, xbContext);
        }

        public FU_DKZ10_MW_Typ()
        {
        }
    }
}
