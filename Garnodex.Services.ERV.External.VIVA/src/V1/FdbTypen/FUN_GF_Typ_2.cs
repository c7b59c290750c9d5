/*
 * Holds exactly one of two alternatives, FUN_FUNKTIONSDATEN as an FU_DKZ10_GF_Typ object or
 * FUN_LOESCHUNG as a string, exchanged as one XML element. A _whichField tag decides which
 * alternative is current. Setters move the tag, getters throw XBException when the tag names the
 * other choice, and encode emits only the tagged element. A caller can test acceptsElem on the
 * reader's current element, then call decode, which consumes that element and moves the reader on
 * to the next one.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
public class FUN_GF_Typ_2
{
	/// <summary>
	/// True only when the element's namespace and local name match one of the two qualified names
	/// held in particleInfo.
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
	
	public FUN_GF_Typ_2()
	{
	}
	
	/// <summary>  Get the value of field "fUN_FUNKTIONSDATEN"</summary>
	public FU_DKZ10_GF_Typ getFUN_FUNKTIONSDATEN()
	{
        // Throws whenever the tag points elsewhere, even if fUN_FUNKTIONSDATEN still holds a value
        // assigned before a later switch to FUN_LOESCHUNG.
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
	public void  setFUN_FUNKTIONSDATEN(FU_DKZ10_GF_Typ value)
	{
        // Setting this alternative leaves fUN_LOESCHUNG untouched; only the tag changes which
        // value is visible.
        fUN_FUNKTIONSDATEN = value;
        _whichField = Choice.fUN_FUNKTIONSDATEN;
	}
	
	/// <summary>  Property for field "FUN_FUNKTIONSDATEN"</summary>
	public FU_DKZ10_GF_Typ FUN_FUNKTIONSDATEN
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
    /// Without an argument this overload sets the tag to None and keeps both fields, so afterwards
    /// both getters throw and encode emits nothing.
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

            // The current element's name picks one branch; an element matching neither is left
            // unread and _whichField stays as it was.
            if (XBQualifiedName.namesMatch(particleInfo[0], ns, name))
            {
                fUN_FUNKTIONSDATEN = new FU_DKZ10_GF_Typ();
                xbContext.decodeSchemaLocationAttrs(reader);
                fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
                _whichField = Choice.fUN_FUNKTIONSDATEN;
                // Moves the reader past the consumed element so the caller can read the next
                // element's namespace and name.
                XMLStreamHelper.moveToContentElement(reader);
            }
            else if (XBQualifiedName.namesMatch(particleInfo[1], ns, name))
            {
                xbContext.decodeSchemaLocationAttrs(reader);
                // FUN_LOESCHUNG carries only text, read with ReadString and then converted through
                // DKZ99_Typ.decode before storing.
                String fUN_LOESCHUNGString = reader.ReadString();
                fUN_LOESCHUNG = DKZ99_Typ.decode(fUN_LOESCHUNGString, xbContext);
                _whichField = Choice.fUN_LOESCHUNG;
                XMLStreamHelper.moveToContentElement(reader);
            }
        }
        catch (XmlException ex)
        {
            // Reader errors surface as XBException wrapping the original XmlException, so callers
            // deal with one exception type.
            throw new XBException(ex.ToString(), ex);
        }
    }

    /// <summary>  Encode this object to output XML using the specified encoder.</summary>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
	{
        // A group with Choice.None produces no output rather than an error, so an absent choice
        // encodes to nothing.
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
                    // DKZ99_Typ.encode turns the stored string into the text written between the
                    // start and end tags, the reverse of decode's ReadString path.
                    String fUN_LOESCHUNGString = DKZ99_Typ.encode(fUN_LOESCHUNG, xbContext);
                    encoder.encodeChars(fUN_LOESCHUNGString);
                    encoder.encodeEndElement(); break;
                default:
                    throw new XBException("no field set for choice group");
            }
        }
    }

    // Public constants used in XML encoding/decoding
	public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_GF_Typ_2");
	
	/// <summary>
	/// None is the default enum value, so a new instance reports no selected alternative until a
	/// setter or decode assigns one.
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
	/// Only the field named by _whichField is meaningful; the other can retain a value from an
	/// earlier assignment.
	/// </summary>
	protected FU_DKZ10_GF_Typ fUN_FUNKTIONSDATEN;
	protected String fUN_LOESCHUNG;
}


}//End of namespace
