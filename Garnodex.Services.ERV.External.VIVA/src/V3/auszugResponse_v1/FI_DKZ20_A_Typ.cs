/*
 * Binds a schema type of the AuszugResponse namespace to a C# object that extends DKZ20_A_Typ with
 * four optional XML attributes: VNR, AUFRECHT and two _DURCH_VNR strings. Each value sits in a
 * field paired with a _set_ flag. Getters and properties throw XBException while that flag is
 * false, and encoding writes only attributes whose flag is set. decode passes each attribute
 * through decodeAttr, which handles these four and hands the rest to the base, then validates and
 * lets the base decode the content. encode writes the same parts in order: namespaces, an optional
 * xsi:type, the attributes, then either xsi:nil or the content.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.auszugResponse_v1 {
	public class FI_DKZ20_A_Typ : DKZ20_A_Typ 
	{
		protected string vNR;
		/// <summary>
		/// Each value field has a _set_ partner, and the flag rather than the value decides whether
		/// the getter returns and whether encodeAttrs writes the attribute, so a set false or a set
		/// null string still counts as present.
		/// </summary>
		protected bool _set_vNR;
		protected bool aUFRECHT;
		protected bool _set_aUFRECHT;
		protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
		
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
		
		/// <summary>
		/// This overload clears only the flag: vNR keeps its old text, but VNR, getVNR and encoding
		/// then treat the attribute as absent.
		/// </summary>
		public void setVNR() {
			_set_vNR = false;
		}
		
		/// <summary>
		/// The property has the same throw-if-unset rule as getVNR, and assigning through it, even
		/// null, marks the attribute present.
		/// </summary>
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
		
		protected override void validateAttrs(bool[] _attrPresenceFlags) 
		{
		    base.validateAttrs(_attrPresenceFlags);
		}

		/// <summary>
		/// An attribute is claimed only when both its local name and its namespace URI equal the
		/// AuszugResponse values exactly, so an unprefixed VNR, which arrives with an empty
		/// namespace, falls through to base.decodeAttr. A false result means no level took the
		/// attribute, and decode ignores that result, so unknown attributes are dropped silently.
		/// </summary>
		protected override bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			if ((name.CompareTo("VNR") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
			    vNR = text;
			    _set_vNR = true;
			    return true;
			} else if ((name.CompareTo("AUFRECHT") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
			    // Whitespace is collapsed before parsing, so a value such as " true " still yields
			    // true.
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
			} else if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext)) {
				return true;
            }
			return false;
		}
		
		protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) 
		{		    
		    // Base attributes are written first, then this type's four in a fixed order, each only
		    // when its flag is set.
		    base.encodeAttrs(encoder, xbContext);
		    if (_set_vNR) {
			    string vNRStr = vNR;
			    encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, vNRStr);   
		    }
		    if (_set_aUFRECHT) {
			    // bool.ToString gives "True" or "False", and lowering it yields "true" or "false",
			    // the XML Schema boolean form that parseBoolean in decodeAttr reads back.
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
		
		protected override bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) 
		{
		    // The base content is decoded with decodeAllContent set to false, so it returns
		    // instead of throwing when elements remain. This type adds no elements of its own, so
		    // any leftover element is an error when the caller asked for all content to be
		    // consumed. The result (true means content is left) is still returned for callers that
		    // continue reading.
		    bool result = base.decodeContent(reader, xbContext, false);
		    if (decodeAllContent & result) {
		       throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
		    }
		    return result;
		}
		
		protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext) 
		{
		    base.encodeContent(encoder, xbContext);
		}

		public override void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces(reader);
			// This must be checked while the reader is still on the start tag, before the
			// attribute loop moves it.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute()) {
				string attrValue = reader.Value;
				string attrNS = reader.NamespaceURI;
				string attrName = reader.LocalName;
				string attrPrefix = reader.Prefix;

				// Skip xsi and xmlns attributes
				if ((attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0) || 
				    (attrNS.CompareTo("http://www.w3.org/2000/xmlns/") == 0)) continue;

				decodeAttr(attrName, attrNS, attrPrefix, attrValue, null, xbContext);
			}
			// Presence flags are passed as null because decodeAttr records presence in the _set_
			// fields, not in the array.
			validateAttrs(null);
			// A nilled element must be empty, and its content decoding is skipped entirely.
			if (isNilled) {
			    XMLStreamHelper.assertEmptyElement(reader);
			    return;
			}
			decodeContent(reader, xbContext, true);
		}

		public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) 
		{
		    base.encodeNamespaces(encoder);
		    // xsi:type is written only when the element was declared with a different type name,
		    // so a reader can tell that this type was used.
		    if (elemDeclType != null && ! XSD_TYPE.equals(elemDeclType)) {
		        encoder.encodeXsiType(XSD_TYPE);
		    }
		    encodeAttrs(encoder, xbContext);
		    // With ignoreContent the attributes are still written, followed by xsi:nil="true" and
		    // no child content.
		    if (ignoreContent) {
			    encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			    return;
		    } 
		    encodeContent(encoder, xbContext);
		}
		
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","FI_DKZ20_A_Typ");
	}
}
