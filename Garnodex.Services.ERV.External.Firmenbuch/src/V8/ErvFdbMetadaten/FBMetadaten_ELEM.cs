/*
 * Maps one XML element of the V1_7 Fdb namespace to an object with fourteen child elements in a
 * fixed sequence, of which only DokDatum and DokTyp are required. decode reads and filters the
 * attributes, then decodeContent walks the children in particleInfo order, storing each one in a
 * field and marking it present. encode writes namespaces, an optional xsi:type and the attributes,
 * then encodeContent emits the children in that same order. Presence is shared state: string
 * fields carry a _set_ flag, while nested objects and the UNTER list count as present when
 * non-null. Length and pattern rules are checked both when decoding and when encoding.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbMetadaten
{
	/// <summary>
	/// Complex type on the runtime base class. The get/set methods and the properties of the same
	/// name share one backing field each, so the two styles can be mixed freely.
	/// </summary>
	public class FBMetadaten_ELEM : XBComplexType
	{
		/// <summary>
		/// Qualified type name that encode compares with the caller's declared type to decide
		/// whether an xsi:type attribute is needed.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "FBMetadaten_ELEM");

		/// <summary>
		/// Expected child names by position in the sequence. decodeContent tests indexes 0 to 13 in
		/// this order, and encodeContent writes the same names in the same order, so moving an
		/// entry changes which element each decode block accepts.
		/// </summary>
		protected static Object[] particleInfo = {
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "DokDatum"), 
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "DokTyp"), 
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Bemerkung"), 
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "BilanzStichtag"), 
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "UNTER"), 
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "GroessenKlasse"), 
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "vonOeffentlichemInteresse"), 
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Ertragsteuerinformationsbericht"), 
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Jahresabschlussdaten"), 
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Konzerndaten"), 
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "ArtderEinreichung"), 
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "BestaetigungUebereinstimmungOriginal"), 
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "StatistischeAngaben"), 
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "BeteiligungOderInvestment")
		};

		/// <summary>
		/// One validator per pattern-restricted child, shared by all instances. Each is filled once
		/// in the static constructor and used on both the decode and the encode path.
		/// </summary>
		private static XBPatternValidator bemerkung_patval;
		private static XBPatternValidator vonOeffentlichemInteresse_patval;
		private static XBPatternValidator bestaetigungUebereinstimmungOriginal_patval;
		private static XBPatternValidator beteiligungOderInvestment_patval;
		

		/// <summary>
		/// Registers one pattern per validator before any instance is created. Bemerkung gets a
		/// long allowed-character class followed by a star, so the pattern itself accepts any
		/// count; the separate 1 to 410 length check is what bounds it.
		/// </summary>
		static FBMetadaten_ELEM()
		{
			bemerkung_patval = new XBPatternValidator();
			bemerkung_patval.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖ×ØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõö÷øùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƀƁƂƃƄƅƆƇƈƉƊƋƌƍƎƏƐƑƒƓƔƕƖƗƘƙƚƛƜƝƞƟƠơƢƣƤƥƦƧƨƩƪƫƬƭƮƯưƱƲƳƴƵƶƷƸƹƺƻƼƽƾƿǀǁǂǃǄǅǆǇǈǉǊǋǌǍǎǏǐǑǒǓǔǕǖǗǘǙǚǛǜǝǞǟǠǡǢǣǤǥǦǧǨǩǪǫǬǭǮǯǰǱǲǳǴǵǶǷǸǹǺǻǼǽǾǿȀȁȂȃȄȅȆȇȈȉȊȋȌȍȎȏȐȑȒȓȔȕȖȗȘșȚțȜȝȞȟȠȡȢȣȤȥȦȧȨȩȪȫȬȭȮȯȰȱȲȳȴȵȶȷȸȹȺȻȼȽȾȿɀɁɂɃɄɅɆɇɈɉɊɋɌɍɎɏḀḁḂḃḄḅḆḇḈḉḊḋḌḍḎḏḐḑḒḓḔḕḖḗḘḙḚḛḜḝḞḟḠḡḢḣḤḥḦḧḨḩḪḫḬḭḮḯḰḱḲḳḴḵḶḷḸḹḺḻḼḽḾḿṀṁṂṃṄṅṆṇṈṉṊṋṌṍṎṏṐṑṒṓṔṕṖṗṘṙṚṛṜṝṞṟṠṡṢṣṤṥṦṧṨṩṪṫṬṭṮṯṰṱṲṳṴṵṶṷṸṹṺṻṼṽṾṿẀẁẂẃẄẅẆẇẈẉẊẋẌẍẎẏẐẑẒẓẔẕẖẗẘẙẚẛẜẝẞẟẠạẢảẤấẦầẨẩẪẫẬậẮắẰằẲẳẴẵẶặẸẹẺẻẼẽẾếỀềỂểỄễỆệỈỉỊịỌọỎỏỐốỒồỔổỖỗỘộỚớỜờỞởỠỡỢợỤụỦủỨứỪừỬửỮữỰựỲỳỴỵỶỷỸỹỺỻỼỽỾỿɐɑɒɓɔɕɖɗɘəɚɛɜɝɞɟɠɡɢɣɤɥɦɧɨɩɪɫɬɭɮɯɰɱɲɳɴɵɶɷɸɹɺɻɼɽɾɿʀʁʂʃʄʅʆʇʈʉʊʋʌʍʎʏʐʑʒʓʔʕʖʗʘʙʚʛʜʝʞʟʠʡʢʣʤʥʦʧʨʩʪʫʬʭʮʯ€!\\$&\"\\(\\),;\\[%'\\]\\{\\}\\*\\+\\-\\./:=\\?@|\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>_#]*");
			vonOeffentlichemInteresse_patval = new XBPatternValidator();
			// A one-character class built from the listed characters. Decode and encode also
			// reject values longer than one character.
			vonOeffentlichemInteresse_patval.addPattern("[K,B,V,S,N]");
			bestaetigungUebereinstimmungOriginal_patval = new XBPatternValidator();
			// Only J or N fit this class.
			bestaetigungUebereinstimmungOriginal_patval.addPattern("[JN]");
			beteiligungOderInvestment_patval = new XBPatternValidator();
			// This class holds J and a space, so a single blank is one of the values it accepts.
			beteiligungOderInvestment_patval.addPattern("[J ]");
		}

		/// <summary>
		/// Set by decode before the content is read. When it is true, decodeContent does not look
		/// for children and therefore fails with an occurrence error, because DokDatum is required.
		/// </summary>
		protected bool  elementEmpty;



		/// <summary>
		/// Required first child, stored after whitespace collapse with no format check.
		/// encodeContent always writes it.
		/// </summary>
		protected String  dokDatum;


		public String getDokDatum()
		{
			return this.dokDatum;
		}

		public void setDokDatum(String value)
		{
			this.dokDatum = value;
		}



		public String DokDatum
		{
			get { return this.dokDatum; }

			set { this.dokDatum = value; }
		}


		/// <summary>
		/// Required second child, parsed as an unsigned 32-bit number. If it is never assigned, the
		/// default 0 is what encodeContent writes.
		/// </summary>
		protected UInt32  dokTyp;


		public UInt32 getDokTyp()
		{
			return this.dokTyp;
		}

		public void setDokTyp(UInt32 value)
		{
			this.dokTyp = value;
		}



		public UInt32 DokTyp
		{
			get { return this.dokTyp; }

			set { this.dokTyp = value; }
		}


		/// <summary>
		/// Presence flag for the optional Bemerkung. While it is false, the getter and the property
		/// throw XBException and encodeContent omits the element.
		/// </summary>
		protected bool _set_bemerkung;
		protected String  bemerkung;


		public String getBemerkung()
		{
			if (!_set_bemerkung)
				throw new XBException("field bemerkung not set");
			return this.bemerkung;
		}

		public bool isSetBemerkung()
		{
			return this._set_bemerkung;
		}

		public void setBemerkung(String value)
		{
			this.bemerkung = value;
			this._set_bemerkung = true;
		}

		/// <summary>
		/// This no-argument overload clears only the presence flag. The old string stays in the
		/// field, but the getter no longer returns it and encodeContent no longer writes it.
		/// </summary>
		public void setBemerkung()
		{
			this._set_bemerkung = false;
		}



		/// <summary>
		/// Reading the property has the same not-set exception as getBemerkung. Assigning any value
		/// marks the field present.
		/// </summary>
		public String Bemerkung
		{
			get {
				if (!this._set_bemerkung)
					throw new XBException("field bemerkung not set");
				return this.bemerkung;
			}

			set {
				this.bemerkung = value;
				this._set_bemerkung = true;
			}
		}


		/// <summary>
		/// Unlike Bemerkung, this optional value gets no length or pattern check on either path.
		/// </summary>
		protected bool _set_bilanzStichtag;
		protected String  bilanzStichtag;


		public String getBilanzStichtag()
		{
			if (!_set_bilanzStichtag)
				throw new XBException("field bilanzStichtag not set");
			return this.bilanzStichtag;
		}

		public bool isSetBilanzStichtag()
		{
			return this._set_bilanzStichtag;
		}

		public void setBilanzStichtag(String value)
		{
			this.bilanzStichtag = value;
			this._set_bilanzStichtag = true;
		}

		/// <summary>
		/// Same unset behaviour as the parameterless setBemerkung: only the flag is cleared.
		/// </summary>
		public void setBilanzStichtag()
		{
			this._set_bilanzStichtag = false;
		}



		public String BilanzStichtag
		{
			get {
				if (!this._set_bilanzStichtag)
					throw new XBException("field bilanzStichtag not set");
				return this.bilanzStichtag;
			}

			set {
				this.bilanzStichtag = value;
				this._set_bilanzStichtag = true;
			}
		}


		/// <summary>
		/// Repeated child list, where null means absent. getUNTER and the UNTER property both
		/// create an empty list on first access, so merely reading them makes isSetUNTER return
		/// true.
		/// </summary>
		protected IList <FBMetadaten_ELEM_UNTER>  uNTER;


		public IList <FBMetadaten_ELEM_UNTER> getUNTER()
		{
			if (this.uNTER == null)
				this.uNTER = new List <FBMetadaten_ELEM_UNTER>();
			return this.uNTER;
		}

		public bool isSetUNTER()
		{
			return (this.uNTER != null);
		}

		/// <summary>
		/// Resetting to null makes encodeContent write no UNTER elements. The next getUNTER call
		/// recreates an empty list.
		/// </summary>
		public void unsetUNTER()
		{
			this.uNTER = null;
		}



		/// <summary>
		/// Read-only property: callers change the entries through the returned list rather than
		/// replacing the list.
		/// </summary>
		public IList <FBMetadaten_ELEM_UNTER> UNTER
		{
			get {
				if (this.uNTER == null)
					this.uNTER = new List <FBMetadaten_ELEM_UNTER>();
				return this.uNTER;
			}
		}


		/// <summary>
		/// Optional value of at most one character. Decode and encode reject a length above 1, an
		/// empty string passes, and no pattern applies.
		/// </summary>
		protected bool _set_groessenKlasse;
		protected String  groessenKlasse;


		public String getGroessenKlasse()
		{
			if (!_set_groessenKlasse)
				throw new XBException("field groessenKlasse not set");
			return this.groessenKlasse;
		}

		public bool isSetGroessenKlasse()
		{
			return this._set_groessenKlasse;
		}

		public void setGroessenKlasse(String value)
		{
			this.groessenKlasse = value;
			this._set_groessenKlasse = true;
		}

		public void setGroessenKlasse()
		{
			this._set_groessenKlasse = false;
		}



		public String GroessenKlasse
		{
			get {
				if (!this._set_groessenKlasse)
					throw new XBException("field groessenKlasse not set");
				return this.groessenKlasse;
			}

			set {
				this.groessenKlasse = value;
				this._set_groessenKlasse = true;
			}
		}


		/// <summary>
		/// Optional one-character value checked against its single-character class as well as the
		/// length limit.
		/// </summary>
		protected bool _set_vonOeffentlichemInteresse;
		protected String  vonOeffentlichemInteresse;


		public String getVonOeffentlichemInteresse()
		{
			if (!_set_vonOeffentlichemInteresse)
				throw new XBException("field vonOeffentlichemInteresse not set");
			return this.vonOeffentlichemInteresse;
		}

		public bool isSetVonOeffentlichemInteresse()
		{
			return this._set_vonOeffentlichemInteresse;
		}

		public void setVonOeffentlichemInteresse(String value)
		{
			this.vonOeffentlichemInteresse = value;
			this._set_vonOeffentlichemInteresse = true;
		}

		public void setVonOeffentlichemInteresse()
		{
			this._set_vonOeffentlichemInteresse = false;
		}



		public String VonOeffentlichemInteresse
		{
			get {
				if (!this._set_vonOeffentlichemInteresse)
					throw new XBException("field vonOeffentlichemInteresse not set");
				return this.vonOeffentlichemInteresse;
			}

			set {
				this.vonOeffentlichemInteresse = value;
				this._set_vonOeffentlichemInteresse = true;
			}
		}


		/// <summary>
		/// Optional nested element whose only absence marker is null. Passing null to the setter
		/// unsets it, after which the getter throws.
		/// </summary>
		protected FBMetadaten_ELEM_Ertragsteuerinformationsbericht  ertragsteuerinformationsbericht;


		public FBMetadaten_ELEM_Ertragsteuerinformationsbericht getErtragsteuerinformationsbericht()
		{
			if (this.ertragsteuerinformationsbericht == null)
				throw new XBException("field ertragsteuerinformationsbericht not set");
			return this.ertragsteuerinformationsbericht;
		}

		public bool isSetErtragsteuerinformationsbericht()
		{
			return (this.ertragsteuerinformationsbericht != null);
		}

		public void setErtragsteuerinformationsbericht(FBMetadaten_ELEM_Ertragsteuerinformationsbericht value)
		{
			this.ertragsteuerinformationsbericht = value;
		}



		public FBMetadaten_ELEM_Ertragsteuerinformationsbericht Ertragsteuerinformationsbericht
		{
			get {
				if (this.ertragsteuerinformationsbericht == null)
					throw new XBException("field ertragsteuerinformationsbericht not set");
				return this.ertragsteuerinformationsbericht;
			}

			set { this.ertragsteuerinformationsbericht = value; }
		}


		/// <summary>
		/// Nested element with the same rule: it is present when non-null and encoded only then.
		/// </summary>
		protected FBMetadaten_ELEM_Jahresabschlussdaten  jahresabschlussdaten;


		public FBMetadaten_ELEM_Jahresabschlussdaten getJahresabschlussdaten()
		{
			if (this.jahresabschlussdaten == null)
				throw new XBException("field jahresabschlussdaten not set");
			return this.jahresabschlussdaten;
		}

		public bool isSetJahresabschlussdaten()
		{
			return (this.jahresabschlussdaten != null);
		}

		public void setJahresabschlussdaten(FBMetadaten_ELEM_Jahresabschlussdaten value)
		{
			this.jahresabschlussdaten = value;
		}



		public FBMetadaten_ELEM_Jahresabschlussdaten Jahresabschlussdaten
		{
			get {
				if (this.jahresabschlussdaten == null)
					throw new XBException("field jahresabschlussdaten not set");
				return this.jahresabschlussdaten;
			}

			set { this.jahresabschlussdaten = value; }
		}


		/// <summary>
		/// Nested element with the same rule: it is present when non-null and encoded only then.
		/// </summary>
		protected FBMetadaten_ELEM_Konzerndaten  konzerndaten;


		public FBMetadaten_ELEM_Konzerndaten getKonzerndaten()
		{
			if (this.konzerndaten == null)
				throw new XBException("field konzerndaten not set");
			return this.konzerndaten;
		}

		public bool isSetKonzerndaten()
		{
			return (this.konzerndaten != null);
		}

		public void setKonzerndaten(FBMetadaten_ELEM_Konzerndaten value)
		{
			this.konzerndaten = value;
		}



		public FBMetadaten_ELEM_Konzerndaten Konzerndaten
		{
			get {
				if (this.konzerndaten == null)
					throw new XBException("field konzerndaten not set");
				return this.konzerndaten;
			}

			set { this.konzerndaten = value; }
		}


		/// <summary>
		/// Limited to one character like GroessenKlasse, with no pattern.
		/// </summary>
		protected bool _set_artderEinreichung;
		protected String  artderEinreichung;


		public String getArtderEinreichung()
		{
			if (!_set_artderEinreichung)
				throw new XBException("field artderEinreichung not set");
			return this.artderEinreichung;
		}

		public bool isSetArtderEinreichung()
		{
			return this._set_artderEinreichung;
		}

		public void setArtderEinreichung(String value)
		{
			this.artderEinreichung = value;
			this._set_artderEinreichung = true;
		}

		public void setArtderEinreichung()
		{
			this._set_artderEinreichung = false;
		}



		public String ArtderEinreichung
		{
			get {
				if (!this._set_artderEinreichung)
					throw new XBException("field artderEinreichung not set");
				return this.artderEinreichung;
			}

			set {
				this.artderEinreichung = value;
				this._set_artderEinreichung = true;
			}
		}


		/// <summary>
		/// Limited to one character and, on both paths, to the J/N class.
		/// </summary>
		protected bool _set_bestaetigungUebereinstimmungOriginal;
		protected String  bestaetigungUebereinstimmungOriginal;


		public String getBestaetigungUebereinstimmungOriginal()
		{
			if (!_set_bestaetigungUebereinstimmungOriginal)
				throw new XBException("field bestaetigungUebereinstimmungOriginal not set");
			return this.bestaetigungUebereinstimmungOriginal;
		}

		public bool isSetBestaetigungUebereinstimmungOriginal()
		{
			return this._set_bestaetigungUebereinstimmungOriginal;
		}

		public void setBestaetigungUebereinstimmungOriginal(String value)
		{
			this.bestaetigungUebereinstimmungOriginal = value;
			this._set_bestaetigungUebereinstimmungOriginal = true;
		}

		public void setBestaetigungUebereinstimmungOriginal()
		{
			this._set_bestaetigungUebereinstimmungOriginal = false;
		}



		public String BestaetigungUebereinstimmungOriginal
		{
			get {
				if (!this._set_bestaetigungUebereinstimmungOriginal)
					throw new XBException("field bestaetigungUebereinstimmungOriginal not set");
				return this.bestaetigungUebereinstimmungOriginal;
			}

			set {
				this.bestaetigungUebereinstimmungOriginal = value;
				this._set_bestaetigungUebereinstimmungOriginal = true;
			}
		}


		/// <summary>
		/// Nested element that is present when non-null.
		/// </summary>
		protected FBMetadaten_ELEM_StatistischeAngaben  statistischeAngaben;


		public FBMetadaten_ELEM_StatistischeAngaben getStatistischeAngaben()
		{
			if (this.statistischeAngaben == null)
				throw new XBException("field statistischeAngaben not set");
			return this.statistischeAngaben;
		}

		public bool isSetStatistischeAngaben()
		{
			return (this.statistischeAngaben != null);
		}

		public void setStatistischeAngaben(FBMetadaten_ELEM_StatistischeAngaben value)
		{
			this.statistischeAngaben = value;
		}



		public FBMetadaten_ELEM_StatistischeAngaben StatistischeAngaben
		{
			get {
				if (this.statistischeAngaben == null)
					throw new XBException("field statistischeAngaben not set");
				return this.statistischeAngaben;
			}

			set { this.statistischeAngaben = value; }
		}


		/// <summary>
		/// Last child in the sequence: at most one character, matching the class of J and space.
		/// </summary>
		protected bool _set_beteiligungOderInvestment;
		protected String  beteiligungOderInvestment;


		public String getBeteiligungOderInvestment()
		{
			if (!_set_beteiligungOderInvestment)
				throw new XBException("field beteiligungOderInvestment not set");
			return this.beteiligungOderInvestment;
		}

		public bool isSetBeteiligungOderInvestment()
		{
			return this._set_beteiligungOderInvestment;
		}

		public void setBeteiligungOderInvestment(String value)
		{
			this.beteiligungOderInvestment = value;
			this._set_beteiligungOderInvestment = true;
		}

		public void setBeteiligungOderInvestment()
		{
			this._set_beteiligungOderInvestment = false;
		}



		public String BeteiligungOderInvestment
		{
			get {
				if (!this._set_beteiligungOderInvestment)
					throw new XBException("field beteiligungOderInvestment not set");
				return this.beteiligungOderInvestment;
			}

			set {
				this.beteiligungOderInvestment = value;
				this._set_beteiligungOderInvestment = true;
			}
		}


		/// <summary>
		/// Hook for attribute checks, empty because this type declares no attributes. decode calls
		/// it with null flags.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
		}

		/// <summary>
		/// Returns false for every attribute. Any attribute outside the xsi and xmlns namespaces is
		/// passed here and has no effect.
		/// </summary>
		protected virtual bool decodeAttr(String name, String ns, 
			String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;

		}

		/// <summary>
		/// Writes nothing, since this type declares no attributes.
		/// </summary>
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}

		/// <summary>
		/// Reads the children in schema order while the reader is inside this element. Each block
		/// tests the current element name against one particleInfo entry. On a match it reads and
		/// stores the value, advances, and refreshes _elemName and _elemNs; otherwise that optional
		/// block is skipped and the same name is tried against the next entry. The result says
		/// whether an element is left over; with decodeAllContent true a leftover throws instead,
		/// so the method then returns false.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool _inContent;
				if (this.elementEmpty)
					_inContent = false;
				else {
					// Moves to the first child element; a false result means there is none.
					_inContent = XMLStreamHelper.moveToContentElement(reader);
				}

			String _elemName = null, _elemNs = null;

			if (_inContent == true)
 			{
				_elemName = reader.LocalName;
				_elemNs = reader.NamespaceURI;


				// DokDatum is required, so a different element name at this position throws
				// XBUnexpectedElementException.
				if (_inContent &&
			 XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], _elemNs, _elemName)) {
					// Reads any schema-location attributes on the child before its text is
					// consumed.
					xbContext.decodeSchemaLocationAttrs(reader);
  
					String charData = reader.ReadString();
	

					String text = charData;


					// Trims leading and trailing whitespace and reduces inner runs to a single
					// space, so " a   b " becomes "a b".
					text = XBSimpleType.whitespaceCollapse(text);
			

					this.dokDatum = text;

					// Advances past this child. Every block repeats this step so that the next
					// block sees the following element's name.
					_inContent = XMLStreamHelper.moveToContentElement(reader);
					if (_inContent)
					{
 						_elemName = reader.LocalName;
						_elemNs = reader.NamespaceURI;

					}
				} else {
					if (_inContent) {
						throw new XBUnexpectedElementException(
							_elemNs, _elemName);
					} else {
						throw new XBOccurrencesException(0, 
							"dokDatum");
					}
				}

				// DokTyp is likewise required, directly after DokDatum.
				if (_inContent &&
			 XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], _elemNs, _elemName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
  
					String charData = reader.ReadString();
	

					String text = charData;


					text = XBSimpleType.whitespaceCollapse(text);
			

					// Example: the text " 42 " collapses to "42" and is stored as 42.
					this.dokTyp = XBSimpleType.parseUInt32(text);

					_inContent = XMLStreamHelper.moveToContentElement(reader);
					if (_inContent)
					{
 						_elemName = reader.LocalName;
						_elemNs = reader.NamespaceURI;

					}
				} else {
					if (_inContent) {
						throw new XBUnexpectedElementException(
							_elemNs, _elemName);
					} else {
						throw new XBOccurrencesException(0, 
							"dokTyp");
					}
				}

				// Optional: when the name does not match, nothing is read and the current name
				// falls through to the BilanzStichtag test.
				if (_inContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], _elemNs, _elemName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
 					String charData = reader.ReadString();
					String text = charData;
					// The raw, uncollapsed text is validated and stored, so leading and trailing
					// spaces are kept and count toward the length.
					bemerkung_patval.validate(text);
					this.bemerkung = text;

					// An empty Bemerkung element throws XBLengthVioException with length 0, and
					// 411 characters throw with 411.
					if (this.bemerkung.Length < 1 ||
						this.bemerkung.Length > 410)
						throw new XBLengthVioException(this.bemerkung.Length);

			// The flag is set only after both checks pass. The field itself is already overwritten
			// before the checks, so a rejected value still replaces the stored string.
			this._set_bemerkung = true;

					_inContent = XMLStreamHelper.moveToContentElement(reader);
					if (_inContent)
					{
 						_elemName = reader.LocalName;
						_elemNs = reader.NamespaceURI;

					}
				}

				// Collapsed like DokDatum and stored without further checks.
				if (_inContent &&
			 XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], _elemNs, _elemName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
  
					String charData = reader.ReadString();
	

					String text = charData;


					text = XBSimpleType.whitespaceCollapse(text);
			

					this.bilanzStichtag = text;
			this._set_bilanzStichtag = true;

					_inContent = XMLStreamHelper.moveToContentElement(reader);
					if (_inContent)
					{
 						_elemName = reader.LocalName;
						_elemNs = reader.NamespaceURI;

					}
				}

				int _aux4seq=0;
// The list is replaced by a new empty one before the name test. After any successful decode
// isSetUNTER is therefore true even when no UNTER element appeared, and any earlier entries are
// discarded.
this.uNTER = new List <FBMetadaten_ELEM_UNTER> ();		if (_inContent &&
			 XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], _elemNs, _elemName)) {
					// Consumes consecutive UNTER elements. It stops when the children run out or
					// the next element has another name, and leaves that name for the following
					// blocks.
					while (true) {
						FBMetadaten_ELEM_UNTER myUNTER = new FBMetadaten_ELEM_UNTER();

	xbContext.decodeSchemaLocationAttrs(reader);
		// Each entry decodes its own subtree, with isNilled and hasDefault both false.
		myUNTER.decode(reader, xbContext, false, false);

						this.uNTER.Add(myUNTER);

						++_aux4seq;					
						_inContent = XMLStreamHelper.moveToContentElement(reader);
						if (!_inContent)
							break;

 						_elemName = reader.LocalName;
						_elemNs = reader.NamespaceURI;

						if (!XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], _elemNs, _elemName))
							break;
					} //end of the while loop
				}

				// Not collapsed: a single space is kept as a valid one-character value, while " A"
				// has length 2 and throws.
				if (_inContent &&
			 XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], _elemNs, _elemName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
 					String charData = reader.ReadString();
					String text = charData;
					this.groessenKlasse = text;

					if (this.groessenKlasse.Length > 1)
						throw new XBLengthVioException(this.groessenKlasse.Length);

			this._set_groessenKlasse = true;

					_inContent = XMLStreamHelper.moveToContentElement(reader);
					if (_inContent)
					{
 						_elemName = reader.LocalName;
						_elemNs = reader.NamespaceURI;

					}
				}

				if (_inContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], _elemNs, _elemName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
 					String charData = reader.ReadString();
					String text = charData;
					// Here the pattern is checked before the length, whereas encodeContent checks
					// the length first. Either failure throws before the flag is set.
					vonOeffentlichemInteresse_patval.validate(text);
					this.vonOeffentlichemInteresse = text;

					if (this.vonOeffentlichemInteresse.Length > 1)
						throw new XBLengthVioException(this.vonOeffentlichemInteresse.Length);

			this._set_vonOeffentlichemInteresse = true;

					_inContent = XMLStreamHelper.moveToContentElement(reader);
					if (_inContent)
					{
 						_elemName = reader.LocalName;
						_elemNs = reader.NamespaceURI;

					}
				}

				if (_inContent &&
			 XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7], _elemNs, _elemName)) {
					// A fresh object replaces any previous one and reads its subtree through its
					// own decode.
					this.ertragsteuerinformationsbericht = new FBMetadaten_ELEM_Ertragsteuerinformationsbericht();
					xbContext.decodeSchemaLocationAttrs(reader);
					this.ertragsteuerinformationsbericht.decode(reader, xbContext, false, false);

					_inContent = XMLStreamHelper.moveToContentElement(reader);
					if (_inContent)
					{
 						_elemName = reader.LocalName;
						_elemNs = reader.NamespaceURI;

					}
				}

				if (_inContent &&
			 XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[8], _elemNs, _elemName)) {
					this.jahresabschlussdaten = new FBMetadaten_ELEM_Jahresabschlussdaten();
					xbContext.decodeSchemaLocationAttrs(reader);
					this.jahresabschlussdaten.decode(reader, xbContext, false, false);

					_inContent = XMLStreamHelper.moveToContentElement(reader);
					if (_inContent)
					{
 						_elemName = reader.LocalName;
						_elemNs = reader.NamespaceURI;

					}
				}

				if (_inContent &&
			 XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[9], _elemNs, _elemName)) {
					this.konzerndaten = new FBMetadaten_ELEM_Konzerndaten();
					xbContext.decodeSchemaLocationAttrs(reader);
					this.konzerndaten.decode(reader, xbContext, false, false);

					_inContent = XMLStreamHelper.moveToContentElement(reader);
					if (_inContent)
					{
 						_elemName = reader.LocalName;
						_elemNs = reader.NamespaceURI;

					}
				}

				// Raw text with a length limit of one and no pattern.
				if (_inContent &&
			 XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[10], _elemNs, _elemName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
  
					String charData = reader.ReadString();
	

					String text = charData;

					this.artderEinreichung = text;
					if (this.artderEinreichung.Length > 1)
						throw new XBLengthVioException(this.artderEinreichung.Length);

			this._set_artderEinreichung = true;

					_inContent = XMLStreamHelper.moveToContentElement(reader);
					if (_inContent)
					{
 						_elemName = reader.LocalName;
						_elemNs = reader.NamespaceURI;

					}
				}

				// Only J or N per the pattern, and at most one character.
				if (_inContent &&
			 XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[11], _elemNs, _elemName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
 					String charData = reader.ReadString();
					String text = charData;
					bestaetigungUebereinstimmungOriginal_patval.validate(text);
					this.bestaetigungUebereinstimmungOriginal = text;

					if (this.bestaetigungUebereinstimmungOriginal.Length > 1)
						throw new XBLengthVioException(this.bestaetigungUebereinstimmungOriginal.Length);

			this._set_bestaetigungUebereinstimmungOriginal = true;

					_inContent = XMLStreamHelper.moveToContentElement(reader);
					if (_inContent)
					{
 						_elemName = reader.LocalName;
						_elemNs = reader.NamespaceURI;

					}
				}

				if (_inContent &&
			 XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[12], _elemNs, _elemName)) {
					this.statistischeAngaben = new FBMetadaten_ELEM_StatistischeAngaben();
					xbContext.decodeSchemaLocationAttrs(reader);
					this.statistischeAngaben.decode(reader, xbContext, false, false);

					_inContent = XMLStreamHelper.moveToContentElement(reader);
					if (_inContent)
					{
 						_elemName = reader.LocalName;
						_elemNs = reader.NamespaceURI;

					}
				}

				// Final child. The reader is advanced once more afterwards, but no name is
				// recorded because no later block uses it.
				if (_inContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[13], _elemNs, _elemName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
 					String charData = reader.ReadString();
					String text = charData;
					beteiligungOderInvestment_patval.validate(text);
					this.beteiligungOderInvestment = text;

					if (this.beteiligungOderInvestment.Length > 1)
						throw new XBLengthVioException(this.beteiligungOderInvestment.Length);

			this._set_beteiligungOderInvestment = true;

					_inContent = XMLStreamHelper.moveToContentElement(reader);
				}

				// With decodeAllContent true, anything left after the last known child is
				// rejected, named directly from the reader. This also catches children that arrive
				// out of order, because each block only looks forward.
				if (decodeAllContent && _inContent) {
					throw new XBUnexpectedElementException(reader.NamespaceURI,
						reader.LocalName);
				}
			}
			else
			{
					// Reached when the element is empty or has no child element. This fails
					// because DokDatum is required.
					throw new XBOccurrencesException(0);
			}

				return _inContent;

			} 
			catch (XmlException e) {
				// Reader-level XML errors are rethrown as XBException with the original as the
				// inner exception, so callers handle one exception family.
				throw new XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// Writes the children in particleInfo order. DokDatum and DokTyp are always written,
		/// optional strings only when their flag is set, and nested elements and the UNTER list
		/// only when non-null. The checks mirror decode, but each runs after its start element has
		/// been handed to the encoder.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			encoder.encodeStartElement("DokDatum", _ErvFdbMetadaten.NS_URI, 
				_ErvFdbMetadaten.NS_PREFIX);
			String fieldValue = this.dokDatum;
 
			encoder.encodeChars(fieldValue);

			encoder.encodeEndElement();
			encoder.encodeStartElement("DokTyp", _ErvFdbMetadaten.NS_URI, 
				_ErvFdbMetadaten.NS_PREFIX);
			// The number is written without escaping because its decimal text holds only digits.
			fieldValue = this.dokTyp.ToString();
 
			encoder.encodeCharsNoEscaping(fieldValue);

			encoder.encodeEndElement();
			if (_set_bemerkung) {
				encoder.encodeStartElement("Bemerkung", 
					_ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
				// Same 1 to 410 bound as decode, checked here before the pattern.
				if ((this.bemerkung.Length < 1 ||
						this.bemerkung.Length > 410))
					throw new XBLengthVioException(this.bemerkung.Length);

				fieldValue = this.bemerkung;


				bemerkung_patval.validate(fieldValue);
				encoder.encodeChars(fieldValue);

				encoder.encodeEndElement();
			}

			if (_set_bilanzStichtag) {
				encoder.encodeStartElement("BilanzStichtag", 
					_ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
				// Written as stored, with no collapse or check.
				fieldValue = this.bilanzStichtag;
				encoder.encodeChars(fieldValue);

				encoder.encodeEndElement();
			}


			// Each list entry gets its own UNTER start and end tag, so an empty list writes
			// nothing.
			if (this.uNTER != null) {
				IEnumerator<FBMetadaten_ELEM_UNTER> e = 
						this.uNTER.GetEnumerator();
				while (e.MoveNext()) {
					encoder.encodeStartElement("UNTER", 
					_ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
					e.Current.encode(encoder, xbContext, null,
						false);

					encoder.encodeEndElement();
				}
			}
 
			// Length is checked before writing the text; a value such as "AB" throws with length
			// 2.
			if (_set_groessenKlasse) {
				encoder.encodeStartElement("GroessenKlasse", 
					_ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
				if (this.groessenKlasse.Length > 1)
					throw new XBLengthVioException(this.groessenKlasse.Length);

				fieldValue = this.groessenKlasse;
				encoder.encodeChars(fieldValue);

				encoder.encodeEndElement();
			}

			if (_set_vonOeffentlichemInteresse) {
				encoder.encodeStartElement("vonOeffentlichemInteresse", 
					_ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
				if (this.vonOeffentlichemInteresse.Length > 1)
					throw new XBLengthVioException(this.vonOeffentlichemInteresse.Length);

				fieldValue = this.vonOeffentlichemInteresse;
				vonOeffentlichemInteresse_patval.validate(fieldValue);
				encoder.encodeChars(fieldValue);

				encoder.encodeEndElement();
			}


			// Each nested element is written in place between its own start and end tags by its
			// encode method.
			if (this.ertragsteuerinformationsbericht != null) {
				encoder.encodeStartElement("Ertragsteuerinformationsbericht", 
					_ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
				this.ertragsteuerinformationsbericht.encode(encoder, xbContext, null, 
					false);
				encoder.encodeEndElement();
			}

			if (this.jahresabschlussdaten != null) {
				encoder.encodeStartElement("Jahresabschlussdaten", 
					_ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
				this.jahresabschlussdaten.encode(encoder, xbContext, null, 
					false);
				encoder.encodeEndElement();
			}

			if (this.konzerndaten != null) {
				encoder.encodeStartElement("Konzerndaten", 
					_ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
				this.konzerndaten.encode(encoder, xbContext, null, 
					false);
				encoder.encodeEndElement();
			}
 
			// Same one-character limit as on decode, with no pattern.
			if (_set_artderEinreichung) {
				encoder.encodeStartElement("ArtderEinreichung", 
					_ErvFdbMetadaten.NS_URI, 
					_ErvFdbMetadaten.NS_PREFIX);
				if (this.artderEinreichung.Length > 1)
					throw new XBLengthVioException(this.artderEinreichung.Length);

				fieldValue = this.artderEinreichung;
				encoder.encodeChars(fieldValue);

				encoder.encodeEndElement();
			}

			// Length is checked first, then the J/N pattern.
			if (_set_bestaetigungUebereinstimmungOriginal) {
				encoder.encodeStartElement("BestaetigungUebereinstimmungOriginal", 
					_ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
				if (this.bestaetigungUebereinstimmungOriginal.Length > 1)
					throw new XBLengthVioException(this.bestaetigungUebereinstimmungOriginal.Length);

				fieldValue = this.bestaetigungUebereinstimmungOriginal;
				bestaetigungUebereinstimmungOriginal_patval.validate(fieldValue);
				encoder.encodeChars(fieldValue);

				encoder.encodeEndElement();
			}

			if (this.statistischeAngaben != null) {
				encoder.encodeStartElement("StatistischeAngaben", 
					_ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
				this.statistischeAngaben.encode(encoder, xbContext, null, 
					false);
				encoder.encodeEndElement();
			}
 
			// Last element written, matching its last place in particleInfo.
			if (_set_beteiligungOderInvestment) {
				encoder.encodeStartElement("BeteiligungOderInvestment", 
					_ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
				if (this.beteiligungOderInvestment.Length > 1)
					throw new XBLengthVioException(this.beteiligungOderInvestment.Length);

				fieldValue = this.beteiligungOderInvestment;
				beteiligungOderInvestment_patval.validate(fieldValue);
				encoder.encodeChars(fieldValue);

				encoder.encodeEndElement();
			}
			
		}

		/// <summary>
		/// Entry point for reading this element. It captures namespace declarations, records
		/// emptiness, walks the attributes, and then either asserts that a nilled element is empty
		/// or decodes all children, requiring that nothing follows the last known child.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			this.decodeNamespaces(reader);


			// Checked before the attribute loop moves the reader onto the attributes.
			this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

	

			for (bool ok = reader.MoveToFirstAttribute(); ok; ok = reader.MoveToNextAttribute()) {
				String value = reader.Value;
				String ns = reader.NamespaceURI;
				String name = reader.LocalName;
				String prefix = reader.Prefix;

				// Namespace declarations and xsi attributes such as type or nil are skipped; all
				// other attributes go to decodeAttr.
				if (!ns.Equals("http://www.w3.org/2001/XMLSchema-instance") &&
						!ns.Equals("http://www.w3.org/2000/xmlns/")) {
					this.decodeAttr(name, ns, prefix, value, null, xbContext);
				}
			}

 			this.validateAttrs(null);


			// A nilled element must have no content, and the child sequence, including the
			// required DokDatum, is not read.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
			} else {
				// Passing true makes trailing or misplaced children an error, so the returned flag
				// is not needed here.
				this.decodeContent(reader, xbContext, true);
			}
		}

		/// <summary>
		/// Writes namespaces, then xsi:type when needed, then attributes, and finally either
		/// xsi:nil or the children. The caller writes this element's own start and end tags, as
		/// encodeContent does for the nested types.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{

			this.encodeNamespaces(encoder);

			// A null declared type writes no xsi:type, and neither does one equal to XSD_TYPE;
			// only a different declared type does.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}

			this.encodeAttrs(encoder, xbContext);

			// With ignoreContent true, xsi:nil="true" is written and all children, including the
			// required ones, are left out.
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}

			this.encodeContent(encoder, xbContext);
		}
	}

}
