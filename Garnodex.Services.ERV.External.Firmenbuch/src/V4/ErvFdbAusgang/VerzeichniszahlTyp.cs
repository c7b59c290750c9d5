/*
 * Holds a register number made of a numeric VZZahl and a two-digit VZJahr, both optional, and maps
 * it to and from its XML element. Presence of each part is tracked by its own set flag.
 * decodeContent reads VZZahl and then VZJahr, each only if present and in that order, and an empty
 * element decodes without error. encodeContent writes only the flagged parts. VZJahr is checked
 * against a two-digit pattern and an exact length of 2 on both decode and encode.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V4.ErvFdbAusgang
{
	/// <summary>
	/// particleInfo lists VZZahl at index 0 and VZJahr at index 1, the order both decodeContent and
	/// encodeContent follow.
	/// </summary>
	public class VerzeichniszahlTyp : XBComplexType
	{
		// XSD_TYPE_START
		public static readonly XBQualifiedName XSD_TYPE =
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "VerzeichniszahlTyp");
		// XSD_TYPE_END
		
		// PARTICLE_INFO_START
		protected static Object[] particleInfo = {
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "VZZahl"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "VZJahr")
		};
		// PARTICLE_INFO_END

		private static com.objsys.xbinder.runtime.XBPatternValidator vZJahr_patval =
			new XBPatternValidator();

		/// <summary>
		/// Registers the two-digit pattern once for the type; every VZJahr decode and encode
		/// validates against this shared validator.
		/// </summary>
		static VerzeichniszahlTyp()
		{
			vZJahr_patval.addPattern("[0-9]{2}");
		}

		protected bool elementEmpty = false;

		/// <summary>
		/// Being uint, it can only hold 0 through 4294967295. The flag beside it marks presence,
		/// since a value type has no null.
		/// </summary>
		protected uint     vZZahl;
		protected bool     _set_vZZahl = false;
		
		public uint getVZZahl()
		{
			if (!_set_vZZahl)
				throw new XBException("field vZZahl not set");
			return vZZahl;
		}
		
		public bool isSetVZZahl()
		{
			return(_set_vZZahl);
		}
		
		public void setVZZahl(uint value)
		{
			vZZahl = value;
			_set_vZZahl = true;
		}
		
		/// <summary>
		/// Clears only the flag; the number stays in the field but is no longer returned or
		/// encoded.
		/// </summary>
		public void setVZZahl()
		{
			_set_vZZahl = false;
		}
		
		public uint VZZahl
		{
			get
			{
				if (!_set_vZZahl)
					throw new XBException("field vZZahl not set");
				return vZZahl;
			}
			
			set
			{
				vZZahl = value;
				_set_vZZahl = true;
			}
		}
		/// <summary>
		/// Presence is tracked by _set_vZJahr, not by null.
		/// </summary>
		protected string   vZJahr;
		protected bool     _set_vZJahr = false;
		
		public string getVZJahr()
		{
			if (!_set_vZJahr)
				throw new XBException("field vZJahr not set");
			return vZJahr;
		}
		
		public bool isSetVZJahr()
		{
			return(_set_vZJahr);
		}
		
		public void setVZJahr(string value)
		{
			vZJahr = value;
			_set_vZJahr = true;
		}
		
		/// <summary>
		/// Clears the flag only; the stored text is kept but ignored.
		/// </summary>
		public void setVZJahr()
		{
			_set_vZJahr = false;
		}
		
		public string VZJahr
		{
			get
			{
				if (!_set_vZJahr)
					throw new XBException("field vZJahr not set");
				return vZJahr;
			}
			
			set
			{
				vZJahr = value;
				_set_vZJahr = true;
			}
		}

		/// <summary>
		/// Empty because no attributes are declared; decode calls it with null.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		/// <summary>
		/// Returns false for every attribute, and decode ignores the result.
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
				
				// For an empty element nothing is read. Unlike the other complex types here,
				// nothing is required, so the method simply returns false.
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
				}
				
				// VZZahl is optional. If the first child is missing or has another name, decoding
				// skips straight to the VZJahr check.
				if (more &&
				    XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsUri, localName))
				{
					xbContext.decodeSchemaLocationAttrs(reader);
					String elemText = reader.ReadString();
					// The text is collapsed before parsing, so surrounding whitespace does not
					// reach parseUInt32.
					elemText = XBSimpleType.whitespaceCollapse(elemText);
					vZZahl = XBSimpleType.parseUInt32(elemText);
					_set_vZZahl = true;
					more = XMLStreamHelper.moveToContentElement(reader);
					if (more)
					{
						localName = reader.LocalName;
						nsUri = reader.NamespaceURI;
					}
				}
				
				// VZJahr is optional too. Any element matching neither name falls through to the
				// decodeAllContent check.
				if (more &&
				    XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsUri, localName))
				{
					xbContext.decodeSchemaLocationAttrs(reader);
					String elemText = reader.ReadString();
					// The pattern is checked on the raw text, before the value is stored or its
					// flag set.
					vZJahr_patval.validate(elemText);
					vZJahr = elemText;
					// Independently of the pattern, this enforces a length of exactly 2; whenever
					// it is reached, a three-character value throws XBLengthVioException(3).
					if (vZJahr.Length < 2 || vZJahr.Length > 2) throw new XBLengthVioException(vZJahr.Length);
					_set_vZJahr = true;
					more = XMLStreamHelper.moveToContentElement(reader);
				}
				
				// An unknown first child, or anything after VZJahr, is rejected here when
				// decodeAllContent is true.
				if(decodeAllContent && more)
				{
					throw new XBUnexpectedElementException(reader.NamespaceURI,
						reader.LocalName);
				}
				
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
			// Each part is written only if flagged, so an object with neither part set produces an
			// element with no children.
			if(_set_vZZahl)
			{
				// uint.ToString yields only decimal digits, so the value is written without
				// escaping.
				String _enc_val_vZZahl = vZZahl.ToString();
				encoder.encodeStartElement( "VZZahl",
					_ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
				encoder.encodeCharsNoEscaping(_enc_val_vZZahl);
				encoder.encodeEndElement();
			}
			if(_set_vZJahr)
			{
				// Length and then pattern are checked before the tags are written, so an invalid
				// year set through the setter throws without producing a VZJahr element.
				if (vZJahr.Length < 2 || vZJahr.Length > 2) throw new XBLengthVioException(vZJahr.Length);
				String _txt_val_vZJahr = vZJahr;
				vZJahr_patval.validate(_txt_val_vZJahr);
				encoder.encodeStartElement( "VZJahr",
					_ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
				encoder.encodeChars(_txt_val_vZJahr);
				encoder.encodeEndElement();
			}
		}
		// ENCODE_CONTENT_END

		// DECODE_START
		public virtual void decode(XmlTextReader reader, XBContext xbContext,
			bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces(reader);
			// Must precede decodeContent, which uses elementEmpty to skip reading.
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

			// A nilled element must be empty, and the flags keep their prior values.
			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else
			{
				// Passing true makes any unconsumed child an error.
				decodeContent(reader, xbContext, true);
			}
		}
		// DECODE_END

		// ENCODE_START
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
			XBQualifiedName elemDeclType, bool ignoreContent)
		{
			base.encodeNamespaces(encoder);
			// xsi:type is written only when a declared type is given and differs from
			// VerzeichniszahlTyp.
			if (elemDeclType != null && ! XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			
			encodeAttrs(encoder, xbContext);
			
			// xsi:nil is written instead of the flagged children.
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
