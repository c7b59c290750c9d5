/*
 * Holds an XML choice group in which one of two child elements, FUN_FUNKTIONSDATEN or
 * FUN_LOESCHUNG, is present. _whichField records the current alternative: setters switch it,
 * getters throw unless it matches, and encode writes only that alternative. The parent type calls
 * acceptsElem on its current element and, when it returns true, hands the reader to decode, which
 * leaves the reader on the following content.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {
    public class FUN_SR_Typ_2 {
        public static readonly XBQualifiedName XSD_TYPE =
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen",
                "FUN_SR_Typ_2");

        /// <summary>
        /// acceptsElem and decode use these by index: 0 is FUN_FUNKTIONSDATEN, 1 is FUN_LOESCHUNG.
        /// </summary>
        protected static object[] particleInfo = {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen",
                "FUN_FUNKTIONSDATEN"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_LOESCHUNG")
        };

        public enum Choice {
            None,
            fUN_FUNKTIONSDATEN, // 1
            fUN_LOESCHUNG, // 2
        }

        /// <summary>
        /// Starts as None, so a new instance encodes nothing and both getters throw until a setter
        /// or decode picks an alternative.
        /// </summary>
        protected Choice _whichField;



        protected bool elementEmpty;

        /// <summary>
        /// Meaningful only while _whichField names it; switching to the other alternative leaves
        /// this value stored but unreachable through the getters.
        /// </summary>
        protected FU_DKZ10_SR_Typ fUN_FUNKTIONSDATEN;

        protected string fUN_LOESCHUNG;

        /// <summary>
        /// Lets the parent test an element name without creating an instance; true for either
        /// alternative, false for any other name.
        /// </summary>
        public static bool acceptsElem (string elemNs, string elemLocalName) {
            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs,
                elemLocalName)) {
                return true;
            }
            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs,
                elemLocalName)) {
                return true;
            }
            return false;
        }

        public FU_DKZ10_SR_Typ getFUN_FUNKTIONSDATEN() {
            if (_whichField != Choice.fUN_FUNKTIONSDATEN) {
                throw new XBException(
                    "field fUN_FUNKTIONSDATEN not set");
            }
            return fUN_FUNKTIONSDATEN;
        }

        public bool isSetFUN_FUNKTIONSDATEN() {
            return _whichField == Choice.fUN_FUNKTIONSDATEN;
        }

        /// <summary>
        /// Callers must pass a non-null value, because encode calls encode on this field without a
        /// null check once it is chosen.
        /// </summary>
        public void setFUN_FUNKTIONSDATEN(FU_DKZ10_SR_Typ value) {
            this.fUN_FUNKTIONSDATEN = value;
            _whichField = Choice.fUN_FUNKTIONSDATEN;
        }

        public FU_DKZ10_SR_Typ FUN_FUNKTIONSDATEN {
            get {
                if (_whichField != Choice.fUN_FUNKTIONSDATEN) {
                    throw new XBException(
                        "field fUN_FUNKTIONSDATEN not set");
                }
                return fUN_FUNKTIONSDATEN;
            }
            set {
                this.fUN_FUNKTIONSDATEN = value;
                _whichField = Choice.fUN_FUNKTIONSDATEN;
            }
        }

        public string getFUN_LOESCHUNG() {
            if (_whichField != Choice.fUN_LOESCHUNG) {
                throw new XBException(
                    "field fUN_LOESCHUNG not set");
            }
            return fUN_LOESCHUNG;
        }

        public bool isSetFUN_LOESCHUNG() {
            return _whichField == Choice.fUN_LOESCHUNG;
        }

        public void setFUN_LOESCHUNG(string value) {
            this.fUN_LOESCHUNG = value;
            _whichField = Choice.fUN_LOESCHUNG;
        }
        /// <summary>
        /// Clears the selection without clearing either stored value; afterwards encode writes
        /// nothing and both getters throw.
        /// </summary>
        public void setFUN_LOESCHUNG() {
            _whichField = Choice.None;
        }
        public string FUN_LOESCHUNG {
            get {
                if (_whichField != Choice.fUN_LOESCHUNG) {
                    throw new XBException(
                        "field fUN_LOESCHUNG not set");
                }
                return fUN_LOESCHUNG;
            }
            set {
                this.fUN_LOESCHUNG = value;
                _whichField = Choice.fUN_LOESCHUNG;
            }
        }

        /// <summary>
        /// Lets callers branch on the current alternative without catching the getters' exceptions.
        /// </summary>
        public Choice getWhichField() {
            return _whichField;
        }

        /// <summary>
        /// Expects the reader on the alternative's start element. When the name matches neither
        /// alternative no field or choice changes, so the parent checks acceptsElem first.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext) {
            try { 

                String localName = null;
                String namespaceName = null;

                localName = reader.LocalName;
                namespaceName = reader.NamespaceURI;
                if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceName, localName)) {
                    fUN_FUNKTIONSDATEN = new FU_DKZ10_SR_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
                    _whichField = Choice.fUN_FUNKTIONSDATEN;
                    
                    
                    // Moves past the consumed child so the parent can test for end of content or
                    // read the next sibling's name.
                    XMLStreamHelper.moveToContentElement(reader);
                    
                    
                } else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceName, localName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    String str0;
                    // FUN_LOESCHUNG is text-only; its text is converted by DKZ99_Typ before it is
                    // stored.
                    str0 = reader.ReadString();
                    fUN_LOESCHUNG = DKZ99_Typ.decode(str0, xbContext);
                    _whichField = Choice.fUN_LOESCHUNG;
                    
                    
                    XMLStreamHelper.moveToContentElement(reader);
                    
                    
                }
            } catch (XmlException xbe) {
                throw new XBException(xbe.ToString(), xbe);
            }
        }

        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
            // With no alternative chosen nothing is written, so an unset optional group leaves no
            // trace in the output.
            if (_whichField != Choice.None) {
                switch(_whichField) {
                    case Choice.fUN_FUNKTIONSDATEN:
                        encoder.encodeStartElement("FUN_FUNKTIONSDATEN", Garnodex.Services.ERV.External.VIVA.V1.FdbTypen._FdbTypen.NS_URI, Garnodex.Services.ERV.External.VIVA.V1.FdbTypen._FdbTypen.NS_PREFIX);
                        fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
                        encoder.encodeEndElement();
                        break;
                    case Choice.fUN_LOESCHUNG:
                        encoder.encodeStartElement("FUN_LOESCHUNG", Garnodex.Services.ERV.External.VIVA.V1.FdbTypen._FdbTypen.NS_URI, Garnodex.Services.ERV.External.VIVA.V1.FdbTypen._FdbTypen.NS_PREFIX);
                        // Converts the stored string back to element text with the same type
                        // decode used.
                        String str0 = DKZ99_Typ.encode(fUN_LOESCHUNG, xbContext);
                        encoder.encodeChars(str0);
                        encoder.encodeEndElement();
                        break;
                    // Reached only for a Choice value outside the named members, since None is
                    // filtered out above.
                    default:
                        throw new XBException("no field set for choice group");
                }
            }
        }
    }

}
