/*
 * Binds an XML complex type to fields, in schema order: one required KEY element, an optional
 * choice group held in FUN_PR_Typ_2, and zero or more RECHTSTATSACHE elements. decode reads the
 * start tag and its attributes, skipping those in the XML Schema instance and xmlns namespaces,
 * then hands off to decodeContent. decodeContent walks the child elements with the XMLStreamHelper
 * cursor and fills kEY, fUN_PR_Typ_2 and rECHTSTATSACHE in turn. encode mirrors this: it writes
 * namespaces, an optional xsi:type or xsi:nil, then encodeContent emits the same three parts in
 * the same order. Both directions require kEY, and decoding rejects any element left over after
 * the list.
 */
using com.objsys.xbinder.runtime;
using System;
using System.Xml;
using System.Collections;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
    /// <summary>
    /// Holds one decoded element; the getters for the single-valued parts throw instead of
    /// returning null, so callers test with the isSet methods first.
    /// </summary>
    public class FUN_PR_Typ : XBComplexType
    {
        /// <summary>
        /// Compared in encode against the declared element type; only when the two differ is an
        /// xsi:type attribute written.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = 
            new XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", @"FUN_PR_Typ");
        /// <summary>
        /// Index 0 is the KEY element name and index 1 the RECHTSTATSACHE element name;
        /// decodeContent matches the reader's current namespace and local name against these
        /// entries.
        /// </summary>
        protected static Object[] particleInfo = new Object[] {
            new XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"),
            new XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")        };

        /// <summary>
        /// Set by decode from the start tag before decodeContent runs; when true, decodeContent
        /// reads no children, and because KEY is required it ends in an occurrences exception.
        /// </summary>
        protected bool elementEmpty = false;

        protected KEY_FUN_Typ kEY;

        protected FUN_PR_Typ_2 fUN_PR_Typ_2;

        protected System.Collections.Generic.IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;

        /// <summary>
        /// Throws XBException when KEY was never decoded or set, so a missing required part
        /// surfaces here rather than as a null later.
        /// </summary>
        public KEY_FUN_Typ getKEY()
        {
            if (kEY == null)
                throw new XBException ("field kEY not set");
            return kEY;
        }
      
        public bool isSetKEY()
        {
            return kEY!=null;
        }

        /// <summary>
        /// Passing null unsets KEY, after which isSetKEY is false and encodeContent throws.
        /// </summary>
        public void setKEY (KEY_FUN_Typ value)
        {
            this.kEY = value;
      }
      

        public KEY_FUN_Typ KEY
        {
            get 
            {
            if (kEY == null)
              throw new XBException ("field kEY not set");
            return kEY;
          } 
          set
          {
            this.kEY = value;
          }
        }

        public FUN_PR_Typ_2 getFUN_PR_Typ_2()
        {
            if (fUN_PR_Typ_2 == null)
                throw new XBException ("field fUN_PR_Typ_2 not set");
            return fUN_PR_Typ_2;
        }
      
        public bool isSetFUN_PR_Typ_2()
        {
            return fUN_PR_Typ_2!=null;
        }

        public void setFUN_PR_Typ_2 (FUN_PR_Typ_2 value)
        {
            this.fUN_PR_Typ_2 = value;
      }
      

        public FUN_PR_Typ_2 FUN_PR_Typ_2
        {
            get 
            {
            if (fUN_PR_Typ_2 == null)
              throw new XBException ("field fUN_PR_Typ_2 not set");
            return fUN_PR_Typ_2;
          } 
          set
          {
            this.fUN_PR_Typ_2 = value;
          }
        }

        /// <summary>
        /// Creates an empty list on first call, so calling this getter makes isSetRECHTSTATSACHE
        /// return true even though no item was added.
        /// </summary>
        public System.Collections.Generic.IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE()
        {
            if (this.rECHTSTATSACHE == null)
                rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
            return rECHTSTATSACHE;
        }
        public bool isSetRECHTSTATSACHE()
        {
            return this.rECHTSTATSACHE!=null;
        }
        /// <summary>
        /// With the list null, encodeContent writes no RECHTSTATSACHE elements, which gives the
        /// same output as an empty list.
        /// </summary>
        public void unsetRECHTSTATSACHE()
        {
            this.rECHTSTATSACHE=null;
        }
      

        /// <summary>
        /// Read-only; items are added to the returned list in place, and the same lazy creation as
        /// getRECHTSTATSACHE applies.
        /// </summary>
        public System.Collections.Generic.IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE
        {
          get 
          {
            if (this.rECHTSTATSACHE == null)
              rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
            return rECHTSTATSACHE;
          } 
        }
        /// <summary>
        /// No attributes are declared for this type, so there is nothing to check.
        /// </summary>
        protected virtual void validateAttrs  (bool[] _attrPresenceFlags)
                                                     {
        }

        /// <summary>
        /// Returning false marks every attribute as unknown; decode ignores the result, so such
        /// attributes are dropped silently.
        /// </summary>
        protected virtual bool decodeAttr (String name,
 String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
                                                     
        {
          return false;
        }

        protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext)
                                                     
        {
        }

        /// <summary>
        /// Consumes the children in schema order and returns whether content remains after the
        /// list. Example: KEY, FUN_LOESCHUNG, RECHTSTATSACHE, RECHTSTATSACHE leaves kEY set, the
        /// choice on fUN_LOESCHUNG and two list items, and returns false.
        /// </summary>
        protected virtual bool decodeContent (
          XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
                                                     
        {
          try 
          {
            bool haveMoreContent;
            // advance to first element
            if (elementEmpty)
                haveMoreContent = false;
            else
                haveMoreContent = XMLStreamHelper.moveToContentElement (reader);
            if (haveMoreContent)
            {
                String  localName = null;
                String namespace1 = null;
                localName = reader.LocalName;
                namespace1 = reader.NamespaceURI;
                // KEY must be the first child; on a match, the cursor moves past it and the name
                // of the next element is cached for the later checks.
                if (haveMoreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],namespace1, localName))
                {
                    this.kEY = new KEY_FUN_Typ ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    this.kEY.decode (reader, xbContext, false, false);
                    // advance to next element or end of parent content
                    haveMoreContent = XMLStreamHelper.moveToContentElement (reader);
                    if (haveMoreContent)
                    {
                        localName = reader.LocalName;
                        namespace1 = reader.NamespaceURI;
                    }
                  
                }  // if haveMoreContent && XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo [0],namespace1, localName)
                else 
                {
                    // A different first element is reported by its name; no element at all is
                    // reported as a missing occurrence of kEY.
                    if (haveMoreContent)
                      throw new XBUnexpectedElementException (
                          namespace1, localName);
                    else
                      throw new XBOccurrencesException (0, "kEY");
                }
              
                // acceptsElem tests both alternatives of the choice; if neither matches, the
                // choice stays null and decoding goes on to the list.
                if (haveMoreContent && FUN_PR_Typ_2.acceptsElem(namespace1, localName))
                {
                    this.fUN_PR_Typ_2 = new FUN_PR_Typ_2 ();
                    this.fUN_PR_Typ_2.decode (reader, xbContext);
                    // advance to next element or end of parent content
                    haveMoreContent = !XMLStreamHelper.isEndContent(reader);
                    if (haveMoreContent)
                    {
                        localName = reader.LocalName;
                        namespace1 = reader.NamespaceURI;
                    }
                  
                }  // if haveMoreContent && FUN_PR_Typ_2.acceptsElem(namespace1, localName)
              
                // The list is replaced on every decode, so after decoding, isSetRECHTSTATSACHE is
                // true even when there were no items.
                this.rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
                if (haveMoreContent)
                {
                    // Loops as long as consecutive children are RECHTSTATSACHE; the first child
                    // with another name stops the loop and is left for the check below.
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1],namespace1, localName))
                    {
                        RECHTSTATSACHE_Typ value1 = new RECHTSTATSACHE_Typ ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        value1.decode (reader, xbContext, false, false);
                        this.rECHTSTATSACHE.Add (value1);
                        // advance to next element or end of parent content
                        haveMoreContent = XMLStreamHelper.moveToContentElement (reader);
                        if (!haveMoreContent)
                            break;
                        localName = reader.LocalName;
                        namespace1 = reader.NamespaceURI;
                    }  // while XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1],namespace1, localName)
                  
                }  // if haveMoreContent
              
                // With decodeAllContent true, as decode passes it, any element after the list is
                // an error, so in that case the method can only return false.
                if (decodeAllContent && haveMoreContent)
                    throw new XBUnexpectedElementException (
                         reader.NamespaceURI, reader.LocalName);
            }
            else
                throw new XBOccurrencesException (0);
            return haveMoreContent;
          }
          catch (XmlException xmlEx)
          {
            // Wraps reader errors in XBException so callers handle a single exception type.
            throw new XBException(
              xmlEx.ToString(),
              xmlEx
            );
          }
        }

        /// <summary>
        /// Writes KEY, then the choice if present, then one RECHTSTATSACHE element per list item,
        /// matching the order that decodeContent expects.
        /// </summary>
        protected virtual void encodeContent
          (XBXmlEncoder encoder, XBContext xbContext)
                                                     
        {
            // KEY is required, so encoding fails before anything is written if it is missing.
            if (kEY == null)
                throw new XBException ("field kEY not set");
            encoder.encodeStartElement ("KEY", 
                                        _FdbTypen.NS_URI,
                                        _FdbTypen.NS_PREFIX);
            kEY.encode (encoder, xbContext, null, false);
            encoder.encodeEndElement ();
                // The choice group writes its own element tag, while KEY and each list item get
                // their wrappers here.
                if (fUN_PR_Typ_2 != null) 
                  fUN_PR_Typ_2.encode (encoder, xbContext);
            if (rECHTSTATSACHE != null)
                foreach (RECHTSTATSACHE_Typ item_1 in rECHTSTATSACHE) 
                {
                  encoder.encodeStartElement("RECHTSTATSACHE",
                                             _FdbTypen.NS_URI,
                                             _FdbTypen.NS_PREFIX);
                  item_1.encode(encoder, xbContext, null, false);
                  encoder.encodeEndElement();
                }
        }

        /// <summary>
        /// isNilled and hasDefault are supplied by the caller; hasDefault is not read here.
        /// </summary>
        public virtual void decode (
          XmlTextReader reader,
          XBContext xbContext,
          bool isNilled,
          bool hasDefault)
                                                     
        {
          // Namespace declarations are read before the attributes are inspected.
          decodeNamespaces (reader);

          // Checked while the reader is still on the start tag, before the attribute loop moves it
          // onto the attributes.
          elementEmpty = XMLStreamHelper.checkEmptyElement (reader);
            String attrValue = null;
            String attrNS = null;
            String attrLocalName = null;
            String attrPrefix = null;

          for (bool hasAttr = reader.MoveToFirstAttribute (); hasAttr;
               hasAttr = reader.MoveToNextAttribute ()) 
          {
              attrValue = reader.Value;
              attrNS = reader.NamespaceURI;
              attrLocalName = reader.LocalName;
              attrPrefix = reader.Prefix;
              // Schema-instance attributes such as xsi:type or xsi:nil and namespace declarations
              // are handled elsewhere, so only other attributes reach decodeAttr.
              if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance")!=0 && attrNS.CompareTo("http://www.w3.org/2000/xmlns/")!=0 )
              {
                  decodeAttr(attrLocalName,
                             attrNS, attrPrefix, attrValue, null, xbContext);
              }
            }

          validateAttrs ( null);
          // A nilled element must have no content, so decodeContent is skipped and all fields stay
          // unset.
          if (isNilled)
          {
              XMLStreamHelper.assertEmptyElement (reader);
            return;
          }
          // Passing true makes decodeContent reject any trailing child element.
          decodeContent (reader, xbContext, true);
        }

        /// <summary>
        /// elemDeclType null suppresses xsi:type; ignoreContent true writes xsi:nil="true" and no
        /// child elements.
        /// </summary>
        public virtual void encode
          (XBXmlEncoder encoder,
          XBContext xbContext,
          XBQualifiedName elemDeclType,
          bool ignoreContent)
                                                     
        {
          encodeNamespaces (encoder);
          if (elemDeclType != null &&
            !XSD_TYPE.equals (elemDeclType))
            encoder.encodeXsiType (XSD_TYPE);
          encodeAttrs (encoder, xbContext);
          // The nil attribute has to be written after the other attributes and before any content,
          // which is why the method returns before encodeContent.
          if (ignoreContent)
          {
            encoder.encodeAttr ("nil", 
              @"http://www.w3.org/2001/XMLSchema-instance",
              "xsi", "true");
            return;
          }
          encodeContent (encoder, xbContext);
        }
      
    }
}
