/*
 * Maps one schema complex type to fields: four attributes (VNR, AUFRECHT and two ..._DURCH_VNR
 * strings) and the child elements WHR, KAPITAL_PRIVILEG and a repeated TEXT, read and written
 * through the XBinder runtime. Each scalar field has a paired _set_ flag, and its getters throw
 * XBException while that flag is false. decode reads namespaces, records whether the element is
 * empty, passes each non-xsi, non-xmlns attribute to decodeAttr and, unless the element is nilled,
 * hands the children to decodeContent. decodeContent accepts them only in the order WHR,
 * KAPITAL_PRIVILEG, TEXT. encode writes namespaces, an xsi:type when needed and the attributes,
 * then either xsi:nil or the content.
 */
using System;   
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1
{
/// <summary>
/// Complex Type class for schema component "FU_DKZ12_A_Typ".
/// </summary>
public class FU_DKZ12_A_Typ : XBComplexType
{
	/// <summary>
	/// encode compares the declared element type against this name to decide whether an xsi:type
	/// attribute must be written.
	/// </summary>
	public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName (
		"ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FU_DKZ12_A_Typ"
	);

	protected string vNR;
	/// <summary>
	/// The _set_ flags record presence, because the value field alone cannot tell a missing bool
	/// (false) or decimal (0) from one that was actually sent.
	/// </summary>
	protected bool _set_vNR;

	protected bool aUFRECHT;
	protected bool _set_aUFRECHT;

	protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
	protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;

	protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
	protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;

	/// <summary>
	/// Set by decode from checkEmptyElement and read by decodeContent, which then skips looking for
	/// child elements.
	/// </summary>
	protected bool elementEmpty;

	protected string wHR;
	protected bool _set_wHR;

	protected decimal kAPITAL_PRIVILEG;
	protected bool _set_kAPITAL_PRIVILEG;

	/// <summary>
	/// Null means absent: isSetTEXT tests for null, and unsetTEXT sets it back to null.
	/// </summary>
	protected System.Collections.Generic.IList<string> tEXT;

	public string getVNR () {
		// Reading an unset field throws instead of returning the default, so check isSetVNR first
		// when the value is optional.
		if (!_set_vNR) throw new XBException("field vNR not set");
	    return vNR;
	}

	public bool isSetVNR () {
	    return _set_vNR;
	}
	public void setVNR (string value) {
	    vNR = value;
		_set_vNR = true;
	}

	/// <summary>
	/// This overload clears only the flag and leaves the old value in the field. Getters then
	/// throw, and encodeAttrs skips the attribute.
	/// </summary>
	public void setVNR () {
		_set_vNR = false;
	}

	/// <summary>Property accessor for Java Bean style access
	/// </summary>
	public  string VNR { 
		get { 
			if (!_set_vNR) throw new XBException("field vNR not set");
			return vNR; 
		}
		set { 
			vNR = value;
			_set_vNR = true;
		}
	}

	public bool getAUFRECHT () {
		if (!_set_aUFRECHT) throw new XBException("field aUFRECHT not set");
	    return aUFRECHT;
	}

	public bool isSetAUFRECHT () {
	    return _set_aUFRECHT;
	}
	public void setAUFRECHT (bool value) {
	    aUFRECHT = value;
		_set_aUFRECHT = true;
	}

	public void setAUFRECHT () {
		_set_aUFRECHT = false;
	}

	/// <summary>Property accessor for Java Bean style access
	/// </summary>
	public  bool AUFRECHT { 
		get { 
			if (!_set_aUFRECHT) throw new XBException("field aUFRECHT not set");
			return aUFRECHT; 
		}
		set { 
			aUFRECHT = value;
			_set_aUFRECHT = true;
		}
	}

	public string getMIT_FIRMA_GELOESCHT_DURCH_VNR () {
		if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
	    return mIT_FIRMA_GELOESCHT_DURCH_VNR;
	}

	public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR () {
	    return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
	}
	public void setMIT_FIRMA_GELOESCHT_DURCH_VNR (string value) {
	    mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
		_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
	}

	public void setMIT_FIRMA_GELOESCHT_DURCH_VNR () {
		_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
	}

	/// <summary>Property accessor for Java Bean style access
	/// </summary>
	public  string MIT_FIRMA_GELOESCHT_DURCH_VNR { 
		get { 
			if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
			return mIT_FIRMA_GELOESCHT_DURCH_VNR; 
		}
		set { 
			mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
		}
	}

	public string getMIT_ZWL_GELOESCHT_DURCH_VNR () {
		if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
	    return mIT_ZWL_GELOESCHT_DURCH_VNR;
	}

	public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR () {
	    return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
	}
	public void setMIT_ZWL_GELOESCHT_DURCH_VNR (string value) {
	    mIT_ZWL_GELOESCHT_DURCH_VNR = value;
		_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
	}

	public void setMIT_ZWL_GELOESCHT_DURCH_VNR () {
		_set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
	}

	/// <summary>Property accessor for Java Bean style access
	/// </summary>
	public  string MIT_ZWL_GELOESCHT_DURCH_VNR { 
		get { 
			if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
			return mIT_ZWL_GELOESCHT_DURCH_VNR; 
		}
		set { 
			mIT_ZWL_GELOESCHT_DURCH_VNR = value;
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
		}
	}

	public string getWHR () {
		if (!_set_wHR) throw new XBException("field wHR not set");
	    return wHR;
	}

	public bool isSetWHR () {
	    return _set_wHR;
	}
	public void setWHR (string value) {
	    wHR = value;
		_set_wHR = true;
	}

	public void setWHR () {
		_set_wHR = false;
	}

	/// <summary>Property accessor for Java Bean style access
	/// </summary>
	public  string WHR { 
		get { 
			if (!_set_wHR) throw new XBException("field wHR not set");
			return wHR; 
		}
		set { 
			wHR = value;
			_set_wHR = true;
		}
	}

	public decimal getKAPITAL_PRIVILEG () {
		if (!_set_kAPITAL_PRIVILEG) throw new XBException("field kAPITAL_PRIVILEG not set");
	    return kAPITAL_PRIVILEG;
	}

	public bool isSetKAPITAL_PRIVILEG () {
	    return _set_kAPITAL_PRIVILEG;
	}
	public void setKAPITAL_PRIVILEG (decimal value) {
	    kAPITAL_PRIVILEG = value;
		_set_kAPITAL_PRIVILEG = true;
	}

	public void setKAPITAL_PRIVILEG () {
		_set_kAPITAL_PRIVILEG = false;
	}

	/// <summary>Property accessor for Java Bean style access
	/// </summary>
	public  decimal KAPITAL_PRIVILEG { 
		get { 
			if (!_set_kAPITAL_PRIVILEG) throw new XBException("field kAPITAL_PRIVILEG not set");
			return kAPITAL_PRIVILEG; 
		}
		set { 
			kAPITAL_PRIVILEG = value;
			_set_kAPITAL_PRIVILEG = true;
		}
	}

	/// <summary>
	/// Creates an empty list on first call. After that, isSetTEXT returns true even though
	/// encodeContent would still write no TEXT element.
	/// </summary>
	public System.Collections.Generic.IList<string> getTEXT () {
		if (tEXT == null) tEXT = new List<string>();
	    return tEXT;
	}

	public bool isSetTEXT () {
	    return tEXT != null;
	}

	public void unsetTEXT () {
		tEXT = null;
	}

	/// <summary>Property accessor for Java Bean style access
	/// </summary>
	public  System.Collections.Generic.IList<string> TEXT { 
		// The property has no setter, so callers change the content by modifying the returned
		// list.
		get { 
			if (tEXT == null) tEXT = new List<string>();
			return tEXT; 
		}
	}

	/// <summary>
	/// decodeContent reads these by index, so the order 0 WHR, 1 KAPITAL_PRIVILEG, 2 TEXT must stay
	/// in line with the decode steps.
	/// </summary>
	protected static object[] particleInfo = new object[] {
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "WHR"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "KAPITAL_PRIVILEG"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "TEXT")
	};

	/// <summary>
	/// The body is empty and decode passes null, so a missing attribute is not an error; its _set_
	/// flag simply stays false.
	/// </summary>
	protected virtual void validateAttrs (bool[] _attrPresenceFlags)
	{
	}

	/// <summary>
	/// Returns true only for a recognised name in the AuszugResponse namespace. decode ignores the
	/// result, so an unqualified or unknown attribute is dropped without error.
	/// </summary>
	protected virtual bool decodeAttr (string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
	{
		if (name.CompareTo ("VNR") == 0 && ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
			vNR = text;
			_set_vNR = true;
			return true;
		}
		else if (name.CompareTo ("AUFRECHT") == 0 && ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
			// Whitespace is collapsed before parsing, so " true " is read as true. The string
			// attributes are stored exactly as read.
			text = XBSimpleType.whitespaceCollapse (text);
			aUFRECHT = XBSimpleType.parseBoolean (text);
			_set_aUFRECHT = true;
			return true;
		}
		else if (name.CompareTo ("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
			mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
			return true;
		}
		else if (name.CompareTo ("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
			mIT_ZWL_GELOESCHT_DURCH_VNR = text;
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
			return true;
		}
		else
			return false;
	}

	protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext)
	{
		if (_set_vNR) {
			string dstr = vNR;
			encoder.encodeAttr ("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, dstr);
		}
		if (_set_aUFRECHT) {
			// bool.ToString yields "True"/"False", which is lowercased to the "true"/"false" form
			// used by xs:boolean.
			string dstr = aUFRECHT.ToString().ToLower();
			encoder.encodeAttr ("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, dstr);
		}
		if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
			string dstr = mIT_FIRMA_GELOESCHT_DURCH_VNR;
			encoder.encodeAttr ("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, dstr);
		}
		if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
			string dstr = mIT_ZWL_GELOESCHT_DURCH_VNR;
			encoder.encodeAttr ("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, dstr);
		}
	}

	protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
	{
		 		 
		try {
			bool moreData;
			
			// An empty element has no children to read, so moreData is false and the method
			// returns false at once.
			if (elementEmpty)
				moreData = false;
			else
				moreData = XMLStreamHelper.moveToContentElement (reader);

			if (moreData) {
				// localName and namespaceURI always describe the current child and are refreshed
				// after each element is consumed.
				string localName = null, namespaceURI = null;
				localName = reader.LocalName;
				namespaceURI = reader.NamespaceURI;
				
				//
				// Decode 'WHR' element                                                
				//
				 
				if (moreData && XBQualifiedName.namesMatch (
					(XBQualifiedName) particleInfo[0], namespaceURI, localName)) {
				 
					// WHR is optional: it is consumed only if the current element matches.
					// Otherwise control falls through to the KAPITAL_PRIVILEG check with the same
					// element still current.
					xbContext.decodeSchemaLocationAttrs (reader);

					// ReadString returns the text content of the current element.
					string d = reader.ReadString();
					wHR = d;
					_set_wHR = true;
				 
					moreData = XMLStreamHelper.moveToContentElement (reader);
					if (moreData) {
						localName = reader.LocalName;
						namespaceURI = reader.NamespaceURI;
					}
				}
				
				//
				// Decode 'KAPITAL_PRIVILEG' element                                                
				//
				 
				if (moreData && XBQualifiedName.namesMatch (
					(XBQualifiedName) particleInfo[1], namespaceURI, localName)) {
				 
					xbContext.decodeSchemaLocationAttrs (reader);

					string d = reader.ReadString();
					// Surrounding whitespace is removed before parsing, so " 1500.50 " becomes
					// 1500.50.
					d = XBSimpleType.whitespaceCollapse (d);
					kAPITAL_PRIVILEG = XBSimpleType.parseDecimal (d);
					_set_kAPITAL_PRIVILEG = true;
				 
					moreData = XMLStreamHelper.moveToContentElement (reader);
					if (moreData) {
						localName = reader.LocalName;
						namespaceURI = reader.NamespaceURI;
					}
				}
				
				//
				// Decode 'TEXT' element                                                
				//
				 int i_tEXT = 0;
				 // Whenever the element has at least one child, the list is replaced by a new one.
				 // isSetTEXT is then true even if no TEXT element follows.
				 tEXT = new List<string>();
				 
				// Consumes consecutive TEXT elements, appending each one's text in document order.
				while (moreData && XBQualifiedName.namesMatch (
					(XBQualifiedName) particleInfo[2], namespaceURI, localName)) {
				 
					xbContext.decodeSchemaLocationAttrs (reader);

					string d = reader.ReadString();
					tEXT.Add (d);
				 
					i_tEXT++;
					moreData = XMLStreamHelper.moveToContentElement (reader);
					if (! moreData)
						break;
					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;
				}
				
				// decode passes true, so any element left over is an error. Examples are an
				// unknown element, or a WHR that appears after KAPITAL_PRIVILEG.
				if (decodeAllContent && moreData) {
					throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
				}
			}
			

			// Reports whether unread child content remains. This can be true only when
			// decodeAllContent is false.
			return moreData;
		}
		catch (System.Xml.XmlException e) {
			// XML reader errors are rethrown as XBException, keeping the original as the inner
			// exception.
			throw new XBException (e.ToString(), e);
		}
	}

	protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext)
	{
		if (_set_wHR) {

			encoder.encodeStartElement ("WHR",
				_auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
			 
			string dstr = wHR;
			encoder.encodeChars (dstr);

			encoder.encodeEndElement();
		}
		if (_set_kAPITAL_PRIVILEG) {

			encoder.encodeStartElement ("KAPITAL_PRIVILEG",
				_auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
			 
			string dstr;
			// Zero is written as "0" directly; any other value goes through formatDecimal. The
			// result is written without escaping.
			dstr = (kAPITAL_PRIVILEG != 0.0M) ? XBSimpleType.formatDecimal (kAPITAL_PRIVILEG,20,4,0,0,false,false, false) : "0";
			encoder.encodeCharsNoEscaping (dstr);

			encoder.encodeEndElement();
		}
		// Each list item becomes its own TEXT element in list order. An empty list, like a null
		// one, produces no output.
		if (tEXT != null) {
			foreach (string item_tEXT in tEXT) {

				encoder.encodeStartElement ("TEXT",
					_auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
				 
				string dstr = item_tEXT;
				encoder.encodeChars (dstr);

				encoder.encodeEndElement();
			}
		}
	}

	public virtual void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
	{
		base.decodeNamespaces (reader);
		// The empty-element check happens before the loop below moves the reader onto the
		// attributes.
		elementEmpty = XMLStreamHelper.checkEmptyElement (reader);

		for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute()) {
			string textValue = reader.Value;
			string ns = reader.NamespaceURI;
			string name = reader.LocalName;
			string prefix = reader.Prefix;

			// xsi and xmlns attributes are skipped, so only the type's own attributes reach
			// decodeAttr.
			if (ns.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") == 0 ||
				ns.CompareTo ("http://www.w3.org/2000/xmlns/") == 0) {
				continue;
			} else
				decodeAttr (name, ns, prefix, textValue, null, xbContext);
		}

		validateAttrs (null);

		// Attributes are still decoded for a nilled element, but its body must be empty and no
		// content is read.
		if (isNilled) {
			XMLStreamHelper.assertEmptyElement (reader);
			return;
		}

		decodeContent (reader, xbContext, true);
	}

	public virtual void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
	{
		base.encodeNamespaces (encoder);
		// A null elemDeclType, or one equal to XSD_TYPE, produces no xsi:type.
		if (elemDeclType != null && ! XSD_TYPE.equals (elemDeclType))
			encoder.encodeXsiType (XSD_TYPE);

		encodeAttrs (encoder, xbContext);

		// Attributes have already been written. Only the children are replaced by xsi:nil="true".
		if (ignoreContent) {
			encoder.encodeAttr ("nil",
			"http://www.w3.org/2001/XMLSchema-instance",
			"xsi","true");
			return;
		}

		encodeContent (encoder, xbContext);
	}
}
}
