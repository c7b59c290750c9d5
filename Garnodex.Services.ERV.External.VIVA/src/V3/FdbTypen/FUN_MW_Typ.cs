using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
	/// <summary>
	/// A function record: a required KEY, an optional choice of function data or deletion, then
	/// zero or more legal facts, in that order.
	/// </summary>
	public class FUN_MW_Typ : XBComplexType {

		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_MW_Typ");

		/*
		 * Contains information about the elements and particles included in this object
		 */
		protected static object[] particleInfo = { 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")
		};
		protected bool elementEmpty = false;

		protected KEY_FUN_Typ kEY;
		public KEY_FUN_Typ getKEY() {
			if (kEY == null)
				throw new XBException("field kEY not set");
			return kEY;
		}

		public bool isSetKEY() {
			return (kEY != null);
		}

		public void setKEY(KEY_FUN_Typ value)
		{
			kEY = value;
		}

		public KEY_FUN_Typ KEY {
			get {
				if (kEY == null)
					throw new XBException("field kEY not set");
				return kEY;
			}
			set {
				kEY = value;
			}
		}

		protected FUN_MW_Typ_2 fUN_MW_Typ_2;
		public FUN_MW_Typ_2 getFUN_MW_Typ_2() {
			if (fUN_MW_Typ_2 == null)
				throw new XBException("field fUN_MW_Typ_2 not set");
			return fUN_MW_Typ_2;
		}

		public bool isSetFUN_MW_Typ_2() {
			return (fUN_MW_Typ_2 != null);
		}

		public void setFUN_MW_Typ_2(FUN_MW_Typ_2 value)
		{
			fUN_MW_Typ_2 = value;
		}

		public FUN_MW_Typ_2 FUN_MW_Typ_2 {
			get {
				if (fUN_MW_Typ_2 == null)
					throw new XBException("field fUN_MW_Typ_2 not set");
				return fUN_MW_Typ_2;
			}
			set {
				fUN_MW_Typ_2 = value;
			}
		}

		/// <summary>
		/// Null means the list was never touched; the getters create an empty list on first access,
		/// so isSetRECHTSTATSACHE becomes true merely by reading it.
		/// </summary>
		protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;
		public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE() {
			if (rECHTSTATSACHE == null) {
				rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
			}
			return rECHTSTATSACHE;
		}

		public bool isSetRECHTSTATSACHE() {
			return (rECHTSTATSACHE != null);
		}

		public void unsetRECHTSTATSACHE() {
			rECHTSTATSACHE = null;
		}

		public IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE {
			get {
				if (rECHTSTATSACHE == null) {
					rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
				}
				return rECHTSTATSACHE;
			}
		}

		/**
		 * Validate all attributes. This method may be overridden by generated subclasses to request validation for specific attributes.
		 * @param _attrPresenceFlags Attributes presence flags
		 */
		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
		}

		/**
		 * Decode all attributes. This method may be overridden by generated subclasses to handle specific attributes.
		 * @param name Attribute name
		 * @param text	Attribute value in text format
		 * @param _attrPresenceFlags	Flags used to keep track of the presence of required attributes
		 * @param xbContext XBinder context instance
		 * @return true if the decoding of the given attribute was successful, false otherwise
		 */
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
			
			return false;
		}

		/**
		 * Encode all attributes. This method may be overridden by generated subclasses to encode additional attributes.
		 * @param encoder XBXmlEncoder to which the attributes are encoded
		 * @param xbContext XBinder context instance
		 */
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
		}

		/**
		 * Decode the content of the element. This method may be overridden by generated subclasses to add support for attributes and/or extended content.
		 * @param reader XmlTextReader from which object content is decoded
		 * @param xbContext XBinder context instance
		 * @return true if unread content remains
		 * @exception XBException Reports errors XBinder API calls
		 */
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
		   try {
			   string lname = null, ns = null;

			   bool hasContents;
			   // An empty element such as <X/> has no child nodes, so the reader must not be
			   // advanced into the next sibling.
			   if (elementEmpty)
				   hasContents = false;
			   else
				   hasContents = XMLStreamHelper.moveToContentElement(reader);
			   if (hasContents) {
				   lname = reader.LocalName;
				   ns = reader.NamespaceURI;
			   }
			   
			   // KEY must come first: any other first element raises an unexpected-element error,
			   // and no content at all raises an occurrence error for a count of 0.
			   if (hasContents && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, lname)) {
				   kEY = new KEY_FUN_Typ();
				   xbContext.decodeSchemaLocationAttrs(reader);
				   kEY.decode(reader, xbContext, false, false);
				   hasContents = XMLStreamHelper.moveToContentElement(reader);	// Next element
				   if (hasContents) {
					   lname = reader.LocalName;
					   ns = reader.NamespaceURI;
				   }
			   } else {
			   		if (hasContents)
			   			throw new XBUnexpectedElementException(ns, lname);
			   		else
			   			throw new XBOccurrencesException(0);
			   }
			   // The choice group is optional; if the next element is neither of its branches,
			   // decoding goes straight on to the legal facts.
			   if (hasContents && 
				       FUN_MW_Typ_2.acceptsElem(ns, lname)) {
				   fUN_MW_Typ_2 = new FUN_MW_Typ_2();  //  set
				   fUN_MW_Typ_2.decode(reader, xbContext);
				   // The choice decoder has already moved to the next content, so this only checks
				   // for the parent's end tag instead of advancing again.
				   hasContents = !XMLStreamHelper.isEndContent(reader);	// Check for the end of element content
				   if (hasContents) {
					   lname = reader.LocalName;
					   ns = reader.NamespaceURI;
				   }
			   }
			   
			   int rECHTSTATSACHE_count = 0;
			   // Decoding always replaces the list, so a record decoded without legal facts
			   // reports isSetRECHTSTATSACHE as true with an empty list.
			   rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
			   while (hasContents && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns, lname)) {
				   RECHTSTATSACHE_Typ item = new RECHTSTATSACHE_Typ();
				   xbContext.decodeSchemaLocationAttrs(reader);
				   item.decode(reader, xbContext, false, false);
				   rECHTSTATSACHE.Add(item);
			   	   rECHTSTATSACHE_count++;
				   hasContents = XMLStreamHelper.moveToContentElement(reader);	// Next element
				   if (hasContents) {
					   lname = reader.LocalName;
					   ns = reader.NamespaceURI;
				   } else {
				   	  break;
				   }
			   }
			   
			   // When the whole element must be consumed, any element left after the legal facts
			   // is out of order or unknown and is rejected.
			   if (decodeAllContent && hasContents)
				   throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);

			   return hasContents;
		   } catch (XmlException ex) {
			   throw new XBException(ex.ToString(), ex);
		   }
		}

		/**
		 * Encode the content of the element. This method may be overridden by generated subclasses to add support for attributes and/or extended content.
		 * @param encoder XBXmlEncoder
		 * @param xbContext XBinder context instance
		 * @exception XBException Reports errors XBinder API calls
		 */
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
			// Encoding without a KEY fails before anything is written, matching the decoder's
			// requirement that KEY comes first.
			if (kEY == null) {
				 throw new XBException("field kEY not set");
			}
			encoder.encodeStartElement("KEY",_FdbTypen.NS_URI,_FdbTypen.NS_PREFIX);
			kEY.encode(encoder,xbContext, null, false);
			encoder.encodeEndElement();
			// The choice is written only when present; a choice object whose branch is None also
			// writes nothing.
			if (fUN_MW_Typ_2 != null ) {
				fUN_MW_Typ_2.encode(encoder,xbContext);
			}
			// A null list and an empty list both produce no RECHTSTATSACHE elements.
			if (rECHTSTATSACHE != null ) {
				foreach (RECHTSTATSACHE_Typ item in rECHTSTATSACHE) {
					 encoder.encodeStartElement("RECHTSTATSACHE",_FdbTypen.NS_URI,_FdbTypen.NS_PREFIX);
					 item.encode(encoder,xbContext, null, false);
					 encoder.encodeEndElement();
				}
			}
		}

		/**
		 * Decode a value assumed to be of the given schema type.
		 * This method is called from the object decoder to decode the elements content.
		 * The given object is expected to be updated with the content from the XML reader, 
		 * with the reader current on a element that represents this type.
		 * @param reader  The XML reader from which to decode
		 * @param xbContext The XBinder context
		 * @param isNilled If true, an empty object is expected to be present and the object should be Nil
		 * @param hasDefault Not used by this type
		 * @exception XBException Reports errors in XBinder signalled API calls.
		 */
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
			decodeNamespaces(reader);

			// Must run before the attribute loop, because moving through attributes changes the
			// reader's position and node state.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

			// get all attributes
			// handle attributes
			for (bool hasAttr = reader.MoveToFirstAttribute(); hasAttr; hasAttr = reader.MoveToNextAttribute()) {
				// get info and check for XMLInstance
				string atext = reader.Value;
				string anamespace = reader.NamespaceURI;
				string aname = reader.LocalName;
				string aprefix = reader.Prefix;
				// Schema-instance and namespace-declaration attributes are framework attributes,
				// so they are skipped rather than passed on as data attributes.
				if ( anamespace.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && anamespace.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
					decodeAttr(aname, anamespace, aprefix, atext, null, xbContext);
			}
			validateAttrs(null);

			// A nilled element has to be empty; its content is not decoded and the fields keep
			// their current values.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}

			decodeContent(reader, xbContext, true);
		}

		/**
		 * Encode the type specific content
		 * @param encoder XBXmlEncoder
		 * @param xbContext The XBinder context
		 * @exception XBException Reports errors in XBinder signalled API calls.
		 */
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
			encodeNamespaces(encoder);

			// xsi:type is written only when the element is declared with a different type, so this
			// record is encoded as a derived or substitute type there.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
					encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder,xbContext);

			if (ignoreContent) {
				// With ignoreContent the element is marked xsi:nil and no children are written, so
				// KEY is not required in that case.
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");  
			} else {
				encodeContent(encoder, xbContext);
			}
		}
	}
}
