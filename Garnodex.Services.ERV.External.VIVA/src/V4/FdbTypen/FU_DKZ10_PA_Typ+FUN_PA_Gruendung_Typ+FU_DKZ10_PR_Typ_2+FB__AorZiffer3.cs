/*
 * These classes turn XML schema content into objects and back. Each complex type reads its
 * children from an XmlTextReader in the fixed order the schema gives and writes them through an
 * XBXmlEncoder in the same order. FUN_PA_Gruendung_Typ holds a KEY, a FUN_FUNKTIONSDATEN decoded
 * as FU_DKZ10_PA_Typ, and a list of RECHTSTATSACHE items. FU_DKZ10_PA_Typ holds a
 * FU_DKZ10_PA_Typ_1 group, a nillable DATBIS and 1 to 13 TXTVERTR strings. FU_DKZ10_PR_Typ_2 holds
 * exactly one of DATVON or MITEINTRAGUNG, and FB__AorZiffer3 checks short strings. Each decode
 * leaves the reader on the next sibling element, and required fields that are missing throw
 * XBException both when decoding and when encoding.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using com.objsys.xbinder.runtime;
using System.Collections;
using System.Collections.Generic;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
	/// <summary>
	/// Sequence of a FU_DKZ10_PA_Typ_1 group, then DATBIS, then TXTVERTR entries. The group gets no
	/// wrapper element: decodeContent matches it through FU_DKZ10_PA_Typ_1.acceptsElem rather than
	/// through particleInfo, and encodeContent calls its encode without writing a start tag.
	/// </summary>
	public class FU_DKZ10_PA_Typ
		: XBComplexType
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FU_DKZ10_PA_Typ");

		/// <summary>
		/// decodeContent looks these names up by index: 0 is DATBIS and 1 is TXTVERTR.
		/// </summary>
		protected static object[] particleInfo =  {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "DATBIS"), 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "TXTVERTR")
		};

		/// <summary>
		/// Set in decode from the start tag. When true, decodeContent does not move into child
		/// content and reports that no elements are present.
		/// </summary>
		protected bool elementEmpty;

		protected FU_DKZ10_PA_Typ_1 fU_DKZ10_PA_Typ_1;

		/// <summary>
		/// XBNillableElem lets DATBIS be present but marked xsi:nil. A null field means the element
		/// is not set at all, and both the getter and encodeContent reject that.
		/// </summary>
		protected XBNillableElem<string> dATBIS;

		/// <summary>
		/// The array can be larger than its used part. For example, decoding three TXTVERTR
		/// elements allocates 13 slots, fills slots 0 to 2, and leaves _length_tXTVERTR at 3.
		/// </summary>
		protected string[] tXTVERTR;

		/// <summary>
		/// Count of valid leading entries in tXTVERTR. Every getter and index check uses this
		/// count, not the array length.
		/// </summary>
		protected int _length_tXTVERTR;


		public FU_DKZ10_PA_Typ_1 getFU_DKZ10_PA_Typ_1()
		{
			if ((fU_DKZ10_PA_Typ_1 == null))
			{
				throw new XBException("field fU_DKZ10_PA_Typ_1 not set");
			}
			return fU_DKZ10_PA_Typ_1;
		}

		public bool isSetFU_DKZ10_PA_Typ_1()
		{
			return (fU_DKZ10_PA_Typ_1 != null);
		}

		public void setFU_DKZ10_PA_Typ_1(FU_DKZ10_PA_Typ_1 value)
		{
			fU_DKZ10_PA_Typ_1 = value;
		}

		public FU_DKZ10_PA_Typ_1 FU_DKZ10_PA_Typ_1
		{
			get
			{
				if ((fU_DKZ10_PA_Typ_1 == null))
				{
					throw new XBException("field fU_DKZ10_PA_Typ_1 not set");
				}
				return fU_DKZ10_PA_Typ_1;
			}

			set
			{
				fU_DKZ10_PA_Typ_1 = value;
			}
		}

		public XBNillableElem<string> getDATBIS()
		{
			if ((dATBIS == null))
			{
				throw new XBException("field dATBIS not set");
			}
			return dATBIS;
		}

		public bool isSetDATBIS()
		{
			return (dATBIS != null);
		}

		public void setDATBIS(XBNillableElem<string> value)
		{
			dATBIS = value;
		}

		public XBNillableElem<string> DATBIS
		{
			get
			{
				if ((dATBIS == null))
				{
					throw new XBException("field dATBIS not set");
				}
				return dATBIS;
			}

			set
			{
				dATBIS = value;
			}
		}

		/// <summary>
		/// Returns a copy of only the used prefix, so changing the returned array does not change
		/// this object.
		/// </summary>
		public string[] getTXTVERTR()
		{
			if ((tXTVERTR == null))
			{
				throw new XBException("field tXTVERTR not set");
			}
			string[] returnArray = new string[_length_tXTVERTR];
			Array.Copy(tXTVERTR, returnArray, _length_tXTVERTR);
			return returnArray;
		}

		public string getTXTVERTR(int index)
		{
			if ((tXTVERTR == null))
			{
				throw new XBException("field tXTVERTR not set");
			}
			else
			{
				// The index is checked against the used count, so slot 5 of a 13-slot array that
				// holds 3 entries still raises XBArrayException.
				if ((index >= _length_tXTVERTR))
				{
					throw new XBArrayException(index);
				}
			}
			return tXTVERTR[index];
		}

		public int getTXTVERTRLength()
		{
			if ((tXTVERTR == null))
			{
				throw new XBException("field tXTVERTR not set");
			}
			return _length_tXTVERTR;
		}

		public bool isSetTXTVERTR()
		{
			return (tXTVERTR != null);
		}

		/// <summary>
		/// Stores a copy, so later changes to the caller's array are not seen here. The used count
		/// becomes the input length.
		/// </summary>
		public void setTXTVERTR(string[] value)
		{
			tXTVERTR = new string[value.Length];
			value.CopyTo(tXTVERTR, 0);
			_length_tXTVERTR = value.Length;
		}

		public void setTXTVERTR(int index, string value)
		{
			if ((tXTVERTR == null))
			{
				throw new XBException("field tXTVERTR not set");
			}
			else
			{
				if ((index >= _length_tXTVERTR))
				{
					throw new XBArrayException(index);
				}
			}
			tXTVERTR[index] = value;
		}

		/// <summary>
		/// Replaces the contents with length null entries that all count as used. Fill them
		/// afterwards with setTXTVERTR(index, value).
		/// </summary>
		public void setTXTVERTR(int length)
		{
			_length_tXTVERTR = length;
			tXTVERTR = new string[length];
		}

		public string[] TXTVERTR
		{
			get
			{
				if ((tXTVERTR == null))
				{
					throw new XBException("field tXTVERTR not set");
				}
				string[] returnArray = new string[_length_tXTVERTR];
				Array.Copy(tXTVERTR, returnArray, _length_tXTVERTR);
				return returnArray;
			}

			// Like setTXTVERTR(string[]): stores a copy and sets the used count to value.Length.
			set
			{
				tXTVERTR = value;
				tXTVERTR = new string[value.Length];
				value.CopyTo(tXTVERTR, 0);
				_length_tXTVERTR = value.Length;
			}
		}



		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		/// <summary>
		/// This type declares no attributes of its own, so every attribute passed in is ignored and
		/// false is returned.
		/// </summary>
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}

		/// <summary>
		/// Reads the children in schema order and returns true when an element still follows the
		/// last TXTVERTR. If decodeAllContent is true, that leftover element throws instead.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool hasMoreElements;
				// An empty element has no children, so control falls to the outer else and throws
				// XBOccurrencesException(0), because the group is required.
				if (elementEmpty)
				{
					hasMoreElements = false;
				}
				else
				{
					hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
				}
				if (hasMoreElements)
				{
					string localName = null;
					string nsURI = null;
					localName = reader.LocalName;
					nsURI = reader.NamespaceURI;
					// The group decodes its own elements. isEndContent then tells whether another
					// sibling follows the group.
					if (((hasMoreElements && FU_DKZ10_PA_Typ_1.acceptsElem(nsURI, localName)) == true))
					{
						fU_DKZ10_PA_Typ_1 = new FU_DKZ10_PA_Typ_1();
						fU_DKZ10_PA_Typ_1.decode(reader, xbContext);
						hasMoreElements = !XMLStreamHelper.isEndContent(reader);
						if (hasMoreElements)
						{
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					}
					else
					{
						if (hasMoreElements)
						{
							throw new XBUnexpectedElementException(nsURI, localName);
						}
						throw new XBOccurrencesException(0, "fU_DKZ10_PA_Typ_1");
					}
					// DATBIS is required. Any other element in its place throws
					// XBUnexpectedElementException, and running out of elements throws
					// XBOccurrencesException.
					if (((hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, localName)) == true))
					{
						dATBIS = new XBNillableElem<string>();
						// The nil flag comes from the element's attributes, so it is read before
						// ReadString moves the reader past the element's text.
						dATBIS.isNilled = XMLStreamHelper.isElementNilled(reader);
						xbContext.decodeSchemaLocationAttrs(reader);
						string dATBIS_val = reader.ReadString();
						if (dATBIS.isNilled)
						{
							// A nilled DATBIS must have no content. <DATBIS
							// xsi:nil="true">x</DATBIS> throws, while an empty nilled element
							// leaves elemValue unset.
							if ((dATBIS_val.Length != 0))
							{
								throw new XBException("nilled element contains content");
							}
						}
						else
						{
							// Applies XML Schema whitespace collapse: "  a   b " is stored as "a
							// b".
							dATBIS_val = XBSimpleType.whitespaceCollapse(dATBIS_val);
							dATBIS.elemValue = dATBIS_val;
						}
						hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
						if (hasMoreElements)
						{
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					}
					else
					{
						if (hasMoreElements)
						{
							throw new XBUnexpectedElementException(nsURI, localName);
						}
						throw new XBOccurrencesException(0, "dATBIS");
					}
					_length_tXTVERTR = 0;
					// Decoding always starts from a fresh 13-slot array. The loop stops after the
					// 13th entry, so a 14th TXTVERTR stays as the current element and later
					// triggers XBUnexpectedElementException.
					tXTVERTR = new string[13];
					if (hasMoreElements)
					{
						while ((XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsURI, localName) == true))
						{
							xbContext.decodeSchemaLocationAttrs(reader);
							string tXTVERTR_val = reader.ReadString();
							// Each text goes through FBString60.decode before it is stored.
							tXTVERTR[_length_tXTVERTR] = FBString60.decode(tXTVERTR_val, xbContext);
							_length_tXTVERTR++;
							hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
							if (!hasMoreElements || _length_tXTVERTR >= 13) break;
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					}
					// At least one TXTVERTR is required. With zero entries and nothing left, this
					// reports an occurrence error; with zero entries and another element present,
					// that element is reported as unexpected.
					if (((_length_tXTVERTR < 1) && !hasMoreElements))
					{
						throw new XBOccurrencesException(_length_tXTVERTR, "tXTVERTR");
					}
					if (((_length_tXTVERTR == 0) & hasMoreElements))
					{
						throw new XBUnexpectedElementException(nsURI, localName);
					}
					// decode always passes true here, so any element left after TXTVERTR is an
					// error instead of being handed back to the caller.
					if (((decodeAllContent & hasMoreElements) == true))
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					throw new XBOccurrencesException(0);
				}
				return hasMoreElements;
			}
			catch (XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// Writes the children in the order decodeContent expects. The group is written before
		/// DATBIS is checked, so a missing DATBIS throws after part of the output has already gone
		/// to the encoder.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			if ((fU_DKZ10_PA_Typ_1 == null))
			{
				throw new XBException("field fU_DKZ10_PA_Typ_1 not set");
			}
			fU_DKZ10_PA_Typ_1.encode(encoder, xbContext);
			if ((dATBIS == null))
			{
				throw new XBException("field dATBIS not set");
			}
			encoder.encodeStartElement("DATBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			// A nilled DATBIS gets xsi:nil="true" and no text; otherwise elemValue is written as
			// character data.
			if ((dATBIS.isNilled == true))
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else
			{
				string dATBIS_txt = dATBIS.elemValue;
				encoder.encodeChars(dATBIS_txt);
			}
			encoder.encodeEndElement();
			// The used count must be between 1 and 13 when encoding. For example, after
			// setTXTVERTR(new string[0]) this throws XBOccurrencesException(0).
			if (((tXTVERTR == null) || (_length_tXTVERTR < 1) || (_length_tXTVERTR > 13)))
			{
				throw new XBOccurrencesException((tXTVERTR == null) ? 0 : _length_tXTVERTR);
			}
			if ((tXTVERTR != null))
			{
				for (int i = 0; (i < _length_tXTVERTR); i++)
				{
					encoder.encodeStartElement("TXTVERTR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					// Each entry passes through FBString60.encode before it is written.
					string item = FBString60.encode(tXTVERTR[i], xbContext);
					encoder.encodeChars(item);
					encoder.encodeEndElement();
				}
			}
		}

		/// <summary>
		/// Namespace declarations and the empty-element flag are read while the reader still sits
		/// on the element node, before the loop moves it onto the attributes. When isNilled is
		/// true, the element must be empty and its content is not decoded.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool hasAttrs = reader.MoveToFirstAttribute(); hasAttrs; hasAttrs = reader.MoveToNextAttribute())
			{
				string attrText = reader.Value;
				string attrNSURI = reader.NamespaceURI;
				string attrName = reader.LocalName;
				string attrPrefix = reader.Prefix;
				// xmlns declarations are already handled by decodeNamespaces, and xsi attributes
				// are not passed on as attributes of this type.
				if ((!string.Equals(attrNSURI, "http://www.w3.org/2001/XMLSchema-instance") && !string.Equals(attrNSURI, "http://www.w3.org/2000/xmlns/")))
				{
					decodeAttr(attrName, attrNSURI, attrPrefix, attrText, null, xbContext);
				}
			}
			validateAttrs(null);
			if ((isNilled == true))
			{
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else
			{
				decodeContent(reader, xbContext, true);
			}
		}

		/// <summary>
		/// The caller writes the start tag, so attributes go out first. xsi:type is added only when
		/// a declared type is given and differs from XSD_TYPE. When ignoreContent is true,
		/// xsi:nil="true" is written and no children follow.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			if (((elemDeclType != null) && (XSD_TYPE.equals(elemDeclType) == false)))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if ((ignoreContent == true))
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}

	}
}

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
	/// <summary>
	/// Sequence of KEY, FUN_FUNKTIONSDATEN and zero or more RECHTSTATSACHE. Unlike the group in
	/// FU_DKZ10_PA_Typ, each child here has its own element: encodeContent writes each start and
	/// end tag around the nested encode call.
	/// </summary>
	public class FUN_PA_Gruendung_Typ
		: XBComplexType
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_PA_Gruendung_Typ");

		/// <summary>
		/// decodeContent looks these names up by index: 0 is KEY, 1 is FUN_FUNKTIONSDATEN and 2 is
		/// RECHTSTATSACHE.
		/// </summary>
		protected static object[] particleInfo =  {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "KEY"), 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_FUNKTIONSDATEN"), 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "RECHTSTATSACHE")
		};

		protected bool elementEmpty;

		protected KEY_FUN_Gruendung_Typ kEY;

		protected FU_DKZ10_PA_Typ fUN_FUNKTIONSDATEN;

		/// <summary>
		/// Null means unset. Both getters create an empty list on first access, so reading the list
		/// makes isSetRECHTSTATSACHE return true.
		/// </summary>
		protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;


		public KEY_FUN_Gruendung_Typ getKEY()
		{
			if ((kEY == null))
			{
				throw new XBException("field kEY not set");
			}
			return kEY;
		}

		public bool isSetKEY()
		{
			return (kEY != null);
		}

		public void setKEY(KEY_FUN_Gruendung_Typ value)
		{
			kEY = value;
		}

		public KEY_FUN_Gruendung_Typ KEY
		{
			get
			{
				if ((kEY == null))
				{
					throw new XBException("field kEY not set");
				}
				return kEY;
			}

			set
			{
				kEY = value;
			}
		}

		public FU_DKZ10_PA_Typ getFUN_FUNKTIONSDATEN()
		{
			if ((fUN_FUNKTIONSDATEN == null))
			{
				throw new XBException("field fUN_FUNKTIONSDATEN not set");
			}
			return fUN_FUNKTIONSDATEN;
		}

		public bool isSetFUN_FUNKTIONSDATEN()
		{
			return (fUN_FUNKTIONSDATEN != null);
		}

		public void setFUN_FUNKTIONSDATEN(FU_DKZ10_PA_Typ value)
		{
			fUN_FUNKTIONSDATEN = value;
		}

		public FU_DKZ10_PA_Typ FUN_FUNKTIONSDATEN
		{
			get
			{
				if ((fUN_FUNKTIONSDATEN == null))
				{
					throw new XBException("field fUN_FUNKTIONSDATEN not set");
				}
				return fUN_FUNKTIONSDATEN;
			}

			set
			{
				fUN_FUNKTIONSDATEN = value;
			}
		}

		public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE()
		{
			if ((rECHTSTATSACHE == null))
			{
				rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
			}
			return rECHTSTATSACHE;
		}

		public bool isSetRECHTSTATSACHE()
		{
			return (rECHTSTATSACHE != null);
		}

		/// <summary>
		/// Returns the field to null. The next getter call creates a new empty list, so lists
		/// obtained earlier are no longer attached to this object.
		/// </summary>
		public void unsetRECHTSTATSACHE()
		{
			rECHTSTATSACHE = null;
		}

		/// <summary>
		/// There is no setter; callers fill the returned list in place.
		/// </summary>
		public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE
		{
			get
			{
				if ((rECHTSTATSACHE == null))
				{
					rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
				}
				return rECHTSTATSACHE;
			}
		}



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

		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool hasMoreElements;
				if (elementEmpty)
				{
					hasMoreElements = false;
				}
				else
				{
					hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
				}
				if (hasMoreElements)
				{
					string localName = null;
					string nsURI = null;
					localName = reader.LocalName;
					nsURI = reader.NamespaceURI;
					// KEY must come first. A different element, or no element at all, throws.
					if (((hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, localName)) == true))
					{
						kEY = new KEY_FUN_Gruendung_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						kEY.decode(reader, xbContext, false, false);
						hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
						if (hasMoreElements)
						{
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					}
					else
					{
						if (hasMoreElements)
						{
							throw new XBUnexpectedElementException(nsURI, localName);
						}
						throw new XBOccurrencesException(0, "kEY");
					}
					// Decoded with isNilled false, so the nested decodeContent runs with
					// decodeAllContent true and consumes everything inside FUN_FUNKTIONSDATEN.
					if (((hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsURI, localName)) == true))
					{
						fUN_FUNKTIONSDATEN = new FU_DKZ10_PA_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
						hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
						if (hasMoreElements)
						{
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					}
					else
					{
						if (hasMoreElements)
						{
							throw new XBUnexpectedElementException(nsURI, localName);
						}
						throw new XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
					}
					// The list is always replaced while decoding, so isSetRECHTSTATSACHE is true
					// afterwards even when no entries were read. The count has no lower or upper
					// bound.
					int _RECHTSTATSACHE_count = 0;
					rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
					if (hasMoreElements)
					{
						// The loop runs while the current element is named RECHTSTATSACHE. Any
						// other name ends the loop and is then rejected by the decodeAllContent
						// check.
						while ((XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], nsURI, localName) == true))
						{
							RECHTSTATSACHE_Gruendung_Typ item_rECHTSTATSACHE = new RECHTSTATSACHE_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							item_rECHTSTATSACHE.decode(reader, xbContext, false, false);
							rECHTSTATSACHE.Add(item_rECHTSTATSACHE);
							_RECHTSTATSACHE_count++;
							hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
							if (!hasMoreElements) break;
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					}
					if (((decodeAllContent & hasMoreElements) == true))
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					throw new XBOccurrencesException(0);
				}
				return hasMoreElements;
			}
			catch (XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// KEY and FUN_FUNKTIONSDATEN are required and checked in output order. A null or empty
		/// RECHTSTATSACHE list writes no RECHTSTATSACHE elements.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			if ((kEY == null))
			{
				throw new XBException("field kEY not set");
			}
			encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			kEY.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			if ((fUN_FUNKTIONSDATEN == null))
			{
				throw new XBException("field fUN_FUNKTIONSDATEN not set");
			}
			encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			if ((rECHTSTATSACHE != null))
			{
				foreach (RECHTSTATSACHE_Gruendung_Typ item_rECHTSTATSACHE in rECHTSTATSACHE)
				{
					encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					item_rECHTSTATSACHE.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}

		/// <summary>
		/// Same flow as FU_DKZ10_PA_Typ.decode: start-tag state first, then attributes, then
		/// content unless the element is nilled.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool hasAttrs = reader.MoveToFirstAttribute(); hasAttrs; hasAttrs = reader.MoveToNextAttribute())
			{
				string attrText = reader.Value;
				string attrNSURI = reader.NamespaceURI;
				string attrName = reader.LocalName;
				string attrPrefix = reader.Prefix;
				if ((!string.Equals(attrNSURI, "http://www.w3.org/2001/XMLSchema-instance") && !string.Equals(attrNSURI, "http://www.w3.org/2000/xmlns/")))
				{
					decodeAttr(attrName, attrNSURI, attrPrefix, attrText, null, xbContext);
				}
			}
			validateAttrs(null);
			if ((isNilled == true))
			{
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else
			{
				decodeContent(reader, xbContext, true);
			}
		}

		/// <summary>
		/// Same rules as FU_DKZ10_PA_Typ.encode for xsi:type, attribute order and xsi:nil.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			if (((elemDeclType != null) && (XSD_TYPE.equals(elemDeclType) == false)))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if ((ignoreContent == true))
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}

	}
}

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
	/// <summary>
	/// Holds exactly one of two elements, tracked by _whichField. It does not derive from
	/// XBComplexType. decode reads one element from the reader's current position, and encode
	/// writes that element with its own tag.
	/// </summary>
	public class FU_DKZ10_PR_Typ_2
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FU_DKZ10_PR_Typ_2");

		protected static object[] particleInfo =  {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "DATVON"), 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "MITEINTRAGUNG")
		};

		/// <summary>
		/// Lets a containing sequence test whether the current element starts this choice before it
		/// creates an instance. Returns true only for DATVON or MITEINTRAGUNG in the schema
		/// namespace.
		/// </summary>
		public static bool acceptsElem(string elemNs, string elemLocalName)
		{
			if ((XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName) == true))
			{
				return true;
			}
			if ((XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName) == true))
			{
				return true;
			}
			return false;
		}
		public enum Choice
		{
			None = 0,
			dATVON = 1,
			mITEINTRAGUNG = 2
		}

		/// <summary>
		/// Records which field is valid. Setting one member switches the tag: setDATVON("x")
		/// followed by setMITEINTRAGUNG(true) makes getDATVON throw, although dATVON still holds
		/// "x".
		/// </summary>
		protected Choice _whichField = FU_DKZ10_PR_Typ_2.Choice.None;

		protected bool elementEmpty;

		protected string dATVON;

		protected bool mITEINTRAGUNG;

		/// <summary>
		/// Only the texts "true" and "1" pass, both when decoding and when encoding. encode
		/// produces "true" or "false", so a false value makes encode throw.
		/// </summary>
		private static XBPatternValidator mITEINTRAGUNG_patval;

		static FU_DKZ10_PR_Typ_2()
		{
			mITEINTRAGUNG_patval = new XBPatternValidator();
			mITEINTRAGUNG_patval.addPattern("true|1");
		}
		public string getDATVON()
		{
			if ((_whichField != FU_DKZ10_PR_Typ_2.Choice.dATVON))
			{
				throw new XBException("field dATVON not set");
			}
			return dATVON;
		}

		public bool isSetDATVON()
		{
			return (_whichField == FU_DKZ10_PR_Typ_2.Choice.dATVON);
		}

		public void setDATVON(string value)
		{
			dATVON = value;
			_whichField = FU_DKZ10_PR_Typ_2.Choice.dATVON;
		}

		/// <summary>
		/// The overload without arguments resets the choice to None whatever member was set, so
		/// encode then throws.
		/// </summary>
		public void setDATVON()
		{
			_whichField = FU_DKZ10_PR_Typ_2.Choice.None;
		}

		public string DATVON
		{
			get
			{
				if ((_whichField != FU_DKZ10_PR_Typ_2.Choice.dATVON))
				{
					throw new XBException("field dATVON not set");
				}
				return dATVON;
			}

			set
			{
				dATVON = value;
				_whichField = FU_DKZ10_PR_Typ_2.Choice.dATVON;
			}
		}

		public bool getMITEINTRAGUNG()
		{
			if ((_whichField != FU_DKZ10_PR_Typ_2.Choice.mITEINTRAGUNG))
			{
				throw new XBException("field mITEINTRAGUNG not set");
			}
			return mITEINTRAGUNG;
		}

		public bool isSetMITEINTRAGUNG()
		{
			return (_whichField == FU_DKZ10_PR_Typ_2.Choice.mITEINTRAGUNG);
		}

		public void setMITEINTRAGUNG(bool value)
		{
			mITEINTRAGUNG = value;
			_whichField = FU_DKZ10_PR_Typ_2.Choice.mITEINTRAGUNG;
		}

		/// <summary>
		/// Like setDATVON(): resets the choice to None, whichever member was set.
		/// </summary>
		public void setMITEINTRAGUNG()
		{
			_whichField = FU_DKZ10_PR_Typ_2.Choice.None;
		}

		public bool MITEINTRAGUNG
		{
			get
			{
				if ((_whichField != FU_DKZ10_PR_Typ_2.Choice.mITEINTRAGUNG))
				{
					throw new XBException("field mITEINTRAGUNG not set");
				}
				return mITEINTRAGUNG;
			}

			set
			{
				mITEINTRAGUNG = value;
				_whichField = FU_DKZ10_PR_Typ_2.Choice.mITEINTRAGUNG;
			}
		}

		public FU_DKZ10_PR_Typ_2.Choice getWhichField()
		{
			return _whichField;
		}



		/// <summary>
		/// The reader must already be on a DATVON or MITEINTRAGUNG start tag, which a parent can
		/// check with acceptsElem. The element's text is read, then the reader moves on to the next
		/// content element and stays there for the caller.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext)
		{
			try
			{
				string localName = null;
				string nsURI = null;
				localName = reader.LocalName;
				nsURI = reader.NamespaceURI;
				if ((XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, localName) == true))
				{
					xbContext.decodeSchemaLocationAttrs(reader);
					string item = reader.ReadString();
					item = XBSimpleType.whitespaceCollapse(item);
					dATVON = item;
					_whichField = FU_DKZ10_PR_Typ_2.Choice.dATVON;
					XMLStreamHelper.moveToContentElement(reader);
				}
				else
				{
					if ((XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsURI, localName) == true))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						string mITEINTRAGUNG_str = reader.ReadString();
						mITEINTRAGUNG_str = XBSimpleType.whitespaceCollapse(mITEINTRAGUNG_str);
						mITEINTRAGUNG_patval.validate(mITEINTRAGUNG_str);
						// The pattern check runs before parsing, so "1" gives true while "0" or
						// "false" is rejected.
						mITEINTRAGUNG = XBSimpleType.parseBoolean(mITEINTRAGUNG_str);
						_whichField = FU_DKZ10_PR_Typ_2.Choice.mITEINTRAGUNG;
						XMLStreamHelper.moveToContentElement(reader);
					}
					else
					{
						// Any element other than the two choice members throws XBException.
						throw new XBException("Unexpected element: " + XBQualifiedName.toString(nsURI, localName));
					}
				}
			}
			catch (XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			if ((_whichField == FU_DKZ10_PR_Typ_2.Choice.None))
			{
				throw new XBException("no field set in choice group");
			}
			FU_DKZ10_PR_Typ_2.Choice _choice = _whichField;
			switch (_choice)
			{
				case FU_DKZ10_PR_Typ_2.Choice.dATVON:
				{
					encoder.encodeStartElement("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					string item = dATVON;
					encoder.encodeChars(item);
					encoder.encodeEndElement();
					return;
				}
				case FU_DKZ10_PR_Typ_2.Choice.mITEINTRAGUNG:
				{
					encoder.encodeStartElement("MITEINTRAGUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					// bool.ToString gives "True" or "False". Lowercasing makes true match the
					// pattern as "true", and the validated text needs no escaping.
					string _mITEINTRAGUNG_encval = mITEINTRAGUNG.ToString().ToLower();
					mITEINTRAGUNG_patval.validate(_mITEINTRAGUNG_encval);
					encoder.encodeCharsNoEscaping(_mITEINTRAGUNG_encval);
					encoder.encodeEndElement();
					return;
				}
				default:
					throw new XBException("no field set for choice group");
			}
		}
	}
}

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
	/// <summary>
	/// Static-only checker for strings of at most 3 characters: either up to two spaces followed by
	/// one to three capitals A to Z, or exactly three digits. "AB", " AB" and "123" pass, while
	/// "12" fails the pattern and "  ABC" matches the pattern but fails the length check.
	/// </summary>
	public class FB__AorZiffer3
	{
		private static XBPatternValidator patternValidator;

		static FB__AorZiffer3()
		{
			patternValidator = new XBPatternValidator();
			patternValidator.addPattern("([ ]{0,2}[A-Z]{1,3})|([0-9]{3})");
		}
		private FB__AorZiffer3()
		{
		}

		/// <summary>
		/// Checks the length before the pattern, while decode does the reverse. Both return the
		/// text unchanged once it passes.
		/// </summary>
		public static string encode(string value, XBContext xbContext)
		{
			if ((value.Length > 3))
			{
				throw new XBLengthVioException(value.Length);
			}
			patternValidator.validate(value);
			return value;
		}

		public static string decode(string text, XBContext xbContext)
		{
			patternValidator.validate(text);
			if ((text.Length > 3))
			{
				throw new XBLengthVioException(text.Length);
			}
			return text;
		}
	}
}
