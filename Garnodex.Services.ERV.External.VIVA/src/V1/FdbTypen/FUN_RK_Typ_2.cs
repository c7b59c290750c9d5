/*
 * Holds an XML choice group with the same two element names as the PR variant, FUN_FUNKTIONSDATEN
 * and FUN_LOESCHUNG, but with the structured alternative decoded into an FU_DKZ10_RK_Typ.
 * _whichField records which alternative is in effect; the getters throw unless their alternative
 * is current, and the setters and decode switch it. acceptsElem lets a caller check the current
 * element's name before calling decode, which consumes one element and advances the reader past
 * it. encode writes the chosen element, or nothing when the choice is None.
 */
using com.objsys.xbinder.runtime;
using System;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
    /// <summary>
    /// No wrapper element belongs to this type; decode and encode work directly on the chosen
    /// alternative's element.
    /// </summary>
    public class FUN_RK_Typ_2
    {
        public static readonly XBQualifiedName XSD_TYPE = 
            new XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", @"FUN_RK_Typ_2");
        /// <summary>
        /// Entry 0 names FUN_FUNKTIONSDATEN and entry 1 names FUN_LOESCHUNG, both in the same
        /// namespace as the parent types.
        /// </summary>
        protected static Object[] particleInfo = new Object[] {
            new XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"),
            new XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_LOESCHUNG")                              };

        /// <summary>
        /// A new instance starts at None; a successful decode or either setter moves the choice to
        /// one of the two alternatives.
        /// </summary>
        public enum Choice { 
          None, 
          fUN_FUNKTIONSDATEN, 
          fUN_LOESCHUNG
        };

        /// <summary>
        /// Only this flag decides which value is readable; the field of the other alternative keeps
        /// whatever it last held.
        /// </summary>
        protected FUN_RK_Typ_2.Choice _whichField = FUN_RK_Typ_2.Choice.None;

        protected bool elementEmpty = false;

        /// <summary>
        /// Returns true for either alternative's element name, so a caller needs no knowledge of
        /// the choice's members.
        /// </summary>
        public static bool acceptsElem (String elemNs, String elemLocalName)
        {
          if (XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo [0], elemNs, elemLocalName))
            return true;
          if (XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo [1], elemNs, elemLocalName))
            return true;
          return false;
        }

        protected FU_DKZ10_RK_Typ fUN_FUNKTIONSDATEN;

        protected System.String fUN_LOESCHUNG;

        /// <summary>
        /// Reading the alternative that is not current throws XBException rather than returning the
        /// stored field.
        /// </summary>
        public FU_DKZ10_RK_Typ getFUN_FUNKTIONSDATEN()
        {
            if (_whichField != FUN_RK_Typ_2.Choice.fUN_FUNKTIONSDATEN)
                throw new XBException ("field fUN_FUNKTIONSDATEN not set");
            return fUN_FUNKTIONSDATEN;
        }
      
        public bool isSetFUN_FUNKTIONSDATEN()
        {
            return _whichField == FUN_RK_Typ_2.Choice.fUN_FUNKTIONSDATEN;
        }

        /// <summary>
        /// Switches the choice to FUN_FUNKTIONSDATEN whatever value is passed, including null,
        /// which encode would then try to encode.
        /// </summary>
        public void setFUN_FUNKTIONSDATEN (FU_DKZ10_RK_Typ value)
        {
            this.fUN_FUNKTIONSDATEN = value;
                _whichField = FUN_RK_Typ_2.Choice.fUN_FUNKTIONSDATEN;
            }
      


        public FU_DKZ10_RK_Typ FUN_FUNKTIONSDATEN
        {
          get 
          {
            if (_whichField != FUN_RK_Typ_2.Choice.fUN_FUNKTIONSDATEN)
              throw new XBException ("field fUN_FUNKTIONSDATEN not set");
            return fUN_FUNKTIONSDATEN;
          } 
          set
          {
            this.fUN_FUNKTIONSDATEN = value;
            _whichField = FUN_RK_Typ_2.Choice.fUN_FUNKTIONSDATEN;
          }
        }

        public System.String getFUN_LOESCHUNG()
        {
            if (_whichField != FUN_RK_Typ_2.Choice.fUN_LOESCHUNG)
                throw new XBException ("field fUN_LOESCHUNG not set");
            return fUN_LOESCHUNG;
        }
      
        public bool isSetFUN_LOESCHUNG()
        {
            return _whichField == FUN_RK_Typ_2.Choice.fUN_LOESCHUNG;
        }

        public void setFUN_LOESCHUNG (System.String value)
        {
            this.fUN_LOESCHUNG = value;
                _whichField = FUN_RK_Typ_2.Choice.fUN_LOESCHUNG;
            }
      
        public void setFUN_LOESCHUNG()
        {
            this._whichField = FUN_RK_Typ_2.Choice.None;
        }


        public System.String FUN_LOESCHUNG
        {
            get 
            {
            if (_whichField != FUN_RK_Typ_2.Choice.fUN_LOESCHUNG)
              throw new XBException ("field fUN_LOESCHUNG not set");
            return fUN_LOESCHUNG;
          } 
          set
          {
            this.fUN_LOESCHUNG = value;
                _whichField = FUN_RK_Typ_2.Choice.fUN_LOESCHUNG;
          }
        }
        /// <summary>
        /// Reports the current alternative, None included, without throwing.
        /// </summary>
        public FUN_RK_Typ_2.Choice getWhichField() 
        {
          return _whichField;
        }

        /// <summary>
        /// When the current element matches neither name, nothing is consumed and _whichField keeps
        /// its previous value.
        /// </summary>
        public virtual void decode (XmlTextReader reader, XBContext xbContext)
                                                     
        {
          try
          {
            String  localName = reader.LocalName;
            String namespace1 = reader.NamespaceURI;
            // The FU_DKZ10_RK_Typ instance reads its whole subtree; moveToContentElement then
            // leaves the reader on the parent's next child or at its end.
            if (XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo [0], namespace1, localName))
            {
                this.fUN_FUNKTIONSDATEN = new FU_DKZ10_RK_Typ ();
                xbContext.decodeSchemaLocationAttrs(reader);
                this.fUN_FUNKTIONSDATEN.decode (reader, xbContext, false, false);
                this._whichField = FUN_RK_Typ_2.Choice.fUN_FUNKTIONSDATEN;
                // advance to next element or end of parent content
                XMLStreamHelper.moveToContentElement (reader);
              
            }
          
            else if (XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo [1], namespace1, localName))
            {
                xbContext.decodeSchemaLocationAttrs(reader);
                // The element text is read as a plain string and passed through DKZ99_Typ before
                // it is stored.
                String text1 = reader.ReadString();
                this.fUN_LOESCHUNG = DKZ99_Typ.decode (text1, xbContext);
                this._whichField = FUN_RK_Typ_2.Choice.fUN_LOESCHUNG;
                // advance to next element or end of parent content
                XMLStreamHelper.moveToContentElement (reader);
              
            }
          
          }
          catch (XmlException xmlEx)
          {
            throw new XBException(
              xmlEx.ToString(),
              xmlEx
            );
          }
        }

        public virtual void encode (XBXmlEncoder encoder, XBContext xbContext)
                                                     
        {
          // An instance still at None produces no output and no error.
          if (_whichField != FUN_RK_Typ_2.Choice.None)
          {
          switch (_whichField) {
            
            // The structured alternative gets its FUN_FUNKTIONSDATEN wrapper here, and the nested
            // type writes its content inside it.
            case FUN_RK_Typ_2.Choice.fUN_FUNKTIONSDATEN: {
              encoder.encodeStartElement ("FUN_FUNKTIONSDATEN", 
                                        _FdbTypen.NS_URI,
                                        _FdbTypen.NS_PREFIX);
              fUN_FUNKTIONSDATEN.encode (encoder, xbContext, null, false);
              encoder.encodeEndElement ();
                    }
                    break;
            
            // The stored string is converted by DKZ99_Typ and written as the element's only
            // character content.
            case FUN_RK_Typ_2.Choice.fUN_LOESCHUNG: {
              encoder.encodeStartElement ("FUN_LOESCHUNG", 
                                        _FdbTypen.NS_URI,
                                        _FdbTypen.NS_PREFIX);
              String text1 = DKZ99_Typ.encode (fUN_LOESCHUNG, xbContext);
              encoder.encodeChars (text1);
              encoder.encodeEndElement ();
                    }
                    break;
            
            default : throw new XBException ("no field set for choice group");
          }
          }
        }
    }
}
