/*
 * Maps two complex XML types of the FdbTypen schema namespace to objects and back, and adds two
 * static checkers for upper-case string values. Each complex type's decode records whether the
 * element is empty, walks its attributes while skipping the xsi and xmlns namespaces, and then
 * hands the reader to decodeContent. decodeContent reads the child elements strictly in the order
 * of particleInfo and stores each one in a protected field. encode writes the same children back
 * in that order through encodeContent. FUN_EW_Gruendung_Typ holds an FU_DKZ10_EW_Typ and calls its
 * decode and encode for the FUN_FUNKTIONSDATEN child, so both share one reader or encoder
 * position.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
/// <summary>
/// Checks values against the upper-case letter pattern and returns them unchanged; it sets no
/// length limit, so an empty string and a long one both reach the pattern check.
/// </summary>
public class FBGross
{
    /// <summary>
    /// Passes the value through unchanged once the pattern validator accepts it; a rejected value
    /// surfaces as whatever the validator throws.
    /// </summary>
    public  static string encode(string value, XBContext xbContext) 
    {
        patternValidator.validate(value);

        return value;
    } /* encode */ 

    public static string decode(string text, XBContext xbContext) 
    {
        patternValidator.validate(text);

        return text;
    } /* decode */ 

    /// <summary>
    /// The private constructor keeps the class static-only, since every member works on the shared
    /// validator.
    /// </summary>
    private FBGross()
    {
    } /* Constructor */ 

    /// <summary>
    /// Builds the single shared validator once per type, before the first encode or decode call can
    /// use it.
    /// </summary>
    static FBGross()
    {
        patternValidator = new XBPatternValidator();
        patternValidator.addPattern("[A-Z]*");
    }

    private static XBPatternValidator patternValidator;
}

/// <summary>
/// Same upper-case pattern as FBGross, plus a length cap of one character, so only the empty string
/// or one letter such as "E" gets through; "EW" fails with a length violation.
/// </summary>
public class FBGross1
{
    /// <summary>
    /// Checks the length before the pattern, so "ab" fails on length rather than on pattern; a null
    /// value is rejected because reading its Length throws.
    /// </summary>
    public  static string encode(string value, XBContext xbContext) 
    {
        if (value.Length > 1) 
        {
            throw new XBLengthVioException(value.Length);
        }
        patternValidator.validate(value);

        return value;
    } /* encode */ 

    /// <summary>
    /// Checks in the reverse order from encode: pattern first, then length. Text such as "x1"
    /// therefore fails on the pattern before its length of 2 is looked at.
    /// </summary>
    public static string decode(string text, XBContext xbContext) 
    {
        patternValidator.validate(text);
        if (text.Length > 1) 
        {
            throw new XBLengthVioException(text.Length);
        }

        return text;
    } /* decode */ 

    /// <summary>
    /// The private constructor keeps the class static-only.
    /// </summary>
    private FBGross1()
    {
    } /* Constructor */ 

    static FBGross1()
    {
        patternValidator = new XBPatternValidator();
        patternValidator.addPattern("[A-Z]*");
    }

    private static XBPatternValidator patternValidator;
}

/// <summary>
/// Holds the VERTRETUNGSART, DATVON, DATBIS, VSBEIDE and TXTVERTR children. The two dates are
/// nillable, and TXTVERTR repeats between 1 and 13 times.
/// </summary>
public class FU_DKZ10_EW_Typ : XBComplexType
{
    /// <summary>
    /// Set by decode before any attribute is read and checked by decodeContent, which reads no
    /// children at all from an empty element.
    /// </summary>
    protected bool elementEmpty;
    protected string vERTRETUNGSART; 
    /// <summary>
    /// Returns the stored code without checks. It can be null until it is set or decoded, and
    /// encodeContent then rejects it through FBGross1.encode.
    /// </summary>
    public string getVERTRETUNGSART()
    {
        return this.vERTRETUNGSART;
    }
    public void setVERTRETUNGSART(string value)
    {
        this.vERTRETUNGSART = value;
    }
    /// <summary>
    /// Property form of the same field. Unlike DATVON and DATBIS, it does not throw when the field
    /// is unset.
    /// </summary>
    public string VERTRETUNGSART {get { return this.vERTRETUNGSART; }set { this.vERTRETUNGSART = value; }}
    protected XBNillableElem<string> dATVON; 
    /// <summary>
    /// Throws instead of returning null, so callers should ask isSetDATVON first when the field may
    /// be missing.
    /// </summary>
    public XBNillableElem<string> getDATVON()
    {
        if (null == this.dATVON)
        {
            throw new XBException ("field dATVON not set");
        }
        return this.dATVON;
    }
    public bool isSetDATVON()
    {
        return null != this.dATVON;
    }
    public void setDATVON(XBNillableElem<string> value)
    {
        this.dATVON = value;
    }
    /// <summary>
    /// Property version of getDATVON/setDATVON with the same throw-on-unset rule. Setting null
    /// makes the field unset again.
    /// </summary>
    public XBNillableElem<string> DATVON {get { if (null == this.dATVON) {throw new XBException ("field dATVON not set");} else { return this.dATVON; }}set { this.dATVON = value; }}
    protected XBNillableElem<string> dATBIS; 
    public XBNillableElem<string> getDATBIS()
    {
        if (null == this.dATBIS)
        {
            throw new XBException ("field dATBIS not set");
        }
        return this.dATBIS;
    }
    public bool isSetDATBIS()
    {
        return null != this.dATBIS;
    }
    public void setDATBIS(XBNillableElem<string> value)
    {
        this.dATBIS = value;
    }
    public XBNillableElem<string> DATBIS {get { if (null == this.dATBIS) {throw new XBException ("field dATBIS not set");} else { return this.dATBIS; }}set { this.dATBIS = value; }}
    /// <summary>
    /// Second single-letter code. It is decoded and encoded through FBGross1, just like
    /// VERTRETUNGSART.
    /// </summary>
    protected string vSBEIDE; 
    public string getVSBEIDE()
    {
        return this.vSBEIDE;
    }
    public void setVSBEIDE(string value)
    {
        this.vSBEIDE = value;
    }
    public string VSBEIDE {get { return this.vSBEIDE; }set { this.vSBEIDE = value; }}
    /// <summary>
    /// Backing array for the repeated TXTVERTR text. Its capacity can be larger than the count in
    /// _length_tXTVERTR, because decodeContent allocates 13 slots.
    /// </summary>
    protected String[] tXTVERTR; 
    /// <summary>
    /// Number of valid leading entries in tXTVERTR. Every getter, indexed setter and encodeContent
    /// limits itself to this count, not to the array's capacity.
    /// </summary>
    protected int _length_tXTVERTR;
    /// <summary>
    /// Returns a new array holding only the first _length_tXTVERTR entries. For example, after
    /// decoding 3 texts into the 13-slot buffer it returns an array of length 3, and changes to it
    /// do not reach this object.
    /// </summary>
    public String[] getTXTVERTR()
    {
        if (null == this.tXTVERTR) 
        {
            throw new XBException ("field tXTVERTR not set");
        }
        String[] tmpArray = new String[_length_tXTVERTR];
        System.Array.Copy(this.tXTVERTR,tmpArray,_length_tXTVERTR);
        return tmpArray;
    }
    /// <summary>
    /// Only the upper bound is checked here: an index at or past the count throws XBArrayException
    /// even when the buffer has room there.
    /// </summary>
    public string getTXTVERTR(int index)
    {
        if (null == this.tXTVERTR) 
        {
            throw new XBException ("field tXTVERTR not set");
        }
        if (index >= _length_tXTVERTR)
        {
            throw new XBArrayException(index);
        }
        return this.tXTVERTR[index];
    }
    public int getTXTVERTRLength()
    {
        if (null == this.tXTVERTR) 
        {
            throw new XBException ("field tXTVERTR not set");
        }
        return _length_tXTVERTR;
    }
    public bool isSetTXTVERTR()
    {
        return null != this.tXTVERTR;
    }
    /// <summary>
    /// Copies the caller's array, so later changes to it do not affect this object, and sets the
    /// count to its full length.
    /// </summary>
    public void setTXTVERTR(String[] value)
    {
        this.tXTVERTR = new String[value.Length];
        value.CopyTo(this.tXTVERTR, 0);
        this._length_tXTVERTR = value.Length;
    }
    /// <summary>
    /// Replaces one existing entry. The array must already exist with a count above the index,
    /// through setTXTVERTR(int) or an array setter.
    /// </summary>
    public void setTXTVERTR(int index, String value)
    {
        if (null == this.tXTVERTR) 
        {
            throw new XBException ("field tXTVERTR not set");
        }
        if (index >= _length_tXTVERTR)
        {
            throw new XBArrayException(index);
        }
        this.tXTVERTR[index] = value;
    }
    /// <summary>
    /// Allocates length empty slots and sets the count to match. The entries start as null and must
    /// be filled with the indexed setter before encoding.
    /// </summary>
    public void setTXTVERTR(int length)
    {
        this._length_tXTVERTR = length;
        this.tXTVERTR = new String[length];
    }
    /// <summary>
    /// The getter returns a trimmed copy like getTXTVERTR(). The setter's second assignment
    /// replaces the reference it just stored with a private copy of the incoming array, whose
    /// length becomes the count.
    /// </summary>
    public String[] TXTVERTR {get { if (null == this.tXTVERTR) { throw new XBException ("field tXTVERTR not set"); } else { String[] tmpArray = new String[_length_tXTVERTR]; System.Array.Copy(this.tXTVERTR,tmpArray,_length_tXTVERTR); return tmpArray; } }set { this.tXTVERTR = value; this.tXTVERTR = new String[value.Length]; value.CopyTo(this.tXTVERTR, 0); this._length_tXTVERTR = value.Length; }}

    /// <summary>
    /// Schema type name. encode compares it with the declared element type to decide whether to
    /// write xsi:type.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_EW_Typ" );
    /// <summary>
    /// Expected child element names, in schema order. decodeContent matches the reader against
    /// indices 0 to 4 in turn, so the order here must match the order of the reads.
    /// </summary>
    protected static Object[] particleInfo = {
        new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "VERTRETUNGSART" ),
        new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATVON" ),
        new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATBIS" ),
        new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "VSBEIDE" ),
        new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TXTVERTR" )
    };
    /// <summary>
    /// No attributes are declared for this type, so there is nothing to validate.
    /// </summary>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags)
    {
    } /* validateAttrs */ 

    /// <summary>
    /// Returns false for every attribute, because the type declares none. decode ignores the
    /// result, so unknown attributes are skipped rather than rejected.
    /// </summary>
    protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) 
    {
        return false;
    } /* decodeAttr */ 
    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) 
    {
    } /* encodeAttrs */ 

    /// <summary>
    /// Reads the five children in sequence and keeps flag as "the reader is on a start element". If
    /// an expected required child is missing and another element is present,
    /// XBUnexpectedElementException is thrown; if nothing is left, XBOccurrencesException is
    /// thrown. It returns whether content remains.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
    {
        try
        { 
            bool flag;
            // An empty element such as <X/> has no children to move to, so it goes straight to the
            // occurrence error below, because VERTRETUNGSART is required.
            if (elementEmpty)
            {
                flag = false;
            }
            else
            {
                flag = XMLStreamHelper.moveToContentElement(reader);
            }            
            if (flag)
            {
                string localName0 = null;
                string namespaceURI1 = null;
                localName0 = reader.LocalName;
                namespaceURI1 = reader.NamespaceURI;
                if (flag && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], namespaceURI1, localName0))
                {
                    // Each leaf child reads its schema-location attributes, takes the element's
                    // text with ReadString and then moves on to the next start element, refreshing
                    // the cached name and namespace only when one exists.
                    xbContext.decodeSchemaLocationAttrs(reader);
                    string text0 = reader.ReadString();
                    // The code text is checked with FBGross1 as is, without whitespace collapsing,
                    // so " E" fails the pattern.
                    this.vERTRETUNGSART = FBGross1.decode(text0, xbContext);
                    flag = XMLStreamHelper.moveToContentElement(reader);
                    if (flag)
                    {
                        localName0 = reader.LocalName;
                        namespaceURI1 = reader.NamespaceURI;
                    }
                }
                else
                {
                    if (flag)
                    {
                        throw new XBUnexpectedElementException(namespaceURI1, localName0);
                    }
                    else
                    {
                        throw new XBOccurrencesException (0, "vERTRETUNGSART");
                    }
                }
                if (flag && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], namespaceURI1, localName0))
                {
                    // A new holder is created on each decode, so a previous value never carries
                    // over.
                    this.dATVON = new XBNillableElem<string>();
                    this.dATVON.isNilled = XMLStreamHelper.isElementNilled(reader);
                    xbContext.decodeSchemaLocationAttrs(reader);
                    string text1 = reader.ReadString();
                    // A nilled date must have no text. Otherwise the text is whitespace-collapsed
                    // and stored without any further format check.
                    if (this.dATVON.isNilled)
                    {
                        if (text1.Length != 0)
                        {
                            throw new XBException ("nilled element contains content");
                        }
                    }
                    else
                    {
                        // Whitespace collapsing turns runs of whitespace into single spaces and
                        // trims the ends, for example " 2020  01 " becomes "2020 01".
                        text1 = XBSimpleType.whitespaceCollapse (text1);
                        this.dATVON.elemValue = text1;
                    }
                    flag = XMLStreamHelper.moveToContentElement(reader);
                    if (flag)
                    {
                        localName0 = reader.LocalName;
                        namespaceURI1 = reader.NamespaceURI;
                    }
                }
                else
                {
                    if (flag)
                    {
                        throw new XBUnexpectedElementException(namespaceURI1, localName0);
                    }
                    else
                    {
                        throw new XBOccurrencesException (0, "dATVON");
                    }
                }
                if (flag && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2], namespaceURI1, localName0))
                {
                    this.dATBIS = new XBNillableElem<string>();
                    this.dATBIS.isNilled = XMLStreamHelper.isElementNilled(reader);
                    xbContext.decodeSchemaLocationAttrs(reader);
                    string text2 = reader.ReadString();
                    if (this.dATBIS.isNilled)
                    {
                        if (text2.Length != 0)
                        {
                            throw new XBException ("nilled element contains content");
                        }
                    }
                    else
                    {
                        text2 = XBSimpleType.whitespaceCollapse (text2);
                        this.dATBIS.elemValue = text2;
                    }
                    flag = XMLStreamHelper.moveToContentElement(reader);
                    if (flag)
                    {
                        localName0 = reader.LocalName;
                        namespaceURI1 = reader.NamespaceURI;
                    }
                }
                else
                {
                    if (flag)
                    {
                        throw new XBUnexpectedElementException(namespaceURI1, localName0);
                    }
                    else
                    {
                        throw new XBOccurrencesException (0, "dATBIS");
                    }
                }
                if (flag && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[3], namespaceURI1, localName0))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    string text3 = reader.ReadString();
                    this.vSBEIDE = FBGross1.decode(text3, xbContext);
                    flag = XMLStreamHelper.moveToContentElement(reader);
                    if (flag)
                    {
                        localName0 = reader.LocalName;
                        namespaceURI1 = reader.NamespaceURI;
                    }
                }
                else
                {
                    if (flag)
                    {
                        throw new XBUnexpectedElementException(namespaceURI1, localName0);
                    }
                    else
                    {
                        throw new XBOccurrencesException (0, "vSBEIDE");
                    }
                }
                // Resets the count and allocates the schema maximum of 13 slots before reading the
                // repeated TXTVERTR elements.
                this._length_tXTVERTR = 0;
                this.tXTVERTR = new String[13];
                if (flag)
                {
                    while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[4], namespaceURI1, localName0))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string text4 = reader.ReadString();
                        // Each text is checked by FBString60, a type this class relies on for the
                        // TXTVERTR values.
                        this.tXTVERTR[_length_tXTVERTR] = FBString60.decode(text4, xbContext);
                        _length_tXTVERTR++;
                        flag = XMLStreamHelper.moveToContentElement(reader);
                        // Stops at the end of the content or after the 13th entry. A 14th TXTVERTR
                        // is left unread, and the decodeAllContent check below then rejects it as
                        // an unexpected element.
                        if (! flag || _length_tXTVERTR >= 13)
                        {
                            break;
                        }
                        localName0 = reader.LocalName;
                        namespaceURI1 = reader.NamespaceURI;
                    }
                }
                // No TXTVERTR and no more content means the required minimum of 1 is not met.
                if (_length_tXTVERTR < 1 && !flag)
                {
                    throw new XBOccurrencesException (_length_tXTVERTR, "tXTVERTR");
                }
                // No TXTVERTR but some other element present: that element is in the wrong place.
                if (_length_tXTVERTR == 0 & flag)
                {
                    throw new XBUnexpectedElementException(namespaceURI1, localName0);
                }
                // When the caller needs the whole element consumed, any element still left after
                // the sequence is an error. decode always passes true.
                if (decodeAllContent & flag)
                {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }
            else
            {
                throw new XBOccurrencesException (0);
            }            
            return flag;
        }
        catch (XmlException xe)
        {
            throw new XBException (xe.ToString (), xe);
        }
    } /* decodeContent */ 
    /// <summary>
    /// Writes the five children in schema order. It checks required values as it goes, so a failure
    /// part-way leaves the earlier children already written to the encoder.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) 
    {
        encoder.encodeStartElement("VERTRETUNGSART", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        string encodeVal0 = FBGross1.encode(this.vERTRETUNGSART, xbContext);
        encoder.encodeChars (encodeVal0);
        encoder.encodeEndElement();

        // DATVON and DATBIS are required here even though they are nillable; nil is written as
        // xsi:nil="true" with no text.
        if (null == this.dATVON)
        {
            throw new XBException ("field dATVON not set");
        }
        encoder.encodeStartElement("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        if (this.dATVON.isNilled)
        {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        }
        else 
        {
            string encodeVal1 = this.dATVON.elemValue;
            encoder.encodeChars (encodeVal1);
        }
        encoder.encodeEndElement();

        if (null == this.dATBIS)
        {
            throw new XBException ("field dATBIS not set");
        }
        encoder.encodeStartElement("DATBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        if (this.dATBIS.isNilled)
        {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        }
        else 
        {
            string encodeVal2 = this.dATBIS.elemValue;
            encoder.encodeChars (encodeVal2);
        }
        encoder.encodeEndElement();

        encoder.encodeStartElement("VSBEIDE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        string encodeVal3 = FBGross1.encode(this.vSBEIDE, xbContext);
        encoder.encodeChars (encodeVal3);
        encoder.encodeEndElement();

        // The count must be within 1 to 13 before anything is written. For example, after
        // setTXTVERTR(new string[0]) the count is 0 and XBOccurrencesException(0) is thrown.
        if (null == this.tXTVERTR || _length_tXTVERTR < 1 || _length_tXTVERTR > 13)
        {
            throw new XBOccurrencesException((null != this.tXTVERTR ? _length_tXTVERTR : 0));
        }
        if (this.tXTVERTR != null)
        {
            // Writes only the first _length_tXTVERTR entries, each checked through FBString60.
            for (int i = 0; i < this._length_tXTVERTR; i++)
            {
                encoder.encodeStartElement("TXTVERTR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                string encodeVal4 = FBString60.encode(this.tXTVERTR[i], xbContext);
                encoder.encodeChars (encodeVal4);
                encoder.encodeEndElement();
            }
        }
    } /* encodeContent */ 
    /// <summary>
    /// Entry point for reading an element of this type. The reader must be positioned on the
    /// element's start tag, and on return the content has been read by decodeContent.
    /// </summary>
    public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
    {
        decodeNamespaces(reader);
        // The emptiness check must come before MoveToFirstAttribute, which moves the reader off
        // the element node.
        this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

        //
        //  Process attributes.
        //
        bool success = reader.MoveToFirstAttribute();
        while(success)
        {
            string text = reader.Value;
            string ns = reader.NamespaceURI;
            string name = reader.LocalName;
            string prefix = reader.Prefix;

            // xsi attributes such as type and nil, and xmlns declarations, are skipped here. Nil
            // is handled through the isNilled argument instead.
            if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && 
                ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
            {
                decodeAttr(name, ns, prefix, text, null, xbContext);
            }

            success = reader.MoveToNextAttribute();
        }

        validateAttrs(null);

        //
        //  If xsi:nil attribute is specified with legal value for this type, 
        //  it doesn't make any sense to read the content, so the reading is 
        //  being interrupted.
        //
        if (isNilled)
        {
            XMLStreamHelper.assertEmptyElement(reader);
            return;
        }        
        
        // Process content
        decodeContent(reader, xbContext, true);
    } /* decode */ 

    /// <summary>
    /// Writes namespaces, an optional xsi:type, declared attributes and then either xsi:nil or the
    /// content. The caller writes the surrounding start and end tags, as encodeContent in
    /// FUN_EW_Gruendung_Typ does.
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) 
    {
        encodeNamespaces(encoder);

        //
        //  Encode xsi:type attribute
        //
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
        {
            encoder.encodeXsiType(XSD_TYPE);
        }

        //
        // Now encode any declared attributes
        //
        encodeAttrs(encoder, xbContext);

        //
        //  If the xsi:nil attribute should be present, the content of the 
        //  element need not to be encoded. 
        //
        if (ignoreContent) 
        {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        }
        else 
        {
            encodeContent(encoder, xbContext);
        }
    } /* encode */ 


} /* FU_DKZ10_EW_Typ */ 
 
/// <summary>
/// Holds the KEY and FUN_FUNKTIONSDATEN children, both required, followed by any number of
/// RECHTSTATSACHE entries.
/// </summary>
public class FUN_EW_Gruendung_Typ : XBComplexType
{
    protected bool elementEmpty;
    /// <summary>
    /// Decoded and encoded by KEY_FUN_Gruendung_Typ itself; this class only handles the element's
    /// position in the sequence.
    /// </summary>
    protected KEY_FUN_Gruendung_Typ kEY; 
    public KEY_FUN_Gruendung_Typ getKEY()
    {
        if (null == this.kEY)
        {
            throw new XBException ("field kEY not set");
        }
        return this.kEY;
    }
    public bool isSetKEY()
    {
        return null != this.kEY;
    }
    public void setKEY(KEY_FUN_Gruendung_Typ value)
    {
        this.kEY = value;
    }
    public KEY_FUN_Gruendung_Typ KEY {get { if (null == this.kEY) {throw new XBException ("field kEY not set");} else { return this.kEY; }}set { this.kEY = value; }}
    protected FU_DKZ10_EW_Typ fUN_FUNKTIONSDATEN; 
    public FU_DKZ10_EW_Typ getFUN_FUNKTIONSDATEN()
    {
        if (null == this.fUN_FUNKTIONSDATEN)
        {
            throw new XBException ("field fUN_FUNKTIONSDATEN not set");
        }
        return this.fUN_FUNKTIONSDATEN;
    }
    public bool isSetFUN_FUNKTIONSDATEN()
    {
        return null != this.fUN_FUNKTIONSDATEN;
    }
    public void setFUN_FUNKTIONSDATEN(FU_DKZ10_EW_Typ value)
    {
        this.fUN_FUNKTIONSDATEN = value;
    }
    public FU_DKZ10_EW_Typ FUN_FUNKTIONSDATEN {get { if (null == this.fUN_FUNKTIONSDATEN) {throw new XBException ("field fUN_FUNKTIONSDATEN not set");} else { return this.fUN_FUNKTIONSDATEN; }}set { this.fUN_FUNKTIONSDATEN = value; }}
    /// <summary>
    /// List of RECHTSTATSACHE children. Null means never set; the getters replace null with an
    /// empty list.
    /// </summary>
    protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE; 
    /// <summary>
    /// Creates the list on first access, so after this call isSetRECHTSTATSACHE returns true even
    /// if nothing was added.
    /// </summary>
    public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE()
    {
        if (null == this.rECHTSTATSACHE)
        {
            this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ> ();
        }
        return this.rECHTSTATSACHE;
    }
    public bool isSetRECHTSTATSACHE()
    {
        return null != this.rECHTSTATSACHE;
    }
    /// <summary>
    /// Sets the list back to null, so the next getter call starts a fresh empty list.
    /// </summary>
    public void unsetRECHTSTATSACHE()
    {
        this.rECHTSTATSACHE = null;
    }
    /// <summary>
    /// The property has no setter; callers change the list through the returned instance.
    /// </summary>
    public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE {get { if (null == this.rECHTSTATSACHE) {this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ> ();} return this.rECHTSTATSACHE; }}

    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_EW_Gruendung_Typ" );
    /// <summary>
    /// Child names in schema order, matched by decodeContent through indices 0 to 2.
    /// </summary>
    protected static Object[] particleInfo = {
        new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY" ),
        new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN" ),
        new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE" )
    };
    protected virtual void validateAttrs(bool[] _attrPresenceFlags)
    {
    } /* validateAttrs */ 

    protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) 
    {
        return false;
    } /* decodeAttr */ 
    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) 
    {
    } /* encodeAttrs */ 

    /// <summary>
    /// Reads KEY and FUN_FUNKTIONSDATEN in that order, each through the child type's own decode,
    /// and then collects RECHTSTATSACHE elements until a different element or the end of the
    /// content appears.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
    {
        try
        { 
            bool flag;
            if (elementEmpty)
            {
                flag = false;
            }
            else
            {
                flag = XMLStreamHelper.moveToContentElement(reader);
            }            
            if (flag)
            {
                string localName0 = null;
                string namespaceURI1 = null;
                localName0 = reader.LocalName;
                namespaceURI1 = reader.NamespaceURI;
                if (flag && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], namespaceURI1, localName0))
                {
                    this.kEY = new KEY_FUN_Gruendung_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    // The child decode reads the KEY element including its content, so the next
                    // move lands on the following sibling.
                    kEY.decode(reader, xbContext, false, false);
                    flag = XMLStreamHelper.moveToContentElement(reader);
                    if (flag)
                    {
                        localName0 = reader.LocalName;
                        namespaceURI1 = reader.NamespaceURI;
                    }
                }
                else
                {
                    if (flag)
                    {
                        throw new XBUnexpectedElementException(namespaceURI1, localName0);
                    }
                    else
                    {
                        throw new XBOccurrencesException (0, "kEY");
                    }
                }
                if (flag && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], namespaceURI1, localName0))
                {
                    // Each decode builds a fresh function-data object, which then runs the
                    // FU_DKZ10_EW_Typ sequence on the same reader.
                    this.fUN_FUNKTIONSDATEN = new FU_DKZ10_EW_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
                    flag = XMLStreamHelper.moveToContentElement(reader);
                    if (flag)
                    {
                        localName0 = reader.LocalName;
                        namespaceURI1 = reader.NamespaceURI;
                    }
                }
                else
                {
                    if (flag)
                    {
                        throw new XBUnexpectedElementException(namespaceURI1, localName0);
                    }
                    else
                    {
                        throw new XBOccurrencesException (0, "fUN_FUNKTIONSDATEN");
                    }
                }
                int rECHTSTATSACHE2 = 0;
                // Each decode replaces any existing list, so entries from earlier calls or from a
                // getter are dropped.
                this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ> ();
                if (flag)
                {
                    // RECHTSTATSACHE has no upper bound, and zero occurrences are accepted, since
                    // no minimum check follows the loop.
                    while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2], namespaceURI1, localName0))
                    {
                        RECHTSTATSACHE_Gruendung_Typ rECHTSTATSACHE3 = new RECHTSTATSACHE_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        rECHTSTATSACHE3.decode(reader, xbContext, false, false);
                        rECHTSTATSACHE.Add (rECHTSTATSACHE3);
                        rECHTSTATSACHE2++;
                        flag = XMLStreamHelper.moveToContentElement(reader);
                        if (! flag)
                        {
                            break;
                        }
                        localName0 = reader.LocalName;
                        namespaceURI1 = reader.NamespaceURI;
                    }
                }
                // Any element left after the RECHTSTATSACHE run, such as a second KEY, is rejected
                // when the whole content must be consumed.
                if (decodeAllContent & flag)
                {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }
            else
            {
                throw new XBOccurrencesException (0);
            }            
            return flag;
        }
        catch (XmlException xe)
        {
            throw new XBException (xe.ToString (), xe);
        }
    } /* decodeContent */ 
    /// <summary>
    /// Both required children must be set, or XBException is thrown before or between writes. The
    /// list may be null or empty, and then no RECHTSTATSACHE element is written.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) 
    {
        if (null == this.kEY)
        {
            throw new XBException ("field kEY not set");
        }
        encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        // Passing null as the declared type means the child never writes xsi:type, and false means
        // its content is always written.
        kEY.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();

        if (null == this.fUN_FUNKTIONSDATEN)
        {
            throw new XBException ("field fUN_FUNKTIONSDATEN not set");
        }
        encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();

        if (this.rECHTSTATSACHE != null)
        {
            foreach (RECHTSTATSACHE_Gruendung_Typ rECHTSTATSACHE2 in this.rECHTSTATSACHE)
            {
                encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                rECHTSTATSACHE2.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }
    } /* encodeContent */ 
    /// <summary>
    /// Same attribute and nil handling as FU_DKZ10_EW_Typ.decode. The content is then read by this
    /// type's decodeContent with decodeAllContent set to true.
    /// </summary>
    public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
    {
        decodeNamespaces(reader);
        this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

        //
        //  Process attributes.
        //
        bool success = reader.MoveToFirstAttribute();
        while(success)
        {
            string text = reader.Value;
            string ns = reader.NamespaceURI;
            string name = reader.LocalName;
            string prefix = reader.Prefix;

            if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && 
                ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
            {
                decodeAttr(name, ns, prefix, text, null, xbContext);
            }

            success = reader.MoveToNextAttribute();
        }

        validateAttrs(null);

        //
        //  If xsi:nil attribute is specified with legal value for this type, 
        //  it doesn't make any sense to read the content, so the reading is 
        //  being interrupted.
        //
        if (isNilled)
        {
            XMLStreamHelper.assertEmptyElement(reader);
            return;
        }        
        
        // Process content
        decodeContent(reader, xbContext, true);
    } /* decode */ 

    /// <summary>
    /// Same encoding steps as FU_DKZ10_EW_Typ.encode, with the content written by this type's
    /// encodeContent.
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) 
    {
        encodeNamespaces(encoder);

        //
        //  Encode xsi:type attribute
        //
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
        {
            encoder.encodeXsiType(XSD_TYPE);
        }

        //
        // Now encode any declared attributes
        //
        encodeAttrs(encoder, xbContext);

        //
        //  If the xsi:nil attribute should be present, the content of the 
        //  element need not to be encoded. 
        //
        if (ignoreContent) 
        {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        }
        else 
        {
            encodeContent(encoder, xbContext);
        }
    } /* encode */ 


} /* FUN_EW_Gruendung_Typ */ 
}
