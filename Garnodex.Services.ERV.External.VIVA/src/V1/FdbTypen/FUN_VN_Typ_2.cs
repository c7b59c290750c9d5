/*
 * Holds one optional choice between a FUN_FUNKTIONSDATEN child of type FU_DKZ10_VN_Typ and a
 * FUN_LOESCHUNG string, with _whichField recording which branch is active. It has no element of
 * its own. The enclosing type calls acceptsElem to test the current child, then decode, which
 * reads the matching element and advances the reader. encode writes the chosen element, or nothing
 * when no branch is chosen. Getters check _whichField rather than null, so the value of an
 * unchosen branch is never returned.
 */
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {
// 
// This type mapped to schema anonymous group {ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen}FUN_VN_Typ_2
// 
public class FUN_VN_Typ_2 {


		
	  // 
	  // Indicates which field is chosen in <choice> group
	  // 

    public enum Choice {
        None, // for undefined union and xs:choice
        fUN_FUNKTIONSDATEN,
        fUN_LOESCHUNG
    };

		/// <summary>
		/// Starts as None, so a new instance encodes to nothing and both getters throw until a
		/// setter or decode picks a branch.
		/// </summary>
		protected Choice _whichField;

		protected bool elementEmpty;

	  // 
	  // Choice field mapped to property named fUN_FUNKTIONSDATEN
	  // 

    protected FU_DKZ10_VN_Typ fUN_FUNKTIONSDATEN;
    
    public FU_DKZ10_VN_Typ getFUN_FUNKTIONSDATEN () {
        if (_whichField != Choice.fUN_FUNKTIONSDATEN) {
            throw new XBException ("field fUN_FUNKTIONSDATEN not set");
        }
        else {
            return fUN_FUNKTIONSDATEN;
        }
    }

    public bool isSetFUN_FUNKTIONSDATEN () {
        return (_whichField == Choice.fUN_FUNKTIONSDATEN);
    }

    /// <summary>
    /// Switches the choice. The other branch keeps its stored value, but its getter now throws and
    /// encode ignores it.
    /// </summary>
    public void setFUN_FUNKTIONSDATEN (FU_DKZ10_VN_Typ value) {
        fUN_FUNKTIONSDATEN = value;
        _whichField = Choice.fUN_FUNKTIONSDATEN;
    }

    // Alternative access method for property named fUN_FUNKTIONSDATEN 
    public FU_DKZ10_VN_Typ FUN_FUNKTIONSDATEN { get { 
        if (_whichField != Choice.fUN_FUNKTIONSDATEN) {
            throw new XBException ("field fUN_FUNKTIONSDATEN not set");
        }
        else {
            return fUN_FUNKTIONSDATEN;
        } 
      } set { 
          fUN_FUNKTIONSDATEN = value; 
          _whichField = Choice.fUN_FUNKTIONSDATEN;
      } }
	  // 
	  // Choice field mapped to property named fUN_LOESCHUNG
	  // 

    protected string fUN_LOESCHUNG;
    
    public string getFUN_LOESCHUNG () {
        if (_whichField != Choice.fUN_LOESCHUNG) {
            throw new XBException ("field fUN_LOESCHUNG not set");
        }
        else {
            return fUN_LOESCHUNG;
        }
    }

    public bool isSetFUN_LOESCHUNG () {
        return (_whichField == Choice.fUN_LOESCHUNG);
    }

    public void setFUN_LOESCHUNG (string value) {
        fUN_LOESCHUNG = value;
        _whichField = Choice.fUN_LOESCHUNG;
    }

    /// <summary>
    /// This overload clears the choice instead of storing a value, so encode writes nothing for the
    /// group afterwards; the last stored string stays in its field.
    /// </summary>
    public void setFUN_LOESCHUNG () {
        _whichField = Choice.None;
    }

    // Alternative access method for property named fUN_LOESCHUNG 
    public string FUN_LOESCHUNG { get { 
        if (_whichField != Choice.fUN_LOESCHUNG) {
            throw new XBException ("field fUN_LOESCHUNG not set");
        }
        else {
            return fUN_LOESCHUNG;
        } 
      } set { 
          fUN_LOESCHUNG = value; 
          _whichField = Choice.fUN_LOESCHUNG;
      } }

    /// <summary>
    /// Branch on this value before calling a getter, since the getter for the inactive branch
    /// throws.
    /// </summary>
    public Choice getWhichField() {
      return _whichField;
    }
    
    /// <summary>
    /// Tests whether the current child starts this group, using either name. For example,
    /// FUN_LOESCHUNG returns true and RECHTSTATSACHE returns false.
    /// </summary>
    public static bool acceptsElem (string elemNs, string elemLocalName) {
        if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [0], elemNs, elemLocalName)) {
            return true;
        }
        else if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [1], elemNs, elemLocalName)) {
            return true;
        }
        else {
            return false;
        }
    }

		// 
		// Methods of XBObject interface
		// 

		public 			virtual void decode (XmlTextReader reader, XBContext xbContext) {
		    try {
		        string currentLocalName = null;
		        string currentNS = null;

		        // The reader must already be on the child's start element; nothing here skips to
		        // it.
		        currentLocalName = reader.LocalName;
		        currentNS = reader.NamespaceURI;

		        // If neither name matches, nothing is read and _whichField keeps its previous
		        // value.
		        if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [0], currentNS, currentLocalName)) {
		            // Field fUN_FUNKTIONSDATEN is mapped to XML element named FUN_FUNKTIONSDATEN
		            fUN_FUNKTIONSDATEN = new FU_DKZ10_VN_Typ ();
		            xbContext.decodeSchemaLocationAttrs (reader);
		            fUN_FUNKTIONSDATEN.decode (reader, xbContext, false, false);
		            _whichField = Choice.fUN_FUNKTIONSDATEN;
		            // Moves past the decoded child, so the caller's end check sees the next
		            // sibling or the parent's closing tag.
		            XMLStreamHelper.moveToContentElement (reader);
		        }
		        else if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [1], currentNS, currentLocalName)) {
		            // Field fUN_LOESCHUNG is mapped to XML element named FUN_LOESCHUNG
		            xbContext.decodeSchemaLocationAttrs (reader);
		            // ReadString collects the element's text, and DKZ99_Typ.decode turns it into
		            // the stored string.
		            string tmpStr = reader.ReadString ();
		            fUN_LOESCHUNG = DKZ99_Typ.decode (tmpStr, xbContext);
		            _whichField = Choice.fUN_LOESCHUNG;
		            XMLStreamHelper.moveToContentElement (reader);
		        }
		    }
		    catch (XmlException e) {
		        throw new XBException (e.ToString (), e);
		    }

		}

		public 			virtual void encode (XBXmlEncoder encoder, XBContext xbContext) {
		    // Each branch writes its own start and end tags in the shared namespace; None writes
		    // nothing, which is how the optional group is left out.
		    switch (_whichField) {
		    case Choice.None:
		    break;
		    case Choice.fUN_FUNKTIONSDATEN:
		        encoder.encodeStartElement ("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		        fUN_FUNKTIONSDATEN.encode (encoder, xbContext, null, false);
		    encoder.encodeEndElement ();
		    break;
		    case Choice.fUN_LOESCHUNG:
		        encoder.encodeStartElement ("FUN_LOESCHUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		        string tmpStr = DKZ99_Typ.encode (fUN_LOESCHUNG, xbContext);
		        encoder.encodeChars (tmpStr);
		    encoder.encodeEndElement ();
		    break;
		    // Reached only for a Choice value outside the declared members.
		    default:
		        throw new XBException ("no field set for choice group");
		    }; // switch
		}

		public 			FUN_VN_Typ_2 () {
		}

    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_VN_Typ_2");
    /// <summary>
    /// Index 0 and index 1 are the two choice elements that acceptsElem and decode check.
    /// </summary>
    protected static object[] particleInfo = new object [] {new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"),
       new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_LOESCHUNG")};
}
} // Namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
