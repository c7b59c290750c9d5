/*
 * Binds the ZWL_Typ complex type of the FBTypen schema namespace to an object and converts between
 * that object and XML through the XBinder runtime. Its content is a fixed sequence: one required
 * KEY element, then an optional choice group handled by ZWL_Typ_2 (whose ZWL_Typ_3 branch is
 * handled by ZWL_Typ_3), then any number of RECHTSTATSACHE elements. decode records whether the
 * element is empty and skips xsi and xmlns attributes. It then hands the children to
 * decodeContent, which walks them in schema order and delegates each one to its own type. encode
 * writes the same children in the same order, and reading an unset member through the accessors
 * throws XBException.
 */
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {
    using System;
    using System.Xml;
    using System.Text;

    using com.objsys.xbinder.runtime;


    /// <summary>
    /// Derives from XBComplexType. decode and encode call the protected virtual hooks below
    /// (validateAttrs, decodeAttr, encodeAttrs, decodeContent, encodeContent), so a subclass can
    /// override them to add attributes or content.
    /// </summary>
    public class ZWL_Typ : XBComplexType {

        /// <summary>
        /// Qualified schema type name; encode compares it with the declared element type to decide
        /// whether an xsi:type attribute is written.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE
          = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen"
                                        , "ZWL_Typ");

        #region Accessor Methods


        /// <summary>
        /// Throws rather than returning null when KEY was never set or decoded, so test with
        /// isSetKEY first. Passing null to setKEY makes the field unset again, and encodeContent
        /// then throws.
        /// </summary>
        public KEY_ZWL_Typ getKEY() {
            if(kEY == null) {
                throw new XBException(
                    "field kEY not set");
            }
            return kEY;
        }
        public bool isSetKEY()
        {
            return (kEY != null);
        }

        public void setKEY(
            KEY_ZWL_Typ value
        ) {
            this.kEY = value;
        }
        /// <summary>
        /// Property form of getKEY and setKEY with the same rule: reading an unset KEY throws
        /// XBException.
        /// </summary>
        public KEY_ZWL_Typ KEY {
            get {
                if(kEY == null) {
                    throw new XBException(
                        "field kEY not set");
                }
                return kEY;
            }
            set {
                this.kEY = value;
            }
        }
        /// <summary>
        /// ZWL_Typ_2 is optional: unlike KEY, leaving it null only makes encodeContent skip it, but
        /// this getter still throws while it is null.
        /// </summary>
        public ZWL_Typ_2 getZWL_Typ_2() {
            if(zWL_Typ_2 == null) {
                throw new XBException(
                    "field zWL_Typ_2 not set");
            }
            return zWL_Typ_2;
        }
        public bool isSetZWL_Typ_2()
        {
            return (zWL_Typ_2 != null);
        }

        public void setZWL_Typ_2(
            ZWL_Typ_2 value
        ) {
            this.zWL_Typ_2 = value;
        }
        public ZWL_Typ_2 ZWL_Typ_2 {
            get {
                if(zWL_Typ_2 == null) {
                    throw new XBException(
                        "field zWL_Typ_2 not set");
                }
                return zWL_Typ_2;
            }
            set {
                this.zWL_Typ_2 = value;
            }
        }
        /// <summary>
        /// Creates the list on first access, so after any call to this getter isSetRECHTSTATSACHE
        /// returns true even if nothing was added. An empty list encodes to nothing, the same as
        /// null.
        /// </summary>
        public System.Collections.Generic.IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE() {
            if (rECHTSTATSACHE == null) {
                rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
            }
            return rECHTSTATSACHE;
        }
        public bool isSetRECHTSTATSACHE() {
            return rECHTSTATSACHE != null;
        }
        /// <summary>
        /// Setting the list back to null is the only way to make isSetRECHTSTATSACHE false again
        /// once the getter or decode has created it.
        /// </summary>
        public void unsetRECHTSTATSACHE() {
            rECHTSTATSACHE = null;
        }
        public System.Collections.Generic.IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE {
            get {
                if (rECHTSTATSACHE == null) {
                    rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
                }
                return rECHTSTATSACHE;
            }
        }

        #endregion
        #region XBComplexType Methods


        /// <summary>
        /// Empty here because ZWL_Typ declares no attributes; decode passes null for the presence
        /// flags.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }

        /// <summary>
        /// Returning false reports the attribute as not consumed. decode ignores the result, so any
        /// attribute that reaches this method is skipped without error.
        /// </summary>
        protected virtual bool decodeAttr(string name,
                                          string ns,
                                          string prefix,
                                          string text,
                                          bool[] _attrPresenceFlags,
                                          XBContext xbContext) {
            return false;
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder,
                                           XBContext xbContext) {
        }

        /// <summary>
        /// Reads the child elements once decode has handled the start tag, keeping the current
        /// child's name in xmlEltName and xmlEltNS. done is true while the reader stands on a
        /// further child element. The return value says whether a child remains unread; it can only
        /// be true when decodeAllContent is false.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader
                                           , XBContext xbContext
                                           , bool decodeAllContent) {
            try {
                bool done;
                // elementEmpty comes from decode. An empty element has no KEY and ends in the
                // XBOccurrencesException below, so decode must run before this method.
                if(elementEmpty) {
                    done = false;
                } else {
                    done = XMLStreamHelper.moveToContentElement(reader);
                }

                if(done) {
                    string xmlEltName = null, xmlEltNS = null;
                    xmlEltName = reader.LocalName;
                    xmlEltNS = reader.NamespaceURI;

                    // KEY must be the first child; any other first child raises
                    // XBUnexpectedElementException.
                    if(done && XBQualifiedName.namesMatch(
                              (XBQualifiedName)particleInfo[0], xmlEltNS, xmlEltName)) {
                        kEY = new KEY_ZWL_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        kEY.decode(reader, xbContext, false, false);
                        done = XMLStreamHelper.moveToContentElement(reader);
                        if(done) {
                            xmlEltName = reader.LocalName;
                            xmlEltNS = reader.NamespaceURI;
                        }
                    } else {
                        if(done) {
                            throw new XBUnexpectedElementException(xmlEltNS, xmlEltName);
                        } else {
                            throw new XBOccurrencesException(0, "kEY");
                        }
                    }

                    // The choice group has no wrapper element, and its alternatives sit directly
                    // in this content. ZWL_Typ_2.acceptsElem therefore tests the current child
                    // against every alternative's name.
                    if(done && ZWL_Typ_2
                              .acceptsElem(xmlEltNS, xmlEltName)) {
                        zWL_Typ_2 = new ZWL_Typ_2();
                        zWL_Typ_2.decode(reader, xbContext);
                        // After the choice group, the code tests for the end of content with
                        // isEndContent instead of advancing with moveToContentElement. done stays
                        // true only if another child follows.
                        done = !XMLStreamHelper.isEndContent(reader);
                        if(done) {
                            xmlEltName = reader.LocalName;
                            xmlEltNS = reader.NamespaceURI;
                        }
                    }

                    int eltCount0 = 0;
                    // Replaced with a new empty list on every decode, even when no RECHTSTATSACHE
                    // follows, so isSetRECHTSTATSACHE is true after a successful decode.
                    rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
                    if(done) {
                        // Consumes zero or more RECHTSTATSACHE elements and stops at the first
                        // child with another name or at the end of content. Example: the children
                        // KEY, RECHTSTATSACHE, RECHTSTATSACHE give a list of two and done false.
                        while(XBQualifiedName.namesMatch(
                                (XBQualifiedName)particleInfo[1], xmlEltNS, xmlEltName)) {
                            RECHTSTATSACHE_Typ member =
                              new RECHTSTATSACHE_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            member.decode(reader, xbContext, false, false);
                            rECHTSTATSACHE.Add(member);
                            eltCount0++;
                            done = XMLStreamHelper.moveToContentElement(reader);
                            if(!done) {
                                break;
                            }
                            xmlEltName = reader.LocalName;
                            xmlEltNS = reader.NamespaceURI;
                        }
                    }

                    // With decodeAllContent true, as decode passes it, any child still left here
                    // is out of schema order and is rejected. Examples are a second KEY, or a
                    // ZWL_NAME after RECHTSTATSACHE.
                    if(decodeAllContent && done) {
                        throw new XBUnexpectedElementException(reader.NamespaceURI,
                                                    reader.LocalName);
                    }
                } else {
                    // Reached when the element is empty or has no child element, so KEY is
                    // missing.
                    throw new XBOccurrencesException(0);
                }
                return done;
            } catch(XmlException xmle) {
                throw new XBException(xmle.ToString()
                                       , (Exception)xmle);
            }

        }

        /// <summary>
        /// Writes the children in the order decodeContent expects them. A missing KEY aborts
        /// encoding with XBException before any child is written.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder,
                                             XBContext xbContext) {
            if(kEY == null) {
                throw new XBException(
                    "field kEY not set");
            }
            encoder.encodeStartElement("KEY",
                                        _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            kEY.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            // ZWL_Typ_2 writes its own element names, so no wrapper element is opened here.
            if(zWL_Typ_2 != null) {
                zWL_Typ_2.encode(encoder, xbContext);
            }
            if(rECHTSTATSACHE != null) {
                // Each list entry gets its own RECHTSTATSACHE element.
                foreach(RECHTSTATSACHE_Typ member in rECHTSTATSACHE) {
                    encoder.encodeStartElement("RECHTSTATSACHE",
                                                _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    member.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }

        /// <summary>
        /// Decodes this object from an XML text stream starting at the XML element that
        /// serializes this object.
        /// </summary>
        /// <param name="reader">
        /// The XML text reader from which the XML to decode this object from is to be read.
        /// </param>
        /// <param name="xbContext">
        /// The context information (controls, etc.) for this decode operation.
        /// </param>
        /// <param name="isNilled">
        /// When true, the element must be empty and its content is not decoded.
        /// </param>
        /// <param name="hasDefault">
        /// Indicates whether the element declaration corresponding to this element had a default value.
        /// This parameter is ignored for this method.
        /// </param>
        public virtual void decode(XmlTextReader reader
                                 , XBContext xbContext
                                 , bool isNilled
                                 , bool hasDefault) {

            decodeNamespaces(reader);

            // Captured while the reader is still on the element node, before the attribute loop
            // moves it onto attributes; decodeContent relies on this flag.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            for(bool valid = reader.MoveToFirstAttribute();
                           valid;
                           valid = reader.MoveToNextAttribute()) {
                string attrValue = reader.Value;
                string attrNS = reader.NamespaceURI;
                string attrLocalName = reader.LocalName;
                string attrPrefix = reader.Prefix;

                // Skips xsi attributes and namespace declarations, which are not members of this
                // type. Every other attribute is passed to decodeAttr, which ignores it here.
                if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
                    && attrNS.CompareTo(
                         "http://www.w3.org/2000/xmlns/") != 0) {
                    decodeAttr(attrLocalName, attrNS, attrPrefix,
                               attrValue, null, xbContext);
                }
            }
            validateAttrs(null);

            // A nilled element must have no content. Otherwise all content is decoded, and any
            // leftover child is an error.
            if(isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
            } else {
                decodeContent(reader, xbContext, true);
            }
        }

        /// <summary>
        /// Serializes this object to an XML text stream.
        /// </summary>
        /// <param name="encoder">
        /// Encoder to which the XML to serialize this object is written.
        /// </param>
        /// <param name="xbContext">
        /// The context information (controls, etc.) for this encode operation.
        /// </param>
        /// <param name="elemDeclType">
        /// The XML Schema type name of the element declaration that serializes
        /// this object.  The caller should only specify a type name if 
        /// it is known that the element declaration being used has a different type.
        /// </param>
        /// <param name="ignoreContent">
        /// When true, <code>xsi:nil='true'</code> is written instead of the content.
        /// </param>
        public virtual void encode(XBXmlEncoder encoder,
                                   XBContext xbContext,
                                   XBQualifiedName elemDeclType,
                                   bool ignoreContent) {
            encodeNamespaces(encoder);
            // Only write out the xsi:type if a declared element type is given and differs
            if (elemDeclType != null && !(XSD_TYPE.equals(elemDeclType))) {
                encoder.encodeXsiType(XSD_TYPE);
            }

            // Attributes are written before the nil check because xsi:nil is itself an attribute,
            // and all attributes must precede content.
            encodeAttrs(encoder, xbContext);

            // With ignoreContent, the element gets xsi:nil="true" and no children, which is the
            // counterpart of the isNilled path in decode.
            if(ignoreContent) {
                encoder.encodeAttr("nil",
                            "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            encodeContent(encoder, xbContext);
        }


        #endregion


        #region Protected Fields

        /// <summary>
        /// Set by decode and read by decodeContent; true when decode found the element empty.
        /// </summary>
        protected bool elementEmpty;
        /// <summary>
        /// Null means unset, and both the accessors and encodeContent treat null as missing.
        /// </summary>
        protected KEY_ZWL_Typ kEY;
        protected ZWL_Typ_2 zWL_Typ_2;
        protected System.Collections.Generic.IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;

        /// <summary>
        /// Qualified names of the children matched directly here: index 0 is KEY and index 1 is
        /// RECHTSTATSACHE. The choice group's names are kept in ZWL_Typ_2 and ZWL_Typ_3.
        /// </summary>
        protected static object[] particleInfo = new object[] {
            new XBQualifiedName(
                "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY")
            ,new XBQualifiedName(
                "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")
        };

        #endregion
    }
}
