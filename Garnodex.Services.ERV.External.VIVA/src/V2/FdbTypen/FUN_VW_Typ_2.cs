/*
 * Holds an either-or choice between two child elements, FUN_FUNKTIONSDATEN holding a
 * FU_DKZ10_VW_Typ and FUN_LOESCHUNG holding a string whose text form passes through DKZ99_Typ, and
 * _whichField records which one is current. The choice has no wrapper element: FUN_VW_Typ calls
 * acceptsElem on its current child and, on a match, decode reads just that element and moves the
 * reader on. encode writes the current alternative's element, or nothing when the choice is None.
 * Each setter switches _whichField, and each getter throws unless its own alternative is current.
 */
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Xml;
    using System.Xml.Serialization;

    public class FUN_VW_Typ_2 {
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = 
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","FUN_VW_Typ_2");
protected static Object[] particleInfo =             new Object[]{
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","FUN_FUNKTIONSDATEN"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","FUN_LOESCHUNG")            };
                
        /// <summary>
        /// None is the first member and so the default value, meaning a new object encodes no
        /// element.
        /// </summary>
        public enum Choice {None,
                                                    fUN_FUNKTIONSDATEN ,
                                            fUN_LOESCHUNG    }
        /// <summary>
        /// Both alternative values can be stored at once; only the one named by _whichField is
        /// returned or written.
        /// </summary>
        protected FU_DKZ10_VW_Typ fUN_FUNKTIONSDATEN;
protected string fUN_LOESCHUNG;
protected Choice _whichField;
                
        protected        bool elementEmpty;
        
       /// <summary>
       /// Static name test against both alternatives, so a container can check whether its current
       /// child belongs to this choice before creating an object.
       /// </summary>
       public static bool acceptsElem(String elemNs, String elemLocalName) {
            if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch
                (particleInfo[0], elemNs, elemLocalName))
                return true;
            if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch
                (particleInfo[1], elemNs, elemLocalName))
                return true;

            return false;
        }
        
        //  Get the value of the fUN_FUNKTIONSDATEN property
        //  Returns: FU_DKZ10_VW_Typ
        public FU_DKZ10_VW_Typ getFUN_FUNKTIONSDATEN()
        {
            if (_whichField != Choice.fUN_FUNKTIONSDATEN)
                throw new com.objsys.xbinder.runtime.XBException("field " + "fUN_FUNKTIONSDATEN" + " not set");
            return fUN_FUNKTIONSDATEN;
        }
        
        //  Is the fUN_FUNKTIONSDATEN property set/present?
        //  Returns: true if set/present
        public bool isSetFUN_FUNKTIONSDATEN()
        {
            return _whichField == Choice.fUN_FUNKTIONSDATEN;
        }
        
        //  Set the value of the fUN_FUNKTIONSDATEN property
        //  Params:
        //      value - FU_DKZ10_VW_Typ
        public void setFUN_FUNKTIONSDATEN(FU_DKZ10_VW_Typ value)
        {
            // Switches the choice; any stored FUN_LOESCHUNG value stays in its field but its
            // getter now throws.
            this.fUN_FUNKTIONSDATEN = value;
            _whichField = Choice.fUN_FUNKTIONSDATEN;
        }
        
        //  Get or set the value of the fUN_FUNKTIONSDATEN property
        public FU_DKZ10_VW_Typ FUN_FUNKTIONSDATEN
        {
            get
            {
                if (_whichField != Choice.fUN_FUNKTIONSDATEN)
                    throw new com.objsys.xbinder.runtime.XBException("field " + "fUN_FUNKTIONSDATEN" + " not set");
                return fUN_FUNKTIONSDATEN;
            }
            set
            {
                this.fUN_FUNKTIONSDATEN = value;
                _whichField = Choice.fUN_FUNKTIONSDATEN;
            }
        }

        //  Get the value of the fUN_LOESCHUNG property
        //  Returns: System.String
        public String getFUN_LOESCHUNG()
        {
            if (_whichField != Choice.fUN_LOESCHUNG)
                throw new com.objsys.xbinder.runtime.XBException("field " + "fUN_LOESCHUNG" + " not set");
            return fUN_LOESCHUNG;
        }
        
        //  Is the fUN_LOESCHUNG property set/present?
        //  Returns: true if set/present
        public bool isSetFUN_LOESCHUNG()
        {
            return _whichField == Choice.fUN_LOESCHUNG;
        }
        
        //  Set the value of the fUN_LOESCHUNG property
        //  Params:
        //      value - System.String
        public void setFUN_LOESCHUNG(String value)
        {
            this.fUN_LOESCHUNG = value;
            _whichField = Choice.fUN_LOESCHUNG;
        }
        
        //  Clear the choice, so that no field is set.
        public void setFUN_LOESCHUNG()
        {
            // Overload without a value: resets the choice to None, so encode writes nothing, while
            // the stored values are kept.
            _whichField = Choice.None;
        }

        //  Get or set the value of the fUN_LOESCHUNG property
        public String FUN_LOESCHUNG
        {
            get
            {
                if (_whichField != Choice.fUN_LOESCHUNG)
                    throw new com.objsys.xbinder.runtime.XBException("field " + "fUN_LOESCHUNG" + " not set");
                return fUN_LOESCHUNG;
            }
            set
            {
                this.fUN_LOESCHUNG = value;
                _whichField = Choice.fUN_LOESCHUNG;
            }
        }
        
        //  Get the type of value identifying which choice field is set,
        //  if any.
        //  Returns: Choice
        public Choice getWhichField() { return _whichField; }
                
        /// <summary>
        /// Reads one alternative starting at the reader's current element, not at a wrapper; if the
        /// name matches neither alternative, nothing is read and _whichField keeps its previous
        /// value.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader,
                                    com.objsys.xbinder.runtime.XBContext xbContext)
            
        {
            try {
                  String name = null;
                  String ns = null;
                name = reader.LocalName;
                ns = reader.NamespaceURI;

if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(
                                            particleInfo[0], ns, name)) {
    fUN_FUNKTIONSDATEN = new FU_DKZ10_VW_Typ
        ();
    xbContext.decodeSchemaLocationAttrs(reader);
    fUN_FUNKTIONSDATEN.decode(reader, xbContext,
            false, false);
    _whichField = Choice.fUN_FUNKTIONSDATEN;
    // Moves on to the next child or the end of the parent's content, which lets FUN_VW_Typ test
    // with isEndContent without moving again.
    com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
}

else if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(
                                            particleInfo[1], ns, name)) {
{
    xbContext.decodeSchemaLocationAttrs(reader);
    // The element's text content is read and then converted by DKZ99_Typ.decode into the stored
    // string.
    String xbXmlTextValueFUN_LOESCHUNG =
        reader.ReadString();
    fUN_LOESCHUNG = DKZ99_Typ.decode(xbXmlTextValueFUN_LOESCHUNG,
                    xbContext);
    _whichField = Choice.fUN_LOESCHUNG;
    com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
}
}
                        
            }
            catch (XmlException xbe) {
                // Rethrows reader errors as XBException, keeping the original as inner exception.
                throw new com.objsys.xbinder.runtime.XBException(xbe.ToString(), xbe);
            }
        }
        
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
                                    com.objsys.xbinder.runtime.XBContext xbContext)
        {


            // With None nothing is written, which matches the optional choice in
            // FUN_VW_Typ.encodeContent.
            if (_whichField != Choice.None) {
                switch (_whichField) {
                    case Choice.fUN_FUNKTIONSDATEN:
                    encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                    break;
                    case Choice.fUN_LOESCHUNG:{
                        encoder.encodeStartElement("FUN_LOESCHUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                        // The value is turned into its text form by DKZ99_Typ.encode and written
                        // as the element's character content.
                        String xbXmlTextValueFUN_LOESCHUNG = 
                            DKZ99_Typ.encode(fUN_LOESCHUNG, xbContext);
                        encoder.encodeChars(xbXmlTextValueFUN_LOESCHUNG);
                        encoder.encodeEndElement();
                    }
                    break;
                    default:
                        // Reached only for a Choice value other than None and the two
                        // alternatives.
                        throw new com.objsys.xbinder.runtime.XBException("no field set for choice group");
                }
            }        
        }                
    }
}
