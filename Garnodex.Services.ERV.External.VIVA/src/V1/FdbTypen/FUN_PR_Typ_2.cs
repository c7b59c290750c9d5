/*
 * Holds an XML choice group in which exactly one of two elements appears: FUN_FUNKTIONSDATEN,
 * decoded into an FU_DKZ10_PR_Typ, or FUN_LOESCHUNG, whose text is converted by DKZ99_Typ into a
 * string. _whichField records the alternative in effect; the getters check it, and the setters and
 * decode switch it. A parent type asks acceptsElem whether the current element starts this group,
 * then calls decode, which consumes that one element and leaves the reader on the next one. encode
 * writes the chosen alternative's element, or nothing when no alternative is chosen.
 */
using com.objsys.xbinder.runtime;
using System;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
    /// <summary>
    /// Unlike the parent types, this is not a schema element of its own; it has no wrapper tag, and
    /// the alternative's element is read and written directly.
    /// </summary>
    public class FUN_PR_Typ_2
    {
        public static readonly XBQualifiedName XSD_TYPE = 
            new XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", @"FUN_PR_Typ_2");
        /// <summary>
        /// Index 0 is FUN_FUNKTIONSDATEN and index 1 is FUN_LOESCHUNG; acceptsElem and decode test
        /// these in that order.
        /// </summary>
        protected static Object[] particleInfo = new Object[] {
            new XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"),
            new XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_LOESCHUNG")                              };

        /// <summary>
        /// None means neither alternative has been decoded or set, which is the state of a new
        /// instance.
        /// </summary>
        public enum Choice { 
          None, 
          fUN_FUNKTIONSDATEN, 
          fUN_LOESCHUNG
        };

        /// <summary>
        /// Setting one alternative does not clear the other field; the stale value stays stored but
        /// cannot be read, because the getters check this flag.
        /// </summary>
        protected FUN_PR_Typ_2.Choice _whichField = FUN_PR_Typ_2.Choice.None;

        protected bool elementEmpty = false;

        /// <summary>
        /// Static so that a parent such as FUN_PR_Typ can decide from the current element's name
        /// alone whether to create and decode this group.
        /// </summary>
        public static bool acceptsElem (String elemNs, String elemLocalName)
        {
          if (XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo [0], elemNs, elemLocalName))
            return true;
          if (XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo [1], elemNs, elemLocalName))
            return true;
          return false;
        }

        protected FU_DKZ10_PR_Typ fUN_FUNKTIONSDATEN;

        protected System.String fUN_LOESCHUNG;

        /// <summary>
        /// Throws unless FUN_FUNKTIONSDATEN is the current alternative, even if the field still
        /// holds an earlier value.
        /// </summary>
        public FU_DKZ10_PR_Typ getFUN_FUNKTIONSDATEN()
        {
            if (_whichField != FUN_PR_Typ_2.Choice.fUN_FUNKTIONSDATEN)
                throw new XBException ("field fUN_FUNKTIONSDATEN not set");
            return fUN_FUNKTIONSDATEN;
        }
      
        public bool isSetFUN_FUNKTIONSDATEN()
        {
            return _whichField == FUN_PR_Typ_2.Choice.fUN_FUNKTIONSDATEN;
        }

        /// <summary>
        /// Also switches the choice, so a FUN_LOESCHUNG value that was set before can no longer be
        /// read.
        /// </summary>
        public void setFUN_FUNKTIONSDATEN (FU_DKZ10_PR_Typ value)
        {
            this.fUN_FUNKTIONSDATEN = value;
                _whichField = FUN_PR_Typ_2.Choice.fUN_FUNKTIONSDATEN;
            }
      


        public FU_DKZ10_PR_Typ FUN_FUNKTIONSDATEN
        {
          get 
          {
            if (_whichField != FUN_PR_Typ_2.Choice.fUN_FUNKTIONSDATEN)
              throw new XBException ("field fUN_FUNKTIONSDATEN not set");
            return fUN_FUNKTIONSDATEN;
          } 
          set
          {
            this.fUN_FUNKTIONSDATEN = value;
            _whichField = FUN_PR_Typ_2.Choice.fUN_FUNKTIONSDATEN;
          }
        }

        public System.String getFUN_LOESCHUNG()
        {
            if (_whichField != FUN_PR_Typ_2.Choice.fUN_LOESCHUNG)
                throw new XBException ("field fUN_LOESCHUNG not set");
            return fUN_LOESCHUNG;
        }
      
        public bool isSetFUN_LOESCHUNG()
        {
            return _whichField == FUN_PR_Typ_2.Choice.fUN_LOESCHUNG;
        }

        public void setFUN_LOESCHUNG (System.String value)
        {
            this.fUN_LOESCHUNG = value;
                _whichField = FUN_PR_Typ_2.Choice.fUN_LOESCHUNG;
            }
      
        public void setFUN_LOESCHUNG()
        {
            this._whichField = FUN_PR_Typ_2.Choice.None;
        }


        public System.String FUN_LOESCHUNG
        {
            get 
            {
            if (_whichField != FUN_PR_Typ_2.Choice.fUN_LOESCHUNG)
              throw new XBException ("field fUN_LOESCHUNG not set");
            return fUN_LOESCHUNG;
          } 
          set
          {
            this.fUN_LOESCHUNG = value;
                _whichField = FUN_PR_Typ_2.Choice.fUN_LOESCHUNG;
          }
        }
        /// <summary>
        /// Callers can switch on this value instead of calling the isSet methods one by one.
        /// </summary>
        public FUN_PR_Typ_2.Choice getWhichField() 
        {
          return _whichField;
        }

        /// <summary>
        /// Expects the reader to be on the start of one of the two alternative elements; FUN_PR_Typ
        /// calls it only after acceptsElem has returned true.
        /// </summary>
        public virtual void decode (XmlTextReader reader, XBContext xbContext)
                                                     
        {
          try
          {
            String  localName = reader.LocalName;
            String namespace1 = reader.NamespaceURI;
            // For the structured alternative, the nested type consumes its own subtree before the
            // cursor is advanced to the next sibling.
            if (XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo [0], namespace1, localName))
            {
                this.fUN_FUNKTIONSDATEN = new FU_DKZ10_PR_Typ ();
                xbContext.decodeSchemaLocationAttrs(reader);
                this.fUN_FUNKTIONSDATEN.decode (reader, xbContext, false, false);
                this._whichField = FUN_PR_Typ_2.Choice.fUN_FUNKTIONSDATEN;
                // advance to next element or end of parent content
                XMLStreamHelper.moveToContentElement (reader);
              
            }
          
            else if (XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo [1], namespace1, localName))
            {
                xbContext.decodeSchemaLocationAttrs(reader);
                // FUN_LOESCHUNG is a simple-content element, so its text is read as a string and
                // then converted by DKZ99_Typ.
                String text1 = reader.ReadString();
                this.fUN_LOESCHUNG = DKZ99_Typ.decode (text1, xbContext);
                this._whichField = FUN_PR_Typ_2.Choice.fUN_LOESCHUNG;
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
          // With no alternative chosen, nothing is written, so the parent's output simply lacks
          // the group.
          if (_whichField != FUN_PR_Typ_2.Choice.None)
          {
          switch (_whichField) {
            
            case FUN_PR_Typ_2.Choice.fUN_FUNKTIONSDATEN: {
              encoder.encodeStartElement ("FUN_FUNKTIONSDATEN", 
                                        _FdbTypen.NS_URI,
                                        _FdbTypen.NS_PREFIX);
              fUN_FUNKTIONSDATEN.encode (encoder, xbContext, null, false);
              encoder.encodeEndElement ();
                    }
                    break;
            
            // The string is converted back by DKZ99_Typ before it is written as character data,
            // the reverse of the decode path.
            case FUN_PR_Typ_2.Choice.fUN_LOESCHUNG: {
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
