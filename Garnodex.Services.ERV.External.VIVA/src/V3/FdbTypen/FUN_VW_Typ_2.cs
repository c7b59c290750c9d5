using System;
using System.Xml;

using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen {

/**
 * Class for anonymous type in FUN_VW_Typ
 */
public class FUN_VW_Typ_2 {
    /// <summary>
    /// Records which member of the choice holds a value. With None, encode writes neither element.
    /// </summary>
    public enum Choice {
        None = 0,
        fUN_FUNKTIONSDATEN = 1
        , fUN_LOESCHUNG = 2
    } 
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_VW_Typ_2");
    
    protected FUN_VW_Typ_2.Choice _whichField;
    protected bool elementEmpty;
    protected FU_DKZ10_VW_Typ fUN_FUNKTIONSDATEN;

    protected string fUN_LOESCHUNG;

    protected static Object[] particleInfo = {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN") /* element FUN_FUNKTIONSDATEN */
        , new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_LOESCHUNG") /* element FUN_LOESCHUNG */
    };

    /**
     * Returns true if the specified qualified name is a member of this choice.
     * @param elemNs Namespace.
     * @param elemLocalName Name.
     * @return True if the specified name is a member of this choice.
     */
    public static Boolean acceptsElem(String elemNs, String elemLocalName) {
        if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName)) {
            return true;
        }
        if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName)) {
            return true;
        }
        return false;
    } // acceptsElem

    /**
     * Gets the value of the fUN_FUNKTIONSDATEN field.
     * @return fUN_FUNKTIONSDATEN field value.
     * @exception XBException If the value of the fUN_FUNKTIONSDATEN field has not been set.
     */
    public FU_DKZ10_VW_Typ getFUN_FUNKTIONSDATEN() {
        // Checks the discriminator, not the field. The returned value can still be null if null
        // was assigned.
        if (_whichField != FUN_VW_Typ_2.Choice.fUN_FUNKTIONSDATEN) {
            throw new XBException("field fUN_FUNKTIONSDATEN not set");
        }
        return fUN_FUNKTIONSDATEN;
    }

    public Boolean isSetFUN_FUNKTIONSDATEN() {
        return (_whichField == FUN_VW_Typ_2.Choice.fUN_FUNKTIONSDATEN);
    }

    /**
     * Sets the value of the fUN_FUNKTIONSDATEN field.
     * @param value Value to set.
     */
    public void setFUN_FUNKTIONSDATEN(FU_DKZ10_VW_Typ value) {
        // Setting one member does not clear the other field; only _whichField decides which one is
        // read and encoded.
        fUN_FUNKTIONSDATEN = value;
        _whichField = FUN_VW_Typ_2.Choice.fUN_FUNKTIONSDATEN;
    } // setFUN_FUNKTIONSDATEN

    public FU_DKZ10_VW_Typ FUN_FUNKTIONSDATEN { 
        get {
            if (_whichField != FUN_VW_Typ_2.Choice.fUN_FUNKTIONSDATEN) {
                throw new XBException("field fUN_FUNKTIONSDATEN not set");
            }
            return fUN_FUNKTIONSDATEN;
        }
        set {
            fUN_FUNKTIONSDATEN = value;
            _whichField = FUN_VW_Typ_2.Choice.fUN_FUNKTIONSDATEN;
        }
    } // FUN_FUNKTIONSDATEN
            
    /**
     * Gets the value of the fUN_LOESCHUNG field.
     * @return fUN_LOESCHUNG field value.
     * @exception XBException If the value of the fUN_LOESCHUNG field has not been set.
     */
    public String getFUN_LOESCHUNG() {
        if (_whichField != FUN_VW_Typ_2.Choice.fUN_LOESCHUNG) {
            throw new XBException("field fUN_LOESCHUNG not set");
        }
        return fUN_LOESCHUNG;
    }

    public Boolean isSetFUN_LOESCHUNG() {
        return (_whichField == FUN_VW_Typ_2.Choice.fUN_LOESCHUNG);
    }

    /**
     * Sets the value of the fUN_LOESCHUNG field.
     * @param value Value to set.
     */
    public void setFUN_LOESCHUNG(String value) {
        fUN_LOESCHUNG = value;
        _whichField = FUN_VW_Typ_2.Choice.fUN_LOESCHUNG;
    }

    /// <summary>
    /// This overload resets the choice to None, so encode writes nothing. The stored string is left
    /// in place.
    /// </summary>
    public void setFUN_LOESCHUNG() {
        _whichField = FUN_VW_Typ_2.Choice.None;
    }

    public string FUN_LOESCHUNG { 
        get {
            if (_whichField != FUN_VW_Typ_2.Choice.fUN_LOESCHUNG) {
                throw new XBException("field fUN_LOESCHUNG not set");
            }
            return fUN_LOESCHUNG;
        }
        set {
            fUN_LOESCHUNG = value;
            _whichField = FUN_VW_Typ_2.Choice.fUN_LOESCHUNG;
        }
    } // FUN_LOESCHUNG
            
    public FUN_VW_Typ_2.Choice getWhichField() {
        return _whichField;
    }

    /// <summary>
    /// Expects the reader to be positioned on the choice element. If neither name matches, nothing
    /// is consumed and _whichField keeps its value.
    /// </summary>
    public virtual void decode(XmlTextReader reader, XBContext xbContext)
    {
        try {
            String elementName = null;
            String elementNs = null;

            elementName = reader.LocalName;
            elementNs = reader.NamespaceURI;

            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],
                                      elementNs, elementName)) {
                fUN_FUNKTIONSDATEN = new FU_DKZ10_VW_Typ();
                xbContext.decodeSchemaLocationAttrs(reader);
                fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
                _whichField = FUN_VW_Typ_2.Choice.fUN_FUNKTIONSDATEN;

                // Advances to the next start element so the parent can test for the end of content
                // and read the next name.
                XMLStreamHelper.moveToContentElement(reader);
            }
            else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1],
                                      elementNs, elementName)) {
                xbContext.decodeSchemaLocationAttrs(reader);
                // Reads the element's text content, which is then converted by DKZ99_Typ.decode.
                String strvalue = reader.ReadString();
                fUN_LOESCHUNG = DKZ99_Typ.decode(strvalue, xbContext);
                _whichField = FUN_VW_Typ_2.Choice.fUN_LOESCHUNG;

                XMLStreamHelper.moveToContentElement(reader);
            }
        }
        catch (XmlException _ce7) {
            throw new XBException(_ce7.ToString(), _ce7);
        }
    } // decode

    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
    {
        String strEncoded;
        // When no member is set, the block produces no output at all. Any value other than the two
        // members reaches the default case and throws.
        if (_whichField != FUN_VW_Typ_2.Choice.None) {
            switch (_whichField) {
            case FUN_VW_Typ_2.Choice.fUN_FUNKTIONSDATEN: {
                encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
                break;
            } // fUN_FUNKTIONSDATEN

            case FUN_VW_Typ_2.Choice.fUN_LOESCHUNG: {
                encoder.encodeStartElement("FUN_LOESCHUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                // The stored string is passed through DKZ99_Typ.encode before being written as
                // character data.
                strEncoded = DKZ99_Typ.encode(fUN_LOESCHUNG, xbContext);
                encoder.encodeChars(strEncoded);
                encoder.encodeEndElement();
                break;
            } // fUN_LOESCHUNG

            default:
                throw new XBException("no field set for choice group");
            } // case
        }
    } // encode

} // class FUN_VW_Typ_2

} // namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
