/*
 * Binds an XML schema complexType that derives from PE_NAME_E_Typ and adds no attributes or
 * content of its own. Every override only calls the base behaviour. The exception is
 * decodeContent, which asks the base not to check for leftover elements and then does that check
 * itself, so a further subclass could still consume more. decode and encode repeat the base flow,
 * but against this class's XSD_TYPE, so an xsi:type attribute naming this subtype is written
 * whenever the declared element type differs.
 */
using System;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Schema;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V3;
using Garnodex.Services.ERV.External.VIVA.V3.FdbTypen;

/// <summary>
/// Namespace for XML schema ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen.
/// </summary>

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
/// <summary>
/// schema complexType
/// </summary>
public class PE_DKZ02_E_Typ : PE_NAME_E_Typ 
{
    /// <summary>
    /// Specifies the XML Schema name of this component.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName
        ( "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen",
          "PE_DKZ02_E_Typ");

    /// <summary>
    /// This type has no attributes of its own, so validation is exactly the base's.
    /// </summary>
    protected override void validateAttrs(bool[] _attrPresenceFlags)
    {
        base.validateAttrs(_attrPresenceFlags);
    }
 
    protected override bool decodeAttr(String name, String ns, String prefix, 
        String text, bool[] _attrPresenceFlags, XBContext xbContext)
    {   
        // Returns true only when the base consumed the attribute; false means it was not
        // recognised, and the decode loop ignores that result.
        if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, 
            xbContext))
            return true;
        return false;
    }

    protected override void encodeAttrs(XBXmlEncoder encoder,
        XBContext xbContext)
    {
        base.encodeAttrs(encoder, xbContext);
    }

    protected override bool decodeContent(XmlTextReader reader, 
        XBContext xbContext, bool decodeAllContent)
    {
        // Passing false stops the base from throwing on trailing content, so this level decides
        // whether leftover elements are an error.
        bool haveNext = base.decodeContent(reader, xbContext, false);

        // When the caller wants the whole content consumed, any element still waiting after the
        // base content fails, for example a twelfth BEZEICHNUNG.
        if (decodeAllContent && haveNext)
            throw new XBUnexpectedElementException
                (reader.NamespaceURI, reader.LocalName);

        return haveNext;
    }

    protected override void encodeContent(XBXmlEncoder encoder,
        XBContext xbContext)
    {
        base.encodeContent(encoder, xbContext);
    }

    public override void decode(XmlTextReader reader, XBContext xbContext, 
        bool isNilled, bool hasDefault) 
    {
        base.decodeNamespaces(reader);
        
        // The empty-element flag is taken while the reader is still on the element start, before
        // the attribute loop moves it onto attribute nodes; decodeContent relies on this flag.
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

        for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs;
            moreAttrs = reader.MoveToNextAttribute()) {
            String text = reader.Value;

            String ns = reader.NamespaceURI;

            String name = reader.LocalName;

            String prefix = reader.Prefix;

            // Schema-instance attributes such as xsi:type or xsi:nil, and namespace declarations,
            // are never passed to decodeAttr.
            if ((ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0)
            && (ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) {
                // Presence flags are null and the boolean result is discarded, so attributes that
                // no level recognises are skipped without error.
                decodeAttr(name, ns, prefix, text, null, xbContext);
            }
        }

        validateAttrs(null);

        // A nilled element must have no content; otherwise the full content is decoded with
        // decodeAllContent true, so extra trailing elements throw.
        if (isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
        } else {
            decodeContent(reader, xbContext, true);
        }
    }

    public override void encode(XBXmlEncoder encoder, XBContext xbContext, 
        XBQualifiedName elemDeclType, bool ignoreContent)
    {
        base.encodeNamespaces(encoder);

        // xsi:type is written only when the caller passes a declared type that differs from this
        // one, for example an element declared as PE_NAME_E_Typ that carries this subtype.
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
            encoder.encodeXsiType(XSD_TYPE);
        }

        encodeAttrs(encoder, xbContext);
        // Attributes are already written, so the element still carries them, plus xsi:nil="true"
        // in place of its content.
        if (ignoreContent) {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", 
                "xsi", "true");
        } else {
            encodeContent(encoder, xbContext);
        }
    }
}

}
