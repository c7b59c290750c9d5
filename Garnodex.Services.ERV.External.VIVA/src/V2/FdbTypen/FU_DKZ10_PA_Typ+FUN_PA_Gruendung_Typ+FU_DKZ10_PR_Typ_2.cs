/*
 * Binds XML elements of the FBTypen namespace to objects and converts them back.
 * FUN_PA_Gruendung_Typ reads and writes a KEY, a FUN_FUNKTIONSDATEN held as an FU_DKZ10_PA_Typ,
 * and any number of RECHTSTATSACHE entries. FU_DKZ10_PA_Typ reads and writes a nested
 * FU_DKZ10_PA_Typ_1 part, a nillable DATBIS and one to thirteen TXTVERTR strings.
 * FU_DKZ10_PR_Typ_2 holds exactly one of DATVON or MITEINTRAGUNG, and FB__AorZiffer3 checks short
 * codes by length and pattern. Each complex type's decode handles the start tag and its
 * attributes, then decodeContent walks the child elements in schema order, matching names against
 * particleInfo and passing nested elements to the child types' own decode. Each encode writes the
 * children in the same order and throws XBException when a required field was never set.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen {
/// <summary>
/// Sequence type: the nested FU_DKZ10_PA_Typ_1 part, then DATBIS, then TXTVERTR repeated one to
/// thirteen times; each required field must be set before encode.
/// </summary>
public class FU_DKZ10_PA_Typ : XBComplexType
{
    /// <summary>
    /// Compared in encode against the declared element type, so xsi:type is written only when this
    /// type stands in for a different declared type.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_PA_Typ");
    /// <summary>
    /// Child names matched by index in decodeContent: [0] is DATBIS and [1] is TXTVERTR. The first
    /// child is not listed here, because it is matched through FU_DKZ10_PA_Typ_1.acceptsElem.
    /// </summary>
    protected static readonly Object[] particleInfo = {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATBIS"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TXTVERTR")
    };

    /// <summary>
    /// Set by decode from the start tag; when true, decodeContent reads no children and fails with
    /// an occurrences exception, because this type requires content.
    /// </summary>
    protected bool elementEmpty;
    protected FU_DKZ10_PA_Typ_1 fU_DKZ10_PA_Typ_1 = null;
    /// <summary>
    /// Null means not set, which makes encode throw; a set wrapper with isNilled true is written as
    /// an empty element carrying xsi:nil.
    /// </summary>
    protected XBNillableElem<string> dATBIS = null;
    /// <summary>
    /// The backing array can be longer than the valid part: after decoding it is always 13 slots
    /// long, with only the first _length_tXTVERTR slots filled.
    /// </summary>
    protected string [] tXTVERTR = null;
    /// <summary>
    /// Count of valid entries in tXTVERTR; every reader and the encoder use this count, not
    /// tXTVERTR.Length.
    /// </summary>
    protected int _length_tXTVERTR;

    public FU_DKZ10_PA_Typ_1 getFU_DKZ10_PA_Typ_1()
    {
        if (fU_DKZ10_PA_Typ_1 == null) {
            throw new XBException("field fU_DKZ10_PA_Typ_1 not set");
        }
        return fU_DKZ10_PA_Typ_1;
    }
    /** Check if field is set without raising exception */
    public Boolean isSetFU_DKZ10_PA_Typ_1()
    {
        return fU_DKZ10_PA_Typ_1 != null;
    }
    /** Set value of field. */
    public void setFU_DKZ10_PA_Typ_1(FU_DKZ10_PA_Typ_1 value)
    {
        fU_DKZ10_PA_Typ_1 = value;
    }
    /** Access field in read/write mode. Raise exception if field is not set. */
    public FU_DKZ10_PA_Typ_1 FU_DKZ10_PA_Typ_1
    {
        get {
            if (fU_DKZ10_PA_Typ_1 == null) {
                throw new XBException("field fU_DKZ10_PA_Typ_1 not set");
            }
            return fU_DKZ10_PA_Typ_1;
        }
        set {
            fU_DKZ10_PA_Typ_1 = value;
        }
    }


    // Note: code added to support nillable property
    public XBNillableElem<string> getDATBIS()
    {
        if (dATBIS == null) {
            throw new XBException("field dATBIS not set");
        }
        return dATBIS;
    }
    /** Check if field is set without raising exception */
    public Boolean isSetDATBIS()
    {
        return dATBIS != null;
    }
    // Note: code added to support nillable property
    public void setDATBIS(XBNillableElem<string> value)
    {
        dATBIS = value;
    }
    /** Access field in read/write mode. Raise exception if field is not set. */
    public XBNillableElem<string> DATBIS
    {
        get {
            if (dATBIS == null) {
                throw new XBException("field dATBIS not set");
            }
            return dATBIS;
        }
        set {
            dATBIS = value;
        }
    }

    /// <summary>
    /// Returns a copy trimmed to the valid count, so after decoding two values the caller gets an
    /// array of 2 rather than 13, and changes to it do not reach this object.
    /// </summary>
    public string [] getTXTVERTR()
    {
        if (tXTVERTR == null) {
            throw new XBException("field tXTVERTR not set");
        }
        string [] arrayCopy = new string [_length_tXTVERTR];
        Array.Copy(tXTVERTR, arrayCopy, _length_tXTVERTR);
        return arrayCopy;
    }
    public string getTXTVERTR(int index)
    {
        if (tXTVERTR == null) {
            throw new XBException("field tXTVERTR not set");
        }
        // Only the upper bound is checked here; a negative index reaches the array access, where
        // .NET throws IndexOutOfRangeException instead of XBArrayException.
        if (index >= _length_tXTVERTR) {
            throw new XBArrayException(index);
        }
        return tXTVERTR[index];
    }
    public int getTXTVERTRLength()
    {
        if (tXTVERTR == null) {
            throw new XBException("field tXTVERTR not set");
        }
        return _length_tXTVERTR;
    }
    /** Check if field is set without raising exception */
    public Boolean isSetTXTVERTR()
    {
        return tXTVERTR != null;
    }
    /// <summary>
    /// Copies the caller's array so later changes to it do not reach this object; a null argument
    /// fails at value.Length.
    /// </summary>
    public void setTXTVERTR(string [] value)
    {
        tXTVERTR = new string [value.Length];
        value.CopyTo(tXTVERTR, 0);
        _length_tXTVERTR = value.Length;
    }
    public void setTXTVERTR(int index, string value)
    {
        if (tXTVERTR == null) {
            throw new XBException("field tXTVERTR not set");
        }
        if (index >= _length_tXTVERTR) {
            throw new XBArrayException(index);
        }
        tXTVERTR[index] = value;
    }
    /// <summary>
    /// Allocates length empty (null) slots to be filled with setTXTVERTR(index, value); encode
    /// later requires the length to be between 1 and 13.
    /// </summary>
    public void setTXTVERTR(int length)
    {
        _length_tXTVERTR = length;
        tXTVERTR = new string[length];
    }
    /** Access field in read/write mode. Raise exception if field is not set. */
    public string [] TXTVERTR
    {
        get {
            if (tXTVERTR == null)
            {
                throw new XBException("field tXTVERTR not set");
            }
            string [] arrayCopy = new string [_length_tXTVERTR];
            Array.Copy(tXTVERTR, arrayCopy, _length_tXTVERTR);
            return arrayCopy;
        }
        // Stores a private copy and resets the count to the new array's length, as
        // setTXTVERTR(string[]) does.
        set {
            tXTVERTR = value;
            tXTVERTR = new string [value.Length];
            value.CopyTo(tXTVERTR, 0);
            _length_tXTVERTR = value.Length;
        }
    }

    protected virtual void validateAttrs(Boolean[] _attrPresenceFlags)
    {
    }
    protected virtual Boolean decodeAttr(String name, String ns, String prefix, String text,
                                   Boolean[] _attrPresenceFlags, XBContext xbContext)
    {
        return false;
    }
    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
    {
    }
    /// <summary>
    /// Reads the children in sequence and returns whether the reader still stands on further
    /// content. With decodeAllContent true, any element left after the last TXTVERTR is an error.
    /// All fields are replaced as they are read, so an exception part way through leaves earlier
    /// fields already overwritten.
    /// </summary>
    protected virtual Boolean decodeContent(XmlTextReader reader, XBContext xbContext, Boolean decodeAllContent)
    {
        try {
            Boolean moreInput;
            if (elementEmpty) {
                moreInput=false;
            } else {
                moreInput=XMLStreamHelper.moveToContentElement(reader);
            }
            if (moreInput) {
                string elemName = null;
                string elemNS = null;
                elemName = reader.LocalName;
                elemNS = reader.NamespaceURI;

                // The first child is required: a non-matching element raises an unexpected-element
                // error naming that element.
                if (moreInput && FU_DKZ10_PA_Typ_1.acceptsElem(elemNS,elemName)) {
                  fU_DKZ10_PA_Typ_1 = new FU_DKZ10_PA_Typ_1();
                  fU_DKZ10_PA_Typ_1.decode(reader, xbContext);
                  // After the nested decode, the end of this element's content is detected with
                  // isEndContent; element name and namespace are refreshed only when more content
                  // follows.
                  moreInput=!XMLStreamHelper.isEndContent(reader);
                  if (moreInput) {
                    elemName = reader.LocalName;
                    elemNS = reader.NamespaceURI;
                  }
                } else {
                    if (moreInput) {
                        throw new XBUnexpectedElementException(elemNS,elemName);
                    } else {
                        throw new XBOccurrencesException(0, "fU_DKZ10_PA_Typ_1");
                    }
                }
                if (moreInput && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],elemNS,elemName)) {
                  // Note: code added to support nillable property
                  dATBIS=new XBNillableElem<string>();
                  // A nilled DATBIS must be empty; for example, xsi:nil="true" with text "x"
                  // throws "nilled element contains content".
                  dATBIS.isNilled = XMLStreamHelper.isElementNilled(reader);
                  xbContext.decodeSchemaLocationAttrs(reader);
                  string strValue = reader.ReadString();
                  if (dATBIS.isNilled) {
                    if (!strValue.Equals(""))
                        throw new XBException("nilled element contains content");
                  } else {
                    // XSD whitespace collapse trims the ends and turns inner whitespace runs into
                    // one space, so " a  b " is stored as "a b".
                    strValue = XBSimpleType.whitespaceCollapse(strValue);
                    dATBIS.elemValue = strValue;
                  }
                  moreInput=XMLStreamHelper.moveToContentElement(reader);
                  if (moreInput) {
                    elemName = reader.LocalName;
                    elemNS = reader.NamespaceURI;
                  }
                } else {
                    if (moreInput) {
                        throw new XBUnexpectedElementException(elemNS,elemName);
                    } else {
                        throw new XBOccurrencesException(0, "dATBIS");
                    }
                }
                // Capacity 13 matches the upper occurrence limit that encodeContent enforces; the
                // count restarts at zero on every decode.
                _length_tXTVERTR = 0;
                tXTVERTR = new string[13];
                if (moreInput) {
                // Each matching TXTVERTR is read as text and passed through FBString60.decode
                // before it is stored in the next slot.
                while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1],elemNS,elemName)) {
                  xbContext.decodeSchemaLocationAttrs(reader);
                  string strValue = reader.ReadString();
                  tXTVERTR[_length_tXTVERTR] = FBString60.decode(strValue, xbContext);
                  _length_tXTVERTR++;
                  moreInput=XMLStreamHelper.moveToContentElement(reader);
                  if (!moreInput) {
                    break;
                  }
                  // Stops after the thirteenth value with the reader on the next element; if that
                  // is a fourteenth TXTVERTR, the decodeAllContent check below reports it as
                  // unexpected.
                  if (_length_tXTVERTR >= 13) {
                    break;
                  }
                  elemName = reader.LocalName;
                  elemNS = reader.NamespaceURI;
                };
                }
                // At least one TXTVERTR is required. If there are none and the content has ended,
                // this is an occurrences error with count 0; if another element stands there
                // instead, the next check names that element.
                if (_length_tXTVERTR < 1 && !moreInput)
                    throw new XBOccurrencesException(_length_tXTVERTR, "tXTVERTR");
                if (_length_tXTVERTR == 0 && moreInput)
                    throw new XBUnexpectedElementException(elemNS, elemName);

                if (decodeAllContent && moreInput)
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
            } else {
                // Reached for an empty element or one with no child elements, since the first
                // child is mandatory.
                throw new XBOccurrencesException(0);
            }
            return moreInput;
        } catch (XmlException e) {
            throw new XBException(e.ToString(), e);
        }
    }

    /// <summary>
    /// Writes the children in decode order. The nested part writes through its own encode without
    /// tags added here, while DATBIS and each TXTVERTR get their start and end tags here. Output
    /// for earlier children is already written when a later required field is found missing.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
    {
        if (fU_DKZ10_PA_Typ_1 == null) {
            throw new XBException("field fU_DKZ10_PA_Typ_1 not set");
        }
        fU_DKZ10_PA_Typ_1.encode(encoder, xbContext);

        if (dATBIS == null) {
            throw new XBException("field dATBIS not set");
        }
            encoder.encodeStartElement("DATBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            // Note: code added to support nillable property
            if (dATBIS.isNilled) {
              encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance","xsi", "true");
            } else {
              string dATBISCopy = dATBIS.elemValue;
              encoder.encodeChars(dATBISCopy);
            }
            encoder.encodeEndElement();
        // Enforces 1 to 13 entries; for example, after setTXTVERTR(new string[0]) this throws with
        // count 0, and with 14 entries it throws with count 14.
        if (tXTVERTR == null || _length_tXTVERTR < 1 || _length_tXTVERTR > 13) {
            throw new XBOccurrencesException(tXTVERTR == null ? 0 : _length_tXTVERTR);
        }
        if (tXTVERTR != null) {
            for (int i = 0; i < _length_tXTVERTR; i++) {
                encoder.encodeStartElement("TXTVERTR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                // Each entry is converted through FBString60.encode before it is written.
                string tXTVERTRCopy = FBString60.encode(tXTVERTR[i], xbContext);
                encoder.encodeChars(tXTVERTRCopy);
                encoder.encodeEndElement();
            }
        }
    }

    /// <summary>
    /// Entry point with the reader on this element's start tag. It records emptiness, passes
    /// attributes outside xsi and xmlns to decodeAttr (which here accepts none, and whose result is
    /// ignored) and then reads the content. When isNilled is true it only asserts that the element
    /// is empty, and no fields are set.
    /// </summary>
    public virtual void decode(XmlTextReader reader,
                               XBContext xbContext,
                               Boolean isNilled,
                               Boolean hasDefault)
    {
        decodeNamespaces(reader);
        // Taken while the reader is still on the start tag, before the attribute loop moves it
        // onto the attributes.
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

        for (Boolean moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute()) {
            string value = reader.Value;
            string attrs_ns = reader.NamespaceURI;
            string attrs_name = reader.LocalName;
            string attrs_prefix = reader.Prefix;
            // Ignore xsi, xmlns attributes. 
            if (attrs_ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                attrs_ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                decodeAttr(attrs_name, attrs_ns, attrs_prefix,
                           value, null, xbContext
                );
            }
        }
        validateAttrs(null);
        if (isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
        } else {
            decodeContent(reader,
                      xbContext, true
            );
        }
    }

    // Used to encode element using an non-default schema type:
    // the elemDeclType parameter holds the element type defined in schema
    // Set ignoreContent to true to encode empty element
    public virtual void encode(XBXmlEncoder encoder,
                               XBContext xbContext,
                               XBQualifiedName elemDeclType,
                               Boolean ignoreContent)
    {
        encodeNamespaces(encoder);
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
            encoder.encodeXsiType(XSD_TYPE);
        }
        encodeAttrs(encoder, xbContext);
        if (ignoreContent) {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance","xsi", "true");
        } else {
            encodeContent(encoder, xbContext);
        }
    }
}
/// <summary>
/// Sequence type: a required KEY, a required FUN_FUNKTIONSDATEN, then zero or more RECHTSTATSACHE
/// entries, with no upper limit.
/// </summary>
public class FUN_PA_Gruendung_Typ : XBComplexType
{
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_PA_Gruendung_Typ");
    /// <summary>
    /// Index 0 is KEY, 1 is FUN_FUNKTIONSDATEN and 2 is RECHTSTATSACHE, matched in that order by
    /// decodeContent.
    /// </summary>
    protected static readonly Object[] particleInfo = {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")
    };

    protected bool elementEmpty;
    protected KEY_FUN_Gruendung_Typ kEY = null;
    protected FU_DKZ10_PA_Typ fUN_FUNKTIONSDATEN = null;
    /// <summary>
    /// Null means unset. Both getRECHTSTATSACHE and the RECHTSTATSACHE property create an empty
    /// list when needed, so merely reading it makes isSetRECHTSTATSACHE return true.
    /// </summary>
    protected System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;

    public KEY_FUN_Gruendung_Typ getKEY()
    {
        if (kEY == null) {
            throw new XBException("field kEY not set");
        }
        return kEY;
    }
    /** Check if field is set without raising exception */
    public Boolean isSetKEY()
    {
        return kEY != null;
    }
    /** Set value of field. */
    public void setKEY(KEY_FUN_Gruendung_Typ value)
    {
        kEY = value;
    }
    /** Access field in read/write mode. Raise exception if field is not set. */
    public KEY_FUN_Gruendung_Typ KEY
    {
        get {
            if (kEY == null) {
                throw new XBException("field kEY not set");
            }
            return kEY;
        }
        set {
            kEY = value;
        }
    }

    public FU_DKZ10_PA_Typ getFUN_FUNKTIONSDATEN()
    {
        if (fUN_FUNKTIONSDATEN == null) {
            throw new XBException("field fUN_FUNKTIONSDATEN not set");
        }
        return fUN_FUNKTIONSDATEN;
    }
    /** Check if field is set without raising exception */
    public Boolean isSetFUN_FUNKTIONSDATEN()
    {
        return fUN_FUNKTIONSDATEN != null;
    }
    /** Set value of field. */
    public void setFUN_FUNKTIONSDATEN(FU_DKZ10_PA_Typ value)
    {
        fUN_FUNKTIONSDATEN = value;
    }
    /** Access field in read/write mode. Raise exception if field is not set. */
    public FU_DKZ10_PA_Typ FUN_FUNKTIONSDATEN
    {
        get {
            if (fUN_FUNKTIONSDATEN == null) {
                throw new XBException("field fUN_FUNKTIONSDATEN not set");
            }
            return fUN_FUNKTIONSDATEN;
        }
        set {
            fUN_FUNKTIONSDATEN = value;
        }
    }

    /** Return collection object for multi-occurrent field. */
    public System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE()
    {
        // Lazily creates and keeps the list, so entries added to the returned list are encoded
        // later.
        if (rECHTSTATSACHE == null) {
            rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
        }
        return rECHTSTATSACHE;
    }
    /** Check if elements of the field are set without raising exception. */
    public Boolean isSetRECHTSTATSACHE()
    {
        return rECHTSTATSACHE != null;
    }
    /// <summary>
    /// Resetting to null and keeping an empty list give the same output, since encodeContent writes
    /// one element per list entry.
    /// </summary>
    public void unsetRECHTSTATSACHE()
    {
        rECHTSTATSACHE = null;
    }
    /** Access field in read/write mode. */
    public System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE
    {
        get {
            if (rECHTSTATSACHE == null)
            {
                rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
            }
            return rECHTSTATSACHE;
        }
    }

    protected virtual void validateAttrs(Boolean[] _attrPresenceFlags)
    {
    }
    protected virtual Boolean decodeAttr(String name, String ns, String prefix, String text,
                                   Boolean[] _attrPresenceFlags, XBContext xbContext)
    {
        return false;
    }
    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
    {
    }
    /// <summary>
    /// Reads KEY, then FUN_FUNKTIONSDATEN, then loops over RECHTSTATSACHE; a missing required child
    /// raises an unexpected-element error, or an occurrences error if the content has ended.
    /// </summary>
    protected virtual Boolean decodeContent(XmlTextReader reader, XBContext xbContext, Boolean decodeAllContent)
    {
        try {
            Boolean moreInput;
            if (elementEmpty) {
                moreInput=false;
            } else {
                moreInput=XMLStreamHelper.moveToContentElement(reader);
            }
            if (moreInput) {
                string elemName = null;
                string elemNS = null;
                elemName = reader.LocalName;
                elemNS = reader.NamespaceURI;
                if (moreInput && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],elemNS,elemName)) {
                    // A fresh KEY_FUN_Gruendung_Typ decodes from the KEY start tag; afterwards
                    // moveToContentElement advances the reader to the next sibling element.
                    kEY = new KEY_FUN_Gruendung_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    kEY.decode(reader, xbContext, false, false);
                    moreInput=XMLStreamHelper.moveToContentElement(reader);
                    if (moreInput) {
                        elemName = reader.LocalName;
                        elemNS = reader.NamespaceURI;
                    }
                } else {
                    if (moreInput) {
                        throw new XBUnexpectedElementException(elemNS,elemName);
                    } else {
                        throw new XBOccurrencesException(0, "kEY");
                    }
                }
                if (moreInput && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1],elemNS,elemName)) {
                    // Decoded as an FU_DKZ10_PA_Typ, so that type's rules, including one to
                    // thirteen TXTVERTR, apply inside this element.
                    fUN_FUNKTIONSDATEN = new FU_DKZ10_PA_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
                    moreInput=XMLStreamHelper.moveToContentElement(reader);
                    if (moreInput) {
                        elemName = reader.LocalName;
                        elemNS = reader.NamespaceURI;
                    }
                } else {
                    if (moreInput) {
                        throw new XBUnexpectedElementException(elemNS,elemName);
                    } else {
                        throw new XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
                    }
                }
                // check type for rECHTSTATSACHE
                int cnt_rECHTSTATSACHE = 0;
                // The list is replaced on every decode, even when no RECHTSTATSACHE follows, so
                // after a successful decode isSetRECHTSTATSACHE is true and the list can be empty.
                rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
                if (moreInput) {
                // Decodes one RECHTSTATSACHE_Gruendung_Typ per matching element and stops at the
                // first element with another name or at the end of the content.
                while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2],elemNS,elemName)) {
                    RECHTSTATSACHE_Gruendung_Typ elem_rECHTSTATSACHE = new RECHTSTATSACHE_Gruendung_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    elem_rECHTSTATSACHE.decode(reader, xbContext, false, false);
                    rECHTSTATSACHE.Add(elem_rECHTSTATSACHE);
                    cnt_rECHTSTATSACHE++;
                    moreInput=XMLStreamHelper.moveToContentElement(reader);
                    if (!moreInput) {
                        break;
                    }
                    elemName = reader.LocalName;
                    elemNS = reader.NamespaceURI;
                };
                }
                // Any element left after the RECHTSTATSACHE run is not part of this sequence and
                // is rejected when all content must be consumed.
                if (decodeAllContent && moreInput)
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
            } else {
                throw new XBOccurrencesException(0);
            }
            return moreInput;
        } catch (XmlException e) {
            throw new XBException(e.ToString(), e);
        }
    }

    /// <summary>
    /// Writes each child's tags here and calls its encode with a null declared type, so no xsi:type
    /// is written for the children.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
    {
        if (kEY == null) {
            throw new XBException("field kEY not set");
        }
            encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            kEY.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        if (fUN_FUNKTIONSDATEN == null) {
            throw new XBException("field fUN_FUNKTIONSDATEN not set");
        }
            encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        // A null list and an empty list both produce no RECHTSTATSACHE elements; entries are
        // written in list order.
        if (rECHTSTATSACHE != null) {
            // Encode a repeated component: rECHTSTATSACHE
            foreach (RECHTSTATSACHE_Gruendung_Typ rECHTSTATSACHE_1 in rECHTSTATSACHE) {
                encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                rECHTSTATSACHE_1.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }
    }

    /// <summary>
    /// Same start-tag handling as FU_DKZ10_PA_Typ.decode: attributes outside xsi and xmlns go to
    /// decodeAttr, which accepts none; a nilled element must be empty.
    /// </summary>
    public virtual void decode(XmlTextReader reader,
                               XBContext xbContext,
                               Boolean isNilled,
                               Boolean hasDefault)
    {
        decodeNamespaces(reader);
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

        for (Boolean moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute()) {
            string value = reader.Value;
            string attrs_ns = reader.NamespaceURI;
            string attrs_name = reader.LocalName;
            string attrs_prefix = reader.Prefix;
            // Ignore xsi, xmlns attributes. 
            if (attrs_ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                attrs_ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                decodeAttr(attrs_name, attrs_ns, attrs_prefix,
                           value, null, xbContext
                );
            }
        }
        validateAttrs(null);
        if (isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
        } else {
            decodeContent(reader,
                      xbContext, true
            );
        }
    }

    // Used to encode element using an non-default schema type:
    // the elemDeclType parameter holds the element type defined in schema
    // Set ignoreContent to true to encode empty element
    public virtual void encode(XBXmlEncoder encoder,
                               XBContext xbContext,
                               XBQualifiedName elemDeclType,
                               Boolean ignoreContent)
    {
        encodeNamespaces(encoder);
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
            encoder.encodeXsiType(XSD_TYPE);
        }
        encodeAttrs(encoder, xbContext);
        if (ignoreContent) {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance","xsi", "true");
        } else {
            encodeContent(encoder, xbContext);
        }
    }
}
/// <summary>
/// Choice between a DATVON string and a MITEINTRAGUNG boolean. Only the branch recorded in
/// _whichField is readable or encoded.
/// </summary>
public class FU_DKZ10_PR_Typ_2
{
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_PR_Typ_2");
    protected static readonly Object[] particleInfo = {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATVON"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "MITEINTRAGUNG")
    };

    /// <summary>
    /// Selects the active branch. Both backing fields keep their last values, but the getters for
    /// the inactive branch throw.
    /// </summary>
    protected Choice _whichField = Choice.None;

    protected bool elementEmpty;
    protected string dATVON;
    protected Boolean mITEINTRAGUNG;

    //-----

    public enum Choice {
        None,
        dATVON,
        mITEINTRAGUNG
    }

    /// <summary>
    /// Lets an enclosing sequence check whether the current element starts this choice before it
    /// creates an instance to decode it.
    /// </summary>
    public static Boolean acceptsElem(String elemNs, String elemLocalName) {
        if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],elemNs,elemLocalName)) {
            return true;
        }
        if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1],elemNs,elemLocalName)) {
            return true;
        }
        return false;
    }

    public string getDATVON() {
        if (_whichField != Choice.dATVON) {
            throw new XBException("field dATVON not set");
        }
        return dATVON;
    }
    /** Check if field is set without raising exception */
    public Boolean isSetDATVON() {
        return _whichField == Choice.dATVON;
    }
    /** Set value of field. */
    public void setDATVON(string value) {
        // Also switches the selection away from MITEINTRAGUNG; the old boolean stays in its field
        // but can no longer be read.
        dATVON = value;
        _whichField = Choice.dATVON;
    }
    /** Set none */
    public void setDATVON() {
        _whichField = Choice.None;
    }
    /** Access field in read/write mode. Raise exception if field is not set. */
    public string DATVON {
        get {
            if (_whichField != Choice.dATVON) {
                throw new XBException("field dATVON not set");
            }
            return dATVON;
        }
        set {
            dATVON = value;
            _whichField = Choice.dATVON;
        }
    }

    //-----

    public Boolean getMITEINTRAGUNG() {
        if (_whichField != Choice.mITEINTRAGUNG) {
            throw new XBException("field mITEINTRAGUNG not set");
        }
        return mITEINTRAGUNG;
    }
    /** Check if field is set without raising exception */
    public Boolean isSetMITEINTRAGUNG() {
        return _whichField == Choice.mITEINTRAGUNG;
    }
    /** Set value of field. */
    public void setMITEINTRAGUNG(Boolean value) {
        mITEINTRAGUNG = value;
        _whichField = Choice.mITEINTRAGUNG;
    }
    /** Set none */
    public void setMITEINTRAGUNG() {
        _whichField = Choice.None;
    }
    /** Access field in read/write mode. Raise exception if field is not set. */
    public Boolean MITEINTRAGUNG {
        get {
            if (_whichField != Choice.mITEINTRAGUNG) {
                throw new XBException("field mITEINTRAGUNG not set");
            }
            return mITEINTRAGUNG;
        }
        set {
            mITEINTRAGUNG = value;
            _whichField = Choice.mITEINTRAGUNG;
        }
    }
    /// <summary>
    /// Shared across instances and filled once by the static constructor; decode and encode check
    /// MITEINTRAGUNG text against it.
    /// </summary>
    private static XBPatternValidator mITEINTRAGUNG_patval;

    static FU_DKZ10_PR_Typ_2() {
        mITEINTRAGUNG_patval = new XBPatternValidator();
        // When decoding, only the lexical forms "true" and "1" (after whitespace collapse) pass
        // this check, and both parse to true.
        mITEINTRAGUNG_patval.addPattern("true|1");
    }

    /// <summary>
    /// Lets callers branch on the active choice without triggering the getters' exceptions.
    /// </summary>
    public Choice getWhichField() {
        return _whichField;
    }





    //-----

    public virtual void decode(XmlTextReader reader,
                               XBContext xbContext)
    {
        try {
            string elemName = null;
            string elemNS = null;
            elemName = reader.LocalName;
            elemNS = reader.NamespaceURI;
            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],elemNS,elemName)) {
                xbContext.decodeSchemaLocationAttrs(reader);
                string value = reader.ReadString();
                value = XBSimpleType.whitespaceCollapse(value);
                dATVON = value;
                _whichField = Choice.dATVON;
                XMLStreamHelper.moveToContentElement(reader);
            } else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1],elemNS,elemName)) {
                xbContext.decodeSchemaLocationAttrs(reader);
                string value = reader.ReadString();
                value = XBSimpleType.whitespaceCollapse(value);
                // Validated before parsing, so text that fails the pattern throws before the field
                // or the selection changes.
                mITEINTRAGUNG_patval.validate(value);
                mITEINTRAGUNG = XBSimpleType.parseBoolean(value);
                _whichField = Choice.mITEINTRAGUNG;
                XMLStreamHelper.moveToContentElement(reader);
            } else
                throw new XBException("Unexpected element: " + XBQualifiedName.toString(elemNS,elemName));

        }
        catch (XmlException e) {
            throw new XBException(e.ToString(), e);
        }
    }


    /// <summary>
    /// Writes exactly one element, with its tags, for the selected branch; with no selection it
    /// throws before anything is written.
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder,
                               XBContext xbContext)
    {
        if (_whichField == Choice.None) {
            throw new XBException("no field set in choice group");
        }
        switch (_whichField)
        {
             case Choice.dATVON: {
                encoder.encodeStartElement("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                string value = dATVON;
                // DATVON is written with escaping, because it is free text.
                encoder.encodeChars(value);
                encoder.encodeEndElement();
                break;
            }
             case Choice.mITEINTRAGUNG: {
                encoder.encodeStartElement("MITEINTRAGUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                // The boolean is written as lowercase ToString() text and checked against the same
                // pattern used in decode, then written without escaping.
                string value = mITEINTRAGUNG.ToString().ToLower();
                mITEINTRAGUNG_patval.validate(value);
                encoder.encodeCharsNoEscaping(value);
                encoder.encodeEndElement();
                break;
            }
            default :
                throw new XBException("no field set for choice group");
        }
    }
}
/// <summary>
/// Static checks for a code of at most three characters; the private constructor prevents
/// instances.
/// </summary>
public class FB__AorZiffer3 {
    private static XBPatternValidator patternValidator;
    static FB__AorZiffer3() {
        patternValidator = new XBPatternValidator();
        // Either up to two spaces followed by one to three uppercase letters, or three digits; the
        // separate length check also caps the total at 3, so "  AB" is rejected by length.
        patternValidator.addPattern("([ ]{0,2}[A-Z]{1,3})|([0-9]{3})");
    }

    private FB__AorZiffer3() {
    }

    /// <summary>
    /// Checks the length first and the pattern second, so an over-long value throws
    /// XBLengthVioException; for example, "ABCD" fails with length 4. Valid input is returned
    /// unchanged.
    /// </summary>
    public static string encode(string value, XBContext xbContext) {
        if (value.Length > 3) {
            throw new XBLengthVioException(value.Length);
        }
        patternValidator.validate(value);
        return value;
    }

    /// <summary>
    /// Checks the pattern before the length, which is the reverse of encode, so text that breaks
    /// both rules is reported by the pattern validator rather than by a length exception.
    /// </summary>
    public static string decode(string text, XBContext xbContext) {
        patternValidator.validate(text);
        if (text.Length > 3) {
            throw new XBLengthVioException(text.Length);
        }
        return text;
    }
}
}
