/*
 * Holds a choice between a FUN_FUNKTIONSDATEN element, read as FU_DKZ10_EW_Typ, and a
 * FUN_LOESCHUNG element whose text passes through DKZ99_Typ in both directions. The _whichField
 * discriminator decides which value counts: the valued setters move it to their branch, and the
 * getters throw when another branch is active. No enclosing element belongs to this class. A
 * caller checks the current tag with acceptsElem, then calls decode on that tag, and encode emits
 * only the selected child.
 */
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen {
    using System;
    using System.Xml;
    using com.objsys.xbinder.runtime;

    public class FUN_EW_Typ_2 {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_EW_Typ_2");
        /// <summary>
        /// FUN_FUNKTIONSDATEN sits at index 0 and FUN_LOESCHUNG at index 1, and both acceptsElem
        /// and decode look them up by these indexes.
        /// </summary>
        protected static Object[] particleInfo = new Object[]{new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_LOESCHUNG")};
		
        public enum Choice {None, 
        fUN_FUNKTIONSDATEN, 
        fUN_LOESCHUNG}
        protected bool elementEmpty;
        protected FU_DKZ10_EW_Typ fUN_FUNKTIONSDATEN;
        protected System.String fUN_LOESCHUNG;
        /// <summary>
        /// None until a branch is set or decoded. Switching branches keeps the old field's value in
        /// memory but makes its getter throw. For example, setFUN_LOESCHUNG(s) followed by
        /// setFUN_FUNKTIONSDATEN(x) leaves getWhichField at fUN_FUNKTIONSDATEN and makes
        /// getFUN_LOESCHUNG throw.
        /// </summary>
        protected Choice _whichField;
		
        /// <summary>
        /// Needs no instance, so a caller can ask about the current tag before constructing one.
        /// True when the name matches either choice element in the FBTypen namespace.
        /// </summary>
        public static bool acceptsElem(string elemNs, string elemLocalName) {
            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName))
                return true;
            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName))
                return true;
            return false;
        }
		
        public FU_DKZ10_EW_Typ getFUN_FUNKTIONSDATEN() {
            if (_whichField != Choice.fUN_FUNKTIONSDATEN)
                throw new XBException("field fUN_FUNKTIONSDATEN not set");
            return (fUN_FUNKTIONSDATEN);
        }
        public bool isSetFUN_FUNKTIONSDATEN() {
            return _whichField == Choice.fUN_FUNKTIONSDATEN;
        }
        public void setFUN_FUNKTIONSDATEN(FU_DKZ10_EW_Typ value) {
            fUN_FUNKTIONSDATEN = value;
            _whichField = Choice.fUN_FUNKTIONSDATEN;
        }
		public FU_DKZ10_EW_Typ FUN_FUNKTIONSDATEN {
			get {
				if (_whichField != Choice.fUN_FUNKTIONSDATEN)
					throw new XBException("field fUN_FUNKTIONSDATEN not set");
				return (fUN_FUNKTIONSDATEN);
			}
			set {
				fUN_FUNKTIONSDATEN = value;
             _whichField = Choice.fUN_FUNKTIONSDATEN;
			}
		}
        public System.String getFUN_LOESCHUNG() {
            if (_whichField != Choice.fUN_LOESCHUNG)
                throw new XBException("field fUN_LOESCHUNG not set");
            return (fUN_LOESCHUNG);
        }
        public bool isSetFUN_LOESCHUNG() {
            return _whichField == Choice.fUN_LOESCHUNG;
        }
        public void setFUN_LOESCHUNG(System.String value) {
            fUN_LOESCHUNG = value;
            _whichField = Choice.fUN_LOESCHUNG;
        }
        /// <summary>
        /// Calling this overload with no argument moves the choice back to None. Neither getter
        /// then succeeds, and encode emits no element.
        /// </summary>
        public void setFUN_LOESCHUNG() {
            _whichField = Choice.None;
        }
		public System.String FUN_LOESCHUNG {
			get {
				if (_whichField != Choice.fUN_LOESCHUNG)
					throw new XBException("field fUN_LOESCHUNG not set");
				return (fUN_LOESCHUNG);
			}
			set {
				fUN_LOESCHUNG = value;
             _whichField = Choice.fUN_LOESCHUNG;
			}
		}

        public Choice getWhichField() {
            return this._whichField;
        }

        /// <summary>
        /// Expects the reader to be on the candidate tag already. A matching tag is decoded,
        /// recorded in _whichField and followed by a move to the next content element. A tag
        /// matching neither entry changes nothing and leaves the reader where it was.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext) {
            try {
                System.String _tagName = null;
                System.String _tagNsURI = null;
                _tagName = reader.LocalName;
                _tagNsURI = reader.NamespaceURI;
                if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], _tagNsURI, _tagName)) {
                    // Field 'FUN_FUNKTIONSDATEN'
                    fUN_FUNKTIONSDATEN = new FU_DKZ10_EW_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
                    _whichField = Choice.fUN_FUNKTIONSDATEN;
                    XMLStreamHelper.moveToContentElement(reader);
                }
                else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], _tagNsURI, _tagName)) {
                    // Field 'FUN_LOESCHUNG'
                    xbContext.decodeSchemaLocationAttrs(reader);
                    // The element's text content is read here and handed to DKZ99_Typ.decode for
                    // conversion.
                    System.String _lexBuf = reader.ReadString();
                    fUN_LOESCHUNG = DKZ99_Typ.decode(_lexBuf, xbContext);
                    _whichField = Choice.fUN_LOESCHUNG;
                    XMLStreamHelper.moveToContentElement(reader);
                }
            }
            catch (XmlException e) {
                throw new XBException(e.ToString(), e);
            }
        }

        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
            // An unset choice produces no output. Any stored value other than the two branches
            // reaches the default case and throws XBException.
            if (_whichField != Choice.None) {
                switch (_whichField) {
                case Choice.fUN_FUNKTIONSDATEN : {
                    encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                    break;
                }
                case Choice.fUN_LOESCHUNG : {
                    encoder.encodeStartElement("FUN_LOESCHUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    System.String _lexBuf = DKZ99_Typ.encode(fUN_LOESCHUNG, xbContext);
                    encoder.encodeChars(_lexBuf);
                    encoder.encodeEndElement();
                    break;
                }
                default :
                    throw new XBException("no field set for choice group");
                }
            }
        }
    }
}
