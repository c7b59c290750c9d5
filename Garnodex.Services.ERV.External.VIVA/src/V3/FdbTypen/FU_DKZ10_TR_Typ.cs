/*
 * Binds a sequence of two text elements, DATVON then DATBIS, where DATBIS may carry xsi:nil.
 * decode handles the start tag and attributes and records elementEmpty. decodeContent then reads
 * both children in order and passes their text through whitespaceCollapse, while encode and
 * encodeContent write the children back in the same order. DATVON is a plain string with no
 * presence check. DATBIS is wrapped in XBNillableElem so that an absent element and a nilled one
 * stay distinct: null means not set, and isNilled means present but nil.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
	public class FU_DKZ10_TR_Typ : XBComplexType
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_TR_Typ");
		/// <summary>
		/// Index 0 is DATVON and index 1 is DATBIS; decodeContent depends on this order.
		/// </summary>
		protected static Object[] particleInfo = 
			new Object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATVON"), 
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATBIS") };
		protected bool elementEmpty;
		protected String dATVON;
		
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
		/// Null until set or decoded; the wrapper's isNilled flag and elemValue hold the nil state
		/// and the text.
		/// </summary>
		protected XBNillableElem<System.String> dATBIS;
		
		/// <summary>
		/// Throws when unset instead of returning null; use isSetDATBIS to test presence.
		/// </summary>
		public XBNillableElem<System.String> getDATBIS()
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

		public void setDATBIS(XBNillableElem<System.String> value)
		{
			dATBIS = value;
		}

		public XBNillableElem<System.String> DATBIS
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

		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		protected virtual bool decodeAttr(String name,
		 String ns,
		 String prefix,
		 String text,
		 bool[] _attrPresenceFlags,
		 XBContext xbContext)
		{
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder,
		 XBContext xbContext)
		{
		}

		protected virtual bool decodeContent(XmlTextReader reader,
		 XBContext xbContext,
		 bool decodeAllContent)
		{
			try
			{
				bool moreContent;
				if (elementEmpty == true)
				{
					moreContent = false;
				}
				else
				{
					moreContent = XMLStreamHelper.moveToContentElement(reader);
				}
				if (moreContent == true)
				{
					String elemLocalNameCopyOfCurrent = null;
					elemLocalNameCopyOfCurrent = reader.LocalName;
					String nsUriCopyOfCurrent = reader.NamespaceURI;
					// DATVON must be the first child; any other element throws
					// XBUnexpectedElementException.
					if ((moreContent == true) && (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsUriCopyOfCurrent, elemLocalNameCopyOfCurrent)))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						// ReadString collects the element's text, which is normalized by
						// whitespaceCollapse before it is stored.
						String j_1_ = reader.ReadString();
						j_1_ = XBSimpleType.whitespaceCollapse(j_1_);
						dATVON = j_1_;
						moreContent = XMLStreamHelper.moveToContentElement(reader);
						if (moreContent == true)
						{
							elemLocalNameCopyOfCurrent = reader.LocalName;
							nsUriCopyOfCurrent = reader.NamespaceURI;
						}
					}
					else
					{
						if (moreContent == true)
						{
							throw new XBUnexpectedElementException(nsUriCopyOfCurrent, elemLocalNameCopyOfCurrent);
						}
						throw new XBOccurrencesException(0, "dATVON");
					}
					// DATBIS is required after DATVON; if content ends first,
					// XBOccurrencesException names dATBIS.
					if ((moreContent == true) && (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsUriCopyOfCurrent, elemLocalNameCopyOfCurrent)))
					{
						dATBIS = new XBNillableElem<String>();
						// The nil flag is read from the start tag before ReadString moves the
						// reader past it.
						dATBIS.isNilled = XMLStreamHelper.isElementNilled(reader);
						xbContext.decodeSchemaLocationAttrs(reader);
						String j_2_ = reader.ReadString();
						// A nilled DATBIS must be empty. For example, <DATBIS xsi:nil="true"/>
						// yields isNilled true with elemValue left unset, while any text inside a
						// nilled element throws.
						if (dATBIS.isNilled)
						{
							if (j_2_.Length != 0)
								throw new XBException("nilled element contains content");
						}
						else
						{
							j_2_ = XBSimpleType.whitespaceCollapse(j_2_);
							dATBIS.elemValue = j_2_;
						}
						// No name is cached after DATBIS because it is the last child; the
						// trailing check reads the reader's own position.
						moreContent = XMLStreamHelper.moveToContentElement(reader);
					}
					else
					{
						if (moreContent == true)
						{
							throw new XBUnexpectedElementException(nsUriCopyOfCurrent, elemLocalNameCopyOfCurrent);
						}
						throw new XBOccurrencesException(0, "dATBIS");
					}
					if ((decodeAllContent == true) && (moreContent == true))
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					// An element without children is rejected because both DATVON and DATBIS are
					// required.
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
		/// DATVON is written with no null check, whereas DATBIS throws when it is unset.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			encoder.encodeStartElement("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			String tempStringForBuffersDATVON = dATVON;
			encoder.encodeChars(tempStringForBuffersDATVON);
			encoder.encodeEndElement();
			if (dATBIS == null)
			{
				throw new XBException("field dATBIS not set");
			}
			encoder.encodeStartElement("DATBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			// A nilled DATBIS is written as an empty element with xsi:nil="true" instead of its
			// text.
			if (dATBIS.isNilled)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else
			{
				tempStringForBuffersDATVON = dATBIS.elemValue;
				encoder.encodeChars(tempStringForBuffersDATVON);
			}
			encoder.encodeEndElement();
		}

		public virtual void decode(XmlTextReader reader,
		 XBContext xbContext,
		 bool isNilled,
		 bool hasDefault)
		{
			decodeNamespaces(reader);
			// Read while the reader is still on the start tag, before the attribute loop moves it
			// onto attributes.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool attributePresent = reader.MoveToFirstAttribute(); attributePresent; attributePresent = reader.MoveToNextAttribute())
			{
				String strText = reader.Value;
				String strNs = reader.NamespaceURI;
				String strName = reader.LocalName;
				String strPrefix = reader.Prefix;
				// xsi attributes and namespace declarations are filtered out; all others go to
				// decodeAttr, which handles none of them here.
				if ((strNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (strNs.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
				{
					decodeAttr(strName, strNs, strPrefix, strText, null, xbContext);
				}
			}
			validateAttrs(null);
			// For a nilled element, content must be empty and both fields keep their previous
			// values.
			if (isNilled == true)
			{
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			decodeContent(reader, xbContext, true);
		}

		public virtual void encode(XBXmlEncoder encoder,
		 XBContext xbContext,
		 XBQualifiedName elemDeclType,
		 bool ignoreContent)
		{
			encodeNamespaces(encoder);
			// xsi:type is added only when a declared type is given and it differs from XSD_TYPE.
			if ((elemDeclType != null) && (XSD_TYPE.equals(elemDeclType) != true))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// ignoreContent writes xsi:nil="true" and skips encodeContent, so an unset DATBIS does
			// not throw on this path.
			if (ignoreContent == true)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}
		public FU_DKZ10_TR_Typ()
		{
		}
	}
}
