/*
 * Same layout as FUN_EV_Typ_2, but the FUN_FUNKTIONSDATEN branch holds a FU_DKZ10_EW_Typ, while
 * FUN_LOESCHUNG text still passes through DKZ99_Typ. _whichField says which of the two elements is
 * active, and the matching getter throws XBException for any other state. A parent decoder calls
 * the static acceptsElem first, then decode, which reads one matching element and moves the reader
 * to the next one. encode emits the active branch with its own start and end tags, or nothing for
 * None.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbTypen {
  public class FUN_EW_Typ_2 {
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBTypen", "FUN_EW_Typ_2");

    /// <summary>
    /// Values one and two are used, minus one, as indexes into particleInfo, so the enum order must
    /// match the array order.
    /// </summary>
    public enum Choice {
      None,
      fUN_FUNKTIONSDATEN = 1,
      fUN_LOESCHUNG = 2
    }

    protected Choice _whichField = Choice.None;
    protected static Object[] particleInfo = new Object[] {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBTypen", "FUN_FUNKTIONSDATEN"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBTypen", "FUN_LOESCHUNG"),
		};
    protected bool elementEmpty = false;
    /// <summary>
    /// Keeps its value when the other branch is set, but is then unreachable through the getter
    /// because _whichField has moved.
    /// </summary>
    protected FU_DKZ10_EW_Typ fUN_FUNKTIONSDATEN;
    protected string fUN_LOESCHUNG;

    /// <summary>
    /// Lets a parent decide whether the current element starts this group without constructing the
    /// object.
    /// </summary>
    public static bool acceptsElem(String elemNs, String elemLocalName) {
      if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],elemNs,elemLocalName)) return true;
      if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1],elemNs,elemLocalName)) return true;
      return false;
    }

    public FU_DKZ10_EW_Typ getFUN_FUNKTIONSDATEN() {
      if (_whichField != Choice.fUN_FUNKTIONSDATEN) throw new XBException("field fUN_FUNKTIONSDATEN not set");
      return fUN_FUNKTIONSDATEN;
    }

    public bool isSetFUN_FUNKTIONSDATEN() {
      return _whichField == Choice.fUN_FUNKTIONSDATEN;
    }

    public void setFUN_FUNKTIONSDATEN(FU_DKZ10_EW_Typ value) {
      fUN_FUNKTIONSDATEN = value;
      _whichField = Choice.fUN_FUNKTIONSDATEN;
    }

    public FU_DKZ10_EW_Typ FUN_FUNKTIONSDATEN {
      get {
        if (_whichField != Choice.fUN_FUNKTIONSDATEN) throw new XBException("field fUN_FUNKTIONSDATEN not set");
        return fUN_FUNKTIONSDATEN;
      }
      set {
        fUN_FUNKTIONSDATEN = value;
        _whichField = Choice.fUN_FUNKTIONSDATEN;
      }
    }

    public string getFUN_LOESCHUNG() {
      if (_whichField != Choice.fUN_LOESCHUNG) throw new XBException("field fUN_LOESCHUNG not set");
      return fUN_LOESCHUNG;
    }

    public bool isSetFUN_LOESCHUNG() {
      return _whichField == Choice.fUN_LOESCHUNG;
    }

    public void setFUN_LOESCHUNG(string value) {
      fUN_LOESCHUNG = value;
      _whichField = Choice.fUN_LOESCHUNG;
    }

    /// <summary>
    /// Clearing to None without an argument leaves the stored string but makes encode skip both
    /// elements.
    /// </summary>
    public void setFUN_LOESCHUNG() {
      _whichField = Choice.None;
    }

    public string FUN_LOESCHUNG {
      get {
        if (_whichField != Choice.fUN_LOESCHUNG) throw new XBException("field fUN_LOESCHUNG not set");
        return fUN_LOESCHUNG;
      }
      set {
        fUN_LOESCHUNG = value;
        _whichField = Choice.fUN_LOESCHUNG;
      }
    }

    public Choice getWhichField() {
      return _whichField;
    }

    // decode method for choice FUN_EW_Typ.2
    public virtual void decode(XmlTextReader reader, XBContext xbContext) {
      try {
        String locName = null;
        String @namespace = null;
        locName = reader.LocalName;
        @namespace = reader.NamespaceURI;
        // Tried in enum order. An element matching neither branch is left unread and _whichField
        // keeps its previous value.
        if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[(int)Choice.fUN_FUNKTIONSDATEN - 1],@namespace,locName)) {
          fUN_FUNKTIONSDATEN = new FU_DKZ10_EW_Typ();
          xbContext.decodeSchemaLocationAttrs(reader);
          fUN_FUNKTIONSDATEN.decode(reader,xbContext,false,false);
          _whichField = Choice.fUN_FUNKTIONSDATEN;
          // The parent reads the next element's name after this call, so the reader must already
          // be there.
          XMLStreamHelper.moveToContentElement(reader);
        }
        else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[(int)Choice.fUN_LOESCHUNG - 1],@namespace,locName)) {
          xbContext.decodeSchemaLocationAttrs(reader);
          // The text content is read as a string, then DKZ99_Typ.decode turns it into the stored
          // value.
          String srawChars = reader.ReadString();
          fUN_LOESCHUNG = DKZ99_Typ.decode(srawChars, xbContext);
          _whichField = Choice.fUN_LOESCHUNG;
          XMLStreamHelper.moveToContentElement(reader);
        }
      }
      catch (XmlException exception) {
        throw new XBException(exception.ToString(),exception);
      }
    }

    // encode method for choice FUN_EW_Typ.2
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
      // None is a valid state that writes nothing, so an absent optional group round-trips as
      // absent.
      switch(_whichField) {
        case Choice.None:
          break;
        case Choice.fUN_FUNKTIONSDATEN:
          encoder.encodeStartElement("FUN_FUNKTIONSDATEN",_FdbTypen.NS_URI,_FdbTypen.NS_PREFIX);
          fUN_FUNKTIONSDATEN.encode(encoder,xbContext,null,false);
          encoder.encodeEndElement();
          break;
        case Choice.fUN_LOESCHUNG:
          encoder.encodeStartElement("FUN_LOESCHUNG",_FdbTypen.NS_URI,_FdbTypen.NS_PREFIX);
          String encrawChars = DKZ99_Typ.encode(fUN_LOESCHUNG, xbContext);
          encoder.encodeChars(encrawChars);
          encoder.encodeEndElement();
          break;
        default:
          throw new XBException("no field set for choice group");
      }
    }
  }
}
