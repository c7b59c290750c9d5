/*
 * Holds a choice between two alternatives: a ZWL_Typ_3 group of optional elements, or a single
 * ZW_LOESCHUNG text element. _whichField records which alternative is selected. The choice has no
 * element of its own, so the parent calls acceptsElem to test the current child, decode to read
 * the branch that child starts, and encode to write the selected branch in place. Every setter
 * switches _whichField, and every getter throws XBException unless its own branch is the selected
 * one.
 */
using Garnodex.Services.ERV.External.VIVA.V3.FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
public class ZWL_Typ_2
{
    /// <summary>
    /// Defaults to None. Only the setters and decode change it, and it alone decides which field
    /// the getters and encode use.
    /// </summary>
    protected global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZWL_Typ_2.Choice _whichField;
    protected bool elementEmpty;
    protected global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZWL_Typ_3 zWL_Typ_3;
    protected string zW_LOESCHUNG;
    protected static object[] particleInfo = new object[] { new global::com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZW_LOESCHUNG") };
	public static readonly global::com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new global::com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZWL_Typ_2");

    /// <summary>
    /// ZWL_Typ_3 is tested first, so an element that can start that group always selects it;
    /// ZW_LOESCHUNG matches only when none of the group's names do.
    /// </summary>
    public static bool acceptsElem(string elemNs, string elemLocalName)
    {

        if (Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZWL_Typ_3.acceptsElem(elemNs, elemLocalName))
        {
            return true;
        }
        if (global::com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((global::com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], elemNs, elemLocalName))
        {
            return true;
        }
        return false;
    }

    public global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZWL_Typ_3 getZWL_Typ_3()
    {
        if (_whichField != global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZWL_Typ_2.Choice.zWL_Typ_3)
        {
            throw new global::com.objsys.xbinder.runtime.XBException("field zWL_Typ_3 not set");
        }
        return zWL_Typ_3;
    }

    public bool isSetZWL_Typ_3()
    {
        return _whichField == global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZWL_Typ_2.Choice.zWL_Typ_3;
    }

    /// <summary>
    /// Selecting this branch leaves any zW_LOESCHUNG value stored but unreachable: its getter then
    /// throws and encode writes only ZWL_Typ_3. Example: setZW_LOESCHUNG(s) followed by
    /// setZWL_Typ_3(g) makes getWhichField return zWL_Typ_3.
    /// </summary>
    public void setZWL_Typ_3(global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZWL_Typ_3 value)
    {
        zWL_Typ_3 = value;
        _whichField = global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZWL_Typ_2.Choice.zWL_Typ_3;
    }

    public global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZWL_Typ_3 ZWL_Typ_3 {
        get {
        if (_whichField != global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZWL_Typ_2.Choice.zWL_Typ_3)
        {
            throw new global::com.objsys.xbinder.runtime.XBException("field zWL_Typ_3 not set");
        }
        return zWL_Typ_3;
        }
        set {
        zWL_Typ_3 = value;
        _whichField = global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZWL_Typ_2.Choice.zWL_Typ_3;
        }
    }

    public string getZW_LOESCHUNG()
    {
        if (_whichField != global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZWL_Typ_2.Choice.zW_LOESCHUNG)
        {
            throw new global::com.objsys.xbinder.runtime.XBException("field zW_LOESCHUNG not set");
        }
        return zW_LOESCHUNG;
    }

    public bool isSetZW_LOESCHUNG()
    {
        return _whichField == global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZWL_Typ_2.Choice.zW_LOESCHUNG;
    }

    public void setZW_LOESCHUNG(string value)
    {
        zW_LOESCHUNG = value;
        _whichField = global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZWL_Typ_2.Choice.zW_LOESCHUNG;
    }

    /// <summary>
    /// This overload takes no value and sets _whichField to None. Afterwards both getters throw and
    /// encode writes nothing, while the stored field values stay in place.
    /// </summary>
    public void setZW_LOESCHUNG()
    {
        _whichField = global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZWL_Typ_2.Choice.None;
    }

    public string ZW_LOESCHUNG {
        get {
        if (_whichField != global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZWL_Typ_2.Choice.zW_LOESCHUNG)
        {
            throw new global::com.objsys.xbinder.runtime.XBException("field zW_LOESCHUNG not set");
        }
        return zW_LOESCHUNG;
        }
        set {
        zW_LOESCHUNG = value;
        _whichField = global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZWL_Typ_2.Choice.zW_LOESCHUNG;
        }
    }
	
    /// <summary>
    /// None means no branch is selected, and encode turns that into no output.
    /// </summary>
    public enum Choice
    {
        None,
        zWL_Typ_3,
        zW_LOESCHUNG
    }

    public global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZWL_Typ_2.Choice getWhichField()
    {
        return _whichField;
    }
	
    /// <summary>
    /// Expects the reader on the first child that acceptsElem approved. If neither branch matches,
    /// nothing is read and _whichField keeps its earlier value.
    /// </summary>
    public virtual void decode(global::System.Xml.XmlTextReader reader, global::com.objsys.xbinder.runtime.XBContext xbContext)
    {
        try
        {
            string localName = null;
            string ns = null;
            localName = reader.LocalName;
            ns = reader.NamespaceURI;
            if (Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZWL_Typ_3.acceptsElem(ns, localName))
            {
                zWL_Typ_3 = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZWL_Typ_3();
                zWL_Typ_3.decode(reader, xbContext);
                _whichField = global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZWL_Typ_2.Choice.zWL_Typ_3;
            }
            else if (global::com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((global::com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], ns, localName))
            {
                xbContext.decodeSchemaLocationAttrs(reader);
                // ReadString reads the element's text, which DKZ99_Typ.decode then turns into the
                // stored string.
                string _s = reader.ReadString();
                zW_LOESCHUNG = global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ99_Typ.decode(_s, xbContext);
                _whichField = global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZWL_Typ_2.Choice.zW_LOESCHUNG;
                // Moves on to the next child so that the parent can continue with its own
                // sequence.
                global::com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            }
        }
        catch (global::System.Xml.XmlException e)
        {
            throw new global::com.objsys.xbinder.runtime.XBException(e.ToString(), e);
        }
    }

    public virtual void encode(global::com.objsys.xbinder.runtime.XBXmlEncoder encoder, global::com.objsys.xbinder.runtime.XBContext xbContext)
    {
        // With None selected, nothing is written, so an unset choice produces no element rather
        // than an error.
        if (_whichField != global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZWL_Typ_2.Choice.None)
        {
            switch (_whichField)
            {
                case global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZWL_Typ_2.Choice.zWL_Typ_3: 
                    zWL_Typ_3.encode(encoder, xbContext);
                    break;
                case global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZWL_Typ_2.Choice.zW_LOESCHUNG: 
                    encoder.encodeStartElement("ZW_LOESCHUNG", global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen._FdbTypen.NS_URI, global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen._FdbTypen.NS_PREFIX);
				   // DKZ99_Typ.encode produces the text written between the ZW_LOESCHUNG tags, the
				   // reverse of the conversion in decode.
				   string _s = global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ99_Typ.encode(zW_LOESCHUNG, xbContext);
                    encoder.encodeChars(_s);
                    encoder.encodeEndElement();
                    break;
                default: 
                    throw new global::com.objsys.xbinder.runtime.XBException("no field set for choice group");
            }
        }
    }
}
}
