/*
 * Represents a two-way choice between a FUN_FUNKTIONSDATEN element holding an FU_DKZ10_RK_Typ and
 * a FUN_LOESCHUNG element holding text converted with DKZ99_Typ. The choice is tracked by
 * _whichField. A containing type can call the static acceptsElem on the reader's current element,
 * then decode, which reads only the matching alternative and leaves the reader on the following
 * child. encode emits the active alternative with its tag, or nothing for None. Each setter
 * changes the discriminator but leaves the other alternative's field untouched, so getters depend
 * only on _whichField.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen {
    public class FUN_RK_Typ_2 {

        public static readonly XBQualifiedName XSD_TYPE =
            new XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_RK_Typ_2");


        /// <summary>
        /// Element names tested by acceptsElem and decode: FUN_FUNKTIONSDATEN at index 0, checked
        /// first, and FUN_LOESCHUNG at index 1.
        /// </summary>
        static protected object[] particleInfo =
            {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_LOESCHUNG"),
            };

        /// <summary>
        /// True when the name matches either alternative. Being static, it needs no instance to
        /// decide whether decode applies.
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
          /// Starting state of _whichField, so a fresh object reports no alternative.
          /// </summary>
          None,
          fUN_FUNKTIONSDATEN,
          fUN_LOESCHUNG
        }
        /// <summary>
        /// Every getter and isSet call compares against this field rather than testing the value
        /// fields for null.
        /// </summary>
        protected Choice _whichField;
        protected bool elementEmpty;

        
        protected FU_DKZ10_RK_Typ fUN_FUNKTIONSDATEN;
        public FU_DKZ10_RK_Typ getFUN_FUNKTIONSDATEN()
        {   
          // Throws whenever another alternative, or None, is active, regardless of what the field
          // holds.
          if (_whichField != Choice.fUN_FUNKTIONSDATEN) {
            throw new XBException ("field fUN_FUNKTIONSDATEN not set");
          }

          return fUN_FUNKTIONSDATEN;
        }
        
        public bool isSetFUN_FUNKTIONSDATEN()
        {   
          return (_whichField == Choice.fUN_FUNKTIONSDATEN);
        }
        
        public void setFUN_FUNKTIONSDATEN (FU_DKZ10_RK_Typ value)
        {
          // Switches the choice to FUN_FUNKTIONSDATEN. A previous FUN_LOESCHUNG string is kept but
          // hidden behind the discriminator.
          fUN_FUNKTIONSDATEN = value;
          _whichField = Choice.fUN_FUNKTIONSDATEN;
        }
        
        public FU_DKZ10_RK_Typ FUN_FUNKTIONSDATEN {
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
        /// With no argument, this resets the choice to None and leaves both stored values as they
        /// are, so encode writes nothing.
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
        /// Returns the active alternative, so callers can dispatch with one switch.
        /// </summary>
        public Choice getWhichField()
        {
          return _whichField;
        }

        
        /// <summary>
        /// Reader must be on a candidate start element. An unmatched name leaves both the reader
        /// and _whichField unchanged. A matched branch decodes the element, then
        /// moveToContentElement advances to the next sibling for the caller.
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
              fUN_FUNKTIONSDATEN = new FU_DKZ10_RK_Typ ();
              xbContext.decodeSchemaLocationAttrs (reader);
              fUN_FUNKTIONSDATEN.decode (reader, xbContext, false, false);

              // Updated only after the nested decode returns, so a throw there leaves the earlier
              // discriminator.
              _whichField = Choice.fUN_FUNKTIONSDATEN;
              XMLStreamHelper.moveToContentElement (reader);

            }
            else if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[1], qname_namespaceURI, qname_localName)) {

              // decode a member of choice group ref
              xbContext.decodeSchemaLocationAttrs (reader);
              String elemText;
              // The element's text is read with ReadString and converted with DKZ99_Typ.decode
              // into the stored string.
              elemText = reader.ReadString();
              fUN_LOESCHUNG = DKZ99_Typ.decode (elemText, xbContext);            

              _whichField = Choice.fUN_LOESCHUNG;
              XMLStreamHelper.moveToContentElement (reader);

            }

          }
          catch (XmlException e) {
            // XmlException is rewrapped as XBException with the original as its inner exception.
            throw new XBException (e.ToString(), e);
          }
        }


        public virtual void encode (XBXmlEncoder encoder, XBContext xbContext)
        {
          // encode the choice group particles...

          if (_whichField != Choice.None) {
            // Reached only when an alternative is set. The default case catches a Choice value
            // that is neither None nor a declared alternative.
            switch (_whichField) {
            case Choice.fUN_FUNKTIONSDATEN:
              encoder.encodeStartElement ("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
              fUN_FUNKTIONSDATEN.encode (encoder, xbContext, null, false);
              encoder.encodeEndElement ();
              break;
            case Choice.fUN_LOESCHUNG:
              encoder.encodeStartElement ("FUN_LOESCHUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
              // Converted with DKZ99_Typ.encode, matching the DKZ99_Typ.decode used when reading.
              string elemText = DKZ99_Typ.encode (fUN_LOESCHUNG, xbContext);
              encoder.encodeChars (elemText);
              encoder.encodeEndElement ();
              break;
            default:
              throw new XBException ("no field set for choice group");
            }
          }
        }

    } // end class FUN_RK_Typ_2

} // namespace FdbTypen
