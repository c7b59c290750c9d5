using System;
using System.Xml;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.Firmenbuch.V3.ErvFdbAusgang
{
	/// <summary>
	/// Binding for direct-debit collection details. EinschreiterCode, Waehrung, Betrag and
	/// Bankverbindung are all required in this order on decode, and Waehrung may only be EUR.
	/// </summary>
	public class EinziehungTyp:XBComplexType
	{
		
		/// <summary> 
		/// The builtin XML schema type name for this class.
		/// <P>Value is &quot;{ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3}EinziehungTyp&quot;
		/// </summary>
		/// <seealso cref="com.objsys.xbinder.runtime.XBQualifiedName">
		/// </seealso>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "EinziehungTyp");
		
		/// <summary> 
		/// Particle type information
		/// </summary>
		protected static System.Object[] particleInfo = new System.Object[]{new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "EinschreiterCode"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Waehrung"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Betrag"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Bankverbindung")};
		
		/// <summary> 
		/// Gets the value of the <B>EinschreiterCode</B> element. 
		/// <P>The value of the <B>EinschreiterCode</B> element depends upon the
		/// programming language (Smalltalk/Java/C++) used to represent
		/// the schema information.   
		/// </summary>
		/// <returns>  the value of the <B>EinschreiterCode</B> element.  
		/// </returns>
		public System.String getEinschreiterCode()
		{
			return einschreiterCode;
		}
		
		/// <summary> 
		/// Sets the value of the <B>EinschreiterCode</B> element.
		/// </summary>
		public void  setEinschreiterCode(System.String value)
		{
			this.einschreiterCode = value;
		}
		
		public System.String EinschreiterCode
		{
			get
			{
				return einschreiterCode;
			}
			
			set
			{
				this.einschreiterCode = value;
			}
		}
		
		/// <summary> 
		/// Gets the value of the <B>Waehrung</B> element. 
		/// <P>The value of the <B>Waehrung</B> element depends upon the
		/// programming language (Smalltalk/Java/C++) used to represent
		/// the schema information.   
		/// <P>A runtime exception is thrown if the value
		/// of the <B>Waehrung</B> element is not set.
		/// </summary>
		/// <seealso cref="#isSetWaehrung">
		/// </seealso>
		/// <returns>  the value of the <B>Waehrung</B> element.  
		/// </returns>
		public EinziehungTyp_Waehrung getWaehrung()
		{
			if (waehrung == null)
			{
				throw new XBException("field waehrung not set");
			}
			return waehrung;
		}
		
		/// <summary> 
		/// Determines if the <B>Waehrung</B> element has been set.
		/// </summary>
		/// <returns>  true, if the <B>Waehrung</B> element has been set;
		/// false otherwise.
		/// </returns>
		/// <seealso cref="#getWaehrung">
		/// </seealso>
		/// <seealso cref="#setWaehrung">
		/// </seealso>
		public bool isSetWaehrung()
		{
			return waehrung != null;
		}
		
		/// <summary> 
		/// Sets the value of the <B>Waehrung</B> element.
		/// </summary>
		/// <seealso cref="#getWaehrung">
		/// </seealso>
		/// <seealso cref="#isSetWaehrung">
		/// </seealso>
		public void  setWaehrung(EinziehungTyp_Waehrung value)
		{
			this.waehrung = value;
		}
		
		public EinziehungTyp_Waehrung Waehrung
		{
			get
			{
				if (waehrung == null)
				{
					throw new XBException("field waehrung not set");
				}
				return waehrung;
			}
			
			set
			{
				this.waehrung = value;
			}
		}
		
		/// <summary> 
		/// Gets the value of the <B>Betrag</B> element. 
		/// <P>The value of the <B>Betrag</B> element depends upon the
		/// programming language (Smalltalk/Java/C++) used to represent
		/// the schema information.   
		/// <P>A runtime exception is thrown if the value
		/// of the <B>Betrag</B> element is not set.
		/// </summary>
		/// <seealso cref="#isSetBetrag">
		/// </seealso>
		/// <returns>  the value of the <B>Betrag</B> element.  
		/// </returns>
		public decimal getBetrag()
		{
			return betrag;
		}
		
		/// <summary> 
		/// Sets the value of the <B>Betrag</B> element.
		/// </summary>
		/// <seealso cref="#getBetrag">
		/// </seealso>
		/// <seealso cref="#isSetBetrag">
		/// </seealso>
		public void  setBetrag(decimal value)
		{
			this.betrag = value;
		}
		
		public decimal Betrag
		{
			get
			{
				return betrag;
			}
			
			set
			{
				this.betrag = value;
			}
		}
		
		/// <summary> 
		/// Gets the value of the <B>Bankverbindung</B> element. 
		/// <P>The value of the <B>Bankverbindung</B> element depends upon the
		/// programming language (Smalltalk/Java/C++) used to represent
		/// the schema information.   
		/// <P>A runtime exception is thrown if the value
		/// of the <B>Bankverbindung</B> element is not set.
		/// </summary>
		/// <seealso cref="#isSetBankverbindung">
		/// </seealso>
		/// <returns>  the value of the <B>Bankverbindung</B> element.  
		/// </returns>
		public BankverbindungTyp getBankverbindung()
		{
			// The cast to object forces a reference comparison, so an overloaded == on
			// BankverbindungTyp is never used.
			if ((System.Object) bankverbindung == null)
			{
				throw new XBException("field bankverbindung not set");
			}
			return bankverbindung;
		}
		
		/// <summary> 
		/// Determines if the <B>Bankverbindung</B> element has been set.
		/// </summary>
		/// <returns>  true, if the <B>Bankverbindung</B> element has been set;
		/// false otherwise.
		/// </returns>
		/// <seealso cref="#getBankverbindung">
		/// </seealso>
		/// <seealso cref="#setBankverbindung">
		/// </seealso>
		public bool isSetBankverbindung()
		{
			return (System.Object) bankverbindung != null;
		}
		
		/// <summary> 
		/// Sets the value of the <B>Bankverbindung</B> element.
		/// </summary>
		/// <seealso cref="#getBankverbindung">
		/// </seealso>
		/// <seealso cref="#isSetBankverbindung">
		/// </seealso>
		public void  setBankverbindung(BankverbindungTyp value)
		{
			this.bankverbindung = value;
		}
		
		public BankverbindungTyp Bankverbindung
		{
			get
			{
				if ((System.Object) bankverbindung == null)
				{
					throw new XBException("field bankverbindung not set");
				}
				return bankverbindung;
			}
			
			set
			{
				this.bankverbindung = value;
			}
		}
		protected bool elementEmpty;
		
		protected System.String einschreiterCode;
		
		protected EinziehungTyp_Waehrung waehrung;
		
		protected decimal betrag;
		
		protected BankverbindungTyp bankverbindung;
		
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
		
		/// <summary>
		/// Decoding is strict: each of the four children must appear in order, exactly once. The
		/// first element that is missing or out of place throws.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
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
					more = XMLStreamHelper.moveToContentElement(reader);
				}
				System.String localname = null;
				System.String nsname = null;
				
				if (more)
				{
					localname = reader.LocalName;
					nsname = reader.NamespaceURI;
					
					if (more && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], nsname, localname))
					{
						// the start of the subtree for the 'EinschreiterCode' element
						xbContext.decodeSchemaLocationAttrs(reader);
						
						System.String tmp = reader.ReadString();
						
						// CodeTyp.decode gets the raw text with no whitespace collapse, unlike the
						// currency and the amount.
						einschreiterCode = CodeTyp.decode(tmp, xbContext);
						more = XMLStreamHelper.moveToContentElement(reader);
						
						if (more)
						{
							localname = reader.LocalName;
							nsname = reader.NamespaceURI;
						}
					}
					else
					{
						if (more)
						{
							throw new XBUnexpectedElementException(nsname, localname);
						}
						throw new XBOccurrencesException(0, "einschreiterCode");
					} // if it is element start
					
					
					if (more && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], nsname, localname))
					{
						// the start of the subtree for the 'Waehrung' element
						xbContext.decodeSchemaLocationAttrs(reader);
						
						System.String tmp = reader.ReadString();
						
						tmp = XBSimpleType.whitespaceCollapse(tmp);
						// Only EUR is accepted here. ATS, which WaehrungTyp allows, throws
						// XBEnumException.
						waehrung = EinziehungTyp_Waehrung.decode(tmp, xbContext);
						more = XMLStreamHelper.moveToContentElement(reader);
						
						if (more)
						{
							localname = reader.LocalName;
							nsname = reader.NamespaceURI;
						}
					}
					// if it is element start
					else
					{
						if (more)
						{
							throw new XBUnexpectedElementException(nsname, localname);
						}
						throw new XBOccurrencesException(0, "waehrung");
					}
					
					
					if (more && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2], nsname, localname))
					{
						// the start of the subtree for the 'Betrag' element
						xbContext.decodeSchemaLocationAttrs(reader);
						
						System.String tmp = reader.ReadString();
						
						tmp = XBSimpleType.whitespaceCollapse(tmp);
						betrag = BetragTyp.decode(tmp, xbContext);
						more = XMLStreamHelper.moveToContentElement(reader);
						
						if (more)
						{
							localname = reader.LocalName;
							nsname = reader.NamespaceURI;
						}
					}
					// if it is element start
					else
					{
						if (more)
						{
							throw new XBUnexpectedElementException(nsname, localname);
						}
						throw new XBOccurrencesException(0, "betrag");
					}
					
					
					if (more && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[3], nsname, localname))
					{
						// A fresh instance is created for each decode, so values from an earlier
						// decode never carry over into the nested object.
						bankverbindung = new BankverbindungTyp();
						// the start of the subtree for the 'Bankverbindung' element
						xbContext.decodeSchemaLocationAttrs(reader);
						// Decodes the nested element in full, with isNilled false, so xsi:nil is
						// not honoured for it.
						bankverbindung.decode(reader, xbContext, false, false);
						more = XMLStreamHelper.moveToContentElement(reader);
					}
					else
					{
						if (more)
						{
							throw new XBUnexpectedElementException(nsname, localname);
						}
						throw new XBOccurrencesException(0, "bankverbindung");
					} // if it is element start
					
					
					if (decodeAllContent && more)
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				// if element present
				else
				{
					// An empty EinziehungTyp element is rejected, since all its children are
					// required.
					throw new XBOccurrencesException(0);
				}
				return more;
			}
			catch(XmlException ex)
			{
				throw new XBException(ex.ToString(), ex);
			}
		}
		
		protected virtual void  encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			
			// encode element "EinschreiterCode"
			encoder.encodeStartElement("EinschreiterCode", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			
			// EinschreiterCode is encoded unconditionally. Whether a null code fails depends on
			// CodeTyp.encode.
			System.String tmp = CodeTyp.encode(einschreiterCode, xbContext);
			
			encoder.encodeChars(tmp);
			
			encoder.encodeEndElement();
			// encode element "Waehrung"
			if (waehrung == null)
			{
				throw new XBException("field waehrung not set");
			}
			encoder.encodeStartElement("Waehrung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			
			tmp = EinziehungTyp_Waehrung.encode(waehrung, xbContext);
			
			encoder.encodeChars(tmp);
			
			encoder.encodeEndElement();
			// encode element "Betrag"
			encoder.encodeStartElement("Betrag", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			
			tmp = BetragTyp.encode(betrag, xbContext);
			
			encoder.encodeCharsNoEscaping(tmp);
			
			encoder.encodeEndElement();
			// encode element "Bankverbindung"
			if ((System.Object) bankverbindung == null)
			{
				throw new XBException("field bankverbindung not set");
			}
			encoder.encodeStartElement("Bankverbindung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			
			// The element tag is written here and the nested object writes only its content inside
			// it. elemDeclType is null, so no xsi:type is added.
			bankverbindung.encode(encoder, xbContext, null, false);
			
			encoder.encodeEndElement();
		}
		
		public virtual void  decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);
			
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			
			
			for (bool nextAttr = reader.MoveToFirstAttribute(); nextAttr; nextAttr = reader.MoveToNextAttribute())
			{
				System.String text = reader.Value;
				System.String ns = reader.NamespaceURI;
				System.String name = reader.LocalName;
				System.String prefix = reader.Prefix;
				
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					decodeAttr(name, ns, prefix, text, null, xbContext);
				}
			} // for each attribute
			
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
		
		public virtual void  encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			if (!System.Object.Equals(elemDeclType, null) && !XSD_TYPE.equals(elemDeclType))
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
