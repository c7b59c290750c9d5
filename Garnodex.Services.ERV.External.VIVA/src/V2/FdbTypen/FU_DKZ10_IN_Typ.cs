using System;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
	/// <summary>
	/// Content sequence: one FU_DKZ10_IN_Typ_1 choice, then a required nillable DATBIS, then 1 to
	/// 13 TXTVERTR strings.
	/// </summary>
	public class FU_DKZ10_IN_Typ
		: XBComplexType
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_IN_Typ");

		protected static Object[] particleInfo = {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATBIS"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TXTVERTR")
		};

		protected bool elementEmpty;
		protected FU_DKZ10_IN_Typ_1 fU_DKZ10_IN_Typ_1;
		protected XBNillableElem<String> dATBIS;
		protected String[] tXTVERTR;
		/// <summary>
		/// Number of TXTVERTR entries actually in use; the array can be longer, as after decode
		/// where it has 13 slots, so callers must go by this count and not by the array's Length.
		/// </summary>
		protected int _length_tXTVERTR;

		/** <summary>Property: FU_DKZ10_IN_Typ_1</summary> 
		<remarks>n/a</remarks> 
		<returns>A FU_DKZ10_IN_Typ_1 object, exception XBException thrown if field not available</returns>*/
		public FU_DKZ10_IN_Typ_1 getFU_DKZ10_IN_Typ_1()
		{
			if (fU_DKZ10_IN_Typ_1 == null)
			{
				throw new XBException("field fU_DKZ10_IN_Typ_1 not set");
			}
			return this.fU_DKZ10_IN_Typ_1;
		}

		/** <summary>Check property: FU_DKZ10_IN_Typ_1</summary> 
		<remarks>n/a</remarks> 
		<returns>Returns true if field available</returns>*/
		public bool isSetFU_DKZ10_IN_Typ_1()
		{
			return !(fU_DKZ10_IN_Typ_1 == null);
		}

		/** <summary>Set property: FU_DKZ10_IN_Typ_1</summary> 
		<remarks>n/a</remarks> 
		<returns>n/a</returns>*/
		public void setFU_DKZ10_IN_Typ_1(FU_DKZ10_IN_Typ_1 value)
		{
			this.fU_DKZ10_IN_Typ_1 = value;
		}

		/** <summary>Property: FU_DKZ10_IN_Typ_1</summary> 
		<remarks>n/a</remarks> 
		<returns>A FU_DKZ10_IN_Typ_1 object, exception XBException thrown if field not available</returns>*/
		public FU_DKZ10_IN_Typ_1 FU_DKZ10_IN_Typ_1
		{
			get
			{
				if (fU_DKZ10_IN_Typ_1 == null)
				{
					throw new XBException("field fU_DKZ10_IN_Typ_1 not set");
				}
				return this.fU_DKZ10_IN_Typ_1;
			}

			set
			{
				this.fU_DKZ10_IN_Typ_1 = value;
			}
		}

		/** <summary>Property: DATBIS</summary> 
		<remarks>nillable, required</remarks> 
		<returns>A XBNillableElem object, exception XBException thrown if field not available</returns>*/
		public XBNillableElem<String> getDATBIS()
		{
			if (dATBIS == null)
			{
				throw new XBException("field dATBIS not set");
			}
			return this.dATBIS;
		}

		/** <summary>Check property: DATBIS</summary> 
		<remarks>nillable, required</remarks> 
		<returns>Returns true if field available</returns>*/
		public bool isSetDATBIS()
		{
			return !(dATBIS == null);
		}

		/** <summary>Set property: DATBIS</summary> 
		<remarks>n/a</remarks> 
		<returns>n/a</returns>*/
		public void setDATBIS(XBNillableElem<String> value)
		{
			this.dATBIS = value;
		}

		/** <summary>Property: DATBIS</summary> 
		<remarks>nillable, required</remarks> 
		<returns>A XBNillableElem object, exception XBException thrown if field not available</returns>*/
		public XBNillableElem<String> DATBIS
		{
			get
			{
				if (dATBIS == null)
				{
					throw new XBException("field dATBIS not set");
				}
				return this.dATBIS;
			}

			set
			{
				this.dATBIS = value;
			}
		}

		/** <summary>Property: TXTVERTR</summary> 
		<remarks>n/a</remarks> 
		<returns>A String array object, exception XBException thrown if field not available</returns>*/
		public String[] getTXTVERTR()
		{
			if (tXTVERTR == null)
			{
				throw new XBException("field tXTVERTR not set");
			}
			// Returns a copy trimmed to the used length, so changes made to the returned array do
			// not reach this object.
			String[] retarray = new String[_length_tXTVERTR];
			Array.Copy(tXTVERTR, retarray, _length_tXTVERTR);
			return retarray;
		}

		/** <summary>Array get: TXTVERTR</summary> 
		<remarks>n/a</remarks> 
		<returns>A String element, exception XBException thrown if array value not available</returns>*/
		public String getTXTVERTR(int index)
		{
			if (tXTVERTR == null)
			{
				throw new XBException("field tXTVERTR not set");
			}
			// Only the upper bound is checked here; a negative index reaches the array access and
			// fails there.
			if (index >= _length_tXTVERTR)
			{
				throw new XBArrayException(index);
			}
			return tXTVERTR[index];
		}

		/** <summary>Get array length: TXTVERTR</summary> 
		<remarks>n/a</remarks> 
		<returns>A String element, exception XBException thrown if array value not available</returns>*/
		public int getTXTVERTRLength()
		{
			if (tXTVERTR == null)
			{
				throw new XBException("field tXTVERTR not set");
			}
			return _length_tXTVERTR;
		}

		/** <summary>Check property: TXTVERTR</summary> 
		<remarks>n/a</remarks> 
		<returns>Returns true if field available</returns>*/
		public bool isSetTXTVERTR()
		{
			return !(tXTVERTR == null);
		}

		/** <summary>Set property: TXTVERTR</summary> 
		<remarks>n/a</remarks> 
		<returns>n/a</returns>*/
		public void setTXTVERTR(String[] value)
		{
			// Stores a copy of the caller's array, so later changes to that array are not seen; a
			// null value throws on value.Length.
			tXTVERTR = new String[value.Length];
			value.CopyTo(tXTVERTR, 0);
			_length_tXTVERTR = value.Length;
		}

		/** <summary>Array set: TXTVERTR</summary> 
		<remarks>n/a</remarks> 
		<returns>Void, exception XBException thrown if not optional and array value set to null </returns>*/
		public void setTXTVERTR(int index, String value)
		{
			if (tXTVERTR == null)
			{
				throw new XBException("field tXTVERTR not set");
			}
			if (index >= _length_tXTVERTR)
			{
				throw new XBArrayException(index);
			}
			tXTVERTR[index] = value;
		}

		/** <summary>Set array length: TXTVERTR</summary> 
		<remarks>n/a</remarks> 
		<returns>N/A</returns>*/
		public void setTXTVERTR(int length)
		{
			// Sets the count before the slots are filled, so until setTXTVERTR(index, value) fills
			// them, the entries are null and encoding passes null into FBString60.encode.
			_length_tXTVERTR = length;
			tXTVERTR = new String[length];
		}

		/** <summary>Property: TXTVERTR</summary> 
		<remarks>n/a</remarks> 
		<returns>A String array object, exception XBException thrown if field not available</returns>*/
		public String[] TXTVERTR
		{
			get
			{
				if (tXTVERTR == null)
				{
					throw new XBException("field tXTVERTR not set");
				}
				String[] retarray = new String[_length_tXTVERTR];
				Array.Copy(tXTVERTR, retarray, _length_tXTVERTR);
				return retarray;
			}

			set
			{
				tXTVERTR = value;
				// The assignment just above is immediately replaced with a copy, so the caller's
				// array is never kept.
				tXTVERTR = new String[value.Length];
				value.CopyTo(tXTVERTR, 0);
				_length_tXTVERTR = value.Length;
			}
		}

		/** <summary>Validate mandatory attributes for FU_DKZ10_IN_Typ</summary> 
		<returns>Nothing, exception thrown if validation fails</returns>*/
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		/** <summary>Decode FU_DKZ10_IN_Typ attribute</summary> 
		<param name='name'>Attribute name</param> 
		<param name='ns'>Namespace URI</param> 
		<param name='prefix'>Namespace prefix</param> 
		<param name='text'>Attribute text</param> 
		<param name='_attrPresenceFlags'>Flags to track the presence of mandatory attributes</param> 
		<param name='xbContext'>XBContext object</param> 
		<returns>True or False, based on whether or not attribute is parsed</returns>*/
		protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}

		/** <summary>Encode attributes for FU_DKZ10_IN_Typ</summary> 
		<param name='encoder'>Encoder object</param> 
		<param name='xbContext'>XBContext object</param> 
		<returns>N/A</returns>*/
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
			return;
		}

		/** <summary>Decode FU_DKZ10_IN_Typ content</summary> 
		<param name='reader'>Input XmlReader</param> 
		<param name='xbContext'>XBContext object</param> 
		<param name='decodeAllContent'>True or False</param> 
		<returns>True or False if moveToContentElement</returns>*/
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool moveErr;
				// A self-closing element has no children to read, so this goes straight to the
				// error branch below.
				if (elementEmpty)
				{
					moveErr = false;
				}
				else
				{
					moveErr = XMLStreamHelper.moveToContentElement(reader);
				}
				if (moveErr)
				{
					String localName = null;
					String uri = null;
					localName = reader.LocalName;
					uri = reader.NamespaceURI;
					// The choice part comes first and is required; if it is missing, the element
					// found here is reported as unexpected.
					if (moveErr && FU_DKZ10_IN_Typ_1.acceptsElem(uri, localName))
					{
						fU_DKZ10_IN_Typ_1 = new FU_DKZ10_IN_Typ_1();
						fU_DKZ10_IN_Typ_1.decode(reader, xbContext);
						// The choice decoder already moves the reader to the next element, so this
						// only checks whether the content has ended instead of moving again.
						moveErr = !XMLStreamHelper.isEndContent(reader);
						if (moveErr)
						{
							localName = reader.LocalName;
							uri = reader.NamespaceURI;
						}
					}
					else
					{
						if (moveErr)
						{
							throw new XBUnexpectedElementException(uri, localName);
						}
						else
						{
							throw new XBOccurrencesException(0, "fU_DKZ10_IN_Typ_1");
						}
					}

					if (moveErr && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], uri, localName))
					{
						dATBIS = new XBNillableElem<string>();
						dATBIS.isNilled = XMLStreamHelper.isElementNilled(reader);
						xbContext.decodeSchemaLocationAttrs(reader);
						String content = reader.ReadString();
						if (dATBIS.isNilled)
						{
							if (content.Length != 0)
							{
								throw new XBException("nilled element contains content");
							}
						}
						else
						{
							content = XBSimpleType.whitespaceCollapse(content);
							dATBIS.elemValue = content;
						}
						moveErr = XMLStreamHelper.moveToContentElement(reader);
						if (moveErr)
						{
							localName = reader.LocalName;
							uri = reader.NamespaceURI;
						}
					}
					else
					{
						if (moveErr)
						{
							throw new XBUnexpectedElementException(uri, localName);
						}
						else
						{
							throw new XBOccurrencesException(0, "dATBIS");
						}
					}
					// Decode always allocates 13 slots, the schema maximum, and counts up from
					// zero; with the loop's stop at 13, this keeps the index in range.
					_length_tXTVERTR = 0;
					tXTVERTR = new String[13];
					if (moveErr)
					{
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], uri, localName))
						{
							xbContext.decodeSchemaLocationAttrs(reader);
							String content = reader.ReadString();
							tXTVERTR[_length_tXTVERTR] = FBString60.decode(content, xbContext);
							_length_tXTVERTR++;
							moveErr = XMLStreamHelper.moveToContentElement(reader);
							// Stops after the 13th entry. A 14th TXTVERTR is then left unread and
							// gets rejected afterwards as an unexpected element.
							if (!moveErr || _length_tXTVERTR >= 13)
							{
								break;
							}
							localName = reader.LocalName;
							uri = reader.NamespaceURI;
						} // while
					} // end if

					// At least one TXTVERTR is required: when the content ends with none, the
					// error is an occurrence error, but when some other element follows, the error
					// names that element.
					if ( _length_tXTVERTR < 1 && !moveErr)
					{
					  throw new XBOccurrencesException(_length_tXTVERTR, "tXTVERTR");
					}
					if (_length_tXTVERTR == 0 & moveErr)
					{
						throw new XBUnexpectedElementException(uri, localName);
					}

					// At top level, any element left over after the sequence is an error; nested
					// callers pass false and get moveErr back so they can keep reading.
					if (decodeAllContent & moveErr)
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					throw new XBOccurrencesException(0);
				}
				return moveErr;
			}
			catch(XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		}

		/** <summary>Encode content of FU_DKZ10_IN_Typ</summary> 
		<param name='encoder'>Encoder object</param> 
		<param name='xbContext'>XBContext object</param> 
		<returns>N/A</returns>*/
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (fU_DKZ10_IN_Typ_1 == null)
			{
				throw new XBException("field fU_DKZ10_IN_Typ_1 not set");
			}
			fU_DKZ10_IN_Typ_1.encode(encoder, xbContext);
			if (dATBIS == null)
			{
				throw new XBException("field dATBIS not set");
			}
			encoder.encodeStartElement("DATBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			if (dATBIS.isNilled)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else
			{
				String elemValueStr = dATBIS.elemValue;
				encoder.encodeChars(elemValueStr);
			}
			encoder.encodeEndElement();
			// Encoding enforces the same 1 to 13 range that decode uses, and throws before any
			// TXTVERTR element is written.
			if (tXTVERTR == null || _length_tXTVERTR < 1 || _length_tXTVERTR > 13)
			{
				throw new XBOccurrencesException(tXTVERTR == null ? 0 : _length_tXTVERTR);
			}
			if (tXTVERTR != null)
			{
				for (int ctr = 0; ctr < _length_tXTVERTR; ctr++)
				{
					encoder.encodeStartElement("TXTVERTR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					String contentStr = FBString60.encode(tXTVERTR[ctr], xbContext);
					encoder.encodeChars(contentStr);
					encoder.encodeEndElement();
				}
			}
		}

		/** <summary>Decode complexType from XmlReader stream</summary> 
		<param name='reader'>Input XmlReader</param> 
		<param name='xbContext'>XBContext object</param> 
		<param name='isNilled'>boolean packaged in object</param> 
		<param name='hasDefault'>boolean value</param> 
		<returns>n/a</returns>*/
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);
			// This has to be checked before the reader moves to the attributes, because
			// decodeContent relies on it to skip reading children.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			bool moreAttrs=reader.MoveToFirstAttribute();
			while (moreAttrs)
			{
				String text = reader.Value;
				String ns = reader.NamespaceURI;
				String name = reader.LocalName;
				String prefix = reader.Prefix;
				// xsi and xmlns attributes are skipped here; nil is handled by the caller through
				// isNilled.
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					decodeAttr(name, ns, prefix, text, null, xbContext);
				}
				moreAttrs=reader.MoveToNextAttribute();
			}
			validateAttrs(null);
			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else
			{
				decodeContent(reader, xbContext, true);
			}
		}

		/** <summary>Encode complexType</summary> 
		<param name='encoder'>Encoder object</param> 
		<param name='xbContext'>XBContext object</param> 
		<param name='elemDeclType'>Null for complexType objects</param> 
		<param name='ignoreContent'>N/a</param> 
		<returns>N/a</returns>*/
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			// xsi:type is written only when the declared type differs from this one, for example
			// when an element declared as a base type carries this derived type.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else
			{
				encodeContent(encoder, xbContext);
			}
		}

	}
}
