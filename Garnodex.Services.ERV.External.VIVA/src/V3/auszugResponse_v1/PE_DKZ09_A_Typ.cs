/*
 * Maps one PE_DKZ09_A_Typ element between XML and an object: the same four attributes as
 * PE_DKZ06_A_Typ plus a single optional PE_FNR child element. Every value has a field and a _set_
 * flag; getters throw XBException while the flag is false, and encodeAttrs and encodeContent write
 * only flagged values. decode records namespaces and elementEmpty, feeds attributes to decodeAttr,
 * then unless nilled calls decodeContent; encode writes namespaces, xsi:type if needed, attributes
 * and then content or xsi:nil.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.auszugResponse_v1
{
    public class PE_DKZ09_A_Typ : com.objsys.xbinder.runtime.XBComplexType
	{
		/// <summary>
		/// Throws while _set_vNR is false; call isSetVNR first when the attribute may be missing.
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
		/// A null argument still sets the flag, so encodeAttrs passes that null on to the encoder.
		/// </summary>
		public void setVNR(String value) {
			vNR = value;
			_set_vNR = true;
		}

		/// <summary>
		/// Clears only the flag and keeps the old string in vNR, which the getters and encodeAttrs
		/// then ignore.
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
        /// An unset AUFRECHT and an explicit false both leave aUFRECHT false; only the flag
        /// separates them.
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
		/// Filled by decode from the reader before decodeContent runs; true means decodeContent
		/// reads no children.
		/// </summary>
		protected bool elementEmpty;

		/// <summary>
		/// Same rules as the attributes: throws until PE_FNR was decoded or set, and setPE_FNR()
		/// without argument clears only the flag.
		/// </summary>
		public String getPE_FNR() {
			if (!_set_pE_FNR) {
			    throw new com.objsys.xbinder.runtime.XBException("field pE_FNR not set"); 
			}		
			return pE_FNR;
		}

		public System.Boolean isSetPE_FNR() {
			return _set_pE_FNR;
		}

		public void setPE_FNR(String value) {
			pE_FNR = value;
			_set_pE_FNR = true;
		}

		public void setPE_FNR() {
			_set_pE_FNR = false;
		}

		public String PE_FNR
		{
			get 
			{
				if (!_set_pE_FNR) {
			    	throw new com.objsys.xbinder.runtime.XBException("field pE_FNR not set"); 
				}
				return pE_FNR;
			}
			set {
				pE_FNR = value;
				_set_pE_FNR = true;
			}
		}

		protected String pE_FNR;
		protected bool _set_pE_FNR;

        /// <summary>
        /// Compared in encode with the declared type; a mismatch adds xsi:type.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "PE_DKZ09_A_Typ");

		/// <summary>
		/// Holds the only child element name; decodeContent matches the current child against entry
		/// 0.
		/// </summary>
		protected static Object[] particleInfo =
		{
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "PE_FNR")
		};

		/// <summary>
		/// Nothing to check because no attribute is required; decode passes null flags.
		/// </summary>
		protected virtual void validateAttrs (bool[] _attrPresenceFlags) 
		{
		}

		/// <summary>
		/// Unknown names or namespaces give false, which decode does not check, so such attributes
		/// are dropped without error.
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
        		// Whitespace is collapsed before parsing, e.g. "  false " becomes "false" and then
        		// false.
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
		/// Each attribute is written only when its flag is set, in the order of these blocks.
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
        		// Writes the XML Schema boolean form, "true" or "false".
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
		/// Reads at most one child: if the first content element is PE_FNR its text is stored and
		/// flagged and the reader moves on. Any element still present afterwards, e.g. a second
		/// PE_FNR or an unknown child, throws XBUnexpectedElementException when decodeAllContent is
		/// true; otherwise the return value true reports it to the caller. XmlException is
		/// rewrapped as XBException.
		/// </summary>
		protected virtual Boolean decodeContent (
			System.Xml.XmlTextReader 	reader, 
			com.objsys.xbinder.runtime.XBContext	xbContext,
			Boolean decodeAllContent
		) 
		{
			try {
				bool foundContent;
				// An empty element has no children, so the reader stays put and foundContent stays
				// false.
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
					
					// A non-matching first child leaves _set_pE_FNR unchanged and is handled by
					// the leftover check below.
					if (foundContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsUri, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						System.String newObj = reader.ReadString(); 
						pE_FNR = newObj;
						_set_pE_FNR = true;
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

		protected virtual void encodeContent (
			com.objsys.xbinder.runtime.XBXmlEncoder encoder, 
			com.objsys.xbinder.runtime.XBContext	xbContext
		)
		{
			// Skipped when the flag is false, so a decoded element without PE_FNR encodes back
			// without it.
			if ( _set_pE_FNR ) {
				encoder.encodeStartElement("PE_FNR", _auszugResponse_v1.NS_URI,  _auszugResponse_v1.NS_PREFIX);
				String  textVal = pE_FNR;
				encoder.encodeChars(textVal);
				encoder.encodeEndElement ();
			}
		}

		/// <summary>
		/// elementEmpty is set before decodeContent reads it. A nilled element must be empty and
		/// decodes no children; otherwise decodeContent runs with decodeAllContent true.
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
				// xsi and xmlns attributes are not passed to decodeAttr and set no fields.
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
		/// With ignoreContent true, xsi:nil="true" follows the attributes and PE_FNR is not written
		/// even when set.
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
