/*
 * Holds a two-way choice between a date (FUN_AENDERUNGSDATUM) and a string (FUN_LOESCHUNG), and
 * records in _whichField which one is in use. The parent type calls acceptsElem to test the
 * current child name and then decode. decode reads that element's text, converts it with
 * FdbDateType or DKZ99_Typ, and leaves the reader on the next content element. encode writes back
 * only the selected alternative as a complete element, and nothing when no alternative is
 * selected. The class has no base type, and it does no attribute or namespace handling of its own.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen {
    public class FUN_TR_Typ_2 {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_TR_Typ_2");

        /// <summary>
        /// Discriminator of the group: each getter throws unless its own alternative is selected,
        /// and each value setter switches the selection.
        /// </summary>
        protected Choice        _whichField;
        public enum Choice {
            None			= 0,
            fUN_AENDERUNGSDATUM		= 1,
            fUN_LOESCHUNG		= 2
        }

        public Choice        getWhichField() {
            return _whichField;
        }

        protected bool          elementEmpty;
        /// <summary>
        /// Both value fields keep their last values when the selection changes; only _whichField
        /// decides which one is read or encoded.
        /// </summary>
        protected DateTime      fUN_AENDERUNGSDATUM;
        protected String        fUN_LOESCHUNG;

        /// <summary>
        /// Static so the parent can test a child's name before creating an instance; it accepts
        /// either alternative's name from particleInfo.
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

        public DateTime              getFUN_AENDERUNGSDATUM() {
            if (_whichField != FUN_TR_Typ_2.Choice.fUN_AENDERUNGSDATUM)
            {
                throw new XBException("field fUN_AENDERUNGSDATUM not set");
            }
            return fUN_AENDERUNGSDATUM;
        }

        public bool                   isSetFUN_AENDERUNGSDATUM() {
            return _whichField == FUN_TR_Typ_2.Choice.fUN_AENDERUNGSDATUM;
        }

        /// <summary>
        /// Selecting the date makes getFUN_LOESCHUNG throw afterwards, even though the old string
        /// value is still stored.
        /// </summary>
        public void                    setFUN_AENDERUNGSDATUM(DateTime value) {
            fUN_AENDERUNGSDATUM = value;
            _whichField = FUN_TR_Typ_2.Choice.fUN_AENDERUNGSDATUM;
        }

        public DateTime FUN_AENDERUNGSDATUM {
            get {
                if (_whichField != FUN_TR_Typ_2.Choice.fUN_AENDERUNGSDATUM) {
                    throw new XBException("field fUN_AENDERUNGSDATUM not set");
                }
                return fUN_AENDERUNGSDATUM;
            }
            set {
                fUN_AENDERUNGSDATUM = value;
                _whichField = FUN_TR_Typ_2.Choice.fUN_AENDERUNGSDATUM;
            }

        }

        public String                   getFUN_LOESCHUNG() {
            if (_whichField != FUN_TR_Typ_2.Choice.fUN_LOESCHUNG)
            {
                throw new XBException("field fUN_LOESCHUNG not set");
            }
            return fUN_LOESCHUNG;
        }

        public bool                   isSetFUN_LOESCHUNG() {
            return _whichField == FUN_TR_Typ_2.Choice.fUN_LOESCHUNG;
        }

        public void                    setFUN_LOESCHUNG(String value) {
            fUN_LOESCHUNG = value;
            _whichField = FUN_TR_Typ_2.Choice.fUN_LOESCHUNG;
        }

        /// <summary>
        /// The overload without a value sets the selection to None instead of selecting
        /// FUN_LOESCHUNG, so encode then writes nothing for the group.
        /// </summary>
        public void                    setFUN_LOESCHUNG() {
            _whichField = FUN_TR_Typ_2.Choice.None;
        }

        public String FUN_LOESCHUNG {
            get {
                if (_whichField != FUN_TR_Typ_2.Choice.fUN_LOESCHUNG) {
                    throw new XBException("field fUN_LOESCHUNG not set");
                }
                return fUN_LOESCHUNG;
            }
            set {
                fUN_LOESCHUNG = value;
                _whichField = FUN_TR_Typ_2.Choice.fUN_LOESCHUNG;
            }

        }

        /// <summary>
        /// Index 0 is the date alternative's name and index 1 the string alternative's; decode and
        /// acceptsElem test them in this order.
        /// </summary>
        protected static Object[] particleInfo = new Object[] {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_AENDERUNGSDATUM"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_LOESCHUNG")
		};

        /// <summary>
        /// Expects the reader on the start tag of one alternative; the parent calls it only after
        /// acceptsElem accepted that name. If neither name matches, no field changes and the reader
        /// is not moved.
        /// </summary>
        public virtual void              decode(XmlTextReader reader, XBContext xbContext) {
            try {
                String localName = null;
                String namespaceURI = null;
                localName = reader.LocalName;
                namespaceURI = reader.NamespaceURI;
                if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName)) {
                    // ReadString consumes the element's text content, which FdbDateType converts
                    // to a DateTime; encode uses the same type for the reverse step.
                    fUN_AENDERUNGSDATUM = FdbDateType.decode(reader.ReadString(), xbContext);
                    _whichField = FUN_TR_Typ_2.Choice.fUN_AENDERUNGSDATUM;
                    // Moves to the next content element so the parent's cursor sits after this
                    // group, which is why the parent then only checks for end of content.
                    XMLStreamHelper.moveToContentElement(reader);
                }
                else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    String value_fUN_LOESCHUNG = reader.ReadString();
                    // The string alternative is converted through DKZ99_Typ both here and in
                    // encode.
                    fUN_LOESCHUNG =  DKZ99_Typ.decode(value_fUN_LOESCHUNG, xbContext);
                    _whichField = FUN_TR_Typ_2.Choice.fUN_LOESCHUNG;
                    XMLStreamHelper.moveToContentElement(reader);
                }
            }
            catch (XmlException e) {
                throw new XBException(e.ToString(), e);
            }
        }

        public virtual void              encode(XBXmlEncoder encoder, XBContext xbContext) {
            // No selection means nothing is emitted, the same as an absent optional group.
            if(_whichField != FUN_TR_Typ_2.Choice.None) {
                switch (_whichField) {
                case Choice.fUN_AENDERUNGSDATUM:
                    encoder.encodeStartElement("FUN_AENDERUNGSDATUM", _FdbTypen.NS_URI
                                            , _FdbTypen.NS_PREFIX);
                    String txt_fUN_AENDERUNGSDATUM = FdbDateType.encode(fUN_AENDERUNGSDATUM, xbContext);
                    encoder.encodeChars(txt_fUN_AENDERUNGSDATUM);
                    encoder.encodeEndElement();
                    break;
                case Choice.fUN_LOESCHUNG:
                    encoder.encodeStartElement("FUN_LOESCHUNG", _FdbTypen.NS_URI
                                            , _FdbTypen.NS_PREFIX);
                    String txt_fUN_LOESCHUNG = DKZ99_Typ.encode(fUN_LOESCHUNG, xbContext);
                    encoder.encodeChars(txt_fUN_LOESCHUNG);
                    encoder.encodeEndElement();
                    break;
                // Reached only when _whichField holds a value outside the enum, for example
                // through an int cast.
                default:
                    throw new XBException("no field set for choice group");
                }
            }
        }

    }

}
