/*
 * Maps one PE_DKZ06_A_Typ element of the auszug response between XML and an object. It carries
 * four attributes (VNR, AUFRECHT and the two ..._GELOESCHT_DURCH_VNR strings) and a child
 * sequence: a repeating AUSL_HG list, then optional AUSL_FN, AUSL_SITZ and AUSL_FORM. Each scalar
 * has a value field and a _set_ flag; getters throw XBException while the flag is false, and
 * encoding writes only flagged values. decode reads namespaces, records elementEmpty, passes
 * attributes to decodeAttr and then, unless nilled, calls decodeContent, which reads elementEmpty;
 * encode does the reverse through encodeAttrs and encodeContent.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.auszugResponse_v1
{
    public class PE_DKZ06_A_Typ : com.objsys.xbinder.runtime.XBComplexType
	{
		/// <summary>
		/// Throws instead of returning null while the flag is false, so code reading an optional
		/// VNR has to call isSetVNR first.
		/// </summary>
		public String getVNR() {
			if (!_set_vNR) {
			    throw new com.objsys.xbinder.runtime.XBException("field vNR not set"); 
			}		
			return vNR;
		}
	
		public System.Boolean isSetVNR() {
			return _set_vNR;
		}
	
		/// <summary>
		/// Passing null still marks the field as set, and encodeAttrs then hands that null to the
		/// encoder.
		/// </summary>
		public void setVNR(String value) {
			vNR = value;
			_set_vNR = true;
		}
	
		/// <summary>
		/// This overload only clears the flag; the old string stays in vNR, but the getters throw
		/// and encodeAttrs skips it from then on.
		/// </summary>
		public void setVNR() {
			_set_vNR = false;
		}
	
		public String VNR
		{
			get 
			{
				if (!_set_vNR) {
			    	throw new com.objsys.xbinder.runtime.XBException("field vNR not set"); 
				}
				return vNR;
			}
			set {
				vNR = value;
				_set_vNR = true;
			}
		}
	
		protected String vNR;
		protected bool _set_vNR;
	
        /// <summary>
        /// aUFRECHT defaults to false, so only _set_aUFRECHT tells an absent attribute apart from
        /// an explicit false.
        /// </summary>
        public bool getAUFRECHT() {
			if (!_set_aUFRECHT) {
			    throw new com.objsys.xbinder.runtime.XBException("field aUFRECHT not set"); 
			}		
			return aUFRECHT;
		}
	
		public System.Boolean isSetAUFRECHT() {
			return _set_aUFRECHT;
		}
	
		public void setAUFRECHT(bool value) {
			aUFRECHT = value;
			_set_aUFRECHT = true;
		}
	
		public void setAUFRECHT() {
			_set_aUFRECHT = false;
		}
	
		public bool AUFRECHT
		{
			get 
			{
				if (!_set_aUFRECHT) {
			    	throw new com.objsys.xbinder.runtime.XBException("field aUFRECHT not set"); 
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
	
		public String getMIT_FIRMA_GELOESCHT_DURCH_VNR() {
			if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
			    throw new com.objsys.xbinder.runtime.XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set"); 
			}		
			return mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}
	
		public System.Boolean isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() {
			return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}
	
		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(String value) {
			mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
		}
	
		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR() {
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
		}
	
		public String MIT_FIRMA_GELOESCHT_DURCH_VNR
		{
			get 
			{
				if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
			    	throw new com.objsys.xbinder.runtime.XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set"); 
				}
				return mIT_FIRMA_GELOESCHT_DURCH_VNR;
			}
			set {
				mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
				_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
			}
		}
	
		protected String mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
	
		public String getMIT_ZWL_GELOESCHT_DURCH_VNR() {
			if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
			    throw new com.objsys.xbinder.runtime.XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set"); 
			}		
			return mIT_ZWL_GELOESCHT_DURCH_VNR;
		}
	
		public System.Boolean isSetMIT_ZWL_GELOESCHT_DURCH_VNR() {
			return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
		}
	
		public void setMIT_ZWL_GELOESCHT_DURCH_VNR(String value) {
			mIT_ZWL_GELOESCHT_DURCH_VNR = value;
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
		}
	
		public void setMIT_ZWL_GELOESCHT_DURCH_VNR() {
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
		}
	
		public String MIT_ZWL_GELOESCHT_DURCH_VNR
		{
			get 
			{
				if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
			    	throw new com.objsys.xbinder.runtime.XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set"); 
				}
				return mIT_ZWL_GELOESCHT_DURCH_VNR;
			}
			set {
				mIT_ZWL_GELOESCHT_DURCH_VNR = value;
				_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
			}
		}
	
		protected String mIT_ZWL_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
	
		/// <summary>
		/// Set in decode before decodeContent runs; when true, decodeContent does not move the
		/// reader and decodes no children.
		/// </summary>
		protected bool elementEmpty;
	
		/**
		 * Elementvariable für das "AUSL_HG" Element.
		 */
		public System.Collections.Generic.IList<string> getAUSL_HG() {
			// Creates the list on first access, so merely calling this makes isSetAUSL_HG true; an
			// empty list still produces no AUSL_HG element in encodeContent.
			if (aUSL_HG == null)
				aUSL_HG = new System.Collections.Generic.List<string>();
			return aUSL_HG;
		}
	
        protected System.Collections.Generic.IList<string> aUSL_HG;
	
		/// <summary>
		/// Tests only for null, so an empty list counts as set; after decoding an element with
		/// child content this is true, because decodeContent assigns a new list.
		/// </summary>
		public System.Boolean isSetAUSL_HG() {
			return (aUSL_HG != null);
		}
	
		/// <summary>
		/// Null is the unset state for the list; the next getAUSL_HG or AUSL_HG call creates a
		/// fresh empty one.
		/// </summary>
		public void unsetAUSL_HG() {
			aUSL_HG = null;
		}
		
		/// <summary>
		/// There is no setter: callers fill the returned list in place.
		/// </summary>
		public System.Collections.Generic.IList<string> AUSL_HG
		{
			get
			{
				if (aUSL_HG == null)
					aUSL_HG = new System.Collections.Generic.List<string>();
				return aUSL_HG;
			}
		}
	
		public String getAUSL_FN() {
			if (!_set_aUSL_FN) {
			    throw new com.objsys.xbinder.runtime.XBException("field aUSL_FN not set"); 
			}		
			return aUSL_FN;
		}
	
		public System.Boolean isSetAUSL_FN() {
			return _set_aUSL_FN;
		}
	
		public void setAUSL_FN(String value) {
			aUSL_FN = value;
			_set_aUSL_FN = true;
		}
	
		public void setAUSL_FN() {
			_set_aUSL_FN = false;
		}
	
		public String AUSL_FN
		{
			get 
			{
				if (!_set_aUSL_FN) {
			    	throw new com.objsys.xbinder.runtime.XBException("field aUSL_FN not set"); 
				}
				return aUSL_FN;
			}
			set {
				aUSL_FN = value;
				_set_aUSL_FN = true;
			}
		}
	
		protected String aUSL_FN;
		protected bool _set_aUSL_FN;
	
		public String getAUSL_SITZ() {
			if (!_set_aUSL_SITZ) {
			    throw new com.objsys.xbinder.runtime.XBException("field aUSL_SITZ not set"); 
			}		
			return aUSL_SITZ;
		}
	
		public System.Boolean isSetAUSL_SITZ() {
			return _set_aUSL_SITZ;
		}
	
		public void setAUSL_SITZ(String value) {
			aUSL_SITZ = value;
			_set_aUSL_SITZ = true;
		}
	
		public void setAUSL_SITZ() {
			_set_aUSL_SITZ = false;
		}
	
		public String AUSL_SITZ
		{
			get 
			{
				if (!_set_aUSL_SITZ) {
			    	throw new com.objsys.xbinder.runtime.XBException("field aUSL_SITZ not set"); 
				}
				return aUSL_SITZ;
			}
			set {
				aUSL_SITZ = value;
				_set_aUSL_SITZ = true;
			}
		}
	
		protected String aUSL_SITZ;
		protected bool _set_aUSL_SITZ;
	
		/// <summary>
		/// AUSL_FORM has no flag; null is its unset marker, so setAUSL_FORM(null) unsets it and the
		/// getter then throws.
		/// </summary>
		public CODE_TEXT_Typ getAUSL_FORM() {
			if (aUSL_FORM == null) { 
			    throw new com.objsys.xbinder.runtime.XBException("field aUSL_FORM not set"); 
			}		
			return aUSL_FORM;
		}
	
		public System.Boolean isSetAUSL_FORM() {
			return (aUSL_FORM != null);
		}
	
		public void setAUSL_FORM(CODE_TEXT_Typ value){
			aUSL_FORM = value;
		}
	
		public CODE_TEXT_Typ AUSL_FORM 
		{
			get 
			{
				if (aUSL_FORM == null) { 
			    	throw new com.objsys.xbinder.runtime.XBException("field aUSL_FORM not set"); 
				}
				return aUSL_FORM;
			}
			set {
				aUSL_FORM = value;
			}
		}
	
		protected CODE_TEXT_Typ aUSL_FORM = null;
	
        /// <summary>
        /// Compared in encode with the declared element type to decide whether xsi:type has to be
        /// written.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "PE_DKZ06_A_Typ");
	
		/// <summary>
		/// Child element names in schema order; decodeContent reads entries 0 to 3 in this order,
		/// so changing it changes which child sequences decode.
		/// </summary>
		protected static Object[] particleInfo =
		{
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "AUSL_HG"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "AUSL_FN"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "AUSL_SITZ"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "AUSL_FORM")
		};
	
		/// <summary>
		/// There are no required attributes to check; decode calls this with null presence flags.
		/// </summary>
		protected virtual void validateAttrs (bool[] _attrPresenceFlags) 
		{
		}
	
		/// <summary>
		/// Returns true when the attribute was consumed and false for any other name or namespace;
		/// decode ignores the result, so unknown attributes are skipped silently. String attributes
		/// are stored as received, with no whitespace handling.
		/// </summary>
		protected virtual bool decodeAttr (
			String		name, 
			String		ns, 
			String		prefix,
			String		text, 
			bool[]		_attrPresenceFlags, 
			com.objsys.xbinder.runtime.XBContext	xbContext
		) 
		{
        	if ((((name).CompareTo("VNR")==0)) && (((ns).CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse")==0))) {
        		vNR = text;
        		_set_vNR = true;
        		return true;
        	} 
        	if ((((name).CompareTo("AUFRECHT")==0)) && (((ns).CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse")==0))) {
        		// Collapsing first lets padded input parse, e.g. " true " becomes "true" before
        		// parseBoolean gives true.
        		text = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(text);
        		aUFRECHT = com.objsys.xbinder.runtime.XBSimpleType.parseBoolean(text);
        		_set_aUFRECHT = true;
        		return true;
        	} 
        	if ((((name).CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR")==0)) && (((ns).CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse")==0))) {
        		mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
        		_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        		return true;
        	} 
        	if ((((name).CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR")==0)) && (((ns).CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse")==0))) {
        		mIT_ZWL_GELOESCHT_DURCH_VNR = text;
        		_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        		return true;
        	} 
        	return false;
		}
	
		/// <summary>
		/// Writes each attribute only when its flag is set, in the response namespace and prefix;
		/// the order of these blocks is the attribute order in the output.
		/// </summary>
		protected virtual void encodeAttrs (
			com.objsys.xbinder.runtime.XBXmlEncoder	encoder, 
			com.objsys.xbinder.runtime.XBContext	xbContext
		) 
		{ 
        	if ( _set_vNR ) {
        		String  value = vNR;
        		encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI,  _auszugResponse_v1.NS_PREFIX, value);
        	}
        	if ( _set_aUFRECHT ) {
        		// XmlConvert gives the XML Schema form, "true" or "false".
        		String  value = XmlConvert.ToString((System.Boolean)aUFRECHT);
        		encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI,  _auszugResponse_v1.NS_PREFIX, value);
        	}
        	if ( _set_mIT_FIRMA_GELOESCHT_DURCH_VNR ) {
        		String  value = mIT_FIRMA_GELOESCHT_DURCH_VNR;
        		encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI,  _auszugResponse_v1.NS_PREFIX, value);
        	}
        	if ( _set_mIT_ZWL_GELOESCHT_DURCH_VNR ) {
        		String  value = mIT_ZWL_GELOESCHT_DURCH_VNR;
        		encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI,  _auszugResponse_v1.NS_PREFIX, value);
        	}
		}
	
		/// <summary>
		/// One forward pass over the children: AUSL_HG repeats while names match, then AUSL_FN,
		/// AUSL_SITZ and AUSL_FORM are each taken at most once and only in that order. After each
		/// consumed child the reader moves to the next content element; foundContent false means no
		/// children are left. With decodeAllContent true a leftover child throws, e.g. AUSL_SITZ
		/// before AUSL_FN leaves AUSL_FN unmatched. Returns whether an unconsumed child remains;
		/// XmlException is rewrapped as XBException.
		/// </summary>
		protected virtual Boolean decodeContent (
			System.Xml.XmlTextReader 	reader, 
			com.objsys.xbinder.runtime.XBContext	xbContext,
			Boolean decodeAllContent
		) 
		{
			try {
				bool foundContent;
				if (this.elementEmpty) { 
					foundContent = false; 
				} else { 
					foundContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader); 
				}
				if (foundContent) {
					String localName = null;
					String nsUri = null;
					localName = reader.LocalName;
					nsUri = reader.NamespaceURI;
					int recurringItemCount = 0;
					
					{
						// Replaces any list already present, so values added before decode are
						// dropped once content is found.
						aUSL_HG = new System.Collections.Generic.List<string>();
						if (foundContent) {
							// Stops at the first child that is not AUSL_HG or when content runs
							// out; no match leaves the new list empty.
							while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsUri, localName)) 
							{		
							xbContext.decodeSchemaLocationAttrs(reader);
							System.String newObj = reader.ReadString(); 
							aUSL_HG.Add(newObj);
						
								recurringItemCount++;
								// Advance and refresh the names so the next loop test, or the
								// AUSL_FN check, sees the following child.
								foundContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
								if (!foundContent) {
									break;
								}
								localName = reader.LocalName;
								nsUri = reader.NamespaceURI;
							}
						}
					}
					// Each later particle is optional: on a mismatch its flag stays as it was and
					// the same child is offered to the next check.
					if (foundContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsUri, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						System.String newObj = reader.ReadString(); 
						aUSL_FN = newObj;
						_set_aUSL_FN = true;
						foundContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (foundContent) {
							localName = reader.LocalName;
							nsUri = reader.NamespaceURI;
						}
					}
					if (foundContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], nsUri, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						System.String newObj = reader.ReadString(); 
						aUSL_SITZ = newObj;
						_set_aUSL_SITZ = true;
						foundContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (foundContent) {
							localName = reader.LocalName;
							nsUri = reader.NamespaceURI;
						}
					}
					// AUSL_FORM is complex, so a new CODE_TEXT_Typ decodes it with isNilled and
					// hasDefault false.
					if (foundContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], nsUri, localName)) {
						aUSL_FORM = new CODE_TEXT_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						aUSL_FORM.decode(reader, xbContext, false, false);  
						// No name refresh follows because no particle comes after AUSL_FORM; the
						// leftover check reads the reader's names directly.
						foundContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
					}
					
					if (decodeAllContent && foundContent) {
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				return foundContent;
			} catch (System.Xml.XmlException xmlExc) {
				throw new com.objsys.xbinder.runtime.XBException(xmlExc.ToString(), xmlExc);
			}
		}
	
		/// <summary>
		/// Writes children in the order decodeContent reads them, so the output decodes back; each
		/// AUSL_HG string becomes its own element. AUSL_FORM gets its start and end tags here, and
		/// passing null as the declared type means its encode writes no xsi:type.
		/// </summary>
		protected virtual void encodeContent (
			com.objsys.xbinder.runtime.XBXmlEncoder encoder, 
			com.objsys.xbinder.runtime.XBContext	xbContext
		)
		{
			if (aUSL_HG != null) {
			    foreach (System.String content in aUSL_HG) { 
			    encoder.encodeStartElement("AUSL_HG", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
				String  textVal = content;
				encoder.encodeChars(textVal);
				encoder.encodeEndElement();
				}
			}
			if ( _set_aUSL_FN ) {
				encoder.encodeStartElement("AUSL_FN", _auszugResponse_v1.NS_URI,  _auszugResponse_v1.NS_PREFIX);
				String  textVal = aUSL_FN;
				encoder.encodeChars(textVal);
				encoder.encodeEndElement ();
			}
			if ( _set_aUSL_SITZ ) {
				encoder.encodeStartElement("AUSL_SITZ", _auszugResponse_v1.NS_URI,  _auszugResponse_v1.NS_PREFIX);
				String  textVal = aUSL_SITZ;
				encoder.encodeChars(textVal);
				encoder.encodeEndElement ();
			}
			if ( aUSL_FORM != null ) {
				encoder.encodeStartElement("AUSL_FORM", _auszugResponse_v1.NS_URI,  _auszugResponse_v1.NS_PREFIX);
				aUSL_FORM.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement ();
			}
		}
	
		/// <summary>
		/// Namespaces and elementEmpty are recorded before decodeContent, which depends on
		/// elementEmpty. A nilled element must be empty and leaves the child fields untouched;
		/// otherwise decodeContent runs with decodeAllContent true, so stray children fail.
		/// </summary>
		public virtual void decode(
			System.Xml.XmlTextReader 	reader, 
			com.objsys.xbinder.runtime.XBContext	xbContext,
			Boolean isNilled,
			Boolean hasDefault
		)
		{
			base.decodeNamespaces(reader);
			this.elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
			
			for (bool aFlag = reader.MoveToFirstAttribute(); aFlag;  aFlag = reader.MoveToNextAttribute()) {
				String  aVal = reader.Value;
				String  aNs  = reader.NamespaceURI;
				String  aName = reader.LocalName;
				String  aPrefix = reader.Prefix;
				// Attributes in the xsi and xmlns namespaces are never passed to decodeAttr, so
				// they set no fields.
				if (aNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
				    aNs.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
					decodeAttr(aName, aNs, aPrefix, aVal, null, xbContext);
				}
			}
			validateAttrs(null);
			
			if (isNilled) { 
				XMLStreamHelper.assertEmptyElement(reader);
				return; 
			}
			this.decodeContent(reader, xbContext, true);
		}
	
		/// <summary>
		/// Writes namespaces, an xsi:type when needed, then attributes. With ignoreContent true it
		/// adds xsi:nil="true" and stops, so no child elements are written even when they are set.
		/// </summary>
		public virtual void encode(
			com.objsys.xbinder.runtime.XBXmlEncoder encoder, 
			com.objsys.xbinder.runtime.XBContext	xbContext,
			com.objsys.xbinder.runtime.XBQualifiedName	elemDeclType,
			bool				ignoreContent
		) 
		{
		    encodeNamespaces(encoder);
		    // write xsi:type attribute if type doesn't match element declaration
		    if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
		        encoder.encodeXsiType(XSD_TYPE);
		    }
			encodeAttrs(encoder, xbContext);
			
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance",
					"xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		} 
	}
}
