/*
 * Models a schema choice in which exactly one of two elements, VON or MITEINTRAGUNG, is present;
 * _whichField records which one. The typed getters throw unless their field is the active choice,
 * and each setter switches the choice to its own field. decode reads the element the reader is
 * currently on, fills the matching field and advances the reader. encode writes only the active
 * field and throws when nothing is set.
 */
using com.objsys.xbinder.runtime;
using System;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
    //============================ DKZ04_E_Typ ==============
    /*
    <xs:complexType name="DKZ04_E_Typ">
        <xs:choice>
            <xs:element name="VON" minOccurs="0" maxOccurs="1" nillable="true">
                <xs:simpleType>
                    <xs:restriction base="FBDate">
                    </xs:restriction>
                </xs:simpleType>
            </xs:element>
            <xs:element name="MITEINTRAGUNG" minOccurs="0" maxOccurs="1">
                <xs:simpleType>
                    <xs:restriction base="xs:boolean">
                        <xs:pattern value="true|1"/>
                    </xs:restriction>
                </xs:simpleType>
            </xs:element>
        </xs:choice>
    </xs:complexType>
    */
    public class DKZ04_E_Typ_1
    {
        //---------------------- XML Schema description ---------

        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DKZ04_E_Typ_1");
        /// <summary>
        /// Index 0 is VON and index 1 is MITEINTRAGUNG; decode and acceptsElem depend on this
        /// order.
        /// </summary>
        protected static object[] particleInfo = {
            new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "VON"),
            new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "MITEINTRAGUNG")
        };

        //--------------------------- methods --------------
        public static bool acceptsElem(String elemNs, String elemLocalName)
        {
            // Lets a caller decoding an enclosing type check whether the current element starts
            // this choice before calling decode.
            if (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], elemNs, elemLocalName)) return true;
            if (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], elemNs, elemLocalName)) return true;
            return false;
        }
        // this is a choice content model group, so only one of the following variables is set. The Choice enum below identifies the active choice.
        protected Choice _whichField;
        /// <summary>
        /// None is the default value, so a new instance has no choice until a setter or decode
        /// runs.
        /// </summary>
        public enum Choice {
            None,vON,mITEINTRAGUNG
        }

        protected bool elementEmpty;
        // element VON; nillable, optional, type xs:date
        protected XBNillableElem<String> vON;
        // element MITEINTRAGUNG; optional, type FBBoolean
        private static XBPatternValidator mITEINTRAGUNG_patval;
        /// <summary>
        /// Built once per type, so every instance shares the same validator for MITEINTRAGUNG.
        /// </summary>
        static DKZ04_E_Typ_1 () {
            mITEINTRAGUNG_patval = new XBPatternValidator ();
            mITEINTRAGUNG_patval.addPattern ("true|1");
        }
        /// <summary>
        /// Meaningful only while _whichField is mITEINTRAGUNG; a false default is not a value that
        /// was set.
        /// </summary>
        protected bool mITEINTRAGUNG;

        //------------------ XBData methods -----------------
        /**
         * VON: type xs:date optional nillable
         */
        public XBNillableElem<String> getVON()
        {
            // Reading the field that is not the active choice is an error, not a default value.
            if (_whichField != Choice.vON) {
                throw new XBException("field vON not set");
            }
            return vON;
        }
        public bool isSetVON()
        {
            return (_whichField == Choice.vON);
        }
        /// <summary>
        /// Setting VON makes it the active choice; a MITEINTRAGUNG value set earlier stays in its
        /// field but is no longer encoded or readable.
        /// </summary>
        public void setVON(XBNillableElem<String> value)
        {
            vON = value;
            this._whichField = Choice.vON;
        }
        public XBNillableElem<String> VON
        {
            get
            {
                if (_whichField != Choice.vON) {
                    throw new XBException("field vON not set");
                }
                return vON;
            }
            set
            {
                vON = value;
                _whichField = Choice.vON;
            }
        }
        /**
         * MITEINTRAGUNG: type FBBoolean optional
         */
        public bool getMITEINTRAGUNG()
        {
            if (_whichField != Choice.mITEINTRAGUNG) {
                throw new XBException("field mITEINTRAGUNG not set");
            }
            return mITEINTRAGUNG;
        }
        public bool isSetMITEINTRAGUNG()
        {
            return (_whichField == Choice.mITEINTRAGUNG);
        }
        public void setMITEINTRAGUNG(bool value)
        {
            mITEINTRAGUNG = value;
            this._whichField = Choice.mITEINTRAGUNG;
        }
        /// <summary>
        /// Takes no argument and sets the choice to None, whichever field was active, so a
        /// following encode throws until a field is set again.
        /// </summary>
        public void setMITEINTRAGUNG()
        {
            _whichField = Choice.None;
        }
        public bool MITEINTRAGUNG
        {
            get
            {
                if (_whichField != Choice.mITEINTRAGUNG) {
                    throw new XBException("field mITEINTRAGUNG not set");
                }
                return mITEINTRAGUNG;
            }
            set
            {
                mITEINTRAGUNG = value;
                _whichField = Choice.mITEINTRAGUNG;
            }
        }
        // returns a value indicating which content model is present (which element is present)
        public Choice getWhichField()
        {
            return _whichField;
        }

        // extended methods
        public virtual void decode(XmlTextReader reader, XBContext xbContext) {
            // Expects the reader to be on the VON or MITEINTRAGUNG element itself, not on an
            // enclosing element.
            try {
                string LocalName = null;
                string NamespaceURI = null;
                LocalName = reader.LocalName;
                NamespaceURI = reader.NamespaceURI;
                

                if ( XBQualifiedName.namesMatch( (XBQualifiedName) particleInfo[0], NamespaceURI, LocalName) ) {
                    // Replaces any earlier VON holder, so nil state and value always come from
                    // this element.
                    vON = new XBNillableElem<String> ();
                    vON.isNilled = XMLStreamHelper.isElementNilled(reader);
                    xbContext.decodeSchemaLocationAttrs(reader);
                    String _vON = reader.ReadString();
                    // A nilled VON must have empty text; otherwise it throws, and elemValue stays
                    // unset.
                    if (vON.isNilled) {
                        if (_vON.Length != 0) {
                            throw new XBException("nilled element contains content");
                        }
                    }
                    else {
                        // The date text is only whitespace-collapsed and stored as a string; it is
                        // not parsed here.
                        _vON = XBSimpleType.whitespaceCollapse (_vON);
                        vON.elemValue = _vON;
                    }
                    _whichField = Choice.vON;
                    // Advances the reader past this element, so the caller continues at the next
                    // sibling element.
                    XMLStreamHelper.moveToContentElement(reader);
                }
                else if ( XBQualifiedName.namesMatch( (XBQualifiedName) particleInfo[1], NamespaceURI, LocalName) ) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    String _mITEINTRAGUNG = reader.ReadString();
                    _mITEINTRAGUNG = XBSimpleType.whitespaceCollapse (_mITEINTRAGUNG);
                    // The pattern admits only "true" or "1", so "false" and "0" throw before
                    // parsing.
                    mITEINTRAGUNG_patval.validate (_mITEINTRAGUNG);
                    mITEINTRAGUNG = XBSimpleType.parseBoolean(_mITEINTRAGUNG);
                    _whichField = Choice.mITEINTRAGUNG;
                    XMLStreamHelper.moveToContentElement(reader);
                }
                else {
                    // Any other element does not belong to this choice; acceptsElem answers the
                    // same question without throwing.
                    throw new XBException("Unexpected element: " + XBQualifiedName.toString(NamespaceURI, LocalName));
                }
            }
            catch (XmlException e) {
                // Parse errors from the underlying reader are wrapped so callers only need to
                // handle XBException.
                throw new XBException(e.ToString(), e);
            }


        }

        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
            // An instance with no active choice cannot be written.
            if (_whichField == Choice.None) {
                throw new XBException("no field set in choice group");
            }

            switch (_whichField) {
            case Choice.vON:
                encoder.encodeStartElement("VON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                // A nilled VON is written as an empty element with xsi:nil="true"; otherwise
                // elemValue is written as text.
                if (vON.isNilled) {
                    encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                }
                else {
                    string _vON = vON.elemValue;
                    encoder.encodeChars(_vON);
                }
                encoder.encodeEndElement ();
                break;
            case Choice.mITEINTRAGUNG:
                {
                    encoder.encodeStartElement("MITEINTRAGUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    // bool.ToString gives "True" or "False", which is lowered to "true" or
                    // "false".
                    string _mITEINTRAGUNG = mITEINTRAGUNG.ToString ().ToLower ();
                    // The same "true|1" pattern is applied on output, so a false value throws here
                    // and only true can be written.
                    mITEINTRAGUNG_patval.validate (_mITEINTRAGUNG);
                    encoder.encodeCharsNoEscaping(_mITEINTRAGUNG);
                    encoder.encodeEndElement ();
                    break;
                }
            // Not reached while _whichField holds one of the three enum values, since None is
            // rejected above.
            default:
                throw new XBException ("no field set for choice group");
            }
        }
    }
}
