/*
 * Holds a choice between two child elements: FUN_FUNKTIONSDATEN, decoded into FU_DKZ10_AM_Typ, and
 * FUN_LOESCHUNG, kept as a string converted through DKZ99_Typ. _whichField records which one is
 * active. The parent first calls acceptsElem with the current child name and, on true, calls
 * decode with the reader on that child. decode leaves the reader on the next element for the
 * parent. encode writes the active element with its own tags, or nothing.
 */
using System;
using System.Xml;

using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
    /// <summary>
    /// Die Klasse repräsentiert die anonyme Newtype des Typs  FUN_AM_Typ für das Feld FUN_AM_Typ_2.
    /// </summary>

    public class FUN_AM_Typ_2 {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","FUN_AM_Typ_2");
        /// <summary>
        /// Entry 0 is FUN_FUNKTIONSDATEN and entry 1 is FUN_LOESCHUNG; both acceptsElem and decode
        /// use them.
        /// </summary>
        protected static Object[] particleInfo = { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","FUN_FUNKTIONSDATEN"),new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","FUN_LOESCHUNG") };
        
        /// <summary>
        /// None is the default value, so a new instance has no active choice and encode writes
        /// nothing.
        /// </summary>
        public enum Choice
        {   
            None = 0,
            fUN_FUNKTIONSDATEN = 1,
            fUN_LOESCHUNG = 2
        }
        /// <summary>
        /// Getters check only this marker, so a value left in the other field by an earlier set
        /// stays stored but cannot be read.
        /// </summary>
        protected Choice                     _whichField;

        protected bool                      elementEmpty;
        protected FU_DKZ10_AM_Typ           fUN_FUNKTIONSDATEN;
        protected string                    fUN_LOESCHUNG;


        /// <summary>
        /// Static so the parent can test an element name before creating an instance; false for any
        /// name other than the two choices.
        /// </summary>
        public static bool acceptsElem(String elemNs, String elemLocalName)
        {
            if(XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], elemNs, elemLocalName))
            {
                return true;
            }
            if(XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], elemNs, elemLocalName))
            {
                return true;
            }
            return false;
        }
               
        public FU_DKZ10_AM_Typ                           getFUN_FUNKTIONSDATEN()
        {
            if (_whichField != Choice.fUN_FUNKTIONSDATEN) 
            {
                throw new XBException("field fUN_FUNKTIONSDATEN not set");
            }
            return fUN_FUNKTIONSDATEN;
        }
        
        public bool                                    isSetFUN_FUNKTIONSDATEN()
        {
            return _whichField == Choice.fUN_FUNKTIONSDATEN;
        }
        
        /// <summary>
        /// Switches the choice even when the value is null.
        /// </summary>
        public void                                      setFUN_FUNKTIONSDATEN(FU_DKZ10_AM_Typ value)
        {
            fUN_FUNKTIONSDATEN    = value;
            _whichField = Choice.fUN_FUNKTIONSDATEN;
        }
        
        public FU_DKZ10_AM_Typ FUN_FUNKTIONSDATEN
        {
            get
            {
                if (_whichField != Choice.fUN_FUNKTIONSDATEN)
                {
                    throw new XBException("field fUN_FUNKTIONSDATEN not set");
                }
                return fUN_FUNKTIONSDATEN;
            }
            set
            {
                fUN_FUNKTIONSDATEN = value;
                _whichField = Choice.fUN_FUNKTIONSDATEN;
            }
        }
               
        public string                     getFUN_LOESCHUNG()
        {
            if (_whichField != Choice.fUN_LOESCHUNG) 
            {
                throw new XBException("field fUN_LOESCHUNG not set");
            }
            return fUN_LOESCHUNG;
        }
        
        public bool                          isSetFUN_LOESCHUNG()
        {
            return _whichField == Choice.fUN_LOESCHUNG;
        }
        
        public void                            setFUN_LOESCHUNG(string value)
        {
            fUN_LOESCHUNG    = value;
            _whichField = Choice.fUN_LOESCHUNG;
        }

        /// <summary>
        /// Stores no value: resets the choice to None, after which both getters throw and encode
        /// writes nothing.
        /// </summary>
        public void                            setFUN_LOESCHUNG()
        {
             _whichField = Choice.None;
        }
        
        public string FUN_LOESCHUNG
        {
            get
            {
                if (_whichField != Choice.fUN_LOESCHUNG)
                {
                    throw new XBException("field fUN_LOESCHUNG not set");
                }
                return fUN_LOESCHUNG;
            }
            set
            {
                fUN_LOESCHUNG = value;
                _whichField = Choice.fUN_LOESCHUNG;
            }
        }


        public Choice getWhichField()
        {
            return _whichField;
        }


        /// <summary>
        /// Expects the reader on the start tag of one choice element. If the name matches neither,
        /// nothing is read and the choice is unchanged, so the parent calls acceptsElem first.
        /// </summary>
        public virtual void decode(
            XmlTextReader reader, 
            XBContext     xbContext 
            ) {
            try
            {
                string currElemName  = null;
                string currElemNs    = null;

                currElemName  = reader.LocalName;
                currElemNs    = reader.NamespaceURI;

                if (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], currElemNs, currElemName))
                {
                    fUN_FUNKTIONSDATEN = new FU_DKZ10_AM_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
                    // Marked only after the nested decode succeeds, so an exception leaves
                    // _whichField as it was.
                    _whichField = Choice.fUN_FUNKTIONSDATEN;
                    // Moves on to the next element so the parent can continue reading without
                    // advancing the reader itself.
                    XMLStreamHelper.moveToContentElement(reader);
                }
                else if (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], currElemNs, currElemName))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    // The element's text is read, then converted by DKZ99_Typ before it is stored.
                    String fUN_LOESCHUNGStr = reader.ReadString();
                    fUN_LOESCHUNG = DKZ99_Typ.decode(fUN_LOESCHUNGStr, xbContext);
                    _whichField = Choice.fUN_LOESCHUNG;
                    XMLStreamHelper.moveToContentElement(reader);
                }
            }
            catch (XmlException xe)
            {
                
                throw new XBException(xe.ToString(),xe);
            }
        }
                       
        public virtual void encode(
            XBXmlEncoder encoder,
            XBContext xbContext
            ) {
            // With no choice set, no element is written at all.
            if (_whichField != Choice.None)
            {
                switch ((Choice) _whichField)
                {
                    case Choice.fUN_FUNKTIONSDATEN:
                        encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                        fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
                        encoder.encodeEndElement();
                        break;
                    case Choice.fUN_LOESCHUNG:
                        encoder.encodeStartElement("FUN_LOESCHUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                        // The string passes through DKZ99_Typ.encode before it is written as text,
                        // the reverse of the decode path.
                        String fUN_LOESCHUNGTmp = DKZ99_Typ.encode(fUN_LOESCHUNG, xbContext);
                        encoder.encodeChars(fUN_LOESCHUNGTmp);
                        encoder.encodeEndElement();
                        break;
                    default:
                        throw new XBException("no field set for choice group");
                }
            }
        }


    }
}
