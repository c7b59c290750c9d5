/*
 * Binds one XML complex type to a .NET object, so that an instance can be read from an
 * XmlTextReader and written through an XBXmlEncoder. The content is a fixed sequence: exactly one
 * KEY, then exactly one FUN_FUNKTIONSDATEN, then zero or more RECHTSTATSACHE elements, matched in
 * that order against particleInfo by namespace and local name. decode records whether the start
 * tag is empty, passes attributes outside the xsi and xmlns namespaces to decodeAttr, and then
 * hands the children to decodeContent. encode mirrors this: it writes an optional xsi:type and the
 * attributes, then either xsi:nil or the three children through encodeContent. Each child type
 * reads and writes itself; this class only checks order and presence and moves the reader between
 * children.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
public class FUN_GV_Gruendung_Typ : XBComplexType
{
    /// <summary>
    /// decodeContent never reads this name; encode compares it with the declared element type and
    /// writes xsi:type when the two differ.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE =
         new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","FUN_GV_Gruendung_Typ");

    /// <summary>
    /// Expected child names in sequence order. decodeContent reads index 0 for KEY, 1 for
    /// FUN_FUNKTIONSDATEN and 2 for RECHTSTATSACHE, so the array order must match those indexes.
    /// </summary>
    protected static Object[] particleInfo = {
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")
		};
    /// <summary>
    /// Set by decode before decodeContent runs. When true, decodeContent reads no children and
    /// throws an occurrences error, because the required KEY cannot be present.
    /// </summary>
    protected bool elementEmpty;

    protected KEY_FUN_Gruendung_Typ kEY;

    protected FU_DKZ10_GV_Typ fUN_FUNKTIONSDATEN;

    /**
     * maxOccurs="unbounded"
     */
    protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;

    /// <summary>
    /// A required element: reading it before a value exists throws XBException instead of returning
    /// null, so callers test isSetKEY first.
    /// </summary>
    public KEY_FUN_Gruendung_Typ getKEY()
    {
        if (kEY == null)
            {
                throw new XBException("field kEY not set");
            }
        return kEY;
    }
    public bool isSetKEY()
    {
        return (kEY != null) ? true : false;
    }
    /// <summary>
    /// Accepts null, which makes isSetKEY false again and makes encodeContent throw.
    /// </summary>
    public void setKEY(KEY_FUN_Gruendung_Typ value)
    {
        kEY = value;
    }
    public KEY_FUN_Gruendung_Typ KEY {
        get {
            if (kEY == null)
            {
                throw new XBException("field kEY not set");
            }
        return kEY;

        }
        set {
            kEY = value;
        }
    }
    public FU_DKZ10_GV_Typ getFUN_FUNKTIONSDATEN()
    {
        if (fUN_FUNKTIONSDATEN == null)
            {
                throw new XBException("field fUN_FUNKTIONSDATEN not set");
            }
        return fUN_FUNKTIONSDATEN;
    }
    public bool isSetFUN_FUNKTIONSDATEN()
    {
        return (fUN_FUNKTIONSDATEN != null) ? true : false;
    }
    public void setFUN_FUNKTIONSDATEN(FU_DKZ10_GV_Typ value)
    {
        fUN_FUNKTIONSDATEN = value;
    }
    public FU_DKZ10_GV_Typ FUN_FUNKTIONSDATEN {
        get {
            if (fUN_FUNKTIONSDATEN == null)
            {
                throw new XBException("field fUN_FUNKTIONSDATEN not set");
            }
        return fUN_FUNKTIONSDATEN;

        }
        set {
            fUN_FUNKTIONSDATEN = value;
        }
    }
    /// <summary>
    /// Unlike the required fields, this never throws. A missing list is created empty on first
    /// access, so after this call isSetRECHTSTATSACHE is true even if no item was added.
    /// </summary>
    public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE()
    {
        if (rECHTSTATSACHE == null)
            {
                rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
            }
        return rECHTSTATSACHE;
    }
    public bool isSetRECHTSTATSACHE()
    {
        return (rECHTSTATSACHE != null) ? true : false;
    }
    /// <summary>
    /// With the list back at null, encodeContent writes no RECHTSTATSACHE elements; the next getter
    /// call creates a new empty list.
    /// </summary>
    public void unsetRECHTSTATSACHE()
    {
        rECHTSTATSACHE = null;
    }
    /// <summary>
    /// Read-only property: callers add items to the returned list in place, because there is no
    /// setter.
    /// </summary>
    public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE {
        get {
            if (rECHTSTATSACHE == null)
            {
                rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
            }
        return rECHTSTATSACHE;

        }
    }

    /// <summary>
    /// The type has no attributes of its own, so validateAttrs, decodeAttr and encodeAttrs do
    /// nothing. decodeAttr returns false for every attribute, and decode ignores that result.
    /// </summary>
    protected virtual void validateAttrs (bool[] _attrPresenceFlags)
    {
    }

    protected virtual bool decodeAttr(String name, String ns, String prefix,
        String text, bool[] _attrPresenceFlags, XBContext xbContext)
    {
      return false;
    }

    protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext)
    {
    }

    /// <summary>
    /// Walks the children in schema order and keeps the current child's name in _t and _ns. Each
    /// branch decodes one child, advances with moveToContentElement, and refreshes _t and _ns only
    /// while content remains. Returns whether content is left after the sequence.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext,
                                    bool decodeAllContent)
    {
        try {
            bool _more;
            // An empty element has no children, so _more starts false and the outer else throws.
            if (elementEmpty)
            {
                _more = false;
            }
            else
            {
                _more = XMLStreamHelper.moveToContentElement(reader);
            }
            if (_more)
            {
            String _t = null;
            String _ns = null;

            _t = reader.LocalName;
            _ns = reader.NamespaceURI;
            // KEY must come first; any other first element raises XBUnexpectedElementException.
            if (_more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], _ns, _t))
                {
                    kEY = new KEY_FUN_Gruendung_Typ();
                    // The context consumes schema-location attributes on the child before the
                    // child decodes itself.
                    xbContext.decodeSchemaLocationAttrs(reader);
                    // The child reads through its own end tag. moveToContentElement then advances
                    // to the next start element, or returns false at the parent's end.
                    kEY.decode(reader, xbContext , false, false);
                    _more = XMLStreamHelper.moveToContentElement(reader);
                    if (_more)
                        {
                            _t = reader.LocalName;
                            _ns = reader.NamespaceURI;
                        };

                }
            else
                {
                    if (_more)
                        throw new XBUnexpectedElementException(_ns, _t);
                    else
                        throw new XBOccurrencesException(0, "kEY");
                }
            // FUN_FUNKTIONSDATEN is also required. If KEY was the last child, _more is false and
            // XBOccurrencesException names the missing field.
            if (_more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], _ns, _t))
                {
                    fUN_FUNKTIONSDATEN = new FU_DKZ10_GV_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    fUN_FUNKTIONSDATEN.decode(reader, xbContext , false, false);
                    _more = XMLStreamHelper.moveToContentElement(reader);
                    if (_more)
                        {
                            _t = reader.LocalName;
                            _ns = reader.NamespaceURI;
                        };

                }
            else
                {
                    if (_more)
                        throw new XBUnexpectedElementException(_ns, _t);
                    else
                        throw new XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
                }
            int _i_rECHTSTATSACHE = 0;
            // A new list replaces any earlier one, so a repeated decode drops old items. When no
            // RECHTSTATSACHE follows, the list is empty but still set.
            rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
            if (_more)
            {
                // Loops while the current element is RECHTSTATSACHE. It stops at the first other
                // element with _more true, or at the parent's end. Example: KEY,
                // FUN_FUNKTIONSDATEN and two RECHTSTATSACHE give a list of 2 and _more false.
                while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], _ns, _t))
                {
                    RECHTSTATSACHE_Gruendung_Typ  _aRECHTSTATSACHE;
                    _aRECHTSTATSACHE = new RECHTSTATSACHE_Gruendung_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    _aRECHTSTATSACHE.decode(reader, xbContext , false, false);
                    rECHTSTATSACHE.Add(_aRECHTSTATSACHE);
                    _i_rECHTSTATSACHE++;
                    _more = XMLStreamHelper.moveToContentElement(reader);
                    if (! _more) break;
                    _t = reader.LocalName;
                    _ns = reader.NamespaceURI;

                };
            }
            // decode passes true, so any element left after the RECHTSTATSACHE run, such as a
            // second KEY, is rejected here.
            if (decodeAllContent && _more)
            {
                throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
            }
            }
            else
            {
                // Reached for an element with no child content, where the required KEY is missing.
                throw new XBOccurrencesException(0);
            }
            return _more;
        }
        catch (XmlException _e) {
            // Malformed XML from the reader is rethrown as XBException with the original as inner
            // exception, so callers only handle XBException.
            throw new XBException(_e.ToString(), _e);
        }
        
    }

    /// <summary>
    /// Writes the children in the order decodeContent expects. A missing KEY throws before anything
    /// is written, but a missing FUN_FUNKTIONSDATEN throws after KEY is already in the encoder.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext )
    {
        if (kEY == null )
                {
                    throw new XBException("field kEY not set");
                }
        encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        // A null declared type means the child does not compare types for xsi:type; false means
        // the child writes content instead of xsi:nil.
        kEY.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
        if (fUN_FUNKTIONSDATEN == null )
                {
                    throw new XBException("field fUN_FUNKTIONSDATEN not set");
                }
        encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
        // A null list and an empty list both write no RECHTSTATSACHE, which the zero-or-more rule
        // allows.
        if (rECHTSTATSACHE != null)
        {
            foreach (RECHTSTATSACHE_Gruendung_Typ rECHTSTATSACHEValue in rECHTSTATSACHE)
            {
                encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                rECHTSTATSACHEValue.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }
    }

    /// <summary>
    /// Called while the reader is on this element's start tag. isNilled comes from the caller; when
    /// it is true the element must be empty and no field is decoded.
    /// </summary>
    public virtual void decode(XmlTextReader reader,
                       XBContext xbContext,
                       bool isNilled, bool hasDefault)
    {
        decodeNamespaces(reader);
        // Checked while the reader is still on the element node, before the loop below moves it
        // onto the attributes.
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        for (bool _doContinue = reader.MoveToFirstAttribute() ; _doContinue ;
            _doContinue = reader.MoveToNextAttribute())
        {
            String _value = reader.Value;
            String _ns = reader.NamespaceURI;
            String _name = reader.LocalName;
            String _prefix = reader.Prefix;
	        // Namespace declarations and xsi attributes are skipped, so only other attributes
	        // reach decodeAttr.
	        if (_ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
	            _ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
	        {
	            decodeAttr(_name, _ns, _prefix, _value, null, xbContext);
            }
        }
        validateAttrs(null);
        if (isNilled)
        {
            XMLStreamHelper.assertEmptyElement(reader);
        }
        else {
            // true asks decodeContent to reject any element left over after the known children.
            decodeContent(reader, xbContext, true);
		
        }
    }

    /// <summary>
    /// When a declared type is given and differs from XSD_TYPE, xsi:type is written so the actual
    /// type is visible. ignoreContent true writes xsi:nil="true" and no children.
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder,
                       XBContext xbContext, 
                       XBQualifiedName elemDeclType, bool ignoreContent)
    {
        encodeNamespaces(encoder);
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
        {
            encoder.encodeXsiType(XSD_TYPE);
        }
        encodeAttrs(encoder, xbContext);
        if (ignoreContent)
        {
            encoder.encodeAttr("nil",
                                   "http://www.w3.org/2001/XMLSchema-instance",
                                   "xsi",
                                    "true");
        }
        else encodeContent(encoder, xbContext);
    }
}
}
