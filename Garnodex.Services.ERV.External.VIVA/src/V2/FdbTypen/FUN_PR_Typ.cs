/*
 * Converts one XML complex type to and from objects. The type holds a required KEY element, then
 * an optional FUN_FUNKTIONSDATEN or FUN_LOESCHUNG choice handled by FUN_PR_Typ_2, then any number
 * of RECHTSTATSACHE elements. decode reads namespaces, records whether the element is empty, walks
 * the attributes, and passes to decodeContent, which fills the fields in that order from the
 * reader. encode writes the same children back in the same order. The fields are shared by decode,
 * encode and the accessors; a null single field means unset and makes its getter throw.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen {
    /// <summary>
    /// Sequence type with no attributes of its own. It overrides the XBComplexType hooks for
    /// attributes, content and the decode/encode entry points.
    /// </summary>
    public class FUN_PR_Typ : XBComplexType {

        /// <summary>
        /// Qualified type name. encode writes it as xsi:type when the caller's declared element
        /// type names a different type.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE =
            new XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_PR_Typ");


        /// <summary>
        /// Element names matched by index during decoding: 0 is KEY and 1 is RECHTSTATSACHE. The
        /// choice element names are checked through FUN_PR_Typ_2.acceptsElem instead.
        /// </summary>
        static protected object[] particleInfo =
            {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE"),
            };

        /// <summary>
        /// Nothing to check because no attributes are declared. decode calls this with a null flag
        /// array.
        /// </summary>
        protected override void validateAttrs (bool[] _attrPresenceFlags)
        {
        }

        protected override bool decodeAttr (
          string name, string ns, string prefix, string text,
          bool[] _attrPresenceFlags,
          XBContext xbContext)
        {
          // Returns false for every attribute, so decode's loop reads each attribute that is not
          // xsi or xmlns and drops it without error.
          return false;
        }

        /// <summary>
        /// Writes no attributes, but encode still calls it before any content is written.
        /// </summary>
        override protected void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext)
        {
        }


        /// <summary>
        /// Set by decode from checkEmptyElement. When it is true, decodeContent reads nothing and
        /// throws, because KEY is required.
        /// </summary>
        protected bool elementEmpty;


        /// <summary>
        /// Required KEY child. Null means not set, and both the getters and encodeContent throw in
        /// that case.
        /// </summary>
        protected KEY_FUN_Typ kEY;
        
        public KEY_FUN_Typ getKEY()
        {   
          if (kEY == null) {
            throw new XBException ("field kEY not set");
          }

          return kEY;
        }
        
        public bool isSetKEY()
        {   
          return (kEY != null);
        }
        
        public void setKEY (KEY_FUN_Typ value)
        {   
          kEY = value;
        }
                
        /// <summary>
        /// Property form of getKEY and setKEY over the same field. The setter accepts null, which
        /// puts the field back into the unset state.
        /// </summary>
        public KEY_FUN_Typ KEY {
        get {
          if (kEY == null) {
            throw new XBException ("field kEY not set");
          }

          return kEY;
        }
        set { 
          kEY = value;
        }
        }
        
        
        /// <summary>
        /// Optional choice child. Null means the choice element was absent, and encodeContent then
        /// writes nothing for it.
        /// </summary>
        protected FUN_PR_Typ_2 fUN_PR_Typ_2;
        
        public FUN_PR_Typ_2 getFUN_PR_Typ_2()
        {   
          if (fUN_PR_Typ_2 == null) {
            throw new XBException ("field fUN_PR_Typ_2 not set");
          }

          return fUN_PR_Typ_2;
        }
        
        public bool isSetFUN_PR_Typ_2()
        {   
          return (fUN_PR_Typ_2 != null);
        }
        
        public void setFUN_PR_Typ_2 (FUN_PR_Typ_2 value)
        {   
          fUN_PR_Typ_2 = value;
        }
                
        public FUN_PR_Typ_2 FUN_PR_Typ_2 {
        get {
          if (fUN_PR_Typ_2 == null) {
            throw new XBException ("field fUN_PR_Typ_2 not set");
          }

          return fUN_PR_Typ_2;
        }
        set { 
          fUN_PR_Typ_2 = value;
        }
        }
        
        
        /// <summary>
        /// RECHTSTATSACHE children in document order. Null and empty differ only for
        /// isSetRECHTSTATSACHE, because encodeContent writes nothing for either.
        /// </summary>
        protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;
        
        /// <summary>
        /// Creates an empty list on first access, so after any call isSetRECHTSTATSACHE returns
        /// true until unsetRECHTSTATSACHE.
        /// </summary>
        public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE()
        {    
          if (rECHTSTATSACHE == null) {
            rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
          }

          return rECHTSTATSACHE;
        }
        
        public bool isSetRECHTSTATSACHE()
        {   
          return (rECHTSTATSACHE != null);
        }
        
        public void unsetRECHTSTATSACHE()
        {   
          rECHTSTATSACHE = null;
        }
                
        /// <summary>
        /// No setter is provided; callers add items to the returned list in place, and the list is
        /// created lazily as in getRECHTSTATSACHE.
        /// </summary>
        public IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE {
        get {
          if (rECHTSTATSACHE == null) {
            rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
          }

          return rECHTSTATSACHE;
        }
        }
        
        

        /// <summary>
        /// Reads the children in schema order and returns whether more children follow. When
        /// decodeAllContent is true, any leftover child throws, so that path only ever returns
        /// false.
        /// </summary>
        protected override bool decodeContent (XmlTextReader reader, XBContext xbContext,
          bool decodeAllContent)
        {
          try {
            bool hasMoreContent;

            String qname_localName=null;
            String qname_namespaceURI=null;

            // decode the sequence particles...


            if (elementEmpty) {
              hasMoreContent = false;
            }
            else {
              // moveToContentElement advances to the next child start element and returns false
              // when the parent element ends.
              hasMoreContent = XMLStreamHelper.moveToContentElement (reader);
            }

            // An element with no children is rejected because KEY must occur exactly once.
            if (!hasMoreContent) {
              throw new XBOccurrencesException (0);
            }


            // decode 'kEY'...
            if (hasMoreContent)  {
              {
              qname_localName = reader.LocalName;
              qname_namespaceURI = reader.NamespaceURI;
              }

              // KEY must be the first child; any other first child raises an unexpected-element
              // error.
              if (hasMoreContent && (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0], qname_namespaceURI, qname_localName)))  {
                kEY = new KEY_FUN_Typ ();
                xbContext.decodeSchemaLocationAttrs (reader);
                kEY.decode (reader, xbContext, false, false);

                // Advance past KEY and cache the next child's name for the checks that follow.
                hasMoreContent = XMLStreamHelper.moveToContentElement (reader);
                if (hasMoreContent)  {
                  qname_localName = reader.LocalName;
                  qname_namespaceURI = reader.NamespaceURI;
                }
              }
              else  {
                if (hasMoreContent)  {
                  throw new XBUnexpectedElementException (qname_namespaceURI, qname_localName);
                }
                else  {
                  throw new XBOccurrencesException (0, "kEY");
                }
              }
            }


            // decode 'fUN_PR_Typ_2'...
            if (hasMoreContent)  {
              {
              qname_localName = reader.LocalName;
              qname_namespaceURI = reader.NamespaceURI;
              }

              // The choice is optional: if the next child is neither alternative, nothing is
              // consumed and the same cached name is tried as RECHTSTATSACHE.
              if (hasMoreContent && (FUN_PR_Typ_2.acceptsElem (qname_namespaceURI, qname_localName)))  {
                fUN_PR_Typ_2 = new FUN_PR_Typ_2 ();

                fUN_PR_Typ_2.decode (reader, xbContext);


                // isEndContent is used here instead of moveToContentElement because
                // FUN_PR_Typ_2.decode has already advanced the reader to the next child.
                hasMoreContent = !(XMLStreamHelper.isEndContent (reader));
                if (hasMoreContent)  {
                  qname_localName = reader.LocalName;
                  qname_namespaceURI = reader.NamespaceURI;
                }
              }
            }


            // decode 'rECHTSTATSACHE'...
            {
            int _occCount_rECHTSTATSACHE = 0;
            // Always replaced with a new list, so decoding into a reused object drops earlier
            // items. A decode with no RECHTSTATSACHE children leaves an empty list, which still
            // counts as set.
            rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();

            if (hasMoreContent)  {
              // Loops while the cached name is RECHTSTATSACHE. The first other element stops the
              // loop and is left for the leftover check below.
              while (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[1], qname_namespaceURI, qname_localName)) {
                RECHTSTATSACHE_Typ _item;
                _item = new RECHTSTATSACHE_Typ ();

                xbContext.decodeSchemaLocationAttrs (reader);
                _item.decode (reader, xbContext, false, false);
                rECHTSTATSACHE.Add (_item);
                ++_occCount_rECHTSTATSACHE;

                hasMoreContent = XMLStreamHelper.moveToContentElement (reader);
                // Stops when the parent ends, so no name is cached from its closing tag.
                if (!hasMoreContent)  {
                  break;
                }
                qname_localName = reader.LocalName;
                qname_namespaceURI = reader.NamespaceURI;
              }
            }

            } // list scope ends 'rECHTSTATSACHE'

            // Example: the children KEY, FUN_LOESCHUNG, RECHTSTATSACHE, RECHTSTATSACHE decode
            // fully and return false. A second KEY after them would throw here.
            if (decodeAllContent && hasMoreContent) {
              throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
            }

            return hasMoreContent;
          }
          catch (XmlException e) {
            // The reader's XmlException is rewrapped so that callers only see XBException.
            throw new XBException (e.ToString(), e);
          }
        }


        /// <summary>
        /// Writes the children in decode's order: KEY always, the choice only when set, then one
        /// RECHTSTATSACHE element per list item. An unset KEY aborts before any child is written.
        /// </summary>
        protected override void encodeContent (XBXmlEncoder encoder, XBContext xbContext)
        {
          // encode the sequence particles...

          if (kEY == null) {
            throw new XBException ("field kEY not set");
          }
            encoder.encodeStartElement ("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            kEY.encode (encoder, xbContext, null, false);
            encoder.encodeEndElement ();

          if (fUN_PR_Typ_2 != null) {
            // FUN_PR_Typ_2 writes its own element tag, whereas the KEY and RECHTSTATSACHE tags are
            // written here.
            fUN_PR_Typ_2.encode (encoder, xbContext);
          }

          if (rECHTSTATSACHE != null) {
            foreach (RECHTSTATSACHE_Typ _item in rECHTSTATSACHE) {
              encoder.encodeStartElement ("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
              _item.encode (encoder, xbContext, null, false);
              encoder.encodeEndElement ();
            }
          }
        }

        /// <summary>
        /// Entry point for decoding this element. With isNilled the element must be empty, and
        /// every field keeps its previous value.
        /// </summary>
        public override void decode (
          XmlTextReader reader,
          XBContext xbContext,
          bool isNilled,
          bool hasDefault)
        {
          decodeNamespaces (reader);

          // Emptiness is checked before the attribute loop moves the reader onto attribute nodes.
          elementEmpty = XMLStreamHelper.checkEmptyElement (reader);

          // decode all attributes
          bool more = reader.MoveToFirstAttribute();
          while (more) {
            string value = reader.Value;
            string attrNs = reader.NamespaceURI;
            string attrName = reader.LocalName;
            string attrPrefix = reader.Prefix;

            // skip 'common' attributes
            if (attrNs.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
              (attrNs.CompareTo ("http://www.w3.org/2000/xmlns/") != 0)) {
              decodeAttr (attrName, attrNs, attrPrefix, value, null, xbContext);
            }
            more = reader.MoveToNextAttribute();
          } // while more attrs

          validateAttrs (null);

          if (isNilled) {
            XMLStreamHelper.assertEmptyElement (reader);
            return;
          }

          // Passing true requires all child content to be consumed, so unknown trailing children
          // throw.
          decodeContent (reader, xbContext, true);
        }

        public override void encode (
          XBXmlEncoder encoder,
          XBContext xbContext,
          XBQualifiedName elemDeclType,
          bool ignoreContent)
        {
          encodeNamespaces (encoder);

          // For example, a null elemDeclType, or one equal to XSD_TYPE, writes no xsi:type.
          if (elemDeclType != null && !XSD_TYPE.equals (elemDeclType)) {
            encoder.encodeXsiType (XSD_TYPE);
          }

          // encode all attributes
          encodeAttrs (encoder, xbContext);

          // Nilled output carries xsi:nil="true" and no children, so an unset KEY is not an error
          // on this path.
          if (ignoreContent) {
            encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            return;
          }

          encodeContent (encoder, xbContext);
        }

    } // end class FUN_PR_Typ

} // namespace FdbTypen
