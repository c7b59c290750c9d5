/*
 * Maps an XML complex type with two text child elements, CODE followed by TEXT, to an object, and
 * writes it back out. decode reads the element's attributes and then calls decodeContent.
 * decodeContent walks the children in the order given by particleInfo and stores their text.
 * encode writes namespaces, an optional xsi:type, and then either xsi:nil or the two children
 * through encodeContent. decode sets elementEmpty and decodeContent reads it, so decodeContent
 * depends on decode having run first. Both children are required, and a missing or misplaced one
 * raises an exception.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1 {
	public class CODE_TEXT_Typ : XBComplexType {
        /// <summary>
        /// Set by decode while the reader is still on the start element. When true, decodeContent
        /// does not look for children at all.
        /// </summary>
        protected bool elementEmpty;
		protected String cODE;
		protected String tEXT;

        public String getCODE() {
			return cODE;
		}

		public void setCODE(String value) {
			this.cODE = value;
		}

		public String CODE {
			get {
				return cODE;
			}

			set {
				this.cODE = value;
			}
		}

        public String getTEXT() {
			return tEXT;
		}

		public void setTEXT(String value) {
			this.tEXT = value;
		}

		public String TEXT {
			get {
				return tEXT;
			}

			set {
				this.tEXT = value;
			}
		}

		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }

        /// <summary>
        /// This type declares no attributes, so every attribute is reported as not handled. decode
        /// ignores the result, so unknown attributes are passed over without error.
        /// </summary>
        protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
            return false;
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        }

        /// <summary>
        /// Returns whether the reader still stands on a further child after CODE and TEXT. When
        /// decodeAllContent is true, any such leftover throws, so a true result can only come back
        /// when the caller asked for a partial decode.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try {
                bool has_next;
                /*Note: Either Element / ComplexElement *//*To avoid look ahead*/
                if(elementEmpty) {
                    has_next = false;
                }
                else {
                    has_next = XMLStreamHelper.moveToContentElement(reader);
                }
                if(has_next) {

                    String name = null;
                    String uri = null;
                    /*strings cached in local variables for performance*/
                    name = reader.LocalName;
                    uri = reader.NamespaceURI;
                    // CODE must be the first child, and both its namespace and local name must
                    // equal particleInfo[0].
                    if(has_next && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], uri, name)) {
                        String c_cODE;

                        /*Decode content*/
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // ReadString takes the element's text content.
                        c_cODE = reader.ReadString();
                        this.cODE = c_cODE;
                        // name and uri are refreshed only when another child exists, so the TEXT
                        // check below never reads them from past the last child.
                        has_next = XMLStreamHelper.moveToContentElement(reader);
                        if(has_next) {

                            name = reader.LocalName;
                            uri = reader.NamespaceURI;
                        }
                    }
                    else {
                        // If a different element sits where CODE belongs, it is reported by name.
                        // If no element is there at all, CODE is reported as occurring zero times.
                        if(has_next) {
                            throw new XBUnexpectedElementException(uri, name);
                        }
                        throw new XBOccurrencesException(0, "cODE");
                    }
                    // TEXT must come directly after CODE. Any other element in that place, or the
                    // end of the children, throws.
                    if(has_next && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], uri, name)) {
                        String c_tEXT;

                        /*Decode content*/
                        xbContext.decodeSchemaLocationAttrs(reader);
                        c_tEXT = reader.ReadString();
                        this.tEXT = c_tEXT;
                        has_next = XMLStreamHelper.moveToContentElement(reader);
                    }
                    else {
                        if(has_next) {
                            throw new XBUnexpectedElementException(uri, name);
                        }
                        throw new XBOccurrencesException(0, "tEXT");
                    }
                    // Example: <CODE>1</CODE><TEXT>x</TEXT><EXTRA/> stores "1" and "x" and then
                    // throws for EXTRA.
                    if(decodeAllContent && has_next) {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else {
                    throw new XBOccurrencesException(0);
                }
                return has_next;
            }
            catch(XmlException xe) {
                throw new XBException(xe.ToString(), xe);
            }
        }

        /// <summary>
        /// Writes CODE and then TEXT every time, in the order decodeContent expects, using the
        /// shared namespace URI and prefix.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            /*Element cODE*/
            encoder.encodeStartElement(/*name=*/"CODE", auszugResponse_v1._auszugResponse_v1.NS_URI, auszugResponse_v1._auszugResponse_v1.NS_PREFIX);
            String asString11 = this.cODE;
            encoder.encodeChars(asString11);
            encoder.encodeEndElement();
            /*Element tEXT*/
            encoder.encodeStartElement(/*name=*/"TEXT", auszugResponse_v1._auszugResponse_v1.NS_URI, auszugResponse_v1._auszugResponse_v1.NS_PREFIX);
            asString11 = this.tEXT;
            encoder.encodeChars(asString11);
            encoder.encodeEndElement();
        }

		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
			decodeNamespaces(reader);

            // Recorded before the attribute loop, because moving onto attribute nodes changes the
            // node the reader stands on.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for(bool next = reader.MoveToFirstAttribute(); next; next = reader.MoveToNextAttribute()) {
                String text = reader.Value;
                String ns = reader.NamespaceURI;
                String name = reader.LocalName;
                String prefix = reader.Prefix;
                // Attributes in the XML Schema instance namespace (such as xsi:type and xsi:nil)
                // and namespace declarations are skipped. Only the remaining attributes reach
                // decodeAttr.
                if(ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                    decodeAttr(name, ns, prefix, text, /*_attrPresenceFlags=*/null, xbContext);
                }
            }
            validateAttrs(/*_attrPresenceFlags=*/null);
            // A nilled element must be empty, and its content is not read, so CODE and TEXT keep
            // whatever values they had before.
            if(isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }

            decodeContent(reader, xbContext, /*decodeAllContent=*/true);
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
			encodeNamespaces(encoder);

			// xsi:type is written only when the caller supplies a declared type that differs from
			// this type.
			if(elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
            encodeAttrs(encoder, xbContext);
			// xsi:nil is written after any other attributes, and no child content follows it.
			if(ignoreContent) {
				encoder.encodeAttr(/*name=*/"nil", /*uri=*/"http://www.w3.org/2001/XMLSchema-instance", /*prefix=*/"xsi", /*value=*/"true");
    			return;
			}
			encodeContent(encoder, xbContext);
		}

		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "CODE_TEXT_Typ");
        /// <summary>
        /// The order of entries here fixes the order in which decodeContent accepts children: index
        /// 0 is CODE and index 1 is TEXT.
        /// </summary>
        protected static Object[] particleInfo = new Object[] {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "CODE"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "TEXT")
		};
	}
} /* namespace Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1 */;
