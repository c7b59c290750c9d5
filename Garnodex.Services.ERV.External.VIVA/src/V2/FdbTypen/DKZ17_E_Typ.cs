/*
 * Binds one XML schema complex type to a C# object: one or two AUSL_SITZ strings followed by
 * exactly one AUSL_FN string, in that order. The static factory picks this class or one of two
 * derived classes from a qualified type name. decode reads namespaces, attributes and then child
 * content from an XmlTextReader. encode writes an optional xsi:type, then either xsi:nil or the
 * child elements. The repeated element is kept as an array plus a separate count, and decoding and
 * encoding both enforce the one-to-two limit.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
	public class DKZ17_E_Typ : XBComplexType
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DKZ17_E_Typ");
		/// <summary>
		/// A null name or this type's own name yields the base class, each derived type's XSD_TYPE
		/// yields that subclass, and any other name throws with the name in the message.
		/// </summary>
		public static DKZ17_E_Typ createObject(XBQualifiedName type)
		{
			if (type == null || type.equals(XSD_TYPE))
			{
				return new DKZ17_E_Typ();
			}
			else if (type.equals(FI_DKZ17_E_Typ.XSD_TYPE))
			{
				return new FI_DKZ17_E_Typ();
			}
			else if (type.equals(ZW_DKZ17_E_Typ.XSD_TYPE))
			{
				return new ZW_DKZ17_E_Typ();
			}
			else
			{
				throw new XBValidationException("unknown type:" + (type == null ? null : type.ToString()));
			}
		}
		/// <summary>
		/// decode sets this from the start tag before calling decodeContent, which reads it to skip
		/// the content scan, so decodeContent depends on decode running first.
		/// </summary>
		protected bool elementEmpty = false;
		/// <summary>
		/// Index 0 is AUSL_SITZ and index 1 is AUSL_FN; decodeContent checks elements against them
		/// in this order.
		/// </summary>
		protected static Object[] particleInfo = {
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "AUSL_SITZ"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "AUSL_FN")};

		protected String[] aUSL_SITZ;
		/// <summary>
		/// The number of used entries in aUSL_SITZ, which can be fewer than its length: after
		/// decoding a single AUSL_SITZ the array has 2 slots but this count is 1.
		/// </summary>
		protected int _length_aUSL_SITZ;
		protected String aUSL_FN;

		public String[] getAUSL_SITZ()
		{
			if (aUSL_SITZ == null) {
				throw new XBException("field aUSL_SITZ not set");
			}
			// Returns a copy cut to the used count, so the empty slot is never exposed and callers
			// cannot change the internal array.
			String[] ret = new String[_length_aUSL_SITZ];
			Array.Copy(aUSL_SITZ, ret, _length_aUSL_SITZ);
			return (ret);
		}
		public String getAUSL_SITZ(int index)
		{
			if (aUSL_SITZ == null) {
				throw new XBException("field aUSL_SITZ not set");
			}
			if (index >= _length_aUSL_SITZ) {
				throw new XBArrayException(index);
			}
			return (aUSL_SITZ[index]);
		}

		public int getAUSL_SITZLength()
		{
			if (aUSL_SITZ == null) {
				throw new XBException("field aUSL_SITZ not set");
			}
			return (_length_aUSL_SITZ);
		}

		public Boolean isSetAUSL_SITZ()
		{
			return (aUSL_SITZ != null) ? true : false;
		}

		public void setAUSL_SITZ(String[] value)
		{
			// The input is copied, so later changes to the caller's array do not reach this
			// object; a null value fails at value.Length.
			aUSL_SITZ = new String[value.Length];
			value.CopyTo(aUSL_SITZ, 0);
			_length_aUSL_SITZ = value.Length;
		}
		public void setAUSL_SITZ(int index, String value)
		{
			if (aUSL_SITZ == null) {
				throw new XBException("field aUSL_SITZ not set");
			}
			if (index >= _length_aUSL_SITZ) {
				throw new XBArrayException(index);
			}
			aUSL_SITZ[index] = value;
		}

		/// <summary>
		/// Allocates `length` null slots to be filled by index; encodeContent rejects a count
		/// outside 1 to 2 only when encoding.
		/// </summary>
		public void setAUSL_SITZ(int length)
		{
			_length_aUSL_SITZ = length;
			aUSL_SITZ = new String[length];
		}


		public String[] AUSL_SITZ
		{
			get
			{
				if (aUSL_SITZ == null) {
					throw new XBException("field aUSL_SITZ not set");
				}
				String[] ret = new String[_length_aUSL_SITZ];
				Array.Copy(aUSL_SITZ, ret, _length_aUSL_SITZ);
				return (ret);
			}
			set
			{
				aUSL_SITZ = value;
				aUSL_SITZ = new String[value.Length];
				value.CopyTo(aUSL_SITZ, 0);
				_length_aUSL_SITZ = value.Length;
			}
		}

		public String getAUSL_FN()
		{
			return (aUSL_FN);
		}

		public void setAUSL_FN(String value)
		{
			aUSL_FN = value;
		}

		public String AUSL_FN
		{
			get
			{
				return aUSL_FN;
			}
			set
			{
				aUSL_FN = value;
			}
		}


		protected virtual void validateAttrs(Boolean[] _attrPresenceFlags)
		{

		}

		/// <summary>
		/// Returns false for every attribute, so decode ignores attributes here; subclasses may
		/// override these three hooks.
		/// </summary>
		protected virtual Boolean decodeAttr(String name, String ns, String prefix, String text, Boolean[] _attrPresenceFlags, XBContext xbContext)
		{
			return (false);
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{

		}

		protected virtual Boolean decodeContent(XmlTextReader reader, XBContext xbContext, Boolean decodeAllContent)
		{
			try
			{
				Boolean more;
				// For an empty element `more` stays false, so decoding ends at the exception at
				// the bottom because the content is required.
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
					String localName = null;
					String namespaceURI = null;
					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;
					_length_aUSL_SITZ = 0;
					// Two slots, which is the most AUSL_SITZ elements accepted.
					aUSL_SITZ = new String[2];
					if (more)
					{
						// Reads consecutive AUSL_SITZ elements until a different name appears,
						// content ends, or two have been read. For SITZ, SITZ, FN the count
						// reaches 2, the loop breaks, and the current name is FN.
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))
						{
							xbContext.decodeSchemaLocationAttrs(reader);
							String __textValue = reader.ReadString();
							aUSL_SITZ[_length_aUSL_SITZ] = FBString52.decode(__textValue, xbContext);
							_length_aUSL_SITZ++;
							more = XMLStreamHelper.moveToContentElement(reader);
							if (!more)
							{
								break;
							}

							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
							if (_length_aUSL_SITZ >= 2)
							{
								break;
							}
						}
					}
					// With no AUSL_SITZ, the error depends on what follows: end of content gives
					// an occurrence error, while another element gives an unexpected-element
					// error.
					if (_length_aUSL_SITZ < 1 && !more)
					{
						throw new XBOccurrencesException(_length_aUSL_SITZ, "aUSL_SITZ");
					}
					if (_length_aUSL_SITZ == 0 && more)
					{
						throw new XBUnexpectedElementException(namespaceURI, localName);
					}

					// AUSL_FN must come right after the AUSL_SITZ run, so a third AUSL_SITZ is
					// reported as unexpected at this point.
					if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						String __textValue = reader.ReadString();
						aUSL_FN = FBString114.decode(__textValue, xbContext);
						more = XMLStreamHelper.moveToContentElement(reader);
					}
					else
					{
						if (more)
						{
							throw new XBUnexpectedElementException(namespaceURI, localName);
						}
						else
						{
							throw new XBOccurrencesException(0, "aUSL_FN");
						}
					}

					// Leftover elements are an error only when decodeAllContent is set; otherwise
					// `more` is returned so a caller can keep reading.
					if (decodeAllContent && more)
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					throw new XBOccurrencesException(0);
				}
				return (more);
			}
			catch (XmlException e)
			{
				// XmlException is wrapped in XBException, so callers deal with one exception
				// family.
				throw new XBException(e.ToString(), e);
			}
		}

		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			// Checks the 1-to-2 count before anything is written, so a bad count produces no
			// partial output.
			if (aUSL_SITZ == null || _length_aUSL_SITZ < 1 || _length_aUSL_SITZ > 2)
			{
				throw new XBOccurrencesException((aUSL_SITZ == null) ? 0 : _length_aUSL_SITZ);
			}

			String __text;
			if (aUSL_SITZ != null)
			{
				for (int i = 0; i < _length_aUSL_SITZ; i++)
				{
					encoder.encodeStartElement("AUSL_SITZ", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					__text = FBString52.encode(aUSL_SITZ[i], xbContext);
					encoder.encodeChars(__text);
					encoder.encodeEndElement();
				}
			}
			encoder.encodeStartElement("AUSL_FN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			__text = FBString114.encode(aUSL_FN, xbContext);
			encoder.encodeChars(__text);
			encoder.encodeEndElement();
		}

		public virtual void decode(XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault)
		{
			this.decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			// Attributes in the XML Schema instance and xmlns namespaces are skipped; every other
			// attribute goes to decodeAttr.
			for (Boolean more = reader.MoveToFirstAttribute(); more;
					more = reader.MoveToNextAttribute())
			{
				String value = reader.Value;
				String namespaceURI = reader.NamespaceURI;
				String localName = reader.LocalName;
				String prefix = reader.Prefix;
				if (namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					this.decodeAttr(localName, namespaceURI, prefix, value, null, xbContext);

				}
			}
			this.validateAttrs(null);
			// A nilled element must have no content, and its fields stay unset.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			this.decodeContent(reader, xbContext, true);
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, Boolean ignoreContent)
		{
			this.encodeNamespaces(encoder);
			// xsi:type is written only when a declared type is given and differs from this class's
			// type, so the actual type appears in the output.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// Writes xsi:nil="true" after the attributes and no child elements.
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			this.encodeContent(encoder, xbContext);
		}
	}
}
