/*
 * Holds a choice between two alternatives inside ZWL_Typ: a group of ZWL_Typ_3 elements or a
 * single ZW_LOESCHUNG text element. The _whichField tag records which one is present. Getters
 * check the tag rather than null, and encode switches on it. ZWL_Typ calls acceptsElem on the
 * current element before calling decode, which picks the alternative from that element's name and
 * leaves the reader on the next content element.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen {

    using System;
    using com.objsys.xbinder.runtime;
    using System.Xml;
    using FdbTypen = Garnodex.Services.ERV.External.VIVA.V4.FdbTypen._FdbTypen;

    public class ZWL_Typ_2 {
        public enum Choice {

            None,

            zWL_Typ_3,

            zW_LOESCHUNG,
        };

        public readonly static com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "ZWL_Typ_2");

        protected static object[] particleInfo = new object[]{new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "ZW_LOESCHUNG")};

        /// <summary>
        /// Starts at None, which encode treats as an absent group and writes nothing for.
        /// </summary>
        protected ZWL_Typ_2.Choice _whichField = ZWL_Typ_2.Choice.None;

        protected bool elementEmpty;

        protected ZWL_Typ_3 zWL_Typ_3;

        protected String zW_LOESCHUNG;

        /// <summary>
        /// True if the name belongs to any ZWL_Typ_3 element or is ZW_LOESCHUNG; ZWL_Typ uses it to
        /// decide whether to decode this group at all.
        /// </summary>
        public static bool acceptsElem(String elemNs, String elemLocalName) {
            if (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.ZWL_Typ_3.acceptsElem(elemNs, elemLocalName)) {
                return true;
            }
            if (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[0])), elemNs, elemLocalName)) {
                return true;
            }
            return false;
        }

        public ZWL_Typ_3 getZWL_Typ_3() {
            if ((_whichField != ZWL_Typ_2.Choice.zWL_Typ_3)) {
                throw new XBException("field zWL_Typ_3 not set");
            }
            return this.zWL_Typ_3;
        }

        public bool isSetZWL_Typ_3() {
            return (_whichField == ZWL_Typ_2.Choice.zWL_Typ_3);
        }

        /// <summary>
        /// Each setter also moves the tag, so setting one alternative makes the other's getter
        /// throw even though that field keeps its old value.
        /// </summary>
        public void setZWL_Typ_3(ZWL_Typ_3 value) {
            this.zWL_Typ_3 = value;
            _whichField = ZWL_Typ_2.Choice.zWL_Typ_3;
        }

        public ZWL_Typ_3 ZWL_Typ_3 {
            get {
                if ((_whichField != ZWL_Typ_2.Choice.zWL_Typ_3)) {
                    throw new XBException("field zWL_Typ_3 not set");
                }
                return this.zWL_Typ_3;
            }
            set {
                this.zWL_Typ_3 = value;
                _whichField = ZWL_Typ_2.Choice.zWL_Typ_3;
            }
        }

        public String getZW_LOESCHUNG() {
            if ((_whichField != ZWL_Typ_2.Choice.zW_LOESCHUNG)) {
                throw new XBException("field zW_LOESCHUNG not set");
            }
            return this.zW_LOESCHUNG;
        }

        public bool isSetZW_LOESCHUNG() {
            return (_whichField == ZWL_Typ_2.Choice.zW_LOESCHUNG);
        }

        public void setZW_LOESCHUNG(String value) {
            this.zW_LOESCHUNG = value;
            _whichField = ZWL_Typ_2.Choice.zW_LOESCHUNG;
        }

        /// <summary>
        /// Sets the tag to None without clearing the stored text, so encode then omits the group
        /// and both getters throw.
        /// </summary>
        public void setZW_LOESCHUNG() {
            _whichField = ZWL_Typ_2.Choice.None;
        }

        public String ZW_LOESCHUNG {
            get {
                if ((_whichField != ZWL_Typ_2.Choice.zW_LOESCHUNG)) {
                    throw new XBException("field zW_LOESCHUNG not set");
                }
                return this.zW_LOESCHUNG;
            }
            set {
                this.zW_LOESCHUNG = value;
                _whichField = ZWL_Typ_2.Choice.zW_LOESCHUNG;
            }
        }

        public ZWL_Typ_2.Choice getWhichField() {
            return _whichField;
        }

        /// <summary>
        /// Expects the reader on the first element of the group. If the name matches neither
        /// alternative, nothing is read and the tag is left as it was. Both branches end with the
        /// reader on the next content element, which ZWL_Typ relies on.
        /// </summary>
        public virtual void decode(XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext) {
            try {
                String elemName = null;
                String elemNs = null;
                elemName = reader.LocalName;
                elemNs = reader.NamespaceURI;
                if (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.ZWL_Typ_3.acceptsElem(elemNs, elemName)) {
                    this.zWL_Typ_3 = new ZWL_Typ_3();
                    this.zWL_Typ_3.decode(reader, xbContext);
                    _whichField = ZWL_Typ_2.Choice.zWL_Typ_3;
                } else if (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[0])), elemNs, elemName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    // The element's text is converted through DKZ99_Typ before it is stored.
                    String instr1 = reader.ReadString();
                    this.zW_LOESCHUNG = DKZ99_Typ.decode(instr1, xbContext);
                    _whichField = ZWL_Typ_2.Choice.zW_LOESCHUNG;
                    XMLStreamHelper.moveToContentElement(reader);
                }
            } catch (XmlException tempE) {
                throw new XBException(tempE.ToString(), tempE);
            }
        }

        /// <summary>
        /// Writes the chosen alternative's elements straight into the parent's content; with the
        /// tag at None nothing is written.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            if (_whichField != ZWL_Typ_2.Choice.None) {
                ZWL_Typ_2.Choice whichField1 = this._whichField;
                switch (whichField1) {
                    case ZWL_Typ_2.Choice.zWL_Typ_3:
                        this.zWL_Typ_3.encode(encoder, xbContext);
                        break;
                    case ZWL_Typ_2.Choice.zW_LOESCHUNG: {
                            encoder.encodeStartElement("ZW_LOESCHUNG", FdbTypen.NS_URI, FdbTypen.NS_PREFIX);
                            String instr1 = DKZ99_Typ.encode(this.zW_LOESCHUNG, xbContext);
                            encoder.encodeChars(instr1);
                            encoder.encodeEndElement();
                        }
                        break;
                    default:
                        throw new XBException("no field set for choice group");
                }
            }
        }
    }
}
