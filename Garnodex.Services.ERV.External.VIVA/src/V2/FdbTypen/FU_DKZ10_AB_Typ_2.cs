using System;
using com.objsys.xbinder.runtime;
using System.Xml;
using com.objsys.xbinder.runtime;
using System.Xml;
using com.objsys.xbinder.runtime;
using System.Xml;
using System.Xml;
using System.Xml;
using System.Xml;
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
/// <summary>
/// Anonymous complex type class.<br />
/// </summary>
public class FU_DKZ10_AB_Typ_2
{
    /// <summary>Enumerates the possible alternatives in an xsd:choice group.</summary>
    public enum Choice {
        /// <summary>
        /// Exactly one alternative is active at a time. None is the state before any setter or
        /// decode.
        /// </summary>
        None = 0, // no field set
        dATVON = 1, // element DATVON enum value
        mITEINTRAGUNG = 2, // element MITEINTRAGUNG enum value
    } ;

    public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_AB_Typ_2");

    protected static object[] particleInfo = {
        new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATVON"),
        new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "MITEINTRAGUNG")
    };

    /// <summary>
    /// Selects which backing field is valid. The other field may keep an old value, but the getters
    /// refuse to return it.
    /// </summary>
    protected FU_DKZ10_AB_Typ_2.Choice _whichField;
    protected bool elementEmpty;
    protected string dATVON;
    /// <summary>
    /// Only true is valid for this alternative, because the pattern accepts "true" or "1".
    /// </summary>
    protected bool mITEINTRAGUNG;
    private static com.objsys.xbinder.runtime.XBPatternValidator mITEINTRAGUNG_patval;


    /// <summary>
    /// Determines whether this class can decode a element with the specified XML name.
    /// </summary>
    /// <param name="elemNs">XML namespace name of element.</param>
    /// <param name="elemLocalName">Local name of element.</param>
    /// <returns>
    /// <c>true</c> if element can be decoded by this class; <c>false</c> if this class cannot
    /// decode this element.
    /// </returns>
    public static bool acceptsElem(string elemNs, string elemLocalName)
    {
        if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName)) {
            return true;
        }
        if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName)) {
            return true;
        }
        return false;
    }

    static FU_DKZ10_AB_Typ_2()
    {
        mITEINTRAGUNG_patval = new com.objsys.xbinder.runtime.XBPatternValidator();
        // A false value is rejected both when decoding and when encoding, so
        // setMITEINTRAGUNG(false) only fails later, in encode.
        mITEINTRAGUNG_patval.addPattern("true|1");
    }

//--
// access to choice properties
//--

    /// <summary>
    /// Gets the property for the field in the <c>DATVON</c> choice group.
    /// </summary>
    public string getDATVON()
    {
        if (_whichField != FU_DKZ10_AB_Typ_2.Choice.dATVON) {
            throw new com.objsys.xbinder.runtime.XBException("field dATVON not set");
        }
        return dATVON;
    }

    /// <summary>
    /// Determines whether the group alternative <c>DATVON</c> is selected.
    /// </summary>
    /// <returns><c>true</c> if <c>DATVON</c> is the selected alternative in this choice group;<br />
    /// <c>false</c> if some other alternative is the selected choice.</returns>
    public bool isSetDATVON()
    {
        return _whichField == FU_DKZ10_AB_Typ_2.Choice.dATVON;
    }

    /// <summary>
    /// Sets the property for the field in the <c>DATVON</c> choice group.
    /// </summary>
    /// <param name="value">Value to set property to.</param>
    public void setDATVON(string value)
    {
        // Setting one alternative implicitly deselects the other.
        this.dATVON = value;
        _whichField = FU_DKZ10_AB_Typ_2.Choice.dATVON;
    }

    /// <summary>
    /// Causes the choice group to make no selection.
    /// </summary>
    public void setDATVON()
    {
        // Both parameterless setters clear the whole choice, whichever alternative was active.
        _whichField = FU_DKZ10_AB_Typ_2.Choice.None;
    }
    /// <summary>
    /// A convenience property that calls the <c>getDATVON</c> and <c>setDATVON</c> accessors.
    /// <seealso cref="getDATVON"/>
    /// <seealso cref="setDATVON"/>
    /// </summary>
    public string DATVON {
        get { return getDATVON(); }
        set { setDATVON(value); }
    }

    /// <summary>
    /// Gets the property for the field in the <c>MITEINTRAGUNG</c> choice group.
    /// </summary>
    public bool getMITEINTRAGUNG()
    {
        if (_whichField != FU_DKZ10_AB_Typ_2.Choice.mITEINTRAGUNG) {
            throw new com.objsys.xbinder.runtime.XBException("field mITEINTRAGUNG not set");
        }
        return mITEINTRAGUNG;
    }

    /// <summary>
    /// Determines whether the group alternative <c>MITEINTRAGUNG</c> is selected.
    /// </summary>
    /// <returns><c>true</c> if <c>MITEINTRAGUNG</c> is the selected alternative in this choice group;<br />
    /// <c>false</c> if some other alternative is the selected choice.</returns>
    public bool isSetMITEINTRAGUNG()
    {
        return _whichField == FU_DKZ10_AB_Typ_2.Choice.mITEINTRAGUNG;
    }

    /// <summary>
    /// Sets the property for the field in the <c>MITEINTRAGUNG</c> choice group.
    /// </summary>
    /// <param name="value">Value to set property to.</param>
    public void setMITEINTRAGUNG(bool value)
    {
        this.mITEINTRAGUNG = value;
        _whichField = FU_DKZ10_AB_Typ_2.Choice.mITEINTRAGUNG;
    }

    /// <summary>
    /// Causes the choice group to make no selection.
    /// </summary>
    public void setMITEINTRAGUNG()
    {
        // Clears whichever alternative was active, not only MITEINTRAGUNG.
        _whichField = FU_DKZ10_AB_Typ_2.Choice.None;
    }
    /// <summary>
    /// A convenience property that calls the <c>getMITEINTRAGUNG</c> and <c>setMITEINTRAGUNG</c> accessors.
    /// <seealso cref="getMITEINTRAGUNG"/>
    /// <seealso cref="setMITEINTRAGUNG"/>
    /// </summary>
    public bool MITEINTRAGUNG {
        get { return getMITEINTRAGUNG(); }
        set { setMITEINTRAGUNG(value); }
    }

    /// <summary>
    /// Determines which field is present in this choice group.
    /// If none are present, <c>Choice.None</c> is returned.
    /// </summary>
    /// <returns>An enum value for the choice group alternative.</returns>
    public FU_DKZ10_AB_Typ_2.Choice getWhichField()
    {
        return _whichField;
    }

// ---

    /// <summary>
    /// Decodes an element declared of this complex type from an XML buffer.<br/>
    /// The reader should be positioned on the element's start tag.<br />
    /// After this method has been called, the reader will be positioned on the element
    /// following this element's element end tag.
    /// </summary>
    /// <param name="reader">Specifies the XML buffer from which to decode the element.</param>
    /// <param name="xbContext">XBinder context instance.</param>
    public virtual void decode(XmlTextReader      reader,
                               XBContext xbContext)
    {
        // Unlike the complex types, this expects the reader to be on the chosen child itself, not
        // on a parent.
        try {
            string  elementName = null;
            string  elementNamespace = null;
            elementName = reader.LocalName;
            elementNamespace = reader.NamespaceURI;
            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elementNamespace, elementName)) {
                xbContext.decodeSchemaLocationAttrs(reader);
                string  textValue = reader.ReadString();
                // The date text is only collapsed and is not format-checked; it is written back
                // unchanged.
                textValue = XBSimpleType.whitespaceCollapse(textValue);
                this.dATVON = textValue;
                _whichField = FU_DKZ10_AB_Typ_2.Choice.dATVON;
                XMLStreamHelper.moveToContentElement(reader);
            }
            else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elementNamespace, elementName)) {
                xbContext.decodeSchemaLocationAttrs(reader);
                string  textValue0 = reader.ReadString();
                textValue0 = XBSimpleType.whitespaceCollapse(textValue0);
                // "1" is accepted and stored as true; encode always writes "true".
                mITEINTRAGUNG_patval.validate(textValue0);
                this.mITEINTRAGUNG = XBSimpleType.parseBoolean(textValue0);
                _whichField = FU_DKZ10_AB_Typ_2.Choice.mITEINTRAGUNG;
                XMLStreamHelper.moveToContentElement(reader);
            }
            else {
                // Any other element is an error rather than leaving the choice at None.
                throw new com.objsys.xbinder.runtime.XBException("Unexpected element: " + XBQualifiedName.toString(elementNamespace, elementName));
            }
        }
        catch (XmlException ex) {
            throw new com.objsys.xbinder.runtime.XBException(ex.ToString(), ex);
        }
    }

    /// <summary>
    /// Encodes an element declared of this complex type into an XML buffer.<br />
    /// </summary>
    /// <param name="encoder">Specifies the XML buffer into which to encode the element.</param>
    /// <param name="xbContext">XBinder context instance.</param>
    public virtual void encode(XBXmlEncoder     encoder,
                               XBContext        xbContext)
    {
        // Checked up front so that an unset choice fails before any element is written.
        if (_whichField == FU_DKZ10_AB_Typ_2.Choice.None) {
            throw new com.objsys.xbinder.runtime.XBException("no field set in choice group");
        }

        switch (_whichField) {
        case FU_DKZ10_AB_Typ_2.Choice.dATVON:
            encoder.encodeStartElement("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            string  dATVON_test = this.dATVON;
            encoder.encodeChars(dATVON_test);
            encoder.encodeEndElement();
            break;
        case FU_DKZ10_AB_Typ_2.Choice.mITEINTRAGUNG:
            encoder.encodeStartElement("MITEINTRAGUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            // bool.ToString gives "True", so the value is lowercased to match the pattern. A false
            // value becomes "false" and fails validation.
            string  mITEINTRAGUNG_test = this.mITEINTRAGUNG.ToString().ToLower();
            mITEINTRAGUNG_patval.validate(mITEINTRAGUNG_test);
            encoder.encodeCharsNoEscaping(mITEINTRAGUNG_test);
            encoder.encodeEndElement();
            break;
        default:
            throw new com.objsys.xbinder.runtime.XBException("no field set for choice group");
        }
    }
}
}
