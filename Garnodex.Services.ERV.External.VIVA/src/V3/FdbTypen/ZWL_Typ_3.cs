/*
 * Holds a group of six optional child elements, ZWL_NAME, ZWL_ADRESSE, ZWL_UNTERNEHMENSDAUER,
 * ZWL_GESCHAEFTSZWEIG, ZWL_SITZ and ZWL_AUSLSITZ, which must appear in that order. The group has
 * no wrapper element: ZWL_Typ_2 calls acceptsElem to see whether the current child belongs to the
 * group, then calls decode. decode reads as many of the six as appear in order and leaves the
 * reader on the first child it does not take. encode writes each non-null field, wrapped in its
 * own element, in the same order. The getters throw XBException for a null field, and the isSet
 * methods test for null.
 */
using Garnodex.Services.ERV.External.VIVA.V3.FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
public class ZWL_Typ_3
{
    protected bool elementEmpty;
    /// <summary>
    /// Each of the six fields is null until it is set or decoded. Null means the element is absent,
    /// and encode skips it.
    /// </summary>
    protected ZW_DKZ02_E_Typ zWL_NAME;
    protected DKZ03_E_Typ zWL_ADRESSE;
    protected DKZ04_E_Typ zWL_UNTERNEHMENSDAUER;
    protected ZW_DKZ05_E_Typ zWL_GESCHAEFTSZWEIG;
    protected DKZ06_E_Typ zWL_SITZ;
    protected DKZ17_E_Typ zWL_AUSLSITZ;
    /// <summary>
    /// Element names indexed 0 to 5 in schema order. acceptsElem and decode refer to them by index,
    /// so this array must keep the same order as the steps in decode.
    /// </summary>
    protected static object[] particleInfo = new object[] { new global::com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZWL_NAME"), new global::com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZWL_ADRESSE"), new global::com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZWL_UNTERNEHMENSDAUER"), new global::com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZWL_GESCHAEFTSZWEIG"), new global::com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZWL_SITZ"), new global::com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZWL_AUSLSITZ") };
	/// <summary>
	/// Names the schema type of the group itself; encode below passes each child's own type name
	/// instead.
	/// </summary>
	public static readonly global::com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new global::com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZWL_Typ_3");

    /// <summary>
    /// Returns true when the name matches any of the six, not only ZWL_NAME, because every member
    /// is optional and any of them can be the first to appear. Example: a group that holds only
    /// ZWL_SITZ starts with ZWL_SITZ, which matches index 4.
    /// </summary>
    public static bool acceptsElem(string elemNs, string elemLocalName)
    {

        if (global::com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((global::com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], elemNs, elemLocalName))
        {
            return true;
        }
        if (global::com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((global::com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], elemNs, elemLocalName))
        {
            return true;
        }
        if (global::com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((global::com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2], elemNs, elemLocalName))
        {
            return true;
        }
        if (global::com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((global::com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[3], elemNs, elemLocalName))
        {
            return true;
        }
        if (global::com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((global::com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[4], elemNs, elemLocalName))
        {
            return true;
        }
        if (global::com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((global::com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[5], elemNs, elemLocalName))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Throws instead of returning null, so check isSetZWL_NAME first when the element may be
    /// absent. The other five getters work the same way.
    /// </summary>
    public global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZW_DKZ02_E_Typ getZWL_NAME()
    {
        if (zWL_NAME == null)
        {
            throw new global::com.objsys.xbinder.runtime.XBException("field zWL_NAME not set");
        }
        return zWL_NAME;
    }

    public bool isSetZWL_NAME()
    {
        return zWL_NAME != null;
    }

    /// <summary>
    /// Passing null clears the field, so isSetZWL_NAME returns false and encode skips ZWL_NAME; the
    /// other setters behave alike.
    /// </summary>
    public void setZWL_NAME(global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZW_DKZ02_E_Typ value)
    {
        zWL_NAME = value;
    }

    public global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZW_DKZ02_E_Typ ZWL_NAME {
        get {
        if (zWL_NAME == null)
        {
            throw new global::com.objsys.xbinder.runtime.XBException("field zWL_NAME not set");
        }
        return zWL_NAME;
        }
        set {
        zWL_NAME = value;
        }
    }

    public global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ03_E_Typ getZWL_ADRESSE()
    {
        if (zWL_ADRESSE == null)
        {
            throw new global::com.objsys.xbinder.runtime.XBException("field zWL_ADRESSE not set");
        }
        return zWL_ADRESSE;
    }

    /// <summary>
    /// True exactly when the field is non-null. decode sets it only when a ZWL_ADRESSE child
    /// appears in its place in the order.
    /// </summary>
    public bool isSetZWL_ADRESSE()
    {
        return zWL_ADRESSE != null;
    }

    public void setZWL_ADRESSE(global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ03_E_Typ value)
    {
        zWL_ADRESSE = value;
    }

    public global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ03_E_Typ ZWL_ADRESSE {
        get {
        if (zWL_ADRESSE == null)
        {
            throw new global::com.objsys.xbinder.runtime.XBException("field zWL_ADRESSE not set");
        }
        return zWL_ADRESSE;
        }
        set {
        zWL_ADRESSE = value;
        }
    }

    public global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ04_E_Typ getZWL_UNTERNEHMENSDAUER()
    {
        if (zWL_UNTERNEHMENSDAUER == null)
        {
            throw new global::com.objsys.xbinder.runtime.XBException("field zWL_UNTERNEHMENSDAUER not set");
        }
        return zWL_UNTERNEHMENSDAUER;
    }

    public bool isSetZWL_UNTERNEHMENSDAUER()
    {
        return zWL_UNTERNEHMENSDAUER != null;
    }

    public void setZWL_UNTERNEHMENSDAUER(global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ04_E_Typ value)
    {
        zWL_UNTERNEHMENSDAUER = value;
    }

    public global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ04_E_Typ ZWL_UNTERNEHMENSDAUER {
        get {
        if (zWL_UNTERNEHMENSDAUER == null)
        {
            throw new global::com.objsys.xbinder.runtime.XBException("field zWL_UNTERNEHMENSDAUER not set");
        }
        return zWL_UNTERNEHMENSDAUER;
        }
        set {
        zWL_UNTERNEHMENSDAUER = value;
        }
    }

    public global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZW_DKZ05_E_Typ getZWL_GESCHAEFTSZWEIG()
    {
        if (zWL_GESCHAEFTSZWEIG == null)
        {
            throw new global::com.objsys.xbinder.runtime.XBException("field zWL_GESCHAEFTSZWEIG not set");
        }
        return zWL_GESCHAEFTSZWEIG;
    }

    public bool isSetZWL_GESCHAEFTSZWEIG()
    {
        return zWL_GESCHAEFTSZWEIG != null;
    }

    public void setZWL_GESCHAEFTSZWEIG(global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZW_DKZ05_E_Typ value)
    {
        zWL_GESCHAEFTSZWEIG = value;
    }

    public global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZW_DKZ05_E_Typ ZWL_GESCHAEFTSZWEIG {
        get {
        if (zWL_GESCHAEFTSZWEIG == null)
        {
            throw new global::com.objsys.xbinder.runtime.XBException("field zWL_GESCHAEFTSZWEIG not set");
        }
        return zWL_GESCHAEFTSZWEIG;
        }
        set {
        zWL_GESCHAEFTSZWEIG = value;
        }
    }

    public global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ06_E_Typ getZWL_SITZ()
    {
        if (zWL_SITZ == null)
        {
            throw new global::com.objsys.xbinder.runtime.XBException("field zWL_SITZ not set");
        }
        return zWL_SITZ;
    }

    public bool isSetZWL_SITZ()
    {
        return zWL_SITZ != null;
    }

    public void setZWL_SITZ(global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ06_E_Typ value)
    {
        zWL_SITZ = value;
    }

    public global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ06_E_Typ ZWL_SITZ {
        get {
        if (zWL_SITZ == null)
        {
            throw new global::com.objsys.xbinder.runtime.XBException("field zWL_SITZ not set");
        }
        return zWL_SITZ;
        }
        set {
        zWL_SITZ = value;
        }
    }

    public global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ17_E_Typ getZWL_AUSLSITZ()
    {
        if (zWL_AUSLSITZ == null)
        {
            throw new global::com.objsys.xbinder.runtime.XBException("field zWL_AUSLSITZ not set");
        }
        return zWL_AUSLSITZ;
    }

    public bool isSetZWL_AUSLSITZ()
    {
        return zWL_AUSLSITZ != null;
    }

    public void setZWL_AUSLSITZ(global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ17_E_Typ value)
    {
        zWL_AUSLSITZ = value;
    }

    public global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ17_E_Typ ZWL_AUSLSITZ {
        get {
        if (zWL_AUSLSITZ == null)
        {
            throw new global::com.objsys.xbinder.runtime.XBException("field zWL_AUSLSITZ not set");
        }
        return zWL_AUSLSITZ;
        }
        set {
        zWL_AUSLSITZ = value;
        }
    }
	
    /// <summary>
    /// Tests each of the six names once, in fixed order, against the current child. A match is
    /// decoded and the reader moves on; a mismatch falls through to the next test. Example: for
    /// children ZWL_SITZ then ZWL_NAME, only ZWL_SITZ is taken, at test five. ZWL_NAME is left for
    /// ZWL_Typ, which finds no RECHTSTATSACHE there and throws XBUnexpectedElementException.
    /// </summary>
    public virtual void decode(global::System.Xml.XmlTextReader reader, global::com.objsys.xbinder.runtime.XBContext xbContext)
    {
        try
        {
            string localName = null;
            string ns = null;
            localName = reader.LocalName;
            ns = reader.NamespaceURI;
            // Starts as true because the reader already sits on a child that acceptsElem approved.
            bool moreContent = true;
            if (moreContent && global::com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((global::com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], ns, localName))
            {
                zWL_NAME = new global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZW_DKZ02_E_Typ();
                xbContext.decodeSchemaLocationAttrs(reader);
                zWL_NAME.decode(reader, xbContext, false, false);
                // Once this returns false, the parent has ended, and the moreContent check skips
                // every later test.
                moreContent = global::com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                if (moreContent)
                {
                    localName = reader.LocalName;
                    ns = reader.NamespaceURI;
                }
            }
            if (moreContent && global::com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((global::com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], ns, localName))
            {
                // createObject picks the class from the child's xsi:type attribute, so a derived
                // type named there is decoded as that type. The same applies to
                // ZWL_UNTERNEHMENSDAUER, ZWL_SITZ and ZWL_AUSLSITZ.
                zWL_ADRESSE = global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ03_E_Typ.createObject(global::com.objsys.xbinder.runtime.XMLStreamHelper.readXsiType(reader));
                xbContext.decodeSchemaLocationAttrs(reader);
                zWL_ADRESSE.decode(reader, xbContext, false, false);
                moreContent = global::com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                if (moreContent)
                {
                    localName = reader.LocalName;
                    ns = reader.NamespaceURI;
                }
            }
            if (moreContent && global::com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((global::com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2], ns, localName))
            {
                zWL_UNTERNEHMENSDAUER = global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ04_E_Typ.createObject(global::com.objsys.xbinder.runtime.XMLStreamHelper.readXsiType(reader));
                xbContext.decodeSchemaLocationAttrs(reader);
                zWL_UNTERNEHMENSDAUER.decode(reader, xbContext, false, false);
                moreContent = global::com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                if (moreContent)
                {
                    localName = reader.LocalName;
                    ns = reader.NamespaceURI;
                }
            }
            if (moreContent && global::com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((global::com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[3], ns, localName))
            {
                // Created directly, like ZWL_NAME, so the class here never depends on an xsi:type
                // attribute on the child.
                zWL_GESCHAEFTSZWEIG = new global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZW_DKZ05_E_Typ();
                xbContext.decodeSchemaLocationAttrs(reader);
                zWL_GESCHAEFTSZWEIG.decode(reader, xbContext, false, false);
                moreContent = global::com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                if (moreContent)
                {
                    localName = reader.LocalName;
                    ns = reader.NamespaceURI;
                }
            }
            if (moreContent && global::com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((global::com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[4], ns, localName))
            {
                zWL_SITZ = global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ06_E_Typ.createObject(global::com.objsys.xbinder.runtime.XMLStreamHelper.readXsiType(reader));
                xbContext.decodeSchemaLocationAttrs(reader);
                zWL_SITZ.decode(reader, xbContext, false, false);
                moreContent = global::com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                if (moreContent)
                {
                    localName = reader.LocalName;
                    ns = reader.NamespaceURI;
                }
            }
            if (moreContent && global::com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((global::com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[5], ns, localName))
            {
                zWL_AUSLSITZ = global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ17_E_Typ.createObject(global::com.objsys.xbinder.runtime.XMLStreamHelper.readXsiType(reader));
                xbContext.decodeSchemaLocationAttrs(reader);
                zWL_AUSLSITZ.decode(reader, xbContext, false, false);
                // The result is not kept because this is the group's last element, and ZWL_Typ
                // checks for its own end with isEndContent.
                global::com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            }
        }
        catch (global::System.Xml.XmlException e)
        {
            // Wraps reader errors so that callers see only XBException.
            throw new global::com.objsys.xbinder.runtime.XBException(e.ToString(), e);
        }
    }

    /// <summary>
    /// A null field writes nothing, so a group with no fields set produces no output. The four
    /// fields decoded through createObject pass their declared XSD_TYPE, against which the child's
    /// encode can decide to write xsi:type, as ZWL_Typ.encode does.
    /// </summary>
    public virtual void encode(global::com.objsys.xbinder.runtime.XBXmlEncoder encoder, global::com.objsys.xbinder.runtime.XBContext xbContext)
    {
        if (zWL_NAME != null)
        {
            encoder.encodeStartElement("ZWL_NAME", global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen._FdbTypen.NS_URI, global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen._FdbTypen.NS_PREFIX);
            // A null declared type gives the child nothing to compare, so no xsi:type check is
            // made for ZWL_NAME; ZWL_GESCHAEFTSZWEIG below is written the same way.
            zWL_NAME.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
        if (zWL_ADRESSE != null)
        {
            encoder.encodeStartElement("ZWL_ADRESSE", global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen._FdbTypen.NS_URI, global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen._FdbTypen.NS_PREFIX);
            zWL_ADRESSE.encode(encoder, xbContext, global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ03_E_Typ.XSD_TYPE, false);
            encoder.encodeEndElement();
        }
        if (zWL_UNTERNEHMENSDAUER != null)
        {
            encoder.encodeStartElement("ZWL_UNTERNEHMENSDAUER", global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen._FdbTypen.NS_URI, global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen._FdbTypen.NS_PREFIX);
            zWL_UNTERNEHMENSDAUER.encode(encoder, xbContext, global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ04_E_Typ.XSD_TYPE, false);
            encoder.encodeEndElement();
        }
        if (zWL_GESCHAEFTSZWEIG != null)
        {
            encoder.encodeStartElement("ZWL_GESCHAEFTSZWEIG", global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen._FdbTypen.NS_URI, global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen._FdbTypen.NS_PREFIX);
            zWL_GESCHAEFTSZWEIG.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
        if (zWL_SITZ != null)
        {
            encoder.encodeStartElement("ZWL_SITZ", global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen._FdbTypen.NS_URI, global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen._FdbTypen.NS_PREFIX);
            zWL_SITZ.encode(encoder, xbContext, global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ06_E_Typ.XSD_TYPE, false);
            encoder.encodeEndElement();
        }
        if (zWL_AUSLSITZ != null)
        {
            encoder.encodeStartElement("ZWL_AUSLSITZ", global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen._FdbTypen.NS_URI, global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen._FdbTypen.NS_PREFIX);
            zWL_AUSLSITZ.encode(encoder, xbContext, global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ17_E_Typ.XSD_TYPE, false);
            encoder.encodeEndElement();
        }
    }
}
}
