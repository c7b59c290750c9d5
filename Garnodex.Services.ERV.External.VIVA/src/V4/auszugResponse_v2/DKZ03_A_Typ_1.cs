/*
 * Holds a choice between a list of STELLE strings and one DKZ03_A_Typ_3 object, with _whichField
 * recording which alternative is active. The choice has no wrapper element of its own. A parent
 * calls acceptsElem on the current element, then decode reads from that position and leaves the
 * reader on whatever follows. encode writes only the active alternative. Switching alternatives
 * through a setter or getSTELLE changes _whichField without clearing the other field.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2
{
    using System;
    using System.Xml;
    using System.Collections;
    
    using com.objsys.xbinder.runtime;
    
    
    public class DKZ03_A_Typ_1 {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse","DKZ03_A_Typ_1");
        
        public enum Choice {
            None = 0, /* Empty choice */ 
            sTELLE = 1, 
            dKZ03_A_Typ_3 = 2,
        }
        
        /// <summary>
        /// Starts as None; every getter and encode branch is chosen by this value rather than by
        /// which field is non-null.
        /// </summary>
        protected Choice _whichField;
        
        protected bool elementEmpty = false;
        
        
        /// <summary>
        /// True for a STELLE element or for any element that DKZ03_A_Typ_3 itself accepts as a
        /// start.
        /// </summary>
        public static bool acceptsElem (string elemNs, string elemLocalName)
        {
            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName))
                return (true);
            if (DKZ03_A_Typ_3.acceptsElem (elemNs, elemLocalName))
                return (true);
            return (false);
        }
        
        protected static object[] particleInfo = new object[] {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse","STELLE")};
        
        /*** field group sTELLE */
        
        protected System.Collections.Generic.IList<System.String> sTELLE;
        
        /// <summary>
        /// Unlike the property, this never throws. If STELLE is not already active, it makes STELLE
        /// active and installs a fresh empty list, replacing any earlier list. Callers add items to
        /// the returned list, and repeated calls return the same list.
        /// </summary>
        public System.Collections.Generic.IList<System.String> getSTELLE () {
            if (_whichField != Choice.sTELLE) {
                sTELLE = new System.Collections.Generic.List<System.String>();
                _whichField = Choice.sTELLE;
                
            }
            return sTELLE;
        }
        
        public System.Collections.Generic.IList<System.String> STELLE { 
            get {
                // The property only reads; it throws unless STELLE is already active and never
                // switches the choice.
                if (_whichField != Choice.sTELLE)
                    throw new XBException ("field sTELLE not set");
                if (_whichField != Choice.sTELLE) {
                    sTELLE = new System.Collections.Generic.List<System.String>();
                    _whichField = Choice.sTELLE;
                    
                }
                return sTELLE; 
            }
        }
        
        public bool isSetSTELLE ()
        {
            return _whichField == Choice.sTELLE;
        }
        
        /// <summary>
        /// Resets the choice to None even when DKZ03_A_Typ_3 was the active alternative.
        /// </summary>
        public void unsetSTELLE ()
        {
            sTELLE = null;
            _whichField = Choice.None;
        }
        
        /*** field group dKZ03_A_Typ_3 */
        
        protected DKZ03_A_Typ_3 dKZ03_A_Typ_3;
        
        public DKZ03_A_Typ_3 getDKZ03_A_Typ_3 () {
            if (_whichField != Choice.dKZ03_A_Typ_3)
                throw new XBException ("field dKZ03_A_Typ_3 not set");
            return this.dKZ03_A_Typ_3;
        }
        
        public DKZ03_A_Typ_3 DKZ03_A_Typ_3 { 
            get {
                if (_whichField != Choice.dKZ03_A_Typ_3)
                    throw new XBException ("field dKZ03_A_Typ_3 not set");
                return this.dKZ03_A_Typ_3;}
            set {this.dKZ03_A_Typ_3 = value;
                _whichField = Choice.dKZ03_A_Typ_3;
            }
        }
        
        public bool isSetDKZ03_A_Typ_3 ()
        {
            return _whichField == Choice.dKZ03_A_Typ_3;
        }
        
        /// <summary>
        /// Makes this alternative active; a STELLE list set earlier stays in its field but is no
        /// longer encoded.
        /// </summary>
        public void setDKZ03_A_Typ_3 (DKZ03_A_Typ_3 value)
        {
            this.dKZ03_A_Typ_3 = value;
            _whichField = Choice.dKZ03_A_Typ_3;
        }
        /*** field group methods ***/
        
        public Choice getWhichField () {
            return _whichField;
        }
        public virtual void decode (XmlTextReader reader, XBContext xbContext) {
            try {
                string elemLocalName = null;
                string elemNs = null;
                elemLocalName = reader.LocalName;
                elemNs = reader.NamespaceURI;
                // Consecutive STELLE elements are gathered into one list. Three in a row give a
                // list of three, and the reader stops on the first element with another name.
                if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName)) {
                    int index = 0;
                    {
                        // A fresh list replaces anything decoded or set before.
                        sTELLE = new System.Collections.Generic.List<System.String>();
                        do {
                            xbContext.decodeSchemaLocationAttrs (reader);
                            string __item = reader.ReadString();
                            sTELLE.Add (__item);
                            _whichField = Choice.sTELLE;
                            index++;
                            // Stops when the parent's content ends, so a trailing STELLE run needs
                            // no following element.
                            if (!XMLStreamHelper.moveToContentElement(reader))
                                break;
                            elemLocalName = reader.LocalName;
                            elemNs = reader.NamespaceURI;
                        } while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName));
                    }
                } else if (DKZ03_A_Typ_3.acceptsElem(elemNs, elemLocalName)) {
                    // The nested object takes the element when STELLE does not match; if neither
                    // matches, nothing is read and _whichField is left unchanged.
                    dKZ03_A_Typ_3 = new DKZ03_A_Typ_3();
                    dKZ03_A_Typ_3.decode (reader, xbContext);
                    _whichField = Choice.dKZ03_A_Typ_3;
                }
            } catch (XmlException e) {
                throw new XBException(e.ToString(), e);
            }
        }
        public virtual void encode (XBXmlEncoder encoder, XBContext xbContext) {
            if (_whichField != Choice.None) {
                switch (_whichField) {
                    case Choice.sTELLE:
                    {
                        // A null list writes nothing; otherwise each item becomes its own STELLE
                        // element, in list order.
                        if (sTELLE != null) {
                            foreach (var __item in sTELLE) {
                                encoder.encodeStartElement("STELLE", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
                                string val = __item; 
                                encoder.encodeChars(val);
                                encoder.encodeEndElement();
                            }}
                        break;
                    }
                    case Choice.dKZ03_A_Typ_3:
                        dKZ03_A_Typ_3.encode (encoder, xbContext);
                        break;
                    default:
                        throw new XBException("no field set for choice group");
                }
            }
            
        }
    }
}
