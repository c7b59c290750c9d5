/*
 * Holds a choice between two string values, PNR and PNRneu, with _whichField recording which one
 * is active. Getters throw unless their branch is active, and setters store the value and switch
 * the branch. decode expects the reader already on a PNR or PNRneu element, as tested beforehand
 * with acceptsElem, and fills the matching branch. encode writes the active branch as its own
 * element. Both strings keep their values when the branch changes, so only _whichField decides
 * what is read and written.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen {
   using com.objsys.xbinder.runtime;
   using System.Xml;
   
   public class KEY_FUN_Typ_1 {
      
      public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(
      				"ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", 
      				"KEY_FUN_Typ_1");
      /// <summary>
      /// Filled by the static constructor with the PNR name at index 0 and the PNRneu name at index
      /// 1, which acceptsElem and decode test in that order.
      /// </summary>
      protected static object[] particleInfo = new object[2];
      protected Choice _whichField;
      protected bool elementEmpty;
      
      protected string pNR;
      
      protected string pNRneu;
      static KEY_FUN_Typ_1() {
         KEY_FUN_Typ_1.particleInfo[0] = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", 
         			"PNR");
         KEY_FUN_Typ_1.particleInfo[1] = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", 
         			"PNRneu");
      }

      /// <summary>
      /// Lets a containing type test a child element before constructing this class, so an
      /// unmatched element can be reported there.
      /// </summary>
      public static bool acceptsElem(System.String elemNs, System.String elemLocalName) {
         if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName))
            return true;
         if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName))
            return true;
         return false;
      }
      
      public string getPNR() {
         if (_whichField!=Choice.pNR) {
            throw new XBException("field pNR not set");
         }
         return pNR;
      }
      
      public bool isSetPNR() {
         return _whichField==Choice.pNR;
      }
      
      public void setPNR(string value) {
         pNR = value;
         _whichField = Choice.pNR;
      }
      
      /// <summary>
      /// Sets the choice to None whatever branch was active, not only PNR. Afterwards both getters
      /// throw and encode fails until a value is set again, and the stored string is kept.
      /// </summary>
      public void setPNR() {
		 _whichField = Choice.None;
      }
      
      public string PNR {
		 get {
            if (_whichField!=Choice.pNR) {
               throw new XBException("field pNR not set");
            }
            return pNR;
         }
         
		 set {
            pNR = value;
            _whichField = Choice.pNR;
         }
         
      }

      public string getPNRneu() {
         if (_whichField!=Choice.pNRneu) {
            throw new XBException("field pNRneu not set");
         }
         return pNRneu;
      }
      
      public bool isSetPNRneu() {
         return _whichField==Choice.pNRneu;
      }
      
      public void setPNRneu(string value) {
         pNRneu = value;
         _whichField = Choice.pNRneu;
      }
      
      /// <summary>
      /// Like the no-argument setPNR, this clears the active branch even when that branch is PNR.
      /// </summary>
      public void setPNRneu() {
		 _whichField = Choice.None;
      }
      
      public string PNRneu {
		 get {
            if (_whichField!=Choice.pNRneu) {
               throw new XBException("field pNRneu not set");
            }
            return pNRneu;
         }
         
		 set {
            pNRneu = value;
            _whichField = Choice.pNRneu;
         }
         
      }

      public Choice getWhichField() {
         return _whichField;
      }
      
      public enum Choice {
		 None,
		 pNR,
		 pNRneu
      }
      
      public virtual void decode(XmlTextReader reader, XBContext xbContext) {
         try {
            string elemLocalName = null;
            string elemNs = null;
            elemLocalName = reader.LocalName;
            elemNs = reader.NamespaceURI;
            if (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], 
            		elemNs, elemLocalName)) {
               // The text goes through FB_FUN_KEY_PNR.decode, so "ABC" is accepted, while a value
               // of any other length throws before the field or _whichField changes.
               xbContext.decodeSchemaLocationAttrs(reader);
               string textVal = reader.ReadString();
               pNR = FdbTypen.FB_FUN_KEY_PNR.decode(textVal, xbContext);
               _whichField = Choice.pNR;
               // Advances to the next content item so the caller can check for a sibling or the
               // parent's end tag.
               XMLStreamHelper.moveToContentElement(reader);
            } else if (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], 
            		elemNs, elemLocalName)) {
               xbContext.decodeSchemaLocationAttrs(reader);
               string textVal = reader.ReadString();
               pNRneu = FdbTypen.FB_FUN_KEY_PNRneu.decode(textVal, xbContext);
               _whichField = Choice.pNRneu;
               XMLStreamHelper.moveToContentElement(reader);
            } else {
               throw new XBException("Unexpected element: " + 
               			XBQualifiedName.toString(elemNs, elemLocalName));
            }
         } catch (XmlException ex) {
            throw new XBException(ex.ToString(), ex);
         }
      }
      
      public virtual void encode(XBXmlEncoder encoder,
      							 XBContext xbContext) {
         // A new instance starts at None, the first enum member, so encoding it before any setter
         // is called throws here.
         if (_whichField==Choice.None) {
            throw new XBException("no field set in choice group");
         }
         switch (_whichField) {
            case Choice.pNR:
               encoder.encodeStartElement("PNR", FdbTypen._FdbTypen.NS_URI, 
               			FdbTypen._FdbTypen.NS_PREFIX);
               // The same length and pattern check runs here, so an invalid PNR throws after the
               // start element has already gone to the encoder.
               string textVal = FdbTypen.FB_FUN_KEY_PNR.encode(pNR, 
               			xbContext);
               encoder.encodeChars(textVal);
               encoder.encodeEndElement();
               break;
            case Choice.pNRneu:
               encoder.encodeStartElement("PNRneu", FdbTypen._FdbTypen.NS_URI, 
               			FdbTypen._FdbTypen.NS_PREFIX);
               string textVal0 = FdbTypen.FB_FUN_KEY_PNRneu.encode(pNRneu, 
               			xbContext);
               encoder.encodeChars(textVal0);
               encoder.encodeEndElement();
               break;
            default:
               throw new XBException("no field set for choice group");
         }
      }
   }
}
