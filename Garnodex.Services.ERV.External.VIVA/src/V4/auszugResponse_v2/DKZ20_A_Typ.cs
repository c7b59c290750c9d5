/*
 * Maps one XML complex type to an object and back, with the child elements WHR, KAPITAL, PRIVILEG
 * and GSMIN followed by any number of ZAHLBAR and TEXT, in that fixed order. decode reads
 * namespaces, attributes and then content through the virtual hooks decodeAttr, validateAttrs and
 * decodeContent. encode writes namespaces, an optional xsi:type, attributes and then content
 * through encodeAttrs and encodeContent. Each scalar field has a _set_ flag that records whether
 * it is present: getters throw until a value is set, and encoding writes only flagged fields. The
 * hooks are virtual so that FI_DKZ20_A_Typ can extend the type while reusing this element
 * sequence.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;
using System.Numerics;

namespace Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2
{
	public class DKZ20_A_Typ
	: 
		XBComplexType
	{
		/// <summary>
		/// Qualified schema type name; createObject matches against it, and encode compares the
		/// declared element type to it to decide whether xsi:type is written.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE =
			new XBQualifiedName( "ns\u003a//firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "DKZ20_A_Typ");


		/*
		* element wHR
		* SEQ
		*/

		protected bool elementEmpty = false;

		 /// <summary>
		 /// Expected child element names, indexed 0 to 5 in schema order; decodeContent checks
		 /// particleInfo[0] through [5] in this sequence, so reordering the entries changes which
		 /// element each block reads.
		 /// </summary>
		 protected static Object[] particleInfo = 
		 { 
			  new XBQualifiedName( "ns\u003a//firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "WHR" )
			, new XBQualifiedName( "ns\u003a//firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "KAPITAL" )
			, new XBQualifiedName( "ns\u003a//firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "PRIVILEG" )
			, new XBQualifiedName( "ns\u003a//firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "GSMIN" )
			, new XBQualifiedName( "ns\u003a//firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "ZAHLBAR" )
			, new XBQualifiedName( "ns\u003a//firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "TEXT" )
		 };


		/** 
		 * factory method for creation of DKZ20_A_Typ or a derived type
		 */
		public static DKZ20_A_Typ createObject(XBQualifiedName type)
		{
			// A null type means no xsi:type was given, so the base type is built, just as it is
			// for an exact match.
			if (type == null || type.equals(XSD_TYPE))
			{
				return new DKZ20_A_Typ();
			}
			if (type.equals(FI_DKZ20_A_Typ.XSD_TYPE))
			{
				return new FI_DKZ20_A_Typ();
			}
			// Any type name other than these two is rejected with a validation exception.
			throw new XBValidationException("unknown type:" + type);
		}

		// wHR()
        protected System.String wHR;
        /// <summary>
        /// Presence flag: false means WHR is absent whatever the string holds, so a null passed to
        /// setWHR still counts as present.
        /// </summary>
        protected bool _set_wHR;
        public System.String getWHR()
        {
            // Reading an unset field throws instead of returning null, so callers should check
            // isSetWHR first.
            if (!_set_wHR)
            {
                throw new XBException("field wHR not set");
            }
            return wHR;
        }
        public bool isSetWHR()
        {
            return _set_wHR;
        }
        public void setWHR(System.String value)
        {
            wHR = value;
            _set_wHR = true;
        }
        /// <summary>
        /// The parameterless overload clears presence only; the old string stays in the field but
        /// is no longer returned or encoded.
        /// </summary>
        public void setWHR()
        {
            _set_wHR = false;
        }
        public System.String WHR
        {
            get
            {
                if (!_set_wHR)
                {
                    throw new XBException("field wHR not set");
                }
                return wHR;
            }
            set
            {
                wHR = value;
                _set_wHR = true;
            }
        }

		// kAPITAL()
		protected decimal kAPITAL;
		/// <summary>
		/// The decimal default 0 cannot be told apart from a decoded 0, so only this flag records
		/// whether KAPITAL was present.
		/// </summary>
		protected bool _set_kAPITAL;
		public decimal getKAPITAL()
		{
			if (!_set_kAPITAL)
			{
				throw new XBException("field kAPITAL not set");
			}
			return kAPITAL;
		}
		public bool isSetKAPITAL()
		{
			return _set_kAPITAL;
		}
		public void setKAPITAL(decimal value)
		{
			kAPITAL = value;
			_set_kAPITAL = true;
		}
		/// <summary>
		/// Clears presence only; kAPITAL keeps its last value but getKAPITAL throws afterwards.
		/// </summary>
		public void setKAPITAL()
		{
			_set_kAPITAL = false;
		}
		public decimal KAPITAL
		{
			get
			{
				if (!_set_kAPITAL)
				{
					throw new XBException("field kAPITAL not set");
				}
				return kAPITAL;
			}
			set
			{
				kAPITAL = value;
				_set_kAPITAL = true;
			}
		}

		// pRIVILEG()
		protected bool pRIVILEG;
		/// <summary>
		/// A bool has no absent state, so this flag is the only way to tell an omitted PRIVILEG
		/// from false.
		/// </summary>
		protected bool _set_pRIVILEG;
		public bool getPRIVILEG()
		{
			if (!_set_pRIVILEG)
			{
				throw new XBException("field pRIVILEG not set");
			}
			return pRIVILEG;
		}
		public bool isSetPRIVILEG()
		{
			return _set_pRIVILEG;
		}
		public void setPRIVILEG(bool value)
		{
			pRIVILEG = value;
			_set_pRIVILEG = true;
		}
		public void setPRIVILEG()
		{
			_set_pRIVILEG = false;
		}
		public bool PRIVILEG
		{
			get
			{
				if (!_set_pRIVILEG)
				{
					throw new XBException("field pRIVILEG not set");
				}
				return pRIVILEG;
			}
			set
			{
				pRIVILEG = value;
				_set_pRIVILEG = true;
			}
		}

		// gSMIN()
		protected System.String gSMIN;
		protected bool _set_gSMIN;
		public System.String getGSMIN()
		{
			if (!_set_gSMIN)
			{
				throw new XBException("field gSMIN not set");
			}
			return gSMIN;
		}
		public bool isSetGSMIN()
		{
			return _set_gSMIN;
		}
		public void setGSMIN(System.String value)
		{
			gSMIN = value;
			_set_gSMIN = true;
		}
		public void setGSMIN()
		{
			_set_gSMIN = false;
		}
		public System.String GSMIN
		{
			get
			{
				if (!_set_gSMIN)
				{
					throw new XBException("field gSMIN not set");
				}
				return gSMIN;
			}
			set
			{
				gSMIN = value;
				_set_gSMIN = true;
			}
		}

		// zAHLBAR()
		// SEQ OF
		protected IList<System.String> zAHLBAR;

		/// <summary>
		/// Lazily creates an empty list, so merely calling this getter makes isSetZAHLBAR return
		/// true and lets callers add items in place.
		/// </summary>
		public IList<System.String> getZAHLBAR()
		{
			if (zAHLBAR == null)
			{
				zAHLBAR = new List<System.String>();
			}
			return zAHLBAR;
		}
		public bool isSetZAHLBAR()
		{
			// Presence means a list exists, even an empty one; an empty list encodes no ZAHLBAR
			// elements.
			return (zAHLBAR != null);
		}
		public void unsetZAHLBAR()
		{
			// After this, the next getter call or a read of the ZAHLBAR property recreates an
			// empty list.
			zAHLBAR = null;
		}
		/// <summary>
		/// Read-only property: the list is changed in place, and only unsetZAHLBAR can put it back
		/// to null.
		/// </summary>
		public IList<System.String> ZAHLBAR
		{
			get
			{
				if (zAHLBAR == null)
				{
					zAHLBAR = new List<System.String>();
				}
				return zAHLBAR;
			}
		}

		// tEXT()
		// SEQ OF
		protected IList<System.String> tEXT;

		/// <summary>
		/// Same lazy creation as getZAHLBAR: the call itself marks TEXT as set.
		/// </summary>
		public IList<System.String> getTEXT()
		{
			if (tEXT == null)
			{
				tEXT = new List<System.String>();
			}
			return tEXT;
		}
		public bool isSetTEXT()
		{
			return (tEXT != null);
		}
		public void unsetTEXT()
		{
			tEXT = null;
		}
		public IList<System.String> TEXT
		{
			get
			{
				if (tEXT == null)
				{
					tEXT = new List<System.String>();
				}
				return tEXT;
			}
		}



		/// <summary>
		/// Hook run by decode after all attributes; this type has none to check, and derived types
		/// override it.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
			// no attrs to validate
		}

		protected virtual bool decodeAttr
		(
			string name,
			string ns,
			string prefix,
			string text,
			bool[] _attrPresenceFlags,
			XBContext xbContext
		)
		{
			// Returning false reports an unknown attribute; decode ignores the result, so such
			// attributes are dropped without error.
			return false; // unknown attr
		}



		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
			// no attrs
		}

		/// <summary>
		/// Reads the children in schema order: each scalar at most once, each list as a run of
		/// consecutive elements. Returns true when an element is left unread. A derived type passes
		/// false and handles leftovers itself; with true, leftovers throw.
		/// </summary>
		protected virtual bool decodeContent
		(
			XmlTextReader reader,
			XBContext xbContext,
			bool decodeAllContent
		)
		{
			try
			{
				bool hasMoreContent;
				String name = null;
				String ns = null;

				// elementEmpty is set by decode for a self-closing element, which has no children
				// to move to.
				if (elementEmpty)
				{
					hasMoreContent = false;
				}
				else
				{
					hasMoreContent = XMLStreamHelper.moveToContentElement(reader);
				}

				if (hasMoreContent)
				{
					name = reader.LocalName;
					ns = reader.NamespaceURI;

					int itemCount;
					// WHR
					if (hasMoreContent && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[ 0 ], ns, name))
					{
						xbContext.decodeSchemaLocationAttrs (reader);
						{
							// No whitespace collapse is applied to WHR, unlike KAPITAL and
							// PRIVILEG, so the text is kept as read.
							string str = reader.ReadString();
							wHR = str;
							_set_wHR = true;
						}
						// Advance to the next child element and refresh name and ns, which every
						// following check relies on.
						hasMoreContent = XMLStreamHelper.moveToContentElement(reader);
						if (hasMoreContent)
						{
							name = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					}

					// KAPITAL
					if (hasMoreContent && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[ 1 ], ns, name))
					{
						xbContext.decodeSchemaLocationAttrs (reader);
						{
							string str = reader.ReadString();
							// Whitespace is collapsed first so that text such as " 1500.00 "
							// parses as 1500.00.
							str = XBSimpleType.whitespaceCollapse(str);
							kAPITAL = XBSimpleType.parseDecimal(str);
							_set_kAPITAL = true;
						}
						hasMoreContent = XMLStreamHelper.moveToContentElement(reader);
						if (hasMoreContent)
						{
							name = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					}

					// PRIVILEG
					if (hasMoreContent && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[ 2 ], ns, name))
					{
						xbContext.decodeSchemaLocationAttrs (reader);
						{
							string str = reader.ReadString();
							str = XBSimpleType.whitespaceCollapse(str);
							// Collapsed text is parsed as an XML Schema boolean.
							pRIVILEG = XBSimpleType.parseBoolean(str);
							_set_pRIVILEG = true;
						}
						hasMoreContent = XMLStreamHelper.moveToContentElement(reader);
						if (hasMoreContent)
						{
							name = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					}

					// GSMIN
					if (hasMoreContent && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[ 3 ], ns, name))
					{
						xbContext.decodeSchemaLocationAttrs (reader);
						{
							string str = reader.ReadString();
							gSMIN = str;
							_set_gSMIN = true;
						}
						hasMoreContent = XMLStreamHelper.moveToContentElement(reader);
						if (hasMoreContent)
						{
							name = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					}

					// ZAHLBAR
					itemCount=0;
					// Every decode of non-empty content replaces the list with a new one, so
					// earlier items are discarded and isSetZAHLBAR is true afterwards even when no
					// ZAHLBAR occurred.
					zAHLBAR = new List<System.String>();
					while (hasMoreContent && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[ 4 ], ns, name))
					{
						xbContext.decodeSchemaLocationAttrs (reader);
						{
							string str = reader.ReadString();
							zAHLBAR.Add(str);
							itemCount++;
						}
						hasMoreContent = XMLStreamHelper.moveToContentElement(reader);
						if (!hasMoreContent)
						{
							// Breaking out with hasMoreContent false means the TEXT loop does not
							// run and the final leftover check passes.
							break;
						}
						name = reader.LocalName;
						ns = reader.NamespaceURI;
					}

					// TEXT
					itemCount=0;
					tEXT = new List<System.String>();
					while (hasMoreContent && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[ 5 ], ns, name))
					{
						xbContext.decodeSchemaLocationAttrs (reader);
						{
							string str = reader.ReadString();
							tEXT.Add(str);
							itemCount++;
						}
						hasMoreContent = XMLStreamHelper.moveToContentElement(reader);
						if (!hasMoreContent)
						{
							break;
						}
						name = reader.LocalName;
						ns = reader.NamespaceURI;
					}
					// An element that fits none of the six positions, for example a second WHR or
					// a KAPITAL after TEXT, is left unread; when the caller requires all content,
					// it is reported as unexpected.
					if (decodeAllContent && hasMoreContent)
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				return hasMoreContent;
			}
			catch (XmlException xe)
			{
				// Reader errors are rethrown as XBException, with the XmlException kept as the
				// inner exception.
				throw new XBException(xe.ToString(), xe);
			}
		}

		/// <summary>
		/// Writes the children in the same order decodeContent expects: scalars only when flagged,
		/// lists only when non-null, with one element per item.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			// BEGIN SEQ
			if (_set_wHR)
			{
				encoder.encodeStartElement("WHR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
				{
					String str = wHR;
					encoder.encodeChars(str);
				}
				encoder.encodeEndElement();
			}
			if (_set_kAPITAL)
			{
				encoder.encodeStartElement("KAPITAL", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
				{
					// Zero is written as the literal 0, and every other value goes through
					// formatDecimal with fixed arguments. Both results are numeric text, written
					// without escaping.
					String str = kAPITAL == 0 ? "0" : XBSimpleType.formatDecimal(kAPITAL, 20, 4, 0, 0, false, false, false);
					encoder.encodeCharsNoEscaping(str);
				}
				encoder.encodeEndElement();
			}
			if (_set_pRIVILEG)
			{
				encoder.encodeStartElement("PRIVILEG", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
				{
					// bool.ToString gives True or False, and lowering it gives true or false, the
					// spelling parseBoolean reads back.
					String str = pRIVILEG.ToString().ToLower();
					encoder.encodeCharsNoEscaping(str);
				}
				encoder.encodeEndElement();
			}
			if (_set_gSMIN)
			{
				encoder.encodeStartElement("GSMIN", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
				{
					String str = gSMIN;
					encoder.encodeChars(str);
				}
				encoder.encodeEndElement();
			}
			if (zAHLBAR != null)
			{
				foreach (String str in zAHLBAR)
				{
					encoder.encodeStartElement("ZAHLBAR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
					{
						String value = str;
						encoder.encodeChars(value);
					}
					encoder.encodeEndElement();
				}
			}
			if (tEXT != null)
			{
				foreach (String str in tEXT)
				{
					encoder.encodeStartElement("TEXT", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
					{
						String value = str;
						encoder.encodeChars(value);
					}
					encoder.encodeEndElement();
				}
			}
		}
		
		/// <summary>
		/// Reads the element the reader is positioned on in this order: namespaces, the
		/// empty-element check, attributes, then content. elementEmpty must be recorded before
		/// decodeContent runs.
		/// </summary>
		public virtual void decode
		(
			XmlTextReader reader,
			XBContext xbContext,
			bool isNilled,
			bool hasDefault
		)
		{
			decodeNamespaces(reader);

			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

			// attributes
			if (reader.MoveToFirstAttribute())
			{
				do
				{
					string attrValue = reader.Value;
					string attrNS = reader.NamespaceURI;
					string attrName = reader.LocalName;
					string attrPrefix = reader.Prefix;

					// xsi attributes and namespace declarations are not data attributes, so they
					// are never passed to decodeAttr.
					if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
						attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
					{
						// Null presence flags and an ignored return value mean unknown attributes
						// are skipped silently.
						decodeAttr(attrName, attrNS, attrPrefix, attrValue, null, xbContext);
					}
				}
				while (reader.MoveToNextAttribute());
			}
			validateAttrs(null);

			// content
			if (isNilled)
			{
				// A nilled element must have no content, so the helper checks that instead of
				// decoding children.
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else
			{
				// Passing true makes any trailing unmatched child an error.
				decodeContent(reader, xbContext, true);
			}
		}


		/// <summary>
		/// Writes attributes, so the caller must already have started the element; content follows
		/// the attributes.
		/// </summary>
		public virtual void encode
		(
			XBXmlEncoder encoder,
			XBContext xbContext,
			XBQualifiedName elemDeclType,
			bool ignoreContent
		)
		{
			encodeNamespaces(encoder);
			if (elemDeclType != null &&
				!XSD_TYPE.equals(elemDeclType))
			{
				// Written when the element is declared with another type, so a reader can select
				// this type through createObject.
				encoder.encodeXsiType(XSD_TYPE);
			}

			// attributes
			encodeAttrs(encoder, xbContext);

			// content
			if (ignoreContent)
			{
				// With ignoreContent, the attributes are still written, followed by
				// xsi:nil="true", and no children are encoded.
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}


	}
}
