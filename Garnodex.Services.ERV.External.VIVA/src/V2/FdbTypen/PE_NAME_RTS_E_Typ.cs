/*
 * Holds one element whose content is a choice between two branches: a nested person-name sequence
 * (PE_NAME_RTS_E_Typ_1) or a list of 1 to 11 BEZEICHNUNG strings. _whichField records the live
 * branch; getters throw unless their branch is the live one, and setters switch it. decode reads
 * attributes, then calls decodeContent, which picks the branch from the first child element's
 * name. encode writes xsi:type or xsi:nil as needed and then calls encodeContent, which writes
 * only the live branch and enforces the occurrence range.
 */
using System;
using System.Xml;
using System.Runtime.CompilerServices;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen{
using System;
using System.Xml;
using com.objsys.xbinder;

public class PE_NAME_RTS_E_Typ : XBComplexType {
    /// <summary>
    /// Compared with the declared element type in encode to decide whether an xsi:type attribute
    /// must be written.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "PE_NAME_RTS_E_Typ");

    /// <summary>
    /// Only BEZEICHNUNG is listed; the other branch is recognised through
    /// PE_NAME_RTS_E_Typ_1.acceptsElem.
    /// </summary>
    protected static Object[] particleInfo = new Object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "BEZEICHNUNG") };

    /// <summary>
    /// None marks an object with no branch set, which encodeContent refuses to write.
    /// </summary>
    public enum Choice {
        None = 0,
            pE_NAME_RTS_E_Typ_1, bEZEICHNUNG
    };
    /// <summary>
    /// Setters change this but never clear the other branch's field, so stale data may stay behind;
    /// getters and encodeContent look only at the branch this names.
    /// </summary>
    protected Choice _whichField;
    protected bool elementEmpty;
    protected PE_NAME_RTS_E_Typ_1 pE_NAME_RTS_E_Typ_1;
    /// <summary>
    /// The backing array can be longer than the used part; after decoding 3 elements it has 11
    /// slots and _length_bEZEICHNUNG is 3.
    /// </summary>
    protected string[] bEZEICHNUNG;
    protected int _length_bEZEICHNUNG;

    public PE_NAME_RTS_E_Typ_1 getPE_NAME_RTS_E_Typ_1() {
        if (_whichField != Choice.pE_NAME_RTS_E_Typ_1) {
            throw new XBException("field pE_NAME_RTS_E_Typ_1 not set");
        }

        return this.pE_NAME_RTS_E_Typ_1;
    }

    public bool isSetPE_NAME_RTS_E_Typ_1() {
        return(_whichField == Choice.pE_NAME_RTS_E_Typ_1);
    }

    public void setPE_NAME_RTS_E_Typ_1(PE_NAME_RTS_E_Typ_1 value) {
        this.pE_NAME_RTS_E_Typ_1 = value;
        _whichField = Choice.pE_NAME_RTS_E_Typ_1;
    }

    public PE_NAME_RTS_E_Typ_1 PE_NAME_RTS_E_Typ_1 {
        get {
            if (_whichField != Choice.pE_NAME_RTS_E_Typ_1) {
                throw new XBException("field pE_NAME_RTS_E_Typ_1 not set");
            }
            return pE_NAME_RTS_E_Typ_1;
        }
        set {
            this.pE_NAME_RTS_E_Typ_1 = value;
            _whichField = Choice.pE_NAME_RTS_E_Typ_1;
        }
    }

    /// <summary>
    /// Returns a fresh copy trimmed to the used length, so changes to the result do not reach this
    /// object.
    /// </summary>
    public string[] getBEZEICHNUNG() {
        if (_whichField != Choice.bEZEICHNUNG) {
            throw new XBException("field bEZEICHNUNG not set");
        }
        string[] _temp = new string[_length_bEZEICHNUNG];
        Array.Copy(this.bEZEICHNUNG, _temp, _length_bEZEICHNUNG);
        return _temp;
    }

    public string getBEZEICHNUNG(int index) {
        if (_whichField != Choice.bEZEICHNUNG) {
            throw new XBException("field bEZEICHNUNG not set");
        }
        if (index >= _length_bEZEICHNUNG) throw new XBArrayException(index);
        return this.bEZEICHNUNG[index];
    }

    public int getBEZEICHNUNGLength() {
        if (_whichField != Choice.bEZEICHNUNG) {
            throw new XBException("field bEZEICHNUNG not set");
        }
        return _length_bEZEICHNUNG;
    }

    public bool isSetBEZEICHNUNG() {
        return(_whichField == Choice.bEZEICHNUNG);
    }

    /// <summary>
    /// Copies the caller's array, so later changes to it are not seen. The count follows
    /// value.Length and is not checked against the 1 to 11 range until encodeContent.
    /// </summary>
    public void setBEZEICHNUNG(string[] value) {
        this.bEZEICHNUNG = new string[value.Length];
        value.CopyTo(this.bEZEICHNUNG, 0);
        _length_bEZEICHNUNG = value.Length;
        _whichField = Choice.bEZEICHNUNG;
    }

    /// <summary>
    /// Only replaces an existing slot and cannot grow the list, so size it first with
    /// setBEZEICHNUNG(int) or setBEZEICHNUNG(string[]).
    /// </summary>
    public void setBEZEICHNUNG(int index, string value) {
        if (_whichField != Choice.bEZEICHNUNG) {
            throw new XBException("field bEZEICHNUNG not set");
        }
        if (index >= _length_bEZEICHNUNG) throw new XBArrayException(index);
        this.bEZEICHNUNG[index] = value;
    }

    /// <summary>
    /// Allocates length null slots and switches the choice to BEZEICHNUNG; each slot is then filled
    /// by index before encoding.
    /// </summary>
    public void setBEZEICHNUNG(int length) {
        _length_bEZEICHNUNG = length;
        bEZEICHNUNG = new string[length];
        _whichField = Choice.bEZEICHNUNG;
    }

    public string[] BEZEICHNUNG {
        get {
            if (_whichField != Choice.bEZEICHNUNG) {
                throw new XBException("field bEZEICHNUNG not set");
            }
            string[] _temp = new string[_length_bEZEICHNUNG];
            Array.Copy(this.bEZEICHNUNG, _temp, _length_bEZEICHNUNG);
            return _temp;
        }
        // Ends with the same state as setBEZEICHNUNG(string[]): a private copy of value and the
        // length taken from it.
        set {
            this.bEZEICHNUNG = value;
            _whichField = Choice.bEZEICHNUNG;
            this.bEZEICHNUNG = new string[value.Length];
            value.CopyTo(this.bEZEICHNUNG, 0);
            _length_bEZEICHNUNG = value.Length;
        }
    }

    public Choice getWhichField() {
        return _whichField;
    }

    /// <summary>
    /// The attribute hooks do nothing in this type; decodeAttr returns false, so every attribute
    /// passed to it is ignored.
    /// </summary>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {}
    protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
        return false;
    }
    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {}
    /// <summary>
    /// Expects the reader on the element's start tag and returns whether more sibling content
    /// follows the chosen branch. One branch is required, so an empty element or no child element
    /// ends in XBOccurrencesException(0). Parse errors from XmlTextReader are rewrapped as
    /// XBException.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
        try {
            bool moreElements;
            if (elementEmpty) {
                moreElements = false;
            } else {
                moreElements = XMLStreamHelper.moveToContentElement(reader);
            }
            if (moreElements) {
                string localName = null;
                string ns = null;
                localName = reader.LocalName; ns = reader.NamespaceURI;
                // A TITELVOR element selects the person-name branch. The child decoder reads the
                // whole sequence, and isEndContent then tells whether anything follows it.
                if (Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.PE_NAME_RTS_E_Typ_1.acceptsElem(ns, localName)) {
                    pE_NAME_RTS_E_Typ_1 = new PE_NAME_RTS_E_Typ_1();
                    pE_NAME_RTS_E_Typ_1.decode(reader, xbContext);
                    _whichField = Choice.pE_NAME_RTS_E_Typ_1;
                    moreElements = !XMLStreamHelper.isEndContent(reader);
                } else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, localName)) {
                    // Reads consecutive BEZEICHNUNG elements into a fixed 11-slot array, passing
                    // each through FBString38.decode. The loop stops at the first element with
                    // another name, at the end of content, or once 11 are stored; a 12th
                    // BEZEICHNUNG leaves moreElements true and is rejected below.
                    _length_bEZEICHNUNG = 0;
                    bEZEICHNUNG = new string[11];
                    do {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string bEZEICHNUNG_0 = reader.ReadString();
                        this.bEZEICHNUNG[_length_bEZEICHNUNG] = FBString38.decode(bEZEICHNUNG_0, xbContext);
                        _whichField = Choice.bEZEICHNUNG;
                        _length_bEZEICHNUNG++;
                        moreElements = XMLStreamHelper.moveToContentElement(reader);
                        if (!moreElements || _length_bEZEICHNUNG >= 11) break;
                        localName = reader.LocalName; ns = reader.NamespaceURI;
                    } while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, localName));

                } else {
                    throw new XBException("Unexpected element: " + XBQualifiedName.toString(ns, localName));
                }
                // When the whole element is being decoded, anything left after the chosen branch
                // is an error.
                if (decodeAllContent && moreElements) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            } else {
                throw new XBOccurrencesException(0);
            }
            return moreElements;
        } catch (XmlException e) {
            throw new XBException(e.ToString(), e);
        }
    }

    /// <summary>
    /// Writes only the live branch. The person-name branch delegates to the child's encode, and the
    /// list branch writes one BEZEICHNUNG element per used slot, each passed through
    /// FBString38.encode.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
        if (_whichField == Choice.None) {
            throw new XBException("no field set in choice group");
        }
        switch (_whichField) {
            case Choice.pE_NAME_RTS_E_Typ_1: {
                pE_NAME_RTS_E_Typ_1.encode(encoder, xbContext);
            }
            break;
            case Choice.bEZEICHNUNG: {
                // Enforces the 1 to 11 count; an object set with setBEZEICHNUNG(new string[0])
                // fails here with a count of 0, and 12 entries fail with 12.
                if (bEZEICHNUNG == null || _length_bEZEICHNUNG < 1 || _length_bEZEICHNUNG > 11) {
                    throw new XBOccurrencesException((bEZEICHNUNG == null ? 0 : _length_bEZEICHNUNG));
                }
                if (bEZEICHNUNG != null) {
                    for (int bEZEICHNUNGIdx = 0; bEZEICHNUNGIdx < _length_bEZEICHNUNG; bEZEICHNUNGIdx++) {
                        encoder.encodeStartElement("BEZEICHNUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                        String encValBEZEICHNUNG = FBString38.encode(bEZEICHNUNG[bEZEICHNUNGIdx], xbContext);
                        encoder.encodeChars(encValBEZEICHNUNG);
                        encoder.encodeEndElement();
                    }
                }
            }
            break;
            default: {
                throw new XBException("no field set for choice group");
            }
        }
    }

    /// <summary>
    /// Reads namespaces and attributes from the start tag, then either checks that a nilled element
    /// is empty or decodes its content with decodeAllContent set, so trailing elements are
    /// rejected.
    /// </summary>
    public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
        decodeNamespaces(reader);
        // This is read before the attribute loop, which moves the reader onto attribute nodes.
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        for (bool moreAttributes = reader.MoveToFirstAttribute(); moreAttributes; moreAttributes = reader.MoveToNextAttribute()) {
            string attrVal = reader.Value;
            string ns = reader.NamespaceURI;
            string name = reader.LocalName;
            string prefix = reader.Prefix;
            // Namespace declarations and xsi attributes are skipped here; namespaces are taken in
            // by decodeNamespaces, and nil status arrives through isNilled.
            if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)  {
                decodeAttr(name, ns, prefix, attrVal, null, xbContext);
            }
        }
        validateAttrs(null);
        // A nilled element sets no branch, so a fresh object stays at Choice.None.
        if (isNilled)
        {
            XMLStreamHelper.assertEmptyElement(reader);
        }
        else
        {
            decodeContent(reader, xbContext, true);
        }
    }

    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
        encodeNamespaces(encoder);

        // xsi:type is written only when a declared type is given and differs from this one; a null
        // elemDeclType writes none.
        if (elemDeclType != null && (XSD_TYPE.equals(elemDeclType)) == false)
        {
            encoder.encodeXsiType(XSD_TYPE);
        }
        encodeAttrs(encoder, xbContext);
        // With ignoreContent, xsi:nil="true" is written instead of content, so no branch needs to
        // be set.
        if (ignoreContent) {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        } else {
            encodeContent(encoder, xbContext);
        }
    }
}
}
