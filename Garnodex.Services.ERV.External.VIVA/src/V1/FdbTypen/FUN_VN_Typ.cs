/*
 * Maps one XML complex type to an object and back. Its content has three parts in order: a
 * required KEY, an optional FUN_VN_Typ_2 choice that holds either FUN_FUNKTIONSDATEN or
 * FUN_LOESCHUNG, and any number of RECHTSTATSACHE elements. decode handles namespaces,
 * empty-element detection and attributes, then calls decodeContent to read the children in that
 * order. encodeContent writes the children back in the same order. The getters and properties
 * share their fields with both paths, so a decoded value can be read, changed and encoded again.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {

// 
// This type mapped to schema complex type {ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen}FUN_VN_Typ
// 
public class FUN_VN_Typ : com.objsys.xbinder.runtime.XBComplexType {


		
	  // 
	  // True if XML element was empty
	  // 

		protected bool elementEmpty;

	  // 
	  // Schema particle mapped to property named kEY
	  // 

    protected KEY_FUN_Typ kEY;
    
    /// <summary>
    /// Throws XBException when KEY is null instead of returning null; check isSetKEY when absence
    /// is possible.
    /// </summary>
    public KEY_FUN_Typ getKEY () {
        if (kEY == null) {
            throw new XBException ("field kEY not set");
        }
        else {
            return kEY;
        }
    }

    public bool isSetKEY () {
        return kEY != null;
    }

    /// <summary>
    /// Null is accepted here, but encodeContent then refuses to write the element.
    /// </summary>
    public void setKEY (KEY_FUN_Typ value) {
        kEY = value;
    }

    // Alternative access method for property named kEY 
    public KEY_FUN_Typ KEY { get { 
        if (kEY == null) {
            throw new XBException ("field kEY not set");
        }
        else {
            return kEY;
        } 
      } set { 
          kEY = value; 
      } }
	  // 
	  // Schema particle mapped to property named FUN_VN_Typ_2
	  // 

    protected FUN_VN_Typ_2 fUN_VN_Typ_2;
    
    /// <summary>
    /// Throws when no group was decoded or set, which is normal for XML that has neither
    /// FUN_FUNKTIONSDATEN nor FUN_LOESCHUNG after KEY.
    /// </summary>
    public FUN_VN_Typ_2 getFUN_VN_Typ_2 () {
        if (fUN_VN_Typ_2 == null) {
            throw new XBException ("field fUN_VN_Typ_2 not set");
        }
        else {
            return fUN_VN_Typ_2;
        }
    }

    public bool isSetFUN_VN_Typ_2 () {
        return fUN_VN_Typ_2 != null;
    }

    public void setFUN_VN_Typ_2 (FUN_VN_Typ_2 value) {
        fUN_VN_Typ_2 = value;
    }

    // Alternative access method for property named fUN_VN_Typ_2 
    public FUN_VN_Typ_2 FUN_VN_Typ_2 { get { 
        if (fUN_VN_Typ_2 == null) {
            throw new XBException ("field fUN_VN_Typ_2 not set");
        }
        else {
            return fUN_VN_Typ_2;
        } 
      } set { 
          fUN_VN_Typ_2 = value; 
      } }
	  // 
	  // Schema particle mapped to property named RECHTSTATSACHE
	  // 

    protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;
    
    /// <summary>
    /// Lazily creates an empty list, so merely reading it makes isSetRECHTSTATSACHE true; items
    /// added to the returned list are written by encode.
    /// </summary>
    public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE () {
        if (rECHTSTATSACHE == null) {
            rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
        }

        return rECHTSTATSACHE;
    }

    public bool isSetRECHTSTATSACHE () {
        return rECHTSTATSACHE != null;
    }

    /// <summary>
    /// After unsetting, encodeContent writes no RECHTSTATSACHE elements, and the next getter call
    /// starts a new empty list.
    /// </summary>
    public void unsetRECHTSTATSACHE () {
        rECHTSTATSACHE = null;
    }

    public IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE { get { 
        if (rECHTSTATSACHE == null) {
            rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
        }

        return rECHTSTATSACHE;
      } }

		/// <summary>
		/// No attributes are declared: nothing is validated, every attribute goes unhandled and
		/// none are written.
		/// </summary>
		protected 			virtual void validateAttrs (bool[] _attrPresenceFlags) {
		}

		protected 			virtual bool decodeAttr (string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
        return false;
    }

		protected 			virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext) {
		}

		/// <summary>
		/// Returns whether unread content remains after the children. decode passes true for
		/// decodeAllContent, so leftovers raise an error there.
		/// </summary>
		protected 			virtual bool decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
		    bool moreContent;

		    try {
		        // An empty element has no KEY, which ends in the occurrence exception of the outer
		        // else branch.
		        if (elementEmpty) {
		            moreContent = false;
		        }
		        else {
		            moreContent = XMLStreamHelper.moveToContentElement (reader);
		        }

		        if (moreContent) {
		            string currentLocalName = null;
		            string currentNS = null;

		            // These two names track the reader's current element and are refreshed after
		            // every successful step.
		            currentLocalName = reader.LocalName;
		            currentNS = reader.NamespaceURI;

		            // Field kEY is mapped to XML element named KEY
		            if (moreContent && (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [0], currentNS, currentLocalName))) {
		                kEY = new KEY_FUN_Typ ();
		                xbContext.decodeSchemaLocationAttrs (reader);
		                kEY.decode (reader, xbContext, false, false);
		                // Advances to the next child or the closing tag; the names are updated
		                // only while a child remains.
		                moreContent = XMLStreamHelper.moveToContentElement (reader);
		                if (moreContent) {
		                    currentLocalName = reader.LocalName;
		                    currentNS = reader.NamespaceURI;
		                }
		            }
		            else {
		                if (moreContent) {
		                    // KEY is mandatory and must be first, so any other element here is
		                    // rejected.
		                    throw new XBUnexpectedElementException (currentNS, currentLocalName);
		                }
		                else {
		                    throw new XBOccurrencesException (0, "kEY");
		                }
		            }

		            // field fUN_VN_Typ_2 is mapped as an anonymous group
		            if (moreContent && FUN_VN_Typ_2.acceptsElem (currentNS, currentLocalName)) {
		                // anonymous type defined for element fUN_VN_Typ_2
		                fUN_VN_Typ_2 = new FUN_VN_Typ_2 ();
		                fUN_VN_Typ_2.decode (reader, xbContext);
		                // FUN_VN_Typ_2.decode has already moved the reader on, so this only tests
		                // whether the closing tag was reached.
		                moreContent = !XMLStreamHelper.isEndContent (reader);
		                if (moreContent) {
		                    currentLocalName = reader.LocalName;
		                    currentNS = reader.NamespaceURI;
		                }
		            }

		            int rECHTSTATSACHEOcc = 0;
		            // Replaces any earlier list, so decoding again discards old items, and a
		            // decoded instance always reports the list as set.
		            rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();

		            if (moreContent) {
		                // Collects consecutive RECHTSTATSACHE elements. For example, KEY,
		                // FUN_LOESCHUNG and three RECHTSTATSACHE give a chosen group and a list of
		                // 3.
		                while (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [1], currentNS, currentLocalName)) {
		                    // Field rECHTSTATSACHE is mapped to XML element named RECHTSTATSACHE
		                    RECHTSTATSACHE_Typ tmp_rECHTSTATSACHE = new RECHTSTATSACHE_Typ ();
		                    xbContext.decodeSchemaLocationAttrs (reader);
		                    tmp_rECHTSTATSACHE.decode (reader, xbContext, false, false);
		                    rECHTSTATSACHE.Add (tmp_rECHTSTATSACHE);
		                    rECHTSTATSACHEOcc += 1;
		                    moreContent = XMLStreamHelper.moveToContentElement (reader);
		                    if (!moreContent)
		                        break;
		                    currentLocalName = reader.LocalName;
		                    currentNS = reader.NamespaceURI;
		                }
		            }

		            // A child out of schema order, such as a second KEY, is left unread and
		            // triggers this error.
		            if (decodeAllContent && moreContent) {
		                throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
		            }

		        }
		        else {
		            throw new XBOccurrencesException (0);
		        }
		    }
		    catch (XmlException e) {
		        // Rewraps reader errors so every decode failure surfaces as XBException.
		        throw new XBException (e.ToString (), e);
		    }

		    return moreContent;
		}

		protected 			virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext) {
		    // Failing here, before output starts, avoids writing a partial KEY element.
		    if (kEY == null) {
		        throw new XBException ("field kEY not set");
		    }

		    // This method writes the KEY tags because the child's encode receives no element name.
		    encoder.encodeStartElement ("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		    kEY.encode (encoder, xbContext, null, false);
		    encoder.encodeEndElement ();
		    // FUN_VN_Typ_2.encode writes its own element tags and writes nothing when its choice
		    // is None.
		    if (fUN_VN_Typ_2 != null) {
		    fUN_VN_Typ_2.encode (encoder, xbContext);
		    }

		    // One RECHTSTATSACHE element per list item, in list order.
		    if (rECHTSTATSACHE != null) {
		        foreach (RECHTSTATSACHE_Typ tmpRECHTSTATSACHE in rECHTSTATSACHE) {
		            encoder.encodeStartElement ("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		            tmpRECHTSTATSACHE.encode (encoder, xbContext, null, false);
		            encoder.encodeEndElement ();
		        }
		    }
		}

		// 
		// Methods of XBObject interface
		// 

		public 			virtual void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
		    // Left null because no attributes are tracked for this type.
		    bool[] attrPresenceFlag = null;

		    decodeNamespaces (reader);

		    // Set before decodeContent, which reads it to decide whether to look for children at
		    // all.
		    elementEmpty = XMLStreamHelper.checkEmptyElement (reader);

		    // decode XML attributes
		    bool moreAttribs = reader.MoveToFirstAttribute ();
		    // Attribute values are ignored, because decodeAttr handles none.
		    while (moreAttribs) {
		        string text = reader.Value;
		        string ns = reader.NamespaceURI;
		        string name = reader.LocalName;
		        string prefix = reader.Prefix;

		        // XMLSchema-instance attributes and namespace declarations are also
		        // returned by the XmlTextReader as attributes. These should not be
		        // decoded by derived type.
		        
		        if ((ns.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0) && (ns.CompareTo ("http://www.w3.org/2000/xmlns/") != 0)) {
		            decodeAttr (name, ns, prefix, text, attrPresenceFlag, xbContext);
		        }

		        moreAttribs = reader.MoveToNextAttribute ();
		    }

		    validateAttrs (attrPresenceFlag);

		    // A nilled element skips decodeContent, leaving all fields as they were.
		    if (isNilled) {
		        // Reader is positioned on the "empty" XML element which isn't allowed here.
		        XMLStreamHelper.assertEmptyElement (reader);
		    }
		    else {
		        // Decode all the content, including minOccurs=0 fields.
		        decodeContent (reader, xbContext, true);
		    }
		}

		public 			virtual void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
		    encodeNamespaces (encoder);
		    // xsi:type is emitted only when a declared type is passed and is not XSD_TYPE.
		    if (elemDeclType != null && !XSD_TYPE.equals (elemDeclType)) {
		        encoder.encodeXsiType (XSD_TYPE);
		    }

		    encodeAttrs (encoder, xbContext);

		    // An XML element with xsi:nil is an element that's present but doesn't have any child content.
		    if (ignoreContent) {
		        encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
		    }
		    else {
		        encodeContent (encoder, xbContext);
		    }
		}

		public 			FUN_VN_Typ () {
		}

    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_VN_Typ");
    /// <summary>
    /// Index 0 is KEY and index 1 is RECHTSTATSACHE, matching decodeContent's order; FUN_VN_Typ_2
    /// keeps its own names.
    /// </summary>
    protected static object[] particleInfo = new object [] {new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"),
       new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")};
}
} // Namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
