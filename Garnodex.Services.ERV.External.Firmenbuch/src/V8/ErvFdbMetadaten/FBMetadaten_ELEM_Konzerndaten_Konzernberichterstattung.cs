/*
 * Maps one XML element holding three children: a required single-character
 * KonzernberichterstattungAnwendbar, an optional single-character Befreiung and an optional
 * free-text Begruendung of 1 to 410 characters. decode reads attributes and nil, then
 * decodeContent checks the children in that order against static pattern validators and length
 * limits. encodeContent repeats the same checks before writing. The required field has no presence
 * flag and its accessors never throw, unlike the two optional fields. An empty element or a
 * missing first child makes decoding fail.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbMetadaten
{
	/**
	 * Class FBMetadaten_ELEM_Konzerndaten_Konzernberichterstattung
	**/
	public class FBMetadaten_ELEM_Konzerndaten_Konzernberichterstattung : XBComplexType
	{
		/// <summary>
		/// Compared in encode against the declared type; a difference causes xsi:type to be
		/// written.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "FBMetadaten_ELEM_Konzerndaten_Konzernberichterstattung");

		/// <summary>
		/// Child names in their required order; decodeContent tests index 0, then 1, then 2.
		/// </summary>
		protected static object[] particleInfo = {
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "KonzernberichterstattungAnwendbar"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Befreiung"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Begruendung")
		};

		/// <summary>
		/// Shared validators that get their patterns once in the static constructor and are used on
		/// decode and encode alike.
		/// </summary>
		private static XBPatternValidator konzernberichterstattungAnwendbar_patval = new XBPatternValidator();
		private static XBPatternValidator befreiung_patval = new XBPatternValidator();
		private static XBPatternValidator begruendung_patval = new XBPatternValidator();
		static FBMetadaten_ELEM_Konzerndaten_Konzernberichterstattung() {
			konzernberichterstattungAnwendbar_patval.addPattern("[JN]");
			befreiung_patval.addPattern("[JN]");
			// The Begruendung pattern is one character class followed by *, so it also matches an
			// empty string; the separate length check is what requires at least one character.
			begruendung_patval.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖ×ØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõö÷øùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƀƁƂƃƄƅƆƇƈƉƊƋƌƍƎƏƐƑƒƓƔƕƖƗƘƙƚƛƜƝƞƟƠơƢƣƤƥƦƧƨƩƪƫƬƭƮƯưƱƲƳƴƵƶƷƸƹƺƻƼƽƾƿǀǁǂǃǄǅǆǇǈǉǊǋǌǍǎǏǐǑǒǓǔǕǖǗǘǙǚǛǜǝǞǟǠǡǢǣǤǥǦǧǨǩǪǫǬǭǮǯǰǱǲǳǴǵǶǷǸǹǺǻǼǽǾǿȀȁȂȃȄȅȆȇȈȉȊȋȌȍȎȏȐȑȒȓȔȕȖȗȘșȚțȜȝȞȟȠȡȢȣȤȥȦȧȨȩȪȫȬȭȮȯȰȱȲȳȴȵȶȷȸȹȺȻȼȽȾȿɀɁɂɃɄɅɆɇɈɉɊɋɌɍɎɏḀḁḂḃḄḅḆḇḈḉḊḋḌḍḎḏḐḑḒḓḔḕḖḗḘḙḚḛḜḝḞḟḠḡḢḣḤḥḦḧḨḩḪḫḬḭḮḯḰḱḲḳḴḵḶḷḸḹḺḻḼḽḾḿṀṁṂṃṄṅṆṇṈṉṊṋṌṍṎṏṐṑṒṓṔṕṖṗṘṙṚṛṜṝṞṟṠṡṢṣṤṥṦṧṨṩṪṫṬṭṮṯṰṱṲṳṴṵṶṷṸṹṺṻṼṽṾṿẀẁẂẃẄẅẆẇẈẉẊẋẌẍẎẏẐẑẒẓẔẕẖẗẘẙẚẛẜẝẞẟẠạẢảẤấẦầẨẩẪẫẬậẮắẰằẲẳẴẵẶặẸẹẺẻẼẽẾếỀềỂểỄễỆệỈỉỊịỌọỎỏỐốỒồỔổỖỗỘộỚớỜờỞởỠỡỢợỤụỦủỨứỪừỬửỮữỰựỲỳỴỵỶỷỸỹỺỻỼỽỾỿɐɑɒɓɔɕɖɗɘəɚɛɜɝɞɟɠɡɢɣɤɥɦɧɨɩɪɫɬɭɮɯɰɱɲɳɴɵɶɷɸɹɺɻɼɽɾɿʀʁʂʃʄʅʆʇʈʉʊʋʌʍʎʏʐʑʒʓʔʕʖʗʘʙʚʛʜʝʞʟʠʡʢʣʤʥʦʧʨʩʪʫʬʭʮʯ€!\\$&\"\\(\\),;\\[%'\\]\\{\\}\\*\\+\\-\\./:=\\?@|\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>_#]*");
		}

		/// <summary>
		/// Set by decode from the start tag; when true, decodeContent reads no children and throws
		/// because the required first child is missing.
		/// </summary>
		protected bool elementEmpty;
		/// <summary>
		/// Has no presence flag: the getter and the property return the field as it is, which is
		/// null if it was never set or decoded.
		/// </summary>
		protected string konzernberichterstattungAnwendbar;

		public string getKonzernberichterstattungAnwendbar() {
			return konzernberichterstattungAnwendbar;
		}

		public void setKonzernberichterstattungAnwendbar(string value) {
			konzernberichterstattungAnwendbar = value;
		}

		public string KonzernberichterstattungAnwendbar {
			set {
				konzernberichterstattungAnwendbar = value;
			}
			get {
				return konzernberichterstattungAnwendbar;
			}
		}

		protected string befreiung;
		/// <summary>
		/// Presence is tracked apart from the value; encodeContent and the throwing getters check
		/// only this flag.
		/// </summary>
		protected bool _set_befreiung = false;

		public string getBefreiung() {
			if (!_set_befreiung) {
				throw new XBException("field befreiung not set");
			}
			return befreiung;
		}

		public bool isSetBefreiung() {
			return _set_befreiung;
		}

		public void setBefreiung(string value) {
			befreiung = value;
			_set_befreiung = true;
		}

		/// <summary>
		/// Clears the flag but leaves the old string in place; the value stops being encoded or
		/// returned.
		/// </summary>
		public void setBefreiung() {
			_set_befreiung = false;
		}

		public string Befreiung {
			set {
				befreiung = value;
				_set_befreiung = true;
			}
			get {
				if (!_set_befreiung) {
					throw new XBException("field befreiung not set");
				}
				return befreiung;
			}
		}

		protected string begruendung;
		protected bool _set_begruendung = false;

		public string getBegruendung() {
			if (!_set_begruendung) {
				throw new XBException("field begruendung not set");
			}
			return begruendung;
		}

		public bool isSetBegruendung() {
			return _set_begruendung;
		}

		public void setBegruendung(string value) {
			begruendung = value;
			_set_begruendung = true;
		}

		/// <summary>
		/// Like setBefreiung(), this clears only the flag and keeps the old text.
		/// </summary>
		public void setBegruendung() {
			_set_begruendung = false;
		}

		public string Begruendung {
			set {
				begruendung = value;
				_set_begruendung = true;
			}
			get {
				if (!_set_begruendung) {
					throw new XBException("field begruendung not set");
				}
				return begruendung;
			}
		}


		/// <summary>
		/// No attributes are declared; decode passes each attribute outside the XSI and xmlns
		/// namespaces to decodeAttr, which ignores it.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
		}

		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
		}

		/// <summary>
		/// The first child must be KonzernberichterstattungAnwendbar. The next two are each taken
		/// only if they match the current element, and are otherwise treated as absent. Example:
		/// the children KonzernberichterstattungAnwendbar "N" then Begruendung "x" set the first
		/// and third fields and leave _set_befreiung false. Returns true when an element is left
		/// over.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
			try {
				bool moreContent;

				if (elementEmpty) {
					moreContent = false;
				}
				else {
					moreContent = XMLStreamHelper.moveToContentElement(reader);
				}
				if (moreContent) {
					string localName = null;
					string nsURI = null;
					localName = reader.LocalName;
					nsURI = reader.NamespaceURI;
					if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						// The text first passes the [JN] pattern, then must be at most one
						// character long.
						string text = reader.ReadString();
						konzernberichterstattungAnwendbar_patval.validate(text);
						konzernberichterstattungAnwendbar = text;
					if (konzernberichterstattungAnwendbar.Length > 1) {
						throw new XBLengthVioException(konzernberichterstattungAnwendbar.Length);
					}
						moreContent = XMLStreamHelper.moveToContentElement(reader);
						if (moreContent) {
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					}
					else {
						// Any other first element is reported by its own name as unexpected.
						if (moreContent) {
							throw new XBUnexpectedElementException(nsURI, localName);
						}
						throw new XBOccurrencesException(0, "konzernberichterstattungAnwendbar");
					}
					if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsURI, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						string text = reader.ReadString();
						befreiung_patval.validate(text);
						befreiung = text;
					if (befreiung.Length > 1) {
						throw new XBLengthVioException(befreiung.Length);
					}
						_set_befreiung = true;
						moreContent = XMLStreamHelper.moveToContentElement(reader);
						if (moreContent) {
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					}
					if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], nsURI, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						string text = reader.ReadString();
						begruendung_patval.validate(text);
						begruendung = text;
					// Begruendung must be 1 to 410 characters long: an empty element gives length
					// 0 and throws XBLengthVioException(0), and so does a 411-character text.
					if (begruendung.Length < 1 || begruendung.Length > 410) {
						throw new XBLengthVioException(begruendung.Length);
					}
						_set_begruendung = true;
						moreContent = XMLStreamHelper.moveToContentElement(reader);
					}
					
					// When the caller asks for all content, a leftover element after Begruendung
					// is an error.
					if (decodeAllContent & moreContent) {
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
					return moreContent;
				}
				else {
					// An element with no child elements fails here with zero occurrences of the
					// required child.
					throw new XBOccurrencesException(0);
				}
			}
			catch (XmlException ex) {
				throw new XBException(ex.ToString(), ex);
			}
		}

		/// <summary>
		/// The required child is always written, so its field must be set before encoding; the
		/// optional children follow only when flagged, in decode order. Here length is checked
		/// before the pattern, the reverse of decodeContent. The same bad value can therefore raise
		/// a different exception on each path.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
			encoder.encodeStartElement("KonzernberichterstattungAnwendbar", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
			if (konzernberichterstattungAnwendbar.Length > 1) {
				throw new XBLengthVioException(konzernberichterstattungAnwendbar.Length);
			}
			string text = konzernberichterstattungAnwendbar;
			konzernberichterstattungAnwendbar_patval.validate(text);
			encoder.encodeChars(text);
			encoder.encodeEndElement();
			if (_set_befreiung) {
				encoder.encodeStartElement("Befreiung", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
				if (befreiung.Length > 1) {
					throw new XBLengthVioException(befreiung.Length);
				}
				text = befreiung;
				befreiung_patval.validate(text);
				encoder.encodeChars(text);
				encoder.encodeEndElement();
			}
			if (_set_begruendung) {
				encoder.encodeStartElement("Begruendung", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
				if (begruendung.Length < 1 || begruendung.Length > 410) {
					throw new XBLengthVioException(begruendung.Length);
				}
				text = begruendung;
				begruendung_patval.validate(text);
				encoder.encodeChars(text);
				encoder.encodeEndElement();
			}
		}

		/// <summary>
		/// XSI and xmlns attributes are skipped, and the others go to decodeAttr. A nilled element
		/// must be empty and skips content. Otherwise decodeContent runs with decodeAllContent
		/// true.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
			base.decodeNamespaces(reader);
			this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			bool hasAttrs = reader.MoveToFirstAttribute();
			while (hasAttrs) {
				string text = reader.Value;
				string ns = reader.NamespaceURI;
				string name = reader.LocalName;
				string prefix = reader.Prefix;
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
					decodeAttr(name, ns, prefix, text, null, xbContext);
				}
				hasAttrs = reader.MoveToNextAttribute();
			}
			validateAttrs(null);
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			decodeContent(reader, xbContext, true);
		}

		/// <summary>
		/// xsi:type is written when a declared type is given and differs from XSD_TYPE. With
		/// ignoreContent true, xsi:nil="true" is written in place of any children, the required one
		/// included.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
			base.encodeNamespaces(encoder);
			if (elemDeclType != null) {
				if (!XSD_TYPE.equals(elemDeclType)) {
					encoder.encodeXsiType(XSD_TYPE);
				}
			}
			encodeAttrs(encoder, xbContext);
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}
	}
}
