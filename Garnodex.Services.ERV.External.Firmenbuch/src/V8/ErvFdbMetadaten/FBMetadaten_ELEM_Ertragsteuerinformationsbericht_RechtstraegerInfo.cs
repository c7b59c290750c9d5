using System;
using System.Xml;

namespace Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbMetadaten
{
	/// <summary>
	/// This enumeration holds one shared instance per allowed code. Instances are compared by
	/// reference, so only the six static fields ever exist, because the constructor is private.
	/// </summary>
	public class FBMetadaten_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo
	{
		/// <summary>
		/// pseudo-constructor
		/// </summary>
		private FBMetadaten_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo ( string lexicalValue )
		{
			this.lexicalValue = lexicalValue;
			assignValue ( );
		}

		private void assignValue ( )
		{
			// The context is static and created lazily by the first instance, which runs during
			// static field initialization. No member shown here reads it.
			if ( xbContext == null ) xbContext = new com.objsys.xbinder.runtime.XBContext ( );
			actualValue = lexicalValue;
		}

		/// <summary>
		/// returns the enumeration lexical value
		/// </summary>
		public string valueOf ( )
		{
			return actualValue;
		}

		/// <summary>
		/// validates a string to contain a lexical representation of an enumeration and returns the corresponding enumeration element
		/// </summary>
		/// <param name="value"> the string to be validated/converted
		/// </param>
		/// <returns> enumeration element corresponding to string value
		/// </returns>
		public static FBMetadaten_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo validate ( string value )
		{
			// Comparison is ordinal and case-sensitive, so "mu" or " MU" is rejected; decode
			// collapses whitespace before calling this, encode callers do not. A null value throws
			// before any code is tried.
			if ( MU.actualValue.CompareTo ( value ) == 0 ) return MU; else
 if ( TA.actualValue.CompareTo ( value ) == 0 ) return TA; else
 if ( TI.actualValue.CompareTo ( value ) == 0 ) return TI; else
 if ( ZA.actualValue.CompareTo ( value ) == 0 ) return ZA; else
 if ( ZI.actualValue.CompareTo ( value ) == 0 ) return ZI; else
 if ( ZT.actualValue.CompareTo ( value ) == 0 ) return ZT; else
			throw new com.objsys.xbinder.runtime.XBEnumException("\"" + value + "\"");
		}

		/// <summary>
		/// returns the enumeration lexical value
		/// </summary>
		public string toString ( )
		{
			return lexicalValue;
		}

		/// <summary>
		/// returns the enumeration lexical value
		/// </summary>
		public override string ToString ( )
		{
			return lexicalValue;
		}

		/// <summary>
		/// encodes a string according to schema facets
		/// </summary>
		/// <param name="value"> string to be encoded </param>
		/// <param name="xbContext"> unmarshalling context</param>
		/// <returns> tenum value
		/// </returns>
		public static string encode ( FBMetadaten_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo value, com.objsys.xbinder.runtime.XBContext xbContext )
		{
			return value.toString ( );
		}

		/// <summary>
		/// decodes a string according to schema facets
		/// </summary>
		/// <param name="text"> string to be decoded </param>
		/// <param name="xbContext"> unmarshalling context</param>
		/// <returns> decoded tenum value
		/// </returns>
		public static FBMetadaten_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo decode ( string text, com.objsys.xbinder.runtime.XBContext xbContext )
		{
			return validate ( text );

		}

        /// <summary>
        /// The order of these fields does not matter for validate, because each field is fully
        /// built before any caller can reach it.
        /// </summary>
        public static readonly FBMetadaten_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo MU = new FBMetadaten_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo ( "MU" );
        public static readonly FBMetadaten_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo TA = new FBMetadaten_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo ( "TA" );
        public static readonly FBMetadaten_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo TI = new FBMetadaten_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo ( "TI" );
        public static readonly FBMetadaten_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo ZA = new FBMetadaten_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo ( "ZA" );
        public static readonly FBMetadaten_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo ZI = new FBMetadaten_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo ( "ZI" );
        public static readonly FBMetadaten_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo ZT = new FBMetadaten_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo ( "ZT" );

		private static com.objsys.xbinder.runtime.XBContext xbContext = null;

		private string lexicalValue;
		private string actualValue;
	}public class FBString
	{
		/// <summary>
		/// Shared by all threads; the pattern is added once in the static constructor and only read
		/// afterwards.
		/// </summary>
		static com.objsys.xbinder.runtime.XBPatternValidator patternValidator;
		static FBString()
		{
			patternValidator = new com.objsys.xbinder.runtime.XBPatternValidator();
			// The pattern ends in *, so an empty string is accepted. This class checks characters
			// only, with no length limit.
			patternValidator.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖ×ØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõö÷øùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƀƁƂƃƄƅƆƇƈƉƊƋƌƍƎƏƐƑƒƓƔƕƖƗƘƙƚƛƜƝƞƟƠơƢƣƤƥƦƧƨƩƪƫƬƭƮƯưƱƲƳƴƵƶƷƸƹƺƻƼƽƾƿǀǁǂǃǄǅǆǇǈǉǊǋǌǍǎǏǐǑǒǓǔǕǖǗǘǙǚǛǜǝǞǟǠǡǢǣǤǥǦǧǨǩǪǫǬǭǮǯǰǱǲǳǴǵǶǷǸǹǺǻǼǽǾǿȀȁȂȃȄȅȆȇȈȉȊȋȌȍȎȏȐȑȒȓȔȕȖȗȘșȚțȜȝȞȟȠȡȢȣȤȥȦȧȨȩȪȫȬȭȮȯȰȱȲȳȴȵȶȷȸȹȺȻȼȽȾȿɀɁɂɃɄɅɆɇɈɉɊɋɌɍɎɏḀḁḂḃḄḅḆḇḈḉḊḋḌḍḎḏḐḑḒḓḔḕḖḗḘḙḚḛḜḝḞḟḠḡḢḣḤḥḦḧḨḩḪḫḬḭḮḯḰḱḲḳḴḵḶḷḸḹḺḻḼḽḾḿṀṁṂṃṄṅṆṇṈṉṊṋṌṍṎṏṐṑṒṓṔṕṖṗṘṙṚṛṜṝṞṟṠṡṢṣṤṥṦṧṨṩṪṫṬṭṮṯṰṱṲṳṴṵṶṷṸṹṺṻṼṽṾṿẀẁẂẃẄẅẆẇẈẉẊẋẌẍẎẏẐẑẒẓẔẕẖẗẘẙẚẛẜẝẞẟẠạẢảẤấẦầẨẩẪẫẬậẮắẰằẲẳẴẵẶặẸẹẺẻẼẽẾếỀềỂểỄễỆệỈỉỊịỌọỎỏỐốỒồỔổỖỗỘộỚớỜờỞởỠỡỢợỤụỦủỨứỪừỬửỮữỰựỲỳỴỵỶỷỸỹỺỻỼỽỾỿɐɑɒɓɔɕɖɗɘəɚɛɜɝɞɟɠɡɢɣɤɥɦɧɨɩɪɫɬɭɮɯɰɱɲɳɴɵɶɷɸɹɺɻɼɽɾɿʀʁʂʃʄʅʆʇʈʉʊʋʌʍʎʏʐʑʒʓʔʕʖʗʘʙʚʛʜʝʞʟʠʡʢʣʤʥʦʧʨʩʪʫʬʭʮʯ€!\\$&\"\\(\\),;\\[%'\\]\\{\\}\\*\\+\\-\\./:=\\?@|\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>_#]*");
		}

		private FBString()
		{
		}

		/// <summary>
		/// encodes a tstring to check its form against schema facets
		/// </summary>
		/// <param name="value"> string to be encoded </param>
		/// <param name="xbContext"> unmarshalling context</param>
		/// <returns> tstring value
		/// </returns>
		public static string encode(string value, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			// Validation throws on a mismatch and returns the input unchanged; no escaping or
			// trimming is done.
			patternValidator.validate(value);
			return value;
		}

		/// <summary>
		/// decodes a string to check its form against schema facets
		/// </summary>
		/// <param name="text"> string to be decoded </param>
		/// <param name="xbContext"> unmarshalling context</param>
		/// <returns> decoded tstring value
		/// </returns>
		public static string decode(string text, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			patternValidator.validate(text);
			return text;
		}
	}public class FBMetadaten_ELEM_Ertragsteuerinformationsbericht :  com.objsys.xbinder.runtime.XBComplexType
	{
		public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "FBMetadaten_ELEM_Ertragsteuerinformationsbericht");

		/// <summary>
		/// The particle indexes 0 to 3 give the required schema order of the children, and
		/// decodeContent depends on this order.
		/// </summary>
		protected static object[] particleInfo = new object[]{new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "ErtragsteuerinformationsberichtNotwendig"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "RechtstraegerInfo"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Befreiung"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Begruendung")};
		static com.objsys.xbinder.runtime.XBPatternValidator ertragsteuerinformationsberichtNotwendig_patval;
		static com.objsys.xbinder.runtime.XBPatternValidator befreiung_patval;
		static com.objsys.xbinder.runtime.XBPatternValidator begruendung_patval;

		protected bool elementEmpty;
		protected string ertragsteuerinformationsberichtNotwendig;
		protected FBMetadaten_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo rechtstraegerInfo;
		protected string befreiung;
		protected bool _set_befreiung;
		protected string begruendung;
		protected bool _set_begruendung;

		static FBMetadaten_ELEM_Ertragsteuerinformationsbericht ()
		{
			ertragsteuerinformationsberichtNotwendig_patval = new com.objsys.xbinder.runtime.XBPatternValidator();
			// Exactly J or N, which, together with the length check, allows a single character
			// only.
			ertragsteuerinformationsberichtNotwendig_patval.addPattern("[JN]");
			befreiung_patval = new com.objsys.xbinder.runtime.XBPatternValidator();
			befreiung_patval.addPattern("[JN]");
			begruendung_patval = new com.objsys.xbinder.runtime.XBPatternValidator();
			// Same character set as FBString; its length bounds are checked separately in
			// decodeContent and encodeContent.
			begruendung_patval.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖ×ØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõö÷øùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƀƁƂƃƄƅƆƇƈƉƊƋƌƍƎƏƐƑƒƓƔƕƖƗƘƙƚƛƜƝƞƟƠơƢƣƤƥƦƧƨƩƪƫƬƭƮƯưƱƲƳƴƵƶƷƸƹƺƻƼƽƾƿǀǁǂǃǄǅǆǇǈǉǊǋǌǍǎǏǐǑǒǓǔǕǖǗǘǙǚǛǜǝǞǟǠǡǢǣǤǥǦǧǨǩǪǫǬǭǮǯǰǱǲǳǴǵǶǷǸǹǺǻǼǽǾǿȀȁȂȃȄȅȆȇȈȉȊȋȌȍȎȏȐȑȒȓȔȕȖȗȘșȚțȜȝȞȟȠȡȢȣȤȥȦȧȨȩȪȫȬȭȮȯȰȱȲȳȴȵȶȷȸȹȺȻȼȽȾȿɀɁɂɃɄɅɆɇɈɉɊɋɌɍɎɏḀḁḂḃḄḅḆḇḈḉḊḋḌḍḎḏḐḑḒḓḔḕḖḗḘḙḚḛḜḝḞḟḠḡḢḣḤḥḦḧḨḩḪḫḬḭḮḯḰḱḲḳḴḵḶḷḸḹḺḻḼḽḾḿṀṁṂṃṄṅṆṇṈṉṊṋṌṍṎṏṐṑṒṓṔṕṖṗṘṙṚṛṜṝṞṟṠṡṢṣṤṥṦṧṨṩṪṫṬṭṮṯṰṱṲṳṴṵṶṷṸṹṺṻṼṽṾṿẀẁẂẃẄẅẆẇẈẉẊẋẌẍẎẏẐẑẒẓẔẕẖẗẘẙẚẛẜẝẞẟẠạẢảẤấẦầẨẩẪẫẬậẮắẰằẲẳẴẵẶặẸẹẺẻẼẽẾếỀềỂểỄễỆệỈỉỊịỌọỎỏỐốỒồỔổỖỗỘộỚớỜờỞởỠỡỢợỤụỦủỨứỪừỬửỮữỰựỲỳỴỵỶỷỸỹỺỻỼỽỾỿɐɑɒɓɔɕɖɗɘəɚɛɜɝɞɟɠɡɢɣɤɥɦɧɨɩɪɫɬɭɮɯɰɱɲɳɴɵɶɷɸɹɺɻɼɽɾɿʀʁʂʃʄʅʆʇʈʉʊʋʌʍʎʏʐʑʒʓʔʕʖʗʘʙʚʛʜʝʞʟʠʡʢʣʤʥʦʧʨʩʪʫʬʭʮʯ€!\\$&\"\\(\\),;\\[%'\\]\\{\\}\\*\\+\\-\\./:=\\?@|\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>_#]*");
		}//getter and setter methods

		public string getErtragsteuerinformationsberichtNotwendig()
		{
			return this.ertragsteuerinformationsberichtNotwendig;
		}

		/// <summary>
		/// No validation happens on set; the pattern and length are checked only when encoding.
		/// </summary>
		public void setErtragsteuerinformationsberichtNotwendig(string value)
		{
			this.ertragsteuerinformationsberichtNotwendig = value;
		}

		/// <summary>
		/// This property is used to get/set property ertragsteuerinformationsberichtNotwendig
		/// </summary>
		public string ErtragsteuerinformationsberichtNotwendig
		{
			get
			{
				return this.ertragsteuerinformationsberichtNotwendig;
			}
			set
			{
				this.ertragsteuerinformationsberichtNotwendig = value;
			}
		}

		public FBMetadaten_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo getRechtstraegerInfo()
		{
			// A null reference means unset for this field, so setting it to null makes the getter
			// throw.
			if (!(this.rechtstraegerInfo != null))
			{
				throw new com.objsys.xbinder.runtime.XBException("field rechtstraegerInfo not set");
			}
			return this.rechtstraegerInfo;
		}

		/// <summary>
		/// This method returns true if field was assigned a value
		/// </summary>
		public bool isSetRechtstraegerInfo()
		{
			return this.rechtstraegerInfo != null;
		}

		/// <summary>
		/// This method sets the value for field <tt>rechtstraegerInfo</tt>
		/// </summary>
		/// <value>
		/// Value for field <tt>rechtstraegerInfo</tt>
		/// </value>
		public void setRechtstraegerInfo(FBMetadaten_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo value)
		{
			this.rechtstraegerInfo = value;
		}

		/// <summary>
		/// This property is used to get/set property rechtstraegerInfo
		/// </summary>
		public FBMetadaten_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo RechtstraegerInfo
		{
			get
			{
				if (!(this.rechtstraegerInfo != null))
				{
					throw new com.objsys.xbinder.runtime.XBException("field rechtstraegerInfo not set");
				}
				return this.rechtstraegerInfo;
			}
			set
			{
				this.rechtstraegerInfo = value;
			}
		}

		public string getBefreiung()
		{
			if(this._set_befreiung == false) {
				throw new com.objsys.xbinder.runtime.XBException("field befreiung not set");
			}
			return this.befreiung;
		}

		/// <summary>
		/// This method returns true if field was assigned a value
		/// </summary>
		public bool isSetBefreiung()
		{
			return this._set_befreiung;
		}

		/// <summary>
		/// This method sets the value for field <tt>befreiung</tt>
		/// </summary>
		/// <value>
		/// Value for field <tt>befreiung</tt>
		/// </value>
		public void setBefreiung(string value)
		{
			this.befreiung = value;
			this._set_befreiung = true;
		}

		/// <summary>
		/// This method resets the value for field <tt>befreiung</tt>
		/// </summary>
		public void setBefreiung()
		{
			// Only the flag is cleared and the old string is kept; getters and encode treat the
			// field as absent until a value is set again.
			this._set_befreiung = false;
		}

		/// <summary>
		/// This property is used to get/set property befreiung
		/// </summary>
		public string Befreiung
		{
			get
			{
				if(this._set_befreiung == false) {
					throw new com.objsys.xbinder.runtime.XBException("field befreiung not set");
				}
				return this.befreiung;
			}
			set
			{
				this.befreiung = value;
				this._set_befreiung = true;
			}
		}

		public string getBegruendung()
		{
			if(this._set_begruendung == false) {
				throw new com.objsys.xbinder.runtime.XBException("field begruendung not set");
			}
			return this.begruendung;
		}

		/// <summary>
		/// This method returns true if field was assigned a value
		/// </summary>
		public bool isSetBegruendung()
		{
			return this._set_begruendung;
		}

		/// <summary>
		/// This method sets the value for field <tt>begruendung</tt>
		/// </summary>
		/// <value>
		/// Value for field <tt>begruendung</tt>
		/// </value>
		public void setBegruendung(string value)
		{
			this.begruendung = value;
			this._set_begruendung = true;
		}

		/// <summary>
		/// This method resets the value for field <tt>begruendung</tt>
		/// </summary>
		public void setBegruendung()
		{
			// Only the flag is cleared and the old string is kept; getters and encode treat the
			// field as absent until a value is set again.
			this._set_begruendung = false;
		}

		/// <summary>
		/// This property is used to get/set property begruendung
		/// </summary>
		public string Begruendung
		{
			get
			{
				if(this._set_begruendung == false) {
					throw new com.objsys.xbinder.runtime.XBException("field begruendung not set");
				}
				return this.begruendung;
			}
			set
			{
				this.begruendung = value;
				this._set_begruendung = true;
			}
		}
		// end getter and setter methods

		/// <summary>
		/// validates the attribute values of this element
		/// </summary>
		/// <param name="_attrPresenceFlags">flags indicating the presences of standard attributes,
		///   this is set by {@link com.objsys.xbinder.runtime.XBBinding#validate(XBContext)   validate()}
		///   in the (optional) {@link isAttrPresent   isAttrPresent()} validator function,
		///   and is passed as "null" otherwise.</param>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		/// <summary>
		/// decodes an attribute value
		/// </summary>
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			return false;
		}

		/// <summary>
		/// encodes the attribute values of this element
		/// </summary>
		protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
		}

		/// <summary>
		/// decodes the content of this element
		/// </summary>
		/// <exception cref="com.objsys.xbinder.runtime.XBException">
		/// if error parsing the sub elements
		/// </exception>
		protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
		{
			try {
				bool moreContent;

				if(elementEmpty == true) {
					moreContent = false;
				}
				else {
					moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				}
				string eleName=null;
				string eleNamespaceURI=null;
				if(moreContent == true) {
					eleName = reader.LocalName;eleNamespaceURI = reader.NamespaceURI;
				}
				else {
					// An empty or childless element fails at once, because the first child is
					// mandatory.
					throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
				}
				// The four children are matched strictly in particleInfo order. A child that is
				// out of order is never matched and ends up as an unexpected element, either here
				// or at the final check.
				if(moreContent == true && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], eleNamespaceURI, eleName) == true) {
					xbContext.decodeSchemaLocationAttrs(reader);

					string ertragsteuerinformationsberichtNotwendig_tmpVal  = reader.ReadString();

					ertragsteuerinformationsberichtNotwendig_patval.validate(ertragsteuerinformationsberichtNotwendig_tmpVal);
					this.ertragsteuerinformationsberichtNotwendig = ertragsteuerinformationsberichtNotwendig_tmpVal;
					// The pattern check runs before this length check, so a value of two or more
					// characters is normally rejected by the pattern already; this keeps the
					// one-character limit even if the pattern is changed.
					if(this.ertragsteuerinformationsberichtNotwendig.Length > 1) {
						throw new com.objsys.xbinder.runtime.XBLengthVioException(this.ertragsteuerinformationsberichtNotwendig.Length);
					}

					moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
					if(moreContent == true) {
						eleName = reader.LocalName;eleNamespaceURI = reader.NamespaceURI;
					}
				}
				else {
					if(moreContent == true) {
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(eleNamespaceURI , eleName );
					}
					else {
						throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "ertragsteuerinformationsberichtNotwendig");
					}
				}
				// RechtstraegerInfo, Befreiung and Begruendung are optional. When one is absent,
				// the current element name is carried forward and compared with the next particle.
				if(moreContent == true && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], eleNamespaceURI, eleName) == true) {
					xbContext.decodeSchemaLocationAttrs(reader);

					string rechtstraegerInfo_tmpVal  = reader.ReadString();

					// Collapsing whitespace first lets "  TA " match the code TA; the flag and
					// text elements are validated without this step, so surrounding spaces there
					// fail their pattern.
					rechtstraegerInfo_tmpVal = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(rechtstraegerInfo_tmpVal);

					this.rechtstraegerInfo = FBMetadaten_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo.decode(rechtstraegerInfo_tmpVal, xbContext);

					moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
					if(moreContent == true) {
						eleName = reader.LocalName;eleNamespaceURI = reader.NamespaceURI;
					}
				}

				if(moreContent == true && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2], eleNamespaceURI, eleName) == true) {
					xbContext.decodeSchemaLocationAttrs(reader);

					string befreiung_tmpVal  = reader.ReadString();

					befreiung_patval.validate(befreiung_tmpVal);
					this.befreiung = befreiung_tmpVal;
					if(this.befreiung.Length > 1) {
						throw new com.objsys.xbinder.runtime.XBLengthVioException(this.befreiung.Length);
					}
					// The set flag is raised only after both the pattern and length checks pass,
					// so a rejected value still sits in the field but reports as unset.
					this._set_befreiung = true;
					moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
					if(moreContent == true) {
						eleName = reader.LocalName;eleNamespaceURI = reader.NamespaceURI;
					}
				}

				if(moreContent == true && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[3], eleNamespaceURI, eleName) == true) {
					xbContext.decodeSchemaLocationAttrs(reader);

					string begruendung_tmpVal  = reader.ReadString();

					begruendung_patval.validate(begruendung_tmpVal);
					this.begruendung = begruendung_tmpVal;
					// Begruendung must hold 1 to 410 characters once it is present. An empty
					// element passes the pattern, because it allows zero characters, and is then
					// rejected here with length 0.
					if(this.begruendung.Length < 1 || this.begruendung.Length > 410) {
						throw new com.objsys.xbinder.runtime.XBLengthVioException(this.begruendung.Length);
					}
					this._set_begruendung = true;
					moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				}

				// When decodeAllContent is false, trailing content is handed back to the caller
				// through the return value instead of being rejected.
				if(decodeAllContent == true && moreContent == true) {
					throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI , reader.LocalName );
				}
				return moreContent;
			}
			catch(System.Xml.XmlException e) {
				throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// encodes the content of this element
		/// </summary>
		/// <exception cref="com.objsys.xbinder.runtime.XBException">
		/// if error writing the sub elements
		/// </exception>
		protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			encoder.encodeStartElement("ErtragsteuerinformationsberichtNotwendig", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
			// A null ertragsteuerinformationsberichtNotwendig throws here, because this element is
			// written unconditionally. The start tag is already emitted by then, so a failure
			// leaves a partly written element in the encoder.
			if(this.ertragsteuerinformationsberichtNotwendig.Length > 1) {
				throw new com.objsys.xbinder.runtime.XBLengthVioException(this.ertragsteuerinformationsberichtNotwendig.Length);
			}

			string tmpStr;
			tmpStr = this.ertragsteuerinformationsberichtNotwendig;
			ertragsteuerinformationsberichtNotwendig_patval.validate(tmpStr);

			encoder.encodeChars(tmpStr);
			encoder.encodeEndElement();
			// For this field, a null reference is what marks it as absent. Befreiung and
			// Begruendung use their _set flags instead, so setting those to null while flagged set
			// throws on Length.
			if(this.rechtstraegerInfo != null) 
			{
				encoder.encodeStartElement("RechtstraegerInfo", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
				tmpStr = FBMetadaten_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo.encode(this.rechtstraegerInfo, xbContext);

				encoder.encodeChars(tmpStr);
				encoder.encodeEndElement();
			}
			if(this._set_befreiung == true) {
				encoder.encodeStartElement("Befreiung", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
				if(this.befreiung.Length > 1) {
					throw new com.objsys.xbinder.runtime.XBLengthVioException(this.befreiung.Length);
				}

				tmpStr = this.befreiung;
				befreiung_patval.validate(tmpStr);

				encoder.encodeChars(tmpStr);
				encoder.encodeEndElement();
			}
			if(this._set_begruendung == true) {
				encoder.encodeStartElement("Begruendung", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
				if(this.begruendung.Length < 1 || this.begruendung.Length > 410) {
					throw new com.objsys.xbinder.runtime.XBLengthVioException(this.begruendung.Length);
				}

				tmpStr = this.begruendung;
				begruendung_patval.validate(tmpStr);

				encoder.encodeChars(tmpStr);
				encoder.encodeEndElement();
			}
		}
		public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)      {
			decodeNamespaces(reader);
			/*
				**  Capture element empty status for use in decodeActual()
				**  before reader is advanced and overwrites the information.
				*/
			elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);

			// attributes other than xsi: and xmlns: attributes are not processed
			// by standard XBinder codebinding, overriden methods should handle this

			for(bool isAttr = reader.MoveToFirstAttribute(); isAttr == true; isAttr = reader.MoveToNextAttribute()) {
				string text = reader.Value;
				string attrNamespaceURI = reader.NamespaceURI;
				string attrName = reader.LocalName;
				string attrPrefix = reader.Prefix;

				// Comparing namespace URIs exactly skips xsi: and xmlns: attributes. All other
				// attributes go to decodeAttr, which here accepts nothing and returns false, so
				// they are silently ignored.
				if ( attrNamespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
					attrNamespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0 ) {
					/*
					** If attribute is an XML schema instance attribute 
					** or a namespace attribute, it is consumed and ignored.
					*/

					decodeAttr(attrName, attrNamespaceURI, attrPrefix, text, null, xbContext);
				}
			}

			validateAttrs(null);

			// A nilled element must have no content, and its fields keep whatever values they held
			// before.
			if(false != isNilled) {
				com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
				return;
			} else {
				decodeContent(reader, xbContext, true);
			}
		}// decode()

		public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)  {
			encodeNamespaces(encoder);

			// write type info if type is laxed
			if((elemDeclType != null) && (XSD_TYPE.equals(elemDeclType) == false)) {
				encoder.encodeXsiType(XSD_TYPE);
			}

			encodeAttrs(encoder,xbContext);
			// When content is ignored, xsi:nil="true" is written and no children are emitted, not
			// even the mandatory first one.
			if ( ignoreContent ) {
				//	Nilled
				encoder.encodeAttr ( "nil",
					"http://www.w3.org/2001/XMLSchema-instance",
					"xsi",
					"true");
			} else {
				encodeContent(encoder,xbContext);
			}
		}
	}
}
