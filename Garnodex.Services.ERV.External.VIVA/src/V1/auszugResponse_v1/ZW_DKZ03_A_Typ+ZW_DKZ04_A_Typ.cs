/*
 * Maps two schema types, ZW_DKZ03_A_Typ and ZW_DKZ04_A_Typ, to objects that read and write the
 * same four XML attributes (VNR, AUFRECHT, MIT_FIRMA_GELOESCHT_DURCH_VNR,
 * MIT_ZWL_GELOESCHT_DURCH_VNR) on top of what their base types carry. Each attribute is held as a
 * value plus a presence flag, and the flag decides whether getters succeed and whether encoding
 * writes the attribute. Decoding runs decode, then decodeAttr for each ordinary attribute, then
 * validateAttrs, then decodeContent, with the base class handled first or as fallback at each
 * step. Encoding runs encode, then encodeAttrs, then either encodeContent or an xsi:nil marker.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1 {
		/// <summary>
		/// Adds the four flagged attributes to DKZ03_A_Typ and leaves all element content to the
		/// base class; its content hooks only delegate or check what the base reports.
		/// </summary>
		public class ZW_DKZ03_A_Typ : DKZ03_A_Typ {

				/// <summary>
				/// Qualified schema name of this type; encode compares it with the declared element
				/// type to decide whether an xsi:type attribute is needed.
				/// </summary>
				public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "ZW_DKZ03_A_Typ");
				/// <summary>
				/// Each attribute has a value field followed by a _set_ flag; the value only counts
				/// while its flag is true, so a default false in aUFRECHT is not the same as an
				/// AUFRECHT attribute holding false.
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
				/// Throws XBException rather than returning null when VNR was never set or was
				/// cleared, so callers that treat the attribute as optional should check isSetVNR
				/// first.
				/// </summary>
				public String getVNR() {
					if(!_set_vNR) throw new XBException("field vNR not set");
					return vNR;
				}
				public bool isSetVNR() {
					return _set_vNR;
				}
				public void setVNR(String value) {
					vNR = value;
					_set_vNR = true;
				}
				/// <summary>
				/// The parameterless overload clears only the presence flag and keeps the old
				/// value; getters then throw and encodeAttrs skips the attribute, and a later set
				/// overwrites the stale value.
				/// </summary>
				public void setVNR() {
					_set_vNR = false;
				}
				/// <summary>
				/// Property form of getVNR and setVNR with the same rules: reading an unset value
				/// throws, and assigning, even null, marks the attribute present.
				/// </summary>
				public String VNR {
					get {
						if(!_set_vNR) throw new XBException("field vNR not set");
						return vNR;
					}
					set {
						vNR = value;
						_set_vNR= true;
					}
				}
				/// <summary>
				/// Same presence rule as VNR, which matters more for a bool: without the flag a
				/// missing attribute and an explicit false could not be told apart.
				/// </summary>
				public bool getAUFRECHT() {
					if(!_set_aUFRECHT) throw new XBException("field aUFRECHT not set");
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
				public bool AUFRECHT {
					get {
						if(!_set_aUFRECHT) throw new XBException("field aUFRECHT not set");
						return aUFRECHT;
					}
					set {
						aUFRECHT = value;
						_set_aUFRECHT= true;
					}
				}
				/// <summary>
				/// MIT_FIRMA_GELOESCHT_DURCH_VNR follows the same value-plus-flag pattern: get
				/// throws when unset, set marks present, and the no-argument overload clears.
				/// </summary>
				public String getMIT_FIRMA_GELOESCHT_DURCH_VNR() {
					if(!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
					return mIT_FIRMA_GELOESCHT_DURCH_VNR;
				}
				public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() {
					return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
				}
				public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(String value) {
					mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
					_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
				}
				public void setMIT_FIRMA_GELOESCHT_DURCH_VNR() {
					_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
				}
				public String MIT_FIRMA_GELOESCHT_DURCH_VNR {
					get {
						if(!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
						return mIT_FIRMA_GELOESCHT_DURCH_VNR;
					}
					set {
						mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
						_set_mIT_FIRMA_GELOESCHT_DURCH_VNR= true;
					}
				}
				/// <summary>
				/// MIT_ZWL_GELOESCHT_DURCH_VNR follows the same pattern as the other string
				/// attributes.
				/// </summary>
				public String getMIT_ZWL_GELOESCHT_DURCH_VNR() {
					if(!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
					return mIT_ZWL_GELOESCHT_DURCH_VNR;
				}
				public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() {
					return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
				}
				public void setMIT_ZWL_GELOESCHT_DURCH_VNR(String value) {
					mIT_ZWL_GELOESCHT_DURCH_VNR = value;
					_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
				}
				public void setMIT_ZWL_GELOESCHT_DURCH_VNR() {
					_set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
				}
				public String MIT_ZWL_GELOESCHT_DURCH_VNR {
					get {
						if(!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
						return mIT_ZWL_GELOESCHT_DURCH_VNR;
					}
					set {
						mIT_ZWL_GELOESCHT_DURCH_VNR = value;
						_set_mIT_ZWL_GELOESCHT_DURCH_VNR= true;
					}
				}

				/// <summary>
				/// Adds no checks of its own because none of the four attributes is treated as
				/// required here; whatever the base type enforces still runs.
				/// </summary>
				protected override void validateAttrs(bool[] _attrPresenceFlags) {
					base.validateAttrs(_attrPresenceFlags);
				}

				/// <summary>
				/// Claims an attribute only when both local name and namespace match; a VNR in
				/// another namespace falls through to the base. Returns true when this class or the
				/// base consumed the attribute and false otherwise.
				/// </summary>
				protected override bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
					if((name.CompareTo("VNR") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
						// String attributes are stored exactly as read, with no whitespace
						// handling, so leading or trailing spaces survive into the getters.
						vNR = text;
						_set_vNR = true;
						return true;
					}
					if((name.CompareTo("AUFRECHT") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
						// Only the boolean is whitespace-collapsed before parsing, so text such as
						// " true " yields true instead of failing the parse.
						text = XBSimpleType.whitespaceCollapse(text);
						aUFRECHT = XBSimpleType.parseBoolean(text);
						_set_aUFRECHT = true;
						return true;
					}
					if((name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
						mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
						_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
						return true;
					}
					if((name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
						mIT_ZWL_GELOESCHT_DURCH_VNR = text;
						_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
						return true;
					}
					if(base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext)) {
						return true;
					}
					return false;
				} // decodeAttr

				protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
					// The base attributes are written first, then this type's attributes in a
					// fixed order; an attribute whose flag is false is left out entirely, not
					// written empty.
					base.encodeAttrs(encoder, xbContext);
					if(_set_vNR) {
						string _string = vNR;
						encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, _string);
					}
					if(_set_aUFRECHT) {
						// bool.ToString() yields True or False, and lowering it gives the schema
						// boolean spellings true and false that the decoder reads back.
						string _string = aUFRECHT.ToString().ToLower ();
						encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, _string);
					}
					if(_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
						string _string = mIT_FIRMA_GELOESCHT_DURCH_VNR;
						encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, _string);
					}
					if(_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
						string _string = mIT_ZWL_GELOESCHT_DURCH_VNR;
						encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, _string);

					}
				} // encodeAttrs

				/// <summary>
				/// Passes false to the base so the base does not raise the error itself; when the
				/// caller wants all content consumed and the base still reports true, this throws
				/// XBUnexpectedElementException naming the reader's current namespace and local
				/// name.
				/// </summary>
				protected override bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
					bool done;
				
					done = base.decodeContent(reader, xbContext, false);
					if (decodeAllContent && done)
						throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
					return done;
				}
				
				/// <summary>
				/// Element content belongs only to the base type, so encoding simply delegates.
				/// </summary>
				protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
					base.encodeContent(encoder, xbContext);
				} // encodeContent

				/// <summary>
				/// Namespace declarations are taken from the element before anything else, and
				/// emptiness is checked while the reader still sits on the element node, since the
				/// attribute loop then moves it onto attributes.
				/// </summary>
				public override void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
					base.decodeNamespaces(reader);
					elementEmpty = XMLStreamHelper.checkEmptyElement (reader);
					for (bool gotAttr = reader.MoveToFirstAttribute(); gotAttr; gotAttr = reader.MoveToNextAttribute()) {
						string attrText = reader.Value;
						string uri      = reader.NamespaceURI;
						string name     = reader.LocalName;
						string prefix   = reader.Prefix;
						// xsi and xmlns attributes are skipped because they describe typing and
						// namespaces rather than data; the decodeAttr result is ignored, so
						// attributes that neither this class nor the base claims are dropped
						// without an error.
						if (uri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
							uri.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
							decodeAttr(name, uri, prefix, attrText, null, xbContext);
					}
					// Validation runs once, after all attributes are read, and gets null because
					// presence here is tracked by the _set_ flags, not by the flags array.
					validateAttrs(null);
					
					// A nilled element must be empty, and content decoding is skipped; attributes
					// read above stay set on the object.
					if (isNilled) {
						XMLStreamHelper.assertEmptyElement (reader);  // nilled element
						return;
					}
					decodeContent(reader, xbContext, true);
				} // decode
				/// <summary>
				/// For example, if the element is declared as DKZ03_A_Typ, the names differ and
				/// xsi:type ZW_DKZ03_A_Typ is written so a reader can rebuild this subtype; with a
				/// null or equal declared type nothing is added.
				/// </summary>
				public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
				    base.encodeNamespaces(encoder);
					if ((elemDeclType != null) && (!XSD_TYPE.equals(elemDeclType)))
						encoder.encodeXsiType(XSD_TYPE);
					encodeAttrs(encoder, xbContext);
					// Attributes are written in both cases; ignoreContent swaps the content for
					// xsi:nil="true".
					if (ignoreContent)
						encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
					else
						encodeContent(encoder, xbContext);
				}// encode
		} // ZW_DKZ03_A_Typ
		/// <summary>
		/// Same attribute handling as ZW_DKZ03_A_Typ, built on DKZ04_A_Typ instead, so base
		/// attributes and content come from that type.
		/// </summary>
		public class ZW_DKZ04_A_Typ : DKZ04_A_Typ {

				/// <summary>
				/// Compared in encode with the declared element type; a mismatch adds xsi:type
				/// ZW_DKZ04_A_Typ.
				/// </summary>
				public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "ZW_DKZ04_A_Typ");
				/// <summary>
				/// Value and presence flag pairs as in the other class; a value counts only while
				/// its flag is true.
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
				/// Throws XBException when VNR is unset; isSetVNR is the non-throwing check.
				/// </summary>
				public String getVNR() {
					if(!_set_vNR) throw new XBException("field vNR not set");
					return vNR;
				}
				public bool isSetVNR() {
					return _set_vNR;
				}
				public void setVNR(String value) {
					vNR = value;
					_set_vNR = true;
				}
				/// <summary>
				/// Clears only the flag; the old string stays in vNR but is no longer returned or
				/// encoded.
				/// </summary>
				public void setVNR() {
					_set_vNR = false;
				}
				public String VNR {
					get {
						if(!_set_vNR) throw new XBException("field vNR not set");
						return vNR;
					}
					set {
						vNR = value;
						_set_vNR= true;
					}
				}
				/// <summary>
				/// The flag tells an absent AUFRECHT apart from one holding false.
				/// </summary>
				public bool getAUFRECHT() {
					if(!_set_aUFRECHT) throw new XBException("field aUFRECHT not set");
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
				public bool AUFRECHT {
					get {
						if(!_set_aUFRECHT) throw new XBException("field aUFRECHT not set");
						return aUFRECHT;
					}
					set {
						aUFRECHT = value;
						_set_aUFRECHT= true;
					}
				}
				public String getMIT_FIRMA_GELOESCHT_DURCH_VNR() {
					if(!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
					return mIT_FIRMA_GELOESCHT_DURCH_VNR;
				}
				public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() {
					return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
				}
				public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(String value) {
					mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
					_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
				}
				/// <summary>
				/// Clearing hides the value from getters and from encodeAttrs until it is set
				/// again.
				/// </summary>
				public void setMIT_FIRMA_GELOESCHT_DURCH_VNR() {
					_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
				}
				public String MIT_FIRMA_GELOESCHT_DURCH_VNR {
					get {
						if(!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
						return mIT_FIRMA_GELOESCHT_DURCH_VNR;
					}
					set {
						mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
						_set_mIT_FIRMA_GELOESCHT_DURCH_VNR= true;
					}
				}
				public String getMIT_ZWL_GELOESCHT_DURCH_VNR() {
					if(!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
					return mIT_ZWL_GELOESCHT_DURCH_VNR;
				}
				public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() {
					return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
				}
				public void setMIT_ZWL_GELOESCHT_DURCH_VNR(String value) {
					mIT_ZWL_GELOESCHT_DURCH_VNR = value;
					_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
				}
				/// <summary>
				/// Same clearing rule for MIT_ZWL_GELOESCHT_DURCH_VNR.
				/// </summary>
				public void setMIT_ZWL_GELOESCHT_DURCH_VNR() {
					_set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
				}
				public String MIT_ZWL_GELOESCHT_DURCH_VNR {
					get {
						if(!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
						return mIT_ZWL_GELOESCHT_DURCH_VNR;
					}
					set {
						mIT_ZWL_GELOESCHT_DURCH_VNR = value;
						_set_mIT_ZWL_GELOESCHT_DURCH_VNR= true;
					}
				}

				protected override void validateAttrs(bool[] _attrPresenceFlags) {
					base.validateAttrs(_attrPresenceFlags);
				}

				/// <summary>
				/// Name and namespace must both match; anything else goes to the DKZ04_A_Typ base,
				/// and false means neither class used it.
				/// </summary>
				protected override bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
					if((name.CompareTo("VNR") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
						vNR = text;
						_set_vNR = true;
						return true;
					}
					if((name.CompareTo("AUFRECHT") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
						// Whitespace is collapsed before boolean parsing so padded values still
						// parse.
						text = XBSimpleType.whitespaceCollapse(text);
						aUFRECHT = XBSimpleType.parseBoolean(text);
						_set_aUFRECHT = true;
						return true;
					}
					if((name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
						mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
						_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
						return true;
					}
					if((name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
						mIT_ZWL_GELOESCHT_DURCH_VNR = text;
						_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
						return true;
					}
					if(base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext)) {
						return true;
					}
					return false;
				} // decodeAttr

				/// <summary>
				/// Base attributes come first, then only the flagged ones from this class.
				/// </summary>
				protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
					base.encodeAttrs(encoder, xbContext);
					if(_set_vNR) {
						string _string = vNR;
						encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, _string);
					}
					if(_set_aUFRECHT) {
						// Lowercasing turns True and False into true and false.
						string _string = aUFRECHT.ToString().ToLower ();
						encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, _string);
					}
					if(_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
						string _string = mIT_FIRMA_GELOESCHT_DURCH_VNR;
						encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, _string);
					}
					if(_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
						string _string = mIT_ZWL_GELOESCHT_DURCH_VNR;
						encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, _string);

					}
				} // encodeAttrs

				/// <summary>
				/// The base decodes content with false; if all content was required and the base
				/// still reports true, the element under the reader is reported as unexpected.
				/// </summary>
				protected override bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
					bool done;
				
					done = base.decodeContent(reader, xbContext, false);
					if (decodeAllContent && done)
						throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
					return done;
				}
				
				protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
					base.encodeContent(encoder, xbContext);
				} // encodeContent

				/// <summary>
				/// Emptiness is recorded before the reader moves onto attributes.
				/// </summary>
				public override void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
					base.decodeNamespaces(reader);
					elementEmpty = XMLStreamHelper.checkEmptyElement (reader);
					for (bool gotAttr = reader.MoveToFirstAttribute(); gotAttr; gotAttr = reader.MoveToNextAttribute()) {
						string attrText = reader.Value;
						string uri      = reader.NamespaceURI;
						string name     = reader.LocalName;
						string prefix   = reader.Prefix;
						// xsi and xmlns attributes are skipped, and unclaimed ones are ignored.
						if (uri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
							uri.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
							decodeAttr(name, uri, prefix, attrText, null, xbContext);
					}
					validateAttrs(null);
					
					// Nilled elements must be empty, and no content is decoded.
					if (isNilled) {
						XMLStreamHelper.assertEmptyElement (reader);  // nilled element
						return;
					}
					decodeContent(reader, xbContext, true);
				} // decode
				/// <summary>
				/// xsi:type is written only for a non-null declared type that differs from
				/// XSD_TYPE; attributes are written before the nil marker or the content.
				/// </summary>
				public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
				    base.encodeNamespaces(encoder);
					if ((elemDeclType != null) && (!XSD_TYPE.equals(elemDeclType)))
						encoder.encodeXsiType(XSD_TYPE);
					encodeAttrs(encoder, xbContext);
					if (ignoreContent)
						encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
					else
						encodeContent(encoder, xbContext);
				}// encode
		} // ZW_DKZ04_A_Typ

} // end namespace Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1
