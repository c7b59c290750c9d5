/*
 * Holds a choice between a nillable DATVON string and a MITEINTRAGUNG boolean, with _whichField
 * recording which member is selected. The parent FU_DKZ10_IN_Typ first calls acceptsElem to see
 * whether the reader's current element starts this choice, then calls decode. decode reads that
 * one element and moves the reader on itself. encode writes the selected element with no wrapper
 * around it. Each setter switches _whichField, so only the member set last counts as set and is
 * encoded.
 */
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen {
    using com.objsys.xbinder.runtime;
    using System.Xml;
    
    
    public class FU_DKZ10_IN_Typ_1 {
        
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_IN_Typ_1");
        
        /// <summary>
        /// Starts as None, the enum's zero value. Getters for a member that is not selected throw,
        /// and encode rejects None.
        /// </summary>
        protected FU_DKZ10_IN_Typ_1.Choice _whichField;
        
        protected static object[] particleInfo = new object[] {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATVON"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "MITEINTRAGUNG")};
        
        protected bool elementEmpty;
        
        protected XBNillableElem<string> dATVON;
        
        protected bool mITEINTRAGUNG;
        
        /// <summary>
        /// Shared by decode and encode. The static constructor registers its single pattern before
        /// the class is first used.
        /// </summary>
        private static XBPatternValidator mITEINTRAGUNG_patval = new XBPatternValidator();
        
        static FU_DKZ10_IN_Typ_1() {
            mITEINTRAGUNG_patval.addPattern("true|1");
        }
        
        /// <summary>
        /// Lets the parent check whether the current element belongs to this choice before it
        /// creates an instance. Only the two choice names match.
        /// </summary>
        public static bool acceptsElem(string elemNs, string elemLocalName) {
            if (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[0])), elemNs, elemLocalName)) {
                return true;
            }
            if (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[1])), elemNs, elemLocalName)) {
                return true;
            }
            return false;
        }
        
        public XBNillableElem<string> getDATVON() {
            if ((_whichField != FU_DKZ10_IN_Typ_1.Choice.dATVON)) {
                throw new XBException("field dATVON not set");
            }
            return this.dATVON;
        }
        
        public bool isSetDATVON() {
            return (_whichField == FU_DKZ10_IN_Typ_1.Choice.dATVON);
        }
        
        /// <summary>
        /// Selecting DATVON keeps the old MITEINTRAGUNG value in its field, but that value is no
        /// longer reported or encoded.
        /// </summary>
        public void setDATVON(XBNillableElem<string> value) {
            this.dATVON = value;
            _whichField = FU_DKZ10_IN_Typ_1.Choice.dATVON;
        }
        
        public XBNillableElem<string> DATVON {
            get {
                if ((_whichField != FU_DKZ10_IN_Typ_1.Choice.dATVON)) {
                    throw new XBException("field dATVON not set");
                }
                return this.dATVON;
            }
            set {
                this.dATVON = value;
                _whichField = FU_DKZ10_IN_Typ_1.Choice.dATVON;
            }
        }
        
        public bool getMITEINTRAGUNG() {
            if ((_whichField != FU_DKZ10_IN_Typ_1.Choice.mITEINTRAGUNG)) {
                throw new XBException("field mITEINTRAGUNG not set");
            }
            return this.mITEINTRAGUNG;
        }
        
        public bool isSetMITEINTRAGUNG() {
            return (_whichField == FU_DKZ10_IN_Typ_1.Choice.mITEINTRAGUNG);
        }
        
        public void setMITEINTRAGUNG(bool value) {
            this.mITEINTRAGUNG = value;
            _whichField = FU_DKZ10_IN_Typ_1.Choice.mITEINTRAGUNG;
        }
        
        /// <summary>
        /// Leaves neither member selected, so encode throws until one is set again.
        /// </summary>
        public void setMITEINTRAGUNG() {
            _whichField = FU_DKZ10_IN_Typ_1.Choice.None;
        }
        
        public bool MITEINTRAGUNG {
            get {
                if ((_whichField != FU_DKZ10_IN_Typ_1.Choice.mITEINTRAGUNG)) {
                    throw new XBException("field mITEINTRAGUNG not set");
                }
                return this.mITEINTRAGUNG;
            }
            set {
                this.mITEINTRAGUNG = value;
                _whichField = FU_DKZ10_IN_Typ_1.Choice.mITEINTRAGUNG;
            }
        }
        
        public FU_DKZ10_IN_Typ_1.Choice getWhichField() {
            return _whichField;
        }
        
        /// <summary>
        /// Expects the reader to be on the choice element itself, not on a wrapper. Any other
        /// element throws XBException naming it.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext) {
            try {
                string localName = null;
                string namespaceURI = null;
                localName = reader.LocalName;
                namespaceURI = reader.NamespaceURI;
                if (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[0])), namespaceURI, localName)) {
                    this.dATVON = new XBNillableElem<string>();
                    // Same nil handling as DATBIS in the parent. Nilled means there must be no
                    // text and no value is stored. Otherwise the text is whitespace-collapsed and
                    // stored.
                    this.dATVON.isNilled = XMLStreamHelper.isElementNilled(reader);
                    xbContext.decodeSchemaLocationAttrs(reader);
                    string tempStr = reader.ReadString();
                    if (this.dATVON.isNilled) {
                        if ((tempStr.Length != 0)) {
                            throw new XBException("nilled element contains content");
                        }
                    }
                    else {
                        tempStr = XBSimpleType.whitespaceCollapse(tempStr);
                        this.dATVON.elemValue = tempStr;
                    }
                    _whichField = FU_DKZ10_IN_Typ_1.Choice.dATVON;
                    // Moves past this element so the parent carries on from the next sibling. The
                    // parent only checks whether its content has ended.
                    XMLStreamHelper.moveToContentElement(reader);
                }
                else if (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[1])), namespaceURI, localName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    string tempStr = reader.ReadString();
                    tempStr = XBSimpleType.whitespaceCollapse(tempStr);
                    // The collapsed text must match the pattern "true|1" before it is parsed. For
                    // example, " 1 " collapses to "1" and passes the check.
                    mITEINTRAGUNG_patval.validate(tempStr);
                    this.mITEINTRAGUNG = XBSimpleType.parseBoolean(tempStr);
                    _whichField = FU_DKZ10_IN_Typ_1.Choice.mITEINTRAGUNG;
                    XMLStreamHelper.moveToContentElement(reader);
                }
                else {
                    throw new XBException("Unexpected element: " + XBQualifiedName.toString(namespaceURI, localName));
                }
            }
            catch (XmlException e) {
                throw new XBException(e.ToString(), e);
            }
        }
        
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
            // A choice with nothing selected cannot be written.
            if ((_whichField == FU_DKZ10_IN_Typ_1.Choice.None)) {
                throw new XBException("no field set in choice group");
            }
            switch (_whichField) {
                case FU_DKZ10_IN_Typ_1.Choice.dATVON:
                    encoder.encodeStartElement("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    if (this.dATVON.isNilled) {
                        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                    }
                    else {
                        string tempStr = this.dATVON.elemValue;
                        encoder.encodeChars(tempStr);
                    }
                    encoder.encodeEndElement();
                    break;
                case FU_DKZ10_IN_Typ_1.Choice.mITEINTRAGUNG: {
                    encoder.encodeStartElement("MITEINTRAGUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    // bool.ToString gives "True" or "False", and lowering it gives the XML
                    // spelling. That text is checked against the same pattern used in decode, then
                    // written without escaping.
                    string tempStr = (this.mITEINTRAGUNG.ToString()).ToLower();
                    mITEINTRAGUNG_patval.validate(tempStr);
                    encoder.encodeCharsNoEscaping(tempStr);
                    encoder.encodeEndElement();
                    break;
                }
                default:
                    throw new XBException("no field set for choice group");
            }
        }
        
        /// <summary>
        /// None means no member is selected. The other values name the member that currently holds
        /// the data.
        /// </summary>
        public enum Choice {
            
            None = 0,
            
            dATVON = 1,
            
            mITEINTRAGUNG = 2,
        }
    }
}
