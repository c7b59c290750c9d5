/*
 * Two classes map elements of the response schema onto objects: each one extends its base type and
 * adds four attributes, each held in a value field beside a presence flag. decode registers
 * namespaces, reads every attribute outside the xsi and xmlns namespaces through decodeAttr,
 * validates, and then either checks that a nilled element is empty or decodes content. decodeAttr
 * claims the four attributes when they are qualified with the schema namespace and hands every
 * other attribute to the base class. encode does the reverse: namespaces, an optional xsi:type,
 * base attributes and then these four, and finally either xsi:nil or content. The two classes
 * differ only in base class and XSD_TYPE, so a change to one usually belongs in both.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2
{
	public class ZW_DKZ09_A_Typ : DKZ09_A_Typ
	{
		/// <summary>
		/// encode compares this name with the declared element type to decide whether to write
		/// xsi:type.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "ZW_DKZ09_A_Typ");
		/// <summary>
		/// Each value field is paired with a _set_ flag. The flag, not the value, decides presence:
		/// getters throw when it is false, and encodeAttrs skips the attribute.
		/// </summary>
		protected String vNR;
		protected bool _set_vNR;
		/// <summary>
		/// A plain bool defaults to false, so without the flag an absent attribute could not be
		/// told apart from one set to false.
		/// </summary>
		protected bool aUFRECHT;
		protected bool _set_aUFRECHT;
		protected String mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected String mIT_ZWL_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
		/// <summary>
		/// This throws XBException instead of returning a default when the attribute is absent, so
		/// callers that read optional data should check isSetVNR first.
		/// </summary>
		public String getVNR()
		{
			if (! _set_vNR) {
				throw new XBException("field vNR not set");
			}
			return vNR;
		}
		public bool isSetVNR()
		{
			return _set_vNR;
		}
		/// <summary>
		/// Setting null still marks the attribute present, so getVNR then returns null rather than
		/// throwing.
		/// </summary>
		public void setVNR(String value)
		{
			vNR = value;
			_set_vNR = true;
		}
		/// <summary>
		/// This overload clears only the flag. The old value stays in the field but is hidden by
		/// the getter and skipped by encodeAttrs.
		/// </summary>
		public void setVNR()
		{
			_set_vNR = false;
		}

		/// <summary>
		/// The property follows the same rules as getVNR and setVNR, so reading it while unset
		/// throws just as the method does.
		/// </summary>
		public String VNR {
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
		public bool getAUFRECHT()
		{
			if (! _set_aUFRECHT) {
				throw new XBException("field aUFRECHT not set");
			}
			return aUFRECHT;
		}
		public bool isSetAUFRECHT()
		{
			return _set_aUFRECHT;
		}
		/// <summary>
		/// Assigning either true or false marks the attribute present. Only the parameterless
		/// overload below makes it absent again.
		/// </summary>
		public void setAUFRECHT(bool value)
		{
			aUFRECHT = value;
			_set_aUFRECHT = true;
		}
		public void setAUFRECHT()
		{
			_set_aUFRECHT = false;
		}

		public bool AUFRECHT {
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
		public String getMIT_FIRMA_GELOESCHT_DURCH_VNR()
		{
			if (! _set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
				throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
			}
			return mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}
		public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR()
		{
			return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}
		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(String value)
		{
			mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
		}
		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR()
		{
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
		}

		public String MIT_FIRMA_GELOESCHT_DURCH_VNR {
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
		public String getMIT_ZWL_GELOESCHT_DURCH_VNR()
		{
			if (! _set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
				throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
			}
			return mIT_ZWL_GELOESCHT_DURCH_VNR;
		}
		public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR()
		{
			return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
		}
		public void setMIT_ZWL_GELOESCHT_DURCH_VNR(String value)
		{
			mIT_ZWL_GELOESCHT_DURCH_VNR = value;
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
		}
		public void setMIT_ZWL_GELOESCHT_DURCH_VNR()
		{
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
		}

		public String MIT_ZWL_GELOESCHT_DURCH_VNR {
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

		/// <summary>
		/// No checks are added here, and decode passes null, so any flag-based checks in the base
		/// receive no presence array.
		/// </summary>
		protected override void validateAttrs(bool[] _attrPresenceFlags)
		{
			base.validateAttrs(_attrPresenceFlags);
		}
		/// <summary>
		/// Returns true when some class in the chain consumed the attribute. The match needs both
		/// the local name and the schema namespace, and under XML namespace rules an unprefixed
		/// attribute has an empty namespace URI, so an unprefixed VNR falls through to the base.
		/// </summary>
		protected override bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			// String attributes are stored exactly as read, with no whitespace handling.
			if (name.CompareTo("VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0) {
				vNR = text;
				_set_vNR = true;
				return true;
			}
			if (name.CompareTo("AUFRECHT") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0) {
				// Whitespace is collapsed before parsing, so a value such as " true " reaches
				// parseBoolean as "true".
				text = XBSimpleType.whitespaceCollapse(text);
				aUFRECHT = XBSimpleType.parseBoolean(text);
				_set_aUFRECHT = true;
				return true;
			}
			if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0) {
				mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
				_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
				return true;
			}
			if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0) {
				mIT_ZWL_GELOESCHT_DURCH_VNR = text;
				_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
				return true;
			}
			// decode ignores this result, so an attribute that no class in the chain recognises is
			// dropped without error.
			if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext)) {
				return true;
			}
			return false;
		}
		/// <summary>
		/// Base attributes are written first and these four follow in a fixed order, each only
		/// while its flag is set.
		/// </summary>
		protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
			base.encodeAttrs(encoder, xbContext);
			if (_set_vNR) {
				String tmp_ZW_DKZ09_A_Typ = vNR;
				encoder.encodeAttr("VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, tmp_ZW_DKZ09_A_Typ);
			}
			if (_set_aUFRECHT) {
				// bool.ToString gives "True" or "False", and lowering the case yields the "true"
				// or "false" lexical form that decodeAttr parses back.
				String tmp_ZW_DKZ09_A_Typ = aUFRECHT.ToString().ToLower();
				encoder.encodeAttr("AUFRECHT", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, tmp_ZW_DKZ09_A_Typ);
			}
			if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
				String tmp_ZW_DKZ09_A_Typ = mIT_FIRMA_GELOESCHT_DURCH_VNR;
				encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, tmp_ZW_DKZ09_A_Typ);
			}
			if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
				String tmp_ZW_DKZ09_A_Typ = mIT_ZWL_GELOESCHT_DURCH_VNR;
				encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, tmp_ZW_DKZ09_A_Typ);
			}
		}
		/// <summary>
		/// The base is asked to decode without the all-content demand. If the caller demanded all
		/// content and the base returns true, an element remains that neither class handles, and it
		/// is reported using the reader's current node.
		/// </summary>
		protected override bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			bool retVal_ZW_DKZ09_A_Typ = base.decodeContent(reader, xbContext, false);
			if (decodeAllContent & retVal_ZW_DKZ09_A_Typ) {
				throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			}
			return retVal_ZW_DKZ09_A_Typ;
		}
		/// <summary>
		/// This type adds no elements, so its content is exactly the base content.
		/// </summary>
		protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			base.encodeContent(encoder, xbContext);
		}

		/// <summary>
		/// The order matters: namespace declarations are read first, and the empty-element check
		/// must run while the reader still sits on the element node, because XmlReader reports
		/// IsEmptyElement as false once it moves onto an attribute.
		/// </summary>
		public override void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool attr_ZW_DKZ09_A_Typ = reader.MoveToFirstAttribute(); attr_ZW_DKZ09_A_Typ; attr_ZW_DKZ09_A_Typ = reader.MoveToNextAttribute()) {
				String value_ZW_DKZ09_A_Typ = reader.Value;
				String uri_ZW_DKZ09_A_Typ = reader.NamespaceURI;
				String localName_ZW_DKZ09_A_Typ = reader.LocalName;
				String prefix_ZW_DKZ09_A_Typ = reader.Prefix;
				// xsi attributes and namespace declarations are skipped here. Declarations go
				// through decodeNamespaces, and nil status comes in as isNilled.
				if (uri_ZW_DKZ09_A_Typ.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && uri_ZW_DKZ09_A_Typ.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
					decodeAttr(localName_ZW_DKZ09_A_Typ, uri_ZW_DKZ09_A_Typ, prefix_ZW_DKZ09_A_Typ, value_ZW_DKZ09_A_Typ, null, xbContext);
			}
			validateAttrs(null);
			// A nilled element keeps its decoded attributes but must have no content, so content
			// decoding is skipped.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
				return ;
			}
			decodeContent(reader, xbContext, true);
		}
		/// <summary>
		/// ignoreContent still writes all attributes, then adds xsi:nil="true" in place of content.
		/// </summary>
		public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			base.encodeNamespaces(encoder);
			// xsi:type is written only when a declared type is given and differs, for example an
			// element declared as the base type that carries this subtype. A null elemDeclType
			// never produces xsi:type.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
				encoder.encodeXsiType(XSD_TYPE);
			encodeAttrs(encoder, xbContext);
			if (ignoreContent)
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			else
				encodeContent(encoder, xbContext);
		}
	}

	/// <summary>
	/// This class has the same attributes, flags and decode and encode flow as ZW_DKZ09_A_Typ, but
	/// it extends DKZ17_A_Typ.
	/// </summary>
	public class ZW_DKZ17_A_Typ : DKZ17_A_Typ
	{
		/// <summary>
		/// encode compares this name with the declared element type, so it must name this subtype
		/// and not the sibling class.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "ZW_DKZ17_A_Typ");
		protected String vNR;
		protected bool _set_vNR;
		protected bool aUFRECHT;
		protected bool _set_aUFRECHT;
		protected String mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected String mIT_ZWL_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
		/// <summary>
		/// This throws when the attribute is unset, just as in the sibling class, so check isSetVNR
		/// before reading optional data.
		/// </summary>
		public String getVNR()
		{
			if (! _set_vNR) {
				throw new XBException("field vNR not set");
			}
			return vNR;
		}
		public bool isSetVNR()
		{
			return _set_vNR;
		}
		public void setVNR(String value)
		{
			vNR = value;
			_set_vNR = true;
		}
		/// <summary>
		/// This clears presence only. The stale value stays in vNR and becomes visible again only
		/// after a new set.
		/// </summary>
		public void setVNR()
		{
			_set_vNR = false;
		}

		public String VNR {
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
		public bool getAUFRECHT()
		{
			if (! _set_aUFRECHT) {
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
			aUFRECHT = value;
			_set_aUFRECHT = true;
		}
		public void setAUFRECHT()
		{
			_set_aUFRECHT = false;
		}

		public bool AUFRECHT {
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
		public String getMIT_FIRMA_GELOESCHT_DURCH_VNR()
		{
			if (! _set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
				throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
			}
			return mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}
		public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR()
		{
			return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}
		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(String value)
		{
			mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
		}
		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR()
		{
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
		}

		public String MIT_FIRMA_GELOESCHT_DURCH_VNR {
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
		public String getMIT_ZWL_GELOESCHT_DURCH_VNR()
		{
			if (! _set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
				throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
			}
			return mIT_ZWL_GELOESCHT_DURCH_VNR;
		}
		public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR()
		{
			return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
		}
		public void setMIT_ZWL_GELOESCHT_DURCH_VNR(String value)
		{
			mIT_ZWL_GELOESCHT_DURCH_VNR = value;
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
		}
		public void setMIT_ZWL_GELOESCHT_DURCH_VNR()
		{
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
		}

		public String MIT_ZWL_GELOESCHT_DURCH_VNR {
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
		/// Only the schema namespace matches here. Attributes with another or an empty namespace go
		/// to DKZ17_A_Typ, and decode discards a false result.
		/// </summary>
		protected override bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			if (name.CompareTo("VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0) {
				vNR = text;
				_set_vNR = true;
				return true;
			}
			// The value is whitespace-collapsed before parseBoolean, so padded text such as "
			// false " parses the same as "false".
			if (name.CompareTo("AUFRECHT") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0) {
				text = XBSimpleType.whitespaceCollapse(text);
				aUFRECHT = XBSimpleType.parseBoolean(text);
				_set_aUFRECHT = true;
				return true;
			}
			if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0) {
				mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
				_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
				return true;
			}
			if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0) {
				mIT_ZWL_GELOESCHT_DURCH_VNR = text;
				_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
				return true;
			}
			if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext)) {
				return true;
			}
			return false;
		}
		/// <summary>
		/// DKZ17_A_Typ attributes are written before these four, so the attribute order in the
		/// output follows the inheritance chain.
		/// </summary>
		protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
			base.encodeAttrs(encoder, xbContext);
			if (_set_vNR) {
				String tmp_ZW_DKZ17_A_Typ = vNR;
				encoder.encodeAttr("VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, tmp_ZW_DKZ17_A_Typ);
			}
			if (_set_aUFRECHT) {
				// Lowercasing turns "True" or "False" into the schema's "true" or "false" so the
				// value round-trips through decodeAttr.
				String tmp_ZW_DKZ17_A_Typ = aUFRECHT.ToString().ToLower();
				encoder.encodeAttr("AUFRECHT", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, tmp_ZW_DKZ17_A_Typ);
			}
			if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
				String tmp_ZW_DKZ17_A_Typ = mIT_FIRMA_GELOESCHT_DURCH_VNR;
				encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, tmp_ZW_DKZ17_A_Typ);
			}
			if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
				String tmp_ZW_DKZ17_A_Typ = mIT_ZWL_GELOESCHT_DURCH_VNR;
				encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, tmp_ZW_DKZ17_A_Typ);
			}
		}
		/// <summary>
		/// A true result from the base while all content was demanded means an unknown element is
		/// left, and that element is reported as unexpected.
		/// </summary>
		protected override bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			bool retVal_ZW_DKZ17_A_Typ = base.decodeContent(reader, xbContext, false);
			if (decodeAllContent & retVal_ZW_DKZ17_A_Typ) {
				throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			}
			return retVal_ZW_DKZ17_A_Typ;
		}
		protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			base.encodeContent(encoder, xbContext);
		}

		/// <summary>
		/// The empty-element check has to come before the attribute loop, because moving onto
		/// attributes changes what the reader reports about the element.
		/// </summary>
		public override void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool attr_ZW_DKZ17_A_Typ = reader.MoveToFirstAttribute(); attr_ZW_DKZ17_A_Typ; attr_ZW_DKZ17_A_Typ = reader.MoveToNextAttribute()) {
				String value_ZW_DKZ17_A_Typ = reader.Value;
				String uri_ZW_DKZ17_A_Typ = reader.NamespaceURI;
				String localName_ZW_DKZ17_A_Typ = reader.LocalName;
				String prefix_ZW_DKZ17_A_Typ = reader.Prefix;
				if (uri_ZW_DKZ17_A_Typ.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && uri_ZW_DKZ17_A_Typ.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
					decodeAttr(localName_ZW_DKZ17_A_Typ, uri_ZW_DKZ17_A_Typ, prefix_ZW_DKZ17_A_Typ, value_ZW_DKZ17_A_Typ, null, xbContext);
			}
			validateAttrs(null);
			// For a nilled element the attributes have already been stored, and only the emptiness
			// of the element is asserted.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
				return ;
			}
			decodeContent(reader, xbContext, true);
		}
		public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			base.encodeNamespaces(encoder);
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
				encoder.encodeXsiType(XSD_TYPE);
			encodeAttrs(encoder, xbContext);
			// With ignoreContent set, xsi:nil is written after the regular attributes, and
			// encodeContent is not called at all.
			if (ignoreContent)
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			else
				encodeContent(encoder, xbContext);
		}
	}
}
