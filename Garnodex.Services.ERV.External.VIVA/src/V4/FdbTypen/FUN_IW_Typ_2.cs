using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{

/// This class binds schema element "" of XML Schema type "FUN_IW_Typ_2".
///
///      <p>
///
/// Choice group als weiteres Sub-Element, marked as "choice group" because the group reference inside the type cannot be generated due to conflicts with outer group content. </p>
///      <b>Content model:</b><br>
///      
/// Choice group as follows (choice):<br />
/// element FUN_FUNKTIONSDATEN of type FU_DKZ10_IW_Typ<br />
/// element FUN_LOESCHUNG of type FBTypen#DKZ99_Typ<br />
///
///
/// <br /><b>Schema fragment(s) for this element:</b><br />
/// <xmp>
/// xml version='1.0' encoding='UTF-8'?
/// <xs:choice xmlns:xs='http://www.w3.org/2001/XMLSchema'>
///    <xs:element name="FUN_FUNKTIONSDATEN" type="FBTypen:FU_DKZ10_IW_Typ"/>
///    <xs:element name="FUN_LOESCHUNG" type="FBTypen:DKZ99_Typ"/>
/// </xs:choice>
/// </xmp>
///
/// @see com.objsys.xbinder.runtime.XBContext
public class FUN_IW_Typ_2 {
	

		/// <summary>
		/// None means no choice has been made. encode then writes nothing for this group.
		/// </summary>
		public enum Choice {None, fUN_FUNKTIONSDATEN, fUN_LOESCHUNG}
		public static readonly XBQualifiedName XSD_TYPE =
				new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen","FUN_IW_Typ_2");
		protected static Object[] particleInfo = {
				new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen","FUN_FUNKTIONSDATEN"), 
				new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen","FUN_LOESCHUNG")};
		/// <summary>
		/// Only the field named by _whichField is valid. The other field may still hold an old
		/// value, but the getters refuse to return it.
		/// </summary>
		protected FUN_IW_Typ_2.Choice _whichField = FUN_IW_Typ_2.Choice.None;
		protected bool elementEmpty;
		protected FU_DKZ10_IW_Typ fUN_FUNKTIONSDATEN;
		protected String fUN_LOESCHUNG;
	
	/// <summary>
	/// Tells the enclosing type whether the current element starts this choice, so the group can be
	/// skipped when it is absent.
	/// </summary>
	public static bool acceptsElem(String elemNs, String elemLocalName) {
		if (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], elemNs, elemLocalName)) {
			return true;
		}
		if (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], elemNs, elemLocalName)) {
			return true;
		}
		return false;
	}
	
	/// Returns the value of field 'fUN_FUNKTIONSDATEN'.
	/// 
	public FU_DKZ10_IW_Typ getFUN_FUNKTIONSDATEN()
	{
		// The check uses the choice marker rather than null, so a null set through
		// setFUN_FUNKTIONSDATEN still counts as chosen and is returned.
		if (_whichField != FUN_IW_Typ_2.Choice.fUN_FUNKTIONSDATEN) {
			throw new XBException("field fUN_FUNKTIONSDATEN not set");
		}
		return fUN_FUNKTIONSDATEN;
	}

	/// Returns true if field 'fUN_FUNKTIONSDATEN' is set.
	/// 
	public bool isSetFUN_FUNKTIONSDATEN()
	{
		return _whichField == FUN_IW_Typ_2.Choice.fUN_FUNKTIONSDATEN;
	}

	/// Sets the value of field 'fUN_FUNKTIONSDATEN'.
	/// 
	public void setFUN_FUNKTIONSDATEN(FU_DKZ10_IW_Typ value)
	{
		this.fUN_FUNKTIONSDATEN = value;
		// Selecting this branch makes the FUN_LOESCHUNG getters throw, even if that field still
		// holds a value.
		_whichField = FUN_IW_Typ_2.Choice.fUN_FUNKTIONSDATEN;
	}

    /// Gets or sets the value of field 'FUN_FUNKTIONSDATEN'.
    /// 
    public FU_DKZ10_IW_Typ FUN_FUNKTIONSDATEN { 
                  get {
                  if (_whichField != FUN_IW_Typ_2.Choice.fUN_FUNKTIONSDATEN) {
                    throw new XBException("field fUN_FUNKTIONSDATEN not set");
                  }
                  return fUN_FUNKTIONSDATEN;
                  } 
                  set {
                  this.fUN_FUNKTIONSDATEN = value;
                  _whichField = FUN_IW_Typ_2.Choice.fUN_FUNKTIONSDATEN; } }
	
	/// Returns the value of field 'fUN_LOESCHUNG'.
	/// 
	public String getFUN_LOESCHUNG()
	{
		if (_whichField != FUN_IW_Typ_2.Choice.fUN_LOESCHUNG) {
			throw new XBException("field fUN_LOESCHUNG not set");
		}
		return fUN_LOESCHUNG;
	}

	/// Returns true if field 'fUN_LOESCHUNG' is set.
	/// 
	public bool isSetFUN_LOESCHUNG()
	{
		return _whichField == FUN_IW_Typ_2.Choice.fUN_LOESCHUNG;
	}

	/// Sets the value of field 'fUN_LOESCHUNG'.
	/// 
	public void setFUN_LOESCHUNG(String value)
	{
		this.fUN_LOESCHUNG = value;
		// Selecting this branch makes the FUN_FUNKTIONSDATEN getters throw.
		_whichField = FUN_IW_Typ_2.Choice.fUN_LOESCHUNG;
	}

	/// Unsets the technical field signalling the choice of the group
	/// 
	public void setFUN_LOESCHUNG() {
			// Leaves both stored values in place but marks nothing as chosen. Both getters then
			// throw, and encode writes nothing.
			_whichField = FUN_IW_Typ_2.Choice.None;
	}


    /// Gets or sets the value of field 'FUN_LOESCHUNG'.
    /// 
    public String FUN_LOESCHUNG { 
                  get {
                  if (_whichField != FUN_IW_Typ_2.Choice.fUN_LOESCHUNG) {
                    throw new XBException("field fUN_LOESCHUNG not set");
                  }
                  return fUN_LOESCHUNG;
                  } 
                  set {
                  this.fUN_LOESCHUNG = value;
                  _whichField = FUN_IW_Typ_2.Choice.fUN_LOESCHUNG; } }
	
    /// Returns an enum signalling present of field in choice group.
	/// 
	public FUN_IW_Typ_2.Choice getWhichField() {
		return _whichField;
	}

	public virtual void decode(XmlTextReader reader, XBContext xbContext) {
    String _elemName = null;
    String _elemNs = null;
try
{
		_elemName = reader.LocalName;
		_elemNs = reader.NamespaceURI;
		
		// The reader must already be positioned on the group's element. If neither name matches,
		// nothing is read and _whichField keeps its previous value.
		if (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], _elemNs, _elemName)) {
		fUN_FUNKTIONSDATEN = new FU_DKZ10_IW_Typ();
		      	xbContext.decodeSchemaLocationAttrs(reader);
    	fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
    	_whichField = FUN_IW_Typ_2.Choice.fUN_FUNKTIONSDATEN;
    	// Moves on to the next element so that the caller can test isEndContent and read the next
    	// element's name.
    	XMLStreamHelper.moveToContentElement(reader);
		
		} else if (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], _elemNs, _elemName)) {
		      	xbContext.decodeSchemaLocationAttrs(reader);
		// FUN_LOESCHUNG is a simple-typed element. Its text is read directly and converted by
		// DKZ99_Typ, with no nested type decode.
		System.String _et_5 = reader.ReadString();
		fUN_LOESCHUNG = DKZ99_Typ.decode(_et_5, xbContext);
    	_whichField = FUN_IW_Typ_2.Choice.fUN_LOESCHUNG;
    	XMLStreamHelper.moveToContentElement(reader);
		}
		
	
}
catch (System.Xml.XmlException ex) {
	throw new XBException(ex.ToString(), ex);
}
	}

	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
		if (_whichField != FUN_IW_Typ_2.Choice.None) {
			switch (_whichField) {
				case FUN_IW_Typ_2.Choice.fUN_FUNKTIONSDATEN: {
					encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					// If null was stored through the setter, this call fails on a null reference.
					fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
					break;
				}
				case FUN_IW_Typ_2.Choice.fUN_LOESCHUNG: {
					encoder.encodeStartElement("FUN_LOESCHUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		System.String _et_5 = DKZ99_Typ.encode(fUN_LOESCHUNG, xbContext);
		encoder.encodeChars(_et_5);
					encoder.encodeEndElement();
					break;
				}
				// This branch is reached only by a Choice value outside the two named branches,
				// because None is filtered out above.
				default:	
					throw new XBException("no field set for choice group");
			}
		}
	}

} // class FUN_IW_Typ_2
} // namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
