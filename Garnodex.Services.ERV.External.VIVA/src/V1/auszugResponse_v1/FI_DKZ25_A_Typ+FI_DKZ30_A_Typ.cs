/*
 * Two classes turn XML elements in the AuszugResponse namespace into objects and back. Each class
 * stores the same four attributes (VNR, AUFRECHT, MIT_FIRMA_GELOESCHT_DURCH_VNR,
 * MIT_ZWL_GELOESCHT_DURCH_VNR); FI_DKZ25_A_Typ adds an optional HOMEPAGE child, and FI_DKZ30_A_Typ
 * adds optional JJAM and JJZUM children in that order. Every value is paired with a _set_ flag,
 * and getters, encoders and presence checks all read the flag rather than the value. decode
 * records whether the element is empty, reads the attributes, then reads child content. encode
 * writes namespaces, an optional xsi:type, then the attributes, and finally either xsi:nil or the
 * children.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1 
{
	/// <summary>
	/// Holds the four flagged attributes plus at most one HOMEPAGE text child.
	/// </summary>
	public class FI_DKZ25_A_Typ : XBComplexType {
		public FI_DKZ25_A_Typ() {}

		/// <summary>
		/// encode compares this name with the declared element type and writes xsi:type only when
		/// they differ.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ25_A_Typ");
		/// <summary>
		/// Child element names in the order they must appear; decodeContent matches the reader's
		/// current element against index 0.
		/// </summary>
		static protected Object[] particleInfo = new Object[] {
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "HOMEPAGE")};

		/// <summary>
		/// Throws XBException while the flag is clear, so an absent attribute is never returned as
		/// null; after setVNR(null) the flag is set and null is returned.
		/// </summary>
		public string getVNR()
		{
			if (!_set_vNR) {
				throw new XBException("field vNR not set");
			}
			return vNR;
		}
		public bool isSetVNR()
		{
			return _set_vNR;
		}
		public void setVNR(string value)
		{
			this.vNR = value;
			this._set_vNR = true;
		}
		/// <summary>
		/// Clears only the flag; the old string stays in the field, but the getter now throws and
		/// encodeAttrs leaves VNR out.
		/// </summary>
		public void setVNR()
		{
			this._set_vNR = false;
		}
		/// <summary>
		/// Shares the field and flag with getVNR and setVNR, so either style may be mixed freely.
		/// </summary>
		public string VNR{
			 get {
			if (!_set_vNR) {
				throw new XBException("field vNR not set");
			}
			return vNR;
			}
			 set {
			this.vNR = value;
			this._set_vNR = true;
			}
		}
		/// <summary>
		/// The bool field defaults to false, so without the flag an absent attribute could not be
		/// told apart from an explicit false; the getter throws instead.
		/// </summary>
		public bool getAUFRECHT()
		{
			if (!_set_aUFRECHT) {
				throw new XBException("field aUFRECHT not set");
			}
			return aUFRECHT;
		}
		public bool isSetAUFRECHT()
		{
			return _set_aUFRECHT;
		}
		public void setAUFRECHT(bool value)
		{
			this.aUFRECHT = value;
			this._set_aUFRECHT = true;
		}
		public void setAUFRECHT()
		{
			this._set_aUFRECHT = false;
		}
		public bool AUFRECHT{
			 get {
			if (!_set_aUFRECHT) {
				throw new XBException("field aUFRECHT not set");
			}
			return aUFRECHT;
			}
			 set {
			this.aUFRECHT = value;
			this._set_aUFRECHT = true;
			}
		}
		public string getMIT_FIRMA_GELOESCHT_DURCH_VNR()
		{
			if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
				throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
			}
			return mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}
		public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR()
		{
			return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}
		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value)
		{
			this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
			this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
		}
		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR()
		{
			this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
		}
		public string MIT_FIRMA_GELOESCHT_DURCH_VNR{
			 get {
			if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
				throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
			}
			return mIT_FIRMA_GELOESCHT_DURCH_VNR;
			}
			 set {
			this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
			this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
			}
		}
		public string getMIT_ZWL_GELOESCHT_DURCH_VNR()
		{
			if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
				throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
			}
			return mIT_ZWL_GELOESCHT_DURCH_VNR;
		}
		public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR()
		{
			return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
		}
		public void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value)
		{
			this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;
			this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
		}
		public void setMIT_ZWL_GELOESCHT_DURCH_VNR()
		{
			this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
		}
		public string MIT_ZWL_GELOESCHT_DURCH_VNR{
			 get {
			if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
				throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
			}
			return mIT_ZWL_GELOESCHT_DURCH_VNR;
			}
			 set {
			this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;
			this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
			}
		}
		public string getHOMEPAGE()
		{
			if (!_set_hOMEPAGE) {
				throw new XBException("field hOMEPAGE not set");
			}
			return hOMEPAGE;
		}
		public bool isSetHOMEPAGE()
		{
			return _set_hOMEPAGE;
		}
		public void setHOMEPAGE(string value)
		{
			this.hOMEPAGE = value;
			this._set_hOMEPAGE = true;
		}
		public void setHOMEPAGE()
		{
			this._set_hOMEPAGE = false;
		}
		public string HOMEPAGE{
			 get {
			if (!_set_hOMEPAGE) {
				throw new XBException("field hOMEPAGE not set");
			}
			return hOMEPAGE;
			}
			 set {
			this.hOMEPAGE = value;
			this._set_hOMEPAGE = true;
			}
		}
		/// <summary>
		/// Each value field is meaningful only while its _set_ flag is true; the value field itself
		/// is never reset.
		/// </summary>
		protected string vNR;
		protected bool _set_vNR;
		protected bool aUFRECHT;
		protected bool _set_aUFRECHT;
		protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
		/// <summary>
		/// Set by decode before decodeContent runs; when true, decodeContent does not advance the
		/// reader at all.
		/// </summary>
		protected bool elementEmpty;
		protected string hOMEPAGE;
		protected bool _set_hOMEPAGE;
		/// <summary>
		/// Has an empty body, so no attribute is enforced as required; decode passes null for the
		/// presence flags.
		/// </summary>
		protected virtual void validateAttrs(Boolean [] _attrPresenceFlags)
		{
		}
		/// <summary>
		/// Stores the attribute only when both the local name and the namespace match, and returns
		/// true when it stores a value. Unqualified attributes report an empty namespace and so
		/// match none of the four cases; decode discards the false result, so such attributes are
		/// dropped silently.
		/// </summary>
		protected virtual bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, Boolean [] _attrPresenceFlags, XBContext xbContext)
		{
			if (name.CompareTo("VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
				this.vNR = text;
				this._set_vNR = true;
				return true;
			}
			if (name.CompareTo("AUFRECHT") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
				// Whitespace is collapsed first so that a value such as " true " is parsed as
				// "true".
				text = XBSimpleType.whitespaceCollapse(text);
				this.aUFRECHT = XBSimpleType.parseBoolean(text);
				this._set_aUFRECHT = true;
				return true;
			}
			if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
				this.mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
				this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
				return true;
			}
			if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
				this.mIT_ZWL_GELOESCHT_DURCH_VNR = text;
				this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
				return true;
			}
			return false;
		}
		/// <summary>
		/// Writes only the attributes whose flags are set, always in this fixed order, qualified
		/// with the schema namespace and prefix.
		/// </summary>
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
			if( _set_vNR ) {
				String _tmp1 = vNR;
				encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, _tmp1);
			}
			if( _set_aUFRECHT ) {
				// bool.ToString gives "True" or "False"; lower-casing yields "true"/"false", the
				// XML Schema boolean form, which parseBoolean reads back on decode.
				String _tmp2 = aUFRECHT.ToString().ToLower();
				encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, _tmp2);
			}
			if( _set_mIT_FIRMA_GELOESCHT_DURCH_VNR ) {
				String _tmp3 = mIT_FIRMA_GELOESCHT_DURCH_VNR;
				encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, _tmp3);
			}
			if( _set_mIT_ZWL_GELOESCHT_DURCH_VNR ) {
				String _tmp4 = mIT_ZWL_GELOESCHT_DURCH_VNR;
				encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, _tmp4);
			}
		}
		/// <summary>
		/// Returns true when an element is still pending after the known children. With
		/// decodeAllContent true, any such leftover throws XBUnexpectedElementException instead.
		/// XmlException from the reader is rethrown wrapped in XBException.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try {
				bool particlesLeft;
				// An element written as <X/> has no children to read, so the reader is left where
				// it is.
				if (elementEmpty) {
					particlesLeft = false;
				} else {
					particlesLeft = XMLStreamHelper.moveToContentElement(reader);
				}
				if (particlesLeft) {
					String eName = null;
					String eNS = null;
					eName = reader.LocalName;
					eNS = reader.NamespaceURI;
					// HOMEPAGE is optional: when the first child has another name, nothing is
					// stored and the leftover check below handles it. For example, <X><OTHER/></X>
					// decoded with decodeAllContent true throws for OTHER.
					if (particlesLeft && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], eNS, eName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						// ReadString consumes the element's text; the reader is then moved to the
						// next child element, if any, so that leftovers can be detected.
						String text = reader.ReadString();
						this.hOMEPAGE = text;
						this._set_hOMEPAGE = true;
						particlesLeft = XMLStreamHelper.moveToContentElement(reader);
					}
					// The non-short-circuit & evaluates both bools but gives the same result as
					// &&.
					if (decodeAllContent & particlesLeft) {
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				return particlesLeft;
			} catch (XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		}
		/// <summary>
		/// Emits HOMEPAGE only when its flag is set, as start tag, text, end tag; a set null value
		/// is passed straight to encodeChars.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (this._set_hOMEPAGE) {
				encoder.encodeStartElement("HOMEPAGE", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
				String _tmp5 = hOMEPAGE;
				encoder.encodeChars(_tmp5);
				encoder.encodeEndElement();
			}
		}
		/// <summary>
		/// Order matters: emptiness is checked while the reader is still on the element, before the
		/// attribute loop moves it onto attributes. Attributes are decoded even for a nilled
		/// element, and content is decoded last with decodeAllContent true, so unknown children
		/// fail.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			this.decodeNamespaces(reader);
			this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool i = reader.MoveToFirstAttribute(); i; i = reader.MoveToNextAttribute()) {
				String _tmp6 = reader.Value;
				String _tmp7 = reader.NamespaceURI;
				String _tmp8 = reader.LocalName;
				String _tmp9 = reader.Prefix;
				// xsi attributes such as type or nil and namespace declarations are not data
				// fields, so they are kept out of decodeAttr.
				if (_tmp7.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && _tmp7.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
					decodeAttr(_tmp8, _tmp7, _tmp9, _tmp6, null, xbContext);
				}
			}
			validateAttrs(null);
			// A nilled element must have no content; the attributes read above are kept.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			decodeContent(reader, xbContext, true);
		}
		/// <summary>
		/// Attributes, including xsi:type and xsi:nil, must be written before encodeContent opens
		/// any child element, because XML allows no attributes after child content begins.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			this.encodeNamespaces(encoder);
			// A null declared type means no xsi:type is written at all.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// Writes xsi:nil="true" and skips the children, but the set attributes have already
			// been written.
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}
	} // class FI_DKZ25_A_Typ

	/// <summary>
	/// Same attribute handling as FI_DKZ25_A_Typ, with two optional text children, JJAM followed by
	/// JJZUM.
	/// </summary>
	public class FI_DKZ30_A_Typ : XBComplexType {
		public FI_DKZ30_A_Typ() {}

		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ30_A_Typ");
		/// <summary>
		/// Index 0 is JJAM and index 1 is JJZUM; decodeContent only accepts them in this order.
		/// </summary>
		static protected Object[] particleInfo = new Object[] {
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "JJAM"), 
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "JJZUM")};

		public string getVNR()
		{
			if (!_set_vNR) {
				throw new XBException("field vNR not set");
			}
			return vNR;
		}
		public bool isSetVNR()
		{
			return _set_vNR;
		}
		public void setVNR(string value)
		{
			this.vNR = value;
			this._set_vNR = true;
		}
		/// <summary>
		/// Clears only the flag; the stored string is kept but is no longer readable or encoded.
		/// </summary>
		public void setVNR()
		{
			this._set_vNR = false;
		}
		public string VNR{
			 get {
			if (!_set_vNR) {
				throw new XBException("field vNR not set");
			}
			return vNR;
			}
			 set {
			this.vNR = value;
			this._set_vNR = true;
			}
		}
		public bool getAUFRECHT()
		{
			if (!_set_aUFRECHT) {
				throw new XBException("field aUFRECHT not set");
			}
			return aUFRECHT;
		}
		public bool isSetAUFRECHT()
		{
			return _set_aUFRECHT;
		}
		public void setAUFRECHT(bool value)
		{
			this.aUFRECHT = value;
			this._set_aUFRECHT = true;
		}
		/// <summary>
		/// Clears the flag, so the value counts as absent again even though the field keeps its
		/// last bool.
		/// </summary>
		public void setAUFRECHT()
		{
			this._set_aUFRECHT = false;
		}
		public bool AUFRECHT{
			 get {
			if (!_set_aUFRECHT) {
				throw new XBException("field aUFRECHT not set");
			}
			return aUFRECHT;
			}
			 set {
			this.aUFRECHT = value;
			this._set_aUFRECHT = true;
			}
		}
		public string getMIT_FIRMA_GELOESCHT_DURCH_VNR()
		{
			if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
				throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
			}
			return mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}
		public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR()
		{
			return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}
		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value)
		{
			this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
			this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
		}
		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR()
		{
			this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
		}
		public string MIT_FIRMA_GELOESCHT_DURCH_VNR{
			 get {
			if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
				throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
			}
			return mIT_FIRMA_GELOESCHT_DURCH_VNR;
			}
			 set {
			this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
			this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
			}
		}
		public string getMIT_ZWL_GELOESCHT_DURCH_VNR()
		{
			if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
				throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
			}
			return mIT_ZWL_GELOESCHT_DURCH_VNR;
		}
		public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR()
		{
			return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
		}
		public void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value)
		{
			this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;
			this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
		}
		public void setMIT_ZWL_GELOESCHT_DURCH_VNR()
		{
			this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
		}
		public string MIT_ZWL_GELOESCHT_DURCH_VNR{
			 get {
			if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
				throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
			}
			return mIT_ZWL_GELOESCHT_DURCH_VNR;
			}
			 set {
			this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;
			this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
			}
		}
		public string getJJAM()
		{
			if (!_set_jJAM) {
				throw new XBException("field jJAM not set");
			}
			return jJAM;
		}
		public bool isSetJJAM()
		{
			return _set_jJAM;
		}
		public void setJJAM(string value)
		{
			this.jJAM = value;
			this._set_jJAM = true;
		}
		/// <summary>
		/// Clears the flag, so encodeContent no longer writes JJAM.
		/// </summary>
		public void setJJAM()
		{
			this._set_jJAM = false;
		}
		public string JJAM{
			 get {
			if (!_set_jJAM) {
				throw new XBException("field jJAM not set");
			}
			return jJAM;
			}
			 set {
			this.jJAM = value;
			this._set_jJAM = true;
			}
		}
		public string getJJZUM()
		{
			if (!_set_jJZUM) {
				throw new XBException("field jJZUM not set");
			}
			return jJZUM;
		}
		public bool isSetJJZUM()
		{
			return _set_jJZUM;
		}
		public void setJJZUM(string value)
		{
			this.jJZUM = value;
			this._set_jJZUM = true;
		}
		public void setJJZUM()
		{
			this._set_jJZUM = false;
		}
		public string JJZUM{
			 get {
			if (!_set_jJZUM) {
				throw new XBException("field jJZUM not set");
			}
			return jJZUM;
			}
			 set {
			this.jJZUM = value;
			this._set_jJZUM = true;
			}
		}
		protected string vNR;
		protected bool _set_vNR;
		protected bool aUFRECHT;
		protected bool _set_aUFRECHT;
		protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
		protected bool elementEmpty;
		protected string jJAM;
		protected bool _set_jJAM;
		protected string jJZUM;
		protected bool _set_jJZUM;
		/// <summary>
		/// Has an empty body; no attribute is required.
		/// </summary>
		protected virtual void validateAttrs(Boolean [] _attrPresenceFlags)
		{
		}
		/// <summary>
		/// Only attributes in the schema namespace are stored; a false result is ignored by decode,
		/// so unknown attributes are dropped.
		/// </summary>
		protected virtual bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, Boolean [] _attrPresenceFlags, XBContext xbContext)
		{
			if (name.CompareTo("VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
				this.vNR = text;
				this._set_vNR = true;
				return true;
			}
			if (name.CompareTo("AUFRECHT") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
				text = XBSimpleType.whitespaceCollapse(text);
				this.aUFRECHT = XBSimpleType.parseBoolean(text);
				this._set_aUFRECHT = true;
				return true;
			}
			if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
				this.mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
				this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
				return true;
			}
			if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
				this.mIT_ZWL_GELOESCHT_DURCH_VNR = text;
				this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
				return true;
			}
			return false;
		}
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
			if( _set_vNR ) {
				String _tmp1 = vNR;
				encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, _tmp1);
			}
			if( _set_aUFRECHT ) {
				// Produces "true"/"false" from the capitalised bool text, matching what
				// parseBoolean accepts.
				String _tmp2 = aUFRECHT.ToString().ToLower();
				encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, _tmp2);
			}
			if( _set_mIT_FIRMA_GELOESCHT_DURCH_VNR ) {
				String _tmp3 = mIT_FIRMA_GELOESCHT_DURCH_VNR;
				encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, _tmp3);
			}
			if( _set_mIT_ZWL_GELOESCHT_DURCH_VNR ) {
				String _tmp4 = mIT_ZWL_GELOESCHT_DURCH_VNR;
				encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, _tmp4);
			}
		}
		/// <summary>
		/// Reads JJAM and then JJZUM, each optional, and reports or rejects any element left over,
		/// as in the HOMEPAGE version.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try {
				bool particlesLeft;
				if (elementEmpty) {
					particlesLeft = false;
				} else {
					particlesLeft = XMLStreamHelper.moveToContentElement(reader);
				}
				if (particlesLeft) {
					String eName = null;
					String eNS = null;
					eName = reader.LocalName;
					eNS = reader.NamespaceURI;
					// When JJAM matches, its text is stored and the reader moves on to the next
					// element.
					if (particlesLeft && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], eNS, eName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						String text = reader.ReadString();
						this.jJAM = text;
						this._set_jJAM = true;
						particlesLeft = XMLStreamHelper.moveToContentElement(reader);
						// eName and eNS are refreshed so the JJZUM test below checks the element
						// after JJAM, not JJAM itself.
						if (particlesLeft) {
							eName = reader.LocalName;
							eNS = reader.NamespaceURI;
						}
					}
					// Works whether or not JJAM was present. With <JJZUM/> alone, the JJAM test
					// fails on the original names and this one matches. With <JJZUM/><JJAM/>,
					// JJZUM is read and the trailing JJAM is left over, so a full decode throws.
					if (particlesLeft && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], eNS, eName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						String text = reader.ReadString();
						this.jJZUM = text;
						this._set_jJZUM = true;
						particlesLeft = XMLStreamHelper.moveToContentElement(reader);
					}
					if (decodeAllContent & particlesLeft) {
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				return particlesLeft;
			} catch (XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		}
		/// <summary>
		/// Writes JJAM before JJZUM, the only order decodeContent accepts; either element is
		/// skipped when its flag is clear.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (this._set_jJAM) {
				encoder.encodeStartElement("JJAM", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
				String _tmp5 = jJAM;
				encoder.encodeChars(_tmp5);
				encoder.encodeEndElement();
			}
			if (this._set_jJZUM) {
				encoder.encodeStartElement("JJZUM", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
				String _tmp6 = jJZUM;
				encoder.encodeChars(_tmp6);
				encoder.encodeEndElement();
			}
		}
		/// <summary>
		/// Same sequence as in FI_DKZ25_A_Typ: emptiness check, attributes, validateAttrs, nil
		/// check, then a full content decode.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			this.decodeNamespaces(reader);
			this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool i = reader.MoveToFirstAttribute(); i; i = reader.MoveToNextAttribute()) {
				String _tmp7 = reader.Value;
				String _tmp8 = reader.NamespaceURI;
				String _tmp9 = reader.LocalName;
				String _tmp10 = reader.Prefix;
				// xsi attributes and namespace declarations are skipped; every other attribute
				// goes to decodeAttr.
				if (_tmp8.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && _tmp8.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
					decodeAttr(_tmp9, _tmp8, _tmp10, _tmp7, null, xbContext);
				}
			}
			validateAttrs(null);
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			decodeContent(reader, xbContext, true);
		}
		/// <summary>
		/// Namespaces, the optional xsi:type and the attributes go out before either xsi:nil or the
		/// child elements.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			this.encodeNamespaces(encoder);
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// When content is ignored, the element is marked xsi:nil="true" and JJAM and JJZUM are
			// not written, even if their flags are set.
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}
	} // class FI_DKZ30_A_Typ
}
