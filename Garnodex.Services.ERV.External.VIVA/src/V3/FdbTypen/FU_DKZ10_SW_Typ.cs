/*
 * Maps an XML complex type to an object and back. The type holds a leading group decoded by
 * FU_DKZ10_SW_Typ_1, then a nillable DATBIS string, a VSBEIDE string and one to thirteen TXTVERTR
 * strings, in that order. decode records emptiness and scans attributes, then decodeContent walks
 * the children and turns their text into field values through FBGross1 and FBString60. encode and
 * encodeContent write the same children in the same order. TXTVERTR is kept in an array plus a
 * separate count, and reads, copies and writes go only up to that count.
 */
using System;


using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
	public class FU_DKZ10_SW_Typ : com.objsys.xbinder.runtime.XBComplexType
	{
		/// <summary>
		/// encode compares the caller's declared element type with this name to decide whether
		/// xsi:type is written.
		/// </summary>
		public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_SW_Typ");
		
		/// <summary>
		/// Used by decodeContent as 0 DATBIS, 1 VSBEIDE, 2 TXTVERTR. The leading group is matched
		/// through FU_DKZ10_SW_Typ_1.acceptsElem instead.
		/// </summary>
		protected static object[] particleInfo = new Object[] {
			new com.objsys.xbinder.runtime.XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATBIS"),
			new com.objsys.xbinder.runtime.XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "VSBEIDE"),
			new com.objsys.xbinder.runtime.XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TXTVERTR")
		};
		/// <summary>
		/// Set by decode. When it is true, decodeContent throws at once, since the leading group is
		/// required.
		/// </summary>
		protected bool elementEmpty;
		
		/// <summary>
		/// This is the required leading group. encodeContent writes no start element around it and
		/// calls its encode directly.
		/// </summary>
		protected FU_DKZ10_SW_Typ_1 fU_DKZ10_SW_Typ_1;

		public FU_DKZ10_SW_Typ_1 getFU_DKZ10_SW_Typ_1() 
		{
			if (fU_DKZ10_SW_Typ_1 == null)
			{
				throw new com.objsys.xbinder.runtime.XBException("field fU_DKZ10_SW_Typ_1 not set");
			}
			return fU_DKZ10_SW_Typ_1;
		}

		public bool isSetFU_DKZ10_SW_Typ_1() 
		{
			return fU_DKZ10_SW_Typ_1 != null;
		}

		public void setFU_DKZ10_SW_Typ_1(FU_DKZ10_SW_Typ_1 value) 
		{
			fU_DKZ10_SW_Typ_1 = value;
		}

		public FU_DKZ10_SW_Typ_1 FU_DKZ10_SW_Typ_1 
		{
			get 
			{
				if (fU_DKZ10_SW_Typ_1 == null)
				{
					throw new com.objsys.xbinder.runtime.XBException("field fU_DKZ10_SW_Typ_1 not set");
				}
				return fU_DKZ10_SW_Typ_1;
			}
			set 
			{
				fU_DKZ10_SW_Typ_1 = value;
			}
		}
		
		/// <summary>
		/// Required field: null means unset. When set, the wrapper holds either a text value or the
		/// nil flag.
		/// </summary>
		protected com.objsys.xbinder.runtime.XBNillableElem<System.String> dATBIS;

		public com.objsys.xbinder.runtime.XBNillableElem<System.String> getDATBIS() 
		{
			if (dATBIS == null)
			{
				throw new com.objsys.xbinder.runtime.XBException("field dATBIS not set");
			}
			return dATBIS;
		}

		public bool isSetDATBIS() 
		{
			return dATBIS != null;
		}

		public void setDATBIS(com.objsys.xbinder.runtime.XBNillableElem<System.String> value) 
		{
			dATBIS = value;
		}

		public com.objsys.xbinder.runtime.XBNillableElem<System.String> DATBIS 
		{
			get 
			{
				if (dATBIS == null)
				{
					throw new com.objsys.xbinder.runtime.XBException("field dATBIS not set");
				}
				return dATBIS;
			}
			set 
			{
				dATBIS = value;
			}
		}
		
		/// <summary>
		/// VSBEIDE has no unset check: the getter returns null when nothing was decoded or set, and
		/// encodeContent still writes a VSBEIDE element.
		/// </summary>
		protected string vSBEIDE;

		public string getVSBEIDE() 
		{
			return vSBEIDE;
		}

		public void setVSBEIDE(string value) 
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
		/// The array can be longer than the count of used slots. Example: three decoded TXTVERTR
		/// elements give an array of 13 and a count of 3.
		/// </summary>
		protected string[] tXTVERTR;
		protected int _length_tXTVERTR;

		/// <summary>
		/// Returns a new array of exactly the count, so changing it does not change this object.
		/// </summary>
		public string[] getTXTVERTR() 
		{
			if (tXTVERTR == null)
			{
				throw new com.objsys.xbinder.runtime.XBException("field tXTVERTR not set");
			}
			string[] _value = new String[_length_tXTVERTR];
			System.Array.Copy((System.Array)tXTVERTR, 0, (System.Array)_value, 0, _length_tXTVERTR);
			return _value;
		}

		/// <summary>
		/// An index at or past the count throws XBArrayException, even when the array has spare
		/// slots.
		/// </summary>
		public string getTXTVERTR(int index) 
		{
			if (tXTVERTR == null)
			{
				throw new com.objsys.xbinder.runtime.XBException("field tXTVERTR not set");
			}
			if (index >= _length_tXTVERTR)
			{
				throw new com.objsys.xbinder.runtime.XBArrayException(index);
			}
			return tXTVERTR[index];
		}

		public int getTXTVERTRLength() 
		{
			if (tXTVERTR == null)
			{
				throw new com.objsys.xbinder.runtime.XBException("field tXTVERTR not set");
			}
			return _length_tXTVERTR;
		}

		public bool isSetTXTVERTR() 
		{
			return tXTVERTR != null;
		}

		/// <summary>
		/// Copies the input, so later changes to the caller's array are not seen. The count becomes
		/// the input's full length.
		/// </summary>
		public void setTXTVERTR(string[] value) 
		{
			tXTVERTR = new String[value.Length];
			value.CopyTo(tXTVERTR, 0);
			this._length_tXTVERTR = value.Length;
		}

		public void setTXTVERTR(int index, string value) 
		{
			if (tXTVERTR == null)
			{
				throw new com.objsys.xbinder.runtime.XBException("field tXTVERTR not set");
			}
			if (index >= _length_tXTVERTR)
			{
				throw new com.objsys.xbinder.runtime.XBArrayException(index);
			}
			tXTVERTR[index] = value;
		}

		/// <summary>
		/// Sets the count and array size to length with every entry null. Fill the entries through
		/// setTXTVERTR(index, value) before encoding.
		/// </summary>
		public void setTXTVERTR(int length) 
		{
			this._length_tXTVERTR = length;
			tXTVERTR = new String[length];
		}

		/// <summary>
		/// The getter returns a trimmed copy like getTXTVERTR. The setter copies the input and sets
		/// the count to its length.
		/// </summary>
		public string[] TXTVERTR 
		{
			get 
			{
				if (tXTVERTR == null)
				{
					throw new com.objsys.xbinder.runtime.XBException("field tXTVERTR not set");
				}
				string[] _value = new String[_length_tXTVERTR];
				System.Array.Copy((System.Array)tXTVERTR, 0, (System.Array)_value, 0, _length_tXTVERTR);
				return _value;
			}
			set 
			{
				tXTVERTR = value;
				tXTVERTR = new String[value.Length];
				value.CopyTo(tXTVERTR, 0);
				this._length_tXTVERTR = value.Length;
			}
		}

		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}



		/// <summary>
		/// Returns false for every attribute, so decode ignores all non-xsi, non-xmlns attributes.
		/// </summary>
		protected virtual bool decodeAttr(System.String name, 
		                                  System.String ns, 
		                                  System.String prefix, 
		                                  System.String text, 
		                                  bool[] _attrPresenceFlags, 
		                                  com.objsys.xbinder.runtime.XBContext xbContext)
		{
			return false;
		}



		protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, 
		                                   com.objsys.xbinder.runtime.XBContext xbContext)
		{
		}



		/// <summary>
		/// Reads the group, DATBIS, VSBEIDE and the TXTVERTR run in order, then returns whether
		/// content remains. A missing required child raises XBOccurrencesException when content
		/// ends early. It raises XBUnexpectedElementException when another element stands in that
		/// child's place.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, 
		                                     com.objsys.xbinder.runtime.XBContext xbContext, 
		                                     bool decodeAllContent)
		{
			try
			{
				bool more;
				if (elementEmpty)
				{
					more = false;
				}
				else
				{
					more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				}
				if (more)
				{
					string name = null;
					string ns = null;
					name = reader.LocalName;
					ns = reader.NamespaceURI;
					// The group decides for itself whether the current element starts it. Any
					// other element here raises an unexpected-element exception.
					if (more && FU_DKZ10_SW_Typ_1.acceptsElem(ns, name))
					{
						this.fU_DKZ10_SW_Typ_1 = new FU_DKZ10_SW_Typ_1();
						fU_DKZ10_SW_Typ_1.decode(reader, xbContext);
						// The reader is not moved on here. Only an end-of-content check is made at
						// the position the group's decode left it.
						more = !com.objsys.xbinder.runtime.XMLStreamHelper.isEndContent(reader);
						if (more)
						{
							name = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					}
					else
					{
						if (more)
						{
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(ns, name);
						}
						else
						{
							throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fU_DKZ10_SW_Typ_1");
						}
					}
					if (more && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], ns, name))
					{
						this.dATBIS = new com.objsys.xbinder.runtime.XBNillableElem<System.String>();
						// Nil is read from xsi:nil before ReadString consumes the element's text.
						dATBIS.isNilled = com.objsys.xbinder.runtime.XMLStreamHelper.isElementNilled(reader);
						xbContext.decodeSchemaLocationAttrs(reader);
						string strValue = reader.ReadString();
						// A nilled DATBIS must have no text. Otherwise the text is
						// whitespace-collapsed, so " a  b " is stored as "a b".
						if (dATBIS.isNilled)
						{
							if (strValue.Length != 0)
							{
								throw new com.objsys.xbinder.runtime.XBException("nilled element contains content");
							}
						}
						else
						{
							strValue = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(strValue);
							this.dATBIS.elemValue = strValue;
						}
						more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (more)
						{
							name = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					}
					else
					{
						if (more)
						{
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(ns, name);
						}
						else
						{
							throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "dATBIS");
						}
					}
					if (more && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], ns, name))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						string strValue = reader.ReadString();
						// The raw text goes through FBGross1.decode before it is stored.
						this.vSBEIDE = (System.String)FBGross1.decode(strValue, xbContext);
						more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (more)
						{
							name = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					}
					else
					{
						if (more)
						{
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(ns, name);
						}
						else
						{
							throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "vSBEIDE");
						}
					}
					// Resets the count and allocates the 13-slot maximum, so values from an
					// earlier decode are discarded.
					this._length_tXTVERTR = 0;
					tXTVERTR = new String[13];
					if (more)
					{
						// Stops at another name, at end of content or after the 13th item.
						// Example: with 14 in a row, the loop stops after 13 while more is still
						// true, and the decodeAllContent check below rejects the 14th.
						while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2], ns, name))
						{
							xbContext.decodeSchemaLocationAttrs(reader);
							string strValue = reader.ReadString();
							tXTVERTR[_length_tXTVERTR] = (System.String)FBString60.decode(strValue, xbContext);
							_length_tXTVERTR++;
							more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
							if (more == false || _length_tXTVERTR >= 13)
							{
								break;
							}
							name = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					}
					// With no TXTVERTR and no content left, at least one is still required, so the
					// count 0 is reported.
					if (_length_tXTVERTR < 1 && more == false)
					{
						throw new com.objsys.xbinder.runtime.XBOccurrencesException(_length_tXTVERTR, "tXTVERTR");
					}
					// With no TXTVERTR but another element following, that element is reported by
					// name.
					if (_length_tXTVERTR == 0 & more)
					{
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(ns, name);
					}
					// decode passes decodeAllContent as true, so any leftover element fails here.
					if (decodeAllContent & more)
					{
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
				}
				return more;
			}
			catch (XmlException e)
			{
				throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
			}
		}



		/// <summary>
		/// Writes the children in schema order. An unset group or DATBIS throws before its own
		/// element is written. A bad TXTVERTR count is detected only after the group, DATBIS and
		/// VSBEIDE have been written.
		/// </summary>
		protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, 
		                                     com.objsys.xbinder.runtime.XBContext xbContext)
		{
			if (fU_DKZ10_SW_Typ_1 == null)
			{
				throw new com.objsys.xbinder.runtime.XBException("field fU_DKZ10_SW_Typ_1 not set");
			}
			fU_DKZ10_SW_Typ_1.encode(encoder, xbContext);
			if (dATBIS == null)
			{
				throw new com.objsys.xbinder.runtime.XBException("field dATBIS not set");
			}
			
			encoder.encodeStartElement("DATBIS", 
			                           _FdbTypen.NS_URI, 
			                           _FdbTypen.NS_PREFIX);
			// A nilled DATBIS becomes an element holding only xsi:nil="true". Otherwise its value
			// is written as character data.
			if (dATBIS.isNilled)
			{
				encoder.encodeAttr("nil", 
				                   "http://www.w3.org/2001/XMLSchema-instance",
				                   "xsi",
				                   "true");
			}
			else
			{
				System.String value = dATBIS.elemValue;
				encoder.encodeChars(value);
			}
			encoder.encodeEndElement();
			string value2;
			
			encoder.encodeStartElement("VSBEIDE", 
			                           _FdbTypen.NS_URI, 
			                           _FdbTypen.NS_PREFIX);
			// The stored string goes through FBGross1.encode before it is written.
			value2 = FBGross1.encode(vSBEIDE, xbContext);
			encoder.encodeChars(value2);
			encoder.encodeEndElement();
			
			
			// Requires 1 to 13 entries. Example: after setTXTVERTR(0) the count is 0, and this
			// throws XBOccurrencesException(0).
			if (tXTVERTR == null || _length_tXTVERTR < 1 || _length_tXTVERTR > 13)
			{
				throw new com.objsys.xbinder.runtime.XBOccurrencesException(tXTVERTR == null ? 0 : _length_tXTVERTR);
			}
			if (tXTVERTR != null)
			{
				for (int i0 = 0; i0 < _length_tXTVERTR; i0++)
				{
					encoder.encodeStartElement("TXTVERTR", 
					                           _FdbTypen.NS_URI, 
					                           _FdbTypen.NS_PREFIX);
					// Each entry up to the count goes through FBString60.encode into its own
					// TXTVERTR element.
					value2 = FBString60.encode(tXTVERTR[i0], xbContext);
					encoder.encodeChars(value2);
					encoder.encodeEndElement();
				}
			}
		}

		/// <summary>
		/// Emptiness is read before the reader moves onto attributes. Attributes outside the xsi
		/// and xmlns namespaces go to decodeAttr. A nilled element must be empty; otherwise all
		/// content is decoded. hasDefault is not used.
		/// </summary>
		public virtual void decode(XmlTextReader reader, 
		                           com.objsys.xbinder.runtime.XBContext xbContext, 
		                           bool isNilled, 
		                           bool hasDefault)
		{
			decodeNamespaces(reader);
			this.elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
			
			/* assign values from element attributes to struct fields */
			bool more = reader.MoveToFirstAttribute();
			while (more)
			{
				System.String value = reader.Value;
				System.String ns = reader.NamespaceURI;
				System.String name = reader.LocalName;
				System.String prefix = reader.Prefix;
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
				    ns.CompareTo ("http://www.w3.org/2000/xmlns/") != 0)
				{
					this.decodeAttr(name, ns, prefix, value, null, xbContext);
				}
				more = reader.MoveToNextAttribute();
			}
			this.validateAttrs(null);
			
			if (isNilled)
			{
				com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
			}
			else {
				this.decodeContent(reader, xbContext, true);
			}
		}



		/// <summary>
		/// When ignoreContent is true, only xsi:nil="true" is written and encodeContent is skipped.
		/// A null elemDeclType writes no xsi:type.
		/// </summary>
		public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, 
		                           com.objsys.xbinder.runtime.XBContext xbContext, 
		                           com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, 
		                           bool ignoreContent)
		{
			this.encodeNamespaces(encoder);
			/* write xsi:type attribute if applicable */
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			/* write attributes */
			this.encodeAttrs(encoder, xbContext);
			
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", 
				                   "http://www.w3.org/2001/XMLSchema-instance",
				                   "xsi",
				                   "true");
			}
			else 
			{
				this.encodeContent(encoder, xbContext);
			}
		}

	}
	
}
