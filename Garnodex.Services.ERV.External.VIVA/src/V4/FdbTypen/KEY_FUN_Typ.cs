/*
 * Maps an XML element whose content is exactly one child, PNR or PNRneu, to and from a
 * KEY_FUN_Typ_1 held in one field. decode walks the start tag's attributes, handles xsi:nil, then
 * calls decodeContent, which reads the child and rejects anything after it. encode writes
 * namespaces, an xsi:type when needed, and then either xsi:nil or the child. decodeContent reads
 * the elementEmpty flag that decode sets, so it depends on decode having run first at the same
 * reader position.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen {
   using com.objsys.xbinder.runtime;
   using System.Xml;
   
   
   public class KEY_FUN_Typ : XBComplexType {
      
      public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(
      				"ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", 
      				"KEY_FUN_Typ");
      /// <summary>
      /// Empty because the only child is matched through KEY_FUN_Typ_1.acceptsElem rather than by a
      /// name stored here.
      /// </summary>
      protected static object[] particleInfo = new object[0];
      protected bool elementEmpty;
      
      protected KEY_FUN_Typ_1 kEY_FUN_Typ_1;
      public KEY_FUN_Typ_1 getKEY_FUN_Typ_1() {
         if (kEY_FUN_Typ_1==null) {
            throw new XBException("field kEY_FUN_Typ_1 not set");
         }
         return kEY_FUN_Typ_1;
      }
      
      public bool isSetKEY_FUN_Typ_1() {
         return kEY_FUN_Typ_1!=null;
      }
      
      public void setKEY_FUN_Typ_1(KEY_FUN_Typ_1 value) {
         kEY_FUN_Typ_1 = value;
      }
      
      public KEY_FUN_Typ_1 KEY_FUN_Typ_1 {
		 get {
            if (kEY_FUN_Typ_1==null) {
               throw new XBException("field kEY_FUN_Typ_1 not set");
            }
            return kEY_FUN_Typ_1;
         }
         
		 set {
            kEY_FUN_Typ_1 = value;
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
            // An empty element has no child, so haveElem stays false and the final else throws
            // XBOccurrencesException(0), because the child is required.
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
               if (haveElem && KEY_FUN_Typ_1.acceptsElem(ns, localName)) {
                  kEY_FUN_Typ_1 = new KEY_FUN_Typ_1();
                  kEY_FUN_Typ_1.decode(reader, xbContext);
                  // After the child is read, content left before the end tag means a further
                  // element. The check below rejects it when decodeAllContent is true, and a
                  // caller passing false gets true back instead.
                  haveElem = !XMLStreamHelper.isEndContent(
                  	reader);
               } else {
                  if (haveElem) {
                     throw new XBUnexpectedElementException(
                     			ns, localName);
                  }
                  throw new XBOccurrencesException(0, "kEY_FUN_Typ_1");
               }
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
         if (kEY_FUN_Typ_1==null) {
            throw new XBException("field kEY_FUN_Typ_1 not set");
         }
         kEY_FUN_Typ_1.encode(encoder, xbContext);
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
            // Attributes in the XML Schema instance and xmlns namespaces are skipped, and xsi:nil
            // arrives through isNilled instead. Every other attribute goes to decodeAttr, which
            // accepts none and returns false, so unknown attributes are ignored rather than
            // rejected.
            if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0
                     || ns.CompareTo(
                     	"http://www.w3.org/2000/xmlns/") == 0) {
               continue;
            }
            this.decodeAttr(localName, ns, prefix,
                        value_Renamed, null, xbContext);
         }
         this.validateAttrs(null);
         // A nilled element must have no content, which assertEmptyElement checks. Decoding then
         // stops with the field unset, so a later getKEY_FUN_Typ_1 throws.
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
         // xsi:type is written only when the caller declared a different type for the element.
         // With a null elemDeclType, or one equal to XSD_TYPE, nothing is added.
         if (elemDeclType != null
                  && !XSD_TYPE.equals(elemDeclType)) {
            encoder.encodeXsiType(XSD_TYPE);
         }
         this.encodeAttrs(encoder, xbContext);
         // With ignoreContent the element is written as xsi:nil="true" and encodeContent is
         // skipped, so an unset field does not throw here.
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
