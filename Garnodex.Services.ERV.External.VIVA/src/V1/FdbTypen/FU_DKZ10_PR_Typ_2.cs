/*
 * Holds a choice between a DATVON string and an MITEINTRAGUNG boolean, with _whichField recording
 * which one, if any, is set. Setters and decode switch _whichField to their member, getters throw
 * XBException unless their member is the active one, and the parameterless setters clear the
 * choice back to None. decode reads whichever of the two elements the reader is on. encode writes
 * the active member as a single element with no wrapper and throws when nothing is set. A static
 * pattern validator checks MITEINTRAGUNG text in both directions.
 */
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
    //-------- Imports -----------
    using com.objsys.xbinder.runtime;
    using System;
    using System.Xml;

    public class FU_DKZ10_PR_Typ_2
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_PR_Typ_2");

        public enum Choice {
            None,
            dATVON,
            mITEINTRAGUNG
        }

        /// <summary>
        /// Starts as None, so a new instance cannot be encoded until one member is set.
        /// </summary>
        protected Choice _whichField = Choice.None;

        //---- Private data ----
        protected bool elementEmpty = false;

        //---- Declaration of field dATVON
        protected String dATVON;

        //---- Declaration of field mITEINTRAGUNG
        protected bool mITEINTRAGUNG;


        //---- Methods for field dATVON
        public String getDATVON()
        {
            if( _whichField != Choice.dATVON) {
                throw new XBException("field dATVON not set");
            }
            return dATVON;
        }

        public bool isSetDATVON()
        {
            return _whichField == Choice.dATVON;
        }

        /// <summary>
        /// Switching members keeps the other member's old value in its field, but that member's
        /// getter now throws because _whichField has moved on.
        /// </summary>
        public void setDATVON(String value)
        {
            dATVON = value;
            _whichField = Choice.dATVON;
        }

        /// <summary>
        /// Clears the whole choice, not just DATVON: if MITEINTRAGUNG was set, this call also makes
        /// getMITEINTRAGUNG throw.
        /// </summary>
        public void setDATVON()
        {
            _whichField = Choice.None;
        }

        public String DATVON
        {
            get
            {
                if( _whichField != Choice.dATVON ) {
                    throw new XBException("field dATVON not set");
                }
                return dATVON;
            }
            set {
                dATVON = value;
                _whichField = Choice.dATVON;
            }
        }

        //---- Methods for field mITEINTRAGUNG
        public bool getMITEINTRAGUNG()
        {
            if( _whichField != Choice.mITEINTRAGUNG) {
                throw new XBException("field mITEINTRAGUNG not set");
            }
            return mITEINTRAGUNG;
        }

        public bool isSetMITEINTRAGUNG()
        {
            return _whichField == Choice.mITEINTRAGUNG;
        }

        public void setMITEINTRAGUNG(bool value)
        {
            mITEINTRAGUNG = value;
            _whichField = Choice.mITEINTRAGUNG;
        }

        public void setMITEINTRAGUNG()
        {
            _whichField = Choice.None;
        }

        public bool MITEINTRAGUNG
        {
            get
            {
                if( _whichField != Choice.mITEINTRAGUNG ) {
                    throw new XBException("field mITEINTRAGUNG not set");
                }
                return mITEINTRAGUNG;
            }
            set {
                mITEINTRAGUNG = value;
                _whichField = Choice.mITEINTRAGUNG;
            }
        }

        //----- metadata information -------
        protected static object [] particleInfo = {
            new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATVON"),
            new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "MITEINTRAGUNG"),
        };
        /// <summary>
        /// Static, so a containing type can test the current element's name before it creates an
        /// instance and calls decode.
        /// </summary>
        public static bool acceptsElem(String elemNs, String elemLocalName)
        {

            if ( XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName) ) {
                return true;
            }
            if ( XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName) ) {
                return true;
            }
            return false;
        }

        public Choice getWhichField()
        {
            return _whichField;
        }

        //---- Content decoding ---------
        public virtual void decode(XmlTextReader reader, XBContext xbContext)
        {
            // Expects the reader to be on a DATVON or MITEINTRAGUNG element; any other name throws
            // XBException.
            try {
                String currElemName = null;
                String currElemNS = null;
                currElemName = reader.LocalName;
                currElemNS = reader.NamespaceURI;


                if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], currElemNS, currElemName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);

                    String strValue = reader.ReadString();
                    // DATVON is only whitespace-collapsed; no further format check is applied.
                    strValue = XBSimpleType.whitespaceCollapse(strValue);
                    dATVON = strValue;
                    _whichField = Choice.dATVON;

                    // Moves past the element; decode does not report whether more content follows.
                    XMLStreamHelper.moveToContentElement(reader);
                } else

                if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], currElemNS, currElemName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);

                    String strValue = reader.ReadString();
                    strValue = XBSimpleType.whitespaceCollapse(strValue);
                    // The collapsed text must pass the true|1 pattern before parseBoolean converts
                    // it.
                    mITEINTRAGUNG_patval.validate(strValue);
                    mITEINTRAGUNG =  XBSimpleType.parseBoolean(strValue);
                    _whichField = Choice.mITEINTRAGUNG;

                    XMLStreamHelper.moveToContentElement(reader);
                } else
                {
                    throw new XBException("Unexpected element: " + XBQualifiedName.toString(currElemNS, currElemName));
                }
            }
            catch (XmlException e) {
                throw new XBException(e.ToString(), e);
            }
        }

        //---- Content encoding ---------
        public virtual void encode(
        XBXmlEncoder encoder,
        XBContext xbContext)
        {
            // An instance that was never set, or was cleared by a parameterless setter, fails here
            // before anything is written.
            if (_whichField == Choice.None) {
                throw new XBException("no field set in choice group");
            }
            switch (_whichField) {
                case Choice.dATVON:
                    encoder.encodeStartElement("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    String dATVONStr = dATVON;
                    encoder.encodeChars( dATVONStr);
                    encoder.encodeEndElement();
                    break;
                case Choice.mITEINTRAGUNG:
                    encoder.encodeStartElement("MITEINTRAGUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    // ToString on a bool gives True or False; lowercasing turns these into true or
                    // false, and only true matches the pattern checked next.
                    String mITEINTRAGUNGStr = mITEINTRAGUNG.ToString().ToLower();
                    mITEINTRAGUNG_patval.validate(mITEINTRAGUNGStr);
                    // No escaping is needed, since the text can only be true or false.
                    encoder.encodeCharsNoEscaping(mITEINTRAGUNGStr);
                    encoder.encodeEndElement();
                    break;
                default:
                    throw new XBException("no field set for choice group");
            } // end switch
        }
        /// <summary>
        /// Built in the static constructor below, which C# runs before the type is first used, so
        /// decode and encode always find it initialized.
        /// </summary>
        private static XBPatternValidator mITEINTRAGUNG_patval;
        static FU_DKZ10_PR_Typ_2(){
            mITEINTRAGUNG_patval = new XBPatternValidator();
            mITEINTRAGUNG_patval.addPattern("true|1");
        }

    } // end complexType
}
