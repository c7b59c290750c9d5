/*
 * Maps one party record between a typed object and a sequence of namespace-qualified XML child
 * elements. decode handles the element's attributes and records whether the element is empty, then
 * decodeContent reads the children in the order set by particleInfo, checks patterns and lengths,
 * and sets the presence flags. encodeContent writes the same children in the same order and
 * re-checks the pattern and length rules before writing the values that have them. Optional
 * strings pair a value with a _set_ flag that their getters check, while the nested company-name
 * child counts as present whenever it is non-null. The pattern validators are built once in the
 * static constructor and shared by every instance.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V9.ErvFdbMetadaten1_9
{
    /// <summary>
    /// A new instance has every optional flag false and every reference null, so only the setters
    /// or decode give it content. The decodeNamespaces and encodeNamespaces calls below come from
    /// the XBComplexType base.
    /// </summary>
    public class FBMetadaten_ELEM_Aufstellende : XBComplexType {
        /// <summary>
        /// Qualified schema type name of this element, compared in encode to decide whether an
        /// xsi:type attribute has to be written.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_9",
                                                        "FBMetadaten_ELEM_Aufstellende");

        /// <summary>
        /// Expected child element names in schema sequence order; decodeContent tests index 0
        /// through 8 strictly in turn. encodeContent writes literal element names instead of
        /// reading this array, so the two orders have to be changed together.
        /// </summary>
        protected static Object[] particleInfo = new Object[] {
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_9", "Personen_Kennung"),
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_9", "Geburtsdatum"),
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_9", "Titel_Vor"),
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_9", "Vorname"),
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_9", "Nachname"),
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_9", "Titel_Nach"),
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_9", "Register"),
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_9", "Registernummer"),
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_9", "Firmenname_Komplementaer")
        };

        /// <summary>
        /// Static and shared by all instances, filled once by the static constructor. Only four
        /// fields get a validator; Geburtsdatum, Vorname, Nachname and Register get no pattern
        /// check in this class.
        /// </summary>
        private static XBPatternValidator personen_Kennung_patval;

        private static XBPatternValidator titel_Vor_patval;

        private static XBPatternValidator titel_Nach_patval;

        private static XBPatternValidator registernummer_patval;

        /// <summary>
        /// Set by decode before it calls decodeContent, and read only there. When true, no children
        /// are read and decodeContent throws, because three children are required.
        /// </summary>
        protected bool	elementEmpty;
        protected String	personen_Kennung;
        /// <summary>
        /// The flag, not the string, decides presence: clearing it leaves the old string in
        /// personen_Kennung, but getters throw and encodeContent skips the element.
        /// </summary>
        protected bool	_set_personen_Kennung;
        /// <summary>
        /// Has no presence flag: it is null until set or decoded, and encodeContent writes it every
        /// time.
        /// </summary>
        protected String	geburtsdatum;
        protected String	titel_Vor;
        protected bool	_set_titel_Vor;
        protected String	vorname;
        protected String	nachname;
        protected String	titel_Nach;
        protected bool	_set_titel_Nach;
        protected String	register_;
        protected bool	_set_register_;
        protected String	registernummer;
        protected bool	_set_registernummer;
        /// <summary>
        /// Presence of this optional child is tested by a null check instead of a flag.
        /// </summary>
        protected FBMetadaten_ELEM_Aufstellende_Firmenname_Komplementaer	firmenname_Komplementaer;

        static FBMetadaten_ELEM_Aufstellende() {
            personen_Kennung_patval = new XBPatternValidator();
            // One to three uppercase ASCII letters. decodeContent checks this pattern but applies
            // no separate length limit to this field.
            personen_Kennung_patval.addPattern("[A-Z]{1,3}");
            titel_Vor_patval = new XBPatternValidator();
            // The character class ends in *, so the pattern by itself also accepts an empty
            // string. The 1 to 40 character bound is therefore checked separately in decodeContent
            // and encodeContent.
            titel_Vor_patval.addPattern(
                      "[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖ×ØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõö÷øùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƀƁƂƃƄƅƆƇƈƉƊƋƌƍƎƏƐƑƒƓƔƕƖƗƘƙƚƛƜƝƞƟƠơƢƣƤƥƦƧƨƩƪƫƬƭƮƯưƱƲƳƴƵƶƷƸƹƺƻƼƽƾƿǀǁǂǃǄǅǆǇǈǉǊǋǌǍǎǏǐǑǒǓǔǕǖǗǘǙǚǛǜǝǞǟǠǡǢǣǤǥǦǧǨǩǪǫǬǭǮǯǰǱǲǳǴǵǶǷǸǹǺǻǼǽǾǿȀȁȂȃȄȅȆȇȈȉȊȋȌȍȎȏȐȑȒȓȔȕȖȗȘșȚțȜȝȞȟȠȡȢȣȤȥȦȧȨȩȪȫȬȭȮȯȰȱȲȳȴȵȶȷȸȹȺȻȼȽȾȿɀɁɂɃɄɅɆɇɈɉɊɋɌɍɎɏḀḁḂḃḄḅḆḇḈḉḊḋḌḍḎḏḐḑḒḓḔḕḖḗḘḙḚḛḜḝḞḟḠḡḢḣḤḥḦḧḨḩḪḫḬḭḮḯḰḱḲḳḴḵḶḷḸḹḺḻḼḽḾḿṀṁṂṃṄṅṆṇṈṉṊṋṌṍṎṏṐṑṒṓṔṕṖṗṘṙṚṛṜṝṞṟṠṡṢṣṤṥṦṧṨṩṪṫṬṭṮṯṰṱṲṳṴṵṶṷṸṹṺṻṼṽṾṿẀẁẂẃẄẅẆẇẈẉẊẋẌẍẎẏẐẑẒẓẔẕẖẗẘẙẚẛẜẝẞẟẠạẢảẤấẦầẨẩẪẫẬậẮắẰằẲẳẴẵẶặẸẹẺẻẼẽẾếỀềỂểỄễỆệỈỉỊịỌọỎỏỐốỒồỔổỖỗỘộỚớỜờỞởỠỡỢợỤụỦủỨứỪừỬửỮữỰựỲỳỴỵỶỷỸỹỺỻỼỽỾỿɐɑɒɓɔɕɖɗɘəɚɛɜɝɞɟɠɡɢɣɤɥɦɧɨɩɪɫɬɭɮɯɰɱɲɳɴɵɶɷɸɹɺɻɼɽɾɿʀʁʂʃʄʅʆʇʈʉʊʋʌʍʎʏʐʑʒʓʔʕʖʗʘʙʚʛʜʝʞʟʠʡʢʣʤʥʦʧʨʩʪʫʬʭʮʯ€!\\$&\"\\(\\),;\\[%'\\]\\{\\}\\*\\+\\-\\./:=\\?@|\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>_#]*");
            titel_Nach_patval = new XBPatternValidator();
            // Same pattern as Titel_Vor, with the same separate 1 to 40 length check.
            titel_Nach_patval.addPattern(
                      "[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖ×ØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõö÷øùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƀƁƂƃƄƅƆƇƈƉƊƋƌƍƎƏƐƑƒƓƔƕƖƗƘƙƚƛƜƝƞƟƠơƢƣƤƥƦƧƨƩƪƫƬƭƮƯưƱƲƳƴƵƶƷƸƹƺƻƼƽƾƿǀǁǂǃǄǅǆǇǈǉǊǋǌǍǎǏǐǑǒǓǔǕǖǗǘǙǚǛǜǝǞǟǠǡǢǣǤǥǦǧǨǩǪǫǬǭǮǯǰǱǲǳǴǵǶǷǸǹǺǻǼǽǾǿȀȁȂȃȄȅȆȇȈȉȊȋȌȍȎȏȐȑȒȓȔȕȖȗȘșȚțȜȝȞȟȠȡȢȣȤȥȦȧȨȩȪȫȬȭȮȯȰȱȲȳȴȵȶȷȸȹȺȻȼȽȾȿɀɁɂɃɄɅɆɇɈɉɊɋɌɍɎɏḀḁḂḃḄḅḆḇḈḉḊḋḌḍḎḏḐḑḒḓḔḕḖḗḘḙḚḛḜḝḞḟḠḡḢḣḤḥḦḧḨḩḪḫḬḭḮḯḰḱḲḳḴḵḶḷḸḹḺḻḼḽḾḿṀṁṂṃṄṅṆṇṈṉṊṋṌṍṎṏṐṑṒṓṔṕṖṗṘṙṚṛṜṝṞṟṠṡṢṣṤṥṦṧṨṩṪṫṬṭṮṯṰṱṲṳṴṵṶṷṸṹṺṻṼṽṾṿẀẁẂẃẄẅẆẇẈẉẊẋẌẍẎẏẐẑẒẓẔẕẖẗẘẙẚẛẜẝẞẟẠạẢảẤấẦầẨẩẪẫẬậẮắẰằẲẳẴẵẶặẸẹẺẻẼẽẾếỀềỂểỄễỆệỈỉỊịỌọỎỏỐốỒồỔổỖỗỘộỚớỜờỞởỠỡỢợỤụỦủỨứỪừỬửỮữỰựỲỳỴỵỶỷỸỹỺỻỼỽỾỿɐɑɒɓɔɕɖɗɘəɚɛɜɝɞɟɠɡɢɣɤɥɦɧɨɩɪɫɬɭɮɯɰɱɲɳɴɵɶɷɸɹɺɻɼɽɾɿʀʁʂʃʄʅʆʇʈʉʊʋʌʍʎʏʐʑʒʓʔʕʖʗʘʙʚʛʜʝʞʟʠʡʢʣʤʥʦʧʨʩʪʫʬʭʮʯ€!\\$&\"\\(\\),;\\[%'\\]\\{\\}\\*\\+\\-\\./:=\\?@|\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>_#]*");
            registernummer_patval = new XBPatternValidator();
            // Same pattern as the titles, but decodeContent and encodeContent bound the length to
            // 1 to 20 characters.
            registernummer_patval.addPattern(
                      "[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖ×ØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõö÷øùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƀƁƂƃƄƅƆƇƈƉƊƋƌƍƎƏƐƑƒƓƔƕƖƗƘƙƚƛƜƝƞƟƠơƢƣƤƥƦƧƨƩƪƫƬƭƮƯưƱƲƳƴƵƶƷƸƹƺƻƼƽƾƿǀǁǂǃǄǅǆǇǈǉǊǋǌǍǎǏǐǑǒǓǔǕǖǗǘǙǚǛǜǝǞǟǠǡǢǣǤǥǦǧǨǩǪǫǬǭǮǯǰǱǲǳǴǵǶǷǸǹǺǻǼǽǾǿȀȁȂȃȄȅȆȇȈȉȊȋȌȍȎȏȐȑȒȓȔȕȖȗȘșȚțȜȝȞȟȠȡȢȣȤȥȦȧȨȩȪȫȬȭȮȯȰȱȲȳȴȵȶȷȸȹȺȻȼȽȾȿɀɁɂɃɄɅɆɇɈɉɊɋɌɍɎɏḀḁḂḃḄḅḆḇḈḉḊḋḌḍḎḏḐḑḒḓḔḕḖḗḘḙḚḛḜḝḞḟḠḡḢḣḤḥḦḧḨḩḪḫḬḭḮḯḰḱḲḳḴḵḶḷḸḹḺḻḼḽḾḿṀṁṂṃṄṅṆṇṈṉṊṋṌṍṎṏṐṑṒṓṔṕṖṗṘṙṚṛṜṝṞṟṠṡṢṣṤṥṦṧṨṩṪṫṬṭṮṯṰṱṲṳṴṵṶṷṸṹṺṻṼṽṾṿẀẁẂẃẄẅẆẇẈẉẊẋẌẍẎẏẐẑẒẓẔẕẖẗẘẙẚẛẜẝẞẟẠạẢảẤấẦầẨẩẪẫẬậẮắẰằẲẳẴẵẶặẸẹẺẻẼẽẾếỀềỂểỄễỆệỈỉỊịỌọỎỏỐốỒồỔổỖỗỘộỚớỜờỞởỠỡỢợỤụỦủỨứỪừỬửỮữỰựỲỳỴỵỶỷỸỹỺỻỼỽỾỿɐɑɒɓɔɕɖɗɘəɚɛɜɝɞɟɠɡɢɣɤɥɦɧɨɩɪɫɬɭɮɯɰɱɲɳɴɵɶɷɸɹɺɻɼɽɾɿʀʁʂʃʄʅʆʇʈʉʊʋʌʍʎʏʐʑʒʓʔʕʖʗʘʙʚʛʜʝʞʟʠʡʢʣʤʥʦʧʨʩʪʫʬʭʮʯ€!\\$&\"\\(\\),;\\[%'\\]\\{\\}\\*\\+\\-\\./:=\\?@|\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>_#]*");
        }

        /// <summary>
        /// Throws XBException when the flag is unset, even if a string is still stored, so callers
        /// test isSetPersonen_Kennung first.
        /// </summary>
        public String getPersonen_Kennung() {
            if (!_set_personen_Kennung) {
                throw new XBException("field personen_Kennung not set");
            }
            return personen_Kennung;
        }

        public bool isSetPersonen_Kennung() {
            return _set_personen_Kennung;
        }

        /// <summary>
        /// Stores the value and marks it present without validating it. The pattern is only checked
        /// when encodeContent runs, so a bad value such as "abcd" is accepted here.
        /// </summary>
        public void setPersonen_Kennung(String value) {
            personen_Kennung = value;
            _set_personen_Kennung = true;
        }

        /// <summary>
        /// Overload with no argument that marks the field absent. It keeps the stored string, so a
        /// later setPersonen_Kennung(value) or property set is needed to make it present again.
        /// </summary>
        public void setPersonen_Kennung() {
            _set_personen_Kennung = false;
        }

        /// <summary>
        /// Property form of the accessor pair above, sharing the same field, flag and exception.
        /// </summary>
        public String Personen_Kennung {
            get {
                if (!_set_personen_Kennung) {
                    throw new XBException("field personen_Kennung not set");
                }
                return personen_Kennung;
            }

            set {
                personen_Kennung = value;
                _set_personen_Kennung = true;
            }

        }

        /// <summary>
        /// Returns null when nothing was set or decoded, because no presence flag guards this
        /// field.
        /// </summary>
        public String getGeburtsdatum() {
            return geburtsdatum;
        }

        /// <summary>
        /// No check here; decodeContent collapses whitespace in this value, but encodeContent
        /// writes it exactly as stored.
        /// </summary>
        public void setGeburtsdatum(String value) {
            geburtsdatum = value;
        }

        public String Geburtsdatum {
            get {
                return geburtsdatum;
            }

            set {
                geburtsdatum = value;
            }

        }

        /// <summary>
        /// Same accessor scheme as Personen_Kennung: the getter throws until setTitel_Vor(value) or
        /// decode has set the flag.
        /// </summary>
        public String getTitel_Vor() {
            if (!_set_titel_Vor) {
                throw new XBException("field titel_Vor not set");
            }
            return titel_Vor;
        }

        public bool isSetTitel_Vor() {
            return _set_titel_Vor;
        }

        public void setTitel_Vor(String value) {
            titel_Vor = value;
            _set_titel_Vor = true;
        }

        /// <summary>
        /// Clears presence only; the previous title string stays in the field.
        /// </summary>
        public void setTitel_Vor() {
            _set_titel_Vor = false;
        }

        public String Titel_Vor {
            get {
                if (!_set_titel_Vor) {
                    throw new XBException("field titel_Vor not set");
                }
                return titel_Vor;
            }

            set {
                titel_Vor = value;
                _set_titel_Vor = true;
            }

        }

        /// <summary>
        /// Holds the text after Alphanumerisch80.decode during decoding, and is passed through
        /// Alphanumerisch80.encode on output; the accessors themselves convert nothing.
        /// </summary>
        public String getVorname() {
            return vorname;
        }

        public void setVorname(String value) {
            vorname = value;
        }

        public String Vorname {
            get {
                return vorname;
            }

            set {
                vorname = value;
            }

        }

        /// <summary>
        /// Same conversion path as Vorname, and likewise required by decodeContent.
        /// </summary>
        public String getNachname() {
            return nachname;
        }

        public void setNachname(String value) {
            nachname = value;
        }

        public String Nachname {
            get {
                return nachname;
            }

            set {
                nachname = value;
            }

        }

        /// <summary>
        /// Getter throws until the flag is set; the pattern and the 1 to 40 bound apply only when
        /// decoding and encoding.
        /// </summary>
        public String getTitel_Nach() {
            if (!_set_titel_Nach) {
                throw new XBException("field titel_Nach not set");
            }
            return titel_Nach;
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
                }
                return titel_Nach;
            }

            set {
                titel_Nach = value;
                _set_titel_Nach = true;
            }

        }

        /// <summary>
        /// Only a length of at most one character is enforced, and only when decoding or encoding,
        /// so an empty string is accepted while "AB" is rejected.
        /// </summary>
        public String getRegister_() {
            if (!_set_register_) {
                throw new XBException("field register_ not set");
            }
            return register_;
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
                }
                return register_;
            }

            set {
                register_ = value;
                _set_register_ = true;
            }

        }

        /// <summary>
        /// Accepted values must match registernummer_patval and be 1 to 20 characters long, checked
        /// when decoding and encoding.
        /// </summary>
        public String getRegisternummer() {
            if (!_set_registernummer) {
                throw new XBException("field registernummer not set");
            }
            return registernummer;
        }

        public bool isSetRegisternummer() {
            return _set_registernummer;
        }

        public void setRegisternummer(String value) {
            registernummer = value;
            _set_registernummer = true;
        }

        /// <summary>
        /// Marks the number absent; the stored string is kept but no longer encoded.
        /// </summary>
        public void setRegisternummer() {
            _set_registernummer = false;
        }

        public String Registernummer {
            get {
                if (!_set_registernummer) {
                    throw new XBException("field registernummer not set");
                }
                return registernummer;
            }

            set {
                registernummer = value;
                _set_registernummer = true;
            }

        }

        /// <summary>
        /// Absence is a null reference. There is no overload with no argument to clear it; setting
        /// null clears it.
        /// </summary>
        public FBMetadaten_ELEM_Aufstellende_Firmenname_Komplementaer getFirmenname_Komplementaer() {
            if (firmenname_Komplementaer == null) {
                throw new XBException("field firmenname_Komplementaer not set");
            }
            return firmenname_Komplementaer;
        }

        public bool isSetFirmenname_Komplementaer() {
            return firmenname_Komplementaer != null;
        }

        public void setFirmenname_Komplementaer(FBMetadaten_ELEM_Aufstellende_Firmenname_Komplementaer value) {
            firmenname_Komplementaer = value;
        }

        public FBMetadaten_ELEM_Aufstellende_Firmenname_Komplementaer Firmenname_Komplementaer {
            get {
                if (firmenname_Komplementaer == null) {
                    throw new XBException("field firmenname_Komplementaer not set");
                }
                return firmenname_Komplementaer;
            }

            set {
                firmenname_Komplementaer = value;
            }

        }

        /// <summary>
        /// The element declares no attributes, so there is nothing to check; decode passes null for
        /// the presence flags.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }

        /// <summary>
        /// Returns false for every attribute, and decode ignores the result, so any attribute other
        /// than xsi and xmlns ones is dropped without an error.
        /// </summary>
        protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
            return false;
        }

        /// <summary>
        /// Writes no attributes, because the element declares none.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        }

        /// <summary>
        /// Reads the children as one fixed sequence: an optional particle is skipped without error
        /// when its name does not match, while a missing required one throws. Returns whether the
        /// reader still stands on an element after the last particle.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try {
                bool more;
                if (elementEmpty) {
                    more = false;
                } else {
                    // The result, kept in more, gates every particle test below; false means no
                    // further child element was found.
                    more = XMLStreamHelper.moveToContentElement(reader);
                }
                if (more) {
                    String localName = null;
                    String @namespace = null;
                    localName = reader.LocalName;
                    @namespace = reader.NamespaceURI;
                    // First optional particle. Every later test compares against localName and
                    // @namespace, so these are refreshed after each consumed child.
                    if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],@namespace,localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // Unlike Geburtsdatum, this raw text gets no whitespace collapse, so
                        // surrounding spaces stay in it and reach the pattern check.
                        String text__ = reader.ReadString();
                        personen_Kennung_patval.validate(text__);
                        personen_Kennung = text__;
                        _set_personen_Kennung = true;
                        // Advances past the consumed child; if no further child is found, more
                        // becomes false and every remaining optional test fails quietly.
                        more = XMLStreamHelper.moveToContentElement(reader);
                        if (more) {
                            localName = reader.LocalName;
                            @namespace = reader.NamespaceURI;
                        }
                    }
                    // Geburtsdatum is required. The else branch tells a wrong element
                    // (XBUnexpectedElementException) apart from running out of children
                    // (XBOccurrencesException).
                    if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1],@namespace,localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String text__ = reader.ReadString();
                        // The only field whose whitespace is collapsed before storing, so runs of
                        // spaces become single spaces and the ends are trimmed.
                        text__ = XBSimpleType.whitespaceCollapse(text__);
                        geburtsdatum = text__;
                        more = XMLStreamHelper.moveToContentElement(reader);
                        if (more) {
                            localName = reader.LocalName;
                            @namespace = reader.NamespaceURI;
                        }
                    } else {
                        if (more) {
                            throw new XBUnexpectedElementException(@namespace,localName);
                        } else {
                            throw new XBOccurrencesException(0, "geburtsdatum");
                        }
                    }
                    if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2],@namespace,localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String text__ = reader.ReadString();
                        // The pattern is checked before the length here, the reverse of
                        // encodeContent. An empty title passes the pattern, then fails with
                        // XBLengthVioException(0); a 41-character title fails with
                        // XBLengthVioException(41).
                        titel_Vor_patval.validate(text__);
                        titel_Vor = text__;
                        if ((titel_Vor.Length < 1) || (titel_Vor.Length > 40)) {
                            throw new XBLengthVioException(titel_Vor.Length);
                        }
                        // The flag is set only after both checks, but titel_Vor has already been
                        // overwritten when a length check throws.
                        _set_titel_Vor = true;
                        more = XMLStreamHelper.moveToContentElement(reader);
                        if (more) {
                            localName = reader.LocalName;
                            @namespace = reader.NamespaceURI;
                        }
                    }
                    // Vorname is required. Example: Personen_Kennung placed after Geburtsdatum
                    // does not match Titel_Vor and is not Vorname, so it raises
                    // XBUnexpectedElementException here.
                    if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3],@namespace,localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String text__ = reader.ReadString();
                        vorname = Alphanumerisch80.decode(text__,xbContext);
                        more = XMLStreamHelper.moveToContentElement(reader);
                        if (more) {
                            localName = reader.LocalName;
                            @namespace = reader.NamespaceURI;
                        }
                    } else {
                        if (more) {
                            throw new XBUnexpectedElementException(@namespace,localName);
                        } else {
                            throw new XBOccurrencesException(0, "vorname");
                        }
                    }
                    // Nachname is the last required particle; everything after it is optional.
                    if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4],@namespace,localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String text__ = reader.ReadString();
                        nachname = Alphanumerisch80.decode(text__,xbContext);
                        more = XMLStreamHelper.moveToContentElement(reader);
                        if (more) {
                            localName = reader.LocalName;
                            @namespace = reader.NamespaceURI;
                        }
                    } else {
                        if (more) {
                            throw new XBUnexpectedElementException(@namespace,localName);
                        } else {
                            throw new XBOccurrencesException(0, "nachname");
                        }
                    }
                    if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5],@namespace,localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String text__ = reader.ReadString();
                        titel_Nach_patval.validate(text__);
                        titel_Nach = text__;
                        // Same 1 to 40 bound as Titel_Vor, checked after the pattern.
                        if ((titel_Nach.Length < 1) || (titel_Nach.Length > 40)) {
                            throw new XBLengthVioException(titel_Nach.Length);
                        }
                        _set_titel_Nach = true;
                        more = XMLStreamHelper.moveToContentElement(reader);
                        if (more) {
                            localName = reader.LocalName;
                            @namespace = reader.NamespaceURI;
                        }
                    }
                    // No pattern applies to Register; only a length above one is rejected, so an
                    // empty element decodes as an empty string with the flag set.
                    if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6],@namespace,localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String text__ = reader.ReadString();
                        register_ = text__;
                        if (register_.Length > 1) {
                            throw new XBLengthVioException(register_.Length);
                        }
                        _set_register_ = true;
                        more = XMLStreamHelper.moveToContentElement(reader);
                        if (more) {
                            localName = reader.LocalName;
                            @namespace = reader.NamespaceURI;
                        }
                    }
                    if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7],@namespace,localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String text__ = reader.ReadString();
                        registernummer_patval.validate(text__);
                        registernummer = text__;
                        // Example: an 11-character number passes, while a 21-character one throws
                        // XBLengthVioException(21) after the pattern check.
                        if ((registernummer.Length < 1) || (registernummer.Length > 20)) {
                            throw new XBLengthVioException(registernummer.Length);
                        }
                        _set_registernummer = true;
                        more = XMLStreamHelper.moveToContentElement(reader);
                        if (more) {
                            localName = reader.LocalName;
                            @namespace = reader.NamespaceURI;
                        }
                    }
                    // A fresh child object decodes its own subtree, with isNilled and hasDefault
                    // false; any earlier child object is replaced.
                    if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[8],@namespace,localName)) {
                        firmenname_Komplementaer = new FBMetadaten_ELEM_Aufstellende_Firmenname_Komplementaer();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        firmenname_Komplementaer.decode(reader,xbContext,false,false);
                        more = XMLStreamHelper.moveToContentElement(reader);
                    }
                    // decode passes true, so any element left after the last particle, or one out
                    // of sequence order, is rejected instead of being left for the caller.
                    if (decodeAllContent && more) {
                        throw new XBUnexpectedElementException(reader.NamespaceURI,reader.LocalName);
                    }
                } else {
                    // Reached when the element is empty or has no child element at all, since
                    // Geburtsdatum, Vorname and Nachname are required.
                    throw new XBOccurrencesException(0);
                }
                return more;
            } catch (System.Xml.XmlException e) {
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Writes the children in the same order as particleInfo, skipping optional ones whose flag
        /// is unset or, for the company name, whose reference is null.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            // Despite its name, this holds element text, not attribute text.
            String attrText;
            if (_set_personen_Kennung) {
                encoder.encodeStartElement("Personen_Kennung",_ErvFdbMetadaten1_9.NS_URI,_ErvFdbMetadaten1_9.NS_PREFIX);
                String encText = personen_Kennung;
                personen_Kennung_patval.validate(encText);
                encoder.encodeChars(encText);
                encoder.encodeEndElement();
            }
            // Written unconditionally and without any check, whether or not geburtsdatum was ever
            // set.
            encoder.encodeStartElement("Geburtsdatum",_ErvFdbMetadaten1_9.NS_URI,_ErvFdbMetadaten1_9.NS_PREFIX);
            attrText = geburtsdatum;
            encoder.encodeChars(attrText);
            encoder.encodeEndElement();
            if (_set_titel_Vor) {
                encoder.encodeStartElement("Titel_Vor",_ErvFdbMetadaten1_9.NS_URI,_ErvFdbMetadaten1_9.NS_PREFIX);
                // Length is checked before the pattern here; both must pass before any text is
                // written, but the start element has already been emitted by then.
                if ((titel_Vor.Length < 1) || (titel_Vor.Length > 40)) {
                    throw new XBLengthVioException(titel_Vor.Length);
                }
                attrText = titel_Vor;
                titel_Vor_patval.validate(attrText);
                encoder.encodeChars(attrText);
                encoder.encodeEndElement();
            }
            encoder.encodeStartElement("Vorname",_ErvFdbMetadaten1_9.NS_URI,_ErvFdbMetadaten1_9.NS_PREFIX);
            // Vorname and Nachname are always written, after passing through the same encoding as
            // their decode counterpart.
            attrText = Alphanumerisch80.encode(vorname,xbContext);
            encoder.encodeChars(attrText);
            encoder.encodeEndElement();
            encoder.encodeStartElement("Nachname",_ErvFdbMetadaten1_9.NS_URI,_ErvFdbMetadaten1_9.NS_PREFIX);
            attrText = Alphanumerisch80.encode(nachname,xbContext);
            encoder.encodeChars(attrText);
            encoder.encodeEndElement();
            if (_set_titel_Nach) {
                encoder.encodeStartElement("Titel_Nach",_ErvFdbMetadaten1_9.NS_URI,_ErvFdbMetadaten1_9.NS_PREFIX);
                if ((titel_Nach.Length < 1) || (titel_Nach.Length > 40)) {
                    throw new XBLengthVioException(titel_Nach.Length);
                }
                attrText = titel_Nach;
                titel_Nach_patval.validate(attrText);
                encoder.encodeChars(attrText);
                encoder.encodeEndElement();
            }
            if (_set_register_) {
                encoder.encodeStartElement("Register",_ErvFdbMetadaten1_9.NS_URI,_ErvFdbMetadaten1_9.NS_PREFIX);
                // Same at-most-one-character rule as decoding; an empty register string is written
                // as an empty element.
                if (register_.Length > 1) {
                    throw new XBLengthVioException(register_.Length);
                }
                attrText = register_;
                encoder.encodeChars(attrText);
                encoder.encodeEndElement();
            }
            if (_set_registernummer) {
                encoder.encodeStartElement("Registernummer",_ErvFdbMetadaten1_9.NS_URI,_ErvFdbMetadaten1_9.NS_PREFIX);
                // Example: an empty number that was set explicitly throws XBLengthVioException(0)
                // here, although setRegisternummer accepted it.
                if ((registernummer.Length < 1) || (registernummer.Length > 20)) {
                    throw new XBLengthVioException(registernummer.Length);
                }
                attrText = registernummer;
                registernummer_patval.validate(attrText);
                encoder.encodeChars(attrText);
                encoder.encodeEndElement();
            }
            if (firmenname_Komplementaer != null) {
                encoder.encodeStartElement("Firmenname_Komplementaer",_ErvFdbMetadaten1_9.NS_URI,_ErvFdbMetadaten1_9.NS_PREFIX);
                // Passes null as the declared type, so the child never adds xsi:type, and false so
                // its content is written. This caller writes the start and end element around it.
                firmenname_Komplementaer.encode(encoder,xbContext,null,false);
                encoder.encodeEndElement();
            }
        }

        /// <summary>
        /// Entry point for reading: namespaces first, then the empty-element check, attributes,
        /// attribute validation and finally the content.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            base.decodeNamespaces(reader);
            // Stored on the instance because decodeContent needs this result after the attribute
            // loop has moved the reader.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            String atext;
            for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute()) {
                atext = reader.Value;
                String ans = reader.NamespaceURI;
                String aname = reader.LocalName;
                String aprefix = reader.Prefix;
                // Skips schema-instance and namespace-declaration attributes; everything else goes
                // to decodeAttr.
                if ((ans.CompareTo("http://www.w3.org/2001/XMLSchema-instance")  !=  0)  && (ans.CompareTo("http://www.w3.org/2000/xmlns/")  !=  0)) {
                    decodeAttr(aname,ans,aprefix, atext, null, xbContext);
                }
            }
            validateAttrs(null);
            // A nilled element must be empty. Content is not decoded, and the fields keep whatever
            // values they held before.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            } else {
                // decodeAllContent is true, so trailing elements throw; the returned flag is
                // discarded.
                decodeContent(reader, xbContext, true);
            }
        }

        /// <summary>
        /// Writes namespaces, type, attributes and content, but not this element's own start or end
        /// tag, which the caller emits.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            base.encodeNamespaces(encoder);
            // xsi:type is added only when a declared type is given and differs from XSD_TYPE; a
            // null declared type never adds it.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            if (ignoreContent) {
                // With ignoreContent, the element is marked xsi:nil="true" after its attributes,
                // and no children are written, not even the required ones.
                encoder.encodeAttr("nil","http://www.w3.org/2001/XMLSchema-instance","xsi","true");
                return;
            } else {
                encodeContent(encoder, xbContext);
            }
        }

    }
}
