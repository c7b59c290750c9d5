/*
 * Holds one choice between two schema alternatives: a FU_DKZ10_TR_Typ under FUN_FUNKTIONSDATEN, or
 * a text value under FUN_LOESCHUNG. _whichField records which alternative is current. The parent
 * calls acceptsElem on its current child, then decodes through the two-argument decode and writes
 * through the two-argument encode; neither path adds a wrapper element of its own. Each getter
 * checks _whichField, so a value that is stored but is not the current choice cannot be read back.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
    //---------------------------------------------------------------------------
    //    class: FUN_TR_Typ_2
    //-
    //      Schema type: FUN_TR_Typ_2
    //      Namespace: ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen
    //      Associated element: {urn:objsys}:FUN_TR_Typ_2
    //      
    //      This type is a choice group. Only one of these content
    //                   properties will be non-null:
    //                  
    //        FUN_FUNKTIONSDATEN  (type "FU_DKZ10_TR_Typ")
    //        FUN_LOESCHUNG  (type "FUN_LOESCHUNG_Typ",fixed value: "1", minlength="1" maxlength="1")
    //    
    //-
    // * WARNING: Any changes to this file may cause incorrect behavior, 
    // * and will be lost if the code is regenerated.
    //---------------------------------------------------------------------------
    public class FUN_TR_Typ_2 : XBComplexType /*independant anonymous type*/ 
    {  // group

        /// <summary>
        /// None is the default value of _whichField, so a new instance has no alternative set and
        /// encodes to nothing.
        /// </summary>
        public enum Choice {
            None,
            fUN_FUNKTIONSDATEN,
            fUN_LOESCHUNG
        }

        //-------------------------------------------------------
        //    Constructors
        //

        public FUN_TR_Typ_2() { // default constructor
        }

        //-------------------------------------------------------
        //    Accessors for complex type fields
        //
    
        public new static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(
                "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_TR_Typ_2");

        /// <summary>
        /// Throws unless this alternative is the current one, even when the field still holds an
        /// object from an earlier choice.
        /// </summary>
        public FU_DKZ10_TR_Typ GetFUN_FUNKTIONSDATEN()
        {
            if (_whichField != Choice.fUN_FUNKTIONSDATEN)
                throw new XBException("field fUN_FUNKTIONSDATEN not set");
            return fUN_FUNKTIONSDATEN;
        }

        public bool IsSetFUN_FUNKTIONSDATEN()
        {
            return _whichField == Choice.fUN_FUNKTIONSDATEN;
        }

        /// <summary>
        /// Switching to this alternative does not clear the other field; only _whichField decides
        /// what the getters and encode see.
        /// </summary>
        public void SetFUN_FUNKTIONSDATEN(FU_DKZ10_TR_Typ value)
        {
            fUN_FUNKTIONSDATEN = value;
            _whichField = Choice.fUN_FUNKTIONSDATEN;
        }

        public FU_DKZ10_TR_Typ FUN_FUNKTIONSDATEN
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


        public String GetFUN_LOESCHUNG()
        {
            if (_whichField != Choice.fUN_LOESCHUNG)
                throw new XBException("field fUN_LOESCHUNG not set");
            return fUN_LOESCHUNG;
        }

        public bool IsSetFUN_LOESCHUNG()
        {
            return _whichField == Choice.fUN_LOESCHUNG;
        }

        public void SetFUN_LOESCHUNG(String value)
        {
            fUN_LOESCHUNG = value;
            _whichField = Choice.fUN_LOESCHUNG;
        }

        /// <summary>
        /// Sets the selector to None and leaves the stored string in place, so both IsSet methods
        /// return false and encode writes nothing.
        /// </summary>
        public void SetFUN_LOESCHUNG()
        {
            _whichField = Choice.None;
        }

        public String FUN_LOESCHUNG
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
        /// This overload always throws; the group has no element of its own, and the parent decodes
        /// it with decode(reader, xbContext).
        /// </summary>
        public void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            throw new NotSupportedException("Element is not instance of an identified-style complex type.");
        }


        /// <summary>
        /// Lets the parent decide whether its current child belongs to this group: true for
        /// FUN_FUNKTIONSDATEN or FUN_LOESCHUNG in the FBTypen namespace, false for anything else.
        /// </summary>
        public static bool acceptsElem(String elemNs, String elemLocalName)
        {
            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName))
            {
                return true;
            }
            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName))
            {
                return true;
            }
            return false;
        }

        protected static Object[] particleInfo =
        {
            new XBQualifiedName(
                    "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen",
                    "FUN_FUNKTIONSDATEN"),
            new XBQualifiedName(
                    "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen",
                    "FUN_LOESCHUNG"),
        };

        // decodes group children from reader
        public virtual  void decode(XmlTextReader reader, XBContext xbContext)
        {
            try {
                String currentName = null;
                String currentNS = null;
                // Expects the reader to be on the child element already, where the parent's
                // decodeContent left it.
                currentName = reader.LocalName;
                currentNS = reader.NamespaceURI;
                // If neither name matches, nothing is read and _whichField keeps its value, which
                // is None for a fresh instance.
                if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], 
                                                 currentNS, currentName))
                {
                    fUN_FUNKTIONSDATEN = new FU_DKZ10_TR_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
                    _whichField = Choice.fUN_FUNKTIONSDATEN;
                    // Moves on to the next child so the parent can continue from there without
                    // advancing again.
                    XMLStreamHelper.moveToContentElement(reader);
                }
                else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], 
                                                 currentNS, currentName))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    // ReadString collects the element's text; for example,
                    // <FUN_LOESCHUNG>1</FUN_LOESCHUNG> yields "1", which DKZ99_Typ.decode turns
                    // into the stored string.
                    String text = reader.ReadString();
                    fUN_LOESCHUNG = DKZ99_Typ.decode(text, xbContext);
                    _whichField = Choice.fUN_LOESCHUNG;
                    XMLStreamHelper.moveToContentElement(reader);
                }
            } catch (XmlException ex) {
                throw new XBException(ex.ToString(),ex);
            }

        }

        public virtual  void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            // None writes nothing, and the parent relies on this when no alternative is chosen.
            if (_whichField == Choice.None) { /* unset */ }
            else switch (_whichField) {
                case Choice.fUN_FUNKTIONSDATEN: {
                    encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                    break;
                }

                case Choice.fUN_LOESCHUNG: {
                    encoder.encodeStartElement("FUN_LOESCHUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    // The value passes through DKZ99_Typ.encode, the counterpart of the decode
                    // call used when reading.
                    String dkzAsText = DKZ99_Typ.encode(fUN_LOESCHUNG, xbContext);
                    encoder.encodeChars(dkzAsText);
                    encoder.encodeEndElement();
                    break;
                }

                // Reached only for a Choice value outside the three named members.
                default: {
                    throw new XBException("no field set for choice group");
                }
            }
        }
        //-------------------------------------------------------
        //    Fields
        //
        protected  Choice _whichField;
        protected bool elementEmpty;
        protected FU_DKZ10_TR_Typ fUN_FUNKTIONSDATEN;
        protected String fUN_LOESCHUNG;
    }
    

}
