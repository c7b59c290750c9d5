using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V3.ErvFdbAusgang
{
	/// <summary>
	/// Binding for a register number made of two child elements, VZZahl and VZJahr, each tracked by
	/// its own set flag. Both are optional here: decoding accepts either one, both or neither, and
	/// encoding writes only those that are set.
	/// </summary>
	public class VerzeichniszahlTyp : XBComplexType
	{

		/// <summary> 
		/// The builtin XML schema type name for this class.
		/// <P>Value is &quot;{ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3}VerzeichniszahlTyp&quot;
		/// </summary>
		/// <seealso cref="com.objsys.xbinder.runtime.XBQualifiedName">
		/// </seealso>
		public static readonly XBQualifiedName XSD_TYPE;

		/// <summary> 
		/// Particle type information
		/// </summary>
		protected static System.Object[] particleInfo;

		/// <summary>
		/// Fills particleInfo in schema order. decodeContent matches index 0 before index 1, so
		/// swapping the entries would break decoding of documents in schema order.
		/// </summary>
		static VerzeichniszahlTyp()
		{
			XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "VerzeichniszahlTyp");
			particleInfo = new System.Object[]{new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "VZZahl"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "VZJahr")};
			vZJahr_patval = new XBPatternValidator();
			// VZJahr must be exactly two digits, for example "07". Both decode and encode check
			// this pattern.
			vZJahr_patval.addPattern("[0-9]{2}");
		}

		/// <summary> 
		/// Gets the value of the <B>VZZahl</B> element. 
		/// <P>The value of the <B>VZZahl</B> element depends upon the
		/// programming language (Smalltalk/Java/C++) used to represent
		/// the schema information.   
		/// <P>A runtime exception is thrown if the value
		/// of the <B>VZZahl</B> element is not set.
		/// </summary>
		/// <seealso cref="#isSetVZZahl">
		/// </seealso>
		/// <returns>  the value of the <B>VZZahl</B> element.  
		/// </returns>
		public uint getVZZahl()
		{
			// A value type cannot show absence, so the flag tells an unset field apart from a real
			// 0.
			if (!_set_vZZahl)
			{
				throw new XBException("field vZZahl not set");
			}
			return vZZahl;
		}

		/// <summary> 
		/// Determines if the <B>VZZahl</B> element has been set.
		/// </summary>
		/// <returns>  true, if the <B>VZZahl</B> element has been set;
		/// false otherwise.
		/// </returns>
		/// <seealso cref="#getVZZahl">
		/// </seealso>
		/// <seealso cref="#setVZZahl">
		/// </seealso>
		public bool isSetVZZahl()
		{
			return this._set_vZZahl;
		}

		/// <summary> 
		/// Sets the value of the <B>VZZahl</B> element.
		/// </summary>
		/// <seealso cref="#getVZZahl">
		/// </seealso>
		/// <seealso cref="#isSetVZZahl">
		/// </seealso>
		public void  setVZZahl(uint value)
		{
			this.vZZahl = value;
			this._set_vZZahl = true;
		}

		/// <summary> 
		/// Unsets the value of the <B>VZZahl</B> element.
		/// </summary>
		/// <seealso cref="#getVZZahl">
		/// </seealso>
		/// <seealso cref="#isSetVZZahl">
		/// </seealso>
		public void  setVZZahl()
		{
			// Clears only the flag; the old number stays in the field but cannot be read or
			// encoded.
			this._set_vZZahl = false;
		}

		public uint VZZahl
		{
			get
			{
				if (!_set_vZZahl)
				{
					throw new XBException("field vZZahl not set");
				}
				return vZZahl;
			}

			set
			{
				this.vZZahl = value;
				this._set_vZZahl = true;
			}
		}

		/// <summary> 
		/// Gets the value of the <B>VZJahr</B> element. 
		/// <P>The value of the <B>VZJahr</B> element depends upon the
		/// programming language (Smalltalk/Java/C++) used to represent
		/// the schema information.   
		/// <P>A runtime exception is thrown if the value
		/// of the <B>VZJahr</B> element is not set.
		/// </summary>
		/// <seealso cref="#isSetVZJahr">
		/// </seealso>
		/// <returns>  the value of the <B>VZJahr</B> element.  
		/// </returns>
		public System.String getVZJahr()
		{
			if (!_set_vZJahr)
			{
				throw new XBException("field vZJahr not set");
			}
			return vZJahr;
		}

		/// <summary> 
		/// Determines if the <B>VZJahr</B> element has been set.
		/// </summary>
		/// <returns>  true, if the <B>VZJahr</B> element has been set;
		/// false otherwise.
		/// </returns>
		/// <seealso cref="#getVZJahr">
		/// </seealso>
		/// <seealso cref="#setVZJahr">
		/// </seealso>
		public bool isSetVZJahr()
		{
			return this._set_vZJahr;
		}

		/// <summary> 
		/// Sets the value of the <B>VZJahr</B> element.
		/// </summary>
		/// <seealso cref="#getVZJahr">
		/// </seealso>
		/// <seealso cref="#isSetVZJahr">
		/// </seealso>
		public void  setVZJahr(System.String value)
		{
			this.vZJahr = value;
			this._set_vZJahr = true;
		}

		/// <summary> 
		/// Unsets the value of the <B>VZJahr</B> element.
		/// </summary>
		/// <seealso cref="#getVZJahr">
		/// </seealso>
		/// <seealso cref="#isSetVZJahr">
		/// </seealso>
		public void  setVZJahr()
		{
			// Clears only the flag. The old string stays in the field but is never written out.
			this._set_vZJahr = false;
		}

		public System.String VZJahr
		{
			get
			{
				if (!_set_vZJahr)
				{
					throw new XBException("field vZJahr not set");
				}
				return vZJahr;
			}

			set
			{
				this.vZJahr = value;
				this._set_vZJahr = true;
			}
		}
		/// <summary>
		/// Set by decode when the start tag is self-closing. decodeContent then reads no children.
		/// </summary>
		protected bool elementEmpty;

		protected uint vZZahl;
		protected bool _set_vZZahl;

		/// <summary> 
		/// restrictions for field: <B>vZJahr</B>
		/// </summary>
		private static XBPatternValidator vZJahr_patval;

		protected System.String vZJahr;
		protected bool _set_vZJahr;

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
		/// Reads the optional children in schema order. It returns true if the reader still sits on
		/// an element afterwards. With decodeAllContent set, any element left over is rejected.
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
						// the start of the subtree for the 'VZZahl' element
						xbContext.decodeSchemaLocationAttrs(reader);

						// Collapsing the whitespace lets a value such as " 123 " parse. Negative
						// or non-numeric text fails in parseUInt32.
						System.String tmp = reader.ReadString();

						tmp = XBSimpleType.whitespaceCollapse(tmp);
						vZZahl = (uint) XBSimpleType.parseUInt32(tmp);
						_set_vZZahl = true;
						more = XMLStreamHelper.moveToContentElement(reader);

						if (more)
						{
							localname = reader.LocalName;
							nsname = reader.NamespaceURI;
						}
					}	// if decode content


					if (more && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], nsname, localname))
					{
						// the start of the subtree for the 'VZJahr' element
						xbContext.decodeSchemaLocationAttrs(reader);

						System.String tmp = reader.ReadString();


						// The pattern check runs on the raw text with no whitespace collapse. "
						// 07" is therefore rejected, and so is any text that is not exactly two
						// characters.
						vZJahr_patval.validate(tmp);
						vZJahr = tmp;
						// This repeats the exact length of 2 that the pattern already requires, so
						// a value of "7" or "007" fails here as well.
						if (vZJahr.Length < 2 || vZJahr.Length > 2)
						{
							throw new XBLengthVioException(vZJahr.Length);
						}
						_set_vZJahr = true;
						more = XMLStreamHelper.moveToContentElement(reader);
					}	// if decode content


					// A third element, or one out of order, ends up here. An example is VZJahr
					// placed before VZZahl.
					if (decodeAllContent && more)
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				return more;
			}
			catch(XmlException ex)
			{
				// Wraps XmlException so callers only have to handle XBException.
				throw new XBException(ex.ToString(), ex);
			}
		}

		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{

			// encode element "VZZahl"
			if (_set_vZZahl)
			{
				encoder.encodeStartElement("VZZahl", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);

				// Written without escaping, because the digits of a uint never need it.
				System.String tmp = vZZahl.ToString();

				encoder.encodeCharsNoEscaping(tmp);

				encoder.encodeEndElement();
			}
			// encode element "VZJahr"
			if (_set_vZJahr)
			{
				encoder.encodeStartElement("VZJahr", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);

				// Checks are made before writing the characters. A start tag has already been
				// emitted, though, so a failure leaves a partly written element in the encoder.
				if (vZJahr.Length < 2 || vZJahr.Length > 2)
				{
					throw new XBLengthVioException(vZJahr.Length);
				}
				System.String tmp = vZJahr;

				vZJahr_patval.validate(tmp);

				encoder.encodeChars(tmp);

				encoder.encodeEndElement();
			}
		}

		/// <summary>
		/// Order matters here: the empty-element check and the attributes are read while the reader
		/// is still on the start tag, and only then does it move on into the content.
		/// </summary>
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

				// Skips xsi: and xmlns attributes, which the runtime handles. Every other
				// attribute goes to decodeAttr, and this type ignores them all.
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					decodeAttr(name, ns, prefix, text, null, xbContext);
				}
			}	// for each attribute

			validateAttrs(null);

			// An element marked nil must have no content. Otherwise its children are decoded and
			// anything extra is rejected.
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
			// Writes xsi:type only when the declared type is a different one. With a null
			// elemDeclType nothing is added.
			if (!System.Object.Equals(elemDeclType, null) && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}

			encodeAttrs(encoder, xbContext);


			// ignoreContent writes xsi:nil="true" and no child elements, whatever fields are set.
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
