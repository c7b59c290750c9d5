/*
 * Converts one XML element to and from an object with three required string children, DATVON,
 * DATBIS and VSBEIDE, read and written in that order. decode reads the start tag and attributes,
 * and decodeContent then reads each child's text directly. DATVON and DATBIS are
 * whitespace-collapsed, DATBIS is wrapped so it can carry xsi:nil, and VSBEIDE goes through
 * FBGross1. encodeContent writes the same children back, applying FBGross1.encode to VSBEIDE and
 * xsi:nil to a nilled DATBIS.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
	public class FU_DKZ10_IW_Typ : XBComplexType
	{
		/// <summary>
		/// Returns the field as it stands, which is null until it is set or decoded; only DATBIS
		/// has an is-set check.
		/// </summary>
		public System.String getDATVON()
		{
			return dATVON;
		}

		public void  setDATVON(System.String value)
		{
			this.dATVON = value;
		}

		public System.String DATVON
		{
			get
			{
				return dATVON;
			}

			set
			{
				this.dATVON = value;
			}
		}

		/// <summary>
		/// Throws when DATBIS was never set. A wrapper that is set may still be nil, which its
		/// isNilled flag reports.
		/// </summary>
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
			return (dATBIS != null);
		}

		public void  setDATBIS(XBNillableElem<string> value)
		{
			this.dATBIS = value;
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

			set
			{
				this.dATBIS = value;
			}
		}

		public System.String getVSBEIDE()
		{
			return vSBEIDE;
		}

		public void  setVSBEIDE(System.String value)
		{
			this.vSBEIDE = value;
		}

		public System.String VSBEIDE
		{
			get
			{
				return vSBEIDE;
			}

			set
			{
				this.vSBEIDE = value;
			}
		}


		protected bool elementEmpty;

		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_IW_Typ");

		protected string dATVON;

		/// <summary>
		/// Null means unset; a non-null value with isNilled true stands for an explicit xsi:nil
		/// element.
		/// </summary>
		protected XBNillableElem<string> dATBIS;

		protected string vSBEIDE;

		protected static System.Object[] particleInfo = new System.Object[]{new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATVON"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATBIS"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "VSBEIDE")};

		protected virtual void  validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		protected virtual bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}

		protected virtual void  encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}

		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool _moreContent;
				if (elementEmpty)
				{
					_moreContent = false;
				}
				else
				{
					_moreContent = XMLStreamHelper.moveToContentElement(reader);
				}
				if (_moreContent)
				{
					System.String elemName = null;
					System.String elemNs = null;
					elemName = reader.LocalName;
					elemNs = reader.NamespaceURI;
					if (_moreContent && XBQualifiedName.namesMatch((XBQualifiedName) (particleInfo[0]), elemNs, elemName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						System.String dec;
						// ReadString takes the element's text, and whitespaceCollapse then trims
						// it and turns each run of whitespace into one space, so " a  b " becomes
						// "a b".
						dec = reader.ReadString();
						dec = XBSimpleType.whitespaceCollapse(dec);
						dATVON = dec;
						_moreContent = XMLStreamHelper.moveToContentElement(reader);
						if (_moreContent)
						{
							elemName = reader.LocalName;
							elemNs = reader.NamespaceURI;
						}
					}
					else
					{
						if (_moreContent)
						{
							throw new XBUnexpectedElementException(elemNs, elemName);
						}
						else
						{
							throw new XBOccurrencesException(0, "dATVON");
						}
					}
					if (_moreContent && XBQualifiedName.namesMatch((XBQualifiedName) (particleInfo[1]), elemNs, elemName))
					{
						dATBIS = new XBNillableElem<string>();
						// The nil flag is read from the start tag before ReadString moves the
						// reader past it.
						dATBIS.isNilled = XMLStreamHelper.isElementNilled(reader);
						xbContext.decodeSchemaLocationAttrs(reader);
						System.String dec;
						dec = reader.ReadString();
						if (dATBIS.isNilled)
						{
							// A nilled DATBIS that holds text, such as xsi:nil="true" around "x",
							// is rejected; for a nil value elemValue stays unset.
							if (dec.Length != 0)
							{
								throw new XBException("nilled element contains content");
							}
						}
						else
						{
							dec = XBSimpleType.whitespaceCollapse(dec);
							dATBIS.elemValue = dec;
						}
						_moreContent = XMLStreamHelper.moveToContentElement(reader);
						if (_moreContent)
						{
							elemName = reader.LocalName;
							elemNs = reader.NamespaceURI;
						}
					}
					else
					{
						if (_moreContent)
						{
							throw new XBUnexpectedElementException(elemNs, elemName);
						}
						else
						{
							throw new XBOccurrencesException(0, "dATBIS");
						}
					}
					if (_moreContent && XBQualifiedName.namesMatch((XBQualifiedName) (particleInfo[2]), elemNs, elemName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						System.String dec;
						dec = reader.ReadString();
						// VSBEIDE text is not collapsed here; converting it is left to
						// FBGross1.decode.
						vSBEIDE = Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FBGross1.decode(dec, xbContext);
						// No names are refreshed after the last expected child; any remaining
						// element is caught by the check below through _moreContent.
						_moreContent = XMLStreamHelper.moveToContentElement(reader);
					}
					else
					{
						if (_moreContent)
						{
							throw new XBUnexpectedElementException(elemNs, elemName);
						}
						else
						{
							throw new XBOccurrencesException(0, "vSBEIDE");
						}
					}
					// When decodeAllContent is true, as decode passes it, any element after
					// VSBEIDE is rejected.
					if (decodeAllContent && _moreContent)
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					throw new XBOccurrencesException(0);
				}
				return _moreContent;
			}
			catch (XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		}

		protected virtual void  encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			// DATVON is written from the field as it stands, with no is-set check, unlike DATBIS
			// below.
			encoder.encodeStartElement("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			System.String enc = dATVON;
			encoder.encodeChars(enc);
			encoder.encodeEndElement();
			if (dATBIS == null)
			{
				throw new XBException("field dATBIS not set");
			}
			encoder.encodeStartElement("DATBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			// A nilled DATBIS becomes an empty element carrying xsi:nil="true"; otherwise its
			// value is written as text.
			if (dATBIS.isNilled)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else
			{
				enc = dATBIS.elemValue;
				encoder.encodeChars(enc);
			}
			encoder.encodeEndElement();
			encoder.encodeStartElement("VSBEIDE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			// FBGross1.encode is the counterpart of the decode call used for VSBEIDE.
			enc = Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FBGross1.encode(vSBEIDE, xbContext);
			encoder.encodeChars(enc);
			encoder.encodeEndElement();
		}

		public virtual void  decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);
			// Read while the reader is still on the start tag, before the attribute loop moves it
			// onto the attributes.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			bool _moreAttrs = reader.MoveToFirstAttribute();
			while (_moreAttrs)
			{
				System.String attrValue = reader.Value;
				string attrNs = reader.NamespaceURI;
				System.String attrLocalName = reader.LocalName;
				System.String attrPrefix = reader.Prefix;
				// xsi and xmlns attributes are skipped; any other attribute goes to decodeAttr,
				// which keeps none.
				if (attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNs.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					decodeAttr(attrLocalName, attrNs, attrPrefix, attrValue, null, xbContext);
				}
				_moreAttrs = reader.MoveToNextAttribute();
			}
			validateAttrs(null);
			// A nilled element must be empty, and it leaves all three fields untouched.
			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);
				return ;
			}
			decodeContent(reader, xbContext, true);
		}

		public virtual void  encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			// xsi:type is added only when the declared element type differs from this type.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// ignoreContent writes xsi:nil and skips encodeContent, so no child is written.
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return ;
			}
			encodeContent(encoder, xbContext);
		}
	}
}
