/*
 * Holds one Einziehung record (a code, a currency, an amount and a bank connection) and maps it to
 * and from its XML element in strict schema order. decode reads namespaces and records whether the
 * element is empty. It passes attributes to decodeAttr and then hands the children to
 * decodeContent, which expects EinschreiterCode, Waehrung, Betrag and Bankverbindung in that
 * order, each exactly once. encode writes an optional xsi:type and then either xsi:nil or the four
 * children; the enclosing start and end tags are written by the caller. The currency and the bank
 * connection count as unset while null.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V4.ErvFdbAusgang
{
	/// <summary>
	/// particleInfo lists the expected child names in the order decodeContent checks them, at
	/// indices 0 to 3; the same order is used by encodeContent.
	/// </summary>
	public class EinziehungTyp : XBComplexType
	{
		// XSD_TYPE_START
		public static readonly XBQualifiedName XSD_TYPE =
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "EinziehungTyp");
		// XSD_TYPE_END
		
		// PARTICLE_INFO_START
		protected static Object[] particleInfo = {
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "EinschreiterCode"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Waehrung"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Betrag"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Bankverbindung")
		};
		// PARTICLE_INFO_END


		protected bool elementEmpty = false;

		/// <summary>
		/// Has no set flag and no null check in the getter, so an unassigned code reads as null and
		/// is still handed to CodeTyp.encode by encodeContent.
		/// </summary>
		protected String           einschreiterCode;
		
		public String getEinschreiterCode()
		{
			return this.einschreiterCode;
		}
		
		public void setEinschreiterCode(String value)
		{
			this.einschreiterCode = value;
		}
		
		public String EinschreiterCode
		{
			get
			{
				return this.einschreiterCode;
			}
			
			set
			{
				this.einschreiterCode = value;
			}
		}
		/// <summary>
		/// Null means unset: the getter, the property and encodeContent all throw XBException while
		/// it is null.
		/// </summary>
		protected EinziehungTyp_Waehrung waehrung;
		
		public EinziehungTyp_Waehrung getWaehrung()
		{
		if (waehrung == null)
			throw new XBException("field waehrung not set");
			return waehrung;
		}
		
		/// <summary>
		/// Lets callers test for presence without the exception the getter raises on null.
		/// </summary>
		public bool isSetWaehrung()
		{
			return( waehrung != null );
		}
		
		public void setWaehrung(EinziehungTyp_Waehrung value)
		{
			waehrung = value;
		}
		
		public EinziehungTyp_Waehrung Waehrung
		{
			get
			{
				if (waehrung == null)
					throw new XBException("field waehrung not set");
				return waehrung;
			}
			
			set
			{
				waehrung = value;
			}
		}
		/// <summary>
		/// Has no set flag, so a never-assigned amount stays 0 and is still written as a Betrag
		/// element.
		/// </summary>
		protected decimal  betrag;
		
		public decimal getBetrag()
		{
			return this.betrag;
		}
		
		public void setBetrag(decimal value)
		{
			this.betrag = value;
		}
		
		public decimal Betrag
		{
			get
			{
				return this.betrag;
			}
			
			set
			{
				this.betrag = value;
			}
		}
		/// <summary>
		/// Null means unset, as with waehrung; encodeContent refuses to write the record until it
		/// is assigned.
		/// </summary>
		protected BankverbindungTyp bankverbindung;
		
		public BankverbindungTyp getBankverbindung()
		{
		if (bankverbindung == null)
			throw new XBException("field bankverbindung not set");
			return bankverbindung;
		}
		
		public bool isSetBankverbindung()
		{
			return( bankverbindung != null );
		}
		
		public void setBankverbindung(BankverbindungTyp value)
		{
			bankverbindung = value;
		}
		
		public BankverbindungTyp Bankverbindung
		{
			get
			{
				if (bankverbindung == null)
					throw new XBException("field bankverbindung not set");
				return bankverbindung;
			}
			
			set
			{
				bankverbindung = value;
			}
		}

		/// <summary>
		/// Empty because no attributes are declared; decode calls it with null after the attribute
		/// loop, and a subclass may override it.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		/// <summary>
		/// Returns false for every attribute, and decode ignores the result, so any foreign
		/// attribute is silently skipped.
		/// </summary>
		protected virtual bool decodeAttr(String name, String ns, String prefix,
			String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
		return false;
		}
		
		// ENCODE_ATTRIBUTES_START
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}
		// ENCODE_ATTRIBUTES_END
		
		// DECODE_CONTENT_START
		protected virtual bool decodeContent(XmlTextReader reader,
			XBContext xbContext, bool decodeAllContent)
		{
			// An XmlException from the reader is rewrapped as XBException in the catch below, so
			// callers only see the runtime's exception type.
			try
			{
				bool more;
				String localName = null;
				String nsUri = null;
				
				// elementEmpty is set by decode before this runs. For an empty element the reader
				// is not advanced, and the else branch below throws because children are required.
				if (elementEmpty)
				{
					more = false;
				}
				else
				{
					more = XMLStreamHelper.moveToContentElement(reader);
				}
				
				if (more)
				{
					// The name of the current child is cached here and refreshed after each
					// particle, so each check compares against the element the reader currently
					// stands on.
					localName = reader.LocalName;
					nsUri = reader.NamespaceURI;
				
					// EinschreiterCode must come first. A different element raises
					// XBUnexpectedElementException, while the end of the content raises
					// XBOccurrencesException naming the missing field.
					if (more &&
					    XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsUri, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						// ReadString consumes the element's text; unlike Waehrung and Betrag, the
						// code text is passed on without whitespace collapsing.
						String elemText = reader.ReadString();
						einschreiterCode = CodeTyp.decode(elemText, xbContext);
						// Moves to the next child. When none remains, more is false and every
						// later required particle falls into its occurrence exception.
						more = XMLStreamHelper.moveToContentElement(reader);
						if (more)
						{
							localName = reader.LocalName;
							nsUri = reader.NamespaceURI;
						}
					}
					else
					{
						if (more)
						{
							throw new XBUnexpectedElementException(nsUri, localName);
						}
						throw new XBOccurrencesException(0, "einschreiterCode");
					}
				
					if (more &&
					    XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsUri, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						String elemText = reader.ReadString();
						// The currency text is collapsed before the enum lookup, so only the
						// collapsed form has to match EUR.
						elemText = XBSimpleType.whitespaceCollapse(elemText);
						waehrung = EinziehungTyp_Waehrung.decode(elemText, xbContext);
						more = XMLStreamHelper.moveToContentElement(reader);
						if (more)
						{
							localName = reader.LocalName;
							nsUri = reader.NamespaceURI;
						}
					}
					else
					{
						if (more)
						{
							throw new XBUnexpectedElementException(nsUri, localName);
						}
						throw new XBOccurrencesException(0, "waehrung");
					}
				
					// Betrag is required third; its text is collapsed and then parsed by
					// BetragTyp.decode.
					if (more &&
					    XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], nsUri, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						String elemText = reader.ReadString();
						elemText = XBSimpleType.whitespaceCollapse(elemText);
						betrag = BetragTyp.decode(elemText, xbContext);
						more = XMLStreamHelper.moveToContentElement(reader);
						if (more)
						{
							localName = reader.LocalName;
							nsUri = reader.NamespaceURI;
						}
					}
					else
					{
						if (more)
						{
							throw new XBUnexpectedElementException(nsUri, localName);
						}
						throw new XBOccurrencesException(0, "betrag");
					}
				
					if (more &&
					    XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], nsUri, localName))
					{
						// A fresh BankverbindungTyp is created on each decode. It reads its own
						// attributes and children, with both flags false meaning not nilled and no
						// default.
						bankverbindung = new BankverbindungTyp();
						xbContext.decodeSchemaLocationAttrs(reader);
						bankverbindung.decode(reader, xbContext, false, false);
						// Names are not cached here because no particle follows; only the trailing
						// check below reads the reader position.
						more = XMLStreamHelper.moveToContentElement(reader);
					}
					else
					{
						if (more)
						{
							throw new XBUnexpectedElementException(nsUri, localName);
						}
						throw new XBOccurrencesException(0, "bankverbindung");
					}
				
					// With decodeAllContent true, any fifth child is rejected. With false, the
					// method returns true instead, leaving the reader on that element for the
					// caller.
					if(decodeAllContent && more)
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI,
							reader.LocalName);
					}
				}
				else
				{
					// This may happen if the type is restricted by
					// nillable elements.
					throw new XBOccurrencesException(0);
				}
				
				// true means the reader stands on a further element that this type did not
				// consume.
				return more;
			}
			catch (XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		}
		// DECODE_CONTENT_END

		// ENCODE_CONTENT_START
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			String _enc_val = null;
			
			// Children are written in the same order decodeContent expects, so encoded output can
			// be decoded back by this class.
			_enc_val = CodeTyp.encode(einschreiterCode, xbContext);
			encoder.encodeStartElement( "EinschreiterCode",
				_ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			encoder.encodeChars(_enc_val);
			encoder.encodeEndElement();
			// This check runs after EinschreiterCode has already been written, so a missing
			// currency fails with part of the element already in the encoder.
			if (waehrung == null)
				throw new XBException("field waehrung not set");
			_enc_val = EinziehungTyp_Waehrung.encode(waehrung, xbContext);
			encoder.encodeStartElement( "Waehrung",
				_ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			encoder.encodeChars(_enc_val);
			encoder.encodeEndElement();
			_enc_val = BetragTyp.encode(betrag, xbContext);
			encoder.encodeStartElement( "Betrag",
				_ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			// The formatted amount is written without XML escaping, unlike the code and currency
			// texts.
			encoder.encodeCharsNoEscaping(_enc_val);
			encoder.encodeEndElement();
			if (bankverbindung == null)
				throw new XBException("field bankverbindung not set");
			// The Bankverbindung tags are written here and bankverbindung.encode fills in the
			// content between them; a null elemDeclType means it adds no xsi:type.
			encoder.encodeStartElement("Bankverbindung",
                _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            bankverbindung.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
		// ENCODE_CONTENT_END

		// DECODE_START
		public virtual void decode(XmlTextReader reader, XBContext xbContext,
			bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces(reader);
			// Must run before decodeContent, which reads elementEmpty to decide whether to look
			// for children at all.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

			// Simple content not allowed

			// loop thru all the attributes
			for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs;
				 moreAttrs = reader.MoveToNextAttribute())
			{
				String text = reader.Value;
				String ns = reader.NamespaceURI;
				String name = reader.LocalName;
				String prefix = reader.Prefix;
				// The following two checks is a work-around for a bug/issue with Xerces
				// which seems to send the xmlns:prefix attributes as regular
				// attributes. Depending on how other parsers implement this
				// we may need to change this behavior in the future.
				if(ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance")!=0 &&
					ns.CompareTo("http://www.w3.org/2000/xmlns/")!=0)
				decodeAttr(name,ns,prefix,text,null,xbContext);
			}
			
			validateAttrs(null);

			// A nilled element must be empty; its content is not decoded and the fields keep their
			// current values.
			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else
			{
				// Passing true requires the whole element to be consumed, so trailing extra
				// children throw.
				decodeContent(reader, xbContext, true);
			}
		}
		// DECODE_END

		// ENCODE_START
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
			XBQualifiedName elemDeclType, bool ignoreContent)
		{
			base.encodeNamespaces(encoder);
			// xsi:type is added only when a declared type is given and differs from EinziehungTyp,
			// marking the actual type in the output.
			if (elemDeclType != null && ! XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			
			encodeAttrs(encoder, xbContext);
			
			// With ignoreContent, xsi:nil="true" is written in place of all children, so the
			// required-field checks in encodeContent are skipped.
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance",
					"xsi", "true");
			}
			else
			{
				encodeContent(encoder, xbContext);
			}
		}
		// ENCODE_END
	}
}
