/*
 * Binds one XML element holding a required single-character flag, an optional nested
 * RechtstraegerInfo value and five optional strings, and converts it between the XML stream and
 * the object. The static constructor builds the element names and pattern validators once, and
 * every instance shares them. decode reads attributes and then calls decodeContent, which expects
 * the children in the order of particleInfo. encode writes the type and nil attributes and then
 * calls encodeContent, which writes only the fields that are present. Java-style get/set methods
 * and C# properties read and write the same backing fields, so callers can mix them.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V9.ErvFdbErtragsteuerIB
{

	/// <summary>
	/// Optional string fields track their presence in a separate _set_ flag. RechtstraegerInfo
	/// tracks presence by being non-null. The required flag field has no presence marker at all.
	/// </summary>
	public class FBErtragsteuerIB_ELEM_Ertragsteuerinformationsbericht : XBComplexType
	{
		/// <summary>
		/// Qualified type name compared in encode against the declared element type to decide
		/// whether xsi:type must be written.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE;
		/// <summary>
		/// Qualified child names. Index 0 to 6 is the only order in which decodeContent accepts the
		/// children, and encodeContent writes them in the same order.
		/// </summary>
		protected static Object[] particleInfo;
		/// <summary>
		/// Validators are static, so the patterns are compiled into these objects once and shared
		/// by all instances.
		/// </summary>
		private static XBPatternValidator ertragsteuerinformationsberichtNotwendig_patval;
		private static XBPatternValidator befreiung_patval;
		private static XBPatternValidator begruendung_patval;
		private static XBPatternValidator internetadresse_patval;
		private static XBPatternValidator firmenname_patval;
		private static XBPatternValidator sitzAdresse_patval;
		/// <summary>
		/// Set by decode from the reader before decodeContent runs. When true, decodeContent sees
		/// no children.
		/// </summary>
		protected bool elementEmpty = false;
		/**
		* getErtragsteuerinformationsberichtNotwendig
		*/
		protected System.String ertragsteuerinformationsberichtNotwendig;
		/**
		* getRechtstraegerInfo
		*/
		protected FBErtragsteuerIB_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo rechtstraegerInfo;
		/**
		* getBefreiung
		* isSetBefreiung
		*/
		protected System.String befreiung;
		/// <summary>
		/// Presence flag for befreiung. The parameterless setBefreiung() clears it without clearing
		/// the stored string.
		/// </summary>
		protected bool _set_befreiung = false;
		/**
		* getBegruendung
		* isSetBegruendung
		*/
		protected System.String begruendung;
		protected bool _set_begruendung = false;
		/**
		* getInternetadresse
		* isSetInternetadresse
		*/
		protected System.String internetadresse;
		protected bool _set_internetadresse = false;
		/**
		* getFirmenname
		* isSetFirmenname
		*/
		protected System.String firmenname;
		protected bool _set_firmenname = false;
		/**
		* getSitzAdresse
		* isSetSitzAdresse
		*/
		protected System.String sitzAdresse;
		protected bool _set_sitzAdresse = false;
		/// <summary>
		/// Runs once before first use and fills particleInfo and the validators that decodeContent
		/// and encodeContent read.
		/// </summary>
		static FBErtragsteuerIB_ELEM_Ertragsteuerinformationsbericht()
		{
			XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/ErtragsteuerAngaben/V1_0", "FBErtragsteuerIB_ELEM_Ertragsteuerinformationsbericht");
			// Seven entries, one per child element, indexed 0 to 6 exactly as decodeContent tests
			// them.
			particleInfo = new Object[7];
			particleInfo[0] = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/ErtragsteuerAngaben/V1_0", "ErtragsteuerinformationsberichtNotwendig");
			particleInfo[1] = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/ErtragsteuerAngaben/V1_0", "RechtstraegerInfo");
			particleInfo[2] = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/ErtragsteuerAngaben/V1_0", "Befreiung");
			particleInfo[3] = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/ErtragsteuerAngaben/V1_0", "Begruendung");
			particleInfo[4] = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/ErtragsteuerAngaben/V1_0", "Internetadresse");
			particleInfo[5] = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/ErtragsteuerAngaben/V1_0", "Firmenname");
			particleInfo[6] = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/ErtragsteuerAngaben/V1_0", "SitzAdresse");
			ertragsteuerinformationsberichtNotwendig_patval = new XBPatternValidator();
			// The class [JN] admits one character, J or N. decodeContent and encodeContent also
			// reject lengths above 1.
			ertragsteuerinformationsberichtNotwendig_patval.addPattern("[JN]");
			befreiung_patval = new XBPatternValidator();
			befreiung_patval.addPattern("[JN]");
			begruendung_patval = new XBPatternValidator();
			// The same long character-class pattern, repeated by the *-quantified class, serves
			// begruendung, internetadresse, firmenname and sitzAdresse. Only the length limits
			// differ between them.
			begruendung_patval.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖ×ØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõö÷øùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƀƁƂƃƄƅƆƇƈƉƊƋƌƍƎƏƐƑƒƓƔƕƖƗƘƙƚƛƜƝƞƟƠơƢƣƤƥƦƧƨƩƪƫƬƭƮƯưƱƲƳƴƵƶƷƸƹƺƻƼƽƾƿǀǁǂǃǄǅǆǇǈǉǊǋǌǍǎǏǐǑǒǓǔǕǖǗǘǙǚǛǜǝǞǟǠǡǢǣǤǥǦǧǨǩǪǫǬǭǮǯǰǱǲǳǴǵǶǷǸǹǺǻǼǽǾǿȀȁȂȃȄȅȆȇȈȉȊȋȌȍȎȏȐȑȒȓȔȕȖȗȘșȚțȜȝȞȟȠȡȢȣȤȥȦȧȨȩȪȫȬȭȮȯȰȱȲȳȴȵȶȷȸȹȺȻȼȽȾȿɀɁɂɃɄɅɆɇɈɉɊɋɌɍɎɏḀḁḂḃḄḅḆḇḈḉḊḋḌḍḎḏḐḑḒḓḔḕḖḗḘḙḚḛḜḝḞḟḠḡḢḣḤḥḦḧḨḩḪḫḬḭḮḯḰḱḲḳḴḵḶḷḸḹḺḻḼḽḾḿṀṁṂṃṄṅṆṇṈṉṊṋṌṍṎṏṐṑṒṓṔṕṖṗṘṙṚṛṜṝṞṟṠṡṢṣṤṥṦṧṨṩṪṫṬṭṮṯṰṱṲṳṴṵṶṷṸṹṺṻṼṽṾṿẀẁẂẃẄẅẆẇẈẉẊẋẌẍẎẏẐẑẒẓẔẕẖẗẘẙẚẛẜẝẞẟẠạẢảẤấẦầẨẩẪẫẬậẮắẰằẲẳẴẵẶặẸẹẺẻẼẽẾếỀềỂểỄễỆệỈỉỊịỌọỎỏỐốỒồỔổỖỗỘộỚớỜờỞởỠỡỢợỤụỦủỨứỪừỬửỮữỰựỲỳỴỵỶỷỸỹỺỻỼỽỾỿɐɑɒɓɔɕɖɗɘəɚɛɜɝɞɟɠɡɢɣɤɥɦɧɨɩɪɫɬɭɮɯɰɱɲɳɴɵɶɷɸɹɺɻɼɽɾɿʀʁʂʃʄʅʆʇʈʉʊʋʌʍʎʏʐʑʒʓʔʕʖʗʘʙʚʛʜʝʞʟʠʡʢʣʤʥʦʧʨʩʪʫʬʭʮʯ€!\\$&\"\\(\\),;\\[%'\\]\\{\\}\\*\\+\\-\\./:=\\?@|\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>_#]*");
			internetadresse_patval = new XBPatternValidator();
			internetadresse_patval.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖ×ØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõö÷øùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƀƁƂƃƄƅƆƇƈƉƊƋƌƍƎƏƐƑƒƓƔƕƖƗƘƙƚƛƜƝƞƟƠơƢƣƤƥƦƧƨƩƪƫƬƭƮƯưƱƲƳƴƵƶƷƸƹƺƻƼƽƾƿǀǁǂǃǄǅǆǇǈǉǊǋǌǍǎǏǐǑǒǓǔǕǖǗǘǙǚǛǜǝǞǟǠǡǢǣǤǥǦǧǨǩǪǫǬǭǮǯǰǱǲǳǴǵǶǷǸǹǺǻǼǽǾǿȀȁȂȃȄȅȆȇȈȉȊȋȌȍȎȏȐȑȒȓȔȕȖȗȘșȚțȜȝȞȟȠȡȢȣȤȥȦȧȨȩȪȫȬȭȮȯȰȱȲȳȴȵȶȷȸȹȺȻȼȽȾȿɀɁɂɃɄɅɆɇɈɉɊɋɌɍɎɏḀḁḂḃḄḅḆḇḈḉḊḋḌḍḎḏḐḑḒḓḔḕḖḗḘḙḚḛḜḝḞḟḠḡḢḣḤḥḦḧḨḩḪḫḬḭḮḯḰḱḲḳḴḵḶḷḸḹḺḻḼḽḾḿṀṁṂṃṄṅṆṇṈṉṊṋṌṍṎṏṐṑṒṓṔṕṖṗṘṙṚṛṜṝṞṟṠṡṢṣṤṥṦṧṨṩṪṫṬṭṮṯṰṱṲṳṴṵṶṷṸṹṺṻṼṽṾṿẀẁẂẃẄẅẆẇẈẉẊẋẌẍẎẏẐẑẒẓẔẕẖẗẘẙẚẛẜẝẞẟẠạẢảẤấẦầẨẩẪẫẬậẮắẰằẲẳẴẵẶặẸẹẺẻẼẽẾếỀềỂểỄễỆệỈỉỊịỌọỎỏỐốỒồỔổỖỗỘộỚớỜờỞởỠỡỢợỤụỦủỨứỪừỬửỮữỰựỲỳỴỵỶỷỸỹỺỻỼỽỾỿɐɑɒɓɔɕɖɗɘəɚɛɜɝɞɟɠɡɢɣɤɥɦɧɨɩɪɫɬɭɮɯɰɱɲɳɴɵɶɷɸɹɺɻɼɽɾɿʀʁʂʃʄʅʆʇʈʉʊʋʌʍʎʏʐʑʒʓʔʕʖʗʘʙʚʛʜʝʞʟʠʡʢʣʤʥʦʧʨʩʪʫʬʭʮʯ€!\\$&\"\\(\\),;\\[%'\\]\\{\\}\\*\\+\\-\\./:=\\?@|\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>_#]*");
			firmenname_patval = new XBPatternValidator();
			firmenname_patval.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖ×ØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõö÷øùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƀƁƂƃƄƅƆƇƈƉƊƋƌƍƎƏƐƑƒƓƔƕƖƗƘƙƚƛƜƝƞƟƠơƢƣƤƥƦƧƨƩƪƫƬƭƮƯưƱƲƳƴƵƶƷƸƹƺƻƼƽƾƿǀǁǂǃǄǅǆǇǈǉǊǋǌǍǎǏǐǑǒǓǔǕǖǗǘǙǚǛǜǝǞǟǠǡǢǣǤǥǦǧǨǩǪǫǬǭǮǯǰǱǲǳǴǵǶǷǸǹǺǻǼǽǾǿȀȁȂȃȄȅȆȇȈȉȊȋȌȍȎȏȐȑȒȓȔȕȖȗȘșȚțȜȝȞȟȠȡȢȣȤȥȦȧȨȩȪȫȬȭȮȯȰȱȲȳȴȵȶȷȸȹȺȻȼȽȾȿɀɁɂɃɄɅɆɇɈɉɊɋɌɍɎɏḀḁḂḃḄḅḆḇḈḉḊḋḌḍḎḏḐḑḒḓḔḕḖḗḘḙḚḛḜḝḞḟḠḡḢḣḤḥḦḧḨḩḪḫḬḭḮḯḰḱḲḳḴḵḶḷḸḹḺḻḼḽḾḿṀṁṂṃṄṅṆṇṈṉṊṋṌṍṎṏṐṑṒṓṔṕṖṗṘṙṚṛṜṝṞṟṠṡṢṣṤṥṦṧṨṩṪṫṬṭṮṯṰṱṲṳṴṵṶṷṸṹṺṻṼṽṾṿẀẁẂẃẄẅẆẇẈẉẊẋẌẍẎẏẐẑẒẓẔẕẖẗẘẙẚẛẜẝẞẟẠạẢảẤấẦầẨẩẪẫẬậẮắẰằẲẳẴẵẶặẸẹẺẻẼẽẾếỀềỂểỄễỆệỈỉỊịỌọỎỏỐốỒồỔổỖỗỘộỚớỜờỞởỠỡỢợỤụỦủỨứỪừỬửỮữỰựỲỳỴỵỶỷỸỹỺỻỼỽỾỿɐɑɒɓɔɕɖɗɘəɚɛɜɝɞɟɠɡɢɣɤɥɦɧɨɩɪɫɬɭɮɯɰɱɲɳɴɵɶɷɸɹɺɻɼɽɾɿʀʁʂʃʄʅʆʇʈʉʊʋʌʍʎʏʐʑʒʓʔʕʖʗʘʙʚʛʜʝʞʟʠʡʢʣʤʥʦʧʨʩʪʫʬʭʮʯ€!\\$&\"\\(\\),;\\[%'\\]\\{\\}\\*\\+\\-\\./:=\\?@|\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>_#]*");
			sitzAdresse_patval = new XBPatternValidator();
			sitzAdresse_patval.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖ×ØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõö÷øùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƀƁƂƃƄƅƆƇƈƉƊƋƌƍƎƏƐƑƒƓƔƕƖƗƘƙƚƛƜƝƞƟƠơƢƣƤƥƦƧƨƩƪƫƬƭƮƯưƱƲƳƴƵƶƷƸƹƺƻƼƽƾƿǀǁǂǃǄǅǆǇǈǉǊǋǌǍǎǏǐǑǒǓǔǕǖǗǘǙǚǛǜǝǞǟǠǡǢǣǤǥǦǧǨǩǪǫǬǭǮǯǰǱǲǳǴǵǶǷǸǹǺǻǼǽǾǿȀȁȂȃȄȅȆȇȈȉȊȋȌȍȎȏȐȑȒȓȔȕȖȗȘșȚțȜȝȞȟȠȡȢȣȤȥȦȧȨȩȪȫȬȭȮȯȰȱȲȳȴȵȶȷȸȹȺȻȼȽȾȿɀɁɂɃɄɅɆɇɈɉɊɋɌɍɎɏḀḁḂḃḄḅḆḇḈḉḊḋḌḍḎḏḐḑḒḓḔḕḖḗḘḙḚḛḜḝḞḟḠḡḢḣḤḥḦḧḨḩḪḫḬḭḮḯḰḱḲḳḴḵḶḷḸḹḺḻḼḽḾḿṀṁṂṃṄṅṆṇṈṉṊṋṌṍṎṏṐṑṒṓṔṕṖṗṘṙṚṛṜṝṞṟṠṡṢṣṤṥṦṧṨṩṪṫṬṭṮṯṰṱṲṳṴṵṶṷṸṹṺṻṼṽṾṿẀẁẂẃẄẅẆẇẈẉẊẋẌẍẎẏẐẑẒẓẔẕẖẗẘẙẚẛẜẝẞẟẠạẢảẤấẦầẨẩẪẫẬậẮắẰằẲẳẴẵẶặẸẹẺẻẼẽẾếỀềỂểỄễỆệỈỉỊịỌọỎỏỐốỒồỔổỖỗỘộỚớỜờỞởỠỡỢợỤụỦủỨứỪừỬửỮữỰựỲỳỴỵỶỷỸỹỺỻỼỽỾỿɐɑɒɓɔɕɖɗɘəɚɛɜɝɞɟɠɡɢɣɤɥɦɧɨɩɪɫɬɭɮɯɰɱɲɳɴɵɶɷɸɹɺɻɼɽɾɿʀʁʂʃʄʅʆʇʈʉʊʋʌʍʎʏʐʑʒʓʔʕʖʗʘʙʚʛʜʝʞʟʠʡʢʣʤʥʦʧʨʩʪʫʬʭʮʯ€!\\$&\"\\(\\),;\\[%'\\]\\{\\}\\*\\+\\-\\./:=\\?@|\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>_#]*");
		}

		/**
		* getErtragsteuerinformationsberichtNotwendig
		*/
		public System.String getErtragsteuerinformationsberichtNotwendig()
		{
			// No presence check: returns null until the field is set or decoded.
			return ertragsteuerinformationsberichtNotwendig;
		}

		/**
		* setErtragsteuerinformationsberichtNotwendig
		*/
		public void setErtragsteuerinformationsberichtNotwendig(System.String value)
		{
			ertragsteuerinformationsberichtNotwendig = value;
		}

		/**
		* getErtragsteuerinformationsberichtNotwendig
		*/
		public System.String ErtragsteuerinformationsberichtNotwendig
		{
			// Same field as the get/set method pair. Assigning null here makes encodeContent fail
			// when it reads Length.
			get
			{
				return ertragsteuerinformationsberichtNotwendig;
			}
			set
			{
				ertragsteuerinformationsberichtNotwendig = value;
			}
		}

		/**
		* getRechtstraegerInfo
		*/
		public FBErtragsteuerIB_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo getRechtstraegerInfo()
		{
			// The nested value is optional. Null means absent, and reading an absent value throws
			// instead of returning null.
			if (rechtstraegerInfo == null)
			{
				throw new XBException("field rechtstraegerInfo not set");
			}
			return rechtstraegerInfo;
		}

		/**
		* isSetRechtstraegerInfo
		*/
		public bool isSetRechtstraegerInfo()
		{
			// Presence is the null test, so setRechtstraegerInfo(null) marks the value absent.
			return rechtstraegerInfo != null;
		}

		/**
		* setRechtstraegerInfo
		*/
		public void setRechtstraegerInfo(FBErtragsteuerIB_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo value)
		{
			rechtstraegerInfo = value;
		}

		/**
		* getRechtstraegerInfo
		*/
		public FBErtragsteuerIB_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo RechtstraegerInfo
		{
			get
			{
				if (rechtstraegerInfo == null)
				{
					throw new XBException("field rechtstraegerInfo not set");
				}
				return rechtstraegerInfo;
			}
			set
			{
				rechtstraegerInfo = value;
			}
		}

		/**
		* getBefreiung
		* isSetBefreiung
		*/
		public System.String getBefreiung()
		{
			// Throws while the flag is false, even if an earlier value is still stored in
			// befreiung.
			if (!_set_befreiung)
			{
				throw new XBException("field befreiung not set");
			}
			return befreiung;
		}

		/**
		* isSetBefreiung
		*/
		public bool isSetBefreiung()
		{
			return _set_befreiung;
		}

		/**
		* setBefreiung
		*/
		public void setBefreiung(System.String value)
		{
			befreiung = value;
			// Setting the flag makes encodeContent write the element, including when value is
			// null.
			_set_befreiung = true;
		}

		/**
		* unsetBefreiung
		*/
		public void setBefreiung()
		{
			// Clears only the flag. A later set overwrites the old value, and get throws until
			// then.
			_set_befreiung = false;
		}

		/**
		* getBefreiung
		* isSetBefreiung
		*/
		public System.String Befreiung
		{
			// Shares the flag logic of getBefreiung and setBefreiung. Assigning through the
			// property also marks the field present.
			get
			{
				if (!_set_befreiung)
				{
					throw new XBException("field befreiung not set");
				}
				return befreiung;
			}
			set
			{
				befreiung = value;
				_set_befreiung = true;
			}
		}

		/**
		* getBegruendung
		* isSetBegruendung
		*/
		public System.String getBegruendung()
		{
			if (!_set_begruendung)
			{
				throw new XBException("field begruendung not set");
			}
			return begruendung;
		}

		/**
		* isSetBegruendung
		*/
		public bool isSetBegruendung()
		{
			return _set_begruendung;
		}

		/**
		* setBegruendung
		*/
		public void setBegruendung(System.String value)
		{
			begruendung = value;
			_set_begruendung = true;
		}

		/**
		* unsetBegruendung
		*/
		public void setBegruendung()
		{
			// Parameterless overload that marks begruendung absent, so encodeContent omits it.
			_set_begruendung = false;
		}

		/**
		* getBegruendung
		* isSetBegruendung
		*/
		public System.String Begruendung
		{
			get
			{
				if (!_set_begruendung)
				{
					throw new XBException("field begruendung not set");
				}
				return begruendung;
			}
			set
			{
				begruendung = value;
				_set_begruendung = true;
			}
		}

		/**
		* getInternetadresse
		* isSetInternetadresse
		*/
		public System.String getInternetadresse()
		{
			if (!_set_internetadresse)
			{
				throw new XBException("field internetadresse not set");
			}
			return internetadresse;
		}

		/**
		* isSetInternetadresse
		*/
		public bool isSetInternetadresse()
		{
			return _set_internetadresse;
		}

		/**
		* setInternetadresse
		*/
		public void setInternetadresse(System.String value)
		{
			internetadresse = value;
			_set_internetadresse = true;
		}

		/**
		* unsetInternetadresse
		*/
		public void setInternetadresse()
		{
			// Marks internetadresse absent. The stored string stays but is no longer read or
			// written.
			_set_internetadresse = false;
		}

		/**
		* getInternetadresse
		* isSetInternetadresse
		*/
		public System.String Internetadresse
		{
			get
			{
				if (!_set_internetadresse)
				{
					throw new XBException("field internetadresse not set");
				}
				return internetadresse;
			}
			set
			{
				internetadresse = value;
				_set_internetadresse = true;
			}
		}

		/**
		* getFirmenname
		* isSetFirmenname
		*/
		public System.String getFirmenname()
		{
			if (!_set_firmenname)
			{
				throw new XBException("field firmenname not set");
			}
			return firmenname;
		}

		/**
		* isSetFirmenname
		*/
		public bool isSetFirmenname()
		{
			return _set_firmenname;
		}

		/**
		* setFirmenname
		*/
		public void setFirmenname(System.String value)
		{
			firmenname = value;
			_set_firmenname = true;
		}

		/**
		* unsetFirmenname
		*/
		public void setFirmenname()
		{
			// Marks firmenname absent without clearing the string.
			_set_firmenname = false;
		}

		/**
		* getFirmenname
		* isSetFirmenname
		*/
		public System.String Firmenname
		{
			get
			{
				if (!_set_firmenname)
				{
					throw new XBException("field firmenname not set");
				}
				return firmenname;
			}
			set
			{
				firmenname = value;
				_set_firmenname = true;
			}
		}

		/**
		* getSitzAdresse
		* isSetSitzAdresse
		*/
		public System.String getSitzAdresse()
		{
			if (!_set_sitzAdresse)
			{
				throw new XBException("field sitzAdresse not set");
			}
			return sitzAdresse;
		}

		/**
		* isSetSitzAdresse
		*/
		public bool isSetSitzAdresse()
		{
			return _set_sitzAdresse;
		}

		/**
		* setSitzAdresse
		*/
		public void setSitzAdresse(System.String value)
		{
			sitzAdresse = value;
			_set_sitzAdresse = true;
		}

		/**
		* unsetSitzAdresse
		*/
		public void setSitzAdresse()
		{
			// Marks sitzAdresse absent without clearing the string.
			_set_sitzAdresse = false;
		}

		/**
		* getSitzAdresse
		* isSetSitzAdresse
		*/
		public System.String SitzAdresse
		{
			get
			{
				if (!_set_sitzAdresse)
				{
					throw new XBException("field sitzAdresse not set");
				}
				return sitzAdresse;
			}
			set
			{
				sitzAdresse = value;
				_set_sitzAdresse = true;
			}
		}

		/// <summary>
		/// The element declares no attributes, so there is nothing to check. Subclasses may
		/// override.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		/// <summary>
		/// Returns false for every attribute, meaning the attribute is not recognized here. decode
		/// ignores the result.
		/// </summary>
		protected virtual bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}

		/// <summary>
		/// Writes no attributes, because the element defines none.
		/// </summary>
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}

		/// <summary>
		/// Reads the children in fixed order. Each optional child is consumed only if the current
		/// element matches its particleInfo entry; otherwise the step is skipped and the same
		/// element is tested against the next entry. Returns whether an element remains after the
		/// last child was handled.
		/// </summary>
		protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
			bool more;
			// An empty element is treated as having no children, which ends in the
			// XBOccurrencesException below, because the first child is required.
			if (elementEmpty)
			{
				more = false;
			}
			else
			{
				more = XMLStreamHelper.moveToContentElement(reader);
			}
			if (more)
			{
				System.String childLname = null;
				System.String childNs = null;
				childLname = reader.LocalName;
				childNs = reader.NamespaceURI;
				// The first child is mandatory. If any other element comes first, the else branch
				// throws XBUnexpectedElementException with that element's name.
				if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], childNs, childLname))
				{
					xbContext.decodeSchemaLocationAttrs(reader);
					System.String strBuf = reader.ReadString();
					ertragsteuerinformationsberichtNotwendig_patval.validate(strBuf);
					ertragsteuerinformationsberichtNotwendig = strBuf;
					// The value is stored before the length check, so a rejected value stays in
					// the field when the exception propagates.
					if (ertragsteuerinformationsberichtNotwendig.Length > 1)
					{
						throw new XBLengthVioException(ertragsteuerinformationsberichtNotwendig.Length);
					}
					more = XMLStreamHelper.moveToContentElement(reader);
					if (more)
					{
						childLname = reader.LocalName;
						childNs = reader.NamespaceURI;
					}
				}
				else
				{
					if (more)
					{
						throw new XBUnexpectedElementException(childNs, childLname);
					}
					else
					{
						throw new XBOccurrencesException(0, "ertragsteuerinformationsberichtNotwendig");
					}
				}
				// Optional. The text is whitespace-collapsed and handed to the nested type's
				// static decode, and the result replaces rechtstraegerInfo.
				if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], childNs, childLname))
				{
					xbContext.decodeSchemaLocationAttrs(reader);
					System.String strBuf = reader.ReadString();
					// Collapses runs of whitespace before decoding, so line breaks or indentation
					// inside the element do not reach the nested decoder.
					strBuf = XBSimpleType.whitespaceCollapse(strBuf);
					rechtstraegerInfo = FBErtragsteuerIB_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo.decode(strBuf, xbContext);
					more = XMLStreamHelper.moveToContentElement(reader);
					if (more)
					{
						childLname = reader.LocalName;
						childNs = reader.NamespaceURI;
					}
				}
				// The flag is set only after the pattern and length checks pass. A failure leaves
				// _set_befreiung unchanged while befreiung already holds the rejected text.
				if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], childNs, childLname))
				{
					xbContext.decodeSchemaLocationAttrs(reader);
					System.String strBuf = reader.ReadString();
					befreiung_patval.validate(strBuf);
					befreiung = strBuf;
					// One character at most. "JN" would give Length 2 and throw
					// XBLengthVioException(2) if the pattern let it through.
					if (befreiung.Length > 1)
					{
						throw new XBLengthVioException(befreiung.Length);
					}
					_set_befreiung = true;
					more = XMLStreamHelper.moveToContentElement(reader);
					if (more)
					{
						childLname = reader.LocalName;
						childNs = reader.NamespaceURI;
					}
				}
				if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], childNs, childLname))
				{
					xbContext.decodeSchemaLocationAttrs(reader);
					System.String strBuf = reader.ReadString();
					begruendung_patval.validate(strBuf);
					begruendung = strBuf;
					// Accepts 1 to 410 characters. An empty element gives Length 0 and a
					// 411-character text gives 411, and either one throws XBLengthVioException
					// with that length.
					if (begruendung.Length < 1 || begruendung.Length > 410)
					{
						throw new XBLengthVioException(begruendung.Length);
					}
					_set_begruendung = true;
					more = XMLStreamHelper.moveToContentElement(reader);
					if (more)
					{
						childLname = reader.LocalName;
						childNs = reader.NamespaceURI;
					}
				}
				if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], childNs, childLname))
				{
					xbContext.decodeSchemaLocationAttrs(reader);
					System.String strBuf = reader.ReadString();
					internetadresse_patval.validate(strBuf);
					internetadresse = strBuf;
					// Accepts 1 to 100 characters, a tighter limit than the other free-text
					// fields.
					if (internetadresse.Length < 1 || internetadresse.Length > 100)
					{
						throw new XBLengthVioException(internetadresse.Length);
					}
					_set_internetadresse = true;
					more = XMLStreamHelper.moveToContentElement(reader);
					if (more)
					{
						childLname = reader.LocalName;
						childNs = reader.NamespaceURI;
					}
				}
				if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], childNs, childLname))
				{
					xbContext.decodeSchemaLocationAttrs(reader);
					System.String strBuf = reader.ReadString();
					firmenname_patval.validate(strBuf);
					firmenname = strBuf;
					// Accepts 1 to 410 characters, the same range as begruendung and sitzAdresse.
					if (firmenname.Length < 1 || firmenname.Length > 410)
					{
						throw new XBLengthVioException(firmenname.Length);
					}
					_set_firmenname = true;
					more = XMLStreamHelper.moveToContentElement(reader);
					if (more)
					{
						childLname = reader.LocalName;
						childNs = reader.NamespaceURI;
					}
				}
				if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], childNs, childLname))
				{
					xbContext.decodeSchemaLocationAttrs(reader);
					System.String strBuf = reader.ReadString();
					sitzAdresse_patval.validate(strBuf);
					sitzAdresse = strBuf;
					// The last child, so no name is read afterwards. Only the result of the move
					// is kept for the check below.
					if (sitzAdresse.Length < 1 || sitzAdresse.Length > 410)
					{
						throw new XBLengthVioException(sitzAdresse.Length);
					}
					_set_sitzAdresse = true;
					more = XMLStreamHelper.moveToContentElement(reader);
				}
				// With decodeAllContent true, which is how decode calls it, any element left over
				// is rejected. That includes a known child that appeared out of order.
				if ((decodeAllContent) && (more))
				{
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			}
			else
			{
				// Reached when there are no children at all, including the elementEmpty case. The
				// required first child is missing.
				throw new XBOccurrencesException(0);
			}
			return more;
			}
			catch (System.Xml.XmlException e)
			{
				// Wraps XML reader failures from any step above in the runtime's XBException,
				// keeping the original as the inner exception.
				throw new XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// Writes the children in particleInfo order, using the same length limits and patterns as
		/// decodeContent. Each check throws before any character data for that child is written,
		/// but after its start element.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			encoder.encodeStartElement("ErtragsteuerinformationsberichtNotwendig", _ErvFdbErtragsteuerIB.NS_URI, _ErvFdbErtragsteuerIB.NS_PREFIX);
			// The required flag is always written. It must be non-null before encoding because its
			// Length is read first.
			if (ertragsteuerinformationsberichtNotwendig.Length > 1)
			{
				throw new XBLengthVioException(ertragsteuerinformationsberichtNotwendig.Length);
			}
			System.String strBuf = ertragsteuerinformationsberichtNotwendig;
			ertragsteuerinformationsberichtNotwendig_patval.validate(strBuf);
			encoder.encodeChars(strBuf);
			encoder.encodeEndElement();
			// Unlike the string fields, presence here comes from the null test and not from a
			// flag.
			if (rechtstraegerInfo != null)
			{
				encoder.encodeStartElement("RechtstraegerInfo", _ErvFdbErtragsteuerIB.NS_URI, _ErvFdbErtragsteuerIB.NS_PREFIX);
				strBuf = FBErtragsteuerIB_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo.encode(rechtstraegerInfo, xbContext);
				encoder.encodeChars(strBuf);
				encoder.encodeEndElement();
			}
			// Written only when the flag is set. The length check and pattern validation then run
			// on the stored value, which must be non-null.
			if (_set_befreiung)
			{
				encoder.encodeStartElement("Befreiung", _ErvFdbErtragsteuerIB.NS_URI, _ErvFdbErtragsteuerIB.NS_PREFIX);
				if (befreiung.Length > 1)
				{
					throw new XBLengthVioException(befreiung.Length);
				}
				strBuf = befreiung;
				befreiung_patval.validate(strBuf);
				encoder.encodeChars(strBuf);
				encoder.encodeEndElement();
			}
			if (_set_begruendung)
			{
				encoder.encodeStartElement("Begruendung", _ErvFdbErtragsteuerIB.NS_URI, _ErvFdbErtragsteuerIB.NS_PREFIX);
				// Same 1 to 410 limit that decodeContent enforces, so a value that encodes
				// successfully passes this length check again on decode.
				if (begruendung.Length < 1 || begruendung.Length > 410)
				{
					throw new XBLengthVioException(begruendung.Length);
				}
				strBuf = begruendung;
				begruendung_patval.validate(strBuf);
				encoder.encodeChars(strBuf);
				encoder.encodeEndElement();
			}
			if (_set_internetadresse)
			{
				encoder.encodeStartElement("Internetadresse", _ErvFdbErtragsteuerIB.NS_URI, _ErvFdbErtragsteuerIB.NS_PREFIX);
				// 1 to 100 characters, matching the decode limit for internetadresse.
				if (internetadresse.Length < 1 || internetadresse.Length > 100)
				{
					throw new XBLengthVioException(internetadresse.Length);
				}
				strBuf = internetadresse;
				internetadresse_patval.validate(strBuf);
				encoder.encodeChars(strBuf);
				encoder.encodeEndElement();
			}
			if (_set_firmenname)
			{
				encoder.encodeStartElement("Firmenname", _ErvFdbErtragsteuerIB.NS_URI, _ErvFdbErtragsteuerIB.NS_PREFIX);
				if (firmenname.Length < 1 || firmenname.Length > 410)
				{
					throw new XBLengthVioException(firmenname.Length);
				}
				strBuf = firmenname;
				firmenname_patval.validate(strBuf);
				encoder.encodeChars(strBuf);
				encoder.encodeEndElement();
			}
			// The last optional child. Nothing follows it in the content.
			if (_set_sitzAdresse)
			{
				encoder.encodeStartElement("SitzAdresse", _ErvFdbErtragsteuerIB.NS_URI, _ErvFdbErtragsteuerIB.NS_PREFIX);
				if (sitzAdresse.Length < 1 || sitzAdresse.Length > 410)
				{
					throw new XBLengthVioException(sitzAdresse.Length);
				}
				strBuf = sitzAdresse;
				sitzAdresse_patval.validate(strBuf);
				encoder.encodeChars(strBuf);
				encoder.encodeEndElement();
			}
		}

		/// <summary>
		/// Entry point for reading this element. The reader must be positioned on its start tag.
		/// Namespaces are read first, then attributes, and then the content unless the element is
		/// nil.
		/// </summary>
		public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);
			// Records emptiness before the reader moves onto attributes, for later use in
			// decodeContent.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool next = reader.MoveToFirstAttribute(); next; next = reader.MoveToNextAttribute())
			{
				System.String text = reader.Value;
				System.String ns = reader.NamespaceURI;
				System.String name = reader.LocalName;
				System.String prefix = reader.Prefix;
				// Skips xsi attributes such as type or nil, and namespace declarations. Everything
				// else goes to decodeAttr.
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					decodeAttr(name, ns, prefix, text, null, xbContext);
				}
			}
			validateAttrs(null);
			// A nil element must be empty and is not decoded further, so the required field stays
			// null on this instance.
			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			decodeContent(reader, xbContext, true);
		}

		/// <summary>
		/// Entry point for writing this element's attributes and content. The caller owns the start
		/// and end tags of the element itself.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			// An xsi:type attribute is written only when a declared type is given and it differs
			// from this class's type. A null elemDeclType never adds one.
			if ((elemDeclType != null) && (!XSD_TYPE.equals(elemDeclType)))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// ignoreContent writes xsi:nil="true" and returns without children, so field values
			// are neither checked nor written.
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}
		/// <summary>
		/// Creates an instance with every optional field unset and the required flag null. Set the
		/// flag before calling encode.
		/// </summary>
		public FBErtragsteuerIB_ELEM_Ertragsteuerinformationsbericht()
		{
		}
	}
}
