using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbPayload
{
    /// <summary>Schema type name: EinschreiterTyp_1</summary>
    [Serializable]
    public class EinschreiterTyp_1
    {
        /// <summary>XML Schema type name for EinschreiterTyp_1</summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "EinschreiterTyp_1");
        /// <summary>Internal information for particles in this type</summary>
        protected static Object[] particleInfo =
        {
            new XBQualifiedName ( "ns://erv.justiz.gv.at/Fdb/V1_8", "Code" ),
            new XBQualifiedName ( "ns://erv.justiz.gv.at/Fdb/V1_8", "bPk" ),
        };
        /// <summary>Choice type for choice group</summary>
        public enum Choice
        {
            None,
            code,
            bPk,
        };
        /// <summary>XML Schema simple type validation object(s)</summary>
        private static XBPatternValidator code_patval = new XBPatternValidator();
        /// <summary>
        /// The type initializer registers the character pattern once for every instance; decode and
        /// encode both validate Code against it, so changing it changes what is accepted in both
        /// directions.
        /// </summary>
        static EinschreiterTyp_1 ()
        {
            code_patval.addPattern ( "[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖ×ØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõö÷øùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƀƁƂƃƄƅƆƇƈƉƊƋƌƍƎƏƐƑƒƓƔƕƖƗƘƙƚƛƜƝƞƟƠơƢƣƤƥƦƧƨƩƪƫƬƭƮƯưƱƲƳƴƵƶƷƸƹƺƻƼƽƾƿǀǁǂǃǄǅǆǇǈǉǊǋǌǍǎǏǐǑǒǓǔǕǖǗǘǙǚǛǜǝǞǟǠǡǢǣǤǥǦǧǨǩǪǫǬǭǮǯǰǱǲǳǴǵǶǷǸǹǺǻǼǽǾǿȀȁȂȃȄȅȆȇȈȉȊȋȌȍȎȏȐȑȒȓȔȕȖȗȘșȚțȜȝȞȟȠȡȢȣȤȥȦȧȨȩȪȫȬȭȮȯȰȱȲȳȴȵȶȷȸȹȺȻȼȽȾȿɀɁɂɃɄɅɆɇɈɉɊɋɌɍɎɏḀḁḂḃḄḅḆḇḈḉḊḋḌḍḎḏḐḑḒḓḔḕḖḗḘḙḚḛḜḝḞḟḠḡḢḣḤḥḦḧḨḩḪḫḬḭḮḯḰḱḲḳḴḵḶḷḸḹḺḻḼḽḾḿṀṁṂṃṄṅṆṇṈṉṊṋṌṍṎṏṐṑṒṓṔṕṖṗṘṙṚṛṜṝṞṟṠṡṢṣṤṥṦṧṨṩṪṫṬṭṮṯṰṱṲṳṴṵṶṷṸṹṺṻṼṽṾṿẀẁẂẃẄẅẆẇẈẉẊẋẌẍẎẏẐẑẒẓẔẕẖẗẘẙẚẛẜẝẞẟẠạẢảẤấẦầẨẩẪẫẬậẮắẰằẲẳẴẵẶặẸẹẺẻẼẽẾếỀềỂểỄễỆệỈỉỊịỌọỎỏỐốỒồỔổỖỗỘộỚớỜờỞởỠỡỢợỤụỦủỨứỪừỬửỮữỰựỲỳỴỵỶỷỸỹỺỻỼỽỾỿɐɑɒɓɔɕɖɗɘəɚɛɜɝɞɟɠɡɢɣɤɥɦɧɨɩɪɫɬɭɮɯɰɱɲɳɴɵɶɷɸɹɺɻɼɽɾɿʀʁʂʃʄʅʆʇʈʉʊʋʌʍʎʏʐʑʒʓʔʕʖʗʘʙʚʛʜʝʞʟʠʡʢʣʤʥʦʧʨʩʪʫʬʭʮʯ€!\\$&\"\\(\\),;\\[%'\\]\\{\\}\\*\\+\\-\\./:=\\?@|\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>_#]*" );
        }
        /// <summary>Returns valid child element names</summary>
        /// <param name="elemNs">namespace of element to validate</param>
        /// <param name="elemLocalName">local name of element to validate</param>
        public static bool acceptsElem ( string elemNs, string elemLocalName )
        {
            // Used by the enclosing type to decide whether the current element starts this choice
            // group.
            if ( XBQualifiedName.namesMatch ( (XBQualifiedName)particleInfo[0], elemNs, elemLocalName ) )
                    return true;
            if ( XBQualifiedName.namesMatch ( (XBQualifiedName)particleInfo[1], elemNs, elemLocalName ) )
                    return true;
            return false;
        }
        /// <summary>Choice group</summary>
        protected Choice _whichField = Choice.None;
        protected bool elementEmpty = false;
        protected string code;

        /// <returns>field from XML Schema element 'Code'</returns>
        public string getCode ()  {
            if ( _whichField != Choice.code )
                throw new XBException ( "field code not set" );
            return code;
        }

        /// <returns>true if field from XML Schema element 'Code' is set</returns>
        public bool isSetCode ()  {
            return ( _whichField == Choice.code );
        }

        /// <param name="value">field from XML Schema element 'Code'</param>
        public void setCode ( string value )  {
            // Setting Code replaces any bPk choice; the old bPk object stays in its field but is
            // no longer reported as set.
            code = value;
            _whichField = Choice.code;
        }

        /// <summary>This method marks the code field as being not set.</summary>
        public void setCode ()  {
            // Clears only the selector; the stored string stays, but getCode and Code throw until
            // a value is set again.
            _whichField = Choice.None;
        }

        /// <value>field from XML Schema element 'Code'</value>
        public string Code {
            get {
                if ( _whichField != Choice.code )
                    throw new XBException ( "field code not set" );
                return code;
            }
            set {
                code = value;
                _whichField = Choice.code;
            }
        }

        protected EinschreiterTyp_1_bPk bPk;

        /// <returns>field from XML Schema element 'bPk'</returns>
        public EinschreiterTyp_1_bPk getBPk ()  {
            if ( _whichField != Choice.bPk )
                throw new XBException ( "field bPk not set" );
            return bPk;
        }

        /// <returns>true if field from XML Schema element 'bPk' is set</returns>
        public bool isSetBPk ()  {
            return ( _whichField == Choice.bPk );
        }

        /// <param name="value">field from XML Schema element 'bPk'</param>
        public void setBPk ( EinschreiterTyp_1_bPk value )  {
            // Setting bPk switches the choice away from Code in the same way; null is stored as
            // given and fails only when encoded.
            bPk = value;
            _whichField = Choice.bPk;
        }
        /// <value>field from XML Schema element 'bPk'</value>
        public EinschreiterTyp_1_bPk BPk {
            get {
                if ( _whichField != Choice.bPk )
                    throw new XBException ( "field bPk not set" );
                return bPk;
            }
            set {
                bPk = value;
                _whichField = Choice.bPk;
            }
        }

        /// <returns>which field has been set in the _whichField choice field.</returns>
        public Choice getWhichField ()  {
            // Callers should check this before calling a getter, because each getter throws unless
            // its own alternative is selected.
            return _whichField;
        }

        /// <summary>Decode content from stream</summary>
        /// <param name="reader">incoming stream to be decoded</param>
        /// <param name="xbContext">processing context with standard properties</param>
        public virtual void decode ( XmlTextReader reader, XBContext xbContext )  {
            try {
                String localName = null, ns = null;
                localName = reader.LocalName;
                ns = reader.NamespaceURI;
                // Exactly one of Code or bPk must be the current element; anything else, including
                // an end tag, is rejected as unexpected.
                if ( XBQualifiedName.namesMatch ( (XBQualifiedName)particleInfo[0], ns, localName ) )  {
                    xbContext.decodeSchemaLocationAttrs ( reader );
                    string code__val = (string)reader.ReadString();
                    code_patval.validate ( code__val );
                    code = code__val;
                    // The length limit of 7 is checked only after the pattern check, so a value
                    // with a disallowed character fails on the pattern even when it is also too
                    // long.
                    if ( code.Length > 7 )
                        throw new XBLengthVioException ( code.Length );
                    _whichField = Choice.code;
                    // Leaves the reader on the next content element so the enclosing type can look
                    // at the sibling that follows Code.
                    XMLStreamHelper.moveToContentElement ( reader );
                }
                else if ( XBQualifiedName.namesMatch ( (XBQualifiedName)particleInfo[1], ns, localName ) )  {
                    bPk = new EinschreiterTyp_1_bPk ();
                    xbContext.decodeSchemaLocationAttrs ( reader );
                    // The nested bPk element is decoded as neither nilled nor defaulted; the
                    // reader is then moved past it to the next content element for the caller.
                    bPk.decode ( reader, xbContext, false, false );
                    _whichField = Choice.bPk;
                    XMLStreamHelper.moveToContentElement ( reader );
                }
                else
                    throw new XBException ( "Unexpected element: " + XBQualifiedName.toString ( ns, localName ) );
            }
            catch ( XmlException e ) {
                throw new XBException ( e.ToString (), e );
            }
        }

        /// <summary>Encode content to 'stream'.</summary>
        /// <param name="encoder">outgoing stream to be encoded</param>
        /// <param name="xbContext">processing context with standard properties</param>
        public virtual void encode ( XBXmlEncoder encoder, XBContext xbContext )  {
            // A choice group with nothing selected cannot be written, because the schema requires
            // one alternative.
            if ( _whichField == Choice.None )  {
                throw new XBException ( "no field set in choice group" );
            }
            switch ( _whichField )  {
                case Choice.code:
                    encoder.encodeStartElement ( "Code", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX );
                    // On encode the length is checked before the pattern, the reverse of decode; a
                    // null code throws a NullReferenceException here rather than an XBException.
                    if ( code.Length > 7 )
                        throw new XBLengthVioException ( code.Length );
                    string code__val = code;
                    code_patval.validate ( code__val );
                    encoder.encodeChars ( code__val );
                    encoder.encodeEndElement ();
                    break;

                case Choice.bPk:
                    encoder.encodeStartElement ( "bPk", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX );
                    bPk.encode ( encoder, xbContext, null, false );
                    encoder.encodeEndElement ();
                    break;

                // Not reachable while the enum has only None, code and bPk, since None is rejected
                // above.
                default:
                    throw new XBException ( "no field set for choice group" );
            }
        }
    }
}
