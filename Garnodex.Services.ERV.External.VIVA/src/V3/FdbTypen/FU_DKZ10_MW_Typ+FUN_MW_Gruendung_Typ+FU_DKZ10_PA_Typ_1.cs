/*
 * Three classes convert Firmenbuch schema types between C# objects and streaming XML, using the
 * XBinder runtime's reader helpers and encoder. FU_DKZ10_MW_Typ reads and writes a fixed sequence
 * of three text children. FUN_MW_Gruendung_Typ holds a KEY, one FU_DKZ10_MW_Typ as
 * FUN_FUNKTIONSDATEN and a list of RECHTSTATSACHE items, and hands each child element to that
 * child's own decode or encode. For both sequence types, decode scans the start tag and then
 * decodeContent walks the children in particleInfo order, throwing on a wrong or missing element;
 * encode writes the same order back. FU_DKZ10_PA_Typ_1 is a choice holding either DATVON or
 * MITEINTRAGUNG, tracked by a discriminator field.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
	/// <summary>
	/// Sequence type whose three fields are filled by decodeContent and written by encodeContent in
	/// the same fixed order DATVON, DATBIS, VSBEIDE.
	/// </summary>
	public class FU_DKZ10_MW_Typ : XBComplexType
	{
		/// <summary>
		/// encode compares this name with the caller's declared element type and writes xsi:type
		/// only when they differ.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_MW_Typ");

		/// <summary>
		/// Set by decode before content is read; when true, decodeContent does not move the reader
		/// into the following siblings and goes straight to the XBOccurrencesException(0) branch.
		/// </summary>
		protected bool elementEmpty;

		/// <summary>
		/// Expected child names in schema order; decodeContent tests them by index 0, 1, 2, so
		/// reordering this array changes which field each element lands in.
		/// </summary>
		protected static object[] particleInfo = { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATVON"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATBIS"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "VSBEIDE") };
		protected string dATVON;
		public System.String getDATVON()
		{
			return dATVON;
		}
		public void setDATVON(System.String value)
		{
			dATVON = value;
		}
		public System.String DATVON
		{
			get { return dATVON; }
			set { dATVON = value; }
		}

		/// <summary>
		/// Wrapped so that a DATBIS sent with xsi:nil="true" differs from a field never set (null);
		/// the getter and property throw when null, so test with isSetDATBIS first.
		/// </summary>
		protected XBNillableElem<string> dATBIS;

		public XBNillableElem<string> getDATBIS()
		{
			if (dATBIS == null)
			{
				throw new XBException("field dATBIS not set");
			}
			return dATBIS;
		}
		public bool isSetDATBIS()
		{
			return dATBIS != null;
		}
		public void setDATBIS(XBNillableElem<string> value)
		{
			dATBIS = value;
		}
		public XBNillableElem<string> DATBIS
		{
			get
			{
				if (dATBIS == null)
				{
					throw new XBException("field dATBIS not set");
				}
				return dATBIS;
			}
			set { dATBIS = value; }
		}

		/// <summary>
		/// Holds the value after FBGross1.decode; encodeContent converts it back with
		/// FBGross1.encode.
		/// </summary>
		protected string vSBEIDE;
		public System.String getVSBEIDE()
		{
			return vSBEIDE;
		}
		public void setVSBEIDE(System.String value)
		{
			vSBEIDE = value;
		}
		public System.String VSBEIDE
		{
			get { return vSBEIDE; }
			set { vSBEIDE = value; }
		}

		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
			//nothing to validate
			return;
		}

		/// <summary>
		/// Returns false for every attribute; decode ignores the result, so unknown attributes are
		/// skipped silently.
		/// </summary>
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			bool handled = false;
			//no attributes to decode
			return handled;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
			//no attributes to encode
		}

		/// <summary>
		/// Returns true if the reader still stands on a further sibling element after the last
		/// particle; with decodeAllContent set, such a leftover element raises an exception
		/// instead. Reader XmlExceptions are rethrown as XBException.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool moreContent;
				if (elementEmpty)
				{
					moreContent = false;
				}
				else
				{
					moreContent = XMLStreamHelper.moveToContentElement(reader);
				}
				if (moreContent)
				{
					System.String _elemLocalName = null;
					System.String _elemNs = null;
					_elemLocalName = reader.LocalName;
					_elemNs = reader.NamespaceURI;
					// Each particle follows one pattern: read it if the current element's name
					// matches, otherwise throw an unexpected-element error if some other element
					// is present or an occurrences error if content has ended.
					if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], _elemNs, _elemLocalName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						System.String tmpStr = reader.ReadString();
						// Whitespace collapse trims and turns inner runs into one space, e.g. " 1
						// 2 " becomes "1 2".
						tmpStr = XBSimpleType.whitespaceCollapse(tmpStr);
						dATVON = tmpStr;
						
						// Advance to the next sibling element and refresh the cached name and
						// namespace so the DATBIS test below sees it.
						moreContent = XMLStreamHelper.moveToContentElement(reader);
						if (moreContent)
						{
							_elemLocalName = reader.LocalName;
							_elemNs = reader.NamespaceURI;
						}
					}
					else
					{
						if (moreContent)
						{
							throw new XBUnexpectedElementException(_elemNs, _elemLocalName);
						}
						else
						{
							throw new XBOccurrencesException(0, "dATVON");
						}
					}
					
					// DATBIS is nillable but not optional: absence raises XBOccurrencesException
					// just like the other two.
					if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], _elemNs, _elemLocalName))
					{
						dATBIS = new XBNillableElem<string>();
						// Must run before ReadString, which moves the reader off the start tag
						// whose xsi:nil attribute is checked here.
						dATBIS.isNilled = XMLStreamHelper.isElementNilled(reader);
						xbContext.decodeSchemaLocationAttrs(reader);
						System.String _elemValue = reader.ReadString();
						if (dATBIS.isNilled)
						{
							// A nilled element may carry no text; elemValue is left unassigned in
							// the nilled case.
							if (_elemValue.Length > 0)
							{
								throw new XBException("nilled element contains content");
							}
						}
						else
						{
							_elemValue = XBSimpleType.whitespaceCollapse(_elemValue);
							dATBIS.elemValue = _elemValue;
						}
						
						moreContent = XMLStreamHelper.moveToContentElement(reader);
						if (moreContent)
						{
							_elemLocalName = reader.LocalName;
							_elemNs = reader.NamespaceURI;
						}
					}
					else
					{
						if (moreContent)
						{
							throw new XBUnexpectedElementException(_elemNs, _elemLocalName);
						}
						else
						{
							throw new XBOccurrencesException(0, "dATBIS");
						}
					}
					
					if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], _elemNs, _elemLocalName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						System.String _elemValue = reader.ReadString();
						// Raw text goes to FBGross1.decode without the whitespace collapse applied
						// to the other two fields.
						vSBEIDE = FBGross1.decode(_elemValue, xbContext);
						
						moreContent = XMLStreamHelper.moveToContentElement(reader);
					}
					else
					{
						if (moreContent)
						{
							throw new XBUnexpectedElementException(_elemNs, _elemLocalName);
						}
						else
						{
							throw new XBOccurrencesException(0, "vSBEIDE");
						}
					}
					
					// With all three particles read, any fourth child element is rejected
					// regardless of its name.
					if (decodeAllContent && moreContent)
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					// Reached for an empty element or one with no child elements, because DATVON
					// is required.
					throw new XBOccurrencesException(0);
				}
				return moreContent;
			}
			catch (XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		}

		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			encoder.encodeStartElement("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			System.String tmpStr = dATVON;
			encoder.encodeChars(tmpStr);
			encoder.encodeEndElement();
			// This check runs after DATVON has already been written to the encoder.
			if (dATBIS == null)
			{
				throw new XBException("field dATBIS not set");
			}
			encoder.encodeStartElement("DATBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			// Nilled values become xsi:nil="true" with no text; others write the stored string.
			if (dATBIS.isNilled)
			{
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
		}


		/// <summary>
		/// Entry point with the reader on this element's start tag; when isNilled is true the
		/// element must be empty and no children are read.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			this.decodeNamespaces(reader);
			// Read while the reader is still on the element node, before attribute navigation
			// moves it onto attributes.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			bool attrsLeft = reader.MoveToFirstAttribute();
			while (attrsLeft)
			{
				string attValue = reader.Value;
				string attNs = reader.NamespaceURI;
				string attName = reader.LocalName;
				string attPrefix = reader.Prefix;
				// Namespace declarations and XML Schema instance attributes such as xsi:nil and
				// xsi:type are not passed to decodeAttr.
				if ((attNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (attNs.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
					decodeAttr(attName, attNs, attPrefix, attValue, null, xbContext);
				attrsLeft = reader.MoveToNextAttribute();
			}
			validateAttrs(null);
			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else
			{
				// decodeAllContent is true, so extra trailing child elements are rejected.
				decodeContent(reader, xbContext, true);
			}
		}

		/// <summary>
		/// The caller writes this element's start and end tags; everything here goes inside them,
		/// and attributes must come before encodeContent while the start tag is still open.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			if ((elemDeclType != null) && (!XSD_TYPE.equals(elemDeclType)))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if (ignoreContent)
			{
				// ignoreContent marks the element nil and writes no children at all.
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else
			{
				encodeContent(encoder, xbContext);
			}
		}

	}
}
//End FU_DKZ10_MW_Typ

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
	/// <summary>
	/// Sequence of a required KEY, a required FUN_FUNKTIONSDATEN and zero or more RECHTSTATSACHE
	/// elements.
	/// </summary>
	public class FUN_MW_Gruendung_Typ : XBComplexType
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_MW_Gruendung_Typ");

		protected bool elementEmpty;

		/// <summary>
		/// Indices 0, 1 and 2 match the KEY, FUN_FUNKTIONSDATEN and RECHTSTATSACHE particles tested
		/// in decodeContent.
		/// </summary>
		protected static object[] particleInfo = { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE") };
		protected KEY_FUN_Gruendung_Typ kEY;

		public KEY_FUN_Gruendung_Typ getKEY()
		{
			if (kEY == null)
			{
				throw new XBException("field kEY not set");
			}
			return kEY;
		}
		public bool isSetKEY()
		{
			return kEY != null;
		}
		public void setKEY(KEY_FUN_Gruendung_Typ value)
		{
			kEY = value;
		}
		public KEY_FUN_Gruendung_Typ KEY
		{
			get
			{
				if (kEY == null)
				{
					throw new XBException("field kEY not set");
				}
				return kEY;
			}
			set { kEY = value; }
		}

		protected FU_DKZ10_MW_Typ fUN_FUNKTIONSDATEN;

		public FU_DKZ10_MW_Typ getFUN_FUNKTIONSDATEN()
		{
			if (fUN_FUNKTIONSDATEN == null)
			{
				throw new XBException("field fUN_FUNKTIONSDATEN not set");
			}
			return fUN_FUNKTIONSDATEN;
		}
		public bool isSetFUN_FUNKTIONSDATEN()
		{
			return fUN_FUNKTIONSDATEN != null;
		}
		public void setFUN_FUNKTIONSDATEN(FU_DKZ10_MW_Typ value)
		{
			fUN_FUNKTIONSDATEN = value;
		}
		public FU_DKZ10_MW_Typ FUN_FUNKTIONSDATEN
		{
			get
			{
				if (fUN_FUNKTIONSDATEN == null)
				{
					throw new XBException("field fUN_FUNKTIONSDATEN not set");
				}
				return fUN_FUNKTIONSDATEN;
			}
			set { fUN_FUNKTIONSDATEN = value; }
		}

		/// <summary>
		/// Created lazily by the getter and property, so reading either makes isSetRECHTSTATSACHE
		/// true; unsetRECHTSTATSACHE returns it to null. encodeContent writes nothing for either
		/// null or an empty list.
		/// </summary>
		protected System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;

		public System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE()
		{
			if (rECHTSTATSACHE == null)
			{
				rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
			}
			return rECHTSTATSACHE;
		}
		public bool isSetRECHTSTATSACHE()
		{
			return this.rECHTSTATSACHE != null;
		}
		public void unsetRECHTSTATSACHE()
		{
			this.rECHTSTATSACHE = null;
		}
		public System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE
		{
			get
			{
				if (rECHTSTATSACHE == null)
				{
					rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
				}
				return rECHTSTATSACHE;
			}
		}

		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
			//nothing to validate
			return;
		}

		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			bool handled = false;
			//no attributes to decode
			return handled;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
			//no attributes to encode
		}

		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool moreContent;
				if (elementEmpty)
				{
					moreContent = false;
				}
				else
				{
					moreContent = XMLStreamHelper.moveToContentElement(reader);
				}
				if (moreContent)
				{
					System.String _elemLocalName = null;
					System.String _elemNs = null;
					_elemLocalName = reader.LocalName;
					_elemNs = reader.NamespaceURI;
					if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], _elemNs, _elemLocalName))
					{
						// A fresh child object is created per decode; its decode consumes the
						// whole KEY element before the reader advances.
						kEY = new KEY_FUN_Gruendung_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						kEY.decode(reader, xbContext, false, false);
						
						moreContent = XMLStreamHelper.moveToContentElement(reader);
						if (moreContent)
						{
							_elemLocalName = reader.LocalName;
							_elemNs = reader.NamespaceURI;
						}
					}
					else
					{
						if (moreContent)
						{
							throw new XBUnexpectedElementException(_elemNs, _elemLocalName);
						}
						else
						{
							throw new XBOccurrencesException(0, "kEY");
						}
					}
					
					if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], _elemNs, _elemLocalName))
					{
						// The nested element is decoded by FU_DKZ10_MW_Typ itself, including its
						// own check for trailing children.
						fUN_FUNKTIONSDATEN = new FU_DKZ10_MW_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
						
						moreContent = XMLStreamHelper.moveToContentElement(reader);
						if (moreContent)
						{
							_elemLocalName = reader.LocalName;
							_elemNs = reader.NamespaceURI;
						}
					}
					else
					{
						if (moreContent)
						{
							throw new XBUnexpectedElementException(_elemNs, _elemLocalName);
						}
						else
						{
							throw new XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
						}
					}
					
					int rECHTSTATSACHEEncodedCount = 0;
					// Replaced on every successful decode, dropping items added earlier; with no
					// matching elements it stays an empty list rather than null.
					rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
					if (moreContent)
					{
						// Consumes consecutive RECHTSTATSACHE siblings and stops at the first
						// other name or at the end of content. E.g. KEY, FUN_FUNKTIONSDATEN,
						// RECHTSTATSACHE, RECHTSTATSACHE gives a list of 2 and moreContent false.
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], _elemNs, _elemLocalName))
						{
							RECHTSTATSACHE_Gruendung_Typ iTemVal = new RECHTSTATSACHE_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							iTemVal.decode(reader, xbContext, false, false);
							rECHTSTATSACHE.Add(iTemVal);
							rECHTSTATSACHEEncodedCount++;
							
							moreContent = XMLStreamHelper.moveToContentElement(reader);
							if (!moreContent)
							{
								break;
							}
							_elemLocalName = reader.LocalName;
							_elemNs = reader.NamespaceURI;
						}
					}
					
					// An element left after the repeating group, such as a KEY appearing again, is
					// rejected here.
					if (decodeAllContent && moreContent)
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					throw new XBOccurrencesException(0);
				}
				return moreContent;
			}
			catch (XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// Required fields are checked just before they are written; each list item gets its own
		/// RECHTSTATSACHE start and end tag around its content.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (kEY == null)
			{
				throw new XBException("field kEY not set");
			}
			encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			kEY.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			if (fUN_FUNKTIONSDATEN == null)
			{
				throw new XBException("field fUN_FUNKTIONSDATEN not set");
			}
			encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			if (rECHTSTATSACHE != null)
			{
				foreach (RECHTSTATSACHE_Gruendung_Typ arrayItemVal in rECHTSTATSACHE)
				{
					encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					arrayItemVal.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}


		/// <summary>
		/// Same start-tag handling as FU_DKZ10_MW_Typ.decode, then the three-part sequence is read
		/// with trailing elements rejected.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			this.decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			bool attrsLeft = reader.MoveToFirstAttribute();
			while (attrsLeft)
			{
				string attValue = reader.Value;
				string attNs = reader.NamespaceURI;
				string attName = reader.LocalName;
				string attPrefix = reader.Prefix;
				if ((attNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (attNs.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
					decodeAttr(attName, attNs, attPrefix, attValue, null, xbContext);
				attrsLeft = reader.MoveToNextAttribute();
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

		/// <summary>
		/// Writes xsi:type only for a differing declared type, then either xsi:nil or the KEY,
		/// FUN_FUNKTIONSDATEN and RECHTSTATSACHE children.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			if ((elemDeclType != null) && (!XSD_TYPE.equals(elemDeclType)))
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
//End FUN_MW_Gruendung_Typ

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
	/// <summary>
	/// Choice group with no wrapper element of its own: decode reads the current child element
	/// directly and encode writes the chosen element's tags itself.
	/// </summary>
	public class FU_DKZ10_PA_Typ_1
	{
		#region Members
		  
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_PA_Typ_1");

		/// <summary>
		/// Lets a containing type test whether the current element begins this choice, i.e. is
		/// DATVON or MITEINTRAGUNG in the schema namespace.
		/// </summary>
		public static bool acceptsElem(string elemNs, string elemLocalName)
		{
			if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName))
			{
				return true;
			}
			if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName))
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// Discriminator, None by default; each setter switches it, so after setting one
		/// alternative the other's getter throws even though its backing field keeps its old value.
		/// </summary>
		protected FU_DKZ10_PA_Typ_1.Choice _whichField;
		protected static object[] particleInfo = { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATVON"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "MITEINTRAGUNG") };
		public enum Choice 
		{
			None, 
			dATVON,
			mITEINTRAGUNG
		};
		protected bool elementEmpty;

		private static XBPatternValidator mITEINTRAGUNG_patval;

		/// <summary>
		/// The static validator accepts only "true" or "1"; both decode and encode run values
		/// through it.
		/// </summary>
		static FU_DKZ10_PA_Typ_1()
		{
			mITEINTRAGUNG_patval = new XBPatternValidator();
			mITEINTRAGUNG_patval.addPattern("true|1");
		}

		protected XBNillableElem<string> dATVON;

		public XBNillableElem<string> getDATVON()
		{
			if (_whichField != Choice.dATVON)
			{
				throw new XBException("field dATVON not set");
			}
			return dATVON;
		}
		public bool isSetDATVON()
		{
			return (_whichField == Choice.dATVON);
		}
		public void setDATVON(XBNillableElem<string> value)
		{
			dATVON = value;
			_whichField = Choice.dATVON;
		}
		public XBNillableElem<string> DATVON 
		{
			get
			{
				if (_whichField != Choice.dATVON)
				{
					throw new XBException("field dATVON not set");
				}
				return dATVON;
			}
			set
			{
				dATVON = value;
				_whichField = Choice.dATVON;
			}
		}

		protected bool mITEINTRAGUNG;

		public bool getMITEINTRAGUNG()
		{
			if (_whichField != Choice.mITEINTRAGUNG)
			{
				throw new XBException("field mITEINTRAGUNG not set");
			}
			return mITEINTRAGUNG;
		}
		public bool isSetMITEINTRAGUNG()
		{
			return (_whichField == Choice.mITEINTRAGUNG);
		}
		public void setMITEINTRAGUNG(bool value)
		{
			mITEINTRAGUNG = value;
			_whichField = Choice.mITEINTRAGUNG;
		}
		/// <summary>
		/// This overload leaves no alternative selected, so encode throws until another setter
		/// runs.
		/// </summary>
		public void setMITEINTRAGUNG()
		{
			_whichField = Choice.None;
		}
		public bool MITEINTRAGUNG 
		{
			get
			{
				if (_whichField != Choice.mITEINTRAGUNG)
				{
					throw new XBException("field mITEINTRAGUNG not set");
				}
				return mITEINTRAGUNG;
			}
			set
			{
				mITEINTRAGUNG = value;
				_whichField = Choice.mITEINTRAGUNG;
			}
		}
		
		public Choice getWhichField()
		{
			return _whichField;
		}
		#endregion
		/// <summary>
		/// Expects the reader already on the chosen child element; there is no attribute scan, and
		/// afterwards the reader is moved to the next content element without reporting whether one
		/// exists.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext)
		{
			try
			{
				System.String _elemLocalName = null;
				System.String _elemNs = null;
				_elemLocalName = reader.LocalName;
				_elemNs = reader.NamespaceURI;
				if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], _elemNs, _elemLocalName))
				{
					dATVON = new XBNillableElem<string>();
					// Checked before ReadString moves the reader past the start tag carrying
					// xsi:nil.
					dATVON.isNilled = XMLStreamHelper.isElementNilled(reader);
					xbContext.decodeSchemaLocationAttrs(reader);
					System.String _elemValue = reader.ReadString();
					if (dATVON.isNilled)
					{
						if (_elemValue.Length > 0)
						{
							throw new XBException("nilled element contains content");
						}
					}
					else
					{
						_elemValue = XBSimpleType.whitespaceCollapse(_elemValue);
						dATVON.elemValue = _elemValue;
					}
					
					_whichField = Choice.dATVON;
					XMLStreamHelper.moveToContentElement(reader);
				}
				else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], _elemNs, _elemLocalName))
				{
					System.String _patVal;
					xbContext.decodeSchemaLocationAttrs(reader);
					System.String _elemValue = reader.ReadString();
					// Collapse before validation and parsing, e.g. " 1 " becomes "1", matches the
					// pattern and parses to true.
					_patVal = XBSimpleType.whitespaceCollapse(_elemValue);
					mITEINTRAGUNG_patval.validate(_patVal);
					mITEINTRAGUNG = XBSimpleType.parseBoolean(_patVal);
					
					_whichField = Choice.mITEINTRAGUNG;
					XMLStreamHelper.moveToContentElement(reader);
				}
				else
				{
					// Any element other than the two alternatives raises an exception naming it.
					throw new XBException("Unexpected element: "
					 + XBQualifiedName.toString(_elemNs, _elemLocalName));
				}
			}
			catch (XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			// An empty choice cannot be written; one alternative must have been set or decoded
			// first.
			if (_whichField == Choice.None)
			{
				throw new XBException("no field set in choice group");
			}
			switch (_whichField)
			{
				case FU_DKZ10_PA_Typ_1.Choice.dATVON:
					{
						encoder.encodeStartElement("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
						if (dATVON.isNilled)
						{
							encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
						}
						else
						{
							System.String _elemValue = dATVON.elemValue;
							encoder.encodeChars(_elemValue);
						}
						encoder.encodeEndElement();
                        break;
					}
				case FU_DKZ10_PA_Typ_1.Choice.mITEINTRAGUNG:
					{
						encoder.encodeStartElement("MITEINTRAGUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
						System.String _elemValue;
						// bool.ToString gives "True" or "False", lowered to "true" or "false";
						// only "true" matches the pattern, and the text contains only letters, so
						// it is written without escaping.
						_elemValue = mITEINTRAGUNG.ToString().ToLower();
						mITEINTRAGUNG_patval.validate(_elemValue);
						encoder.encodeCharsNoEscaping(_elemValue);
						encoder.encodeEndElement();
						break;
					}
				default:
					{
						throw new XBException("no field set for choice group");
					}
			}
		}
	}
}
//End FU_DKZ10_PA_Typ_1
