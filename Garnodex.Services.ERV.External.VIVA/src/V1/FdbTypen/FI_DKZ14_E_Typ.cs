/*
 * Maps an XML complex type with one required child element, ORGANISATIONSFORM, to a string field.
 * decode takes namespaces and attributes from the start element, then decodeContent reads the
 * child's text through FBString1.decode, which limits it to one character and a pattern. encode
 * writes namespaces, an optional xsi:type, and then either xsi:nil or the child through
 * encodeContent and FBString1.encode. elementEmpty carries the empty-element flag from decode to
 * decodeContent, so decode has to run before decodeContent.
 */
using System;
using System.Xml;
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
    public class FI_DKZ14_E_Typ : com.objsys.xbinder.runtime.XBComplexType {
        /// <summary>
        /// Compared with the declared type in encode to decide whether an xsi:type attribute is
        /// needed.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","FI_DKZ14_E_Typ");
        /// <summary>
        /// Index 0 is the qualified name that decodeContent requires of the first child element.
        /// </summary>
        protected static Object[] particleInfo =
        {
          new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","ORGANISATIONSFORM")
        };
        /// <summary>
        /// Set by decode. When true, decodeContent does not move the reader and treats the child as
        /// missing.
        /// </summary>
        protected bool elementEmpty;
        protected string oRGANISATIONSFORM;
        
        public string getORGANISATIONSFORM() {
            return this.oRGANISATIONSFORM;
        }
        
        public void setORGANISATIONSFORM(string value) {
            this.oRGANISATIONSFORM = value;
        }
        
        public string ORGANISATIONSFORM {
            get { return this.oRGANISATIONSFORM; }
            set { this.oRGANISATIONSFORM = value; }
        }
        
        /// <summary>
        /// The type has no attributes. This hook checks nothing, decodeAttr handles none and
        /// reports false, and encodeAttrs writes none.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
        
        protected virtual bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
            return false;
        }
        
        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
        }
        
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
              try {
                bool thereIsMoreData;
                if (this.elementEmpty) {
                    thereIsMoreData = false;
                }
                else {
                    // The returned flag tells the code below whether an element is now under the
                    // reader.
                    thereIsMoreData = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
              
                if (thereIsMoreData) {
                  System.String nsUri = null;
                  System.String localName = null;
                  localName = reader.LocalName;
                  nsUri = reader.NamespaceURI;
                  // Only ORGANISATIONSFORM in the FBTypen namespace is accepted; any other first
                  // child throws XBUnexpectedElementException with its name.
                  if (thereIsMoreData && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], nsUri, localName) == true) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // The raw text is checked afterwards by FBString1.decode, so
                        // <ORGANISATIONSFORM>AB</ORGANISATIONSFORM> fails with
                        // XBLengthVioException(2).
                        System.String decodedTextContent = reader.ReadString();
                        this.oRGANISATIONSFORM = FBString1.decode(decodedTextContent, xbContext);
                        // Moves past the child so the check below can see whether any element
                        // follows it.
                        thereIsMoreData = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                  } else {
                        if (thereIsMoreData) {
                          throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nsUri, localName);
                        }
                      throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "oRGANISATIONSFORM");
                  }
                  // decode passes decodeAllContent as true, so any element after ORGANISATIONSFORM
                  // is rejected instead of being left for a caller.
                  if (decodeAllContent && thereIsMoreData) {
                    throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                  }
                } else {
                    // An empty element, or one without a child element, throws here, which makes
                    // ORGANISATIONSFORM mandatory.
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                }
                return thereIsMoreData;
              } catch (System.Xml.XmlException e) {
                // Reader parse errors surface as XBException, with the XmlException kept as the
                // inner exception.
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
              }
        }
        
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            encoder.encodeStartElement("ORGANISATIONSFORM", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            // A null field throws NullReferenceException inside FBString1.encode, after the start
            // tag has already been written.
            System.String encodedTextContent = FBString1.encode(this.oRGANISATIONSFORM, xbContext);
            encoder.encodeChars(encodedTextContent);
            encoder.encodeEndElement();
        }
        
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
            decodeNamespaces(reader);
            // Taken while the reader is still on the element node, before the attribute loop moves
            // it onto attributes.
            this.elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            for (bool thereIsMoreData = reader.MoveToFirstAttribute(); thereIsMoreData;
            thereIsMoreData = reader.MoveToNextAttribute()) {
                    System.String attrValue = reader.Value;
                    System.String attrNs = reader.NamespaceURI;
                    System.String localName = reader.LocalName;
                    System.String attrPrefix = reader.Prefix;
                    // xsi and xmlns attributes are handled elsewhere (nil, type, namespaces), so
                    // only other attributes reach decodeAttr.
                    if (attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNs.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                        decodeAttr(localName, attrNs, attrPrefix, attrValue, null, xbContext);
                    }
            }
            validateAttrs(null);
            // A nilled element must have no content, and the field keeps whatever value it had.
            if (isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
            } else {
                decodeContent(reader, xbContext, true);
            }
        }
        
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
            this.encodeNamespaces(encoder);
            // When no declared type is passed, no xsi:type is written. When one is passed that
            // differs from XSD_TYPE, this type is named explicitly.
            if (elemDeclType != null && !FI_DKZ14_E_Typ.XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(FI_DKZ14_E_Typ.XSD_TYPE);
            }
            this.encodeAttrs(encoder, xbContext);
            // xsi:nil="true" replaces the child, so the field is neither written nor validated.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            } else {
                encodeContent(encoder, xbContext);
            }
        }
    }
}
