/*
 * Holds the either-or group of FUN_FUNKTIONSDATEN or FUN_LOESCHUNG whose complex alternative is
 * FU_DKZ10_RK_Typ. It works like FUN_PR_Typ_2, differing only in that alternative's class.
 * _whichField records the active alternative: setters switch it, getters throw XBException unless
 * it matches, and encode writes one element or none. decode expects the reader on the
 * alternative's start element and leaves it on the next content element; an enclosing decoder
 * calls acceptsElem first to decide whether the group is present.
 */
using com.objsys.xbinder.runtime;
using System;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen {
    public class FUN_RK_Typ_2 {
        public static readonly XBQualifiedName XSD_TYPE
            = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_RK_Typ_2");
    
        /// <summary>
        /// acceptsElem and decode read these names by index 0 and 1, in this order.
        /// </summary>
        protected static object[] particleInfo = new object[]
        { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_FUNKTIONSDATEN"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_LOESCHUNG")
        };

        public enum Choice
        {
            None,
            fUN_FUNKTIONSDATEN, // FU_DKZ10_RK_Typ
            fUN_LOESCHUNG,  // string
        };

        protected Choice _whichField;
        protected bool elementEmpty;
        protected FU_DKZ10_RK_Typ fUN_FUNKTIONSDATEN;
        protected string fUN_LOESCHUNG;
    
        /// <summary>
        /// Returns false for any element outside the two names, so an enclosing decoder can treat
        /// the group as absent.
        /// </summary>
        public static bool acceptsElem(string elemNs, string elemLocalName) {
            if (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[0]), elemNs, elemLocalName)) {
                return true;
            }
            if (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[1]), elemNs, elemLocalName)) {
                return true;
            }
            return false;
        }
    
        public FU_DKZ10_RK_Typ getFUN_FUNKTIONSDATEN() {
            if ((_whichField != Choice.fUN_FUNKTIONSDATEN)) {
                throw new XBException("field fUN_FUNKTIONSDATEN not set");
            }
            return fUN_FUNKTIONSDATEN;
        }
    
        public Boolean isSetFUN_FUNKTIONSDATEN() {
            return (_whichField == Choice.fUN_FUNKTIONSDATEN);
        }
    
        public void setFUN_FUNKTIONSDATEN(FU_DKZ10_RK_Typ value) {
            this.fUN_FUNKTIONSDATEN = value;
            this._whichField = Choice.fUN_FUNKTIONSDATEN;
        }
    
        /**
         * Field Property for FUN_FUNKTIONSDATEN.
         */
        public FU_DKZ10_RK_Typ FUN_FUNKTIONSDATEN {
            get {
                if ((_whichField != Choice.fUN_FUNKTIONSDATEN)) {
                    throw new XBException("field fUN_FUNKTIONSDATEN not set");
                }
                return fUN_FUNKTIONSDATEN;
            }
            set {
                this.fUN_FUNKTIONSDATEN = value;
                this._whichField = Choice.fUN_FUNKTIONSDATEN;
            }
        }

        public string getFUN_LOESCHUNG() {
            if ((_whichField != Choice.fUN_LOESCHUNG)) {
                throw new XBException("field fUN_LOESCHUNG not set");
            }
            return fUN_LOESCHUNG;
        }
    
        public Boolean isSetFUN_LOESCHUNG() {
            return (_whichField == Choice.fUN_LOESCHUNG);
        }
    
        public void setFUN_LOESCHUNG(string value) {
            this.fUN_LOESCHUNG = value;
            this._whichField = Choice.fUN_LOESCHUNG;
        }
        
        /// <summary>
        /// Clears the choice to None rather than storing a value, so both getters then throw and
        /// encode writes nothing.
        /// </summary>
        public void setFUN_LOESCHUNG() {
            this._whichField = Choice.None;
        }
    
        /**
         * Field Property for FUN_LOESCHUNG.
         */
        public string FUN_LOESCHUNG {
            get {
                if ((_whichField != Choice.fUN_LOESCHUNG)) {
                    throw new XBException("field fUN_LOESCHUNG not set");
                }
                return fUN_LOESCHUNG;
            }
            set {
                this.fUN_LOESCHUNG = value;
                this._whichField = Choice.fUN_LOESCHUNG;
            }
        }

        public Choice getWhichField() {
            return _whichField;
        }
    
        /// <summary>
        /// On a name matching neither entry nothing is read and the choice stays None. The string
        /// alternative is taken from the element's text through ReadString and DKZ99_Typ.decode.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext) {
            try {
                string elemName = null;
                string elemNs = null;
                elemName = reader.LocalName;
                elemNs = reader.NamespaceURI;
                if (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[0]), elemNs, elemName)) {
                    fUN_FUNKTIONSDATEN = new FU_DKZ10_RK_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
                    _whichField = Choice.fUN_FUNKTIONSDATEN;
                    XMLStreamHelper.moveToContentElement(reader);
                }
                else if (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[1]), elemNs, elemName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    string xbTokString = reader.ReadString();
                    fUN_LOESCHUNG = DKZ99_Typ.decode(xbTokString, xbContext);
                    _whichField = Choice.fUN_LOESCHUNG;
                    XMLStreamHelper.moveToContentElement(reader);
                }
            }
            catch (XmlException ex) {
                throw new XBException(ex.ToString(), ex);
            }
        }
    
        /// <summary>
        /// With None active nothing is written; otherwise one element named after the alternative
        /// is written in the schema namespace.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
            if ((_whichField != Choice.None)) {
                switch (_whichField) {
                    case Choice.fUN_FUNKTIONSDATEN:
                        encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                        fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
                        encoder.encodeEndElement();
                        break;
                    case Choice.fUN_LOESCHUNG:
                        encoder.encodeStartElement("FUN_LOESCHUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                        String xbToken_1 = DKZ99_Typ.encode(fUN_LOESCHUNG, xbContext);
                        encoder.encodeChars(xbToken_1);
                        encoder.encodeEndElement();
                        break;
                    default:
                        throw new XBException("no field set for choice group");
                }
            }
        }
    }
}
