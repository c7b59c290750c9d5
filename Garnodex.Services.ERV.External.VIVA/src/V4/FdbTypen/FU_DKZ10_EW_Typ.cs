namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
	using System;
	using System.Xml;
	using com.objsys.xbinder.runtime;
	/// <summary> Class for FU_DKZ10_EW_Typ complex type.
	/// 
	/// <pre>
	/// FU_DKZ10_EW_Typ: 
	///     own namespace (0.1.0):       ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen
	///     included namespaces:
	///     default element namespace:   
	///     default attribute namespace: 
	///     
	///     final/block (complexType):     [none] / [none]
	///     
	///  
	/// </pre>
	/// 
	/// </summary>
	public class FU_DKZ10_EW_Typ : XBComplexType
	{
		/// <summary>
		/// Schema type name of this class; encode writes it as xsi:type when the declared element
		/// type differs.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FU_DKZ10_EW_Typ");
		/// <summary>
		/// Expected child elements in schema order: decodeContent checks indexes 0 to 4 in
		/// sequence, so this order must match the decode steps.
		/// </summary>
		protected static System.Object[] particleInfo = new System.Object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "VERTRETUNGSART"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "DATVON"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "DATBIS"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "VSBEIDE"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "TXTVERTR") };
		
		/// <summary>
		/// Set by decode when the element has no content; decodeContent then treats content as
		/// absent and throws an occurrences error, since every child except TXTVERTR is required.
		/// </summary>
		protected bool elementEmpty;
		
		protected string vERTRETUNGSART;
		
		/// <summary>
		/// Null means not set, which the getters and encodeContent reject. An element that is
		/// present but nilled is a non-null wrapper with isNilled true.
		/// </summary>
		protected XBNillableElem<string> dATVON;
		
		protected XBNillableElem<string> dATBIS;
		
		protected string vSBEIDE;
		
		/// <summary>
		/// The backing array may be longer than the valid data: decode allocates 13 slots, and only
		/// the first _length_tXTVERTR entries count.
		/// </summary>
		protected string[] tXTVERTR;
		/// <summary>
		/// Count of valid entries in tXTVERTR. Every read, write and encode is bounded by this
		/// value, not by the array length.
		/// </summary>
		protected int _length_tXTVERTR;
		/// <summary> 
		/// Get the data of element VERTRETUNGSART.
		/// </summary>
		/// <returns> The element data
		/// </returns>
		public string getVERTRETUNGSART()
		{
			return vERTRETUNGSART;
		}
		
		/// <summary> 
		/// Set the data of element VERTRETUNGSART.
		/// </summary>
		/// <param name="value">element to set
		/// </param>
		public void  setVERTRETUNGSART(string value)
		{
			vERTRETUNGSART = value;
		}

		public string VERTRETUNGSART
		{
			get
			{
				return vERTRETUNGSART;
			}
			set
			{
				vERTRETUNGSART = value;
			}
		}
		
		/// <summary> 
		/// Get the data element of nillable element dATVON.
		/// </summary>
		/// <returns>The element
		/// </returns>
		public XBNillableElem<string> getDATVON()
		{
			// Throws instead of returning null, so call isSetDATVON first when the element may be
			// missing.
			if (dATVON == null)
				throw new XBException("field dATVON not set");
			return dATVON;
		}
		
		/// <summary> 
		/// Check if optional element dATVON is set.
		/// </summary>
		/// <returns>The element
		/// </returns>
		public bool isSetDATVON()
		{
			return (dATVON != null);
		}
		
		/// <summary> 
		/// Set the data of nillable element dATVON.
		/// </summary>
		/// <param name="value">The data element to set
		/// </param>
		public void  setDATVON(XBNillableElem<string> value)
		{
			dATVON = value;
		}

		public XBNillableElem<string> DATVON
		{
			get
			{
				if (dATVON == null)
					throw new XBException("field dATVON not set");
				return dATVON;
			}
			set
			{
				dATVON = value;
			}
		}
		
		/// <summary> 
		/// Get the data element of nillable element dATBIS.
		/// </summary>
		/// <returns>The element
		/// </returns>
		public XBNillableElem<string> getDATBIS()
		{
			if (dATBIS == null)
				throw new XBException("field dATBIS not set");
			return dATBIS;
		}
		
		/// <summary> 
		/// Check if optional element dATBIS is set.
		/// </summary>
		/// <returns>The element
		/// </returns>
		public bool isSetDATBIS()
		{
			return (dATBIS != null);
		}
		
		/// <summary> 
		/// Set the data of nillable element dATBIS.
		/// </summary>
		/// <param name="value">The data element to set
		/// </param>
		public void  setDATBIS(XBNillableElem<string> value)
		{
			dATBIS = value;
		}

		public XBNillableElem<string> DATBIS
		{
			get
			{
				if (dATBIS == null)
					throw new XBException("field dATBIS not set");
				return dATBIS;
			}
			set
			{
				dATBIS = value;
			}
		}
		
		/// <summary> 
		/// Get the data of element VSBEIDE.
		/// </summary>
		/// <returns> The element data
		/// </returns>
		public string getVSBEIDE()
		{
			return vSBEIDE;
		}
		
		/// <summary> 
		/// Set the data of element VSBEIDE.
		/// </summary>
		/// <param name="value">element to set
		/// </param>
		public void  setVSBEIDE(string value)
		{
			vSBEIDE = value;
		}

		public string VSBEIDE
		{
			get
			{
				return vSBEIDE;
			}
			set
			{
				vSBEIDE = value;
			}
		}
		
		/// <summary> 
		/// Get the data array of element tXTVERTR.
		/// </summary>
		/// <returns> Array of elements
		/// </returns>
		public string[] getTXTVERTR()
		{
			if (tXTVERTR == null)
				throw new XBException("field tXTVERTR not set");
			// Returns a copy trimmed to the valid count. With 3 lines decoded into the 13-slot
			// buffer, the result has length 3, and changing it does not change this object.
			System.String[] tmp = new System.String[_length_tXTVERTR];
			Array.Copy(tXTVERTR, 0, tmp, 0, _length_tXTVERTR);
			return tmp;
		}
		
		/// <summary> 
		/// Get one element from the tXTVERTR array.
		/// </summary>
		/// <returns>The element
		/// </returns>
		public string getTXTVERTR(int index)
		{
			if (tXTVERTR == null)
				throw new XBException("field tXTVERTR not set");
			// Only the upper bound is checked here; a negative index reaches the array access and
			// fails there.
			if (index >= _length_tXTVERTR)
				throw new XBArrayException(index);
			return tXTVERTR[(int) index];
		}
		
		/// <summary> 
		/// Get the current length of the tXTVERTR array.
		/// </summary>
		public int getTXTVERTRLength()
		{
			if (tXTVERTR == null)
				throw new XBException("field tXTVERTR not set");
			return _length_tXTVERTR;
		}
		
		/// <summary> 
		/// Check if optional element tXTVERTR is set.
		/// </summary>
		/// <returns>if optional array is set
		/// </returns>
        public bool isSetTXTVERTR()
        {
            return (tXTVERTR != null);
        }

        /// <summary> 
        /// Set the tXTVERTR array.
        /// </summary>
        /// <param name="value">New array
        /// </param>
        public void setTXTVERTR(string[] value)
        {
            // Stores a copy, so later changes to the caller's array do not reach this object. A
            // null value throws when Length is read.
            string[] result = new System.String[value.Length];
            value.CopyTo(result, 0);

            tXTVERTR = result;
            _length_tXTVERTR = value.Length;
        }

        /// <summary> 
        /// Set one element in the tXTVERTR array.
        /// </summary>
        /// <param name="index">Array index
        /// </param>
        /// <param name="value">element
        /// </param>
        public void setTXTVERTR(int index, string value)
        {
            if (tXTVERTR == null)
                throw new XBException("field tXTVERTR not set");
            // Writes only within the valid count; use setTXTVERTR(int) or the array setter to
            // change the count.
            if (index >= _length_tXTVERTR)
                throw new XBArrayException(index);
            tXTVERTR[index] = value;
        }

        /// <summary> 
        /// Set array size
        /// </summary>
        public void setTXTVERTR(int length)
        {
            // Replaces the contents with `length` null entries. Each slot must be filled before
            // encoding, since every entry is passed to FBString60.encode.
            _length_tXTVERTR = (int)length;
            tXTVERTR = new System.String[length];
        }

        /// <summary> 
        /// The tXTVERTR array data
        /// </summary>
        /// <returns> the array data
        /// </returns>
        public string[] TXTVERTR
        {
            get
            {
                if (tXTVERTR == null)
                    throw new XBException("field tXTVERTR not set");
                System.String[] tmp = new System.String[_length_tXTVERTR];
                Array.Copy(tXTVERTR, 0, tmp, 0, _length_tXTVERTR);
                return tmp;
            }
            set
            {
                // This assignment is overwritten a few lines later by the copy. A null value
                // throws at value.Length after tXTVERTR has already been set to null.
                tXTVERTR = value;

                string[] result = new System.String[value.Length];
                value.CopyTo(result, 0);

                tXTVERTR = result;
                _length_tXTVERTR = value.Length;
            }
        }
		
		/*
		* Check if the attribute presence is valid
		* according to the schema
		*/
		protected virtual void  validateAttrs(bool[] _attrPresenceFlags)
		{
		}
		
		/// <summary> 
		/// Try to decode an element attribute
		/// </summary>
		/// <param name="name">Name of attribute
		/// </param>
		/// <param name="ns">Namespace
		/// </param>
		/// <param name="prefix">Namespace prefix
		/// </param>
		/// <param name="text">Attribute value
		/// </param>
		/// <returns> True if attribute decoded, false otherwise
		/// </returns>
		protected virtual bool  decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			
			return false;
		}
		
		/// <summary> 
		/// Encode attributes
		/// </summary>
		/// <param name="encoder">output stream
		/// </param>
		/// <param name="xbContext"> The XBContext
		/// </param>
		protected virtual void  encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}
		
		/*
		* Decode an element's content
		* 
		*/
		protected virtual bool  decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				System.String name = null;
				System.String ns = null;
				bool nillableContentPresent;
				
				// For an empty element the content is treated as absent and the reader is not
				// advanced, so the occurrences error at the end of this method is raised.
				if (elementEmpty)
				{
					nillableContentPresent = false;
				}
				else
				{
					nillableContentPresent = XMLStreamHelper.moveToContentElement(reader);
				}
				
				if (nillableContentPresent)
				{
					name = reader.LocalName;
					ns = reader.NamespaceURI;
					// Get the next content element from the input XML
					// Move reader to next start or end element
					
					if (nillableContentPresent && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], ns, name))
					{
						//------------------------------------
						// decode element VERTRETUNGSART
						//------------------------------------
						
						// Move on to next start element
						xbContext.decodeSchemaLocationAttrs(reader);
						
						// deserialize simple type
						System.String text = reader.ReadString();
						// Plain text is passed through FBGross1.decode; the dates below are only
						// whitespace-collapsed.
						vERTRETUNGSART = FBGross1.decode(text, xbContext);
						
						// Set up for next element
						nillableContentPresent = XMLStreamHelper.moveToContentElement(reader);
						if (nillableContentPresent)
						{
							name = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					}
					else
					{
						if (nillableContentPresent)
							throw new XBUnexpectedElementException(ns, name);
						else
							throw new XBOccurrencesException((long) (0), "vERTRETUNGSART");
					}
					
					if (nillableContentPresent && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], ns, name))
					{
						//------------------------------------
						// decode element DATVON
						//------------------------------------
						
						// determine whether element will be nilled
						dATVON = new XBNillableElem<string>();
						// The nil flag is read from the start tag before ReadString moves the
						// reader past it.
						dATVON.isNilled = XMLStreamHelper.isElementNilled(reader);
						
						// Move on to next start element
						xbContext.decodeSchemaLocationAttrs(reader);
						
						// deserialize simple type
						System.String text = reader.ReadString();
						if (dATVON.isNilled)
						{
							// xsi:nil="true" requires empty content; any text is rejected rather
							// than ignored.
							if (text.Length != 0)
								throw new XBException("nilled element contains content");
						}
						else
						{
							text = XBSimpleType.whitespaceCollapse(text);
							
							dATVON.elemValue = text;
						}
						
						// Set up for next element
						nillableContentPresent = XMLStreamHelper.moveToContentElement(reader);
						if (nillableContentPresent)
						{
							name = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					}
					else
					{
						if (nillableContentPresent)
							throw new XBUnexpectedElementException(ns, name);
						else
							throw new XBOccurrencesException((long) (0), "dATVON");
					}
					
					if (nillableContentPresent && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2], ns, name))
					{
						//------------------------------------
						// decode element DATBIS
						//------------------------------------
						
						// determine whether element will be nilled
						dATBIS = new XBNillableElem<string>();
						dATBIS.isNilled = XMLStreamHelper.isElementNilled(reader);
						
						// Move on to next start element
						xbContext.decodeSchemaLocationAttrs(reader);
						
						// deserialize simple type
						System.String text = reader.ReadString();
						if (dATBIS.isNilled)
						{
							if (text.Length != 0)
								throw new XBException("nilled element contains content");
						}
						else
						{
							text = XBSimpleType.whitespaceCollapse(text);
							
							dATBIS.elemValue = text;
						}
						
						// Set up for next element
						nillableContentPresent = XMLStreamHelper.moveToContentElement(reader);
						if (nillableContentPresent)
						{
							name = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					}
					else
					{
						if (nillableContentPresent)
							throw new XBUnexpectedElementException(ns, name);
						else
							throw new XBOccurrencesException((long) (0), "dATBIS");
					}
					
					if (nillableContentPresent && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[3], ns, name))
					{
						//------------------------------------
						// decode element VSBEIDE
						//------------------------------------
						
						// Move on to next start element
						xbContext.decodeSchemaLocationAttrs(reader);
						
						// deserialize simple type
						System.String text = reader.ReadString();
						vSBEIDE = FBGross1.decode(text, xbContext);
						
						// Set up for next element
						nillableContentPresent = XMLStreamHelper.moveToContentElement(reader);
						if (nillableContentPresent)
						{
							name = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					}
					else
					{
						if (nillableContentPresent)
							throw new XBUnexpectedElementException(ns, name);
						else
							throw new XBOccurrencesException((long) (0), "vSBEIDE");
					}
					
					// The count is reset before each decode so that repeated decodes of one
					// instance do not add to earlier lines.
					_length_tXTVERTR = 0;
					// Metadata comment:
					// Array element declaration "tXTVERTR" has a limited occurrence
					// range (minOccurs: 1, maxOccurs: 13).
					// We are allocating memory for the maximum number of elements.
					tXTVERTR = new string[13];
					if (nillableContentPresent)
					{
						while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[4], ns, name))
						{
							//------------------------------------
							// decode element TXTVERTR
							//------------------------------------
							
							// Move on to next start element
							xbContext.decodeSchemaLocationAttrs(reader);
							
							// deserialize simple type
							System.String text = reader.ReadString();
							tXTVERTR[_length_tXTVERTR] = FBString60.decode(text, xbContext);
							_length_tXTVERTR++;
							
							// Set up for next element
							nillableContentPresent = XMLStreamHelper.moveToContentElement(reader);
							if (nillableContentPresent)
							{
								name = reader.LocalName;
								ns = reader.NamespaceURI;
							}
							
							// The cap is checked after the increment, so at most 13 entries are
							// ever written into the 13-slot buffer.
							if (!nillableContentPresent || _length_tXTVERTR >= 13)
							{
								break;
							}
						}
					}
					
					// At least one TXTVERTR is required. With no content left this is an
					// occurrences error; if another element follows instead, it is an
					// unexpected-element error.
					if (_length_tXTVERTR < 1 && !nillableContentPresent)
					{
						throw new XBOccurrencesException((long) (_length_tXTVERTR), "tXTVERTR");
					}
					else if (_length_tXTVERTR == 0 && nillableContentPresent)
					{
						throw new XBUnexpectedElementException(ns, name);
					}
					
					// When decoding the whole element, anything left after the last allowed child
					// is an error rather than being silently skipped.
					if (decodeAllContent && nillableContentPresent)
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					throw new XBOccurrencesException((long) (0));
				}
				
				return nillableContentPresent;
			}
			catch (XmlException ex)
			{
				// XML parse errors from the reader are wrapped so that callers only need to handle
				// XBException.
				throw new XBException(ex.ToString(), ex);
			}
		}
		
		/*
		* Encode an element's content
		* 
		*/
		protected virtual void  encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			encoder.encodeStartElement("VERTRETUNGSART", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			
			System.String tmpStr;
			tmpStr = FBGross1.encode(vERTRETUNGSART, xbContext);
			encoder.encodeChars(tmpStr);
			encoder.encodeEndElement();
			
			// Both dates are required, either with a value or nilled, so a null wrapper stops
			// encoding with an error.
			if (dATVON == null)
				throw new XBException("field dATVON not set");
			encoder.encodeStartElement("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			if (dATVON.isNilled)
			{
				// encode xsi:nil = true
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else
			{
				tmpStr = dATVON.elemValue;
				// The value is written as stored, without re-collapsing whitespace; decode
				// collapsed it on the way in.
				encoder.encodeChars(tmpStr);
			}
			encoder.encodeEndElement();
			
			if (dATBIS == null)
				throw new XBException("field dATBIS not set");
			encoder.encodeStartElement("DATBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			if (dATBIS.isNilled)
			{
				// encode xsi:nil = true
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else
			{
				tmpStr = dATBIS.elemValue;
				encoder.encodeChars(tmpStr);
			}
			encoder.encodeEndElement();
			
			encoder.encodeStartElement("VSBEIDE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			
			tmpStr = FBGross1.encode(vSBEIDE, xbContext);
			encoder.encodeChars(tmpStr);
			encoder.encodeEndElement();
			
			// Enforces 1 to 13 lines before writing any TXTVERTR. Earlier elements have already
			// been written to the encoder when this throws.
			if (tXTVERTR == null || _length_tXTVERTR < 1 || _length_tXTVERTR > 13)
			{
				throw new XBOccurrencesException(tXTVERTR == null?(long) (0):(long) (_length_tXTVERTR));
			}
			if (tXTVERTR != null)
			{
				for (int i = 0; i < _length_tXTVERTR; i++)
				{
					encoder.encodeStartElement("TXTVERTR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					
					tmpStr = FBString60.encode(tXTVERTR[i], xbContext);
					encoder.encodeChars(tmpStr);
					encoder.encodeEndElement();
				}
			}
			
			return ;
		}

        /*
		* XBComplexType Decode Operation
		*/
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool found = reader.MoveToFirstAttribute(); found; found = reader.MoveToNextAttribute())
            {
                System.String attrValue = reader.Value;
                System.String attrNS = reader.NamespaceURI;
                System.String attrName = reader.LocalName;
                System.String attrPrefix = reader.Prefix;
                // Attributes in the xsi and xmlns namespaces are skipped here; the nil, type and
                // schema-location attributes are handled by the runtime helpers.
                if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                    decodeAttr(attrName, attrNS, attrPrefix, attrValue, null, xbContext);
            }
            
            validateAttrs(null);
            
            // A nilled element must be empty and leaves all fields unset.
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
                return ;
            }
            
            // With true, decodeContent rejects any trailing element after the last TXTVERTR.
            decodeContent(reader, xbContext, true);
        }

        /// <summary> 
        /// Implementation of XBComplexType encode operation (do not call directly)
        /// </summary>
        /// <param name="encoder">Output XML stream
        /// </param>
        /// <param name="xbContext">The XBContext
        /// </param>
        /// <param name="elemDeclType">For encoding derived types
        /// </param>
        /// <param name="ignoreContent">set "nil" attribute if true
        /// </param>
        public virtual void encode(XBXmlEncoder encoder,
                                    XBContext xbContext,
                                    XBQualifiedName elemDeclType,
                                    bool ignoreContent)
        {
            encodeNamespaces(encoder);
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);

            // ignoreContent writes xsi:nil and skips content checks, so unset required fields do
            // not throw in that case.
            if (ignoreContent)
            {
                // encode xsi:nil = true
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                encodeContent(encoder, xbContext);
            }
            return ;
        }
	}
}
