/*
 * Maps one XML element type to an object and back: decode reads a required KEY child, then an
 * optional choice group handled by FUN_GS_Typ_2, then any number of RECHTSTATSACHE children, in
 * that order, and encode writes them out in the same order. decode processes attributes and
 * xsi:nil first, then hands the children to decodeContent, which walks one XmlTextReader through
 * them. The KEY and choice getters throw XBException when their field is null, while the list
 * getter creates an empty list on demand.
 */
#pragma warning disable xc2322
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
  using System;
  using System.Net.Sockets;
  using com.objsys.xbinder.runtime;
  using System.Xml;
using System.Collections.Generic;

public class FUN_GS_Typ : XBComplexType {
  public static readonly XBQualifiedName XSD_TYPE =
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", 
                        "FUN_GS_Typ");

  /// <summary>
  /// Indexed by decodeContent: entry 0 must match the first child and entry 1 each list entry,
  /// while the choice group's names are checked by FUN_GS_Typ_2.
  /// </summary>
  protected static object[] particleInfo =
  {
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", 
                        "KEY"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", 
                        "RECHTSTATSACHE"),
  };

  protected bool elementEmpty;
  protected KEY_FUN_Typ kEY;
  protected FUN_GS_Typ_2 fUN_GS_Typ_2;
  protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;

  public FUN_GS_Typ ()
    {
    } // Constructor

  /// <summary>
  /// Throws instead of returning null, so callers that may hold an instance without KEY should test
  /// isSetKEY first.
  /// </summary>
  public KEY_FUN_Typ getKEY ()
    {
    if (kEY == null)
        {
      throw new XBException ("field kEY not set");
      }
    return kEY;
    } // getKEY

  public bool isSetKEY ()
    {
    return kEY != null;
    } // isSetKEY

  public void setKEY (KEY_FUN_Typ value)
    {
    kEY = value;
    } // setKEY

  public KEY_FUN_Typ KEY
    {
    get
      {
      if (kEY == null)
        {
        throw new XBException ("field kEY not set");
        }
      return kEY;
      }
    set { 
      kEY = value;
      }
    }

  public FUN_GS_Typ_2 getFUN_GS_Typ_2 ()
    {
    if (fUN_GS_Typ_2 == null)
        {
      throw new XBException ("field fUN_GS_Typ_2 not set");
      }
    return fUN_GS_Typ_2;
    } // getFUN_GS_Typ_2

  public bool isSetFUN_GS_Typ_2 ()
    {
    return fUN_GS_Typ_2 != null;
    } // isSetFUN_GS_Typ_2

  public void setFUN_GS_Typ_2 (FUN_GS_Typ_2 value)
    {
    fUN_GS_Typ_2 = value;
    } // setFUN_GS_Typ_2

  public FUN_GS_Typ_2 FUN_GS_Typ_2
    {
    get
      {
      if (fUN_GS_Typ_2 == null)
        {
        throw new XBException ("field fUN_GS_Typ_2 not set");
        }
      return fUN_GS_Typ_2;
      }
    set { 
      fUN_GS_Typ_2 = value;
      }
    }

  /// <summary>
  /// Lazily stores an empty list, so after this call isSetRECHTSTATSACHE returns true even though
  /// encode still writes no entries.
  /// </summary>
  public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE ()
    {
    if (rECHTSTATSACHE == null)
        {
      rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ> ();
      }
    return rECHTSTATSACHE;
    } // getRECHTSTATSACHE

  public bool isSetRECHTSTATSACHE ()
    {
    return rECHTSTATSACHE != null;
    } // isSetRECHTSTATSACHE

  public void unsetRECHTSTATSACHE ()
    {
    rECHTSTATSACHE = null;
    } // unsetRECHTSTATSACHE

  public IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE
    {
    get
      {
      if (rECHTSTATSACHE == null)
        {
        rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ> ();
        }
      return rECHTSTATSACHE;
      }
    }

  protected virtual void validateAttrs (
      bool[] _attrPresenceFlags)
    {
    } // validateAttrs

  protected virtual bool decodeAttr (
      string name,
      string ns,
      string prefix,
      string text,
      bool[] _attrPresenceFlags,
      XBContext xbContext)
    {
    return false;
    } // decodeAttr

  protected virtual void encodeAttrs (
      XBXmlEncoder encoder,
      XBContext xbContext)
    {
    } // encodeAttrs

  /// <summary>
  /// Returns true when child content remains after the last recognised element; with
  /// decodeAllContent set, leftover content raises XBUnexpectedElementException instead.
  /// </summary>
  protected virtual bool decodeContent (
      XmlTextReader reader,
      XBContext xbContext,
      bool decodeAllContent)
    {
    try {
    bool haveContent;
    if (!elementEmpty)
        {
      haveContent = XMLStreamHelper.moveToContentElement (reader); 
      }
    else
        {
      haveContent = false;
      }
    if (haveContent)
        {
      string localName = null;
      string ns = null;
      localName = reader.LocalName;
      ns = reader.NamespaceURI;
      // KEY is mandatory and must come first, so any other first child throws
      // XBUnexpectedElementException naming it.
      if (haveContent && 
      XBQualifiedName.namesMatch (
      (XBQualifiedName)particleInfo [0], ns, localName))
        {
        kEY = new KEY_FUN_Typ ();
        xbContext.decodeSchemaLocationAttrs (reader);
        kEY.decode (reader, xbContext, 
false, false);
        haveContent = XMLStreamHelper.moveToContentElement (reader); 
        if (haveContent)
        {
        localName = reader.LocalName;
        ns = reader.NamespaceURI;
        }
        }
      else if (haveContent)
          {
        throw new XBUnexpectedElementException (
        ns, localName);
        }
      else
          {
        throw new XBOccurrencesException (0, "kEY");
        }
      // The choice group is optional and is decoded only when FUN_GS_Typ_2.acceptsElem accepts the
      // current element name.
      if (haveContent && 
        FUN_GS_Typ_2.acceptsElem (ns, localName))
        {
        fUN_GS_Typ_2 = new FUN_GS_Typ_2 ();
        fUN_GS_Typ_2.decode (reader, xbContext);
        // FUN_GS_Typ_2.decode does its own advancing (its FUN_LOESCHUNG branch calls
        // moveToContentElement), so only the end of content is tested here instead of moving
        // again.
        haveContent = !XMLStreamHelper.isEndContent (reader);
        if (haveContent)
        {
        localName = reader.LocalName;
        ns = reader.NamespaceURI;
        }
        }
      int i = 0;
      // Replaces any list held from earlier, so decoding into a reused instance discards old
      // entries.
      rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ> ();
      if (haveContent)
        {
        // Collects consecutive RECHTSTATSACHE elements and stops at the first other name, which is
        // left as remaining content, or when content runs out; for example KEY, RECHTSTATSACHE,
        // RECHTSTATSACHE yields a list of two and a return value of false.
        while (XBQualifiedName.namesMatch (
            (XBQualifiedName)particleInfo [1], ns, localName))
          {
          RECHTSTATSACHE_Typ val_2 = 
            new RECHTSTATSACHE_Typ ();
          xbContext.decodeSchemaLocationAttrs (reader);
          val_2.decode (reader, xbContext, 
false, false);
          rECHTSTATSACHE.Add (val_2);
          i++;
          haveContent = XMLStreamHelper.moveToContentElement (reader); 
          if (!haveContent)
            break;
          localName = reader.LocalName;
          ns = reader.NamespaceURI;
          }
        }
      }
    else
        {
      // An element with no children at all fails here, because KEY is required.
      throw new XBOccurrencesException (0);
      }
    if (decodeAllContent && haveContent)
        {
      throw new XBUnexpectedElementException (reader.NamespaceURI, 
        reader.LocalName);
      }
    return haveContent;
    }
    catch (XmlException e)
    {
      throw new XBException (e.ToString (), e);
    }
    } // decodeContent

  protected virtual void encodeContent (
      XBXmlEncoder encoder,
      XBContext xbContext)
    {
    if (kEY == null)
        {
      throw new XBException ("field kEY not set");
      }
    encoder.encodeStartElement ("KEY", 
      _FdbTypen.NS_URI, 
      _FdbTypen.NS_PREFIX);
    kEY.encode (encoder, xbContext,
      null,
      false);
    encoder.encodeEndElement (); 
    if (fUN_GS_Typ_2 != null)
        {
      fUN_GS_Typ_2.encode (encoder, xbContext);
      }
    if (rECHTSTATSACHE != null)
        {
      foreach (RECHTSTATSACHE_Typ val_2 in rECHTSTATSACHE)
        {
      encoder.encodeStartElement ("RECHTSTATSACHE", 
        _FdbTypen.NS_URI, 
        _FdbTypen.NS_PREFIX);
      val_2.encode (encoder, xbContext,
        null,
        false);
      encoder.encodeEndElement (); 
        }
      }
    } // encodeContent

  public virtual void decode (
      XmlTextReader reader,
      XBContext xbContext,
      bool isNilled,
  bool hasDefault)
    {
    decodeNamespaces (reader);
    // Must be read while the reader is still on the element node, before MoveToFirstAttribute
    // moves it onto the attributes.
    elementEmpty = XMLStreamHelper.checkEmptyElement (reader);
    bool success = reader.MoveToFirstAttribute ();
    while (success)
        {
      string value = reader.Value;
      String uri = reader.NamespaceURI;
      String name = reader.LocalName;
      String prefix = reader.Prefix;
      // Namespace declarations and xsi attributes such as xsi:type and xsi:nil are skipped; in
      // this class decodeAttr accepts no name and returns false, so other attributes are ignored
      // too.
      if (uri.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0 && uri.CompareTo ("http://www.w3.org/2000/xmlns/") != 0)
          {
      decodeAttr (name, uri, prefix, value,
        null, xbContext);
      }
        success = reader.MoveToNextAttribute ();
      }
    validateAttrs (null);
    if (isNilled) {
      XMLStreamHelper.assertEmptyElement (reader);
      return;
      }
    decodeContent (reader, xbContext, true);
    } // decode

  /// <summary>
  /// Writes attributes and content into a start tag the caller has already opened; xsi:type is
  /// added only when a declared type is given and differs from XSD_TYPE.
  /// </summary>
  public virtual void encode (
      XBXmlEncoder encoder,
      XBContext xbContext,
      XBQualifiedName elemDeclType,
      bool ignoreContent)
    {
    encodeNamespaces (encoder);
    if (elemDeclType != null && !XSD_TYPE.equals (elemDeclType))
        {
      encoder.encodeXsiType (XSD_TYPE);
      }
    encodeAttrs (encoder, xbContext);
    // With ignoreContent set, the element is marked xsi:nil="true" and encodeContent is skipped,
    // so a missing KEY raises no error.
    if (ignoreContent) {
      encoder.encodeAttr ("nil", 
        "http://www.w3.org/2001/XMLSchema-instance", "xsi", 
        "true");
      }
    else
      {
      encodeContent (encoder, xbContext);
      }
    } // encode
} // FUN_GS_Typ
}
