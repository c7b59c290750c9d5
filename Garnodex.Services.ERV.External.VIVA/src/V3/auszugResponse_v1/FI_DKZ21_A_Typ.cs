/*
 * Binds the FI_DKZ21_A_Typ schema type to a C# object with four optional attributes (VNR, AUFRECHT
 * and two _DURCH_VNR strings) and two optional child elements: AKTANZ, held as a decimal, and
 * AKTART, held as text. Every value sits next to a _set_ flag that getters, properties and
 * encoders consult, so reading an unset value throws and unset values are left out of the XML.
 * decode first walks the start tag's attributes through decodeAttr and then, unless the element is
 * nilled, reads the children in schema order through decodeContent, which matches them against
 * particleInfo. encode writes namespaces, an xsi:type when one is needed, the attributes, and then
 * either xsi:nil or the children. These steps are virtual so subtypes can extend them.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.auszugResponse_v1 {
	public class FI_DKZ21_A_Typ  : XBComplexType 
	{
		protected string vNR;
		protected bool _set_vNR;
		protected bool aUFRECHT;
		protected bool _set_aUFRECHT;
		protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
		/// <summary>
		/// Set by decode from the start tag. When it is true, decodeContent reports no content and
		/// does not move the reader.
		/// </summary>
		protected bool elementEmpty;
		/// <summary>
		/// Presence of AKTANZ is marked by its flag and not by its value, so a value of 0 that has
		/// been set is still written.
		/// </summary>
		protected decimal aKTANZ;
		protected bool _set_aKTANZ;
		protected string aKTART;
		protected bool _set_aKTART;
		
		public string getVNR() {
			if (! _set_vNR) {
				throw new XBException("field vNR not set");
			}
			return vNR;
		}
		
		public bool isSetVNR() {
			return _set_vNR;
		}
		
		public void setVNR(string value) {
			vNR = value;
			_set_vNR = true;
		}
		
		public void setVNR() {
			_set_vNR = false;
		}
		
		public string VNR
		{
			get {
				if (! _set_vNR) {
					throw new XBException("field vNR not set");
				}
				return vNR;
			}
			
			set {
				vNR = value;
				_set_vNR = true;
			}
		}
		
		public bool getAUFRECHT() {
			if (! _set_aUFRECHT) {
				throw new XBException("field aUFRECHT not set");
			}
			return aUFRECHT;
		}
		
		public bool isSetAUFRECHT() {
			return _set_aUFRECHT;
		}
		
		public void setAUFRECHT(bool value) {
			aUFRECHT = value;
			_set_aUFRECHT = true;
		}
		
		public void setAUFRECHT() {
			_set_aUFRECHT = false;
		}
		
		public bool AUFRECHT
		{
			get {
				if (! _set_aUFRECHT) {
					throw new XBException("field aUFRECHT not set");
				}
				return aUFRECHT;
			}
			
			set {
				aUFRECHT = value;
				_set_aUFRECHT = true;
			}
		}
		
		public string getMIT_FIRMA_GELOESCHT_DURCH_VNR() {
			if (! _set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
				throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
			}
			return mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}
		
		public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() {
			return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}
		
		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value) {
			mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
		}
		
		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR() {
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
		}
		
		public string MIT_FIRMA_GELOESCHT_DURCH_VNR
		{
			get {
				if (! _set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
					throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
				}
				return mIT_FIRMA_GELOESCHT_DURCH_VNR;
			}
			
			set {
				mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
				_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
			}
		}
		
		public string getMIT_ZWL_GELOESCHT_DURCH_VNR() {
			if (! _set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
				throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
			}
			return mIT_ZWL_GELOESCHT_DURCH_VNR;
		}
		
		public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() {
			return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
		}
		
		public void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value) {
			mIT_ZWL_GELOESCHT_DURCH_VNR = value;
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
		}
		
		public void setMIT_ZWL_GELOESCHT_DURCH_VNR() {
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
		}
		
		public string MIT_ZWL_GELOESCHT_DURCH_VNR
		{
			get {
				if (! _set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
					throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
				}
				return mIT_ZWL_GELOESCHT_DURCH_VNR;
			}
			
			set {
				mIT_ZWL_GELOESCHT_DURCH_VNR = value;
				_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
			}
		}
		
		public decimal getAKTANZ() {
			if (! _set_aKTANZ) {
				throw new XBException("field aKTANZ not set");
			}
			return aKTANZ;
		}
		
		public bool isSetAKTANZ() {
			return _set_aKTANZ;
		}
		
		public void setAKTANZ(decimal value) {
			aKTANZ = value;
			_set_aKTANZ = true;
		}
		
		/// <summary>
		/// This clears only the flag: the old decimal stays in the field but is neither returned
		/// nor encoded.
		/// </summary>
		public void setAKTANZ() {
			_set_aKTANZ = false;
		}
		
		public decimal AKTANZ
		{
			get {
				if (! _set_aKTANZ) {
					throw new XBException("field aKTANZ not set");
				}
				return aKTANZ;
			}
			
			set {
				aKTANZ = value;
				_set_aKTANZ = true;
			}
		}
		
		public string getAKTART() {
			if (! _set_aKTART) {
				throw new XBException("field aKTART not set");
			}
			return aKTART;
		}
		
		public bool isSetAKTART() {
			return _set_aKTART;
		}
		
		public void setAKTART(string value) {
			aKTART = value;
			_set_aKTART = true;
		}
		
		public void setAKTART() {
			_set_aKTART = false;
		}
		
		public string AKTART
		{
			get {
				if (! _set_aKTART) {
					throw new XBException("field aKTART not set");
				}
				return aKTART;
			}
			
			set {
				aKTART = value;
				_set_aKTART = true;
			}
		}
		
		/// <summary>
		/// Empty because this type requires no attribute; when called from decode the flags array
		/// is null.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
		}

		/// <summary>
		/// Matches local name and namespace URI exactly against the AuszugResponse namespace, so
		/// unqualified attributes arrive with an empty namespace and return false. decode ignores a
		/// false result, so unmatched attributes are dropped.
		/// </summary>
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			if ((name.CompareTo("VNR") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
			    vNR = text;
			    _set_vNR = true;
			    return true;
			} else if ((name.CompareTo("AUFRECHT") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
			    text = XBSimpleType.whitespaceCollapse(text);
			    aUFRECHT = XBSimpleType.parseBoolean(text);
			    _set_aUFRECHT = true;
			    return true;
			} else if ((name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
			    mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
			    _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
			    return true;
			} else if ((name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
			    mIT_ZWL_GELOESCHT_DURCH_VNR = text;
			    _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
			    return true;
			}
			return false;
		}
		
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) 
		{		    
		    if (_set_vNR) {
			    string vNRStr = vNR;
			    encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, vNRStr);   
		    }
		    if (_set_aUFRECHT) {
			    // Written as lowercase "true" or "false" so that parseBoolean in decodeAttr reads
			    // it back.
			    string aUFRECHTStr = aUFRECHT.ToString().ToLower();
			    encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, aUFRECHTStr);   
		    }
		    if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
			    string mIT_FIRMA_GELOESCHT_DURCH_VNRStr = mIT_FIRMA_GELOESCHT_DURCH_VNR;
			    encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, mIT_FIRMA_GELOESCHT_DURCH_VNRStr);   
		    }
		    if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
			    string mIT_ZWL_GELOESCHT_DURCH_VNRStr = mIT_ZWL_GELOESCHT_DURCH_VNR;
			    encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, mIT_ZWL_GELOESCHT_DURCH_VNRStr);   
		    }
		}
		
		/// <summary>
		/// Qualified names of the child elements in schema order; decodeContent refers to them by
		/// index, with 0 for AKTANZ and 1 for AKTART.
		/// </summary>
		static protected object[] particleInfo = 
		{
			/* 0 */ new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","AKTANZ"), 
			/* 1 */ new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","AKTART"), 
		}
		;
		/// <summary>
		/// Reads at most one AKTANZ and then at most one AKTART, each optional and in that order,
		/// and returns true if the reader still sits on an element afterwards. For example, with
		/// children AKTART then AKTANZ, the first test fails, AKTART is read, and AKTANZ is left
		/// over, so more is true and the method throws when decodeAllContent is set. Called with
		/// false, it leaves the remaining elements to the caller.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) 
		{
		    try {
			    bool more;
			    if (elementEmpty) {
				    more = false;
			    } else {
				    more = XMLStreamHelper.moveToContentElement(reader);
			    }
			    if (more) {
				    string elemName = null;
				    string elemNS = null;
				    elemName = reader.LocalName;
				    elemNS = reader.NamespaceURI;
				    if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNS, elemName)) {
					    // Any schemaLocation attributes on the child go to the context before
					    // ReadString consumes the element.
					    xbContext.decodeSchemaLocationAttrs(reader); 
					    string text;
					    text = reader.ReadString();
					    // The text is collapsed before parseDecimal, so surrounding whitespace
					    // such as " 12.50 " still parses as 12.50.
					    text = XBSimpleType.whitespaceCollapse(text);
					    aKTANZ = XBSimpleType.parseDecimal(text);
					    _set_aKTANZ = true;
					    // This moves to the next element and refreshes its name and namespace for
					    // the AKTART test. If nothing follows, more is false and the old names are
					    // never compared.
					    more = XMLStreamHelper.moveToContentElement(reader);
					    if (more) {
						    elemName = reader.LocalName;
						    elemNS = reader.NamespaceURI;
					    }
				    }
				    if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNS, elemName)) {
					    xbContext.decodeSchemaLocationAttrs(reader); 
					    string text;
					    text = reader.ReadString();
					    // AKTART text is stored exactly as read, with no whitespace collapsing.
					    aKTART = text;
					    _set_aKTART = true;
					    more = XMLStreamHelper.moveToContentElement(reader);
				    }
				    // Any element left after the two optional children is unexpected when the
				    // whole content was meant to be consumed.
				    if (decodeAllContent & more) {
				        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				    }
			    }
			    return more;
		    } catch (XmlException e) {
			    throw new XBException(e.ToString(), e);
		    }
		}
		
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) 
		{
		    if (_set_aKTANZ) {
			    encoder.encodeStartElement("AKTANZ", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
			    // Zero is written literally as "0", and any other value goes through
			    // formatDecimal.
			    string text = aKTANZ != 0 ? XBSimpleType.formatDecimal(aKTANZ, 20, 4, 0, 0, false, false, false) : "0";
			    // The decimal text is written without escaping, while AKTART below goes through
			    // encodeChars.
			    encoder.encodeCharsNoEscaping(text);
			    encoder.encodeEndElement();
		    }
		    if (_set_aKTART) {
			    encoder.encodeStartElement("AKTART", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
			    string text = aKTART;
			    encoder.encodeChars(text);
			    encoder.encodeEndElement();
		    }
		}

		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces(reader);
			// This is read while the reader is still on the start tag, before the attribute loop
			// moves it.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute()) {
				string attrValue = reader.Value;
				string attrNS = reader.NamespaceURI;
				string attrName = reader.LocalName;
				string attrPrefix = reader.Prefix;

				// Skip xsi and xmlns attributes
				if ((attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0) || 
				    (attrNS.CompareTo("http://www.w3.org/2000/xmlns/") == 0)) continue;

				// The return value is ignored, so an attribute that decodeAttr does not claim is
				// skipped without error.
				decodeAttr(attrName, attrNS, attrPrefix, attrValue, null, xbContext);
			}
			validateAttrs(null);
			// A nilled element must be empty, and its children are not decoded.
			if (isNilled) {
			    XMLStreamHelper.assertEmptyElement(reader);
			    return;
			}
			decodeContent(reader, xbContext, true);
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) 
		{
		    base.encodeNamespaces(encoder);
		    // xsi:type is emitted only when the declared element type differs from FI_DKZ21_A_Typ.
		    if (elemDeclType != null && ! XSD_TYPE.equals(elemDeclType)) {
		        encoder.encodeXsiType(XSD_TYPE);
		    }
		    encodeAttrs(encoder, xbContext);
		    // Attributes are still written for a nil element, followed by xsi:nil="true" and no
		    // children.
		    if (ignoreContent) {
			    encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			    return;
		    } 
		    encodeContent(encoder, xbContext);
		}
		
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","FI_DKZ21_A_Typ");
	}
}
