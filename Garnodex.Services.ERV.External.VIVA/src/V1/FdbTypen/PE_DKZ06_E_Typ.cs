/*
 * Maps one XML complex type to fields and back. decode reads namespaces and attributes and records
 * whether the element is empty. It then hands the child sequence to decodeContent, which fills one
 * or two AUSL_HG strings followed by exactly one each of AUSL_FN, AUSL_SITZ and AUSL_FORM, in that
 * order. encode writes an optional xsi:type and then either xsi:nil or the same sequence through
 * encodeContent. decodeContent reads the elementEmpty flag that decode sets, so decode must run
 * first.
 */
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{

public class PE_DKZ06_E_Typ : com.objsys.xbinder.runtime.XBComplexType {

    /// <summary>
    /// Qualified name of this schema type; encode compares it with the declared element type to
    /// decide whether an xsi:type attribute is needed.
    /// </summary>
    public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "PE_DKZ06_E_Typ");

    protected bool elementEmpty = false;
    /// <summary>
    /// Backing array for AUSL_HG, of which only the first _length_aUSL_HG slots count; null means
    /// the list was never set, and the getters then throw XBException.
    /// </summary>
    protected string[] aUSL_HG = null;        // list
    /// <summary>
    /// Number of valid entries in aUSL_HG; after decoding a single AUSL_HG it is 1 while the array
    /// has length 2.
    /// </summary>
    protected int _length_aUSL_HG = 0;
    protected string aUSL_FN = null;
    protected string aUSL_SITZ = null;
    protected string aUSL_FORM = null;

    /// <summary>
    /// Expected child names by sequence position: 0 AUSL_HG, 1 AUSL_FN, 2 AUSL_SITZ, 3 AUSL_FORM;
    /// decodeContent matches the current element against them by index.
    /// </summary>
    protected static object[] particleInfo = {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "AUSL_HG"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "AUSL_FN"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "AUSL_SITZ"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "AUSL_FORM")};

    /// <summary>
    /// Returns a new array trimmed to the valid count, so unused slots never reach the caller; for
    /// example, an array of length 2 with count 1 gives a one-element array.
    /// </summary>
    public string[] getAUSL_HG() {
        if (aUSL_HG == null) {
            throw new com.objsys.xbinder.runtime.XBException("field aUSL_HG not set");
        }

        string[] newArray = new string[_length_aUSL_HG];
        System.Array.Copy(aUSL_HG, newArray, _length_aUSL_HG);
        return newArray;
    }


    public string getAUSL_HG(int index) {
        if (aUSL_HG == null) {
            throw new com.objsys.xbinder.runtime.XBException("field aUSL_HG not set");
        }
        if (index >= _length_aUSL_HG) {
            throw new com.objsys.xbinder.runtime.XBArrayException(index);
        }
        return aUSL_HG[index];
    }


    public int getAUSL_HGLength() {
        if (aUSL_HG == null) {
            throw new com.objsys.xbinder.runtime.XBException("field aUSL_HG not set");
        }
        return _length_aUSL_HG;
    }


    public bool isSetAUSL_HG() {
        return aUSL_HG != null;
    }

    /// <summary>
    /// Copies the given array and takes its full length as the count; a null argument fails on
    /// value.Length.
    /// </summary>
    public void setAUSL_HG(string[] value) {
        aUSL_HG = new string[value.Length];
        value.CopyTo(aUSL_HG, 0);
        _length_aUSL_HG = value.Length;

    }


    /// <summary>
    /// Replaces one existing entry, so the list must already be allocated by setAUSL_HG(int) or an
    /// array setter, and the index must be below the count.
    /// </summary>
    public void setAUSL_HG(int index, string value) {
        if (aUSL_HG == null) {
            throw new com.objsys.xbinder.runtime.XBException("field aUSL_HG not set");
        }
        if (index >= _length_aUSL_HG) {
            throw new com.objsys.xbinder.runtime.XBArrayException(index);
        }
        aUSL_HG[index] = value;
    }


    public void setAUSL_HG(int length) {
        _length_aUSL_HG = length;
        aUSL_HG = new string[length];
    }

    /// <summary>
    /// The setter stores the caller's array and then replaces it with a copy through setAUSL_HG, so
    /// the field ends as its own array with a matching count.
    /// </summary>
    public string[] AUSL_HG {
        get { return getAUSL_HG(); }
        set {
            aUSL_HG = value;
            setAUSL_HG(value);
        }
    }

    public string getAUSL_FN() {
        return aUSL_FN;
    }


    public void setAUSL_FN(string value) {
        aUSL_FN = value;

    }

    public string AUSL_FN {
        get { return aUSL_FN; }
        set { aUSL_FN = value; }
    }

    public string getAUSL_SITZ() {
        return aUSL_SITZ;
    }


    public void setAUSL_SITZ(string value) {
        aUSL_SITZ = value;

    }

    public string AUSL_SITZ {
        get { return aUSL_SITZ; }
        set { aUSL_SITZ = value; }
    }

    public string getAUSL_FORM() {
        return aUSL_FORM;
    }


    public void setAUSL_FORM(string value) {
        aUSL_FORM = value;

    }

    public string AUSL_FORM {
        get { return aUSL_FORM; }
        set { aUSL_FORM = value; }
    }


    /// <summary>
    /// This type declares no attributes: attribute validation and encoding do nothing, and
    /// decodeAttr returns false.
    /// </summary>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    }


    protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
        return false;
    }


    protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
    }


    /// <summary>
    /// Reads the child sequence and returns whether another element follows it. Content that ends
    /// too early throws XBOccurrencesException, a wrong element in any position throws
    /// XBUnexpectedElementException, and an XmlException from the reader is wrapped in XBException.
    /// </summary>
    protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
        try {
            bool occurs;
            if (elementEmpty) {
                occurs = false;
            } else {
                occurs = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            }

            if (occurs) {
                string uri = null;
                string localName = null;
                localName = reader.LocalName;
                uri = reader.NamespaceURI;

                // Decoding discards any earlier list and starts a two-slot array, matching the
                // upper bound of two AUSL_HG entries.
                _length_aUSL_HG = 0;
                aUSL_HG = new string[2];
                if (occurs) {
                    // Collects consecutive AUSL_HG elements. The count check after each advance
                    // stops the loop at two, so a third AUSL_HG stays current and then fails the
                    // AUSL_FN match below with XBUnexpectedElementException.
                    while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], uri, localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);

                        string _text = reader.ReadString();
                        aUSL_HG[_length_aUSL_HG++] = FBString52.decode(_text, xbContext);

                        occurs = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (!occurs) {
                            break;
                        }
                        localName = reader.LocalName;
                        uri = reader.NamespaceURI;
                        if (_length_aUSL_HG >= 2) {
                            break;
                        }
                    }
                }
                // With no AUSL_HG read, an end of content reports too few occurrences, while any
                // other element means the sequence starts with the wrong child.
                if (_length_aUSL_HG < 1 && !occurs) {
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(_length_aUSL_HG, "aUSL_HG");
                }
                if ((_length_aUSL_HG == 0) && (occurs)) {
                    throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(uri, localName);
                }
                // Each of the remaining three children is mandatory and must appear in this order.
                // If the content ends first, XBOccurrencesException names the missing field; any
                // other element throws XBUnexpectedElementException.
                if (occurs && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], uri, localName)) {

                    xbContext.decodeSchemaLocationAttrs(reader);

                    string _text = reader.ReadString();
                    aUSL_FN = FBString52.decode(_text, xbContext);

                    occurs = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);

                    if (occurs) {
                        localName = reader.LocalName;
                        uri = reader.NamespaceURI;
                    }
                } else {
                    if (occurs) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(uri, localName);
                    } else {
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "aUSL_FN");
                    }
                }
                if (occurs && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2], uri, localName)) {

                    xbContext.decodeSchemaLocationAttrs(reader);

                    string _text = reader.ReadString();
                    aUSL_SITZ = FBString52.decode(_text, xbContext);

                    occurs = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);

                    if (occurs) {
                        localName = reader.LocalName;
                        uri = reader.NamespaceURI;
                    }
                } else {
                    if (occurs) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(uri, localName);
                    } else {
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "aUSL_SITZ");
                    }
                }
                if (occurs && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[3], uri, localName)) {

                    xbContext.decodeSchemaLocationAttrs(reader);

                    string _text = reader.ReadString();
                    aUSL_FORM = FBGross3.decode(_text, xbContext);

                    occurs = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                } else {
                    if (occurs) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(uri, localName);
                    } else {
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "aUSL_FORM");
                    }
                }
                // When the caller requires the whole content to be consumed, any element after
                // AUSL_FORM is an error; otherwise the method returns true and leaves that element
                // current.
                if (decodeAllContent && occurs) {
                    throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            } else {
                throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
            }
            return occurs;
        } catch (System.Xml.XmlException ex) {
            throw new com.objsys.xbinder.runtime.XBException(ex.ToString(), ex);
        }
    }


    protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
        // Enforces the bound of one to two AUSL_HG entries before any child is written, rejecting
        // a list that is unset, empty or longer than two.
        if (aUSL_HG == null || _length_aUSL_HG < 1 || _length_aUSL_HG > 2) {
            throw new com.objsys.xbinder.runtime.XBOccurrencesException(aUSL_HG == null ? 0 : _length_aUSL_HG);
        }
        if (aUSL_HG != null) {
            for (int i=0; i < _length_aUSL_HG; i++)
            {
            encoder.encodeStartElement("AUSL_HG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            string _textAUSL_HG = FBString52.encode(aUSL_HG[i], xbContext);
            encoder.encodeChars(_textAUSL_HG);
            encoder.encodeEndElement();
            }
        }

        encoder.encodeStartElement("AUSL_FN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        string _text = FBString52.encode(aUSL_FN, xbContext);
        encoder.encodeChars(_text);
        encoder.encodeEndElement();

        encoder.encodeStartElement("AUSL_SITZ", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        string _textAUSL_SITZ = FBString52.encode(aUSL_SITZ, xbContext);
        encoder.encodeChars(_textAUSL_SITZ);
        encoder.encodeEndElement();

        encoder.encodeStartElement("AUSL_FORM", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        string _textAUSL_FORM = FBGross3.encode(aUSL_FORM, xbContext);
        encoder.encodeChars(_textAUSL_FORM);
        encoder.encodeEndElement();


    }


    /// <summary>
    /// Reads the element the reader is positioned on. Namespaces and the empty-element flag are
    /// captured before the attributes are walked, and decodeContent depends on that flag.
    /// </summary>
    public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
        base.decodeNamespaces(reader);
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        {
            for (bool _hasAttr = reader.MoveToFirstAttribute(); _hasAttr; _hasAttr = reader.MoveToNextAttribute()) {
                string _tmp_text = reader.Value;
                string _tmp_ns = reader.NamespaceURI;
                string _tmp_localName = reader.LocalName;
                string _tmp_prefix = reader.Prefix;
                // Attributes in the schema-instance and xmlns namespaces are skipped, and
                // decodeAttr ignores the rest.
                if (_tmp_ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && _tmp_ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                    // Attribute is not an xsi:type or namespace declaration
                    decodeAttr(_tmp_localName, _tmp_ns, _tmp_prefix, _tmp_text, null, xbContext);
                }
            }
        }
        validateAttrs(null);

        // A nilled element must have no content, so the sequence is not decoded and all fields
        // keep their previous values.
        if (isNilled) {
            // check if element is empty
            XMLStreamHelper.assertEmptyElement(reader);
            return;
        }
        // Decode the sequence
        decodeContent(reader, xbContext, true);
    }


    /// <summary>
    /// Writes namespaces, an xsi:type when the declared type differs, and attributes. With
    /// ignoreContent it writes xsi:nil="true" and skips the children, including the AUSL_HG count
    /// check.
    /// </summary>
    public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
        base.encodeNamespaces(encoder);
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
            encoder.encodeXsiType(XSD_TYPE);
        }
        encodeAttrs(encoder, xbContext);
        if (ignoreContent) {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            return;
        }
        encodeContent(encoder, xbContext);


    }

}
}
