/*
 * Binds an XML complex type that holds a sequence of one to eleven Z child elements, each a string
 * of 1 to 38 characters that must match a fixed character-class pattern. decode handles the
 * element's attributes first and then calls decodeContent, which fills the z array and the count
 * _length_z. encode writes any xsi:type and the attributes, then calls encodeContent, which checks
 * the count and writes each Z element. Only the first _length_z slots of z count, and every
 * accessor copies or bounds-checks against that count. The two static helper classes check a
 * string against the pattern; Alphanumerisch38 also enforces the length range.
 */
namespace Garnodex.Services.ERV.External.Firmenbuch.V5.ErvFdbMetadaten;

using System;
using System.Xml;
using com.objsys.xbinder.runtime;

public class FBMetadaten_ELEM_UNTER_F_Name_Komp:XBComplexType {
    /// <summary>
    /// encode compares this name with the declared element type and writes xsi:type only when they
    /// differ.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "FBMetadaten_ELEM_UNTER_F_Name_Komp");
    /// <summary>
    /// Set by decode before the attribute loop moves the reader. When true, decodeContent sees no
    /// children and throws an occurrence error, because at least one Z is required.
    /// </summary>
    protected bool elementEmpty;
    /// <summary>
    /// Null means unset. After decode the array has 11 slots, so its Length can be larger than the
    /// real count.
    /// </summary>
    protected String[] z;
    protected int _length_z;

    /// <summary>
    /// Copies only the first _length_z entries. For example, 3 decoded names give an array of
    /// length 3, not 11, and changes to the copy do not reach this object.
    /// </summary>
    public String[] getZ() {
        if (z == null)
            {
                throw new XBException("field z not set");
            }
        String[] result = new String[_length_z];
        Array.Copy(z, result, _length_z);
        return result;
    }

    /// <summary>
    /// The index is checked against the stored count, not the array size. Reading slot 5 after 3
    /// names were decoded throws XBArrayException even though the 11-slot array has room.
    /// </summary>
    public String getZ(int index) {
        if (z == null)
            {
                throw new XBException("field z not set");
            }
        if (index >= _length_z)
            {
                throw new XBArrayException(index);
            }
        return z[index];
    }

    public int getZLength() {
        if (z == null)
            {
                throw new XBException("field z not set");
            }
        return _length_z;
    }

    public bool isSetZ() {
        return z != null;
    }

    /// <summary>
    /// The input is copied, and the count becomes its full length. No range check happens here; the
    /// 1 to 11 limit is enforced only by encodeContent.
    /// </summary>
    public void setZ(String[] value) {
        z = new String[value.Length];
        value.CopyTo(z, 0);
        _length_z = value.Length;
    }

    /// <summary>
    /// Only replaces an existing slot. It cannot grow the sequence past the count set by decode or
    /// setZ.
    /// </summary>
    public void setZ(int index, String value) {
        if (z == null)
            {
                throw new XBException("field z not set");
            }
        if (index >= _length_z)
            {
                throw new XBArrayException(index);
            }
        z[index] = value;
    }

    /// <summary>
    /// Allocates `length` null slots. Each one must be filled through setZ(index, value) before
    /// encode, because Alphanumerisch38.encode reads value.Length.
    /// </summary>
    public void setZ(int length) {
        _length_z = length;
        z = new string[length];
    }

    public String[] Z {
        get {
            if (z == null)
                {
                    throw new XBException("field z not set");
                }
            String[] result = new String[_length_z];
            Array.Copy(z, result, _length_z);
            return result;
        }

        set {
            z = value;
            z = new String[value.Length];
            value.CopyTo(z, 0);
            _length_z = value.Length;
        }
    }

    /// <summary>
    /// The type declares no attributes. decodeAttr returns false, and decode ignores that result,
    /// so non-xsi attributes are dropped. encodeAttrs writes nothing.
    /// </summary>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    }

    protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
        return false;
    }

    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
    }

    /// <summary>
    /// Example: three Z children and then the end tag give a count of 3 and return false. If the
    /// first child is not Z, the loop never runs, the count stays 0 while more is true, and the
    /// element is rejected as unexpected.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
        try {
            bool more;
            if (elementEmpty)
                {
                    more = false;
                }

            else more = XMLStreamHelper.moveToContentElement(reader);
            if (more)
                {
                    String name = null;
                    String ns = null;
                    name = reader.LocalName;
                    ns = reader.NamespaceURI;
                    _length_z = 0;
                    z = new String[11];
                    if (more)
                        {
                            // Reads consecutive Z elements and runs each text through
                            // Alphanumerisch38.decode. The loop stops when content ends or 11
                            // names are stored, so a twelfth Z is still current when the loop
                            // exits.
                            for (;XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, name);name = reader.LocalName, ns = reader.NamespaceURI)
                                {
                                    xbContext.decodeSchemaLocationAttrs(reader);
                                    String text = reader.ReadString();
                                    z[_length_z] = Alphanumerisch38.decode(text, xbContext);
                                    _length_z++;
                                    more = XMLStreamHelper.moveToContentElement(reader);
                                    if (more == false || _length_z >= 11)
                                        {
                                            break;
                                        }
                                }
                        }
                    if (_length_z < 1 && more == false)
                        {
                            throw new XBOccurrencesException(_length_z, "z");
                        }
                    if (_length_z == 0 & more)
                        {
                            throw new XBUnexpectedElementException(ns, name);
                        }
                    // decode passes true here, so a twelfth Z or a non-Z sibling after the names
                    // raises XBUnexpectedElementException.
                    if (decodeAllContent & more)
                        {
                            throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                        }
                }

            else
                {
                    throw new XBOccurrencesException(0);
                }
            return more;
        }

        catch (XmlException ex) {
                    // Wraps XML parse errors so that callers see only XBException types.
                    throw new XBException(ex.ToString(), ex);
                }
    }

    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
        // The count is checked before any element is written. An unset array is reported as 0
        // occurrences.
        if (z == null || _length_z < 1 || _length_z > 11)
            {
                throw new XBOccurrencesException(z == null ? 0 : _length_z);
            }
        if (z != null)
            {
                for (int i = 0; i < _length_z; i++)
                    {
                        encoder.encodeStartElement("Z", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
                        // Each value is length- and pattern-checked on the way out as well as on
                        // the way in.
                        String content = Alphanumerisch38.encode(z[i], xbContext);
                        encoder.encodeChars(content);
                        encoder.encodeEndElement();
                    }
            }
    }

    public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
        decodeNamespaces(reader);
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        for (bool attr = reader.MoveToFirstAttribute(); attr; attr = reader.MoveToNextAttribute())
            {
                String text = reader.Value;
                String ns = reader.NamespaceURI;
                String name = reader.LocalName;
                String prefix = reader.Prefix;
                // xsi and xmlns attributes are skipped here; namespaces are read separately by
                // decodeNamespaces.
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                    decodeAttr(name, ns, prefix, text, /*attrPresenceFlags*/ null, xbContext);
            }
        validateAttrs(/*attrPresenceFlags*/ null);
        // A nilled element must be empty, and z keeps its earlier value.
        if (isNilled)
            XMLStreamHelper.assertEmptyElement(reader);

        else decodeContent(reader, xbContext, true);
    }

    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
        encodeNamespaces(encoder);
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
            encoder.encodeXsiType(XSD_TYPE);
        encodeAttrs(encoder, xbContext);
        // xsi:nil is written and content is skipped, so the 1 to 11 count check does not run.
        if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return ;
            }
        encodeContent(encoder, xbContext);
    }
    /// <summary>
    /// The single Z name that decodeContent matches each child against.
    /// </summary>
    protected static object[] particleInfo = {new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Z")};
} // class FBMetadaten_ELEM_UNTER_F_Name_Komp
////////////////////////////////////////////////////////////////////


public class FBStringPersonen {
    private static XBPatternValidator patternValidator;
    /// <summary>
    /// Builds the validator once for the class; encode and decode both use it.
    /// </summary>
    static FBStringPersonen() {
        patternValidator = new XBPatternValidator();
        patternValidator.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³µ¶·¸¹º»¼½¾¿×÷€™<>\'/|]*");
    }

    private FBStringPersonen() {
    }

    /// <summary>
    /// Checks only the pattern, with no length limit, and returns the input unchanged.
    /// </summary>
    public static string encode(string value, XBContext xbContext) {
        patternValidator.validate(value);
        return value;
    }

    public static string decode(string text, XBContext xbContext) {
        patternValidator.validate(text);
        return text;
    }
} // class FBStringPersonen

public class Alphanumerisch38 {
    private static XBPatternValidator patternValidator;
    static Alphanumerisch38() {
        patternValidator = new XBPatternValidator();
        patternValidator.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³µ¶·¸¹º»¼½¾¿×÷€™<>\'/|]*");
    }

    private Alphanumerisch38() {
    }

    /// <summary>
    /// A 39-character value throws XBLengthVioException(39), and an empty one throws it with 0.
    /// encode checks the length before the pattern, while decode checks the pattern first.
    /// </summary>
    public static string encode(string value, XBContext xbContext) {
        if (value.Length < 1 || value.Length > 38)
            {
                throw new XBLengthVioException(value.Length);
            }
        patternValidator.validate(value);
        return value;
    }

    public static string decode(string text, XBContext xbContext) {
        patternValidator.validate(text);
        if (text.Length < 1 || text.Length > 38)
            {
                throw new XBLengthVioException(text.Length);
            }
        return text;
    }
} // class Alphanumerisch38
