/*
 * Holds the two-way choice that sits between KEY and the RECHTSTATSACHE list in FUN_AU_Typ: either
 * a FUN_FUNKTIONSDATEN complex value or a FUN_LOESCHUNG string converted through DKZ99_Typ.
 * _whichField records the active branch, and the getters, isSet checks and encode consult it
 * rather than the stored fields. The owner calls acceptsElem on the current element before
 * creating this object. It then calls decode, which reads one element and leaves the reader on the
 * next sibling.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
    public class FUN_AU_Typ_2
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_AU_Typ_2");

        public enum Choice
        {
            None,
            fUN_FUNKTIONSDATEN,
            fUN_LOESCHUNG
        }

        /// <summary>
        /// Setters switch this marker but never clear the other field, so a value from a previously
        /// chosen branch stays stored yet is neither returned nor encoded.
        /// </summary>
        protected Choice _whichField = Choice.None;

        /// <summary>
        /// Static, so the owner can test the current element before creating an instance; it
        /// returns true for either entry of particleInfo.
        /// </summary>
        public static bool acceptsElem(string elemNs, string elemLocalName)
        {
            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName))
                return true;
            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName))
                return true;

            return false;
        }

        /// <summary>
        /// Throws whenever the other branch or no branch is active, even if the field still holds a
        /// value.
        /// </summary>
        public FU_DKZ10_AU_Typ getFUN_FUNKTIONSDATEN()
        {
            if (_whichField != Choice.fUN_FUNKTIONSDATEN)
                throw new XBException("field fUN_FUNKTIONSDATEN not set");
            return fUN_FUNKTIONSDATEN;
        }
        public bool isSetFUN_FUNKTIONSDATEN()
        {
            return (_whichField == Choice.fUN_FUNKTIONSDATEN);
        }
        public void setFUN_FUNKTIONSDATEN(FU_DKZ10_AU_Typ value)
        {
            fUN_FUNKTIONSDATEN = value;
            _whichField = Choice.fUN_FUNKTIONSDATEN;
        }

        public FU_DKZ10_AU_Typ FUN_FUNKTIONSDATEN
        {
            get
            {
                if (_whichField != Choice.fUN_FUNKTIONSDATEN)
                    throw new XBException("field fUN_FUNKTIONSDATEN not set");
                return fUN_FUNKTIONSDATEN;
            }
            set
            {
                fUN_FUNKTIONSDATEN = value;
                _whichField = Choice.fUN_FUNKTIONSDATEN;
            }
        }
        public string getFUN_LOESCHUNG()
        {
            if (_whichField != Choice.fUN_LOESCHUNG)
                throw new XBException("field fUN_LOESCHUNG not set");
            return fUN_LOESCHUNG;
        }
        public bool isSetFUN_LOESCHUNG()
        {
            return (_whichField == Choice.fUN_LOESCHUNG);
        }
        public void setFUN_LOESCHUNG(string value)
        {
            fUN_LOESCHUNG = value;
            _whichField = Choice.fUN_LOESCHUNG;
        }
        /// <summary>
        /// Takes no value and sets the marker to None, after which both getters throw and encode
        /// writes nothing; the stored string is left in place.
        /// </summary>
        public void setFUN_LOESCHUNG()
        {
            _whichField = Choice.None;
        }

        public string FUN_LOESCHUNG
        {
            get
            {
                if (_whichField != Choice.fUN_LOESCHUNG)
                    throw new XBException("field fUN_LOESCHUNG not set");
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
        /// Entry 0 is FUN_FUNKTIONSDATEN and entry 1 is FUN_LOESCHUNG, matching the indexes used in
        /// acceptsElem and decode.
        /// </summary>
        protected static object[] particleInfo =
             new object[] {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"),

            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_LOESCHUNG"),
        }
        ;

        protected bool elementEmpty = false;
        protected FU_DKZ10_AU_Typ fUN_FUNKTIONSDATEN;
        protected string fUN_LOESCHUNG;
        /// <summary>
        /// Expects the reader on the choice element's start tag. If neither name matches, nothing
        /// is read and the marker keeps its previous value, which the owner avoids by calling
        /// acceptsElem first.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext)
        {
            try
            {
                
                String localName = null;
                String ns = null;
                
                localName = reader.LocalName;
                ns = reader.NamespaceURI;
                if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, localName))
                {
                    
                    {
                    
                        fUN_FUNKTIONSDATEN = new FU_DKZ10_AU_Typ();
                    
                        xbContext.decodeSchemaLocationAttrs(reader);
                        fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
                    
                        _whichField = Choice.fUN_FUNKTIONSDATEN;
                        // Moves to the next sibling start element, so the owner's end-of-content
                        // check and list loop see the element that follows the choice.
                        XMLStreamHelper.moveToContentElement(reader);
                    }
                }
                else
                if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns, localName))
                {
                    
                    {
                    
                        xbContext.decodeSchemaLocationAttrs(reader);
                    
                        
                        // ReadString collects the element's text content, which DKZ99_Typ.decode
                        // then converts into the stored string.
                        String encstr_1 = reader.ReadString();
                        fUN_LOESCHUNG = DKZ99_Typ.decode(encstr_1, xbContext);
                    
                        _whichField = Choice.fUN_LOESCHUNG;
                        XMLStreamHelper.moveToContentElement(reader);
                    }
                }
            }
            catch (XmlException e)
            {
                throw new XBException(e.ToString(), e);
            }
        }
        /// <summary>
        /// Writes nothing when no branch is set, which is how an absent optional choice is left
        /// out; otherwise it emits the single active element with its own start and end tags.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (_whichField != Choice.None)
            {
                switch (_whichField)
                {

                case (Choice.fUN_FUNKTIONSDATEN):
                {
                
                    {
                    
                        encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                        fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
                        encoder.encodeEndElement();
                    }
                    break;
                }

                case (Choice.fUN_LOESCHUNG):
                {
                
                    {
                    
                        encoder.encodeStartElement("FUN_LOESCHUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                        // The string passes through DKZ99_Typ.encode before being written as
                        // character data, mirroring the conversion in decode.
                        string encstr_1 = DKZ99_Typ.encode(fUN_LOESCHUNG, xbContext);
                        encoder.encodeChars(encstr_1);
                        encoder.encodeEndElement();
                    }
                    break;
                }


                default:
                    throw new XBException("no field set for choice group");
                }
            }
        }
    }
}
