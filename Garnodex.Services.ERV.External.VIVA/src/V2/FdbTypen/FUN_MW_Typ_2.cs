/*
 * Holds a two-way choice group: at most one of FUN_FUNKTIONSDATEN, a FU_DKZ10_MW_Typ, or
 * FUN_LOESCHUNG, a string passed through DKZ99_Typ. It is laid out like FUN_KK_Typ_2 and differs
 * only in the type of the FUN_FUNKTIONSDATEN branch. _whichField decides what the getters return,
 * what the isSet checks report and what encode writes. A caller tests the current tag with
 * acceptsElem, then decode reads that one element and moves the reader on.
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
  public class FUN_MW_Typ_2
  {
    /// <summary>
    /// Begins as None, so an untouched object encodes nothing; choosing a branch updates only this
    /// discriminator and leaves the other field's old value in place.
    /// </summary>
    protected FUN_MW_Typ_2.Choice _whichField;
    protected bool elementEmpty;
    protected FU_DKZ10_MW_Typ fUN_FUNKTIONSDATEN;
    protected String fUN_LOESCHUNG;

    /// <summary>
    /// Static so the tag can be tested before an instance exists; true for either branch name in
    /// the schema namespace.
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
     * @return FU_DKZ10_MW_Typ
     *     
     * @exception 
     * @see 
     */
    public FU_DKZ10_MW_Typ getFUN_FUNKTIONSDATEN()
    {
      // The test is on _whichField, not on null, so a branch assigned null still reads as set and
      // returns null.
      if (_whichField != FUN_MW_Typ_2.Choice.fUN_FUNKTIONSDATEN)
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
      return (_whichField == FUN_MW_Typ_2.Choice.fUN_FUNKTIONSDATEN);
    }

    /**
     * Method setFUN_FUNKTIONSDATEN
     *
     * @param FU_DKZ10_MW_Typ
     * @return 
     *     
     * @exception 
     * @see 
     */
    public void setFUN_FUNKTIONSDATEN(FU_DKZ10_MW_Typ value)
    {
      fUN_FUNKTIONSDATEN = value;
      _whichField = FUN_MW_Typ_2.Choice.fUN_FUNKTIONSDATEN;
    }

    public FU_DKZ10_MW_Typ FUN_FUNKTIONSDATEN{
      get {
      if (_whichField != FUN_MW_Typ_2.Choice.fUN_FUNKTIONSDATEN)
      {
        throw new XBException("field fUN_FUNKTIONSDATEN not set");
      }
      return fUN_FUNKTIONSDATEN;}
      set { 
      fUN_FUNKTIONSDATEN = value;
      _whichField = FUN_MW_Typ_2.Choice.fUN_FUNKTIONSDATEN;}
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
      if (_whichField != FUN_MW_Typ_2.Choice.fUN_LOESCHUNG)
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
      return (_whichField == FUN_MW_Typ_2.Choice.fUN_LOESCHUNG);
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
      _whichField = FUN_MW_Typ_2.Choice.fUN_LOESCHUNG;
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
      // The parameterless overload clears the choice to None without touching fUN_LOESCHUNG, so
      // encode writes no element afterwards.
      _whichField = FUN_MW_Typ_2.Choice.None;
    }

    public String FUN_LOESCHUNG{
      get {
      if (_whichField != FUN_MW_Typ_2.Choice.fUN_LOESCHUNG)
      {
        throw new XBException("field fUN_LOESCHUNG not set");
      }
      return fUN_LOESCHUNG;}
      set { 
      fUN_LOESCHUNG = value;
      _whichField = FUN_MW_Typ_2.Choice.fUN_LOESCHUNG;}
    }

    /**
     * Method getWhichField
     *
     * @param -
     * @return FUN_MW_Typ_2.Choice
     *     
     * @exception 
     * @see 
     */
    public FUN_MW_Typ_2.Choice getWhichField()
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
      // The reader must already sit on the start tag of one branch; if neither name matches,
      // nothing is consumed and _whichField is unchanged.
      try
      {
        String elemLocalName = null;
        String elemNs = null;
        elemLocalName = reader.LocalName;
        elemNs = reader.NamespaceURI;
        if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0], elemNs, elemLocalName))
        {
          fUN_FUNKTIONSDATEN = new FU_DKZ10_MW_Typ();
          xbContext.decodeSchemaLocationAttrs(reader);
          fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
          _whichField = FUN_MW_Typ_2.Choice.fUN_FUNKTIONSDATEN;
          // Advances to the next start tag or to the end of the enclosing content, so the caller
          // tests the reader's position rather than moving it again.
          XMLStreamHelper.moveToContentElement (reader);
        }
        else if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[1], elemNs, elemLocalName))
        {
          xbContext.decodeSchemaLocationAttrs(reader);
          // ReadString takes the element's text, e.g. <FUN_LOESCHUNG>x</FUN_LOESCHUNG> yields "x",
          // which DKZ99_Typ.decode handles before it is stored.
          String __val = reader.ReadString ();
          fUN_LOESCHUNG = DKZ99_Typ.decode (__val, xbContext);
          _whichField = FUN_MW_Typ_2.Choice.fUN_LOESCHUNG;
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
      // With None nothing is written, matching an absent optional group; the default branch is
      // reached only by a value outside the enum's members.
      if (_whichField != FUN_MW_Typ_2.Choice.None)
      {
        switch (_whichField)
        {
          case FUN_MW_Typ_2.Choice.fUN_FUNKTIONSDATEN:
            // encode element // "http://www.w3.org/2001/XMLSchema", "element"
          encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            fUN_FUNKTIONSDATEN.encode (encoder, xbContext, null, false);
            encoder.encodeEndElement();
            break;
          case FUN_MW_Typ_2.Choice.fUN_LOESCHUNG:
            // encode element // "http://www.w3.org/2001/XMLSchema", "element"
          encoder.encodeStartElement("FUN_LOESCHUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            // Passing the value through DKZ99_Typ.encode mirrors the DKZ99_Typ.decode call in
            // decode.
            String __val = DKZ99_Typ.encode (fUN_LOESCHUNG, xbContext);
            encoder.encodeChars (__val);
            encoder.encodeEndElement();
            break;
          default:
            throw new XBException("no field set for choice group");
        }
      }
    }

    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_MW_Typ_2");

    /// <summary>
    /// Index 0 is FUN_FUNKTIONSDATEN and index 1 FUN_LOESCHUNG; acceptsElem and decode both index
    /// by this order.
    /// </summary>
    protected static Object[] particleInfo = {
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"),
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_LOESCHUNG")
    };

    /// <summary>
    /// None is the zero value, hence the state of every newly constructed object.
    /// </summary>
    public enum Choice
    {
      None,
fUN_FUNKTIONSDATEN,
fUN_LOESCHUNG
    }
  }
}
