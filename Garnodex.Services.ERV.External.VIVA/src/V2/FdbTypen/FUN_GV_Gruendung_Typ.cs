/*
 * Maps an XML complex type with three child elements in fixed order to fields, and reads and
 * writes it with a streaming reader and encoder. The children are a required KEY, a required
 * FUN_FUNKTIONSDATEN, and any number of RECHTSTATSACHE items, including none. decode handles
 * namespaces, the empty-element flag and attributes, then calls decodeContent. decodeContent walks
 * the children strictly in schema order and hands each one to the child type's own decode. encode
 * writes namespaces, an optional xsi:type and then either an xsi:nil marker or the children
 * through encodeContent. decode sets elementEmpty, and decodeContent reads it to decide whether
 * any child is read at all.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
    /// <summary>
    /// Class for FUN_GV_Gruendung_Typ complex type.
    /// </summary>
    public class FUN_GV_Gruendung_Typ : XBComplexType {
        /// <summary>
        /// encode compares this name with the declared element type it receives and writes xsi:type
        /// only when the two differ.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE =
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_GV_Gruendung_Typ");

        /// <summary>
        /// Set by decode before decodeContent runs. When it is true, decodeContent reads no
        /// children and throws, because KEY is required.
        /// </summary>
        protected bool elementEmpty;
        protected KEY_FUN_Gruendung_Typ kEY;
        protected FU_DKZ10_GV_Typ fUN_FUNKTIONSDATEN;
        /// <summary>
        /// A null list means not set. Both getters create an empty list on demand, so merely
        /// reading them makes isSetRECHTSTATSACHE return true. A null or empty list encodes as no
        /// elements.
        /// </summary>
        protected IList< RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;


        /// <summary>
        /// Entries are used by position: 0 for KEY, 1 for FUN_FUNKTIONSDATEN and 2 for
        /// RECHTSTATSACHE in decodeContent. Reordering them would make each child be matched
        /// against the wrong name.
        /// </summary>
        protected static Object [] particleInfo = {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")
        };


        /// <summary>
        /// Throws instead of returning null, so callers that may see an unset field check isSetKEY
        /// first.
        /// </summary>
        public KEY_FUN_Gruendung_Typ getKEY () {
            if (kEY == null)
                throw new XBException ("field kEY not set");
            return this.kEY;
        }

        public bool isSetKEY () {
            return (kEY != null);
        }

        /// <summary>
        /// Accepts null, which returns the field to the unset state. encodeContent then throws when
        /// it reaches KEY.
        /// </summary>
        public void setKEY (KEY_FUN_Gruendung_Typ value) {
            this.kEY = value;
        }

        /// <summary>
        /// Property "KEY":
        /// </summary>
        public KEY_FUN_Gruendung_Typ KEY {
            get {
                if (kEY == null)
                    throw new XBException ("field kEY not set");
                return this.kEY;
            }
            // Same as setKEY, with no null check.
            set {
                this.kEY = value;
            }
        }



        /// <summary>
        /// Same throw-if-unset rule as getKEY. The property below behaves identically.
        /// </summary>
        public FU_DKZ10_GV_Typ getFUN_FUNKTIONSDATEN () {
            if (fUN_FUNKTIONSDATEN == null)
                throw new XBException ("field fUN_FUNKTIONSDATEN not set");
            return this.fUN_FUNKTIONSDATEN;
        }

        public bool isSetFUN_FUNKTIONSDATEN () {
            return (fUN_FUNKTIONSDATEN != null);
        }

        public void setFUN_FUNKTIONSDATEN (FU_DKZ10_GV_Typ value) {
            this.fUN_FUNKTIONSDATEN = value;
        }

        /// <summary>
        /// Property "FUN_FUNKTIONSDATEN":
        /// </summary>
        public FU_DKZ10_GV_Typ FUN_FUNKTIONSDATEN {
            get {
                if (fUN_FUNKTIONSDATEN == null)
                    throw new XBException ("field fUN_FUNKTIONSDATEN not set");
                return this.fUN_FUNKTIONSDATEN;
            }
            set {
                this.fUN_FUNKTIONSDATEN = value;
            }
        }



        //--------------------------------
        // rECHTSTATSACHE related methods
        //--------------------------------

        public IList< RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE () {
            // Lazily creates the list, so items the caller adds to the returned list are stored on
            // this object and encoded.
            if (rECHTSTATSACHE == null)
                rECHTSTATSACHE = new List< RECHTSTATSACHE_Gruendung_Typ> ();
            return rECHTSTATSACHE;
        }

        public bool isSetRECHTSTATSACHE () {
            return (rECHTSTATSACHE != null);
        }


        /// <summary>
        /// After this call the list is null, so encode writes no RECHTSTATSACHE elements. The next
        /// get creates a new empty list, and a list obtained earlier is no longer connected to this
        /// object.
        /// </summary>
        public void unsetRECHTSTATSACHE () {
            rECHTSTATSACHE = null;
        }


        /// <summary>
        /// Property "RECHTSTATSACHE":
        /// </summary>
        public IList< RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE {
            // There is no setter; callers change the contents through the returned list.
            get {
                if (rECHTSTATSACHE == null)
                    rECHTSTATSACHE = new List< RECHTSTATSACHE_Gruendung_Typ> ();
                return this.rECHTSTATSACHE;
            }
        }


        //--------------------------------
        // XML Attribute decoding
        //--------------------------------
        protected virtual void validateAttrs (bool[] _attrPresenceFlags) {
        }

        /// <summary>
        /// Returns false for every attribute, and decode ignores the result, so any attribute
        /// outside the xsi and xmlns namespaces is dropped silently.
        /// </summary>
        protected virtual bool decodeAttr 
            (string name, string ns, string prefix, string text, 
            bool[] _attrPresenceFlags, XBContext xbContext) {

            return false;   // Don't call base.decodeAttr(...)
        }

        protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext) {
        }



        /// <summary>
        /// Returns whether unread sibling content remains after the last child this type accepts.
        /// With decodeAllContent true, which decode always passes, any such leftover throws, so a
        /// normal return is false.
        /// </summary>
        protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext, 
          bool decodeAllContent) {

            try {
                bool hasContent;
                // An empty element has no children to move to, so the reader is not advanced.
                if (elementEmpty) {
                    hasContent = false;
                } else {
                   // Moves the reader to the first child element. It returns false when the
                   // element has no children.
                   hasContent = XMLStreamHelper.moveToContentElement(reader);
                }
                if (hasContent) {

                    string elemLocalName = null; // for Matching only
                    string elemNs = null;  // for Matching only

                    elemLocalName = reader.LocalName;
                    elemNs = reader.NamespaceURI;

                    // Parse component "KEY" with min=1, max=1 
                    if (hasContent && XBQualifiedName.namesMatch 
                        (particleInfo [0 ] as XBQualifiedName,  elemNs, elemLocalName)) {

                        // A new instance is created on every decode, replacing any earlier value.
                        kEY = new KEY_FUN_Gruendung_Typ();

                        // Handle schemaLocation attrs
                        xbContext.decodeSchemaLocationAttrs (reader);
                        
                        // The two false arguments mean the child is neither nilled nor defaulted,
                        // so its content is decoded in full.
                        kEY.decode (reader, xbContext, false, false);

                        // Advance to the next element
                        hasContent = XMLStreamHelper.moveToContentElement (reader);
                        // Only call matching methods if hasContent
                        if( hasContent ) {
                            elemLocalName = reader.LocalName;
                            elemNs = reader.NamespaceURI;
                        }
                    }
                    else {
                        // The component did not have the required min occurrences and
                        // the child element was not encountered because it would cause
                        // a schema validity error by being out of order.
                        if( hasContent )
                            throw new XBUnexpectedElementException (elemNs, elemLocalName);
                        // Reached when the content ended before KEY. If another element stood in
                        // KEY's place, the unexpected-element exception above is thrown instead.
                        throw new XBOccurrencesException (0, "kEY");
                    }

                    // Parse component "fUN_FUNKTIONSDATEN" with min=1, max=1 
                    if (hasContent && XBQualifiedName.namesMatch 
                        (particleInfo [1 ] as XBQualifiedName,  elemNs, elemLocalName)) {

                        fUN_FUNKTIONSDATEN = new FU_DKZ10_GV_Typ();

                        // Handle schemaLocation attrs
                        xbContext.decodeSchemaLocationAttrs (reader);
                        
                        fUN_FUNKTIONSDATEN.decode (reader, xbContext, false, false);

                        // Advance to the next element
                        hasContent = XMLStreamHelper.moveToContentElement (reader);
                        // Only call matching methods if hasContent
                        if( hasContent ) {
                            elemLocalName = reader.LocalName;
                            elemNs = reader.NamespaceURI;
                        }
                    }
                    else {
                        // The component did not have the required min occurrences and
                        // the child element was not encountered because it would cause
                        // a schema validity error by being out of order.
                        if( hasContent )
                            throw new XBUnexpectedElementException (elemNs, elemLocalName);
                        // Same rule as for KEY. For example, KEY followed directly by
                        // RECHTSTATSACHE fails here as an unexpected element.
                        throw new XBOccurrencesException (0, "fUN_FUNKTIONSDATEN");
                    }

                    // Parse component "RECHTSTATSACHE"
                    int rECHTSTATSACHEIndex=0;
                    // The list is replaced on every decode, discarding any items set before. After
                    // decoding it is non-null even with zero items, so isSetRECHTSTATSACHE is
                    // true.
                    rECHTSTATSACHE = new List< RECHTSTATSACHE_Gruendung_Typ> ();
                    if (hasContent) {
                        // No upper bound applies. The loop stops at the first element with a
                        // different name or at the end of content.
                        while (hasContent && XBQualifiedName.namesMatch 
                            (particleInfo [2 ] as XBQualifiedName, elemNs, elemLocalName)) {

                            RECHTSTATSACHE_Gruendung_Typ rECHTSTATSACHEItem = new RECHTSTATSACHE_Gruendung_Typ();

                            // Handle schemaLocation attrs
                            xbContext.decodeSchemaLocationAttrs (reader);

                            rECHTSTATSACHEItem.decode (reader, xbContext, false, false);

                            // Add the item to the list
                            rECHTSTATSACHE.Add (rECHTSTATSACHEItem);
   
                            rECHTSTATSACHEIndex++;

                            hasContent = XMLStreamHelper.moveToContentElement (reader);
                            // Only call matching methods if hasContent
                            if( hasContent ) {
                                elemLocalName = reader.LocalName;
                                elemNs = reader.NamespaceURI;
                            }
                        }
                    }

                    // Example: KEY, FUN_FUNKTIONSDATEN, two RECHTSTATSACHE, then another KEY. The
                    // loop stops at the second KEY, hasContent is still true, and decoding throws.
                    if (decodeAllContent  && hasContent)
                        throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
                }
                else {
                    // The element had no child elements at all.
                    throw new XBOccurrencesException (0);
                }

                return hasContent;
            }
            catch (XmlException ex) {
                // XmlException from the reader is rethrown as XBException with the original kept
                // as the inner exception. XB exceptions raised above are not caught here.
                throw new XBException (ex.ToString(), ex);
            }

        }


        /// <summary>
        /// Writes the children in the order decodeContent expects. If FUN_FUNKTIONSDATEN is unset,
        /// the KEY element has already gone to the encoder when the exception is thrown.
        /// </summary>
        protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext) {
            //-------------------------------------
            // Encode KEY -------------------------
            //-------------------------------------
            if (kEY == null)
                throw new XBException ("field kEY not set");
            // This type writes the child's start and end tags; the child's encode fills in only
            // its attributes and content.
            encoder.encodeStartElement (
                "KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);

            // A null declared type means the child never writes xsi:type, and false means its
            // content is written.
            kEY.encode (encoder, xbContext, null, false);

            encoder.encodeEndElement ();
            //-------------------------------------
            // Encode FUN_FUNKTIONSDATEN ----------
            //-------------------------------------
            if (fUN_FUNKTIONSDATEN == null)
                throw new XBException ("field fUN_FUNKTIONSDATEN not set");
            encoder.encodeStartElement (
                "FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);

            fUN_FUNKTIONSDATEN.encode (encoder, xbContext, null, false);

            encoder.encodeEndElement ();
            //-------------------------------------
            // Encode RECHTSTATSACHE --------------
            //-------------------------------------
            if (rECHTSTATSACHE != null) {
                // Each item gets its own RECHTSTATSACHE element, in list order.
                foreach (RECHTSTATSACHE_Gruendung_Typ rECHTSTATSACHEItem
                    in rECHTSTATSACHE) {

                    //--------------------------------
                    // Encode an item of rECHTSTATSACHE
                    //--------------------------------

                    encoder.encodeStartElement (
                        "RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);

                    rECHTSTATSACHEItem.encode (encoder, xbContext, null, false);

                    encoder.encodeEndElement ();

                }
            }
        }


        /// <summary> 
        /// Decode method for complex type "FUN_GV_Gruendung_Typ"
        /// </summary>
        public virtual void decode (XmlTextReader reader, XBContext xbContext, 
            bool isNilled, bool hasDefault) {
            // Namespaces are processed before attributes and content.
            decodeNamespaces (reader);

            // Captured before the attribute loop moves the reader off the element node.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            // Decode every attribute that is in the result document. There may be some
            // attributes that we don't recognize and we'll just ignore those.
            for (bool hasMoreAttrs = reader.MoveToFirstAttribute();
                 hasMoreAttrs;
                 hasMoreAttrs = reader.MoveToNextAttribute()) {

                string attrValue = reader.Value;
                string attrUriString = reader.NamespaceURI;
                string attrName = reader.LocalName;
                string attrPrefix = reader.Prefix;

                // Ignore xsi attributes
                if (attrUriString.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0)
                    continue; 

                // Ignore xmlns attributes
                if (attrUriString.CompareTo("http://www.w3.org/2000/xmlns/") == 0) 
                    continue;

                // The return value is ignored, so unrecognised attributes do not cause an error.
                decodeAttr(attrName, attrUriString, attrPrefix, attrValue,
                           null, xbContext);
            } // Attribute for loop
            // Perform some validation (e.g., check for required attributes present)
            validateAttrs (null);

            // For a nilled element the content must be empty, and no fields are assigned.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
            } // isNilled
            else {
                bool decodeAllContent=true; // Assume final level of complex content
                decodeContent (reader, xbContext, decodeAllContent);
            } // !isNilled
        }

        /// <summary> 
        /// Encode method for complex type "FUN_GV_Gruendung_Typ"
        /// </summary>
        public virtual void encode (XBXmlEncoder encoder, XBContext xbContext, 
            XBQualifiedName elemDeclType, bool ignoreContent) {
            encodeNamespaces (encoder);
            // The xsi:type attribute is written only when a declared type was given and it is a
            // different type.
            if (elemDeclType != null  &&  ! XSD_TYPE.equals(elemDeclType)) 
                encoder.encodeXsiType(XSD_TYPE);   // Encode the xsi:type attribute
            encodeAttrs (encoder, xbContext);
            
            // Writes xsi:nil="true" after any attributes and skips all children, so required
            // fields are not checked.
            if (ignoreContent) {
                encoder.encodeAttr 
                    ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }

            encodeContent (encoder, xbContext);
            
        }

        /// <summary>
        /// All fields start unset. KEY and FUN_FUNKTIONSDATEN must be set before encode, or
        /// encodeContent throws.
        /// </summary>
        public FUN_GV_Gruendung_Typ () {
        }

  }
}
