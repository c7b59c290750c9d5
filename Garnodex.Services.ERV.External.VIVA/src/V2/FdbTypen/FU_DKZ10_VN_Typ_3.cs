/*
 * Holds a choice between two text elements, BEZPNR and BEZPNRneu, of which at most one is active
 * at a time, tracked by _whichField. Each setter stores its value and switches the choice to its
 * own member. Getters throw unless their member is the active one. decode expects the reader to
 * already be positioned on the member element itself, and converts the text through FB__A or
 * FBZifferGenau3 depending on which element it finds. acceptsElem lets an enclosing decoder test
 * the current element before calling decode. encode writes the active member's element and throws
 * when nothing is selected.
 */
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
    /// <summary>
    ///  XBinder generated class for specified schema, target namespace:ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen
    /// </summary>
    public class FU_DKZ10_VN_Typ_3
    {
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE =
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen"
                                                           , "FU_DKZ10_VN_Typ_3");

        /// <summary>
        ///  Member classes
        /// </summary>
        public enum Choice : int
        {
            /// <summary>
            /// None is the initial state, and the parameterless setters restore it. encode rejects
            /// it.
            /// </summary>
            None = 0,
            bEZPNR = 1,
            bEZPNRneu = 2,
        }

        /// <summary>
        ///  Particle classes
        /// </summary>
        protected static object[] particleInfo = {
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen",
                                                           "BEZPNR"),
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen",
                                                           "BEZPNRneu")
        };

        /// <summary>
        /// The single discriminator. Only the field it names is meaningful; the other field may
        /// still hold an older value that the getters will not return.
        /// </summary>
        protected Choice _whichField = Choice.None;

        protected bool elementEmpty;

        protected string bEZPNR;

        protected string bEZPNRneu;

        /// <summary>
        /// Static, so an enclosing sequence decoder can ask whether the element under the reader
        /// starts this choice. For example, BEZPNRneu in the schema namespace matches the second
        /// entry and returns true; any other name or namespace returns false.
        /// </summary>
        public static bool acceptsElem(string elemNs, string elemLocalName)
        {
            if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(
                    (com.objsys.xbinder.runtime.XBQualifiedName)
                        particleInfo[0],
                    elemNs,
                    elemLocalName)) {
                return true;
            }

            if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(
                    (com.objsys.xbinder.runtime.XBQualifiedName)
                        particleInfo[1],
                    elemNs,
                    elemLocalName)) {
                return true;
            }
            return false;
        }

        /// <summary>
        ///  returns element bEZPNR
        /// </summary>
        public string getBEZPNR()
        {
            // Checks the discriminator rather than the field, so a bEZPNR left over from before a
            // switch to BEZPNRneu is not returned.
            if (_whichField != Choice.bEZPNR) {
                throw
                    new com.objsys.xbinder.runtime.XBException("field bEZPNR not set");
            }

            return bEZPNR;
        }

        public bool isSetBEZPNR()
        {
            return
                _whichField == (Choice.bEZPNR);
        }

        /// <summary>
        /// Switches the choice to BEZPNR. bEZPNRneu keeps its old value but becomes unreadable.
        /// </summary>
        public void setBEZPNR(string value)
        {
            bEZPNR = value;
            _whichField = Choice.bEZPNR;
        }

        /// <summary>
        /// Despite the name, this clears the whole choice to None, whichever member was active, and
        /// leaves the stored string in place. A later encode throws.
        /// </summary>
        public void setBEZPNR()
        {
            _whichField = Choice.None;
        }

        public string BEZPNR
        {
            get
            {
                if (_whichField != Choice.bEZPNR) {
                    throw new com.objsys.xbinder.runtime.XBException("field bEZPNR not set");
                }

                return bEZPNR;
            }
            set
            {
                bEZPNR = value;
                _whichField = Choice.bEZPNR;
            }
        }

        /// <summary>
        ///  returns element bEZPNRneu
        /// </summary>
        public string getBEZPNRneu()
        {
            if (_whichField != Choice.bEZPNRneu) {
                throw
                    new com.objsys.xbinder.runtime.XBException("field bEZPNRneu not set");
            }

            return bEZPNRneu;
        }

        public bool isSetBEZPNRneu()
        {
            return
                _whichField == (Choice.bEZPNRneu);
        }

        /// <summary>
        /// Switches the choice to BEZPNRneu. bEZPNR keeps its old value but becomes unreadable.
        /// </summary>
        public void setBEZPNRneu(string value)
        {
            bEZPNRneu = value;
            _whichField = Choice.bEZPNRneu;
        }

        /// <summary>
        /// Clears the whole choice to None, just as the parameterless setBEZPNR does.
        /// </summary>
        public void setBEZPNRneu()
        {
            _whichField = Choice.None;
        }

        public string BEZPNRneu
        {
            get
            {
                if (_whichField != Choice.bEZPNRneu) {
                    throw new com.objsys.xbinder.runtime.XBException("field bEZPNRneu not set");
                }

                return bEZPNRneu;
            }
            set
            {
                bEZPNRneu = value;
                _whichField = Choice.bEZPNRneu;
            }
        }

        public FU_DKZ10_VN_Typ_3.Choice getWhichField()
        {
            return _whichField;
        }

        /// <summary>
        ///  XML fragment decode
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader,
                                   com.objsys.xbinder.runtime.XBContext xbContext)
        {
            try {
                string localName = null;

                string nsURI = null;

                // The reader must already stand on the BEZPNR or BEZPNRneu element. This class
                // does not read a wrapping element of its own, unlike the complex types in this
                // namespace.
                localName = reader.LocalName;
                nsURI = reader.NamespaceURI;

                if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(
                        (com.objsys.xbinder.runtime.XBQualifiedName)
                            particleInfo[0],
                        nsURI,
                        localName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);

                    // The raw text goes through FB__A.decode for BEZPNR. The other branch uses
                    // FBZifferGenau3, so each member has its own converter, and encode uses the
                    // matching one.
                    string elemValue = reader.ReadString();

                    bEZPNR =
                        FB__A.decode(elemValue, xbContext);
                    _whichField = FU_DKZ10_VN_Typ_3.Choice.bEZPNR;

                    // Moves to the next element and discards the result. The enclosing decoder
                    // continues from wherever the reader now stands.
                    com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                else if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(
                        (com.objsys.xbinder.runtime.XBQualifiedName)
                            particleInfo[1],
                        nsURI,
                        localName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);

                    string elemValue = reader.ReadString();

                    bEZPNRneu =
                        FBZifferGenau3.decode(elemValue, xbContext);
                    _whichField = FU_DKZ10_VN_Typ_3.Choice.bEZPNRneu;

                    com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                else
                {
                    // Reached when the current element is neither member. Calling acceptsElem
                    // first avoids this.
                    throw
                        new com.objsys.xbinder.runtime.XBException("Unexpected element: " + com.objsys.xbinder.runtime.XBQualifiedName.toString(nsURI, localName));
                }
            }
            catch (System.Xml.XmlException ex) {
                throw new com.objsys.xbinder.runtime.XBException(ex.ToString(), ex);
            }
        }

        /// <summary>
        /// No xsi:type or namespace handling happens here; only the active member's element is
        /// written.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
                                   com.objsys.xbinder.runtime.XBContext xbContext)
        {
            // Nothing is written when no member is selected, so an empty choice never produces
            // partial output.
            if (this._whichField == Choice.None) {
                throw
                    new com.objsys.xbinder.runtime.XBException("no field set in choice group");
            }

            switch (_whichField) {
            case Choice.bEZPNR:
            {
                encoder.encodeStartElement("BEZPNR",
                                       _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);

                string localValue =
                    FB__A.encode(bEZPNR, xbContext);

                encoder.encodeChars(localValue);
                encoder.encodeEndElement();
                break;
            }

            case Choice.bEZPNRneu:
            {
                encoder.encodeStartElement("BEZPNRneu",
                                       _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);

                string localValue =
                    FBZifferGenau3.encode(bEZPNRneu, xbContext);

                encoder.encodeChars(localValue);
                encoder.encodeEndElement();
                break;
            }

            // Only reachable if _whichField holds an integer outside the named members, since None
            // is rejected above.
            default:
                throw
                    new com.objsys.xbinder.runtime.XBException("no field set for choice group");

            }
        }
    }
}
