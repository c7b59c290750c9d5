/*
 * Holds a choice between two alternatives: a group of elements delegated to FUN_GS_Typ_3, or a
 * single FUN_LOESCHUNG text element. _whichField records which alternative is current; each setter
 * stores its value and switches to it, and each getter throws unless its alternative is current.
 * decode picks the alternative from the name of the element the reader is on. encode writes only
 * the current alternative, or nothing when none is chosen.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V1;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {
  public class FUN_GS_Typ_2 {
    public static readonly XBQualifiedName XSD_TYPE =
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_GS_Typ_2");

    protected static Object[] particleInfo = {
      new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_LOESCHUNG"),
    };

    /// <summary>
    /// None on a new instance. A setter for one alternative does not clear the other field, but
    /// that field's getter then throws.
    /// </summary>
    protected Choice _whichField;

    protected bool elementEmpty;

    protected FUN_GS_Typ_3 fUN_GS_Typ_3;
    protected String fUN_LOESCHUNG;

    /// <summary>
    /// Lets a containing type test whether an element name can start this choice; the group's names
    /// are checked before FUN_LOESCHUNG.
    /// </summary>
    public static bool acceptsElem(string elemNs, string elemLocalName) {
      if (FUN_GS_Typ_3.acceptsElem(elemNs, elemLocalName)) return true;
      if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName)) return true;
      return false;
    }

    public FUN_GS_Typ_3 getFUN_GS_Typ_3() {
      if (_whichField != Choice.fUN_GS_Typ_3) {
        throw new XBException ("field fUN_GS_Typ_3 not set");
      }
      return fUN_GS_Typ_3;
    }

    public bool isSetFUN_GS_Typ_3() {
      return _whichField == Choice.fUN_GS_Typ_3;
    }

    public void setFUN_GS_Typ_3 (FUN_GS_Typ_3 value) {
      fUN_GS_Typ_3 = value;
      _whichField = Choice.fUN_GS_Typ_3;
    }

    public FUN_GS_Typ_3 FUN_GS_Typ_3 {
      get {
        if (_whichField != Choice.fUN_GS_Typ_3) {
          throw new XBException ("field fUN_GS_Typ_3 not set");
        }
        return fUN_GS_Typ_3;
      }
      set {
        fUN_GS_Typ_3 = value;
        _whichField = Choice.fUN_GS_Typ_3;
      }
     }

    public String getFUN_LOESCHUNG() {
      if (_whichField != Choice.fUN_LOESCHUNG) {
        throw new XBException ("field fUN_LOESCHUNG not set");
      }
      return fUN_LOESCHUNG;
    }

    public bool isSetFUN_LOESCHUNG() {
      return _whichField == Choice.fUN_LOESCHUNG;
    }

    public void setFUN_LOESCHUNG (String value) {
      fUN_LOESCHUNG = value;
      _whichField = Choice.fUN_LOESCHUNG;
    }

    /// <summary>
    /// This parameterless overload resets the choice to None and leaves the stored string in place;
    /// encode then writes nothing.
    /// </summary>
    public void setFUN_LOESCHUNG() {
      _whichField = Choice.None;
    }

    public String FUN_LOESCHUNG {
      get {
        if (_whichField != Choice.fUN_LOESCHUNG) {
          throw new XBException ("field fUN_LOESCHUNG not set");
        }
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

    /// <exception cref="XBException">Thrown when error occurred during decoding</exception>
    public virtual void decode (XmlTextReader reader, XBContext xbContext) {
      // Expects the reader on the first candidate element. If its name matches neither
      // alternative, nothing is read and _whichField keeps its previous value.
      try {
        String localName = null;
        String nsURI = null;
        localName = reader.LocalName;
        nsURI = reader.NamespaceURI;
        if (FUN_GS_Typ_3.acceptsElem(nsURI, localName)) {
          fUN_GS_Typ_3 = new FUN_GS_Typ_3 ();
          fUN_GS_Typ_3.decode (reader, xbContext);
          _whichField = Choice.fUN_GS_Typ_3;
        } else
        if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0], nsURI, localName)) {
          xbContext.decodeSchemaLocationAttrs (reader);
          // Reads the element's text, which DKZ99_Typ.decode then converts. The call after the
          // assignment moves the reader on to the next content element for the caller.
          String value = reader.ReadString();
          fUN_LOESCHUNG = DKZ99_Typ.decode (value, xbContext);
          _whichField = Choice.fUN_LOESCHUNG;
          XMLStreamHelper.moveToContentElement(reader);
        }
      }
      catch (XmlException e) {
        throw new XBException (e.ToString(), e);
      }
    }

    /// <exception cref="XBException">Thrown when error occurred during encoding</exception>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
      // When no choice is made, no element is emitted. The FUN_LOESCHUNG text passes through
      // DKZ99_Typ.encode before it is written.
      if (_whichField != Choice.None) {
        switch (_whichField) {
        case Choice.fUN_GS_Typ_3:
          fUN_GS_Typ_3.encode (encoder, xbContext);
          break;
        case Choice.fUN_LOESCHUNG:
          encoder.encodeStartElement ("FUN_LOESCHUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
          String value = DKZ99_Typ.encode(fUN_LOESCHUNG, xbContext);
          encoder.encodeChars(value);
          encoder.encodeEndElement ();
          break;
          default:
            throw new XBException ("no field set for choice group");
        }
      }
    }
    public enum Choice {
      None,
      fUN_GS_Typ_3, fUN_LOESCHUNG
    }
  }
}
