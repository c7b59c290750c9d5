/*
 * Maps the FUN_SR_Typ complex type of the FBTypen namespace between XML and an object. decode
 * reads a required KEY, then an optional FUN_SR_Typ_2 choice of FUN_FUNKTIONSDATEN or
 * FUN_LOESCHUNG, then any number of RECHTSTATSACHE elements. encodeContent writes them back in
 * that same order. decode first filters out xsi and xmlns attributes, then handles the nil case or
 * calls decodeContent. The accessors and both directions share the kEY, fUN_SR_Typ_2 and
 * rECHTSTATSACHE fields.
 */
using System;
using System.Xml;
using System.Collections.Generic;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen {

using com.objsys.xbinder.runtime;

public class FUN_SR_Typ : XBComplexType {

public static readonly XBQualifiedName XSD_TYPE =
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_SR_Typ");


/// <summary>
/// Index 0 is KEY and index 1 is RECHTSTATSACHE. decodeContent relies on these positions when it
/// matches child names.
/// </summary>
protected static System.Object[] particleInfo =
    { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE") };

/// <summary>
/// Recorded by decode from the start tag. When it is true, no children are read and decodeContent
/// fails on the missing KEY.
/// </summary>
protected bool elementEmpty;
protected KEY_FUN_Typ kEY
;

/// <summary>
/// Throws XBException rather than returning null while KEY is unset; isSetKEY tests this without
/// throwing.
/// </summary>
public KEY_FUN_Typ getKEY() {
   if (kEY==(null)) {throw new XBException("field kEY not set");}
   return kEY;
}

public bool isSetKEY() {
   return(kEY!=(null));
}

public void setKEY(KEY_FUN_Typ value) {
   kEY=value;
}

public KEY_FUN_Typ KEY {
   get {
   if (kEY==(null)) {throw new XBException("field kEY not set");}
   return kEY;
}
   set {
   kEY=value;
}
}




/// <summary>
/// Stays null unless a FUN_FUNKTIONSDATEN or FUN_LOESCHUNG child follows KEY, because those two
/// names are the only ones FUN_SR_Typ_2.acceptsElem accepts.
/// </summary>
protected FUN_SR_Typ_2 fUN_SR_Typ_2
;

public FUN_SR_Typ_2 getFUN_SR_Typ_2() {
   if (fUN_SR_Typ_2==(null)) {throw new XBException("field fUN_SR_Typ_2 not set");}
   return fUN_SR_Typ_2;
}

public bool isSetFUN_SR_Typ_2() {
   return(fUN_SR_Typ_2!=(null));
}

public void setFUN_SR_Typ_2(FUN_SR_Typ_2 value) {
   fUN_SR_Typ_2=value;
}

public FUN_SR_Typ_2 FUN_SR_Typ_2 {
   get {
   if (fUN_SR_Typ_2==(null)) {throw new XBException("field fUN_SR_Typ_2 not set");}
   return fUN_SR_Typ_2;
}
   set {
   fUN_SR_Typ_2=value;
}
}




protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE
;

/// <summary>
/// Lazily stores a new empty list, so calling this getter alone makes isSetRECHTSTATSACHE return
/// true.
/// </summary>
public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE() {
   if (rECHTSTATSACHE==(null)) {
      rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
      }
   return rECHTSTATSACHE;}

public bool isSetRECHTSTATSACHE() {
   return(rECHTSTATSACHE!=(null));
}

/// <summary>
/// Makes isSetRECHTSTATSACHE false; encoding then emits no RECHTSTATSACHE elements.
/// </summary>
public void unsetRECHTSTATSACHE() {
   rECHTSTATSACHE=null;
}

public IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE {
   get {
      if (rECHTSTATSACHE==(null)) {
      rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
      }
   return rECHTSTATSACHE;}
}




/// <summary>
/// No attributes belong to this type, so these three hooks validate, decode and encode nothing.
/// </summary>
protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
}

protected virtual bool decodeAttr(System.String name,
                                 System.String ns,
                                 System.String prefix,
                                 System.String text,
                                 bool[] _attrPresenceFlags,
                                 XBContext xbContext) {
   return false;
}

protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
}

/// <summary>
/// Reads KEY, the optional choice and the RECHTSTATSACHE run, and returns whether content remains.
/// Example: KEY, FUN_LOESCHUNG and one RECHTSTATSACHE give a set kEY, a FUN_SR_Typ_2 with
/// FUN_LOESCHUNG selected, and a one-entry list. Leftover elements throw when decodeAllContent is
/// true.
/// </summary>
protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
   try {
      bool isMoreContent;
      if (elementEmpty) {
         isMoreContent=false;
      }
      else {
         isMoreContent = XMLStreamHelper.moveToContentElement(reader);
      }
      if (isMoreContent) {
         String currLocalName=null;
         String currNs=null;
         currLocalName=reader.LocalName;
         currNs=reader.NamespaceURI;
         // A first child other than KEY raises XBUnexpectedElementException.
         if (isMoreContent&&XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], currNs, currLocalName)) {
            kEY = new KEY_FUN_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            kEY.decode(reader, xbContext, false, false);
            // Advances past KEY and caches the next child's name and namespace for the checks
            // below.
            isMoreContent = XMLStreamHelper.moveToContentElement(reader);
            if (isMoreContent) {
               currLocalName=reader.LocalName;
               currNs=reader.NamespaceURI;
            }
         }
         else {
            if (isMoreContent) {
               throw new XBUnexpectedElementException(currNs, currLocalName);
            }
            throw new XBOccurrencesException(0, "kEY");
         }
         // FUN_SR_Typ_2.decode reads whichever alternative is present and moves the reader on.
         // isEndContent then decides whether siblings remain.
         if (isMoreContent && Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_SR_Typ_2.acceptsElem(currNs, currLocalName)) {
            fUN_SR_Typ_2 = new FUN_SR_Typ_2();
            fUN_SR_Typ_2.decode(reader, xbContext);
            isMoreContent = !XMLStreamHelper.isEndContent(reader);
            if (isMoreContent) {
               currLocalName=reader.LocalName;
               currNs=reader.NamespaceURI;
            }
         }
         int count_rECHTSTATSACHE=0;
         // Always a fresh list on decode, so it is empty rather than null when no RECHTSTATSACHE
         // follows.
         rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
         if (isMoreContent) {
            // The loop ends on the first child with another name, or at end of content through the
            // break.
            while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], currNs, currLocalName)) {
               RECHTSTATSACHE_Typ cur_rECHTSTATSACHE = new RECHTSTATSACHE_Typ();
               xbContext.decodeSchemaLocationAttrs(reader);
               cur_rECHTSTATSACHE.decode(reader, xbContext, false, false);
               rECHTSTATSACHE.Add(cur_rECHTSTATSACHE);
               count_rECHTSTATSACHE++; 
               isMoreContent = XMLStreamHelper.moveToContentElement(reader);
               if (!isMoreContent) {
                  break;
               }
               currLocalName=reader.LocalName;
               currNs=reader.NamespaceURI;
            }
         }
         if (decodeAllContent && isMoreContent) {
            throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
         }
      }
      else {
         // Raised for an empty element or one without child content, since KEY is mandatory.
         throw new XBOccurrencesException(0);
      }
      return isMoreContent;
   }
   catch (XmlException e) {
      throw new XBException(e.ToString(), e);
   }
}

/// <summary>
/// KEY is required and is checked before anything is written. Each list entry gets its own
/// RECHTSTATSACHE element.
/// </summary>
protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
   if (kEY == (null)) {throw new XBException("field kEY not set");}
   encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
   kEY.encode(encoder, xbContext, null, false);
   encoder.encodeEndElement();
   // FUN_SR_Typ_2.encode opens its own FUN_FUNKTIONSDATEN or FUN_LOESCHUNG element, so none is
   // opened here. A choice with nothing selected writes nothing.
   if (fUN_SR_Typ_2!=(null)) {
      fUN_SR_Typ_2.encode(encoder, xbContext);
   }
   if (rECHTSTATSACHE!=(null)) {
   foreach(RECHTSTATSACHE_Typ cur_rECHTSTATSACHE in rECHTSTATSACHE) {
      encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
      cur_rECHTSTATSACHE.encode(encoder, xbContext, null, false);
      encoder.encodeEndElement();
   }
   }
}


/// <summary>
/// Must be called with the reader on the start tag. xsi and xmlns attributes are skipped, and any
/// others reach decodeAttr, which ignores them. A nilled element has to be empty. Otherwise all
/// content is decoded strictly. hasDefault is unused.
/// </summary>
public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
   decodeNamespaces(reader);
   elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
   for (bool isAttr=reader.MoveToFirstAttribute();isAttr == true;isAttr=reader.MoveToNextAttribute()) {
      System.String value=reader.Value;
      System.String _AttrNs=reader.NamespaceURI;
      System.String _AttrLocalName=reader.LocalName;
      System.String _AttrPrefix=reader.Prefix;
      if (_AttrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && _AttrNs.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
         decodeAttr(_AttrLocalName, _AttrNs, _AttrPrefix, value, null, xbContext);
      }
   }
   validateAttrs(null);
   if (isNilled == true) {
      XMLStreamHelper.assertEmptyElement(reader);
   }
   else {
      decodeContent(reader, xbContext, true);
   }
}

/// <summary>
/// Writes xsi:type only when a declared type differing from XSD_TYPE is passed. ignoreContent
/// replaces the child content with xsi:nil="true".
/// </summary>
public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
   encodeNamespaces(encoder);

   if ((elemDeclType != null && elemDeclType!=(null)) && !XSD_TYPE.equals(elemDeclType)) {
      encoder.encodeXsiType(XSD_TYPE);
   }
   encodeAttrs(encoder, xbContext);

   if (ignoreContent == true) {
      encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
   }
   else {
      encodeContent(encoder, xbContext);
   }
}

}

}
