/*
 * Binds a complex type whose content is the sequence DATVON, DATBIS, one choice member handled by
 * FU_DKZ10_GV_Typ_3, and one to 13 TXTVERTR strings. decode and encode follow the same pattern as
 * the other bound types: attributes outside xsi and xmlns go to an empty decodeAttr hook, and
 * decodeContent reads the children in order, throwing when one is missing or out of place. DATBIS
 * is wrapped in XBNillableElem, so an explicit xsi:nil can be told apart from a value. TXTVERTR is
 * kept in an array together with a separate count, _length_tXTVERTR. The accessors and
 * encodeContent use only the first count entries, even when the array is longer.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
public class FU_DKZ10_GV_Typ : XBComplexType
{
    /// <summary>
    /// encode compares this name with the declared type to decide whether to write xsi:type.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE =
         new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","FU_DKZ10_GV_Typ");

    /// <summary>
    /// Only three names are listed because FU_DKZ10_GV_Typ_3.acceptsElem matches the choice
    /// members. Index 2 here is therefore TXTVERTR, not the third child.
    /// </summary>
    protected static Object[] particleInfo = {
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATVON"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATBIS"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TXTVERTR")
		};
    /// <summary>
    /// Set by decode. An empty element leaves no child to read, so decodeContent throws because
    /// DATVON is missing.
    /// </summary>
    protected bool elementEmpty;

    /// <summary>
    /// Unlike the other fields, DATVON has no isSet method, and its getter returns null instead of
    /// throwing when nothing has been decoded or set.
    /// </summary>
    protected String dATVON;

    /// <summary>
    /// Required but nillable: isNilled marks xsi:nil="true", and otherwise elemValue holds the
    /// collapsed text.
    /// </summary>
    protected XBNillableElem<String> dATBIS;

    /// <summary>
    /// Holds whichever of BEZPNR or BEZPNRneu was present. It is required, so encodeContent throws
    /// when it is null.
    /// </summary>
    protected FU_DKZ10_GV_Typ_3 fU_DKZ10_GV_Typ_3;

    /**
     * maxOccurs=13
     */
    protected String[] tXTVERTR;
    /// <summary>
    /// Number of valid TXTVERTR entries. After decoding, the array has 13 slots, but only this many
    /// are filled; for example, two TXTVERTR elements give 2.
    /// </summary>
    protected int _length_tXTVERTR;

    public String getDATVON()
    {
        return dATVON;
    }
    public void setDATVON(String value)
    {
        dATVON = value;
    }
    public String DATVON {
        get {

        return dATVON;

        }
        set {
            dATVON = value;
        }
    }
    /// <summary>
    /// Throws instead of returning null when unset; a nilled DATBIS still counts as set.
    /// </summary>
    public XBNillableElem<String> getDATBIS()
    {
        if (dATBIS == null)
            {
                throw new XBException("field dATBIS not set");
            }
        return dATBIS;
    }
    public bool isSetDATBIS()
    {
        return (dATBIS != null) ? true : false;
    }
    public void setDATBIS(XBNillableElem<String> value)
    {
        dATBIS = value;
    }
    public XBNillableElem<String> DATBIS {
        get {
            if (dATBIS == null)
            {
                throw new XBException("field dATBIS not set");
            }
        return dATBIS;

        }
        set {
            dATBIS = value;
        }
    }
    public FU_DKZ10_GV_Typ_3 getFU_DKZ10_GV_Typ_3()
    {
        if (fU_DKZ10_GV_Typ_3 == null)
            {
                throw new XBException("field fU_DKZ10_GV_Typ_3 not set");
            }
        return fU_DKZ10_GV_Typ_3;
    }
    public bool isSetFU_DKZ10_GV_Typ_3()
    {
        return (fU_DKZ10_GV_Typ_3 != null) ? true : false;
    }
    public void setFU_DKZ10_GV_Typ_3(FU_DKZ10_GV_Typ_3 value)
    {
        fU_DKZ10_GV_Typ_3 = value;
    }
    public FU_DKZ10_GV_Typ_3 FU_DKZ10_GV_Typ_3 {
        get {
            if (fU_DKZ10_GV_Typ_3 == null)
            {
                throw new XBException("field fU_DKZ10_GV_Typ_3 not set");
            }
        return fU_DKZ10_GV_Typ_3;

        }
        set {
            fU_DKZ10_GV_Typ_3 = value;
        }
    }
    /// <summary>
    /// Returns a new array trimmed to the valid count, so changes to it do not reach this object.
    /// With 2 decoded values, the result has length 2, not 13.
    /// </summary>
    public String[] getTXTVERTR()
    {
        if (tXTVERTR == null)
            {
                throw new XBException("field tXTVERTR not set");
            }
        String[] _arrayCopy;
        _arrayCopy = new String[_length_tXTVERTR];
        Array.Copy(tXTVERTR, _arrayCopy, _length_tXTVERTR);
        return _arrayCopy;
    }
    /// <summary>
    /// Rejects an index at or beyond the valid count with XBArrayException, even though the array
    /// behind it may have more slots.
    /// </summary>
    public String getTXTVERTR(int index)
    {
        if (tXTVERTR == null)
            {
                throw new XBException("field tXTVERTR not set");
            }
        if (index >= _length_tXTVERTR)
            {
                throw new XBArrayException(index);
            }
        return tXTVERTR[ index ] ;
    }
    /// <summary>
    /// Throws when the field was never set, so callers test isSetTXTVERTR before asking for the
    /// count.
    /// </summary>
    public int getTXTVERTRLength()
    {
        if (tXTVERTR == null)
            {
                throw new XBException("field tXTVERTR not set");
            }
        return _length_tXTVERTR;
    }
    public bool isSetTXTVERTR()
    {
        return (tXTVERTR != null) ? true : false;
    }
    /// <summary>
    /// Copies the caller's array and takes its full length as the count, so later changes to the
    /// argument do not affect this object. A null argument throws NullReferenceException at
    /// value.Length.
    /// </summary>
    public void setTXTVERTR(String[] value)
    {
        tXTVERTR = new String[ value.Length ] ;
        value.CopyTo(tXTVERTR, 0);
        _length_tXTVERTR = value.Length;
    }
    /// <summary>
    /// Only replaces an existing entry within the valid count; it cannot grow the array.
    /// </summary>
    public void setTXTVERTR(int index, String value)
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
    /// <summary>
    /// Allocates a new array of the given length with every entry null and drops earlier values;
    /// setTXTVERTR(index, value) then fills the slots.
    /// </summary>
    public void setTXTVERTR(int length)
    {
        _length_tXTVERTR = length;
        tXTVERTR = new String[length];
    }
    /// <summary>
    /// The getter returns a trimmed copy, as getTXTVERTR does. The setter keeps a copy of the
    /// assigned array and takes its length as the count.
    /// </summary>
    public String[] TXTVERTR {
        get {
            if (tXTVERTR == null)
            {
                throw new XBException("field tXTVERTR not set");
            }
        String[] _arrayCopy;
        _arrayCopy = new String[_length_tXTVERTR];
        Array.Copy(tXTVERTR, _arrayCopy, _length_tXTVERTR);
        return _arrayCopy;

        }
        set {
            tXTVERTR = value;
            tXTVERTR = new String[ value.Length ] ;
            value.CopyTo(tXTVERTR, 0);
            _length_tXTVERTR = value.Length;
        }
    }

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
    /// Reads DATVON, DATBIS, the choice and the TXTVERTR run in that order, tracking the current
    /// child in _t and _ns. Each required step throws when its element is missing or another
    /// element appears in its place.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext,
                                    bool decodeAllContent)
    {
        try {
            bool _more;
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
            // DATVON must be the first child; any other name raises XBUnexpectedElementException.
            if (_more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], _ns, _t))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    // ReadString returns the element's text and leaves the reader at its end tag.
                    // The text is then whitespace-collapsed, so "  a   b " becomes "a b".
                    String _value = reader.ReadString();
                    _value = XBSimpleType.whitespaceCollapse(_value);
                    dATVON = _value;
                    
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
                        throw new XBOccurrencesException(0, "dATVON");
                }
            if (_more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], _ns, _t))
                {
                    dATBIS = new XBNillableElem<String>();
                    // The nil flag is read from the start tag before ReadString moves the reader.
                    // A nilled DATBIS with any text throws XBException, and its elemValue stays
                    // unset.
                    dATBIS.isNilled = XMLStreamHelper.isElementNilled(reader);
                    xbContext.decodeSchemaLocationAttrs(reader);
                    String _m_value = reader.ReadString();
                    if (dATBIS.isNilled)
                        {
                            if (_m_value.Length != 0)
                                {
                                    throw new XBException("nilled element contains content");
                                }
                        }
                    else
                        {
                            _m_value = XBSimpleType.whitespaceCollapse(_m_value);
                            dATBIS.elemValue = _m_value;
                        }
                    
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
                        throw new XBOccurrencesException(0, "dATBIS");
                }
            // The choice type decides by name whether the current element belongs to it. Its
            // decode advances the reader itself, so only isEndContent decides whether more
            // children follow.
            if (_more && FU_DKZ10_GV_Typ_3.acceptsElem(_ns, _t))
                {
                    fU_DKZ10_GV_Typ_3 = new FU_DKZ10_GV_Typ_3();
                    fU_DKZ10_GV_Typ_3.decode(reader, xbContext);
                    _more = (! XMLStreamHelper.isEndContent(reader));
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
                        throw new XBOccurrencesException(0, "fU_DKZ10_GV_Typ_3");
                }
            // The array is allocated at the maximum of 13 and the count is reset, so a repeated
            // decode drops earlier values.
            _length_tXTVERTR = 0;
            tXTVERTR = new String[13];
            if (_more)
            {
                // Stops at the first element that is not TXTVERTR, at the parent's end, or after
                // the 13th item. A 14th TXTVERTR stays unread with _more true and is rejected
                // below when decodeAllContent is true.
                while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], _ns, _t))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    String _value = reader.ReadString();
                    // The raw text goes to FBString60.decode without the whitespace collapse used
                    // for DATVON and DATBIS.
                    tXTVERTR[_length_tXTVERTR] = FBString60.decode(_value, xbContext);
                    _length_tXTVERTR++;
                    _more = XMLStreamHelper.moveToContentElement(reader);
                    
                    if ((! _more) || (_length_tXTVERTR >= 13)) break;
                    
                    _t = reader.LocalName;
                    _ns = reader.NamespaceURI;

                };
            }
            // At least one TXTVERTR is required. Reaching the parent's end with none gives
            // XBOccurrencesException(0); the next check turns any other element in its place into
            // XBUnexpectedElementException.
            if ((_length_tXTVERTR < 1) && (! _more))
                {
                    throw new XBOccurrencesException(_length_tXTVERTR, "tXTVERTR");
                  }
            if ((_length_tXTVERTR == 0) && _more)
                throw new XBUnexpectedElementException(_ns, _t);
                     
            if (decodeAllContent && _more)
            {
                throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
            }
            }
            else
            {
                // Reached for an element with no child content, where the required DATVON is
                // missing.
                throw new XBOccurrencesException(0);
            }
            return _more;
        }
        catch (XmlException _e) {
            // XmlException from the reader is rethrown as XBException, keeping the original as
            // inner exception.
            throw new XBException(_e.ToString(), _e);
        }
        
    }

    /// <summary>
    /// Writes DATVON without a null check, then DATBIS, the choice and the TXTVERTR entries. The
    /// later checks throw only after the earlier children are already in the encoder.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext )
    {
        encoder.encodeStartElement("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        String _DATVONValue = dATVON;
        encoder.encodeChars(_DATVONValue);
        encoder.encodeEndElement();
        if (dATBIS == null)
                {
                    throw new XBException("field dATBIS not set");
                }
        encoder.encodeStartElement("DATBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        // A nilled DATBIS gets xsi:nil="true" and no text, matching what decodeContent accepts.
        if (dATBIS.isNilled)
            {
                encoder.encodeAttr("nil",
                                   "http://www.w3.org/2001/XMLSchema-instance",
                                   "xsi",
                                    "true");
            }
        else
            {
                String _DATBISValue = dATBIS.elemValue;
                encoder.encodeChars(_DATBISValue);
            };
        encoder.encodeEndElement();
        if (fU_DKZ10_GV_Typ_3 == null)
                {
                    throw new XBException("field fU_DKZ10_GV_Typ_3 not set");
                }
        fU_DKZ10_GV_Typ_3.encode(encoder, xbContext);
        // The count must lie between 1 and 13. After setTXTVERTR(0) this throws
        // XBOccurrencesException(0); after assigning a 14-element array it throws with 14.
        if (tXTVERTR == null || _length_tXTVERTR < 1 || _length_tXTVERTR > 13)
                {
                    throw new XBOccurrencesException((tXTVERTR == null)? 0 : _length_tXTVERTR);
                }
        if (tXTVERTR != null)
        {
            for (int _i_tXTVERTR = 0; _i_tXTVERTR < _length_tXTVERTR; _i_tXTVERTR++)
            {
                encoder.encodeStartElement("TXTVERTR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                // Each stored value is converted with FBString60.encode before its text is
                // written.
                String _TXTVERTRValue = FBString60.encode(tXTVERTR[_i_tXTVERTR], xbContext);
                encoder.encodeChars(_TXTVERTRValue);
                encoder.encodeEndElement();
            }
        }
    }

    /// <summary>
    /// Same reading order as the other bound types: namespaces, the empty-element flag, attributes
    /// outside xsi and xmlns, then the content, unless the caller reports the element as nilled.
    /// </summary>
    public virtual void decode(XmlTextReader reader,
                       XBContext xbContext,
                       bool isNilled, bool hasDefault)
    {
        decodeNamespaces(reader);
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        for (bool _doContinue = reader.MoveToFirstAttribute() ; _doContinue ;
            _doContinue = reader.MoveToNextAttribute())
        {
            String _value = reader.Value;
            String _ns = reader.NamespaceURI;
            String _name = reader.LocalName;
            String _prefix = reader.Prefix;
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
            decodeContent(reader, xbContext, true);
		
        }
    }

    /// <summary>
    /// Writes xsi:type only when a declared type is given and differs from XSD_TYPE. ignoreContent
    /// writes xsi:nil instead of the children.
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
