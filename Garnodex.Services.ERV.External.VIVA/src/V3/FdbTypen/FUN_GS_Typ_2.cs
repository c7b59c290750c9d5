using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
/// <summary> Class <code>FUN_GS_Typ_2</code> implements XML schema type
/// <code>FUN_GS_Typ_2</code>.
/// <p>Namespace: <code>ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen</code></p>
/// </summary>
public class FUN_GS_Typ_2 {

    /// <summary>
    /// Qualified schema type name of this choice group.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE =
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_GS_Typ_2");

    // Information about child elements of this group
    static protected Object[] particleInfo = {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_LOESCHUNG")
    };

    /// <summary> Enumeration of content choices within this group</summary>
    public enum Choice : int {
        None,
        fUN_GS_Typ_3,
        fUN_LOESCHUNG
    }

    // Field which indicates which choice has been made in this group 
    protected Choice _whichField;
    protected bool elementEmpty;

    // Fields in this group
    protected FUN_GS_Typ_3 fUN_GS_Typ_3;

    // Fields in this group
    protected String fUN_LOESCHUNG;

    /// <summary>
    /// The nested sequence is tried first, so any of its three member elements selects it;
    /// otherwise only a deletion element is accepted.
    /// </summary>
    public static bool acceptsElem(String elemNs, String elemLocalName) {
        if (FUN_GS_Typ_3.acceptsElem(elemNs, elemLocalName))
            return true;
        if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName))
            return true;
        return false;
    }

    /// <summary>  Gets group of fields FUN_GS_Typ_3. </summary>
    public FUN_GS_Typ_3 getFUN_GS_Typ_3() {
        // Only the member recorded in _whichField counts as set; a value left in the other field
        // is never returned.
        if (_whichField != Choice.fUN_GS_Typ_3) {
            throw new XBException("field fUN_GS_Typ_3 not set");
        }
        return fUN_GS_Typ_3;
    }

    /// <summary>  Tests if group of fields FUN_GS_Typ_3 has been set. </summary>
    public bool isSetFUN_GS_Typ_3() {
        return _whichField == Choice.fUN_GS_Typ_3;
    }

    /// <summary>  Sets value of group of fields FUN_GS_Typ_3. </summary>
    public void setFUN_GS_Typ_3(FUN_GS_Typ_3 value) {
        fUN_GS_Typ_3 = value;
        _whichField = Choice.fUN_GS_Typ_3;
    }

    /// <summary> <p>Gets group of fields FUN_GS_Typ_3.</p> </summary>
    public FUN_GS_Typ_3 FUN_GS_Typ_3 {
        get
        {
            if (_whichField != Choice.fUN_GS_Typ_3) {
                throw new XBException("field fUN_GS_Typ_3 not set");
            }
            return fUN_GS_Typ_3;
        }
        set
        {
            fUN_GS_Typ_3 = value;
            _whichField = Choice.fUN_GS_Typ_3;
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
        // Clears the choice for both members; encode then writes nothing for this group.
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
    /// <summary> Decodes an instance of <code>FUN_GS_Typ_2</code> from the given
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
        try {
            String name = null;
            String ns = null;
            name = reader.LocalName;
            ns = reader.NamespaceURI;
            
            // Member fUN_GS_Typ_3
            if (FUN_GS_Typ_3.acceptsElem(ns, name)) {
                fUN_GS_Typ_3 = new FUN_GS_Typ_3();
                fUN_GS_Typ_3.decode(reader, xbContext);
                _whichField = Choice.fUN_GS_Typ_3;
            }

            // Member fUN_LOESCHUNG
            else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, name)) {
                xbContext.decodeSchemaLocationAttrs(reader);
                // Reads the text and leaves the reader at the end tag before the DKZ99_Typ
                // conversion is applied.
                String value = reader.ReadString();
                fUN_LOESCHUNG = DKZ99_Typ.decode(value, xbContext);

                _whichField = Choice.fUN_LOESCHUNG;
                XMLStreamHelper.moveToContentElement(reader);
            }

        } catch (XmlException ex) {
            throw new XBException(ex.ToString(), ex);
        }
    }

    //
    // Method: encode - encode the element into the given stream
    //
    /// <summary> Encodes an instance of <code>FUN_GS_Typ_2</code> into the given
    /// stream.
    /// 
    /// </summary>
    /// <param name="encoder">   output stream
    /// </param>
    /// <param name="xbContext"> current marshaller runtime context
    /// 
    /// </param>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
        // An unset choice writes nothing; the default branch is reached only for a Choice value
        // outside the enumeration.
        if (_whichField != Choice.None) {
            switch (_whichField) {
                // Encode group fUN_GS_Typ_3
                case Choice.fUN_GS_Typ_3:
                {
                    // The nested sequence has no wrapper element, so its member elements are
                    // written straight into the parent content.
                    fUN_GS_Typ_3.encode(
                        encoder, xbContext);
                    break;
                }
                // Encode member element fUN_LOESCHUNG
                case Choice.fUN_LOESCHUNG:
                {
                    encoder.encodeStartElement(
                        "FUN_LOESCHUNG", _FdbTypen.NS_URI,
                        _FdbTypen.NS_PREFIX);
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
