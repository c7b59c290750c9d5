/*
 * Maps one XML complex type of the Fdb V1_8 schema namespace onto fields and converts it both ways
 * through the XBinder runtime. decode records namespaces, reads attributes (skipping xsi and xmlns
 * ones) and hands off to decodeContent, which walks the children in the fixed order given by
 * particleInfo: Antragscode is required, while Sitz, FN, Fr and Firmenwortlaut are each optional.
 * encode writes namespaces, an xsi:type when needed, and then either xsi:nil or the children
 * through encodeContent, in the same order. Both directions check the same length limits and
 * character patterns, and Firmenwortlaut is delegated to its own type's decode and encode.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V4.ErvFdbPayload
{

/**
 * class : AntragsdatenTyp
 */
public class AntragsdatenTyp : XBComplexType
{
    /// <summary>
    /// Qualified schema type name; encode compares it with the declared element type and writes
    /// xsi:type only when the two differ.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "AntragsdatenTyp");

    /// <summary>
    /// Child element names in the order decodeContent expects them, from index 0 for Antragscode to
    /// index 4 for Firmenwortlaut. The decoder matches by these indices, so reordering this array
    /// changes which element is accepted at which step.
    /// </summary>
    protected static Object[] particleInfo = new Object[] {
                new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Antragscode"),
                new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Sitz"),
                new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "FN"),
                new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Fr"),
                new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Firmenwortlaut")
    };

    /// <summary>
    /// Built once in the static constructor and shared by all instances.
    /// </summary>
    private static XBPatternValidator antragscode_patval;
    private static XBPatternValidator fN_patval;
    private static XBPatternValidator fr_patval;

    /// <summary>
    /// Set by decode before the content is read. When true, decodeContent does not look for
    /// children, which for this type ends in XBOccurrencesException because Antragscode is
    /// required.
    /// </summary>
    protected bool elementEmpty;
    /// <summary>
    /// Required child, so it has no set flag, and encodeContent writes it unconditionally.
    /// </summary>
    protected String antragscode;
    /// <summary>
    /// Sitz is a value type, so _set_sitz records whether it was given; the getters throw
    /// XBException while the flag is false, whatever number is stored.
    /// </summary>
    protected int sitz;
    protected bool _set_sitz;
    /// <summary>
    /// FN and Fr also mark presence with explicit flags rather than with null checks.
    /// </summary>
    protected String fN;
    protected bool _set_fN;
    protected String fr;
    protected bool _set_fr;
    /// <summary>
    /// Optional nested child; here null means not set, which is what isSetFirmenwortlaut and
    /// encodeContent test.
    /// </summary>
    protected AntragsdatenTyp_Firmenwortlaut firmenwortlaut;

    /// <summary>
    /// Each pattern is one character class followed by *, so it limits which characters may appear
    /// but also admits the empty string. Lengths are checked separately in decodeContent and
    /// encodeContent.
    /// </summary>
    static AntragsdatenTyp()
    {
        antragscode_patval = new XBPatternValidator();
        antragscode_patval.addPattern(@"[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!\$&""\(\),;\[%\]\{\}\*\+\-\.:=\?@\\\^~¡¢£¤¥¦§¨©ª«¬­®¯°±²³µ¶·¸¹º»¼½¾¿×÷€™<>'_/#|]*");
        fN_patval = new XBPatternValidator();
        fN_patval.addPattern(@"[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!\$&""\(\),;\[%\]\{\}\*\+\-\.:=\?@\\\^~¡¢£¤¥¦§¨©ª«¬­®¯°±²³µ¶·¸¹º»¼½¾¿×÷€™<>'_/#|]*");
        fr_patval = new XBPatternValidator();
        fr_patval.addPattern(@"[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!\$&""\(\),;\[%\]\{\}\*\+\-\.:=\?@\\\^~¡¢£¤¥¦§¨©ª«¬­®¯°±²³µ¶·¸¹º»¼½¾¿×÷€™<>'_/#|]*");
    }

    public String getAntragscode()
    {
       return antragscode;
    }

    public void setAntragscode(String value)
    {
        this.antragscode = value;
    }
    /// <summary>
    /// Liefert String
    /// </summary>
    public String Antragscode
    {
        get
        {
            return antragscode;
        }
        set
        {
            this.antragscode = value;
        }
    }

    /// <summary>
    /// Throws XBException instead of returning the default 0 when Sitz was never set or was
    /// cleared, so callers check isSetSitz first.
    /// </summary>
    public int getSitz()
    {
        if (!_set_sitz)
        {
        throw new XBException("field sitz not set");
        }
       return sitz;
    }

    public bool isSetSitz()
    {
        return _set_sitz;
    }

    public void setSitz(int value)
    {
        this.sitz = value;
        _set_sitz = true;
    }

    /// <summary>
    /// This parameterless overload clears only the presence flag; the stored number stays but can
    /// no longer be read or encoded.
    /// </summary>
    public void setSitz()
    {
        _set_sitz = false;
    }
    /// <summary>
    /// Liefert int value
    /// </summary>
    public int Sitz
    {
        get
        {
        if (!_set_sitz)
        {
            throw new XBException("field sitz not set");
        }
            return sitz;
        }
        set
        {
            this.sitz = value;
            _set_sitz = true;
        }
    }

    public String getFN()
    {
        if (!_set_fN)
        {
        throw new XBException("field fN not set");
        }
       return fN;
    }

    public bool isSetFN()
    {
        return _set_fN;
    }

    public void setFN(String value)
    {
        this.fN = value;
        _set_fN = true;
    }

    /// <summary>
    /// Clears FN's presence flag without touching the string, so encodeContent omits the element.
    /// </summary>
    public void setFN()
    {
        _set_fN = false;
    }
    /// <summary>
    /// Liefert String
    /// </summary>
    public String FN
    {
        get
        {
        if (!_set_fN)
        {
            throw new XBException("field fN not set");
        }
            return fN;
        }
        set
        {
            this.fN = value;
            _set_fN = true;
        }
    }

    public String getFr()
    {
        if (!_set_fr)
        {
        throw new XBException("field fr not set");
        }
       return fr;
    }

    public bool isSetFr()
    {
        return _set_fr;
    }

    public void setFr(String value)
    {
        this.fr = value;
        _set_fr = true;
    }

    public void setFr()
    {
        _set_fr = false;
    }
    /// <summary>
    /// Liefert String
    /// </summary>
    public String Fr
    {
        get
        {
        if (!_set_fr)
        {
            throw new XBException("field fr not set");
        }
            return fr;
        }
        set
        {
            this.fr = value;
            _set_fr = true;
        }
    }

    /// <summary>
    /// Presence is tested by null, so setFirmenwortlaut(null) also clears it.
    /// </summary>
    public AntragsdatenTyp_Firmenwortlaut getFirmenwortlaut()
    {
        if (firmenwortlaut == null)
        {
        throw new XBException("field firmenwortlaut not set");
        }
       return firmenwortlaut;
    }

    public bool isSetFirmenwortlaut()
    {
        return (firmenwortlaut != null);
    }

    public void setFirmenwortlaut(AntragsdatenTyp_Firmenwortlaut value)
    {
        this.firmenwortlaut = value;
    }
    /// <summary>
    /// Liefert AntragsdatenTyp_Firmenwortlaut
    /// </summary>
    public AntragsdatenTyp_Firmenwortlaut Firmenwortlaut
    {
        get
        {
            if (firmenwortlaut == null)
            {
                throw new XBException("field firmenwortlaut not set");
            }
            return firmenwortlaut;
        }
        set
        {
            this.firmenwortlaut = value;
        }
    }

    /// <summary>
    /// No attributes are defined for this type, so these hooks are empty. decode still calls them,
    /// and it does not check decodeAttr's false result.
    /// </summary>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags)
    {
    }

    protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
    {
        return false;
    }

    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
    {
    }

    /// <summary>
    /// Each branch consumes one child, moves the reader to the next element start and caches that
    /// element's name for the next test. The method returns whether the reader is left on a further
    /// element; when decodeAllContent is true, such a leftover element is an error.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
    {
        try
        {
            bool _tmpDidMove;
            // An empty element has no children to move to, so the search is skipped and the else
            // branch below reports the missing Antragscode.
            if (elementEmpty)
            {
                _tmpDidMove = false;
            }
            else
            {
                _tmpDidMove = XMLStreamHelper.moveToContentElement(reader);
            }
            if (_tmpDidMove)
            {
                String _tmpLocalName = null;
                String _tmpNamespace = null;
                _tmpLocalName = reader.LocalName;
                _tmpNamespace = reader.NamespaceURI;
                // Antragscode is mandatory, so any other element in the first position is rejected
                // as unexpected.
                if (_tmpDidMove && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], _tmpNamespace, _tmpLocalName))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);

                    String _elemStr;
                        _elemStr = reader.ReadString();
                    // The pattern is checked before the length. A five-character code that passes
                    // the pattern is still rejected with XBLengthVioException(5).
                    antragscode_patval.validate(_elemStr);
                            antragscode = _elemStr;
                    if (antragscode.Length > 4)
                    {
                        throw new XBLengthVioException(antragscode.Length);
                    }
                    _tmpDidMove = XMLStreamHelper.moveToContentElement(reader);
                    if (_tmpDidMove)
                    {
                        _tmpLocalName = reader.LocalName;
                        _tmpNamespace = reader.NamespaceURI;
                    }
                }
                else
                {
                    if (_tmpDidMove)
                    {
                        throw new XBUnexpectedElementException(_tmpNamespace, _tmpLocalName);
                    }
                   throw new XBOccurrencesException(0, "antragscode");
                }
                // Optional Sitz: if the current element is not Sitz, this step is skipped and the
                // same element is tested against FN next.
                if (_tmpDidMove && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], _tmpNamespace, _tmpLocalName))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);
                        String _tmpStr = reader.ReadString();
                        // Whitespace is collapsed before parsing, so text such as " 42 " becomes
                        // "42" and then the number 42.
                        _tmpStr = XBSimpleType.whitespaceCollapse(_tmpStr);
                        sitz = XBSimpleType.parseInt32(_tmpStr);
                    _set_sitz = true;
                    _tmpDidMove = XMLStreamHelper.moveToContentElement(reader);
                    if (_tmpDidMove)
                    {
                        _tmpLocalName = reader.LocalName;
                        _tmpNamespace = reader.NamespaceURI;
                    }
                }
                if (_tmpDidMove && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], _tmpNamespace, _tmpLocalName))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);

                    String _elemStr;
                        _elemStr = reader.ReadString();
                    fN_patval.validate(_elemStr);
                            fN = _elemStr;
                    // FN allows at most 7 characters, checked after the pattern.
                    if (fN.Length > 7)
                    {
                        throw new XBLengthVioException(fN.Length);
                    }
                    _set_fN = true;
                    _tmpDidMove = XMLStreamHelper.moveToContentElement(reader);
                    if (_tmpDidMove)
                    {
                        _tmpLocalName = reader.LocalName;
                        _tmpNamespace = reader.NamespaceURI;
                    }
                }
                if (_tmpDidMove && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], _tmpNamespace, _tmpLocalName))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);

                    String _elemStr;
                        _elemStr = reader.ReadString();
                    fr_patval.validate(_elemStr);
                            fr = _elemStr;
                    // Fr allows up to 21 characters; 22 characters throw XBLengthVioException(22).
                    if (fr.Length > 21)
                    {
                        throw new XBLengthVioException(fr.Length);
                    }
                    _set_fr = true;
                    _tmpDidMove = XMLStreamHelper.moveToContentElement(reader);
                    if (_tmpDidMove)
                    {
                        _tmpLocalName = reader.LocalName;
                        _tmpNamespace = reader.NamespaceURI;
                    }
                }
                if (_tmpDidMove && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], _tmpNamespace, _tmpLocalName))
                {
                        // A fresh nested object decodes the element itself, and the reader is then
                        // advanced past it. The name is not cached, because no further child is
                        // matched after this one.
                        firmenwortlaut = new AntragsdatenTyp_Firmenwortlaut();
                    xbContext.decodeSchemaLocationAttrs(reader);
                        firmenwortlaut.decode(reader, xbContext, false, false);
                    _tmpDidMove = XMLStreamHelper.moveToContentElement(reader);
                }
                   // An element still current at this point is out of order, repeated or unknown.
                   // For children Antragscode, Fr, FN: the FN test fails, Fr is read, the
                   // Firmenwortlaut test fails, and FN is rejected here.
                   if (decodeAllContent && _tmpDidMove)
                   {
                       throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                   }
            }
            else
            {
             // Reached when no child element was found at all, including for an empty element; the
             // required Antragscode is counted as missing.
             throw new XBOccurrencesException(0);
            }
            return _tmpDidMove;
        }
        catch (XmlException _ex)
        {
           // XmlException from the reader is rethrown as XBException, with the original kept as
           // the inner exception.
           throw new XBException(_ex.ToString(), _ex);
        }
    }

    /// <summary>
    /// Writes the children in the order decodeContent reads them. Antragscode is always written;
    /// the others only when their flag is set, or for Firmenwortlaut only when it is non-null.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
    {

        // Here the length is checked before the pattern, the reverse of decodeContent; either
        // check throws before this child's start tag is written.
        if (antragscode.Length > 4)
        {
        throw new XBLengthVioException(antragscode.Length);
        }
        String _tmpStr = antragscode;
        antragscode_patval.validate(_tmpStr);
        encoder.encodeStartElement("Antragscode", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
        encoder.encodeChars(_tmpStr);
        encoder.encodeEndElement();

        if (_set_sitz)
        {
            // Converted with the default string conversion and written without escaping.
            _tmpStr = sitz + "";
            encoder.encodeStartElement("Sitz", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
            encoder.encodeCharsNoEscaping(_tmpStr);
            encoder.encodeEndElement();

        }
        if (_set_fN)
        {
            if (fN.Length > 7)
            {
            throw new XBLengthVioException(fN.Length);
            }
            _tmpStr = fN;
            fN_patval.validate(_tmpStr);
            encoder.encodeStartElement("FN", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
            encoder.encodeChars(_tmpStr);
            encoder.encodeEndElement();

        }
        if (_set_fr)
        {
            if (fr.Length > 21)
            {
            throw new XBLengthVioException(fr.Length);
            }
            _tmpStr = fr;
            fr_patval.validate(_tmpStr);
            encoder.encodeStartElement("Fr", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
            encoder.encodeChars(_tmpStr);
            encoder.encodeEndElement();

        }
        if (firmenwortlaut != null)
        {
            encoder.encodeStartElement("Firmenwortlaut", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
            // Passing null as the declared type means no xsi:type is written for the nested
            // element, and false means its content is written rather than xsi:nil.
            firmenwortlaut.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();

        }
   }

    /// <summary>
    /// Reads from the current element, whose attributes are taken from the reader's current node.
    /// Emptiness is captured before the reader moves through the attributes. A nil element is then
    /// asserted to be empty; otherwise the content is decoded with decodeAllContent true, so no
    /// trailing child is tolerated.
    /// </summary>
    public virtual void decode( XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault )
    {
        base.decodeNamespaces(reader);

        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        bool hasAttr = reader.MoveToFirstAttribute();
        while (hasAttr)
        {
            String _attrText = reader.Value;
            String _attrNs = reader.NamespaceURI;
            String _attrName = reader.LocalName;
            String _attrPrefix = reader.Prefix;
            // Attributes in the xsi namespace and namespace declarations are not passed on; only
            // other attributes reach decodeAttr.
            if ((_attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance")) != 0 &&
                    ( _attrNs.CompareTo("http://www.w3.org/2000/xmlns/")) != 0 )
            {
                 decodeAttr(_attrName, _attrNs, _attrPrefix, _attrText, null, xbContext);
            }
            hasAttr = reader.MoveToNextAttribute();
        }
        validateAttrs(null);

        if (isNilled)
        {
            XMLStreamHelper.assertEmptyElement(reader);
        }
        else
            {
                decodeContent(reader, xbContext, true);
            }
    }

    /// <summary>
    /// The caller writes the start and end tags around this call, as encodeContent does for
    /// Firmenwortlaut. When ignoreContent is true, the element is marked xsi:nil and no children
    /// are written, so the required Antragscode is not checked.
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
    {
        base.encodeNamespaces(encoder);

        if (((elemDeclType != null))
                && (!XSD_TYPE.equals(elemDeclType)))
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
}
}
