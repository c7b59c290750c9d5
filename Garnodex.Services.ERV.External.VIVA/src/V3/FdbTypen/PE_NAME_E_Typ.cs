/*
 * Binds an XML schema complexType whose content is a choice between two branches: one
 * PE_NAME_E_Typ_1 name sequence, or 1 to 11 BEZEICHNUNG strings. _whichField records which branch
 * is active. Every getter for one branch throws unless that branch is selected, and each setter
 * switches the selection. decode reads the attributes through overridable hooks and then calls
 * decodeContent, which looks at the first child element to pick the branch. encodeContent writes
 * only the selected branch and enforces the 1 to 11 count. createObject picks this class or the
 * PE_DKZ02_E_Typ subclass from a schema type name.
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
public class PE_NAME_E_Typ : XBComplexType 
{
    /// <summary>
    /// Starts as None until a setter or decodeContent picks a branch, and encodeContent throws
    /// while it is still None. Switching branches does not clear the other branch's field; that
    /// field just becomes unreachable through the getters.
    /// </summary>
    protected Choice _whichField = Choice.None;
    /// <summary>
    /// Set by decode before decodeContent runs; when true, decodeContent reads no children and
    /// fails, because the choice needs one branch.
    /// </summary>
    protected bool elementEmpty;
    protected PE_NAME_E_Typ_1 pE_NAME_E_Typ_1;
    /// <summary>
    /// The array can be larger than its used part: decoding always allocates 11 slots, and only the
    /// first _length_bEZEICHNUNG entries are valid.
    /// </summary>
    protected String[] bEZEICHNUNG = null;
    /// <summary>
    /// The count of valid entries in bEZEICHNUNG. Getters, index checks and encoding use it rather
    /// than the array length; for example, 3 decoded elements give 3 with an array of 11.
    /// </summary>
    protected int _length_bEZEICHNUNG; 

    /// <summary>
    /// Specifies the XML Schema name of this component.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName
        ( "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen",
          "PE_NAME_E_Typ");
    /// <summary>
    /// Holds the qualified name of the BEZEICHNUNG element, used by decodeContent to recognise that
    /// branch and to keep reading repeated occurrences.
    /// </summary>
    protected static Object[] particleInfo = new Object[] 
    {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "BEZEICHNUNG")
    };
    /// <summary>
    /// Creates an instance of a component which implements this interface
    /// and whose type is type.
    /// </summary>
    public static PE_NAME_E_Typ createObject (XBQualifiedName type) 
    {
        // A null type or this class's own type gives the base class, the subtype's name gives the
        // subclass, and any other name throws.
        if (type == null || type.equals(XSD_TYPE))
            return new PE_NAME_E_Typ();

        if (type.equals(PE_DKZ02_E_Typ.XSD_TYPE))
            return new PE_DKZ02_E_Typ();

        throw new XBValidationException("unknown type:" + type);
    }

    /// <summary>
    /// Returns the PE_NAME_E_Typ_1 element.
    /// </summary>
    public PE_NAME_E_Typ_1 getPE_NAME_E_Typ_1() 
    {
        // Throws whenever this branch is not selected, even if the field still holds an object
        // from an earlier selection.
        if (_whichField != Choice.pE_NAME_E_Typ_1)
            throw new XBException("field pE_NAME_E_Typ_1 not set");
        return pE_NAME_E_Typ_1;
    }

    /// <summary>
    /// Determines if the PE_NAME_E_Typ_1 element is been set.
    /// </summary>
    public bool isSetPE_NAME_E_Typ_1()
    {
        return _whichField == Choice.pE_NAME_E_Typ_1;
    }

    /// <summary>
    /// Sets the PE_NAME_E_Typ_1 element.
    /// </summary>
    public void setPE_NAME_E_Typ_1(PE_NAME_E_Typ_1 value) 
    {
        pE_NAME_E_Typ_1 = value;
        // Selecting this branch leaves any BEZEICHNUNG array in place, but its getters now throw.
        _whichField = Choice.pE_NAME_E_Typ_1;
    }
    /// <summary>
    /// PE_NAME_E_Typ_1 element.
    /// </summary>
    public PE_NAME_E_Typ_1 PE_NAME_E_Typ_1
    {
        get 
        {
            if (_whichField != Choice.pE_NAME_E_Typ_1)
                throw new XBException("field pE_NAME_E_Typ_1 not set");
            return pE_NAME_E_Typ_1; 
        }
        set 
        {
            pE_NAME_E_Typ_1 = value; 
            _whichField = Choice.pE_NAME_E_Typ_1;
        }
    }

    /// <summary>
    /// Returns a copy of array value of BEZEICHNUNG contained in this
    /// component.
    /// </summary>
    public String[] getBEZEICHNUNG() 
    {
        if (_whichField != Choice.bEZEICHNUNG)
            throw new XBException("field bEZEICHNUNG not set");

        // Copies only the used entries, so the caller gets an array of exact length, for example 3
        // rather than 11, and changes to it do not reach this object.
        String[] retval = new String[_length_bEZEICHNUNG];
        Array.Copy(bEZEICHNUNG, retval, _length_bEZEICHNUNG);
        return retval;
    }

    /// <summary>
    /// Returns an element of array value of BEZEICHNUNG
    /// contained in this component.
    /// </summary>
    public String getBEZEICHNUNG(int index)
    {
        if (_whichField != Choice.bEZEICHNUNG)
            throw new XBException("field bEZEICHNUNG not set");

        // The bound is the used length, not the array capacity: after decoding 3 of 11 slots,
        // index 3 throws XBArrayException even though the slot exists.
        if (index >= _length_bEZEICHNUNG)
            throw new XBArrayException(index);

        return bEZEICHNUNG[index];
    }

    /// <summary>
    /// Returns the actual size of the array contained in this component.
    /// </summary>
    public int getBEZEICHNUNGLength()
    {   
        if (_whichField != Choice.bEZEICHNUNG)
            throw new XBException("field bEZEICHNUNG not set");

        return _length_bEZEICHNUNG;
    }

    /// <summary>
    /// Determines if the array value of BEZEICHNUNG is
    /// been set.
    /// </summary>
    public bool isSetBEZEICHNUNG()
    {
        return _whichField == Choice.bEZEICHNUNG;
    }

    /// <summary>
    /// Sets all the element of the array value of BEZEICHNUNG.
    /// </summary>
    public void setBEZEICHNUNG(String[] value) 
    {
        // The caller's array is copied, so later changes to it do not affect this object, and
        // every element of it counts as used.
        bEZEICHNUNG = new String[value.Length];
        value.CopyTo(bEZEICHNUNG, 0);
        _length_bEZEICHNUNG = value.Length;
        _whichField = Choice.bEZEICHNUNG;
    }

    /// <summary>
    ///  Sets an element of the array value of BEZEICHNUNG.
    /// by position.
    /// </summary>
    public void setBEZEICHNUNG(int index, String value)
    {
        // Setting by position needs the branch already selected and the index inside the current
        // length, so this overload cannot grow the array.
        if (_whichField != Choice.bEZEICHNUNG)
           throw new XBException("field bEZEICHNUNG not set");

        if (index >= _length_bEZEICHNUNG)
            throw new XBArrayException(index);
    
        bEZEICHNUNG[index] = value;
    }

    /// <summary>
    /// Creates an instance of an array of length <code>length</code>
    /// for BEZEICHNUNG.
    /// </summary>
    public void setBEZEICHNUNG(int length)
    {
        // Selects the branch with length null slots, which are meant to be filled through the
        // index setter before encoding.
        _length_bEZEICHNUNG = length;
        bEZEICHNUNG = new String[length];
        _whichField = Choice.bEZEICHNUNG;
    }
    public String[] BEZEICHNUNG
    {
        get
        {
            if (_whichField != Choice.bEZEICHNUNG)
                throw new XBException("field bEZEICHNUNG not set");

            String[] retval = new String[_length_bEZEICHNUNG];
            Array.Copy(bEZEICHNUNG, retval, _length_bEZEICHNUNG);
            return retval;
        }

        set
        {
            bEZEICHNUNG = value; 
            _whichField = Choice.bEZEICHNUNG;
            // A fresh copy replaces the caller's array, so the result matches
            // setBEZEICHNUNG(String[]).
            bEZEICHNUNG = new String[value.Length];
            value.CopyTo(bEZEICHNUNG, 0);
            _length_bEZEICHNUNG = value.Length;
        }
    }

    /// <summary>
    ///  Selection group enumerated type.
    /// </summary>
    public enum Choice 
    {
        /// <summary>
        /// None is 0, the enum's default value, matching the field's initial state before any
        /// branch is chosen.
        /// </summary>
        None = 0,
        pE_NAME_E_Typ_1 = 1,
        bEZEICHNUNG = 2
    }
    /// <summary>
    /// Returns which selection group field is set.
    /// </summary>
    public Choice getWhichField()
    {
        return _whichField;
    }

    /// <summary>
    /// No attributes are declared for this type, so there is nothing to validate; subclasses may
    /// override.
    /// </summary>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags)
    {
    }
 
    protected virtual bool decodeAttr(String name, String ns, String prefix, 
        String text, bool[] _attrPresenceFlags, XBContext xbContext)
    {   
        // Returning false means the attribute was not consumed; subclasses call this first and
        // then try their own attributes.
        return false;
    }

    protected virtual void encodeAttrs(XBXmlEncoder encoder,
        XBContext xbContext)
    {
    }

    protected virtual bool decodeContent(XmlTextReader reader, 
        XBContext xbContext, bool decodeAllContent)
    {
        // Exactly one branch must be present: the first child element decides which, and the
        // result tells whether any element follows the consumed content.
        try
        {
            bool haveNext;

            // An empty element skips the reader move, which leads to XBOccurrencesException(0),
            // since the choice needs content.
            if (elementEmpty) 
                haveNext = false;
            else
                haveNext = XMLStreamHelper.moveToContentElement(reader);

            if (haveNext)
            {
                String elemNs = null;
                String elemLocalName = null;
                elemLocalName = reader.LocalName;
                elemNs = reader.NamespaceURI;

                // The sequence branch is chosen when the first child is the sequence's leading
                // element, TITELVOR.
                if (Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.PE_NAME_E_Typ_1.acceptsElem(elemNs, elemLocalName)) 
                {
                    pE_NAME_E_Typ_1 = new PE_NAME_E_Typ_1();
                    pE_NAME_E_Typ_1.decode(reader, xbContext);

                    _whichField = Choice.pE_NAME_E_Typ_1;
                    // After the sequence consumes its five children, this tells whether more
                    // content follows before the parent's end tag.
                    haveNext = !XMLStreamHelper.isEndContent(reader);
                }
                else if (XBQualifiedName.namesMatch(
                    (XBQualifiedName)particleInfo[0], elemNs, elemLocalName)) {
                    _length_bEZEICHNUNG = 0;
                    // Eleven slots, the maximum count of this element; the loop below stops once
                    // they are full.
                    bEZEICHNUNG = new String[11];
                    do {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String text = reader.ReadString();
                        bEZEICHNUNG[_length_bEZEICHNUNG] = FBString38.decode(text, xbContext);

                        _whichField = Choice.bEZEICHNUNG;
                        _length_bEZEICHNUNG++;

                        haveNext =XMLStreamHelper.moveToContentElement(reader);
                        // Stops at the end of content or after the 11th element. With 12
                        // BEZEICHNUNG children, the count reaches 11, haveNext stays true, and the
                        // check below throws XBUnexpectedElementException when all content must be
                        // consumed.
                        if (! haveNext || _length_bEZEICHNUNG >= 11)
                            break;

                        elemLocalName = reader.LocalName;
                        elemNs = reader.NamespaceURI;
                    } while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],
                          elemNs, elemLocalName));
                } else {
                    throw new XBException
                        ("Unexpected element: " 
                        + XBQualifiedName.toString(elemNs, elemLocalName));
                }  

                // A subclass passes false here so that it can consume further elements before
                // checking for leftovers itself.
                if (decodeAllContent && haveNext)
                    throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName); 
            } else {
                // Reached when there is no child element at all, so neither branch of the required
                // choice is present.
                throw new XBOccurrencesException(0);
            }

            return haveNext;
        }
        catch (XmlException e)
        {
            // Reader errors are rethrown as XBException, with the original as the inner exception.
            throw new XBException(e.ToString(), e);
        }
    }

    protected virtual void encodeContent(XBXmlEncoder encoder,
        XBContext xbContext)
    {
        switch (_whichField) 
        {
        case Choice.None:
            throw new XBException("no field set in choice group");
        case Choice.pE_NAME_E_Typ_1:
            pE_NAME_E_Typ_1.encode(encoder, xbContext);
            break;
        case Choice.bEZEICHNUNG:
            // The 1 to 11 count applies only to this branch: setBEZEICHNUNG(0) or 12 entries
            // throws XBOccurrencesException carrying the count, or 0 for a null array.
            if (bEZEICHNUNG == null || _length_bEZEICHNUNG < 1 || 
                _length_bEZEICHNUNG > 11) 
            {
                throw new XBOccurrencesException(bEZEICHNUNG == null ? 0 : 
                    _length_bEZEICHNUNG);
            }

            if (bEZEICHNUNG != null)
            {
                for (int i = 0; i < _length_bEZEICHNUNG; i++) 
                {
                    // Each entry becomes its own BEZEICHNUNG element in the FdbTypen namespace,
                    // with its text passed through FBString38.encode.
                    encoder.encodeStartElement
                        ("BEZEICHNUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    String encodedText = FBString38.encode
                        (bEZEICHNUNG[i], xbContext);
                    encoder.encodeChars(encodedText);
                    encoder.encodeEndElement();
                }
            }
            break;
        default:
            throw new XBException("no field set for choice group");
        }
    }

    public virtual void decode(XmlTextReader reader, XBContext xbContext, 
        bool isNilled, bool hasDefault) 
    {
        base.decodeNamespaces(reader);
        
        // Taken while the reader is on the element start, before the attribute loop moves it;
        // decodeContent depends on this flag.
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

        for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs;
            moreAttrs = reader.MoveToNextAttribute()) {
            String text = reader.Value;

            String ns = reader.NamespaceURI;

            String name = reader.LocalName;

            String prefix = reader.Prefix;

            // Namespace declarations and schema-instance attributes are never handed to
            // decodeAttr.
            if ((ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0)
            && (ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) {
                // Null presence flags, and the result is ignored, so unrecognised attributes are
                // skipped silently.
                decodeAttr(name, ns, prefix, text, null, xbContext);
            }
        }

        validateAttrs(null);

        if (isNilled) {
            // A nilled element must be empty; otherwise all content is decoded, and trailing
            // elements throw.
            XMLStreamHelper.assertEmptyElement(reader);
        } else {
            decodeContent(reader, xbContext, true);
        }
    }

    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, 
        XBQualifiedName elemDeclType, bool ignoreContent)
    {
        base.encodeNamespaces(encoder);

        // xsi:type is written only when a declared type is given and differs, which lets the
        // receiver instantiate the right class through createObject.
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
            encoder.encodeXsiType(XSD_TYPE);
        }

        encodeAttrs(encoder, xbContext);
        // Attributes are written first either way; nil replaces only the content.
        if (ignoreContent) {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", 
                "xsi", "true");
        } else {
            encodeContent(encoder, xbContext);
        }
    }
}

}
