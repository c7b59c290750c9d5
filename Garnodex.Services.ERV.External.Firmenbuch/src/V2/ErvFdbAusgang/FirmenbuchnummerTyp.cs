using System;
using System.Xml;
using System.Xml.Serialization;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbAusgang {
    /// <summary>
    /// Represents the following XML Schema complexType: 'FirmenbuchnummerTyp' 
    /// </summary>
    public class FirmenbuchnummerTyp:XBComplexType {
        /// <summary>
        /// The child elements FNR and Pruefzeichen are both required and must appear in that order,
        /// as decodeContent checks.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE=new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3","FirmenbuchnummerTyp");
        protected static object[] particleInfo={new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3","FNR"),new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3","Pruefzeichen")};
        /// <summary>
        /// Pattern validators are shared statics set up once by the static constructor, before any
        /// instance is used.
        /// </summary>
        private static XBPatternValidator fNR_patval;
        private static XBPatternValidator pruefzeichen_patval;
        protected bool elementEmpty;
        protected string fNR;
        protected string pruefzeichen;

        /// <summary>Gets the string child element.</summary>
        /// <returns> The list of element content values of type string </returns>
        public string getFNR() {
            return fNR;
        }

        /// <summary>
        /// Sets the string child element.
        /// </summary>
        /// <param name="value">
        /// The object with which to set the string child element(s).
        /// </param>
        public void setFNR(string value) {
            // Setters do not validate; the length and pattern are checked only during encode or
            // decode.
            fNR=value;
        }

        // <summary>
        /// Provides public access wrapper for the string child element of the containing class.
        /// </summary>
        public string FNR {
            get {
                return fNR;
            }
            set {
                fNR=value;
            }
        }

        /// <summary>Gets the string child element.</summary>
        /// <returns> The list of element content values of type string </returns>
        public string getPruefzeichen() {
            return pruefzeichen;
        }

        /// <summary>
        /// Sets the string child element.
        /// </summary>
        /// <param name="value">
        /// The object with which to set the string child element(s).
        /// </param>
        public void setPruefzeichen(string value) {
            pruefzeichen=value;
        }

        // <summary>
        /// Provides public access wrapper for the string child element of the containing class.
        /// </summary>
        public string Pruefzeichen {
            get {
                return pruefzeichen;
            }
            set {
                pruefzeichen=value;
            }
        }

        /// <summary>
        /// Validates all of the attributes of this complexType in accordance with the schema constraints.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }

        /// <summary>
        /// Decodes the specified attribute of this complexType.
        /// </summary>
        /// <param name="name">
        /// The local name of the attribute.
        /// </param>
        /// <param name="ns">
        /// The namespace of the attribute.
        /// </param>
        /// <param name="prefix">
        /// The prefix of the attribute.
        /// </param>
        /// <param name="text">
        /// The attribute value.
        /// </param>
        /// <param name="_attrPresenceFlags">
        /// The attribute presence flags.
        /// </param>
        /// <param name="xbContext">
        /// The XBContext object containing decode context information.
        /// </param>
        /// <returns>
        /// True if the attribute was decoded; false if not.
        /// </returns>
        protected virtual bool decodeAttr(string name,string ns,string prefix,string text,bool[] _attrPresenceFlags,XBContext xbContext) {
            return false;
        }

        /// <summary>
        /// Encodes the attributes of this complexType to an XML stream.
        /// </summary>
        /// <param name="encoder">
        /// The XBXmlEncoder to write the XML content to.
        /// </param>
        /// <param name="xbContext">
        /// The XBContext object containing encode context information.
        /// </param>
        protected virtual void encodeAttrs(XBXmlEncoder encoder,XBContext xbContext) {
        }

        /// <summary>
        /// Decodes the content of this complexType from from an XMLTextReader.
        /// </summary>
        /// <param name="reader">
        /// The XmlTextReader to read the XML content from.
        /// </param>
        /// <param name="xbContext">
        /// The XBContext object containing decode context information.
        /// </param>
        /// <param name="decodeAllContent">
        /// Indicates if all content should be decoded.
        /// </param>
        /// <returns>
        /// Indicates whether the last content particle was encoded.
        /// </returns>
        protected virtual bool decodeContent(XmlTextReader reader,XBContext xbContext,bool decodeAllContent) {
            try {
                bool isElement;
                // Verify that the first content event is a 'startTag'...
                if (elementEmpty) {
                    isElement=false;
                }
                else {
                    isElement=XMLStreamHelper.moveToContentElement(reader);
                }
                if (isElement) {
                    string elementLocalName=null;
                    string elementNSURI=null;
                    elementLocalName=reader.LocalName;
                    elementNSURI=reader.NamespaceURI;
                    // Decode all content particles in a sequence...
                    // Decode element 'FNR'
                    if (isElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],elementNSURI,elementLocalName)) {
                        // Verify that we have child characters
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // ReadString takes the element's text; the pattern runs before the length
                        // check, so an empty value passes "[0-9]*" and is then rejected for length
                        // 0.
                        string fNR_text=reader.ReadString();
                        fNR_patval.validate(fNR_text);
                        fNR=fNR_text;
                        // FNR must have 1 to 6 characters; with the pattern that means 1 to 6
                        // digits, so "123456" passes and "1234567" fails.
                        if (fNR.Length < 1 || fNR.Length > 6) {
                            throw new XBLengthVioException(fNR.Length);
                        }
                        isElement=XMLStreamHelper.moveToContentElement(reader);
                        if (isElement) {
                            elementLocalName=reader.LocalName;
                            elementNSURI=reader.NamespaceURI;
                        }
                    }
                    else {
                        // A missing or misnamed FNR is always an error because it is required and
                        // must come first.
                        if (isElement) {
                            throw new XBUnexpectedElementException(elementNSURI,elementLocalName);
                        }
                        else {
                            throw new XBOccurrencesException(0,"fNR");
                        }
                    }
                    // Decode element 'Pruefzeichen'
                    if (isElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1],elementNSURI,elementLocalName)) {
                        // Verify that we have child characters
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string pruefzeichen_text=reader.ReadString();
                        // The check character is one letter from the set in the static
                        // constructor, so "a" passes and "c" or "A" fails.
                        pruefzeichen_patval.validate(pruefzeichen_text);
                        pruefzeichen=pruefzeichen_text;
                        // This check means the length must be exactly 1.
                        if (pruefzeichen.Length < 1 || pruefzeichen.Length > 1) {
                            throw new XBLengthVioException(pruefzeichen.Length);
                        }
                        isElement=XMLStreamHelper.moveToContentElement(reader);
                    }
                    else {
                        if (isElement) {
                            throw new XBUnexpectedElementException(elementNSURI,elementLocalName);
                        }
                        else {
                            throw new XBOccurrencesException(0,"pruefzeichen");
                        }
                    }
                    // Only FNR and Pruefzeichen are allowed; any later sibling is rejected when
                    // all content must be consumed.
                    if (decodeAllContent && isElement) {
                        throw new XBUnexpectedElementException(reader.NamespaceURI,reader.LocalName);
                    }
                }
                else {
                    throw new XBOccurrencesException(0);
                }
                return isElement;
            }
            catch(XmlException xe) {
                throw new XBException(xe.ToString(),xe);
            }
        }

        /// <summary>
        /// Encodes the content of this complexType to an XML stream.
        /// </summary>
        /// <param name="encoder">
        /// The XBXmlEncoder to write the XML content to.
        /// </param>
        /// <param name="xbContext">
        /// The XBContext object containing encode context information.
        /// </param>
        protected virtual void encodeContent(XBXmlEncoder encoder,XBContext xbContext) {
            // The start tag is written before the length check, so a failure here leaves an
            // unclosed FNR element in the output.
            encoder.encodeStartElement("FNR",_ErvFdbAusgang.NS_URI,_ErvFdbAusgang.NS_PREFIX);
            // A null FNR or Pruefzeichen throws NullReferenceException here instead of a schema
            // error.
            if (fNR.Length < 1 || fNR.Length > 6) {
                throw new XBLengthVioException(fNR.Length);
            }
            string fNR_text=fNR;
            fNR_patval.validate(fNR_text);
            encoder.encodeChars(fNR_text);
            encoder.encodeEndElement();
            encoder.encodeStartElement("Pruefzeichen",_ErvFdbAusgang.NS_URI,_ErvFdbAusgang.NS_PREFIX);
            // The check character must be exactly one character on output as well.
            if (pruefzeichen.Length < 1 || pruefzeichen.Length > 1) {
                throw new XBLengthVioException(pruefzeichen.Length);
            }
            string pruefzeichen_text=pruefzeichen;
            pruefzeichen_patval.validate(pruefzeichen_text);
            encoder.encodeChars(pruefzeichen_text);
            encoder.encodeEndElement();
        }

        /// <summary>
        /// Decodes element content for this complexType from an XmlTextReader.
        /// </summary>
        /// <param name="reader">
        /// The XmlTextReader to read the element XML representation from.
        /// </param>
        /// <param name="xbContext">
        /// The XBContext object containing decode context information.
        /// </param>
        /// <param name="isNilled">
        /// Indicates whether this element was 'nilled'.
        /// </param>
        /// <param name="hasDefault">
        /// Indicates if the element contained a default content value.
        /// </param>
        public virtual void decode(XmlTextReader reader,XBContext xbContext,bool isNilled,bool hasDefault) {
            // If we encounter a schema location hint attribute, save the
            // namespace name and URI mapping so the first encode can write it
            // out...
            base.decodeNamespaces(reader);
            // Check to see if the element is empty...
            elementEmpty=XMLStreamHelper.checkEmptyElement(reader);
            // Decode attributes...
            while (reader.MoveToNextAttribute()) {
                string text=reader.Value;
                string ns=reader.NamespaceURI;
                string name=reader.LocalName;
                string prefix=reader.Prefix;
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {
                    continue;
                }
                decodeAttr(name,ns,prefix,text,null,xbContext);
            } // End while
            validateAttrs(null);
            // Get element content...
            if (isNilled) { // element contains nil = true
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            // Otherwise, decode element content
            decodeContent(reader,xbContext,true);
        }

        /// <summary>
        /// Encodes element content of this complexType to an XmlTextWriter.
        /// </summary>
        /// <param name="encoder">
        /// The encoder to write the element content to.
        /// </param>
        /// <param name="xbContext">
        /// The XBContext object containing encode context information.
        /// </param>
        /// <param name="elemDeclType">
        /// The element declaration QName declared for this element (in prefix:localname
        /// format). This type is used for setting the xsi:type attribute for this element
        /// in the output XML data. If null, this value is ignored and no xsi:type
        /// attribute gets written out for this element.
        /// </param>
        /// <param name="ignoreContent">
        /// Indicates whether this element's content should be ignored and xsi:nil
        /// attribute written out instead to indicate that the element is empty.
        /// </param>
        public virtual void encode(XBXmlEncoder encoder,XBContext xbContext,XBQualifiedName elemDeclType,bool ignoreContent) {
            // Encode namespaces for this complex type
            base.encodeNamespaces(encoder);
            if ((elemDeclType != null) && !XSD_TYPE.equals(elemDeclType)) { // write xsi:type attribute only if the context demands it(i.e. receiving party would not otherwise understand the encoded type)
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder,xbContext);
            // If element should be "nilled", write an empty element tag out...
            if (ignoreContent) {
                encoder.encodeAttr("nil","http://www.w3.org/2001/XMLSchema-instance","xsi","true");
                return;
            }
            // Otherwise, encode element content...
            encodeContent(encoder,xbContext);
        }

        /// <summary>
        /// Start of static member initialization for class 'FirmenbuchnummerTyp'.
        /// </summary>
        static FirmenbuchnummerTyp() {
            fNR_patval=new XBPatternValidator();
            // "[0-9]*" allows an empty match, so the separate minimum length of 1 is what rules
            // out an empty FNR.
            fNR_patval.addPattern("[0-9]*");
            pruefzeichen_patval=new XBPatternValidator();
            pruefzeichen_patval.addPattern("[abdfghikmpstvwxyz]");
        }

    }

}
