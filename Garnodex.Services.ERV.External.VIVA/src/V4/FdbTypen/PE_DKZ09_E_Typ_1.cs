/*
 * Holds an XML choice between two elements, PE_FNR (a nillable FBFNR string) and EIGENEFNR (a
 * boolean), and reads and writes whichever one is selected. A Choice marker records which member
 * is valid: setters switch it, getters throw when it names the other member, and encode writes
 * only the selected element. The static acceptsElem lets an enclosing type decide whether the
 * current element starts this choice before it calls decode. Decoding expects the reader on the
 * child element's start tag and leaves it on the next content element.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
    using System;
    using System.Xml;
    using com.objsys.xbinder.runtime;

    public class PE_DKZ09_E_Typ_1
    {
        /// <summary>
        /// None means nothing is selected, and encode rejects that state.
        /// </summary>
        public enum Choice
        {
            None = 0,
            pE_FNR = 1,
            eIGENEFNR = 2
        }

        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "PE_DKZ09_E_Typ_1");

        /// <summary>
        /// Index 0 is PE_FNR and index 1 is EIGENEFNR; acceptsElem and decode test the names in
        /// that order.
        /// </summary>
        protected static object[] particleInfo = new object[] {
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "PE_FNR"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", 
                "EIGENEFNR")};
        /// <summary>
        /// Shared by every instance and filled once in the static constructor; it checks the
        /// EIGENEFNR text on both decode and encode.
        /// </summary>
        private static XBPatternValidator eIGENEFNR_patval;
        /// <summary>
        /// Only the member named here is valid; when the selection changes, the other member keeps
        /// its old value but is never read or written.
        /// </summary>
        protected Choice _whichField;
        protected bool elementEmpty;

        /// <summary>
        /// The wrapper carries isNilled next to the value, so an element sent as xsi:nil="true"
        /// stays distinct from one with empty text.
        /// </summary>
        protected XBNillableElem<string> pE_FNR;

        protected bool eIGENEFNR;

        /// <summary>
        /// Matches only the element's own namespace and local name; the parent calls this before
        /// creating and decoding an instance.
        /// </summary>
        public static bool acceptsElem(string elemNs, string elemLocalName)
        {
            if (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[0])), elemNs, elemLocalName))
            {
                return true;
            }
            if (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[1])), elemNs, elemLocalName))
            {
                return true;
            }
            return false;
        }

        static PE_DKZ09_E_Typ_1()
        {
            eIGENEFNR_patval = new XBPatternValidator();
            // The pattern lists only "true" and "1", so "false" or "0" do not match on either
            // path.
            eIGENEFNR_patval.addPattern("true|1");
        }

        public XBNillableElem<string> getPE_FNR()
        {
            if ((_whichField != Choice.pE_FNR))
            {
                throw new XBException("field pE_FNR not set");
            }
            return pE_FNR;
        }

        public bool isSetPE_FNR()
        {
            return (_whichField == Choice.pE_FNR);
        }

        /// <summary>
        /// Selecting PE_FNR does not clear the stored EIGENEFNR value; it is only ignored from now
        /// on.
        /// </summary>
        public void setPE_FNR(XBNillableElem<string> value)
        {
            pE_FNR = value;
            _whichField = Choice.pE_FNR;
        }

        public XBNillableElem<string> PE_FNR
        {
            get
            {
                if ((_whichField != Choice.pE_FNR))
                {
                    throw new XBException("field pE_FNR not set");
                }
                return pE_FNR;
            }
            set
            {
                this.pE_FNR = value;
                _whichField = Choice.pE_FNR;
            }
        }

        public bool getEIGENEFNR()
        {
            if ((_whichField != Choice.eIGENEFNR))
            {
                throw new XBException("field eIGENEFNR not set");
            }
            return eIGENEFNR;
        }

        public bool isSetEIGENEFNR()
        {
            return (_whichField == Choice.eIGENEFNR);
        }

        public void setEIGENEFNR(bool value)
        {
            eIGENEFNR = value;
            _whichField = Choice.eIGENEFNR;
        }

        /// <summary>
        /// Clears the selection to None without changing the stored bool, so encode then fails
        /// until another setter is called.
        /// </summary>
        public void setEIGENEFNR()
        {
            _whichField = Choice.None;
        }

        public bool EIGENEFNR
        {
            get
            {
                if ((_whichField != Choice.eIGENEFNR))
                {
                    throw new XBException("field eIGENEFNR not set");
                }
                return eIGENEFNR;
            }
            set
            {
                this.eIGENEFNR = value;
                _whichField = Choice.eIGENEFNR;
            }
        }

        public Choice getWhichField()
        {
            return _whichField;
        }

        /// <summary>
        /// The reader must be on the start tag of PE_FNR or EIGENEFNR; which branch runs depends
        /// only on that element's name.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext)
        {
            try
            {
                string _localName = null;
                string _namespaceURI = null;
                _localName = reader.LocalName;
                _namespaceURI = reader.NamespaceURI;
                if (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[0])), _namespaceURI, _localName))
                {
                    this.pE_FNR = new XBNillableElem<string>();
                    // The nil flag is read while the reader is still on the start tag, because
                    // ReadString moves it past the content.
                    pE_FNR.isNilled = XMLStreamHelper.isElementNilled(reader);
                    xbContext.decodeSchemaLocationAttrs(reader);
                    string _encodedValue = reader.ReadString();
                    // A nilled element must have empty text; with nil set, the value stays null
                    // and is not passed to FBFNR.
                    if (pE_FNR.isNilled)
                    {
                        if ((_encodedValue.Length != 0))
                        {
                            throw new XBException("nilled element contains content");
                        }
                    }
                    else
                    {
                        pE_FNR.elemValue = FBFNR.decode(_encodedValue, xbContext);
                    }
                    this._whichField = Choice.pE_FNR;
                    // The result is not used here, because the caller checks the reader's position
                    // itself.
                    XMLStreamHelper.moveToContentElement(reader);
                }
                else
                {
                    if (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[1])), _namespaceURI, _localName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string _encodedValue = reader.ReadString();
                        // Whitespace is collapsed before the pattern check, so " true " becomes
                        // "true" and matches, and parseBoolean then gets the cleaned text.
                        _encodedValue = XBSimpleType.whitespaceCollapse(_encodedValue);
                        eIGENEFNR_patval.validate(_encodedValue);
                        this.eIGENEFNR = XBSimpleType.parseBoolean(_encodedValue);
                        this._whichField = Choice.eIGENEFNR;
                        XMLStreamHelper.moveToContentElement(reader);
                    }
                    else
                    {
                        // Reached only when the parent did not check acceptsElem first, since any
                        // other name is already rejected there.
                        throw new XBException(("Unexpected element: " 
                                        + XBQualifiedName.toString(_namespaceURI, _localName)));
                    }
                }
            }
            catch (XmlException ex)
            {
                throw new XBException(ex.ToString(), ex);
            }
        }

        /// <summary>
        /// Writes exactly one element, the selected one; with nothing selected it throws before any
        /// output.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            if ((_whichField == Choice.None))
            {
                throw new XBException("no field set in choice group");
            }
            switch (_whichField)
            {
                case Choice.pE_FNR:
                    encoder.encodeStartElement("PE_FNR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    // A nilled PE_FNR is written as an empty element with xsi:nil="true", and its
                    // value is ignored.
                    if ((pE_FNR.isNilled == true))
                    {
                        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                    }
                    else
                    {
                        // The value goes through FBFNR.encode, so it is checked against the same
                        // pattern used on decode.
                        string _encodedValue = FBFNR.encode(pE_FNR.elemValue, xbContext);
                        encoder.encodeChars(_encodedValue);
                    }
                    encoder.encodeEndElement();
                    break;
                case Choice.eIGENEFNR:
                    {
                        encoder.encodeStartElement("EIGENEFNR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                        // bool.ToString gives "True" or "False"; after lower-casing, only "true"
                        // is one of the pattern's alternatives.
                        string _encodedValue = eIGENEFNR.ToString().ToLower();
                        eIGENEFNR_patval.validate(_encodedValue);
                        // Written without escaping, since the text is one of the lower-case words
                        // from the line above.
                        encoder.encodeCharsNoEscaping(_encodedValue);
                        encoder.encodeEndElement();
                        break;
                    }
                default:
                    throw new XBException("no field set for choice group");
            }
        }
    }
}
