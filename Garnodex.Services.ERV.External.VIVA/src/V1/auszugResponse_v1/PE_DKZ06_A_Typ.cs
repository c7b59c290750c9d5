/*
 * Maps an AuszugResponse element that carries the same four attributes as PE_DKZ03_A_Typ (VNR,
 * AUFRECHT and the two ..._GELOESCHT_DURCH_VNR values) plus a child sequence. The sequence is any
 * number of AUSL_HG strings, then optional AUSL_FN, AUSL_SITZ and an AUSL_FORM object of type
 * CODE_TEXT_Typ. decode reads namespaces, records in elementEmpty whether the element has content,
 * and routes each attribute through decodeAttr; decodeContent then matches the children strictly
 * in sequence order against particleInfo. encode writes attributes through encodeAttrs and
 * children through encodeContent in that same order. Presence is tracked by _set_ flags for the
 * attributes and the two optional strings, and by null for the list and AUSL_FORM.
 */
namespace Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1
{
	/// <summary>
	/// Bezieht sich auf die Daten-Gruppe DKZ 06.
	/// </summary>
	public class PE_DKZ06_A_Typ : com.objsys.xbinder.runtime.XBComplexType
	{
		/// <summary>
		/// Attribute text as read or set; meaningful only while _set_vNR is true.
		/// </summary>
		protected string vNR;
		protected bool _set_vNR;
		/// <summary>
		/// A default false cannot be told apart from a parsed false; check isSetAUFRECHT first.
		/// </summary>
		protected bool aUFRECHT;
		protected bool _set_aUFRECHT;
		protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
		/// <summary>
		/// Written by decode before the attribute loop and read by decodeContent, so decodeContent
		/// depends on decode having run first; when true, no child element is looked for.
		/// </summary>
		protected bool elementEmpty;
		/// <summary>
		/// Null means absent. An empty list also produces no output, since encodeContent loops over
		/// zero entries.
		/// </summary>
		protected System.Collections.Generic.IList<string> aUSL_HG;
		/// <summary>
		/// Paired with _set_aUSL_FN; the string is kept when the flag is lowered.
		/// </summary>
		protected string aUSL_FN;
		protected bool _set_aUSL_FN;
		protected string aUSL_SITZ;
		protected bool _set_aUSL_SITZ;
		/// <summary>
		/// Unlike the strings, this field has no flag: null itself marks the element as absent.
		/// </summary>
		protected CODE_TEXT_Typ aUSL_FORM;

		/// <summary>
		/// Get "VNR" attribute (required).
		/// </summary>
		public string getVNR() 
		{
			// Throws on the flag, not on null, so a null set through setVNR(null) is returned as
			// null.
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
			// Only the flag drops; vNR keeps its text, but it is neither returned nor encoded
			// until set again.
			_set_vNR = false;
		}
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
		/// <summary>
		/// Property form of getAUFRECHT and setAUFRECHT with the same throw-when-unset rule.
		/// </summary>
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
		/// Get the "AUSL_HG" sequence element list (minOccurs=0, maxOccurs=unbounded).
		/// </summary>
		public System.Collections.Generic.IList<string> getAUSL_HG() 
		{
			// Creates an empty list on first access, so calling this or the AUSL_HG property makes
			// isSetAUSL_HG true even if nothing is added.
			if (aUSL_HG == null)
			{
				aUSL_HG = new System.Collections.Generic.List<string>();
			}
			return aUSL_HG;
		}

		public bool isSetAUSL_HG() 
		{
			return (aUSL_HG != null);
		}

		/// <summary>
		/// Drops this object's reference; a list obtained earlier can still be changed but no
		/// longer affects encoding.
		/// </summary>
		public void unsetAUSL_HG() 
		{
			aUSL_HG = null;
		}
		/// <summary>
		/// Read-only: the list is replaced only by decoding or removed by unsetAUSL_HG, and entries
		/// are added through the returned list.
		/// </summary>
		public System.Collections.Generic.IList<string> AUSL_HG
		{
			get {
				if (aUSL_HG == null)
				{
					aUSL_HG = new System.Collections.Generic.List<string>();
				}
				return aUSL_HG;
			}
		}

		/// <summary>
		/// Get the "AUSL_FN" sequence element (minOccurs=0).
		/// </summary>
		public string getAUSL_FN() 
		{
			// Uses the flag, so an AUSL_FN set to null is returned as null rather than throwing.
			if (!_set_aUSL_FN)
				throw new com.objsys.xbinder.runtime.XBException("field aUSL_FN not set");

			return aUSL_FN;
		}

		/// <summary>
		/// Detect the "AUSL_FN" sequence element (minOccurs=0).
		/// </summary>
		public bool isSetAUSL_FN() 
		{
			return _set_aUSL_FN;
		}

		/// <summary>
		/// Set the "AUSL_FN" sequence element (minOccurs=0).
		/// </summary>
		public void setAUSL_FN(string value) 
		{

			aUSL_FN = value;
			_set_aUSL_FN = true;
		}

		/// <summary>
		/// Unset the "AUSL_FN" sequence element (minOccurs=0).
		/// </summary>
		public void setAUSL_FN() 
		{
			// Lowers the flag only; the stale string stays in aUSL_FN but is neither returned nor
			// written by encodeContent.
			_set_aUSL_FN = false;
		}
		public string AUSL_FN
		{
			get {
				if (!_set_aUSL_FN)
					throw new com.objsys.xbinder.runtime.XBException("field aUSL_FN not set");

				return aUSL_FN;
			}
			set {
				aUSL_FN = value;
				_set_aUSL_FN = true;
			}
		}

		/// <summary>
		/// Get the "AUSL_SITZ" sequence element (minOccurs=0).
		/// </summary>
		public string getAUSL_SITZ() 
		{
			if (!_set_aUSL_SITZ)
				throw new com.objsys.xbinder.runtime.XBException("field aUSL_SITZ not set");

			return aUSL_SITZ;
		}

		/// <summary>
		/// Detect the "AUSL_SITZ" sequence element (minOccurs=0).
		/// </summary>
		public bool isSetAUSL_SITZ() 
		{
			return _set_aUSL_SITZ;
		}

		/// <summary>
		/// Set the "AUSL_SITZ" sequence element (minOccurs=0).
		/// </summary>
		public void setAUSL_SITZ(string value) 
		{

			aUSL_SITZ = value;
			_set_aUSL_SITZ = true;
		}

		/// <summary>
		/// Unset the "AUSL_SITZ" sequence element (minOccurs=0).
		/// </summary>
		public void setAUSL_SITZ() 
		{
			_set_aUSL_SITZ = false;
		}
		public string AUSL_SITZ
		{
			get {
				if (!_set_aUSL_SITZ)
					throw new com.objsys.xbinder.runtime.XBException("field aUSL_SITZ not set");

				return aUSL_SITZ;
			}
			set {
				aUSL_SITZ = value;
				_set_aUSL_SITZ = true;
			}
		}

		/// <summary>
		/// Get the "AUSL_FORM" sequence element (minOccurs=0).
		/// </summary>
		public CODE_TEXT_Typ getAUSL_FORM() 
		{
			// Tests null instead of a flag, so setAUSL_FORM(null) makes the element absent: this
			// throws and encodeContent skips it.
			if (aUSL_FORM == null)
				throw new com.objsys.xbinder.runtime.XBException("field aUSL_FORM not set");

			return aUSL_FORM;
		}

		/// <summary>
		/// Detect the "AUSL_FORM" sequence element (minOccurs=0).
		/// </summary>
		public bool isSetAUSL_FORM() 
		{
			return aUSL_FORM != null;
		}

		/// <summary>
		/// Set the "AUSL_FORM" sequence element (minOccurs=0).
		/// </summary>
		public void setAUSL_FORM(CODE_TEXT_Typ value) 
		{
			aUSL_FORM = value;
		}
		public CODE_TEXT_Typ AUSL_FORM
		{
			get {
				if (aUSL_FORM == null)
					throw new com.objsys.xbinder.runtime.XBException("field aUSL_FORM not set");

				return aUSL_FORM;
			}
			set {
				aUSL_FORM = value;
			}
		}
		/// <summary>
		/// Qualified names of the child elements in schema sequence order. decodeContent indexes
		/// entries 0 to 3, so the order here must match the order of the tests there. The new
		/// modifier hides a base member of the same name.
		/// </summary>
		protected static new object[] particleInfo = {
				new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "AUSL_HG"),
				new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "AUSL_FN"),
				new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "AUSL_SITZ"),
				new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "AUSL_FORM")
			};


		/// <summary>
		/// Empty, so no attribute presence is enforced; a missing attribute only shows when its
		/// getter throws.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		/// <summary>
		/// Returns false for any attribute it does not know. decode ignores that result, so such
		/// attributes are dropped; derived overrides can claim more names before calling this.
		/// </summary>
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
		{

			if (name.CompareTo("VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
				vNR = text;
_set_vNR = true;
				return true;
			}

			if (name.CompareTo("AUFRECHT") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
				// Whitespace is collapsed before parsing, so " false " is read as false.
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

			return false;
		}

		/// <summary>
		/// Writes the four attributes in fixed order, each only when its flag is set; AUFRECHT goes
		/// out as lowercase "true" or "false".
		/// </summary>
		protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			if (_set_vNR) {
				string aTTR_VAL = vNR;

				encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX,
							aTTR_VAL);
			}
			if (_set_aUFRECHT) {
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
		/// Reads the children in one forward pass. Each particle is tried only at its place in the
		/// sequence, so an element out of order is not matched and stays current for the final
		/// check.
		/// </summary>
		protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
		{
			try {
				bool elementFound;
				// An empty element such as <x/> has no children, and the existing list and
				// optional fields are then left untouched rather than reset.
				if (elementEmpty)
					elementFound = false;
				else elementFound = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				if (elementFound)
				{

					string localName = null;
					string ns = null;
					localName = reader.LocalName;
					ns = reader.NamespaceURI;
					int count = 0;
					// The list is replaced whenever content is found, so old entries never mix
					// with new ones. isSetAUSL_HG is then true even if no AUSL_HG element was
					// present.
					aUSL_HG = new System.Collections.Generic.List<string>();
					if (elementFound)
						for (;com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], ns, localName); localName = reader.LocalName, ns = reader.NamespaceURI)
						{
							xbContext.decodeSchemaLocationAttrs(reader);
							string elementValue;
							// ReadString takes the element's text content; moveToContentElement
							// then advances the reader, and its result says whether another child
							// element follows.
							elementValue = reader.ReadString();
							aUSL_HG.Add(elementValue);
							count++;
							elementFound = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
							// With no further element the loop stops without refreshing names; the
							// tests below are skipped because elementFound is false.
							if (!elementFound) 
							{
								break;
							}
						// match next element
						}
					// Each optional test needs elementFound and a name match, and on success
					// refreshes the names for the next test. In the example above, AUSL_SITZ does
					// not match AUSL_FN, so aUSL_FN and its flag are left as they were and the
					// next test takes AUSL_SITZ.
					if (elementFound && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], ns, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						string elementValue;
						elementValue = reader.ReadString();
						aUSL_FN = elementValue;
						_set_aUSL_FN = true;
						elementFound = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (elementFound)
						{
							localName = reader.LocalName;
							ns = reader.NamespaceURI;
						}
						// match next element
					}
					if (elementFound && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2], ns, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						string elementValue;
						elementValue = reader.ReadString();
						aUSL_SITZ = elementValue;
						_set_aUSL_SITZ = true;
						elementFound = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (elementFound)
						{
							localName = reader.LocalName;
							ns = reader.NamespaceURI;
						}
						// match next element
					}
					// AUSL_FORM is decoded by its own decode, never as nilled. Names are not
					// refreshed afterwards because no further particle is tested.
					if (elementFound && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[3], ns, localName))
					{
						aUSL_FORM = new CODE_TEXT_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						aUSL_FORM.decode(reader, xbContext, false, false);
						elementFound = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
					} // match next element
					// Any element still current is out of order or unknown. AUSL_FN after
					// AUSL_SITZ, for example, raises XBUnexpectedElementException when
					// decodeAllContent is true; with false, elementFound reports it to the caller.
					if (decodeAllContent && elementFound) 
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
				return elementFound;
			}
			catch (System.Xml.XmlException ex)
			{
				// Reader errors on malformed XML are rethrown as XBException with the original as
				// inner exception, so callers catching XBException see them too.
				throw new com.objsys.xbinder.runtime.XBException(ex.ToString(), ex);
			}
		}

		/// <summary>
		/// Writes children in the order decodeContent expects: every AUSL_HG entry, then AUSL_FN,
		/// AUSL_SITZ and AUSL_FORM, each only when present.
		/// </summary>
		protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			if (aUSL_HG != null)
			{
				foreach (string value in aUSL_HG)
				{
					encoder.encodeStartElement("AUSL_HG", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
					string xBTemp0 = value;
					encoder.encodeChars(xBTemp0);
					encoder.encodeEndElement();
				}
			}
			// Presence follows the flag, not the value, so after setAUSL_FN() the stale string is
			// not written.
			if (_set_aUSL_FN) {
				encoder.encodeStartElement("AUSL_FN", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
				string xBTemp0 = aUSL_FN;
				encoder.encodeChars(xBTemp0);
				encoder.encodeEndElement();
			}
			if (_set_aUSL_SITZ) {
				encoder.encodeStartElement("AUSL_SITZ", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
				string xBTemp0 = aUSL_SITZ;
				encoder.encodeChars(xBTemp0);
				encoder.encodeEndElement();
			}
			if (aUSL_FORM != null) {
				encoder.encodeStartElement("AUSL_FORM", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
				// The nested object writes its own attributes and content between the AUSL_FORM
				// start and end tags; it receives a null declared type and content is not ignored.
				aUSL_FORM.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}

		}

		/// <summary>
		/// Order matters here. Namespaces are read first, then elementEmpty is taken while the
		/// reader is still on the element node, and only then does the attribute loop move the
		/// reader onto attributes.
		/// </summary>
		public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces(reader);

			elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);

			// Skips xsi attributes (nil, type, schemaLocation) and namespace declarations; every
			// other attribute goes to decodeAttr, whose result is not checked.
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

			validateAttrs(null);

			// A nilled element must be empty, so decodeContent is not called and child fields keep
			// their prior state.
			if (isNilled) {
				com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			// true means anything left after the last particle is an error.
			decodeContent(reader, xbContext, true);
		}

		public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
		{
			base.encodeNamespaces(encoder);

			// xsi:type is written only when a declared element type is given and differs from
			// PE_DKZ06_A_Typ.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
				encoder.encodeXsiType(PE_DKZ06_A_Typ.XSD_TYPE);

			encodeAttrs(encoder, xbContext);

			// With ignoreContent the element is marked xsi:nil="true" after the other attributes
			// and no children are written.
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
		/// Schema type name compared in encode and written as xsi:type when the declared type
		/// differs.
		/// </summary>
		public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "PE_DKZ06_A_Typ");


	}
}
