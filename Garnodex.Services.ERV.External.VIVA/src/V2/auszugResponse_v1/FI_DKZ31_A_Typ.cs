using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1
{
	/// <summary>
	/// Programming class for xsd complexType FI_DKZ31_A_Typ
	/// </summary>
	public  class  FI_DKZ31_A_Typ : XBComplexType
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
		/// Captured by decode before the attributes are read, since the attribute walk leaves the
		/// reader unable to report whether the start tag was self-closing.
		/// </summary>
		protected bool elementEmpty;
		protected String jJBILANZ;
		protected bool _set_jJBILANZ;

		/// <summary>
		/// Constructor.
		/// </summary>
		public FI_DKZ31_A_Typ()
		{
		}
		
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ31_A_Typ");

		/// <summary>
		/// The single content particle; decodeContent matches index 0 against JJBILANZ.
		/// </summary>
		protected static object[] particleInfo  = new object[] {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "JJBILANZ"), 			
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
			// Clearing only resets the flag and keeps the old string.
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

		//  Element JJBILANZ
		/// <summary> Accessor method for field JJBILANZ. 
		/// </summary>
		public String getJJBILANZ()
		{
			if (!_set_jJBILANZ) throw new XBException("field jJBILANZ not set");
			return jJBILANZ;
		}
		
		/// <summary>
		/// Return 'true' if field jJBILANZ has been set. 
		/// </summary>
		public bool isSetJJBILANZ()
		{
			return _set_jJBILANZ;
		}
		
		/// <summary>
		/// Set value of field jJBILANZ. 
		/// </summary>
		/// <param name="value"> value to set </param>
		public void setJJBILANZ(String value)
		{
			jJBILANZ = value;
			_set_jJBILANZ = true;
		}
		
		/// <summary>
		/// Clear value of field jJBILANZ. 
		/// </summary>
		public void setJJBILANZ()
		{
			_set_jJBILANZ = false;
		}
		/// <summary>
		/// Data accessor for field jJBILANZ
		/// </summary>
		public String JJBILANZ
		{
			get
			{
				if (!_set_jJBILANZ) throw new XBException("field jJBILANZ not set");
				return jJBILANZ;
			}
			set
			{
				jJBILANZ = value;
				_set_jJBILANZ = true;
			}

		}
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}
		
		/// <summary>
		/// A duplicate attribute overwrites the earlier value. Unknown names return false, which
		/// decode ignores, so they are dropped without error.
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
				// Whitespace is collapsed first so a padded "true" still parses; a non-boolean
				// value makes parseBoolean fail before the flag is set.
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
				// Lower-casing turns "True" and "False" into the xsd:boolean forms.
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
		/// JJBILANZ is optional; any other element, or a second JJBILANZ, is left unread and
		/// rejected below when decodeAllContent is true.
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
				if (gotElem 
					&& XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, elemName)){
					xbContext.decodeSchemaLocationAttrs(reader);
					String val;
					val = reader.ReadString();
					jJBILANZ = val;
					_set_jJBILANZ=true;
					gotElem = XMLStreamHelper.moveToContentElement(reader);
				}
			
			}
			
			// Leftover elements are an error rather than being skipped.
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
			if (_set_jJBILANZ)			{
				encoder.encodeStartElement("JJBILANZ", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
				String val = jJBILANZ;
				encoder.encodeChars(val);
				encoder.encodeEndElement();
			}
		}
		public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext,
				bool isNilled, bool hasDefault)
		{
			// Namespaces and emptiness are read while the reader is still on the start element,
			// before the attribute loop moves it.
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
			encodeNamespaces(encoder);
			// xsi:type is written only when the declared element type differs from this type.
			if (elemDeclType != null
				&& !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// With ignoreContent the element becomes xsi:nil and JJBILANZ is not written even if
			// set.
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			} else {
				encodeContent(encoder, xbContext);
			}
		}
	}

}
