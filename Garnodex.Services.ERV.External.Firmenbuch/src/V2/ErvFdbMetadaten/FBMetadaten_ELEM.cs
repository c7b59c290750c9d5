/*
 * Holds a metadata element with a required DokDatum string and DokTyp unsigned number. It also has
 * optional Bemerkung, BilanzStichtag, GroessenKlasse and ArtderEinreichung strings, and a repeated
 * list of FBMetadaten_ELEM_UNTER children. Each optional string is paired with a _set_ flag:
 * decodeContent sets the flag, the typed getters check it, and encodeContent uses it to decide
 * whether to write the element. decode reads namespaces and attributes and then calls
 * decodeContent, which walks the children in a fixed order and applies whitespace collapsing, the
 * Bemerkung pattern and the length limits. encodeContent writes the children back in the same
 * order and repeats the pattern and length checks.
 */
using com.objsys.xbinder.runtime;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

namespace Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbMetadaten
{
	public class FBMetadaten_ELEM: XBComplexType
	{
		/// <summary>
		/// Schema type name that encode compares with the declared type to decide whether xsi:type
		/// is written.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_6", "FBMetadaten_ELEM");

		/// <summary>
		/// Child names in schema order. decodeContent uses indexes 0 to 6 in sequence, so positions
		/// here must match the decoding steps.
		/// </summary>
		protected static Object[] particleInfo = new Object[] {
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_6", "DokDatum"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_6", "DokTyp"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_6", "Bemerkung"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_6", "BilanzStichtag"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_6", "UNTER"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_6", "GroessenKlasse"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_6", "ArtderEinreichung"),
		};

		/// <summary>
		/// Set in decode. When true, decodeContent throws because the required children are
		/// missing.
		/// </summary>
		protected bool elementEmpty = false;
		protected String dokDatum;
		/// <summary>
		/// A value type, so it reads as 0 until set or decoded. It has no set flag, and
		/// encodeContent writes it every time.
		/// </summary>
		protected UInt32 dokTyp;
		protected String bemerkung;
		/// <summary>
		/// Presence is tracked apart from the value. While the flag is false, bemerkung is neither
		/// returned nor encoded, whatever it holds.
		/// </summary>
		protected bool _set_bemerkung;
		protected String bilanzStichtag;
		protected bool _set_bilanzStichtag;
		/// <summary>
		/// Null means no list has been created. decodeContent replaces it with a new list, which
		/// may stay empty.
		/// </summary>
		protected IList<FBMetadaten_ELEM_UNTER> uNTER;
		protected String groessenKlasse;
		protected bool _set_groessenKlasse;
		protected String artderEinreichung;
		protected bool _set_artderEinreichung;
		/// <summary>
		/// Shared by all instances. It checks Bemerkung text on decode and on encode against the
		/// character set added in the static constructor.
		/// </summary>
		private static XBPatternValidator bemerkung_patval = new XBPatternValidator();
		static FBMetadaten_ELEM () {
			bemerkung_patval.addPattern("[0-9a-zA-ZäöüßÄÖÜ /%!,;:=§\\$'\\.\\(\\)\\+\\*\\-\\?&\"]*");
		}

		public String getDokDatum()
		{
			return dokDatum;
		}

		public void setDokDatum(String value)
		{
			dokDatum = value;
		}

		public String DokDatum 
		{
			get { return dokDatum; }
			set { this.dokDatum = value; }
		}

		public UInt32 getDokTyp()
		{
			return dokTyp;
		}

		public void setDokTyp(UInt32 value)
		{
			dokTyp = value;
		}

		public UInt32 DokTyp 
		{
			get { return dokTyp; }
			set { this.dokTyp = value; }
		}

		/// <summary>
		/// Throws instead of returning null when Bemerkung is absent, so callers should test
		/// isSetBemerkung first.
		/// </summary>
		public String getBemerkung()
		{
			if (!_set_bemerkung) {
				throw new XBException("field bemerkung not set");
			}
			return bemerkung;
		}

		public bool isSetBemerkung()
		{
			return _set_bemerkung;
		}

		public void setBemerkung(String value)
		{
			bemerkung=value;
			_set_bemerkung=true;
		}

		/// <summary>
		/// This parameterless overload only clears the presence flag, and the old text stays in the
		/// field unused. The other three optional strings follow the same pattern.
		/// </summary>
		public void setBemerkung()
		{
			_set_bemerkung=false;
		}

		public String Bemerkung 
		{
			get { return getBemerkung();}
			// Assigning the property marks the field present, the same as setBemerkung(value).
			set { bemerkung=value;_set_bemerkung=true;}
		}

		public String getBilanzStichtag()
		{
			if (!_set_bilanzStichtag) {
				throw new XBException("field bilanzStichtag not set");
			}
			return bilanzStichtag;
		}

		public bool isSetBilanzStichtag()
		{
			return _set_bilanzStichtag;
		}

		public void setBilanzStichtag(String value)
		{
			bilanzStichtag=value;
			_set_bilanzStichtag=true;
		}

		public void setBilanzStichtag()
		{
			_set_bilanzStichtag=false;
		}

		public String BilanzStichtag 
		{
			get { return getBilanzStichtag();}
			set { bilanzStichtag=value;_set_bilanzStichtag=true;}
		}

		/// <summary>
		/// Creates an empty list on first access, so isSetUNTER returns true afterwards even if
		/// nothing is added.
		/// </summary>
		public IList<FBMetadaten_ELEM_UNTER> getUNTER()
		{
			if (uNTER == null) {
				uNTER = new List<FBMetadaten_ELEM_UNTER>();
			}
			return uNTER;
		}

		public bool isSetUNTER()
		{
			return uNTER != null;
		}

		/// <summary>
		/// Resets the list to null so isSetUNTER is false. encodeContent writes no UNTER elements
		/// for either a null or an empty list.
		/// </summary>
		public void unsetUNTER()
		{
			uNTER = null;
		}

		/// <summary>
		/// Read-only property. Callers change the returned list in place rather than replacing it.
		/// </summary>
		public IList<FBMetadaten_ELEM_UNTER> UNTER 
		{
			get 
			{ 
				if (uNTER == null) 
					uNTER = new List<FBMetadaten_ELEM_UNTER>();
				
				return uNTER; 
			}
		}

		public String getGroessenKlasse()
		{
			if (!_set_groessenKlasse) {
				throw new XBException("field groessenKlasse not set");
			}
			return groessenKlasse;
		}

		public bool isSetGroessenKlasse()
		{
			return _set_groessenKlasse;
		}

		public void setGroessenKlasse(String value)
		{
			groessenKlasse=value;
			_set_groessenKlasse=true;
		}

		public void setGroessenKlasse()
		{
			_set_groessenKlasse=false;
		}

		public String GroessenKlasse 
		{
			get { return getGroessenKlasse();}
			set { groessenKlasse=value;_set_groessenKlasse=true;}
		}

		public String getArtderEinreichung()
		{
			if (!_set_artderEinreichung) {
				throw new XBException("field artderEinreichung not set");
			}
			return artderEinreichung;
		}

		public bool isSetArtderEinreichung()
		{
			return _set_artderEinreichung;
		}

		public void setArtderEinreichung(String value)
		{
			artderEinreichung=value;
			_set_artderEinreichung=true;
		}

		public void setArtderEinreichung()
		{
			_set_artderEinreichung=false;
		}

		public String ArtderEinreichung 
		{
			get { return getArtderEinreichung();}
			set { artderEinreichung=value;_set_artderEinreichung=true;}
		}

		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{

		}

		protected virtual bool decodeAttr(String name, String ns, String prefix,
								String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}

		protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try {
				bool haveMoreContent;

				// An empty start tag has no children, so the required DokDatum is missing and the
				// final else throws.
				if (elementEmpty) {
					haveMoreContent = false;
				}
				else {
					haveMoreContent = XMLStreamHelper.moveToContentElement(reader);
				}

				if (haveMoreContent) {
					String lName;
					String ns;
					lName = reader.LocalName;
					ns = reader.NamespaceURI;

					if (haveMoreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, lName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						String _tmp0_text = reader.ReadString();
						// Whitespace is collapsed before storing, so leading and trailing spaces
						// or line breaks around DokDatum are dropped.
						_tmp0_text = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(_tmp0_text);
						dokDatum = _tmp0_text;
						haveMoreContent = XMLStreamHelper.moveToContentElement(reader);
						if (haveMoreContent) {
							lName = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					}
					else {
						if (haveMoreContent) {
							throw new XBUnexpectedElementException(ns, lName);
						}
						else {
							throw new XBOccurrencesException(0, "dokDatum");
						}
					}
				
					if (haveMoreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns, lName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						String _tmp1_text = reader.ReadString();
						_tmp1_text = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(_tmp1_text);
						// For example, the text " 42 " collapses to "42" and is stored as 42. If
						// content ends after DokDatum, an occurrences error naming dokTyp is
						// thrown.
						dokTyp = XBSimpleType.parseUInt32(_tmp1_text);
						haveMoreContent = XMLStreamHelper.moveToContentElement(reader);
						if (haveMoreContent) {
							lName = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					}
					else {
						if (haveMoreContent) {
							throw new XBUnexpectedElementException(ns, lName);
						}
						else {
							throw new XBOccurrencesException(0, "dokTyp");
						}
					}
				
					// Bemerkung is optional. When the next element differs, nothing is thrown, and
					// the same lName and ns are then tested against BilanzStichtag.
					if (haveMoreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], ns, lName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						String _tmp2_text = reader.ReadString();
						// Unlike DokDatum and DokTyp, Bemerkung is not whitespace-collapsed, so
						// the pattern and the length check apply to the raw text.
						bemerkung_patval.validate(_tmp2_text);
						bemerkung = _tmp2_text;
						// Length must be 1 to 410 characters. An empty Bemerkung throws with
						// length 0, and one of 411 characters throws with 411.
						if (bemerkung.Length < 1 || bemerkung.Length > 410) {
							throw new XBLengthVioException(bemerkung.Length);
						}
						_set_bemerkung = true;
						haveMoreContent = XMLStreamHelper.moveToContentElement(reader);
						if (haveMoreContent) {
							lName = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					}
				
					if (haveMoreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], ns, lName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						String _tmp3_text = reader.ReadString();
						_tmp3_text = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(_tmp3_text);
						bilanzStichtag = _tmp3_text;
						_set_bilanzStichtag = true;
						haveMoreContent = XMLStreamHelper.moveToContentElement(reader);
						if (haveMoreContent) {
							lName = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					}
				
					int _unter_occur = 0;
					// The list is replaced even when no UNTER follows, so after decode isSetUNTER
					// is true and any earlier items are discarded.
					uNTER = new List<FBMetadaten_ELEM_UNTER>();
					if (haveMoreContent) {
						// Consumes consecutive UNTER elements. The loop stops at the first other
						// name, leaving lName and ns on it for the GroessenKlasse check, or breaks
						// when content ends.
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], ns, lName)) {
							FBMetadaten_ELEM_UNTER _tmp4 = new FBMetadaten_ELEM_UNTER();
							xbContext.decodeSchemaLocationAttrs(reader);
							// Each item decodes its own content, and the reader is then advanced
							// here to the next sibling.
							_tmp4.decode(reader, xbContext, false, false);
							uNTER.Add(_tmp4);
							_unter_occur++;
							haveMoreContent = XMLStreamHelper.moveToContentElement(reader);
							if (!haveMoreContent) break;
							lName = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					}
					if (haveMoreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], ns, lName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						String _tmp5_text = reader.ReadString();
						groessenKlasse = _tmp5_text;
						// GroessenKlasse allows at most one character. An empty string passes,
						// while two characters such as AB throw with length 2.
						if (groessenKlasse.Length > 1) {
							throw new XBLengthVioException(groessenKlasse.Length);
						}
						_set_groessenKlasse = true;
						haveMoreContent = XMLStreamHelper.moveToContentElement(reader);
						if (haveMoreContent) {
							lName = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					}
				
					if (haveMoreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], ns, lName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						String _tmp6_text = reader.ReadString();
						artderEinreichung = _tmp6_text;
						// ArtderEinreichung has the same limit of at most one character, and no
						// further child is expected after it.
						if (artderEinreichung.Length > 1) {
							throw new XBLengthVioException(artderEinreichung.Length);
						}
						_set_artderEinreichung = true;
						haveMoreContent = XMLStreamHelper.moveToContentElement(reader);
					}
				
					// With decodeAllContent true, as decode passes it, leftover or misordered
					// elements end here. For instance, a Bemerkung placed after BilanzStichtag
					// passes the earlier optional checks unmatched and is rejected at this point.
					if (decodeAllContent && haveMoreContent) {
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else {
					throw new XBOccurrencesException(0);
				}
				return haveMoreContent;
			}
			catch(XmlException _tmp_xmlEx) {
				throw new XBException(_tmp_xmlEx.ToString(), _tmp_xmlEx);
			}
		}

		/// <summary>
		/// Writes DokDatum and DokTyp every time, then each optional element only when its flag is
		/// set, in the order decodeContent reads them.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			encoder.encodeStartElement("DokDatum",
				_ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
			String _tmp_charData;
			_tmp_charData = dokDatum;
			encoder.encodeChars(_tmp_charData);
			encoder.encodeEndElement();

			encoder.encodeStartElement("DokTyp",
				_ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
			// The number's decimal text contains nothing that needs XML escaping, so it is written
			// unescaped.
			_tmp_charData = dokTyp.ToString();
			encoder.encodeCharsNoEscaping(_tmp_charData);
			encoder.encodeEndElement();

			if (_set_bemerkung) {
				encoder.encodeStartElement("Bemerkung",
					_ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
				// Values set in code must pass the same 1 to 410 length rule and pattern that
				// decode enforces.
				if (bemerkung.Length < 1 || bemerkung.Length > 410) {
					throw new XBLengthVioException(bemerkung.Length);
				}
				_tmp_charData = bemerkung;
				bemerkung_patval.validate(_tmp_charData);
				encoder.encodeChars(_tmp_charData);
				encoder.encodeEndElement();
			}

			if (_set_bilanzStichtag) {
				encoder.encodeStartElement("BilanzStichtag",
					_ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
				_tmp_charData = bilanzStichtag;
				encoder.encodeChars(_tmp_charData);
				encoder.encodeEndElement();
			}

			// Each item writes its own content between the UNTER start and end tags written here.
			if (uNTER != null) {
				foreach (FBMetadaten_ELEM_UNTER _tmp1 in uNTER) {
					encoder.encodeStartElement("UNTER",
							_ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
					_tmp1.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}

			if (_set_groessenKlasse) {
				encoder.encodeStartElement("GroessenKlasse",
					_ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
				// The one-character limit from decode also applies to values set in code.
				if (groessenKlasse.Length > 1) {
					throw new XBLengthVioException(groessenKlasse.Length);
				}
				_tmp_charData = groessenKlasse;
				encoder.encodeChars(_tmp_charData);
				encoder.encodeEndElement();
			}

			if (_set_artderEinreichung) {
				encoder.encodeStartElement("ArtderEinreichung",
					_ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
				if (artderEinreichung.Length > 1) {
					throw new XBLengthVioException(artderEinreichung.Length);
				}
				_tmp_charData = artderEinreichung;
				encoder.encodeChars(_tmp_charData);
				encoder.encodeEndElement();
			}
		}

		public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces(reader);
			// Captured while the reader is still on the start tag, before the attribute loop moves
			// it.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

			for (bool haveMoreAttrs = reader.MoveToFirstAttribute(); haveMoreAttrs; haveMoreAttrs = reader.MoveToNextAttribute()) {
				String text = reader.Value;
				String ns = reader.NamespaceURI;
				String lName = reader.LocalName;
				String prefix = reader.Prefix;

				// Schema-instance and namespace-declaration attributes are skipped. Other
				// attributes go to decodeAttr, which accepts none.
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
					decodeAttr(lName, ns, prefix, text, null, xbContext);
				}
			}

			validateAttrs(null);

			// A nilled element must be empty, so children are not decoded and existing field
			// values and flags are kept.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			decodeContent(reader, xbContext, true);
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			base.encodeNamespaces(encoder);
			// xsi:type is written only when a declared type is given and differs from this type.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
		
			// ignoreContent writes xsi:nil as true and omits every child, including the required
			// ones.
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}
	}
}
