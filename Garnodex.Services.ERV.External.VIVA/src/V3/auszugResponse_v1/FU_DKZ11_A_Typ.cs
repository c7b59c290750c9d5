/*
 * Maps one XML element to an object and back: four attributes (VNR, AUFRECHT and the two deletion
 * references) and a child sequence of an optional WHR text, an optional EINBEZAHLT decimal and any
 * number of TEXT strings. Each single value is paired with a _set flag. Getters throw XBException
 * while the flag is false, setters raise it, and the parameterless set overloads clear it. decode
 * reads the attributes through decodeAttr, then decodeContent walks the children in the order held
 * in particleInfo. encode writes the set attributes through encodeAttrs, then either xsi:nil or
 * the children through encodeContent.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.auszugResponse_v1
{
public class  FU_DKZ11_A_Typ : XBComplexType
{
    /// <summary>
    /// encode compares this name with the element's declared type and writes xsi:type only when the
    /// two differ.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE
        = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FU_DKZ11_A_Typ");
    /// <summary> VNR
    ///
    /// Schema documentation:
    /// Firmenbuchnummer
    /// </summary>
    protected String
    vNR;
    /// <summary>
    /// The presence flag is needed because the value field alone cannot tell an absent attribute
    /// from one decoded or set to null.
    /// </summary>
    protected bool _set_vNR;
    /// <summary> AUFRECHT
    ///
    /// Schema documentation:
    /// Gibt an ob die Eintragung noch aufrecht ist oder ob sie gelöscht wurde
    /// </summary>
    protected bool
    aUFRECHT;
    /// <summary>
    /// False is a legitimate decoded value, so whether AUFRECHT was present is tracked only by this
    /// flag.
    /// </summary>
    protected bool _set_aUFRECHT;
    /// <summary> MIT_FIRMA_GELOESCHT_DURCH_VNR
    ///
    /// Schema documentation:
    /// Firmenbuchnummer der Firma, wodurch dieser Eintrag gelöscht wurde (falls zutreffend)
    /// </summary>
    protected String
    mIT_FIRMA_GELOESCHT_DURCH_VNR;
    protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
    /// <summary> MIT_ZWL_GELOESCHT_DURCH_VNR
    ///
    /// Schema documentation:
    /// Firmenbuchnummer der Firma, durch welche dieser Eintrag als Zweigniederlassung gelöscht wurde (falls zutreffend)
    /// </summary>
    protected String
    mIT_ZWL_GELOESCHT_DURCH_VNR;
    protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
    /// <summary>
    /// Recorded by decode for a self-closing element so that decodeContent reports no content
    /// without moving the reader into children that do not exist.
    /// </summary>
    protected bool
    elementEmpty;
    /// <summary> WHR
    ///
    /// Schema documentation:
    /// Kommentar (Global)
    /// </summary>
    protected String
    wHR;
    protected bool _set_wHR;
    /// <summary> EINBEZAHLT
    ///
    /// Schema documentation:
    /// einbezahltes Kapital in Euro[EUR]
    /// </summary>
    protected decimal
    eINBEZAHLT;
    /// <summary>
    /// Zero is a valid amount, so presence of EINBEZAHLT is tracked only by this flag.
    /// </summary>
    protected bool _set_eINBEZAHLT;
    /// <summary> TEXT
    ///
    /// Schema documentation:
    /// Kommentar (restliche Felder nach der VNR)
    /// </summary>
    protected IList<String>
    tEXT;

    /// <summary>
    /// Callers should test isSetVNR first, since an absent attribute raises XBException here
    /// instead of returning null.
    /// </summary>
    public String getVNR()
    {
        if (!_set_vNR) throw new XBException("field vNR not set");
        return vNR;
    }

    public bool isSetVNR()
    {
        return _set_vNR;
    }

    public void setVNR(String value)
    {
        vNR = value;
        _set_vNR = true;
    }

    /// <summary>
    /// Clears only the flag; the old string stays in vNR but is no longer returned or encoded.
    /// </summary>
    public void setVNR()
    {
        _set_vNR = false;
    }

    /// <summary>
    /// Behaves like getVNR and setVNR(value); assigning null still marks the field as set, and the
    /// property offers no way to unset it.
    /// </summary>
    public String VNR
    {
        get
        {
            if (!_set_vNR) throw new XBException("field vNR not set");
            return vNR;
        }
        set
        {
            vNR = value;
            _set_vNR = true;
        }
    }

    /// <summary>
    /// An absent AUFRECHT throws instead of defaulting to false, so unset and false stay distinct.
    /// </summary>
    public bool getAUFRECHT()
    {
        if (!_set_aUFRECHT) throw new XBException("field aUFRECHT not set");
        return aUFRECHT;
    }

    public bool isSetAUFRECHT()
    {
        return _set_aUFRECHT;
    }

    public void setAUFRECHT(bool value)
    {
        aUFRECHT = value;
        _set_aUFRECHT = true;
    }

    public void setAUFRECHT()
    {
        _set_aUFRECHT = false;
    }

    public bool AUFRECHT
    {
        get
        {
            if (!_set_aUFRECHT) throw new XBException("field aUFRECHT not set");
            return aUFRECHT;
        }
        set
        {
            aUFRECHT = value;
            _set_aUFRECHT = true;
        }
    }

    public String getMIT_FIRMA_GELOESCHT_DURCH_VNR()
    {
        if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
        return mIT_FIRMA_GELOESCHT_DURCH_VNR;
    }

    public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR()
    {
        return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
    }

    public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(String value)
    {
        mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
        _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
    }

    public void setMIT_FIRMA_GELOESCHT_DURCH_VNR()
    {
        _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
    }

    public String MIT_FIRMA_GELOESCHT_DURCH_VNR
    {
        get
        {
            if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
            return mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }
        set
        {
            mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        }
    }

    public String getMIT_ZWL_GELOESCHT_DURCH_VNR()
    {
        if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
        return mIT_ZWL_GELOESCHT_DURCH_VNR;
    }

    public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR()
    {
        return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
    }

    public void setMIT_ZWL_GELOESCHT_DURCH_VNR(String value)
    {
        mIT_ZWL_GELOESCHT_DURCH_VNR = value;
        _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
    }

    public void setMIT_ZWL_GELOESCHT_DURCH_VNR()
    {
        _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
    }

    public String MIT_ZWL_GELOESCHT_DURCH_VNR
    {
        get
        {
            if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
            return mIT_ZWL_GELOESCHT_DURCH_VNR;
        }
        set
        {
            mIT_ZWL_GELOESCHT_DURCH_VNR = value;
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        }
    }

    public String getWHR()
    {
        if (!_set_wHR) throw new XBException("field wHR not set");
        return wHR;
    }

    public bool isSetWHR()
    {
        return _set_wHR;
    }

    public void setWHR(String value)
    {
        wHR = value;
        _set_wHR = true;
    }

    public void setWHR()
    {
        _set_wHR = false;
    }

    public String WHR
    {
        get
        {
            if (!_set_wHR) throw new XBException("field wHR not set");
            return wHR;
        }
        set
        {
            wHR = value;
            _set_wHR = true;
        }
    }

    public decimal getEINBEZAHLT()
    {
        if (!_set_eINBEZAHLT) throw new XBException("field eINBEZAHLT not set");
        return eINBEZAHLT;
    }

    public bool isSetEINBEZAHLT()
    {
        return _set_eINBEZAHLT;
    }

    public void setEINBEZAHLT(decimal value)
    {
        eINBEZAHLT = value;
        _set_eINBEZAHLT = true;
    }

    public void setEINBEZAHLT()
    {
        _set_eINBEZAHLT = false;
    }

    public decimal EINBEZAHLT
    {
        get
        {
            if (!_set_eINBEZAHLT) throw new XBException("field eINBEZAHLT not set");
            return eINBEZAHLT;
        }
        set
        {
            eINBEZAHLT = value;
            _set_eINBEZAHLT = true;
        }
    }

    /// <summary>
    /// Creates the list on first access, so merely reading it makes isSetTEXT true. An empty list
    /// then encodes no TEXT elements.
    /// </summary>
    public IList<String> getTEXT()
    {
        if (tEXT == null)
        {
            tEXT = new List<String>();
        }
        return tEXT;
    }

    /// <summary>
    /// After decoding an element that had any child content this is true even with zero TEXT
    /// children, because decodeContent always assigns a fresh list in that case.
    /// </summary>
    public bool isSetTEXT()
    {
        return tEXT != null;
    }

    /// <summary>
    /// Drops the list; the next read of TEXT or getTEXT creates a new empty one.
    /// </summary>
    public void unsetTEXT()
    {
        tEXT = null;
    }

    public IList<String> TEXT
    {
        get
        {
            if (tEXT == null)
            {
                tEXT = new List<String>();
            }
            return tEXT;
        }
    }

    /// <summary>
    /// No attribute is required, so nothing is checked; decode passes null for the presence flags.
    /// </summary>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags)
    {

    }

    /// <summary>
    /// Each attribute must match both its local name and this schema namespace, so an unqualified
    /// VNR is not taken. Unmatched attributes return false, and decode ignores that result, so they
    /// are skipped silently.
    /// </summary>
    protected virtual bool decodeAttr(String name, String ns,
                              String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
    {
        if (name.CompareTo("VNR") == 0 &&
                         ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
        {

            vNR = text;
            _set_vNR = true;
            return true;
        }
        if (name.CompareTo("AUFRECHT") == 0 &&
                         ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
        {
            // Collapsing whitespace first lets a value such as " true " parse.
            text = XBSimpleType.whitespaceCollapse(text);
            aUFRECHT = XBSimpleType.parseBoolean(text);
            _set_aUFRECHT = true;
            return true;
        }
        if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 &&
                         ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
        {

            mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
            return true;
        }
        if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 &&
                         ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
        {

            mIT_ZWL_GELOESCHT_DURCH_VNR = text;
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
            return true;
        }
        return false;
    }

    /// <summary>
    /// Writes only attributes whose flag is set, in a fixed order: VNR, AUFRECHT, then the two
    /// deletion references.
    /// </summary>
    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
    {
        if (_set_vNR) {
        String attr = vNR;
        encoder.encodeAttr("VNR",
                _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attr);
        }
        if (_set_aUFRECHT) {
        // bool.ToString yields "True" or "False"; lowering it gives the "true"/"false" form that
        // parseBoolean reads back.
        String attr = aUFRECHT.ToString().ToLower();
        encoder.encodeAttr("AUFRECHT",
                _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attr);
        }
        if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
        String attr = mIT_FIRMA_GELOESCHT_DURCH_VNR;
        encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR",
                _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attr);
        }
        if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
        String attr = mIT_ZWL_GELOESCHT_DURCH_VNR;
        encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR",
                _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attr);
        }
    }

    /// <summary>
    /// Each optional child is consumed only if the current element matches its particleInfo entry.
    /// After consuming, the reader advances and name/ns are refreshed for the next check. The
    /// return value tells whether unconsumed child content remains.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext,
                                 bool decodeAllContent)
    {
        try
        {
            bool moreContent;
            if (elementEmpty)
            {
                moreContent = false;
            }
            else
            {
                moreContent = XMLStreamHelper.moveToContentElement(reader);
            }
            if (moreContent)
            {
                String name = null;
                String ns = null;
                name = reader.LocalName;
                ns = reader.NamespaceURI;
                int n;

                if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0],
                                                               ns, name))
                {

                    xbContext.decodeSchemaLocationAttrs(reader);

                    // WHR text is stored exactly as read, with no whitespace collapsing.
                    String cVal = reader.ReadString();

                    wHR = cVal;
                    _set_wHR = true;

                    moreContent = XMLStreamHelper.moveToContentElement(reader);
                    if (moreContent)
                    {
                        name = reader.LocalName;
                        ns = reader.NamespaceURI;
                    }
                }
                if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1],
                                                               ns, name))
                {

                    xbContext.decodeSchemaLocationAttrs(reader);

                    String cVal = reader.ReadString();
                    // Surrounding whitespace is collapsed before parsing, so a padded amount is
                    // still read as a decimal.
                    cVal = XBSimpleType.whitespaceCollapse(cVal);

                    eINBEZAHLT = XBSimpleType.parseDecimal(cVal);
                    _set_eINBEZAHLT = true;

                    moreContent = XMLStreamHelper.moveToContentElement(reader);
                    if (moreContent)
                    {
                        name = reader.LocalName;
                        ns = reader.NamespaceURI;
                    }
                }
                n = 0;
                // Replacing the list discards TEXT entries from any earlier decode into the same
                // object instead of appending to them.
                tEXT = new List<String>();
                if (moreContent)
                {
                    // Stops at the first child not named TEXT, or breaks when the content runs
                    // out.
                    while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2],
                                                       ns, name))
                    {

                        xbContext.decodeSchemaLocationAttrs(reader);

                        String cVal = reader.ReadString();

                        tEXT.Add(cVal);
                        n++;
                        moreContent = XMLStreamHelper.moveToContentElement(reader);
                        if (!moreContent)
                        {
                            break;
                        }
                        name = reader.LocalName;
                        ns = reader.NamespaceURI;
                    }
                }
                // decode passes true, so any leftover element raises an error. Example: the order
                // WHR, TEXT, EINBEZAHLT leaves EINBEZAHLT unconsumed after the TEXT loop and
                // throws.
                if (decodeAllContent && moreContent)
                {
                    throw new XBUnexpectedElementException(reader.NamespaceURI,
                                                           reader.LocalName);
                }
            }
            return moreContent;
        }
        catch (XmlException e)
        {
            // Wraps reader failures in XBException so callers handle a single exception type.
            throw new XBException(e.ToString(), e);
        }
    }

    /// <summary>
    /// Writes the children in the same order decodeContent expects, skipping unset ones.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
    {
        if (_set_wHR) {
        encoder.encodeStartElement("WHR",
                                    _auszugResponse_v1.NS_URI,
                                    _auszugResponse_v1.NS_PREFIX);
        String
        __value = wHR;
        encoder.encodeChars(__value);
        encoder.encodeEndElement();
        }

        if (_set_eINBEZAHLT) {
        encoder.encodeStartElement("EINBEZAHLT",
                                    _auszugResponse_v1.NS_URI,
                                    _auszugResponse_v1.NS_PREFIX);
        // Zero is written directly as "0", and other amounts go through formatDecimal. The result
        // is digits, sign and point only, which is why it is emitted without escaping.
        String
        __value = eINBEZAHLT != 0 ? XBSimpleType.formatDecimal(eINBEZAHLT, 20, 4, 0, 0, false, false, false) : "0";
        encoder.encodeCharsNoEscaping(__value);
        encoder.encodeEndElement();
        }

        // A null list and an empty list both produce no TEXT elements.
        if (tEXT!=null)
        {
            foreach(String e in tEXT)
            {
                encoder.encodeStartElement("TEXT",
                                            _auszugResponse_v1.NS_URI,
                                            _auszugResponse_v1.NS_PREFIX);
                String
                __value = e;
                encoder.encodeChars(__value);
                encoder.encodeEndElement();
            }
        }
    }

    /// <summary>
    /// Decodes FU_DKZ11_A_Typ from the XML form using XmlTextReader and specified options.
    /// </summary>
    /// <param name="reader"> XmlTextReader with XML content </param>
    /// <param name="xbContext"> XBContext object for runtime support. If this object
    ///    has been created previously it will be reused and the new decoding data (including the root element, if XBAppContext.PROCESS_ELEMENT encoding option is set) will
    ///    be added to that object. In case it is null new XBContext object will be created.</param>
    /// <param name="isNilled"> If true indicates that FU_DKZ11_A_Typ root element has xsi:nil='true' in the XML</param>
    /// <param name="hasDefault"> If true indicates that FU_DKZ11_A_Typ definition for this element/attribute is a default value </param>
    public virtual void decode(XmlTextReader reader, XBContext xbContext,
                                     bool isNilled, bool hasDefault)
    {
        // Namespace declarations are read first so prefixes on the attributes and children
        // resolve.
        base.decodeNamespaces(reader);
        // The empty-element state is captured before the attribute loop moves the reader onto
        // attribute nodes.
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        for (bool i = reader.MoveToFirstAttribute(); i;
                  i = reader.MoveToNextAttribute())
        {
            String value = reader.Value;
            String ns = reader.NamespaceURI;
            String name = reader.LocalName;
            String prefix = reader.Prefix;
            // xsi attributes and namespace declarations are not passed to decodeAttr; nil state
            // arrives through isNilled instead.
            if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
            {
                decodeAttr(name, ns, prefix, value, null, xbContext);
            }
        }
        validateAttrs(null);
        // A nilled element still has its attributes decoded, but it must have no content.
        if (isNilled)
        {
            XMLStreamHelper.assertEmptyElement(reader);
            return;
        }
        decodeContent(reader, xbContext, true);
    }

    /// <summary>
    /// When ignoreContent is true, xsi:nil="true" is written after the attributes in place of any
    /// children.
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder,
                                XBContext xbContext,
                                XBQualifiedName elemDeclType,
                                bool ignoreContent)
    {
        base.encodeNamespaces(encoder);
        // With no declared type given, no xsi:type is written.
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
        {
            encoder.encodeXsiType(XSD_TYPE);
        }
        encodeAttrs(encoder, xbContext);
        if (ignoreContent)
        {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        }
        else
        {
            encodeContent(encoder, xbContext);
        }
    }

    /// <summary>
    /// decodeContent reads entries 0, 1 and 2 in this order as WHR, EINBEZAHLT and TEXT. The array
    /// is static and shared by every instance.
    /// </summary>
    protected static Object[] particleInfo = new Object[]
        {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "WHR"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "EINBEZAHLT"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "TEXT"),
            };
}
}
