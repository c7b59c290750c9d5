/*
 * Converts one XML element of schema type AntragsdatenTyp to and from an object holding up to
 * seven child values, which are read and written in a fixed order. decode processes namespaces,
 * records whether the element is empty and passes over attributes, then calls decodeContent.
 * decodeContent walks the children in particleInfo order and checks each text value against a
 * static pattern validator and, for some fields, a length limit before storing it and raising its
 * set flag. encode mirrors this path: it writes an optional xsi:type, then either xsi:nil or
 * encodeContent, which emits only the fields whose flag is set. Antragscode is the one child that
 * decoding demands and encoding always writes.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbPayload
{
    /// <summary>
    /// The plain fields hold the decoded values; the matching _set_ flags, rather than null or zero
    /// checks, decide whether getters succeed and whether encodeContent writes an element.
    /// </summary>
    public class AntragsdatenTyp : XBComplexType {
        /// <summary>
        /// encode compares this name with the declared element type and writes xsi:type only when
        /// the two differ.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "AntragsdatenTyp");
        
        /// <summary>
        /// Set by decode before decodeContent runs, so decodeContent gives a wrong result if it is
        /// called before decode.
        /// </summary>
        protected bool elementEmpty;
        /// <summary>
        /// Has no set flag: getAntragscode returns null when nothing was assigned, and
        /// encodeContent reads antragscode.Length directly, so a value must be assigned before
        /// encoding.
        /// </summary>
        protected String antragscode;
        /// <summary>
        /// A value type, so 0 cannot mean absent; _set_sitz carries that information.
        /// </summary>
        protected int sitz;
        protected bool _set_sitz = false;
        protected String fN;
        protected bool _set_fN = false;
        protected String fr;
        protected bool _set_fr = false;
        /// <summary>
        /// Presence is tracked by null instead of a flag, so setFirmenwortlaut(null) acts as the
        /// unset operation.
        /// </summary>
        protected AntragsdatenTyp_Firmenwortlaut firmenwortlaut;
        protected String referenzIBAN;
        protected bool _set_referenzIBAN = false;
        protected String uSPKUR;
        protected bool _set_uSPKUR = false;

        /// <summary>
        /// The index order must match the order in which decodeContent checks the children: index 0
        /// is Antragscode and index 6 is USPKUR. Reordering the entries changes which element each
        /// decode step accepts.
        /// </summary>
        protected static Object[] particleInfo = new Object[] {
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Antragscode"),
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Sitz"),
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "FN"),
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Fr"),
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Firmenwortlaut"),
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "ReferenzIBAN"),
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "USPKUR")
        };
        
        /// <summary>
        /// Built once in the static constructor and shared by every instance, both for decoding and
        /// for encoding.
        /// </summary>
        private static XBPatternValidator antragscode_patval;
        private static XBPatternValidator fN_patval;
        private static XBPatternValidator fr_patval;
        private static XBPatternValidator referenzIBAN_patval;
        private static XBPatternValidator uSPKUR_patval;
    
        /// <summary>
        /// Antragscode, FN, Fr and USPKUR share the same character-class pattern. Pattern checks
        /// alone set no length bounds for these fields; decodeContent and encodeContent add
        /// explicit maximum lengths for three of them.
        /// </summary>
        static AntragsdatenTyp() {
            antragscode_patval = new XBPatternValidator();
            antragscode_patval.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖ×ØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõö÷øùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƀƁƂƃƄƅƆƇƈƉƊƋƌƍƎƏƐƑƒƓƔƕƖƗƘƙƚƛƜƝƞƟƠơƢƣƤƥƦƧƨƩƪƫƬƭƮƯưƱƲƳƴƵƶƷƸƹƺƻƼƽƾƿǀǁǂǃǄǅǆǇǈǉǊǋǌǍǎǏǐǑǒǓǔǕǖǗǘǙǚǛǜǝǞǟǠǡǢǣǤǥǦǧǨǩǪǫǬǭǮǯǰǱǲǳǴǵǶǷǸǹǺǻǼǽǾǿȀȁȂȃȄȅȆȇȈȉȊȋȌȍȎȏȐȑȒȓȔȕȖȗȘșȚțȜȝȞȟȠȡȢȣȤȥȦȧȨȩȪȫȬȭȮȯȰȱȲȳȴȵȶȷȸȹȺȻȼȽȾȿɀɁɂɃɄɅɆɇɈɉɊɋɌɍɎɏḀḁḂḃḄḅḆḇḈḉḊḋḌḍḎḏḐḑḒḓḔḕḖḗḘḙḚḛḜḝḞḟḠḡḢḣḤḥḦḧḨḩḪḫḬḭḮḯḰḱḲḳḴḵḶḷḸḹḺḻḼḽḾḿṀṁṂṃṄṅṆṇṈṉṊṋṌṍṎṏṐṑṒṓṔṕṖṗṘṙṚṛṜṝṞṟṠṡṢṣṤṥṦṧṨṩṪṫṬṭṮṯṰṱṲṳṴṵṶṷṸṹṺṻṼṽṾṿẀẁẂẃẄẅẆẇẈẉẊẋẌẍẎẏẐẑẒẓẔẕẖẗẘẙẚẛẜẝẞẟẠạẢảẤấẦầẨẩẪẫẬậẮắẰằẲẳẴẵẶặẸẹẺẻẼẽẾếỀềỂểỄễỆệỈỉỊịỌọỎỏỐốỒồỔổỖỗỘộỚớỜờỞởỠỡỢợỤụỦủỨứỪừỬửỮữỰựỲỳỴỵỶỷỸỹỺỻỼỽỾỿɐɑɒɓɔɕɖɗɘəɚɛɜɝɞɟɠɡɢɣɤɥɦɧɨɩɪɫɬɭɮɯɰɱɲɳɴɵɶɷɸɹɺɻɼɽɾɿʀʁʂʃʄʅʆʇʈʉʊʋʌʍʎʏʐʑʒʓʔʕʖʗʘʙʚʛʜʝʞʟʠʡʢʣʤʥʦʧʨʩʪʫʬʭʮʯ€!\\$&\"\\(\\),;\\[%'\\]\\{\\}\\*\\+\\-\\./:=\\?@|\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>_#]*"); //$NON-NLS-1$
            
            fN_patval = new XBPatternValidator();
            fN_patval.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖ×ØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõö÷øùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƀƁƂƃƄƅƆƇƈƉƊƋƌƍƎƏƐƑƒƓƔƕƖƗƘƙƚƛƜƝƞƟƠơƢƣƤƥƦƧƨƩƪƫƬƭƮƯưƱƲƳƴƵƶƷƸƹƺƻƼƽƾƿǀǁǂǃǄǅǆǇǈǉǊǋǌǍǎǏǐǑǒǓǔǕǖǗǘǙǚǛǜǝǞǟǠǡǢǣǤǥǦǧǨǩǪǫǬǭǮǯǰǱǲǳǴǵǶǷǸǹǺǻǼǽǾǿȀȁȂȃȄȅȆȇȈȉȊȋȌȍȎȏȐȑȒȓȔȕȖȗȘșȚțȜȝȞȟȠȡȢȣȤȥȦȧȨȩȪȫȬȭȮȯȰȱȲȳȴȵȶȷȸȹȺȻȼȽȾȿɀɁɂɃɄɅɆɇɈɉɊɋɌɍɎɏḀḁḂḃḄḅḆḇḈḉḊḋḌḍḎḏḐḑḒḓḔḕḖḗḘḙḚḛḜḝḞḟḠḡḢḣḤḥḦḧḨḩḪḫḬḭḮḯḰḱḲḳḴḵḶḷḸḹḺḻḼḽḾḿṀṁṂṃṄṅṆṇṈṉṊṋṌṍṎṏṐṑṒṓṔṕṖṗṘṙṚṛṜṝṞṟṠṡṢṣṤṥṦṧṨṩṪṫṬṭṮṯṰṱṲṳṴṵṶṷṸṹṺṻṼṽṾṿẀẁẂẃẄẅẆẇẈẉẊẋẌẍẎẏẐẑẒẓẔẕẖẗẘẙẚẛẜẝẞẟẠạẢảẤấẦầẨẩẪẫẬậẮắẰằẲẳẴẵẶặẸẹẺẻẼẽẾếỀềỂểỄễỆệỈỉỊịỌọỎỏỐốỒồỔổỖỗỘộỚớỜờỞởỠỡỢợỤụỦủỨứỪừỬửỮữỰựỲỳỴỵỶỷỸỹỺỻỼỽỾỿɐɑɒɓɔɕɖɗɘəɚɛɜɝɞɟɠɡɢɣɤɥɦɧɨɩɪɫɬɭɮɯɰɱɲɳɴɵɶɷɸɹɺɻɼɽɾɿʀʁʂʃʄʅʆʇʈʉʊʋʌʍʎʏʐʑʒʓʔʕʖʗʘʙʚʛʜʝʞʟʠʡʢʣʤʥʦʧʨʩʪʫʬʭʮʯ€!\\$&\"\\(\\),;\\[%'\\]\\{\\}\\*\\+\\-\\./:=\\?@|\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>_#]*"); //$NON-NLS-1$
            
            fr_patval = new XBPatternValidator();
            fr_patval.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖ×ØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõö÷øùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƀƁƂƃƄƅƆƇƈƉƊƋƌƍƎƏƐƑƒƓƔƕƖƗƘƙƚƛƜƝƞƟƠơƢƣƤƥƦƧƨƩƪƫƬƭƮƯưƱƲƳƴƵƶƷƸƹƺƻƼƽƾƿǀǁǂǃǄǅǆǇǈǉǊǋǌǍǎǏǐǑǒǓǔǕǖǗǘǙǚǛǜǝǞǟǠǡǢǣǤǥǦǧǨǩǪǫǬǭǮǯǰǱǲǳǴǵǶǷǸǹǺǻǼǽǾǿȀȁȂȃȄȅȆȇȈȉȊȋȌȍȎȏȐȑȒȓȔȕȖȗȘșȚțȜȝȞȟȠȡȢȣȤȥȦȧȨȩȪȫȬȭȮȯȰȱȲȳȴȵȶȷȸȹȺȻȼȽȾȿɀɁɂɃɄɅɆɇɈɉɊɋɌɍɎɏḀḁḂḃḄḅḆḇḈḉḊḋḌḍḎḏḐḑḒḓḔḕḖḗḘḙḚḛḜḝḞḟḠḡḢḣḤḥḦḧḨḩḪḫḬḭḮḯḰḱḲḳḴḵḶḷḸḹḺḻḼḽḾḿṀṁṂṃṄṅṆṇṈṉṊṋṌṍṎṏṐṑṒṓṔṕṖṗṘṙṚṛṜṝṞṟṠṡṢṣṤṥṦṧṨṩṪṫṬṭṮṯṰṱṲṳṴṵṶṷṸṹṺṻṼṽṾṿẀẁẂẃẄẅẆẇẈẉẊẋẌẍẎẏẐẑẒẓẔẕẖẗẘẙẚẛẜẝẞẟẠạẢảẤấẦầẨẩẪẫẬậẮắẰằẲẳẴẵẶặẸẹẺẻẼẽẾếỀềỂểỄễỆệỈỉỊịỌọỎỏỐốỒồỔổỖỗỘộỚớỜờỞởỠỡỢợỤụỦủỨứỪừỬửỮữỰựỲỳỴỵỶỷỸỹỺỻỼỽỾỿɐɑɒɓɔɕɖɗɘəɚɛɜɝɞɟɠɡɢɣɤɥɦɧɨɩɪɫɬɭɮɯɰɱɲɳɴɵɶɷɸɹɺɻɼɽɾɿʀʁʂʃʄʅʆʇʈʉʊʋʌʍʎʏʐʑʒʓʔʕʖʗʘʙʚʛʜʝʞʟʠʡʢʣʤʥʦʧʨʩʪʫʬʭʮʯ€!\\$&\"\\(\\),;\\[%'\\]\\{\\}\\*\\+\\-\\./:=\\?@|\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>_#]*"); //$NON-NLS-1$
            
            referenzIBAN_patval = new XBPatternValidator();
            // Allows 5 to 34 characters taken only from 0-9 and A-Z. Lowercase letters and spaces
            // therefore fail, and no separate length check exists for this field.
            referenzIBAN_patval.addPattern("[0-9A-Z]{5,34}"); //$NON-NLS-1$
            
            uSPKUR_patval = new XBPatternValidator();
            uSPKUR_patval.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖ×ØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõö÷øùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƀƁƂƃƄƅƆƇƈƉƊƋƌƍƎƏƐƑƒƓƔƕƖƗƘƙƚƛƜƝƞƟƠơƢƣƤƥƦƧƨƩƪƫƬƭƮƯưƱƲƳƴƵƶƷƸƹƺƻƼƽƾƿǀǁǂǃǄǅǆǇǈǉǊǋǌǍǎǏǐǑǒǓǔǕǖǗǘǙǚǛǜǝǞǟǠǡǢǣǤǥǦǧǨǩǪǫǬǭǮǯǰǱǲǳǴǵǶǷǸǹǺǻǼǽǾǿȀȁȂȃȄȅȆȇȈȉȊȋȌȍȎȏȐȑȒȓȔȕȖȗȘșȚțȜȝȞȟȠȡȢȣȤȥȦȧȨȩȪȫȬȭȮȯȰȱȲȳȴȵȶȷȸȹȺȻȼȽȾȿɀɁɂɃɄɅɆɇɈɉɊɋɌɍɎɏḀḁḂḃḄḅḆḇḈḉḊḋḌḍḎḏḐḑḒḓḔḕḖḗḘḙḚḛḜḝḞḟḠḡḢḣḤḥḦḧḨḩḪḫḬḭḮḯḰḱḲḳḴḵḶḷḸḹḺḻḼḽḾḿṀṁṂṃṄṅṆṇṈṉṊṋṌṍṎṏṐṑṒṓṔṕṖṗṘṙṚṛṜṝṞṟṠṡṢṣṤṥṦṧṨṩṪṫṬṭṮṯṰṱṲṳṴṵṶṷṸṹṺṻṼṽṾṿẀẁẂẃẄẅẆẇẈẉẊẋẌẍẎẏẐẑẒẓẔẕẖẗẘẙẚẛẜẝẞẟẠạẢảẤấẦầẨẩẪẫẬậẮắẰằẲẳẴẵẶặẸẹẺẻẼẽẾếỀềỂểỄễỆệỈỉỊịỌọỎỏỐốỒồỔổỖỗỘộỚớỜờỞởỠỡỢợỤụỦủỨứỪừỬửỮữỰựỲỳỴỵỶỷỸỹỺỻỼỽỾỿɐɑɒɓɔɕɖɗɘəɚɛɜɝɞɟɠɡɢɣɤɥɦɧɨɩɪɫɬɭɮɯɰɱɲɳɴɵɶɷɸɹɺɻɼɽɾɿʀʁʂʃʄʅʆʇʈʉʊʋʌʍʎʏʐʑʒʓʔʕʖʗʘʙʚʛʜʝʞʟʠʡʢʣʤʥʦʧʨʩʪʫʬʭʮʯ€!\\$&\"\\(\\),;\\[%'\\]\\{\\}\\*\\+\\-\\./:=\\?@|\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>_#]*"); //$NON-NLS-1$
        }

        /**
         * Gets the value of the antragscode property
         */
        public String getAntragscode() {
            // Returns null rather than throwing when no value was assigned, unlike the getters of
            // the optional fields.
            return antragscode;
        }
    
        /**
         * Sets the value of the antragscode property
         */
        public void setAntragscode(String value) { 
            // Not validated here; the length and pattern checks run only in decodeContent and
            // encodeContent.
            antragscode = value;
        }
        
        /*
        * A XmlSerializer needs this property defined in this manner
        */
        public String Antragscode { 
            // Wraps the Java-style accessors so XmlSerializer sees a normal read/write property.
            get { return getAntragscode(); }
            set { setAntragscode(value); }
        }

        /**
         * Gets the value of the sitz property.
         * 
         */
        public int getSitz() {
            // Throws XBException instead of returning the default 0, so callers must check
            // isSetSitz first.
            if (!_set_sitz)
                throw new XBException("field sitz not set");
            return sitz;
        }
        
        /**
         * Check if field sitz is set.
         * 
         */
        public bool isSetSitz() {
            return _set_sitz;
        }
    
        /**
         * Sets the value of the sitz property.
         * 
         */
        public void setSitz(int value) {
            // Assigning any value, 0 included, marks the field present, so encodeContent will
            // write a Sitz element.
            sitz = value;
            _set_sitz = true;
        }
        
        /**
         * Unset the value of the sitz property.
         * 
         */
        public void setSitz() {
            // Clears only the flag and leaves the old number in sitz. A later setSitz(value)
            // overwrites it anyway.
            _set_sitz = false;
        }
        
        /*
        * A XmlSerializer needs this property defined in this manner
        */
        public int Sitz { 
            // Repeats the check that getSitz already makes, so an unset field throws the same
            // XBException by either path.
            get { if (!_set_sitz)
                    throw new XBException("field sitz not set");
                  return getSitz(); }
            set { setSitz(value);  }
        }

        /**
         * Gets the value of the fN property.
         * 
         */
        public String getFN() {
            // Same guard as getSitz: reading an unset FN throws XBException instead of returning
            // null.
            if (!_set_fN)
                throw new XBException("field fN not set");
            return fN;
        }
        
        /**
         * Check if field fN is set.
         * 
         */
        public bool isSetFN() {
            return _set_fN;
        }
    
        /**
         * Sets the value of the fN property.
         * 
         */
        public void setFN(String value) {
            // The flag is raised even when value is null, so presence and nullness are separate
            // here.
            fN = value;
            _set_fN = true;
        }
        
        /**
         * Unset the value of the fN property.
         * 
         */
        public void setFN() {
            // Leaves the previous string in fN; only the flag decides whether it is encoded.
            _set_fN = false;
        }
        
        /*
        * A XmlSerializer needs this property defined in this manner
        */
        public String FN { 
            // The property getter throws on an unset field exactly as getFN does.
            get { if (!_set_fN)
                    throw new XBException("field fN not set");
                  return getFN(); }
            set { setFN(value);  }
        }

        /**
         * Gets the value of the fr property.
         * 
         */
        public String getFr() {
            if (!_set_fr)
                throw new XBException("field fr not set");
            return fr;
        }
        
        /**
         * Check if field fr is set.
         * 
         */
        public bool isSetFr() {
            return _set_fr;
        }
    
        /**
         * Sets the value of the fr property.
         * 
         */
        public void setFr(String value) {
            fr = value;
            _set_fr = true;
        }
        
        /**
         * Unset the value of the fr property.
         * 
         */
        public void setFr() {
            _set_fr = false;
        }
        
        /*
        * A XmlSerializer needs this property defined in this manner
        */
        public String Fr { 
            get { if (!_set_fr)
                    throw new XBException("field fr not set");
                  return getFr(); }
            set { setFr(value);  }
        }

        /**
         * Gets the value of the firmenwortlaut property.
         * 
         */
        public AntragsdatenTyp_Firmenwortlaut getFirmenwortlaut() {
            // No separate flag exists here: a null reference counts as unset and makes the getter
            // throw.
            if (firmenwortlaut == null)
                throw new XBException("field firmenwortlaut not set");
            return firmenwortlaut;
        }
        
        /**
         * Check if field firmenwortlaut is set.
         * 
         */
        public bool isSetFirmenwortlaut() {
            // Returns the null test that encodeContent also uses to decide whether to write
            // Firmenwortlaut.
            return firmenwortlaut != null;
        }
    
        /**
         * Sets the value of the firmenwortlaut property.
         * 
         */
        public void setFirmenwortlaut(AntragsdatenTyp_Firmenwortlaut value) {
            // Passing null unsets the field, because no flag exists for it.
            firmenwortlaut = value;
        }
        
        /*
        * A XmlSerializer needs this property defined in this manner
        */
        public AntragsdatenTyp_Firmenwortlaut Firmenwortlaut { 
            get { if (firmenwortlaut == null)
                    throw new XBException("field firmenwortlaut not set");
                  return getFirmenwortlaut(); }
            set { setFirmenwortlaut(value);  }
        }

        /**
         * Gets the value of the referenzIBAN property.
         * 
         */
        public String getReferenzIBAN() {
            // Throws when unset, so callers check isSetReferenzIBAN before reading.
            if (!_set_referenzIBAN)
                throw new XBException("field referenzIBAN not set");
            return referenzIBAN;
        }
        
        /**
         * Check if field referenzIBAN is set.
         * 
         */
        public bool isSetReferenzIBAN() {
            return _set_referenzIBAN;
        }
    
        /**
         * Sets the value of the referenzIBAN property.
         * 
         */
        public void setReferenzIBAN(String value) {
            // The pattern check runs later, during encoding, not at assignment.
            referenzIBAN = value;
            _set_referenzIBAN = true;
        }
        
        /**
         * Unset the value of the referenzIBAN property.
         * 
         */
        public void setReferenzIBAN() {
            // Clears only the flag; the old string stays in referenzIBAN but is no longer encoded.
            _set_referenzIBAN = false;
        }
        
        /*
        * A XmlSerializer needs this property defined in this manner
        */
        public String ReferenzIBAN { 
            get { if (!_set_referenzIBAN)
                    throw new XBException("field referenzIBAN not set");
                  return getReferenzIBAN(); }
            set { setReferenzIBAN(value);  }
        }

        /**
         * Gets the value of the uSPKUR property.
         * 
         */
        public String getUSPKUR() {
            // Throws when unset, in the same way as the other optional fields.
            if (!_set_uSPKUR)
                throw new XBException("field uSPKUR not set");
            return uSPKUR;
        }
        
        /**
         * Check if field uSPKUR is set.
         * 
         */
        public bool isSetUSPKUR() {
            return _set_uSPKUR;
        }
    
        /**
         * Sets the value of the uSPKUR property.
         * 
         */
        public void setUSPKUR(String value) {
            // USPKUR has only a pattern check and no maximum length, in both decodeContent and
            // encodeContent.
            uSPKUR = value;
            _set_uSPKUR = true;
        }
        
        /**
         * Unset the value of the uSPKUR property.
         * 
         */
        public void setUSPKUR() {
            _set_uSPKUR = false;
        }
        
        /*
        * A XmlSerializer needs this property defined in this manner
        */
        public String USPKUR { 
            get { if (!_set_uSPKUR)
                    throw new XBException("field uSPKUR not set");
                  return getUSPKUR(); }
            set { setUSPKUR(value);  }
        }

        /// <summary>
        /// Empty, because this type declares no attributes; decode calls it with a null flag array.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        } // validateAttrs
        
        /// <summary>
        /// Returns false for every attribute, so decode ignores any attribute outside the xsi and
        /// xmlns namespaces.
        /// </summary>
        protected virtual bool decodeAttr(String name, String ns, String prefix, String text, 
                                       bool[] _attrPresenceFlags, XBContext xbContext) {
            return false;
        } // decodeAttr
        
        /// <summary>
        /// Empty because the type has no attributes; encode still calls it before the content or
        /// the nil marker.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        } // encodeAttrs
        
        /// <summary>
        /// Returns true when an element start is still pending after the last matched child. With
        /// decodeAllContent true, such a leftover element throws instead.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent){
            try {
                bool startFound;
                // An empty element has no children, so the required Antragscode check below throws
                // XBOccurrencesException(0).
                if (elementEmpty == true)
                    startFound = false;
                else
                    startFound = XMLStreamHelper.moveToContentElement(reader);
                String localName = null, namespaceURI = null;
                if (startFound == true) {
                    localName = reader.LocalName; 
                    namespaceURI = reader.NamespaceURI;
                }
                // Antragscode is mandatory: the else branch throws when it is missing or when a
                // different element comes first.
                if (startFound == true && XBQualifiedName.namesMatch(((XBQualifiedName) particleInfo[0]), namespaceURI, localName) == true) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    String buf = reader.ReadString();
                    // The pattern check runs before the length check, so a 6-character value with
                    // a character the pattern rejects fails on the pattern rather than on length.
                    antragscode_patval.validate(buf); antragscode = buf;

                    // Maximum of 4 characters: "ABCDE" has length 5 and throws
                    // XBLengthVioException(5).
                    if (antragscode != null && antragscode.Length > 4) {
                        throw new XBLengthVioException(antragscode.Length);
                    }
                    // Each matched child advances the reader and refreshes localName and
                    // namespaceURI, so the next if tests the following sibling.
                    startFound = XMLStreamHelper.moveToContentElement(reader);
                    if (startFound == true) {
                        localName = reader.LocalName; 
                        namespaceURI = reader.NamespaceURI;
                    }
                }
                else {
                    // Distinguishes a wrong first child, which raises
                    // XBUnexpectedElementException, from no child at all, which raises
                    // XBOccurrencesException(0).
                    if (startFound == true)
                        throw new XBUnexpectedElementException(namespaceURI, localName);

                    throw new XBOccurrencesException(0);
                }
                // Sitz and every later child are optional: a non-matching name skips that block
                // and is tested against the next particle.
                if (startFound == true && XBQualifiedName.namesMatch(((XBQualifiedName) particleInfo[1]), namespaceURI, localName) == true) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    String buf = reader.ReadString();
                    // Whitespace is collapsed before integer parsing, so text " 12 " becomes 12.
                    buf = XBSimpleType.whitespaceCollapse(buf); sitz = XBSimpleType.parseInt32(buf); _set_sitz = true;
                    startFound = XMLStreamHelper.moveToContentElement(reader);
                    if (startFound == true) {
                        localName = reader.LocalName; 
                        namespaceURI = reader.NamespaceURI;
                    }
                }
                // Children are matched only in particleInfo order. An FN that appears before Sitz,
                // for example, is never matched and ends as leftover content.
                if (startFound == true && XBQualifiedName.namesMatch(((XBQualifiedName) particleInfo[2]), namespaceURI, localName) == true) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    String buf = reader.ReadString();
                    fN_patval.validate(buf); fN = buf;

                    // Maximum of 8 characters; the flag below is raised only after this check
                    // passes.
                    if (fN != null && fN.Length > 8) {
                        throw new XBLengthVioException(fN.Length);
                    }
                    _set_fN = true;
                    startFound = XMLStreamHelper.moveToContentElement(reader);
                    if (startFound == true) {
                        localName = reader.LocalName; 
                        namespaceURI = reader.NamespaceURI;
                    }
                }
                // Fr follows the same pattern-then-length sequence, with a maximum of 21
                // characters.
                if (startFound == true && XBQualifiedName.namesMatch(((XBQualifiedName) particleInfo[3]), namespaceURI, localName) == true) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    String buf = reader.ReadString();
                    fr_patval.validate(buf); fr = buf;

                    // A 22-character value throws XBLengthVioException(22), and _set_fr stays
                    // unchanged.
                    if (fr != null && fr.Length > 21) {
                        throw new XBLengthVioException(fr.Length);
                    }
                    _set_fr = true;
                    startFound = XMLStreamHelper.moveToContentElement(reader);
                    if (startFound == true) {
                        localName = reader.LocalName; 
                        namespaceURI = reader.NamespaceURI;
                    }
                }
                // A complex child: the reader is handed to the nested type's own decode.
                if (startFound == true && XBQualifiedName.namesMatch(((XBQualifiedName) particleInfo[4]), namespaceURI, localName) == true) {
                    // A new instance is created on each match, replacing any earlier one.
                    firmenwortlaut = new AntragsdatenTyp_Firmenwortlaut();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    // Passed isNilled false and hasDefault false, so the nested type decodes its
                    // full content.
                    firmenwortlaut.decode(reader, xbContext, false, false);
                    startFound = XMLStreamHelper.moveToContentElement(reader);
                    if (startFound == true) {
                        localName = reader.LocalName; 
                        namespaceURI = reader.NamespaceURI;
                    }
                }
                // Only the pattern check applies; its 5-to-34 bound replaces a separate length
                // test.
                if (startFound == true && XBQualifiedName.namesMatch(((XBQualifiedName) particleInfo[5]), namespaceURI, localName) == true) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    String buf = reader.ReadString();
                    // The flag is raised only after validate succeeds, because a pattern failure
                    // exits before this assignment.
                    referenzIBAN_patval.validate(buf); referenzIBAN = buf; _set_referenzIBAN = true;

                    startFound = XMLStreamHelper.moveToContentElement(reader);
                    if (startFound == true) {
                        localName = reader.LocalName; 
                        namespaceURI = reader.NamespaceURI;
                    }
                }
                // The last optional child; localName and namespaceURI are not refreshed afterwards
                // because no later particle compares them.
                if (startFound == true && XBQualifiedName.namesMatch(((XBQualifiedName) particleInfo[6]), namespaceURI, localName) == true) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    String buf = reader.ReadString();
                    // Validated against the shared character-class pattern, without a length
                    // limit.
                    uSPKUR_patval.validate(buf); uSPKUR = buf; _set_uSPKUR = true;

                    startFound = XMLStreamHelper.moveToContentElement(reader);
                }
                // Any element still pending after all seven particles is rejected when the whole
                // content must be consumed.
                if (decodeAllContent && startFound == true)
                    /*
                     * Unmatched element content left in "this" element. 
                     */
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                // With decodeAllContent false, this lets a caller go on with any remaining sibling
                // content.
                return startFound;
            } catch (XmlException e) {
                throw new XBException(e.ToString(), e);
            }
        } // decodeContent

        /// <summary>
        /// Writes the children in the same order decodeContent reads them, so encoded output
        /// decodes back in sequence.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            encoder.encodeStartElement("Antragscode", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX); //$NON-NLS-1$
            // Length is checked before the pattern here, the reverse of decodeContent, so an
            // over-long value fails on length first.
            if (antragscode.Length > 4) {
                throw new XBLengthVioException(antragscode.Length);
            }
            // encodeChars escapes the text, which matters because the pattern permits characters
            // such as < > & and quotes.
            String buf = antragscode; antragscode_patval.validate(buf); encoder.encodeChars(buf);
            encoder.encodeEndElement();
            // Optional fields are written only when their set flag is true; unset fields leave no
            // element at all.
            if (_set_sitz) {
                encoder.encodeStartElement("Sitz", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX); //$NON-NLS-1$
                // Written without escaping because the string form of an int holds only digits and
                // an optional minus sign.
                buf = sitz.ToString(); encoder.encodeCharsNoEscaping(buf);
                encoder.encodeEndElement();
            }
            if (_set_fN) {
                encoder.encodeStartElement("FN", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX); //$NON-NLS-1$
                // Same 8-character maximum as in decoding, checked before the value is written.
                if (fN.Length > 8) {
                    throw new XBLengthVioException(fN.Length);
                }
                buf = fN; fN_patval.validate(buf); encoder.encodeChars(buf);
                encoder.encodeEndElement();
            }
            if (_set_fr) {
                encoder.encodeStartElement("Fr", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX); //$NON-NLS-1$
                // Same 21-character maximum that decodeContent applies to Fr.
                if (fr.Length > 21) {
                    throw new XBLengthVioException(fr.Length);
                }
                buf = fr; fr_patval.validate(buf); encoder.encodeChars(buf);
                encoder.encodeEndElement();
            }
            // Presence is judged by null, matching isSetFirmenwortlaut.
            if (firmenwortlaut != null) {
                encoder.encodeStartElement("Firmenwortlaut", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX); //$NON-NLS-1$
                // A null declared type and ignoreContent false, so the nested encode adds no
                // xsi:type and writes its full content rather than xsi:nil.
                firmenwortlaut.encode(encoder, xbContext, (XBQualifiedName) null, false);
                encoder.encodeEndElement();
            }
            // Validated on the way out, so a value set through setReferenzIBAN that breaks the
            // pattern fails at encode time.
            if (_set_referenzIBAN) {
                encoder.encodeStartElement("ReferenzIBAN", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX); //$NON-NLS-1$
                buf = referenzIBAN; referenzIBAN_patval.validate(buf); encoder.encodeChars(buf);
                encoder.encodeEndElement();
            }
            // Written last, matching index 6 in particleInfo.
            if (_set_uSPKUR) {
                encoder.encodeStartElement("USPKUR", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX); //$NON-NLS-1$
                buf = uSPKUR; uSPKUR_patval.validate(buf); encoder.encodeChars(buf);
                encoder.encodeEndElement();
            }
        } // encodeContent

        /// <summary>
        /// Entry point for reading; expects the reader positioned on this element's start tag.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            decodeNamespaces(reader);
            // Must be recorded before the attribute loop moves the reader, because decodeContent
            // relies on this flag.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            // Visits every attribute in turn. decodeAttr rejects them all here, so unknown
            // attributes are ignored rather than raising an error.
            for (Boolean moreAttr = reader.MoveToFirstAttribute(); moreAttr; moreAttr = reader.MoveToNextAttribute()) {
                String attrVal = reader.Value;
                String ns = reader.NamespaceURI;
                String name = reader.LocalName;
                String prefix = reader.Prefix;
                // Instance-namespace and namespace-declaration attributes are skipped, since they
                // are handled as namespace and type markup rather than data.
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                    decodeAttr(name, ns, prefix, attrVal, ((bool[]) null), xbContext);
                }
            }
            // Called with null flags; it is a no-op for this type.
            validateAttrs(((bool[]) null));
            // A nilled element must be empty, and its fields stay at their current values instead
            // of being decoded.
            if (isNilled)
                XMLStreamHelper.assertEmptyElement(reader);
            else
                decodeContent(reader, xbContext, true);
        } // decode

        /// <summary>
        /// Entry point for writing; the caller has already written the start tag and writes the end
        /// tag after this returns.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            encodeNamespaces(encoder);
    
            // Adds xsi:type only when a declared type is given and differs from AntragsdatenTyp,
            // so a null elemDeclType never adds it.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            // With ignoreContent true, xsi:nil="true" is written and no child elements appear, so
            // even the required Antragscode is omitted.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true"); //$NON-NLS-1$ //$NON-NLS-2$ //$NON-NLS-3$ //$NON-NLS-4$
            } else {
                encodeContent(encoder, xbContext);
            }
        } // encode
    }
}
