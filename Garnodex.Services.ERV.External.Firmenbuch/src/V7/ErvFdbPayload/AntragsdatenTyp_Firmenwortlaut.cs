/*
 * Maps an element holding up to three Zeile text lines between XML and a string array. decode
 * walks the element's attributes and then calls decodeContent, which reads consecutive Zeile
 * children into zeile and checks each one against the shared pattern validator and a 38-character
 * limit. encodeContent writes the lines back with the same checks and a three-line ceiling. zeile
 * and _length_zeile together hold the list: the array can be longer than the count, so readers
 * copy or index only the first _length_zeile entries.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbPayload {
public class AntragsdatenTyp_Firmenwortlaut : XBComplexType {
    /// <summary>
    /// Schema type name; encode compares it with the declared type to decide whether an xsi:type
    /// attribute is needed.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE =
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8"
                                , "AntragsdatenTyp_Firmenwortlaut");
    /// <summary>
    /// Expected child names. Index 0, Zeile, is the only particle, and decodeContent matches every
    /// child against it.
    /// </summary>
    protected static Object[] particleInfo = {
        new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Zeile")
    };

    private static XBPatternValidator zeile_patval
            = new XBPatternValidator();
    /// <summary>
    /// Registers the Zeile pattern once per type; decode and encode both use this one validator
    /// instance.
    /// </summary>
    static AntragsdatenTyp_Firmenwortlaut() {
        zeile_patval.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*");
    }


    /// <summary>
    /// Set by decode before decodeContent runs; when true, decodeContent reads no children.
    /// </summary>
    protected bool elementEmpty;
    protected String[] zeile;

    /// <summary>
    /// Count of valid entries in zeile. decodeContent allocates three slots up front, so after
    /// reading two lines the array length is 3 and this count is 2.
    /// </summary>
    protected int _length_zeile = 0;




    /// <summary>
    /// Returns a copy trimmed to _length_zeile, so changes to the result do not reach this object
    /// and unused tail slots are dropped.
    /// </summary>
    public String[] getZeile() {
        if (zeile == null) {
            throw new XBException("field zeile not set");
        }
        String[] temp = new String[_length_zeile];
        Array.Copy(zeile, temp, _length_zeile);
        return temp;
    }

    public String getZeile(int index) {
        if (zeile == null) {
            throw new XBException("field zeile not set");
        }
        // Only the upper bound is checked, and it is checked against the count rather than the
        // array length; slots past the count are treated as absent.
        if (index >= _length_zeile) {
            throw new XBArrayException(index);
        }
        return zeile[index];
    }

    public int getZeileLength() {
        if (zeile == null) {
            throw new XBException("field zeile not set");
        }
        return _length_zeile;
    }

    public bool isSetZeile() {
        return (zeile != null);
    }

    /// <summary>
    /// Copies the caller's array, so later changes to value do not reach this object; the count
    /// becomes value.Length.
    /// </summary>
    public void setZeile(String[] value) {
        zeile = new String[value.Length];
        value.CopyTo(zeile, 0);
        _length_zeile = value.Length;
    }

    public void setZeile(int index, String value) {
        if (zeile == null) {
            throw new XBException("field zeile not set");
        }
        if (index >= _length_zeile) {
            throw new XBArrayException(index);
        }
        zeile[index] = value;
    }

    /// <summary>
    /// Allocates length empty slots to be filled with setZeile(index, value); any previous lines
    /// are discarded.
    /// </summary>
    public void setZeile(int length) {
        _length_zeile = length;
        zeile = new String[length];
    }




    public String[] Zeile {
        get {
            if (zeile == null) {
                throw new XBException("field zeile not set");
            }
            String[] temp = new String[_length_zeile];
            Array.Copy(zeile, temp, _length_zeile);
            return temp;
        }

        // Keeps its own copy of the incoming array, as setZeile(String[]) does.
        set {
            zeile = value;
            zeile = new String[value.Length];
            value.CopyTo(zeile, 0);
            _length_zeile = value.Length;
        }
    }


    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {}


    /// <summary>
    /// This type has no attributes, so every attribute is reported as not consumed.
    /// </summary>
    protected virtual bool decodeAttr(String name, String ns, String prefix,
                                      String text, bool[] _attrPresenceFlags,
                                      XBContext xbContext)
    {
        return (false);
    }


    protected virtual void encodeAttrs(XBXmlEncoder encoder,
                                       XBContext xbContext)
    {
    }


    protected virtual bool decodeContent(XmlTextReader reader,
                                         XBContext xbContext,
                                         bool decodeAllContent) {
        try {
            bool more;
            if (elementEmpty) {
                more = false;
            }
            else {

                more = XMLStreamHelper.moveToContentElement(reader);

            }
            if (more) {
                String locName = null;
                String nsURI = null;
                locName = reader.LocalName;
                nsURI = reader.NamespaceURI;


                // Replaces any lines held before: the count restarts at zero and a fresh array is
                // allocated with three slots, the most this type accepts.
                _length_zeile = 0;
                zeile = new String[3];
                if (more) {
                    // Reads consecutive Zeile siblings. If the first child has another name the
                    // loop never runs, and the check below raises an unexpected-element error for
                    // it.
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],
                             nsURI, locName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);

                        String text_Zeile = reader.ReadString();
                        zeile_patval.validate(text_Zeile);
                        (zeile)[_length_zeile] = text_Zeile;
                        // The length limit is checked after the pattern, so a 39-character line
                        // fails here even when every character is allowed.
                        if (zeile[_length_zeile].Length > 38) {
                            throw new XBLengthVioException(zeile[_length_zeile].Length);
                        }
                        _length_zeile++;

                        more = XMLStreamHelper.moveToContentElement(reader);
                        // Stops after three lines even if more elements follow. With four Zeile
                        // children the fourth stays current and more stays true, so the
                        // decodeAllContent check below throws for it.
                        if (!more || _length_zeile >= 3) {
                            break;
                        }
                        locName = reader.LocalName;
                        nsURI = reader.NamespaceURI;
                    }
                }


                if (decodeAllContent & more) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, 
reader.LocalName);
                }
            }
            return (more);
        } catch (XmlException ex) {
            throw new XBException(ex.ToString(), ex);
        }
    }


    protected virtual void encodeContent(XBXmlEncoder encoder,
                                         XBContext xbContext) {

        // More than three stored lines cannot be encoded, and this check runs before any element
        // is written.
        if (zeile != null && _length_zeile > 3) {
            throw new XBOccurrencesException(zeile == null ? 0 : _length_zeile);
        }

        // When zeile was never set, no Zeile element is written.
        if (zeile != null) {
            for (int zeile_index = 0; zeile_index < _length_zeile; ++zeile_index)
            {
                encoder.encodeStartElement("Zeile", _ErvFdbPayload.NS_URI,
                                           _ErvFdbPayload.NS_PREFIX);
                if (zeile[zeile_index].Length > 38) {
                    throw new XBLengthVioException(zeile[zeile_index].Length);
                }
                String text_zeile =  zeile[zeile_index];
                zeile_patval.validate(text_zeile);
                encoder.encodeChars(text_zeile);
                encoder.encodeEndElement();
            }
        }
    }


    /// <summary>
    /// Attributes in the xsi and xmlns namespaces are skipped, and every other attribute goes to
    /// decodeAttr, which accepts none. A nilled element must be empty and leaves the fields
    /// untouched.
    /// </summary>
    public virtual void decode(XmlTextReader reader, XBContext xbContext,
                               bool isNilled, bool hasDefault) {
        this.decodeNamespaces(reader);

        this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        bool attrmore = reader.MoveToFirstAttribute();
        while (attrmore) {
            String text = reader.Value;
            String ns = reader.NamespaceURI;
            String name = reader.LocalName;
            String prefix = reader.Prefix;
            if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
              && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                this.decodeAttr(name, ns, prefix, text, null, xbContext);
            }
            attrmore = reader.MoveToNextAttribute();
        }
        this.validateAttrs(null);

        if (isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
            return;
        }

        this.decodeContent(reader, xbContext, true);
    }


    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, 
            XBQualifiedName elemDeclType, bool ignoreContent) {

        this.encodeNamespaces(encoder);

        // xsi:type is written only when a declared type was supplied and it differs from this
        // type's name.
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
            encoder.encodeXsiType(XSD_TYPE);
        }

        this.encodeAttrs(encoder, xbContext);

        // With ignoreContent the element is marked xsi:nil="true" and no Zeile children are
        // written.
        if (ignoreContent) {
            encoder.encodeAttr("nil", 
                               "http://www.w3.org/2001/XMLSchema-instance", 
                               "xsi", 
                               "true");
        }
        else {
            this.encodeContent(encoder, xbContext);
        }
    }
}
}
