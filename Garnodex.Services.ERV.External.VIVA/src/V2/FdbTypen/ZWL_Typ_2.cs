/*
 * Holds a choice between two alternatives inside ZWL_Typ: a ZWL_Typ_3 group of up to six named
 * elements, or a single ZW_LOESCHUNG text element. _whichField records which one is active; the
 * setters update it, and the getters throw XBException when asked for the other alternative.
 * ZWL_Typ first calls acceptsElem to test whether the next element starts this group, then calls
 * decode, which picks the alternative from the current element name. encode writes back only the
 * active alternative.
 */
using System;
using System.Xml;

using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen {

  public class ZWL_Typ_2 {

    public static readonly XBQualifiedName XSD_TYPE =
      new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZWL_Typ_2");

    protected static object[] particleInfo =
      new Object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZW_LOESCHUNG") } ;

        /// <summary>
        /// None means no alternative is chosen; encode then writes nothing.
        /// </summary>
        public enum Choice { None, zWL_Typ_3, zW_LOESCHUNG };

    /// <summary>
    /// Choosing one alternative does not null the other field; the getters check this value, so the
    /// stale field cannot be read.
    /// </summary>
    protected ZWL_Typ_2.Choice _whichField;

    protected bool elementEmpty;

    protected ZWL_Typ_3 zWL_Typ_3;
    protected string zW_LOESCHUNG;

    /// <summary>
    /// True for any of the six ZWL_Typ_3 element names or for ZW_LOESCHUNG; ZWL_Typ calls this
    /// before it creates the group.
    /// </summary>
    public static bool acceptsElem(String elemNs, String elemLocalName) 
    {
      if (Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.ZWL_Typ_3.acceptsElem(elemNs, elemLocalName)) {
        return true;
      }
      if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName)) {
        return true;
      }
      return false;
    }

    public ZWL_Typ_3 getZWL_Typ_3() {
      if (_whichField != Choice.zWL_Typ_3) {
        throw new XBException("field zWL_Typ_3 not set");
      }
      return zWL_Typ_3;
    }

    public bool isSetZWL_Typ_3() {
      return _whichField == Choice.zWL_Typ_3;
    }

    public void setZWL_Typ_3(ZWL_Typ_3 value) {
      zWL_Typ_3 = value;
      _whichField = Choice.zWL_Typ_3;
    }

    public ZWL_Typ_3 ZWL_Typ_3 {
      get {
        if (_whichField != Choice.zWL_Typ_3) {
          throw new XBException("field zWL_Typ_3 not set");
        }
        return zWL_Typ_3;
      }
      
      set {
        zWL_Typ_3 = value;
        _whichField = Choice.zWL_Typ_3;
      }
    }

    public String getZW_LOESCHUNG() {
      if (_whichField != Choice.zW_LOESCHUNG) {
        throw new XBException("field zW_LOESCHUNG not set");
      }
      return zW_LOESCHUNG;
    }

    public bool isSetZW_LOESCHUNG() {
      return _whichField == Choice.zW_LOESCHUNG;
    }

    public void setZW_LOESCHUNG(String value) {
      zW_LOESCHUNG = value;
      _whichField = Choice.zW_LOESCHUNG;
    }

      public void setZW_LOESCHUNG() {
          _whichField = Choice.None;
      }

    public String ZW_LOESCHUNG {
      get {
        if (_whichField != Choice.zW_LOESCHUNG) {
          throw new XBException("field zW_LOESCHUNG not set");
        }
        return zW_LOESCHUNG;
      }
      
      set {
        zW_LOESCHUNG = value;
        _whichField = Choice.zW_LOESCHUNG;
      }
    }

    public Choice getWhichField() {
      return _whichField;
    }

    public virtual void decode(XmlTextReader reader, XBContext xbContext) 
    {
      try {
        String localName = null, nsUri = null;
        localName = reader.LocalName;
        nsUri = reader.NamespaceURI;
        // The ZWL_Typ_3 names are tested first; if neither test matches, nothing is read and
        // _whichField keeps its previous value.
        if (Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.ZWL_Typ_3.acceptsElem(nsUri, localName)) {
          zWL_Typ_3 = new ZWL_Typ_3();
          zWL_Typ_3.decode(reader, xbContext);
          _whichField = Choice.zWL_Typ_3;
        }
        else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsUri, localName)) {
          xbContext.decodeSchemaLocationAttrs(reader);
          // ReadString takes the element's text. DKZ99_Typ.decode converts it, and
          // moveToContentElement then leaves the reader on the next element for ZWL_Typ to
          // examine.
          String value = reader.ReadString();
          zW_LOESCHUNG = DKZ99_Typ.decode(value, xbContext);
          _whichField = Choice.zW_LOESCHUNG;
          XMLStreamHelper.moveToContentElement(reader);
        }
      }
      catch(XmlException e) {
        throw new XBException(e.ToString(), e);
      }
    }

    /// <summary>
    /// Nothing is written when no alternative is chosen. ZWL_Typ_3 writes its own element tags,
    /// while ZW_LOESCHUNG is wrapped here in its element, with text produced by DKZ99_Typ.encode.
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) 
    {
      if (_whichField != Choice.None) {
        Choice whichField = _whichField;
        switch (whichField) {
          case Choice.zWL_Typ_3:
            zWL_Typ_3.encode(encoder, xbContext);
            break;
          case Choice.zW_LOESCHUNG:
            encoder.encodeStartElement("ZW_LOESCHUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            String zW_LOESCHUNGStr = DKZ99_Typ.encode(zW_LOESCHUNG, xbContext);
            encoder.encodeChars(zW_LOESCHUNGStr);
            encoder.encodeEndElement();
            break;
          default:
            throw new XBException("no field set for choice group");
        }
      }
    }
  } // ZWL_Typ_2
} // Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
