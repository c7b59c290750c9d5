/*
 * Binds a standalone XML complex type that carries the same four optional attributes as
 * FI_DKZ20_A_Typ plus an optional sequence of two child elements: AKTANZ, a decimal, and AKTART,
 * text. Every value is paired with a _set_ flag; getters check it, the no-argument setters clear
 * it, and the encoders consult it to omit absent items. decode records whether the element is
 * empty, reads attributes through decodeAttr and then calls decodeContent, which matches children
 * in order against particleInfo. encode writes namespaces, an optional xsi:type and attributes,
 * then either content or xsi:nil. The attribute and content methods are virtual so a derived type
 * can extend them.
 */
using System;
using System.Xml;
using XmlSchemaObject = com.objsys.xbinder.runtime.XBQualifiedName;
using XmlException = com.objsys.xbinder.runtime.XBException;

namespace Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1
{
	public class FI_DKZ21_A_Typ : com.objsys.xbinder.runtime.XBComplexType
	{
		protected string vNR;
		protected bool _set_vNR;
		protected bool  aUFRECHT;
		protected bool _set_aUFRECHT;
		protected string  mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected string  mIT_ZWL_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;

		public static readonly XmlSchemaObject XSD_TYPE = new XmlSchemaObject("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ21_A_Typ"); 
		/// <summary>
		/// decode sets this flag before it calls decodeContent. When the flag is true,
		/// decodeContent does not move the reader and reports that no content remains.
		/// </summary>
		protected bool elementEmpty;

		/// <summary>
		/// Holds the AKTANZ child value and is only meaningful while _set_aKTANZ is true. It is
		/// filled either by the setter or by parsing the element text in decodeContent.
		/// </summary>
		protected decimal aKTANZ;
		protected bool _set_aKTANZ;
		protected string aKTART;
		protected bool _set_aKTART;

		/// <summary>
		/// Lists the qualified names of the child elements in schema order. Index 0 is AKTANZ and
		/// index 1 is AKTART, and decodeContent depends on that order.
		/// </summary>
		protected static object[] particleInfo = { new XmlSchemaObject("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "AKTANZ"), new XmlSchemaObject("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "AKTART"), };
	
		public string getVNR() 
		{ 
			if (!_set_vNR)
			{
				throw new XmlException("field vNR not set");
			}
			return vNR;
		}

		public bool isSetVNR()
		{
			return _set_vNR;
		}

		public void setVNR(string value) 
		{
			vNR = value;
			_set_vNR = true;
		}
		
		public void setVNR() 
		{
			_set_vNR = false;
		}
		
		public string VNR
		{
			get
			{ 
				if (!_set_vNR)
				{
					throw new XmlException("field vNR not set");
				}
				return vNR;
			} 
			set
			{
				vNR = value; 
				_set_vNR = true;
			} 
		}
		
		public bool getAUFRECHT() 
		{ 
			if (!_set_aUFRECHT)
			{
				throw new XmlException("field aUFRECHT not set");
			}
			return aUFRECHT;
		}

		public bool isSetAUFRECHT()
		{
			return _set_aUFRECHT;
		}

		public void setAUFRECHT(bool value) 
		{
			aUFRECHT = value;
			_set_aUFRECHT = true;
		}
		
		public void setAUFRECHT() 
		{
			_set_aUFRECHT = false;
		}
		
		public bool AUFRECHT
		{
			get
			{ 
				if (!_set_aUFRECHT)
				{
					throw new XmlException("field aUFRECHT not set");
				}
				return aUFRECHT;
			} 
			set
			{
				aUFRECHT = value; 
				_set_aUFRECHT = true;
			} 
		}
		
		public string getMIT_FIRMA_GELOESCHT_DURCH_VNR() 
		{ 
			if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
			{
				throw new XmlException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
			}
			return mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}

		public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR()
		{
			return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}

		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value) 
		{
			mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
		}
		
		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR() 
		{
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
		}
		
		public string MIT_FIRMA_GELOESCHT_DURCH_VNR
		{
			get
			{ 
				if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
				{
					throw new XmlException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
				}
				return mIT_FIRMA_GELOESCHT_DURCH_VNR;
			} 
			set
			{
				mIT_FIRMA_GELOESCHT_DURCH_VNR = value; 
				_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
			} 
		}
		
		public string getMIT_ZWL_GELOESCHT_DURCH_VNR() 
		{ 
			if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
			{
				throw new XmlException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
			}
			return mIT_ZWL_GELOESCHT_DURCH_VNR;
		}

		public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR()
		{
			return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
		}

		public void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value) 
		{
			mIT_ZWL_GELOESCHT_DURCH_VNR = value;
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
		}
		
		public void setMIT_ZWL_GELOESCHT_DURCH_VNR() 
		{
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
		}
		
		public string MIT_ZWL_GELOESCHT_DURCH_VNR
		{
			get
			{ 
				if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
				{
					throw new XmlException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
				}
				return mIT_ZWL_GELOESCHT_DURCH_VNR;
			} 
			set
			{
				mIT_ZWL_GELOESCHT_DURCH_VNR = value; 
				_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
			} 
		}
		
		/// <summary>
		/// Throws XBException when AKTANZ was absent from the decoded XML or has been cleared with
		/// setAKTANZ().
		/// </summary>
		public decimal getAKTANZ() 
		{ 
			if (!_set_aKTANZ)
			{
				throw new XmlException("field aKTANZ not set");
			}
			return aKTANZ;
		}

		public bool isSetAKTANZ()
		{
			return _set_aKTANZ;
		}

		public void setAKTANZ(decimal value) 
		{
			aKTANZ = value;
			_set_aKTANZ = true;
		}
		
		public void setAKTANZ() 
		{
			_set_aKTANZ = false;
		}
		
		public decimal AKTANZ
		{
			get
			{ 
				if (!_set_aKTANZ)
				{
					throw new XmlException("field aKTANZ not set");
				}
				return aKTANZ;
			} 
			set
			{
				aKTANZ = value; 
				_set_aKTANZ = true;
			} 
		}
		
		public string getAKTART() 
		{ 
			if (!_set_aKTART)
			{
				throw new XmlException("field aKTART not set");
			}
			return aKTART;
		}

		public bool isSetAKTART()
		{
			return _set_aKTART;
		}

		public void setAKTART(string value) 
		{
			aKTART = value;
			_set_aKTART = true;
		}
		
		public void setAKTART() 
		{
			_set_aKTART = false;
		}
		
		public string AKTART
		{
			get
			{ 
				if (!_set_aKTART)
				{
					throw new XmlException("field aKTART not set");
				}
				return aKTART;
			} 
			set
			{
				aKTART = value; 
				_set_aKTART = true;
			} 
		}
		
		/// <summary>
		/// Empty hook: this type has no attribute rules to check, and derived types may override
		/// it.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags) 
		{
		}
		
		/// <summary>
		/// Unlike the derived FI_DKZ20_A_Typ, this method has no base to fall back to, so any other
		/// name or namespace returns false.
		/// </summary>
		protected virtual bool decodeAttr(string name, string ns, string prefix,
			string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
		{ 
			if (name.CompareTo("VNR") == 0 &&
				ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
			{
				vNR = text;
				_set_vNR = true;
				return true;
			}
			if (name.CompareTo("AUFRECHT") == 0 &&
				ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
			{
				text = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(text);
				aUFRECHT = com.objsys.xbinder.runtime.XBSimpleType.parseBoolean(text);
				_set_aUFRECHT = true;
				return true;
			}
			if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 &&
				ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
			{
				mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
				_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
				return true;
			}
			if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 &&
				ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
			{
				mIT_ZWL_GELOESCHT_DURCH_VNR = text;
				_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
				return true;
			}
			return false;
		} 

		protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			if (_set_vNR)
			{
				var val = vNR;
				
				encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, 
					_auszugResponse_v1.NS_PREFIX, val);
			}
			
			if (_set_aUFRECHT)
			{
				var val = aUFRECHT.ToString().ToLower();
				
				encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, 
					_auszugResponse_v1.NS_PREFIX, val);
			}
			
			if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
			{
				var val = mIT_FIRMA_GELOESCHT_DURCH_VNR;
				
				encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, 
					_auszugResponse_v1.NS_PREFIX, val);
			}
			
			if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
			{
				var val = mIT_ZWL_GELOESCHT_DURCH_VNR;
				
				encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, 
					_auszugResponse_v1.NS_PREFIX, val);
			}
		}


		/// <summary>
		/// Reads the children as an ordered sequence in which each child is optional. The return
		/// value reports whether content is left over after AKTANZ and AKTART have been consumed.
		/// </summary>
		protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
		{ 
			try {
				bool contentRemaining;
				// An empty element such as <x/> has no children, and the reader must not be
				// advanced past it.
				if (elementEmpty) {
					contentRemaining = false;
				} else {
					contentRemaining = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				}

				if (contentRemaining)
				{
					string localName = null; 
					string namespaceUri = null; 
					localName = reader.LocalName;
					namespaceUri = reader.NamespaceURI;
					// AKTANZ is optional. If the first child is anything else, this block is
					// skipped and the same child is tested against AKTART.
					if (contentRemaining &&
						com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(
						(XmlSchemaObject)particleInfo[0], namespaceUri, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader); 
						// XmlTextReader.ReadString returns the element's text content and moves
						// past it.
						string textAKTANZ = reader.ReadString();
						textAKTANZ = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(textAKTANZ);
						// Collapsing whitespace first lets text such as " 12.50 " parse as 12.50.
						aKTANZ = com.objsys.xbinder.runtime.XBSimpleType.parseDecimal(textAKTANZ);
						_set_aKTANZ = true;
						// The reader moves to the next child, and the stored names are refreshed
						// so the AKTART test below compares against that child rather than AKTANZ.
						contentRemaining = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (contentRemaining) {
							localName = reader.LocalName;
							namespaceUri = reader.NamespaceURI;
						}
					}
					// Order matters. If AKTART comes before AKTANZ, AKTART is decoded here, the
					// reader then lands on AKTANZ, and the check below throws because content
					// remains.
					if (contentRemaining &&
						com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(
						(XmlSchemaObject)particleInfo[1], namespaceUri, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader); 
						string textAKTART = reader.ReadString();
						// AKTART text is stored as read, with no whitespace collapsing.
						aKTART = textAKTART;
						_set_aKTART = true;
						contentRemaining = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
					}
					// When the caller requires all content to be consumed, any child left after
					// the two known ones is reported as unexpected, using the reader's current
					// name.
					if (decodeAllContent & contentRemaining) {
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				return contentRemaining;
			} catch (System.Xml.XmlException e) {
				// The catch names System.Xml.XmlException in full because XmlException in this
				// file is an alias for XBException. Reader errors are rewrapped as XBException
				// with the original as inner exception.
				throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
			}
		} 
		
		protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			if (_set_aKTANZ)
			{
				encoder.encodeStartElement("AKTANZ", _auszugResponse_v1.NS_URI,
				   _auszugResponse_v1.NS_PREFIX);
				// A zero value is written as "0" instead of going through formatDecimal, so 0m
				// becomes "0" while 12.5m goes through the formatter.
				string aKTANZ_str = this.aKTANZ != decimal.Zero ? com.objsys.xbinder.runtime.XBSimpleType.formatDecimal(this.aKTANZ, 20, 4, 0, 0, false, false, false) : "0";
				// The formatted decimal text is written without escaping, whereas AKTART below
				// goes through encodeChars.
				encoder.encodeCharsNoEscaping(aKTANZ_str);
				encoder.encodeEndElement();
			}

			if (_set_aKTART)
			{
				encoder.encodeStartElement("AKTART", _auszugResponse_v1.NS_URI,
				   _auszugResponse_v1.NS_PREFIX);
				var aKTART = this.aKTART;
				encoder.encodeChars(aKTART);
				encoder.encodeEndElement();
			}
		} 
		
		/// <summary>
		/// Call order matters here: namespaces, the empty check, attributes, validation, then
		/// content. decodeContent relies on elementEmpty having been set first.
		/// </summary>
		public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces(reader);
			elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
			for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute())
			{
				string text = reader.Value;
				string ns = reader.NamespaceURI;
				string name = reader.LocalName;
				string prefix = reader.Prefix;
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0)
				{
					continue;
				}
				//skip xmlns
				if (ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
				{
					continue;
				}
				// The result is not checked, so an unmatched attribute is skipped silently.
				decodeAttr(name, ns, prefix, text, null, xbContext);
			}
			validateAttrs(null);
			if (isNilled) {
				// A nilled element must have no content, so instead of decoding children this
				// asserts that the element is empty.
				com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
			} else {
				decodeContent(reader, xbContext, true);
			}
		}

		/// <summary>
		/// Attributes are written before content because they belong to the start tag. When
		/// ignoreContent is set, xsi:nil="true" is added and neither AKTANZ nor AKTART is written.
		/// </summary>
		public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext,
			XmlSchemaObject elemDeclType, bool ignoreContent)
		{
			base.encodeNamespaces(encoder);
			if (elemDeclType != null && !FI_DKZ21_A_Typ.XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(FI_DKZ21_A_Typ.XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", 
					"xsi", "true");
			} else {
				encodeContent(encoder, xbContext);
			}
		}
		

	}
}
