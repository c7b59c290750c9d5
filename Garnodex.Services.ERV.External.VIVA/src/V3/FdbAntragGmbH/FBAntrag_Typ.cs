/*
 * Maps one XML complex type to a mutable object and back. decode reads the start tag's attributes
 * through decodeAttr, then decodeContent walks the child elements in one fixed order, filling one
 * field per element or one list item per repeated element. encode writes the attributes through
 * encodeAttrs and then the children through encodeContent in the same order. The two string
 * attributes each carry a separate set flag, because a string field alone cannot say whether the
 * attribute was given. The single child fields use null to mean absent instead. decode expects the
 * reader to stand on this element's start tag, since it reads the attributes from there before
 * moving into the content.
 */
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbAntragGmbH {
    using System.Collections;
    using System.Collections.Generic;

    using com.objsys.xbinder.runtime;
    using System.Xml;
    using System.Xml.Schema;
    
    
    using Garnodex.Services.ERV.External.VIVA.V3.FdbTypen;
    
    /// <summary>
    /// Two attributes and six child elements are held in protected fields, so a derived type can
    /// reach them.
    /// </summary>
    public class FBAntrag_Typ : XBComplexType {
        /// <summary>
        /// Paired with _set_fNR: the flag, not the string, decides whether FNR is present, is
        /// returned by the getters and is written by encodeAttrs.
        /// </summary>
        protected string fNR;
        protected bool _set_fNR = false;
        protected string pRUEFSUMME;
        protected bool _set_pRUEFSUMME = false;
        /// <summary>
        /// Set by decode from the start tag. When true, decodeContent does not move the reader into
        /// children of a self-closing element.
        /// </summary>
        protected bool elementEmpty = false;
        /// <summary>
        /// For the single child fields, null is the only marker of absence. There is no separate
        /// flag, so assigning null unsets the element.
        /// </summary>
        protected SACHVERHALT_Typ sACHVERHALT;
        protected FIRMA_Typ fIRMA;
        protected FUN_Typ fUNKTION;
        /// <summary>
        /// Null means the element list is absent. After a decode of non-empty content, each list is
        /// a new list, possibly empty.
        /// </summary>
        protected IList<ZWL_Typ> zWEIGNIEDERLASSUNG;
        protected IList<PER_Typ> pERSON;
        protected KUMULIERTER_ANTRAG_Typ kUMULIERTER_ANTRAG;

        /// <summary>
        /// encode compares this name with the declared element type it is given, to decide whether
        /// an xsi:type attribute must be written.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "FBAntrag_Typ");


        
        
        /// <summary>
        /// Gets the value of the <c>FNR</c> required attribute.
        /// </summary>
        public string getFNR() {
          // Throws rather than returning null when FNR was never set or was unset with setFNR(). A
          // FNR set to null still counts as set, and null is returned.
          if (!_set_fNR) {
            throw new XBException("field fNR not set");
          }
          return fNR;
        }
        
        
        /// <summary>
        /// Gets whether the <c>FNR</c> required attribute is set.
        /// </summary>
        public bool isSetFNR() {
          return _set_fNR;
        }
        
        
        /// <summary>
        /// Sets the value of the <c>FNR</c> required attribute.
        /// </summary>
        public void setFNR(string value) {
          // Any value, null included, marks the attribute as present, so encodeAttrs will write
          // it.
          fNR = value;
          _set_fNR = true;
        }

	/// <summary>
	/// Unsets the value of the <c>FNR</c> attribute.
	/// </summary>
	public void setFNR() {
	  // Clears only the flag. The old string stays in fNR but is no longer returned by the getters
	  // or written by encodeAttrs.
	  _set_fNR = false;
	}

        /// <summary>
        /// Gets or sets the value of the <c>FNR</c> required attribute.
        /// </summary>
        public string FNR {
          // Same rules as getFNR, setFNR(string) and the set flag, in property form.
          get {
            if (!_set_fNR) {
              throw new XBException("field fNR not set");
            }
            return fNR;
          }
          set {
            fNR = value;
            _set_fNR = true;
          }
        }
        
        

        
        /// <summary>
        /// Gets the value of the <c>PRUEFSUMME</c> required attribute.
        /// </summary>
        public string getPRUEFSUMME() {
          // Same rule as for FNR: the flag, not a null check, decides whether the getter throws.
          if (!_set_pRUEFSUMME) {
            throw new XBException("field pRUEFSUMME not set");
          }
          return pRUEFSUMME;
        }
        
        
        /// <summary>
        /// Gets whether the <c>PRUEFSUMME</c> required attribute is set.
        /// </summary>
        public bool isSetPRUEFSUMME() {
          return _set_pRUEFSUMME;
        }
        
        
        /// <summary>
        /// Sets the value of the <c>PRUEFSUMME</c> required attribute.
        /// </summary>
        public void setPRUEFSUMME(string value) {
          // Marks PRUEFSUMME present even for null, as setFNR does for FNR.
          pRUEFSUMME = value;
          _set_pRUEFSUMME = true;
        }

	/// <summary>
	/// Unsets the value of the <c>PRUEFSUMME</c> attribute.
	/// </summary>
	public void setPRUEFSUMME() {
	  // Only the flag is cleared; the stored string is left in place.
	  _set_pRUEFSUMME = false;
	}

        /// <summary>
        /// Gets or sets the value of the <c>PRUEFSUMME</c> required attribute.
        /// </summary>
        public string PRUEFSUMME {
          // Property form of getPRUEFSUMME and setPRUEFSUMME(string), with the same throw when the
          // flag is clear.
          get {
            if (!_set_pRUEFSUMME) {
              throw new XBException("field pRUEFSUMME not set");
            }
            return pRUEFSUMME;
          }
          set {
            pRUEFSUMME = value;
            _set_pRUEFSUMME = true;
          }
        }
        
        

        
        /// <summary>
        /// Gets the value of the <c>SACHVERHALT</c> required element.
        /// </summary>
        public SACHVERHALT_Typ getSACHVERHALT() {
          // Throws when the field is null, whether it was never decoded or set, or was set to
          // null.
          if (sACHVERHALT == null) {
            throw new XBException("field sACHVERHALT not set");
          }
          return sACHVERHALT;
        }
        
        
        /// <summary>
        /// Gets whether the <c>SACHVERHALT</c> required element is set.
        /// </summary>
        public bool isSetSACHVERHALT() {
          return sACHVERHALT != null;
        }
        
        
        /// <summary>
        /// Sets the value of the <c>SACHVERHALT</c> required element.
        /// </summary>
        public void setSACHVERHALT(SACHVERHALT_Typ value) {
          // Passing null unsets the element: isSetSACHVERHALT then returns false, and
          // encodeContent skips it.
          sACHVERHALT = value;
        }
        
        
        /// <summary>
        /// Gets or sets the value of the <c>SACHVERHALT</c> required element.
        /// </summary>
        public SACHVERHALT_Typ SACHVERHALT {
          // Property form of the same null rule as getSACHVERHALT and setSACHVERHALT.
          get {
            if (sACHVERHALT == null) {
              throw new XBException("field sACHVERHALT not set");
            }
            return sACHVERHALT;
          }
          set {
            sACHVERHALT = value;
          }
        }
        
        

        
        /// <summary>
        /// Gets the value of the <c>FIRMA</c> required element.
        /// </summary>
        public FIRMA_Typ getFIRMA() {
          // Same null-means-unset rule as SACHVERHALT.
          if (fIRMA == null) {
            throw new XBException("field fIRMA not set");
          }
          return fIRMA;
        }
        
        
        /// <summary>
        /// Gets whether the <c>FIRMA</c> required element is set.
        /// </summary>
        public bool isSetFIRMA() {
          return fIRMA != null;
        }
        
        
        /// <summary>
        /// Sets the value of the <c>FIRMA</c> required element.
        /// </summary>
        public void setFIRMA(FIRMA_Typ value) {
          fIRMA = value;
        }
        
        
        /// <summary>
        /// Gets or sets the value of the <c>FIRMA</c> required element.
        /// </summary>
        public FIRMA_Typ FIRMA {
          // Property form of getFIRMA and setFIRMA.
          get {
            if (fIRMA == null) {
              throw new XBException("field fIRMA not set");
            }
            return fIRMA;
          }
          set {
            fIRMA = value;
          }
        }
        
        

        
        /// <summary>
        /// Gets the value of the <c>FUNKTION</c> required element.
        /// </summary>
        public FUN_Typ getFUNKTION() {
          // Same null-means-unset rule as SACHVERHALT.
          if (fUNKTION == null) {
            throw new XBException("field fUNKTION not set");
          }
          return fUNKTION;
        }
        
        
        /// <summary>
        /// Gets whether the <c>FUNKTION</c> required element is set.
        /// </summary>
        public bool isSetFUNKTION() {
          return fUNKTION != null;
        }
        
        
        /// <summary>
        /// Sets the value of the <c>FUNKTION</c> required element.
        /// </summary>
        public void setFUNKTION(FUN_Typ value) {
          fUNKTION = value;
        }
        
        
        /// <summary>
        /// Gets or sets the value of the <c>FUNKTION</c> required element.
        /// </summary>
        public FUN_Typ FUNKTION {
          // Property form of getFUNKTION and setFUNKTION.
          get {
            if (fUNKTION == null) {
              throw new XBException("field fUNKTION not set");
            }
            return fUNKTION;
          }
          set {
            fUNKTION = value;
          }
        }
        
        

        
        /// <summary>
        /// Gets the list of occurrences of the <c>ZWEIGNIEDERLASSUNG</c> optional element.
        /// </summary>
        public IList<ZWL_Typ> getZWEIGNIEDERLASSUNG() {
          // Creates an empty list on first read. Afterwards isSetZWEIGNIEDERLASSUNG returns true
          // even while the list is empty, though encodeContent writes nothing for an empty list.
          if (zWEIGNIEDERLASSUNG == null) {
            zWEIGNIEDERLASSUNG = new List<ZWL_Typ>();
          }
          return zWEIGNIEDERLASSUNG;
        }
        
        
        /// <summary>
        /// Gets whether the <c>ZWEIGNIEDERLASSUNG</c> optional element is set.
        /// </summary>
        public bool isSetZWEIGNIEDERLASSUNG() {
          return zWEIGNIEDERLASSUNG != null;
        }
        
        
        /// <summary>
        /// Unsets the whole list of occurrences of the <c>ZWEIGNIEDERLASSUNG</c> optional element.
        /// </summary>
        public void unsetZWEIGNIEDERLASSUNG() {
          // Returns the list to null. The next getter call creates a fresh empty list.
          zWEIGNIEDERLASSUNG = null;
        }
        
        
        /// <summary>
        /// Gets or sets the list of occurrences of the <c>ZWEIGNIEDERLASSUNG</c> optional element.
        /// </summary>
        public IList<ZWL_Typ> ZWEIGNIEDERLASSUNG {
          // Has only a getter: callers change the elements through the returned list, and the
          // field itself can only be reset by unsetZWEIGNIEDERLASSUNG.
          get {
            if (zWEIGNIEDERLASSUNG == null) {
              zWEIGNIEDERLASSUNG = new List<ZWL_Typ>();
            }
            return zWEIGNIEDERLASSUNG;
          }
        }
        
        

        
        /// <summary>
        /// Gets the list of occurrences of the <c>PERSON</c> optional element.
        /// </summary>
        public IList<PER_Typ> getPERSON() {
          // Lazy creation, with the same effect on isSetPERSON as for ZWEIGNIEDERLASSUNG.
          if (pERSON == null) {
            pERSON = new List<PER_Typ>();
          }
          return pERSON;
        }
        
        
        /// <summary>
        /// Gets whether the <c>PERSON</c> optional element is set.
        /// </summary>
        public bool isSetPERSON() {
          return pERSON != null;
        }
        
        
        /// <summary>
        /// Unsets the whole list of occurrences of the <c>PERSON</c> optional element.
        /// </summary>
        public void unsetPERSON() {
          // Back to null; the next getter call creates a new empty list.
          pERSON = null;
        }
        
        
        /// <summary>
        /// Gets or sets the list of occurrences of the <c>PERSON</c> optional element.
        /// </summary>
        public IList<PER_Typ> PERSON {
          // Read-only property returning the same lazily created list as getPERSON.
          get {
            if (pERSON == null) {
              pERSON = new List<PER_Typ>();
            }
            return pERSON;
          }
        }
        
        

        
        /// <summary>
        /// Gets the value of the <c>KUMULIERTER_ANTRAG</c> required element.
        /// </summary>
        public KUMULIERTER_ANTRAG_Typ getKUMULIERTER_ANTRAG() {
          // Throws when null. decodeContent does not demand this element, so a decoded object can
          // still lack it.
          if (kUMULIERTER_ANTRAG == null) {
            throw new XBException("field kUMULIERTER_ANTRAG not set");
          }
          return kUMULIERTER_ANTRAG;
        }
        
        
        /// <summary>
        /// Gets whether the <c>KUMULIERTER_ANTRAG</c> required element is set.
        /// </summary>
        public bool isSetKUMULIERTER_ANTRAG() {
          return kUMULIERTER_ANTRAG != null;
        }
        
        
        /// <summary>
        /// Sets the value of the <c>KUMULIERTER_ANTRAG</c> required element.
        /// </summary>
        public void setKUMULIERTER_ANTRAG(KUMULIERTER_ANTRAG_Typ value) {
          // Null unsets, as with the other single child fields.
          kUMULIERTER_ANTRAG = value;
        }
        
        
        /// <summary>
        /// Gets or sets the value of the <c>KUMULIERTER_ANTRAG</c> required element.
        /// </summary>
        public KUMULIERTER_ANTRAG_Typ KUMULIERTER_ANTRAG {
          // Property form of getKUMULIERTER_ANTRAG and setKUMULIERTER_ANTRAG.
          get {
            if (kUMULIERTER_ANTRAG == null) {
              throw new XBException("field kUMULIERTER_ANTRAG not set");
            }
            return kUMULIERTER_ANTRAG;
          }
          set {
            kUMULIERTER_ANTRAG = value;
          }
        }
        
        

        
        /// <summary>
        /// Performs no checks, so a missing attribute does not fail decoding. Its absence only
        /// surfaces later, when a getter throws.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
        
        /// <summary>
        /// An attribute is taken only when both its local name and its namespace match. FNR text
        /// goes through FBFNR.decode, while PRUEFSUMME is stored as read. Any other attribute
        /// returns false, which decode ignores, so unknown attributes are dropped without error.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
          if (name.CompareTo("FNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH") == 0) {
            fNR = FBFNR.decode(text, xbContext);
            _set_fNR = true;
            return true;
          }
          if (name.CompareTo("PRUEFSUMME") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH") == 0) {
            pRUEFSUMME = text;
            _set_pRUEFSUMME = true;
            return true;
          }
          return false;
        }
        
        /// <summary>
        /// Writes only the attributes whose set flags are true, in a fixed order. FNR is turned
        /// back into text by FBFNR.encode, mirroring decodeAttr.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
          if (_set_fNR) {
            string _fNRAsString = FBFNR.encode(fNR, xbContext);
            encoder.encodeAttr("FNR", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX, _fNRAsString);
          }
          if (_set_pRUEFSUMME) {
            string _pRUEFSUMMEAsString = pRUEFSUMME;
            encoder.encodeAttr("PRUEFSUMME", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX, _pRUEFSUMMEAsString);
          }
        }

        /// <summary>
        /// The positions 0 to 5 are read by index in decodeContent, so reordering or inserting
        /// entries changes which element each step matches.
        /// </summary>
        protected static object[] particleInfo = new object[] {
          new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "SACHVERHALT"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "FIRMA"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "FUNKTION"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "ZWEIGNIEDERLASSUNG"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "PERSON"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "KUMULIERTER_ANTRAG")
        };

        /// <summary>
        /// Walks the children once in schema order, and each step consumes its element only if the
        /// current name matches. Example: if the first child is FIRMA, the SACHVERHALT step is
        /// skipped and FIRMA matches at step two. An element met out of order, such as FIRMA after
        /// PERSON, is never consumed. It then remains as leftover content: it causes an exception
        /// when decodeAllContent is true, and otherwise the method returns true.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
          try {
            bool hasMoreContent;
            // A self-closing element has no children, so the reader is not moved and every step
            // below is skipped.
            if (elementEmpty) {
              hasMoreContent = false;
            }
            else {
              hasMoreContent = XMLStreamHelper.moveToContentElement(reader);
            }
            if (hasMoreContent) {
              string currentLocalName = null;
              string currentNamespaceURI = null;
              // The current child's name is cached, and each step compares against it and
              // refreshes it after consuming an element.
              currentLocalName = reader.LocalName;
              currentNamespaceURI = reader.NamespaceURI;
              
              
              
              // element "SACHVERHALT"
              if (hasMoreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], currentNamespaceURI, currentLocalName)) {
                // A fresh object replaces any earlier value, so decoding into a reused instance
                // does not merge children.
                sACHVERHALT = new SACHVERHALT_Typ();
                xbContext.decodeSchemaLocationAttrs(reader);
                sACHVERHALT.decode(reader, xbContext, false, false);
                // Move past the decoded child and refresh the cached name, so the next step tests
                // the following element and not this one.
                hasMoreContent = XMLStreamHelper.moveToContentElement(reader);
                if (hasMoreContent) {
                  currentLocalName = reader.LocalName;
                  currentNamespaceURI = reader.NamespaceURI;
                }
              }
              
              
              // element "FIRMA"
              if (hasMoreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], currentNamespaceURI, currentLocalName)) {
                fIRMA = new FIRMA_Typ();
                xbContext.decodeSchemaLocationAttrs(reader);
                fIRMA.decode(reader, xbContext, false, false);
                hasMoreContent = XMLStreamHelper.moveToContentElement(reader);
                if (hasMoreContent) {
                  currentLocalName = reader.LocalName;
                  currentNamespaceURI = reader.NamespaceURI;
                }
              }
              
              
              // element "FUNKTION"
              if (hasMoreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], currentNamespaceURI, currentLocalName)) {
                fUNKTION = new FUN_Typ();
                xbContext.decodeSchemaLocationAttrs(reader);
                fUNKTION.decode(reader, xbContext, false, false);
                hasMoreContent = XMLStreamHelper.moveToContentElement(reader);
                if (hasMoreContent) {
                  currentLocalName = reader.LocalName;
                  currentNamespaceURI = reader.NamespaceURI;
                }
              }
              
              
              // sequence of elements "ZWEIGNIEDERLASSUNG"
              int zWEIGNIEDERLASSUNGCount = 0;
              // The list is replaced even when no ZWEIGNIEDERLASSUNG follows, so after a non-empty
              // decode isSetZWEIGNIEDERLASSUNG is true with zero items.
              zWEIGNIEDERLASSUNG = new List<ZWL_Typ>();
              if (hasMoreContent) {
                // Consumes every consecutive ZWEIGNIEDERLASSUNG. The first non-matching name ends
                // the loop and is left for the PERSON step.
                while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], currentNamespaceURI, currentLocalName)) {
                  ZWL_Typ zWEIGNIEDERLASSUNGItem = new ZWL_Typ();
                  xbContext.decodeSchemaLocationAttrs(reader);
                  zWEIGNIEDERLASSUNGItem.decode(reader, xbContext, false, false);
                  zWEIGNIEDERLASSUNG.Add(zWEIGNIEDERLASSUNGItem);
                  zWEIGNIEDERLASSUNGCount++;
                  hasMoreContent = XMLStreamHelper.moveToContentElement(reader);
                  // At the end of content the loop stops at once, so a stale cached name cannot
                  // match again and repeat the item.
                  if (!hasMoreContent) {
                    break;
                  }
                  currentLocalName = reader.LocalName;
                  currentNamespaceURI = reader.NamespaceURI;
                }
              }
              
              
              // sequence of elements "PERSON"
              int pERSONCount = 0;
              // Replaced on every non-empty decode, as with ZWEIGNIEDERLASSUNG.
              pERSON = new List<PER_Typ>();
              if (hasMoreContent) {
                // Consumes consecutive PERSON elements until another name appears or content ends.
                while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], currentNamespaceURI, currentLocalName)) {
                  PER_Typ pERSONItem = new PER_Typ();
                  xbContext.decodeSchemaLocationAttrs(reader);
                  pERSONItem.decode(reader, xbContext, false, false);
                  pERSON.Add(pERSONItem);
                  pERSONCount++;
                  hasMoreContent = XMLStreamHelper.moveToContentElement(reader);
                  if (!hasMoreContent) {
                    break;
                  }
                  currentLocalName = reader.LocalName;
                  currentNamespaceURI = reader.NamespaceURI;
                }
              }
              
              
              // element "KUMULIERTER_ANTRAG"
              if (hasMoreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], currentNamespaceURI, currentLocalName)) {
                kUMULIERTER_ANTRAG = new KUMULIERTER_ANTRAG_Typ();
                xbContext.decodeSchemaLocationAttrs(reader);
                kUMULIERTER_ANTRAG.decode(reader, xbContext, false, false);
                // The cached names are not refreshed here, because the leftover check below reads
                // the name straight from the reader.
                hasMoreContent = XMLStreamHelper.moveToContentElement(reader);
              }
              // Any child left after the last step is reported with its own name when the caller
              // asked for the whole content.
              if (decodeAllContent && hasMoreContent) {
                throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
              }
            }
            return hasMoreContent;
          }
          catch (XmlException x) {
            // Wraps reader errors so that callers only have to handle the runtime's XBException.
            throw new XBException(x.ToString(),x);
          }
        }
        
        /// <summary>
        /// Writes the children in the same order that decodeContent expects, skipping null fields.
        /// Each list item gets its own start and end element; two PERSON items give two PERSON
        /// elements, and an empty list gives none.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
          if (sACHVERHALT != null) {
            encoder.encodeStartElement("SACHVERHALT", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
            sACHVERHALT.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
          }
          if (fIRMA != null) {
            encoder.encodeStartElement("FIRMA", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
            fIRMA.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
          }
          if (fUNKTION != null) {
            encoder.encodeStartElement("FUNKTION", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
            fUNKTION.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
          }
          if (zWEIGNIEDERLASSUNG != null) {
            foreach (ZWL_Typ _item in zWEIGNIEDERLASSUNG) {
              encoder.encodeStartElement("ZWEIGNIEDERLASSUNG", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
              _item.encode(encoder, xbContext, null, false);
              encoder.encodeEndElement();
            }
          }
          if (pERSON != null) {
            foreach (PER_Typ _item in pERSON) {
              encoder.encodeStartElement("PERSON", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
              _item.encode(encoder, xbContext, null, false);
              encoder.encodeEndElement();
            }
          }
          if (kUMULIERTER_ANTRAG != null) {
            encoder.encodeStartElement("KUMULIERTER_ANTRAG", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
            kUMULIERTER_ANTRAG.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
          }
        }


        /// <summary>
        /// Order matters: namespaces and the empty-element check are read from the start tag before
        /// the loop moves the reader onto the attributes, and content is decoded only after all
        /// attributes.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
          base.decodeNamespaces(reader);
          elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
          bool[] attrPresences = null;
          for (bool gotAttrs = reader.MoveToFirstAttribute(); gotAttrs; gotAttrs = reader.MoveToNextAttribute()) {
            string aText = reader.Value;
            string aNamespaceURI = reader.NamespaceURI;
            string aLocalName = reader.LocalName;
            string aPrefix = reader.Prefix;
            // Schema-instance and xmlns attributes are skipped here, so only this type's own
            // attributes reach decodeAttr.
            if (aNamespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && aNamespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
              decodeAttr(aLocalName, aNamespaceURI, aPrefix, aText, attrPresences, xbContext);
            }
          }
          validateAttrs(attrPresences);
          // A nilled element must be empty, and its content is not decoded, so the child fields
          // keep their earlier values.
          if (isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
            return;
          }
          // Passes true, so any child left unconsumed raises XBUnexpectedElementException instead
          // of being ignored.
          decodeContent(reader, xbContext, true);
        }

        /// <summary>
        /// Namespaces, an optional xsi:type, and the attributes are written first, because they
        /// belong on the start tag before any child element.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
          base.encodeNamespaces(encoder);
          // xsi:type is written only when a declared type is given and differs from this one. With
          // a null elemDeclType, as encodeContent passes for children, it is never written.
          if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
            encoder.encodeXsiType(XSD_TYPE);
          }
          encodeAttrs(encoder, xbContext);
          // For a nil element the attributes are still written, followed by xsi:nil="true", and
          // the children are left out.
          if (ignoreContent) {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            return;
          }
          encodeContent(encoder, xbContext);
        }
    }
}
