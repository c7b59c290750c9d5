/*
 * Maps an XML complex type with two optional children to an object: ORTNR, which is itself a
 * CODE_TEXT_Typ, and SITZ, which is text. createObject picks the concrete class for a declared
 * type. ORTNR counts as absent when its reference is null. SITZ instead has a separate _set_sITZ
 * flag, so a null string can still count as set. decode reads the attributes and then hands the
 * children to decodeContent, which delegates ORTNR to CODE_TEXT_Typ.decode. encode writes only the
 * children that are present, in the order decodeContent accepts them.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1 {
	public class DKZ06_A_Typ : XBComplexType {
        protected bool elementEmpty;
        protected CODE_TEXT_Typ oRTNR;
        protected String sITZ;
        /// <summary>
        /// Tracks whether SITZ is present, independently of the string value. The getters,
        /// encodeContent and decodeContent all consult it.
        /// </summary>
        protected bool _set_sITZ;

        /// <summary>
        /// A null type or this class's XSD_TYPE yields a plain DKZ06_A_Typ. The two derived classes
        /// are matched against their own XSD_TYPE values. Any other type throws
        /// XBValidationException with the type in the message. For example, passing
        /// FI_DKZ06_A_Typ.XSD_TYPE returns a new FI_DKZ06_A_Typ.
        /// </summary>
        public static DKZ06_A_Typ createObject(XBQualifiedName type)    {
            if(type == null || type.equals(XSD_TYPE)) {
                return new DKZ06_A_Typ();
            }
            if(type.equals(auszugResponse_v1.FI_DKZ06_A_Typ.XSD_TYPE)) {
                return new auszugResponse_v1.FI_DKZ06_A_Typ();
            }
            if(type.equals(auszugResponse_v1.ZW_DKZ06_A_Typ.XSD_TYPE)) {
                return new auszugResponse_v1.ZW_DKZ06_A_Typ();
            }
            throw new XBValidationException("unknown type:" + type);
        }

        /// <summary>
        /// Throws instead of returning null, so callers check isSetORTNR first.
        /// </summary>
        public CODE_TEXT_Typ getORTNR() {
            if(oRTNR == null) {
                throw new XBException("field oRTNR not set");
            }
            return oRTNR;
        }

		public bool isSetORTNR() {
			return oRTNR != null;
		}

		/// <summary>
		/// Passing null marks ORTNR absent again, and encodeContent will then skip it.
		/// </summary>
		public void setORTNR(CODE_TEXT_Typ value) {
			this.oRTNR = value;
		}

		public CODE_TEXT_Typ ORTNR {
			get {
				if(oRTNR == null) {
					throw new XBException("field oRTNR not set");
				}
				return oRTNR;
			}

			set {
				this.oRTNR = value;
			}
		}

        /// <summary>
        /// Throws unless the flag is set, whatever string is stored.
        /// </summary>
        public String getSITZ() {
            if(!(_set_sITZ)) {
                throw new XBException("field sITZ not set");
            }
            return sITZ;
        }

        public bool isSetSITZ() {
            return _set_sITZ;
        }

        public void setSITZ(String value) {
            this.sITZ = value;
            this._set_sITZ = true;
        }

        /// <summary>
        /// This overload without an argument only clears the flag. The old string stays in the
        /// field but is neither returned nor encoded.
        /// </summary>
        public void setSITZ() {
            this._set_sITZ = false;
        }

        public String SITZ {
            get {
                if(!(_set_sITZ)) {
                    throw new XBException("field sITZ not set");
                }
                return sITZ;
            }

            set {
                this.sITZ = value;
                this._set_sITZ = true;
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
        /// Both children are optional, so an empty element or an element with no children returns
        /// false without an exception. Example: with only &lt;SITZ&gt;x&lt;/SITZ&gt; inside, ORTNR
        /// stays null and SITZ is set to "x". An element that matches neither child, or any element
        /// left after them, throws only because decodeAllContent is true.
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
                    if(has_next && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], uri, name)) {
                        CODE_TEXT_Typ c_oRTNR;

                        /*Decode content*/
                        c_oRTNR = new CODE_TEXT_Typ();
                        // The new child is attached before it is decoded. If its decode throws,
                        // oRTNR already refers to the partly filled object.
                        this.oRTNR = c_oRTNR;
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // The nested decode handles ORTNR's own attributes and its CODE and TEXT
                        // children. Afterwards the reader moves on to the next sibling.
                        c_oRTNR.decode(reader, xbContext, /*isNilled*/false, /*hasDefault*/false);
                        has_next = XMLStreamHelper.moveToContentElement(reader);
                        if(has_next) {

                            name = reader.LocalName;
                            uri = reader.NamespaceURI;
                        }
                    }
                    // SITZ is accepted only as the first child or directly after ORTNR. An ORTNR
                    // that follows SITZ is not matched and ends up as a leftover.
                    if(has_next && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], uri, name)) {
                        String c_sITZ;

                        /*Decode content*/
                        xbContext.decodeSchemaLocationAttrs(reader);
                        c_sITZ = reader.ReadString();
                        this.sITZ = c_sITZ;
                        this._set_sITZ = true;
                        has_next = XMLStreamHelper.moveToContentElement(reader);
                    }
                    if(decodeAllContent && has_next) {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                return has_next;
            }
            catch(XmlException xe) {
                throw new XBException(xe.ToString(), xe);
            }
        }

        /// <summary>
        /// A null ORTNR is skipped. The nested encode gets no declared type, so it writes no
        /// xsi:type.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            /*Element oRTNR*/
            if(oRTNR != null) {
                encoder.encodeStartElement(/*name=*/"ORTNR", auszugResponse_v1._auszugResponse_v1.NS_URI, auszugResponse_v1._auszugResponse_v1.NS_PREFIX);
                this.oRTNR.encode(encoder, xbContext, /*elemDeclType=*/null, /*ignoreContent=*/false);
                encoder.encodeEndElement();
            }
            // SITZ is written whenever the flag is set, even if the stored string is null.
            if(_set_sITZ) {
                /*Element sITZ*/
                encoder.encodeStartElement(/*name=*/"SITZ", auszugResponse_v1._auszugResponse_v1.NS_URI, auszugResponse_v1._auszugResponse_v1.NS_PREFIX);
                String asString183 = this.sITZ;
                encoder.encodeChars(asString183);
                encoder.encodeEndElement();
            }
        }

		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
			decodeNamespaces(reader);

            // Recorded before the attribute loop, because moving onto attributes changes the node
            // the reader stands on.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for(bool next = reader.MoveToFirstAttribute(); next; next = reader.MoveToNextAttribute()) {
                String text = reader.Value;
                String ns = reader.NamespaceURI;
                String name = reader.LocalName;
                String prefix = reader.Prefix;
                // Attributes in the schema-instance namespace and namespace declarations are
                // skipped. This type accepts no other attributes, and decodeAttr's false result is
                // ignored.
                if(ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                    decodeAttr(name, ns, prefix, text, /*_attrPresenceFlags=*/null, xbContext);
                }
            }
            validateAttrs(/*_attrPresenceFlags=*/null);
            // A nilled element must be empty, and ORTNR and SITZ keep their previous values.
            if(isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }

            decodeContent(reader, xbContext, /*decodeAllContent=*/true);
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
			encodeNamespaces(encoder);

			// xsi:type is written only when a declared type is given and differs from this type.
			if(elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
            encodeAttrs(encoder, xbContext);
			if(ignoreContent) {
				encoder.encodeAttr(/*name=*/"nil", /*uri=*/"http://www.w3.org/2001/XMLSchema-instance", /*prefix=*/"xsi", /*value=*/"true");
    			return;
			}
			encodeContent(encoder, xbContext);
		}

		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "DKZ06_A_Typ");
        /// <summary>
        /// Index 0 (ORTNR) and index 1 (SITZ) set the order in which decodeContent tries the
        /// children.
        /// </summary>
        protected static Object[] particleInfo = new Object[] {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "ORTNR"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "SITZ")
		};
	}
} /* namespace Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1 */;
