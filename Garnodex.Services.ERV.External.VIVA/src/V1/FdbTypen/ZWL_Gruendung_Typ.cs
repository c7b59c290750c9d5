/*
 * Maps an XML complex type with an ordered sequence of children onto typed fields. KEY, ZWL_NAME,
 * ZWL_ADRESSE and ZWL_SITZ are required; ZWL_UNTERNEHMENSDAUER and ZWL_GESCHAEFTSZWEIG are
 * optional and sit between ADRESSE and SITZ, followed by any number of RECHTSTATSACHE. decode
 * reads the start tag, stores elementEmpty and hands off to decodeContent, which walks the
 * children in that fixed order and delegates each to the child type's own decode. encodeContent
 * writes them back in the same order, throwing for an unset required field and skipping unset
 * optional ones. Single-field getters throw when unset, and the isSet methods test without
 * throwing.
 */
using System;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;
using System.Xml;
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
	public class ZWL_Gruendung_Typ : XBComplexType
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZWL_Gruendung_Typ");
		
		/// <summary>
		/// These are the child element names in sequence order, and decodeContent reads indexes 0
		/// to 6 in step with that order. Reordering this array changes which field each element
		/// fills.
		/// </summary>
		protected static Object[] particleInfo = new Object[]{new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZWL_NAME"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZWL_ADRESSE"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZWL_UNTERNEHMENSDAUER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZWL_GESCHAEFTSZWEIG"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZWL_SITZ"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")};
		
		/// <summary>
		/// decode writes this and decodeContent reads it, so decodeContent gives correct results
		/// only after decode has processed the start tag.
		/// </summary>
		protected bool elementEmpty;
		
		protected KEY_ZWL_Gruendung_Typ kEY;
		
		protected ZW_DKZ02_E_Typ zWL_NAME;
		
		protected DKZ03_E_Typ zWL_ADRESSE;
		
		protected DKZ04_E_Typ zWL_UNTERNEHMENSDAUER;
		
		protected ZW_DKZ05_E_Typ zWL_GESCHAEFTSZWEIG;
		
		protected DKZ06_E_Typ zWL_SITZ;
		
		protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;
		
		/// <summary>
		/// When the field is unset this throws XBException instead of returning null, so call
		/// isSetKEY first where absence is possible. The same pattern holds for every single-valued
		/// getter and property below.
		/// </summary>
		public KEY_ZWL_Gruendung_Typ getKEY()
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
		
		public void setKEY(KEY_ZWL_Gruendung_Typ value)
		{
			kEY = value;
		}
		
		public KEY_ZWL_Gruendung_Typ KEY
		{
			get
			{
				if (kEY == null)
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
		
		public ZW_DKZ02_E_Typ getZWL_NAME()
		{
			if (zWL_NAME == null)
			{
				throw new XBException("field zWL_NAME not set");
			}
			return zWL_NAME;
		}
		
		public bool isSetZWL_NAME()
		{
			return zWL_NAME != null;
		}
		
		public void setZWL_NAME(ZW_DKZ02_E_Typ value)
		{
			zWL_NAME = value;
		}
		
		public ZW_DKZ02_E_Typ ZWL_NAME
		{
			get
			{
				if (zWL_NAME == null)
				{
					throw new XBException("field zWL_NAME not set");
				}
				return zWL_NAME;
			}
			set
			{
				zWL_NAME = value;
			}
		}
		
		public DKZ03_E_Typ getZWL_ADRESSE()
		{
			if (zWL_ADRESSE == null)
			{
				throw new XBException("field zWL_ADRESSE not set");
			}
			return zWL_ADRESSE;
		}
		
		public bool isSetZWL_ADRESSE()
		{
			return zWL_ADRESSE != null;
		}
		
		public void setZWL_ADRESSE(DKZ03_E_Typ value)
		{
			zWL_ADRESSE = value;
		}
		
		public DKZ03_E_Typ ZWL_ADRESSE
		{
			get
			{
				if (zWL_ADRESSE == null)
				{
					throw new XBException("field zWL_ADRESSE not set");
				}
				return zWL_ADRESSE;
			}
			set
			{
				zWL_ADRESSE = value;
			}
		}
		
		public DKZ04_E_Typ getZWL_UNTERNEHMENSDAUER()
		{
			if (zWL_UNTERNEHMENSDAUER == null)
			{
				throw new XBException("field zWL_UNTERNEHMENSDAUER not set");
			}
			return zWL_UNTERNEHMENSDAUER;
		}
		
		public bool isSetZWL_UNTERNEHMENSDAUER()
		{
			return zWL_UNTERNEHMENSDAUER != null;
		}
		
		public void setZWL_UNTERNEHMENSDAUER(DKZ04_E_Typ value)
		{
			zWL_UNTERNEHMENSDAUER = value;
		}
		
		public DKZ04_E_Typ ZWL_UNTERNEHMENSDAUER
		{
			get
			{
				if (zWL_UNTERNEHMENSDAUER == null)
				{
					throw new XBException("field zWL_UNTERNEHMENSDAUER not set");
				}
				return zWL_UNTERNEHMENSDAUER;
			}
			set
			{
				zWL_UNTERNEHMENSDAUER = value;
			}
		}
		
		public ZW_DKZ05_E_Typ getZWL_GESCHAEFTSZWEIG()
		{
			if (zWL_GESCHAEFTSZWEIG == null)
			{
				throw new XBException("field zWL_GESCHAEFTSZWEIG not set");
			}
			return zWL_GESCHAEFTSZWEIG;
		}
		
		public bool isSetZWL_GESCHAEFTSZWEIG()
		{
			return zWL_GESCHAEFTSZWEIG != null;
		}
		
		public void setZWL_GESCHAEFTSZWEIG(ZW_DKZ05_E_Typ value)
		{
			zWL_GESCHAEFTSZWEIG = value;
		}
		
		public ZW_DKZ05_E_Typ ZWL_GESCHAEFTSZWEIG
		{
			get
			{
				if (zWL_GESCHAEFTSZWEIG == null)
				{
					throw new XBException("field zWL_GESCHAEFTSZWEIG not set");
				}
				return zWL_GESCHAEFTSZWEIG;
			}
			set
			{
				zWL_GESCHAEFTSZWEIG = value;
			}
		}
		
		public DKZ06_E_Typ getZWL_SITZ()
		{
			if (zWL_SITZ == null)
			{
				throw new XBException("field zWL_SITZ not set");
			}
			return zWL_SITZ;
		}
		
		public bool isSetZWL_SITZ()
		{
			return zWL_SITZ != null;
		}
		
		public void setZWL_SITZ(DKZ06_E_Typ value)
		{
			zWL_SITZ = value;
		}
		
		public DKZ06_E_Typ ZWL_SITZ
		{
			get
			{
				if (zWL_SITZ == null)
				{
					throw new XBException("field zWL_SITZ not set");
				}
				return zWL_SITZ;
			}
			set
			{
				zWL_SITZ = value;
			}
		}
		
		/// <summary>
		/// This creates an empty list on first access. After the call, isSetRECHTSTATSACHE returns
		/// true even with no entries; unsetRECHTSTATSACHE restores null.
		/// </summary>
		public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE()
		{
			if (rECHTSTATSACHE == null)
			{
				rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
			}
			return rECHTSTATSACHE;
		}
		
		public bool isSetRECHTSTATSACHE()
		{
			return rECHTSTATSACHE != null;
		}
		
		public void unsetRECHTSTATSACHE()
		{
			rECHTSTATSACHE = null;
		}
		
		/// <summary>
		/// The property is read-only: the list can be filled through it, but a different list
		/// object cannot be assigned.
		/// </summary>
		public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE
		{
			get
			{
				if (rECHTSTATSACHE == null)
				{
					rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
				}
				return rECHTSTATSACHE;
			}
		}
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}
		protected virtual bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, XBContext xbContext)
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
				bool isElementToken;
				if (elementEmpty)
				{
					isElementToken = false;
				}
				else
				{
					isElementToken = XMLStreamHelper.moveToContentElement(reader);
				}
				// Each child block below follows one pattern. It tests the current element against
				// the next expected name, decodes it into a new object, moves to the following
				// element, and refreshes elemName and elemNamespace for the next test.
				if (isElementToken)
				{
					System.String elemName = null;
					System.String elemNamespace = null;
					elemName = reader.LocalName;
					elemNamespace = reader.NamespaceURI;
					// KEY must come first. Any other element throws XBUnexpectedElementException
					// with that element's name; for example, content starting with ZWL_NAME fails
					// here.
					if (isElementToken && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], elemNamespace, elemName))
					{
						kEY = new KEY_ZWL_Gruendung_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						kEY.decode(reader, xbContext, false, false);
						isElementToken = XMLStreamHelper.moveToContentElement(reader);
						if (isElementToken)
						{
							elemName = reader.LocalName;
							elemNamespace = reader.NamespaceURI;
						}
					}
					else
					{
						if (isElementToken)
						{
							throw new XBUnexpectedElementException(elemNamespace, elemName);
						}
						else
						{
							throw new XBOccurrencesException(0, "kEY");
						}
					}
					if (isElementToken && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], elemNamespace, elemName))
					{
						zWL_NAME = new ZW_DKZ02_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						zWL_NAME.decode(reader, xbContext, false, false);
						isElementToken = XMLStreamHelper.moveToContentElement(reader);
						if (isElementToken)
						{
							elemName = reader.LocalName;
							elemNamespace = reader.NamespaceURI;
						}
					}
					else
					{
						if (isElementToken)
						{
							throw new XBUnexpectedElementException(elemNamespace, elemName);
						}
						else
						{
							throw new XBOccurrencesException(0, "zWL_NAME");
						}
					}
					if (isElementToken && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2], elemNamespace, elemName))
					{
						// The object comes from DKZ03_E_Typ.createObject, using the xsi:type read
						// off the element, rather than a direct constructor. UNTERNEHMENSDAUER and
						// SITZ are read the same way.
						zWL_ADRESSE = DKZ03_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
						xbContext.decodeSchemaLocationAttrs(reader);
						zWL_ADRESSE.decode(reader, xbContext, false, false);
						isElementToken = XMLStreamHelper.moveToContentElement(reader);
						if (isElementToken)
						{
							elemName = reader.LocalName;
							elemNamespace = reader.NamespaceURI;
						}
					}
					else
					{
						if (isElementToken)
						{
							throw new XBUnexpectedElementException(elemNamespace, elemName);
						}
						else
						{
							throw new XBOccurrencesException(0, "zWL_ADRESSE");
						}
					}
					// This field is optional. With no else branch, a non-matching element falls
					// through to the next test, and the field keeps whatever value the object held
					// before.
					if (isElementToken && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[3], elemNamespace, elemName))
					{
						zWL_UNTERNEHMENSDAUER = DKZ04_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
						xbContext.decodeSchemaLocationAttrs(reader);
						zWL_UNTERNEHMENSDAUER.decode(reader, xbContext, false, false);
						isElementToken = XMLStreamHelper.moveToContentElement(reader);
						if (isElementToken)
						{
							elemName = reader.LocalName;
							elemNamespace = reader.NamespaceURI;
						}
					}
					if (isElementToken && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[4], elemNamespace, elemName))
					{
						zWL_GESCHAEFTSZWEIG = new ZW_DKZ05_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						zWL_GESCHAEFTSZWEIG.decode(reader, xbContext, false, false);
						isElementToken = XMLStreamHelper.moveToContentElement(reader);
						if (isElementToken)
						{
							elemName = reader.LocalName;
							elemNamespace = reader.NamespaceURI;
						}
					}
					// After the two optional checks, any element other than ZWL_SITZ throws. For
					// example, KEY, ZWL_NAME, ZWL_ADRESSE, RECHTSTATSACHE fails here naming
					// RECHTSTATSACHE. Content that ends right after ZWL_ADRESSE raises
					// XBOccurrencesException for zWL_SITZ instead.
					if (isElementToken && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[5], elemNamespace, elemName))
					{
						zWL_SITZ = DKZ06_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
						xbContext.decodeSchemaLocationAttrs(reader);
						zWL_SITZ.decode(reader, xbContext, false, false);
						isElementToken = XMLStreamHelper.moveToContentElement(reader);
						if (isElementToken)
						{
							elemName = reader.LocalName;
							elemNamespace = reader.NamespaceURI;
						}
					}
					else
					{
						if (isElementToken)
						{
							throw new XBUnexpectedElementException(elemNamespace, elemName);
						}
						else
						{
							throw new XBOccurrencesException(0, "zWL_SITZ");
						}
					}
					System.Int32 rvCount = 0;
					do
					{
						// The list is replaced by a new one on every decode, so a list reference
						// obtained earlier from RECHTSTATSACHE does not see the decoded entries.
						rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
						if (isElementToken)
						{
							// This collects consecutive RECHTSTATSACHE elements. For example, two
							// of them followed by the end of content give a list of two and leave
							// isElementToken false, so the check below passes.
							while(XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[6], elemNamespace, elemName))
							{
								RECHTSTATSACHE_Gruendung_Typ tempRECHTSTATSACHEMin2 = new RECHTSTATSACHE_Gruendung_Typ();
								xbContext.decodeSchemaLocationAttrs(reader);
								tempRECHTSTATSACHEMin2.decode(reader, xbContext, false, false);
								rECHTSTATSACHE.Add(tempRECHTSTATSACHEMin2);
								rvCount += 1;
								isElementToken = XMLStreamHelper.moveToContentElement(reader);
								if (isElementToken)
								{
									elemName = reader.LocalName;
									elemNamespace = reader.NamespaceURI;
								}
								else
								{
									break;
								}
							}
						}
					}
					while (false);
					// Any element left after the RECHTSTATSACHE run, such as a second KEY, is
					// rejected when decodeAllContent is true, as decode passes it.
					if (decodeAllContent && isElementToken)
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					// This branch is reached when the element is empty or has no child element.
					// Because KEY is required, the case is reported as an occurrences error.
					throw new XBOccurrencesException(0);
				}
				return isElementToken;
			}
			catch (XmlException _exp_)
			{
				throw new XBException(_exp_.ToString(), _exp_);
			}
		}
		/// <summary>
		/// Children are written in the order decodeContent expects. Required fields are checked
		/// just before they are written, so an unset ZWL_SITZ throws only after KEY, NAME, ADRESSE
		/// and any optional elements have already gone to the encoder.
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
			
			if (zWL_NAME == null)
			{
				throw new XBException("field zWL_NAME not set");
			}
			
			encoder.encodeStartElement("ZWL_NAME", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			zWL_NAME.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			
			if (zWL_ADRESSE == null)
			{
				throw new XBException("field zWL_ADRESSE not set");
			}
			
			encoder.encodeStartElement("ZWL_ADRESSE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			// Unlike KEY, NAME and GESCHAEFTSZWEIG, the children read through createObject receive
			// their declared XSD_TYPE here, as do UNTERNEHMENSDAUER and SITZ.
			zWL_ADRESSE.encode(encoder, xbContext, DKZ03_E_Typ.XSD_TYPE, false);
			encoder.encodeEndElement();
			
			if (zWL_UNTERNEHMENSDAUER != null)
			{
				encoder.encodeStartElement("ZWL_UNTERNEHMENSDAUER", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
				zWL_UNTERNEHMENSDAUER.encode(encoder, xbContext, DKZ04_E_Typ.XSD_TYPE, false);
				encoder.encodeEndElement();
			}
			
			if (zWL_GESCHAEFTSZWEIG != null)
			{
				encoder.encodeStartElement("ZWL_GESCHAEFTSZWEIG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
				zWL_GESCHAEFTSZWEIG.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			
			if (zWL_SITZ == null)
			{
				throw new XBException("field zWL_SITZ not set");
			}
			
			encoder.encodeStartElement("ZWL_SITZ", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			zWL_SITZ.encode(encoder, xbContext, DKZ06_E_Typ.XSD_TYPE, false);
			encoder.encodeEndElement();
			
			// A null list and an empty list both produce no RECHTSTATSACHE elements.
			if (rECHTSTATSACHE != null)
			{
				foreach (RECHTSTATSACHE_Gruendung_Typ rECHTSTATSACHEElem in rECHTSTATSACHE)
				{
					encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					rECHTSTATSACHEElem.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}
		/// <summary>
		/// Schema-instance and namespace-declaration attributes are skipped, and the rest go to
		/// decodeAttr, which accepts none. A nilled element must be empty and leaves every field
		/// unchanged; otherwise decodeContent runs with decodeAllContent true.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			this.decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			bool isAttr = reader.MoveToFirstAttribute();
			while (isAttr)
			{
				System.String text = reader.Value;
				System.String elemNamespace = reader.NamespaceURI;
				System.String elemName = reader.LocalName;
				System.String prefix = reader.Prefix;
				if (elemNamespace.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && elemNamespace.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					this.decodeAttr(elemName, elemNamespace, prefix, text, null, xbContext);
				}
				isAttr = reader.MoveToNextAttribute();
			}
			this.validateAttrs(null);
			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else
			{
				this.decodeContent(reader, xbContext, true);
			}
		}
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			this.encodeNamespaces(encoder);
			// xsi:type is added only when a declared type is supplied and differs from this type.
			// ignoreContent below writes xsi:nil and omits every child, including required ones.
			if (!(elemDeclType == null) && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			this.encodeAttrs(encoder, xbContext);
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else
			{
				this.encodeContent(encoder, xbContext);
			}
		}
	}
}
