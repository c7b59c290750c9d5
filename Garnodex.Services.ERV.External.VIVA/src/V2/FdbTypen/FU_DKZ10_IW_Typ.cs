/*
 * Maps an element with three required children in a fixed order: DATVON, DATBIS and VSBEIDE, where
 * DATBIS may be nilled. decode handles the attributes and the nil case, then decodeContent reads
 * the text of each child. DATVON and DATBIS are whitespace-collapsed, while VSBEIDE is converted
 * through FBGross1. encodeContent writes the three children back in the same order and puts
 * xsi:nil on DATBIS when its wrapper is marked nilled. DATVON and VSBEIDE are plain strings that
 * read as null when unset, whereas the DATBIS getters throw until a wrapper is assigned.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
    public class FU_DKZ10_IW_Typ : XBComplexType
    {
        /// <summary>
        /// Set by decode before content is read. It lets decodeContent treat an empty element as
        /// having no children, which then fails because DATVON is required.
        /// </summary>
        protected bool elementEmpty;

        protected string dATVON;
        /// <summary>
        /// Wraps the DATBIS value together with a nilled flag. Null means the child was never set,
        /// while a wrapper with isNilled true stands for an explicit xsi:nil element.
        /// </summary>
        protected XBNillableElem<string> dATBIS;
        protected string vSBEIDE;

        /// <summary>
        /// Returns null when DATVON is unset, without the exception that getDATBIS raises.
        /// </summary>
        public string getDATVON() {
            return dATVON;
        }

        public void setDATVON(string value) {
            dATVON = value;
        }

        public string DATVON {
            get {
                return dATVON;
            }

            set {
                dATVON = value;
            }

        }

        /// <summary>
        /// Throws while no wrapper is set. A nilled wrapper is returned normally, so callers check
        /// isNilled before using elemValue.
        /// </summary>
        public XBNillableElem<string> getDATBIS() {
            if (dATBIS == null)
                throw new XBException("field dATBIS not set");
            return dATBIS;
        }

        public bool isSetDATBIS() {
            return dATBIS != null;
        }

        public void setDATBIS(XBNillableElem<string> value) {
            dATBIS = value;
        }

        public XBNillableElem<string> DATBIS {
            get {
                if (dATBIS == null)
                    throw new XBException("field dATBIS not set");
                return dATBIS;
            }

            set {
                dATBIS = value;
            }

        }

        public string getVSBEIDE() {
            return vSBEIDE;
        }

        public void setVSBEIDE(string value) {
            vSBEIDE = value;
        }

        public string VSBEIDE {
            get {
                return vSBEIDE;
            }

            set {
                vSBEIDE = value;
            }

        }

        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_IW_Typ");
        /// <summary>
        /// Position 0 is DATVON, 1 is DATBIS and 2 is VSBEIDE, the same order in which
        /// decodeContent checks them.
        /// </summary>
        protected static object[] particleInfo = { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATVON"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATBIS"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "VSBEIDE") };
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }

        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
            return false;
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        }

        /// <summary>
        /// Returns whether an element is left after VSBEIDE; with decodeAllContent true, such an
        /// element throws instead.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try {
                bool hasChildElement;
                if (elementEmpty)
                    hasChildElement = false;
                else
                    hasChildElement = XMLStreamHelper.moveToContentElement(reader);
                if (hasChildElement) {
                    string elemLocalName = null;
                    string elemNs = null;
                    elemLocalName = reader.LocalName;
                    elemNs = reader.NamespaceURI;
                    // DATVON must come first; any other first element throws
                    // XBUnexpectedElementException.
                    if (hasChildElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string tmp_0 = reader.ReadString();
                        // Whitespace is collapsed before the text is stored, so a value such as "
                        // a  b " is stored as "a b".
                        tmp_0 = XBSimpleType.whitespaceCollapse(tmp_0);
                        dATVON = tmp_0;
                        hasChildElement = XMLStreamHelper.moveToContentElement(reader);
                        if (hasChildElement) {
                            elemLocalName = reader.LocalName;
                            elemNs = reader.NamespaceURI;
                        }
                    }
                    else {
                        if (hasChildElement)
                            throw new XBUnexpectedElementException(elemNs, elemLocalName);
                        else
                            throw new XBOccurrencesException(0, "dATVON");
                    }
                    if (hasChildElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName)) {
                        dATBIS = new XBNillableElem<string>();
                        // The nil flag is read from the start tag before ReadString consumes the
                        // element.
                        dATBIS.isNilled = XMLStreamHelper.isElementNilled(reader);
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string tmp_1 = reader.ReadString();
                        // A nilled DATBIS that contains any text throws. Its elemValue is left
                        // unset.
                        if (dATBIS.isNilled) {
                            if (tmp_1.Length != 0)
                                throw new XBException("nilled element contains content");
                        }
                        else {
                            tmp_1 = XBSimpleType.whitespaceCollapse(tmp_1);
                            dATBIS.elemValue = tmp_1;
                        }
                        hasChildElement = XMLStreamHelper.moveToContentElement(reader);
                        if (hasChildElement) {
                            elemLocalName = reader.LocalName;
                            elemNs = reader.NamespaceURI;
                        }
                    }
                    else {
                        if (hasChildElement)
                            throw new XBUnexpectedElementException(elemNs, elemLocalName);
                        else
                            throw new XBOccurrencesException(0, "dATBIS");
                    }
                    // VSBEIDE is the last child, so its name is not captured after advancing; the
                    // trailing check below reads from the reader directly.
                    if (hasChildElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], elemNs, elemLocalName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string tmp_2 = reader.ReadString();
                        // The raw text goes to FBGross1.decode unchanged, unlike DATVON and
                        // DATBIS, which are collapsed here.
                        vSBEIDE = FBGross1.decode(tmp_2, xbContext);
                        hasChildElement = XMLStreamHelper.moveToContentElement(reader);
                    }
                    else {
                        if (hasChildElement)
                            throw new XBUnexpectedElementException(elemNs, elemLocalName);
                        else
                            throw new XBOccurrencesException(0, "vSBEIDE");
                    }
                    if (decodeAllContent && hasChildElement)
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                else
                    throw new XBOccurrencesException(0);
                return hasChildElement;
            }
            catch (XmlException ex) {
                throw new XBException(ex.ToString(), ex);
            }
        }

        /// <summary>
        /// DATVON is written without a null check. An unset DATBIS throws only after DATVON has
        /// already been written.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            encoder.encodeStartElement("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            string elemContent = dATVON;
            encoder.encodeChars(elemContent);
            encoder.encodeEndElement();
            if (dATBIS == null)
                throw new XBException("field dATBIS not set");
            encoder.encodeStartElement("DATBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            // A nilled wrapper produces an empty DATBIS element with xsi:nil="true", and its
            // elemValue is ignored.
            if (dATBIS.isNilled) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else {
                elemContent = dATBIS.elemValue;
                encoder.encodeChars(elemContent);
            }
            encoder.encodeEndElement();
            encoder.encodeStartElement("VSBEIDE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            // VSBEIDE passes through FBGross1.encode before it is written, matching
            // FBGross1.decode on input.
            elemContent = FBGross1.encode(vSBEIDE, xbContext);
            encoder.encodeChars(elemContent);
            encoder.encodeEndElement();
        }

        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            base.decodeNamespaces(reader);
            // Read before the attribute loop moves the reader onto attribute nodes, so the test
            // still refers to the element itself.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool attrFound = reader.MoveToFirstAttribute(); attrFound; attrFound = reader.MoveToNextAttribute()) {
                string attrValue = reader.Value;
                string attrNamespace = reader.NamespaceURI;
                string attrLocalName = reader.LocalName;
                string attrPrefix = reader.Prefix;
                // Attributes in the XML Schema instance and xmlns namespaces are skipped; all
                // others go to decodeAttr, which ignores them here.
                if ((attrNamespace.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (attrNamespace.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
                    decodeAttr(attrLocalName, attrNamespace, attrPrefix, attrValue, null, xbContext);
            }
            validateAttrs(null);
            // A nilled element must be empty. Otherwise all content is decoded, and an element
            // after VSBEIDE throws.
            if (isNilled)
                XMLStreamHelper.assertEmptyElement(reader);
            else
                decodeContent(reader, xbContext, true);
        }

        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            base.encodeNamespaces(encoder);
            // Writes xsi:type only when a declared type is passed and it differs from XSD_TYPE.
            // With ignoreContent true, xsi:nil is written instead of the children.
            if ((elemDeclType != null) && (!XSD_TYPE.equals(elemDeclType)))
                encoder.encodeXsiType(XSD_TYPE);
            encodeAttrs(encoder, xbContext);
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
                encodeContent(encoder, xbContext);
        }
    }
}
