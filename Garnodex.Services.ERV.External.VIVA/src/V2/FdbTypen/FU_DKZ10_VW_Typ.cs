/*
 * Binds an XML complex type made of four single elements, VERTRETUNGSART, DATVON, DATBIS
 * (nillable) and VSBEIDE, followed by one to thirteen TXTVERTR text elements. decode reads the
 * attributes, records emptiness and calls decodeContent, which checks each element in schema order
 * and stores its text, passing some values through FBGross1 or FBString60 and collapsing
 * whitespace in others. encodeContent writes the same sequence back and rejects a TXTVERTR count
 * outside 1 to 13. TXTVERTR is kept in an array with a separate count, and the public accessors
 * copy that array in both directions.
 */
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

public class FU_DKZ10_VW_Typ : XBComplexType
{
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_VW_Typ");

    /// <summary>
    /// Index order matches the checks in decodeContent: 0 VERTRETUNGSART, 1 DATVON, 2 DATBIS, 3
    /// VSBEIDE, 4 TXTVERTR.
    /// </summary>
    protected static Object[] particleInfo = {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "VERTRETUNGSART"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATVON"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATBIS"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "VSBEIDE"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TXTVERTR")
    };

    protected bool elementEmpty;
    protected String vERTRETUNGSART;
    protected String dATVON;
    /// <summary>
    /// Wraps the value with a nil flag so that an element carrying xsi:nil can be kept apart from
    /// one with text; null means the field was never set.
    /// </summary>
    protected XBNillableElem<String> dATBIS;
    protected String vSBEIDE;
    /// <summary>
    /// Only the first _length_tXTVERTR slots are valid. decodeContent allocates 13 slots, so the
    /// array length can be larger than the count.
    /// </summary>
    protected String[] tXTVERTR;
    protected int _length_tXTVERTR;

    public String /* FBGross1 */ getVERTRETUNGSART()
    {
        return (vERTRETUNGSART);
    }

    public void setVERTRETUNGSART(String value)
    {
        vERTRETUNGSART = value;
    }

    public String /* FBGross1 */ VERTRETUNGSART
    {
        set
        {
            vERTRETUNGSART = value;
        }
        get
        {
            return (vERTRETUNGSART);
        }
    }

    public String getDATVON()
    {
        return (dATVON);
    }

    public void setDATVON(String value)
    {
        dATVON = value;
    }

    public String DATVON
    {
        set
        {
            dATVON = value;
        }
        get
        {
            return (dATVON);
        }
    }

    public XBNillableElem<String> getDATBIS()
    {
        // Only DATBIS has a throwing getter among the single fields; the plain string getters
        // return null when unset.
        if (dATBIS == null)
        {
            throw new XBException("field dATBIS not set");
        }
        return (dATBIS);
    }
    public bool isSetDATBIS()
    {
        return dATBIS != null;
    }

    public void setDATBIS(XBNillableElem<String> value)
    {
        dATBIS = value;
    }

    public XBNillableElem<String> DATBIS
    {
        set
        {
            dATBIS = value;
        }
        get
        {
            if (dATBIS == null)
            {
                throw new XBException("field dATBIS not set");
            }
            return (dATBIS);
        }
    }

    public String /* FBGross1 */ getVSBEIDE()
    {
        return (vSBEIDE);
    }

    public void setVSBEIDE(String value)
    {
        vSBEIDE = value;
    }

    public String /* FBGross1 */ VSBEIDE
    {
        set
        {
            vSBEIDE = value;
        }
        get
        {
            return (vSBEIDE);
        }
    }

    public String /* FBString60 */ [] getTXTVERTR()
    {
        if (tXTVERTR == null)
        {
            throw new XBException("field tXTVERTR not set");
        }

        // Returns a copy trimmed to the count, so changes to the result do not reach this object.
        // For example, after decoding 2 entries into the 13-slot buffer, the copy has length 2.
        String[] retVal = new String[_length_tXTVERTR];
        Array.Copy(tXTVERTR, retVal, _length_tXTVERTR);
        return (retVal);
    }

    public String /* FBString60 */ getTXTVERTR(Int32 index)
    {
        if (tXTVERTR == null)
        {
            throw new XBException("field tXTVERTR not set");
        }

        // Indexes at or above the count are rejected even when the buffer has room; for example,
        // with count 2 and 13 slots, index 5 throws.
        if (index >= _length_tXTVERTR)
        {
            throw new XBArrayException(index);
        }

        return (tXTVERTR[index]);
    }

    public Int32 getTXTVERTRLength()
    {
        if (tXTVERTR == null)
        {
            throw new XBException("field tXTVERTR not set");
        }

        return (_length_tXTVERTR);
    }
    public bool isSetTXTVERTR()
    {
        return tXTVERTR != null;
    }

    public void setTXTVERTR(String /* FBString60 */ [] value)
    {
        // Copies the caller's array, so later changes to it are not seen here; the count becomes
        // its full length.
        tXTVERTR = new String[value.Length];
        Array.Copy(value, tXTVERTR, value.Length);
        _length_tXTVERTR = value.Length;
    }

    public void setTXTVERTR(Int32 index, String /* FBString60 */ value)
    {
        if (tXTVERTR == null)
        {
            throw new XBException("field tXTVERTR not set");
        }

        if (index >= _length_tXTVERTR)
        {
            throw new XBArrayException(index);
        }

        tXTVERTR[index] = value;
    }

    public void setTXTVERTR(/* FBString60 * */ Int32 length)
    {
        // Allocates length empty slots that stay null until filled through setTXTVERTR(index,
        // value); encodeContent rejects a length outside 1 to 13.
        _length_tXTVERTR = length;
        tXTVERTR = new String[length];
    }

    /// <summary>
    /// The property has the same copy semantics as setTXTVERTR(String[]) and getTXTVERTR().
    /// </summary>
    public String /* FBString60 */ [] TXTVERTR
    {
        set
        {
            tXTVERTR = new String[value.Length];
            Array.Copy(value, tXTVERTR, value.Length);
            _length_tXTVERTR = value.Length;
        }
        get
        {
            if (tXTVERTR == null)
            {
                throw new XBException("field tXTVERTR not set");
            }

            String[] retVal = new String[_length_tXTVERTR];
            Array.Copy(tXTVERTR, retVal, _length_tXTVERTR);
            return (retVal);
        }
    }




    protected virtual void validateAttrs(bool[] _attrPresenceFlags)
    {
    }

    protected virtual bool decodeAttr(String name, String ns,
                                   String prefix, String text,
                                   bool[] _attrPresenceFlags, XBContext xbContext)
    {
        return false;
    }

    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
    {
    }



    /// <summary>
    /// Follows the same pattern for every element: match the expected name, read its text, then
    /// move to the next content element and refresh name and nsUri. A missing required element
    /// fails as an unexpected element when another one stands in its place, or as an occurrences
    /// error when the content has ended.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
    {
        try
        {
            bool isMatch;

            if (elementEmpty)
            {
                isMatch = false;
            }
            else
            {
                isMatch = XMLStreamHelper.moveToContentElement(reader);
            }

            	    
            if (isMatch)
            {
                String name = null;
                String nsUri = null;
                name = reader.LocalName;
                nsUri = reader.NamespaceURI;
                if (isMatch && XBQualifiedName.namesMatch(
                    (XBQualifiedName)particleInfo[0], nsUri, name))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    String textValue_1;
                    // ReadString takes the element's text content; the value is stored in the form
                    // FBGross1.decode returns.
                    textValue_1 = reader.ReadString();
                    vERTRETUNGSART = /* XSD restriction */
                    FBGross1.decode(textValue_1, xbContext);
                    isMatch = XMLStreamHelper.moveToContentElement(reader);
                    if (isMatch)
                    {
                        name = reader.LocalName;
                        nsUri = reader.NamespaceURI;
                    }
                }
                else
                {
                    if (isMatch)
                    {
                        throw new XBUnexpectedElementException(
                            nsUri, name);
                    }
                    else
                    {
                        throw new XBOccurrencesException(0, "vERTRETUNGSART");
                    }
                }
                if (isMatch && XBQualifiedName.namesMatch(
                    (XBQualifiedName)particleInfo[1], nsUri, name))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    String textValue_2;
                    textValue_2 = reader.ReadString();
                    // DATVON is stored as collapsed text with no further conversion.
                    textValue_2 = XBSimpleType.whitespaceCollapse(textValue_2);
                    dATVON = /* normal correspondence */
                    textValue_2;
                    isMatch = XMLStreamHelper.moveToContentElement(reader);
                    if (isMatch)
                    {
                        name = reader.LocalName;
                        nsUri = reader.NamespaceURI;
                    }
                }
                else
                {
                    if (isMatch)
                    {
                        throw new XBUnexpectedElementException(
                            nsUri, name);
                    }
                    else
                    {
                        throw new XBOccurrencesException(0, "dATVON");
                    }
                }
                if (isMatch && XBQualifiedName.namesMatch(
                    (XBQualifiedName)particleInfo[2], nsUri, name))
                {
                    dATBIS = new XBNillableElem<String>();
                    // The nil flag is read from the start element before ReadString consumes the
                    // content.
                    dATBIS.isNilled = XMLStreamHelper.isElementNilled(reader);
                    xbContext.decodeSchemaLocationAttrs(reader);
                    String textValue_3;
                    textValue_3 = reader.ReadString();
                    if (dATBIS.isNilled)
                    {

                        // A nilled DATBIS must be empty; any text, even a single space, is
                        // rejected.
                        if (textValue_3.Length != 0)
                        {
                            throw new XBException("nilled element contains content");
                        }
                    }
                    else

                    {
                        // Only a non-nil DATBIS gets a value; for a nilled one elemValue is left
                        // unset.
                        textValue_3 = XBSimpleType.whitespaceCollapse(textValue_3);
                        dATBIS.elemValue =
                             /* normal correspondence */
                            textValue_3;
                    }
                    isMatch = XMLStreamHelper.moveToContentElement(reader);
                    if (isMatch)
                    {
                        name = reader.LocalName;
                        nsUri = reader.NamespaceURI;
                    }
                }
                else
                {
                    if (isMatch)
                    {
                        throw new XBUnexpectedElementException(
                            nsUri, name);
                    }
                    else
                    {
                        throw new XBOccurrencesException(0, "dATBIS");
                    }
                }
                if (isMatch && XBQualifiedName.namesMatch(
                    (XBQualifiedName)particleInfo[3], nsUri, name))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    String textValue_4;
                    textValue_4 = reader.ReadString();
                    vSBEIDE = /* XSD restriction */
                    FBGross1.decode(textValue_4, xbContext);
                    isMatch = XMLStreamHelper.moveToContentElement(reader);
                    if (isMatch)
                    {
                        name = reader.LocalName;
                        nsUri = reader.NamespaceURI;
                    }
                }
                else
                {
                    if (isMatch)
                    {
                        throw new XBUnexpectedElementException(
                            nsUri, name);
                    }
                    else
                    {
                        throw new XBOccurrencesException(0, "vSBEIDE");
                    }
                }
                // The count is reset and a fresh 13-slot buffer is allocated, so a decode never
                // mixes in entries from an earlier state.
                _length_tXTVERTR = 0;
                tXTVERTR = new String[13];
                if (isMatch)
                {
                    // Loops while the current element is TXTVERTR and the buffer has room.
                    // Example: with 14 TXTVERTR elements the loop breaks after the 13th while
                    // isMatch is still true, and the check for leftover content below rejects the
                    // 14th.
                    for (; XBQualifiedName.namesMatch(
                        (XBQualifiedName)particleInfo[4], nsUri, name);
                         name = reader.LocalName, nsUri = reader.NamespaceURI)
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String textValue_5;
                        textValue_5 = reader.ReadString();
                        tXTVERTR[_length_tXTVERTR] = /* XSD restriction */
                        FBString60.decode(textValue_5, xbContext);
                        ++_length_tXTVERTR;
                        isMatch = XMLStreamHelper.moveToContentElement(reader);
                        // The cap of 13 keeps the write index inside the fixed buffer.
                        if (!isMatch || _length_tXTVERTR >= 13)
                        {
                            break;
                        }
                    }
                }
                // At least one TXTVERTR is required; this case covers content that ended right
                // after VSBEIDE.
                if (_length_tXTVERTR < 1 && !(isMatch))
                {
                    throw new XBOccurrencesException(_length_tXTVERTR, "tXTVERTR");
                }
                // This case covers another element standing where the first TXTVERTR should be; it
                // is reported by that element's name.
                if (_length_tXTVERTR == 0 & isMatch)
                {
                    throw new XBUnexpectedElementException(
                        nsUri, name);
                }

                // decode passes true, so any element after the last TXTVERTR is rejected.
                if (decodeAllContent & isMatch)
                {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }
            else
            {
                // An element without children cannot supply the required VERTRETUNGSART.
                throw new XBOccurrencesException(0);
            }
            return (isMatch);
        }
        catch (XmlException e)
        {
            throw new XBException(e.ToString(), e);
        }
    }

    /// <summary>
    /// Writes the five parts in schema order. Only DATBIS and the TXTVERTR count are checked here;
    /// the other single fields are written from whatever they hold.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
    {
        encoder.encodeStartElement("VERTRETUNGSART", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        String textValue_6;
        textValue_6 = /* XSD restriction */
        FBGross1.encode(vERTRETUNGSART, xbContext);
        encoder.encodeChars(textValue_6);
        encoder.encodeEndElement();
        encoder.encodeStartElement("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        textValue_6 =
        /* normal correspondence */
        dATVON;
        encoder.encodeChars(textValue_6);
        encoder.encodeEndElement();
        // DATBIS must be set, even if only as nil; a wrapper that was never assigned stops
        // encoding after VERTRETUNGSART and DATVON have already been written.
        if (dATBIS == null)
        {
            throw new XBException("field dATBIS not set");
        }
        encoder.encodeStartElement("DATBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);

        // A nilled DATBIS is written as an empty element with xsi:nil="true" and no text.
        if (dATBIS.isNilled)
        {
            encoder.encodeAttr("nil", XMLStreamHelper.XML_SCHEMA_INSTANCE_NS_URI,
                              XMLStreamHelper.XML_SCHEMA_INSTANCE_NS_PREFIX,
                              "true");
        }
        else
        {
            textValue_6 =
            /* normal correspondence */
            dATBIS.elemValue;
            encoder.encodeChars(textValue_6);
        }
        encoder.encodeEndElement();
        encoder.encodeStartElement("VSBEIDE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        textValue_6 = /* XSD restriction */
        FBGross1.encode(vSBEIDE, xbContext);
        encoder.encodeChars(textValue_6);
        encoder.encodeEndElement();

        // Enforces the 1 to 13 range on output. Example: setTXTVERTR(14) or a 14-element array
        // passes the setter but fails here; an unset array reports 0 occurrences.
        if (tXTVERTR == null || _length_tXTVERTR < 1 || _length_tXTVERTR > 13)
        {
            throw new XBOccurrencesException(tXTVERTR == null ? 0 : _length_tXTVERTR);
        }

        if (tXTVERTR != null)
        {
            for (int i = 0; i < _length_tXTVERTR; i++)
            {
                encoder.encodeStartElement("TXTVERTR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                textValue_6 = /* XSD restriction */
                FBString60.encode(tXTVERTR[i], xbContext);
                encoder.encodeChars(textValue_6);
                encoder.encodeEndElement();
            }
        }
    }
    /// <summary>
    /// isNilled comes from the caller; hasDefault is not used.
    /// </summary>
    public virtual void decode(XmlTextReader reader, XBContext xbContext,
                                  bool isNilled, bool hasDefault)
    {
        decodeNamespaces(reader);
        // Must run on the start element before the attribute loop and before decodeContent, which
        // relies on elementEmpty.
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

        bool attrsToDecode = reader.MoveToFirstAttribute();
        while (attrsToDecode)
        {
            String textValue = reader.Value;
            String nsUri = reader.NamespaceURI;
            String name = reader.LocalName;
            String prefix = reader.Prefix;
            // xsi and xmlns attributes are skipped; any other attribute goes to decodeAttr, which
            // ignores it here unless a derived type overrides it.
            if (nsUri.CompareTo(XMLStreamHelper.XML_SCHEMA_INSTANCE_NS_URI) != 0 &&
                nsUri.CompareTo(XMLStreamHelper.XMLNS_NS_URI) != 0)
            {
                decodeAttr(name, nsUri, prefix, textValue, null, xbContext);
            }
            attrsToDecode = reader.MoveToNextAttribute();
        }
        validateAttrs(null);

        // A nilled element must be empty, so the required children are not checked.
        if (isNilled)
        {
            XMLStreamHelper.assertEmptyElement(reader);
        }
        else
        {
            decodeContent(reader, xbContext, true);
        }
    }
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
    {
        encodeNamespaces(encoder);
        // xsi:type is written only when a declared type is given and it differs from this type.
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
        {
            encoder.encodeXsiType(XSD_TYPE);
        }
        encodeAttrs(encoder, xbContext);
        // With ignoreContent, only xsi:nil="true" is written, and none of the checks in
        // encodeContent apply.
        if (ignoreContent)
        {
            encoder.encodeAttr("nil", XMLStreamHelper.XML_SCHEMA_INSTANCE_NS_URI,
                                  XMLStreamHelper.XML_SCHEMA_INSTANCE_NS_PREFIX,
                                  "true");
        }
        else
        {
            encodeContent(encoder, xbContext);
        }
    }
}
}
