/*
 * Holds up to three text lines of a nested element and converts them to and from XML through the
 * XBinder runtime. The lines live in the zeile array, and _length_zeile counts the used slots, so
 * after decoding the array can be longer than the count; getters copy out only the used part.
 * decode handles attributes and nil, then decodeContent reads consecutive Zeile children into a
 * fresh three-slot array. encodeContent writes them back, checking the count, each line's length
 * and the pattern. AntragsdatenTyp creates, decodes and encodes it as its Firmenwortlaut child.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V4.ErvFdbPayload
{

/**
 * class : AntragsdatenTyp_Firmenwortlaut
 */
public class AntragsdatenTyp_Firmenwortlaut : XBComplexType
{
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "AntragsdatenTyp_Firmenwortlaut");

    /// <summary>
    /// Only one child name exists; decodeContent repeats the match against it for each line.
    /// </summary>
    protected static Object[] particleInfo = new Object[] {
                new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Zeile")
    };

    /// <summary>
    /// Built once in the static constructor and shared by all instances; its pattern text is the
    /// same as FBStringPersonen's.
    /// </summary>
    private static XBPatternValidator zeile_patval;

    protected bool elementEmpty;
    /// <summary>
    /// A null array means unset, while a non-null array with count 0 is set but empty.
    /// </summary>
    protected String[] zeile;
    protected int _length_zeile;

    static AntragsdatenTyp_Firmenwortlaut()
    {
        zeile_patval = new XBPatternValidator();
        zeile_patval.addPattern(@"[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!\$&""\(\),;\[%\]\{\}\*\+\-\.:=\?@\\\^~¡¢£¤¥¦§¨©ª«¬­®¯°±²³µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*");
    }

    /// <summary>
    /// Returns a copy of the used entries, so changing the returned array does not alter this
    /// object.
    /// </summary>
    public String[] getZeile()
    {
        if (zeile == null)
        {
        throw new XBException("field zeile not set");
        }
        String[] _arr_value = new String[_length_zeile];
        Array.Copy(zeile, _arr_value, _length_zeile);
        return _arr_value;
    }

    /// <summary>
    /// Indexes at or beyond the used count throw XBArrayException. With 2 lines, index 2 is
    /// rejected even though the decoded array has a third slot.
    /// </summary>
    public String getZeile(int index)
    {
        if (zeile == null)
        {
        throw new XBException("field zeile not set");
        }
        if(index >= _length_zeile)
        {
        throw new XBArrayException(index);
        }
        return zeile[index];
    }
    public int getZeileLength()
    {
        if (zeile == null)
        {
        throw new XBException("field zeile not set");
        }
        return _length_zeile;
    }

    public bool isSetZeile()
    {
        return (zeile != null);
    }

    /// <summary>
    /// Copies the caller's array, so later changes to it are not seen here. The count becomes the
    /// full length; more than three lines are accepted here but rejected by encodeContent.
    /// </summary>
    public void setZeile(String[] value )
    {
        this.zeile = new String[value.Length];
        value.CopyTo(zeile, 0);
        _length_zeile = value.Length;
    }

    public void setZeile(int index, String value)
    {
        if (zeile == null)
        {
        throw new XBException("field zeile not set");
        }
        if(index >= _length_zeile)
        {
        throw new XBArrayException(index);
        }
        zeile[index] = value;
    }

    /// <summary>
    /// Allocates length null slots and counts all of them as used. Each slot must be filled with
    /// setZeile(index, value) before encoding, because encodeContent reads the length of every
    /// counted entry.
    /// </summary>
    public void setZeile(int length)
    {
        this._length_zeile = length;
        zeile = new String[length];
    }
    /// <summary>
    /// Liefert Array von Strings
    /// </summary>
    public String[] Zeile
    {
        get
        {
            if (zeile == null)
            {
                throw new XBException("field zeile not set");
            }

            String[] _arr_value = new String[_length_zeile];
            Array.Copy(zeile, _arr_value, _length_zeile);
            return _arr_value;
        }
        // Ends up holding a copy of value, as setZeile(String[]) does.
        set
        {
            this.zeile = value;
            this.zeile = new String[value.Length];
            value.CopyTo(zeile, 0);
            _length_zeile = value.Length;
        }
    }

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
    /// Resets the count and allocates a new array only when a child element exists, so earlier
    /// contents are then discarded. An empty element leaves the fields untouched and returns false
    /// without an occurrence error.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
    {
        try
        {
            bool _tmpDidMove;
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
                _length_zeile = 0;
                // The capacity is fixed at three, the maximum number of lines, and the loop stops
                // before it would write a fourth.
                zeile = new String[3];
                if (_tmpDidMove)
                {
                    // Repeats while the current element is Zeile. If the first child is not Zeile,
                    // the array stays set but empty, and that child is rejected below.
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], _tmpNamespace, _tmpLocalName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                            String _arrItemValue = reader.ReadString();
                            zeile_patval.validate(_arrItemValue);
                            zeile[_length_zeile] = _arrItemValue;
                        // Each line may hold at most 38 characters, checked after the pattern.
                        if (zeile[_length_zeile].Length > 38)
                        {
                            throw new XBLengthVioException(zeile[_length_zeile].Length);
                        }
                        _length_zeile++;

                        _tmpDidMove = XMLStreamHelper.moveToContentElement(reader);
                        // Stops at the end of the children or after the third line. With four
                        // Zeile children, the reader is left on the fourth, which the check below
                        // rejects as unexpected.
                        if (!_tmpDidMove || _length_zeile >= 3)
                        {
                            break;
                        }
                        _tmpLocalName = reader.LocalName;
                        _tmpNamespace = reader.NamespaceURI;
                    }
                }
                if (decodeAllContent && _tmpDidMove)
                   {
                       throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                   }
            }
            return _tmpDidMove;
        }
        catch (XmlException _ex)
        {
            throw new XBException(_ex.ToString(), _ex);
        }
    }

    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
    {

       
       // The setters can raise the count above three; 4 lines throw XBOccurrencesException(4)
       // before any element is written.
       if ((zeile != null) && (_length_zeile > 3)) 
       {
           throw new XBOccurrencesException((zeile == null ? 0 : _length_zeile));
       }
        // With no array set, nothing is written and the enclosing element stays empty.
        if (zeile != null)
        {
            for (int i = 0; i < _length_zeile; i++)
            {

                    if (zeile[i].Length > 38)
                    {
                        throw new XBLengthVioException(zeile[i].Length);
                    }

                    String _elemStr = zeile[i];
                zeile_patval.validate(_elemStr);
                encoder.encodeStartElement("Zeile", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
                encoder.encodeChars(_elemStr);
                encoder.encodeEndElement();

            }
        }


    }

    /// <summary>
    /// Same attribute and nil handling as AntragsdatenTyp.decode, which calls this with isNilled
    /// false on a newly created instance.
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
    /// Writes namespaces, an optional xsi:type and then either xsi:nil or the lines; the enclosing
    /// start and end tags come from the caller.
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
