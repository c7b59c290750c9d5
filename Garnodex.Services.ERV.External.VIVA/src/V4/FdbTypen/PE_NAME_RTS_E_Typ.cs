/*
 * Binds one XML schema choice type: an instance holds either a nested PE_NAME_RTS_E_Typ_1 value or
 * a list of BEZEICHNUNG strings, and _whichField records which branch is active. Getters of either
 * branch throw XBException unless that branch is the active one. decode walks the element's
 * attributes, skipping the XSI and xmlns namespaces, and then either asserts an empty nilled
 * element or calls decodeContent, which picks the branch from the first child's name. encode
 * writes namespaces, an optional xsi:type and the attributes, and then writes either xsi:nil or
 * the active branch through encodeContent.
 */
using System;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen

{
public class PE_NAME_RTS_E_Typ : XBComplexType 
{
    /// <summary>
    /// encode compares this qualified type name with the declared element type to decide whether to
    /// write xsi:type.
    /// </summary>
    public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "PE_NAME_RTS_E_Typ");

    /// <summary>
    /// None is the default of _whichField until a setter or decodeContent selects a branch;
    /// encodeContent refuses to write while it is None.
    /// </summary>
    public enum Choice{ None = 0, pE_NAME_RTS_E_Typ_1 = 1, bEZEICHNUNG = 2 }

    protected Choice _whichField;

    /// <summary>
    /// Entry 0 is the BEZEICHNUNG element name that decodeContent matches to recognise that branch
    /// and each repeated occurrence.
    /// </summary>
    protected static Object[] particleInfo = { 
          new XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "BEZEICHNUNG")
      };

    /// <summary>
    /// Set by decode; when true, decodeContent skips moving to a child, finds no branch and throws
    /// XBOccurrencesException(0).
    /// </summary>
    protected bool elementEmpty = false;

    protected
    Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.PE_NAME_RTS_E_Typ_1 pE_NAME_RTS_E_Typ_1;

    public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.PE_NAME_RTS_E_Typ_1 getPE_NAME_RTS_E_Typ_1()
    {
        if (_whichField != Choice.pE_NAME_RTS_E_Typ_1) throw new XBException("field pE_NAME_RTS_E_Typ_1 not set");
        return pE_NAME_RTS_E_Typ_1;
    }
    public bool isSetPE_NAME_RTS_E_Typ_1() { return _whichField == Choice.pE_NAME_RTS_E_Typ_1; }
    public void setPE_NAME_RTS_E_Typ_1(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.PE_NAME_RTS_E_Typ_1 value) { pE_NAME_RTS_E_Typ_1 = value; _whichField = Choice.pE_NAME_RTS_E_Typ_1; }
    public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.PE_NAME_RTS_E_Typ_1 PE_NAME_RTS_E_Typ_1
    {
        get { 
            if (_whichField != Choice.pE_NAME_RTS_E_Typ_1) throw new XBException("field pE_NAME_RTS_E_Typ_1 not set");
            return pE_NAME_RTS_E_Typ_1;
        }
        set { pE_NAME_RTS_E_Typ_1 = value; _whichField = Choice.pE_NAME_RTS_E_Typ_1; }
    }

    /// <summary>
    /// The array can be longer than the logical count, e.g. decodeContent allocates 11 slots but
    /// may fill only 3.
    /// </summary>
    protected String[] bEZEICHNUNG;
    /// <summary>
    /// Number of valid leading entries in bEZEICHNUNG; getters, the indexed setter and
    /// encodeContent all go by this count rather than the array length.
    /// </summary>
    protected int _length_bEZEICHNUNG;

    /// <summary>
    /// Returns a fresh copy of the first _length_bEZEICHNUNG entries, so changes to the result do
    /// not reach this object.
    /// </summary>
    public String[] getBEZEICHNUNG()
    {
        if (_whichField != Choice.bEZEICHNUNG) throw new XBException("field bEZEICHNUNG not set");
        String[] xbt_ret_value = new String[_length_bEZEICHNUNG];
        Array.Copy(bEZEICHNUNG, 0, xbt_ret_value, 0, _length_bEZEICHNUNG);
        return xbt_ret_value;
    }
    public String getBEZEICHNUNG(int index)
    {
        if (_whichField != Choice.bEZEICHNUNG) throw new XBException("field bEZEICHNUNG not set");
        if (index >= _length_bEZEICHNUNG)
            throw new XBArrayException(index);
        return bEZEICHNUNG[index];
    }
    public int getBEZEICHNUNGLength()
    {
        if (_whichField != Choice.bEZEICHNUNG) throw new XBException("field bEZEICHNUNG not set");
        return _length_bEZEICHNUNG;
    }
    public bool isSetBEZEICHNUNG() { return _whichField == Choice.bEZEICHNUNG; }
    /// <summary>
    /// Stores a copy of the caller's array, so later changes to that array are not seen here; a
    /// null argument throws when Length is read.
    /// </summary>
    public void setBEZEICHNUNG(String[] value)
    {
        bEZEICHNUNG = new String[value.Length];
        value.CopyTo(bEZEICHNUNG, 0);
        _length_bEZEICHNUNG = value.Length;
        _whichField = Choice.bEZEICHNUNG;
    }
    /// <summary>
    /// Needs the branch to be active already, e.g. after setBEZEICHNUNG(int length), and the index
    /// to be below the current count.
    /// </summary>
    public void setBEZEICHNUNG(int index, String value)
    {
        if (_whichField != Choice.bEZEICHNUNG) throw new XBException("field bEZEICHNUNG not set");
        if (index >= _length_bEZEICHNUNG)
            throw new XBArrayException(index);
        bEZEICHNUNG[index] = value;
    }
    /// <summary>
    /// Selects the branch with length null slots, which can then be filled one by one through
    /// setBEZEICHNUNG(index, value).
    /// </summary>
    public void setBEZEICHNUNG(int length)
    {
        _length_bEZEICHNUNG = length;
        bEZEICHNUNG = new String[length];
        _whichField = Choice.bEZEICHNUNG;
    }
    public String[] BEZEICHNUNG
    {
        get { 
            if (_whichField != Choice.bEZEICHNUNG) throw new XBException("field bEZEICHNUNG not set");
            String[] xbt_ret_value = new String[_length_bEZEICHNUNG];
            Array.Copy(bEZEICHNUNG, 0, xbt_ret_value, 0, _length_bEZEICHNUNG);
            return xbt_ret_value;
        }
        // Ends up holding a copy of value, not value itself, and selects the BEZEICHNUNG branch.
        set { 
            bEZEICHNUNG = value;
            _whichField = Choice.bEZEICHNUNG;
            bEZEICHNUNG = new String[value.Length];
            value.CopyTo(bEZEICHNUNG, 0);
            _length_bEZEICHNUNG = value.Length;
        }
    }

    /// <summary>
    /// Callers can check the active branch here before calling a getter that would otherwise throw.
    /// </summary>
    public Choice getWhichField() { return this._whichField; }

    /// <summary>
    /// The type declares no attributes, so these hooks do nothing and decodeAttr reports every
    /// attribute as not handled.
    /// </summary>
    protected virtual void validateAttrs(bool [] _attrPresenceFlags)
    {

    }

    protected virtual bool decodeAttr(String name, String ns,
    String prefix, String text, bool [] _attrPresenceFlags, XBContext xbContext)
    {
        return false;

    }

    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
    {

    }

    protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext,
    bool decodeAllContent)
    {
        try
        {
            bool xbt_more_children;
            if (elementEmpty) xbt_more_children = false;
            else xbt_more_children = XMLStreamHelper.moveToContentElement(reader);
            if (xbt_more_children)
            {
                String xbt_name = null;
                String xbt_ns = null;
                xbt_name = reader.LocalName; xbt_ns = reader.NamespaceURI;
                // The nested type decides whether it accepts the element; it is checked before the
                // BEZEICHNUNG name.
                if (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.PE_NAME_RTS_E_Typ_1.acceptsElem(xbt_ns, xbt_name))
                {
                    pE_NAME_RTS_E_Typ_1 = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.PE_NAME_RTS_E_Typ_1();
                    pE_NAME_RTS_E_Typ_1.decode(reader, xbContext);
                    _whichField = Choice.pE_NAME_RTS_E_Typ_1;
                    // After the nested value is decoded, more children remain unless the reader
                    // stands at the end of the parent's content.
                    xbt_more_children = XMLStreamHelper.isEndContent(reader) == false;
                }
                else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], xbt_ns, xbt_name))
                { _length_bEZEICHNUNG = 0;
                  // Capacity 11 matches the upper bound that encodeContent enforces when writing.
                  bEZEICHNUNG = new String[11];
                    {
                        do
                        {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            // The element text is converted through FBString38.decode and stored
                            // at the next free slot.
                            String temp_1 = reader.ReadString(); bEZEICHNUNG[_length_bEZEICHNUNG] = (String)FBString38.decode(temp_1, xbContext);

                            _whichField = Choice.bEZEICHNUNG;
                            _length_bEZEICHNUNG++;
     xbt_more_children = XMLStreamHelper.moveToContentElement(reader);
                            // Reading stops at the end of content or after 11 entries; with 11
                            // read and a 12th BEZEICHNUNG present, xbt_more_children stays true
                            // and the check below throws.
                            if (xbt_more_children == false || _length_bEZEICHNUNG >= 11) break;
                            {
                                xbt_name = reader.LocalName; xbt_ns = reader.NamespaceURI;
                            }
                        } while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], xbt_ns, xbt_name));
                    }
                }
                else throw new XBException("Unexpected element: " + XBQualifiedName.toString(xbt_ns,xbt_name));
                // decode passes decodeAllContent as true, so any sibling left after the chosen
                // branch raises XBUnexpectedElementException.
                if (decodeAllContent & xbt_more_children)
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
            }
            else
            {
                throw new XBOccurrencesException(0);
            }
            // Tells the caller whether further child content follows the decoded branch.
            return xbt_more_children;
        }
        catch (XmlException xbt_ex) { throw new XBException(xbt_ex.ToString(), xbt_ex); }
    }

    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
    {
        if (_whichField == Choice.None)
            throw new XBException("no field set in choice group");
        switch (_whichField)
        {
            case Choice.pE_NAME_RTS_E_Typ_1:
                pE_NAME_RTS_E_Typ_1.encode(encoder, xbContext);
                break;
            case Choice.bEZEICHNUNG:
                // The list must hold 1 to 11 entries, e.g. a count of 0 throws
                // XBOccurrencesException(0) and a count of 12 throws XBOccurrencesException(12).
                if (bEZEICHNUNG == null || _length_bEZEICHNUNG < 1 || _length_bEZEICHNUNG > 11)
                    throw new XBOccurrencesException(bEZEICHNUNG == null ? 0 : _length_bEZEICHNUNG);
                if (bEZEICHNUNG != null)
                {
                    for (int i_1 = 0; i_1 < (int)_length_bEZEICHNUNG; i_1++)
                    {
                        // Each entry becomes its own BEZEICHNUNG element in the FdbTypen
                        // namespace, with text produced by FBString38.encode.
                        encoder.encodeStartElement("BEZEICHNUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                        String temp_2 = (String)FBString38.encode(bEZEICHNUNG[i_1], xbContext);
                        encoder.encodeChars(temp_2);
                        encoder.encodeEndElement();
                    }
                }
                break;
            default:
                throw new XBException("no field set for choice group");
        }
    }

    public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
    {
        base.decodeNamespaces(reader);
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        for (bool flag = reader.MoveToFirstAttribute(); flag; flag = reader.MoveToNextAttribute())
        {
            String value = reader.Value;
            String nsName = reader.NamespaceURI;
            String localName = reader.LocalName;
            String prefix = reader.Prefix;
            // Skip schema attributes
            if ((nsName.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) 
                && (nsName.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) {
                decodeAttr(localName, nsName, prefix, value, null, xbContext);
            }
        }

        validateAttrs(null);
        // A nilled element must be empty and no branch is decoded, so _whichField keeps its
        // previous value.
        if (isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
        }
        else {
            decodeContent(reader, xbContext, true);
        }
    }
    public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
                               XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
        base.encodeNamespaces(encoder);
        // xsi:type is written only when a declared type is given and it differs from this type's
        // name.
        if ((elemDeclType != null) && (!XSD_TYPE.equals(elemDeclType)))
            encoder.encodeXsiType(XSD_TYPE);
        encodeAttrs(encoder,xbContext);
        // Writes xsi:nil="true" in place of content, so the check that a branch is set is skipped.
        if (ignoreContent) {
            encoder.encodeAttr("nil",
                          "http://www.w3.org/2001/XMLSchema-instance", "xsi",
                          "true");
            return;
        }
        encodeContent(encoder, xbContext);
    }
}
}
