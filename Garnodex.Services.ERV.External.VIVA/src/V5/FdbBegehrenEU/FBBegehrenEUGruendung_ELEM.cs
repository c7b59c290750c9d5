/*
 * Binds one XML element whose content is whatever the base FBBegehrenType decodes, followed by a
 * single FBAntrag child of type FBAntrag_Gruendung_Typ in the FBBegehrenEU namespace. decode reads
 * namespaces and attributes from the reader's current element, then passes the children to
 * decodeContent. decodeContent lets the base class consume its own part first and then requires
 * the FBAntrag element. encode writes namespaces, an optional xsi:type and the attributes, then
 * either xsi:nil or the content; the caller writes this element's own start and end tags. fBAntrag
 * is the only state added here, and reading or encoding it while unset throws XBException.
 */
namespace Garnodex.Services.ERV.External.VIVA.V5.FdbBegehrenEU;

using System.Xml;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V5.FdbAntragEU;
using Garnodex.Services.ERV.External.VIVA.V5.FdbTypen;

public class FBBegehrenEUGruendung_ELEM : FBBegehrenType
{
    /// <summary>
    /// encode compares this name with the declared element type to decide whether an xsi:type
    /// attribute is needed.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenEU", "FBBegehrenEUGruendung_ELEM");
    /// <summary>
    /// Entry 0 is the qualified name that decodeContent matches the next child against; both the
    /// namespace and the local name must match.
    /// </summary>
    protected static object[] particleInfo = new object[]{ new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenEU", "FBAntrag") };
    /// <summary>
    /// Null until it is set or decoded; the getter, the property and encodeContent all throw while
    /// it is null.
    /// </summary>
    protected FBAntrag_Gruendung_Typ fBAntrag;

    public FBBegehrenEUGruendung_ELEM()
    {
    }

    /// <summary>
    /// Throws instead of returning null, so call isSetFBAntrag first when the child may be absent.
    /// </summary>
    public FBAntrag_Gruendung_Typ getFBAntrag()
    {
        if(this.fBAntrag == null)
        {
            throw new XBException("field fBAntrag not set");
        }
        return this.fBAntrag;
    }

    public bool isSetFBAntrag()
    {
        return (this.fBAntrag != null);
    }

    /// <summary>
    /// Accepts null, which makes the field unset again, so a later encode throws.
    /// </summary>
    public void setFBAntrag(FBAntrag_Gruendung_Typ value)
    {
        this.fBAntrag = value;
    }

    public FBAntrag_Gruendung_Typ FBAntrag
    {
        get
        {
            if(this.fBAntrag == null)
            {
            throw new XBException("field fBAntrag not set");
            }
            return this.fBAntrag;
        }

        set
        {
            this.fBAntrag = value;
        }
    }//end of property FBAntrag



    /// <summary>
    /// No attributes are added here, so the presence flags (null when called from decode) go to the
    /// base class unchanged.
    /// </summary>
    protected override void validateAttrs(bool[] _attrPresenceFlags)
    {
        base.validateAttrs(_attrPresenceFlags);
    }

    /// <summary>
    /// Returns true only when the base class recognised the attribute; decode ignores a false
    /// result, so unknown attributes are skipped silently.
    /// </summary>
    protected override bool decodeAttr(string name, string ns, string? prefix, string text, bool[]? _attrPresenceFlags, XBContext xbContext)
    {
        if(base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext))
        {
            return true;
        }
        return false;
    }

    protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
    {
        base.encodeAttrs(encoder, xbContext);
    }

    /// <summary>
    /// Returns true when the reader still stands on an element after FBAntrag, which passes only if
    /// decodeAllContent is false; this lets a caller go on decoding siblings.
    /// </summary>
    protected override bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
    {
        try
        {
            // Passing false makes the base class stop after its own particles and leave the reader
            // on the next element instead of rejecting it.
            bool go_on = base.decodeContent(reader, xbContext, decodeAllContent: false);

            if(go_on)
            {
                string name = null;
                string ns = null;

                name = reader.LocalName;
                ns = reader.NamespaceURI;

                if((go_on) && (XBQualifiedName.namesMatch((XBQualifiedName)FBBegehrenEUGruendung_ELEM.particleInfo[0], ns, name)))
                {
                    fBAntrag = new FBAntrag_Gruendung_Typ();
                    // Schema-location attributes on the child are recorded in the shared context
                    // before the child's decode consumes its start tag.
                    xbContext.decodeSchemaLocationAttrs(reader);
                    fBAntrag.decode(reader, xbContext, isNilled: false, hasDefault: false);
                    // Becomes false when the reader reaches the parent's end tag rather than
                    // another element.
                    go_on = XMLStreamHelper.moveToContentElement(reader);
                }
                else if(go_on)
                {
                    throw new XBUnexpectedElementException(ns, name);
                }
                else
                {
                    throw new XBOccurrencesException(0, "fBAntrag");
                }
                if((go_on) && (decodeAllContent))
                {
                    // For example, <FBAntrag/> followed by any sibling throws here, with the
                    // sibling's name, when the whole content must be consumed.
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }
            else
            {
                // The base class found no further element, so the mandatory FBAntrag is missing;
                // it is reported as 0 occurrences.
                throw new XBOccurrencesException(0);
            }
            return go_on;
        }
        catch(XmlException xbe)
        {
            // Malformed XML surfaces as XBException, with the original exception kept as the inner
            // exception.
            throw new XBException(xbe.ToString(), xbe);
        }
    }

    /// <summary>
    /// The base content is written first to match the order that decodeContent expects. The
    /// FBAntrag tags are written here because the child's encode writes only its namespaces,
    /// attributes and content.
    /// </summary>
    protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
    {
        base.encodeContent(encoder, xbContext);
        if(this.fBAntrag == null)
        {
            throw new XBException("field fBAntrag not set");
        }
        encoder.encodeStartElement("FBAntrag", _FdbBegehrenEU.NS_URI, _FdbBegehrenEU.NS_PREFIX);
        this.fBAntrag.encode(encoder, xbContext, null, ignoreContent: false);
        encoder.encodeEndElement();
    }

    public override void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
    {
        this.decodeNamespaces(reader);

        this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        // xmlns declarations are read by decodeNamespaces, and xsi attributes such as type or nil
        // are not treated as element attributes, so both namespaces are skipped.
        for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute())
        {
            string val = reader.Value;
            string attrNS = reader.NamespaceURI;
            string name = reader.LocalName;
            string prefix = reader.Prefix;


            if(attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
               && attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
            {
                this.decodeAttr(name, attrNS, prefix, val, null, xbContext);
            }
        }//end of for
        this.validateAttrs(null);

        // A nilled element must have no content, so the FBAntrag check does not apply to it.
        if(isNilled)
        {
            XMLStreamHelper.assertEmptyElement(reader);
        }
        else
        {
            this.decodeContent(reader, xbContext, decodeAllContent: true);
        }
    }

    public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName? elemDeclType, bool ignoreContent)
    {
        this.encodeNamespaces(encoder);//need to output namespace declaration before open tag
        // A parent passing null, as encodeContent does for FBAntrag, gets no xsi:type.
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
        {
            encoder.encodeXsiType(XSD_TYPE);
        }
        this.encodeAttrs(encoder, xbContext);
        // Writing xsi:nil="true" skips the content, including the check that FBAntrag is set.
        if(ignoreContent)
        {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        }
        else
        {
            this.encodeContent(encoder, xbContext);
        }
    }

}
