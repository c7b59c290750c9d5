/*
 * Binds a complex type made of a required DATVON string followed by a required but nillable DATBIS
 * string. decode processes attributes and then calls decodeContent, which reads each element's
 * text and collapses its whitespace. For DATBIS it also records whether the element carried
 * xsi:nil. encode writes xsi:type when needed and then either xsi:nil or the two elements, with
 * DATBIS written either as a nil element or with its text.
 */
using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {
    public class FU_DKZ10_TR_Typ: XBComplexType {
        /// <summary>
        /// Compared in encode with the declared element type to decide whether xsi:type is emitted.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_TR_Typ");

        /// <summary>
        /// Set in decode before decodeContent runs; when true, content parsing raises an occurrence
        /// error because DATVON is required.
        /// </summary>
        protected bool elementEmpty;
        protected string dATVON;
        /// <summary>
        /// Covers three states: null means not set, isNilled true means the element was present
        /// with xsi:nil, and otherwise elemValue holds the text.
        /// </summary>
        protected XBNillableElem<System.String> dATBIS;

        /// <summary>
        /// Index 0 is matched against DATVON and index 1 against DATBIS in decodeContent, so this
        /// order is relied on.
        /// </summary>
        protected static Object[] particleInfo = {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","DATVON"),new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","DATBIS"),};



        /// <summary>
        /// Returns null when unset, unlike getDATBIS, which throws.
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
            } set {
                dATVON = value;
            }
        }

        /// <summary>
        /// Throws when DATBIS was never set; a nilled DATBIS still counts as set and is returned.
        /// </summary>
        public XBNillableElem<System.String> getDATBIS() {
            if (dATBIS == null) {
                throw new XBException("field dATBIS not set");
            }
            return dATBIS;
        }

        /// <summary>
        /// True for a nilled DATBIS as well, since only a null wrapper counts as unset.
        /// </summary>
        public bool isSetDATBIS() {
            return (dATBIS != null)?true: false;
        }

        public void setDATBIS(XBNillableElem<System.String> value) {
            dATBIS = value;
        }

        public XBNillableElem<System.String> DATBIS {
            get {
                if (dATBIS == null) {
                    throw new XBException("field dATBIS not set");
                }
                return dATBIS;
            } set {
                dATBIS = value;
            }
        }



        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }

        protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
            return false;
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        }

        /// <summary>
        /// Reads DATVON and then DATBIS as text-only children, failing on a wrong name or missing
        /// element, and returns whether any content remains after them.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try {
                bool moreAvailable;
                if (elementEmpty) {
                    moreAvailable = false;
                }
                else {
                    moreAvailable = XMLStreamHelper.moveToContentElement(reader);
                }
                if (moreAvailable) {
                    String localName = null;
                    String namespaceURI = null;
                    localName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;
                    if (moreAvailable && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // ReadString takes the element's text, and whitespace is then collapsed as
                        // for schema simple types, so "  a  b " is stored as "a b".
                        String strValue_vi_49 = reader.ReadString();
                        strValue_vi_49 = XBSimpleType.whitespaceCollapse(strValue_vi_49);
                        dATVON = strValue_vi_49;
                        moreAvailable = XMLStreamHelper.moveToContentElement(reader);
                        if (moreAvailable) {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    else {
                        if (moreAvailable) {
                            throw new XBUnexpectedElementException(namespaceURI, localName);
                        }
                        else {
                            // Raised when content ends before the required DATVON.
                            throw new XBOccurrencesException(0, "dATVON");
                        }
                    }
                    if (moreAvailable && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName)) {
                        // A fresh wrapper is created on each decode, so an earlier value or nil
                        // state is not carried over.
                        dATBIS = new XBNillableElem<System.String>();
                        // The nil flag is read while the reader is still on the start tag, before
                        // ReadString moves past it.
                        dATBIS.isNilled = XMLStreamHelper.isElementNilled(reader);
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String strValue_vi_51 = reader.ReadString();
                        // A nilled element must have empty text; if it does, elemValue is left
                        // unset.
                        if (dATBIS.isNilled) {
                            if (strValue_vi_51.Length != 0) {
                                throw new XBException("nilled element contains content");
                            }
                        }
                        else {
                            strValue_vi_51 = XBSimpleType.whitespaceCollapse(strValue_vi_51);
                            dATBIS.elemValue = strValue_vi_51;
                        }
                        // DATBIS is the last child, so only moreAvailable is updated for the
                        // trailing-content check.
                        moreAvailable = XMLStreamHelper.moveToContentElement(reader);
                    }
                    else {
                        if (moreAvailable) {
                            throw new XBUnexpectedElementException(namespaceURI, localName);
                        }
                        else {
                            throw new XBOccurrencesException(0, "dATBIS");
                        }
                    }
                    // Any element after DATBIS is rejected when all content must be consumed,
                    // which decode requests.
                    if (decodeAllContent && moreAvailable) {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else {
                    throw new XBOccurrencesException(0);
                }
                return moreAvailable;
            }
            catch (System.Xml.XmlException e) {
                // XML parse errors are rewrapped as XBException with the original as inner
                // exception.
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// DATVON is written with whatever string it holds. DATBIS must be set and is written
        /// either as an element carrying only xsi:nil="true" or with its stored text.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            encoder.encodeStartElement("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            String strValue_vi_55 = dATVON;
            encoder.encodeChars(strValue_vi_55);
            encoder.encodeEndElement();
            if (dATBIS == null) {
                throw new XBException("field dATBIS not set");
            }
            encoder.encodeStartElement("DATBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            if (dATBIS.isNilled) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else {
                strValue_vi_55 = dATBIS.elemValue;
                encoder.encodeChars(strValue_vi_55);
            }
            encoder.encodeEndElement();
        }



        /// <summary>
        /// Reads namespaces and records emptiness before decodeContent runs. Attributes outside the
        /// schema-instance and xmlns namespaces go to decodeAttr, and an element nilled by its
        /// caller must be empty rather than parsed.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            decodeNamespaces(reader);
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            bool atLeastOne = reader.MoveToFirstAttribute();
            while (atLeastOne) {
                String value = reader.Value;
                String nsUri = reader.NamespaceURI;
                String name = reader.LocalName;
                String prefix = reader.Prefix;
                if (nsUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
                    && nsUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0
                ) {
                    decodeAttr(name, nsUri, prefix,value, null, xbContext);
                }
                atLeastOne = reader.MoveToNextAttribute();
            }
            validateAttrs(null);
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else {
                decodeContent(reader, xbContext, true);
            }
        }

        /// <summary>
        /// Writes xsi:type only when a declared type is given and differs from XSD_TYPE;
        /// ignoreContent writes xsi:nil="true" in place of the two children.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            encodeNamespaces(encoder);
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else {
                encodeContent(encoder, xbContext);
            }
        }

    }
}
