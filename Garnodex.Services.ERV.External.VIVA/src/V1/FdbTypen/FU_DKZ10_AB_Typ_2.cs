using System;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
    // TYPE Choice Group: FU_DKZ10_AB_Typ_2
    public class FU_DKZ10_AB_Typ_2
    {

        // XML QName for this type
        public static readonly XBQualifiedName XSD_TYPE =
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_AB_Typ_2");

        // Special properties pertaining to elements.

        // All element objects contain the following fields:
        // _elem - the element object, or null if not set
        // _isDefault - whether the element is set to its default value
        // _xferType - specifies which of the following fields holds the transfer value
        // _fixedValue - for elements with fixed values, this gives the fixed value
        // _elemValue - for simple-type elements, this field gives the transfer value
        // _attrValue - for simple-type attributes, this field gives the transfer value
        // _isNilled - for all nillable elements, whether element is nil
        // _list - list of element names, arranged so that choice or sequence
        // structure can be reconstructed

        // Choice ids

        public enum Choice
        {
            /// <summary>
            /// None means no branch is chosen; encode throws in that state.
            /// </summary>
            None = 0,
            dATVON = 1,
            mITEINTRAGUNG = 2
        }

        /// <summary>
        /// Only one branch holds data at a time. Setting either branch replaces the other's
        /// selection, but the other branch's old value stays in its field and cannot be read back.
        /// </summary>
        protected Choice _whichField;

        /// <summary>
        /// Entries 0 and 1 must stay in the order of the Choice values: decode and acceptsElem test
        /// DATVON at index 0 and MITEINTRAGUNG at index 1.
        /// </summary>
        protected static object[] particleInfo = {
	new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATVON"),
	new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "MITEINTRAGUNG")};

        // Set if the current element empty
        protected bool elementEmpty = false;

        /// <summary>
        /// Used by the enclosing type to decide whether the current element starts this choice
        /// before it creates an instance.
        /// </summary>
        public static bool acceptsElem(string elemNs, string elemLocalName)
        {
            if (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[0]), elemNs, elemLocalName) == true)
            {
                return true;
            }
            if (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[1]), elemNs, elemLocalName) == true)
            {
                return true;
            }
            return false;
        }

        // string value
        protected string dATVON;

        // Pattern validator for element: mITEINTRAGUNG
        static com.objsys.xbinder.runtime.XBPatternValidator mITEINTRAGUNG_patval = new com.objsys.xbinder.runtime.XBPatternValidator();
        /// <summary>
        /// The pattern allows only "true" or "1", so MITEINTRAGUNG can never hold false on the
        /// wire: decoding "false" or "0" fails, and encoding false fails too.
        /// </summary>
        static FU_DKZ10_AB_Typ_2()
        {
            mITEINTRAGUNG_patval.addPattern("true|1");
        }

        // boolean
        protected bool mITEINTRAGUNG;
        public string getDATVON()
        {
            if (_whichField != Choice.dATVON)
            {
                throw new XBException("field dATVON not set");
            }
            return this.dATVON;
        }
        public bool isSetDATVON()
        {
            return (_whichField == Choice.dATVON);
        }
        public void setDATVON(string value)
        {
            this.dATVON = value;
            _whichField = Choice.dATVON;
        }
        /// <summary>
        /// The overload with no argument clears the whole choice, not just DATVON, and leaves the
        /// group unencodable until a branch is set again.
        /// </summary>
        public void setDATVON()
        {
            _whichField = Choice.None;
        }

        public string DATVON

        {
            get
            {
                if (_whichField != Choice.dATVON)
                {
                    throw new XBException("field dATVON not set");
                }
                return this.dATVON;
            }
            set
            {
                this.dATVON = value;
                _whichField = Choice.dATVON;
            }
        }
        public bool getMITEINTRAGUNG()
        {
            if (_whichField != Choice.mITEINTRAGUNG)
            {
                throw new XBException("field mITEINTRAGUNG not set");
            }
            return this.mITEINTRAGUNG;
        }
        public bool isSetMITEINTRAGUNG()
        {
            return (_whichField == Choice.mITEINTRAGUNG);
        }
        public void setMITEINTRAGUNG(bool value)
        {
            this.mITEINTRAGUNG = value;
            _whichField = Choice.mITEINTRAGUNG;
        }
        /// <summary>
        /// Like setDATVON(), this resets the choice to None whichever branch was set.
        /// </summary>
        public void setMITEINTRAGUNG()
        {
            _whichField = Choice.None;
        }

        public bool MITEINTRAGUNG

        {
            get
            {
                if (_whichField != Choice.mITEINTRAGUNG)
                {
                    throw new XBException("field mITEINTRAGUNG not set");
                }
                return this.mITEINTRAGUNG;
            }
            set
            {
                this.mITEINTRAGUNG = value;
                _whichField = Choice.mITEINTRAGUNG;
            }
        }


        // Accessor methods for choice group: 

        public Choice getWhichField()
        {
            return _whichField;
        }

        /// <summary>
        /// Expects the reader to sit on the start tag of one branch. Any other element throws, so
        /// the caller must check acceptsElem first.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext)
        {
            try
            {
                string localName = null;
                string nsUri = null;
                localName = reader.LocalName;
                nsUri = reader.NamespaceURI;
                // FU_DKZ10_AB_Typ_2
                if (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[0]), nsUri, localName))
                {
                    // DATVON (of type FBString31)
                    // This will set up the dynamic namespace decls defined on this element
                    xbContext.decodeSchemaLocationAttrs(reader);
                    // ReadString consumes the text and ends on the end tag; moveToContentElement
                    // then steps past it, to the next sibling or to the parent's end tag.
                    string str = reader.ReadString();
                    str = XBSimpleType.whitespaceCollapse(str);
                    this.dATVON = str;
                    this._whichField = Choice.dATVON;
                    XMLStreamHelper.moveToContentElement(reader);
                }
                else if (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[1]), nsUri, localName))
                {
                    // MITEINTRAGUNG (of type XMLboolean)
                    // This will set up the dynamic namespace decls defined on this element
                    xbContext.decodeSchemaLocationAttrs(reader);
                    string str = reader.ReadString();
                    str = XBSimpleType.whitespaceCollapse(str);
                    // Runs before parseBoolean, so a value such as "false" is rejected even though
                    // it is a valid XML boolean.
                    mITEINTRAGUNG_patval.validate(str);
                    mITEINTRAGUNG = (bool)XBSimpleType.parseBoolean(str);
                    this._whichField = Choice.mITEINTRAGUNG;
                    XMLStreamHelper.moveToContentElement(reader);
                }
                else
                {
                    throw new XBException("Unexpected element: " + XBQualifiedName.toString(nsUri, localName));
                }
            }
            catch (System.Xml.XmlException xe)
            {
                throw new XBException(xe.ToString(), xe);
            }
        }

        /// <summary>
        /// Throws when no branch is chosen, because the enclosing type requires one of the two
        /// elements.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            // Encode content of the choice element 
            if ((int)_whichField == (int)Choice.None)
            {
                throw new XBException("no field set in choice group");
            }
            Choice temp = _whichField;
            switch (temp)
            {
                // DATVON (of type FBString31)

                // simple-type element

                // Null checking on string values is not required 
                // since no length facets are present

                case Choice.dATVON:

                    encoder.encodeStartElement("DATVON",
                                    _FdbTypen.NS_URI,
                                    _FdbTypen.NS_PREFIX);
                    // DATVON is written as stored; no length or pattern check happens on output.
                    string str = this.dATVON;
                    // simple-type element

                    encoder.encodeChars(str);
                    encoder.encodeEndElement();
                    break;
                // MITEINTRAGUNG (of type XMLboolean)

                // simple-type element

                // Null checking on string values is not required 
                // since no length facets are present

                case Choice.mITEINTRAGUNG:

                    encoder.encodeStartElement("MITEINTRAGUNG",
                                    _FdbTypen.NS_URI,
                                    _FdbTypen.NS_PREFIX);

                    // bool.ToString gives "True" or "False", so ToLower is needed to produce
                    // "true", which the pattern accepts; "false" still fails validation.
                    string enc_value_str = ((bool)this.mITEINTRAGUNG).ToString().ToLower();
                    mITEINTRAGUNG_patval.validate(enc_value_str);
                    // No escaping is needed because the value has already been checked against the
                    // pattern and can only be "true".
                    encoder.encodeCharsNoEscaping(enc_value_str);
                    encoder.encodeEndElement();
                    break;
                default:
                    throw new XBException("no field set for choice group");
            }
        }
    }
}
