/*
 * Binds one XML element of schema type FUN_PR_Gruendung_Typ to an object and writes it back.
 * decode reads the attributes and then calls decodeContent, which reads the required KEY and
 * FUN_FUNKTIONSDATEN children and then any number of RECHTSTATSACHE children, handing each one to
 * that child type's own decode. encode writes an optional xsi:type and then either an xsi:nil
 * marker or, through encodeContent, the same three children in the same order. The elementEmpty
 * flag is the only state passed between decode and decodeContent, so decodeContent relies on
 * decode having set it first. If a required field is unset, both its getters and encodeContent
 * throw XBException.
 */
using System;

using System.Collections.Generic;
using System.Xml;

using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
  public class FUN_PR_Gruendung_Typ : XBComplexType
  {
    /// <summary>
    /// Qualified schema type name; encode compares it with the declared element type to decide
    /// whether an xsi:type attribute is needed.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE =
    new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_PR_Gruendung_Typ");
    /// <summary>
    /// Expected child element names by index, in schema order: 0 is KEY, 1 is FUN_FUNKTIONSDATEN
    /// and 2 is RECHTSTATSACHE. decodeContent matches each incoming element against these
    /// positions.
    /// </summary>
    protected static Object[] particleInfo = new Object[] {
      new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"),
      new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"),
      new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")
    };
    /// <summary>
    /// decode sets this when the element has no content, and decodeContent then treats it as having
    /// no child elements.
    /// </summary>
    protected bool elementEmpty;
      protected KEY_FUN_Gruendung_Typ kEY;
      protected FU_DKZ10_PR_Typ fUN_FUNKTIONSDATEN;
      protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;
      /// <summary>
      /// Throws instead of returning null when KEY was never decoded or set; use isSetKEY to test
      /// for presence without an exception.
      /// </summary>
      public KEY_FUN_Gruendung_Typ getKEY() {
        if (kEY == null) throw new XBException ("field " + "kEY" + " not set");
        return kEY;
      }
      public bool isSetKEY(){
        return kEY != null;
      }
      public void setKEY(KEY_FUN_Gruendung_Typ value) { kEY = value; }
      public KEY_FUN_Gruendung_Typ KEY {
        get {
          if (kEY == null) throw new XBException ("field " + "kEY" + " not set");
          return kEY;
        }
        set { kEY = value; }
      }
      public FU_DKZ10_PR_Typ getFUN_FUNKTIONSDATEN() {
        if (fUN_FUNKTIONSDATEN == null) throw new XBException ("field " + "fUN_FUNKTIONSDATEN" + " not set");
        return fUN_FUNKTIONSDATEN;
      }
      public bool isSetFUN_FUNKTIONSDATEN(){
        return fUN_FUNKTIONSDATEN != null;
      }
      public void setFUN_FUNKTIONSDATEN(FU_DKZ10_PR_Typ value) { fUN_FUNKTIONSDATEN = value; }
      public FU_DKZ10_PR_Typ FUN_FUNKTIONSDATEN {
        get {
          if (fUN_FUNKTIONSDATEN == null) throw new XBException ("field " + "fUN_FUNKTIONSDATEN" + " not set");
          return fUN_FUNKTIONSDATEN;
        }
        set { fUN_FUNKTIONSDATEN = value; }
      }
      /// <summary>
      /// Creates and stores an empty list on first access, so isSetRECHTSTATSACHE returns true
      /// after this call even if nothing is added.
      /// </summary>
      public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE() {
        if (rECHTSTATSACHE == null) rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ> ();
        return rECHTSTATSACHE;
      }
      public bool isSetRECHTSTATSACHE(){
        return rECHTSTATSACHE != null;
      }
      /// <summary>
      /// Setting the list to null makes encodeContent write no RECHTSTATSACHE elements, which is
      /// the same result an empty list gives.
      /// </summary>
      public void unsetRECHTSTATSACHE(){
        rECHTSTATSACHE = null;
      }
      public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE {
        get {
          if (rECHTSTATSACHE == null) rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ> ();
          return rECHTSTATSACHE;
        }
      }

    /*
     * Implementation Methods.
     */
    protected virtual void validateAttrs (bool[] _attrPresenceFlags) {
    }

    /// <summary>
    /// The type declares no attributes, so every attribute passed in is ignored and false is
    /// returned.
    /// </summary>
    protected virtual bool decodeAttr (String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
      return false;
    }

    protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext) {
    }

    /// <summary>
    /// Reads the child elements in schema order and moves the reader past each one it consumes. It
    /// returns whether an element is still pending; when decodeAllContent is true a leftover
    /// element throws, so a normal return is then false.
    /// </summary>
    protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
    
      try {
      bool isElement;
      // An empty element has no children, so control goes to the XBOccurrencesException at the
      // end, because KEY is required.
      if (elementEmpty) {
        isElement = false;
      } else {
        isElement = XMLStreamHelper.moveToContentElement (reader);
      }
      if (isElement) {
        String localName = null;
        String namespaceUri = null;
        localName = reader.LocalName;
        namespaceUri = reader.NamespaceURI;
        
    
        // KEY must be the first child. A different element in its place raises
        // XBUnexpectedElementException.
        if (isElement && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], namespaceUri, localName)) {
          
            kEY = new KEY_FUN_Gruendung_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            kEY.decode (reader, xbContext, false, false);
          
          isElement = XMLStreamHelper.moveToContentElement (reader);
          if (isElement) {
            localName = reader.LocalName;
            namespaceUri = reader.NamespaceURI;
          }
        } else {
          if (isElement) {
            throw new XBUnexpectedElementException(namespaceUri, localName);
          } else {
            throw new XBOccurrencesException(0,"kEY");
          }
        }
            
    
        // FUN_FUNKTIONSDATEN must come directly after KEY. If content ends after KEY,
        // XBOccurrencesException reports FUN_FUNKTIONSDATEN as missing.
        if (isElement && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], namespaceUri, localName)) {
          
            fUN_FUNKTIONSDATEN = new FU_DKZ10_PR_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            fUN_FUNKTIONSDATEN.decode (reader, xbContext, false, false);
          
          isElement = XMLStreamHelper.moveToContentElement (reader);
          if (isElement) {
            localName = reader.LocalName;
            namespaceUri = reader.NamespaceURI;
          }
        } else {
          if (isElement) {
            throw new XBUnexpectedElementException(namespaceUri, localName);
          } else {
            throw new XBOccurrencesException(0,"fUN_FUNKTIONSDATEN");
          }
        }
            
    
        int count;
        count = 0;
        // A fresh list replaces any earlier one, so entries from a previous decode of the same
        // object do not carry over.
        rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
        if (isElement) {
          // Consumes consecutive RECHTSTATSACHE elements with no lower or upper bound, stopping at
          // the first element with another name or at the end of content.
          while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2], namespaceUri, localName)) {
            
              RECHTSTATSACHE_Gruendung_Typ instance = new RECHTSTATSACHE_Gruendung_Typ();
              xbContext.decodeSchemaLocationAttrs(reader);
              instance.decode (reader, xbContext, false, false);
              rECHTSTATSACHE.Add (instance);
            count++;
            
            isElement = XMLStreamHelper.moveToContentElement (reader);
            if (!isElement) break;
            localName = reader.LocalName;
            namespaceUri = reader.NamespaceURI;
          }
        }
            // When the whole content must be consumed, any element left after the RECHTSTATSACHE
            // run is rejected.
            if (decodeAllContent && isElement) {
          throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
        }
      } else {
          throw new XBOccurrencesException(0);
      }
      return (isElement);
    }catch(XmlException e){
      throw new XBException (e.ToString(), e);
      }
    }
    /// <summary>
    /// Writes the children in the order decodeContent expects. Each required field is checked only
    /// when it is reached, so if FUN_FUNKTIONSDATEN is missing, KEY has already been written to the
    /// encoder.
    /// </summary>
    protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext) {
    
      if (kEY == null) throw new XBException ("field " + "kEY" + " not set");
      encoder.encodeStartElement (@"KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
      kEY.encode (encoder, xbContext, null, false);
      encoder.encodeEndElement ();
    
      if (fUN_FUNKTIONSDATEN == null) throw new XBException ("field " + "fUN_FUNKTIONSDATEN" + " not set");
      encoder.encodeStartElement (@"FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
      fUN_FUNKTIONSDATEN.encode (encoder, xbContext, null, false);
      encoder.encodeEndElement ();
    
        // A null list and an empty list both produce no RECHTSTATSACHE output.
        if (rECHTSTATSACHE != null)
        foreach (RECHTSTATSACHE_Gruendung_Typ instance in rECHTSTATSACHE) {
          encoder.encodeStartElement (@"RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
          instance.encode (encoder, xbContext, null, false);
          encoder.encodeEndElement ();
        }
    
    }

    /*
     * Public Methods.
     */
    public virtual void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
    
      decodeNamespaces (reader);
      // Recorded for decodeContent, which runs at the end of this method.
      elementEmpty = XMLStreamHelper.checkEmptyElement (reader);
      bool decodeRet = reader.MoveToFirstAttribute ();
      while (decodeRet) {
        String attrVal = reader.Value;
        String attrUri = reader.NamespaceURI;
        String attrName = reader.LocalName;
        String attrPrefix = reader.Prefix;
        // Attributes in the XML Schema instance and xmlns namespaces are skipped; all others go to
        // decodeAttr.
        if (attrUri.CompareTo (XBSchemaType.XMLSCHEMA_INSTANCE_URI) != 0 && attrUri.CompareTo (XBSchemaType.XMLNS_URI) != 0) {
          decodeAttr (attrName, attrUri, attrPrefix, attrVal, null, xbContext);
        }
        decodeRet = reader.MoveToNextAttribute ();
      }
      validateAttrs (null);

      // A nilled element must have no content, so no children are decoded and the fields keep
      // their previous values.
      if (isNilled) {
          XMLStreamHelper.assertEmptyElement (reader);
      } else {
        decodeContent (reader, xbContext, true);
      }
    }

    public virtual void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
      
        encodeNamespaces (encoder);
        // xsi:type is written only when a declared type is given and it differs from this type.
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
          encoder.encodeXsiType (XSD_TYPE);
        }
        encodeAttrs (encoder, xbContext);
        // With ignoreContent set, the element gets xsi:nil="true" and no children are written.
        if (ignoreContent) {
          encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
      } else {
        encodeContent (encoder, xbContext);
      }
    }
  }
}
