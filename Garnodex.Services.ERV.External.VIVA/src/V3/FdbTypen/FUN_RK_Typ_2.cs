/*
 * Holds a choice between two alternatives, FUN_FUNKTIONSDATEN as a nested complex value and
 * FUN_LOESCHUNG as text, and _whichField records which one is active. A containing type first asks
 * acceptsElem about the current element. decode then reads the matching alternative and moves the
 * reader on. encode writes the active alternative as a named element, or nothing when no
 * alternative is chosen. Each getter throws unless its alternative is active, and each valued
 * setter switches the choice to its own alternative.
 */
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen {
    public class FUN_RK_Typ_2 {
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","FUN_RK_Typ_2");
        /// <summary>
        /// Names of the two alternatives, FUN_FUNKTIONSDATEN at index 0 and FUN_LOESCHUNG at index
        /// 1, shared by acceptsElem and decode.
        /// </summary>
        protected static object[] particleInfo = new object[]{new com.objsys.xbinder.runtime.XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","FUN_FUNKTIONSDATEN"), new com.objsys.xbinder.runtime.XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","FUN_LOESCHUNG")};
        /// <summary>
        /// Discriminator that starts at None, so a fresh instance encodes nothing and both getters
        /// throw.
        /// </summary>
        protected FUN_RK_Typ_2.Choice _whichField;
        public enum Choice {
            None, fUN_FUNKTIONSDATEN, fUN_LOESCHUNG
        }
        protected bool elementEmpty;
        protected FU_DKZ10_RK_Typ fUN_FUNKTIONSDATEN;
        /// <summary>
        /// Lets a parent check whether the current element begins this group before creating an
        /// instance; returns true for either alternative's name.
        /// </summary>
        public static bool acceptsElem(string elemNs, string elemLocalName) {
            if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0],elemNs, elemLocalName)) {
                return true;
            }
        
            if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1],elemNs, elemLocalName)) {
                return true;
            }
        
            return false;
        }
        
        public FU_DKZ10_RK_Typ getFUN_FUNKTIONSDATEN() {
            if (_whichField != FUN_RK_Typ_2.Choice.fUN_FUNKTIONSDATEN) {
                throw new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");
            }
        
            return fUN_FUNKTIONSDATEN;
        }
        
        public bool isSetFUN_FUNKTIONSDATEN() {
            return (_whichField == FUN_RK_Typ_2.Choice.fUN_FUNKTIONSDATEN);
        }
        
        /// <summary>
        /// Setting one alternative does not clear the other field; only the discriminator decides
        /// which value the getters return and encode writes.
        /// </summary>
        public void setFUN_FUNKTIONSDATEN(FU_DKZ10_RK_Typ value) {
            fUN_FUNKTIONSDATEN = value;
            _whichField = FUN_RK_Typ_2.Choice.fUN_FUNKTIONSDATEN;
        }
        
        public FU_DKZ10_RK_Typ FUN_FUNKTIONSDATEN {
            get {
                if (_whichField != FUN_RK_Typ_2.Choice.fUN_FUNKTIONSDATEN) {
                    throw new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");
                }
            
                return fUN_FUNKTIONSDATEN;
            }
            
            set {
                fUN_FUNKTIONSDATEN = value;
                _whichField = FUN_RK_Typ_2.Choice.fUN_FUNKTIONSDATEN;
            }
            
        }
        
        protected string fUN_LOESCHUNG;
        public string getFUN_LOESCHUNG() {
            if (_whichField != FUN_RK_Typ_2.Choice.fUN_LOESCHUNG) {
                throw new com.objsys.xbinder.runtime.XBException("field fUN_LOESCHUNG not set");
            }
        
            return fUN_LOESCHUNG;
        }
        
        public bool isSetFUN_LOESCHUNG() {
            return (_whichField == FUN_RK_Typ_2.Choice.fUN_LOESCHUNG);
        }
        
        public void setFUN_LOESCHUNG(string value) {
            fUN_LOESCHUNG = value;
            _whichField = FUN_RK_Typ_2.Choice.fUN_LOESCHUNG;
        }
        
        /// <summary>
        /// This overload takes no value and resets the discriminator to None, so encode then writes
        /// nothing and both getters throw.
        /// </summary>
        public void setFUN_LOESCHUNG() {
            _whichField = FUN_RK_Typ_2.Choice.None;
        }
        
        public string FUN_LOESCHUNG {
            get {
                if (_whichField != FUN_RK_Typ_2.Choice.fUN_LOESCHUNG) {
                    throw new com.objsys.xbinder.runtime.XBException("field fUN_LOESCHUNG not set");
                }
            
                return fUN_LOESCHUNG;
            }
            
            set {
                fUN_LOESCHUNG = value;
                _whichField = FUN_RK_Typ_2.Choice.fUN_LOESCHUNG;
            }
            
        }
        
        /// <summary>
        /// Lets callers branch on the active alternative without calling the getters that throw.
        /// </summary>
        public FUN_RK_Typ_2.Choice getWhichField() {
            return _whichField;
        }
        
        /// <summary>
        /// Expects the reader on the start element of one alternative; if neither name matches,
        /// nothing is read and the discriminator keeps its prior value.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext) {
            try {
                System.String _localName = null;
                System.String _nsURI = null;
                _localName = reader.LocalName;
                _nsURI = reader.NamespaceURI;
                // Complex alternative: its own type decodes it, and the reader is then moved to
                // the next content element for the parent.
                if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0],_nsURI, _localName)) {
                    fUN_FUNKTIONSDATEN = new FU_DKZ10_RK_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
                    _whichField = FUN_RK_Typ_2.Choice.fUN_FUNKTIONSDATEN;
                    com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                } else if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1],_nsURI, _localName)) {
                    // Text alternative: ReadString collects the element text, DKZ99_Typ.decode
                    // converts it, and only then is the discriminator switched.
                    xbContext.decodeSchemaLocationAttrs(reader);
                    System.String _tmp;
                    _tmp = reader.ReadString();
                    fUN_LOESCHUNG = Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ99_Typ.decode(_tmp, xbContext);
                    _whichField = FUN_RK_Typ_2.Choice.fUN_LOESCHUNG;
                    com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
        
            } catch (System.Xml.XmlException e) {
                // Reader parse errors surface as XBException with the original exception attached.
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
            }
        
        }
        
        /// <summary>
        /// Writes nothing for None, so an unchosen group is simply left out of the parent's
        /// content.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            if (_whichField != FUN_RK_Typ_2.Choice.None) {
                switch (_whichField)
                {
                    case FUN_RK_Typ_2.Choice.fUN_FUNKTIONSDATEN:
                    {
                        encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                        fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
                        encoder.encodeEndElement();
                        break;
                    }
                    case FUN_RK_Typ_2.Choice.fUN_LOESCHUNG:
                    {
                        // The value passes through DKZ99_Typ.encode, the counterpart of the
                        // conversion in decode, and is written as character data.
                        encoder.encodeStartElement("FUN_LOESCHUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                        System.String _tmp;
                        _tmp = Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ99_Typ.encode(fUN_LOESCHUNG, xbContext);
                        encoder.encodeChars(_tmp);
                        encoder.encodeEndElement();
                        break;
                    }
                    // Only reachable for a discriminator value other than the two alternatives,
                    // because None is filtered out above.
                    default:
                        throw new com.objsys.xbinder.runtime.XBException("no field set for choice group");
                }
            }
        }
        
    }
}
