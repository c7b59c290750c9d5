using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V3.ErvFdbAusgang
{
	/// <summary>
	/// Binding for a fee entry. Gebuehrentext is optional and at most 150 characters long; Waehrung
	/// and Betrag are required.
	/// </summary>
	public class KostenTyp : XBComplexType
	{

		/// <summary> 
		/// The builtin XML schema type name for this class.
		/// <P>Value is &quot;{ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3}KostenTyp&quot;
		/// </summary>
		/// <seealso cref="com.objsys.xbinder.runtime.XBQualifiedName">
		/// </seealso>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "KostenTyp");

		/// <summary> 
		/// Particle type information
		/// </summary>
		protected static System.Object[] particleInfo = new System.Object[]{new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Gebuehrentext"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Waehrung"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Betrag")};

		/// <summary> 
		/// Gets the value of the <B>Gebuehrentext</B> element. 
		/// <P>The value of the <B>Gebuehrentext</B> element depends upon the
		/// programming language (Smalltalk/Java/C++) used to represent
		/// the schema information.   
		/// <P>A runtime exception is thrown if the value
		/// of the <B>Gebuehrentext</B> element is not set.
		/// </summary>
		/// <seealso cref="#isSetGebuehrentext">
		/// </seealso>
		/// <returns>  the value of the <B>Gebuehrentext</B> element.  
		/// </returns>
		public System.String getGebuehrentext()
		{
			if (!_set_gebuehrentext)
			{
				throw new XBException("field gebuehrentext not set");
			}
			return gebuehrentext;
		}

		/// <summary> 
		/// Determines if the <B>Gebuehrentext</B> element has been set.
		/// </summary>
		/// <returns>  true, if the <B>Gebuehrentext</B> element has been set;
		/// false otherwise.
		/// </returns>
		/// <seealso cref="#getGebuehrentext">
		/// </seealso>
		/// <seealso cref="#setGebuehrentext">
		/// </seealso>
		public bool isSetGebuehrentext()
		{
			return this._set_gebuehrentext;
		}

		/// <summary> 
		/// Sets the value of the <B>Gebuehrentext</B> element.
		/// </summary>
		/// <seealso cref="#getGebuehrentext">
		/// </seealso>
		/// <seealso cref="#isSetGebuehrentext">
		/// </seealso>
		public void  setGebuehrentext(System.String value)
		{
			this.gebuehrentext = value;
			this._set_gebuehrentext = true;
		}

		/// <summary> 
		/// Unsets the value of the <B>Gebuehrentext</B> element.
		/// </summary>
		/// <seealso cref="#getGebuehrentext">
		/// </seealso>
		/// <seealso cref="#isSetGebuehrentext">
		/// </seealso>
		public void  setGebuehrentext()
		{
			this._set_gebuehrentext = false;
		}

		public System.String Gebuehrentext
		{
			get
			{
				if (!_set_gebuehrentext)
				{
					throw new XBException("field gebuehrentext not set");
				}
				return gebuehrentext;
			}

			set
			{
				this.gebuehrentext = value;
				this._set_gebuehrentext = true;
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
		public WaehrungTyp getWaehrung()
		{
			// Waehrung is a reference type, so null marks it as unset and no separate flag is
			// needed.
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
		public void  setWaehrung(WaehrungTyp value)
		{
			this.waehrung = value;
		}

		public WaehrungTyp Waehrung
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
		protected bool elementEmpty;

		protected System.String gebuehrentext;
		protected bool _set_gebuehrentext;

		protected WaehrungTyp waehrung;

		protected decimal betrag;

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
		/// Reads the children in schema order. A missing Waehrung or Betrag throws
		/// XBOccurrencesException, and an empty element also fails, because Waehrung is required.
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
						// the start of the subtree for the 'Gebuehrentext' element
						xbContext.decodeSchemaLocationAttrs(reader);

						System.String tmp = reader.ReadString();

						gebuehrentext = tmp;
						// The limit is 150 characters of the raw text, counted without any
						// whitespace trimming.
						if (gebuehrentext.Length > 150)
						{
							throw new XBLengthVioException(gebuehrentext.Length);
						}
						_set_gebuehrentext = true;
						more = XMLStreamHelper.moveToContentElement(reader);

						if (more)
						{
							localname = reader.LocalName;
							nsname = reader.NamespaceURI;
						}
					}	// if decode content


					if (more && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], nsname, localname))
					{
						// the start of the subtree for the 'Waehrung' element
						xbContext.decodeSchemaLocationAttrs(reader);

						System.String tmp = reader.ReadString();

						// Whitespace is collapsed before the currency check, so "  EUR " decodes
						// to EUR.
						tmp = XBSimpleType.whitespaceCollapse(tmp);
						waehrung = WaehrungTyp.decode(tmp, xbContext);
						more = XMLStreamHelper.moveToContentElement(reader);

						if (more)
						{
							localname = reader.LocalName;
							nsname = reader.NamespaceURI;
						}
					}					// if it is element start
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
					}					// if it is element start
					else
					{
						if (more)
						{
							throw new XBUnexpectedElementException(nsname, localname);
						}
						throw new XBOccurrencesException(0, "betrag");
					}


					if (decodeAllContent && more)
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}											// if element present
				else
				{
					// An empty KostenTyp element lacks the required Waehrung.
					throw new XBOccurrencesException(0);
				}
				return more;
			}
			catch(XmlException ex)
			{
				throw new XBException(ex.ToString(), ex);
			}
		}

		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{

			// encode element "Gebuehrentext"
			if (_set_gebuehrentext)
			{
				encoder.encodeStartElement("Gebuehrentext", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);

				// The length is checked after the start tag has been written, so the output is
				// left partial when the check fails.
				if (gebuehrentext.Length > 150)
				{
					throw new XBLengthVioException(gebuehrentext.Length);
				}

				System.String tmp = gebuehrentext;

				encoder.encodeChars(tmp);

				encoder.encodeEndElement();
			}
			// encode element "Waehrung"
			if (waehrung == null)
			{
				throw new XBException("field waehrung not set");
			}
			encoder.encodeStartElement("Waehrung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);

			System.String tmp2 = WaehrungTyp.encode(waehrung, xbContext);

			encoder.encodeChars(tmp2);

			encoder.encodeEndElement();
			// encode element "Betrag"
			encoder.encodeStartElement("Betrag", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);

			tmp2 = BetragTyp.encode(betrag, xbContext);

			// The decimal text is written unescaped, since formatted numbers contain no markup
			// characters.
			encoder.encodeCharsNoEscaping(tmp2);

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
			}	// for each attribute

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
