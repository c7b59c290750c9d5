/*
 * Holds a choice between two child elements: FUN_FUNKTIONSDATEN as a FU_DKZ10_ZW_Typ object or
 * FUN_LOESCHUNG as text, with _whichField naming the active one. A parent first tests the current
 * element with acceptsElem and then calls decode. decode fills the matching field, records the
 * choice and leaves the reader on the next element. encode turns the active field back into its
 * element and writes nothing when the choice is None.
 */
using System.Xml;
using com.objsys.xbinder.runtime;


namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen {
  public class FUN_ZW_Typ_2 {
    public enum Choice  {
      None, fUN_FUNKTIONSDATEN, fUN_LOESCHUNG
    };

    public static readonly XBQualifiedName XSD_TYPE =
      new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen",
                           "FUN_ZW_Typ_2");
      /// <summary>
      /// Names the active field. Getters of the inactive field throw, and any setter makes its own
      /// field active without clearing the other field's value.
      /// </summary>
      protected Choice _whichField;
      protected bool elementEmpty;
      protected FU_DKZ10_ZW_Typ fUN_FUNKTIONSDATEN;
      protected string fUN_LOESCHUNG;
      protected static object [] particleInfo = {
        new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen",
                             "FUN_FUNKTIONSDATEN"),
        new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen",
                             "FUN_LOESCHUNG")
      };


      /// <summary>
      /// Static test a parent uses before calling decode, because decode leaves the object
      /// unchanged for any other element name.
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
      /// Throws unless FUN_FUNKTIONSDATEN was the last field set or decoded.
      /// </summary>
      public FU_DKZ10_ZW_Typ getFUN_FUNKTIONSDATEN () {
        if (_whichField != Choice.fUN_FUNKTIONSDATEN)
          throw new XBException ("field fUN_FUNKTIONSDATEN not set");
        return fUN_FUNKTIONSDATEN;
    }

    public bool isSetFUN_FUNKTIONSDATEN () {
      return _whichField == Choice.fUN_FUNKTIONSDATEN;
    }

public void setFUN_FUNKTIONSDATEN (FU_DKZ10_ZW_Typ value) {
      fUN_FUNKTIONSDATEN = value;
      _whichField = Choice.fUN_FUNKTIONSDATEN;
    }

    /// <summary>Gets or sets the FUN_FUNKTIONSDATEN.</summary>
    public FU_DKZ10_ZW_Typ FUN_FUNKTIONSDATEN {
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
    /// Returns None on a new object until a setter or decode picks a field.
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

        // Expects the reader on the start tag of one of the two elements. The first branch decodes
        // a structured object, and the second reads only its text.
        if (XBQualifiedName.namesMatch (
          (XBQualifiedName) particleInfo [0], uri, name)) {
            fUN_FUNKTIONSDATEN = new FU_DKZ10_ZW_Typ ();
            xbContext.decodeSchemaLocationAttrs (reader);
            fUN_FUNKTIONSDATEN.decode (reader, xbContext, false, false);
            _whichField = Choice.fUN_FUNKTIONSDATEN;
            XMLStreamHelper.moveToContentElement (reader);
        }
        else
        if (XBQualifiedName.namesMatch (
          (XBQualifiedName) particleInfo [1], uri, name)) {
            xbContext.decodeSchemaLocationAttrs (reader);
            // Text content is read first and then converted by DKZ99_Typ.decode before it is
            // stored.
            string xbDecStrVal = reader.ReadString ();
              fUN_LOESCHUNG =  DKZ99_Typ.decode (xbDecStrVal, xbContext);
            _whichField = Choice.fUN_LOESCHUNG;
            // Leaves the reader on the element after the choice, which is where the caller
            // continues.
            XMLStreamHelper.moveToContentElement (reader);
        }
      }
      catch (XmlException xbDecExc) {
        throw new XBException (xbDecExc.ToString (), xbDecExc);
      }
    }

    public virtual void encode (XBXmlEncoder encoder, XBContext xbContext) {
      // A choice of None counts as absent, so nothing at all is written.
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
          // Converted through DKZ99_Typ.encode, the reverse of the decode step, before being
          // written as character data.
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
