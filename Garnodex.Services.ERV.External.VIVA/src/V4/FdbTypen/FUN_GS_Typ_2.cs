/*
 * Holds a two-way choice, either a nested group handled by FUN_GS_Typ_3 or a FUN_LOESCHUNG text
 * element, with _whichField recording which one is current. The owning type asks acceptsElem
 * whether the current element can start the choice and then calls decode, and encode writes back
 * only the chosen option. Getters check _whichField rather than null and throw XBException for the
 * option not chosen.
 */
#pragma warning disable xc2322
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
  using System.Net.Sockets;
  using com.objsys.xbinder.runtime;
  using System.Xml;

public class FUN_GS_Typ_2 {
  public static readonly XBQualifiedName XSD_TYPE =
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", 
                        "FUN_GS_Typ_2");

  /// <summary>
  /// Starts as None and is switched by each setter and by decode, while the other option's value
  /// stays in its field but can no longer be read through the getters.
  /// </summary>
  protected Choice _whichField;
  protected bool elementEmpty;
  protected static object[] particleInfo =
  {
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", 
                        "FUN_LOESCHUNG"),
  };
  public enum Choice
  {
    None = 0,
    fUN_GS_Typ_3 = 1,
    fUN_LOESCHUNG = 2,
  }

  protected FUN_GS_Typ_3 fUN_GS_Typ_3;
  protected string fUN_LOESCHUNG;

  /// <summary>
  /// True when the element could start either option; the owning type uses this so that decode is
  /// entered only on a matching element.
  /// </summary>
  public static bool acceptsElem (string elemNs, string elemLocalName)
    {
    if (FUN_GS_Typ_3.acceptsElem (elemNs, elemLocalName))
      {
      return true;
      }
    if (XBQualifiedName.namesMatch (
      (XBQualifiedName)particleInfo [0], elemNs, 
      elemLocalName))
        {
      return true;
      }
    return false;
    } // acceptsElem

  public FUN_GS_Typ_2 ()
    {
    } // Constructor

  public FUN_GS_Typ_3 getFUN_GS_Typ_3 ()
    {
    if (_whichField != Choice.fUN_GS_Typ_3)
        {
      throw new XBException ("field fUN_GS_Typ_3 not set");
      }
    return fUN_GS_Typ_3;
    } // getFUN_GS_Typ_3

  public bool isSetFUN_GS_Typ_3 ()
    {
    return _whichField == Choice.fUN_GS_Typ_3;
    } // isSetFUN_GS_Typ_3

  /*
   * Set the choice of this group.
   */
  public void setFUN_GS_Typ_3 (FUN_GS_Typ_3 value)
    {
    fUN_GS_Typ_3 = value;
    _whichField = Choice.fUN_GS_Typ_3;
    } // setFUN_GS_Typ_3

  public FUN_GS_Typ_3 FUN_GS_Typ_3
    {
    get
      {
      if (_whichField != Choice.fUN_GS_Typ_3)
          {
        throw new XBException ("field fUN_GS_Typ_3 not set");
        }
      return fUN_GS_Typ_3;
      }
    set { 
      fUN_GS_Typ_3 = value;
      _whichField = Choice.fUN_GS_Typ_3;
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
  /// Without a value, this resets the choice to None, after which encode writes nothing and both
  /// getters throw.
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
  /// Expects the reader on the first element of the choice; when neither option matches, neither
  /// the fields nor _whichField change.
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
      // The nested group is tried first, so a name that both options accept is decoded as
      // FUN_GS_Typ_3.
      if (FUN_GS_Typ_3.acceptsElem (ns, localName))
      {
        fUN_GS_Typ_3 = new FUN_GS_Typ_3 ();
        fUN_GS_Typ_3.decode (reader, xbContext);
        _whichField = Choice.fUN_GS_Typ_3;
      }
      else if (XBQualifiedName.namesMatch 
        ((XBQualifiedName)particleInfo [0], ns, localName))
      {
        xbContext.decodeSchemaLocationAttrs (reader);
        // The element's text is read and converted through DKZ99_Typ.decode, then the reader is
        // moved to the next content element so the caller can go on matching names.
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
    // With no choice made nothing is written, so an empty group is simply left out of the output.
    if (_whichField != Choice.None)
      {
      switch (_whichField)
        {
        case Choice.fUN_GS_Typ_3:
          {
          // The nested group gets no tag of its own here, unlike FUN_LOESCHUNG, which is wrapped
          // in start and end tags around its converted text.
          fUN_GS_Typ_3.encode (encoder, xbContext);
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
} // FUN_GS_Typ_2
}
