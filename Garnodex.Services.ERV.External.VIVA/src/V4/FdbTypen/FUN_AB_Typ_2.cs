/*
 * Holds a choice between two child elements, FUN_FUNKTIONSDATEN (a FU_DKZ10_AB_Typ) and
 * FUN_LOESCHUNG (a string converted through DKZ99_Typ), and _whichField records which one is
 * active. FUN_AB_Typ calls acceptsElem to test whether the current element starts this group, and
 * then calls decode, which reads one alternative and leaves the reader on the next content
 * element. encode writes only the active alternative. A setter switches _whichField but does not
 * clear the other field's value, so each getter depends on _whichField alone.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen {
    using com.objsys.xbinder.runtime;
    using System;
    using System.Xml;
    
    public class FUN_AB_Typ_2 {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_AB_Typ_2");
        
        /// <summary>
        /// Starts as None; each setter, and a successful decode, changes it to the chosen
        /// alternative.
        /// </summary>
        protected Choice _whichField;
        
        protected bool elementEmpty;
        
        protected FU_DKZ10_AB_Typ fUN_FUNKTIONSDATEN;
        
        protected string fUN_LOESCHUNG;
        
        /// <summary>
        /// Index 0 is the FUN_FUNKTIONSDATEN name and index 1 the FUN_LOESCHUNG name, used by both
        /// acceptsElem and decode.
        /// </summary>
        protected static object[] particleInfo = new object[] {
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_FUNKTIONSDATEN"),
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_LOESCHUNG")};
        
        public enum Choice {
            
            None = 0,
            
            fUN_FUNKTIONSDATEN = 1,
            
            fUN_LOESCHUNG = 2,
        }
        
        /// <summary>
        /// True when the element's namespace and local name match either alternative.
        /// </summary>
        public static bool acceptsElem(System.String elemNs, System.String elemLocalName) {
            if (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[0])), elemNs, elemLocalName)) {
                return true;
            }
            if (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[1])), elemNs, elemLocalName)) {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Throws whenever the other alternative is active, even if this field still holds an
        /// earlier value.
        /// </summary>
        public FU_DKZ10_AB_Typ getFUN_FUNKTIONSDATEN() {
            if ((this._whichField != Choice.fUN_FUNKTIONSDATEN)) {
                throw new XBException("field fUN_FUNKTIONSDATEN not set");
            }
            return this.fUN_FUNKTIONSDATEN;
        }
        
        public bool isSetFUN_FUNKTIONSDATEN() {
            return (this._whichField == Choice.fUN_FUNKTIONSDATEN);
        }
        
        public void setFUN_FUNKTIONSDATEN(FU_DKZ10_AB_Typ value) {
            this.fUN_FUNKTIONSDATEN = value;
            _whichField = Choice.fUN_FUNKTIONSDATEN;
        }
        
        public FU_DKZ10_AB_Typ FUN_FUNKTIONSDATEN {
            get {
                if ((this._whichField != Choice.fUN_FUNKTIONSDATEN)) {
                    throw new XBException("field fUN_FUNKTIONSDATEN not set");
                }
                return this.fUN_FUNKTIONSDATEN;
            }
            set {
                this.fUN_FUNKTIONSDATEN = value;
                _whichField = Choice.fUN_FUNKTIONSDATEN;
            }
        }
        
        public System.String getFUN_LOESCHUNG() {
            if ((this._whichField != Choice.fUN_LOESCHUNG)) {
                throw new XBException("field fUN_LOESCHUNG not set");
            }
            return this.fUN_LOESCHUNG;
        }
        
        public bool isSetFUN_LOESCHUNG() {
            return (this._whichField == Choice.fUN_LOESCHUNG);
        }
        
        public void setFUN_LOESCHUNG(System.String value) {
            this.fUN_LOESCHUNG = value;
            _whichField = Choice.fUN_LOESCHUNG;
        }
        
        /// <summary>
        /// Resets the choice to None without clearing either stored value; encode then writes
        /// nothing for the group.
        /// </summary>
        public void setFUN_LOESCHUNG() {
            _whichField = Choice.None;
        }
        
        public System.String FUN_LOESCHUNG {
            get {
                if ((this._whichField != Choice.fUN_LOESCHUNG)) {
                    throw new XBException("field fUN_LOESCHUNG not set");
                }
                return this.fUN_LOESCHUNG;
            }
            set {
                this.fUN_LOESCHUNG = value;
                _whichField = Choice.fUN_LOESCHUNG;
            }
        }
        
        public Choice getWhichField() {
            return this._whichField;
        }
        
        /// <summary>
        /// Expects the reader to be on the alternative's start element already. If neither name
        /// matches, nothing is read and _whichField keeps its previous value.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext) {
            try {
                System.String localName = null;
                System.String nsName = null;
                localName = reader.LocalName;
                nsName = reader.NamespaceURI;
                if (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[0])), nsName, localName)) {
                    this.fUN_FUNKTIONSDATEN = new FU_DKZ10_AB_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
                    this._whichField = Choice.fUN_FUNKTIONSDATEN;
                    // Moves to the next content element so that the caller can see the following
                    // sibling.
                    XMLStreamHelper.moveToContentElement(reader);
                }
                else if (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[1])), nsName, localName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    // Reads the element's text, which DKZ99_Typ.decode then converts to the stored
                    // string.
                    System.String primitiv_fUN_LOESCHUNG = reader.ReadString();
                    this.fUN_LOESCHUNG = DKZ99_Typ.decode(primitiv_fUN_LOESCHUNG, xbContext);
                    this._whichField = Choice.fUN_LOESCHUNG;
                    XMLStreamHelper.moveToContentElement(reader);
                }
            }
            catch (System.Xml.XmlException x) {
                throw new XBException(x.ToString(), x);
            }
        }
        
        /// <summary>
        /// None writes nothing; any value outside the enum's three members throws.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
            if ((this._whichField == Choice.None)) {
            }
            else if ((this._whichField == Choice.fUN_FUNKTIONSDATEN)) {
                encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                this.fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            else if ((this._whichField == Choice.fUN_LOESCHUNG)) {
                encoder.encodeStartElement("FUN_LOESCHUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                System.String primitiv_fUN_LOESCHUNG = DKZ99_Typ.encode(this.fUN_LOESCHUNG, xbContext);
                encoder.encodeChars(primitiv_fUN_LOESCHUNG);
                encoder.encodeEndElement();
            }
            else {
                throw new XBException("no field set for choice group");
            }
        }
    }
}
