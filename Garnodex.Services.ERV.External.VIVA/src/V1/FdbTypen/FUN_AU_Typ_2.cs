/*
 * Holds exactly one of two alternatives read from or written as a single XML element:
 * FUN_FUNKTIONSDATEN, an FU_DKZ10_AU_Typ object, or FUN_LOESCHUNG, a string. The _whichField tag
 * records which alternative is current. Every setter moves the tag, every getter throws
 * XBException unless the tag names its alternative, and encode writes only the element the tag
 * names. FUN_AU_Typ first asks acceptsElem whether the reader's current element can start this
 * group and, if so, calls decode, which leaves the reader on the following element so the caller
 * can continue.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
public class FUN_AU_Typ_2
{
	/// <summary>
	/// Compares the element's namespace and local name against the two qualified names in
	/// particleInfo, so it answers true only for FUN_FUNKTIONSDATEN or FUN_LOESCHUNG.
	/// </summary>
	public static bool acceptsElem(String elemNs, String elemLocalName)
	{
		if (XBQualifiedName.namesMatch(particleInfo[0], elemNs, elemLocalName))
			return true;
		if (XBQualifiedName.namesMatch(particleInfo[1], elemNs, elemLocalName))
			return true;
		return false;
	}

	// Constructors.
	
	public FUN_AU_Typ_2()
	{
	}
	
	/// <summary>  Get the value of field "fUN_FUNKTIONSDATEN"</summary>
	public FU_DKZ10_AU_Typ getFUN_FUNKTIONSDATEN()
	{
        // The tag decides, not the field: after setFUN_LOESCHUNG this throws even though
        // fUN_FUNKTIONSDATEN may still hold an earlier value.
        if (_whichField != Choice.fUN_FUNKTIONSDATEN) {
            throw new XBException("field fUN_FUNKTIONSDATEN not set");
        }

        return (fUN_FUNKTIONSDATEN);
	}
	
	/// <summary>  Check if field "fUN_FUNKTIONSDATEN" has been set</summary>
	public bool isSetFUN_FUNKTIONSDATEN()
	{
		return (_whichField == Choice.fUN_FUNKTIONSDATEN);
	}
	
	/// <summary>  Set the value of field "fUN_FUNKTIONSDATEN"</summary>
	public void  setFUN_FUNKTIONSDATEN(FU_DKZ10_AU_Typ value)
	{
        // The other alternative's field is not cleared here; only _whichField switches, and that
        // is what hides the old value.
        fUN_FUNKTIONSDATEN = value;
        _whichField = Choice.fUN_FUNKTIONSDATEN;
	}
	
	/// <summary>  Property for field "FUN_FUNKTIONSDATEN"</summary>
	public FU_DKZ10_AU_Typ FUN_FUNKTIONSDATEN
	{
        get
        {
            if (_whichField != Choice.fUN_FUNKTIONSDATEN) {
                throw new XBException("field fUN_FUNKTIONSDATEN not set");
            }

            return (fUN_FUNKTIONSDATEN);
        }
        set 
        {
            fUN_FUNKTIONSDATEN = value;
            _whichField = Choice.fUN_FUNKTIONSDATEN;
        }
    }
	
	/// <summary>  Get the value of field "fUN_LOESCHUNG"</summary>
	public String getFUN_LOESCHUNG()
	{
        if (_whichField != Choice.fUN_LOESCHUNG) {
            throw new XBException("field fUN_LOESCHUNG not set");
        }

        return (fUN_LOESCHUNG);
	}
	
	/// <summary>  Check if field "fUN_LOESCHUNG" has been set</summary>
	public bool isSetFUN_LOESCHUNG()
	{
		return (_whichField == Choice.fUN_LOESCHUNG);
	}
	
	/// <summary>  Set the value of field "fUN_LOESCHUNG"</summary>
	public void  setFUN_LOESCHUNG(String value)
	{
        fUN_LOESCHUNG = value;
        _whichField = Choice.fUN_LOESCHUNG;
	}

    /// <summary>
    /// This parameterless overload resets the tag to None without clearing either field, so both
    /// getters then throw and encode writes nothing.
    /// </summary>
    public void setFUN_LOESCHUNG()
    {
        _whichField = Choice.None;
    }

	/// <summary>  Property for field "FUN_LOESCHUNG"</summary>
	public String FUN_LOESCHUNG
	{
        get
        {
            if (_whichField != Choice.fUN_LOESCHUNG)
            {
                throw new XBException("field fUN_LOESCHUNG not set");
            }

            return (fUN_LOESCHUNG);
        }
        set 
        {
            fUN_LOESCHUNG = value;
            _whichField = Choice.fUN_LOESCHUNG;
        }
	}
	
	/// <summary>  Return an enum indicating which field is set in the choice group</summary>
	public Choice getWhichField()
	{
		return _whichField;
	}
	
	/// <summary>  Decode this object from input XML using the specified decoder.</summary>
	public virtual void  decode(XmlTextReader reader, XBContext xbContext)
	{
        try
        {
            String name = null;
            String ns = null;

            name = reader.LocalName;
            ns = reader.NamespaceURI;

            // At most one branch runs, chosen by the current element's name; if neither matches,
            // nothing is read and _whichField keeps its earlier value.
            if (XBQualifiedName.namesMatch(particleInfo[0], ns, name))
            {
                fUN_FUNKTIONSDATEN = new FU_DKZ10_AU_Typ();
                xbContext.decodeSchemaLocationAttrs(reader);
                fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
                _whichField = Choice.fUN_FUNKTIONSDATEN;
                // Advances past the decoded element so the caller sees the next element's name;
                // FUN_AU_Typ then checks isEndContent to decide whether more follows.
                XMLStreamHelper.moveToContentElement(reader);
            }
            else if (XBQualifiedName.namesMatch(particleInfo[1], ns, name))
            {
                xbContext.decodeSchemaLocationAttrs(reader);
                // FUN_LOESCHUNG has only text content, so its text is read with ReadString and
                // converted by DKZ99_Typ.decode rather than decoded as a nested object.
                String fUN_LOESCHUNGString = reader.ReadString();
                fUN_LOESCHUNG = DKZ99_Typ.decode(fUN_LOESCHUNGString, xbContext);
                _whichField = Choice.fUN_LOESCHUNG;
                XMLStreamHelper.moveToContentElement(reader);
            }
        }
        catch (XmlException ex)
        {
            // XmlException from the reader is rewrapped as XBException, keeping one exception type
            // for callers of the binding.
            throw new XBException(ex.ToString(), ex);
        }
    }

    /// <summary>  Encode this object to output XML using the specified encoder.</summary>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
	{
        // With Choice.None no element is written at all, matching FUN_AU_Typ, which treats this
        // group as optional.
        if (_whichField != Choice.None)
        {
            switch (_whichField)
            {
                case Choice.fUN_FUNKTIONSDATEN:
                    encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement(); break;
                case Choice.fUN_LOESCHUNG:
                    encoder.encodeStartElement("FUN_LOESCHUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    // The string is converted by DKZ99_Typ.encode and written as character
                    // content, mirroring the ReadString path in decode.
                    String fUN_LOESCHUNGString = DKZ99_Typ.encode(fUN_LOESCHUNG, xbContext);
                    encoder.encodeChars(fUN_LOESCHUNGString);
                    encoder.encodeEndElement(); break;
                default:
                    throw new XBException("no field set for choice group");
            }
        }
    }

    // Public constants used in XML encoding/decoding
	public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_AU_Typ_2");
	
	/// <summary>
	/// None is the enum's default value, so a freshly constructed instance reports no alternative
	/// until a setter or decode runs.
	/// </summary>
	public enum Choice
	{
        None,
        fUN_FUNKTIONSDATEN,
        fUN_LOESCHUNG
	}

    // Particle array for content decoding
	protected static Object[] particleInfo = new Object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_LOESCHUNG") };

    // Internal state
	protected Choice _whichField;
	protected bool elementEmpty;
	/// <summary>
	/// Only the field named by _whichField counts; the other may still hold a stale value from an
	/// earlier set.
	/// </summary>
	protected FU_DKZ10_AU_Typ fUN_FUNKTIONSDATEN;
	protected String fUN_LOESCHUNG;
}


}//End of namespace
