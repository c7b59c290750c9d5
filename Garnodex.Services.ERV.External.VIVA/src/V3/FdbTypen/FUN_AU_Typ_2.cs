/*
 * Holds one choice between two alternatives, a FUN_FUNKTIONSDATEN complex value or a FUN_LOESCHUNG
 * string, with _whichField recording which one is active. The enclosing type's decoder first asks
 * acceptsElem whether the current element belongs to the group and then calls decode, which fills
 * the matching field and advances the reader. encode writes the active alternative as one element,
 * or nothing when none is set. Setters switch _whichField, and getters throw unless their own
 * alternative is the active one.
 */
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
/**
   XML schema choice group
*/

public class FUN_AU_Typ_2
{
    public FUN_AU_Typ_2 ()
    {
    }

    public enum Choice : int {
	None = 0,
	fUN_FUNKTIONSDATEN = 1,
	fUN_LOESCHUNG = 2,
    }

    /// <summary>
    /// Static, so the enclosing decoder can test the current element before creating an instance;
    /// returns true for either of the two names in particleInfo.
    /// </summary>
    public static bool acceptsElem (string elemNs, string elemLocalName)
    {
	if (XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo [0], elemNs, elemLocalName)) {
	    return true;
	}
	if (XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo [1], elemNs, elemLocalName)) {
	    return true;
	}
	return false;
    }

    public FU_DKZ10_AU_Typ getFUN_FUNKTIONSDATEN ()
    {
	// Only _whichField decides; a value stored earlier for this alternative is hidden after the
	// other alternative is set.
	if (_whichField != Choice.fUN_FUNKTIONSDATEN) {
	    throw new XBException ("field fUN_FUNKTIONSDATEN not set");
	}
	return fUN_FUNKTIONSDATEN;
    }
    
    public bool isSetFUN_FUNKTIONSDATEN ()
    {
	return _whichField == Choice.fUN_FUNKTIONSDATEN;
    }

    public void setFUN_FUNKTIONSDATEN (FU_DKZ10_AU_Typ value)
    {
	this.fUN_FUNKTIONSDATEN = value;
	this._whichField = Choice.fUN_FUNKTIONSDATEN;
    }

    public FU_DKZ10_AU_Typ FUN_FUNKTIONSDATEN
    {
	get {
	    if (_whichField != Choice.fUN_FUNKTIONSDATEN) {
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
	if (_whichField != Choice.fUN_LOESCHUNG) {
	    throw new XBException ("field fUN_LOESCHUNG not set");
	}
	return fUN_LOESCHUNG;
    }
    
    public bool isSetFUN_LOESCHUNG ()
    {
	return _whichField == Choice.fUN_LOESCHUNG;
    }

    public void setFUN_LOESCHUNG (string value)
    {
	this.fUN_LOESCHUNG = value;
	this._whichField = Choice.fUN_LOESCHUNG;
    }
    
    public void setFUN_LOESCHUNG ()
    {
	this._whichField = Choice.None;
    }

    public string FUN_LOESCHUNG
    {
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
    
    public Choice getWhichField ()
    {
	return _whichField;
    }

    public virtual void decode
        (XmlTextReader reader, XBContext xbContext)
    {
	try {
	    string startName = null;
	    string startNs = null;
	    startName = reader.LocalName;
	    startNs = reader.NamespaceURI;
	    // Expects the reader on the group's element; a name that matches neither alternative
	    // leaves all fields and _whichField unchanged.
	    if (XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo [0], startNs, startName)) {
		fUN_FUNKTIONSDATEN = new FU_DKZ10_AU_Typ();
		xbContext.decodeSchemaLocationAttrs (reader);
		fUN_FUNKTIONSDATEN.decode (reader, xbContext, false, false);
		_whichField = Choice.fUN_FUNKTIONSDATEN;
		// The return value is ignored; the caller inspects the reader position itself afterwards.
		XMLStreamHelper.moveToContentElement (reader);
	    } else if (XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo [1], startNs, startName)) {
		xbContext.decodeSchemaLocationAttrs (reader);
		// FUN_LOESCHUNG has simple content: ReadString collects its text, which DKZ99_Typ.decode
		// turns into the stored string.
		string lexValue_2_1 = reader.ReadString();
		fUN_LOESCHUNG = DKZ99_Typ.decode (lexValue_2_1, xbContext);
		_whichField = Choice.fUN_LOESCHUNG;
		XMLStreamHelper.moveToContentElement (reader);
	    }
	} catch (XmlException e) {
	    throw new XBException (e.ToString(), e);
	}
    }

    public virtual void encode (XBXmlEncoder encoder, XBContext xbContext)
    {
	// None, the state of a new instance, writes nothing, so an unset optional group adds no
	// element.
	if (_whichField == Choice.None) {
	    return;
	}
	switch (_whichField) {
	    
	    case Choice.fUN_FUNKTIONSDATEN:
	    encoder.encodeStartElement ("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
	    fUN_FUNKTIONSDATEN.encode (encoder, xbContext, null, false);
	    encoder.encodeEndElement ();
	    break;

	    case Choice.fUN_LOESCHUNG:
	    encoder.encodeStartElement ("FUN_LOESCHUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
	    // The stored string goes back through DKZ99_Typ.encode before it is written as the
	    // element's character content, mirroring the decode path.
	    string lexValue_2_1 = DKZ99_Typ.encode (fUN_LOESCHUNG, xbContext);
	    encoder.encodeChars (lexValue_2_1);
	    encoder.encodeEndElement ();
	    break;
	    
	default:
	    throw new XBException ("no field set for choice group");}
    }

    /// <summary>
    /// Starts as None, because None is the enum's zero value.
    /// </summary>
    protected Choice _whichField;
    protected bool elementEmpty;
    protected FU_DKZ10_AU_Typ fUN_FUNKTIONSDATEN;
    protected string fUN_LOESCHUNG;

    public static readonly XBQualifiedName XSD_TYPE =
	new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_AU_Typ_2");
    protected static object [] particleInfo = {
	new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"), 
	new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_LOESCHUNG")
    };

}
}
