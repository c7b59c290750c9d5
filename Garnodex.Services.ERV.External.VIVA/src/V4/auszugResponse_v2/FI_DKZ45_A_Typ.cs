/*
 * Maps one XML element type of the auszugResponse_v2 schema onto an object with four attribute
 * values and a repeated TEXT child element, and converts it to and from XML through the XBinder
 * runtime. Each scalar value is paired with a _set flag. Setters and decoding raise the flag,
 * getters throw while it is down, and encoding writes only flagged values. decode walks the
 * element's attributes through decodeAttr and then reads the TEXT children in decodeContent.
 * encode writes namespaces, an optional xsi:type, the attributes through encodeAttrs, and then
 * either xsi:nil or the TEXT children.
 */
#pragma warning disable xxx
namespace Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2
{
    using System;
    using System.Xml;
    using com.objsys.xbinder.runtime;

    public class FI_DKZ45_A_Typ : com.objsys.xbinder.runtime.XBComplexType {
        /// <summary>
        /// encode compares this name with the declared type it is given, to decide whether an
        /// xsi:type attribute has to be written.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "FI_DKZ45_A_Typ");

        /// <summary>
        /// vNR holds the value and _set_vNR records whether it counts as present, so setVNR(null)
        /// yields a field that is set but holds null.
        /// </summary>
        protected string vNR;
        protected bool _set_vNR;
        /// <summary>
        /// Throws XBException while the flag is down, even if an earlier value still sits in vNR
        /// after the parameterless setVNR cleared the flag.
        /// </summary>
        public string getVNR ()
                  {
            if (!_set_vNR) {
                throw new com.objsys.xbinder.runtime.XBException ("field vNR not set");
            }
            return vNR;
        }

        /// <summary>Return whether field VNR is set</summary>
        public bool isSetVNR ()
                  {
            return _set_vNR;
        }

        public void setVNR (string value)
                  {
            vNR = value;
            _set_vNR = true;
        }
        /// <summary>
        /// This overload clears only the flag and leaves the old string in vNR; from then on getVNR
        /// throws and encodeAttrs omits the attribute.
        /// </summary>
        public void setVNR ()
                  {
            _set_vNR = false;
        }
        /// <summary>Property accessor for VNR</summary>
        public string VNR {
            get       {
                if (!_set_vNR) {
                    throw new com.objsys.xbinder.runtime.XBException ("field vNR not set");
                }
                return vNR;
            }
            set       {
                vNR = value;
                _set_vNR = true;
            }
        }
        /// <summary>
        /// While unset, aUFRECHT holds the bool default false, so only isSetAUFRECHT tells an
        /// absent attribute from an explicit false.
        /// </summary>
        protected bool aUFRECHT;
        protected bool _set_aUFRECHT;
        public bool getAUFRECHT ()
                  {
            if (!_set_aUFRECHT) {
                throw new com.objsys.xbinder.runtime.XBException ("field aUFRECHT not set");
            }
            return aUFRECHT;
        }

        /// <summary>Return whether field AUFRECHT is set</summary>
        public bool isSetAUFRECHT ()
                  {
            return _set_aUFRECHT;
        }

        public void setAUFRECHT (bool value)
                  {
            aUFRECHT = value;
            _set_aUFRECHT = true;
        }
        /// <summary>
        /// Clears the flag only, so encodeAttrs stops writing AUFRECHT while the stored bool is
        /// kept.
        /// </summary>
        public void setAUFRECHT ()
                  {
            _set_aUFRECHT = false;
        }
        /// <summary>Property accessor for AUFRECHT</summary>
        public bool AUFRECHT {
            get       {
                if (!_set_aUFRECHT) {
                    throw new com.objsys.xbinder.runtime.XBException ("field aUFRECHT not set");
                }
                return aUFRECHT;
            }
            set       {
                aUFRECHT = value;
                _set_aUFRECHT = true;
            }
        }
        /// <summary>
        /// Same flag pattern as VNR; decodeAttr fills it from the attribute of the same name
        /// without any conversion.
        /// </summary>
        protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
        protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
        public string getMIT_FIRMA_GELOESCHT_DURCH_VNR ()
                  {
            if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                throw new com.objsys.xbinder.runtime.XBException ("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
            }
            return mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }

        /// <summary>Return whether field MIT_FIRMA_GELOESCHT_DURCH_VNR is set</summary>
        public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR ()
                  {
            return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }

        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR (string value)
                  {
            mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        }
        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR ()
                  {
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
        }
        /// <summary>Property accessor for MIT_FIRMA_GELOESCHT_DURCH_VNR</summary>
        public string MIT_FIRMA_GELOESCHT_DURCH_VNR {
            get       {
                if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                    throw new com.objsys.xbinder.runtime.XBException ("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
                }
                return mIT_FIRMA_GELOESCHT_DURCH_VNR;
            }
            set       {
                mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
                _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
            }
        }
        /// <summary>
        /// Same flag pattern again, filled from the MIT_ZWL_GELOESCHT_DURCH_VNR attribute.
        /// </summary>
        protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
        protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
        public string getMIT_ZWL_GELOESCHT_DURCH_VNR ()
                  {
            if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                throw new com.objsys.xbinder.runtime.XBException ("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
            }
            return mIT_ZWL_GELOESCHT_DURCH_VNR;
        }

        /// <summary>Return whether field MIT_ZWL_GELOESCHT_DURCH_VNR is set</summary>
        public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR ()
                  {
            return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
        }

        public void setMIT_ZWL_GELOESCHT_DURCH_VNR (string value)
                  {
            mIT_ZWL_GELOESCHT_DURCH_VNR = value;
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        }
        public void setMIT_ZWL_GELOESCHT_DURCH_VNR ()
                  {
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
        }
        /// <summary>Property accessor for MIT_ZWL_GELOESCHT_DURCH_VNR</summary>
        public string MIT_ZWL_GELOESCHT_DURCH_VNR {
            get       {
                if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                    throw new com.objsys.xbinder.runtime.XBException ("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
                }
                return mIT_ZWL_GELOESCHT_DURCH_VNR;
            }
            set       {
                mIT_ZWL_GELOESCHT_DURCH_VNR = value;
                _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
            }
        }
        /// <summary>
        /// decode sets this from the start tag before walking the attributes; decodeContent reads
        /// it to skip the child scan for a self-closing element.
        /// </summary>
        protected bool elementEmpty;
        /// <summary>
        /// Null means TEXT is absent; any list, even an empty one, counts as set.
        /// </summary>
        protected System.Collections.Generic.IList<string> tEXT;
        /// <summary>
        /// Creates an empty list on first call, so merely reading it makes isSetTEXT true, although
        /// encodeContent writes nothing for an empty list.
        /// </summary>
        public System.Collections.Generic.IList<string> getTEXT ()
                  {
            if (tEXT == null) {
                tEXT = new System.Collections.Generic.List<string> ();
            }
            return tEXT;
        }

        /// <summary>Return whether field TEXT is set</summary>
        public bool isSetTEXT ()
                  {
            return (tEXT != null);
        }

        /// <summary>
        /// Drops the list; a later getTEXT or TEXT call starts a new empty one.
        /// </summary>
        public void unsetTEXT ()
                  {
            tEXT = null;
        }
        /// <summary>Property accessor for TEXT</summary>
        public System.Collections.Generic.IList<string> TEXT {
            get       {
                if (tEXT == null) {
                    tEXT = new System.Collections.Generic.List<string> ();
                }
                return tEXT;
            }
        }

        /// <summary>
        /// Entry 0 is the qualified name that decodeContent compares each child element against.
        /// </summary>
        static protected  object[] particleInfo = new object[]{new com.objsys.xbinder.runtime.XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "TEXT")};

        /// <summary>
        /// The body is empty, so decoding accepts an element carrying any subset of the four
        /// attributes, including none.
        /// </summary>
        protected new virtual void validateAttrs(bool[] _attrPresenceFlags)
              {
        }

        /// <summary>
        /// Both the local name and the namespace must match. An attribute with no namespace or a
        /// different namespace falls through to false, and decode ignores that result.
        /// </summary>
        protected new virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
              {
            if (name.CompareTo("VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0) {
                vNR = text;
                _set_vNR = true;
                return true;
            } else if (name.CompareTo("AUFRECHT") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0) {
                // Whitespace is collapsed before parsing, so padding around the literal does not
                // reach parseBoolean.
                text = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(text);
                aUFRECHT = com.objsys.xbinder.runtime.XBSimpleType.parseBoolean (text);
                _set_aUFRECHT = true;
                return true;
            } else if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0) {
                mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
                _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
                return true;
            } else if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0) {
                mIT_ZWL_GELOESCHT_DURCH_VNR = text;
                _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
                return true;
            }
            return false;
        }

        protected new virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
              {
            // Each flagged value is written as an attribute in the schema namespace; unflagged
            // ones are left out entirely.
            if (_set_vNR) {
                string tempString_vNR;
                string _string_vNR;
                tempString_vNR = vNR;
                _string_vNR = tempString_vNR;
                encoder.encodeAttr("VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, _string_vNR);
            }
            if (_set_aUFRECHT) {
                // bool.ToString gives "True" or "False", and lowering gives the XML Schema form,
                // e.g. true becomes "True" and then "true".
                string temp_aUFRECHT = aUFRECHT.ToString().ToLower();
                string tempString_aUFRECHT;
                string _string_aUFRECHT;
                tempString_aUFRECHT = temp_aUFRECHT;
                _string_aUFRECHT = tempString_aUFRECHT;
                encoder.encodeAttr("AUFRECHT", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, _string_aUFRECHT);
            }
            if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                string tempString_mIT_FIRMA_GELOESCHT_DURCH_VNR;
                string _string_mIT_FIRMA_GELOESCHT_DURCH_VNR;
                tempString_mIT_FIRMA_GELOESCHT_DURCH_VNR = mIT_FIRMA_GELOESCHT_DURCH_VNR;
                _string_mIT_FIRMA_GELOESCHT_DURCH_VNR = tempString_mIT_FIRMA_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, _string_mIT_FIRMA_GELOESCHT_DURCH_VNR);
            }
            if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                string tempString_mIT_ZWL_GELOESCHT_DURCH_VNR;
                string _string_mIT_ZWL_GELOESCHT_DURCH_VNR;
                tempString_mIT_ZWL_GELOESCHT_DURCH_VNR = mIT_ZWL_GELOESCHT_DURCH_VNR;
                _string_mIT_ZWL_GELOESCHT_DURCH_VNR = tempString_mIT_ZWL_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, _string_mIT_ZWL_GELOESCHT_DURCH_VNR);
            }
        }

        /// <summary>
        /// Reads the run of TEXT children. It returns true when the reader stopped on a further
        /// element that is not TEXT, and false when the content ran out.
        /// </summary>
        protected new virtual bool decodeContent(XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
                  {
            try {
                bool keepLooping;
                // For a self-closing element, no children are read and tEXT keeps whatever it held
                // before.
                if (elementEmpty) {
                    keepLooping = false;
                } else {
                    // The result gates everything below; false means there is no child element to
                    // look at.
                    keepLooping = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                if (keepLooping) {
                    string name = null;
                    string ns = null;
                    name = reader.LocalName;
                    ns = reader.NamespaceURI;
                    int occurrences = 0;

                    // The list is replaced, so TEXT items from an earlier decode into the same
                    // object are discarded.
                    tEXT = new System.Collections.Generic.List<string>();


                    if (keepLooping) {
                        // Consumes consecutive TEXT siblings and stops at the first element with
                        // another name. For example, TEXT, TEXT, X yields two items and leaves
                        // keepLooping true on X.
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], ns, name)) {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            string tEXT_item;
                            // ReadString returns the element's text content, and
                            // moveToContentElement then locates the next element, if any.
                            tEXT_item = reader.ReadString ();
                            tEXT.Add(tEXT_item);
                            ++occurrences;
                            keepLooping = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            if (keepLooping == false) {
                                break;
                            } else {
                                name = reader.LocalName;
                                ns = reader.NamespaceURI;
                            }

                        }
                    }
                    // With decodeAllContent true, as decode passes it, any element left after the
                    // TEXT run is an error. In the example above, X raises
                    // XBUnexpectedElementException; with false, the method returns true and leaves
                    // the reader on X.
                    if (decodeAllContent && keepLooping) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
                    }
                }
                return keepLooping;
            } catch (System.Xml.XmlException e) {
                throw new com.objsys.xbinder.runtime.XBException (e.ToString(), e);
            }
        }

        protected new virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
              {

            if (tEXT != null) {
                foreach (string TEXT_item in tEXT) {
                    encoder.encodeStartElement("TEXT", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
                    string tempString_TEXT;
                    string _string_TEXT;
                    tempString_TEXT = TEXT_item;
                    _string_TEXT = tempString_TEXT;
                    encoder.encodeChars(_string_TEXT);
                    encoder.encodeEndElement();
                }
            }
        }

        /// <summary>
        /// Expects the reader on this element's start tag. Reads namespaces, the empty-element
        /// state and the attributes, and then either checks that a nilled element is empty or
        /// decodes all content strictly.
        /// </summary>
        public virtual void decode(XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
                  {
            base.decodeNamespaces(reader);
            // Checked while the reader is still on the element node, before the attribute loop
            // moves it onto attribute nodes.
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs=reader.MoveToNextAttribute()) {
                string value = reader.Value;
                string namespaceURI = reader.NamespaceURI;
                string localName = reader.LocalName;
                string prefix = reader.Prefix;

                // Namespace declarations and schema-instance attributes such as xsi:nil or
                // xsi:type are skipped here, so they never reach decodeAttr.
                if (namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                    namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                    // Unrecognised attributes make decodeAttr return false, and that result is
                    // ignored, so they are dropped silently.
                    decodeAttr(localName, namespaceURI, prefix, value, null, xbContext);
                }
            }
            validateAttrs(null);
            // A nilled element must have no content, and in that case tEXT is not touched.
            if (isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
            } else {
                decodeContent(reader, xbContext, true);
            }
        }

        /// <summary>
        /// Writes namespaces, xsi:type when needed, and the attributes, and then either
        /// xsi:nil="true" or the TEXT children.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
                  {
            base.encodeNamespaces(encoder);
            // No xsi:type is written when elemDeclType is null or equals this type's own name.
            if (elemDeclType != null &&
                XSD_TYPE.equals(elemDeclType) == false) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            // Attributes are still written for a nilled element; only the TEXT children are
            // replaced by xsi:nil="true".
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            } else {
                encodeContent(encoder, xbContext);
            }
        }

    } // end class FI_DKZ45_A_Typ

}// end of namespace Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2
#pragma warning restore xxx
