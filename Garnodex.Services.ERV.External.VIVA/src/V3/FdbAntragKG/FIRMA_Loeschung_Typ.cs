/*
 * Maps FIRMA_Loeschung_Typ, which has no attributes and one repeated child, RECHTSTATSACHE, to a
 * list-backed object read and written through the XBinder runtime. decode records elementEmpty,
 * passes every attribute to a decodeAttr that accepts none, and then calls decodeContent, which
 * collects consecutive RECHTSTATSACHE children and requires at least one. encodeContent enforces
 * the same minimum before it writes anything.
 */
using System; 
using System.Collections.Generic; 
using System.Collections; 
using com.objsys.xbinder.runtime; 
using Garnodex.Services.ERV.External.VIVA.V3.FdbTypen; 
using Garnodex.Services.ERV.External.VIVA.V3.FdbAntragKG;
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbAntragKG {
       public class FIRMA_Loeschung_Typ : XBComplexType {
            public static readonly XBQualifiedName XSD_TYPE  = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "FIRMA_Loeschung_Typ");
    
            /// <summary>
            /// The single expected child name, read by decodeContent as entry 0.
            /// </summary>
            protected static System.Object[]  particleInfo  = {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "RECHTSTATSACHE")};
    
    
    
    
            /// <summary>
            /// Set by decode before decodeContent; when true, decodeContent throws
            /// XBOccurrencesException(0), because the element cannot be empty.
            /// </summary>
            protected bool elementEmpty;
            protected IList<RECHTSTATSACHE_Loeschung_Typ> rECHTSTATSACHE;
            /// <summary>
            /// Creates an empty list on first access. encodeContent still throws until at least one
            /// item has been added.
            /// </summary>
            public IList<RECHTSTATSACHE_Loeschung_Typ> getRECHTSTATSACHE() {
                if (this.rECHTSTATSACHE == null) {
                    this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Loeschung_Typ>();
                }
                return this.rECHTSTATSACHE;
            }
            
            public System.Boolean isSetRECHTSTATSACHE () {
                return this.rECHTSTATSACHE != null;
            }
            
            /// <summary>
            /// After unsetting, encoding fails until the getter recreates the list and an item is
            /// added.
            /// </summary>
            public void unsetRECHTSTATSACHE () {
                this.rECHTSTATSACHE = null;
            }
            public IList<RECHTSTATSACHE_Loeschung_Typ> RECHTSTATSACHE {
                get {
                    if (this.rECHTSTATSACHE == null) {
                        this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Loeschung_Typ>();
                    }
                return this.rECHTSTATSACHE;
                }
            }
            
            
    
        protected virtual void validateAttrs(System.Boolean[]  _attrPresenceFlags) {
        }
        
        /// <summary>
        /// No attributes are declared, so every name returns false and decode drops it.
        /// </summary>
        protected virtual bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, System.Boolean[]  _attrPresenceFlags, XBContext xbContext) {
            return false;
        	}
        
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        }
        
        /// <summary>
        /// Reads RECHTSTATSACHE children in a row. With decodeAllContent set, it fails on an empty
        /// element, on a first child of another name, or on any element after the run.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, System.Boolean decodeAllContent) {
            System.Boolean found;
            try {
                found = !elementEmpty && XMLStreamHelper.moveToContentElement( reader );
                if (found) {
                    System.String localName = null;
                    System.String namespaceURI = null;
                    localName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;
                    System.Int32 rECHTSTATSACHECount = 0;
                    // The list is replaced on every decode, so items from an earlier decode are
                    // discarded.
                    this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Loeschung_Typ>();
                    if (found) {
                        while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], namespaceURI, localName)) {
                            RECHTSTATSACHE_Loeschung_Typ rECHTSTATSACHETmp = new RECHTSTATSACHE_Loeschung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            rECHTSTATSACHETmp.decode(reader, xbContext, false, false);
                            rECHTSTATSACHE.Add(rECHTSTATSACHETmp);
                            rECHTSTATSACHECount += 1;
                            if (!(found = XMLStreamHelper.moveToContentElement( reader ))) {
                                break;
                            }
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    if (rECHTSTATSACHECount < 1 && !found) {
                        throw new XBOccurrencesException(rECHTSTATSACHECount, "rECHTSTATSACHE");
                   }
                   // The first child had another name: for a first child named FOO, nothing is
                   // consumed and XBUnexpectedElementException names FOO.
                   if (rECHTSTATSACHECount == 0 && found) {
                        throw new XBUnexpectedElementException(namespaceURI, localName);
                   }
                    // After one or more RECHTSTATSACHE items, any further element is rejected when
                    // the whole content must be decoded.
                    if (decodeAllContent && found) {
                         throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                } else {
                    // Reached when the element is empty or has no child element, which violates
                    // the minimum of one.
                    throw new XBOccurrencesException(0);
                }
                return found;
            } catch (System.Xml.XmlException e) {
                throw new XBException( e.ToString(), e );
            }
        }
        
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            // A null list and an empty list both report a count of 0; nothing is written before
            // this check passes.
            if (this.rECHTSTATSACHE == null || this.rECHTSTATSACHE.Count < 1) {
                throw new XBOccurrencesException( (this.rECHTSTATSACHE == null ? 0 : this.rECHTSTATSACHE.Count));
            }
            if (this.rECHTSTATSACHE != null) {
                foreach(RECHTSTATSACHE_Loeschung_Typ rECHTSTATSACHETmp  in this.rECHTSTATSACHE) {
                    encoder.encodeStartElement("RECHTSTATSACHE", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                    rECHTSTATSACHETmp.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }
        
        /// <summary>
        /// Same attribute handling as the other types; isNilled only asserts that the element is
        /// empty, and hasDefault is not read.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, System.Boolean isNilled, System.Boolean hasDefault) {
            this.decodeNamespaces(reader);
            this.elementEmpty = XMLStreamHelper.checkEmptyElement( reader );
            System.Boolean readNext = reader.MoveToFirstAttribute();
            while (readNext) {
                System.String attrStr = reader.Value;
                System.String ns = reader.NamespaceURI;
                System.String localName = reader.LocalName;
                System.String prefix = reader.Prefix;
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {
                    ;
                } else {
                    decodeAttr(localName, ns, prefix, attrStr, null, xbContext);
                }
                readNext = reader.MoveToNextAttribute();
            }         
            validateAttrs(null);
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
            } else {
                decodeContent(reader, xbContext, true);
            }
        }
        
        /// <summary>
        /// Writes xsi:type only when a declared type is given and differs from XSD_TYPE. With
        /// ignoreContent, it writes xsi:nil and skips the occurrence check.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, System.Boolean ignoreContent) {
            this.encodeNamespaces(encoder);
            if (!elemDeclType?.Equals(null) == true && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            } else {
                encodeContent(encoder, xbContext);
            }
        }
    }
}
