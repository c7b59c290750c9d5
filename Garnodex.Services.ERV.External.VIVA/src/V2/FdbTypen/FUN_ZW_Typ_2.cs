/*
 * Holds an either-or choice between FUN_FUNKTIONSDATEN, holding a FU_DKZ10_ZW_Typ, and
 * FUN_LOESCHUNG, a string converted to and from text by DKZ99_Typ, with _whichField telling which
 * one is current. The choice has no wrapper element of its own: acceptsElem tests a name against
 * both alternatives, decode reads one matching element from the reader's current position and
 * moves on, and encode writes the current alternative's element, or nothing for None. Setters
 * switch _whichField, and getters throw unless their own alternative is current.
 */
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Xml;
    using System.Xml.Serialization;

    public class FUN_ZW_Typ_2 {
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = 
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","FUN_ZW_Typ_2");
protected static Object[] particleInfo =             new Object[]{
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","FUN_FUNKTIONSDATEN"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","FUN_LOESCHUNG")            };
                
        /// <summary>
        /// None comes first and is therefore the default, so a new object holds no alternative and
        /// encodes nothing.
        /// </summary>
        public enum Choice {None,
                                                    fUN_FUNKTIONSDATEN ,
                                            fUN_LOESCHUNG    }
        /// <summary>
        /// Both alternative fields may hold values at the same time; _whichField alone decides
        /// which one counts.
        /// </summary>
        protected FU_DKZ10_ZW_Typ fUN_FUNKTIONSDATEN;
protected string fUN_LOESCHUNG;
protected Choice _whichField;
                
        protected        bool elementEmpty;
        
       /// <summary>
       /// Static name check against both alternatives, usable before any object exists to decide
       /// whether an element starts this choice.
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
        //  Returns: FU_DKZ10_ZW_Typ
        public FU_DKZ10_ZW_Typ getFUN_FUNKTIONSDATEN()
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
        //      value - FU_DKZ10_ZW_Typ
        public void setFUN_FUNKTIONSDATEN(FU_DKZ10_ZW_Typ value)
        {
            // Switches the choice; a previously stored FUN_LOESCHUNG value is kept but no longer
            // reachable through its getter.
            this.fUN_FUNKTIONSDATEN = value;
            _whichField = Choice.fUN_FUNKTIONSDATEN;
        }
        
        //  Get or set the value of the fUN_FUNKTIONSDATEN property
        public FU_DKZ10_ZW_Typ FUN_FUNKTIONSDATEN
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
            // Overload without a value: sets the choice back to None, so encode writes nothing;
            // the stored values remain.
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
        /// Expects the reader on the alternative's own element; when its name matches neither
        /// alternative, nothing is consumed and _whichField is left unchanged.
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
    fUN_FUNKTIONSDATEN = new FU_DKZ10_ZW_Typ
        ();
    xbContext.decodeSchemaLocationAttrs(reader);
    fUN_FUNKTIONSDATEN.decode(reader, xbContext,
            false, false);
    _whichField = Choice.fUN_FUNKTIONSDATEN;
    // Advances to the next child element or to the end of the parent's content, so the reader
    // never stays inside the decoded element.
    com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
}

else if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(
                                            particleInfo[1], ns, name)) {
{
    xbContext.decodeSchemaLocationAttrs(reader);
    // Reads the element's text content, which DKZ99_Typ.decode then converts into the stored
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
                // Rethrows reader errors as XBException with the original as inner exception.
                throw new com.objsys.xbinder.runtime.XBException(xbe.ToString(), xbe);
            }
        }
        
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
                                    com.objsys.xbinder.runtime.XBContext xbContext)
        {


            // None writes nothing, so an unset choice is simply absent from the output.
            if (_whichField != Choice.None) {
                switch (_whichField) {
                    case Choice.fUN_FUNKTIONSDATEN:
                    encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                    break;
                    case Choice.fUN_LOESCHUNG:{
                        encoder.encodeStartElement("FUN_LOESCHUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                        // DKZ99_Typ.encode gives the text form, written as the element's character
                        // content.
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
