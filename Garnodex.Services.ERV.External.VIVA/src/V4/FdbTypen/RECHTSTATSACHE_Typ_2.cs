/*
 * Holds a choice between an RTS element, decoded into an RTS_DKZ50_E_Typ object, and an
 * RTS_LOESCHUNG element whose text is checked through DKZ99_Typ, with _whichField naming the
 * active branch. A containing type calls acceptsElem on the current child and then decode, which
 * fills the matching branch and advances the reader. encode writes the active branch as its own
 * element. Switching branches leaves the other field's value in place, and only _whichField
 * decides what getters return and what is written.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen {
   using com.objsys.xbinder.runtime;
   using System.Xml;
   
   
   public class RECHTSTATSACHE_Typ_2 {
      
      public static readonly XBQualifiedName XSD_TYPE = 
         new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "RECHTSTATSACHE_Typ_2");
      
      /// <summary>
      /// The RTS name is at index 0 and the RTS_LOESCHUNG name at index 1, and acceptsElem and
      /// decode test them in that order.
      /// </summary>
      protected static object[] particleInfo = 
         {
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "RTS"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "RTS_LOESCHUNG")
         };
      protected Choice _whichField;
      protected bool elementEmpty;
      
      protected RTS_DKZ50_E_Typ rTS;
      
      protected string rTS_LOESCHUNG;
      public static bool acceptsElem(string elemNs, string elemLocalName) {
         if (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], elemNs, elemLocalName)) {
            return true;
         }
         if (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], elemNs, elemLocalName)) {
            return true;
         }
         return false;
      }
      public RTS_DKZ50_E_Typ getRTS() {
         if (_whichField!=Choice.rTS) {
            throw new XBException("field rTS not set");
         }
         return rTS;
      }
      
      public bool isSetRTS() {
         return _whichField==Choice.rTS;
      }
      
      public void setRTS(RTS_DKZ50_E_Typ value) {
         rTS = value;
         _whichField = Choice.rTS;
      }
      
      public RTS_DKZ50_E_Typ RTS {
		 get {
            if (_whichField!=Choice.rTS) {
               throw new XBException("field rTS not set");
            }
            return rTS;
         }
         
		 set {
            rTS = value;
            _whichField = Choice.rTS;
         }
         
      }

      public string getRTS_LOESCHUNG() {
         if (_whichField!=Choice.rTS_LOESCHUNG) {
            throw new XBException("field rTS_LOESCHUNG not set");
         }
         return rTS_LOESCHUNG;
      }
      
      public bool isSetRTS_LOESCHUNG() {
         return _whichField==Choice.rTS_LOESCHUNG;
      }
      
      public void setRTS_LOESCHUNG(string value) {
         rTS_LOESCHUNG = value;
         _whichField = Choice.rTS_LOESCHUNG;
      }
      
      /// <summary>
      /// Clears the active branch whichever one it was, including rTS, after which both getters
      /// throw and encode fails. There is no no-argument setRTS to match it.
      /// </summary>
      public void setRTS_LOESCHUNG() {
		 _whichField = Choice.None;
      }
      
      public string RTS_LOESCHUNG {
		 get {
            if (_whichField!=Choice.rTS_LOESCHUNG) {
               throw new XBException("field rTS_LOESCHUNG not set");
            }
            return rTS_LOESCHUNG;
         }
         
		 set {
            rTS_LOESCHUNG = value;
            _whichField = Choice.rTS_LOESCHUNG;
         }
         
      }

      public Choice getWhichField() {
         return _whichField;
      }
      
      public enum Choice {
		 None,
		 rTS,
		 rTS_LOESCHUNG
      }
      
      public virtual void decode(XmlTextReader reader, XBContext xbContext) {
         try {
            string elemLocalName = null;
            string elemNs = null;
            elemLocalName = reader.LocalName;
            elemNs = reader.NamespaceURI;
            if (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], 
            		elemNs, elemLocalName)) {
               // A new RTS_DKZ50_E_Typ decodes the RTS element itself, attributes included, with
               // isNilled and hasDefault both false, and replaces any earlier rTS object.
               rTS = new RTS_DKZ50_E_Typ();
               xbContext.decodeSchemaLocationAttrs(reader);
               rTS.decode(reader, xbContext, false, false);
               _whichField = Choice.rTS;
               // Advances to the next content item so the parent's isEndContent check sees either
               // a further sibling or its own end tag.
               XMLStreamHelper.moveToContentElement(reader);
            } else if (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], 
            		elemNs, elemLocalName)) {
               xbContext.decodeSchemaLocationAttrs(reader);
               // The text is checked by DKZ99_Typ.decode before the field and _whichField are
               // updated, so a rejected value leaves the previous choice in place.
               string textVal = reader.ReadString();
               rTS_LOESCHUNG = DKZ99_Typ.decode(textVal, xbContext);
               _whichField = Choice.rTS_LOESCHUNG;
               XMLStreamHelper.moveToContentElement(reader);
            } else {
               // Reached when decode is called on an element that neither stored name matches, and
               // the element's namespace and local name go into the message.
               throw new XBException("Unexpected element: " + 
               			XBQualifiedName.toString(elemNs, elemLocalName));
            }
         } catch (XmlException ex) {
            throw new XBException(ex.ToString(), ex);
         }
      }
      
      public virtual void encode(XBXmlEncoder encoder,
      							 XBContext xbContext) {
         // A new instance starts at None, so encode throws until a setter has picked a branch.
         if (_whichField==Choice.None) {
            throw new XBException("no field set in choice group");
         }
         switch (_whichField) {
            case Choice.rTS:
               encoder.encodeStartElement("RTS", FdbTypen._FdbTypen.NS_URI, 
               			FdbTypen._FdbTypen.NS_PREFIX);
               // The RTS tags are written here, and the object fills in its content with a null
               // declared type and ignoreContent false.
               rTS.encode(encoder, xbContext, 
               			null, false);
               encoder.encodeEndElement();
               break;
            case Choice.rTS_LOESCHUNG:
               encoder.encodeStartElement("RTS_LOESCHUNG", FdbTypen._FdbTypen.NS_URI, 
               			FdbTypen._FdbTypen.NS_PREFIX);
               // The text passes through DKZ99_Typ.encode before being written, so a value it
               // rejects throws after the start element has been emitted.
               string textVal = DKZ99_Typ.encode(rTS_LOESCHUNG, 
               			xbContext);
               encoder.encodeChars(textVal);
               encoder.encodeEndElement();
               break;
            default:
               throw new XBException("no field set for choice group");
         }
      }
   }
}
