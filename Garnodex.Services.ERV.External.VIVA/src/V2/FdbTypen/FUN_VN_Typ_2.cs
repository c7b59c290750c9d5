/*
 * Models a choice group whose alternatives are a complex FUN_FUNKTIONSDATEN value
 * (FU_DKZ10_VN_Typ) and a string FUN_LOESCHUNG value, with _whichField recording the selected one.
 * The parent tests a child name with acceptsElem and then calls decode. decode either delegates to
 * FU_DKZ10_VN_Typ.decode or reads and converts text through DKZ99_Typ, and finally moves the
 * reader to the next content element. encode writes only the selected alternative, wrapping it in
 * its element tags, and writes nothing for None. There is no base class and no attribute or
 * namespace handling here.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen {
    public class FUN_VN_Typ_2 {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_VN_Typ_2");

        /// <summary>
        /// Selection flag: the getters throw unless their own alternative is selected, and the
        /// value setters change it.
        /// </summary>
        protected Choice        _whichField;
        public enum Choice {
            None			= 0,
            fUN_FUNKTIONSDATEN		= 1,
            fUN_LOESCHUNG		= 2
        }

        public Choice        getWhichField() {
            return _whichField;
        }

        protected bool          elementEmpty;
        /// <summary>
        /// Both value fields survive a change of selection; _whichField alone decides which is
        /// readable and encoded.
        /// </summary>
        protected FU_DKZ10_VN_Typ        fUN_FUNKTIONSDATEN;
        protected String        fUN_LOESCHUNG;

        /// <summary>
        /// Static so the parent can check a child name before creating an instance; it matches
        /// either name in particleInfo.
        /// </summary>
        public static bool      acceptsElem(String elemNs, String elemLocalName) {
            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName)) {
                return true;
            }
            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName)) {
                return true;
            }
            return false;
        }

        public FU_DKZ10_VN_Typ             getFUN_FUNKTIONSDATEN() {
            if (_whichField != FUN_VN_Typ_2.Choice.fUN_FUNKTIONSDATEN)
            {
                throw new XBException("field fUN_FUNKTIONSDATEN not set");
            }
            return fUN_FUNKTIONSDATEN;
        }

        public bool                   isSetFUN_FUNKTIONSDATEN() {
            return _whichField == FUN_VN_Typ_2.Choice.fUN_FUNKTIONSDATEN;
        }

        /// <summary>
        /// After this, getFUN_LOESCHUNG throws, although the previous string stays stored.
        /// </summary>
        public void                    setFUN_FUNKTIONSDATEN(FU_DKZ10_VN_Typ value) {
            fUN_FUNKTIONSDATEN = value;
            _whichField = FUN_VN_Typ_2.Choice.fUN_FUNKTIONSDATEN;
        }

        public FU_DKZ10_VN_Typ FUN_FUNKTIONSDATEN {
            get {
                if (_whichField != FUN_VN_Typ_2.Choice.fUN_FUNKTIONSDATEN) {
                    throw new XBException("field fUN_FUNKTIONSDATEN not set");
                }
                return fUN_FUNKTIONSDATEN;
            }
            set {
                fUN_FUNKTIONSDATEN = value;
                _whichField = FUN_VN_Typ_2.Choice.fUN_FUNKTIONSDATEN;
            }

        }

        public String                   getFUN_LOESCHUNG() {
            if (_whichField != FUN_VN_Typ_2.Choice.fUN_LOESCHUNG)
            {
                throw new XBException("field fUN_LOESCHUNG not set");
            }
            return fUN_LOESCHUNG;
        }

        public bool                   isSetFUN_LOESCHUNG() {
            return _whichField == FUN_VN_Typ_2.Choice.fUN_LOESCHUNG;
        }

        public void                    setFUN_LOESCHUNG(String value) {
            fUN_LOESCHUNG = value;
            _whichField = FUN_VN_Typ_2.Choice.fUN_LOESCHUNG;
        }

        /// <summary>
        /// This overload selects None rather than FUN_LOESCHUNG, so encode writes nothing for the
        /// group afterwards.
        /// </summary>
        public void                    setFUN_LOESCHUNG() {
            _whichField = FUN_VN_Typ_2.Choice.None;
        }

        public String FUN_LOESCHUNG {
            get {
                if (_whichField != FUN_VN_Typ_2.Choice.fUN_LOESCHUNG) {
                    throw new XBException("field fUN_LOESCHUNG not set");
                }
                return fUN_LOESCHUNG;
            }
            set {
                fUN_LOESCHUNG = value;
                _whichField = FUN_VN_Typ_2.Choice.fUN_LOESCHUNG;
            }

        }

        /// <summary>
        /// Index 0 names the complex alternative and index 1 the string alternative; both
        /// acceptsElem and decode test them in this order.
        /// </summary>
        protected static Object[] particleInfo = new Object[] {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_LOESCHUNG")
		};

        /// <summary>
        /// The reader must be on one alternative's start tag; the parent calls this only after
        /// acceptsElem accepted it. With no match, nothing changes and the reader stays in place.
        /// </summary>
        public virtual void              decode(XmlTextReader reader, XBContext xbContext) {
            try {
                String localName = null;
                String namespaceURI = null;
                localName = reader.LocalName;
                namespaceURI = reader.NamespaceURI;
                if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName)) {
                    fUN_FUNKTIONSDATEN = new FU_DKZ10_VN_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    // The nested type reads its own element, including its attributes and
                    // children.
                    fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
                    _whichField = FUN_VN_Typ_2.Choice.fUN_FUNKTIONSDATEN;
                    // Moves on to the next content element, which lets the parent simply check for
                    // end of content afterwards.
                    XMLStreamHelper.moveToContentElement(reader);
                }
                else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    String value_fUN_LOESCHUNG = reader.ReadString();
                    // ReadString takes the text content, and DKZ99_Typ converts it; encode uses
                    // the same type to turn it back into text.
                    fUN_LOESCHUNG =  DKZ99_Typ.decode(value_fUN_LOESCHUNG, xbContext);
                    _whichField = FUN_VN_Typ_2.Choice.fUN_LOESCHUNG;
                    XMLStreamHelper.moveToContentElement(reader);
                }
            }
            catch (XmlException e) {
                throw new XBException(e.ToString(), e);
            }
        }

        public virtual void              encode(XBXmlEncoder encoder, XBContext xbContext) {
            // Nothing is written for None, the same as when the optional group is missing.
            if(_whichField != FUN_VN_Typ_2.Choice.None) {
                switch (_whichField) {
                case Choice.fUN_FUNKTIONSDATEN:
                    encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI
                                            , _FdbTypen.NS_PREFIX);
                    // The nested value gets no declared type, so it writes no xsi:type; its
                    // element tags are written around it here.
                    fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                    break;
                case Choice.fUN_LOESCHUNG:
                    encoder.encodeStartElement("FUN_LOESCHUNG", _FdbTypen.NS_URI
                                            , _FdbTypen.NS_PREFIX);
                    String txt_fUN_LOESCHUNG = DKZ99_Typ.encode(fUN_LOESCHUNG, xbContext);
                    encoder.encodeChars(txt_fUN_LOESCHUNG);
                    encoder.encodeEndElement();
                    break;
                // Only hit when _whichField holds a value outside the enum, for example through an
                // int cast.
                default:
                    throw new XBException("no field set for choice group");
                }
            }
        }

    }

}
