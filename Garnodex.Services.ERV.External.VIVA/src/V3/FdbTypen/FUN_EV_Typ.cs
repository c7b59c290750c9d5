/*
 * Maps an XML element in the FBTypen schema namespace to objects and back. The element holds a
 * required KEY child, then an optional choice handled by FUN_EV_Typ_2, then any number of
 * RECHTSTATSACHE children, in that order. decode reads the attributes and records whether the
 * element is empty, then calls decodeContent, which walks the children with XMLStreamHelper and
 * hands each child to its own type's decode. encode writes namespaces, an optional xsi:type and
 * then either xsi:nil or the children through encodeContent. decode must set elementEmpty before
 * decodeContent runs, because decodeContent reads that flag.
 */
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml;
    using com.objsys.xbinder.runtime;

    public class FUN_EV_Typ : XBComplexType {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_EV_Typ");
        /// <summary>
        /// Element names in schema order: index 0 is KEY and index 1 is RECHTSTATSACHE.
        /// decodeContent compares incoming tags against these entries by index, so reordering them
        /// changes which element is accepted where.
        /// </summary>
        protected static Object[] particleInfo = new Object[]{new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")};
		
        /// <summary>
        /// Set by decode from the reader before decodeContent runs. When it is true, decodeContent
        /// reads no children, so the required KEY check fails with XBOccurrencesException.
        /// </summary>
        protected bool elementEmpty;
        protected KEY_FUN_Typ kEY;
        protected FUN_EV_Typ_2 fUN_EV_Typ_2;
        protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;

        /// <summary>
        /// Throws XBException instead of returning null when KEY was never set or was set to null,
        /// so call isSetKEY first.
        /// </summary>
        public KEY_FUN_Typ getKEY() {
            if (this.kEY == null)
                throw new XBException("field kEY not set");
            return (this.kEY);
        }

        public bool isSetKEY() {
            return this.kEY != null;
        }

        /// <summary>
        /// Passing null makes the field unset again; after that getKEY, the KEY getter and
        /// encodeContent all throw.
        /// </summary>
        public void setKEY(KEY_FUN_Typ value) {
            this.kEY = value;
        }

		public KEY_FUN_Typ KEY {
			get {
				if (this.kEY == null)
					throw new XBException("field kEY not set");
				return (this.kEY);
			}
			set {
				this.kEY = value;
			}
		}

        /// <summary>
        /// Follows the same rule as getKEY: the optional choice throws when absent, so check
        /// isSetFUN_EV_Typ_2 first.
        /// </summary>
        public FUN_EV_Typ_2 getFUN_EV_Typ_2() {
            if (this.fUN_EV_Typ_2 == null)
                throw new XBException("field fUN_EV_Typ_2 not set");
            return (this.fUN_EV_Typ_2);
        }

        public bool isSetFUN_EV_Typ_2() {
            return this.fUN_EV_Typ_2 != null;
        }

        public void setFUN_EV_Typ_2(FUN_EV_Typ_2 value) {
            this.fUN_EV_Typ_2 = value;
        }

		public FUN_EV_Typ_2 FUN_EV_Typ_2 {
			get {
				if (this.fUN_EV_Typ_2 == null)
					throw new XBException("field fUN_EV_Typ_2 not set");
				return (this.fUN_EV_Typ_2);
			}
			set {
				this.fUN_EV_Typ_2 = value;
			}
		}

        /// <summary>
        /// Creates an empty list on the first call, so after any call isSetRECHTSTATSACHE returns
        /// true even if nothing is added. Callers add items to the returned list directly.
        /// </summary>
        public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE() {
            if (this.rECHTSTATSACHE == null)
                this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
            return ((IList<RECHTSTATSACHE_Typ>)this.rECHTSTATSACHE);
        }

        public bool isSetRECHTSTATSACHE() {
            return (this.rECHTSTATSACHE != null);
        }

        /// <summary>
        /// With the list set to null, encodeContent writes no RECHTSTATSACHE elements, which is the
        /// same output as an empty list.
        /// </summary>
        public void unsetRECHTSTATSACHE() {
            this.rECHTSTATSACHE = null;
        }

		/// <summary>
		/// There is no setter; items are added through the list that this getter creates on demand.
		/// </summary>
		public IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE {
			get {
				if (this.rECHTSTATSACHE == null)
					this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
				return (this.rECHTSTATSACHE);
			}
		}

        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }

        /// <summary>
        /// Returns false for every attribute, so any attribute that decode passes in is ignored.
        /// </summary>
        protected virtual bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, XBContext xbContext) {
            return false;
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        }

        /// <summary>
        /// Returns whether the reader still sits on unread child content after the last recognised
        /// element. When decodeAllContent is true, that leftover content throws instead.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try {
                System.Int32 _tagCount;
                System.Boolean _continue;
                System.String _tagName = null;
                System.String _tagNsURI = null;
                if (elementEmpty) {
                    _continue = false;
                } else {
                    _continue = XMLStreamHelper.moveToContentElement(reader);
                }
                if (_continue) {
                    _tagName = reader.LocalName;
                    _tagNsURI = reader.NamespaceURI;
                }
                _tagCount = 0;
                // KEY is required and must come first. A different first child throws
                // XBUnexpectedElementException, and no child at all throws XBOccurrencesException
                // with count 0.
                if (_continue && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[_tagCount], _tagNsURI, _tagName)) {
                    // Field 'kEY'
                    kEY = new KEY_FUN_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    kEY.decode(reader, xbContext, false, false);
                    // Moves past whitespace and end tags to the next child element; false means
                    // this element has no more children.
                    _continue = XMLStreamHelper.moveToContentElement(reader);
                    if (_continue) {
                        _tagName = reader.LocalName;
                        _tagNsURI = reader.NamespaceURI;
                    }
                } else {
                    if (_continue)
                        throw new XBUnexpectedElementException(_tagNsURI, _tagName);
                    else
                        throw new XBOccurrencesException(0);
                }
                if (_continue) {
                    // The choice is optional. If the current tag is neither choice element, the
                    // field stays null and the same tag is tried as RECHTSTATSACHE below.
                    if (FUN_EV_Typ_2.acceptsElem(_tagNsURI, _tagName)) {
                        // Field 'FUN_EV_Typ_2'
                        fUN_EV_Typ_2 = new FUN_EV_Typ_2();
                        fUN_EV_Typ_2.decode(reader, xbContext);
                        // FUN_EV_Typ_2.decode has already advanced the reader past its element, so
                        // here the code only checks whether the reader has reached the end of this
                        // element's content.
                        _continue = !XMLStreamHelper.isEndContent(reader);
                        if (_continue) {
                            _tagName = reader.LocalName;
                            _tagNsURI = reader.NamespaceURI;
                        }
                    }
                }
                _tagCount = 0;
                // A fresh list replaces any earlier one, so decoding into a reused object drops
                // its previous items. After a decode that gets this far, the list is non-null even
                // when no item matches.
                this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
                if (_continue) {
                    // Loops while consecutive children are named RECHTSTATSACHE. For children KEY,
                    // RECHTSTATSACHE, RECHTSTATSACHE, the list ends with two items and _continue
                    // ends false.
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], _tagNsURI, _tagName)) {
                        // Field 'rECHTSTATSACHE'
                        RECHTSTATSACHE_Typ _listItem_0 = new RECHTSTATSACHE_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        _listItem_0.decode(reader, xbContext, false, false);
                        this.rECHTSTATSACHE.Add(_listItem_0);
                        _tagCount++;
                        _continue = XMLStreamHelper.moveToContentElement(reader);
                        if (!_continue) {
                            break;
                        }
                        _tagName = reader.LocalName;
                        _tagNsURI = reader.NamespaceURI;
                    }
                }
                // Any child still unread here is unknown or out of schema order, for example a KEY
                // that follows RECHTSTATSACHE.
                if ((decodeAllContent) && (_continue))
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                return _continue;
            }
            catch (XmlException e) {
                // XmlException from the reader is rethrown as XBException, with the original kept
                // as the inner exception.
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Writes the children in schema order in the _FdbTypen namespace. A missing KEY throws
        /// before any child is written, while a null choice or a null list is skipped.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            if (kEY == null)
                throw new XBException("field kEY not set");
            encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            kEY.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            // FUN_EV_Typ_2 writes its own child element, and it writes nothing when its choice is
            // None.
            if (fUN_EV_Typ_2 != null) {
                fUN_EV_Typ_2.encode(encoder, xbContext);
            }
            if (rECHTSTATSACHE != null) {
                IEnumerator en0 = rECHTSTATSACHE.GetEnumerator();
                while (en0.MoveNext()) {
                    RECHTSTATSACHE_Typ _listItem_0 = (RECHTSTATSACHE_Typ)en0.Current;
                    encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    _listItem_0.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }

        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            base.decodeNamespaces(reader);
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            // Namespace declarations and xsi attributes such as xsi:type and xsi:nil are skipped.
            // Every other attribute goes to decodeAttr with null presence flags.
            for (System.Boolean _attrAvail = reader.MoveToFirstAttribute(); _attrAvail; _attrAvail = reader.MoveToNextAttribute()) {
                System.String attrText = reader.Value;
                System.String attrNsURI = reader.NamespaceURI;
                System.String attrName = reader.LocalName;
                System.String attrPrefix = reader.Prefix;
                if ((attrNsURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && 
                    (attrNsURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
                {
                    decodeAttr(attrName, attrNsURI, attrPrefix, attrText, null, xbContext);
                }
            }
            validateAttrs(null);
            // A nilled element must be empty, and all fields keep their current values, so KEY
            // stays unset on a new instance.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            // Passing true turns any unread child into an error; the returned flag is not used
            // here.
            decodeContent(reader, xbContext, true);
        }

        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            encodeNamespaces(encoder);
            // xsi:type is written only when the caller passes a declared type that differs from
            // this type's own XSD_TYPE.
            if (!object.ReferenceEquals(elemDeclType, null) && !XSD_TYPE.equals(elemDeclType))
                encoder.encodeXsiType(XSD_TYPE);
            encodeAttrs(encoder, xbContext);
            // With ignoreContent true, the element is marked xsi:nil and no children are written,
            // so a missing KEY does not throw here.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            } else {
                encodeContent(encoder, xbContext);
            }
        }
    }
}
