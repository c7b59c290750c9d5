/*
 * Maps one XML complex type to an object and back. decode walks an XmlTextReader through three
 * parts in order: a required KEY element, an optional anonymous group handled by FUN_TR_Typ_2, and
 * any number of RECHTSTATSACHE elements. encode writes the same three parts in the same order.
 * decode reads namespaces, records whether the element is empty and skips attributes before
 * handing off to decodeContent, which depends on elementEmpty being set first. The accessor
 * methods and the properties share the same fields, so what decode stores is what the getters
 * return and what encode writes back.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {

// 
// This type mapped to schema complex type {ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen}FUN_TR_Typ
// 
public class FUN_TR_Typ : com.objsys.xbinder.runtime.XBComplexType {


		
	  // 
	  // True if XML element was empty
	  // 

		protected bool elementEmpty;

	  // 
	  // Schema particle mapped to property named kEY
	  // 

    protected KEY_FUN_Typ kEY;
    
    /// <summary>
    /// Throws XBException instead of returning null, so call isSetKEY first when KEY may be absent,
    /// as on an instance that was never decoded or set.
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
    /// Accepts null, which makes getKEY, the KEY property getter and encodeContent throw until a
    /// value is set again.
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
	  // Schema particle mapped to property named FUN_TR_Typ_2
	  // 

    protected FUN_TR_Typ_2 fUN_TR_Typ_2;
    
    /// <summary>
    /// Follows the same throw-on-null rule as getKEY, but the group is optional, so a decoded
    /// instance whose XML lacked it leaves this unset without any error.
    /// </summary>
    public FUN_TR_Typ_2 getFUN_TR_Typ_2 () {
        if (fUN_TR_Typ_2 == null) {
            throw new XBException ("field fUN_TR_Typ_2 not set");
        }
        else {
            return fUN_TR_Typ_2;
        }
    }

    public bool isSetFUN_TR_Typ_2 () {
        return fUN_TR_Typ_2 != null;
    }

    public void setFUN_TR_Typ_2 (FUN_TR_Typ_2 value) {
        fUN_TR_Typ_2 = value;
    }

    // Alternative access method for property named fUN_TR_Typ_2 
    public FUN_TR_Typ_2 FUN_TR_Typ_2 { get { 
        if (fUN_TR_Typ_2 == null) {
            throw new XBException ("field fUN_TR_Typ_2 not set");
        }
        else {
            return fUN_TR_Typ_2;
        } 
      } set { 
          fUN_TR_Typ_2 = value; 
      } }
	  // 
	  // Schema particle mapped to property named RECHTSTATSACHE
	  // 

    protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;
    
    /// <summary>
    /// Creates an empty list on first read, so after this call isSetRECHTSTATSACHE returns true
    /// even when nothing was added. Items added to the returned list are the ones encode writes.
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
    /// A null list makes encodeContent write no RECHTSTATSACHE elements; a later getter call starts
    /// a new empty list.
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
		/// The type has no attributes, so validation is empty, decodeAttr reports every attribute
		/// as not handled and encodeAttrs writes nothing.
		/// </summary>
		protected 			virtual void validateAttrs (bool[] _attrPresenceFlags) {
		}

		protected 			virtual bool decodeAttr (string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
        return false;
    }

		protected 			virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext) {
		}

		/// <summary>
		/// Reads the children in schema order and returns whether the reader still sits on content
		/// afterwards. With decodeAllContent true, any leftover element is an error.
		/// </summary>
		protected 			virtual bool decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
		    bool moreContent;

		    try {
		        // An empty element cannot contain the required KEY, so the final else branch
		        // throws an occurrence error rather than reading past the element.
		        if (elementEmpty) {
		            moreContent = false;
		        }
		        else {
		            moreContent = XMLStreamHelper.moveToContentElement (reader);
		        }

		        if (moreContent) {
		            string currentLocalName = null;
		            string currentNS = null;

		            // currentLocalName and currentNS describe the element the reader is on; each
		            // step refreshes them after advancing, and the next step's match compares
		            // against them.
		            currentLocalName = reader.LocalName;
		            currentNS = reader.NamespaceURI;

		            // Field kEY is mapped to XML element named KEY
		            if (moreContent && (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [0], currentNS, currentLocalName))) {
		                kEY = new KEY_FUN_Typ ();
		                xbContext.decodeSchemaLocationAttrs (reader);
		                kEY.decode (reader, xbContext, false, false);
		                // Moves to the next start element or the closing tag. The names are
		                // refreshed only when content remains, since at the end they would
		                // describe the closing tag.
		                moreContent = XMLStreamHelper.moveToContentElement (reader);
		                if (moreContent) {
		                    currentLocalName = reader.LocalName;
		                    currentNS = reader.NamespaceURI;
		                }
		            }
		            else {
		                if (moreContent) {
		                    // Any other first child is rejected, because KEY must come first.
		                    throw new XBUnexpectedElementException (currentNS, currentLocalName);
		                }
		                else {
		                    throw new XBOccurrencesException (0, "kEY");
		                }
		            }

		            // field fUN_TR_Typ_2 is mapped as an anonymous group
		            if (moreContent && FUN_TR_Typ_2.acceptsElem (currentNS, currentLocalName)) {
		                // anonymous type defined for element fUN_TR_Typ_2
		                fUN_TR_Typ_2 = new FUN_TR_Typ_2 ();
		                fUN_TR_Typ_2.decode (reader, xbContext);
		                // The reader is not advanced here; isEndContent only tests where the
		                // group's decode left it.
		                moreContent = !XMLStreamHelper.isEndContent (reader);
		                if (moreContent) {
		                    currentLocalName = reader.LocalName;
		                    currentNS = reader.NamespaceURI;
		                }
		            }

		            int rECHTSTATSACHEOcc = 0;
		            // A fresh list replaces any earlier one, so decoding an instance again drops
		            // old items, and isSetRECHTSTATSACHE is true afterwards even with zero
		            // occurrences.
		            rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();

		            if (moreContent) {
		                // Consumes consecutive RECHTSTATSACHE elements. For example, KEY followed
		                // by two RECHTSTATSACHE yields a list of 2 and ends with moreContent false
		                // at the closing tag.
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

		            // Anything left over, such as an out-of-order or unknown child, fails the
		            // decode when all content is required, which is how decode calls this method.
		            if (decodeAllContent && moreContent) {
		                throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
		            }

		        }
		        else {
		            throw new XBOccurrencesException (0);
		        }
		    }
		    catch (XmlException e) {
		        // XmlException from the reader is rewrapped so callers only need to catch
		        // XBException.
		        throw new XBException (e.ToString (), e);
		    }

		    return moreContent;
		}

		protected 			virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext) {
		    // Checked before anything is written, so a missing KEY fails without emitting a
		    // partial KEY element.
		    if (kEY == null) {
		        throw new XBException ("field kEY not set");
		    }

		    // The tags for KEY come from this method, because the child's encode is given no
		    // element name.
		    encoder.encodeStartElement ("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		    kEY.encode (encoder, xbContext, null, false);
		    encoder.encodeEndElement ();
		    // The group is given no element name here and is skipped entirely when unset.
		    if (fUN_TR_Typ_2 != null) {
		    fUN_TR_Typ_2.encode (encoder, xbContext);
		    }

		    // Each list item becomes one RECHTSTATSACHE element, in list order; an empty or null
		    // list writes none.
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
		    // Stays null because this type has no attributes to track; the attribute hooks ignore
		    // it.
		    bool[] attrPresenceFlag = null;

		    decodeNamespaces (reader);

		    // Must be recorded before decodeContent runs, because decodeContent uses it to avoid
		    // seeking children inside an empty element.
		    elementEmpty = XMLStreamHelper.checkEmptyElement (reader);

		    // decode XML attributes
		    bool moreAttribs = reader.MoveToFirstAttribute ();
		    // Attribute values are read but discarded, since decodeAttr here handles none.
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

		    // For a nilled element decodeContent is never called, so KEY and the other fields keep
		    // whatever they held before.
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
		    // When a declared type is given and differs from XSD_TYPE, xsi:type is written so the
		    // element can be read back as this type; null skips the check.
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

		public 			FUN_TR_Typ () {
		}

    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_TR_Typ");
    /// <summary>
    /// Child names in the order decodeContent checks them: index 0 for KEY and index 1 for
    /// RECHTSTATSACHE. The group's element names are matched by its own acceptsElem.
    /// </summary>
    protected static object[] particleInfo = new object [] {new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"),
       new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")};
}
} // Namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
