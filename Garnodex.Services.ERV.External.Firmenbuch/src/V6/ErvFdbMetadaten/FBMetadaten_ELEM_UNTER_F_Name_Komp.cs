/*
 * Binds an element whose content is a sequence of 1 to 11 Z child elements, each a string checked
 * by Alphanumerisch38. decode handles namespaces and attributes, then decodeContent fills the z
 * array and its count _length_z; encode writes namespaces, an optional xsi:type, and then one Z
 * element per stored entry. z and _length_z are shared state: _length_z, not z.Length, is the live
 * count, and most accessors throw XBException until z has been set.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V6.ErvFdbMetadaten
{
	/**
	*  Code for local complexType: FBMetadaten_ELEM_UNTER_F_Name_Komp
	*/
	public class FBMetadaten_ELEM_UNTER_F_Name_Komp: XBComplexType
	{
		public static readonly XBQualifiedName XSD_TYPE =
		          new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "FBMetadaten_ELEM_UNTER_F_Name_Komp");
		          
		/// <summary>
		/// Qualified name of the only child element; decodeContent compares each child against it.
		/// </summary>
		protected static System.Object[] particleInfo = new System.Object[]
			{
				new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7","Z")
			};

		/// <summary>
		/// Set by decode from checkEmptyElement; when it is true, decodeContent does not look for
		/// children.
		/// </summary>
		protected bool elementEmpty;
		protected String[] z;
		
		/// <summary>
		/// Number of used slots in z. After decoding it can be smaller than z.Length, because
		/// decodeContent always allocates 11 slots.
		/// </summary>
		protected int _length_z;
		
		// ------------------------  z property  ----------------------------- //
		              
		public String[] getZ()
		{
			if (z == null)
				throw new XBException("field z not set");
			String[] retValue;
			// Returns a copy of only the used slots. For example, 3 decoded names give a 3-element
			// array even though z holds 11 slots.
			retValue = new String[_length_z];
			Array.Copy(z, retValue, _length_z);
			return retValue;
		}
		public String getZ(int index)
		{
			if (z == null)
			    throw new XBException("field z not set");
			// Any index at or beyond _length_z throws XBArrayException, even when z has spare
			// capacity.
			if( index >= _length_z )        throw new XBArrayException(index);
			return z[index];
		}
		public int getZLength()
		{
			if (z == null)
			    throw new XBException("field z not set");
			return _length_z;
		}

		public bool isSetZ()
		{
			return z != null;
		}
		              
		public void setZ(
			String[] value)
		{
			// Stores a shallow copy, so later changes to the caller's array do not reach this
			// object.
			z = (String[])value.Clone();
			_length_z = value.Length;
		}
		public void setZ(int index, String value)
		{
			if (z == null)
			    throw new XBException("field z not set");
			if( index >= _length_z )		throw new XBArrayException(index);
			z[index] = value;
		}
		/// <summary>
		/// Allocates length empty slots to be filled through setZ(index, value). Every slot must
		/// hold a value before encodeContent runs, because it validates each entry.
		/// </summary>
		public void setZ(int length)
		{
			_length_z = length;
			z = new String[length];
		}
		public String[] Z
		{
		get 
		{
			if (z == null)
				throw new XBException("field z not set");
			String[] retValue;
			retValue = new String[_length_z];
			Array.Copy(z, retValue, _length_z);
			return retValue;
		} 
		// Behaves like setZ(String[]): the stored array is a clone, and its length becomes the
		// count.
		set 
		{
			z = value;
			z = (String[])value.Clone();
			_length_z = value.Length;
		}
		}

		/// <summary>
		/// No attributes are declared for this type: validateAttrs and encodeAttrs do nothing, and
		/// decodeAttr reports every attribute as not handled.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		protected virtual bool decodeAttr(String name, String ns, String prefix,
			String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}
		

		/// <summary>
		/// Returns whether the reader is left on a further content element; the caller treats that
		/// as an error when decodeAllContent is true.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext,
			bool decodeAllContent)
		{
			try
			{
				bool _next;

				// An empty element has no children, so _next is false and the else branch below
				// throws XBOccurrencesException(0).
				if (elementEmpty == true)
					_next = false;
				else
					_next = XMLStreamHelper.moveToContentElement(reader);

				#region Array start
				if (_next)
				{
					String localName = null;
					String nsURI = null;
					localName = reader.LocalName;
					nsURI = reader.NamespaceURI;

					// Resets the count and allocates the schema maximum of 11 slots, replacing any
					// earlier array.
					_length_z = 0;
					z = new String[11];
;
					if (_next)
					{

						// Reads consecutive Z elements and stops at a child with another name, at
						// the end of content, or after the 11th entry. For example, four Z
						// children followed by nothing leave _length_z at 4 and _next false.
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, localName))
						{
							xbContext.decodeSchemaLocationAttrs(reader);

							String elemValue = reader.ReadString();
							z[_length_z] = Alphanumerisch38.decode(elemValue, xbContext);
							_length_z++;

							_next = XMLStreamHelper.moveToContentElement(reader);
							// After 11 entries the loop stops even if another element follows. A
							// 12th Z then stays pending, and with decodeAllContent it causes
							// XBUnexpectedElementException below.
							if( ! _next || ( _length_z >= 11 ))break;

							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						} // while...
					}

							// Zero entries with nothing after them means the required Z is
							// missing. Zero entries with a different element present means that
							// element is unexpected.
							if( _length_z < 1 && !_next)
								throw new XBOccurrencesException(_length_z, "z");

							if( _length_z == 0 && _next)
								throw new XBUnexpectedElementException(
									nsURI, localName);
				}
				#endregion
				else
					throw new XBOccurrencesException(0);

				if( decodeAllContent && _next)
					throw new XBUnexpectedElementException(
						reader.NamespaceURI, reader.LocalName);

				return _next;
			}
			catch (XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// Refuses to write unless 1 to 11 entries are stored, and throws XBOccurrencesException
		/// with the current count, or 0 if z is unset.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			if( z == null ||
				_length_z < 1 ||
				_length_z > 11)
				throw new XBOccurrencesException(z==null?0:_length_z);  
			#region Array Start
			if (z != null)
			for (int arrSize = 0; arrSize < _length_z; arrSize++)
			{
				encoder.encodeStartElement(
					"Z", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);

				// Each entry is revalidated for a length of 1 to 38 and for allowed characters. An
				// invalid entry aborts encoding after the earlier Z elements have already been
				// written.
				String tmp_z = Alphanumerisch38.encode(z[arrSize], xbContext);
				encoder.encodeChars(tmp_z);
				encoder.encodeEndElement();
			}
			#endregion
			
			
		}

		public virtual void decode(XmlTextReader reader, XBContext xbContext,
			bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);

			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

			for (bool _hasAttr = reader.MoveToFirstAttribute(); _hasAttr;
				_hasAttr = reader.MoveToNextAttribute())
			{
				String text = reader.Value;
				String ns = reader.NamespaceURI;
				String name = reader.LocalName;
				String prefix = reader.Prefix;
				
				// Skips xsi attributes and namespace declarations; decodeNamespaces has already
				// processed the declarations.
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 ||
					ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
					continue;
					

				decodeAttr(name, ns, prefix, text, null, xbContext);
			}

			validateAttrs(null);

			// A nilled element must be empty and leaves z unset, so getZ throws afterwards.
			if (isNilled == true)
			{
			    XMLStreamHelper.assertEmptyElement(reader);
			    return;
			}

			decodeContent(reader, xbContext, true);
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
			XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			// xsi:type is written only when a declared type is given and it differs from this
			// type; passing null never writes it.
			if( elemDeclType != null && ! XSD_TYPE.equals(elemDeclType))
				encoder.encodeXsiType(XSD_TYPE);

			encodeAttrs(encoder, xbContext);

			// ignoreContent writes xsi:nil="true" instead of children, which also skips the
			// occurrence check in encodeContent.
			if (ignoreContent == true)
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			else
    				encodeContent(encoder, xbContext);
		}
	}
}
