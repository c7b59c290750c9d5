/*
 * Holds a two-way choice between a FUN_FUNKTIONSDATEN element, decoded into FU_DKZ10_KP_Typ, and a
 * FUN_LOESCHUNG text element, with _whichField naming the one in use. A containing type can call
 * acceptsElem on the current element name and then decode, which reads the matching element and
 * moves the reader on to the next content. encode writes the chosen option back inside its own
 * tags. Getters check _whichField rather than null and throw XBException for the option not
 * chosen.
 */
#pragma warning disable xc2322
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
  using System.Net.Sockets;
  using com.objsys.xbinder.runtime;
  using System.Xml;

public class FUN_KP_Typ_2 {
  public static readonly XBQualifiedName XSD_TYPE =
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", 
                        "FUN_KP_Typ_2");

  /// <summary>
  /// Starts as None; setting either option overwrites it, and the other option's field keeps its
  /// old value without being readable through the getters.
  /// </summary>
  protected Choice _whichField;
  protected bool elementEmpty;
  /// <summary>
  /// Indexed by position in acceptsElem and decode, so reordering these entries changes which
  /// option a name maps to.
  /// </summary>
  protected static object[] particleInfo =
  {
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", 
                        "FUN_FUNKTIONSDATEN"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", 
                        "FUN_LOESCHUNG"),
  };
  public enum Choice
  {
    None = 0,
    fUN_FUNKTIONSDATEN = 1,
    fUN_LOESCHUNG = 2,
  }

  protected FU_DKZ10_KP_Typ fUN_FUNKTIONSDATEN;
  protected string fUN_LOESCHUNG;

  /// <summary>
  /// Unlike FUN_GS_Typ_2, both options here are single named elements, so a plain name comparison
  /// decides.
  /// </summary>
  public static bool acceptsElem (string elemNs, string elemLocalName)
    {
    if (XBQualifiedName.namesMatch (
      (XBQualifiedName)particleInfo [0], elemNs, 
      elemLocalName))
        {
      return true;
      }
    if (XBQualifiedName.namesMatch (
      (XBQualifiedName)particleInfo [1], elemNs, 
      elemLocalName))
        {
      return true;
      }
    return false;
    } // acceptsElem

  public FUN_KP_Typ_2 ()
    {
    } // Constructor

  public FU_DKZ10_KP_Typ getFUN_FUNKTIONSDATEN ()
    {
    if (_whichField != Choice.fUN_FUNKTIONSDATEN)
        {
      throw new XBException ("field fUN_FUNKTIONSDATEN not set");
      }
    return fUN_FUNKTIONSDATEN;
    } // getFUN_FUNKTIONSDATEN

  public bool isSetFUN_FUNKTIONSDATEN ()
    {
    return _whichField == Choice.fUN_FUNKTIONSDATEN;
    } // isSetFUN_FUNKTIONSDATEN

  /*
   * Set the choice of this group.
   */
  public void setFUN_FUNKTIONSDATEN (FU_DKZ10_KP_Typ value)
    {
    fUN_FUNKTIONSDATEN = value;
    _whichField = Choice.fUN_FUNKTIONSDATEN;
    } // setFUN_FUNKTIONSDATEN

  public FU_DKZ10_KP_Typ FUN_FUNKTIONSDATEN
    {
    get
      {
      if (_whichField != Choice.fUN_FUNKTIONSDATEN)
          {
        throw new XBException ("field fUN_FUNKTIONSDATEN not set");
        }
      return fUN_FUNKTIONSDATEN;
      }
    set { 
      fUN_FUNKTIONSDATEN = value;
      _whichField = Choice.fUN_FUNKTIONSDATEN;
      }
    }

  public string getFUN_LOESCHUNG ()
    {
    if (_whichField != Choice.fUN_LOESCHUNG)
        {
      throw new XBException ("field fUN_LOESCHUNG not set");
      }
    return fUN_LOESCHUNG;
    } // getFUN_LOESCHUNG

  public bool isSetFUN_LOESCHUNG ()
    {
    return _whichField == Choice.fUN_LOESCHUNG;
    } // isSetFUN_LOESCHUNG

  /*
   * Set the choice of this group.
   */
  public void setFUN_LOESCHUNG (string value)
    {
    fUN_LOESCHUNG = value;
    _whichField = Choice.fUN_LOESCHUNG;
    } // setFUN_LOESCHUNG

  /// <summary>
  /// Without a value, this resets the choice to None, so both getters throw and encode writes
  /// nothing.
  /// </summary>
  public void setFUN_LOESCHUNG ()
    {
    _whichField = Choice.None;
    } // setFUN_LOESCHUNG

  public string FUN_LOESCHUNG
    {
    get
      {
      if (_whichField != Choice.fUN_LOESCHUNG)
          {
        throw new XBException ("field fUN_LOESCHUNG not set");
        }
      return fUN_LOESCHUNG;
      }
    set { 
      fUN_LOESCHUNG = value;
      _whichField = Choice.fUN_LOESCHUNG;
      }
    }

  public Choice getWhichField ()
    {
    return _whichField;
    } // getWhichField

  /// <summary>
  /// Expects the reader on the candidate element; if its name matches neither option, the fields
  /// and _whichField are left unchanged and the reader does not move.
  /// </summary>
  public virtual void decode (
      XmlTextReader reader,
      XBContext xbContext)
    {
    try {
      string localName = null;
      string ns = null;
      localName = reader.LocalName;
      ns = reader.NamespaceURI;
      if (XBQualifiedName.namesMatch (
        (XBQualifiedName)particleInfo [0], ns, 
        localName))
      {
        fUN_FUNKTIONSDATEN = new FU_DKZ10_KP_Typ ();
        // Schema location attributes are passed into the context before the element's own decode,
        // which is called as neither nilled nor defaulted.
        xbContext.decodeSchemaLocationAttrs (reader);
        fUN_FUNKTIONSDATEN.decode (reader, xbContext, 
false, false);
        _whichField = Choice.fUN_FUNKTIONSDATEN;
        // Advances past the decoded element so the caller's next name check sees the following
        // element or the end of content.
        XMLStreamHelper.moveToContentElement (reader);
      }
      else if (XBQualifiedName.namesMatch 
        ((XBQualifiedName)particleInfo [1], ns, localName))
      {
        xbContext.decodeSchemaLocationAttrs (reader);
        // ReadString gathers the element's text, which DKZ99_Typ.decode turns into the stored
        // string.
        string attrVal = reader.ReadString ();
        fUN_LOESCHUNG = DKZ99_Typ.decode (attrVal, xbContext);
        _whichField = Choice.fUN_LOESCHUNG;
        XMLStreamHelper.moveToContentElement (reader);
      }
    }
    catch (XmlException e)
    {
      throw new XBException (e.ToString (), e);
    }
    } // decode

  public virtual void encode (
      XBXmlEncoder encoder,
      XBContext xbContext)
    {
    // Nothing is written while no option is chosen.
    if (_whichField != Choice.None)
      {
      switch (_whichField)
        {
        case Choice.fUN_FUNKTIONSDATEN:
          {
          // Each option is written inside its own start and end tags, with the value's encode or
          // DKZ99_Typ.encode producing what lies between them.
          encoder.encodeStartElement ("FUN_FUNKTIONSDATEN", 
            _FdbTypen.NS_URI, 
            _FdbTypen.NS_PREFIX);
          fUN_FUNKTIONSDATEN.encode (encoder, xbContext,
            null,
            false);
          encoder.encodeEndElement ();
          }
          break;

        case Choice.fUN_LOESCHUNG:
          {
          encoder.encodeStartElement ("FUN_LOESCHUNG", 
            _FdbTypen.NS_URI, 
            _FdbTypen.NS_PREFIX);
          string attrValue = DKZ99_Typ.encode (fUN_LOESCHUNG, xbContext); 
          encoder.encodeChars (attrValue);
          encoder.encodeEndElement ();
          }
          break;

        default:
          throw new XBException ("no field set for choice group");
        }
      }
    } // encode
} // FUN_KP_Typ_2
}
