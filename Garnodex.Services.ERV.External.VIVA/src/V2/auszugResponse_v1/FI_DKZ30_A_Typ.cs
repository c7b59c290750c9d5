using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1
{
	/// <summary>
	/// Programming class for xsd complexType FI_DKZ30_A_Typ
	/// </summary>
	public  class  FI_DKZ30_A_Typ : XBComplexType
	{
		/// <summary>
		/// Each value is paired with a _set_ flag; the flag, not a null or default value, decides
		/// whether the getter throws and whether the value is encoded.
		/// </summary>
		protected String vNR;
		protected bool _set_vNR;
		protected bool aUFRECHT;
		protected bool _set_aUFRECHT;
		protected String mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected String mIT_ZWL_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
		/// <summary>
		/// Captured by decode before the attributes are read, because moving through the attributes
		/// leaves the reader unable to tell afterwards whether the start tag was self-closing.
		/// </summary>
		protected bool elementEmpty;
		protected String jJAM;
		protected bool _set_jJAM;
		protected String jJZUM;
		protected bool _set_jJZUM;

		/// <summary>
		/// Constructor.
		/// </summary>
		public FI_DKZ30_A_Typ()
		{
		}
		
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ30_A_Typ");

		/// <summary>
		/// Element names in schema order; decodeContent indexes this array, so index 0 must stay
		/// JJAM and index 1 JJZUM.
		/// </summary>
		protected static object[] particleInfo  = new object[] {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "JJAM"), 			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "JJZUM"), 			
		};
		
		// Field and property accessors 
		// Attribute VNR
		
		/// <summary>
		/// Get value of attribute VNR
		/// </summary>
		public String getVNR()
		{
			// An attribute that was never set or was cleared throws here instead of returning
			// null, so callers should test isSetVNR first.
			if (!_set_vNR) throw new XBException("field vNR not set");
			return vNR;
		}
		
		/// <summary>
		/// Return 'true' if attribute vNR has been set.
		/// </summary>
		public bool isSetVNR()
		{
			return _set_vNR;
		}
		
		/// <summary>
		/// Set value of attribute VNR
		/// </summary>
		/// <param name="value"> Value to set </param>
		public void setVNR(String value)
		{
			// Setting null still marks the field as set, so encodeAttrs will pass null to the
			// encoder.
			vNR = value;
			_set_vNR = true;
		}

		/// <summary>
		/// Clear value of attribute VNR
		/// </summary>
		public void setVNR()
		{
			// Clearing only resets the flag and keeps the old string; a later read still throws
			// because the flag is checked first.
			_set_vNR = false;
		}
		/// <summary>
		/// Data accessor for attribute VNR
		/// </summary>
		public String VNR
		{
			get
			{
				if (!_set_vNR) throw new XBException("field vNR not set");
				return vNR;
			}
			set
			{
				vNR = value;
				_set_vNR = true;
			}

		}

		// Attribute AUFRECHT
		
		/// <summary>
		/// Get value of attribute AUFRECHT
		/// </summary>
		public bool getAUFRECHT()
		{
			if (!_set_aUFRECHT) throw new XBException("field aUFRECHT not set");
			return aUFRECHT;
		}
		
		/// <summary>
		/// Return 'true' if attribute aUFRECHT has been set.
		/// </summary>
		public bool isSetAUFRECHT()
		{
			return _set_aUFRECHT;
		}
		
		/// <summary>
		/// Set value of attribute AUFRECHT
		/// </summary>
		/// <param name="value"> Value to set </param>
		public void setAUFRECHT(bool value)
		{
			aUFRECHT = value;
			_set_aUFRECHT = true;
		}

		/// <summary>
		/// Clear value of attribute AUFRECHT
		/// </summary>
		public void setAUFRECHT()
		{
			_set_aUFRECHT = false;
		}
		/// <summary>
		/// Data accessor for attribute AUFRECHT
		/// </summary>
		public bool AUFRECHT
		{
			get
			{
				if (!_set_aUFRECHT) throw new XBException("field aUFRECHT not set");
				return aUFRECHT;
			}
			set
			{
				aUFRECHT = value;
				_set_aUFRECHT = true;
			}

		}

		// Attribute MIT_FIRMA_GELOESCHT_DURCH_VNR
		
		/// <summary>
		/// Get value of attribute MIT_FIRMA_GELOESCHT_DURCH_VNR
		/// </summary>
		public String getMIT_FIRMA_GELOESCHT_DURCH_VNR()
		{
			if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
			return mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}
		
		/// <summary>
		/// Return 'true' if attribute mIT_FIRMA_GELOESCHT_DURCH_VNR has been set.
		/// </summary>
		public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR()
		{
			return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}
		
		/// <summary>
		/// Set value of attribute MIT_FIRMA_GELOESCHT_DURCH_VNR
		/// </summary>
		/// <param name="value"> Value to set </param>
		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(String value)
		{
			mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
		}

		/// <summary>
		/// Clear value of attribute MIT_FIRMA_GELOESCHT_DURCH_VNR
		/// </summary>
		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR()
		{
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
		}
		/// <summary>
		/// Data accessor for attribute MIT_FIRMA_GELOESCHT_DURCH_VNR
		/// </summary>
		public String MIT_FIRMA_GELOESCHT_DURCH_VNR
		{
			get
			{
				if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
				return mIT_FIRMA_GELOESCHT_DURCH_VNR;
			}
			set
			{
				mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
				_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
			}

		}

		// Attribute MIT_ZWL_GELOESCHT_DURCH_VNR
		
		/// <summary>
		/// Get value of attribute MIT_ZWL_GELOESCHT_DURCH_VNR
		/// </summary>
		public String getMIT_ZWL_GELOESCHT_DURCH_VNR()
		{
			if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
			return mIT_ZWL_GELOESCHT_DURCH_VNR;
		}
		
		/// <summary>
		/// Return 'true' if attribute mIT_ZWL_GELOESCHT_DURCH_VNR has been set.
		/// </summary>
		public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR()
		{
			return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
		}
		
		/// <summary>
		/// Set value of attribute MIT_ZWL_GELOESCHT_DURCH_VNR
		/// </summary>
		/// <param name="value"> Value to set </param>
		public void setMIT_ZWL_GELOESCHT_DURCH_VNR(String value)
		{
			mIT_ZWL_GELOESCHT_DURCH_VNR = value;
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
		}

		/// <summary>
		/// Clear value of attribute MIT_ZWL_GELOESCHT_DURCH_VNR
		/// </summary>
		public void setMIT_ZWL_GELOESCHT_DURCH_VNR()
		{
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
		}
		/// <summary>
		/// Data accessor for attribute MIT_ZWL_GELOESCHT_DURCH_VNR
		/// </summary>
		public String MIT_ZWL_GELOESCHT_DURCH_VNR
		{
			get
			{
				if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
				return mIT_ZWL_GELOESCHT_DURCH_VNR;
			}
			set
			{
				mIT_ZWL_GELOESCHT_DURCH_VNR = value;
				_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
			}

		}

		//  Element JJAM
		/// <summary> Accessor method for field JJAM. 
		/// </summary>
		public String getJJAM()
		{
			if (!_set_jJAM) throw new XBException("field jJAM not set");
			return jJAM;
		}
		
		/// <summary>
		/// Return 'true' if field jJAM has been set. 
		/// </summary>
		public bool isSetJJAM()
		{
			return _set_jJAM;
		}
		
		/// <summary>
		/// Set value of field jJAM. 
		/// </summary>
		/// <param name="value"> value to set </param>
		public void setJJAM(String value)
		{
			jJAM = value;
			_set_jJAM = true;
		}
		
		/// <summary>
		/// Clear value of field jJAM. 
		/// </summary>
		public void setJJAM()
		{
			_set_jJAM = false;
		}
		/// <summary>
		/// Data accessor for field jJAM
		/// </summary>
		public String JJAM
		{
			get
			{
				if (!_set_jJAM) throw new XBException("field jJAM not set");
				return jJAM;
			}
			set
			{
				jJAM = value;
				_set_jJAM = true;
			}

		}


		//  Element JJZUM
		/// <summary> Accessor method for field JJZUM. 
		/// </summary>
		public String getJJZUM()
		{
			if (!_set_jJZUM) throw new XBException("field jJZUM not set");
			return jJZUM;
		}
		
		/// <summary>
		/// Return 'true' if field jJZUM has been set. 
		/// </summary>
		public bool isSetJJZUM()
		{
			return _set_jJZUM;
		}
		
		/// <summary>
		/// Set value of field jJZUM. 
		/// </summary>
		/// <param name="value"> value to set </param>
		public void setJJZUM(String value)
		{
			jJZUM = value;
			_set_jJZUM = true;
		}
		
		/// <summary>
		/// Clear value of field jJZUM. 
		/// </summary>
		public void setJJZUM()
		{
			_set_jJZUM = false;
		}
		/// <summary>
		/// Data accessor for field jJZUM
		/// </summary>
		public String JJZUM
		{
			get
			{
				if (!_set_jJZUM) throw new XBException("field jJZUM not set");
				return jJZUM;
			}
			set
			{
				jJZUM = value;
				_set_jJZUM = true;
			}

		}
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}
		
		/// <summary>
		/// Every matching branch sets its flag, so a duplicate attribute overwrites the earlier
		/// value. Returns false for an unknown name; decode ignores that result, so unknown
		/// attributes are silently dropped.
		/// </summary>
		protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			bool found=false;
			if (name.CompareTo("VNR")==0
				&& ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse")==0
				)
			{
				vNR = text;
				_set_vNR = true;
				found = true;
			}
			if (name.CompareTo("AUFRECHT")==0
				&& ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse")==0
				)
			{
				// Whitespace is collapsed first so a value such as " true " parses; text that is
				// not an xsd:boolean makes parseBoolean fail and leaves the flag unset.
				text = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(text);
				aUFRECHT = com.objsys.xbinder.runtime.XBSimpleType.parseBoolean(text);
				_set_aUFRECHT = true;
				found = true;
			}
			if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR")==0
				&& ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse")==0
				)
			{
				mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
				_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
				found = true;
			}
			if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR")==0
				&& ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse")==0
				)
			{
				mIT_ZWL_GELOESCHT_DURCH_VNR = text;
				_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
				found = true;
			}
			return found;
		}
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (_set_vNR)
			{
				String attr =  vNR;
				encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attr);
			}
			if (_set_aUFRECHT)
			{
				// bool.ToString gives "True" or "False"; lowering it yields the xsd:boolean forms
				// "true" and "false".
				String attr = aUFRECHT.ToString().ToLower();
				encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attr);
			}
			if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
			{
				String attr =  mIT_FIRMA_GELOESCHT_DURCH_VNR;
				encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attr);
			}
			if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
			{
				String attr =  mIT_ZWL_GELOESCHT_DURCH_VNR;
				encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attr);
			}
		}
		/// <summary>
		/// Reads JJAM then JJZUM strictly in that order, each optional. JJZUM placed before JJAM is
		/// not taken as JJAM, is then read as JJZUM, and a JJAM after it is left over.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try{
			bool gotElem;
			if (elementEmpty)
				gotElem = false;
			else gotElem = XMLStreamHelper.moveToContentElement(reader);
			
			// decode particle 0:
			if(gotElem)
			{
				String elemName = null;
				String nsURI = null;
				elemName = reader.LocalName;
				nsURI = reader.NamespaceURI;
				// If JJAM is absent the name read above is kept and checked against JJZUM below.
				if (gotElem 
					&& XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, elemName)){
					xbContext.decodeSchemaLocationAttrs(reader);
					String val;
					val = reader.ReadString();
					jJAM = val;
					_set_jJAM=true;
					gotElem = XMLStreamHelper.moveToContentElement(reader);
					
					// The name is refreshed only when another element follows, so the JJZUM test
					// below sees the element after JJAM, not JJAM itself.
					if( gotElem )
					{
						elemName = reader.LocalName;
						nsURI = reader.NamespaceURI;
					}
				}


			if (gotElem 
				&& XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsURI, elemName)){
				xbContext.decodeSchemaLocationAttrs(reader);
				String val;
				val = reader.ReadString();
				jJZUM = val;
				_set_jJZUM=true;
				gotElem = XMLStreamHelper.moveToContentElement(reader);
			}
			
			}
			
			// With decodeAllContent, any element left after the known particles is an error rather
			// than being skipped.
			if (decodeAllContent && gotElem)
			{
				throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			}
			return gotElem;
			}
			catch (XmlException xe)
			{
				// Wraps reader errors so callers only have to catch XBException.
				throw new XBException(xe.ToString(), xe);
			}
		}
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (_set_jJAM)			{
				encoder.encodeStartElement("JJAM", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
				String val = jJAM;
				encoder.encodeChars(val);
				encoder.encodeEndElement();
			}
			if (_set_jJZUM)			{
				encoder.encodeStartElement("JJZUM", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
				String val = jJZUM;
				encoder.encodeChars(val);
				encoder.encodeEndElement();
			}
		}
		public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext,
				bool isNilled, bool hasDefault)
		{
			// Namespaces and emptiness are read while the reader is still on the start element,
			// before the attribute loop moves it onto the attributes.
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			
			// The reader is positioned on the start element, and on it's attributes.
			// Decode every attribute that is neither an xsi attribute nor an xmlns declaration.
			for(bool attrMore = reader.MoveToFirstAttribute();
				attrMore; attrMore = reader.MoveToNextAttribute())
			{
				String attrVal = reader.Value;
				String attrNs = reader.NamespaceURI;
				String attrName = reader.LocalName;
				String attrPrefix = reader.Prefix;
				if ((attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance")!=0)
					&& (attrNs.CompareTo("http://www.w3.org/2000/xmlns/")!=0)
					)
					decodeAttr(attrName, attrNs, attrPrefix, attrVal, null, xbContext);
			}
			// Null presence flags are passed because this type declares no required attributes to
			// check.
			validateAttrs(null);

			// A nilled element may carry attributes but no content, so content decoding is
			// skipped.
			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			
			decodeContent(reader, xbContext, true);
		}
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			// Attributes must be written before any child element; encodeAttrs therefore runs
			// before encodeContent.
			encodeNamespaces(encoder);
			// xsi:type is written only when the declared type differs from this one, so a plain
			// element stays free of it.
			if (elemDeclType != null
				&& !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// With ignoreContent the element is written as xsi:nil and the JJAM and JJZUM values
			// are dropped even if set.
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			} else {
				encodeContent(encoder, xbContext);
			}
		}
	}

}
