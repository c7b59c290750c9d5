/*
 * Holds one of two alternative child elements: FUN_FUNKTIONSDATEN, a complex FU_DKZ10_PR_Typ, or
 * FUN_LOESCHUNG, text passed through DKZ99_Typ. _whichField records which alternative is active. A
 * parent calls the static acceptsElem to test the reader's current element, then decode, which
 * reads the matching element and moves the reader to the next child. encode writes the active
 * element, or nothing when no alternative is set. Setting one alternative makes the other's getter
 * throw, although the other's stored value stays in its field.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen {
    public class FUN_PR_Typ_2 {

        public static readonly XBQualifiedName XSD_TYPE =
            new XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_PR_Typ_2");


        /// <summary>
        /// Index 0 is FUN_FUNKTIONSDATEN and index 1 is FUN_LOESCHUNG; acceptsElem and decode test
        /// them in that order.
        /// </summary>
        static protected object[] particleInfo =
            {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_LOESCHUNG"),
            };

        /// <summary>
        /// Static, so a parent can test an element before creating an instance. Returns true for
        /// either alternative's name.
        /// </summary>
        static public bool acceptsElem (String elemNs, String elemLocalName)
        {
          if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0], elemNs, elemLocalName))
          {
            return true;
          }
          if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[1], elemNs, elemLocalName))
          {
            return true;
          }
          return false;
        }


        // choice group fields
        public enum Choice {
          /// <summary>
          /// Default value of _whichField, so a new instance has no alternative set.
          /// </summary>
          None,
          fUN_FUNKTIONSDATEN,
          fUN_LOESCHUNG
        }
        /// <summary>
        /// Discriminator checked by every getter and isSet method. Switching alternatives does not
        /// clear the other value field.
        /// </summary>
        protected Choice _whichField;
        protected bool elementEmpty;

        
        protected FU_DKZ10_PR_Typ fUN_FUNKTIONSDATEN;
        public FU_DKZ10_PR_Typ getFUN_FUNKTIONSDATEN()
        {   
          // Throws unless this alternative is the active one, even if the field still holds a
          // value from an earlier set.
          if (_whichField != Choice.fUN_FUNKTIONSDATEN) {
            throw new XBException ("field fUN_FUNKTIONSDATEN not set");
          }

          return fUN_FUNKTIONSDATEN;
        }
        
        public bool isSetFUN_FUNKTIONSDATEN()
        {   
          return (_whichField == Choice.fUN_FUNKTIONSDATEN);
        }
        
        public void setFUN_FUNKTIONSDATEN (FU_DKZ10_PR_Typ value)
        {
          // Makes this alternative active. Any stored FUN_LOESCHUNG value stays in place but can
          // no longer be read through its getter.
          fUN_FUNKTIONSDATEN = value;
          _whichField = Choice.fUN_FUNKTIONSDATEN;
        }
        
        public FU_DKZ10_PR_Typ FUN_FUNKTIONSDATEN {
        get {
          if (_whichField != Choice.fUN_FUNKTIONSDATEN) {
            throw new XBException ("field fUN_FUNKTIONSDATEN not set");
          }

          return fUN_FUNKTIONSDATEN;
        }
        set { 
          fUN_FUNKTIONSDATEN = value;
          _whichField = Choice.fUN_FUNKTIONSDATEN;
        }
        }
        
        protected string fUN_LOESCHUNG;
        public string getFUN_LOESCHUNG()
        {   
          if (_whichField != Choice.fUN_LOESCHUNG) {
            throw new XBException ("field fUN_LOESCHUNG not set");
          }

          return fUN_LOESCHUNG;
        }
        
        public bool isSetFUN_LOESCHUNG()
        {   
          return (_whichField == Choice.fUN_LOESCHUNG);
        }
        
        public void setFUN_LOESCHUNG (string value)
        {
          fUN_LOESCHUNG = value;
          _whichField = Choice.fUN_LOESCHUNG;
        }
        
        /// <summary>
        /// This overload clears the choice to None without touching either stored value, so encode
        /// then writes nothing.
        /// </summary>
        public void setFUN_LOESCHUNG ()
        {
          _whichField = Choice.None;
        }

          
        public string FUN_LOESCHUNG {
        get {
          if (_whichField != Choice.fUN_LOESCHUNG) {
            throw new XBException ("field fUN_LOESCHUNG not set");
          }

          return fUN_LOESCHUNG;
        }
        set { 
          fUN_LOESCHUNG = value;
          _whichField = Choice.fUN_LOESCHUNG;
        }
        }
        

        /// <summary>
        /// Lets callers switch on the active alternative instead of probing each isSet method.
        /// </summary>
        public Choice getWhichField()
        {
          return _whichField;
        }

        
        /// <summary>
        /// Expects the reader on an alternative's start element. If the name matches neither,
        /// nothing is read and _whichField keeps its value. Each branch ends on the next child via
        /// moveToContentElement, and the caller then checks isEndContent.
        /// </summary>
        public virtual void decode (XmlTextReader reader, XBContext xbContext)
        {
          try {
      
            String qname_localName=null;
            String qname_namespaceURI=null;
            qname_localName = reader.LocalName;
            qname_namespaceURI = reader.NamespaceURI;

            if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0], qname_namespaceURI, qname_localName)) {

              // decode a member of choice group ref
              fUN_FUNKTIONSDATEN = new FU_DKZ10_PR_Typ ();
              xbContext.decodeSchemaLocationAttrs (reader);
              fUN_FUNKTIONSDATEN.decode (reader, xbContext, false, false);

              // Set only after the child decode returns, so an exception leaves the previous
              // discriminator in place.
              _whichField = Choice.fUN_FUNKTIONSDATEN;
              XMLStreamHelper.moveToContentElement (reader);

            }
            else if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[1], qname_namespaceURI, qname_localName)) {

              // decode a member of choice group ref
              xbContext.decodeSchemaLocationAttrs (reader);
              String elemText;
              // ReadString takes the element's text, which is passed through DKZ99_Typ.decode
              // before it is stored.
              elemText = reader.ReadString();
              fUN_LOESCHUNG = DKZ99_Typ.decode (elemText, xbContext);            

              _whichField = Choice.fUN_LOESCHUNG;
              XMLStreamHelper.moveToContentElement (reader);

            }

          }
          catch (XmlException e) {
            // Reader errors surface as XBException.
            throw new XBException (e.ToString(), e);
          }
        }


        public virtual void encode (XBXmlEncoder encoder, XBContext xbContext)
        {
          // encode the choice group particles...

          if (_whichField != Choice.None) {
            // None writes nothing, so the default branch is reached only by a Choice value outside
            // the declared members.
            switch (_whichField) {
            case Choice.fUN_FUNKTIONSDATEN:
              encoder.encodeStartElement ("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
              fUN_FUNKTIONSDATEN.encode (encoder, xbContext, null, false);
              encoder.encodeEndElement ();
              break;
            case Choice.fUN_LOESCHUNG:
              encoder.encodeStartElement ("FUN_LOESCHUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
              // Mirrors decode: the stored string goes through DKZ99_Typ.encode before it is
              // written as element text.
              string elemText = DKZ99_Typ.encode (fUN_LOESCHUNG, xbContext);
              encoder.encodeChars (elemText);
              encoder.encodeEndElement ();
              break;
            default:
              throw new XBException ("no field set for choice group");
            }
          }
        }

    } // end class FUN_PR_Typ_2

} // namespace FdbTypen
