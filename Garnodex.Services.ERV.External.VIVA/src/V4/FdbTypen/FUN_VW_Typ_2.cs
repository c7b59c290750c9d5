/*
 * Holds a choice between two child elements: FUN_FUNKTIONSDATEN as a structured object or
 * FUN_LOESCHUNG as text, with _whichField recording which one is active. A parent checks
 * acceptsElem on the current element and then calls decode. decode fills the matching field, sets
 * _whichField and advances the reader to the next element. encode writes the active field back as
 * its element, or writes nothing when no field is set.
 */
using System.Xml;
using com.objsys.xbinder.runtime;


namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen {
  public class FUN_VW_Typ_2 {
    public enum Choice  {
      None, fUN_FUNKTIONSDATEN, fUN_LOESCHUNG
    };

    public static readonly XBQualifiedName XSD_TYPE =
      new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen",
                           "FUN_VW_Typ_2");
      /// <summary>
      /// Selects the active field. The getter of any other field throws, and each setter switches
      /// this to its own field while the other field keeps its stored value.
      /// </summary>
      protected Choice _whichField;
      protected bool elementEmpty;
      protected FU_DKZ10_VW_Typ fUN_FUNKTIONSDATEN;
      protected string fUN_LOESCHUNG;
      protected static object [] particleInfo = {
        new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen",
                             "FUN_FUNKTIONSDATEN"),
        new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen",
                             "FUN_LOESCHUNG")
      };


      /// <summary>
      /// Lets a parent test the current element before calling decode, since decode changes nothing
      /// for a name that does not match.
      /// </summary>
      public static bool acceptsElem (string elemNs, string elemLocalName) {
        if (XBQualifiedName.namesMatch (
          (XBQualifiedName) particleInfo [0], elemNs, elemLocalName)) 
          return true;
        if (XBQualifiedName.namesMatch (
          (XBQualifiedName) particleInfo [1], elemNs, elemLocalName)) 
          return true;
        return false;
      }

      /// <summary>
      /// Throws unless FUN_FUNKTIONSDATEN is the active choice, even if a value was stored earlier.
      /// </summary>
      public FU_DKZ10_VW_Typ getFUN_FUNKTIONSDATEN () {
        if (_whichField != Choice.fUN_FUNKTIONSDATEN)
          throw new XBException ("field fUN_FUNKTIONSDATEN not set");
        return fUN_FUNKTIONSDATEN;
    }

    public bool isSetFUN_FUNKTIONSDATEN () {
      return _whichField == Choice.fUN_FUNKTIONSDATEN;
    }

public void setFUN_FUNKTIONSDATEN (FU_DKZ10_VW_Typ value) {
      fUN_FUNKTIONSDATEN = value;
      _whichField = Choice.fUN_FUNKTIONSDATEN;
    }

    /// <summary>Gets or sets the FUN_FUNKTIONSDATEN.</summary>
    public FU_DKZ10_VW_Typ FUN_FUNKTIONSDATEN {
      get  {
        if (_whichField != Choice.fUN_FUNKTIONSDATEN)
          throw new XBException ("field fUN_FUNKTIONSDATEN not set");
        return fUN_FUNKTIONSDATEN;
      }
      set {
        fUN_FUNKTIONSDATEN = value;
        _whichField = Choice.fUN_FUNKTIONSDATEN;
      }
    }

    public string getFUN_LOESCHUNG () {
        if (_whichField != Choice.fUN_LOESCHUNG)
          throw new XBException ("field fUN_LOESCHUNG not set");
        return fUN_LOESCHUNG;
    }

    public bool isSetFUN_LOESCHUNG () {
      return _whichField == Choice.fUN_LOESCHUNG;
    }

public void setFUN_LOESCHUNG (string value) {
      fUN_LOESCHUNG = value;
      _whichField = Choice.fUN_LOESCHUNG;
    }

    public void setFUN_LOESCHUNG () {
      _whichField = Choice.None;
    }

    /// <summary>Gets or sets the FUN_LOESCHUNG.</summary>
    public string FUN_LOESCHUNG {
      get  {
        if (_whichField != Choice.fUN_LOESCHUNG)
          throw new XBException ("field fUN_LOESCHUNG not set");
        return fUN_LOESCHUNG;
      }
      set {
        fUN_LOESCHUNG = value;
        _whichField = Choice.fUN_LOESCHUNG;
      }
    }

    /// <summary>
    /// Returns None until a field has been set or decoded.
    /// </summary>
    public Choice getWhichField () { 
      return _whichField;
    }

    public virtual void decode (XmlTextReader reader, XBContext xbContext) {
      try {
        string name = null;
        string uri  = null;

        name = reader.LocalName;
        uri  = reader.NamespaceURI;

        // The reader must stand on the start of the chosen element. The structured branch decodes
        // it as an object, while the other branch reads its text.
        if (XBQualifiedName.namesMatch (
          (XBQualifiedName) particleInfo [0], uri, name)) {
            fUN_FUNKTIONSDATEN = new FU_DKZ10_VW_Typ ();
            xbContext.decodeSchemaLocationAttrs (reader);
            fUN_FUNKTIONSDATEN.decode (reader, xbContext, false, false);
            _whichField = Choice.fUN_FUNKTIONSDATEN;
            XMLStreamHelper.moveToContentElement (reader);
        }
        else
        if (XBQualifiedName.namesMatch (
          (XBQualifiedName) particleInfo [1], uri, name)) {
            xbContext.decodeSchemaLocationAttrs (reader);
            // Reads the element's text, which DKZ99_Typ.decode then converts into the stored
            // string.
            string xbDecStrVal = reader.ReadString ();
              fUN_LOESCHUNG =  DKZ99_Typ.decode (xbDecStrVal, xbContext);
            _whichField = Choice.fUN_LOESCHUNG;
            // Moves on so that the caller finds the reader on the element that follows the choice.
            XMLStreamHelper.moveToContentElement (reader);
        }
      }
      catch (XmlException xbDecExc) {
        throw new XBException (xbDecExc.ToString (), xbDecExc);
      }
    }

    public virtual void encode (XBXmlEncoder encoder, XBContext xbContext) {
      // With no field set, the choice counts as absent and no element is written.
      if (_whichField != Choice.None) {
        switch (_whichField) {
        case Choice.fUN_FUNKTIONSDATEN:
          encoder.encodeStartElement ("FUN_FUNKTIONSDATEN",
            _FdbTypen.NS_URI,
            _FdbTypen.NS_PREFIX);
          fUN_FUNKTIONSDATEN.encode (encoder, xbContext, null, false);
          encoder.encodeEndElement ();
          break;

        case Choice.fUN_LOESCHUNG:
          encoder.encodeStartElement ("FUN_LOESCHUNG",
            _FdbTypen.NS_URI,
            _FdbTypen.NS_PREFIX);
          // The stored string goes back through DKZ99_Typ.encode, which mirrors the conversion
          // applied when decoding.
          string xbEncStrVal = DKZ99_Typ.encode (fUN_LOESCHUNG, xbContext);
          encoder.encodeChars (xbEncStrVal);
          encoder.encodeEndElement ();
          break;

        default:
          throw new XBException ("no field set for choice group");
        }
      }
    }
  }
}
