/*
 * Binds one group of the processing-response schema to an object: a required, repeating run of
 * Zeile text elements followed by an optional container element. decode reads namespace
 * declarations, the empty flag and attributes from the start tag, then calls decodeContent, which
 * fills the zeile list and the container field in schema order. encode writes namespaces, an
 * optional xsi:type and the attributes, then calls encodeContent to emit the same sequence. Both
 * directions require at least one Zeile entry, and the attribute hooks are empty virtual methods a
 * subclass can override.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbBegehrenVerarbeitungResponse {
    public class Visualisierung_Grp_Group_Sachverhalt : com.objsys.xbinder.runtime.XBComplexType {
        /// <summary>
        /// Compared in encode with the declared element type; if they differ, an xsi:type attribute
        /// naming this type is written.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenVerarbeitungResponse", "Visualisierung_Grp_Group_Sachverhalt");
        /// <summary>
        /// Expected child names by index: 0 is Zeile in the response namespace, 1 is container in
        /// the FBTypen namespace; decodeContent looks them up by position, so the order here must
        /// stay in step with it.
        /// </summary>
        protected static object[] particleInfo = new object[] {
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenVerarbeitungResponse", "Zeile"), 
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "container")};

        /// <summary>
        /// Set by decode when the element has no content; decodeContent then reads no children and
        /// throws, because Zeile needs at least one entry.
        /// </summary>
        protected bool elementEmpty;

        protected System.Collections.Generic.IList<string> zeile; // ARRAY - builtin
        /// <summary>
        /// Creates the list on first call, so isSetZeile returns true afterwards even if nothing
        /// was added; encodeContent still rejects an empty list.
        /// </summary>
        public System.Collections.Generic.IList<string> getZeile() {
            if(zeile == null) {
                zeile = new System.Collections.Generic.List<string>();
            }
            return zeile;
        }
        public bool isSetZeile() {
            return zeile != null;
        }
        public void unsetZeile() {
            zeile = null;
        }
        public System.Collections.Generic.IList<string> Zeile { get { if(zeile == null) {
                    zeile = new System.Collections.Generic.List<string>();
                } return zeile; } }

        protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.Container_ELEM container;
        /// <summary>
        /// Throws XBException instead of returning null; call isSetContainer first, since container
        /// is optional.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.Container_ELEM getContainer() {
            if (container == null) {
                throw new com.objsys.xbinder.runtime.XBException("field container not set");
            }
            return container;
        }
    
        public bool isSetContainer() {
            return container != null;
        }
    
        public void setContainer(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.Container_ELEM value) {
            container = value;
        }
        public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.Container_ELEM Container {
            get { if (container == null) { throw new com.objsys.xbinder.runtime.XBException("field container not set"); }return container; }
            set { container = value; }
        }
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }

        /// <summary>
        /// Returning false marks the attribute as not handled; decode ignores the result, so
        /// attributes outside the xsi and xmlns namespaces are passed over without error.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, 
            string prefix, string text, bool[] _attrPresenceFlags, 
            com.objsys.xbinder.runtime.XBContext xbContext) {
            return false;
        }

        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, 
            com.objsys.xbinder.runtime.XBContext xbContext) {
            
        }

        /// <summary>
        /// Returns whether another element follows the group, so a caller decoding a larger
        /// sequence can continue. Example: three Zeile elements and then a container give a
        /// three-entry list, a set container field, and false when nothing follows.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, 
            com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
            try {
                bool cont;
                if (elementEmpty) {
                    cont = false;
                } else {
                    cont = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
    
                if (cont) {
                    string _name = null;
                    string _ns = null;
    
                    _name = reader.LocalName;
                    _ns = reader.NamespaceURI;

                    int _arrayCount_ = 0;
                    // A fresh list replaces any earlier one, so entries never pile up across
                    // repeated decodes.
                    zeile = new System.Collections.Generic.List<string>();
                    if(cont) {
                        // Consumes consecutive Zeile elements; the first element with another name
                        // ends the loop and stays current for the checks below.
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], _ns, _name)) {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            string elemValue = reader.ReadString();
                            zeile.Add(elemValue);
                            _arrayCount_++;
    
                            cont = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            if(!cont) break;

                            _name = reader.LocalName;
                            _ns = reader.NamespaceURI;
                        }
                    }
    
                    // No Zeile read: with nothing left this is a missing occurrence, with another
                    // element present that element is reported as out of place.
                    if(_arrayCount_ < 1 && !cont) {
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(_arrayCount_, "zeile");
                    } else if(_arrayCount_ == 0 && cont) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(_ns, _name);
                    }
                    // container is decoded only when the current element matches index 1;
                    // otherwise the field is not touched.
                    if (cont && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], _ns, _name)) {
                        container = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.Container_ELEM();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        container.decode(reader, xbContext, false, false);
                        cont = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    }

                    // decode passes true, so any element after the group is rejected there.
                    if (decodeAllContent && cont) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else {
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                }
    
                return cont;
            } catch (System.Xml.XmlException e) {
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
            }

        }

        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            // At least one Zeile is required; the exception carries the actual count, 0 for both
            // null and empty.
            if(zeile == null || zeile.Count < 1) {
                throw new com.objsys.xbinder.runtime.XBOccurrencesException(
                    (zeile == null ? 0 : zeile.Count));
            }
            if(zeile != null) {
                foreach(string value in zeile) {
                    encoder.encodeStartElement("Zeile", Garnodex.Services.ERV.External.VIVA.V4.FdbBegehrenVerarbeitungResponse._FdbBegehrenVerarbeitungResponse.NS_URI, Garnodex.Services.ERV.External.VIVA.V4.FdbBegehrenVerarbeitungResponse._FdbBegehrenVerarbeitungResponse.NS_PREFIX);
                    string value_ = value;
                    encoder.encodeChars(value_);
                    encoder.encodeEndElement();
                }
            }
            // container goes after all Zeile elements, the order decodeContent expects, and is
            // left out when unset.
            if (container != null) {
                encoder.encodeStartElement("container", Garnodex.Services.ERV.External.VIVA.V4.FdbTypen._FdbTypen.NS_URI, Garnodex.Services.ERV.External.VIVA.V4.FdbTypen._FdbTypen.NS_PREFIX);
                container.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }

        /// <summary>
        /// Expects the reader on the element's start tag: namespaces, the empty flag and attributes
        /// are read there before decodeContent moves into the children.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, 
            bool isNilled, bool hasDefault) {
            
            decodeNamespaces(reader);
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);

            for (bool _b = reader.MoveToFirstAttribute(); _b; _b = reader.MoveToNextAttribute()) {
                string value;
                string name;
                string ns;
                string prefix;
                value	= reader.Value;
                ns	= reader.NamespaceURI;
                name	= reader.LocalName;
                prefix	= reader.Prefix;
                // Attributes in the XML Schema instance and xmlns namespaces, such as xsi:type or
                // namespace declarations, never reach decodeAttr.
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance")!=0 && ns.CompareTo("http://www.w3.org/2000/xmlns/")!=0) {
                    decodeAttr(name, ns, prefix, value, null, xbContext);
                }
            }
            validateAttrs(null);

            // A nilled element must be empty, and the Zeile minimum is not applied to it.
            if (isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
            } else {
                decodeContent(reader, xbContext, true);
            }

        }

        /// <summary>
        /// Namespaces, xsi:type and attributes belong to the start tag, so they are written before
        /// encodeContent adds child elements.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext,
            com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {

            encodeNamespaces(encoder);
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);

            // Writes xsi:nil=true and no children, skipping the Zeile minimum check.
            if (ignoreContent) {
                encoder.encodeAttr("nil", 
                "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            } else {
                encodeContent(encoder, xbContext);
            }
        }
    }
}
