using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
/// <summary> Class <code>FUN_GF_Typ_2</code> implements XML schema type
/// <code>FUN_GF_Typ_2</code>.
/// <p>Namespace: <code>ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen</code></p>
/// </summary>
public class FUN_GF_Typ_2 {

    /// <summary>
    /// The qualified schema type name; encode compares it with the declared element type to decide
    /// whether an xsi:type attribute is needed.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE =
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_GF_Typ_2");

    // Information about child elements of this group
    static protected Object[] particleInfo = {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_LOESCHUNG")
    };

    /// <summary> Enumeration of content choices within this group</summary>
    public enum Choice : int {
        None,
        fUN_FUNKTIONSDATEN,
        fUN_LOESCHUNG
    }

    // Field which indicates which choice has been made in this group 
    protected Choice _whichField;
    protected bool elementEmpty;

    // Fields in this group
    protected FU_DKZ10_GF_Typ fUN_FUNKTIONSDATEN;

    // Fields in this group
    protected String fUN_LOESCHUNG;

    /// <summary>
    /// True when the element is one of the two choice members, so a parent can tell whether this
    /// group starts at the current element without consuming it.
    /// </summary>
    public static bool acceptsElem(String elemNs, String elemLocalName) {
        if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName))
            return true;
        if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName))
            return true;
        return false;
    }

    /// <summary>  Gets optional field FUN_FUNKTIONSDATEN. </summary>
    public FU_DKZ10_GF_Typ getFUN_FUNKTIONSDATEN() {
        // Only the member recorded in _whichField counts as set; a value left in the other field
        // by an earlier set is never returned.
        if (_whichField != Choice.fUN_FUNKTIONSDATEN) {
            throw new XBException("field fUN_FUNKTIONSDATEN not set");
        }
        return fUN_FUNKTIONSDATEN;
    }

    /// <summary>  Tests if optional field FUN_FUNKTIONSDATEN has been set. </summary>
    public bool isSetFUN_FUNKTIONSDATEN() {
        return _whichField == Choice.fUN_FUNKTIONSDATEN;
    }

    /// <summary>  Sets value of optional field FUN_FUNKTIONSDATEN. </summary>
    public void setFUN_FUNKTIONSDATEN(FU_DKZ10_GF_Typ value) {
        // Setting this member switches the choice, so the deletion value stops being reported as
        // set even though its field keeps the old string.
        fUN_FUNKTIONSDATEN = value;
        _whichField = Choice.fUN_FUNKTIONSDATEN;
    }

    /// <summary> <p>Gets optional field FUN_FUNKTIONSDATEN.</p> </summary>
    public FU_DKZ10_GF_Typ FUN_FUNKTIONSDATEN {
        get
        {
            if (_whichField != Choice.fUN_FUNKTIONSDATEN) {
                throw new XBException("field fUN_FUNKTIONSDATEN not set");
            }
            return fUN_FUNKTIONSDATEN;
        }
        set
        {
            fUN_FUNKTIONSDATEN = value;
            _whichField = Choice.fUN_FUNKTIONSDATEN;
        }
    }

    /// <summary>  Gets optional field FUN_LOESCHUNG. </summary>
    public String getFUN_LOESCHUNG() {
        if (_whichField != Choice.fUN_LOESCHUNG) {
            throw new XBException("field fUN_LOESCHUNG not set");
        }
        return fUN_LOESCHUNG;
    }

    /// <summary>  Tests if optional field FUN_LOESCHUNG has been set. </summary>
    public bool isSetFUN_LOESCHUNG() {
        return _whichField == Choice.fUN_LOESCHUNG;
    }

    /// <summary>  Sets value of optional field FUN_LOESCHUNG. </summary>
    public void setFUN_LOESCHUNG(String value) {
        fUN_LOESCHUNG = value;
        _whichField = Choice.fUN_LOESCHUNG;
    }

    /// <summary>  Unsets optional field FUN_LOESCHUNG. </summary>
    public void setFUN_LOESCHUNG() {
        // Clears the choice for both members, not just the deletion value; after this, encode
        // writes nothing for the group.
        _whichField = Choice.None; // unset
    }

    /// <summary> <p>Gets optional field FUN_LOESCHUNG.</p> </summary>
    public String FUN_LOESCHUNG {
        get
        {
            if (_whichField != Choice.fUN_LOESCHUNG) {
                throw new XBException("field fUN_LOESCHUNG not set");
            }
            return fUN_LOESCHUNG;
        }
        set
        {
            fUN_LOESCHUNG = value;
            _whichField = Choice.fUN_LOESCHUNG;
        }
    }

    /// <summary>  Tests which field in this choice group is present. </summary>
    public Choice getWhichField() {
        return _whichField;
    }

    // 
    // Method: decode - decode the element from the given stream
    //
    /// <summary> Decodes an instance of <code>FUN_GF_Typ_2</code> from the given
    /// stream. <p>The <code>reader</code> must be positioned at the desired
    /// element.</p>
    /// 
    /// </summary>
    /// <param name="reader"> input stream
    /// </param>
    /// <param name="xbContext"> current marshaller runtime context
    /// 
    /// </param>
    public virtual void decode(XmlTextReader reader, XBContext xbContext) {
        // The reader must already sit on the member element; the parent checks acceptsElem first,
        // so if neither branch matches, nothing is read and _whichField is left unchanged.
        try {
            String name = null;
            String ns = null;
            name = reader.LocalName;
            ns = reader.NamespaceURI;
            
            // Member fUN_FUNKTIONSDATEN
            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, name)) {
                fUN_FUNKTIONSDATEN = new FU_DKZ10_GF_Typ();
                xbContext.decodeSchemaLocationAttrs(reader);
                fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
                _whichField = Choice.fUN_FUNKTIONSDATEN;
                // Leaves the reader on the next content element or end tag, which the parent then
                // inspects with isEndContent.
                XMLStreamHelper.moveToContentElement(reader);
            }

            // Member fUN_LOESCHUNG
            else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns, name)) {
                xbContext.decodeSchemaLocationAttrs(reader);
                // Reads the element's text and leaves the reader at its end tag; the text then
                // passes through the DKZ99_Typ conversion.
                String value = reader.ReadString();
                fUN_LOESCHUNG = DKZ99_Typ.decode(value, xbContext);

                _whichField = Choice.fUN_LOESCHUNG;
                XMLStreamHelper.moveToContentElement(reader);
            }

        } catch (XmlException ex) {
            // Wraps XmlReader parse errors so callers only need to handle XBException.
            throw new XBException(ex.ToString(), ex);
        }
    }

    //
    // Method: encode - encode the element into the given stream
    //
    /// <summary> Encodes an instance of <code>FUN_GF_Typ_2</code> into the given
    /// stream.
    /// 
    /// </summary>
    /// <param name="encoder">   output stream
    /// </param>
    /// <param name="xbContext"> current marshaller runtime context
    /// 
    /// </param>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
        // With no member chosen the group is simply left out; the default branch is reached only
        // for a Choice value outside the enumeration.
        if (_whichField != Choice.None) {
            switch (_whichField) {
                // Encode member element fUN_FUNKTIONSDATEN
                case Choice.fUN_FUNKTIONSDATEN:
                {
                    // The group has no wrapper element of its own, so the chosen member element is
                    // written directly into the parent's content.
                    encoder.encodeStartElement(
                        "FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI,
                        _FdbTypen.NS_PREFIX);
                    fUN_FUNKTIONSDATEN.encode(
                        encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                    break;
                }
                // Encode member element fUN_LOESCHUNG
                case Choice.fUN_LOESCHUNG:
                {
                    encoder.encodeStartElement(
                        "FUN_LOESCHUNG", _FdbTypen.NS_URI,
                        _FdbTypen.NS_PREFIX);
                    // Deletion value goes through the same DKZ99_Typ conversion used in decode, so
                    // a value read in is written back in the same form.
                    String stringValue = DKZ99_Typ.encode(
                        fUN_LOESCHUNG, xbContext);
                    encoder.encodeChars(stringValue);
                    encoder.encodeEndElement();
                    break;
                }
                // We should not be here since all choices are covered
                default:
                    throw new XBException(
                        "no field set for choice group");
            }
        }
    }

}   // End of class
}  
