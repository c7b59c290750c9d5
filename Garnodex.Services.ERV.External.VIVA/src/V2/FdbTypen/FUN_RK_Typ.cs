/*
 * Maps the FUN_RK_Typ complex type of the FBTypen namespace between XML and an object, in both
 * directions. decode reads a required KEY element, then an optional group handled by FUN_RK_Typ_2,
 * then any number of RECHTSTATSACHE elements, in that order. encodeContent writes these parts out
 * in the same order. decode first skips xsi and xmlns attributes, then either checks that a nilled
 * element is empty or passes the reader on to decodeContent. Both directions and the public
 * accessors share the same fields, so an object filled through setters can be encoded, and a
 * decoded one can be read through its getters.
 */
using System;
using System.Xml;
using System.Collections.Generic;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen {

using com.objsys.xbinder.runtime;

public class FUN_RK_Typ : XBComplexType {

public static readonly XBQualifiedName XSD_TYPE =
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_RK_Typ");


/// <summary>
/// Expected element names by position: index 0 is KEY and index 1 is RECHTSTATSACHE. decodeContent
/// matches the current element against these indexes, so the array order must stay in step with
/// them.
/// </summary>
protected static System.Object[] particleInfo =
    { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE") };

/// <summary>
/// Set by decode from the start tag. When it is true, decodeContent does not move into child
/// elements and fails because the required KEY is missing.
/// </summary>
protected bool elementEmpty;
protected KEY_FUN_Typ kEY
;

/// <summary>
/// Throws instead of returning null when KEY was never set or decoded, so test isSetKEY first.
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
/// Optional middle part. It stays null when no child is accepted by FUN_RK_Typ_2.acceptsElem, and
/// encodeContent then writes nothing for it.
/// </summary>
protected FUN_RK_Typ_2 fUN_RK_Typ_2
;

public FUN_RK_Typ_2 getFUN_RK_Typ_2() {
   if (fUN_RK_Typ_2==(null)) {throw new XBException("field fUN_RK_Typ_2 not set");}
   return fUN_RK_Typ_2;
}

public bool isSetFUN_RK_Typ_2() {
   return(fUN_RK_Typ_2!=(null));
}

public void setFUN_RK_Typ_2(FUN_RK_Typ_2 value) {
   fUN_RK_Typ_2=value;
}

public FUN_RK_Typ_2 FUN_RK_Typ_2 {
   get {
   if (fUN_RK_Typ_2==(null)) {throw new XBException("field fUN_RK_Typ_2 not set");}
   return fUN_RK_Typ_2;
}
   set {
   fUN_RK_Typ_2=value;
}
}




protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE
;

/// <summary>
/// Creates and stores an empty list on the first call. After that, isSetRECHTSTATSACHE returns true
/// even if nothing was added. Callers add entries to the returned list directly.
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
/// Resetting to null makes isSetRECHTSTATSACHE false. encodeContent then writes no RECHTSTATSACHE
/// elements, which is the same output as an empty list.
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
/// This type has no attributes: validateAttrs does nothing, decodeAttr reports every attribute as
/// not handled, and encodeAttrs writes none.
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
/// Reads the children in schema order and returns whether unread content remains. Example: for KEY
/// followed by two RECHTSTATSACHE siblings, kEY is filled, the FUN_RK_Typ_2 check fails on the
/// RECHTSTATSACHE name, and the loop adds two entries in document order. With decodeAllContent
/// true, any element left after the loop raises XBUnexpectedElementException.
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
         // KEY must be the first child; any other first child name raises
         // XBUnexpectedElementException.
         if (isMoreContent&&XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], currNs, currLocalName)) {
            kEY = new KEY_FUN_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            kEY.decode(reader, xbContext, false, false);
            // Moves to the next child and refreshes the cached name and namespace, so the
            // following checks test that sibling and not KEY.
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
         // The optional group is recognised by its own element names through acceptsElem. After
         // its decode, isEndContent decides whether siblings remain for the list loop.
         if (isMoreContent && Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_RK_Typ_2.acceptsElem(currNs, currLocalName)) {
            fUN_RK_Typ_2 = new FUN_RK_Typ_2();
            fUN_RK_Typ_2.decode(reader, xbContext);
            isMoreContent = !XMLStreamHelper.isEndContent(reader);
            if (isMoreContent) {
               currLocalName=reader.LocalName;
               currNs=reader.NamespaceURI;
            }
         }
         int count_rECHTSTATSACHE=0;
         // Each decode replaces any earlier list, so entries set before decoding are dropped. With
         // no matching siblings the list ends up empty, not null.
         rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
         if (isMoreContent) {
            // Repeats while the current child is named RECHTSTATSACHE. The break at end of content
            // keeps stale names from being tested again.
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
         // An empty element, or one with no child content, fails here because KEY is required.
         throw new XBOccurrencesException(0);
      }
      return isMoreContent;
   }
   catch (XmlException e) {
      throw new XBException(e.ToString(), e);
   }
}

/// <summary>
/// Writes KEY, then the optional group, then each list entry wrapped in its own RECHTSTATSACHE
/// element. It throws before writing anything if KEY is null.
/// </summary>
protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
   if (kEY == (null)) {throw new XBException("field kEY not set");}
   encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
   kEY.encode(encoder, xbContext, null, false);
   encoder.encodeEndElement();
   // Called without a surrounding element, unlike KEY and the list entries.
   if (fUN_RK_Typ_2!=(null)) {
      fUN_RK_Typ_2.encode(encoder, xbContext);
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
/// Expects the reader to be on this type's start tag. Attributes in the xsi and xmlns namespaces
/// are skipped, and the rest go to decodeAttr, which handles none here. A nilled element must be
/// empty. Otherwise content is decoded with decodeAllContent true, so unknown trailing children are
/// an error. hasDefault is not used.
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
/// Emits xsi:type only when a declared type is given and differs from XSD_TYPE. When ignoreContent
/// is true, xsi:nil="true" is written in place of all child content, after namespaces and
/// attributes.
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
