/*
 * Maps one XML element of the AuszugResponse namespace to an object with four attributes: VNR,
 * AUFRECHT, MIT_FIRMA_GELOESCHT_DURCH_VNR and MIT_ZWL_GELOESCHT_DURCH_VNR. These sit on top of
 * whatever its base type DKZ03_A_Typ reads and writes. Each attribute is held in a field paired
 * with a _set_ flag: setters and decoding raise the flag, the no-argument set methods lower it,
 * and getters throw XBException while it is down. decode runs each attribute through decodeAttr
 * and then hands the children to decodeContent. encode writes an optional xsi:type, the attributes
 * through encodeAttrs, and then either xsi:nil or the content, while the attribute and content
 * hooks defer to the base implementation for the inherited part.
 */
namespace Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1
{
	/// <summary>
	/// Bezieht sich auf die Daten-Gruppe DKZ 03.
	/// </summary>
	public class PE_DKZ03_A_Typ : DKZ03_A_Typ
	{
		/// <summary>
		/// Raw attribute text, stored unchanged by setVNR, the VNR setter and decodeAttr; it counts
		/// only while _set_vNR is true.
		/// </summary>
		protected string vNR;
		/// <summary>
		/// Presence flag for vNR: encodeAttrs writes the attribute only when it is true, and getVNR
		/// and the VNR getter throw when it is false.
		/// </summary>
		protected bool _set_vNR;
		/// <summary>
		/// A bool defaults to false, so a parsed false looks the same as a missing attribute here;
		/// only _set_aUFRECHT tells them apart.
		/// </summary>
		protected bool aUFRECHT;
		protected bool _set_aUFRECHT;
		protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;

		/// <summary>
		/// Get "VNR" attribute (required).
		/// </summary>
		public string getVNR() 
		{
			// Tests the flag, not null, so after setVNR(null) this returns null, while a value
			// that was never set throws.
			if (!_set_vNR)
				throw new com.objsys.xbinder.runtime.XBException("field vNR not set");

			return vNR;
		}

		/// <summary>
		/// Detect "VNR" attribute (required).
		/// </summary>
		public bool isSetVNR() 
		{
			return _set_vNR;
		}

		/// <summary>
		/// Set "VNR" attribute (required).
		/// </summary>
		public void setVNR(string value) 
		{

			vNR = value;
			_set_vNR = true;
		}

		/// <summary>
		/// Unset "VNR" attribute (required)
		/// </summary>
		public void setVNR() 
		{
			// Lowers only the flag: the old string stays in vNR, but the getter now throws and
			// encodeAttrs leaves the attribute out until a value is set again.
			_set_vNR = false;
		}
		/// <summary>
		/// Same rules as getVNR and setVNR; there is no property form of unsetting, so use setVNR()
		/// for that.
		/// </summary>
		public string VNR
		{
			get {
				if (!_set_vNR)
					throw new com.objsys.xbinder.runtime.XBException("field vNR not set");

				return vNR;
			}
			set {
				vNR = value;
				_set_vNR = true;
			}
		}

		/// <summary>
		/// Get "AUFRECHT" attribute (required).
		/// </summary>
		public bool getAUFRECHT() 
		{
			if (!_set_aUFRECHT)
				throw new com.objsys.xbinder.runtime.XBException("field aUFRECHT not set");

			return aUFRECHT;
		}

		/// <summary>
		/// Detect "AUFRECHT" attribute (required).
		/// </summary>
		public bool isSetAUFRECHT() 
		{
			return _set_aUFRECHT;
		}

		/// <summary>
		/// Set "AUFRECHT" attribute (required).
		/// </summary>
		public void setAUFRECHT(bool value) 
		{

			aUFRECHT = value;
			_set_aUFRECHT = true;
		}

		/// <summary>
		/// Unset "AUFRECHT" attribute (required)
		/// </summary>
		public void setAUFRECHT() 
		{
			_set_aUFRECHT = false;
		}
		public bool AUFRECHT
		{
			get {
				if (!_set_aUFRECHT)
					throw new com.objsys.xbinder.runtime.XBException("field aUFRECHT not set");

				return aUFRECHT;
			}
			set {
				aUFRECHT = value;
				_set_aUFRECHT = true;
			}
		}

		/// <summary>
		/// Get "MIT_FIRMA_GELOESCHT_DURCH_VNR" attribute (required).
		/// </summary>
		public string getMIT_FIRMA_GELOESCHT_DURCH_VNR() 
		{
			if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
				throw new com.objsys.xbinder.runtime.XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");

			return mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}

		/// <summary>
		/// Detect "MIT_FIRMA_GELOESCHT_DURCH_VNR" attribute (required).
		/// </summary>
		public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() 
		{
			return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}

		/// <summary>
		/// Set "MIT_FIRMA_GELOESCHT_DURCH_VNR" attribute (required).
		/// </summary>
		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value) 
		{

			mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
		}

		/// <summary>
		/// Unset "MIT_FIRMA_GELOESCHT_DURCH_VNR" attribute (required)
		/// </summary>
		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR() 
		{
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
		}
		public string MIT_FIRMA_GELOESCHT_DURCH_VNR
		{
			get {
				if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
					throw new com.objsys.xbinder.runtime.XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");

				return mIT_FIRMA_GELOESCHT_DURCH_VNR;
			}
			set {
				mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
				_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
			}
		}

		/// <summary>
		/// Get "MIT_ZWL_GELOESCHT_DURCH_VNR" attribute (required).
		/// </summary>
		public string getMIT_ZWL_GELOESCHT_DURCH_VNR() 
		{
			if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
				throw new com.objsys.xbinder.runtime.XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");

			return mIT_ZWL_GELOESCHT_DURCH_VNR;
		}

		/// <summary>
		/// Detect "MIT_ZWL_GELOESCHT_DURCH_VNR" attribute (required).
		/// </summary>
		public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() 
		{
			return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
		}

		/// <summary>
		/// Set "MIT_ZWL_GELOESCHT_DURCH_VNR" attribute (required).
		/// </summary>
		public void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value) 
		{

			mIT_ZWL_GELOESCHT_DURCH_VNR = value;
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
		}

		/// <summary>
		/// Unset "MIT_ZWL_GELOESCHT_DURCH_VNR" attribute (required)
		/// </summary>
		public void setMIT_ZWL_GELOESCHT_DURCH_VNR() 
		{
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
		}
		public string MIT_ZWL_GELOESCHT_DURCH_VNR
		{
			get {
				if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
					throw new com.objsys.xbinder.runtime.XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");

				return mIT_ZWL_GELOESCHT_DURCH_VNR;
			}
			set {
				mIT_ZWL_GELOESCHT_DURCH_VNR = value;
				_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
			}
		}

		/// <summary>
		/// Adds no checks beyond the base call, so none of the four attributes is tested for
		/// presence here; one missing from the XML leaves its flag false and its getter throws on
		/// first read.
		/// </summary>
		protected override void validateAttrs(bool[] _attrPresenceFlags)
		{
			base.validateAttrs(_attrPresenceFlags);
		}

		/// <summary>
		/// Returns true when the attribute was taken. Both the local name and the AuszugResponse
		/// namespace must match, so an unprefixed VNR, which has no namespace in XML, does not
		/// match here and falls through to the base.
		/// </summary>
		protected override bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
		{

			if (name.CompareTo("VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
				vNR = text;
_set_vNR = true;
				return true;
			}

			if (name.CompareTo("AUFRECHT") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
				// Whitespace is collapsed before parsing, so an attribute written as " true " is
				// parsed as "true".
				text = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(text);
				aUFRECHT = com.objsys.xbinder.runtime.XBSimpleType.parseBoolean(text);
_set_aUFRECHT = true;
				return true;
			}

			if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
				mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
				return true;
			}

			if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
				mIT_ZWL_GELOESCHT_DURCH_VNR = text;
_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
				return true;
			}

			// Attributes not claimed above go to DKZ03_A_Typ; false means neither level recognised
			// the name.
			if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext))
				return true;
			return false;
		}

		protected override void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			// The base attributes are written first, then these four in a fixed order, each only
			// while its flag is set.
			base.encodeAttrs(encoder, xbContext);
			if (_set_vNR) {
				string aTTR_VAL = vNR;

				encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX,
							aTTR_VAL);
			}
			if (_set_aUFRECHT) {
				// bool.ToString() yields "True" or "False"; lowering gives the schema literals
				// "true" and "false", which decodeAttr parses back.
				string aTTR_VAL = aUFRECHT.ToString().ToLower();

				encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX,
							aTTR_VAL);
			}
			if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
				string aTTR_VAL = mIT_FIRMA_GELOESCHT_DURCH_VNR;

				encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX,
							aTTR_VAL);
			}
			if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
				string aTTR_VAL = mIT_ZWL_GELOESCHT_DURCH_VNR;

				encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX,
							aTTR_VAL);
			}

		}

		/// <summary>
		/// Passes false so the base does not treat leftover elements as an error itself. This class
		/// adds no child elements, so any element still current after the base is unexpected when
		/// all content must be consumed.
		/// </summary>
		protected override bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
		{
			bool elementFound;

			elementFound = base.decodeContent(reader, xbContext, false);
			if (decodeAllContent && elementFound) {
				throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			}
			return elementFound;
		}

		/// <summary>
		/// This class has no elements of its own; all content comes from the base.
		/// </summary>
		protected override void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			base.encodeContent(encoder, xbContext);


		}

		/// <summary>
		/// Order matters here. Namespace declarations are read first, then the inherited
		/// elementEmpty is taken while the reader is still on the element node, before the
		/// attribute loop moves it onto attributes.
		/// </summary>
		public override void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces(reader);

			elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);

			// Attributes in the XML Schema instance namespace (xsi:nil, xsi:type,
			// xsi:schemaLocation) and namespace declarations are skipped. decodeAttr's result is
			// ignored, so unknown attributes are dropped without error.
			for (bool go = reader.MoveToFirstAttribute(); go; go = reader.MoveToNextAttribute()) {
				string text   = reader.Value;
				string ns     = reader.NamespaceURI;
				string name   = reader.LocalName;
				string prefix = reader.Prefix;

				// ignore "nil" and "schemaLocation" attributes
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
				    ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
					decodeAttr(name, ns, prefix, text, null, xbContext);
			}

			// Null is passed for the flags array, as it is to decodeAttr above, so presence is
			// tracked only through the _set_ fields.
			validateAttrs(null);

			// A nilled element must be empty; content decoding is skipped and fields for child
			// content keep their previous state.
			if (isNilled) {
				com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			// true means all child content must be consumed; a leftover element raises
			// XBUnexpectedElementException.
			decodeContent(reader, xbContext, true);
		}

		public override void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
		{
			base.encodeNamespaces(encoder);

			// xsi:type is written only when the caller names a declared type other than
			// PE_DKZ03_A_Typ; null means no type attribute.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
				encoder.encodeXsiType(PE_DKZ03_A_Typ.XSD_TYPE);

			encodeAttrs(encoder, xbContext);

			// With ignoreContent the element gets xsi:nil="true" after the other attributes and no
			// content is written.
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else
			{
				encodeContent(encoder, xbContext);	

			}
		}

		/// <summary>
		/// Schema type name that encode compares against the declared type and writes as xsi:type
		/// when they differ.
		/// </summary>
		public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "PE_DKZ03_A_Typ");


	}
}
