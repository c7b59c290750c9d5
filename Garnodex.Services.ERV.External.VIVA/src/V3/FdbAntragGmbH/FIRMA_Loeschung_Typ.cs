/*
 * Maps an XML complex type with no attributes and a single repeated child, RECHTSTATSACHE, to an
 * object and back. decode reads the start tag, then decodeContent collects the consecutive
 * RECHTSTATSACHE children into a list. At least one occurrence is required in both directions.
 * Decoding an empty element, or encoding a null or empty list, throws XBOccurrencesException, and
 * a first child with another name throws XBUnexpectedElementException.
 */
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbAntragGmbH {
    using System.Collections;
    using System.Collections.Generic;

    using com.objsys.xbinder.runtime;
    using System.Xml;
    using System.Xml.Schema;
    
    
    using Garnodex.Services.ERV.External.VIVA.V3.FdbTypen;
    
    public class FIRMA_Loeschung_Typ : XBComplexType {
        /// <summary>
        /// Set by decode from the start tag. When true, decodeContent skips the reader and throws
        /// for the missing occurrence.
        /// </summary>
        protected bool elementEmpty = false;
        /// <summary>
        /// Null means unset. decodeContent fills it with at least one item, or throws.
        /// </summary>
        protected IList<RECHTSTATSACHE_Loeschung_Typ> rECHTSTATSACHE;

        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "FIRMA_Loeschung_Typ");


        

        
        /// <summary>
        /// Gets the list of occurrences of the <c>RECHTSTATSACHE</c> maxOccurs=2 element.
        /// </summary>
        public IList<RECHTSTATSACHE_Loeschung_Typ> getRECHTSTATSACHE() {
          // Creates an empty list on first read, so isSetRECHTSTATSACHE turns true. encodeContent
          // still throws until the list holds at least one item.
          if (rECHTSTATSACHE == null) {
            rECHTSTATSACHE = new List<RECHTSTATSACHE_Loeschung_Typ>();
          }
          return rECHTSTATSACHE;
        }
        
        
        /// <summary>
        /// Gets whether the <c>RECHTSTATSACHE</c> maxOccurs=2 element is set.
        /// </summary>
        public bool isSetRECHTSTATSACHE() {
          return rECHTSTATSACHE != null;
        }
        
        
        /// <summary>
        /// Unsets the whole list of occurrences of the <c>RECHTSTATSACHE</c> maxOccurs=2 element.
        /// </summary>
        public void unsetRECHTSTATSACHE() {
          // Back to null, which encodeContent treats as zero occurrences.
          rECHTSTATSACHE = null;
        }
        
        
        /// <summary>
        /// Gets or sets the list of occurrences of the <c>RECHTSTATSACHE</c> maxOccurs=2 element.
        /// </summary>
        public IList<RECHTSTATSACHE_Loeschung_Typ> RECHTSTATSACHE {
          // Read-only property: the list is changed through the returned reference.
          get {
            if (rECHTSTATSACHE == null) {
              rECHTSTATSACHE = new List<RECHTSTATSACHE_Loeschung_Typ>();
            }
            return rECHTSTATSACHE;
          }
        }
        
        

        
        /// <summary>
        /// No attributes are declared, so there is nothing to check.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
        
        /// <summary>
        /// Every attribute is refused; decode ignores the result, so attributes have no effect.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
          return false;
        }
        
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        }

        /// <summary>
        /// Holds the one expected child name, read at index 0 by decodeContent.
        /// </summary>
        protected static object[] particleInfo = new object[] {
          new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "RECHTSTATSACHE")
        };

        /// <summary>
        /// Requires at least one RECHTSTATSACHE child as the first content. It returns whether
        /// content remains, which can only be true when decodeAllContent is false.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
          try {
            bool hasMoreContent;
            // A self-closing element has no children, which leads to the occurrence exception
            // below.
            if (elementEmpty) {
              hasMoreContent = false;
            }
            else {
              hasMoreContent = XMLStreamHelper.moveToContentElement(reader);
            }
            if (hasMoreContent) {
              string currentLocalName = null;
              string currentNamespaceURI = null;
              currentLocalName = reader.LocalName;
              currentNamespaceURI = reader.NamespaceURI;
              
              
              
              // sequence of elements "RECHTSTATSACHE"
              int rECHTSTATSACHECount = 0;
              // A new list replaces any earlier one, so a reused instance does not accumulate
              // items.
              rECHTSTATSACHE = new List<RECHTSTATSACHE_Loeschung_Typ>();
              if (hasMoreContent) {
                // Consumes consecutive RECHTSTATSACHE elements, stopping at the first other name
                // or at the end of content.
                while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], currentNamespaceURI, currentLocalName)) {
                  RECHTSTATSACHE_Loeschung_Typ rECHTSTATSACHEItem = new RECHTSTATSACHE_Loeschung_Typ();
                  xbContext.decodeSchemaLocationAttrs(reader);
                  rECHTSTATSACHEItem.decode(reader, xbContext, false, false);
                  rECHTSTATSACHE.Add(rECHTSTATSACHEItem);
                  rECHTSTATSACHECount++;
                  hasMoreContent = XMLStreamHelper.moveToContentElement(reader);
                  if (!hasMoreContent) {
                    break;
                  }
                  currentLocalName = reader.LocalName;
                  currentNamespaceURI = reader.NamespaceURI;
                }
              }
              if (rECHTSTATSACHECount < 1 && !hasMoreContent) {
                // missing occurrences of element 
                throw new XBOccurrencesException(rECHTSTATSACHECount, "rECHTSTATSACHE");
              }
              // Example: if the first child is some other element, the loop runs zero times while
              // content remains, and that child's name is reported.
              if (rECHTSTATSACHECount == 0 & hasMoreContent) {
                throw new XBUnexpectedElementException(currentNamespaceURI, currentLocalName);
              }
              // After one or more items, a trailing child of another name fails the decode when
              // the caller wants the whole content.
              if (decodeAllContent && hasMoreContent) {
                throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
              }
            }
            else {
              // No child at all, whether from a self-closing or an empty element, counts as zero
              // occurrences.
              throw new XBOccurrencesException(0);
            }
            return hasMoreContent;
          }
          catch (XmlException x) {
            throw new XBException(x.ToString(),x);
          }
        }
        
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
          // Example: a null list and an empty list both throw with count 0 before anything is
          // written, so no partial output is produced.
          if ((rECHTSTATSACHE == null) || (rECHTSTATSACHE.Count < 1)) {
            throw new XBOccurrencesException((rECHTSTATSACHE == null) ? 0 : rECHTSTATSACHE.Count);
          }
          if (rECHTSTATSACHE != null) {
            // Each item is wrapped in its own RECHTSTATSACHE element, in list order.
            foreach (RECHTSTATSACHE_Loeschung_Typ _item in rECHTSTATSACHE) {
              encoder.encodeStartElement("RECHTSTATSACHE", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
              _item.encode(encoder, xbContext, null, false);
              encoder.encodeEndElement();
            }
          }
        }


        /// <summary>
        /// Same sequence as the other types: namespaces, empty-element check, attributes, then
        /// content unless nilled. The nil path returns before decodeContent, so the occurrence rule
        /// is not applied to a nilled element.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
          base.decodeNamespaces(reader);
          elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
          bool[] attrPresences = null;
          for (bool gotAttrs = reader.MoveToFirstAttribute(); gotAttrs; gotAttrs = reader.MoveToNextAttribute()) {
            string aText = reader.Value;
            string aNamespaceURI = reader.NamespaceURI;
            string aLocalName = reader.LocalName;
            string aPrefix = reader.Prefix;
            if (aNamespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && aNamespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
              decodeAttr(aLocalName, aNamespaceURI, aPrefix, aText, attrPresences, xbContext);
            }
          }
          validateAttrs(attrPresences);
          if (isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
            return;
          }
          decodeContent(reader, xbContext, true);
        }

        /// <summary>
        /// The ignoreContent path writes xsi:nil and returns before encodeContent, so an empty list
        /// does not throw in that case.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
          base.encodeNamespaces(encoder);
          if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
            encoder.encodeXsiType(XSD_TYPE);
          }
          encodeAttrs(encoder, xbContext);
          if (ignoreContent) {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            return;
          }
          encodeContent(encoder, xbContext);
        }
    }
}
