/*
 * Converts one XML element to an object and back, with its children in a fixed order: a required
 * KEY, a required FUN_FUNKTIONSDATEN, then any number of RECHTSTATSACHE entries. decode reads the
 * element's attributes, records whether the element is empty, and hands the children to
 * decodeContent. decodeContent walks the children in order, passes each one to its own type's
 * decode, and moves the reader to the next sibling after each. encode can add xsi:type and then
 * calls encodeContent, which writes the children in the same order. encodeContent refuses to write
 * if either required child is missing.
 */
using System;
using System.Xml;
using System.Collections.Generic;

using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {

 /**
  * Complex type class for "FUN_KK_Gruendung_Typ"
  *
  * Gr&#252;ndungsdatenblatt
  */
 public class FUN_KK_Gruendung_Typ : XBComplexType
 {
  /// <summary>
  /// Set by decode before decodeContent runs, and read first in decodeContent. An empty element
  /// therefore reads no children and fails at once with XBOccurrencesException(0), because KEY is
  /// required.
  /// </summary>
  protected bool elementEmpty;

  // Content model fields

  protected KEY_FUN_Gruendung_Typ kEY;
  protected FU_DKZ10_KK_Typ fUN_FUNKTIONSDATEN;
  /// <summary>
  /// Each decode replaces this with a new list, which may be empty. It is null only before any
  /// decode or get, or after unsetRECHTSTATSACHE. encodeContent treats null and an empty list the
  /// same way.
  /// </summary>
  protected IList< RECHTSTATSACHE_Gruendung_Typ > rECHTSTATSACHE;   // 0:unbounded

  public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen",
   "FUN_KK_Gruendung_Typ");

  /// <summary>
  /// Indexes 0, 1 and 2 are matched in that order by decodeContent, so the entries must stay in the
  /// same order as the child sequence.
  /// </summary>
  protected static object[] particleInfo = {
   new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"),
   new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"),
   new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE"), };

  /**
   * This func should return 'false' if the element is not recognized.
   */
  protected virtual Boolean decodeAttr(String name, String ns, String prefix, String text,
        Boolean[] _attrPresenceFlags, XBContext xbContext) {
          // No attributes are declared here, so every attribute reaches this and is reported as
          // unrecognised. decode ignores the return value, so such attributes are skipped without
          // an error.
          return false;
  }

  protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
  }

  protected virtual void validateAttrs(Boolean[] _attrPresenceFlags) {
  }

  protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
  
   try {
    bool more;
    if (elementEmpty) {
     more = false;
    } else {
     // Moves to the first child element. false means there is no child element to read.
     more = XMLStreamHelper.moveToContentElement(reader);
    }
    if (more) {
     string name = null;
     string ns = null;
     name = reader.LocalName;
     ns = reader.NamespaceURI;

     // decode member content '0'

     if (more && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[0])), ns, name)) {
      //Member element content
      kEY = new KEY_FUN_Gruendung_Typ();
      xbContext.decodeSchemaLocationAttrs(reader);
      kEY.decode(reader, xbContext, false, false);

      // Moves past the child just decoded to the next sibling element. When none is left, more
      // becomes false and name and ns keep their old values.
      more = XMLStreamHelper.moveToContentElement(reader);
      if (more) {
       name = reader.LocalName;
       ns = reader.NamespaceURI;
      }
     } else {
      if (more) {
       throw new XBUnexpectedElementException(ns, name);
      }
      // A missing KEY gives two different errors. If some other element stands in its place, that
      // element is reported as unexpected. If no element is left, an occurrence error is raised.
      throw new XBOccurrencesException(0, "kEY");
     }

     // decode member content '1'

     if (more && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[1])), ns, name)) {
      //Member element content
      fUN_FUNKTIONSDATEN = new FU_DKZ10_KK_Typ();
      xbContext.decodeSchemaLocationAttrs(reader);
      fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);

      more = XMLStreamHelper.moveToContentElement(reader);
      if (more) {
       name = reader.LocalName;
       ns = reader.NamespaceURI;
      }
     } else {
      if (more) {
       throw new XBUnexpectedElementException(ns, name);
      }
      throw new XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
     }

     // decode member content '2'

     int _indexFor_rECHTSTATSACHE = 0;
     // A new list is made on each decode, so decoding twice does not add entries to the ones read
     // earlier.
     rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ >();
     if (more) {
      // The loop runs while the current element is a RECHTSTATSACHE. The first element that does
      // not match ends the loop with more still true.
      while (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[2])), ns, name)) {
       RECHTSTATSACHE_Gruendung_Typ new_rECHTSTATSACHE = new RECHTSTATSACHE_Gruendung_Typ();
       //Member element content
       xbContext.decodeSchemaLocationAttrs(reader);
       new_rECHTSTATSACHE.decode(reader, xbContext, false, false);
       rECHTSTATSACHE.Add(new_rECHTSTATSACHE);
       _indexFor_rECHTSTATSACHE ++;

       more = XMLStreamHelper.moveToContentElement(reader);
       if (!more) {
        break;
       }
       name = reader.LocalName;
       ns = reader.NamespaceURI;
      }
     }

     // decode passes true here, so any element left after the last RECHTSTATSACHE is an error.
     // With false, the caller gets more back and can deal with the rest itself.
     if (decodeAllContent && more) {
      throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
     }
     return more;
    } else {
     throw new XBOccurrencesException(0);
    }
   } catch (XmlException e) {
    // XmlException from the reader is wrapped, so callers only have to catch XBException.
    throw new XBException(e.ToString(), e);
   }
  }

  protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
   String localValue;
   // Encode member content '0'

   if (kEY == null) {
    // The check comes before the KEY start tag, so no KEY element is opened when the field is
    // missing.
    throw new XBException("field kEY not set");
   }
   encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
   kEY.encode(encoder, xbContext, null, false);
   encoder.encodeEndElement();

   // Encode member content '1'

   if (fUN_FUNKTIONSDATEN == null) {
    throw new XBException("field fUN_FUNKTIONSDATEN not set");
   }
   encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
   fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
   encoder.encodeEndElement();

   // Encode member content '2'

   if (rECHTSTATSACHE != null) {   // 0:unbounded
    // Each entry gets its own RECHTSTATSACHE element, in list order.
    foreach (RECHTSTATSACHE_Gruendung_Typ list_elem in rECHTSTATSACHE) {
     encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
     list_elem.encode(encoder, xbContext, null, false);
     encoder.encodeEndElement();
    }
   }
  }

  /// <summary>
  /// Throws instead of returning null, so use isSetKEY to test for presence.
  /// </summary>
  public KEY_FUN_Gruendung_Typ getKEY() {
   if (kEY == null) {
    throw new XBException("field kEY not set");
   }
   return kEY;
  }

  public bool isSetKEY() {
   return kEY != null;
  }

  public void  setKEY(KEY_FUN_Gruendung_Typ value) 
  {
   kEY = value;
  }

  public KEY_FUN_Gruendung_Typ KEY
  {
   get 
   {
    if (kEY == null) {
     throw new XBException("field kEY not set");
    }
    return kEY;
   }
   set 
   {
    kEY = value;
   }
  }

  public FU_DKZ10_KK_Typ getFUN_FUNKTIONSDATEN() {
   if (fUN_FUNKTIONSDATEN == null) {
    throw new XBException("field fUN_FUNKTIONSDATEN not set");
   }
   return fUN_FUNKTIONSDATEN;
  }

  public bool isSetFUN_FUNKTIONSDATEN() {
   return fUN_FUNKTIONSDATEN != null;
  }

  public void  setFUN_FUNKTIONSDATEN(FU_DKZ10_KK_Typ value) 
  {
   fUN_FUNKTIONSDATEN = value;
  }

  public FU_DKZ10_KK_Typ FUN_FUNKTIONSDATEN
  {
   get 
   {
    if (fUN_FUNKTIONSDATEN == null) {
     throw new XBException("field fUN_FUNKTIONSDATEN not set");
    }
    return fUN_FUNKTIONSDATEN;
   }
   set 
   {
    fUN_FUNKTIONSDATEN = value;
   }
  }

  /// <summary>
  /// Creates the list on demand. After any call to this or to the RECHTSTATSACHE property,
  /// isSetRECHTSTATSACHE returns true even though the list may be empty.
  /// </summary>
  public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE() {
   if (rECHTSTATSACHE == null) {
    rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
   }
   return rECHTSTATSACHE;
  }

  public bool isSetRECHTSTATSACHE() {
   return rECHTSTATSACHE != null;
  }

  public void unsetRECHTSTATSACHE() {
   rECHTSTATSACHE = null;
  }

  public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE
  {
   get 
   {
    if (rECHTSTATSACHE == null) {
     rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
    }
    return rECHTSTATSACHE;
   }
  }

  // method 'decode'

  // method 'encode'

  public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
  {
   decodeNamespaces(reader);
   // Saves the empty state for decodeContent. The attribute loop below moves the reader onto the
   // attributes.
   elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
   for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute()) {
    string attrValue = reader.Value;
    String namespaceURI = reader.NamespaceURI;
    String name = reader.LocalName;
    String prefix = reader.Prefix;
    // Attributes in the XML Schema instance namespace and the xmlns namespace are not passed to
    // decodeAttr.
    if (namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
      && namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
     decodeAttr(name, namespaceURI, prefix, attrValue, null, xbContext);
    }
   }
   validateAttrs(null);
   // A nilled element must have no content. Its children are not read and the fields keep their
   // earlier values.
   if (isNilled) {
    XMLStreamHelper.assertEmptyElement(reader);
    return;
   }
   decodeContent(reader, xbContext, true);
  }

  public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, Boolean ignoreContent) 
  {
   encodeNamespaces(encoder);
   // xsi:type is written only when the caller gives a declared type that differs from this type.
   if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
    encoder.encodeXsiType(XSD_TYPE);
   }
   encodeAttrs(encoder, xbContext);
   // A nil element gets xsi:nil="true" and no children. The required-field checks in encodeContent
   // are then skipped.
   if (ignoreContent) {
    encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
    return;
   }
   encodeContent(encoder, xbContext);
  }
 }
}
