/*
 * Holds exactly one of two alternative child elements: FUN_FUNKTIONSDATEN as a FU_DKZ10_AB_Typ
 * object, or FUN_LOESCHUNG as a string converted through DKZ99_Typ. _whichField records which
 * alternative is current. Setters store a value and switch that tag, and getters throw XBException
 * for the alternative that is not selected, so callers branch on getWhichField or the isSet
 * methods first. decode picks a branch by matching the reader's current element name against
 * particleInfo, and encode writes back only the selected alternative.
 */
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {
    using System;

    /// <summary>
    ///Generated class for XML schema group "FUN_AB_Typ_2"
    ///</summary>
    public class FUN_AB_Typ_2 {

        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE
            = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen"
                                                            ,"FUN_AB_Typ_2");

        /// <summary>
        /// None is the state with no alternative chosen; encode writes nothing at all in that
        /// state.
        /// </summary>
        public enum Choice {None, fUN_FUNKTIONSDATEN, fUN_LOESCHUNG}

        /// <summary>
        /// Entry 0 is FUN_FUNKTIONSDATEN and entry 1 is FUN_LOESCHUNG; acceptsElem and decode look
        /// them up by position, so the order must match the branches that use it.
        /// </summary>
        protected static object[] particleInfo =
                {
                    new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen"
                                                                       ,"FUN_FUNKTIONSDATEN"),
                    new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen"
                                                                       ,"FUN_LOESCHUNG")
                };

        /// <summary>
        /// Starts as None, the enum's default value. Only the field named by this tag is
        /// meaningful, because switching alternatives does not clear the other field.
        /// </summary>
        protected Choice _whichField;

        protected bool elementEmpty;

        protected FU_DKZ10_AB_Typ fUN_FUNKTIONSDATEN;

        protected string fUN_LOESCHUNG;

        /// <summary>
        /// Tells, without an instance, whether an element name starts this group. For example, the
        /// FUN_LOESCHUNG name in the group's namespace fails the first test and passes the second,
        /// returning true; any other name returns false.
        /// </summary>
        public static bool acceptsElem(string elemNs, string elemLocalName) {
            if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)
                                                                      particleInfo[0],
                                                                      elemNs,
                                                                      elemLocalName)) {
                return true;
            }
            if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)
                                                                      particleInfo[1],
                                                                      elemNs,
                                                                      elemLocalName)) {
                return true;
            }
            return false;
        }

        public FU_DKZ10_AB_Typ getFUN_FUNKTIONSDATEN() {
            // The check goes by the tag, not by the stored value, so this throws even if a value
            // was stored earlier and another alternative was selected afterwards.
            if (_whichField != Choice.fUN_FUNKTIONSDATEN) {
                throw new com.objsys.xbinder.runtime.
                      XBException("field fUN_FUNKTIONSDATEN not set");
            }
            return fUN_FUNKTIONSDATEN;
        }

        public bool isSetFUN_FUNKTIONSDATEN() {
            return _whichField == Choice.fUN_FUNKTIONSDATEN;
        }

        /// <summary>
        /// Selecting this alternative is a side effect of setting it, whatever value is passed.
        /// </summary>
        public void setFUN_FUNKTIONSDATEN(FU_DKZ10_AB_Typ value) {
            fUN_FUNKTIONSDATEN = value;
            _whichField = Choice.fUN_FUNKTIONSDATEN;
        }

        /// <summary>
        /// Property form of the get/set pair above, with the same selection and exception rules.
        /// </summary>
        public FU_DKZ10_AB_Typ FUN_FUNKTIONSDATEN {
            set {
                this.fUN_FUNKTIONSDATEN = value;
                _whichField = Choice.fUN_FUNKTIONSDATEN;
            }
            get {
                if (_whichField != Choice.fUN_FUNKTIONSDATEN) {
                    throw new com.objsys.xbinder.runtime.
                          XBException("field fUN_FUNKTIONSDATEN not set");
                }
                return (fUN_FUNKTIONSDATEN);
            }
        }

        public string getFUN_LOESCHUNG() {
            if (_whichField != Choice.fUN_LOESCHUNG) {
                throw new com.objsys.xbinder.runtime.
                      XBException("field fUN_LOESCHUNG not set");
            }
            return fUN_LOESCHUNG;
        }

        public bool isSetFUN_LOESCHUNG() {
            return _whichField == Choice.fUN_LOESCHUNG;
        }

        public void setFUN_LOESCHUNG(string value) {
            fUN_LOESCHUNG = value;
            _whichField = Choice.fUN_LOESCHUNG;
        }

        /// <summary>
        /// This parameterless overload resets the choice to None, so both isSet methods return
        /// false and encode writes nothing.
        /// </summary>
        public void setFUN_LOESCHUNG() {
            _whichField = Choice.None;
        }

        public string FUN_LOESCHUNG {
            set {
                this.fUN_LOESCHUNG = value;
                _whichField = Choice.fUN_LOESCHUNG;
            }
            get {
                if (_whichField != Choice.fUN_LOESCHUNG) {
                    throw new com.objsys.xbinder.runtime.XBException("field fUN_LOESCHUNG not set");
                }
                return (fUN_LOESCHUNG);
            }
        }

        /// <summary>
        /// Lets callers choose the matching getter without risking the "not set" exception.
        /// </summary>
        public Choice getWhichField() {
            return _whichField;
        }

        /// <summary>
        /// The reader must sit on the start tag of one alternative. If the name matches neither
        /// entry, nothing is consumed and _whichField keeps its previous value.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader,
                                   com.objsys.xbinder.runtime.XBContext xbContext) {
            try {
                String chName = null;
                String chNs = null;
                chName = reader.LocalName;
                chNs = reader.NamespaceURI;
                if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)
                                                                          particleInfo[0],
                                                                          chNs,
                                                                          chName)) {
                    fUN_FUNKTIONSDATEN = new FU_DKZ10_AB_Typ();
                    // schemaLocation attributes go to the context before the child decodes its own
                    // content.
                    xbContext.decodeSchemaLocationAttrs(reader); // decode possible
                                                // schemaLocation attributes
                    fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
                    _whichField = Choice.fUN_FUNKTIONSDATEN;
                    // Advances past the consumed element to the next content element, so the
                    // caller continues at the following sibling; the result is not read here.
                    bool ok = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                else if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)
                                                                               particleInfo[1],
                                                                               chNs,
                                                                               chName)) {
                    xbContext.decodeSchemaLocationAttrs(reader); //decode possible
                                                // schemaLocation attributes
                    String textVal = reader.ReadString();
                    fUN_LOESCHUNG = DKZ99_Typ.decode(textVal, xbContext);
                    _whichField = Choice.fUN_LOESCHUNG;
                    bool ok = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
            }
            catch (System.Xml.XmlException e) {
                // XML parse errors are rethrown as XBException with the original as inner
                // exception, so callers deal with one exception type.
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
            }
        }

        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
                                   com.objsys.xbinder.runtime.XBContext xbContext) {
            // With no selection this writes no element, so an unset group leaves no trace in the
            // output.
            if (_whichField != Choice.None) {
                switch (_whichField) {
                    case Choice.fUN_FUNKTIONSDATEN:
                        encoder.encodeStartElement("FUN_FUNKTIONSDATEN",
                                                   _FdbTypen.NS_URI,
                                                   _FdbTypen.NS_PREFIX);
                        fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
                        encoder.encodeEndElement();
                        break;
                    case Choice.fUN_LOESCHUNG:
                        encoder.encodeStartElement("FUN_LOESCHUNG",
                                                   _FdbTypen.NS_URI,
                                                   _FdbTypen.NS_PREFIX);
                        // The stored string passes through DKZ99_Typ.encode before it is written
                        // as character content.
                        String fUN_LOESCHUNGstr = DKZ99_Typ.encode(fUN_LOESCHUNG,
                                                                   xbContext);
                        encoder.encodeChars(fUN_LOESCHUNGstr);
                        encoder.encodeEndElement();
                        break;
                    // Reached only for an enum value outside the declared members, because None is
                    // excluded above and both alternatives have cases.
                    default:
                        throw new com.objsys.xbinder.runtime.
                              XBException("no field set for choice group");
                }
            }
        }
    }
}
