/*
 * Maps one element of the V1_9 Fdb namespace to a mutable object with seven child values, and
 * converts it in both directions through the xbinder runtime. decode reads the attributes, records
 * whether the element is empty, then hands off to decodeContent. decodeContent walks the children
 * in the fixed order of particleInfo, checks each text against its pattern validator and length
 * range, and stores it with its presence flag. encode may write xsi:type or xsi:nil, then calls
 * encodeContent, which writes the same children in the same order and skips optional ones that are
 * not present. Setters validate nothing, so a bad value set in code only fails when encodeContent
 * runs.
 */
namespace Garnodex.Services.ERV.External.Firmenbuch.V9.ErvFdbMetadaten1_9
{
    using System;
    using System.Xml;
    using com.objsys.xbinder.runtime;

    /// <summary>
    /// Holds the state of one element. It is filled either by decode or by setters, and is then
    /// read by encode; the same checks on length and pattern guard both directions.
    /// </summary>
    public class FBMetadaten_ELEM_Ertragsteuerinformationsbericht : XBComplexType
    {
        /// <summary>
        /// Qualified name of this type. encode compares it with the declared element type to decide
        /// whether xsi:type must be written.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_9", "FBMetadaten_ELEM_Ertragsteuerinformationsbericht");

        /// <summary>
        /// Expected child names, indexed 0 to 6 in the order decodeContent tests them. Each
        /// namesMatch call in decodeContent uses a fixed index into this array, so reordering
        /// entries changes which child each block accepts. encodeContent writes the same order
        /// using literal names.
        /// </summary>
        protected static object[] particleInfo = new object[]
        {
            new XBQualifiedName( "ns://erv.justiz.gv.at/Fdb/V1_9", "ErtragsteuerinformationsberichtNotwendig"),
            new XBQualifiedName( "ns://erv.justiz.gv.at/Fdb/V1_9", "RechtstraegerInfo"),
            new XBQualifiedName( "ns://erv.justiz.gv.at/Fdb/V1_9", "Befreiung"),
            new XBQualifiedName( "ns://erv.justiz.gv.at/Fdb/V1_9", "Begruendung"),
            new XBQualifiedName( "ns://erv.justiz.gv.at/Fdb/V1_9", "Internetadresse"),
            new XBQualifiedName( "ns://erv.justiz.gv.at/Fdb/V1_9", "Firmenname"),
            new XBQualifiedName( "ns://erv.justiz.gv.at/Fdb/V1_9", "SitzAdresse"),
        };

        /// <summary>
        /// Validators are static and built once in the static constructor, so all instances share
        /// them; decodeContent applies them to incoming text and encodeContent to outgoing text.
        /// </summary>
        private static XBPatternValidator ertragsteuerinformationsberichtNotwendig_patval;
        private static XBPatternValidator befreiung_patval;
        private static XBPatternValidator begruendung_patval;
        private static XBPatternValidator internetadresse_patval;
        private static XBPatternValidator firmenname_patval;
        private static XBPatternValidator sitzAdresse_patval;

        /// <summary>
        /// decode sets this from the reader before it calls decodeContent. When it is true,
        /// decodeContent does not advance the reader and throws XBOccurrencesException(0), because
        /// the first child is required.
        /// </summary>
        protected bool elementEmpty;

        /// <summary>
        /// Runs once before the class is first used. The two flag-like fields get the pattern [JN].
        /// The four text fields each get a long character-class pattern followed by *, so an empty
        /// string passes the pattern and is rejected only by the separate length checks.
        /// </summary>
        static FBMetadaten_ELEM_Ertragsteuerinformationsbericht()
        {
            ertragsteuerinformationsberichtNotwendig_patval = new XBPatternValidator();
            // The pattern [JN] works together with the Length > 1 checks in decodeContent and
            // encodeContent, so a single character is expected; a value of "J" or "N" passes both
            // checks.
            ertragsteuerinformationsberichtNotwendig_patval.addPattern("[JN]");
            befreiung_patval = new XBPatternValidator();
            befreiung_patval.addPattern("[JN]");
            begruendung_patval = new XBPatternValidator();
            // Begruendung and the three fields after it are also held to 1 to 410 characters. That
            // length check runs after the pattern in decodeContent and before it in encodeContent.
            begruendung_patval.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖ×ØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõö÷øùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƀƁƂƃƄƅƆƇƈƉƊƋƌƍƎƏƐƑƒƓƔƕƖƗƘƙƚƛƜƝƞƟƠơƢƣƤƥƦƧƨƩƪƫƬƭƮƯưƱƲƳƴƵƶƷƸƹƺƻƼƽƾƿǀǁǂǃǄǅǆǇǈǉǊǋǌǍǎǏǐǑǒǓǔǕǖǗǘǙǚǛǜǝǞǟǠǡǢǣǤǥǦǧǨǩǪǫǬǭǮǯǰǱǲǳǴǵǶǷǸǹǺǻǼǽǾǿȀȁȂȃȄȅȆȇȈȉȊȋȌȍȎȏȐȑȒȓȔȕȖȗȘșȚțȜȝȞȟȠȡȢȣȤȥȦȧȨȩȪȫȬȭȮȯȰȱȲȳȴȵȶȷȸȹȺȻȼȽȾȿɀɁɂɃɄɅɆɇɈɉɊɋɌɍɎɏḀḁḂḃḄḅḆḇḈḉḊḋḌḍḎḏḐḑḒḓḔḕḖḗḘḙḚḛḜḝḞḟḠḡḢḣḤḥḦḧḨḩḪḫḬḭḮḯḰḱḲḳḴḵḶḷḸḹḺḻḼḽḾḿṀṁṂṃṄṅṆṇṈṉṊṋṌṍṎṏṐṑṒṓṔṕṖṗṘṙṚṛṜṝṞṟṠṡṢṣṤṥṦṧṨṩṪṫṬṭṮṯṰṱṲṳṴṵṶṷṸṹṺṻṼṽṾṿẀẁẂẃẄẅẆẇẈẉẊẋẌẍẎẏẐẑẒẓẔẕẖẗẘẙẚẛẜẝẞẟẠạẢảẤấẦầẨẩẪẫẬậẮắẰằẲẳẴẵẶặẸẹẺẻẼẽẾếỀềỂểỄễỆệỈỉỊịỌọỎỏỐốỒồỔổỖỗỘộỚớỜờỞởỠỡỢợỤụỦủỨứỪừỬửỮữỰựỲỳỴỵỶỷỸỹỺỻỼỽỾỿɐɑɒɓɔɕɖɗɘəɚɛɜɝɞɟɠɡɢɣɤɥɦɧɨɩɪɫɬɭɮɯɰɱɲɳɴɵɶɷɸɹɺɻɼɽɾɿʀʁʂʃʄʅʆʇʈʉʊʋʌʍʎʏʐʑʒʓʔʕʖʗʘʙʚʛʜʝʞʟʠʡʢʣʤʥʦʧʨʩʪʫʬʭʮʯ€!\\$&\"\\(\\),;\\[%'\\]\\{\\}\\*\\+\\-\\./:=\\?@|\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00ad®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>_#]*");
            internetadresse_patval = new XBPatternValidator();
            internetadresse_patval.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖ×ØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõö÷øùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƀƁƂƃƄƅƆƇƈƉƊƋƌƍƎƏƐƑƒƓƔƕƖƗƘƙƚƛƜƝƞƟƠơƢƣƤƥƦƧƨƩƪƫƬƭƮƯưƱƲƳƴƵƶƷƸƹƺƻƼƽƾƿǀǁǂǃǄǅǆǇǈǉǊǋǌǍǎǏǐǑǒǓǔǕǖǗǘǙǚǛǜǝǞǟǠǡǢǣǤǥǦǧǨǩǪǫǬǭǮǯǰǱǲǳǴǵǶǷǸǹǺǻǼǽǾǿȀȁȂȃȄȅȆȇȈȉȊȋȌȍȎȏȐȑȒȓȔȕȖȗȘșȚțȜȝȞȟȠȡȢȣȤȥȦȧȨȩȪȫȬȭȮȯȰȱȲȳȴȵȶȷȸȹȺȻȼȽȾȿɀɁɂɃɄɅɆɇɈɉɊɋɌɍɎɏḀḁḂḃḄḅḆḇḈḉḊḋḌḍḎḏḐḑḒḓḔḕḖḗḘḙḚḛḜḝḞḟḠḡḢḣḤḥḦḧḨḩḪḫḬḭḮḯḰḱḲḳḴḵḶḷḸḹḺḻḼḽḾḿṀṁṂṃṄṅṆṇṈṉṊṋṌṍṎṏṐṑṒṓṔṕṖṗṘṙṚṛṜṝṞṟṠṡṢṣṤṥṦṧṨṩṪṫṬṭṮṯṰṱṲṳṴṵṶṷṸṹṺṻṼṽṾṿẀẁẂẃẄẅẆẇẈẉẊẋẌẍẎẏẐẑẒẓẔẕẖẗẘẙẚẛẜẝẞẟẠạẢảẤấẦầẨẩẪẫẬậẮắẰằẲẳẴẵẶặẸẹẺẻẼẽẾếỀềỂểỄễỆệỈỉỊịỌọỎỏỐốỒồỔổỖỗỘộỚớỜờỞởỠỡỢợỤụỦủỨứỪừỬửỮữỰựỲỳỴỵỶỷỸỹỺỻỼỽỾỿɐɑɒɓɔɕɖɗɘəɚɛɜɝɞɟɠɡɢɣɤɥɦɧɨɩɪɫɬɭɮɯɰɱɲɳɴɵɶɷɸɹɺɻɼɽɾɿʀʁʂʃʄʅʆʇʈʉʊʋʌʍʎʏʐʑʒʓʔʕʖʗʘʙʚʛʜʝʞʟʠʡʢʣʤʥʦʧʨʩʪʫʬʭʮʯ€!\\$&\"\\(\\),;\\[%'\\]\\{\\}\\*\\+\\-\\./:=\\?@|\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00ad®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>_#]*");
            firmenname_patval = new XBPatternValidator();
            firmenname_patval.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖ×ØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõö÷øùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƀƁƂƃƄƅƆƇƈƉƊƋƌƍƎƏƐƑƒƓƔƕƖƗƘƙƚƛƜƝƞƟƠơƢƣƤƥƦƧƨƩƪƫƬƭƮƯưƱƲƳƴƵƶƷƸƹƺƻƼƽƾƿǀǁǂǃǄǅǆǇǈǉǊǋǌǍǎǏǐǑǒǓǔǕǖǗǘǙǚǛǜǝǞǟǠǡǢǣǤǥǦǧǨǩǪǫǬǭǮǯǰǱǲǳǴǵǶǷǸǹǺǻǼǽǾǿȀȁȂȃȄȅȆȇȈȉȊȋȌȍȎȏȐȑȒȓȔȕȖȗȘșȚțȜȝȞȟȠȡȢȣȤȥȦȧȨȩȪȫȬȭȮȯȰȱȲȳȴȵȶȷȸȹȺȻȼȽȾȿɀɁɂɃɄɅɆɇɈɉɊɋɌɍɎɏḀḁḂḃḄḅḆḇḈḉḊḋḌḍḎḏḐḑḒḓḔḕḖḗḘḙḚḛḜḝḞḟḠḡḢḣḤḥḦḧḨḩḪḫḬḭḮḯḰḱḲḳḴḵḶḷḸḹḺḻḼḽḾḿṀṁṂṃṄṅṆṇṈṉṊṋṌṍṎṏṐṑṒṓṔṕṖṗṘṙṚṛṜṝṞṟṠṡṢṣṤṥṦṧṨṩṪṫṬṭṮṯṰṱṲṳṴṵṶṷṸṹṺṻṼṽṾṿẀẁẂẃẄẅẆẇẈẉẊẋẌẍẎẏẐẑẒẓẔẕẖẗẘẙẚẛẜẝẞẟẠạẢảẤấẦầẨẩẪẫẬậẮắẰằẲẳẴẵẶặẸẹẺẻẼẽẾếỀềỂểỄễỆệỈỉỊịỌọỎỏỐốỒồỔổỖỗỘộỚớỜờỞởỠỡỢợỤụỦủỨứỪừỬửỮữỰựỲỳỴỵỶỷỸỹỺỻỼỽỾỿɐɑɒɓɔɕɖɗɘəɚɛɜɝɞɟɠɡɢɣɤɥɦɧɨɩɪɫɬɭɮɯɰɱɲɳɴɵɶɷɸɹɺɻɼɽɾɿʀʁʂʃʄʅʆʇʈʉʊʋʌʍʎʏʐʑʒʓʔʕʖʗʘʙʚʛʜʝʞʟʠʡʢʣʤʥʦʧʨʩʪʫʬʭʮʯ€!\\$&\"\\(\\),;\\[%'\\]\\{\\}\\*\\+\\-\\./:=\\?@|\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00ad®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>_#]*");
            sitzAdresse_patval = new XBPatternValidator();
            sitzAdresse_patval.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖ×ØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõö÷øùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƀƁƂƃƄƅƆƇƈƉƊƋƌƍƎƏƐƑƒƓƔƕƖƗƘƙƚƛƜƝƞƟƠơƢƣƤƥƦƧƨƩƪƫƬƭƮƯưƱƲƳƴƵƶƷƸƹƺƻƼƽƾƿǀǁǂǃǄǅǆǇǈǉǊǋǌǍǎǏǐǑǒǓǔǕǖǗǘǙǚǛǜǝǞǟǠǡǢǣǤǥǦǧǨǩǪǫǬǭǮǯǰǱǲǳǴǵǶǷǸǹǺǻǼǽǾǿȀȁȂȃȄȅȆȇȈȉȊȋȌȍȎȏȐȑȒȓȔȕȖȗȘșȚțȜȝȞȟȠȡȢȣȤȥȦȧȨȩȪȫȬȭȮȯȰȱȲȳȴȵȶȷȸȹȺȻȼȽȾȿɀɁɂɃɄɅɆɇɈɉɊɋɌɍɎɏḀḁḂḃḄḅḆḇḈḉḊḋḌḍḎḏḐḑḒḓḔḕḖḗḘḙḚḛḜḝḞḟḠḡḢḣḤḥḦḧḨḩḪḫḬḭḮḯḰḱḲḳḴḵḶḷḸḹḺḻḼḽḾḿṀṁṂṃṄṅṆṇṈṉṊṋṌṍṎṏṐṑṒṓṔṕṖṗṘṙṚṛṜṝṞṟṠṡṢṣṤṥṦṧṨṩṪṫṬṭṮṯṰṱṲṳṴṵṶṷṸṹṺṻṼṽṾṿẀẁẂẃẄẅẆẇẈẉẊẋẌẍẎẏẐẑẒẓẔẕẖẗẘẙẚẛẜẝẞẟẠạẢảẤấẦầẨẩẪẫẬậẮắẰằẲẳẴẵẶặẸẹẺẻẼẽẾếỀềỂểỄễỆệỈỉỊịỌọỎỏỐốỒồỔổỖỗỘộỚớỜờỞởỠỡỢợỤụỦủỨứỪừỬửỮữỰựỲỳỴỵỶỷỸỹỺỻỼỽỾỿɐɑɒɓɔɕɖɗɘəɚɛɜɝɞɟɠɡɢɣɤɥɦɧɨɩɪɫɬɭɮɯɰɱɲɳɴɵɶɷɸɹɺɻɼɽɾɿʀʁʂʃʄʅʆʇʈʉʊʋʌʍʎʏʐʑʒʓʔʕʖʗʘʙʚʛʜʝʞʟʠʡʢʣʤʥʦʧʨʩʪʫʬʭʮʯ€!\\$&\"\\(\\),;\\[%'\\]\\{\\}\\*\\+\\-\\./:=\\?@|\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00ad®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>_#]*");
        }

        // element: definitions can be found inside "ns://erv.justiz.gv.at/Fdb/V1_9":ErtragsteuerinformationsberichtNotwendig
        protected string ertragsteuerinformationsberichtNotwendig;

        /// <summary>
        /// This required value has no presence flag, unlike the optional fields. The getter returns
        /// null when nothing was assigned instead of throwing.
        /// </summary>
        public string getErtragsteuerinformationsberichtNotwendig()
        {
            return ertragsteuerinformationsberichtNotwendig;
        }

        /// <summary>
        /// Stores the value without checks. encodeContent always writes this child and reads its
        /// Length first, so the value must be non-null and one character long before encode is
        /// called.
        /// </summary>
        public void setErtragsteuerinformationsberichtNotwendig(string value)
        {
            ertragsteuerinformationsberichtNotwendig = value;
        }

        /// <summary>
        /// getter/setter property for field "ertragsteuerinformationsberichtNotwendig" -
        ///        element: definitions can be found inside "ns://erv.justiz.gv.at/Fdb/V1_9":ErtragsteuerinformationsberichtNotwendig
        /// </summary>
        public string ErtragsteuerinformationsberichtNotwendig
        {
            get
            {
                return ertragsteuerinformationsberichtNotwendig;
            }

            set
            {
                ertragsteuerinformationsberichtNotwendig = value;
            }
        }

        /// <summary>
        ///standardmäßig auszufüllen - element: definitions can be found inside "ns://erv.justiz.gv.at/Fdb/V1_9":RechtstraegerInfo
        /// </summary>
        protected FBMetadaten_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo rechtstraegerInfo;

        /// <summary>
        /// Throws XBException instead of returning null. Callers that may see an unset value should
        /// test isSetRechtstraegerInfo first; the property getter behaves the same way.
        /// </summary>
        public FBMetadaten_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo getRechtstraegerInfo()
        {
            if (rechtstraegerInfo == null)
            {
                throw new XBException("field rechtstraegerInfo not set");
            }
            return rechtstraegerInfo;
        }

        /// <summary>
        /// Presence is tracked by null rather than by a flag. encodeContent uses the same null test
        /// to decide whether to write the element.
        /// </summary>
        public bool isSetRechtstraegerInfo()
        {
            return (rechtstraegerInfo != null);
        }

        /// <summary>
        /// Passing null clears the value, so the element is omitted on encode and the getters throw
        /// again.
        /// </summary>
        public void setRechtstraegerInfo(FBMetadaten_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo value)
        {
            rechtstraegerInfo = value;
        }

        /// <summary>
        /// getter/setter property for field "rechtstraegerInfo" - standardmäßig auszufüllen
        ///        element: definitions can be found inside "ns://erv.justiz.gv.at/Fdb/V1_9":RechtstraegerInfo
        /// </summary>
        public FBMetadaten_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo RechtstraegerInfo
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

        // element: definitions can be found inside "ns://erv.justiz.gv.at/Fdb/V1_9":Befreiung
        protected string befreiung;
        /// <summary>
        /// A separate flag marks presence, since a plain string field cannot tell unset from
        /// assigned. Both getters throw while the flag is false, and encodeContent skips the
        /// element.
        /// </summary>
        protected bool _set_befreiung = false;

        public string getBefreiung()
        {
            if (!(_set_befreiung))
            {
                throw new XBException("field " + "befreiung" + " not set");
            }

            return befreiung;
        }

        public bool isSetBefreiung()
        {
            return _set_befreiung;
        }

        /// <summary>
        /// Sets the flag even for null. encodeContent reads befreiung.Length once the flag is true,
        /// so the value must be non-null before encoding.
        /// </summary>
        public void setBefreiung(string value)
        {
            befreiung = value;
            _set_befreiung = true;
        }

        /// <summary>
        /// The overload without parameters clears only the presence flag and leaves the stored
        /// string in place. The old text is then hidden by the throwing getters and skipped by
        /// encodeContent, and a later setBefreiung(value) overwrites it.
        /// </summary>
        public void setBefreiung()
        {
            _set_befreiung = false;
        }

        /// <summary>
        /// getter/setter property for field "befreiung" -
        ///        element: definitions can be found inside "ns://erv.justiz.gv.at/Fdb/V1_9":Befreiung
        /// </summary>
        public string Befreiung
        {
            get
            {
                if (!(_set_befreiung))
                {
                    throw new XBException("field " + "befreiung" + " not set");
                }

                return befreiung;
            }

            set
            {
                befreiung = value;
                _set_befreiung = true;
            }

        }

        // element: definitions can be found inside "ns://erv.justiz.gv.at/Fdb/V1_9":Begruendung
        protected string begruendung;
        /// <summary>
        /// Same presence rules as befreiung; the value must also be 1 to 410 characters once
        /// flagged, or encodeContent throws.
        /// </summary>
        protected bool _set_begruendung = false;

        public string getBegruendung()
        {
            if (!(_set_begruendung))
            {
                throw new XBException("field " + "begruendung" + " not set");
            }

            return begruendung;
        }

        public bool isSetBegruendung()
        {
            return _set_begruendung;
        }

        public void setBegruendung(string value)
        {
            begruendung = value;
            _set_begruendung = true;
        }

        /// <summary>
        /// Clears presence only; the stored text stays in the field but is no longer encoded or
        /// returned.
        /// </summary>
        public void setBegruendung()
        {
            _set_begruendung = false;
        }

        /// <summary>
        /// getter/setter property for field "begruendung" -
        ///        element: definitions can be found inside "ns://erv.justiz.gv.at/Fdb/V1_9":Begruendung
        /// </summary>
        public string Begruendung
        {
            get
            {
                if (!(_set_begruendung))
                {
                    throw new XBException("field " + "begruendung" + " not set");
                }

                return begruendung;
            }

            set
            {
                begruendung = value;
                _set_begruendung = true;
            }

        }

        // element: definitions can be found inside "ns://erv.justiz.gv.at/Fdb/V1_9":Internetadresse
        protected string internetadresse;
        /// <summary>
        /// Same presence rules as befreiung, with the 1 to 410 character range enforced on decode
        /// and encode.
        /// </summary>
        protected bool _set_internetadresse = false;

        public string getInternetadresse()
        {
            if (!(_set_internetadresse))
            {
                throw new XBException("field " + "internetadresse" + " not set");
            }

            return internetadresse;
        }

        public bool isSetInternetadresse()
        {
            return _set_internetadresse;
        }

        public void setInternetadresse(string value)
        {
            internetadresse = value;
            _set_internetadresse = true;
        }

        /// <summary>
        /// Clears presence only; the stored text stays but is skipped on encode.
        /// </summary>
        public void setInternetadresse()
        {
            _set_internetadresse = false;
        }

        /// <summary>
        /// getter/setter property for field "internetadresse" -
        ///        element: definitions can be found inside "ns://erv.justiz.gv.at/Fdb/V1_9":Internetadresse
        /// </summary>
        public string Internetadresse
        {
            get
            {
                if (!(_set_internetadresse))
                {
                    throw new XBException("field " + "internetadresse" + " not set");
                }

                return internetadresse;
            }

            set
            {
                internetadresse = value;
                _set_internetadresse = true;
            }

        }

        // element: definitions can be found inside "ns://erv.justiz.gv.at/Fdb/V1_9":Firmenname
        protected string firmenname;
        /// <summary>
        /// Same presence rules as befreiung, with the 1 to 410 character range enforced on decode
        /// and encode.
        /// </summary>
        protected bool _set_firmenname = false;

        public string getFirmenname()
        {
            if (!(_set_firmenname))
            {
                throw new XBException("field " + "firmenname" + " not set");
            }

            return firmenname;
        }

        public bool isSetFirmenname()
        {
            return _set_firmenname;
        }

        public void setFirmenname(string value)
        {
            firmenname = value;
            _set_firmenname = true;
        }

        /// <summary>
        /// Clears presence only; the stored text stays but is skipped on encode.
        /// </summary>
        public void setFirmenname()
        {
            _set_firmenname = false;
        }

        /// <summary>
        /// getter/setter property for field "firmenname" -
        ///        element: definitions can be found inside "ns://erv.justiz.gv.at/Fdb/V1_9":Firmenname
        /// </summary>
        public string Firmenname
        {
            get
            {
                if (!(_set_firmenname))
                {
                    throw new XBException("field " + "firmenname" + " not set");
                }

                return firmenname;
            }

            set
            {
                firmenname = value;
                _set_firmenname = true;
            }

        }

        // element: definitions can be found inside "ns://erv.justiz.gv.at/Fdb/V1_9":SitzAdresse
        protected string sitzAdresse;
        /// <summary>
        /// Same presence rules as befreiung, with the 1 to 410 character range enforced on decode
        /// and encode.
        /// </summary>
        protected bool _set_sitzAdresse = false;

        public string getSitzAdresse()
        {
            if (!(_set_sitzAdresse))
            {
                throw new XBException("field " + "sitzAdresse" + " not set");
            }

            return sitzAdresse;
        }

        public bool isSetSitzAdresse()
        {
            return _set_sitzAdresse;
        }

        public void setSitzAdresse(string value)
        {
            sitzAdresse = value;
            _set_sitzAdresse = true;
        }

        /// <summary>
        /// Clears presence only; the stored text stays but is skipped on encode.
        /// </summary>
        public void setSitzAdresse()
        {
            _set_sitzAdresse = false;
        }

        /// <summary>
        /// getter/setter property for field "sitzAdresse" -
        ///        element: definitions can be found inside "ns://erv.justiz.gv.at/Fdb/V1_9":SitzAdresse
        /// </summary>
        public string SitzAdresse
        {
            get
            {
                if (!(_set_sitzAdresse))
                {
                    throw new XBException("field " + "sitzAdresse" + " not set");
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
        /// Attribute hooks for decode and encode. In this class they define no attributes:
        /// validateAttrs checks nothing, decodeAttr claims nothing, and encodeAttrs writes nothing.
        /// Subclasses may override these three virtual methods.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            return false;
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }

        /// <summary>
        /// Reads the children in schema order and returns whether the reader still sits on an
        /// element afterward. Each slot tests whether the current tag matches; if so, the text is
        /// read, checked, stored, and the reader moves on, otherwise the slot counts as absent.
        /// Only the first child is mandatory. Example: for children Notwendig, Befreiung,
        /// RechtstraegerInfo, slot 2 takes Befreiung, and slots 3 to 6 then fail on
        /// RechtstraegerInfo. With decodeAllContent true, that leftover tag raises
        /// XBUnexpectedElementException.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool stillSameComplexType;
                // An empty element has no content to move to, so the reader is left in place and
                // the else branch below reports the missing required child.
                if (elementEmpty)
                {
                    stillSameComplexType = false;
                }
                else
                {
                    // The result decides whether a child tag is available for matching; every
                    // later slot is guarded by this same variable.
                    stillSameComplexType = XMLStreamHelper.moveToContentElement(reader);
                }

                if (stillSameComplexType)
                {
                    string startTagName = null;
                    string startTagNS = null;
                    // The current tag's local name and namespace are cached here and refreshed
                    // after each consumed child, so each later namesMatch call compares against
                    // the next unread tag.
                    startTagName = reader.LocalName;
                    startTagNS = reader.NamespaceURI;

                    // element: definitions can be found inside "ns://erv.justiz.gv.at/Fdb/V1_9":ErtragsteuerinformationsberichtNotwendig
                    if (stillSameComplexType && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], startTagNS, startTagName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // The text is checked against the pattern before it is stored. The length
                        // check runs after the store, so a value that is too long throws but
                        // remains in the field.
                        string stringValue_1 = reader.ReadString();
                        ertragsteuerinformationsberichtNotwendig_patval.validate(stringValue_1);
                        ertragsteuerinformationsberichtNotwendig = stringValue_1;
                        if (ertragsteuerinformationsberichtNotwendig.Length > 1)
                        {
                            throw new XBLengthVioException(ertragsteuerinformationsberichtNotwendig.Length);
                        }

                        //move cursor to next content element
                        stillSameComplexType = XMLStreamHelper.moveToContentElement(reader);
                        //if cursor is on an element get element name
                        if (stillSameComplexType)
                        {
                            startTagName = reader.LocalName;
                            startTagNS = reader.NamespaceURI;
                        }
                    }
                    // Min occurrences of particle is 1 -> when the particle is missing, an Exception will be thrown!
                    else
                    {
                        // Reached when the first tag is not
                        // ErtragsteuerinformationsberichtNotwendig; the unexpected tag is reported
                        // by namespace and name.
                        if (stillSameComplexType)
                        {
                            throw new XBUnexpectedElementException(startTagNS, startTagName);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "ertragsteuerinformationsberichtNotwendig");
                        }
                    }





                    // element: definitions can be found inside "ns://erv.justiz.gv.at/Fdb/V1_9":RechtstraegerInfo
                    if (stillSameComplexType && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], startTagNS, startTagName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string stringValue_1 = reader.ReadString();
                        // Unlike the plain string fields, this text is whitespace-collapsed before
                        // it goes to the nested type's static decode. No flag is set; the non-null
                        // object itself marks presence.
                        stringValue_1 = XBSimpleType.whitespaceCollapse(stringValue_1);
                        rechtstraegerInfo = FBMetadaten_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo.decode(stringValue_1, xbContext);

                        //move cursor to next content element
                        stillSameComplexType = XMLStreamHelper.moveToContentElement(reader);
                        //if cursor is on an element get element name
                        if (stillSameComplexType)
                        {
                            startTagName = reader.LocalName;
                            startTagNS = reader.NamespaceURI;
                        }
                    }




                    // element: definitions can be found inside "ns://erv.justiz.gv.at/Fdb/V1_9":Befreiung
                    if (stillSameComplexType && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], startTagNS, startTagName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string stringValue_1 = reader.ReadString();
                        befreiung_patval.validate(stringValue_1);
                        befreiung = stringValue_1;
                        if (befreiung.Length > 1)
                        {
                            throw new XBLengthVioException(befreiung.Length);
                        }
                        // The flag is set only after the pattern and length checks pass. A
                        // rejected Befreiung therefore leaves isSetBefreiung false even though the
                        // field already holds the text.
                        _set_befreiung = (true);

                        //move cursor to next content element
                        stillSameComplexType = XMLStreamHelper.moveToContentElement(reader);
                        //if cursor is on an element get element name
                        if (stillSameComplexType)
                        {
                            startTagName = reader.LocalName;
                            startTagNS = reader.NamespaceURI;
                        }
                    }

                    // element: definitions can be found inside "ns://erv.justiz.gv.at/Fdb/V1_9":Begruendung
                    if (stillSameComplexType && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], startTagNS, startTagName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string stringValue_1 = reader.ReadString();
                        begruendung_patval.validate(stringValue_1);
                        begruendung = stringValue_1;
                        // The range is 1 to 410 inclusive. A 411-character Begruendung throws
                        // XBLengthVioException(411), and an empty element, which the * pattern
                        // accepts, fails here with length 0.
                        if (begruendung.Length < 1 || begruendung.Length > 410)
                        {
                            throw new XBLengthVioException(begruendung.Length);
                        }
                        _set_begruendung = (true);

                        //move cursor to next content element
                        stillSameComplexType = XMLStreamHelper.moveToContentElement(reader);
                        //if cursor is on an element get element name
                        if (stillSameComplexType)
                        {
                            startTagName = reader.LocalName;
                            startTagNS = reader.NamespaceURI;
                        }
                    }

                    // element: definitions can be found inside "ns://erv.justiz.gv.at/Fdb/V1_9":Internetadresse
                    if (stillSameComplexType && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], startTagNS, startTagName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string stringValue_1 = reader.ReadString();
                        internetadresse_patval.validate(stringValue_1);
                        internetadresse = stringValue_1;
                        // Same 1 to 410 bound as Begruendung; the flag below is set only when the
                        // check passes.
                        if (internetadresse.Length < 1 || internetadresse.Length > 410)
                        {
                            throw new XBLengthVioException(internetadresse.Length);
                        }
                        _set_internetadresse = (true);

                        //move cursor to next content element
                        stillSameComplexType = XMLStreamHelper.moveToContentElement(reader);
                        //if cursor is on an element get element name
                        if (stillSameComplexType)
                        {
                            startTagName = reader.LocalName;
                            startTagNS = reader.NamespaceURI;
                        }
                    }

                    // element: definitions can be found inside "ns://erv.justiz.gv.at/Fdb/V1_9":Firmenname
                    if (stillSameComplexType && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], startTagNS, startTagName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string stringValue_1 = reader.ReadString();
                        firmenname_patval.validate(stringValue_1);
                        firmenname = stringValue_1;
                        // Same 1 to 410 bound; a rejected value stays in the field while its flag
                        // stays false.
                        if (firmenname.Length < 1 || firmenname.Length > 410)
                        {
                            throw new XBLengthVioException(firmenname.Length);
                        }
                        _set_firmenname = (true);

                        //move cursor to next content element
                        stillSameComplexType = XMLStreamHelper.moveToContentElement(reader);
                        //if cursor is on an element get element name
                        if (stillSameComplexType)
                        {
                            startTagName = reader.LocalName;
                            startTagNS = reader.NamespaceURI;
                        }
                    }

                    // element: definitions can be found inside "ns://erv.justiz.gv.at/Fdb/V1_9":SitzAdresse
                    if (stillSameComplexType && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], startTagNS, startTagName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string stringValue_1 = reader.ReadString();
                        sitzAdresse_patval.validate(stringValue_1);
                        sitzAdresse = stringValue_1;
                        // Same 1 to 410 bound. This is the last slot, so the reader is advanced
                        // here without refreshing the cached tag name.
                        if (sitzAdresse.Length < 1 || sitzAdresse.Length > 410)
                        {
                            throw new XBLengthVioException(sitzAdresse.Length);
                        }
                        _set_sitzAdresse = (true);

                        //move cursor to next content element
                        stillSameComplexType = XMLStreamHelper.moveToContentElement(reader);
                    }

                    // A true stillSameComplexType at this point means a child that fit no slot in
                    // order. It is an error only when all content must be consumed.
                    if (decodeAllContent & stillSameComplexType)
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                // all 0 occurrences in sequence model
                else
                {
                    // Reached when there is no child element at all, including the empty element
                    // case, because the first child is mandatory.
                    throw new XBOccurrencesException(0);
                }
                // With decodeAllContent false, a true result tells the caller that unconsumed
                // elements follow.
                return stillSameComplexType;

            }
            catch (XmlException xnee)
            {
                // The reader's XmlException is wrapped in XBException, keeping the original as the
                // inner exception.
                throw new XBException(xnee.ToString(), xnee);
            }
        }

        /// <summary>
        /// Writes the children in the order decodeContent expects. The first child is always
        /// written; the others are written when their flag is true, or for RechtstraegerInfo when
        /// the object is non-null. Every check runs after its start tag has been emitted, so a
        /// failing value leaves a partly written element in the encoder output.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            encoder.encodeStartElement("ErtragsteuerinformationsberichtNotwendig", _ErvFdbMetadaten1_9.NS_URI, _ErvFdbMetadaten1_9.NS_PREFIX);

            // Length is checked before the pattern here, the reverse of decodeContent. A null
            // value fails at this Length access with NullReferenceException rather than an XB
            // exception.
            if (ertragsteuerinformationsberichtNotwendig.Length > 1)
            {
                throw new XBLengthVioException(ertragsteuerinformationsberichtNotwendig.Length);
            }
            // stringValue is reused as scratch text for every later child.
            string stringValue = ertragsteuerinformationsberichtNotwendig;
            ertragsteuerinformationsberichtNotwendig_patval.validate(stringValue);
            encoder.encodeChars(stringValue);
            encoder.encodeEndElement();




            if (rechtstraegerInfo != null)
            {
                encoder.encodeStartElement("RechtstraegerInfo", _ErvFdbMetadaten1_9.NS_URI, _ErvFdbMetadaten1_9.NS_PREFIX);

                // The nested type's static encode turns the object into the text written as this
                // element's content.
                stringValue = FBMetadaten_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo.encode(rechtstraegerInfo, xbContext);
                encoder.encodeChars(stringValue);
                encoder.encodeEndElement();



            }
            if (_set_befreiung)
            {
                encoder.encodeStartElement("Befreiung", _ErvFdbMetadaten1_9.NS_URI, _ErvFdbMetadaten1_9.NS_PREFIX);

                // Same single-character check as on decode. A value set through setBefreiung is
                // first checked here.
                if (befreiung.Length > 1)
                {
                    throw new XBLengthVioException(befreiung.Length);
                }
                stringValue = befreiung;
                befreiung_patval.validate(stringValue);
                encoder.encodeChars(stringValue);
                encoder.encodeEndElement();




            }
            if (_set_begruendung)
            {
                encoder.encodeStartElement("Begruendung", _ErvFdbMetadaten1_9.NS_URI, _ErvFdbMetadaten1_9.NS_PREFIX);

                // Same 1 to 410 bound as on decode. An empty string set by a caller throws here
                // with length 0, after the start tag is already written.
                if (begruendung.Length < 1 || begruendung.Length > 410)
                {
                    throw new XBLengthVioException(begruendung.Length);
                }
                stringValue = begruendung;
                begruendung_patval.validate(stringValue);
                encoder.encodeChars(stringValue);
                encoder.encodeEndElement();




            }
            if (_set_internetadresse)
            {
                encoder.encodeStartElement("Internetadresse", _ErvFdbMetadaten1_9.NS_URI, _ErvFdbMetadaten1_9.NS_PREFIX);

                // Same 1 to 410 bound, checked before the pattern.
                if (internetadresse.Length < 1 || internetadresse.Length > 410)
                {
                    throw new XBLengthVioException(internetadresse.Length);
                }
                stringValue = internetadresse;
                internetadresse_patval.validate(stringValue);
                encoder.encodeChars(stringValue);
                encoder.encodeEndElement();




            }
            if (_set_firmenname)
            {
                encoder.encodeStartElement("Firmenname", _ErvFdbMetadaten1_9.NS_URI, _ErvFdbMetadaten1_9.NS_PREFIX);

                // Same 1 to 410 bound, checked before the pattern.
                if (firmenname.Length < 1 || firmenname.Length > 410)
                {
                    throw new XBLengthVioException(firmenname.Length);
                }
                stringValue = firmenname;
                firmenname_patval.validate(stringValue);
                encoder.encodeChars(stringValue);
                encoder.encodeEndElement();




            }
            if (_set_sitzAdresse)
            {
                encoder.encodeStartElement("SitzAdresse", _ErvFdbMetadaten1_9.NS_URI, _ErvFdbMetadaten1_9.NS_PREFIX);

                // Same 1 to 410 bound, checked before the pattern; this is the last child written.
                if (sitzAdresse.Length < 1 || sitzAdresse.Length > 410)
                {
                    throw new XBLengthVioException(sitzAdresse.Length);
                }
                stringValue = sitzAdresse;
                sitzAdresse_patval.validate(stringValue);
                encoder.encodeChars(stringValue);
                encoder.encodeEndElement();




            }
        }

        /// <summary>
        /// Entry point for reading. Namespace declarations are recorded first, and emptiness is
        /// captured while the reader is still on the element node, before the loop moves it onto
        /// attributes. Attributes are then offered to decodeAttr, and content is decoded unless the
        /// element is nil.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {

            // Decode namespace attributes
            base.decodeNamespaces(reader);

            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute())
            {
                string text = reader.Value;
                string ns = reader.NamespaceURI;
                string name = reader.LocalName;
                string prefix = reader.Prefix;
                // Attributes in the XML Schema instance and xmlns namespaces are skipped. All
                // others go to decodeAttr, whose result is ignored, so in this class any other
                // attribute is passed over without error.
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                {
                    decodeAttr(name, ns, prefix, text, null, xbContext);
                }
            }
            // The null flags array means no attribute presence is tracked, which matches the empty
            // validateAttrs here.
            validateAttrs(null);
            if (isNilled)
            {
                // A nilled element must have no content. Content decoding is skipped, so all
                // fields keep their defaults and every flag stays false.
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
                // Passing true makes any unmatched child an error rather than leaving it for the
                // caller.
                decodeContent(reader, xbContext, true);
            }
        }

        /// <summary>
        /// Writes namespaces, attributes and content for this element; it writes no start or end
        /// tag for the element itself. The call order matters, because attributes must precede any
        /// child element that encodeContent emits.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            // Encode namespace attributes
            base.encodeNamespaces(encoder);

            // Emit 'xsi:type' attribute if this class is to be
            // encoded in the role of a derived content model.
            if ((elemDeclType != null) && !XSD_TYPE.equals(elemDeclType))
            {
                // Written when the element was declared with a different type, so a reader can
                // tell which type the content follows.
                encoder.encodeXsiType(XSD_TYPE);
            }

            encodeAttrs(encoder, xbContext);

            // ignoreContent writes xsi:nil="true" and returns before encodeContent. No field
            // values are written, not even the required first child.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }

            encodeContent(encoder, xbContext);
        }
        /// <summary>
        /// Default constructor for FBMetadaten_ELEM_Ertragsteuerinformationsbericht
        /// </summary>
        public FBMetadaten_ELEM_Ertragsteuerinformationsbericht()
        {
        }

    }
}
