/*
 * Maps an element whose content is a required KEY child, held as KEY_RTS_Typ, followed by a
 * required choice of RTS or RTS_LOESCHUNG, held as RECHTSTATSACHE_Typ_2. decode handles the start
 * tag's attributes and xsi:nil, then decodeContent reads the two parts in that order and refuses
 * any further element. encodeContent writes them in the same order. The two parts are handled
 * differently: this class writes the KEY tags around KEY_RTS_Typ's output, while
 * RECHTSTATSACHE_Typ_2 writes its own element names.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen {
   using com.objsys.xbinder.runtime;
   using System.Xml;
   
   
   public class RECHTSTATSACHE_Typ : XBComplexType {
      
      public static readonly XBQualifiedName XSD_TYPE = 
         new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "RECHTSTATSACHE_Typ");
      
      /// <summary>
      /// Only the KEY name is stored here, because the choice part is recognised by
      /// RECHTSTATSACHE_Typ_2.acceptsElem.
      /// </summary>
      protected static object[] particleInfo = 
         {
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "KEY")
         };
      protected bool elementEmpty;
      
      protected KEY_RTS_Typ kEY;
      
      protected RECHTSTATSACHE_Typ_2 rECHTSTATSACHE_Typ_2;
      public KEY_RTS_Typ getKEY() {
         if (kEY==null) {
            throw new XBException("field kEY not set");
         }
         return kEY;
      }
      
      public bool isSetKEY() {
         return kEY!=null;
      }
      
      public void setKEY(KEY_RTS_Typ value) {
         kEY = value;
      }
      
      public KEY_RTS_Typ KEY {
		 get {
            if (kEY==null) {
               throw new XBException("field kEY not set");
            }
            return kEY;
         }
         
		 set {
            kEY = value;
         }
         
      }

      public RECHTSTATSACHE_Typ_2 getRECHTSTATSACHE_Typ_2() {
         if (rECHTSTATSACHE_Typ_2==null) {
            throw new XBException("field rECHTSTATSACHE_Typ_2 not set");
         }
         return rECHTSTATSACHE_Typ_2;
      }
      
      public bool isSetRECHTSTATSACHE_Typ_2() {
         return rECHTSTATSACHE_Typ_2!=null;
      }
      
      public void setRECHTSTATSACHE_Typ_2(RECHTSTATSACHE_Typ_2 value) {
         rECHTSTATSACHE_Typ_2 = value;
      }
      
      public RECHTSTATSACHE_Typ_2 RECHTSTATSACHE_Typ_2 {
		 get {
            if (rECHTSTATSACHE_Typ_2==null) {
               throw new XBException("field rECHTSTATSACHE_Typ_2 not set");
            }
            return rECHTSTATSACHE_Typ_2;
         }
         
		 set {
            rECHTSTATSACHE_Typ_2 = value;
         }
         
      }

      protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
      }
      
      protected virtual bool decodeAttr(string name, string ns, string prefix,
      			string text, bool[] _attrPresenceFlags, XBContext xbContext) {
         return false;
      }
      
      protected virtual void encodeAttrs(XBXmlEncoder encoder,
      			XBContext xbContext) {
      }
      
      protected virtual bool decodeContent(
      		XmlTextReader reader, XBContext xbContext,
            bool decodeAllContent) {
         try {
            bool haveElem;
            // For an empty element haveElem is false and the final else throws
            // XBOccurrencesException(0), because KEY is required.
            if (elementEmpty) {
               haveElem = false;
            } else {
               haveElem = XMLStreamHelper.moveToContentElement(
               			reader);
            }
            if (haveElem) {
               string localName = null;
               string ns = null;
               localName = reader.LocalName;
               ns = reader.NamespaceURI;
               // The first child must be KEY, and any other element throws
               // XBUnexpectedElementException naming it.
               if (haveElem && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], ns, localName)) {
                  kEY = new KEY_RTS_Typ();
                  // KEY_RTS_Typ.decode is called on the KEY element itself with isNilled and
                  // hasDefault both false, so it handles the KEY tag's attributes and content.
                  xbContext.decodeSchemaLocationAttrs(reader);
                  kEY.decode(reader, xbContext, false, false);
                  // After KEY the reader moves to the next content element. The name and namespace
                  // are refreshed so the choice test below sees the second child and not KEY.
                  haveElem = XMLStreamHelper.moveToContentElement(
                  			reader);
                  if (haveElem) {
                     localName = reader.LocalName;
                     ns = reader.NamespaceURI;
                  }
               } else {
                  if (haveElem) {
                     throw new XBUnexpectedElementException(
                     			ns, localName);
                  }
                  throw new XBOccurrencesException(0, "kEY");
               }
               if (haveElem && RECHTSTATSACHE_Typ_2.acceptsElem(ns, localName)) {
                  rECHTSTATSACHE_Typ_2 = new RECHTSTATSACHE_Typ_2();
                  rECHTSTATSACHE_Typ_2.decode(reader, xbContext);
                  // Example: for content <KEY>…</KEY><RTS>…</RTS>, KEY is decoded and the reader
                  // lands on RTS, where acceptsElem matches. After the choice is decoded,
                  // isEndContent is true, so haveElem becomes false and no exception follows.
                  haveElem = !XMLStreamHelper.isEndContent(
                  	reader);
               } else {
                  if (haveElem) {
                     throw new XBUnexpectedElementException(
                     			ns, localName);
                  }
                  // Reached when KEY is the last child: the choice part is mandatory, so its
                  // absence is reported as an occurrence error naming rECHTSTATSACHE_Typ_2.
                  throw new XBOccurrencesException(0, "rECHTSTATSACHE_Typ_2");
               }
               // With decodeAllContent true, as decode passes it, a third child element is
               // rejected. Callers passing false get true back and must handle the remaining
               // content themselves.
               if (decodeAllContent
				   & haveElem) {
                  throw new XBUnexpectedElementException(
                  		reader.NamespaceURI, reader.LocalName);
               }
            } else {
               throw new XBOccurrencesException(0);
            }
            return haveElem;
         } catch (System.Xml.XmlException ex) {
            throw new XBException(ex.ToString(), ex);
         }
      }
      
      protected virtual void encodeContent(XBXmlEncoder encoder,
      			XBContext xbContext) {
         if (kEY==null) {
            throw new XBException("field kEY not set");
         }
         // This method opens and closes the KEY element itself, passing KEY_RTS_Typ a null
         // declared type and ignoreContent false.
         encoder.encodeStartElement("KEY", FdbTypen._FdbTypen.NS_URI, 
         			FdbTypen._FdbTypen.NS_PREFIX);
         kEY.encode(encoder, xbContext, 
         		null, false);
         encoder.encodeEndElement();
         // The choice is checked only after KEY has been written, so an unset choice throws with a
         // partial element already in the encoder.
         if (rECHTSTATSACHE_Typ_2==null) {
            throw new XBException("field rECHTSTATSACHE_Typ_2 not set");
         }
         rECHTSTATSACHE_Typ_2.encode(encoder, xbContext);
      }

      public virtual void decode(XmlTextReader reader, XBContext xbContext,
                         bool isNilled, bool hasDefault)
      {
         this.decodeNamespaces(reader);
         elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
         for (bool haveAttr = reader.MoveToFirstAttribute();
                  haveAttr; haveAttr = reader.MoveToNextAttribute()) {
            string value_Renamed = reader.Value;
            string ns = reader.NamespaceURI;
            string localName = reader.LocalName;
            string prefix = reader.Prefix;
            // xsi and xmlns attributes are skipped, and the rest go to decodeAttr, which accepts
            // none, so they are ignored.
            if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0
                     || ns.CompareTo(
                     	"http://www.w3.org/2000/xmlns/") == 0) {
               continue;
            }
            this.decodeAttr(localName, ns, prefix,
                        value_Renamed, null, xbContext);
         }
         this.validateAttrs(null);
         // A nilled element must be empty, and both fields stay unset.
         if (isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
            return;
         }
         
         this.decodeContent(reader, xbContext, true);
         return;
      }

      public virtual void encode(XBXmlEncoder encoder,
                         XBContext xbContext,
                         XBQualifiedName elemDeclType, bool ignoreContent)
      {
         this.encodeNamespaces(encoder);
         if (elemDeclType != null
                  && !XSD_TYPE.equals(elemDeclType)) {
            encoder.encodeXsiType(XSD_TYPE);
         }
         this.encodeAttrs(encoder, xbContext);
         if (ignoreContent) {
            encoder.encodeAttr("nil",
                     				"http://www.w3.org/2001/XMLSchema-instance", "xsi", 
									"true");
            return;
         }

         this.encodeContent(encoder, xbContext);
      }

   }
}
