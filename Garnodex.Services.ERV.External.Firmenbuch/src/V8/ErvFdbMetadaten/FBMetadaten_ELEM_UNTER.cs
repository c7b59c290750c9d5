/*
 * Maps one XML element type with ten child elements in a fixed order (a person code, dates,
 * titles, names, register data and a nested name component) onto a plain object, and reads or
 * writes it through the XBinder runtime. decode handles the element's attributes and then calls
 * decodeContent, which walks the children in schema order, checks patterns and lengths, and
 * records which optional fields were present. encode writes an optional xsi:type or xsi:nil and
 * then calls encodeContent, which writes the fields back in the same order. The validators are
 * static, built once and shared by all instances, while each instance keeps its own values and
 * presence flags.
 */
namespace Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbMetadaten {
    using com.objsys.xbinder.runtime;
    using System;
    using System.Xml;
    /// <summary>
    /// Holds the decoded child values of one element; nothing beyond getters, setters and flags
    /// links the fields, and the decode and encode overrides are the only places the length and
    /// pattern rules are applied.
    /// </summary>
    public class FBMetadaten_ELEM_UNTER : XBComplexType {
        /// <summary>
        /// Qualified type name that encode compares with the declared element type to decide
        /// whether an xsi:type attribute must be written.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE;
        /// <summary>
        /// Expected child element names, indexed 0 to 9 in the same order decodeContent tests them,
        /// so an entry's position must not change without changing the matching branch.
        /// </summary>
        protected static Object[] particleInfo;
        /// <summary>
        /// Set by decode from the reader before decodeContent runs; when true, decodeContent skips
        /// reading and treats the element as having no children.
        /// </summary>
        protected bool elementEmpty;
        protected string pers_Kenn;
        /// <summary>
        /// Presence flag for an optional child: getters throw while it is false and encodeContent
        /// writes the element only when it is true, so a null value with the flag set still counts
        /// as present.
        /// </summary>
        protected bool _set_pers_Kenn;
        /// <summary>
        /// Shared pattern checker, created in the static constructor and used for Pers_Kenn both
        /// when decoding and when encoding.
        /// </summary>
        private static XBPatternValidator pers_Kenn_patval;
        /// <summary>
        /// Geb_Dat has no presence flag: it is a required child, so its getter returns the value as
        /// is, including null when nothing was set.
        /// </summary>
        protected string geb_Dat;
        protected string titel;
        protected bool _set_titel;
        private static XBPatternValidator titel_patval;
        protected string v_Name;
        protected bool _set_v_Name;
        /// <summary>
        /// Z_Name is also required and flagless, like geb_Dat; decoding fails when the child is
        /// missing.
        /// </summary>
        protected string z_Name;
        protected string titel_Nach;
        protected bool _set_titel_Nach;
        private static XBPatternValidator titel_Nach_patval;
        protected string dat_Unt;
        protected bool _set_dat_Unt;
        /// <summary>
        /// Trailing underscore in the field name only; the XML element it maps to is "Register", as
        /// particleInfo[7] and encodeContent show.
        /// </summary>
        protected string register_;
        protected bool _set_register_;
        protected string registernummer;
        protected bool _set_registernummer;
        private static XBPatternValidator registernummer_patval;
        /// <summary>
        /// Presence of this nested child is tracked by null rather than a flag, so assigning null
        /// means absent.
        /// </summary>
        protected FBMetadaten_ELEM_UNTER_F_Name_Komp f_Name_Komp;
        /// <summary>
        /// Runs once before first use, filling XSD_TYPE, particleInfo and the four pattern
        /// validators that every instance shares.
        /// </summary>
        static FBMetadaten_ELEM_UNTER() {
            XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "FBMetadaten_ELEM_UNTER");
            particleInfo = new Object[] {new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Pers_Kenn"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Geb_Dat"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Titel"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "V_Name"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Z_Name"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Titel_Nach"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Dat_Unt"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Register"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Registernummer"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "F_Name_Komp")};
            pers_Kenn_patval = new XBPatternValidator();
            // Pers_Kenn values are checked against the pattern [A-Z]{1,3}; for example "AB" fits
            // it.
            pers_Kenn_patval.addPattern("[A-Z]{1,3}");
            titel_patval = new XBPatternValidator();
            // Titel, Titel_Nach and Registernummer all get the same long character class repeated
            // with *, so the pattern alone accepts the empty string and the 1..40 or 1..20 length
            // limits are checked separately in decodeContent and encodeContent.
            titel_patval.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖ×ØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõö÷øùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƀƁƂƃƄƅƆƇƈƉƊƋƌƍƎƏƐƑƒƓƔƕƖƗƘƙƚƛƜƝƞƟƠơƢƣƤƥƦƧƨƩƪƫƬƭƮƯưƱƲƳƴƵƶƷƸƹƺƻƼƽƾƿǀǁǂǃǄǅǆǇǈǉǊǋǌǍǎǏǐǑǒǓǔǕǖǗǘǙǚǛǜǝǞǟǠǡǢǣǤǥǦǧǨǩǪǫǬǭǮǯǰǱǲǳǴǵǶǷǸǹǺǻǼǽǾǿȀȁȂȃȄȅȆȇȈȉȊȋȌȍȎȏȐȑȒȓȔȕȖȗȘșȚțȜȝȞȟȠȡȢȣȤȥȦȧȨȩȪȫȬȭȮȯȰȱȲȳȴȵȶȷȸȹȺȻȼȽȾȿɀɁɂɃɄɅɆɇɈɉɊɋɌɍɎɏḀḁḂḃḄḅḆḇḈḉḊḋḌḍḎḏḐḑḒḓḔḕḖḗḘḙḚḛḜḝḞḟḠḡḢḣḤḥḦḧḨḩḪḫḬḭḮḯḰḱḲḳḴḵḶḷḸḹḺḻḼḽḾḿṀṁṂṃṄṅṆṇṈṉṊṋṌṍṎṏṐṑṒṓṔṕṖṗṘṙṚṛṜṝṞṟṠṡṢṣṤṥṦṧṨṩṪṫṬṭṮṯṰṱṲṳṴṵṶṷṸṹṺṻṼṽṾṿẀẁẂẃẄẅẆẇẈẉẊẋẌẍẎẏẐẑẒẓẔẕẖẗẘẙẚẛẜẝẞẟẠạẢảẤấẦầẨẩẪẫẬậẮắẰằẲẳẴẵẶặẸẹẺẻẼẽẾếỀềỂểỄễỆệỈỉỊịỌọỎỏỐốỒồỔổỖỗỘộỚớỜờỞởỠỡỢợỤụỦủỨứỪừỬửỮữỰựỲỳỴỵỶỷỸỹỺỻỼỽỾỿɐɑɒɓɔɕɖɗɘəɚɛɜɝɞɟɠɡɢɣɤɥɦɧɨɩɪɫɬɭɮɯɰɱɲɳɴɵɶɷɸɹɺɻɼɽɾɿʀʁʂʃʄʅʆʇʈʉʊʋʌʍʎʏʐʑʒʓʔʕʖʗʘʙʚʛʜʝʞʟʠʡʢʣʤʥʦʧʨʩʪʫʬʭʮʯ€!\\$&\"\\(\\),;\\[%'\\]\\{\\}\\*\\+\\-\\./:=\\?@|\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>]*");
            titel_Nach_patval = new XBPatternValidator();
            titel_Nach_patval.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖ×ØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõö÷øùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƀƁƂƃƄƅƆƇƈƉƊƋƌƍƎƏƐƑƒƓƔƕƖƗƘƙƚƛƜƝƞƟƠơƢƣƤƥƦƧƨƩƪƫƬƭƮƯưƱƲƳƴƵƶƷƸƹƺƻƼƽƾƿǀǁǂǃǄǅǆǇǈǉǊǋǌǍǎǏǐǑǒǓǔǕǖǗǘǙǚǛǜǝǞǟǠǡǢǣǤǥǦǧǨǩǪǫǬǭǮǯǰǱǲǳǴǵǶǷǸǹǺǻǼǽǾǿȀȁȂȃȄȅȆȇȈȉȊȋȌȍȎȏȐȑȒȓȔȕȖȗȘșȚțȜȝȞȟȠȡȢȣȤȥȦȧȨȩȪȫȬȭȮȯȰȱȲȳȴȵȶȷȸȹȺȻȼȽȾȿɀɁɂɃɄɅɆɇɈɉɊɋɌɍɎɏḀḁḂḃḄḅḆḇḈḉḊḋḌḍḎḏḐḑḒḓḔḕḖḗḘḙḚḛḜḝḞḟḠḡḢḣḤḥḦḧḨḩḪḫḬḭḮḯḰḱḲḳḴḵḶḷḸḹḺḻḼḽḾḿṀṁṂṃṄṅṆṇṈṉṊṋṌṍṎṏṐṑṒṓṔṕṖṗṘṙṚṛṜṝṞṟṠṡṢṣṤṥṦṧṨṩṪṫṬṭṮṯṰṱṲṳṴṵṶṷṸṹṺṻṼṽṾṿẀẁẂẃẄẅẆẇẈẉẊẋẌẍẎẏẐẑẒẓẔẕẖẗẘẙẚẛẜẝẞẟẠạẢảẤấẦầẨẩẪẫẬậẮắẰằẲẳẴẵẶặẸẹẺẻẼẽẾếỀềỂểỄễỆệỈỉỊịỌọỎỏỐốỒồỔổỖỗỘộỚớỜờỞởỠỡỢợỤụỦủỨứỪừỬửỮữỰựỲỳỴỵỶỷỸỹỺỻỼỽỾỿɐɑɒɓɔɕɖɗɘəɚɛɜɝɞɟɠɡɢɣɤɥɦɧɨɩɪɫɬɭɮɯɰɱɲɳɴɵɶɷɸɹɺɻɼɽɾɿʀʁʂʃʄʅʆʇʈʉʊʋʌʍʎʏʐʑʒʓʔʕʖʗʘʙʚʛʜʝʞʟʠʡʢʣʤʥʦʧʨʩʪʫʬʭʮʯ€!\\$&\"\\(\\),;\\[%'\\]\\{\\}\\*\\+\\-\\./:=\\?@|\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>]*");
            registernummer_patval = new XBPatternValidator();
            registernummer_patval.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖ×ØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõö÷øùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƀƁƂƃƄƅƆƇƈƉƊƋƌƍƎƏƐƑƒƓƔƕƖƗƘƙƚƛƜƝƞƟƠơƢƣƤƥƦƧƨƩƪƫƬƭƮƯưƱƲƳƴƵƶƷƸƹƺƻƼƽƾƿǀǁǂǃǄǅǆǇǈǉǊǋǌǍǎǏǐǑǒǓǔǕǖǗǘǙǚǛǜǝǞǟǠǡǢǣǤǥǦǧǨǩǪǫǬǭǮǯǰǱǲǳǴǵǶǷǸǹǺǻǼǽǾǿȀȁȂȃȄȅȆȇȈȉȊȋȌȍȎȏȐȑȒȓȔȕȖȗȘșȚțȜȝȞȟȠȡȢȣȤȥȦȧȨȩȪȫȬȭȮȯȰȱȲȳȴȵȶȷȸȹȺȻȼȽȾȿɀɁɂɃɄɅɆɇɈɉɊɋɌɍɎɏḀḁḂḃḄḅḆḇḈḉḊḋḌḍḎḏḐḑḒḓḔḕḖḗḘḙḚḛḜḝḞḟḠḡḢḣḤḥḦḧḨḩḪḫḬḭḮḯḰḱḲḳḴḵḶḷḸḹḺḻḼḽḾḿṀṁṂṃṄṅṆṇṈṉṊṋṌṍṎṏṐṑṒṓṔṕṖṗṘṙṚṛṜṝṞṟṠṡṢṣṤṥṦṧṨṩṪṫṬṭṮṯṰṱṲṳṴṵṶṷṸṹṺṻṼṽṾṿẀẁẂẃẄẅẆẇẈẉẊẋẌẍẎẏẐẑẒẓẔẕẖẗẘẙẚẛẜẝẞẟẠạẢảẤấẦầẨẩẪẫẬậẮắẰằẲẳẴẵẶặẸẹẺẻẼẽẾếỀềỂểỄễỆệỈỉỊịỌọỎỏỐốỒồỔổỖỗỘộỚớỜờỞởỠỡỢợỤụỦủỨứỪừỬửỮữỰựỲỳỴỵỶỷỸỹỺỻỼỽỾỿɐɑɒɓɔɕɖɗɘəɚɛɜɝɞɟɠɡɢɣɤɥɦɧɨɩɪɫɬɭɮɯɰɱɲɳɴɵɶɷɸɹɺɻɼɽɾɿʀʁʂʃʄʅʆʇʈʉʊʋʌʍʎʏʐʑʒʓʔʕʖʗʘʙʚʛʜʝʞʟʠʡʢʣʤʥʦʧʨʩʪʫʬʭʮʯ€!\\$&\"\\(\\),;\\[%'\\]\\{\\}\\*\\+\\-\\./:=\\?@|\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>]*");
        }
        /// <summary>
        /// Throws XBException instead of returning a default when the field was never set or was
        /// cleared; call isSetPers_Kenn first if absence is expected.
        /// </summary>
        public String getPers_Kenn() {
            if (!_set_pers_Kenn) {
                throw new XBException("field pers_Kenn not set");
            }
            else {
                return pers_Kenn;
            }
        }
        public bool isSetPers_Kenn() {
            return _set_pers_Kenn;
        }
        /// <summary>
        /// Stores the value without any pattern check; a bad value is only rejected later, when
        /// encodeContent validates it.
        /// </summary>
        public void setPers_Kenn(String value) {
            pers_Kenn = value;
            _set_pers_Kenn = true;
        }
        /// <summary>
        /// The overload without arguments marks the field absent but keeps the old string; after
        /// it, the getter throws and encodeContent leaves Pers_Kenn out.
        /// </summary>
        public void setPers_Kenn() {
            _set_pers_Kenn = false;
        }
        /// <summary>
        /// Property form of the same getter and setter pair, with the same throw-when-unset
        /// behaviour and the same flag.
        /// </summary>
        public String Pers_Kenn {
          get {
            if (!_set_pers_Kenn) {
              throw new XBException("field pers_Kenn not set");
            } else {
              return pers_Kenn;
            }
          }
          set {
            pers_Kenn = value;
            _set_pers_Kenn = true;
          }
        }
        /// <summary>
        /// Never throws, unlike the flagged getters.
        /// </summary>
        public String getGeb_Dat() {
            return geb_Dat;
        }
        public void setGeb_Dat(String value) {
            geb_Dat = value;
        }
        public String Geb_Dat {
          get {
            return geb_Dat;
          }
          set {
            geb_Dat = value;
          }
        }
        public String getTitel() {
            if (!_set_titel) {
                throw new XBException("field titel not set");
            }
            else {
                return titel;
            }
        }
        public bool isSetTitel() {
            return _set_titel;
        }
        public void setTitel(String value) {
            titel = value;
            _set_titel = true;
        }
        public void setTitel() {
            _set_titel = false;
        }
        public String Titel {
          get {
            if (!_set_titel) {
              throw new XBException("field titel not set");
            } else {
              return titel;
            }
          }
          set {
            titel = value;
            _set_titel = true;
          }
        }
        public String getV_Name() {
            if (!_set_v_Name) {
                throw new XBException("field v_Name not set");
            }
            else {
                return v_Name;
            }
        }
        public bool isSetV_Name() {
            return _set_v_Name;
        }
        public void setV_Name(String value) {
            v_Name = value;
            _set_v_Name = true;
        }
        public void setV_Name() {
            _set_v_Name = false;
        }
        public String V_Name {
          get {
            if (!_set_v_Name) {
              throw new XBException("field v_Name not set");
            } else {
              return v_Name;
            }
          }
          set {
            v_Name = value;
            _set_v_Name = true;
          }
        }
        /// <summary>
        /// Returns null when unset; encodeContent still passes that value to
        /// Alphanumerisch80.encode.
        /// </summary>
        public String getZ_Name() {
            return z_Name;
        }
        public void setZ_Name(String value) {
            z_Name = value;
        }
        public String Z_Name {
          get {
            return z_Name;
          }
          set {
            z_Name = value;
          }
        }
        public String getTitel_Nach() {
            if (!_set_titel_Nach) {
                throw new XBException("field titel_Nach not set");
            }
            else {
                return titel_Nach;
            }
        }
        public bool isSetTitel_Nach() {
            return _set_titel_Nach;
        }
        public void setTitel_Nach(String value) {
            titel_Nach = value;
            _set_titel_Nach = true;
        }
        public void setTitel_Nach() {
            _set_titel_Nach = false;
        }
        public String Titel_Nach {
          get {
            if (!_set_titel_Nach) {
              throw new XBException("field titel_Nach not set");
            } else {
              return titel_Nach;
            }
          }
          set {
            titel_Nach = value;
            _set_titel_Nach = true;
          }
        }
        public String getDat_Unt() {
            if (!_set_dat_Unt) {
                throw new XBException("field dat_Unt not set");
            }
            else {
                return dat_Unt;
            }
        }
        public bool isSetDat_Unt() {
            return _set_dat_Unt;
        }
        public void setDat_Unt(String value) {
            dat_Unt = value;
            _set_dat_Unt = true;
        }
        public void setDat_Unt() {
            _set_dat_Unt = false;
        }
        public String Dat_Unt {
          get {
            if (!_set_dat_Unt) {
              throw new XBException("field dat_Unt not set");
            } else {
              return dat_Unt;
            }
          }
          set {
            dat_Unt = value;
            _set_dat_Unt = true;
          }
        }
        /// <summary>
        /// Same flag-guarded pattern as the other optional fields.
        /// </summary>
        public String getRegister_() {
            if (!_set_register_) {
                throw new XBException("field register_ not set");
            }
            else {
                return register_;
            }
        }
        public bool isSetRegister_() {
            return _set_register_;
        }
        public void setRegister_(String value) {
            register_ = value;
            _set_register_ = true;
        }
        public void setRegister_() {
            _set_register_ = false;
        }
        public String Register_ {
          get {
            if (!_set_register_) {
              throw new XBException("field register_ not set");
            } else {
              return register_;
            }
          }
          set {
            register_ = value;
            _set_register_ = true;
          }
        }
        public String getRegisternummer() {
            if (!_set_registernummer) {
                throw new XBException("field registernummer not set");
            }
            else {
                return registernummer;
            }
        }
        public bool isSetRegisternummer() {
            return _set_registernummer;
        }
        public void setRegisternummer(String value) {
            registernummer = value;
            _set_registernummer = true;
        }
        public void setRegisternummer() {
            _set_registernummer = false;
        }
        public String Registernummer {
          get {
            if (!_set_registernummer) {
              throw new XBException("field registernummer not set");
            } else {
              return registernummer;
            }
          }
          set {
            registernummer = value;
            _set_registernummer = true;
          }
        }
        /// <summary>
        /// Throws when the nested object is null, which is also how isSetF_Name_Komp decides
        /// presence.
        /// </summary>
        public FBMetadaten_ELEM_UNTER_F_Name_Komp getF_Name_Komp() {
            if (f_Name_Komp == null) {
                throw new XBException("field f_Name_Komp not set");
            }
            else {
                return f_Name_Komp;
            }
        }
        public bool isSetF_Name_Komp() {
            return f_Name_Komp != null;
        }
        /// <summary>
        /// Passing null here is the only way to clear this child, since it has no flag-clearing
        /// overload.
        /// </summary>
        public void setF_Name_Komp(FBMetadaten_ELEM_UNTER_F_Name_Komp value) {
            f_Name_Komp = value;
        }
        public FBMetadaten_ELEM_UNTER_F_Name_Komp F_Name_Komp {
          get {
            if (f_Name_Komp == null) {
              throw new XBException("field f_Name_Komp not set");
            } else {
              return f_Name_Komp;
            }
          }
          set {
            f_Name_Komp = value;
          }
        }
        /// <summary>
        /// Empty because this type declares no attributes, so there is nothing to check for
        /// presence.
        /// </summary>
        override protected void validateAttrs(System.Boolean[] _attrPresenceFlags) {
        }
        /// <summary>
        /// Returns false for every attribute, so decode accepts and ignores any attribute outside
        /// the xsi and xmlns namespaces.
        /// </summary>
        override protected bool decodeAttr(String name, String ns, String prefix, String text, System.Boolean[] _attrPresenceFlags, XBContext xbContext) {
            return false;
        }
        override protected void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        }
        /// <summary>
        /// Reads the children as a strict sequence: each branch tests the current element against
        /// one particleInfo entry, consumes it if it matches, and moves the reader to the next
        /// element, so the branches must stay in schema order. Optional children are skipped when
        /// they do not match. The required Geb_Dat and Z_Name throw XBUnexpectedElementException
        /// when some other element is there, and XBOccurrencesException when no element is left.
        /// Returns whether an element is still pending after the last child.
        /// </summary>
        override protected bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try {
                bool done;
                // An empty element such as <x/> has no children, so reading is skipped and done is
                // false, which leads to the XBOccurrencesException below because Geb_Dat is
                // required.
                if (elementEmpty != false) {
                    done = false;
                }
                else {
                    done = XMLStreamHelper.moveToContentElement(reader);
                }

                // done is true only while the reader sits on a child element start; every later
                // branch tests it first so that running out of children skips all remaining
                // optional fields.
                if (done) {
                    String elemName = null;
                    String elemNs = null;

                    elemName = reader.LocalName;
                    elemNs = reader.NamespaceURI;
                    // Each branch reads any xsi schema-location attributes, takes the element's
                    // text with ReadString, then advances and refreshes elemName and elemNs for
                    // the next test.
                    if (done && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String val = reader.ReadString();
                        pers_Kenn_patval.validate(val);
                        pers_Kenn = val;
                        _set_pers_Kenn = true;
                        // Reader is moved to the next child element; if none is left, done turns
                        // false and elemName and elemNs keep their old values, which no later
                        // branch uses.
                        done = XMLStreamHelper.moveToContentElement(reader);
                        if (done) {
                            elemName = reader.LocalName;
                            elemNs = reader.NamespaceURI;
                        }

                    }
                    // Geb_Dat must follow right after the optional Pers_Kenn; for <Titel> in its
                    // place, the else branch throws XBUnexpectedElementException.
                    if (done && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String val = reader.ReadString();
                        // Whitespace is collapsed before storing, so "  2001 01 " becomes "2001
                        // 01"; this is done only when decoding, not when encoding.
                        val = XBSimpleType.whitespaceCollapse(val);
                        geb_Dat = val;
                        done = XMLStreamHelper.moveToContentElement(reader);
                        if (done) {
                            elemName = reader.LocalName;
                            elemNs = reader.NamespaceURI;
                        }

                    }
                    else {
                        // done true means a wrong element is in Geb_Dat's place; done false means
                        // the children ended before it.
                        if (done)
                    	throw new XBUnexpectedElementException(elemNs, elemName); else
                        throw new XBOccurrencesException(0, "geb_Dat");
                    }
                    if (done && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], elemNs, elemName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String val = reader.ReadString();
                        titel_patval.validate(val);
                        titel = val;
                // Pattern check runs first, then length: "" passes the * pattern but fails here,
                // 40 characters pass and 41 throw XBLengthVioException.
                if (titel.Length < 1 || titel.Length > 40)
                    throw new XBLengthVioException(titel.Length);
                        _set_titel = true;
                        done = XMLStreamHelper.moveToContentElement(reader);
                        if (done) {
                            elemName = reader.LocalName;
                            elemNs = reader.NamespaceURI;
                        }

                    }
                    if (done && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], elemNs, elemName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String val = reader.ReadString();
                        // V_Name and Z_Name text is converted through Alphanumerisch80.decode
                        // instead of being stored raw; encodeContent applies the matching encode.
                        v_Name = Alphanumerisch80.decode(val, xbContext);
                        _set_v_Name = true;
                        done = XMLStreamHelper.moveToContentElement(reader);
                        if (done) {
                            elemName = reader.LocalName;
                            elemNs = reader.NamespaceURI;
                        }

                    }
                    // Z_Name is required like Geb_Dat: if an optional V_Name or Titel is absent,
                    // the branches above fall through and this test must match.
                    if (done && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], elemNs, elemName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String val = reader.ReadString();
                        z_Name = Alphanumerisch80.decode(val, xbContext);
                        done = XMLStreamHelper.moveToContentElement(reader);
                        if (done) {
                            elemName = reader.LocalName;
                            elemNs = reader.NamespaceURI;
                        }

                    }
                    else {
                        if (done)
                    	throw new XBUnexpectedElementException(elemNs, elemName); else
                        throw new XBOccurrencesException(0, "z_Name");
                    }
                    if (done && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], elemNs, elemName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String val = reader.ReadString();
                        titel_Nach_patval.validate(val);
                        titel_Nach = val;
                // Same 1..40 rule as Titel.
                if (titel_Nach.Length < 1 || titel_Nach.Length > 40)
                    throw new XBLengthVioException(titel_Nach.Length);
                        _set_titel_Nach = true;
                        done = XMLStreamHelper.moveToContentElement(reader);
                        if (done) {
                            elemName = reader.LocalName;
                            elemNs = reader.NamespaceURI;
                        }

                    }
                    if (done && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], elemNs, elemName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String val = reader.ReadString();
                        // Like Geb_Dat, Dat_Unt is whitespace-collapsed on decode, but unlike it,
                        // Dat_Unt is optional and flagged.
                        val = XBSimpleType.whitespaceCollapse(val);
                        dat_Unt = val;
                        _set_dat_Unt = true;
                        done = XMLStreamHelper.moveToContentElement(reader);
                        if (done) {
                            elemName = reader.LocalName;
                            elemNs = reader.NamespaceURI;
                        }

                    }
                    if (done && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7], elemNs, elemName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String val = reader.ReadString();
                        register_ = val;
                // Only an upper limit is checked, with no pattern: "" and "A" are accepted, "AB"
                // throws XBLengthVioException with length 2.
                if (register_.Length > 1)
                    throw new XBLengthVioException(register_.Length);
                        _set_register_ = true;
                        done = XMLStreamHelper.moveToContentElement(reader);
                        if (done) {
                            elemName = reader.LocalName;
                            elemNs = reader.NamespaceURI;
                        }

                    }
                    if (done && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[8], elemNs, elemName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String val = reader.ReadString();
                        registernummer_patval.validate(val);
                        registernummer = val;
                // Registernummer allows 1 to 20 characters; 21 throws.
                if (registernummer.Length < 1 || registernummer.Length > 20)
                    throw new XBLengthVioException(registernummer.Length);
                        _set_registernummer = true;
                        done = XMLStreamHelper.moveToContentElement(reader);
                        if (done) {
                            elemName = reader.LocalName;
                            elemNs = reader.NamespaceURI;
                        }

                    }
                    if (done && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[9], elemNs, elemName)) {
                        f_Name_Komp = new FBMetadaten_ELEM_UNTER_F_Name_Komp();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // The nested element is decoded by its own class, with the same reader,
                        // which leaves it positioned after that child so the outer loop can
                        // continue.
                        f_Name_Komp.decode(reader, xbContext, false, false);
                        done = XMLStreamHelper.moveToContentElement(reader);
                    }
                    // Non-short-circuit &: when the caller asks for all content and another
                    // element follows F_Name_Komp, that extra element is reported as unexpected.
                    if (decodeAllContent & done)
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                else
                    throw new XBOccurrencesException(0);
                // Returns true only when decodeAllContent is false and an element is still
                // pending, so the caller can go on from the reader's current position.
                return done;
            } catch (XmlException e) {
                // XmlException from the reader is wrapped so callers only have to catch
                // XBException.
                throw new XBException(e.ToString(), e);
            }
        }
        /// <summary>
        /// Writes the children in the same order decodeContent reads them, including only the
        /// flagged fields that are set and checking lengths and patterns again, so a value set
        /// through a setter is validated here for the first time.
        /// </summary>
        override protected void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            String val;

            // Explicit comparison with true; the effect is only that unset optional fields produce
            // no element at all.
            if (_set_pers_Kenn == true) {
                encoder.encodeStartElement("Pers_Kenn", _ErvFdbMetadaten.NS_URI,
                                           _ErvFdbMetadaten.NS_PREFIX);
                String tvar = pers_Kenn;
                pers_Kenn_patval.validate(tvar);
                encoder.encodeChars(tvar);
                encoder.encodeEndElement();
            }
            // Written unconditionally, because the schema requires Geb_Dat; an unset field is
            // passed to encodeChars as null.
            encoder.encodeStartElement("Geb_Dat", _ErvFdbMetadaten.NS_URI,
                                       _ErvFdbMetadaten.NS_PREFIX);
            val = geb_Dat;
            encoder.encodeChars(val);
            encoder.encodeEndElement();
            if (_set_titel == true) {
                encoder.encodeStartElement("Titel", _ErvFdbMetadaten.NS_URI,
                                           _ErvFdbMetadaten.NS_PREFIX);
                // Here the length is checked before the pattern, the reverse of decodeContent, so
                // a 0-character Titel is rejected by length here as well.
                if (titel.Length < 1 || titel.Length > 40)
                    throw new XBLengthVioException(titel.Length);
                val = titel;
                titel_patval.validate(val);
                encoder.encodeChars(val);
                encoder.encodeEndElement();
            }
            if (_set_v_Name == true) {
                encoder.encodeStartElement("V_Name", _ErvFdbMetadaten.NS_URI,
                                           _ErvFdbMetadaten.NS_PREFIX);
                // Converts v_Name through Alphanumerisch80.encode, the counterpart of the decode
                // used when reading.
                val = Alphanumerisch80.encode(v_Name, xbContext);
				encoder.encodeChars(val);
                encoder.encodeEndElement();
            }
            // Required, so it is always written, as Geb_Dat is.
            encoder.encodeStartElement("Z_Name", _ErvFdbMetadaten.NS_URI,
                                       _ErvFdbMetadaten.NS_PREFIX);
            val = Alphanumerisch80.encode(z_Name, xbContext);
			encoder.encodeChars(val);
            encoder.encodeEndElement();
            if (_set_titel_Nach == true) {
                encoder.encodeStartElement("Titel_Nach", _ErvFdbMetadaten.NS_URI,
                                           _ErvFdbMetadaten.NS_PREFIX);
                if (titel_Nach.Length < 1 || titel_Nach.Length > 40)
                    throw new XBLengthVioException(titel_Nach.Length);
                val = titel_Nach;
                titel_Nach_patval.validate(val);
                encoder.encodeChars(val);
                encoder.encodeEndElement();
            }
            if (_set_dat_Unt == true) {
                encoder.encodeStartElement("Dat_Unt", _ErvFdbMetadaten.NS_URI,
                                           _ErvFdbMetadaten.NS_PREFIX);
                val = dat_Unt;
                encoder.encodeChars(val);
                encoder.encodeEndElement();
            }
            if (_set_register_ == true) {
                encoder.encodeStartElement("Register", _ErvFdbMetadaten.NS_URI,
                                           _ErvFdbMetadaten.NS_PREFIX);
				// Same upper-only limit as when decoding: an empty Register writes an empty
				// element.
				if (register_.Length > 1)
					throw new XBLengthVioException(register_.Length);
				val = register_;
                encoder.encodeChars(val);
                encoder.encodeEndElement();
            }
            if (_set_registernummer == true) {
                encoder.encodeStartElement("Registernummer", _ErvFdbMetadaten.NS_URI,
                                           _ErvFdbMetadaten.NS_PREFIX);
                if (registernummer.Length < 1 || registernummer.Length > 20)
                    throw new XBLengthVioException(registernummer.Length);
                val = registernummer;
                registernummer_patval.validate(val);
                encoder.encodeChars(val);
                encoder.encodeEndElement();
            }
            // Null check instead of a flag; the nested object writes its own content, passing null
            // as declared type so no xsi:type is added for it.
            if (f_Name_Komp != null) {
                encoder.encodeStartElement("F_Name_Komp", _ErvFdbMetadaten.NS_URI,
                                           _ErvFdbMetadaten.NS_PREFIX);
                f_Name_Komp.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }
        /// <summary>
        /// Entry point for reading one element: namespaces first, then the empty-element check
        /// (which must precede attribute traversal so elementEmpty describes the element itself),
        /// then attributes, then content unless the element is nilled.
        /// </summary>
        public virtual void decode(XmlTextReader reader,
                           XBContext xbContext,
                           bool isNilled,
                           bool hasDefault) {
            decodeNamespaces(reader);
            // Records whether the element is self-closing, which decodeContent reads through
            // elementEmpty.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool notDone = reader.MoveToFirstAttribute(); notDone; notDone = reader.MoveToNextAttribute()) {
                String val = reader.Value;
                String ns = reader.NamespaceURI;
                String name =reader.LocalName;
                String prefix = reader.Prefix;
                // xsi and namespace-declaration attributes are skipped; xsi attributes are handled
                // elsewhere by the runtime, and xmlns attributes were already read by
                // decodeNamespaces.
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 ||
                    ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0) continue;
                decodeAttr(name, ns, prefix, val, null, xbContext);
            }
            // Null is passed because no presence flags are tracked for a type without attributes.
            validateAttrs(null);
            // For xsi:nil elements the content must be empty, and no fields are set, so required
            // Geb_Dat and Z_Name stay null.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            // true makes decodeContent reject any element after the last expected child.
            decodeContent(reader, xbContext, true);
        }
        /// <summary>
        /// Entry point for writing one element's namespaces, attributes and content; the caller
        /// writes the start and end tags, as encodeContent does for F_Name_Komp.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder,
                           XBContext xbContext,
                           XBQualifiedName elemDeclType,
                           bool ignoreContent) {
            encodeNamespaces(encoder);
            // xsi:type is added only when the element is declared with a different type, for
            // example when this object stands in a slot declared with a base type.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            // With ignoreContent the element is marked xsi:nil="true" and no children are written,
            // even required ones.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            encodeContent(encoder, xbContext);
        }
    }
}
