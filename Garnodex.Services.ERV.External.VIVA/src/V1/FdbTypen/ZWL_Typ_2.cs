/*
 * Holds the choice group inside ZWL_Typ's content, which is either a ZWL_Typ_3 sequence or a
 * single ZW_LOESCHUNG text element, with no wrapper element of its own. _whichField records which
 * alternative holds, and each getter throws unless it names that getter's alternative. ZWL_Typ
 * calls acceptsElem to decide whether the current child starts this group, then calls decode to
 * read it and encode to write it back in place.
 */
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {
    using System;
    using System.Xml;

    using com.objsys.xbinder.runtime;


    public class ZWL_Typ_2 {

        public static readonly XBQualifiedName XSD_TYPE
          = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen"
                                        , "ZWL_Typ_2");

        #region Type Safe Enumerator


        /// <summary>
        /// None is the default value of _whichField, so a new instance encodes to nothing until a
        /// setter or decode picks an alternative.
        /// </summary>
        public enum Choice {
            None,
            zWL_Typ_3,
            zW_LOESCHUNG,
        }


        #endregion

        #region Public Static Methods


        /// <summary>
        /// True if the name starts either alternative: any of the five ZWL_Typ_3 elements, or
        /// ZW_LOESCHUNG.
        /// </summary>
        public static bool acceptsElem(string elemNs, string elemLocalName) {
            if ( ZWL_Typ_3
                     .acceptsElem(elemNs, elemLocalName))
                return true;
            if ( XBQualifiedName.namesMatch(
                     (XBQualifiedName)particleInfo[0],  elemNs, elemLocalName))
                return true;
            return false;
        }


        #endregion


        #region Accessor Methods


        public ZWL_Typ_3 getZWL_Typ_3() {
            if(_whichField != Choice.zWL_Typ_3) {
                throw new XBException(
                    "field zWL_Typ_3 not set");
            }
            return this.zWL_Typ_3;
        }
        public bool isSetZWL_Typ_3()
        {
            return (_whichField == Choice.zWL_Typ_3);
        }

        /// <summary>
        /// Switching the choice does not clear the other alternative's stored value; the getters
        /// avoid returning it by checking _whichField.
        /// </summary>
        public void setZWL_Typ_3(
            ZWL_Typ_3 value
        ) {
            this.zWL_Typ_3 = value;
            this._whichField = Choice.zWL_Typ_3;
        }
        public ZWL_Typ_3 ZWL_Typ_3 {
            get {
                if(_whichField != Choice.zWL_Typ_3) {
                    throw new XBException(
                        "field zWL_Typ_3 not set");
                }
                return zWL_Typ_3;
            }
            set {
                zWL_Typ_3 = value;
                _whichField = Choice.zWL_Typ_3;
            }
        }
        public string getZW_LOESCHUNG() {
            if(_whichField != Choice.zW_LOESCHUNG) {
                throw new XBException(
                    "field zW_LOESCHUNG not set");
            }
            return this.zW_LOESCHUNG;
        }
        public bool isSetZW_LOESCHUNG()
        {
            return (_whichField == Choice.zW_LOESCHUNG);
        }

        public void setZW_LOESCHUNG(
            string value
        ) {
            this.zW_LOESCHUNG = value;
            this._whichField = Choice.zW_LOESCHUNG;
        }
        /// <summary>
        /// Without an argument, this sets the choice to None, so getWhichField reports None and
        /// encode writes nothing for this group.
        /// </summary>
        public void setZW_LOESCHUNG() {
            _whichField = Choice.None;
        }
        public string ZW_LOESCHUNG {
            get {
                if(_whichField != Choice.zW_LOESCHUNG) {
                    throw new XBException(
                        "field zW_LOESCHUNG not set");
                }
                return zW_LOESCHUNG;
            }
            set {
                zW_LOESCHUNG = value;
                _whichField = Choice.zW_LOESCHUNG;
            }
        }
        public Choice getWhichField()  { return _whichField; }
        #endregion
        #region XBContentElement Methods


        /// <summary>
        /// Expects the reader on the group's first element, which the caller has already checked
        /// with acceptsElem. If neither alternative matches, nothing is read and the state stays
        /// unchanged.
        /// </summary>
        public virtual void decode(XmlTextReader reader
                                 , XBContext xbContext) {
            try {
                string xmlEltName = null, xmlEltNS = null;
                xmlEltName = reader.LocalName;
                xmlEltNS = reader.NamespaceURI;

                if ( ZWL_Typ_3
                         .acceptsElem(xmlEltNS, xmlEltName)) {
                    zWL_Typ_3 = new ZWL_Typ_3();
                    zWL_Typ_3.decode(reader, xbContext);
                    _whichField = Choice.zWL_Typ_3;
                } else if (XBQualifiedName.namesMatch(
                               (XBQualifiedName)particleInfo[0], xmlEltNS, xmlEltName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    // ReadString returns the element's text, which DKZ99_Typ.decode converts.
                    // moveToContentElement then advances to the next content, as ZWL_Typ_3.decode
                    // does after each of its elements.
                    string encText0 = reader.ReadString();
                    zW_LOESCHUNG = DKZ99_Typ.decode(encText0, xbContext);
                    _whichField = Choice.zW_LOESCHUNG;
                    XMLStreamHelper.moveToContentElement(reader);
                }
            } catch(XmlException xmle) {
                throw new XBException(xmle.ToString(), (Exception)xmle);
            }
        }

        public virtual void encode(XBXmlEncoder encoder,
                                   XBContext xbContext) {
            // Writes the chosen alternative in place. A _whichField outside the enum's three
            // values, for example one produced by a cast, raises XBException.
            switch(_whichField) {
                case Choice.None:
                    break;
                case Choice.zWL_Typ_3:
                    zWL_Typ_3.encode(encoder, xbContext);
                    break;
                case Choice.zW_LOESCHUNG: {
                        encoder.encodeStartElement("ZW_LOESCHUNG",
                                                    _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                        string encText0 = DKZ99_Typ
                              .encode(zW_LOESCHUNG, xbContext);
                        encoder.encodeChars(encText0);
                        encoder.encodeEndElement();
                    }
                    break;
                default:
                    throw new XBException("no field set for choice group");
            }
        }

        #endregion


        #region Protected Fields

        /// <summary>
        /// Decides which of zWL_Typ_3 and zW_LOESCHUNG is current; the other field may still hold
        /// an earlier value.
        /// </summary>
        protected Choice        _whichField;
        protected bool elementEmpty;
        protected ZWL_Typ_3 zWL_Typ_3;
        protected string zW_LOESCHUNG;

        /// <summary>
        /// Only ZW_LOESCHUNG is listed here, because the ZWL_Typ_3 names are in that class's own
        /// table.
        /// </summary>
        protected static object[] particleInfo = new object[] {
            new XBQualifiedName(
                "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZW_LOESCHUNG")
        };

        #endregion
    }
}
