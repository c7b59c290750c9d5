/*
 * Binds an XML complex type with one to eleven BEZEICHNUNG strings, each checked by FBString38,
 * followed by one required boolean AUSLAND element. decode notes whether the element is empty and
 * passes attributes outside the xsi and xmlns namespaces to decodeAttr. Unless the element is
 * nilled, decode then calls decodeContent, which reads the children in that fixed order into a
 * backing array with a separate count. encode writes xsi:type when the declared type differs, then
 * either marks the element nil or has encodeContent write the children in the same order.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
	using System;
	using System.Xml;

	public class FI_DKZ02_E_Typ : com.objsys.xbinder.runtime.XBComplexType
	{
		public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FI_DKZ02_E_Typ");
		/// <summary>
		/// Index 0 names BEZEICHNUNG and index 1 names AUSLAND; decodeContent matches the current
		/// child against them by namespace and local name.
		/// </summary>
		protected static System.Object [] particleInfo = new System.Object[] {new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "BEZEICHNUNG"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "AUSLAND")};
		/// <summary>
		/// Set by decode before decodeContent runs. When it is true, no children are looked for,
		/// and decoding fails with zero occurrences.
		/// </summary>
		protected bool elementEmpty;
		protected System.String[] bEZEICHNUNG;
		/// <summary>
		/// Count of valid entries. After decoding, the array has 11 slots while this count may be
		/// lower, so readers must go by the count.
		/// </summary>
		protected int _length_bEZEICHNUNG;
		protected bool aUSLAND;

		public System.String[] getBEZEICHNUNG()
		{
			if (bEZEICHNUNG == null)
			{
				throw new com.objsys.xbinder.runtime.XBException("field bEZEICHNUNG not set");
			}
			// Copies only the counted entries; three decoded names in an 11-slot array give a
			// 3-element result.
			System.String[] result = new System.String[_length_bEZEICHNUNG];
			System.Array.Copy(bEZEICHNUNG, 0, result, 0, _length_bEZEICHNUNG);
			return result;
		}

		public System.String getBEZEICHNUNG(int index)
		{
			if (bEZEICHNUNG == null)
			{
				throw new com.objsys.xbinder.runtime.XBException("field bEZEICHNUNG not set");
			}
			// Indexes at or past the count throw XBArrayException, even when the backing array has
			// room.
			if (index >= _length_bEZEICHNUNG)
			{
				throw new com.objsys.xbinder.runtime.XBArrayException(index);
			}
			return bEZEICHNUNG[index];
		}

		public int getBEZEICHNUNGLength()
		{
			if (bEZEICHNUNG == null)
			{
				throw new com.objsys.xbinder.runtime.XBException("field bEZEICHNUNG not set");
			}
			return _length_bEZEICHNUNG;
		}

		public bool isSetBEZEICHNUNG()
		{
			return bEZEICHNUNG != null;
		}

		public void setBEZEICHNUNG(System.String[] value)
		{
			// Copies the caller's array, so later changes to it do not reach this object.
			bEZEICHNUNG = new System.String[value.Length];
			value.CopyTo(bEZEICHNUNG, 0);
			_length_bEZEICHNUNG = value.Length;
		}

		public void setBEZEICHNUNG(int index, System.String value)
		{
			if (bEZEICHNUNG == null)
			{
				throw new com.objsys.xbinder.runtime.XBException("field bEZEICHNUNG not set");
			}
			if (index >= _length_bEZEICHNUNG)
			{
				throw new com.objsys.xbinder.runtime.XBArrayException(index);
			}
			bEZEICHNUNG[index] = value;
		}

		/// <summary>
		/// Allocates slots that start as null. Each slot must be filled through the indexed setter
		/// before encoding, because encodeContent passes every slot to FBString38.encode.
		/// </summary>
		public void setBEZEICHNUNG(int length)
		{
			_length_bEZEICHNUNG = length;
			bEZEICHNUNG = new System.String[length];
		}

		public System.String[] BEZEICHNUNG
		{
			get { return getBEZEICHNUNG();}
			set { setBEZEICHNUNG(value); }
		}

		public bool getAUSLAND()
		{
			return aUSLAND;
		}

		public void setAUSLAND(bool value)
		{
			aUSLAND = value;
		}

		public bool AUSLAND
		{
			get { return aUSLAND;}
			set { this.aUSLAND = value; }
		}

		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		/// <summary>
		/// Returns false for every attribute; decode ignores the result, so such attributes are
		/// skipped.
		/// </summary>
		protected virtual bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			return false;
		}

		protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{

		}

		protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				System.String _e_text = null;
				bool moreContent;
				System.String childName;
				System.String childNS;

				/* decode content particle */

				if (elementEmpty == false)
					moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				else
					moreContent = false;
				if (moreContent == true)
				{
					childName = reader.LocalName;
					childNS = reader.NamespaceURI;
				}
				else
				{
					// At least one BEZEICHNUNG is required, so an element with no child elements
					// fails here.
					throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
				}

				/* decode particle 0 from structure part 1 */

				_length_bEZEICHNUNG = 0;
				// Eleven is the maximum occurrence count, so the array never needs to grow.
				bEZEICHNUNG = new System.String[11];

				if (moreContent == true)
				{
					while ((com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[0]), childNS, childName)))
					{
						/* decode element bEZEICHNUNG */
						xbContext.decodeSchemaLocationAttrs(reader);
						_e_text = reader.ReadString();
						bEZEICHNUNG[_length_bEZEICHNUNG] = FBString38.decode(_e_text, xbContext);
						_length_bEZEICHNUNG++;

						/* check for more content */
						moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (moreContent == false)
						{
							break;
						}
						childName = reader.LocalName;
						childNS = reader.NamespaceURI;

						/* check max occurrence */
						if (_length_bEZEICHNUNG >= 11)
						{
							// After the eleventh name, the loop stops with the next child still
							// current. A twelfth BEZEICHNUNG therefore fails the AUSLAND match
							// below and raises XBUnexpectedElementException.
							break;
						}
					}
				}
				if (_length_bEZEICHNUNG < 1 && moreContent == false) throw new com.objsys.xbinder.runtime.XBOccurrencesException(_length_bEZEICHNUNG, "bEZEICHNUNG");
				if (_length_bEZEICHNUNG == 0 & moreContent == true) throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(childNS, childName);

				/* decode required element */
				if (moreContent == true && (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[1]), childNS, childName)))
				{
					xbContext.decodeSchemaLocationAttrs(reader);
					_e_text = reader.ReadString();
					// Collapsing first means surrounding whitespace or line breaks in the element
					// text are removed before parsing.
					_e_text = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(_e_text);
					aUSLAND = com.objsys.xbinder.runtime.XBSimpleType.parseBoolean(_e_text);
					/* check for more content */
					moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				}
				else if (moreContent == true) throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(childNS, childName);
				else throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "aUSLAND");

				// When decodeAllContent is false, any remaining children are left for the caller
				// and true is returned. decode always passes true, so an element after AUSLAND is
				// rejected.
				if (decodeAllContent == true && moreContent == true)
				{
					throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
				return moreContent;
			}
			catch (System.Xml.XmlException e)
			{
				// XML reader errors are rethrown as XBException, keeping the original as the inner
				// exception.
				throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
			}
		}

		protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			// Enforces the same 1 to 11 range as decoding before anything is written; an empty set
			// reports 0 and twelve entries report 12.
			if (bEZEICHNUNG == null || _length_bEZEICHNUNG < 1 || _length_bEZEICHNUNG > 11)
			{
				throw new com.objsys.xbinder.runtime.XBOccurrencesException(bEZEICHNUNG == null?0:_length_bEZEICHNUNG);
			}

			if (bEZEICHNUNG != null)
			{
				for (int j = 0; j < _length_bEZEICHNUNG; j++)
				{
					encoder.encodeStartElement("BEZEICHNUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					// Each name is validated again on output, so a null slot or a value over 38
					// characters throws after earlier BEZEICHNUNG elements have already been
					// written.
					System.String stext = FBString38.encode(bEZEICHNUNG[j], xbContext);
					encoder.encodeChars(stext);
					encoder.encodeEndElement();
				}
			}
			System.String __value;
			encoder.encodeStartElement("AUSLAND", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			// AUSLAND is always written, as false when it was never set, and the literal needs no
			// escaping.
			__value = aUSLAND == true?"true":"false";
			encoder.encodeCharsNoEscaping(__value);
			encoder.encodeEndElement();
		}

		public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);

			// check for empty element
			elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
			for (bool attrFound = reader.MoveToFirstAttribute(); attrFound; attrFound = reader.MoveToNextAttribute())
			{
				System.String _e_text = reader.Value;
				System.String _e_ns = reader.NamespaceURI;
				System.String _e_name = reader.LocalName;
				System.String _e_prefix = reader.Prefix;
				if (_e_ns.CompareTo( "http://www.w3.org/2001/XMLSchema-instance") != 0 && _e_ns.CompareTo( "http://www.w3.org/2000/xmlns/") != 0)
				{
					decodeAttr(_e_name, _e_ns, _e_prefix, _e_text, null, xbContext);
				}
			}
			validateAttrs(null);
			// decode content if this element is not nilled
			if (isNilled)
			{
				// A nilled element must have no content, and the fields keep their previous
				// values.
				com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
			}
			else
			{
				decodeContent(reader, xbContext, true);
			}
		}

		public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
				encoder.encodeXsiType(XSD_TYPE);
			encodeAttrs(encoder, xbContext);
			// With ignoreContent, the element is marked nil and the occurrence checks in
			// encodeContent do not run.
			if (ignoreContent)
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			else
				encodeContent(encoder, xbContext);
		}
	}
}
