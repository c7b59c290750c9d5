/*
 * Holds a choice between two string elements, BEZPNR and BEZPNRneu, where _whichField tracks which
 * one is active. Setting either value switches the active choice, and each getter throws unless
 * its own alternative is active. decode inspects the element the reader is currently on, fills
 * whichever alternative matches and converts the text through FB__A or FBZifferGenau3. encode
 * writes only the active alternative through the same converter. The type does not derive from
 * XBComplexType, so it has no attribute, namespace or nil handling of its own.
 */
using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {
    public class FU_DKZ10_VN_Typ_3 {
        /// <summary>
        /// None means no alternative is selected; getWhichField returns one of these values.
        /// </summary>
        public enum Choice : int {
            None=0
            , bEZPNR=1
            , bEZPNRneu=2
        };
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_VN_Typ_3");

        /// <summary>
        /// Starts at None, so a new instance throws in encode until one of the value setters has
        /// run.
        /// </summary>
        protected FU_DKZ10_VN_Typ_3.Choice _whichField;
        protected bool elementEmpty;
        /// <summary>
        /// Both backing strings can hold values at once; only the one named by _whichField is read
        /// or encoded, and switching does not clear the other.
        /// </summary>
        protected string bEZPNR;
        protected string bEZPNRneu;

        protected static Object[] particleInfo = new Object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "BEZPNR"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "BEZPNRneu") };

        /// <summary>
        /// Lets a caller test an element name against both alternatives before creating an instance
        /// and calling decode.
        /// </summary>
        public static bool acceptsElem(String elemNs, String elemLocalName) {
            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName)) {
                return true;
            }
            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName)) {
                return true;
            }
            return false;
        }

        public string getBEZPNR() {
            if (_whichField != FU_DKZ10_VN_Typ_3.Choice.bEZPNR) {
                throw new XBException("field bEZPNR not set");
            }
            return bEZPNR;
        }

        public bool isSetBEZPNR() {
            return (_whichField == FU_DKZ10_VN_Typ_3.Choice.bEZPNR);
        }

        public void setBEZPNR(String value) {
            bEZPNR = value;
            _whichField = FU_DKZ10_VN_Typ_3.Choice.bEZPNR;
        }

        /// <summary>
        /// Takes no value and only resets the choice to None, leaving the stored string in place;
        /// afterwards both getters throw and encode fails.
        /// </summary>
        public void setBEZPNR() {
            _whichField = FU_DKZ10_VN_Typ_3.Choice.None;
        }

        public String BEZPNR {
            get {
                if (_whichField != FU_DKZ10_VN_Typ_3.Choice.bEZPNR) {
                    throw new XBException("field bEZPNR not set");
                }
                return bEZPNR;
            } set {
                bEZPNR = value;
                _whichField = FU_DKZ10_VN_Typ_3.Choice.bEZPNR;
            }
        }

        public string getBEZPNRneu() {
            if (_whichField != FU_DKZ10_VN_Typ_3.Choice.bEZPNRneu) {
                throw new XBException("field bEZPNRneu not set");
            }
            return bEZPNRneu;
        }

        public bool isSetBEZPNRneu() {
            return (_whichField == FU_DKZ10_VN_Typ_3.Choice.bEZPNRneu);
        }

        public void setBEZPNRneu(String value) {
            bEZPNRneu = value;
            _whichField = FU_DKZ10_VN_Typ_3.Choice.bEZPNRneu;
        }

        /// <summary>
        /// Like the overload above, this resets the choice to None no matter which alternative was
        /// active.
        /// </summary>
        public void setBEZPNRneu() {
            _whichField = FU_DKZ10_VN_Typ_3.Choice.None;
        }

        public string BEZPNRneu {
            get {
                if (_whichField != FU_DKZ10_VN_Typ_3.Choice.bEZPNRneu) {
                    throw new XBException("field bEZPNRneu not set");
                }
                return bEZPNRneu;
            } set {
                bEZPNRneu = value;
                _whichField = FU_DKZ10_VN_Typ_3.Choice.bEZPNRneu;
            }
        }



        public FU_DKZ10_VN_Typ_3.Choice getWhichField() {
            return _whichField;
        }



        /// <summary>
        /// Reads from the element the reader is positioned on rather than from child content, so
        /// the caller must place the reader on BEZPNR or BEZPNRneu first. Any other name raises an
        /// XBException that includes that name.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext) {
            try {
                String localName = null;
                String namespaceURI = null;
                localName = reader.LocalName;
                namespaceURI = reader.NamespaceURI;
                if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    String strValue_vi_65 = reader.ReadString();
                    // The text is converted by FB__A before being stored, and only then is the
                    // choice switched.
                    bEZPNR = FB__A.decode(strValue_vi_65, xbContext);
                    _whichField = FU_DKZ10_VN_Typ_3.Choice.bEZPNR;
                    // Moves the reader on to the next element for the caller.
                    XMLStreamHelper.moveToContentElement(reader);
                } else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    String strValue_vi_67 = reader.ReadString();
                    // BEZPNRneu text goes through FBZifferGenau3, a different converter from the
                    // one used for BEZPNR.
                    bEZPNRneu = FBZifferGenau3.decode(strValue_vi_67, xbContext);
                    _whichField = FU_DKZ10_VN_Typ_3.Choice.bEZPNRneu;
                    XMLStreamHelper.moveToContentElement(reader);
                } else {
                    throw new XBException("Unexpected element: " + XBQualifiedName.toString(namespaceURI, localName));
                }
            }
            catch (System.Xml.XmlException e) {
                // XML parse errors are rewrapped as XBException with the original as inner
                // exception.
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Writes only the active alternative and fails when none is set. Each value goes through
        /// the same converter that decode used for that alternative, so a decoded value is encoded
        /// under the same element name.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
            if (_whichField == FU_DKZ10_VN_Typ_3.Choice.None) {
                throw new XBException("no field set in choice group");
            }
            FU_DKZ10_VN_Typ_3.Choice _curField_2 = _whichField;
            switch (_curField_2) {
                case FU_DKZ10_VN_Typ_3.Choice.bEZPNR: {
                        encoder.encodeStartElement("BEZPNR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                        string strValue_vi_69 = FB__A.encode(bEZPNR, xbContext);
                        encoder.encodeChars(strValue_vi_69);
                        encoder.encodeEndElement();
                    } break;
                case FU_DKZ10_VN_Typ_3.Choice.bEZPNRneu: {
                        encoder.encodeStartElement("BEZPNRneu", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                        string strValue_vi_70 = FBZifferGenau3.encode(bEZPNRneu, xbContext);
                        encoder.encodeChars(strValue_vi_70);
                        encoder.encodeEndElement();
                    }break;
                default: {
                        throw new XBException("no field set for choice group");
                    }
            }
        }

    }
}
