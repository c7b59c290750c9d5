/*
 * Maps an XML complex type with four optional attributes and any number of TEXT child elements to
 * an object. The attributes are VNR, AUFRECHT, MIT_FIRMA_GELOESCHT_DURCH_VNR and
 * MIT_ZWL_GELOESCHT_DURCH_VNR. Each attribute has a value field and a _set_ flag. The getters,
 * decodeAttr and encodeAttrs all go by the flag, so whether an attribute is set does not depend on
 * its value. decode passes each ordinary attribute to decodeAttr and then calls decodeContent,
 * which gathers the TEXT children into a list. encode writes the set attributes first and then one
 * TEXT element per list entry.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1 {
	public class FI_DKZ05_A_Typ : XBComplexType {
        protected String vNR;
        protected bool _set_vNR;
        /// <summary>
        /// Holds false until set. It is meaningful only when _set_aUFRECHT is true.
        /// </summary>
        protected bool aUFRECHT;
        protected bool _set_aUFRECHT;
        protected String mIT_FIRMA_GELOESCHT_DURCH_VNR;
        protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
        protected String mIT_ZWL_GELOESCHT_DURCH_VNR;
        protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
        /// <summary>
        /// Written by decode before decodeContent reads it. When true, the TEXT list is left
        /// untouched.
        /// </summary>
        protected bool elementEmpty;
		/// <summary>
		/// A null list and an empty list are different states: isSetTEXT returns false for null and
		/// true for an empty list.
		/// </summary>
		protected IList<String> tEXT;

        public String getVNR() {
            if(!(_set_vNR)) {
                throw new XBException("field vNR not set");
            }
            return vNR;
        }

        public bool isSetVNR() {
            return _set_vNR;
        }

        public void setVNR(String value) {
            this.vNR = value;
            this._set_vNR = true;
        }

        /// <summary>
        /// Clears only the flag. The previous string stays in the field but is neither returned nor
        /// encoded.
        /// </summary>
        public void setVNR() {
            this._set_vNR = false;
        }

        public String VNR {
            get {
                if(!(_set_vNR)) {
                    throw new XBException("field vNR not set");
                }
                return vNR;
            }

            set {
                this.vNR = value;
                this._set_vNR = true;
            }
        }

        /// <summary>
        /// Throws rather than returning the default false, so an unset AUFRECHT cannot be read by
        /// mistake.
        /// </summary>
        public bool getAUFRECHT() {
            if(!(_set_aUFRECHT)) {
                throw new XBException("field aUFRECHT not set");
            }
            return aUFRECHT;
        }

        public bool isSetAUFRECHT() {
            return _set_aUFRECHT;
        }

        public void setAUFRECHT(bool value) {
            this.aUFRECHT = value;
            this._set_aUFRECHT = true;
        }

        /// <summary>
        /// Clears only the flag, so encodeAttrs stops writing AUFRECHT.
        /// </summary>
        public void setAUFRECHT() {
            this._set_aUFRECHT = false;
        }

        public bool AUFRECHT {
            get {
                if(!(_set_aUFRECHT)) {
                    throw new XBException("field aUFRECHT not set");
                }
                return aUFRECHT;
            }

            set {
                this.aUFRECHT = value;
                this._set_aUFRECHT = true;
            }
        }

        public String getMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            if(!(_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)) {
                throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
            }
            return mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }

        public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }

        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(String value) {
            this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
            this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        }

        /// <summary>
        /// Clears only the flag, leaving the stored string in place.
        /// </summary>
        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
        }

        public String MIT_FIRMA_GELOESCHT_DURCH_VNR {
            get {
                if(!(_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)) {
                    throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
                }
                return mIT_FIRMA_GELOESCHT_DURCH_VNR;
            }

            set {
                this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
                this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
            }
        }

        public String getMIT_ZWL_GELOESCHT_DURCH_VNR() {
            if(!(_set_mIT_ZWL_GELOESCHT_DURCH_VNR)) {
                throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
            }
            return mIT_ZWL_GELOESCHT_DURCH_VNR;
        }

        public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() {
            return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
        }

        public void setMIT_ZWL_GELOESCHT_DURCH_VNR(String value) {
            this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;
            this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        }

        /// <summary>
        /// Clears only the flag, leaving the stored string in place.
        /// </summary>
        public void setMIT_ZWL_GELOESCHT_DURCH_VNR() {
            this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
        }

        public String MIT_ZWL_GELOESCHT_DURCH_VNR {
            get {
                if(!(_set_mIT_ZWL_GELOESCHT_DURCH_VNR)) {
                    throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
                }
                return mIT_ZWL_GELOESCHT_DURCH_VNR;
            }

            set {
                this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;
                this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
            }
        }

        /// <summary>
        /// Creates and stores an empty list on first access. After one call isSetTEXT returns true
        /// even if nothing was added. Callers add entries to the returned list directly.
        /// </summary>
        public IList<String> getTEXT() {
			if(tEXT == null) {
				this.tEXT = new List<String>();
			}
			return tEXT;
		}

		public bool isSetTEXT() {
			return tEXT != null;
		}

		/// <summary>
		/// After this call, encodeContent writes no TEXT elements, and the next getTEXT call starts
		/// a fresh empty list.
		/// </summary>
		public void unsetTEXT() {
			tEXT = null;
		}

		/// <summary>
		/// Has no setter. It hands out the same lazily created list as getTEXT.
		/// </summary>
		public IList<String> TEXT {
			get {
				if(tEXT == null) {
					this.tEXT = new List<String>();
				}
				return tEXT;
			}
		}

		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }

        /// <summary>
        /// Both the local name and the namespace must match, so an attribute with one of these
        /// names in another namespace is not handled and returns false. Each match sets its flag
        /// and returns true.
        /// </summary>
        protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
            if(name.CompareTo("VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
                this.vNR = text;
                this._set_vNR = true;
                return true;
            }
            if(name.CompareTo("AUFRECHT") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
                // Whitespace is collapsed before parsing, so " true " is parsed as "true".
                text = XBSimpleType.whitespaceCollapse(text);
                this.aUFRECHT = XBSimpleType.parseBoolean(text);
                this._set_aUFRECHT = true;
                return true;
            }
            if(name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
                // String attributes are stored exactly as read, with no whitespace handling.
                this.mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
                this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
                return true;
            }
            if(name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
                this.mIT_ZWL_GELOESCHT_DURCH_VNR = text;
                this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Each attribute is written only when its flag is set, always in this fixed order.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
            if(_set_vNR) {
                String attr_vNR = this.vNR;
                encoder.encodeAttr(/*name=*/"VNR", auszugResponse_v1._auszugResponse_v1.NS_URI, auszugResponse_v1._auszugResponse_v1.NS_PREFIX, /*value=*/attr_vNR);
            }
            if(_set_aUFRECHT) {
                // bool.ToString gives "True" or "False". Lowering the case turns these into "true"
                // and "false".
                String attr_aUFRECHT = this.aUFRECHT.ToString().ToLower();
                encoder.encodeAttr(/*name=*/"AUFRECHT", auszugResponse_v1._auszugResponse_v1.NS_URI, auszugResponse_v1._auszugResponse_v1.NS_PREFIX, /*value=*/attr_aUFRECHT);
            }
            if(_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                String attr_mIT_FIRMA_GELOESCHT_DURCH_VNR = this.mIT_FIRMA_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr(/*name=*/"MIT_FIRMA_GELOESCHT_DURCH_VNR", auszugResponse_v1._auszugResponse_v1.NS_URI, auszugResponse_v1._auszugResponse_v1.NS_PREFIX, /*value=*/attr_mIT_FIRMA_GELOESCHT_DURCH_VNR);
            }
            if(_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                String attr_mIT_ZWL_GELOESCHT_DURCH_VNR = this.mIT_ZWL_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr(/*name=*/"MIT_ZWL_GELOESCHT_DURCH_VNR", auszugResponse_v1._auszugResponse_v1.NS_URI, auszugResponse_v1._auszugResponse_v1.NS_PREFIX, /*value=*/attr_mIT_ZWL_GELOESCHT_DURCH_VNR);
            }
        }

        /// <summary>
        /// Collects zero or more TEXT children. Example:
        /// &lt;TEXT&gt;a&lt;/TEXT&gt;&lt;TEXT&gt;b&lt;/TEXT&gt; yields the list ["a", "b"] and
        /// returns false. An element whose first child is not TEXT leaves the list empty and then
        /// throws, because decodeAllContent is true.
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
                    int occurs3 = 0;
                    // The list is replaced only when the element has children. For an empty
                    // element, decodeContent leaves whatever list was there before.
                    this.tEXT = new List<String>();
                    if(has_next) {
                        // The loop ends at the first child that is not TEXT. That child is then
                        // left for the leftover check below.
                        while(XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], uri, name)) {/*Repeating*/
                            String e;

                            /*Decode content*/
                            xbContext.decodeSchemaLocationAttrs(reader);
                            e = reader.ReadString();
                            this.tEXT.Add(e);
                            occurs3++;
                            has_next = XMLStreamHelper.moveToContentElement(reader);
                            // Stops when the children are exhausted, so name and uri are never
                            // read past the last child.
                            if(!has_next) {
                                break;
                            }
                            name = reader.LocalName;
                            uri = reader.NamespaceURI;
                        }
                    }
                    // Any non-TEXT child throws here when the whole content is being decoded.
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
        /// A null or empty list writes nothing. Otherwise each entry becomes one TEXT element, in
        /// list order.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            /*Repeating Element tEXT*/
            if(tEXT != null) {
                foreach(String repeating1 in tEXT) {
                    encoder.encodeStartElement(/*name=*/"TEXT", auszugResponse_v1._auszugResponse_v1.NS_URI, auszugResponse_v1._auszugResponse_v1.NS_PREFIX);
                    String asString30 = repeating1;
                    encoder.encodeChars(asString30);
                    encoder.encodeEndElement();
                }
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
                // Schema-instance attributes and namespace declarations are skipped. Every other
                // attribute goes to decodeAttr, and attributes it does not recognise are dropped.
                if(ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                    decodeAttr(name, ns, prefix, text, /*_attrPresenceFlags=*/null, xbContext);
                }
            }
            validateAttrs(/*_attrPresenceFlags=*/null);
            // A nilled element must be empty. The attributes have already been decoded at this
            // point, but the TEXT list is not touched.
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
			// The set attributes are already written before xsi:nil, and no TEXT elements follow
			// it.
			if(ignoreContent) {
				encoder.encodeAttr(/*name=*/"nil", /*uri=*/"http://www.w3.org/2001/XMLSchema-instance", /*prefix=*/"xsi", /*value=*/"true");
    			return;
			}
			encodeContent(encoder, xbContext);
		}

		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ05_A_Typ");
        /// <summary>
        /// The single entry is the name that every repeated child must match in decodeContent.
        /// </summary>
        protected static Object[] particleInfo = new Object[] {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "TEXT")
		};
	}
} /* namespace Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1 */;
