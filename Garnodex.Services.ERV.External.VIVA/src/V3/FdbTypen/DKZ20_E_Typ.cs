namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
	using com.objsys.xbinder.runtime;
	using System.Xml;
	using System;
	/// <summary>Type definition</summary>
	public class DKZ20_E_Typ : XBComplexType
	{
	    /// <summary>XSD qualified name</summary>
	    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DKZ20_E_Typ");
		/// <summary>Creates an instance of a derived type.</summary>
		/// <param name = "type">The qualified name of an XML schema type derived from DKZ20_E_Typ type</param>
		/// <returns>Instance of DKZ20_E_Typ or of the type derived from it</returns>
		public static DKZ20_E_Typ createObject(XBQualifiedName type)
		{
			// A null type name yields the base type, so callers without an xsi:type still get an
			// instance.
			if (type == null || type.equals(XSD_TYPE))
			{
				return new DKZ20_E_Typ();
			}
			if (type.equals(FI_DKZ20_E_Typ.XSD_TYPE))
			{
				return new FI_DKZ20_E_Typ();
			}
			// Any schema type other than the base or FI_DKZ20_E_Typ is rejected here rather than
			// falling back to the base.
			throw new XBValidationException("unknown type:" + type);
		}
		/// <summary>
		/// Set by decode before decodeContent runs; when true, content parsing sees no child
		/// elements and fails with an occurrences error.
		/// </summary>
		protected bool elementEmpty;
		/// <summary>Native C# type for ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen:WHR</summary>
		protected string wHR;
		/// <summary>Get data bound value</summary>
		/// <returns>The value</returns>
		public string getWHR() 
		{
			return wHR; 
		}
		/// <summary>Set data bound value</summary>
		/// <param name = "value">The value to be set</param>
		public void setWHR(string value) 
		{
			wHR=value; 
		}
		/// <summary>Property</summary>
		public string WHR
		{
			get { return wHR;}
			set { wHR = value;}
		}
		/// <summary>Native C# type for ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen:KAPITAL</summary>
		protected decimal kAPITAL;
		/// <summary>Get data bound value</summary>
		/// <returns>The value</returns>
		public decimal getKAPITAL() 
		{
			return kAPITAL; 
		}
		/// <summary>Set data bound value</summary>
		/// <param name = "value">The value to be set</param>
		public void setKAPITAL(decimal value) 
		{
			kAPITAL=value; 
		}
		/// <summary>Property</summary>
		public decimal KAPITAL
		{
			get { return kAPITAL;}
			set { kAPITAL = value;}
		}
		/// <summary>Native C# type for ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen:PRIVILEG</summary>
		protected bool pRIVILEG;
		/// <summary>Get data bound value</summary>
		/// <returns>The value</returns>
		public bool getPRIVILEG() 
		{
			return pRIVILEG; 
		}
		/// <summary>Set data bound value</summary>
		/// <param name = "value">The value to be set</param>
		public void setPRIVILEG(bool value) 
		{
			pRIVILEG=value; 
		}
		/// <summary>Property</summary>
		public bool PRIVILEG
		{
			get { return pRIVILEG;}
			set { pRIVILEG = value;}
		}
		/// <summary>Native C# type for ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen:GSMIN</summary>
		protected string gSMIN;
		/// <summary>Get data bound value</summary>
		/// <returns>The value</returns>
		public string getGSMIN() 
		{
			return gSMIN; 
		}
		/// <summary>Set data bound value</summary>
		/// <param name = "value">The value to be set</param>
		public void setGSMIN(string value) 
		{
			gSMIN=value; 
		}
		/// <summary>Property</summary>
		public string GSMIN
		{
			get { return gSMIN;}
			set { gSMIN = value;}
		}
		/// <summary>Native C# type for ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen:ZAHLBAR</summary>
		protected string[] zAHLBAR;
		/// <summary>
		/// Count of used slots; the backing array can be longer (decoding allocates 13), so every
		/// reader copies or bounds-checks against this count, not the array length.
		/// </summary>
		protected int _length_zAHLBAR = 0;
		/// <summary>Get array element value</summary>
		/// <returns>The value</returns>
		public string[] getZAHLBAR()
		{
			if (null == zAHLBAR) throw new XBException("field zAHLBAR not set");
			string[] tmp =new string[_length_zAHLBAR];
			// Returns a trimmed copy, so changes to the result never reach the stored array.
			Array.Copy(zAHLBAR, 0, tmp, 0, _length_zAHLBAR);
			return tmp;
		}
		/// <summary>Get array element value</summary>
		/// <param name = "index">Array index</param>
		/// <returns>The value</returns>
		public string getZAHLBAR(int index) 
		{
			if (null == zAHLBAR) throw new XBException("field zAHLBAR not set");
			// Only the upper bound is checked here; a negative index falls through to the array
			// access.
			if (index >= _length_zAHLBAR) throw new XBArrayException(index);
			return zAHLBAR[index]; 
		}
		/// <summary>Get number of elements of mutable array</summary>
		/// <returns>Number of elements</returns>
		public int getZAHLBARLength() 
		{
			if (null == zAHLBAR) throw new XBException("field zAHLBAR not set");
			return _length_zAHLBAR; 
		}
		/// <summary>Check whether variable length array is set</summary>
		/// <returns>true - the array is not null, false - the array is null</returns>
		public bool isSetZAHLBAR()
		{
			return (null != zAHLBAR);
		}
		/// <summary>Set array</summary>
		/// <param name = "value">New value</param>
		public void setZAHLBAR(string[] value)
		{
			// Copies the input so later changes to the caller's array are not seen; a null
			// argument throws before any field changes.
			zAHLBAR = new string[value.Length];
			value.CopyTo(zAHLBAR, 0);
			_length_zAHLBAR = value.Length;
		}
		/// <summary>Set value of the array element</summary>
		/// <param name = "index">Index of the element</param>
		/// <returns>New value</returns>
		public void setZAHLBAR(int index, string value)
		{
			if (null == zAHLBAR) throw new XBException("field zAHLBAR not set");
			if (index >= _length_zAHLBAR) throw new XBArrayException(index);
			zAHLBAR[index] = value;
		}
		/// <summary>Creates a variable length array</summary>
		/// <param name = "length">Number of elements in array</param>
		/// <returns>New value</returns>
		public void setZAHLBAR(int length) 
		{
			// Resets every element to null; encoding then passes those nulls to FBString60.encode.
			_length_zAHLBAR = length; 
			zAHLBAR = new string[length]; 
		}
		/// <summary>Creates a variable length array</summary>
		/// <returns>New value</returns>
		public string[] ZAHLBAR 
	    {
			get 
	        { 
				if (null == zAHLBAR) throw new XBException("field zAHLBAR not set");
				string[] tmp =new string[_length_zAHLBAR];
				Array.Copy(zAHLBAR, 0, tmp, 0, _length_zAHLBAR);
				return tmp;
			}
			set 
	        { 
	            // This assignment is overwritten by the next line, which stores a copy instead.
	            zAHLBAR = value; 
				zAHLBAR = new string[value.Length]; 
				value.CopyTo( zAHLBAR, 0); 
				_length_zAHLBAR = value.Length; 
	        }
		}
		/// <summary>Native C# type for ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen:TEXT</summary>
		protected string[] tEXT;
		/// <summary>
		/// Count of used slots in tEXT, with the same rules as the ZAHLBAR count.
		/// </summary>
		protected int _length_tEXT = 0;
		/// <summary>Get array element value</summary>
		/// <returns>The value</returns>
		public string[] getTEXT()
		{
			if (null == tEXT) throw new XBException("field tEXT not set");
			string[] tmp =new string[_length_tEXT];
			Array.Copy(tEXT, 0, tmp, 0, _length_tEXT);
			return tmp;
		}
		/// <summary>Get array element value</summary>
		/// <param name = "index">Array index</param>
		/// <returns>The value</returns>
		public string getTEXT(int index) 
		{
			if (null == tEXT) throw new XBException("field tEXT not set");
			if (index >= _length_tEXT) throw new XBArrayException(index);
			return tEXT[index]; 
		}
		/// <summary>Get number of elements of mutable array</summary>
		/// <returns>Number of elements</returns>
		public int getTEXTLength() 
		{
			if (null == tEXT) throw new XBException("field tEXT not set");
			return _length_tEXT; 
		}
		/// <summary>Check whether variable length array is set</summary>
		/// <returns>true - the array is not null, false - the array is null</returns>
		public bool isSetTEXT()
		{
			return (null != tEXT);
		}
		/// <summary>Set array</summary>
		/// <param name = "value">New value</param>
		public void setTEXT(string[] value)
		{
			tEXT = new string[value.Length];
			value.CopyTo(tEXT, 0);
			_length_tEXT = value.Length;
		}
		/// <summary>Set value of the array element</summary>
		/// <param name = "index">Index of the element</param>
		/// <returns>New value</returns>
		public void setTEXT(int index, string value)
		{
			if (null == tEXT) throw new XBException("field tEXT not set");
			if (index >= _length_tEXT) throw new XBArrayException(index);
			tEXT[index] = value;
		}
		/// <summary>Creates a variable length array</summary>
		/// <param name = "length">Number of elements in array</param>
		/// <returns>New value</returns>
		public void setTEXT(int length) 
		{
			_length_tEXT = length; 
			tEXT = new string[length]; 
		}
		/// <summary>Creates a variable length array</summary>
		/// <returns>New value</returns>
		public string[] TEXT 
	    {
			get 
	        { 
				if (null == tEXT) throw new XBException("field tEXT not set");
				string[] tmp =new string[_length_tEXT];
				Array.Copy(tEXT, 0, tmp, 0, _length_tEXT);
				return tmp;
			}
			set 
	        { 
	            // Overwritten by the next line, which stores a copy of the caller's array.
	            tEXT = value; 
				tEXT = new string[value.Length]; 
				value.CopyTo( tEXT, 0); 
				_length_tEXT = value.Length; 
	        }
		}
		/// <summary>
		/// Element names in schema order; decodeContent indexes this array 0 to 5 and expects
		/// children in exactly this sequence.
		/// </summary>
		protected static object[] particleInfo = new object[]{
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "WHR"), 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KAPITAL"), 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "PRIVILEG"), 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "GSMIN"), 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZAHLBAR"), 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TEXT")
		};
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}
		/// <summary>
		/// Reads the children strictly in order WHR, KAPITAL, PRIVILEG, GSMIN, then 1 to 13 ZAHLBAR
		/// and 1 to 13 TEXT. Returns whether an element follows the last one read.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try 
			{
				bool sawPart;
				if ( elementEmpty )
				{
					sawPart = false;
				}
				else
				{
				    sawPart = XMLStreamHelper.moveToContentElement(reader);
				}
				if (sawPart) 
				{
			    	string part_name = null;
				    string part_ns = null;
					part_name = reader.LocalName;
					part_ns = reader.NamespaceURI;
					// Each required element either matches here or raises an unexpected-element
					// error naming what was found.
					if ( sawPart && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], part_ns, part_name) ) 
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						string elemText = reader.ReadString();
						wHR = FBGross3.decode(elemText, xbContext);
						sawPart = XMLStreamHelper.moveToContentElement(reader);
						if (sawPart) 
						{
					    	part_name = reader.LocalName;
					    	part_ns = reader.NamespaceURI;
						}
				    }
				    else
				    {
						if ( sawPart )
						{
							throw new XBUnexpectedElementException(part_ns, part_name);
						}
						else
						{
							throw new XBOccurrencesException(0, "wHR");
						}
				    }
					if ( sawPart && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], part_ns, part_name) ) 
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						string elemText = reader.ReadString();
						// Whitespace is collapsed before numeric and boolean parsing, so padded
						// text such as " 35000.00 " is accepted.
						elemText = XBSimpleType.whitespaceCollapse(elemText);
						kAPITAL = XBSimpleType.parseDecimal(elemText);
						sawPart = XMLStreamHelper.moveToContentElement(reader);
						if (sawPart) 
						{
					    	part_name = reader.LocalName;
					    	part_ns = reader.NamespaceURI;
						}
				    }
				    else
				    {
						if ( sawPart )
						{
							throw new XBUnexpectedElementException(part_ns, part_name);
						}
						else
						{
							throw new XBOccurrencesException(0, "kAPITAL");
						}
				    }
					if ( sawPart && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2], part_ns, part_name) ) 
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						string elemText = reader.ReadString();
						elemText = XBSimpleType.whitespaceCollapse(elemText);
						pRIVILEG = XBSimpleType.parseBoolean(elemText);
						sawPart = XMLStreamHelper.moveToContentElement(reader);
						if (sawPart) 
						{
					    	part_name = reader.LocalName;
					    	part_ns = reader.NamespaceURI;
						}
				    }
				    else
				    {
						if ( sawPart )
						{
							throw new XBUnexpectedElementException(part_ns, part_name);
						}
						else
						{
							throw new XBOccurrencesException(0, "pRIVILEG");
						}
				    }
					if ( sawPart && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[3], part_ns, part_name) ) 
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						string elemText = reader.ReadString();
						gSMIN = FBString7.decode(elemText, xbContext);
						sawPart = XMLStreamHelper.moveToContentElement(reader);
						if (sawPart) 
						{
					    	part_name = reader.LocalName;
					    	part_ns = reader.NamespaceURI;
						}
				    }
				    else
				    {
						if ( sawPart )
						{
							throw new XBUnexpectedElementException(part_ns, part_name);
						}
						else
						{
							throw new XBOccurrencesException(0, "gSMIN");
						}
				    }
					_length_zAHLBAR = 0;
					// Fixed capacity of 13 matches the maximum occurrences; the loop below stops
					// at 13, so the array index never exceeds 12.
					zAHLBAR = new string[13];
					if ( sawPart )
					{
						while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[4], part_ns, part_name))
				    	{
							xbContext.decodeSchemaLocationAttrs(reader);
							string elemText = reader.ReadString();
							zAHLBAR[_length_zAHLBAR] = FBString60.decode(elemText, xbContext);
							++_length_zAHLBAR;
							sawPart = XMLStreamHelper.moveToContentElement(reader);
							if (!sawPart)
								break;
							part_name = reader.LocalName;
							part_ns = reader.NamespaceURI;
							// After 13 entries reading stops even if more ZAHLBAR elements follow;
							// a 14th is then treated as an unexpected element by the TEXT step.
							if (_length_zAHLBAR >= 13)
								break;
						}
					}
					// Fewer than one ZAHLBAR at end of input is an occurrences error; a different
					// element in its place is an unexpected-element error below.
					if (_length_zAHLBAR < 1 && !sawPart)
					{
						throw new XBOccurrencesException(_length_zAHLBAR, "zAHLBAR");
					}
					if (_length_zAHLBAR == 0 && sawPart )
					{
						throw new XBUnexpectedElementException(part_ns, part_name);
					}
					_length_tEXT = 0;
					tEXT = new string[13];
					if ( sawPart )
					{
						// The for header refreshes the name after each read; on break it does not
						// run, which is fine because the break paths either ended input or hit the
						// limit.
						for ( ; XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[5], part_ns, part_name); part_name = reader.LocalName, part_ns = reader.NamespaceURI)
				    	{
							xbContext.decodeSchemaLocationAttrs(reader);
							string elemText = reader.ReadString();
							tEXT[_length_tEXT] = FBString60.decode(elemText, xbContext);
							++_length_tEXT;
							sawPart = XMLStreamHelper.moveToContentElement(reader);
							if (!sawPart || _length_tEXT >= 13)
								break;
						}
					}
					if (_length_tEXT < 1 && !sawPart)
					{
						throw new XBOccurrencesException(_length_tEXT, "tEXT");
					}
					if (_length_tEXT == 0 && sawPart )
					{
						throw new XBUnexpectedElementException(part_ns, part_name);
					}
					// With decodeAllContent set, anything after the last TEXT fails instead of
					// being left for the caller.
					if (decodeAllContent && sawPart )
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else 
				{
					throw new XBOccurrencesException(0);
				}
				return sawPart;
			} 
			catch (XmlException e) 
			{
				// XML parse errors are rewrapped so callers only need to handle XBException.
				throw new XBException(e.ToString(), e);
			}
		}
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			encoder.encodeStartElement("WHR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			string xmlText = FBGross3.encode(wHR, xbContext);
			encoder.encodeChars(xmlText);
			encoder.encodeEndElement();
			encoder.encodeStartElement("KAPITAL", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			// Zero is written as a literal "0"; other values are formatted with 20 total and 4
			// fraction digits.
			xmlText = (kAPITAL != 0) ? XBSimpleType.formatDecimal(kAPITAL, 20, 4, 0, 0, false, false, false) : "0";
			encoder.encodeCharsNoEscaping(xmlText);
			encoder.encodeEndElement();
			encoder.encodeStartElement("PRIVILEG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			// bool.ToString gives "True"/"False"; lowercasing yields the XML Schema boolean forms.
			xmlText = pRIVILEG.ToString().ToLower();
			encoder.encodeCharsNoEscaping(xmlText);
			encoder.encodeEndElement();
			encoder.encodeStartElement("GSMIN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			xmlText = FBString7.encode(gSMIN, xbContext);
			encoder.encodeChars(xmlText);
			encoder.encodeEndElement();
			// Encoding requires 1 to 13 entries and fails before writing any ZAHLBAR element
			// otherwise; earlier elements are already written by then.
			if (null == zAHLBAR || _length_zAHLBAR < 1 || _length_zAHLBAR > 13)
			{
				throw new XBOccurrencesException (zAHLBAR == null ? 0 : _length_zAHLBAR);
			}
			if (null != zAHLBAR)
			{
				for (int i = 0; i < _length_zAHLBAR; i++) 
				{
					encoder.encodeStartElement("ZAHLBAR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					xmlText = FBString60.encode(zAHLBAR[i], xbContext);
					encoder.encodeChars(xmlText);
					encoder.encodeEndElement();
				}
			}
			if (null == tEXT || _length_tEXT < 1 || _length_tEXT > 13)
			{
				throw new XBOccurrencesException (tEXT == null ? 0 : _length_tEXT);
			}
			if (null != tEXT)
			{
				for (int i = 0; i < _length_tEXT; i++) 
				{
					encoder.encodeStartElement("TEXT", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					xmlText = FBString60.encode(tEXT[i], xbContext);
					encoder.encodeChars(xmlText);
					encoder.encodeEndElement();
				}
			}
		}
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces(reader);
			// Must be read before the attribute loop moves the reader off the element.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool readAttr = reader.MoveToFirstAttribute(); readAttr; readAttr = reader.MoveToNextAttribute())
			{	
				string val = reader.Value; 
				string ns = reader.NamespaceURI;
				string name = reader.LocalName;
				string prefix = reader.Prefix;
				// Attributes in the XMLSchema-instance namespace are reserved for XML Schema used
				// Attributes in the http://www.w3.org/2000/xmlns namespace are used to declare namespace prefixes
				if (!(ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 ||
				     ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0))
				{
					decodeAttr(name, ns, prefix, val, null, xbContext);
				}
			}
			validateAttrs(null);
			if( isNilled )
			{
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else
			{
				decodeContent(reader, xbContext, true );
			}
		}
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			base.encodeNamespaces(encoder);
			// xsi:type is written only when the declared type differs, so plain elements of this
			// type stay without it.
			if ( elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) 
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if( ignoreContent )
			{
				// Nil output writes the xsi:nil attribute and no children.
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else
			{
				encodeContent(encoder, xbContext);
			}
		}
	}
}
