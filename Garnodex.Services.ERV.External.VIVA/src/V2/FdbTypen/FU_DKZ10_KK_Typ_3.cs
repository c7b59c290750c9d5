/*
 * Holds one of two alternative elements, BEZPNR or BEZPNRneu, and _whichField records which one is
 * present. decode reads the element the reader already stands on, so a caller positions the reader
 * first and can call acceptsElem to test whether that element belongs to this choice. Setters
 * store the value and switch _whichField. The getter for the branch that is not selected throws
 * even when a value is stored for it. encode writes only the selected element and throws when no
 * branch is selected.
 */
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
    public class FU_DKZ10_KK_Typ_3
    {
        /// <summary>
        /// For example, calling setBEZPNR and then setBEZPNRneu leaves both strings stored but
        /// selects bEZPNRneu. getBEZPNR then throws, and encode writes only BEZPNRneu.
        /// </summary>
        protected Choice _whichField;

        protected bool elementEmpty;

        protected string bEZPNR;
        protected string bEZPNRneu;

        public string getBEZPNR() {
            if (_whichField != Choice.bEZPNR)
                throw new XBException("field bEZPNR not set");
            return bEZPNR;
        }

        public bool isSetBEZPNR() {
            return _whichField == Choice.bEZPNR;
        }

        public void setBEZPNR(string value) {
            bEZPNR = value;
            _whichField = Choice.bEZPNR;
        }

        /// <summary>
        /// Clears the selection to None without touching the stored string. After this, encode
        /// throws until a branch is set again.
        /// </summary>
        public void setBEZPNR() {
            _whichField = Choice.None;
        }

        public string BEZPNR {
            get {
                if (_whichField != Choice.bEZPNR)
                    throw new XBException("field bEZPNR not set");
                return bEZPNR;
            }

            set {
                bEZPNR = value;
                _whichField = Choice.bEZPNR;
            }

        }

        public string getBEZPNRneu() {
            if (_whichField != Choice.bEZPNRneu)
                throw new XBException("field bEZPNRneu not set");
            return bEZPNRneu;
        }

        public bool isSetBEZPNRneu() {
            return _whichField == Choice.bEZPNRneu;
        }

        public void setBEZPNRneu(string value) {
            bEZPNRneu = value;
            _whichField = Choice.bEZPNRneu;
        }

        /// <summary>
        /// Also resets the selection to None, whichever branch was selected, not only bEZPNRneu.
        /// </summary>
        public void setBEZPNRneu() {
            _whichField = Choice.None;
        }

        public string BEZPNRneu {
            get {
                if (_whichField != Choice.bEZPNRneu)
                    throw new XBException("field bEZPNRneu not set");
                return bEZPNRneu;
            }

            set {
                bEZPNRneu = value;
                _whichField = Choice.bEZPNRneu;
            }

        }

        public enum Choice : int {
            None = 0,
            bEZPNR = 1,
            bEZPNRneu = 2,
        }

        public Choice getWhichField() {
            return _whichField;
        }

        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_KK_Typ_3");
        protected static object[] particleInfo = { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "BEZPNR"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "BEZPNRneu") };
        /// <summary>
        /// Lets a caller test the current element before calling decode, which throws for any other
        /// element.
        /// </summary>
        public static bool acceptsElem(string elemNs, string elemLocalName) {
            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName))
                return true;
            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName))
                return true;
            return false;
        }

        /// <summary>
        /// Does not check for an empty element or read attributes. It reads the text of the current
        /// element, converts it with the selected branch's conversion and advances the reader,
        /// discarding whether another element follows.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext) {
            try {
                string elemLocalName = null;
                string elemNs = null;
                elemLocalName = reader.LocalName;
                elemNs = reader.NamespaceURI;
                if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    string tmp_0 = reader.ReadString();
                    // BEZPNR text goes through FB__A and BEZPNRneu text through FBZifferGenau3,
                    // the same conversions that encode uses for each branch.
                    bEZPNR = FB__A.decode(tmp_0, xbContext);
                    _whichField = Choice.bEZPNR;
                    XMLStreamHelper.moveToContentElement(reader);
                }
                else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    string tmp_1 = reader.ReadString();
                    bEZPNRneu = FBZifferGenau3.decode(tmp_1, xbContext);
                    _whichField = Choice.bEZPNRneu;
                    XMLStreamHelper.moveToContentElement(reader);
                }
                else
                    throw new XBException("Unexpected element: " + XBQualifiedName.toString(elemNs, elemLocalName));
            }
            catch (XmlException ex) {
                throw new XBException(ex.ToString(), ex);
            }
        }

        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
            // The default case handles values outside the enum, such as an integer 3 cast to
            // Choice.
            switch (_whichField) {
            case Choice.None:
                throw new XBException("no field set in choice group");
            case Choice.bEZPNR: {
                encoder.encodeStartElement("BEZPNR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                string elemContent = FB__A.encode(bEZPNR, xbContext);
                encoder.encodeChars(elemContent);
                encoder.encodeEndElement();
                break;
            }
            case Choice.bEZPNRneu: {
                encoder.encodeStartElement("BEZPNRneu", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                string elemContent = FBZifferGenau3.encode(bEZPNRneu, xbContext);
                encoder.encodeChars(elemContent);
                encoder.encodeEndElement();
                break;
            }
            default:
                throw new XBException("no field set for choice group");
            }
        }
    }
}
