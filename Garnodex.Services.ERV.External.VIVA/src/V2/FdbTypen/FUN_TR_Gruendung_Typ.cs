/*
 * Maps an XML element whose content is a fixed sequence to an object and back: exactly one KEY,
 * then exactly one FUN_FUNKTIONSDATEN, then zero or more RECHTSTATSACHE elements. decode reads the
 * element's attributes, skipping xsi and xmlns ones, records whether the element is empty, and
 * then calls decodeContent. decodeContent walks the child elements in schema order and hands each
 * one to its own type's decode. encode optionally writes xsi:type, then writes either the content
 * or xsi:nil. decodeContent reads elementEmpty, which decode sets first, so decodeContent depends
 * on being called from decode. The two required members throw XBException when read or encoded
 * while unset.
 */
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
    /// <summary>
    ///  XBinder generated class for specified schema, target namespace:ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen
    /// </summary>
    public class FUN_TR_Gruendung_Typ : com.objsys.xbinder.runtime.XBComplexType
    {
        /// <summary>
        /// encode compares the caller's declared element type against this qualified name to decide
        /// whether an xsi:type attribute is needed.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE =
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen"
                                                           , "FUN_TR_Gruendung_Typ");

        /// <summary>
        ///  Particle classes
        /// </summary>
        protected static object[] particleInfo = {
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen",
                                                           "KEY"),
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen",
                                                           "FUN_FUNKTIONSDATEN"),
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen",
                                                           "RECHTSTATSACHE")
        };

        /// <summary>
        /// decode sets this while the reader is still on the start tag. When it is true,
        /// decodeContent does not advance the reader, finds no children, and throws an occurrences
        /// error, because KEY is required.
        /// </summary>
        protected bool elementEmpty;

        /// <summary>
        /// Required member. Null means not set: getKEY, the KEY getter and encodeContent all throw
        /// on null.
        /// </summary>
        protected KEY_FUN_Gruendung_Typ kEY;

        /// <summary>
        /// Required member with the same null-means-unset rule as kEY.
        /// </summary>
        protected FU_DKZ10_TR_Typ
            fUN_FUNKTIONSDATEN;

        /// <summary>
        /// Null means not set, which is distinct from an empty list. decodeContent always assigns a
        /// fresh list, so after any successful decode isSetRECHTSTATSACHE is true, even when there
        /// were no RECHTSTATSACHE elements.
        /// </summary>
        protected System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;

        /// <summary>
        ///  returns element kEY
        /// </summary>
        public KEY_FUN_Gruendung_Typ getKEY()
        {
            // Casting to object makes this a reference null check, so any == operator overloaded
            // on the element type is bypassed.
            if ((object)kEY == null) {
                throw
                    new com.objsys.xbinder.runtime.XBException("field kEY not set");
            }

            return kEY;
        }

        /// <summary>
        /// Lets callers test for presence without catching the exception that getKEY throws.
        /// </summary>
        public bool isSetKEY()
        {
            return
                (object)kEY != null;
        }

        public void setKEY(
                          KEY_FUN_Gruendung_Typ value)
        {
            kEY = value;
        }

        /// <summary>
        /// Same contract as getKEY and setKEY. Assigning null makes the member unset again.
        /// </summary>
        public KEY_FUN_Gruendung_Typ KEY
        {
            get
            {
                if ((object)kEY == null) {
                    throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
                }

                return kEY;
            }
            set { kEY = value; }
        }

        /// <summary>
        ///  returns element fUN_FUNKTIONSDATEN
        /// </summary>
        public FU_DKZ10_TR_Typ
        getFUN_FUNKTIONSDATEN()
        {
            if ((object)fUN_FUNKTIONSDATEN == null) {
                throw
                    new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");
            }

            return fUN_FUNKTIONSDATEN;
        }

        public bool isSetFUN_FUNKTIONSDATEN()
        {
            return
                (object)fUN_FUNKTIONSDATEN != null;
        }

        public void setFUN_FUNKTIONSDATEN(
                                         FU_DKZ10_TR_Typ value)
        {
            fUN_FUNKTIONSDATEN = value;
        }

        public FU_DKZ10_TR_Typ FUN_FUNKTIONSDATEN
        {
            get
            {
                if ((object)fUN_FUNKTIONSDATEN == null) {
                    throw new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");
                }

                return fUN_FUNKTIONSDATEN;
            }
            set { fUN_FUNKTIONSDATEN = value; }
        }

        /// <summary>
        ///  returns element rECHTSTATSACHE
        /// </summary>
        public System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ>
        getRECHTSTATSACHE()
        {
            // Creating the list here means that merely reading it flips isSetRECHTSTATSACHE to
            // true. Encoding is unaffected, since an empty list writes no elements.
            if (rECHTSTATSACHE == null) {
                rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
            }

            return rECHTSTATSACHE;
        }

        public bool isSetRECHTSTATSACHE()
        {
            return
                rECHTSTATSACHE != null;
        }

        /// <summary>
        /// Resets the list to null. encodeContent treats null and an empty list alike and writes no
        /// RECHTSTATSACHE elements for either.
        /// </summary>
        public void unsetRECHTSTATSACHE()
        {
            rECHTSTATSACHE = null;
        }

        /// <summary>
        /// Read-only property. Callers fill the collection through the returned list; there is no
        /// setter to replace it.
        /// </summary>
        public System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE
        {
            get
            {
                if (rECHTSTATSACHE == null) {
                    rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
                }

                return rECHTSTATSACHE;
            }
        }

        /// <summary>
        ///  Attribute and simple type presence validation
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        /// <summary>
        ///  Attribute or simple type decode
        /// </summary>
        protected virtual bool decodeAttr(string name,
                                          string ns,
                                          string prefix,
                                          string text,
                                          bool[] _attrPresenceFlags,
                                          com.objsys.xbinder.runtime.XBContext xbContext)
        {
            // No attributes are declared for this type, so every attribute is reported as not
            // handled and decode ignores it.
            return false;
        }

        /// <summary>
        ///  Attribute or simple type encode
        /// </summary>
        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
                                           com.objsys.xbinder.runtime.XBContext xbContext)
        {
        }

        /// <summary>
        ///  Content decode; returns whether the reader still stands on content
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader,
                                             com.objsys.xbinder.runtime.XBContext xbContext,
                                             bool decodeAllContent)
        {
            try {
                bool moreContent = false;

                if (!elementEmpty) {
                    // The boolean result is used throughout as "the reader is now positioned on a
                    // child element".
                    moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }

                if (!moreContent) {
                    // Reached when the element has no child elements at all. KEY is mandatory, so
                    // this is an error.
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                }

                string localName = reader.LocalName;

                string nsURI = reader.NamespaceURI;

                // Element KEY
                if (!com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(
                        (com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0],
                        nsURI,
                        localName)) {
                    // The first child must be KEY. Any other element name fails immediately, so
                    // the order of the sequence is enforced.
                    throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nsURI, localName);
                }

                kEY = new KEY_FUN_Gruendung_Typ();

                // The context handles the child's xsi schema-location attributes before the child
                // decodes, because decode's attribute loop skips the xsi namespace.
                xbContext.decodeSchemaLocationAttrs(reader);

                // The two false arguments mean the child is decoded as not nilled and with no
                // default.
                kEY.decode(reader,
                           xbContext, false, false);

                // Advances past KEY to the next element. The name and namespace are refreshed only
                // when an element exists; otherwise the stale values remain, but every later check
                // first tests moreContent.
                moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);

                if (moreContent) {
                    localName = reader.LocalName;
                    nsURI = reader.NamespaceURI;
                }

                // Element FUN_FUNKTIONSDATEN
                if (moreContent &&
                        com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(
                            (com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1],
                            nsURI,
                            localName)) {
                    fUN_FUNKTIONSDATEN = new FU_DKZ10_TR_Typ();

                    xbContext.decodeSchemaLocationAttrs(reader);

                    fUN_FUNKTIONSDATEN.decode(reader,
                                              xbContext, false, false);

                    moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);

                    if (moreContent) {
                        localName = reader.LocalName;
                        nsURI = reader.NamespaceURI;
                    }
                }
                else {
                    // Separates the two failures: a different element in this position is
                    // unexpected, while running out of elements is an occurrences error for the
                    // required FUN_FUNKTIONSDATEN.
                    if (moreContent) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nsURI, localName);
                    }

                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
                }

                //Iteratively find matching occurences of the element named RECHTSTATSACHE
                rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();

                // The list is replaced on every decode. The loop consumes consecutive
                // RECHTSTATSACHE elements: for example, three of them followed by the closing tag
                // give a list of three and leave moreContent false. Zero matches leave the list
                // empty.
                if (moreContent) {
                    while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(
                               (com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2],
                               nsURI,
                               localName)) {
                        RECHTSTATSACHE_Gruendung_Typ
                            elem =
                                new RECHTSTATSACHE_Gruendung_Typ();

                        xbContext.decodeSchemaLocationAttrs(reader);

                        elem.decode(reader,
                                    xbContext, false, false);

                        rECHTSTATSACHE.Add(elem);

                        moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);

                        if (!moreContent) {
                            break;
                        }

                        localName = reader.LocalName;
                        nsURI = reader.NamespaceURI;
                    }
                }

                // decode passes true here, so any leftover element that the sequence did not
                // consume is rejected. With false, the method returns true instead, so a caller
                // can go on reading.
                if (decodeAllContent && moreContent) {
                    throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }

                return moreContent;
            }
            catch (System.Xml.XmlException ex) {
                // XmlException is rewrapped so that callers only need to handle XBException.
                throw new com.objsys.xbinder.runtime.XBException(ex.ToString(), ex);
            }
        }

        /// <summary>
        ///  Content encode
        /// </summary>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
                                             com.objsys.xbinder.runtime.XBContext xbContext)
        {
            // Required members are checked just before each one is written, so a missing
            // FUN_FUNKTIONSDATEN throws after KEY has already gone to the encoder.
            if ((object)kEY == null) {
                throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
            }

            encoder.encodeStartElement("KEY",
                                   _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);

            kEY.encode(encoder,
                       xbContext, null, false);
            encoder.encodeEndElement();

            if ((object)fUN_FUNKTIONSDATEN == null) {
                throw
                    new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");
            }

            encoder.encodeStartElement("FUN_FUNKTIONSDATEN",
                                   _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);

            // A null declared type means FU_DKZ10_TR_Typ.encode writes no xsi:type, and false
            // means its content is encoded.
            fUN_FUNKTIONSDATEN.encode(encoder,
                                      xbContext, null, false);
            encoder.encodeEndElement();

            // A null list and an empty list both produce no RECHTSTATSACHE elements. Items are
            // written in list order.
            if (rECHTSTATSACHE != null) {
                foreach (RECHTSTATSACHE_Gruendung_Typ rECHTSTATSACHEItem in rECHTSTATSACHE) {
                    encoder.encodeStartElement("RECHTSTATSACHE",
                                           _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);

                    rECHTSTATSACHEItem.encode(encoder,
                                              xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }

        /// <summary>
        ///  XML fragment decode
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader,
                                   com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);

            // This must run while the reader is still on the element node, before the attribute
            // loop moves it onto attribute nodes.
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);

            for (bool hasAtt = reader.MoveToFirstAttribute(); hasAtt; hasAtt = reader.MoveToNextAttribute()) {
                string value = reader.Value;
                string nsURI = reader.NamespaceURI;
                string localName = reader.LocalName;
                string prefix = reader.Prefix;

                // Handle schemalocation attributes elsewhere
                if (nsURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || nsURI.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {
                    continue;
                }
                // The result is ignored and no presence flags are passed; here decodeAttr handles
                // nothing anyway.
                decodeAttr(localName, nsURI, prefix, value, null, xbContext);
            }
            validateAttrs(null);

            // A nilled element must be empty, and the members keep whatever values they had
            // before.
            if (isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
            }
            else {
                // true requires the whole content to be consumed, so trailing elements are errors.
                decodeContent(reader, xbContext, true);
            }
        }

        /// <param name="elemDeclType">XBQualifiedName describing the type of the declaration of the element. This may NOT be the 'actual' type of the element.</param>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
                                   com.objsys.xbinder.runtime.XBContext xbContext,
                                   com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
        {
            encodeNamespaces(encoder);

            // xsi:type is written only when the caller declared a different type for the element,
            // for example an element whose declared type differs from this class. With null or
            // this same type, it is omitted.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }

            encodeAttrs(encoder, xbContext);

            // Attributes have already been written at this point. ignoreContent replaces all
            // content with xsi:nil="true", and the required members are not checked.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else {
                encodeContent(encoder, xbContext);
            }
        }
    }
}
