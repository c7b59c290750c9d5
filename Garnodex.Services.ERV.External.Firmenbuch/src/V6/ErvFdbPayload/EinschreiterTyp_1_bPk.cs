/*
 * Reads and writes a fixed-order XML sequence for a person: `bPkNummer`, `bPkBereich`, optional
 * `Geburtsdatum`, `Familienname`, `Vorname`, optional `TitelVor`, `TitelNach` and
 * `FormularBezeichnung`, then `Adresse`. `decode` handles namespaces, attributes and nil, then
 * hands off to `decodeContent`, which walks the children in schema order. `encode` writes
 * namespaces, `xsi:type` and attributes, then either `xsi:nil` or `encodeContent`. Optional
 * strings carry `_set_` flags, and `Adresse` counts as present when it is non-null. `Familienname`
 * and `Vorname` pass through `FBStringPersonen` in both directions.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.Firmenbuch.V6.ErvFdbPayload
{
	/// <summary>Base type implementation class for /EinschreiterTyp_1_bPk.</summary>
	public class EinschreiterTyp_1_bPk : XBComplexType {
		// /EinschreiterTyp_1_bPk
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8","EinschreiterTyp_1_bPk");
		/// <summary>
		/// The order of this array is the schema sequence order; `decodeContent` reads indexes 0 to
		/// 8 one after another, so reordering entries changes which element is expected at each
		/// step.
		/// </summary>
		protected static object[] particleInfo = new object[] {
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8","bPkNummer"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8","bPkBereich"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8","Geburtsdatum"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8","Familienname"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8","Vorname"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8","TitelVor"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8","TitelNach"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8","FormularBezeichnung"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8","Adresse")
		};
		/// <summary>
		/// Set by `decode` from the start tag; when true, `decodeContent` treats the element as
		/// having no children and throws an occurrences error, because the sequence has required
		/// members.
		/// </summary>
		protected bool elementEmpty;
		/// <summary>
		/// The required strings (`bPkNummer`, `bPkBereich`, `familienname`, `vorname`) have no
		/// presence flag. Their getters return null if they were never set, and `encodeContent`
		/// writes them without checking.
		/// </summary>
		protected string bPkNummer;
		protected string bPkBereich;
		protected string geburtsdatum;
		/// <summary>
		/// The `_set_` flags, not the string values, decide presence for optional members, so a
		/// flag that is true with a null value still counts as set.
		/// </summary>
		protected bool _set_geburtsdatum;
		protected string familienname;
		protected string vorname;
		protected string titelVor;
		protected bool _set_titelVor;
		protected string titelNach;
		protected bool _set_titelNach;
		protected string formularBezeichnung;
		protected bool _set_formularBezeichnung;
		/// <summary>
		/// Presence of `Adresse` is tracked by null alone; the getter and `encodeContent` throw
		/// when it is null.
		/// </summary>
		protected EinschreiterTyp_1_bPk_Adresse adresse;
		public string getBPkNummer() {
			return bPkNummer;
		}
		public void setBPkNummer(string value) {
			bPkNummer = value;
		}
		public string BPkNummer{get {return bPkNummer;} set {bPkNummer = value;}}
		public string getBPkBereich() {
			return bPkBereich;
		}
		public void setBPkBereich(string value) {
			bPkBereich = value;
		}
		public string BPkBereich{get {return bPkBereich;} set {bPkBereich = value;}}
		public String getGeburtsdatum() {
			if(!_set_geburtsdatum) throw new XBException("field geburtsdatum not set");
			return geburtsdatum;
		}
		public bool isSetGeburtsdatum() {
			return _set_geburtsdatum;
		}
		public void setGeburtsdatum(String value) {
			geburtsdatum = value;
			_set_geburtsdatum = true;
		}
		/// <summary>
		/// Only lowers the flag; the old date string stays in the field but is neither returned nor
		/// encoded.
		/// </summary>
		public void setGeburtsdatum() {
			_set_geburtsdatum = false;
		}
		public string Geburtsdatum{get {if(!_set_geburtsdatum) throw new XBException("field geburtsdatum not set");return geburtsdatum;} set {geburtsdatum = value; _set_geburtsdatum = true;}}
		public string getFamilienname() {
			return familienname;
		}
		public void setFamilienname(string value) {
			familienname = value;
		}
		public string Familienname{get {return familienname;} set {familienname = value;}}
		public string getVorname() {
			return vorname;
		}
		public void setVorname(string value) {
			vorname = value;
		}
		public string Vorname{get {return vorname;} set {vorname = value;}}
		public String getTitelVor() {
			if(!_set_titelVor) throw new XBException("field titelVor not set");
			return titelVor;
		}
		public bool isSetTitelVor() {
			return _set_titelVor;
		}
		public void setTitelVor(String value) {
			titelVor = value;
			_set_titelVor = true;
		}
		public void setTitelVor() {
			_set_titelVor = false;
		}
		public string TitelVor{get {if(!_set_titelVor) throw new XBException("field titelVor not set");return titelVor;} set {titelVor = value; _set_titelVor = true;}}
		public String getTitelNach() {
			if(!_set_titelNach) throw new XBException("field titelNach not set");
			return titelNach;
		}
		public bool isSetTitelNach() {
			return _set_titelNach;
		}
		public void setTitelNach(String value) {
			titelNach = value;
			_set_titelNach = true;
		}
		public void setTitelNach() {
			_set_titelNach = false;
		}
		public string TitelNach{get {if(!_set_titelNach) throw new XBException("field titelNach not set");return titelNach;} set {titelNach = value; _set_titelNach = true;}}
		public String getFormularBezeichnung() {
			if(!_set_formularBezeichnung) throw new XBException("field formularBezeichnung not set");
			return formularBezeichnung;
		}
		public bool isSetFormularBezeichnung() {
			return _set_formularBezeichnung;
		}
		public void setFormularBezeichnung(String value) {
			formularBezeichnung = value;
			_set_formularBezeichnung = true;
		}
		public void setFormularBezeichnung() {
			_set_formularBezeichnung = false;
		}
		public string FormularBezeichnung{get {if(!_set_formularBezeichnung) throw new XBException("field formularBezeichnung not set");return formularBezeichnung;} set {formularBezeichnung = value; _set_formularBezeichnung = true;}}
		public EinschreiterTyp_1_bPk_Adresse getAdresse() {
			if(adresse == null) throw new XBException("field adresse not set");
			return adresse;
		}
		public bool isSetAdresse() {
			return (adresse != null);
		}
		public void setAdresse(EinschreiterTyp_1_bPk_Adresse value) {
			adresse = value;
		}
		public EinschreiterTyp_1_bPk_Adresse Adresse{get {if(adresse == null) throw new XBException("field adresse not set");return adresse;} set {adresse = value;}}
		/// <summary>
		/// Empty hooks: the type declares no attributes, so validation does nothing, and
		/// `decodeAttr` reports every attribute as unhandled.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
		}
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
			return false;
		}
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
		}
		/// <summary>
		/// Each step compares the current child with the next `particleInfo` entry. A match reads
		/// it and advances `haveMoreContent` and the cached name. Required members throw on a
		/// mismatch, while optional members fall through so the same child is tested against the
		/// next entry. The return value tells whether elements remain after `Adresse`.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
			try {
				bool haveMoreContent;
				if(elementEmpty) {
					haveMoreContent = false;
				}
				else {
					haveMoreContent = XMLStreamHelper.moveToContentElement(reader);
				}
				if(haveMoreContent) {
					String local_name = null; String uri = null;
					local_name = reader.LocalName;
					uri = reader.NamespaceURI;
					// Required-member pattern: a wrong child raises
					// `XBUnexpectedElementException`, and running out of content raises
					// `XBOccurrencesException` naming the member. For example, if the content ends
					// right after `Vorname`, the trace reaches the `Adresse` step with
					// `haveMoreContent` false and throws occurrences for "adresse".
					if(haveMoreContent && XBQualifiedName.namesMatch(particleInfo[0], uri, local_name)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						string _v;
						_v = reader.ReadString();
						bPkNummer = _v;
						haveMoreContent = XMLStreamHelper.moveToContentElement(reader);
						if(haveMoreContent) {
							local_name = reader.LocalName;
							uri = reader.NamespaceURI;
						}
					}
					else {
						if(haveMoreContent) {
							throw new XBUnexpectedElementException(uri, local_name);
						}
						else  {
							throw new XBOccurrencesException(0, "bPkNummer");
						}
					}
					if(haveMoreContent && XBQualifiedName.namesMatch(particleInfo[1], uri, local_name)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						string _v;
						_v = reader.ReadString();
						bPkBereich = _v;
						haveMoreContent = XMLStreamHelper.moveToContentElement(reader);
						if(haveMoreContent) {
							local_name = reader.LocalName;
							uri = reader.NamespaceURI;
						}
					}
					else {
						if(haveMoreContent) {
							throw new XBUnexpectedElementException(uri, local_name);
						}
						else  {
							throw new XBOccurrencesException(0, "bPkBereich");
						}
					}
					// Optional member with no else branch. If the next child is `Familienname`,
					// this test fails quietly and the same name is tried against index 3.
					if(haveMoreContent && XBQualifiedName.namesMatch(particleInfo[2], uri, local_name)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						string _v;
						_v = reader.ReadString();
						// Collapses whitespace in the date before storing it; the other plain
						// strings are kept as read.
						_v = XBSimpleType.whitespaceCollapse(_v);
						geburtsdatum = _v;
						_set_geburtsdatum = true;
						haveMoreContent = XMLStreamHelper.moveToContentElement(reader);
						if(haveMoreContent) {
							local_name = reader.LocalName;
							uri = reader.NamespaceURI;
						}
					}
					if(haveMoreContent && XBQualifiedName.namesMatch(particleInfo[3], uri, local_name)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						string _v;
						_v = reader.ReadString();
						// The raw text goes through `FBStringPersonen.decode` before storing, and
						// `encodeContent` applies the matching `encode`.
						familienname = FBStringPersonen.decode(_v, xbContext);
						haveMoreContent = XMLStreamHelper.moveToContentElement(reader);
						if(haveMoreContent) {
							local_name = reader.LocalName;
							uri = reader.NamespaceURI;
						}
					}
					else {
						if(haveMoreContent) {
							throw new XBUnexpectedElementException(uri, local_name);
						}
						else  {
							throw new XBOccurrencesException(0, "familienname");
						}
					}
					if(haveMoreContent && XBQualifiedName.namesMatch(particleInfo[4], uri, local_name)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						string _v;
						_v = reader.ReadString();
						vorname = FBStringPersonen.decode(_v, xbContext);
						haveMoreContent = XMLStreamHelper.moveToContentElement(reader);
						if(haveMoreContent) {
							local_name = reader.LocalName;
							uri = reader.NamespaceURI;
						}
					}
					else {
						if(haveMoreContent) {
							throw new XBUnexpectedElementException(uri, local_name);
						}
						else  {
							throw new XBOccurrencesException(0, "vorname");
						}
					}
					// If `TitelVor` is absent and `TitelNach` follows `Vorname`, this step is
					// skipped and index 6 matches. If `TitelNach` comes before `TitelVor`, the
					// later `TitelVor` reaches the `Adresse` step and is rejected as unexpected.
					if(haveMoreContent && XBQualifiedName.namesMatch(particleInfo[5], uri, local_name)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						string _v;
						_v = reader.ReadString();
						titelVor = _v;
						_set_titelVor = true;
						haveMoreContent = XMLStreamHelper.moveToContentElement(reader);
						if(haveMoreContent) {
							local_name = reader.LocalName;
							uri = reader.NamespaceURI;
						}
					}
					if(haveMoreContent && XBQualifiedName.namesMatch(particleInfo[6], uri, local_name)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						string _v;
						_v = reader.ReadString();
						titelNach = _v;
						_set_titelNach = true;
						haveMoreContent = XMLStreamHelper.moveToContentElement(reader);
						if(haveMoreContent) {
							local_name = reader.LocalName;
							uri = reader.NamespaceURI;
						}
					}
					if(haveMoreContent && XBQualifiedName.namesMatch(particleInfo[7], uri, local_name)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						string _v;
						_v = reader.ReadString();
						formularBezeichnung = _v;
						// The length is checked after assignment, so a 201-character value is left
						// in the field with its flag still false when the exception is thrown.
						if(formularBezeichnung.Length>200) throw new XBLengthVioException(formularBezeichnung.Length);
						_set_formularBezeichnung = true;
						haveMoreContent = XMLStreamHelper.moveToContentElement(reader);
						if(haveMoreContent) {
							local_name = reader.LocalName;
							uri = reader.NamespaceURI;
						}
					}
					// `Adresse` is the last and required member; its content is decoded by the
					// nested type with no nil and no default.
					if(haveMoreContent && XBQualifiedName.namesMatch(particleInfo[8], uri, local_name)) {
						adresse = new EinschreiterTyp_1_bPk_Adresse();
						xbContext.decodeSchemaLocationAttrs(reader);
						adresse.decode(reader, xbContext, false, false);
						haveMoreContent = XMLStreamHelper.moveToContentElement(reader);
					}
					else {
						if(haveMoreContent) {
							throw new XBUnexpectedElementException(uri, local_name);
						}
						else  {
							throw new XBOccurrencesException(0, "adresse");
						}
					}
					// With `decodeAllContent` true, as `decode` passes, any child after `Adresse`
					// is rejected, so the method then only ever returns false.
					if(decodeAllContent && haveMoreContent) throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
				else {
					// Reached when the element is empty or has no child elements; the sequence
					// needs at least `bPkNummer`.
					throw new XBOccurrencesException(0);
				}
				return haveMoreContent;
			}
			catch(XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		}
		/// <summary>
		/// Writes the children in the same order that `decodeContent` expects. Optional members are
		/// written only when their flags are set, and the required strings are written as they are.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
			encoder.encodeStartElement("bPkNummer", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
			string _v;
			_v = bPkNummer;
			encoder.encodeChars(_v);
			encoder.encodeEndElement();
			encoder.encodeStartElement("bPkBereich", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
			_v = bPkBereich;
			encoder.encodeChars(_v);
			encoder.encodeEndElement();
			if(_set_geburtsdatum) {
				encoder.encodeStartElement("Geburtsdatum", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
				_v = geburtsdatum;
				encoder.encodeChars(_v);
				encoder.encodeEndElement();
			}
			encoder.encodeStartElement("Familienname", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
			_v = FBStringPersonen.encode(familienname, xbContext);
			encoder.encodeChars(_v);
			encoder.encodeEndElement();
			encoder.encodeStartElement("Vorname", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
			_v = FBStringPersonen.encode(vorname, xbContext);
			encoder.encodeChars(_v);
			encoder.encodeEndElement();
			if(_set_titelVor) {
				encoder.encodeStartElement("TitelVor", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
				_v = titelVor;
				encoder.encodeChars(_v);
				encoder.encodeEndElement();
			}
			if(_set_titelNach) {
				encoder.encodeStartElement("TitelNach", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
				_v = titelNach;
				encoder.encodeChars(_v);
				encoder.encodeEndElement();
			}
			if(_set_formularBezeichnung) {
				encoder.encodeStartElement("FormularBezeichnung", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
				// The start tag is already written when the 200-character check throws, leaving an
				// open element in the output.
				if(formularBezeichnung.Length>200) throw new XBLengthVioException(formularBezeichnung.Length);
				_v = formularBezeichnung;
				encoder.encodeChars(_v);
				encoder.encodeEndElement();
			}
			// Checked only after all earlier children have been written, so a missing address
			// fails partway through the output.
			if(adresse == null) throw new XBException("field adresse not set");
			encoder.encodeStartElement("Adresse", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
			adresse.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
		/// <summary>
		/// Reads namespace declarations and emptiness from the start tag before moving through
		/// attributes, since moving to attributes changes where the reader points.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
			base.decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			bool moreAttrs;
			for(moreAttrs = reader.MoveToFirstAttribute() ; moreAttrs ; moreAttrs = reader.MoveToNextAttribute()) {
				string _tv = reader.Value;
				string _turi = reader.NamespaceURI;
				string _tlocal = reader.LocalName;
				string _tprefix = reader.Prefix;
				// Attributes in the XML Schema instance and xmlns namespaces are skipped; every
				// other one goes to `decodeAttr`, which ignores it.
				if((_turi.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (_turi.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) {
					decodeAttr(_tlocal, _turi, _tprefix, _tv, null, xbContext);
				}
			}
			validateAttrs(null);
			// A nilled element must have no content; otherwise the children are decoded with
			// trailing elements disallowed.
			if(isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else {
				decodeContent(reader, xbContext, true);
			}
		}
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
			base.encodeNamespaces(encoder);
			// `xsi:type` is written only when a declared type is given and differs from this one;
			// a null declared type, as `EinschreiterTyp_1` passes, writes none.
			if(elemDeclType != null && !(XSD_TYPE.equals(elemDeclType)))
				encoder.encodeXsiType(XSD_TYPE);
			encodeAttrs(encoder, xbContext);
			// When `ignoreContent` is true, `xsi:nil="true"` is emitted instead of the children,
			// so no required-field checks run.
			if(ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else {
				encodeContent(encoder, xbContext);
			}
		}
	}
}
