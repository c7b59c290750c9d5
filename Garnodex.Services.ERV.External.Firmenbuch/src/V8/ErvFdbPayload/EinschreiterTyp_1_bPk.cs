/*
 * Converts one XML element and its fixed sequence of children to and from a plain object: two
 * required bPk strings, several optional strings, required name strings, a required address
 * object, optional contact strings, an optional legal-person object and an optional code. decode
 * handles namespaces and attributes, then calls decodeContent, which walks the children in the
 * order of particleInfo, filling fields and setting presence flags for optional values. encode
 * writes namespaces, an optional xsi:type, then either xsi:nil or, through encodeContent, the
 * children in that same order. Optional strings are tracked by _set_ flags and optional child
 * objects by null. Getters for unset optional values throw XBException.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbPayload
{
	/// <summary>
	/// Derives from XBComplexType and uses its decodeNamespaces and encodeNamespaces. The decode,
	/// encode and attribute hooks are virtual, so a subtype can reuse the child walk.
	/// </summary>
	public class EinschreiterTyp_1_bPk : XBComplexType
	{

		/// <summary>
		/// Schema type name that encode compares with the declared element type. When the two
		/// differ, encode writes xsi:type with this name.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = 
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8","EinschreiterTyp_1_bPk");

		/// <summary>
		/// Expected child names in schema order. decodeContent tests the current reader element
		/// against entries 0 through 13 by index, so reordering or inserting an entry shifts every
		/// index used there.
		/// </summary>
		protected static Object[] particleInfo = {
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8","bPkNummer"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8","bPkBereich"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8","bPkverschluesselt"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8","Geburtsdatum"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8","Familienname"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8","Vorname"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8","TitelVor"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8","TitelNach"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8","FormularBezeichnung"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8","Adresse"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8","Telefon"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8","Mail"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8","JuristischePerson"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8","Einschreitercode"),
		};

		/// <summary>
		/// Static and shared by all instances. It gets its single pattern in the static constructor
		/// and checks Einschreitercode text both when decoding and when encoding.
		/// </summary>
		private static XBPatternValidator einschreitercode_patval = new XBPatternValidator();

		/// <summary>
		/// Set by decode before content is read. When it is true, decodeContent throws at once,
		/// because the first child, bPkNummer, is required.
		/// </summary>
		protected bool elementEmpty;

		/* Member BPkNummer */
		protected String bPkNummer;

		/* Member BPkBereich */
		protected String bPkBereich;

		/* Member BPkverschluesselt */
		protected String bPkverschluesselt;
		/* bPkverschluesselt presence flag */
		protected bool _set_bPkverschluesselt = false;

		/* Member Geburtsdatum */
		protected String geburtsdatum;
		/* geburtsdatum presence flag */
		protected bool _set_geburtsdatum = false;

		/* Member Familienname */
		protected String familienname;

		/* Member Vorname */
		protected String vorname;

		/* Member TitelVor */
		protected String titelVor;
		/* titelVor presence flag */
		protected bool _set_titelVor = false;

		/* Member TitelNach */
		protected String titelNach;
		/* titelNach presence flag */
		protected bool _set_titelNach = false;

		/* Member FormularBezeichnung */
		protected String formularBezeichnung;
		/* formularBezeichnung presence flag */
		protected bool _set_formularBezeichnung = false;

		/* Member Adresse */
		protected EinschreiterTyp_1_bPk_Adresse adresse;

		/* Member Telefon */
		protected String telefon;
		/* telefon presence flag */
		protected bool _set_telefon = false;

		/* Member Mail */
		protected String mail;
		/* mail presence flag */
		protected bool _set_mail = false;

		/* Member JuristischePerson */
		protected EinschreiterTyp_1_bPk_JuristischePerson juristischePerson;

		/* Member Einschreitercode */
		protected String einschreitercode;
		/* einschreitercode presence flag */
		protected bool _set_einschreitercode = false;

		/// <summary>
		/// Required strings like this one have no presence flag. The getter returns null instead of
		/// throwing when nothing was set or decoded.
		/// </summary>
		public String getBPkNummer() {
			return bPkNummer;
		}

		public void setBPkNummer(String value) {
			bPkNummer = value;
		}

		public String BPkNummer {
			 set { bPkNummer = value; }
			 get { return bPkNummer; }
		}

		public String getBPkBereich() {
			return bPkBereich;
		}

		public void setBPkBereich(String value) {
			bPkBereich = value;
		}

		public String BPkBereich {
			 set { bPkBereich = value; }
			 get { return bPkBereich; }
		}

		/// <summary>
		/// Optional string getters throw XBException while the flag is false, so callers should
		/// test isSetBPkverschluesselt first. A value assigned as null still counts as set.
		/// </summary>
		public String getBPkverschluesselt() {
			if (!_set_bPkverschluesselt) {
				throw new XBException("field bPkverschluesselt not set");
			}
			return bPkverschluesselt;
		}

		public bool isSetBPkverschluesselt() {
			return _set_bPkverschluesselt;
		}

		public void setBPkverschluesselt(String value) {
			this.bPkverschluesselt = value;
			_set_bPkverschluesselt = true;
		}

		/// <summary>
		/// The parameterless overload clears only the presence flag. The old string stays in the
		/// field, but getters hide it and encodeContent no longer writes it.
		/// </summary>
		public void setBPkverschluesselt() {
			_set_bPkverschluesselt = false;
		}

		/// <summary>
		/// The property mirrors the method pair: assigning marks the value present, and reading an
		/// absent value throws.
		/// </summary>
		public String BPkverschluesselt {
			 set {
					bPkverschluesselt = value;
					_set_bPkverschluesselt = true;
			}
			 get {
				if (!_set_bPkverschluesselt) {
					throw new XBException("field bPkverschluesselt not set");
				}
				return bPkverschluesselt; }
		}

		public String getGeburtsdatum() {
			if (!_set_geburtsdatum) {
				throw new XBException("field geburtsdatum not set");
			}
			return geburtsdatum;
		}

		public bool isSetGeburtsdatum() {
			return _set_geburtsdatum;
		}

		public void setGeburtsdatum(String value) {
			this.geburtsdatum = value;
			_set_geburtsdatum = true;
		}

		public void setGeburtsdatum() {
			_set_geburtsdatum = false;
		}

		public String Geburtsdatum {
			 set {
					geburtsdatum = value;
					_set_geburtsdatum = true;
			}
			 get {
				if (!_set_geburtsdatum) {
					throw new XBException("field geburtsdatum not set");
				}
				return geburtsdatum; }
		}

		public String getFamilienname() {
			return familienname;
		}

		public void setFamilienname(String value) {
			familienname = value;
		}

		public String Familienname {
			 set { familienname = value; }
			 get { return familienname; }
		}

		public String getVorname() {
			return vorname;
		}

		public void setVorname(String value) {
			vorname = value;
		}

		public String Vorname {
			 set { vorname = value; }
			 get { return vorname; }
		}

		public String getTitelVor() {
			if (!_set_titelVor) {
				throw new XBException("field titelVor not set");
			}
			return titelVor;
		}

		public bool isSetTitelVor() {
			return _set_titelVor;
		}

		public void setTitelVor(String value) {
			this.titelVor = value;
			_set_titelVor = true;
		}

		public void setTitelVor() {
			_set_titelVor = false;
		}

		public String TitelVor {
			 set {
					titelVor = value;
					_set_titelVor = true;
			}
			 get {
				if (!_set_titelVor) {
					throw new XBException("field titelVor not set");
				}
				return titelVor; }
		}

		public String getTitelNach() {
			if (!_set_titelNach) {
				throw new XBException("field titelNach not set");
			}
			return titelNach;
		}

		public bool isSetTitelNach() {
			return _set_titelNach;
		}

		public void setTitelNach(String value) {
			this.titelNach = value;
			_set_titelNach = true;
		}

		public void setTitelNach() {
			_set_titelNach = false;
		}

		public String TitelNach {
			 set {
					titelNach = value;
					_set_titelNach = true;
			}
			 get {
				if (!_set_titelNach) {
					throw new XBException("field titelNach not set");
				}
				return titelNach; }
		}

		public String getFormularBezeichnung() {
			if (!_set_formularBezeichnung) {
				throw new XBException("field formularBezeichnung not set");
			}
			return formularBezeichnung;
		}

		public bool isSetFormularBezeichnung() {
			return _set_formularBezeichnung;
		}

		public void setFormularBezeichnung(String value) {
			this.formularBezeichnung = value;
			_set_formularBezeichnung = true;
		}

		public void setFormularBezeichnung() {
			_set_formularBezeichnung = false;
		}

		public String FormularBezeichnung {
			 set {
					formularBezeichnung = value;
					_set_formularBezeichnung = true;
			}
			 get {
				if (!_set_formularBezeichnung) {
					throw new XBException("field formularBezeichnung not set");
				}
				return formularBezeichnung; }
		}

		/// <summary>
		/// Optional child objects use null as their presence marker instead of a flag, so
		/// setAdresse(null) unsets it. encodeContent still refuses to write output without an
		/// Adresse.
		/// </summary>
		public EinschreiterTyp_1_bPk_Adresse getAdresse() {
			if (null == this.adresse) {
				throw new XBException("field adresse not set");
			}
			return adresse;
		}

		public bool isSetAdresse() {
			return (null != this.adresse); 
		}

		public void setAdresse(EinschreiterTyp_1_bPk_Adresse value) {
			this.adresse = value;
		}

		public EinschreiterTyp_1_bPk_Adresse Adresse {
			 set { adresse = value; }
			 get {
				if (null == this.adresse) {
					throw new XBException("field adresse not set");
				}
				return adresse; }
		}

		public String getTelefon() {
			if (!_set_telefon) {
				throw new XBException("field telefon not set");
			}
			return telefon;
		}

		public bool isSetTelefon() {
			return _set_telefon;
		}

		public void setTelefon(String value) {
			this.telefon = value;
			_set_telefon = true;
		}

		public void setTelefon() {
			_set_telefon = false;
		}

		public String Telefon {
			 set {
					telefon = value;
					_set_telefon = true;
			}
			 get {
				if (!_set_telefon) {
					throw new XBException("field telefon not set");
				}
				return telefon; }
		}

		public String getMail() {
			if (!_set_mail) {
				throw new XBException("field mail not set");
			}
			return mail;
		}

		public bool isSetMail() {
			return _set_mail;
		}

		public void setMail(String value) {
			this.mail = value;
			_set_mail = true;
		}

		public void setMail() {
			_set_mail = false;
		}

		public String Mail {
			 set {
					mail = value;
					_set_mail = true;
			}
			 get {
				if (!_set_mail) {
					throw new XBException("field mail not set");
				}
				return mail; }
		}

		public EinschreiterTyp_1_bPk_JuristischePerson getJuristischePerson() {
			if (null == this.juristischePerson) {
				throw new XBException("field juristischePerson not set");
			}
			return juristischePerson;
		}

		public bool isSetJuristischePerson() {
			return (null != this.juristischePerson); 
		}

		public void setJuristischePerson(EinschreiterTyp_1_bPk_JuristischePerson value) {
			this.juristischePerson = value;
		}

		public EinschreiterTyp_1_bPk_JuristischePerson JuristischePerson {
			 set { juristischePerson = value; }
			 get {
				if (null == this.juristischePerson) {
					throw new XBException("field juristischePerson not set");
				}
				return juristischePerson; }
		}

		public String getEinschreitercode() {
			if (!_set_einschreitercode) {
				throw new XBException("field einschreitercode not set");
			}
			return einschreitercode;
		}

		public bool isSetEinschreitercode() {
			return _set_einschreitercode;
		}

		public void setEinschreitercode(String value) {
			this.einschreitercode = value;
			_set_einschreitercode = true;
		}

		public void setEinschreitercode() {
			_set_einschreitercode = false;
		}

		public String Einschreitercode {
			 set {
					einschreitercode = value;
					_set_einschreitercode = true;
			}
			 get {
				if (!_set_einschreitercode) {
					throw new XBException("field einschreitercode not set");
				}
				return einschreitercode; }
		}


		/// <summary>
		/// Runs once, before the type is first used, and registers the allowed-character pattern
		/// for Einschreitercode. The validator is static, so this pattern applies to every
		/// instance.
		/// </summary>
		static EinschreiterTyp_1_bPk ()
		{
			einschreitercode_patval.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖ×ØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõö÷øùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƀƁƂƃƄƅƆƇƈƉƊƋƌƍƎƏƐƑƒƓƔƕƖƗƘƙƚƛƜƝƞƟƠơƢƣƤƥƦƧƨƩƪƫƬƭƮƯưƱƲƳƴƵƶƷƸƹƺƻƼƽƾƿǀǁǂǃǄǅǆǇǈǉǊǋǌǍǎǏǐǑǒǓǔǕǖǗǘǙǚǛǜǝǞǟǠǡǢǣǤǥǦǧǨǩǪǫǬǭǮǯǰǱǲǳǴǵǶǷǸǹǺǻǼǽǾǿȀȁȂȃȄȅȆȇȈȉȊȋȌȍȎȏȐȑȒȓȔȕȖȗȘșȚțȜȝȞȟȠȡȢȣȤȥȦȧȨȩȪȫȬȭȮȯȰȱȲȳȴȵȶȷȸȹȺȻȼȽȾȿɀɁɂɃɄɅɆɇɈɉɊɋɌɍɎɏḀḁḂḃḄḅḆḇḈḉḊḋḌḍḎḏḐḑḒḓḔḕḖḗḘḙḚḛḜḝḞḟḠḡḢḣḤḥḦḧḨḩḪḫḬḭḮḯḰḱḲḳḴḵḶḷḸḹḺḻḼḽḾḿṀṁṂṃṄṅṆṇṈṉṊṋṌṍṎṏṐṑṒṓṔṕṖṗṘṙṚṛṜṝṞṟṠṡṢṣṤṥṦṧṨṩṪṫṬṭṮṯṰṱṲṳṴṵṶṷṸṹṺṻṼṽṾṿẀẁẂẃẄẅẆẇẈẉẊẋẌẍẎẏẐẑẒẓẔẕẖẗẘẙẚẛẜẝẞẟẠạẢảẤấẦầẨẩẪẫẬậẮắẰằẲẳẴẵẶặẸẹẺẻẼẽẾếỀềỂểỄễỆệỈỉỊịỌọỎỏỐốỒồỔổỖỗỘộỚớỜờỞởỠỡỢợỤụỦủỨứỪừỬửỮữỰựỲỳỴỵỶỷỸỹỺỻỼỽỾỿɐɑɒɓɔɕɖɗɘəɚɛɜɝɞɟɠɡɢɣɤɥɦɧɨɩɪɫɬɭɮɯɰɱɲɳɴɵɶɷɸɹɺɻɼɽɾɿʀʁʂʃʄʅʆʇʈʉʊʋʌʍʎʏʐʑʒʓʔʕʖʗʘʙʚʛʜʝʞʟʠʡʢʣʤʥʦʧʨʩʪʫʬʭʮʯ€!\\$&\"\\(\\),;\\[%'\\]\\{\\}\\*\\+\\-\\./:=\\?@|\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>_#]*");
		}

		public EinschreiterTyp_1_bPk () : base() 
		{}

		/// <summary>
		/// This type declares no attributes. Validation and attribute encoding do nothing, and
		/// decodeAttr reports every attribute as unhandled. decode ignores that result, so foreign
		/// attributes are dropped.
		/// </summary>
		protected virtual void validateAttrs(bool []_attrPresenceFlags) {
		}

		protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool []_attrPresenceFlags, 
				XBContext xbContext) {
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
		}

		/// <summary>
		/// Reads children in particleInfo order. Required children (bPkNummer, bPkBereich,
		/// Familienname, Vorname, Adresse) throw XBUnexpectedElementException when another element
		/// stands in their slot, and XBOccurrencesException when no element is left. Optional
		/// children are skipped when the current name differs. Returns whether an element remains
		/// after the last particle.
		/// </summary>
		protected virtual bool decodeContent (System.Xml.XmlTextReader reader, 
				XBContext xbContext, bool decodeAllContent) {
			bool retVal;
			try {
				// retVal serves as the cursor throughout: true means the reader sits on a child
				// element whose names are cached in localName and nsURI.
				retVal = !elementEmpty && XMLStreamHelper.moveToContentElement(reader);
				if (!retVal) {
					throw new XBOccurrencesException(0);
				}

				String localName = "";
				String nsURI = "";

				/* field decode for particle bPkNummer */
				if (retVal) {
					localName = reader.LocalName;
					nsURI = reader.NamespaceURI;
				}
				// Each match reads the text, stores it and advances. The cached names are
				// refreshed only when another element exists, which is why every later test also
				// checks retVal.
				if (retVal && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, localName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					String val = reader.ReadString();


					bPkNummer = val;
					retVal = XMLStreamHelper.moveToContentElement(reader);
					if (retVal) {
						localName = reader.LocalName;
						nsURI = reader.NamespaceURI;
					}
				} 
				else {
					if (retVal) {
						throw new XBUnexpectedElementException(nsURI, localName);
					} else throw new XBOccurrencesException(0,"bPkNummer");
				}

				/* field decode for particle bPkBereich */
				if (retVal && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsURI, localName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					String val = reader.ReadString();


					bPkBereich = val;
					retVal = XMLStreamHelper.moveToContentElement(reader);
					if (retVal) {
						localName = reader.LocalName;
						nsURI = reader.NamespaceURI;
					}
				} 
				else {
					if (retVal) {
						throw new XBUnexpectedElementException(nsURI, localName);
					} else throw new XBOccurrencesException(0,"bPkBereich");
				}

				/* field decode for particle bPkverschluesselt */
				if (retVal && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], nsURI, localName)) {
					// Optional particles have no else branch, so a mismatch leaves the cursor in
					// place and the same element is tried against the next particle. For example,
					// if the element after bPkBereich is Familienname, entries 2 and 3 fail
					// silently and entry 4 consumes it.
					xbContext.decodeSchemaLocationAttrs(reader);
					String val = reader.ReadString();


					bPkverschluesselt = val;
					_set_bPkverschluesselt = true;
					retVal = XMLStreamHelper.moveToContentElement(reader);
					if (retVal) {
						localName = reader.LocalName;
						nsURI = reader.NamespaceURI;
					}
				}
				/* field decode for particle geburtsdatum */
				if (retVal && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], nsURI, localName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					String val = reader.ReadString();
					// Only Geburtsdatum has its whitespace collapsed before storage. The other
					// strings keep the text exactly as ReadString returned it.
					val = XBSimpleType.whitespaceCollapse(val);


					geburtsdatum = val;
					_set_geburtsdatum = true;
					retVal = XMLStreamHelper.moveToContentElement(reader);
					if (retVal) {
						localName = reader.LocalName;
						nsURI = reader.NamespaceURI;
					}
				}
				/* field decode for particle familienname */
				if (retVal && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], nsURI, localName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					String val = reader.ReadString();


					// Name strings pass through FBStringPersonen.decode with the context, and
					// encodeContent applies FBStringPersonen.encode. Both directions must be
					// changed together.
					familienname = FBStringPersonen.decode(val,xbContext);
					retVal = XMLStreamHelper.moveToContentElement(reader);
					if (retVal) {
						localName = reader.LocalName;
						nsURI = reader.NamespaceURI;
					}
				} 
				else {
					if (retVal) {
						throw new XBUnexpectedElementException(nsURI, localName);
					} else throw new XBOccurrencesException(0,"familienname");
				}

				/* field decode for particle vorname */
				if (retVal && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], nsURI, localName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					String val = reader.ReadString();


					vorname = FBStringPersonen.decode(val,xbContext);
					retVal = XMLStreamHelper.moveToContentElement(reader);
					if (retVal) {
						localName = reader.LocalName;
						nsURI = reader.NamespaceURI;
					}
				} 
				else {
					if (retVal) {
						throw new XBUnexpectedElementException(nsURI, localName);
					} else throw new XBOccurrencesException(0,"vorname");
				}

				/* field decode for particle titelVor */
				if (retVal && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], nsURI, localName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					String val = reader.ReadString();


					titelVor = val;
					_set_titelVor = true;
					retVal = XMLStreamHelper.moveToContentElement(reader);
					if (retVal) {
						localName = reader.LocalName;
						nsURI = reader.NamespaceURI;
					}
				}
				/* field decode for particle titelNach */
				if (retVal && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7], nsURI, localName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					String val = reader.ReadString();


					titelNach = val;
					_set_titelNach = true;
					retVal = XMLStreamHelper.moveToContentElement(reader);
					if (retVal) {
						localName = reader.LocalName;
						nsURI = reader.NamespaceURI;
					}
				}
				/* field decode for particle formularBezeichnung */
				if (retVal && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[8], nsURI, localName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					String val = reader.ReadString();


					formularBezeichnung = val;
					// The length is checked after the field is assigned, so on failure the long
					// text stays in the field while its flag keeps its earlier value. For example,
					// 200 characters pass and 201 throw XBLengthVioException(201).
					if (formularBezeichnung.Length > 200) {
						throw new XBLengthVioException(formularBezeichnung.Length);
					}
					_set_formularBezeichnung = true;
					retVal = XMLStreamHelper.moveToContentElement(reader);
					if (retVal) {
						localName = reader.LocalName;
						nsURI = reader.NamespaceURI;
					}
				}
				/* field decode for particle adresse */
				if (retVal && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[9], nsURI, localName)) {
					// A new object is created before decoding, so any previously set Adresse is
					// replaced.
					this.adresse = new EinschreiterTyp_1_bPk_Adresse();
					xbContext.decodeSchemaLocationAttrs(reader);
					// The nested decode is told the element is neither nilled nor defaulted.
					adresse.decode(reader, xbContext, false, false);
					retVal = XMLStreamHelper.moveToContentElement(reader);
					if (retVal) {
						localName = reader.LocalName;
						nsURI = reader.NamespaceURI;
					}
				} 
				else {
					if (retVal) {
						throw new XBUnexpectedElementException(nsURI, localName);
					} else throw new XBOccurrencesException(0,"adresse");
				}

				/* field decode for particle telefon */
				if (retVal && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[10], nsURI, localName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					String val = reader.ReadString();


					telefon = val;
					_set_telefon = true;
					retVal = XMLStreamHelper.moveToContentElement(reader);
					if (retVal) {
						localName = reader.LocalName;
						nsURI = reader.NamespaceURI;
					}
				}
				/* field decode for particle mail */
				if (retVal && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[11], nsURI, localName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					String val = reader.ReadString();


					mail = val;
					_set_mail = true;
					retVal = XMLStreamHelper.moveToContentElement(reader);
					if (retVal) {
						localName = reader.LocalName;
						nsURI = reader.NamespaceURI;
					}
				}
				/* field decode for particle juristischePerson */
				if (retVal && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[12], nsURI, localName)) {
					// Like Adresse, a new object replaces any earlier one. If the element is
					// absent, the field keeps whatever it held before decoding.
					this.juristischePerson = new EinschreiterTyp_1_bPk_JuristischePerson();
					xbContext.decodeSchemaLocationAttrs(reader);
					juristischePerson.decode(reader, xbContext, false, false);
					retVal = XMLStreamHelper.moveToContentElement(reader);
					if (retVal) {
						localName = reader.LocalName;
						nsURI = reader.NamespaceURI;
					}
				}

				/* field decode for particle einschreitercode */
				if (retVal && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[13], nsURI, localName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					String val = reader.ReadString();
					// On decode, the pattern is checked before the length limit. encodeContent
					// checks them in the opposite order.
					einschreitercode_patval.validate(val);


					einschreitercode = val;
					// Limit of 7 characters: a 7-character code passes, and an 8-character one
					// throws XBLengthVioException(8) after the field has already been assigned.
					if (einschreitercode.Length > 7) {
						throw new XBLengthVioException(einschreitercode.Length);
					}
					_set_einschreitercode = true;
					// As this is the last particle, the cached names are not refreshed here. The
					// check below reads them directly from the reader.
					retVal = XMLStreamHelper.moveToContentElement(reader);
				}

				// decode passes true, so any element left after Einschreitercode is reported as
				// unexpected. A subtype passing false gets true back instead and can go on
				// reading.
				if (decodeAllContent && retVal) {
					throw new XBUnexpectedElementException (reader.NamespaceURI,reader.LocalName);
				}
			} 
			catch (XmlException xe) {
				// Parser errors from XmlTextReader are rewrapped so callers only need to catch
				// XBException. The original exception is kept as the inner exception.
				throw new XBException (xe.ToString (), xe);
			}
			return retVal;
		}

		/// <summary>
		/// Writes children in the same order decodeContent expects. Required strings are written
		/// whatever they hold. Optional strings are written only when their flag is set, and child
		/// objects only when non-null.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
	
			/* field encode for particle bPkNummer */
			encoder.encodeStartElement("bPkNummer",_ErvFdbPayload.NS_URI,_ErvFdbPayload.NS_PREFIX);
			// One local val is reused for the text of every particle.
			String val = bPkNummer;
			encoder.encodeChars(val);
			encoder.encodeEndElement();
			/* field encode for particle bPkBereich */
			encoder.encodeStartElement("bPkBereich",_ErvFdbPayload.NS_URI,_ErvFdbPayload.NS_PREFIX);
			val = bPkBereich;
			encoder.encodeChars(val);
			encoder.encodeEndElement();
			/* field encode for particle bPkverschluesselt */
			if (_set_bPkverschluesselt) {
				encoder.encodeStartElement("bPkverschluesselt",
						_ErvFdbPayload.NS_URI,_ErvFdbPayload.NS_PREFIX);
				val = bPkverschluesselt;
				encoder.encodeChars(val);
				encoder.encodeEndElement();
			}
			/* field encode for particle geburtsdatum */
			if (_set_geburtsdatum) {
				encoder.encodeStartElement("Geburtsdatum",
						_ErvFdbPayload.NS_URI,_ErvFdbPayload.NS_PREFIX);
				val = geburtsdatum;
				encoder.encodeChars(val);
				encoder.encodeEndElement();
			}
			/* field encode for particle familienname */
			encoder.encodeStartElement("Familienname",_ErvFdbPayload.NS_URI,_ErvFdbPayload.NS_PREFIX);
			// Names go through FBStringPersonen.encode before being written, mirroring
			// decodeContent.
			val = FBStringPersonen.encode(familienname,xbContext);

			encoder.encodeChars(val);
			encoder.encodeEndElement();
			/* field encode for particle vorname */
			encoder.encodeStartElement("Vorname",_ErvFdbPayload.NS_URI,_ErvFdbPayload.NS_PREFIX);
			val = FBStringPersonen.encode(vorname,xbContext);

			encoder.encodeChars(val);
			encoder.encodeEndElement();
			/* field encode for particle titelVor */
			if (_set_titelVor) {
				encoder.encodeStartElement("TitelVor",_ErvFdbPayload.NS_URI,_ErvFdbPayload.NS_PREFIX);
				val = titelVor;
				encoder.encodeChars(val);
				encoder.encodeEndElement();
			}
			/* field encode for particle titelNach */
			if (_set_titelNach) {
				encoder.encodeStartElement("TitelNach",
						_ErvFdbPayload.NS_URI,_ErvFdbPayload.NS_PREFIX);
				val = titelNach;
				encoder.encodeChars(val);
				encoder.encodeEndElement();
			}
			/* field encode for particle formularBezeichnung */
			if (_set_formularBezeichnung) {
				encoder.encodeStartElement("FormularBezeichnung",
						_ErvFdbPayload.NS_URI,_ErvFdbPayload.NS_PREFIX);
				// The limit is checked after the start tag was written, so on failure the encoder
				// already holds an open FormularBezeichnung element.
				if (formularBezeichnung.Length > 200) {
					throw new XBLengthVioException(formularBezeichnung.Length);
				}
				val = formularBezeichnung;
				encoder.encodeChars(val);
				encoder.encodeEndElement();
			}
			/* field encode for particle adresse */
			if (null == this.adresse) {
				// Adresse is required for output. Throwing here leaves all earlier children
				// already written to the encoder.
				throw new XBException("field adresse not set");
			}
			encoder.encodeStartElement("Adresse",_ErvFdbPayload.NS_URI,_ErvFdbPayload.NS_PREFIX);

			// Passing null as the declared type and false for ignoreContent makes the nested
			// object write its full content.
			adresse.encode(encoder,xbContext, null, false);
			encoder.encodeEndElement();
			/* field encode for particle telefon */
			if (_set_telefon) {
				encoder.encodeStartElement("Telefon",_ErvFdbPayload.NS_URI,_ErvFdbPayload.NS_PREFIX);
				val = telefon;
				encoder.encodeChars(val);
				encoder.encodeEndElement();
			}
			/* field encode for particle mail */
			if (_set_mail) {
				encoder.encodeStartElement("Mail",_ErvFdbPayload.NS_URI,_ErvFdbPayload.NS_PREFIX);
				val = mail;
				encoder.encodeChars(val);
				encoder.encodeEndElement();
			}
			/* field encode for particle juristischePerson */
			if (null != this.juristischePerson) {
				encoder.encodeStartElement("JuristischePerson",_ErvFdbPayload.NS_URI,_ErvFdbPayload.NS_PREFIX);

				juristischePerson.encode(encoder,xbContext, null, false);
				encoder.encodeEndElement();
			}
			/* field encode for particle einschreitercode */
			if (_set_einschreitercode) {
				encoder.encodeStartElement("Einschreitercode",
						_ErvFdbPayload.NS_URI,_ErvFdbPayload.NS_PREFIX);
				// Length first, then pattern. Either failure happens after the start tag has been
				// written.
				if (einschreitercode.Length > 7) {
					throw new XBLengthVioException(einschreitercode.Length);
				}
				val = einschreitercode;
				einschreitercode_patval.validate(val);

				encoder.encodeChars(val);
				encoder.encodeEndElement();
			}
		}

		/// <summary>
		/// Entry point for reading this element. It processes namespaces and attributes, records
		/// whether the element is empty, then decodes the content unless the element is nilled.
		/// </summary>
		public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {

			decodeNamespaces(reader);

			// Recorded before the reader moves onto attributes, and read later by decodeContent to
			// fail early on an element with no children.
			elementEmpty =
			XMLStreamHelper.checkEmptyElement (reader);

			/* handle attributes */
			bool moreAttrs = reader.MoveToFirstAttribute();
			while (moreAttrs) {
			   String text = reader.Value;
			   String ns = reader.NamespaceURI;
			   String name = reader.LocalName;
			   String prefix = reader.Prefix;
			   // Attributes in the XML Schema instance and xmlns namespaces, such as xsi:type or
			   // namespace declarations, are skipped. The rest go to decodeAttr.
			   if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
			        ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
				decodeAttr(name, ns, prefix, text, null, xbContext);
			   }
			   moreAttrs = reader.MoveToNextAttribute();
			}

			// null is passed because this type keeps no attribute presence flags.
			validateAttrs(null);

			// A nilled element must be empty, and no field is touched, so every field keeps its
			// prior state.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement (reader);
				return;
			}

			// Passing true makes any trailing element after the last particle an error.
			decodeContent(reader, xbContext, true);
		}

		/// <summary>
		/// Writes the namespaces, attributes and content of an element the caller has already
		/// started. The caller also closes it, as encodeContent does around adresse.encode.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {

			encodeNamespaces(encoder);

			// xsi:type is added only when a declared type is given and differs from XSD_TYPE. With
			// null, as the nested calls in encodeContent pass, none is written.
			if (elemDeclType != null && ! (XSD_TYPE.equals(elemDeclType))) {
				encoder.encodeXsiType(XSD_TYPE);
			}

			/* handle attributes */
			encodeAttrs(encoder, xbContext);
			// ignoreContent writes xsi:nil="true" and no children, so the required-field and
			// length checks in encodeContent are never reached.
			if (ignoreContent) {
				encoder.encodeAttr ( "nil",
						"http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}

			encodeContent(encoder, xbContext);
		}
	}
}
