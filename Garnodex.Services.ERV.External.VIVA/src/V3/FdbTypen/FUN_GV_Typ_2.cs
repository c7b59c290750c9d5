/*
 * Holds one of two alternative child elements, a functional-data element or a deletion value, and
 * records which one is present in a Choice marker. The owning FUN_GV_Typ first calls acceptsElem
 * on the current element, then calls decode, which reads the element and leaves the reader on the
 * next content. On output, encode writes only the alternative the marker names. The setters switch
 * the marker but never clear the other field.
 */
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
    /**
    * Class definition for Java type:
    * <pre>
    *           &lt;xsd:choice&gt;
    *             &lt;xsd:element name="FUN_FUNKTIONSDATEN"
    *                            type="FBTypen:FU_DKZ10_GV_Typ"/&gt;
    *             &lt;xsd:element name="FUN_LOESCHUNG" type="FBTypen:DKZ99_Typ"/&gt;
    *           &lt;/xsd:choice&gt;
    * </pre>
    */

public class FUN_GV_Typ_2
{


	public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_GV_Typ_2");

	/// <summary>
	/// Index 0 matches FUN_FUNKTIONSDATEN and index 1 matches FUN_LOESCHUNG. Both acceptsElem and
	/// decode rely on this order.
	/// </summary>
	protected static object[] particleInfo = {
		new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN")
		,
		new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_LOESCHUNG")
	};

	public enum Choice {
		None,
		fUN_FUNKTIONSDATEN,
		fUN_LOESCHUNG		
	};

	/// <summary>
	/// Starts as Choice.None, so every getter throws until a setter or decode selects an
	/// alternative. Getters, isSet checks and encode consult only this marker, not whether a field
	/// is null.
	/// </summary>
	protected Choice _whichField;
	protected bool elementEmpty;
	protected FU_DKZ10_GV_Typ fUN_FUNKTIONSDATEN;
	protected string fUN_LOESCHUNG;

	/// <summary>
	/// Both names are matched in the same namespace. The caller only constructs and decodes this
	/// group when this returns true.
	/// </summary>
	public static bool acceptsElem(string elemNs, string elemLocalName){
		if(XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName))
			return true;
		if(XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName))
			return true;
		return false;
	}

	public FU_DKZ10_GV_Typ getFUN_FUNKTIONSDATEN()
	{
		if(_whichField != Choice.fUN_FUNKTIONSDATEN)
			throw new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");
		return fUN_FUNKTIONSDATEN;
	}

	public bool isSetFUN_FUNKTIONSDATEN()
	{
		return _whichField == Choice.fUN_FUNKTIONSDATEN;
	}
	
	public void setFUN_FUNKTIONSDATEN(FU_DKZ10_GV_Typ value)
	{
		this.fUN_FUNKTIONSDATEN = value;
		// Any earlier fUN_LOESCHUNG value stays in its field. It just becomes unreachable through
		// the getters.
		_whichField = Choice.fUN_FUNKTIONSDATEN;
	}


	public FU_DKZ10_GV_Typ FUN_FUNKTIONSDATEN {
		get
		{
			if(_whichField != Choice.fUN_FUNKTIONSDATEN)
				throw new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");
			return fUN_FUNKTIONSDATEN;
		}
		set
		{
			this.fUN_FUNKTIONSDATEN = value;
			_whichField = Choice.fUN_FUNKTIONSDATEN;
		}
	}


	public string getFUN_LOESCHUNG()
	{
		if(_whichField != Choice.fUN_LOESCHUNG)
			throw new com.objsys.xbinder.runtime.XBException("field fUN_LOESCHUNG not set");
		return fUN_LOESCHUNG;
	}

	public bool isSetFUN_LOESCHUNG()
	{
		return _whichField == Choice.fUN_LOESCHUNG;
	}
	
	public void setFUN_LOESCHUNG(string value)
	{
		this.fUN_LOESCHUNG = value;
		_whichField = Choice.fUN_LOESCHUNG;
	}
	
	/// <summary>
	/// Puts the marker back to None, so isSetFUN_LOESCHUNG returns false and encode writes no
	/// element.
	/// </summary>
	public void setFUN_LOESCHUNG()
	{
		_whichField = Choice.None;
	}

	public string FUN_LOESCHUNG {
		get
		{
			if(_whichField != Choice.fUN_LOESCHUNG)
				throw new com.objsys.xbinder.runtime.XBException("field fUN_LOESCHUNG not set");
			return fUN_LOESCHUNG;
		}
		set
		{
			this.fUN_LOESCHUNG = value;
			_whichField = Choice.fUN_LOESCHUNG;
		}
	}

	/**
	* Return an enumeration marker identifying the current
	* field used by this property group.
	* @return the enumeration marker for the current field.
	*/
	public Choice getWhichField()
	{
		return _whichField;
	}

    /**
    * Decode an element of this type.
    */
    public virtual void decode(
        XmlTextReader reader,
        XBContext xbContext)
    {
        try {
                    string _localName = null;
            string _namespaceURI = null;
            _localName = reader.LocalName;
			_namespaceURI = reader.NamespaceURI;
            // Expects the reader to sit on the start tag of one alternative. If neither name
            // matches, nothing is read and the marker keeps its previous value.
            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], _namespaceURI, _localName)) {
				fUN_FUNKTIONSDATEN = new FU_DKZ10_GV_Typ();
				xbContext.decodeSchemaLocationAttrs(reader);
				fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
				_whichField = Choice.fUN_FUNKTIONSDATEN;
				// Advances the reader to the next sibling or to the parent's end tag. The owner
				// then checks isEndContent to decide whether RECHTSTATSACHE elements follow.
				XMLStreamHelper.moveToContentElement(reader);
			}
			else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], _namespaceURI, _localName)) {
				xbContext.decodeSchemaLocationAttrs(reader);
                
                    // ReadString takes the element's text content, and DKZ99_Typ.decode converts
                    // that text into the stored string.
                    string _DKZ99_value = reader.ReadString();
                    fUN_LOESCHUNG = DKZ99_Typ.decode(_DKZ99_value, xbContext);
            	_whichField = Choice.fUN_LOESCHUNG;
				XMLStreamHelper.moveToContentElement(reader);
			}

            return;
        } catch (XmlException _e) {
            // Rewraps XmlException as XBException, so callers only deal with the runtime's
            // exception type.
            throw new com.objsys.xbinder.runtime.XBException(_e.ToString(), _e);
        }
    }

    /**
    * Encode this bean using an XBXmlEncoder
    *
    * @param encoder  the current encoder.
    */
    public virtual void encode(
		XBXmlEncoder encoder,
        XBContext xbContext)
    {
		// With None, nothing is written, which matches the optional choice in the owning type. The
		// default branch only runs for a marker value outside the two alternatives.
		if (_whichField != Choice.None) {
		switch(_whichField) {
		default:
			throw new com.objsys.xbinder.runtime.XBException("no field set for choice group");
			case Choice.fUN_FUNKTIONSDATEN:
			encoder.encodeStartElement("FUN_FUNKTIONSDATEN", FdbTypen._FdbTypen.NS_URI, FdbTypen._FdbTypen.NS_PREFIX);
			fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			break;
			case Choice.fUN_LOESCHUNG:
			encoder.encodeStartElement("FUN_LOESCHUNG", FdbTypen._FdbTypen.NS_URI, FdbTypen._FdbTypen.NS_PREFIX);
			// DKZ99_Typ.encode turns the stored string back into the element's text before it is
			// written.
			string _DKZ99_value = DKZ99_Typ.encode(fUN_LOESCHUNG, xbContext);
			encoder.encodeChars(_DKZ99_value);
			encoder.encodeEndElement();
			break;
		}
		}
	}

}
}
