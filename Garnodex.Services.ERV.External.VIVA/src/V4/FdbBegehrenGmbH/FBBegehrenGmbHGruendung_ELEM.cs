/*
 * Reads and writes one XML element whose content is the base request type's content followed by
 * one required FBAntrag child. decode walks the element's attributes, skipping xsi and xmlns ones,
 * then calls decodeContent. decodeContent lets the base type read its part, matches the next
 * element against particleInfo and hands the reader to a new FBAntrag_Gruendung_Typ. encode writes
 * namespaces, an optional xsi:type and the attributes, then either xsi:nil or encodeContent, which
 * emits the base content and then FBAntrag in the order decode expects. Both directions share the
 * fBAntrag field, which must be set before a non-nil encode.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbBegehrenGmbH
{
// -------------- Class definition for type `{ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenGmbH}FBBegehrenGmbHGruendung_ELEM`
//
public class FBBegehrenGmbHGruendung_ELEM : Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FBBegehrenType 
{
   // *********** Member variables ***********
   protected Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH.FBAntrag_Gruendung_Typ fBAntrag;

   /// <summary>
   /// Throws instead of returning null, so callers that may meet an unset child should test
   /// isSetFBAntrag first.
   /// </summary>
   public Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH.FBAntrag_Gruendung_Typ getFBAntrag()
   {
      if (fBAntrag == null) {
         throw new XBException("field fBAntrag not set");
      }
      return fBAntrag;
   }

   public bool isSetFBAntrag() {
       return (fBAntrag != null);
   }

   public void setFBAntrag(Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH.FBAntrag_Gruendung_Typ value) {
      fBAntrag = value;
   }

   /// <summary>
   /// Same null rule as getFBAntrag; the setter accepts null, which leaves encodeContent to throw
   /// later.
   /// </summary>
   public Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH.FBAntrag_Gruendung_Typ FBAntrag
   {
      get { 
         if (fBAntrag == null) {
            throw new XBException("field fBAntrag not set");
         }
         return fBAntrag;
      }
      set { 
         fBAntrag = value;
      }

   }



   // ******* Attribute methods *********

   protected override void validateAttrs(bool[] _attrPresenceFlags)
   {
      base.validateAttrs(_attrPresenceFlags);
   }

   /// <summary>
   /// Adds no attributes of its own: the result is whatever the base reports, so false marks the
   /// attribute as unrecognised at this level.
   /// </summary>
   protected override bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
   {
      if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext))
         return true;

      return false;
   }

   protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
   {
      base.encodeAttrs(encoder, xbContext);
   }

   // ******* Content element methods *********

   protected override bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
   {
      try {
         // Passes false, so under the same contract this override follows, leftover elements come
         // back here rather than being rejected; true means an element is still waiting on the
         // reader.
         bool make = base.decodeContent(reader, xbContext, false);


         if (make) {
            String localname = null;
            String nsURI = null;

            localname = reader.LocalName;
            nsURI = reader.NamespaceURI;


            // particleInfo[0] is the qualified name FBAntrag in this type's namespace; any other
            // element name here throws XBUnexpectedElementException.
            if (make && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, localname)) {
               fBAntrag = new Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH.FBAntrag_Gruendung_Typ();
               xbContext.decodeSchemaLocationAttrs(reader);
               fBAntrag.decode(reader, xbContext, false, false);
               // From here make reports whether the reader stopped on a further element, which
               // decodeAllContent then decides about.
               make = XMLStreamHelper.moveToContentElement(reader);
            }
            else {
               if (make) {
                  throw new XBUnexpectedElementException(nsURI, localname);
               }
               else {
                  throw new XBOccurrencesException(0,"fBAntrag");
               }
            }
            // Only the top-level call from decode passes true, so a stray element after FBAntrag
            // is rejected there but left to the caller otherwise.
            if (decodeAllContent && make) {
               throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
            }
         }
         else {
            // Reached when nothing follows the base content, meaning the required FBAntrag is
            // absent.
            throw new XBOccurrencesException(0);
         }
         return make;
      } catch(XmlException e) {
         // XML parser errors are wrapped so callers only need to catch XBException.
         throw new XBException(e.ToString(), e);
      }
   }

   protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
   {
      base.encodeContent(encoder, xbContext);

      // Encoding follows decoding order, base content first and then FBAntrag, which must be set
      // or encoding throws.
      if (fBAntrag == null) {
         throw new XBException("field fBAntrag not set");
      }
      // This type writes the child's start and end tags itself; the child's encode only fills in
      // what lies between them.
      encoder.encodeStartElement("FBAntrag", _FdbBegehrenGmbH.NS_URI, _FdbBegehrenGmbH.NS_PREFIX);
      fBAntrag.encode(encoder, xbContext, null, false);
      encoder.encodeEndElement();

   }


   // ******* Decode and Encode methods *******

   public override void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
   {


      decodeNamespaces(reader);
      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

      bool process = reader.MoveToFirstAttribute();
      while(process) {
         String value = reader.Value;
         String nsURI = reader.NamespaceURI;
         String locName = reader.LocalName;
         String prefix = reader.Prefix;

         // Attributes in the XML Schema instance and xmlns namespaces are skipped here; the
         // boolean result of decodeAttr is not checked.
         if (nsURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") !=0 && 
             nsURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
            decodeAttr(locName, nsURI, prefix, value, null, xbContext);
         }
         process = reader.MoveToNextAttribute();
      }

      validateAttrs(null);

      // A nilled element is only asserted empty, so FBAntrag is not decoded and stays unset on a
      // fresh instance.
      if (isNilled) {
         XMLStreamHelper.assertEmptyElement(reader);
      }
      else {
         decodeContent(reader, xbContext, true);
      }
   }


   public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
   {


      encodeNamespaces(encoder);
      // xsi:type is written only when a declared type is passed in and differs from this one;
      // encodeContent passes null for its child.
      if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
         encoder.encodeXsiType(XSD_TYPE);

      encodeAttrs(encoder, xbContext);
      if (ignoreContent) {
         // xsi:nil replaces the content, so fBAntrag need not be set on this path.
         encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
      }
      else {
         encodeContent(encoder, xbContext);
      }
   }

   // ******* XBinder specific methods *******

   public FBBegehrenGmbHGruendung_ELEM() {
   }

   // ******* Static variables *********

   public static readonly XBQualifiedName XSD_TYPE   = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenGmbH", "FBBegehrenGmbHGruendung_ELEM");
   /// <summary>
   /// Expected child names by position; decodeContent indexes it in document order.
   /// </summary>
   protected static Object[] particleInfo = new Object[] {
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenGmbH", "FBAntrag")
   };

}


}
