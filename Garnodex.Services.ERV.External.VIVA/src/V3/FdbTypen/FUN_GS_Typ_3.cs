using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
/// <summary> Class <code>FUN_GS_Typ_3</code> implements XML schema type
/// <code>FUN_GS_Typ_3</code>.
/// <p>Namespace: <code>ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen</code></p>
/// </summary>
public class FUN_GS_Typ_3 {

    /// <summary>
    /// Qualified schema type name of this sequence group.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE =
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_GS_Typ_3");

    // Expanded information about child elements of this group
    static protected Object[] particleInfo = {
        // Entry for FUN_FUNKTIONSDATEN
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"),
        // Entry for FUN_EINBEZAHLT
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_EINBEZAHLT"),
        // Entry for FUN_GRUENDUNGSPRIVILEG
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_GRUENDUNGSPRIVILEG")
    };

    protected bool elementEmpty;

    protected FU_DKZ10_GS_Typ fUN_FUNKTIONSDATEN;

    protected FU_DKZ11_E_Typ fUN_EINBEZAHLT;

    protected FU_DKZ12_E_Typ fUN_GRUENDUNGSPRIVILEG;

    /// <summary>
    /// True when the element can start this group; the second and third members count too, because
    /// the first is not enforced on decode.
    /// </summary>
    public static bool acceptsElem(String elemNs, String elemLocalName) {
        if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName))
            return true;
        if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName))
            return true;
        if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], elemNs, elemLocalName))
            return true;
        return false;
    }

    /// <summary>  Gets mandatory field FUN_FUNKTIONSDATEN. </summary>
    public FU_DKZ10_GS_Typ getFUN_FUNKTIONSDATEN() {
        // The getters treat all three members as required, even though decode and encode let any
        // of them be missing.
        if ((object)fUN_FUNKTIONSDATEN == null) {
            throw new XBException("field fUN_FUNKTIONSDATEN not set");
        }
        return fUN_FUNKTIONSDATEN;
    }

    /// <summary>  Tests if field FUN_FUNKTIONSDATEN has been set. </summary>
    public bool isSetFUN_FUNKTIONSDATEN() {
        return (object)fUN_FUNKTIONSDATEN != null;
    }

    /// <summary>  Sets value of field FUN_FUNKTIONSDATEN. </summary>
    public void setFUN_FUNKTIONSDATEN(FU_DKZ10_GS_Typ value) {
        fUN_FUNKTIONSDATEN = value;
    }

    /// <summary> <p>Gets mandatory field FUN_FUNKTIONSDATEN.</p> </summary>
    public FU_DKZ10_GS_Typ FUN_FUNKTIONSDATEN {
        get
        {
            if ((object)fUN_FUNKTIONSDATEN == null) {
                throw new XBException("field fUN_FUNKTIONSDATEN not set");
            }
            return fUN_FUNKTIONSDATEN;
        }
        set
        {
            fUN_FUNKTIONSDATEN = value;
        }
    }

    /// <summary>  Gets mandatory field FUN_EINBEZAHLT. </summary>
    public FU_DKZ11_E_Typ getFUN_EINBEZAHLT() {
        if ((object)fUN_EINBEZAHLT == null) {
            throw new XBException("field fUN_EINBEZAHLT not set");
        }
        return fUN_EINBEZAHLT;
    }

    /// <summary>  Tests if field FUN_EINBEZAHLT has been set. </summary>
    public bool isSetFUN_EINBEZAHLT() {
        return (object)fUN_EINBEZAHLT != null;
    }

    /// <summary>  Sets value of field FUN_EINBEZAHLT. </summary>
    public void setFUN_EINBEZAHLT(FU_DKZ11_E_Typ value) {
        fUN_EINBEZAHLT = value;
    }

    /// <summary> <p>Gets mandatory field FUN_EINBEZAHLT.</p> </summary>
    public FU_DKZ11_E_Typ FUN_EINBEZAHLT {
        get
        {
            if ((object)fUN_EINBEZAHLT == null) {
                throw new XBException("field fUN_EINBEZAHLT not set");
            }
            return fUN_EINBEZAHLT;
        }
        set
        {
            fUN_EINBEZAHLT = value;
        }
    }

    /// <summary>  Gets mandatory field FUN_GRUENDUNGSPRIVILEG. </summary>
    public FU_DKZ12_E_Typ getFUN_GRUENDUNGSPRIVILEG() {
        if ((object)fUN_GRUENDUNGSPRIVILEG == null) {
            throw new XBException("field fUN_GRUENDUNGSPRIVILEG not set");
        }
        return fUN_GRUENDUNGSPRIVILEG;
    }

    /// <summary>  Tests if field FUN_GRUENDUNGSPRIVILEG has been set. </summary>
    public bool isSetFUN_GRUENDUNGSPRIVILEG() {
        return (object)fUN_GRUENDUNGSPRIVILEG != null;
    }

    /// <summary>  Sets value of field FUN_GRUENDUNGSPRIVILEG. </summary>
    public void setFUN_GRUENDUNGSPRIVILEG(FU_DKZ12_E_Typ value) {
        fUN_GRUENDUNGSPRIVILEG = value;
    }

    /// <summary> <p>Gets mandatory field FUN_GRUENDUNGSPRIVILEG.</p> </summary>
    public FU_DKZ12_E_Typ FUN_GRUENDUNGSPRIVILEG {
        get
        {
            if ((object)fUN_GRUENDUNGSPRIVILEG == null) {
                throw new XBException("field fUN_GRUENDUNGSPRIVILEG not set");
            }
            return fUN_GRUENDUNGSPRIVILEG;
        }
        set
        {
            fUN_GRUENDUNGSPRIVILEG = value;
        }
    }

    //
    // Method: decode - decode the element from the given stream
    //
    /// <summary> Decodes an instance of <code>FUN_GS_Typ_3</code> from the given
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
            // Each member is optional here; a missing one is skipped and the same current element
            // is tried as the next member in order.
            bool moreData = true;

            // Particle fUN_FUNKTIONSDATEN
            if (moreData && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, name)) {
                fUN_FUNKTIONSDATEN = new FU_DKZ10_GS_Typ();
                xbContext.decodeSchemaLocationAttrs(reader);
                fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
                moreData = XMLStreamHelper.moveToContentElement(reader);
                if (moreData) {
                    name = reader.LocalName;
                    ns = reader.NamespaceURI;
                }
            }

            // Particle fUN_EINBEZAHLT
            if (moreData && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns, name)) {
                fUN_EINBEZAHLT = new FU_DKZ11_E_Typ();
                xbContext.decodeSchemaLocationAttrs(reader);
                fUN_EINBEZAHLT.decode(reader, xbContext, false, false);
                moreData = XMLStreamHelper.moveToContentElement(reader);
                if (moreData) {
                    name = reader.LocalName;
                    ns = reader.NamespaceURI;
                }
            }

            // Particle fUN_GRUENDUNGSPRIVILEG
            if (moreData && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], ns, name)) {
                fUN_GRUENDUNGSPRIVILEG = new FU_DKZ12_E_Typ();
                xbContext.decodeSchemaLocationAttrs(reader);
                fUN_GRUENDUNGSPRIVILEG.decode(reader, xbContext, false, false);
                // Leaves the reader on the next sibling or end tag for the parent to inspect.
                moreData = XMLStreamHelper.moveToContentElement(reader);
            }

        } catch (XmlException ex) {
            throw new XBException(ex.ToString(), ex);
        }
    }

    //
    // Method: encode - encode the element into the given stream
    //
    /// <summary> Encodes an instance of <code>FUN_GS_Typ_3</code> into the given
    /// stream.
    /// 
    /// </summary>
    /// <param name="encoder">   output stream
    /// </param>
    /// <param name="xbContext"> current marshaller runtime context
    /// 
    /// </param>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
        // Encode mandatory element fUN_FUNKTIONSDATEN
        if ((object)fUN_FUNKTIONSDATEN != null) {
            encoder.encodeStartElement(
                "FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI,
                _FdbTypen.NS_PREFIX);
            fUN_FUNKTIONSDATEN.encode(
                encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
        // Encode mandatory element fUN_EINBEZAHLT
        if ((object)fUN_EINBEZAHLT != null) {
            encoder.encodeStartElement(
                "FUN_EINBEZAHLT", _FdbTypen.NS_URI,
                _FdbTypen.NS_PREFIX);
            fUN_EINBEZAHLT.encode(
                encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
        // Encode mandatory element fUN_GRUENDUNGSPRIVILEG
        if ((object)fUN_GRUENDUNGSPRIVILEG != null) {
            encoder.encodeStartElement(
                "FUN_GRUENDUNGSPRIVILEG", _FdbTypen.NS_URI,
                _FdbTypen.NS_PREFIX);
            fUN_GRUENDUNGSPRIVILEG.encode(
                encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }

}   // End of class
}  
