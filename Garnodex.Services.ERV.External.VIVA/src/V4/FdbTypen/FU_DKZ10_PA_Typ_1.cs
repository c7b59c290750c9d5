/*
 * Holds exactly one of two alternatives: a nillable DATVON string or a MITEINTRAGUNG flag whose
 * text must match "true|1". _whichField records which alternative is current; each setter switches
 * it, and the getters throw when asked for the other one. acceptsElem lets a caller test whether
 * the element under the reader begins this choice. decode then reads that one element including
 * its tags, and encode writes it back from the current alternative. The static constructor fills
 * particleInfo and the pattern validator before any of these run.
 */
using com.objsys.xbinder.runtime;
using System;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
    /// <summary>
    /// Unlike the complex types, this class reads and writes the alternative's own start and end
    /// tags, so a caller does not wrap it.
    /// </summary>
    public class FU_DKZ10_PA_Typ_1
    {


        public static readonly XBQualifiedName XSD_TYPE =
                    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FU_DKZ10_PA_Typ_1");
        static protected object[] particleInfo = new object[2];
    
        /// <summary>
        /// True when the name matches either alternative; a caller can use it before decode, which
        /// throws on any other element.
        /// </summary>
        public static bool acceptsElem(System.String elemNs, System.String elemLocalName)
        {
            if (XBQualifiedName.namesMatch(
		(XBQualifiedName)particleInfo[0],
		elemNs, elemLocalName)) 
            {
		return true;
	    }
            if (XBQualifiedName.namesMatch(
		(XBQualifiedName)particleInfo[1],
		elemNs, elemLocalName)) 
            {
		return true;
	    }
	    return false;
        }
    
        /// <summary>
        /// The array already exists from its field initializer when this runs; slots 0 and 1
        /// receive DATVON and MITEINTRAGUNG, the order decode checks them in.
        /// </summary>
        static FU_DKZ10_PA_Typ_1()
        {
            particleInfo[0] = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "DATVON");
            particleInfo[1] = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "MITEINTRAGUNG");
            mITEINTRAGUNG_patval = new XBPatternValidator();
            // MITEINTRAGUNG text passes only if it matches "true" or "1", so "false" and "0" do
            // not pass this check.
            mITEINTRAGUNG_patval.addPattern("true|1");
        }

        private static XBPatternValidator mITEINTRAGUNG_patval;
        protected bool elementEmpty;
        protected XBNillableElem<string> dATVON;
        /// <summary>
        /// Meaningful only while _whichField is mITEINTRAGUNG; switching to DATVON does not clear
        /// it.
        /// </summary>
        protected bool mITEINTRAGUNG;
        /// <summary>
        /// Starts as None, the enum's zero value, so a fresh instance has no alternative and encode
        /// throws until a setter runs.
        /// </summary>
        protected Choice _whichField;
	
	public enum Choice
	{
	    None,
	    dATVON,
	    mITEINTRAGUNG	    
	};


        /// <summary>
        /// Throws unless DATVON is the current alternative, even if dATVON still holds an older
        /// value.
        /// </summary>
        public XBNillableElem<string> getDATVON()
        {
            if (this._whichField != Choice.dATVON)
                throw new XBException("field dATVON not set");
            return this.dATVON;
        }
        public bool isSetDATVON()
        {
            return (this._whichField == Choice.dATVON);
        }
        public void setDATVON(XBNillableElem<string> value)
        {
            this.dATVON = value;
            this._whichField = Choice.dATVON;
        }
        public XBNillableElem<string> DATVON
        {
            get
            {
                if (this._whichField != Choice.dATVON)
                    throw new XBException("field dATVON not set");
                return this.dATVON;
            }
            set
            {
                this.dATVON = value;
                this._whichField = Choice.dATVON;
        }
    }
    
        public bool getMITEINTRAGUNG()
        {
    		if (this._whichField != Choice.mITEINTRAGUNG)
    			throw new XBException("field mITEINTRAGUNG not set");
            return this.mITEINTRAGUNG;
        }
        public bool isSetMITEINTRAGUNG()
        {
            return (this._whichField == Choice.mITEINTRAGUNG);
        }
        public void setMITEINTRAGUNG(bool value)
        {
            this.mITEINTRAGUNG = value;
    		this._whichField = Choice.mITEINTRAGUNG;
        }
        /// <summary>
        /// This overload only resets the selection to None and leaves both stored values in place;
        /// encode then throws.
        /// </summary>
        public void setMITEINTRAGUNG()
        {
            this._whichField = Choice.None;
        }
        public bool MITEINTRAGUNG
        {
            get
            {
                if (this._whichField != Choice.mITEINTRAGUNG)
                    throw new XBException("field mITEINTRAGUNG not set");
                return this.mITEINTRAGUNG;
            }
            set
            {
                this.mITEINTRAGUNG = value;
                this._whichField = Choice.mITEINTRAGUNG;
        }
    }
    
        /// <summary>
        /// Callers can switch on this instead of probing each isSet method.
        /// </summary>
        public Choice getWhichField()
        {
	    return this._whichField;
	}

        /// <summary>
        /// Expects the reader on the start tag of one alternative; it reads that element and moves
        /// to the next content element, without returning whether one exists.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext)
        {
            try
            {
                System.String localName = null;
                System.String nsUri = null;

                localName = reader.LocalName;
                nsUri = reader.NamespaceURI;
                if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsUri, localName))
                {
                    this.dATVON = new XBNillableElem<string>();
                    // Read from the start tag before ReadString consumes it.
                    this.dATVON.isNilled = XMLStreamHelper.isElementNilled(reader);
                    xbContext.decodeSchemaLocationAttrs(reader);
                    String text = reader.ReadString();
                    if (this.dATVON.isNilled)
                    {
                        // A nilled DATVON must have empty text, and its elemValue stays unset.
                        if (text.Length != 0)
                            throw new XBException("nilled element contains content");
                    }
                    else
                    {
                        text = XBSimpleType.whitespaceCollapse(text);
                        this.dATVON.elemValue = text;
                    }
                    this._whichField = Choice.dATVON;
                    XMLStreamHelper.moveToContentElement(reader);
                }
                else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1],
                                        nsUri, localName))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    String text = reader.ReadString();
                    text = XBSimpleType.whitespaceCollapse(text);
                    // Checked after whitespace collapsing, so " 1 " becomes "1" and passes before
                    // parseBoolean turns it into true.
                    mITEINTRAGUNG_patval.validate(text);
                    this.mITEINTRAGUNG = XBSimpleType.parseBoolean(text);
                    this._whichField = Choice.mITEINTRAGUNG;
                    XMLStreamHelper.moveToContentElement(reader);
                }
                else
                {
                    // Any other element name is rejected here; acceptsElem gives the same answer
                    // without throwing.
                    throw new XBException("Unexpected element: " + XBQualifiedName.toString(nsUri, localName));
                }
            }
            catch (XmlException xmlExc)
            {
                throw new XBException(xmlExc.ToString(), xmlExc);
            }
        }
    
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            // Guards before the switch; the default case below is reached only for values outside
            // Choice.
            if (this._whichField == Choice.None)
            {
                throw new XBException("no field set in choice group");
            }
	    
	    Choice _choice = this._whichField;
	    switch (_choice)
	    {
                case Choice.dATVON: 
                    {
                        encoder.encodeStartElement("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                        if (this.dATVON.isNilled)
                        {
                            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                        }
                        else
                        {
                            String text = this.dATVON.elemValue;
                            encoder.encodeChars(text);
                        }
                        encoder.encodeEndElement();
                        break;
                    }
                case Choice.mITEINTRAGUNG: 
                    {
                        encoder.encodeStartElement("MITEINTRAGUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                        // bool.ToString gives "True" or "False", lowercased to "true" or "false",
                        // then checked against the same pattern used when decoding.
                        String text = mITEINTRAGUNG.ToString().ToLower();
                        mITEINTRAGUNG_patval.validate(text);
                        // Escaping is skipped because the text consists only of letters.
                        encoder.encodeCharsNoEscaping(text);
                        encoder.encodeEndElement();
                        break;
                    }
                default: 
                    {
                        throw new XBException("no field set for choice group");
                    }
            }
        }

    }
    
}
