/*
 * Maps three XML Schema complex types to C# objects: it reads them from an XmlTextReader and
 * writes them through an XBXmlEncoder. Each class works the same way. decode takes in the
 * element's namespaces and attributes, then either asserts an empty element when nilled or calls
 * decodeContent, which walks the child elements in the fixed order held in particleInfo. encode
 * writes namespaces, an optional xsi:type, and then either xsi:nil or encodeContent, which emits
 * the children in that same order. FUN_ZW_Gruendung_Typ holds an FU_DKZ10_ZW_Typ as its
 * FUN_FUNKTIONSDATEN child and hands decoding and encoding of it to that object. decode must run
 * before decodeContent, because it sets elementEmpty and leaves the reader on the element.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.Security;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
	/// <summary>
	/// Holds three children, DATVON, DATBIS and VSBEIDE, each required exactly once and in that
	/// order; only DATBIS may be nilled.
	/// </summary>
	public class FU_DKZ10_ZW_Typ : XBComplexType
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","FU_DKZ10_ZW_Typ");
		/// <summary>
		/// decodeContent indexes this array as 0, 1 and 2 to check each child in turn, so the array
		/// order is the order the input must follow.
		/// </summary>
		protected static Object[] particleInfo = {new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATVON" ), new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATBIS" ), new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "VSBEIDE" ) };
		/// <summary>
		/// decode sets this from the reader before decodeContent reads it; for an empty element
		/// decodeContent reads nothing and throws, because every child here is required.
		/// </summary>
		protected bool elementEmpty;
		protected String dATVON;
		/// <summary>
		/// The XBNillableElem wrapper tells a nilled DATBIS (isNilled true, no value) apart from
		/// one that was never set (field still null).
		/// </summary>
		protected XBNillableElem<String> dATBIS;
		protected String vSBEIDE;

		public String getDATVON()
		{
			return dATVON;
		}

		public void setDATVON(String value)
		{
			dATVON = value;
		}

		public String DATVON 
		{
			get
			{
				return dATVON;
			}
			set
			{
				dATVON = value;
			}
		}

		/// <summary>
		/// Unlike the DATVON getter, this throws instead of returning null when the field is unset,
		/// so callers should check isSetDATBIS first.
		/// </summary>
		public XBNillableElem<String> getDATBIS()
		{
			if( dATBIS == null )
			{
				throw new XBException( "field dATBIS not set" );
			}
			return dATBIS;
		}

		public bool isSetDATBIS()
		{
			return dATBIS != null;
		}

		public void setDATBIS(XBNillableElem<String> value)
		{
			dATBIS = value;
		}

		/// <summary>
		/// The setter accepts null, and encodeContent then throws when it reaches DATBIS.
		/// </summary>
		public XBNillableElem<String> DATBIS 
		{
			get
			{
				if( dATBIS == null )
				{
					throw new XBException( "field dATBIS not set" );
				}
				return dATBIS;
			}
			set
			{
				dATBIS = value;
			}
		}

		public String getVSBEIDE()
		{
			return vSBEIDE;
		}

		public void setVSBEIDE(String value)
		{
			vSBEIDE = value;
		}

		public String VSBEIDE 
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
		/// No attributes are declared for this type: decodeAttr returns false for every attribute
		/// and encodeAttrs writes none.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}

		/// <summary>
		/// Each step compares the current element with the next particleInfo entry. On a match it
		/// stores the value and advances the reader. On a mismatch it throws
		/// XBUnexpectedElementException if some other element is there, or XBOccurrencesException
		/// if content has ended. The return value says whether content remains after VSBEIDE.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool more;
				// For an empty element such as <X/>, more stays false, so the outer else throws
				// XBOccurrencesException(0).
				if( elementEmpty )
					more = false;
				else
				{
					more = XMLStreamHelper.moveToContentElement(reader);
				}
				if( more )
				{
					String localName = null;
					String nsURI = null;
					localName = reader.LocalName;
					nsURI = reader.NamespaceURI;
					if( more && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], nsURI, localName) )
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						// The text is passed through whitespaceCollapse before it is stored;
						// DATVON gets no other conversion.
						String strVal = reader.ReadString();
						strVal = XBSimpleType.whitespaceCollapse(strVal);
						dATVON = strVal;
						// Name and namespace are refreshed only when another element follows;
						// otherwise the stale values remain, but more is false, so the next check
						// fails on the occurrences path.
						more = XMLStreamHelper.moveToContentElement(reader);
						if( more )
						{
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					}
					else
					{
						if( more )
						{
							throw new XBUnexpectedElementException(nsURI, localName);
						}
						else
						{
							throw new XBOccurrencesException(0, "dATVON");
						}
					}
					if( more && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], nsURI, localName) )
					{
						dATBIS = new XBNillableElem<String>();
						// The nil flag is read before ReadString moves the reader. A nilled DATBIS
						// must have empty text or an exception is thrown, and its elemValue is
						// left unset.
						dATBIS.isNilled = XMLStreamHelper.isElementNilled(reader);
						xbContext.decodeSchemaLocationAttrs(reader);
						String strVal = reader.ReadString();
						if( dATBIS.isNilled )
						{
							if( strVal.Length != 0 )
							{
								throw new XBException( "nilled element contains content" );
							}
						}
						else
						{
							strVal = XBSimpleType.whitespaceCollapse(strVal);
							dATBIS.elemValue = strVal;
						}
						more = XMLStreamHelper.moveToContentElement(reader);
						if( more )
						{
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					}
					else
					{
						if( more )
						{
							throw new XBUnexpectedElementException(nsURI, localName);
						}
						else
						{
							throw new XBOccurrencesException(0, "dATBIS");
						}
					}
					if( more && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2], nsURI, localName) )
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						String strVal = reader.ReadString();
						// VSBEIDE goes through FBGross1.decode with the context, and encodeContent
						// uses FBGross1.encode, so both directions use the same type.
						vSBEIDE = FBGross1.decode(strVal, xbContext);
						more = XMLStreamHelper.moveToContentElement(reader);
					}
					else
					{
						if( more )
						{
							throw new XBUnexpectedElementException(nsURI, localName);
						}
						else
						{
							throw new XBOccurrencesException(0, "vSBEIDE");
						}
					}
					// decode passes true here, so any element still left after VSBEIDE is rejected
					// rather than left for a caller.
					if( decodeAllContent && more )
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					throw new XBOccurrencesException(0);
				}
				return more;
			}
			catch( XmlException xe )
			{
				throw new XBException(xe.ToString(), xe);
			}
		}

		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			// The children are written in the same order that decodeContent expects. Only DATBIS
			// is checked for null before it is written.
			encoder.encodeStartElement("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			String strVal = dATVON;
			encoder.encodeChars(strVal);
			encoder.encodeEndElement();
			if( dATBIS == null )
			{
				throw new XBException( "field dATBIS not set" );
			}
			encoder.encodeStartElement("DATBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			// A nilled DATBIS is written as an empty element carrying xsi:nil="true", which
			// decodeContent reads back as isNilled with no value.
			if( dATBIS.isNilled )
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else
			{
				strVal = dATBIS.elemValue;
				encoder.encodeChars(strVal);
			}
			encoder.encodeEndElement();
			encoder.encodeStartElement("VSBEIDE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			strVal = FBGross1.encode(vSBEIDE, xbContext);
			encoder.encodeChars(strVal);
			encoder.encodeEndElement();
		}

		/// <summary>
		/// Expects the reader on this element's start tag. Emptiness is captured before the
		/// attribute loop moves the reader onto attribute nodes.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			bool more;
			for( more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute() )
			{
				String attrValue = reader.Value;
				String attrNS = reader.NamespaceURI;
				String attrName = reader.LocalName;
				String attrPrefix = reader.Prefix;
				// Attributes in the XML Schema instance namespace and namespace declarations are
				// skipped. The others go to decodeAttr, whose result is not checked, so they are
				// neither stored nor rejected.
				if( attrNS.CompareTo( "http://www.w3.org/2001/XMLSchema-instance" ) != 0
						&& attrNS.CompareTo( "http://www.w3.org/2000/xmlns/" ) != 0 )
				{
					decodeAttr( attrName, attrNS, attrPrefix, attrValue, null, xbContext );
				}
			}
			validateAttrs(null);
			// When the caller reports the element as nilled, it must be empty, no children are
			// read, and the fields keep their previous values.
			if( isNilled )
			{
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else
			{
				decodeContent(reader, xbContext, true);
			}
	
		}

			/// <summary>
			/// Writes into a start tag the caller has already opened, as FUN_ZW_Gruendung_Typ does
			/// with encodeStartElement, encode and then encodeEndElement. xsi:type is added only
			/// for a non-null declared type that differs from XSD_TYPE. ignoreContent writes
			/// xsi:nil instead of the children.
			/// </summary>
			public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
			{
				encodeNamespaces(encoder);
				if( elemDeclType != null &&
						(!XSD_TYPE.equals( elemDeclType )) )
				{
					encoder.encodeXsiType(XSD_TYPE);
				}
				encodeAttrs(encoder, xbContext);
				if( ignoreContent )
				{
					encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				}
				else
				{
					encodeContent(encoder, xbContext);
				}
		
			}
	}

	/// <summary>
	/// Requires KEY and FUN_FUNKTIONSDATEN once each, in that order, followed by zero or more
	/// RECHTSTATSACHE elements.
	/// </summary>
	public class FUN_ZW_Gruendung_Typ : XBComplexType
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","FUN_ZW_Gruendung_Typ");
		protected static Object[] particleInfo = {new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY" ), new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN" ), new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE" ) };
		protected bool elementEmpty;
		protected KEY_FUN_Gruendung_Typ kEY;
		protected FU_DKZ10_ZW_Typ fUN_FUNKTIONSDATEN;
		/// <summary>
		/// A null list means the field is unset. decodeContent always assigns a new list, even when
		/// there are no items, so isSetRECHTSTATSACHE is true after any successful decode.
		/// </summary>
		protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;

		public KEY_FUN_Gruendung_Typ getKEY()
		{
			if( kEY == null )
			{
				throw new XBException( "field kEY not set" );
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
				if( kEY == null )
				{
					throw new XBException( "field kEY not set" );
				}
				return kEY;
			}
			set
			{
				kEY = value;
			}
		}

		public FU_DKZ10_ZW_Typ getFUN_FUNKTIONSDATEN()
		{
			if( fUN_FUNKTIONSDATEN == null )
			{
				throw new XBException( "field fUN_FUNKTIONSDATEN not set" );
			}
			return fUN_FUNKTIONSDATEN;
		}

		public bool isSetFUN_FUNKTIONSDATEN()
		{
			return fUN_FUNKTIONSDATEN != null;
		}

		public void setFUN_FUNKTIONSDATEN(FU_DKZ10_ZW_Typ value)
		{
			fUN_FUNKTIONSDATEN = value;
		}

		public FU_DKZ10_ZW_Typ FUN_FUNKTIONSDATEN 
		{
			get
			{
				if( fUN_FUNKTIONSDATEN == null )
				{
					throw new XBException( "field fUN_FUNKTIONSDATEN not set" );
				}
				return fUN_FUNKTIONSDATEN;
			}
			set
			{
				fUN_FUNKTIONSDATEN = value;
			}
		}

		/// <summary>
		/// The getter creates an empty list on first access, so calling it also makes
		/// isSetRECHTSTATSACHE return true.
		/// </summary>
		public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE()
		{
			if( rECHTSTATSACHE == null )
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
		/// There is no setter; callers add items to the returned list, and unsetRECHTSTATSACHE
		/// clears it back to null.
		/// </summary>
		public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE 
		{
			get
			{
				if( rECHTSTATSACHE == null )
				{
					rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
				}
				return rECHTSTATSACHE;
			}
		}

		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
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
				bool more;
				if( elementEmpty )
					more = false;
				else
				{
					more = XMLStreamHelper.moveToContentElement(reader);
				}
				if( more )
				{
					String localName = null;
					String nsURI = null;
					localName = reader.LocalName;
					nsURI = reader.NamespaceURI;
					// The nested decode reads KEY's own start tag, attributes and children;
					// afterwards moveToContentElement looks for the next sibling.
					if( more && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], nsURI, localName) )
					{
						kEY = new KEY_FUN_Gruendung_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						kEY.decode(reader, xbContext, false, false);
						more = XMLStreamHelper.moveToContentElement(reader);
						if( more )
						{
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					}
					else
					{
						if( more )
						{
							throw new XBUnexpectedElementException(nsURI, localName);
						}
						else
						{
							throw new XBOccurrencesException(0, "kEY");
						}
					}
					if( more && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], nsURI, localName) )
					{
						// The FU_DKZ10_ZW_Typ decode runs its own full decodeContent, so a problem
						// inside FUN_FUNKTIONSDATEN surfaces from here.
						fUN_FUNKTIONSDATEN = new FU_DKZ10_ZW_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
						more = XMLStreamHelper.moveToContentElement(reader);
						if( more )
						{
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					}
					else
					{
						if( more )
						{
							throw new XBUnexpectedElementException(nsURI, localName);
						}
						else
						{
							throw new XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
						}
					}
					int countrECHTSTATSACHE = 0;
					// Example: two RECHTSTATSACHE elements follow and then the content ends. The
					// loop runs twice, the list holds 2 items, more becomes false after the
					// second, the loop breaks, and the method returns false.
					rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
					if( more)
					{
						// The loop ends when content runs out (break) or when an element with
						// another name appears; in the second case that element fails the
						// decodeAllContent check below.
						while( XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2], nsURI, localName) )
						{
							RECHTSTATSACHE_Gruendung_Typ tmprECHTSTATSACHE = new RECHTSTATSACHE_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							tmprECHTSTATSACHE.decode(reader, xbContext, false, false);
							rECHTSTATSACHE.Add(tmprECHTSTATSACHE);
							countrECHTSTATSACHE++;
							more= XMLStreamHelper.moveToContentElement(reader);
							if( !more)
								break;
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					}
					if( decodeAllContent && more )
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					throw new XBOccurrencesException(0);
				}
				return more;
			}
			catch( XmlException xe )
			{
				throw new XBException(xe.ToString(), xe);
			}
		}

		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			if( kEY == null )
			{
				throw new XBException( "field kEY not set" );
			}
			encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			kEY.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			if( fUN_FUNKTIONSDATEN == null )
			{
				throw new XBException( "field fUN_FUNKTIONSDATEN not set" );
			}
			encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			// A null list and an empty list both write nothing; each item gets its own
			// RECHTSTATSACHE start and end tags around its encode.
			if( rECHTSTATSACHE != null )
			{
				foreach (RECHTSTATSACHE_Gruendung_Typ eltrECHTSTATSACHE in rECHTSTATSACHE)
				{
						encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
						eltrECHTSTATSACHE.encode(encoder, xbContext, null, false);
						encoder.encodeEndElement();
				}
			}
	
		}

		/// <summary>
		/// Follows the same sequence as FU_DKZ10_ZW_Typ.decode; the nested KEY and
		/// FUN_FUNKTIONSDATEN objects are decoded from inside decodeContent.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			bool more;
			for( more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute() )
			{
				String attrValue = reader.Value;
				String attrNS = reader.NamespaceURI;
				String attrName = reader.LocalName;
				String attrPrefix = reader.Prefix;
				if( attrNS.CompareTo( "http://www.w3.org/2001/XMLSchema-instance" ) != 0
						&& attrNS.CompareTo( "http://www.w3.org/2000/xmlns/" ) != 0 )
				{
					decodeAttr( attrName, attrNS, attrPrefix, attrValue, null, xbContext );
				}
			}
			validateAttrs(null);
			if( isNilled )
			{
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else
			{
				decodeContent(reader, xbContext, true);
			}
	
		}

			/// <summary>
			/// Nested children are encoded with a null declared type, so none of them gets an
			/// xsi:type attribute.
			/// </summary>
			public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
			{
				encodeNamespaces(encoder);
				if( elemDeclType != null &&
						(!XSD_TYPE.equals( elemDeclType )) )
				{
					encoder.encodeXsiType(XSD_TYPE);
				}
				encodeAttrs(encoder, xbContext);
				if( ignoreContent )
				{
					encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				}
				else
				{
					encodeContent(encoder, xbContext);
				}
		
			}
	}

	/// <summary>
	/// Holds exactly one required ZNRneu child.
	/// </summary>
	public class KEY_ZWL_Gruendung_Typ : XBComplexType
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","KEY_ZWL_Gruendung_Typ");
		protected static Object[] particleInfo = {new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZNRneu" ) };
		protected bool elementEmpty;
		protected String zNRneu;

		public String getZNRneu()
		{
			return zNRneu;
		}

		public void setZNRneu(String value)
		{
			zNRneu = value;
		}

		public String ZNRneu 
		{
			get
			{
				return zNRneu;
			}
			set
			{
				zNRneu = value;
			}
		}

		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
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
				bool more;
				// An empty element leaves more false, and the outer else throws because ZNRneu is
				// missing.
				if( elementEmpty )
					more = false;
				else
				{
					more = XMLStreamHelper.moveToContentElement(reader);
				}
				if( more )
				{
					String localName = null;
					String nsURI = null;
					localName = reader.LocalName;
					nsURI = reader.NamespaceURI;
					if( more && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], nsURI, localName) )
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						String strVal = reader.ReadString();
						// The text is converted through FB__A.decode, which is paired with
						// FB__A.encode in encodeContent.
						zNRneu = FB__A.decode(strVal, xbContext);
						more = XMLStreamHelper.moveToContentElement(reader);
					}
					else
					{
						if( more )
						{
							throw new XBUnexpectedElementException(nsURI, localName);
						}
						else
						{
							throw new XBOccurrencesException(0, "zNRneu");
						}
					}
					// Any element after ZNRneu is rejected, because decode passes decodeAllContent
					// as true.
					if( decodeAllContent && more )
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					throw new XBOccurrencesException(0);
				}
				return more;
			}
			catch( XmlException xe )
			{
				throw new XBException(xe.ToString(), xe);
			}
		}

		/// <summary>
		/// ZNRneu is written exactly once, and there is no null check on zNRneu before
		/// FB__A.encode.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			encoder.encodeStartElement("ZNRneu", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			String strVal = FB__A.encode(zNRneu, xbContext);
			encoder.encodeChars(strVal);
			encoder.encodeEndElement();
		}

		/// <summary>
		/// Same decode sequence as the other two classes: namespaces, emptiness, attributes, then
		/// either an empty-element check or decodeContent.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			bool more;
			for( more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute() )
			{
				String attrValue = reader.Value;
				String attrNS = reader.NamespaceURI;
				String attrName = reader.LocalName;
				String attrPrefix = reader.Prefix;
				if( attrNS.CompareTo( "http://www.w3.org/2001/XMLSchema-instance" ) != 0
						&& attrNS.CompareTo( "http://www.w3.org/2000/xmlns/" ) != 0 )
				{
					decodeAttr( attrName, attrNS, attrPrefix, attrValue, null, xbContext );
				}
			}
			validateAttrs(null);
			if( isNilled )
			{
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else
			{
				decodeContent(reader, xbContext, true);
			}
	
		}

			/// <summary>
			/// Same encode sequence as the other classes; ignoreContent writes xsi:nil and leaves
			/// out ZNRneu.
			/// </summary>
			public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
			{
				encodeNamespaces(encoder);
				if( elemDeclType != null &&
						(!XSD_TYPE.equals( elemDeclType )) )
				{
					encoder.encodeXsiType(XSD_TYPE);
				}
				encodeAttrs(encoder, xbContext);
				if( ignoreContent )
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
