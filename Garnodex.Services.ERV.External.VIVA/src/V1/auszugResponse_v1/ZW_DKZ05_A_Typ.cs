// Written for V1 from its V2 twin (V2/auszugResponse_v1/ZW_DKZ05_A_Typ+ZW_DKZ06_A_Typ.cs): the same AuszugResponse v1 schema types,
// which V1's ZWL_Typ uses and no V1 file defined.
using System;
using com.objsys.xbinder.runtime;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1
{
	 public class ZW_DKZ05_A_Typ : XBComplexType {
		 public static readonly XBQualifiedName XSD_TYPE = new  XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "ZW_DKZ05_A_Typ");
		
		/// <summary>
		/// Throws XBException when the presence flag is false, so callers should test isSetVNR
		/// first; a null stored through setVNR still counts as set and is returned.
		/// </summary>
		public string getVNR() {
			if(!_set_vNR) {
				throw new XBException("field vNR not set");
			}
			
			return vNR;
		}
		
		public bool isSetVNR() {
			return _set_vNR;
		}
		
		public void setVNR(string value) {
			vNR = value;
			_set_vNR = true;
		}
		
		/// <summary>
		/// This parameterless overload clears only the presence flag and leaves the old value in
		/// the field, so the getter throws again and encodeAttrs stops writing the attribute.
		/// </summary>
		public void setVNR() {
			_set_vNR = false;
		}	

		/// <summary>
		/// Property form of the same pair: reading it throws exactly like getVNR when the flag is
		/// false, and assigning it sets the flag just like setVNR(value).
		/// </summary>
		public string VNR {
			get {
				if(!_set_vNR) {
					throw new XBException("field vNR not set");
				}
				
				return vNR;
			}
			set {
				vNR = value;
				_set_vNR = true;
			}
		}

		protected string vNR;
		/// <summary>
		/// Presence flag for VNR; it starts false, so a freshly built instance encodes without this
		/// attribute until a value is assigned or decoded.
		/// </summary>
		protected bool _set_vNR;
		/// <summary>
		/// The stored bool defaults to false, so only the _set_aUFRECHT flag tells an absent
		/// attribute apart from one explicitly given as false.
		/// </summary>
		public bool getAUFRECHT() {
			if(!_set_aUFRECHT) {
				throw new XBException("field aUFRECHT not set");
			}
			
			return aUFRECHT;
		}
		
		public bool isSetAUFRECHT() {
			return _set_aUFRECHT;
		}
		
		public void setAUFRECHT(bool value) {
			aUFRECHT = value;
			_set_aUFRECHT = true;
		}
		
		/// <summary>
		/// Clears the flag only; aUFRECHT keeps its last value, but it is neither readable through
		/// the getter nor encoded afterwards.
		/// </summary>
		public void setAUFRECHT() {
			_set_aUFRECHT = false;
		}	

		public bool AUFRECHT {
			get {
				if(!_set_aUFRECHT) {
					throw new XBException("field aUFRECHT not set");
				}
				
				return aUFRECHT;
			}
			set {
				aUFRECHT = value;
				_set_aUFRECHT = true;
			}
		}

		protected bool aUFRECHT;
		protected bool _set_aUFRECHT;
		/// <summary>
		/// Same get/isSet/set/unset pattern as VNR, guarded by its own flag and written as its own
		/// attribute.
		/// </summary>
		public string getMIT_FIRMA_GELOESCHT_DURCH_VNR() {
			if(!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
				throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
			}
			
			return mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}
		
		public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() {
			return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}
		
		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value) {
			mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
		}
		
		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR() {
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
		}	

		public string MIT_FIRMA_GELOESCHT_DURCH_VNR {
			get {
				if(!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
					throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
				}
				
				return mIT_FIRMA_GELOESCHT_DURCH_VNR;
			}
			set {
				mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
				_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
			}
		}

		protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
		public string getMIT_ZWL_GELOESCHT_DURCH_VNR() {
			if(!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
				throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
			}
			
			return mIT_ZWL_GELOESCHT_DURCH_VNR;
		}
		
		public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() {
			return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
		}
		
		public void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value) {
			mIT_ZWL_GELOESCHT_DURCH_VNR = value;
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
		}
		
		public void setMIT_ZWL_GELOESCHT_DURCH_VNR() {
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
		}	

		public string MIT_ZWL_GELOESCHT_DURCH_VNR {
			get {
				if(!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
					throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
				}
				
				return mIT_ZWL_GELOESCHT_DURCH_VNR;
			}
			set {
				mIT_ZWL_GELOESCHT_DURCH_VNR = value;
				_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
			}
		}

		protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
		/// <summary>
		/// Creates an empty list the first time it is called, so merely reading TEXT makes
		/// isSetTEXT return true even though encodeContent will then write zero TEXT elements.
		/// </summary>
		public IList<string> getTEXT() {
			if(tEXT == null) {
				tEXT = new List<string>();
			}
			
			return tEXT;
		}
		
		public bool isSetTEXT() {
			return tEXT != null;
		}
		
		/// <summary>
		/// Drops the list entirely; a later getTEXT returns a new empty list rather than the
		/// previous items.
		/// </summary>
		public void unsetTEXT() {
			tEXT = null;
		}
		
		/// <summary>
		/// Read-only property: items are added or removed through the returned list, which is
		/// lazily created the same way as in getTEXT.
		/// </summary>
		public IList<string> TEXT {
			get {
				if(tEXT == null) {
					tEXT = new List<string>();
				}
				return tEXT;
			}
		}
		
		protected IList<string> tEXT;
		/// <summary>
		/// No attribute of this type is checked for presence, so the body is empty and the flags
		/// array is never read.
		/// </summary>
		protected override void validateAttrs(bool[] _attrPresenceFlags)
		 {
		}
		/// <summary>
		/// Returns true when the attribute matched one of the four names in the schema namespace
		/// and was stored, false otherwise; an attribute with the right name but an empty or
		/// different namespace is not taken.
		/// </summary>
		protected override Boolean decodeAttr(string name, string ns, string prefix, string text,
			 bool[] _attrPresenceFlags, XBContext xbContext) {
			if((name.CompareTo("VNR") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
				vNR = text;
				_set_vNR = true;
				return true;
			}
			if((name.CompareTo("AUFRECHT") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
				// Whitespace is collapsed before parsing, so a value such as " true " reaches
				// parseBoolean as "true".
				text = XBSimpleType.whitespaceCollapse(text);
				aUFRECHT = XBSimpleType.parseBoolean(text);
				_set_aUFRECHT = true;
				return true;
			}
			if((name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
				mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
				_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
				return true;
			}
			if((name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
				mIT_ZWL_GELOESCHT_DURCH_VNR = text;
				_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Writes only attributes whose presence flag is set, in the fixed order VNR, AUFRECHT,
		/// MIT_FIRMA_GELOESCHT_DURCH_VNR, MIT_ZWL_GELOESCHT_DURCH_VNR, all in the schema namespace
		/// and prefix.
		/// </summary>
		protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
			if(_set_vNR)  {
				 string value_vNR = vNR;
				encoder.encodeAttr("VNR",_auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, value_vNR);
			}
			if(_set_aUFRECHT)  {
				 // bool.ToString yields "True" or "False"; lowering it gives "true" or "false",
				 // the lexical forms XML Schema booleans use.
				 string value_aUFRECHT = aUFRECHT.ToString().ToLower();
				encoder.encodeAttr("AUFRECHT",_auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, value_aUFRECHT);
			}
			if(_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)  {
				 string value_mIT_FIRMA_GELOESCHT_DURCH_VNR = mIT_FIRMA_GELOESCHT_DURCH_VNR;
				encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR",_auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, value_mIT_FIRMA_GELOESCHT_DURCH_VNR);
			}
			if(_set_mIT_ZWL_GELOESCHT_DURCH_VNR)  {
				 string value_mIT_ZWL_GELOESCHT_DURCH_VNR = mIT_ZWL_GELOESCHT_DURCH_VNR;
				encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR",_auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, value_mIT_ZWL_GELOESCHT_DURCH_VNR);
			}
		}
		
		/// <summary>
		/// Qualified name of the only child element this type accepts; decodeContent compares each
		/// element it reaches against this entry.
		/// </summary>
		protected static object[] particleInfo = new object[] {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","TEXT")
		};
		
		/// <summary>
		/// Set by decode from the start tag before content is read; when true, decodeContent does
		/// not move the reader at all and reports no further element.
		/// </summary>
		protected bool elementEmpty;
		
		/// <summary>
		/// Returns whether an element remains after the TEXT run; when decodeAllContent is true
		/// such a leftover element raises XBUnexpectedElementException instead of being returned.
		/// </summary>
		protected override bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) 
		{
			try {
				bool hasNext;
				 string localName = null;
				 string nsUri = null;
				if(!elementEmpty) {
					// hasNext records whether the helper positioned the reader on a further
					// element; only then are its local name and namespace captured for matching.
					hasNext = XMLStreamHelper.moveToContentElement(reader);
				} else {
					hasNext = false;
				}
				if(hasNext) {
				localName = reader.LocalName;
				nsUri = reader.NamespaceURI;
				}
				 int particleCount = 0;
				if(hasNext) {
					// The list is replaced as soon as any child element follows, so items added
					// before decoding are discarded; with no child element tEXT keeps whatever it
					// held.
					tEXT = new List<string>();
				
					// Consumes consecutive TEXT elements and stops at the first other element,
					// leaving the reader on it. Example: children TEXT, TEXT, X give two items and
					// hasNext true, so with decodeAllContent true the call throws for X.
					while(XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsUri, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						string item_elem;
						 // ReadString takes the element's text content, so each TEXT element
						 // becomes exactly one string in the list.
						 item_elem = reader.ReadString();
						tEXT.Add(item_elem);
						particleCount++;
						// After each item the reader is advanced to the next element; reaching the
						// end of the content leaves hasNext false and ends the loop.
						hasNext = XMLStreamHelper.moveToContentElement(reader);
						if(!hasNext) {
							break;
						}
						localName = reader.LocalName;
						nsUri = reader.NamespaceURI;
					}
				}
				if(decodeAllContent && hasNext) {
					throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
				}
				return hasNext;
			}
			catch(XmlException e) {
				throw new XBException(e.ToString(),e);
			}
		}
		
		/// <summary>
		/// Each list item becomes its own TEXT element, written in list order; a null list writes
		/// nothing, and so does an empty one.
		/// </summary>
		protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
			if(tEXT != null)			foreach(string item_elem in tEXT)	{
				encoder.encodeStartElement("TEXT",_auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
				 string localValue_TEXT = item_elem;
				encoder.encodeChars(localValue_TEXT);
				encoder.encodeEndElement();
			}
		}

		/// <summary>
		/// Reads namespace declarations and the empty-element state first, then walks every
		/// attribute; those in the xsi and xmlns namespaces are skipped so nil, type and prefix
		/// declarations are never stored as data.
		/// </summary>
		public override void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool hasMore = reader.MoveToFirstAttribute(); hasMore; hasMore = reader.MoveToNextAttribute()) {
				string value = reader.Value;
				string namespaceURI = reader.NamespaceURI;
				string name = reader.LocalName;
				string prefix = reader.Prefix;
				if (namespaceURI.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0 && namespaceURI.CompareTo ("http://www.w3.org/2000/xmlns/") != 0) {
					// The return value is ignored, so an attribute decodeAttr does not recognise
					// is dropped without error.
					decodeAttr (name,namespaceURI, prefix, value , null, xbContext);
				}
			}
			validateAttrs(null);
			// A nilled element must have no content; attributes have already been stored, but
			// child elements are neither expected nor read.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			
			// Passing true makes any element left after the TEXT run an error rather than
			// something silently skipped.
			decodeContent(reader, xbContext, true);
		}
		
		/// <summary>
		/// Writes an xsi:type attribute only when the declared element type is given and differs
		/// from ZW_DKZ05_A_Typ; attributes always precede content, and ignoreContent adds
		/// xsi:nil="true" and writes no child elements.
		/// </summary>
		public override void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
			encodeNamespaces(encoder);
			if (elemDeclType != null && ! XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if (ignoreContent) {
				encoder.encodeAttr("nil","http://www.w3.org/2001/XMLSchema-instance","xsi","true");
				return;
			}
			encodeContent(encoder, xbContext);
		}
	}
	 /// <summary>
	 /// Carries the same four flagged attributes as ZW_DKZ05_A_Typ but derives from DKZ06_A_Typ; it
	 /// has no child elements of its own, so content handling is left to the base class and
	 /// attribute handling runs this class first, then the base.
	 /// </summary>
	 public class ZW_DKZ06_A_Typ : DKZ06_A_Typ {
		 /// <summary>
		 /// Declared in this class and hiding the inherited field, so the xsi:type written by this
		 /// class's encode names ZW_DKZ06_A_Typ.
		 /// </summary>
		 public static readonly XBQualifiedName XSD_TYPE = new  XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "ZW_DKZ06_A_Typ");
		
		public string getVNR() {
			if(!_set_vNR) {
				throw new XBException("field vNR not set");
			}
			
			return vNR;
		}
		
		public bool isSetVNR() {
			return _set_vNR;
		}
		
		public void setVNR(string value) {
			vNR = value;
			_set_vNR = true;
		}
		
		public void setVNR() {
			_set_vNR = false;
		}	

		public string VNR {
			get {
				if(!_set_vNR) {
					throw new XBException("field vNR not set");
				}
				
				return vNR;
			}
			set {
				vNR = value;
				_set_vNR = true;
			}
		}

		protected string vNR;
		protected bool _set_vNR;
		public bool getAUFRECHT() {
			if(!_set_aUFRECHT) {
				throw new XBException("field aUFRECHT not set");
			}
			
			return aUFRECHT;
		}
		
		public bool isSetAUFRECHT() {
			return _set_aUFRECHT;
		}
		
		public void setAUFRECHT(bool value) {
			aUFRECHT = value;
			_set_aUFRECHT = true;
		}
		
		public void setAUFRECHT() {
			_set_aUFRECHT = false;
		}	

		public bool AUFRECHT {
			get {
				if(!_set_aUFRECHT) {
					throw new XBException("field aUFRECHT not set");
				}
				
				return aUFRECHT;
			}
			set {
				aUFRECHT = value;
				_set_aUFRECHT = true;
			}
		}

		protected bool aUFRECHT;
		protected bool _set_aUFRECHT;
		public string getMIT_FIRMA_GELOESCHT_DURCH_VNR() {
			if(!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
				throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
			}
			
			return mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}
		
		public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() {
			return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}
		
		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value) {
			mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
		}
		
		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR() {
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
		}	

		public string MIT_FIRMA_GELOESCHT_DURCH_VNR {
			get {
				if(!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
					throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
				}
				
				return mIT_FIRMA_GELOESCHT_DURCH_VNR;
			}
			set {
				mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
				_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
			}
		}

		protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
		public string getMIT_ZWL_GELOESCHT_DURCH_VNR() {
			if(!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
				throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
			}
			
			return mIT_ZWL_GELOESCHT_DURCH_VNR;
		}
		
		public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() {
			return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
		}
		
		public void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value) {
			mIT_ZWL_GELOESCHT_DURCH_VNR = value;
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
		}
		
		public void setMIT_ZWL_GELOESCHT_DURCH_VNR() {
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
		}	

		public string MIT_ZWL_GELOESCHT_DURCH_VNR {
			get {
				if(!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
					throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
				}
				
				return mIT_ZWL_GELOESCHT_DURCH_VNR;
			}
			set {
				mIT_ZWL_GELOESCHT_DURCH_VNR = value;
				_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
			}
		}

		protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
		/// <summary>
		/// This class adds no required attributes; validation is left entirely to the base class.
		/// </summary>
		protected override void validateAttrs(bool[] _attrPresenceFlags) {
			base.validateAttrs(_attrPresenceFlags);
		}
		protected override Boolean decodeAttr(string name, string ns, string prefix, string text,
			 bool[] _attrPresenceFlags, XBContext xbContext) {
			if((name.CompareTo("VNR") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
				vNR = text;
				_set_vNR = true;
				return true;
			}
			if((name.CompareTo("AUFRECHT") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
				text = XBSimpleType.whitespaceCollapse(text);
				aUFRECHT = XBSimpleType.parseBoolean(text);
				_set_aUFRECHT = true;
				return true;
			}
			if((name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
				mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
				_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
				return true;
			}
			if((name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
				mIT_ZWL_GELOESCHT_DURCH_VNR = text;
				_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
				return true;
			}
			// An attribute that matches none of this class's four names is offered to the base
			// class, and true is returned only if the base consumed it.
			if(base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext)) {
				return true;
			}
			return false;
		}
		
		protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
			// Base-class attributes are written first, then this class's four in the same fixed
			// order as ZW_DKZ05_A_Typ.
			base.encodeAttrs(encoder, xbContext);
			if(_set_vNR)  {
				 string value_vNR = vNR;
				encoder.encodeAttr("VNR",_auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, value_vNR);
			}
			if(_set_aUFRECHT)  {
				 string value_aUFRECHT = aUFRECHT.ToString().ToLower();
				encoder.encodeAttr("AUFRECHT",_auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, value_aUFRECHT);
			}
			if(_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)  {
				 string value_mIT_FIRMA_GELOESCHT_DURCH_VNR = mIT_FIRMA_GELOESCHT_DURCH_VNR;
				encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR",_auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, value_mIT_FIRMA_GELOESCHT_DURCH_VNR);
			}
			if(_set_mIT_ZWL_GELOESCHT_DURCH_VNR)  {
				 string value_mIT_ZWL_GELOESCHT_DURCH_VNR = mIT_ZWL_GELOESCHT_DURCH_VNR;
				encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR",_auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, value_mIT_ZWL_GELOESCHT_DURCH_VNR);
			}
		}
				/// <summary>
				/// Calls the base with false so the base never throws on leftover elements; this
				/// override then applies the caller's decodeAllContent flag itself, with the same
				/// exception.
				/// </summary>
				protected override bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
			bool hasNext = base.decodeContent(reader, xbContext, false);
			if(decodeAllContent && hasNext) {
				throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
			}
			return hasNext;
		}
		
		protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
			base.encodeContent(encoder, xbContext);
		}

		/// <summary>
		/// Same sequence as ZW_DKZ05_A_Typ.decode, but each attribute reaches this class's
		/// decodeAttr, which falls back to the base for names it does not own.
		/// </summary>
		public override void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool hasMore = reader.MoveToFirstAttribute(); hasMore; hasMore = reader.MoveToNextAttribute()) {
				string value = reader.Value;
				string namespaceURI = reader.NamespaceURI;
				string name = reader.LocalName;
				string prefix = reader.Prefix;
				if (namespaceURI.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0 && namespaceURI.CompareTo ("http://www.w3.org/2000/xmlns/") != 0) {
					decodeAttr (name,namespaceURI, prefix, value , null, xbContext);
				}
			}
			validateAttrs(null);
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			
			decodeContent(reader, xbContext, true);
		}
		
		/// <summary>
		/// Uses this class's XSD_TYPE for the xsi:type check, then writes base and own attributes
		/// through encodeAttrs; ignoreContent again yields xsi:nil="true" with no content.
		/// </summary>
		public override void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
			encodeNamespaces(encoder);
			if (elemDeclType != null && ! XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if (ignoreContent) {
				encoder.encodeAttr("nil","http://www.w3.org/2001/XMLSchema-instance","xsi","true");
				return;
			}
			encodeContent(encoder, xbContext);
		}
	}
}
