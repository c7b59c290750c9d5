/*
 * Maps the FIRMA_Loeschung_Typ XML type, which has no attributes and one or more RECHTSTATSACHE
 * children held as a list of RECHTSTATSACHE_Loeschung_Typ. decode follows the same order as
 * FBAntrag_Typ: namespaces, the empty-element check, attributes, then content. decodeContent and
 * encodeContent both require at least one item, so a missing or empty list fails in either
 * direction.
 */
using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbAntragGmbH {
  /// <summary>Definition of type {ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH}FIRMA_Loeschung_Typ</summary>
  public class FIRMA_Loeschung_Typ : XBComplexType {

    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "FIRMA_Loeschung_Typ");
    /// <summary>
    /// Only one child name; decodeContent matches every RECHTSTATSACHE against entry 0.
    /// </summary>
    protected static Object[] particleInfo = {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "RECHTSTATSACHE")};

    protected bool elementEmpty;
    /// <summary>
    /// null means unset. The getters create an empty list, but an empty list still fails in
    /// encodeContent.
    /// </summary>
    protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.RECHTSTATSACHE_Loeschung_Typ> rECHTSTATSACHE;

    /// <summary>Get element rECHTSTATSACHE</summary>
    /// <returns>element value</returns>
    public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.RECHTSTATSACHE_Loeschung_Typ> getRECHTSTATSACHE() {
      if (rECHTSTATSACHE == null) {
        rECHTSTATSACHE = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.RECHTSTATSACHE_Loeschung_Typ>();
      }
      return rECHTSTATSACHE;
    }

    /// <summary>Check if element rECHTSTATSACHE is set</summary>
    /// <returns>true if the element is set</returns>
    public bool isSetRECHTSTATSACHE() {
      return rECHTSTATSACHE != null;
    }

    /// <summary>Unset element rECHTSTATSACHE</summary>
    public void unsetRECHTSTATSACHE() {
      // After this, encodeContent throws XBOccurrencesException with count 0 until a new list with
      // items exists.
      rECHTSTATSACHE = null;
    }

    /// <summary>Get element rECHTSTATSACHE</summary>
    /// <returns>element value</returns>
    public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.RECHTSTATSACHE_Loeschung_Typ> RECHTSTATSACHE {
      get {
        if (rECHTSTATSACHE == null) {
          rECHTSTATSACHE = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.RECHTSTATSACHE_Loeschung_Typ>();
        }
        return rECHTSTATSACHE;
      }
    }

    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {

    }

    /// <summary>
    /// The type declares no attributes, so every one passed in is rejected and decode ignores it.
    /// </summary>
    protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
      return false;
    }

    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
    }

    /// <summary>
    /// Collects consecutive RECHTSTATSACHE elements and returns whether an element is still
    /// pending. A self-closing or childless element throws XBOccurrencesException(0). A first child
    /// with another name throws XBUnexpectedElementException naming it. Example: two RECHTSTATSACHE
    /// followed by FOO gives a count of 2, and with decodeAllContent set, an unexpected-element
    /// exception for FOO.
    /// </summary>
    protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
      try {
        bool _call_next_read;
        if (elementEmpty) {
          _call_next_read = false;
        }
        else {
          _call_next_read = XMLStreamHelper.moveToContentElement(reader);
        }
        if (_call_next_read) {
          String _currentName = null;
          String _currentNameSpaceURI = null;
          _currentName = reader.LocalName;
          _currentNameSpaceURI = reader.NamespaceURI;
          int _contentCount = 0;
          // Replaces any existing list, so decoding never appends to earlier items.
          rECHTSTATSACHE = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.RECHTSTATSACHE_Loeschung_Typ>();
          if (_call_next_read) {
            while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], _currentNameSpaceURI, _currentName)) {
              Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.RECHTSTATSACHE_Loeschung_Typ _curr = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.RECHTSTATSACHE_Loeschung_Typ();
              xbContext.decodeSchemaLocationAttrs(reader);
              _curr.decode(reader, xbContext, false, false);
              rECHTSTATSACHE.Add(_curr);
              _contentCount++;
              _call_next_read = XMLStreamHelper.moveToContentElement(reader);
              if (!_call_next_read) {
                break;
              }
              _currentName = reader.LocalName;
              _currentNameSpaceURI = reader.NamespaceURI;
            }
          }
          if (_contentCount < 1 && !_call_next_read) {
            throw new XBOccurrencesException(_contentCount, "rECHTSTATSACHE");
          }
          // An element is pending but nothing matched, which means the first child is something
          // other than RECHTSTATSACHE.
          if (_contentCount == 0 & _call_next_read) {
            throw new XBUnexpectedElementException(_currentNameSpaceURI, _currentName);
          }
          if (decodeAllContent & _call_next_read) {
            throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
          }
        }
        else {
          // Having no child element at all breaks the minimum of one.
          throw new XBOccurrencesException(0);
        }
        return _call_next_read;
      }
      catch (System.Xml.XmlException e) {
        throw new XBException(e.ToString(), e);
      }
    }

    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
      // Enforces the minimum of one before anything is written. For example, a new object whose
      // list was only fetched through the getter has Count 0 and throws.
      if (rECHTSTATSACHE == null || rECHTSTATSACHE.Count < 1) {
        throw new XBOccurrencesException(rECHTSTATSACHE == null ? 0 : rECHTSTATSACHE.Count);
      }
      if (rECHTSTATSACHE != null) {
        foreach (var _arr in rECHTSTATSACHE) {
          encoder.encodeStartElement("RECHTSTATSACHE", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
          _arr.encode(encoder, xbContext, null, false);
          encoder.encodeEndElement();
        }
      }
    }

    /// <summary>
    /// Reads in this order: the empty-element check before the attribute loop moves the reader,
    /// then the attributes, which are all ignored here, then the content unless the element is
    /// nilled.
    /// </summary>
    public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
      base.decodeNamespaces(reader);
      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
      bool _call_next_attr = reader.MoveToFirstAttribute();
      while (_call_next_attr) {
        String _text = reader.Value;
        String _nsURI = reader.NamespaceURI;
        String _name = reader.LocalName;
        String _prefix = reader.Prefix;
        if (_nsURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && _nsURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
          decodeAttr(_name, _nsURI, _prefix, _text, null, xbContext);
        }
        _call_next_attr = reader.MoveToNextAttribute();
      }
      validateAttrs(null);
      if (isNilled) {
        XMLStreamHelper.assertEmptyElement(reader);
      }
      else {
        decodeContent(reader, xbContext, true);
      }
    }

    /// <summary>
    /// xsi:type is written only when a different declared type is given. ignoreContent writes
    /// xsi:nil instead of the content and so never reaches the minimum check in encodeContent.
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
      base.encodeNamespaces(encoder);
      if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
        encoder.encodeXsiType(XSD_TYPE);
      }
      encodeAttrs(encoder, xbContext);
      if (ignoreContent) {
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
      }
      else {
        encodeContent(encoder, xbContext);
      }
    }
  }
}
