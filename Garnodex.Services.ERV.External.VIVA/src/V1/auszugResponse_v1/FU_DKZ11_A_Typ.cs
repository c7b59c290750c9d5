/*
 * Represents one XML element of type FU_DKZ11_A_Typ in the AuszugResponse namespace. It has four
 * attributes (VNR, AUFRECHT, MIT_FIRMA_GELOESCHT_DURCH_VNR, MIT_ZWL_GELOESCHT_DURCH_VNR) and a
 * content sequence of an optional WHR, an optional EINBEZAHLT and repeated TEXT elements. Each
 * scalar value has a companion _set_ flag: getters throw XBException while the flag is false, and
 * encoders skip the value, so "absent" is kept apart from a default value. decode reads attributes
 * through decodeAttr and then child elements through decodeContent in a fixed order. encode writes
 * namespaces, an optional xsi:type and the attributes, then either xsi:nil or the content.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Collections;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1
{
	public class FU_DKZ11_A_Typ : XBComplexType
	{

		//----------------------------------
		// Constructors and Public Methods
		//----------------------------------

		public FU_DKZ11_A_Typ()
		{
		}

		/// <summary>
		/// Throws whenever the flag is false, even if vNR still holds an earlier value; every other
		/// scalar getter below follows the same rule.
		/// </summary>
		public string getVNR() {
			if (!_set_vNR) throw new XBException("field vNR not set");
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
		/// The overload without an argument clears only the flag, so the old value stays in the
		/// field but is hidden from getters and from encodeAttrs until setVNR(value) overwrites it.
		/// </summary>
		public void setVNR() {
			_set_vNR = false;
		}

		/// <summary>
		/// Mirrors getVNR and setVNR(value) with the same flag handling; a value can be unset only
		/// through setVNR().
		/// </summary>
		public string VNR
		{
			get
			{
				if (!_set_vNR) throw new XBException("field vNR not set");
				return vNR;
			}
			set
			{
				vNR = value;
				_set_vNR = true;
			}
		}

		/// <summary>
		/// Because AUFRECHT is a bool, the flag is the only way to tell an absent attribute from an
		/// explicit false.
		/// </summary>
		public bool getAUFRECHT() {
			if (!_set_aUFRECHT) throw new XBException("field aUFRECHT not set");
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
			get
			{
				if (!_set_aUFRECHT) throw new XBException("field aUFRECHT not set");
				return aUFRECHT;
			}
			set
			{
				aUFRECHT = value;
				_set_aUFRECHT = true;
			}
		}

		public string getMIT_FIRMA_GELOESCHT_DURCH_VNR() {
			if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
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
			get
			{
				if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
				return mIT_FIRMA_GELOESCHT_DURCH_VNR;
			}
			set
			{
				mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
				_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
			}
		}

		public string getMIT_ZWL_GELOESCHT_DURCH_VNR() {
			if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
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
			get
			{
				if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
				return mIT_ZWL_GELOESCHT_DURCH_VNR;
			}
			set
			{
				mIT_ZWL_GELOESCHT_DURCH_VNR = value;
				_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
			}
		}

		public string getWHR() {
			if (!_set_wHR) throw new XBException("field wHR not set");
			return wHR;
		}

		public bool isSetWHR() {
			return _set_wHR;
		}

		public void setWHR(string value) {
			wHR = value;
			_set_wHR = true;
		}

		public void setWHR() {
			_set_wHR = false;
		}

		public string WHR
		{
			get
			{
				if (!_set_wHR) throw new XBException("field wHR not set");
				return wHR;
			}
			set
			{
				wHR = value;
				_set_wHR = true;
			}
		}

		/// <summary>
		/// As with AUFRECHT, the flag separates a missing EINBEZAHLT from a stored 0.
		/// </summary>
		public decimal getEINBEZAHLT() {
			if (!_set_eINBEZAHLT) throw new XBException("field eINBEZAHLT not set");
			return eINBEZAHLT;
		}

		public bool isSetEINBEZAHLT() {
			return _set_eINBEZAHLT;
		}

		public void setEINBEZAHLT(decimal value) {
			eINBEZAHLT = value;
			_set_eINBEZAHLT = true;
		}

		public void setEINBEZAHLT() {
			_set_eINBEZAHLT = false;
		}

		public decimal EINBEZAHLT
		{
			get
			{
				if (!_set_eINBEZAHLT) throw new XBException("field eINBEZAHLT not set");
				return eINBEZAHLT;
			}
			set
			{
				eINBEZAHLT = value;
				_set_eINBEZAHLT = true;
			}
		}

		/// <summary>
		/// Lazily creates an empty list, so calling this makes isSetTEXT return true even when
		/// nothing is added; test isSetTEXT first to check presence.
		/// </summary>
		public System.Collections.Generic.IList<string> getTEXT() {
			if (this.tEXT == null)
				this.tEXT = new System.Collections.Generic.List<string> ();
			return tEXT;
		}

		/// <summary>
		/// Presence means the list exists, not that it holds entries; an empty list still counts as
		/// set.
		/// </summary>
		public bool isSetTEXT() {
			return (this.tEXT != null);
		}

		public void unsetTEXT() {
			this.tEXT = null;
		}

		/// <summary>
		/// There is no setter; callers change TEXT by editing the returned list.
		/// </summary>
		public System.Collections.Generic.IList<string> TEXT
		{
			get {
				if (this.tEXT == null)
					this.tEXT = new System.Collections.Generic.List<string> ();
				return tEXT;
			}
		}

		//----------------------------------
		// Implementation of Public Methods
		//----------------------------------

		protected virtual void validateAttrs (bool[] _attrPresenceFlags) {
		}

		/// <summary>
		/// Matches on exact local name and namespace; an attribute with the same name in no
		/// namespace or another namespace falls through to false.
		/// </summary>
		protected virtual bool decodeAttr(
			System.String name, System.String ns, System.String prefix, System.String text,
			bool[] _attrPresenceFlags, XBContext xbContext) {

			if (name.CompareTo("VNR") == 0 &&
			ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {

				vNR = text;
				_set_vNR = true;
				return true;

			} else if (name.CompareTo("AUFRECHT") == 0 &&
			ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {

				// Whitespace is collapsed before parsing, so " true " is accepted for AUFRECHT,
				// while the three string attributes are stored exactly as read.
				text = XBSimpleType.whitespaceCollapse(text);
				aUFRECHT = XBSimpleType.parseBoolean(text);
				_set_aUFRECHT = true;
				return true;

			} else if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 &&
			ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {

				mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
				_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
				return true;

			} else if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 &&
			ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {

				mIT_ZWL_GELOESCHT_DURCH_VNR = text;
				_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
				return true;

			}
			return false;
		}

		/// <summary>
		/// Writes only the attributes whose flag is set, always in this fixed order.
		/// </summary>
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
			if (_set_vNR) {
				System.String s = vNR;
				encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, s);
			}
			if (_set_aUFRECHT) {
				// bool.ToString gives "True" or "False"; lowercasing yields the "true" or "false"
				// form that XML Schema uses for booleans.
				System.String s = aUFRECHT.ToString().ToLower();
				encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, s);
			}
			if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
				System.String s = mIT_FIRMA_GELOESCHT_DURCH_VNR;
				encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, s);
			}
			if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
				System.String s = mIT_ZWL_GELOESCHT_DURCH_VNR;
				encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, s);
			}
		}

		/// <summary>
		/// Walks the children in schema order against particleInfo. After each matched element the
		/// reader moves to the next element and localName and namespaceUri are refreshed for the
		/// next check. The return value tells whether the reader still sits on an element that was
		/// not consumed.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
			try {
				// elementEmpty is set by decode; for an empty element no reading is attempted and
				// the method returns false.
				System.Boolean moved = elementEmpty ? false :
				XMLStreamHelper.moveToContentElement (reader);

				System.String localName = null;
				System.String namespaceUri = null;
				if (moved) {
					localName = reader.LocalName;
					namespaceUri = reader.NamespaceURI;

					// Local Member WHR
					if (moved && XBQualifiedName.namesMatch(
						(XBQualifiedName) particleInfo[0], namespaceUri, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						System.String s = reader.ReadString();
						wHR = s;
						_set_wHR = true;
						moved = XMLStreamHelper.moveToContentElement (reader);
						if (moved) {
							localName = reader.LocalName;
							namespaceUri = reader.NamespaceURI;
						}
					}

					// Local Member EINBEZAHLT
					if (moved && XBQualifiedName.namesMatch(
						(XBQualifiedName) particleInfo[1], namespaceUri, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						System.String s = reader.ReadString();
						s = XBSimpleType.whitespaceCollapse(s);
						eINBEZAHLT = XBSimpleType.parseDecimal (s);
						_set_eINBEZAHLT = true;
						moved = XMLStreamHelper.moveToContentElement (reader);
						if (moved) {
							localName = reader.LocalName;
							namespaceUri = reader.NamespaceURI;
						}
					}

					// Local Member TEXT
					int occurrences__TEXT = 0;
					// Any earlier TEXT entries are discarded here whenever the element has
					// content; for an empty element tEXT is left as it was.
					tEXT = new System.Collections.Generic.List<System.String> ();
					if (moved) {
						while (XBQualifiedName.namesMatch(
							(XBQualifiedName) particleInfo[2], namespaceUri, localName)) {
							xbContext.decodeSchemaLocationAttrs(reader);
							System.String s = reader.ReadString();
							tEXT.Add (s);
							occurrences__TEXT++;
							moved = XMLStreamHelper.moveToContentElement (reader);
							if (!moved)
								break;
							localName = reader.LocalName;
							namespaceUri = reader.NamespaceURI;
						}
					}

					// A leftover element is an error when the whole content must be consumed. For
					// example, with EINBEZAHLT before WHR, the WHR check fails, EINBEZAHLT is
					// read, and WHR is then left over and raises XBUnexpectedElementException.
					if (decodeAllContent && moved)
						throw new XBUnexpectedElementException(
							reader.NamespaceURI, reader.LocalName);
				}
				return moved;
			}
			catch (XmlException e) {
				// Parser errors are rethrown as XBException with the original XmlException kept as
				// the inner exception.
				throw new XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// Writes children in the same order that decodeContent expects, so encoded output decodes
		/// back to the same members.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
			// Local Member WHR
			if (_set_wHR) {
				encoder.encodeStartElement("WHR", _auszugResponse_v1.NS_URI,	_auszugResponse_v1.NS_PREFIX);
				System.String s = wHR;
				encoder.encodeChars(s);
				encoder.encodeEndElement();
			}

			// Local Member EINBEZAHLT
			if (_set_eINBEZAHLT) {
				encoder.encodeStartElement("EINBEZAHLT", _auszugResponse_v1.NS_URI,	_auszugResponse_v1.NS_PREFIX);
				// Zero is written literally as "0"; other values go through
				// XBSimpleType.formatDecimal and are written with encodeCharsNoEscaping, while WHR
				// and TEXT use escaping encodeChars.
				System.String s = eINBEZAHLT == 0 ? "0" : XBSimpleType.formatDecimal (eINBEZAHLT, 20, 4, 0, 0, false, false, false);
				encoder.encodeCharsNoEscaping(s);
				encoder.encodeEndElement();
			}

			// Local Member TEXT
			if (tEXT != null) {
				foreach (System.String value in tEXT) {
					encoder.encodeStartElement("TEXT", _auszugResponse_v1.NS_URI,	_auszugResponse_v1.NS_PREFIX);
					System.String s = value;
					encoder.encodeChars(s);
					encoder.encodeEndElement();
				}
			}
		}

		/// <summary>
		/// Flags are not cleared first, so decoding into a reused instance keeps attribute values
		/// that are missing from the new input.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);
			this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

			bool attrsMoved = reader.MoveToFirstAttribute();

			while (attrsMoved) {
				System.String text = reader.Value;
				System.String ns = reader.NamespaceURI;
				System.String name = reader.LocalName;
				System.String prefix = reader.Prefix;
				// Attributes in the XML Schema instance and xmlns namespaces are skipped here;
				// namespaces are read by decodeNamespaces and nil handling comes in through
				// isNilled.
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 ||
				ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {
					attrsMoved = reader.MoveToNextAttribute();
					continue;
				}
				// The result is ignored, so unrecognised attributes are silently dropped.
				decodeAttr(name, ns, prefix, text, null, xbContext);
				attrsMoved = reader.MoveToNextAttribute();
			}
			validateAttrs(null);

			// A nilled element must be empty, and its content members keep their current state.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			decodeContent(reader, xbContext, true);
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
			XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);

			// xsi:type is written only when the declared element type differs from XSD_TYPE; with
			// a null elemDeclType none is written.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}

			encodeAttrs(encoder, xbContext);
			// Attributes are still written, but xsi:nil="true" replaces all content, even set
			// members.
			if (ignoreContent) {
				encoder.encodeAttr("nil",
					"http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}

		//----------------------------------
		// Fields
		//----------------------------------

		public static readonly XBQualifiedName XSD_TYPE =
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse",
			"FU_DKZ11_A_Typ");

		protected       System.String				vNR;
		/// <summary>
		/// Each _set_ flag belongs to the field declared just above it; the getters, the encoders
		/// and the decoder all rely on this pairing.
		/// </summary>
		protected       bool						_set_vNR;
		protected       bool						aUFRECHT;
		protected       bool						_set_aUFRECHT;
		protected       System.String				mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected       bool						_set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected       System.String				mIT_ZWL_GELOESCHT_DURCH_VNR;
		protected       bool						_set_mIT_ZWL_GELOESCHT_DURCH_VNR;
		/// <summary>
		/// Set in decode before decodeContent runs, which reads it.
		/// </summary>
		protected       bool						elementEmpty;
		protected       System.String				wHR;
		protected       bool						_set_wHR;
		protected       decimal						eINBEZAHLT;
		protected       bool						_set_eINBEZAHLT;
		/// <summary>
		/// null means TEXT is absent; there is no separate flag.
		/// </summary>
		protected       System.Collections.Generic.IList<System.String> tEXT;

		/// <summary>
		/// The order here matters because decodeContent reads entries 0, 1 and 2 as WHR, EINBEZAHLT
		/// and TEXT.
		/// </summary>
		protected static object[] particleInfo = {
												   new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "WHR"),
												   new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "EINBEZAHLT"),
												   new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "TEXT"),
											   };
	}
}
