/*
 * Maps the choice between FUN_FUNKTIONSDATEN, which holds an FU_DKZ10_IN_Typ, and FUN_LOESCHUNG,
 * which holds text converted by DKZ99_Typ, to and from XML through the XBinder runtime. A caller
 * first uses acceptsElem to test whether the current element belongs to the group, then calls
 * decode, which fills one branch and records it in _whichField. Getters, isSet checks and encode
 * all go by that selector, so the last setter called decides which branch is read and written.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
/// <summary>
/// Choice group for field <code>FUN_IN_Typ_2</code>
/// </summary>
public class FUN_IN_Typ_2 {
    public enum Choice {
        None,
        fUN_FUNKTIONSDATEN,
        fUN_LOESCHUNG
    }

    public static readonly XBQualifiedName XSD_TYPE =
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_IN_Typ_2");

    /// <summary>
    /// Starts as None; only decode and the setters change it, and each getter throws unless the
    /// selector names its branch.
    /// </summary>
    protected FUN_IN_Typ_2.Choice _whichField;
    protected bool elementEmpty;

    /// <summary>
    /// Query whether or not a given element can occurr in this choice group
    /// </summary>
    /// <param name="elemNs">Namespace of element to query</param>
    /// <param name="elemLocalName">Local name of the element to query</param>
    /// <returns>true if valid, false otherwise</returns>
    public static bool acceptsElem(string elemNs, string elemLocalName) {
        if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0], elemNs, elemLocalName)) 
            return true;
        if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[1], elemNs, elemLocalName)) 
            return true;
        return false;
    }

    /// <summary>
    /// acceptsElem and decode index this table directly, with index 0 for FUN_FUNKTIONSDATEN and
    /// index 1 for FUN_LOESCHUNG.
    /// </summary>
    protected static Object[] particleInfo = 
        { 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN") , 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_LOESCHUNG") 
        };

    protected FU_DKZ10_IN_Typ fUN_FUNKTIONSDATEN;

    public FU_DKZ10_IN_Typ getFUN_FUNKTIONSDATEN ()
    {
        if (_whichField != FUN_IN_Typ_2.Choice.fUN_FUNKTIONSDATEN) {
            throw new XBException ("field fUN_FUNKTIONSDATEN not set");
        }

        return (fUN_FUNKTIONSDATEN);
    }

    public bool isSetFUN_FUNKTIONSDATEN ()
    {
        return (_whichField == FUN_IN_Typ_2.Choice.fUN_FUNKTIONSDATEN);
    }

    public void  setFUN_FUNKTIONSDATEN (FU_DKZ10_IN_Typ value)
    {
        fUN_FUNKTIONSDATEN = value;
        _whichField = FUN_IN_Typ_2.Choice.fUN_FUNKTIONSDATEN;
    }
    

    /// <summary>
    /// Gets or sets the value of field <code>FUN_FUNKTIONSDATEN</code>
    /// </summary>
    public FU_DKZ10_IN_Typ FUN_FUNKTIONSDATEN { get { return getFUN_FUNKTIONSDATEN(); } set { setFUN_FUNKTIONSDATEN(value); } }

    protected string fUN_LOESCHUNG;

    public string getFUN_LOESCHUNG ()
    {
        if (_whichField != FUN_IN_Typ_2.Choice.fUN_LOESCHUNG) {
            throw new XBException ("field fUN_LOESCHUNG not set");
        }

        return (fUN_LOESCHUNG);
    }

    public bool isSetFUN_LOESCHUNG ()
    {
        return (_whichField == FUN_IN_Typ_2.Choice.fUN_LOESCHUNG);
    }

    public void  setFUN_LOESCHUNG (string value)
    {
        fUN_LOESCHUNG = value;
        _whichField = FUN_IN_Typ_2.Choice.fUN_LOESCHUNG;
    }
    
    /// <summary>
    /// Clears the selection without clearing the stored text, so getFUN_LOESCHUNG then throws and
    /// encode writes nothing.
    /// </summary>
    public void  setFUN_LOESCHUNG ()
    {
        _whichField = FUN_IN_Typ_2.Choice.None;
    }
    

    /// <summary>
    /// Gets or sets the value of field <code>FUN_LOESCHUNG</code>
    /// </summary>
    public string FUN_LOESCHUNG { get { return getFUN_LOESCHUNG(); } set { setFUN_LOESCHUNG(value); } }

    /// <summary>
    /// Get the field descriptor of the field that is set in this choice group instance
    /// </summary>
    /// <returns>the descriptor</returns>
    public FUN_IN_Typ_2.Choice getWhichField ()
    {
        return (_whichField);
    }

    /// <summary>
    /// The reader must be on the start of a branch element; if the name matches neither branch, the
    /// reader and the selector are left unchanged.
    /// </summary>
    public virtual void decode (XmlTextReader reader, XBContext xbContext)
    {
        try {
            string localName = null;
            string nsUri = null;
            localName = reader.LocalName;
            nsUri = reader.NamespaceURI;
            if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0], 
                        nsUri, localName)) {
                this.fUN_FUNKTIONSDATEN = new FU_DKZ10_IN_Typ ();
                xbContext.decodeSchemaLocationAttrs (reader);
                this.fUN_FUNKTIONSDATEN
                    .decode (reader, xbContext, false, 
                             false);
                _whichField = FUN_IN_Typ_2.Choice.fUN_FUNKTIONSDATEN;
                
                // Moves on to the next content so the enclosing decoder can inspect the following
                // sibling without another move.
                XMLStreamHelper.moveToContentElement(reader);
            }
            else if (XBQualifiedName.namesMatch 
                         ((XBQualifiedName)particleInfo[1], 
                          nsUri, localName)) {
                xbContext.decodeSchemaLocationAttrs (reader);
                // ReadString gathers the element text, and DKZ99_Typ.decode converts it before it
                // is stored.
                String value = reader.ReadString ();
                this.fUN_LOESCHUNG = DKZ99_Typ.decode(value, xbContext);
                _whichField = FUN_IN_Typ_2.Choice.fUN_LOESCHUNG;
                
                XMLStreamHelper.moveToContentElement(reader);
            }
      
        }
        catch (XmlException e)
        {
            // XML errors are rewrapped as XBException, keeping the original as the inner
            // exception.
            throw new XBException (e.ToString (), e);
        }
    }

    public virtual void encode (XBXmlEncoder encoder, XBContext xbContext)
    {

    // With no selection there is no output, so an unselected group is left out instead of raising
    // the error in the default case.
    if (_whichField != FUN_IN_Typ_2.Choice.None) {
        switch (_whichField) {

        case FUN_IN_Typ_2.Choice.fUN_FUNKTIONSDATEN:
            encoder.encodeStartElement ("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            fUN_FUNKTIONSDATEN.encode (encoder, xbContext, null, false);
            encoder.encodeEndElement ();
            break;

        case FUN_IN_Typ_2.Choice.fUN_LOESCHUNG:
            encoder.encodeStartElement ("FUN_LOESCHUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            String valueOfFUN_LOESCHUNG = DKZ99_Typ.encode(fUN_LOESCHUNG, xbContext);
            encoder.encodeChars (valueOfFUN_LOESCHUNG);
            encoder.encodeEndElement ();
            break;

        default:
            throw new XBException ("no field set for choice group");
        }

    }
    }
} // End of class FUN_IN_Typ_2
} // Namespace 
