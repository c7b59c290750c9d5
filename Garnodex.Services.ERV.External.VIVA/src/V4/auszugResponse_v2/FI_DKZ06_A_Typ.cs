/*
 * Binds one element type of the extract response to an object: a string VNR, a boolean AUFRECHT
 * and two further strings are held as value-plus-presence-flag pairs, and all child content is
 * left to the base type. Decoding enters at decode, which passes each attribute to decodeAttr,
 * calls validateAttrs, and then checks the content unless the element is nilled. Encoding enters
 * at encode, which writes an optional xsi:type, then encodeAttrs, then either the content or
 * xsi:nil. Each getter, setter and property of one attribute shares a single flag, so a getter
 * throws until a setter or the decoder has stored a value.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2
{
	using System;
	using System.Xml;
	using com.objsys.xbinder.runtime;
	
	public  class FI_DKZ06_A_Typ : DKZ06_A_Typ
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(_auszugResponse_v2.NS_URI, "FI_DKZ06_A_Typ");
	
		/// <summary>
		/// vNR holds the value; _set_vNR records presence on its own, so an absent attribute
		/// differs from a null or empty one and encodeAttrs leaves it out.
		/// </summary>
		protected  System.String vNR;
		protected  bool _set_vNR = false;
		public System.String getVNR()
		{
			// Throws instead of returning a default, so callers should test isSetVNR first.
			if (!_set_vNR) {
				throw new XBException("field vNR not set");
			}
			return vNR;
		}
		public bool isSetVNR()
		{
			return _set_vNR;
		}
		public void setVNR(System.String value)
		{
			vNR = value;
			_set_vNR = true;
		}
		/// <summary>
		/// The overload without an argument clears only the flag: the old string stays in vNR, but
		/// getters throw and encodeAttrs skips it again.
		/// </summary>
		public void setVNR()
		{
			_set_vNR = false;
		}
		/// <summary>
		/// Same field and flag as getVNR/setVNR, so both access styles always agree.
		/// </summary>
		public System.String VNR {
			set {
				vNR = value;
				_set_vNR = true;
			}
			get {
				if (!_set_vNR) {
					throw new XBException("field vNR not set");
				}
				return vNR;
			}
		}
		
		/// <summary>
		/// A bool has no null state, so _set_aUFRECHT is the only way to tell "false" from
		/// "absent".
		/// </summary>
		protected  bool aUFRECHT;
		protected  bool _set_aUFRECHT = false;
		public  bool getAUFRECHT()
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
		public void setAUFRECHT( bool value)
		{
			aUFRECHT = value;
			_set_aUFRECHT = true;
		}
		public void setAUFRECHT()
		{
			_set_aUFRECHT = false;
		}
		public  bool AUFRECHT {
			set {
				aUFRECHT = value;
				_set_aUFRECHT = true;
			}
			get {
				if (!_set_aUFRECHT) {
					throw new XBException("field aUFRECHT not set");
				}
				return aUFRECHT;
			}
		}
		
		protected  System.String mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected  bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
		public System.String getMIT_FIRMA_GELOESCHT_DURCH_VNR()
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
		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(System.String value)
		{
			mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
		}
		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR()
		{
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
		}
		public System.String MIT_FIRMA_GELOESCHT_DURCH_VNR {
			set {
				mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
				_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
			}
			get {
				if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
					throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
				}
				return mIT_FIRMA_GELOESCHT_DURCH_VNR;
			}
		}
		
		protected  System.String mIT_ZWL_GELOESCHT_DURCH_VNR;
		protected  bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
		public System.String getMIT_ZWL_GELOESCHT_DURCH_VNR()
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
		public void setMIT_ZWL_GELOESCHT_DURCH_VNR(System.String value)
		{
			mIT_ZWL_GELOESCHT_DURCH_VNR = value;
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
		}
		public void setMIT_ZWL_GELOESCHT_DURCH_VNR()
		{
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
		}
		public System.String MIT_ZWL_GELOESCHT_DURCH_VNR {
			set {
				mIT_ZWL_GELOESCHT_DURCH_VNR = value;
				_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
			}
			get {
				if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
					throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
				}
				return mIT_ZWL_GELOESCHT_DURCH_VNR;
			}
		}
		
		/// <summary>
		/// Adds no checks of its own; decode passes null, so no presence flags are collected.
		/// </summary>
		protected override  void validateAttrs(bool[] _attrPresenceFlags)
		{
			base.validateAttrs(_attrPresenceFlags);
		}
		
		protected override  bool decodeAttr(
			System.String name, System.String ns, System.String prefix, System.String text,
				bool[] _attrPresenceFlags, XBContext xbContext)
		{
			// This type's four attributes are matched first, by local name and namespace together;
			// only when none match is the base type asked, so a same-named base attribute in that
			// namespace would never reach the base.
			if (name.CompareTo("VNR") == 0
			    && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0) {
				// String attributes are stored exactly as read, with no whitespace processing.
				vNR = text;
				_set_vNR = true;
				return true;
			}
			if (name.CompareTo("AUFRECHT") == 0
			    && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0) {
				// Only the boolean is whitespace-collapsed, so the parser sees the collapsed text
				// rather than the raw attribute value.
				text = XBSimpleType.whitespaceCollapse(text);
				aUFRECHT = XBSimpleType.parseBoolean(text);
				_set_aUFRECHT = true;
				return true;
			}
			if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0
			    && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0) {
				mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
				_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
				return true;
			}
			if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0
			    && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0) {
				mIT_ZWL_GELOESCHT_DURCH_VNR = text;
				_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
				return true;
			}
			if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext)) {
				return true;
			}
			// False marks the attribute as unknown; decode ignores the result, so unknown
			// attributes are dropped without error.
			return false;
		}
		
		protected override  void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
			// Base attributes come first, then this type's four, each only when its flag is set.
			base.encodeAttrs(encoder, xbContext);
			if (_set_vNR) {
				System.String au_vNR = vNR;
				encoder.encodeAttr("VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, au_vNR);
			}
			if (_set_aUFRECHT) {
				// bool.ToString gives "True" or "False"; lowering yields the XML Schema literals
				// "true" and "false".
				System.String au_aUFRECHT = aUFRECHT.ToString().ToLower();
				encoder.encodeAttr("AUFRECHT", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, au_aUFRECHT);
			}
			if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
				System.String au_mIT_FIRMA_GELOESCHT_DURCH_VNR = mIT_FIRMA_GELOESCHT_DURCH_VNR;
				encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, au_mIT_FIRMA_GELOESCHT_DURCH_VNR);
			}
			if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
				System.String au_mIT_ZWL_GELOESCHT_DURCH_VNR = mIT_ZWL_GELOESCHT_DURCH_VNR;
				encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, au_mIT_ZWL_GELOESCHT_DURCH_VNR);
			}
		}
		
		protected override  bool decodeContent(XmlTextReader reader, XBContext xbContext,
			bool decodeAllContent)
		{
			// The base is passed false so it does not reject leftovers itself; done still true
			// means an element remains that no level consumed.
			bool done = base.decodeContent(reader, xbContext, false);
			// Leftover content is an error only when the caller asked for all content to be
			// decoded.
			if (decodeAllContent & done) {
				throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			}
			return done;
		}
		
		protected override  void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			base.encodeContent(encoder, xbContext);
		}
		
		public override  void decode(XmlTextReader reader, XBContext xbContext,
			bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces(reader);
			// Captured while the reader is still on the element itself, before the attribute loop
			// moves it onto the attributes.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

			for (bool more = reader.MoveToFirstAttribute(); more;
				 more = reader.MoveToNextAttribute()) {
				
				String text = reader.Value;
				String ns = reader.NamespaceURI;
				String name = reader.LocalName;
				String prefix = reader.Prefix;

				// xsi and xmlns attributes carry typing and namespace declarations, not data, so
				// they never reach decodeAttr.
				if (ns.CompareTo(XBSchema.SCHEMA_INST_URI) != 0
				    && ns.CompareTo(XBSchema.XMLNS_URI) != 0) {
					decodeAttr(name, ns, prefix, text, null /*attrPresenceFlags*/, xbContext);
				}
			}
			validateAttrs(null /*attrPresenceFlags*/);

			// A nilled element must be empty; otherwise the content is decoded with
			// decodeAllContent true, so stray elements throw.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
			} else {
				decodeContent(reader, xbContext, true);
			}
		}
		
		public override void  encode(XBXmlEncoder encoder, XBContext xbContext,
			XBQualifiedName elemDeclType, bool ignoreContent)
		{
			base.encodeNamespaces(encoder);

			// Do not generate type information for the root element unless the type
			// has been set to a derived type.
			if(elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}

			// Attributes are encoded before any child content, matching their place in the start
			// tag.
			encodeAttrs(encoder, xbContext);
			if (ignoreContent) {
				// Empty element, put attribute xsi:nil="true".
				encoder.encodeAttr("nil", XBSchema.SCHEMA_INST_URI,
				                   XBSchema.SCHEMA_INST_PREFIX, "true");
			} else {
				// Skipped entirely when ignoreContent is true, even if the base holds content.
				encodeContent(encoder, xbContext);
			}
		}
	}
}
