/*
 * Maps two XML complex types from one namespace onto .NET objects, each holding four optional
 * attributes and a repeated TEXT element, and reads and writes them through the XML binding
 * runtime. Each attribute is stored as a value field plus a presence flag, and the getters,
 * setters, properties, decodeAttr and encodeAttrs all read or change that same pair. decode reads
 * namespaces, records whether the element is empty, passes each ordinary attribute to decodeAttr
 * and then lets decodeContent collect the TEXT elements. encode writes namespaces, an optional
 * xsi:type and the set attributes, then writes either xsi:nil or one TEXT element per list entry.
 * The two classes have the same members and logic and differ only in the type name held in
 * XSD_TYPE.
 */
using System;
using System.Xml;
using System.Collections;
namespace Garnodex.Services.ERV.External.VIVA.V3.auszugResponse_v1
{
	/// <summary>
	/// Holds one FI_DKZ43_A_Typ element: four attributes, each tracked by a _set_ flag, and an
	/// ordered list of TEXT strings. An attribute counts as present only through its flag, so a
	/// value field alone never decides what is encoded or returned.
	/// </summary>
	public class  FI_DKZ43_A_Typ : com.objsys.xbinder.runtime.XBComplexType
	{
		/**
		fully-qualified name under which this type is mapped to .NET classes
		*/
		public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE;
		/**
		get/set methods for attribute VNR
		*/
		public  String getVNR ()
		{
			// The flag, not the field value, decides presence: after setVNR(null) the getter
			// returns null, but on a fresh object it throws even though the field is also null.
			if (!_set_vNR) {
				throw new com.objsys.xbinder.runtime.XBException ("field vNR not set");
			}
			return this.vNR;
		}
		
		public  bool isSetVNR()
		{
			return this._set_vNR;
		}
		
		public  void setVNR (String value)
		{
			this.vNR = value;
			this._set_vNR = true;
		}
		
		public  void setVNR ()
		{
			// Clears only the flag and leaves the old string in the field, so the getter throws
			// again and encodeAttrs stops writing VNR until a value is set.
			this._set_vNR = false;
		}
		
		/// <summary>
		/// Shares the field and flag with getVNR and setVNR, so either style can be mixed on the
		/// same object with the same result.
		/// </summary>
		public String VNR {
			get {
				if (!_set_vNR) {
					throw new com.objsys.xbinder.runtime.XBException ("field vNR not set");
				}
				return this.vNR;
			}
			set {
				this.vNR = value;
				this._set_vNR = true;
			}
		}
		/**
		get/set methods for attribute AUFRECHT
		*/
		public  bool getAUFRECHT ()
		{
			// The flag is needed here because a bool field defaults to false, so false alone could
			// not tell an absent AUFRECHT from an explicit false.
			if (!_set_aUFRECHT) {
				throw new com.objsys.xbinder.runtime.XBException ("field aUFRECHT not set");
			}
			return this.aUFRECHT;
		}
		
		public  bool isSetAUFRECHT()
		{
			return this._set_aUFRECHT;
		}
		
		public  void setAUFRECHT (bool value)
		{
			this.aUFRECHT = value;
			this._set_aUFRECHT = true;
		}
		
		public  void setAUFRECHT ()
		{
			// Resets presence only; a later setAUFRECHT(value) or property set marks it present
			// again.
			this._set_aUFRECHT = false;
		}
		
		public bool AUFRECHT {
			get {
				if (!_set_aUFRECHT) {
					throw new com.objsys.xbinder.runtime.XBException ("field aUFRECHT not set");
				}
				return this.aUFRECHT;
			}
			set {
				this.aUFRECHT = value;
				this._set_aUFRECHT = true;
			}
		}
		/**
		get/set methods for attribute MIT_FIRMA_GELOESCHT_DURCH_VNR
		*/
		public  String getMIT_FIRMA_GELOESCHT_DURCH_VNR ()
		{
			// Same presence rule as VNR: throws until the attribute has been set or decoded, even
			// if the field holds a value from before an unset.
			if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
				throw new com.objsys.xbinder.runtime.XBException ("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
			}
			return this.mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}
		
		public  bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR()
		{
			return this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}
		
		public  void setMIT_FIRMA_GELOESCHT_DURCH_VNR (String value)
		{
			this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
			this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
		}
		
		public  void setMIT_FIRMA_GELOESCHT_DURCH_VNR ()
		{
			this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
		}
		
		public String MIT_FIRMA_GELOESCHT_DURCH_VNR {
			get {
				if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
					throw new com.objsys.xbinder.runtime.XBException ("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
				}
				return this.mIT_FIRMA_GELOESCHT_DURCH_VNR;
			}
			set {
				this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
				this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
			}
		}
		/**
		get/set methods for attribute MIT_ZWL_GELOESCHT_DURCH_VNR
		*/
		public  String getMIT_ZWL_GELOESCHT_DURCH_VNR ()
		{
			// Throws until the attribute is set or decoded; unsetting with the no-argument
			// overload brings back this exception.
			if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
				throw new com.objsys.xbinder.runtime.XBException ("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
			}
			return this.mIT_ZWL_GELOESCHT_DURCH_VNR;
		}
		
		public  bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR()
		{
			return this._set_mIT_ZWL_GELOESCHT_DURCH_VNR;
		}
		
		public  void setMIT_ZWL_GELOESCHT_DURCH_VNR (String value)
		{
			this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;
			this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
		}
		
		public  void setMIT_ZWL_GELOESCHT_DURCH_VNR ()
		{
			this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
		}
		
		public String MIT_ZWL_GELOESCHT_DURCH_VNR {
			get {
				if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
					throw new com.objsys.xbinder.runtime.XBException ("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
				}
				return this.mIT_ZWL_GELOESCHT_DURCH_VNR;
			}
			set {
				this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;
				this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
			}
		}
		/**
		get/set methods for element TEXT
		*/
		public  System.Collections.Generic.IList<String> getTEXT ()
		{
			// Creates the list on first access, so calling getTEXT on a fresh object makes
			// isSetTEXT return true even though no entry has been added; encodeContent then writes
			// nothing for the empty list.
			if (this.tEXT == null)
				this.tEXT = new System.Collections.Generic.List<String> ();
			return this.tEXT;
		}
		
		public  bool isSetTEXT ()
		{
			// Presence of the element list is tied to the list reference, not to its count, so an
			// empty list still counts as set.
			return this.tEXT != null;
		}
		
		public  void unsetTEXT ()
		{
			// Dropping the reference makes isSetTEXT false and makes encodeContent skip TEXT
			// output; the next getTEXT or TEXT access creates a new empty list.
			this.tEXT = null;
		}
		
		/// <summary>
		/// There is no setter: callers change the contents through the returned list, which is the
		/// same instance the encoder later walks.
		/// </summary>
		public System.Collections.Generic.IList<String> TEXT {
			get {
				if (this.tEXT == null)
					this.tEXT = new System.Collections.Generic.List<String> ();
				return this.tEXT;
			}
		}
		
		/// <summary>
		/// Called by decode with null after all attributes are read; it checks nothing, so missing
		/// attributes are not reported here and show up only as getter exceptions.
		/// </summary>
		protected  virtual void validateAttrs (bool[] _attrPresenceFlags)
		{
		}
		/// <summary>
		/// Matches each known attribute by local name and namespace together, stores the raw text
		/// and sets the flag. The return value tells whether the attribute was consumed; decode
		/// does not check it, so unknown attributes are passed over without error.
		/// </summary>
		protected virtual  bool decodeAttr (String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			
			if ((name.CompareTo ("VNR") == 0) && (ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
				{
					{
						this.vNR = text;
						this._set_vNR = true;
					}
				}
				return true;
			}
			
			
			if ((name.CompareTo ("AUFRECHT") == 0) && (ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
				{
					{
						// Collapsing whitespace before parsing lets a value such as "  true "
						// reach parseBoolean as "true".
						text = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse (text);
						this.aUFRECHT = com.objsys.xbinder.runtime.XBSimpleType.parseBoolean (text);
						this._set_aUFRECHT = true;
					}
				}
				return true;
			}
			
			
			if ((name.CompareTo ("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0) && (ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
				{
					{
						// Stored as received, with no whitespace handling, unlike AUFRECHT.
						this.mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
						this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
					}
				}
				return true;
			}
			
			
			if ((name.CompareTo ("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0) && (ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
				{
					{
						this.mIT_ZWL_GELOESCHT_DURCH_VNR = text;
						this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
					}
				}
				return true;
			}
			return false;
		}
		
		
		/// <summary>
		/// Writes only attributes whose flag is set, in the fixed order VNR, AUFRECHT,
		/// MIT_FIRMA_GELOESCHT_DURCH_VNR, MIT_ZWL_GELOESCHT_DURCH_VNR, all under the namespace URI
		/// and prefix of _auszugResponse_v1.
		/// </summary>
		protected  virtual void encodeAttrs (com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			
			if (this._set_vNR) {
				String literal;
				literal = this.vNR;
				encoder.encodeAttr ("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, literal);
			}
			
			if (this._set_aUFRECHT) {
				String literal;
				// bool.ToString gives "True" or "False"; lowering the case yields "true" or
				// "false", the XML Schema boolean spelling that decodeAttr parses back.
				literal = this.aUFRECHT.ToString ().ToLower ();
				encoder.encodeAttr ("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, literal);
			}
			
			if (this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
				String literal;
				literal = this.mIT_FIRMA_GELOESCHT_DURCH_VNR;
				encoder.encodeAttr ("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, literal);
			}
			
			if (this._set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
				String literal;
				literal = this.mIT_ZWL_GELOESCHT_DURCH_VNR;
				encoder.encodeAttr ("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, literal);
			}
		}
		
		
		protected  virtual bool decodeContent (XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
		{
			try {
				// elementEmpty comes from decode; for an empty element nothing is read, canDecode
				// stays false and tEXT is left as it was before the call.
				bool canDecode = elementEmpty ? false : com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement (reader);
				if (canDecode) {
					String localName = null;
					String nsURI = null;
					localName = reader.LocalName;
					nsURI = reader.NamespaceURI;
					int _tmpVar_tEXT_occurs = 0;
					// Replaces any earlier list, so decoding into a reused object drops entries
					// added before.
					tEXT = new System.Collections.Generic.List<String> ();
					if (canDecode) {
						// Loops while the reader sits on an element whose name matches
						// particleInfo[0], the TEXT name set in the static constructor; the first
						// element with another name ends the loop.
						while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch ((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo [0], nsURI, localName)) {
							{
								xbContext.decodeSchemaLocationAttrs (reader);
								{
									// ReadString takes the text content of the current TEXT
									// element, and the next moveToContentElement looks for the
									// following element, returning false when the content ends.
									String literal = reader.ReadString ();
									tEXT.Add (literal);
								}
							}
							_tmpVar_tEXT_occurs++;
							canDecode = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement (reader);
							if (!(canDecode))
								break;
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					}
					// With decodeAllContent true, any element left after the TEXT run is an error.
					// For example, content of TEXT "a" then element X stores "a", stops on X
					// because the names differ, and throws with X's namespace and name.
					if (decodeAllContent && canDecode)
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
				}
				// True means the reader stopped on an element this type did not consume; that
				// return reaches the caller only when decodeAllContent is false.
				return canDecode;
			} catch (XmlException e) {
				// Reader errors are wrapped in XBException so callers deal with one exception type
				// for both parse and binding failures.
				throw new com.objsys.xbinder.runtime.XBException (e.ToString (), e);
			}
		}
		
		
		/// <summary>
		/// Writes one TEXT element per list entry in list order; a null list and an empty list both
		/// produce no TEXT elements.
		/// </summary>
		protected  virtual void encodeContent (com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			if (this.tEXT != null) {
				foreach (string tEXT_iter in this.tEXT) {
					encoder.encodeStartElement ("TEXT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
					{
						String literal;
						literal = tEXT_iter;
						encoder.encodeChars (literal);
					}
					encoder.encodeEndElement ();
				}
			}
		}
		/**
		xsi:type aware decode method for FI_DKZ43_A_Typ (generated for XSD type)
		*/
		public virtual  void decode (XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
		{
			// Order matters: namespace declarations are read first, and emptiness is recorded
			// before the attribute loop moves the reader onto the attributes.
			this.decodeNamespaces (reader);
			this.elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement (reader);
			for (bool attrCanDecode = reader.MoveToFirstAttribute (); attrCanDecode; attrCanDecode = reader.MoveToNextAttribute()) {
				String attrValue = reader.Value;
				String attrNS = reader.NamespaceURI;
				String attrName = reader.LocalName;
				String attrPrefix = reader.Prefix;
				// Attributes in the XML Schema instance and xmlns namespaces are skipped, so only
				// the type's own attributes reach decodeAttr.
				if (attrNS.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNS.CompareTo ("http://www.w3.org/2000/xmlns/") != 0) {
					this.decodeAttr (attrName, attrNS, attrPrefix, attrValue, null, xbContext);
				}
			}
			this.validateAttrs (null);
			// A nilled element still gets its attributes decoded, but it must have no content, and
			// decodeContent is not run, so tEXT is left unchanged.
			if (isNilled) {
				com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement (reader);
				return ;
			}
			// Passing true makes any unconsumed child element fail the decode instead of being
			// left for the caller.
			this.decodeContent (reader, xbContext, true);
		}
		/**
		xsi:type aware encode method for FI_DKZ43_A_Typ (generated for XSD type)
		*/
		public virtual  void encode (com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
		{
			this.encodeNamespaces (encoder);
			// xsi:type is written only when a declared type is given and differs from XSD_TYPE;
			// with null or the same name the element carries no type override.
			if (!ReferenceEquals(elemDeclType, null) && !XSD_TYPE.equals(elemDeclType))
				encoder.encodeXsiType (XSD_TYPE);
			this.encodeAttrs (encoder, xbContext);
			// For a nil element the attributes are still written, then xsi:nil="true" is added and
			// the TEXT list is not written at all.
			if (ignoreContent) {
				encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return ;
			}
			this.encodeContent (encoder, xbContext);
		}
		/**
		get/set methods for attribute vNR
		*/
		protected  bool _set_vNR;
		/**
		get/set methods for attribute aUFRECHT
		*/
		protected  bool _set_aUFRECHT;
		/**
		get/set methods for attribute mIT_FIRMA_GELOESCHT_DURCH_VNR
		*/
		protected  bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
		/**
		get/set methods for attribute mIT_ZWL_GELOESCHT_DURCH_VNR
		*/
		protected  bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
		/**
		attribute declarations
		*/
		protected String vNR;
		/// <summary>
		/// Meaningful only while _set_aUFRECHT is true; otherwise it may hold false by default or a
		/// value from before an unset.
		/// </summary>
		protected bool aUFRECHT;
		protected String mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected String mIT_ZWL_GELOESCHT_DURCH_VNR;
		/**
		elements declarations
		*/
		protected  bool elementEmpty;
		/// <summary>
		/// Null means the element list is absent; a non-null list, even an empty one, counts as
		/// set.
		/// </summary>
		protected  System.Collections.Generic.IList<String> tEXT;
		static  FI_DKZ43_A_Typ ()
		{
			// XSD_TYPE is the name encode compares with the declared type to decide whether to
			// write xsi:type.
			XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ43_A_Typ");
			// particleInfo[0] must stay the TEXT qualified name, because decodeContent casts and
			// matches this entry to recognise each TEXT element.
			particleInfo = new Object[]{new com.objsys.xbinder.runtime.XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "TEXT")};
		}
		
		/*
		COMPLEX TYPE METADATA
		*/
		
		protected static Object[] particleInfo;
	}
}
namespace Garnodex.Services.ERV.External.VIVA.V3.auszugResponse_v1
{
	/// <summary>
	/// Has the same attributes, TEXT list and logic as FI_DKZ43_A_Typ, differing only in the type
	/// name held in XSD_TYPE, so a change to shared behaviour has to be made in both classes.
	/// </summary>
	public class  FI_DKZ44_A_Typ : com.objsys.xbinder.runtime.XBComplexType
	{
		/**
		fully-qualified name under which this type is mapped to .NET classes
		*/
		public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE;
		/**
		get/set methods for attribute VNR
		*/
		public  String getVNR ()
		{
			// Throws until VNR has been set or decoded; the _set_vNR flag, not the field, decides
			// presence.
			if (!_set_vNR) {
				throw new com.objsys.xbinder.runtime.XBException ("field vNR not set");
			}
			return this.vNR;
		}
		
		public  bool isSetVNR()
		{
			return this._set_vNR;
		}
		
		public  void setVNR (String value)
		{
			this.vNR = value;
			this._set_vNR = true;
		}
		
		public  void setVNR ()
		{
			// Clears the flag but keeps the old string; the getter then throws and encodeAttrs
			// omits VNR.
			this._set_vNR = false;
		}
		
		public String VNR {
			get {
				if (!_set_vNR) {
					throw new com.objsys.xbinder.runtime.XBException ("field vNR not set");
				}
				return this.vNR;
			}
			set {
				this.vNR = value;
				this._set_vNR = true;
			}
		}
		/**
		get/set methods for attribute AUFRECHT
		*/
		public  bool getAUFRECHT ()
		{
			// The flag separates an absent AUFRECHT from an explicit false, which the bool field
			// alone cannot do.
			if (!_set_aUFRECHT) {
				throw new com.objsys.xbinder.runtime.XBException ("field aUFRECHT not set");
			}
			return this.aUFRECHT;
		}
		
		public  bool isSetAUFRECHT()
		{
			return this._set_aUFRECHT;
		}
		
		public  void setAUFRECHT (bool value)
		{
			this.aUFRECHT = value;
			this._set_aUFRECHT = true;
		}
		
		public  void setAUFRECHT ()
		{
			this._set_aUFRECHT = false;
		}
		
		public bool AUFRECHT {
			get {
				if (!_set_aUFRECHT) {
					throw new com.objsys.xbinder.runtime.XBException ("field aUFRECHT not set");
				}
				return this.aUFRECHT;
			}
			set {
				this.aUFRECHT = value;
				this._set_aUFRECHT = true;
			}
		}
		/**
		get/set methods for attribute MIT_FIRMA_GELOESCHT_DURCH_VNR
		*/
		public  String getMIT_FIRMA_GELOESCHT_DURCH_VNR ()
		{
			if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
				throw new com.objsys.xbinder.runtime.XBException ("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
			}
			return this.mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}
		
		public  bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR()
		{
			return this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}
		
		public  void setMIT_FIRMA_GELOESCHT_DURCH_VNR (String value)
		{
			this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
			this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
		}
		
		public  void setMIT_FIRMA_GELOESCHT_DURCH_VNR ()
		{
			this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
		}
		
		public String MIT_FIRMA_GELOESCHT_DURCH_VNR {
			get {
				if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
					throw new com.objsys.xbinder.runtime.XBException ("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
				}
				return this.mIT_FIRMA_GELOESCHT_DURCH_VNR;
			}
			set {
				this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
				this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
			}
		}
		/**
		get/set methods for attribute MIT_ZWL_GELOESCHT_DURCH_VNR
		*/
		public  String getMIT_ZWL_GELOESCHT_DURCH_VNR ()
		{
			// Throws until the attribute is set or decoded, as for the other string attributes.
			if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
				throw new com.objsys.xbinder.runtime.XBException ("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
			}
			return this.mIT_ZWL_GELOESCHT_DURCH_VNR;
		}
		
		public  bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR()
		{
			return this._set_mIT_ZWL_GELOESCHT_DURCH_VNR;
		}
		
		public  void setMIT_ZWL_GELOESCHT_DURCH_VNR (String value)
		{
			this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;
			this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
		}
		
		public  void setMIT_ZWL_GELOESCHT_DURCH_VNR ()
		{
			this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
		}
		
		public String MIT_ZWL_GELOESCHT_DURCH_VNR {
			get {
				if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
					throw new com.objsys.xbinder.runtime.XBException ("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
				}
				return this.mIT_ZWL_GELOESCHT_DURCH_VNR;
			}
			set {
				this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;
				this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
			}
		}
		/**
		get/set methods for element TEXT
		*/
		public  System.Collections.Generic.IList<String> getTEXT ()
		{
			// Lazy creation here also marks TEXT as set, so a read-only access changes what
			// isSetTEXT reports.
			if (this.tEXT == null)
				this.tEXT = new System.Collections.Generic.List<String> ();
			return this.tEXT;
		}
		
		public  bool isSetTEXT ()
		{
			return this.tEXT != null;
		}
		
		public  void unsetTEXT ()
		{
			// After this, encodeContent writes no TEXT elements until the list is created again.
			this.tEXT = null;
		}
		
		public System.Collections.Generic.IList<String> TEXT {
			get {
				if (this.tEXT == null)
					this.tEXT = new System.Collections.Generic.List<String> ();
				return this.tEXT;
			}
		}
		
		protected  virtual void validateAttrs (bool[] _attrPresenceFlags)
		{
		}
		
		/// <summary>
		/// Returns true only for the four known names in the type's namespace; decode discards the
		/// result, so other attributes are passed over.
		/// </summary>
		protected  virtual bool decodeAttr (String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			
			if ((name.CompareTo ("VNR") == 0) && (ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
				{
					{
						this.vNR = text;
						this._set_vNR = true;
					}
				}
				return true;
			}
			
			
			if ((name.CompareTo ("AUFRECHT") == 0) && (ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
				{
					{
						// Whitespace is collapsed first so padded boolean text still parses.
						text = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse (text);
						this.aUFRECHT = com.objsys.xbinder.runtime.XBSimpleType.parseBoolean (text);
						this._set_aUFRECHT = true;
					}
				}
				return true;
			}
			
			
			if ((name.CompareTo ("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0) && (ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
				{
					{
						this.mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
						this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
					}
				}
				return true;
			}
			
			
			if ((name.CompareTo ("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0) && (ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
				{
					{
						this.mIT_ZWL_GELOESCHT_DURCH_VNR = text;
						this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
					}
				}
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Only flagged attributes are written, in the same fixed order as FI_DKZ43_A_Typ, so both
		/// types produce the same attribute layout.
		/// </summary>
		protected  virtual void encodeAttrs (com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			
			if (this._set_vNR) {
				String literal;
				literal = this.vNR;
				encoder.encodeAttr ("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, literal);
			}
			
			if (this._set_aUFRECHT) {
				String literal;
				// Lower-casing turns "True" or "False" into the schema spelling that decodeAttr
				// reads back.
				literal = this.aUFRECHT.ToString ().ToLower ();
				encoder.encodeAttr ("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, literal);
			}
			
			if (this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
				String literal;
				literal = this.mIT_FIRMA_GELOESCHT_DURCH_VNR;
				encoder.encodeAttr ("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, literal);
			}
			
			if (this._set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
				String literal;
				literal = this.mIT_ZWL_GELOESCHT_DURCH_VNR;
				encoder.encodeAttr ("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, literal);
			}
		}
		
		protected  virtual bool decodeContent (XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
		{
			try {
				// An empty element skips content reading entirely and leaves tEXT untouched.
				bool canDecode = elementEmpty ? false : com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement (reader);
				if (canDecode) {
					String localName = null;
					String nsURI = null;
					localName = reader.LocalName;
					nsURI = reader.NamespaceURI;
					int _tmpVar_tEXT_occurs = 0;
					// Each decode starts a new list, discarding entries from earlier use of the
					// object.
					tEXT = new System.Collections.Generic.List<String> ();
					if (canDecode) {
						// Collects consecutive TEXT elements; the loop ends at the first other
						// element or at the end of the content.
						while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch ((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo [0], nsURI, localName)) {
							{
								xbContext.decodeSchemaLocationAttrs (reader);
								{
									String literal = reader.ReadString ();
									tEXT.Add (literal);
								}
							}
							_tmpVar_tEXT_occurs++;
							canDecode = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement (reader);
							if (!(canDecode))
								break;
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					}
					// Leftover elements after the TEXT run throw only when decodeAllContent is
					// true, which is how decode calls this method.
					if (decodeAllContent && canDecode)
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
				}
				return canDecode;
			} catch (XmlException e) {
				// XmlException is wrapped so callers see one exception type from decoding.
				throw new com.objsys.xbinder.runtime.XBException (e.ToString (), e);
			}
		}
		
		
		protected  virtual void encodeContent (com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			if (this.tEXT != null) {
				// Entries are written in list order, each as its own TEXT element, so order
				// survives a decode and encode round trip.
				foreach (String tEXT_iter in this.tEXT) {
					encoder.encodeStartElement ("TEXT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
					{
						String literal;
						literal = tEXT_iter;
						encoder.encodeChars (literal);
					}
					encoder.encodeEndElement ();
				}
			}
		}
		/**
		xsi:type aware decode method for FI_DKZ44_A_Typ (generated for XSD type)
		*/
		public virtual  void decode (XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
		{
			this.decodeNamespaces (reader);
			// Emptiness must be captured before the attribute loop repositions the reader onto the
			// attributes.
			this.elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement (reader);
			for (bool attrCanDecode = reader.MoveToFirstAttribute (); attrCanDecode; attrCanDecode = reader.MoveToNextAttribute()) {
				String attrValue = reader.Value;
				String attrNS = reader.NamespaceURI;
				String attrName = reader.LocalName;
				String attrPrefix = reader.Prefix;
				// Skipping the schema-instance and xmlns namespaces keeps xsi and
				// namespace-declaration attributes out of decodeAttr.
				if (attrNS.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNS.CompareTo ("http://www.w3.org/2000/xmlns/") != 0) {
					this.decodeAttr (attrName, attrNS, attrPrefix, attrValue, null, xbContext);
				}
			}
			this.validateAttrs (null);
			// A nilled element must be empty; its attributes are kept, but the TEXT list is not
			// decoded.
			if (isNilled) {
				com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement (reader);
				return ;
			}
			this.decodeContent (reader, xbContext, true);
		}
		/**
		xsi:type aware encode method for FI_DKZ44_A_Typ (generated for XSD type)
		*/
		public virtual  void encode (com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
		{
			this.encodeNamespaces (encoder);
			// No xsi:type is written when elemDeclType is null or equals this type's XSD_TYPE.
			if (!ReferenceEquals(elemDeclType, null) && !XSD_TYPE.equals(elemDeclType))
				encoder.encodeXsiType (XSD_TYPE);
			this.encodeAttrs (encoder, xbContext);
			// With ignoreContent the attributes are still encoded, followed by xsi:nil="true" and
			// no TEXT elements.
			if (ignoreContent) {
				encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return ;
			}
			this.encodeContent (encoder, xbContext);
		}
		/**
		get/set methods for attribute vNR
		*/
		protected  bool _set_vNR;
		/**
		get/set methods for attribute aUFRECHT
		*/
		protected  bool _set_aUFRECHT;
		/**
		get/set methods for attribute mIT_FIRMA_GELOESCHT_DURCH_VNR
		*/
		protected  bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
		/**
		get/set methods for attribute mIT_ZWL_GELOESCHT_DURCH_VNR
		*/
		protected  bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
		/**
		attribute declarations
		*/
		protected  String vNR;
		/// <summary>
		/// Only valid while _set_aUFRECHT is true.
		/// </summary>
		protected  bool aUFRECHT;
		protected  String mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected  String mIT_ZWL_GELOESCHT_DURCH_VNR;
		/**
		elements declarations
		*/
		protected  bool elementEmpty;
		/// <summary>
		/// Null marks the TEXT list as absent; lazy getters replace it with an empty list.
		/// </summary>
		protected  System.Collections.Generic.IList<String> tEXT;
		static FI_DKZ44_A_Typ ()
		{
			// Differs from FI_DKZ43_A_Typ only in this type name, which encode uses to decide on
			// xsi:type.
			XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ44_A_Typ");
			// decodeContent reads entry 0 as the TEXT qualified name, so this array must keep TEXT
			// in that position.
			particleInfo = new Object[]{new com.objsys.xbinder.runtime.XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "TEXT")};
		}
		
		/*
		COMPLEX TYPE METADATA
		*/
		
		protected static Object[] particleInfo;
	}
	
}
