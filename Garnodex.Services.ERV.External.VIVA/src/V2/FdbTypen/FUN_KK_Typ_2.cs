/*
 * Holds the choice group that follows KEY in FUN_KK_Typ: at most one of FUN_FUNKTIONSDATEN, a
 * FU_DKZ10_KK_Typ, or FUN_LOESCHUNG, a string passed through DKZ99_Typ. _whichField records the
 * active branch, and the getters, isSet checks and encode are driven by it rather than by the
 * field values. FUN_KK_Typ first tests the current tag with acceptsElem, then calls decode, which
 * reads one element and advances the reader; encode writes the active branch or nothing.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V2.FdbTypen;

/**
 * Class declaration
 *
 * @version $Revision: 1.6 $ $Date: 2013/12/19 $
 */
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
  public class FUN_KK_Typ_2
  {
    /// <summary>
    /// Starts as None, the enum's first value, so a new object encodes no element; setting one
    /// branch changes only this discriminator and does not clear the other field.
    /// </summary>
    protected FUN_KK_Typ_2.Choice _whichField;
    protected bool elementEmpty;
    protected FU_DKZ10_KK_Typ fUN_FUNKTIONSDATEN;
    protected String fUN_LOESCHUNG;

    /// <summary>
    /// Static so FUN_KK_Typ can test the current tag before creating an instance; true for either
    /// branch name in the schema namespace.
    /// </summary>
    public static bool acceptsElem (String elemNs, String elemLocalName)
    {
      if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0], elemNs, elemLocalName))
      {
        return true;
      }
      if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[1], elemNs, elemLocalName))
      {
        return true;
      }
      return false;
    }

    /**
     * Method getter
     *
     * @param -
     * @return FU_DKZ10_KK_Typ
     *     
     * @exception 
     * @see 
     */
    public FU_DKZ10_KK_Typ getFUN_FUNKTIONSDATEN()
    {
      // Checks the discriminator, not null: a branch set to null still counts as set, and a value
      // from an earlier branch is hidden once the other branch is chosen.
      if (_whichField != FUN_KK_Typ_2.Choice.fUN_FUNKTIONSDATEN)
      {
        throw new XBException("field fUN_FUNKTIONSDATEN not set");
      }
      return fUN_FUNKTIONSDATEN;
    }

    /**
     * Method isSetFUN_FUNKTIONSDATEN
     *
     * @param -
     * @return bool
     *     
     * @exception 
     * @see 
     */
    public bool isSetFUN_FUNKTIONSDATEN()
    {
      return (_whichField == FUN_KK_Typ_2.Choice.fUN_FUNKTIONSDATEN);
    }

    /**
     * Method setFUN_FUNKTIONSDATEN
     *
     * @param FU_DKZ10_KK_Typ
     * @return 
     *     
     * @exception 
     * @see 
     */
    public void setFUN_FUNKTIONSDATEN(FU_DKZ10_KK_Typ value)
    {
      fUN_FUNKTIONSDATEN = value;
      _whichField = FUN_KK_Typ_2.Choice.fUN_FUNKTIONSDATEN;
    }

    public FU_DKZ10_KK_Typ FUN_FUNKTIONSDATEN{
      get {
      if (_whichField != FUN_KK_Typ_2.Choice.fUN_FUNKTIONSDATEN)
      {
        throw new XBException("field fUN_FUNKTIONSDATEN not set");
      }
      return fUN_FUNKTIONSDATEN;}
      set { 
      fUN_FUNKTIONSDATEN = value;
      _whichField = FUN_KK_Typ_2.Choice.fUN_FUNKTIONSDATEN;}
    }

    /**
     * Method getter
     *
     * @param -
     * @return String
     *     
     * @exception 
     * @see 
     */
    public String getFUN_LOESCHUNG()
    {
      if (_whichField != FUN_KK_Typ_2.Choice.fUN_LOESCHUNG)
      {
        throw new XBException("field fUN_LOESCHUNG not set");
      }
      return fUN_LOESCHUNG;
    }

    /**
     * Method isSetFUN_LOESCHUNG
     *
     * @param -
     * @return bool
     *     
     * @exception 
     * @see 
     */
    public bool isSetFUN_LOESCHUNG()
    {
      return (_whichField == FUN_KK_Typ_2.Choice.fUN_LOESCHUNG);
    }

    /**
     * Method setFUN_LOESCHUNG
     *
     * @param String
     * @return 
     *     
     * @exception 
     * @see 
     */
    public void setFUN_LOESCHUNG(String value)
    {
      fUN_LOESCHUNG = value;
      _whichField = FUN_KK_Typ_2.Choice.fUN_LOESCHUNG;
    }

    /**
     * Method setFUN_LOESCHUNG
     *
     * @param -
     * @return 
     *     
     * @exception 
     * @see 
     */
    public void setFUN_LOESCHUNG()
    {
      // This overload only resets the choice to None; fUN_LOESCHUNG keeps its value but is no
      // longer reported or encoded.
      _whichField = FUN_KK_Typ_2.Choice.None;
    }

    public String FUN_LOESCHUNG{
      get {
      if (_whichField != FUN_KK_Typ_2.Choice.fUN_LOESCHUNG)
      {
        throw new XBException("field fUN_LOESCHUNG not set");
      }
      return fUN_LOESCHUNG;}
      set { 
      fUN_LOESCHUNG = value;
      _whichField = FUN_KK_Typ_2.Choice.fUN_LOESCHUNG;}
    }

    /**
     * Method getWhichField
     *
     * @param -
     * @return FUN_KK_Typ_2.Choice
     *     
     * @exception 
     * @see 
     */
    public FUN_KK_Typ_2.Choice getWhichField()
    {
      return _whichField;
    }

    /**
     * Method decode
     *
     * Decodes this object as an XML fragment from the given XML stream.
     */
    public virtual void decode(XmlTextReader reader, XBContext xbContext)
    {
      // Expects the reader on the start tag of one branch, as checked by acceptsElem; if neither
      // name matches nothing is read and _whichField keeps its previous value.
      try
      {
        String elemLocalName = null;
        String elemNs = null;
        elemLocalName = reader.LocalName;
        elemNs = reader.NamespaceURI;
        if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0], elemNs, elemLocalName))
        {
          fUN_FUNKTIONSDATEN = new FU_DKZ10_KK_Typ();
          xbContext.decodeSchemaLocationAttrs(reader);
          fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
          _whichField = FUN_KK_Typ_2.Choice.fUN_FUNKTIONSDATEN;
          // Leaves the reader on the next start tag or at the parent's end, which FUN_KK_Typ then
          // tests with isEndContent.
          XMLStreamHelper.moveToContentElement (reader);
        }
        else if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[1], elemNs, elemLocalName))
        {
          xbContext.decodeSchemaLocationAttrs(reader);
          // ReadString collects the element's text, e.g. <FUN_LOESCHUNG>x</FUN_LOESCHUNG> gives
          // "x", which then goes through DKZ99_Typ.decode before being stored.
          String __val = reader.ReadString ();
          fUN_LOESCHUNG = DKZ99_Typ.decode (__val, xbContext);
          _whichField = FUN_KK_Typ_2.Choice.fUN_LOESCHUNG;
          XMLStreamHelper.moveToContentElement (reader);
        }
      }
      catch (XmlException _e_)
      {
        throw new XBException (_e_.ToString (), _e_);
      }
    }

    /**
     * Method encode
     *
     * Encodes this object as an XML fragment to the given XML output stream.
     */
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
    {
      // None writes nothing, matching an absent optional group; the default branch throws only for
      // a value outside the enum's members.
      if (_whichField != FUN_KK_Typ_2.Choice.None)
      {
        switch (_whichField)
        {
          case FUN_KK_Typ_2.Choice.fUN_FUNKTIONSDATEN:
            // encode element // "http://www.w3.org/2001/XMLSchema", "element"
          encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            fUN_FUNKTIONSDATEN.encode (encoder, xbContext, null, false);
            encoder.encodeEndElement();
            break;
          case FUN_KK_Typ_2.Choice.fUN_LOESCHUNG:
            // encode element // "http://www.w3.org/2001/XMLSchema", "element"
          encoder.encodeStartElement("FUN_LOESCHUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            // The string goes back through DKZ99_Typ.encode, so encoding and decoding use the same
            // conversion type.
            String __val = DKZ99_Typ.encode (fUN_LOESCHUNG, xbContext);
            encoder.encodeChars (__val);
            encoder.encodeEndElement();
            break;
          default:
            throw new XBException("no field set for choice group");
        }
      }
    }

    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_KK_Typ_2");

    /// <summary>
    /// Index 0 names the FUN_FUNKTIONSDATEN branch and index 1 FUN_LOESCHUNG; acceptsElem and
    /// decode both rely on this order.
    /// </summary>
    protected static Object[] particleInfo = {
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"),
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_LOESCHUNG")
    };

    /// <summary>
    /// None is the zero value and therefore the state of a freshly constructed object.
    /// </summary>
    public enum Choice
    {
      None,
fUN_FUNKTIONSDATEN,
fUN_LOESCHUNG
    }
  }
}
