/*
 * Holds a cost entry (an optional fee text, a currency and an amount) and maps it to and from its
 * XML element. decode reads namespaces and attributes and then calls decodeContent, which accepts
 * an optional Gebuehrentext followed by the required Waehrung and Betrag, in that order.
 * encodeContent writes the same sequence and skips the fee text unless its flag is set. The
 * 150-character limit on the fee text is enforced both when decoding and when encoding. The
 * currency goes through WaehrungTyp, which allows ATS and EUR, and the amount through BetragTyp.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V4.ErvFdbAusgang
{
	/// <summary>
	/// particleInfo holds the three child names in checking order: index 0 is the optional fee
	/// text, and 1 and 2 are required.
	/// </summary>
	public class KostenTyp : XBComplexType
	{
		// XSD_TYPE_START
		public static readonly XBQualifiedName XSD_TYPE =
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "KostenTyp");
		// XSD_TYPE_END
		
		// PARTICLE_INFO_START
		protected static Object[] particleInfo = {
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Gebuehrentext"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Waehrung"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Betrag")
		};
		// PARTICLE_INFO_END


		protected bool elementEmpty = false;

		/// <summary>
		/// Presence is tracked by _set_gebuehrentext rather than by null. Both the setter and the
		/// property set the flag.
		/// </summary>
		protected String gebuehrentext;
		protected bool   _set_gebuehrentext = false;
		
		public String getGebuehrentext()
		{
			// Throws while the flag is clear, even if the field still holds text from an earlier
			// assignment.
			if (!_set_gebuehrentext)
				throw new XBException("field gebuehrentext not set");
			return gebuehrentext;
		}
		
		public bool isSetGebuehrentext()
		{
			return(_set_gebuehrentext);
		}
		
		public void setGebuehrentext(String value)
		{
			gebuehrentext = value;
			_set_gebuehrentext = true;
		}
		
		/// <summary>
		/// Clears only the flag. The old text stays in the field but is neither returned by the
		/// getter nor encoded.
		/// </summary>
		public void setGebuehrentext()
		{
			_set_gebuehrentext = false;
		}
		
		public String Gebuehrentext
		{
			get
			{
				if (!_set_gebuehrentext)
					throw new XBException("field gebuehrentext not set");
				return gebuehrentext;
			}
			
			set
			{
				gebuehrentext = value;
				_set_gebuehrentext = true;
			}
		}
		/// <summary>
		/// Null means unset. The getter, the property and encodeContent throw XBException while it
		/// is null.
		/// </summary>
		protected WaehrungTyp  waehrung;
		
		public WaehrungTyp getWaehrung()
		{
		if (waehrung == null)
			throw new XBException("field waehrung not set");
			return waehrung;
		}
		
		public bool isSetWaehrung()
		{
			return( waehrung != null );
		}
		
		public void setWaehrung(WaehrungTyp value)
		{
			waehrung = value;
		}
		
		public WaehrungTyp Waehrung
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
		/// Has no set flag, so an unassigned amount is 0 and is always written.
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
		/// Empty because no attributes are declared; decode calls it with null, and a subclass may
		/// override it.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		/// <summary>
		/// Rejects nothing: it returns false for every attribute and decode ignores the result.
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
			// An XmlException is rewrapped as XBException in the catch below.
			try
			{
				bool more;
				String localName = null;
				String nsUri = null;
				
				// Set by decode from the start tag. An empty element skips reading, and the else
				// branch below throws because Waehrung and Betrag are required.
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
					localName = reader.LocalName;
					nsUri = reader.NamespaceURI;
				
					// Gebuehrentext is optional. If the first child has another name, nothing is
					// thrown and the same name is tested against Waehrung next.
					if (more &&
					    XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsUri, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						String elemText = reader.ReadString();
						// The text is stored as read, without whitespace collapsing, so the length
						// counts raw characters: 150 passes, while 151 throws
						// XBLengthVioException(151).
						gebuehrentext = elemText;
						if (gebuehrentext.Length > 150) throw new XBLengthVioException(gebuehrentext.Length);
						// The flag is set only once the length check has passed.
						_set_gebuehrentext = true;
						more = XMLStreamHelper.moveToContentElement(reader);
						if (more)
						{
							localName = reader.LocalName;
							nsUri = reader.NamespaceURI;
						}
					}
				
					// Waehrung is required, whether or not Gebuehrentext came before it.
					if (more &&
					    XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsUri, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						String elemText = reader.ReadString();
						elemText = XBSimpleType.whitespaceCollapse(elemText);
						// WaehrungTyp.decode applies its pattern and then accepts only ATS or EUR.
						waehrung = WaehrungTyp.decode(elemText, xbContext);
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
				
					if (more &&
					    XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], nsUri, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						String elemText = reader.ReadString();
						elemText = XBSimpleType.whitespaceCollapse(elemText);
						betrag = BetragTyp.decode(elemText, xbContext);
						// This is the last particle, so names are not cached; the check below uses
						// the reader directly.
						more = XMLStreamHelper.moveToContentElement(reader);
					}
					else
					{
						if (more)
						{
							throw new XBUnexpectedElementException(nsUri, localName);
						}
						throw new XBOccurrencesException(0, "betrag");
					}
				
					// With decodeAllContent true, any child after Betrag is rejected. With false,
					// the method returns true instead.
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
				
				// true means an unconsumed element follows.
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
			
			// The fee text is written only when flagged. The length rule is checked again, so an
			// overlong value set through the setter throws before its tags are written.
			if(_set_gebuehrentext)
			{
				if (gebuehrentext.Length > 150) throw new XBLengthVioException(gebuehrentext.Length);
				String _txt_val_gebuehrentext = gebuehrentext;
				encoder.encodeStartElement( "Gebuehrentext",
					_ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
				// Written with escaping, since the fee text is free text.
				encoder.encodeChars(_txt_val_gebuehrentext);
				encoder.encodeEndElement();
			}
			// Checked after any Gebuehrentext output, so a missing currency fails with that
			// element already written.
			if (waehrung == null)
				throw new XBException("field waehrung not set");
			_enc_val = WaehrungTyp.encode(waehrung, xbContext);
			encoder.encodeStartElement( "Waehrung",
				_ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			encoder.encodeChars(_enc_val);
			encoder.encodeEndElement();
			_enc_val = BetragTyp.encode(betrag, xbContext);
			encoder.encodeStartElement( "Betrag",
				_ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			// The formatted amount goes out unescaped, unlike the currency text.
			encoder.encodeCharsNoEscaping(_enc_val);
			encoder.encodeEndElement();
		}
		// ENCODE_CONTENT_END

		// DECODE_START
		public virtual void decode(XmlTextReader reader, XBContext xbContext,
			bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces(reader);
			// Must precede decodeContent, which depends on elementEmpty.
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

			// A nilled element must be empty; the fields keep their prior values.
			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else
			{
				// Passing true makes trailing extra children an error.
				decodeContent(reader, xbContext, true);
			}
		}
		// DECODE_END

		// ENCODE_START
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
			XBQualifiedName elemDeclType, bool ignoreContent)
		{
			base.encodeNamespaces(encoder);
			// xsi:type is written only when a declared type is given and differs from KostenTyp.
			if (elemDeclType != null && ! XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			
			encodeAttrs(encoder, xbContext);
			
			// xsi:nil replaces the children, so the currency null check in encodeContent is not
			// reached.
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
