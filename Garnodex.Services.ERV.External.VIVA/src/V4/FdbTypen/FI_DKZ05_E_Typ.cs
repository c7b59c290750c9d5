/*
 * Maps an XML complex type holding a run of one to 36 TEXT elements, each a string checked by
 * FBString65. Values are kept in an array whose used part is counted by _length_tEXT, so the array
 * may be longer than the logical content. decode reads the attributes but recognises none of them.
 * It then either requires a nilled element to be empty or lets decodeContent fill the array.
 * encode writes xsi:type when needed, then writes either xsi:nil or every stored item through
 * encodeContent.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
	/// <summary>Type binding for the FI_DKZ05_E_Typ complexType in the ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen namespace.  </summary>
	public class FI_DKZ05_E_Typ : XBComplexType
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FI_DKZ05_E_Typ");

		protected bool elementEmpty;

		protected static Object [] particleInfo = 
		{
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "TEXT")
		};

		/// <summary>
		/// This is the backing array. After decoding it has 36 slots even if fewer items were read,
		/// so only the first _length_tEXT entries hold values.
		/// </summary>
		protected System.String [] tEXT;
		protected int _length_tEXT = 0;

		public System.String [] getTEXT ()
		{
			if (tEXT == null)
				throw new XBException ("field tEXT not set");
			// Returns a copy cut to the logical length, so callers see no unused slots and cannot
			// change the stored items through the result.
			System.String [] tmpArray = new System.String [_length_tEXT];
			System.Array.Copy (tEXT, tmpArray, _length_tEXT);
			return tmpArray;
		}

		public System.String getTEXT (int index)
		{
			if (tEXT == null)
				throw new XBException ("field tEXT not set");
			// The index is checked against the logical length, not the array size. With 3 items
			// decoded, index 5 throws XBArrayException instead of returning an empty slot.
			if (index >= _length_tEXT)
				throw new XBArrayException (index);
			return tEXT [index];
		}

		public int getTEXTLength()
		{
			if (tEXT == null)
				throw new XBException ("field tEXT not set");
			return _length_tEXT;
		}

    public bool isSetTEXT()
    {
      return tEXT != null;
    }

    /// <summary>
    /// Stores a copy of the given array, so later changes to the caller's array do not reach this
    /// object. A null argument throws NullReferenceException.
    /// </summary>
    public void setTEXT (System.String [] value)
		{
			tEXT = new System.String[value.Length];
			value.CopyTo (tEXT, 0);
			_length_tEXT = value.Length;
		}

		/// <summary>
		/// Replaces an existing item only; it cannot grow the list past its current length.
		/// </summary>
		public void setTEXT (int index, System.String value)
		{
			if (tEXT == null)
				throw new XBException ("field tEXT not set");
			if (index >= _length_tEXT)
				throw new XBArrayException (index);
			tEXT [index] = value;
		}

		/// <summary>
		/// Allocates length null entries, to be filled through setTEXT(index, value). Encoding
		/// needs the length to be between 1 and 36.
		/// </summary>
		public void setTEXT (int length)
		{
			_length_tEXT = length;
			tEXT = new System.String[length];
		}

		/// <summary>Property: tEXT</summary> 
		public System.String[] TEXT
		{
			get
			{
				if (tEXT == null)
					throw new XBException ("field tEXT not set");
				System.String [] tmpArray = new System.String [_length_tEXT];
				System.Array.Copy (tEXT, tmpArray, _length_tEXT);
				return tmpArray;
			}

			set
			{
				tEXT = value;
				tEXT = new System.String[value.Length];
				value.CopyTo (tEXT, 0);
				_length_tEXT = value.Length;
			}
		}


		////////////////////////////////////////////////////////////////////
		// attribute/element content methods
		////////////////////////////////////////////////////////////////////

		protected virtual void validateAttrs (bool[] _attrPresenceFlags)
		{
		}

		/// <summary>
		/// No attributes are declared, so every attribute that decode passes here is ignored.
		/// decode does not check the false result.
		/// </summary>
		protected virtual bool decodeAttr (System.String name, System.String ns, System.String prefix, System.String text, bool [] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}

		// encode all attributes
		protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext)
		{
		}

		// called by decode() to decode content only
		// returns true if an element was found, false if there were no unread elements
		// if decodeAllContent is true, an exception is thrown when there is no match
		protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try {
				bool found;
				// content wasn't empty in schema so just try to read a particle
				if(elementEmpty)
					found = false;
				else
					found = XMLStreamHelper.moveToContentElement (reader);
				// A self-closing element, or one with no child element, means zero TEXT items,
				// which is below the required minimum of one.
				if (found == false)
					throw new XBOccurrencesException (0);
				System.String localNameAtI;
				System.String nsAtI;
				//   <element name="TEXT">    FI_DKZ05E
				localNameAtI = reader.LocalName;
				nsAtI = reader.NamespaceURI;
				// Any items held from before are dropped, and 36 slots, the schema maximum, are
				// allocated up front.
				_length_tEXT = 0;
				tEXT = new System.String [36];
				if (found == true) {
					// For each matching element, the text is read, checked by FBString65 and
					// appended. The reader then moves to the next child element. The loop ends
					// when no child is left or a differently named element is reached.
					while (XBQualifiedName.namesMatch (particleInfo [0], nsAtI, localNameAtI)) {
						xbContext.decodeSchemaLocationAttrs (reader);
						System.String decoded_tEXT;
						System.String text_tEXT = reader.ReadString();
						decoded_tEXT = FBString65.decode (text_tEXT, xbContext);
						tEXT [_length_tEXT] = decoded_tEXT;
						_length_tEXT += 1;
						found = XMLStreamHelper.moveToContentElement (reader);
						if (found == false)
							break;
						// Stopping at 36 keeps the fixed array from overflowing. A 37th TEXT
						// element is left as found and is rejected below when decodeAllContent is
						// true.
						if (_length_tEXT >= 36)
							break;
						localNameAtI = reader.LocalName;
						nsAtI = reader.NamespaceURI;
					}
				}
				if (_length_tEXT < 1 && !found)
					throw new XBOccurrencesException (_length_tEXT, "tEXT");
				// The first child element is not TEXT, so it is reported as unexpected.
				if ((_length_tEXT == 0) && found)
					throw new XBUnexpectedElementException (nsAtI, localNameAtI);
				// When called from decode, any element left after the TEXT run, such as a 37th
				// TEXT, is an error.
				if (decodeAllContent && found)
					throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
				return found;

			}
			catch (XmlException xmlE) {
				// XmlException from the reader is wrapped, so reader errors reach callers as
				// XBException.
				throw new XBException (xmlE.ToString (), xmlE);
			}


		}


		// encode the really content of the element ...
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			//  -- read element particle "TEXT" ... 
			if (tEXT == null || _length_tEXT < 1 || _length_tEXT > 36)
				throw new XBOccurrencesException (tEXT == null ? 0 : _length_tEXT);
			if (tEXT != null)
			{
				// Writes one TEXT element for each stored item, in array order. Each item is
				// checked by FBString65 before its characters are written.
				for (int i = 0; i < _length_tEXT; i++)
				{
					encoder.encodeStartElement ("TEXT", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					System.String encodedTEXT = FBString65.encode (tEXT [i], xbContext);
					encoder.encodeChars (encodedTEXT);
					encoder.encodeEndElement ();
				}
			}
		}

		////////////////////////////////////////////////////////////////////
		// encode() and decode() methods
		// -- these can be overridden by derived classes to provide subtype support
		////////////////////////////////////////////////////////////////////

		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			// Namespaces and the empty-element flag are taken while the reader is still on the
			// element, before the attribute loop moves it onto attributes. Content is decoded
			// last.
			decodeNamespaces (reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement (reader);
			//decode the attribute
			for (bool gotAtt = reader.MoveToFirstAttribute (); gotAtt; gotAtt = reader.MoveToNextAttribute ()) {
				System.String attText = reader.Value;
				System.String attNS = reader.NamespaceURI;
				System.String attLocalName = reader.LocalName;
				System.String attPrefix = reader.Prefix;
				// schemaLocation attributes should have already been handled
				if (attNS.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0 && attNS.CompareTo ("http://www.w3.org/2000/xmlns/") != 0) {
					decodeAttr (attLocalName, attNS, attPrefix, attText, null, xbContext);
				}
			}
			//validate required attributes have been set
			validateAttrs (null);

			// A nilled element must have no content, and the stored items are left as they were.
			if (isNilled)
			{
				// element was nilled
				XMLStreamHelper.assertEmptyElement (reader);

			}
			else

				// decode content
				decodeContent (reader, xbContext, true);
		}

		/// <summary>
		/// Adds xsi:type when the element was declared with a different type, so readers of the
		/// output can see that this type was used.
		/// </summary>
		public virtual void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces (encoder);
			if ((elemDeclType != null) && (!XSD_TYPE.equals (elemDeclType)))
				encoder.encodeXsiType (XSD_TYPE);

			// encode attributes
			encodeAttrs (encoder, xbContext);
			// With ignoreContent set, xsi:nil is written and no TEXT children follow, so the 1 to
			// 36 count is not checked.
			if (ignoreContent)
			{
				// output an empty element
				encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}

			else
			{
				// encode content
				encodeContent (encoder, xbContext);
			}
		}
	}
}
