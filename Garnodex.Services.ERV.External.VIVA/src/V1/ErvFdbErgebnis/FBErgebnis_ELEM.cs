/*
 * Binds the FBErgebnis element's content, which is an optional boolean Ok followed by any number
 * of Meldung child elements, and converts it between XML and these fields. decode handles the
 * start tag (namespace declarations, emptiness, attributes) and then calls decodeContent, which
 * reads Ok if it comes first and then collects Meldung items in document order. encode writes an
 * optional xsi:type and the attributes, then calls encodeContent, which writes the children in the
 * same order. Ok keeps a separate presence flag so that false can be told apart from absent, while
 * the Meldung list uses null for absent.
 */
using System;

using System.Collections;

using System.Collections.Generic;


using System.Xml;

using com.objsys.xbinder.runtime;





 namespace Garnodex.Services.ERV.External.VIVA.V1.ErvFdbErgebnis {   
   /// 
   /// Use this class to encode and decode FBErgebnis_ELEM objects.
   /// 
   public class FBErgebnis_ELEM : XBComplexType {
   /// XML Schema information
   public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName ( "ns://erv.justiz.gv.at/Fdb/V1_0", "FBErgebnis_ELEM");
   /// <summary>
   /// Child element names in the order they are read and written: index 0 is Ok and index 1 is
   /// Meldung, both in the Fdb namespace. decodeContent compares the reader's current element name
   /// against these entries.
   /// </summary>
   protected static object[] particleInfo = new object[]{new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0", "Ok"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0", "Meldung")};
   /// <summary>
   /// Set by decode while the reader is on the start tag, e.g. true for &lt;FBErgebnis/&gt;. In
   /// that case decodeContent reads no children and leaves earlier field values untouched.
   /// </summary>
   protected bool elementEmpty;
   /// <summary>
   /// The value alone cannot show whether Ok was present, because an unset bool also reads false;
   /// _set_ok carries that information.
   /// </summary>
   protected bool ok;
   protected bool _set_ok;
   protected IList <FBErgebnis_ELEM_Meldung> meldung;

    
    /// <summary>
    /// Throws instead of returning false when Ok was never set or decoded, so callers check isSetOk
    /// first.
    /// </summary>
    public bool getOk () {
         if (!_set_ok) {throw new XBException ("field ok not set");}
         return ok;
    }
    
    public  bool  isSetOk ()
    { return _set_ok; }

    public void setOk (bool value) { 
           ok=value;
         _set_ok = true;
    }

  /// <summary>
  /// This parameterless overload only clears the presence flag. The old value stays in ok, but the
  /// getter now throws and encodeContent leaves the Ok element out.
  /// </summary>
  public void setOk ()
  { _set_ok = false; }
  public bool Ok {get{ if (!_set_ok) {throw new XBException ("field ok not set");}
         return ok;}
    set{
           ok = value;
         _set_ok = true;}}
    
    /// <summary>
    /// Creates an empty list on the first call, so isSetMeldung reports true afterwards even if no
    /// item is added. An empty list still encodes as no Meldung elements.
    /// </summary>
    public IList <FBErgebnis_ELEM_Meldung> getMeldung () {
      if (meldung == null ) {meldung = new  System.Collections.Generic.List<FBErgebnis_ELEM_Meldung>();}
        return meldung;
    }
    
  public  bool  isSetMeldung ()
  { return meldung != null; }
   
  public void unsetMeldung()
  { meldung = null; }
  /// <summary>
  /// Has no setter, so callers add items to the returned list rather than replacing it. It uses the
  /// same lazy creation as getMeldung.
  /// </summary>
  public System.Collections.Generic.IList <FBErgebnis_ELEM_Meldung> Meldung {get{ if (meldung == null ) {meldung = new  System.Collections.Generic.List<FBErgebnis_ELEM_Meldung>();}
      return meldung;}}
    


    /// Default Constructor
    public FBErgebnis_ELEM() {
    }

/// Subclasses override this method to validate attributes after decoding
   protected virtual void  validateAttrs(bool[] _attrPresenceFlags) {}

    /// Subclasses override this method to decode any additional attributes
   protected virtual bool decodeAttr( String name, String ns, String prefix,
                                              String text, bool[] _attrPresenceFlags, XBContext xbContext) {
      // The base type accepts no attributes. decode discards this result, so any attribute that is
      // not xsi or xmlns is skipped without error.
      return false;
   }
   /// Subclasses override this method to encode any additional attributes
   protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {}
   /// Subclasses override this method to decode the element content
   /// @param decodeAllContent indicates all non-attribute content should be decoded
   /// @return true if content remains that was not processed
   protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
      try {
         bool hasMoreContent;
         if (elementEmpty) 
            hasMoreContent = false;
         else
            hasMoreContent = XMLStreamHelper.moveToContentElement(reader);
         
         if (hasMoreContent) {
            String localName;
            String @namespace;
            localName = reader.LocalName;
            @namespace = reader.NamespaceURI;
         
            if (hasMoreContent) {
            // Ok is optional and is only read when it is the first child. Otherwise the same name
            // is tested against Meldung below.
            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], @namespace,localName)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            String ok_text;

               // ReadString collects the element's text. Collapsing whitespace first means text
               // such as " true " still parses.
               ok_text = reader.ReadString();

               ok_text = XBSimpleType.whitespaceCollapse(ok_text);
                  ok = XBSimpleType.parseBoolean(ok_text);

        _set_ok = true;
               hasMoreContent = XMLStreamHelper.moveToContentElement(reader);
               if (hasMoreContent) {
                  localName = reader.LocalName;
                  @namespace = reader.NamespaceURI;
               }
            }
            }
            int particleCount = 0;
            // Replaces any list from an earlier decode, so reusing an object does not append to
            // old items. An element that holds only Ok ends with an empty, non-null list.
            meldung = new  System.Collections.Generic.List<FBErgebnis_ELEM_Meldung>();
            if (hasMoreContent) {
               // Loops while the current child is Meldung. Each item decodes its own subtree, then
               // the reader moves to the next child. For example, Ok, Meldung, Meldung yields ok
               // set and two items.
               while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], @namespace,localName)) {
               xbContext.decodeSchemaLocationAttrs(reader);
               FBErgebnis_ELEM_Meldung meldung_item;

meldung_item = new FBErgebnis_ELEM_Meldung ();
               meldung_item.decode(reader, xbContext, false, false);

 meldung.Add(meldung_item);

                  particleCount++;
            
                  hasMoreContent = XMLStreamHelper.moveToContentElement(reader);
            
                  if (!hasMoreContent)
                     break;
            
                  localName = reader.LocalName;
                  @namespace = reader.NamespaceURI;
               }
            }
            
            // Anything left after Ok and the Meldung run raises an unexpected-element error, for
            // example a Meldung followed by Ok. decode always passes true here.
            if (decodeAllContent && hasMoreContent)
               throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
         }
         
         return hasMoreContent;
         
      } catch (System.Xml.XmlException e) {
         // Wraps the reader's XmlException in XBException, keeping the original as the inner
         // exception, so callers only catch one type.
         throw new XBException (e.ToString (), e);
      }
   }
      

   protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext) {
          // bool.ToString gives "True" or "False", which is lowered to the XML boolean spelling
          // "true" or "false".
          if (_set_ok) {
            encoder.encodeStartElement("Ok",_ErvFdbErgebnis.NS_URI, _ErvFdbErgebnis.NS_PREFIX);
            
String ok_value;

      // Convert type boolean
      String okStr = ok.ToString().ToLower();
ok_value = okStr;

String ok_valueStr = ok_value;

    // The text can only be "true" or "false", so nothing needs escaping.
    encoder.encodeCharsNoEscaping(ok_valueStr);
            
            encoder.encodeEndElement();
          }

          if (meldung != null) {
               foreach (FBErgebnis_ELEM_Meldung meldung_item in meldung) {
            encoder.encodeStartElement("Meldung",_ErvFdbErgebnis.NS_URI, _ErvFdbErgebnis.NS_PREFIX);
            
  bool complexBindingEncoding = true;
// A null declared type means no xsi:type is written. ignoreContent is false, so the item's content
// is always encoded inside its Meldung wrapper.
meldung_item.encode(encoder, xbContext, null, !complexBindingEncoding);
                 encoder.encodeEndElement();
               }
          }

   }

   /// This method will automatically decode the next element on the XmlTextReader stream
   /// into it's associated XBQname element type. The method
   /// will normally only be called on field level elements whose type cannot be derived
   /// automatically. The reader typically will be positioned on the firts START_ELEMENT
   /// when this object is being called. However, for unnamed complex types with an xsi:type
   /// attribute, the reader may be positioned on the xsi:type START_ELEMENT tag.
   public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {      
      decodeNamespaces(reader);
      // Emptiness must be checked while still on the start tag, because the attribute loop below
      // moves the reader onto attributes.
      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
      bool hasMoreAttrs = reader.MoveToFirstAttribute();
         while (hasMoreAttrs) {
            String attrValue = reader.Value;
            String attrNs = reader.NamespaceURI;
            String attrName = reader.LocalName;
            String attrPrefix = reader.Prefix;
            // Skips xsi and namespace-declaration attributes and offers the rest to decodeAttr.
            if (attrNs.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                attrNs.CompareTo ("http://www.w3.org/2000/xmlns/") != 0)
               decodeAttr(attrName, attrNs, attrPrefix, attrValue, null, xbContext);
            hasMoreAttrs = reader.MoveToNextAttribute();
         }
      validateAttrs(null);

      // Decode content
      if (isNilled) {
        // A nilled element must be empty. Its content is not decoded, so fields keep their
        // previous values.
        XMLStreamHelper.assertEmptyElement(reader);
      } else {
        decodeContent(reader, xbContext, true);
      }
   }

   // Encode FBErgebnis_ELEM
   public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, 
                              XBQualifiedName elemDeclType, bool ignoreContent) {
      encodeNamespaces(encoder);

      // xsi:type is written only when the caller supplies a declared type and it differs from this
      // type.
      if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
         encoder.encodeXsiType(XSD_TYPE);
      encodeAttrs(encoder, xbContext);

      // Attributes have to be written before any child element, so nil or content always comes
      // last.
      if (ignoreContent) {
         encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
      } else {
         encodeContent(encoder, xbContext);
      }
   }

   }

}
