using com.objsys.xbinder.runtime;
using System.Xml;
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
   using System;

   /// <summary>
   /// Binding for the schema type FI_DKZ17_E_Typ, a named variant of DKZ17_E_Typ that adds no
   /// attributes or child elements of its own; every override defers to the base type.
   /// </summary>
   public class FI_DKZ17_E_Typ: DKZ17_E_Typ
   {

      /// <summary>
      /// Schema type name written as xsi:type when this type stands in for a different declared
      /// element type, and compared against the declared type in encode.
      /// </summary>
      public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FI_DKZ17_E_Typ"            )   ;
          protected override void validateAttrs(bool[] _attrPresenceFlags)
          {
              base.validateAttrs(_attrPresenceFlags);

          }


          protected override bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
          {

              if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext))
                  return true;




              return false;
          }



      protected override void encodeAttrs (  XBXmlEncoder encoder, XBContext xbContext)  
      {


         base.encodeAttrs (encoder, xbContext)   ;


      }

      
      /// <summary>
      /// The base decodes with decodeAllContent false so it stops at the first element it does not
      /// know instead of failing; this type adds no elements, so a leftover element is an error
      /// only when the caller asked for all content.
      /// </summary>
      protected override bool decodeContent (  XmlTextReader reader, XBContext xbContext, bool decodeAllContent)  
        {
         bool mixed = base.decodeContent (reader, xbContext, false);

         if (decodeAllContent && mixed)
            throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);

        return mixed;
      }

      
      protected override void encodeContent (  XBXmlEncoder encoder, XBContext xbContext)  
      {


         base.encodeContent (encoder, xbContext)   ;
      }


      public override void decode (  XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)  
      {
         base.decodeNamespaces (reader);
         elementEmpty = XMLStreamHelper.checkEmptyElement (reader);

	            // Schema-instance and namespace-declaration attributes are skipped here because
	            // decodeNamespaces and the caller already handle xsi:type, xsi:nil and xmlns;
	            // every other attribute goes to decodeAttr, and its return value is ignored.
	            for (bool __endAttributes = reader.MoveToFirstAttribute(); __endAttributes; __endAttributes = reader.MoveToNextAttribute())
                {
                    string _attrText = reader.Value;
                    string _attrNS = reader.NamespaceURI;
                    string _attrName = reader.LocalName;
                    string _attrPrefix = reader.Prefix;

                    if (   _attrNS.CompareTo ("http://www.w3.org/2001/XMLSchema-instance")!=0
                        && _attrNS.CompareTo ("http://www.w3.org/2000/xmlns/")!=0)
                    {
                        decodeAttr (_attrName, _attrNS, _attrPrefix, _attrText, null, xbContext)   ;

                     }
                }
                
               

         // Runs after all attributes are read, so required-attribute checks see the complete set.
         validateAttrs (null);

         if   (isNilled)
         {
            /* If the element is marked nillable, then the element can be
             * empty if the nil attribute is set in the XML.  If the element is
             * empty and the nil attribute is not present, then we assume the
             * element, which is empty from the perspective of the reader, is
             * not nil and att the rest of the decode code for the element
             * which will check to see if an element is required to contain
             * character data.
             */
            XMLStreamHelper.assertEmptyElement(reader);

            return;
         }

         // Passing true makes any unconsumed child element throw XBUnexpectedElementException.
         decodeContent(reader, xbContext, true);
      }


      public  override void encode (  XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)  
      {
         base.encodeNamespaces (encoder);
         

         // xsi:type is written only when a declared type is given and differs from this one; a
         // null declared type writes none.
         if   (elemDeclType != null && !XSD_TYPE.equals (elemDeclType))
            encoder.encodeXsiType (XSD_TYPE);

         encodeAttrs (encoder, xbContext)   ;

         // Attributes are written before the nil marker and before content, since XML attributes
         // must precede child content on the start tag.
         if   (ignoreContent)
         {
            encoder.encodeAttr ("nil",  "http://www.w3.org/2001/XMLSchema-instance", "xsi",  "true");
            return;
         }

         
         encodeContent (encoder, xbContext);
      }

   }


}
