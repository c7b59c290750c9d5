/*
 * Extends ATTRIBUT_Typ with three optional single child elements, WHR, KAPITAL_PRIVILEG and TEXT.
 * They are read and written after the base type's own content, in that fixed order. decode passes
 * attributes to the base class and then calls decodeContent. That method lets the base consume its
 * children first and then picks up each of the three at most once. Each value keeps a presence
 * flag, and encodeContent writes only flagged values in the same order decodeContent accepts them.
 */
using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.External.FB.V1.auszugResponse
{
    public class FU_DKZ12_Typ : ATTRIBUT_Typ
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "FU_DKZ12_Typ");

        /// <summary>
        /// Names of the three optional children. Their index order is the order in which
        /// decodeContent accepts them.
        /// </summary>
        protected static readonly Object [] particleInfo =
        {
            new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "WHR"),
            new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "KAPITAL_PRIVILEG"),
            new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "TEXT")
        };

        protected String wHR;
        protected bool _set_wHR;
        /// <summary>
        /// A decimal cannot be null, so only _set_kAPITAL_PRIVILEG tells an absent amount apart
        /// from a real 0.
        /// </summary>
        protected Decimal kAPITAL_PRIVILEG;
        protected bool _set_kAPITAL_PRIVILEG;
        protected String tEXT;
        protected bool _set_tEXT;
        
        
        public String getWHR ()
        { 
            if (!_set_wHR)
                throw new XBException ("field wHR not set"); 
            return wHR; 
        }

        public bool isSetWHR ()
        { 
            return _set_wHR; 
        }

        public void setWHR (String value)
        { 
            wHR = value; 
            _set_wHR = true; 
        }

        /// <summary>
        /// Clears only the flag. wHR keeps its old text but is neither returned nor encoded.
        /// </summary>
        public void setWHR ()
        { 
            _set_wHR = false; 
        }

        public String WHR
        { 
            get
            {
                if (!_set_wHR)
                    throw new XBException ("field wHR not set"); 
                return wHR;
            }
            set
            {
                wHR = value; 
                _set_wHR = true; 
            }
        }

        /// <summary>
        /// Throws XBException instead of returning the default 0 when the amount was never decoded
        /// or set.
        /// </summary>
        public Decimal getKAPITAL_PRIVILEG ()
        { 
            if (!_set_kAPITAL_PRIVILEG)
                throw new XBException ("field kAPITAL_PRIVILEG not set"); 
            return kAPITAL_PRIVILEG; 
        }

        public bool isSetKAPITAL_PRIVILEG ()
        { 
            return _set_kAPITAL_PRIVILEG; 
        }

        public void setKAPITAL_PRIVILEG (Decimal value)
        { 
            kAPITAL_PRIVILEG = value; 
            _set_kAPITAL_PRIVILEG = true; 
        }

        public void setKAPITAL_PRIVILEG ()
        { 
            _set_kAPITAL_PRIVILEG = false; 
        }

        public Decimal KAPITAL_PRIVILEG
        { 
            get
            {
                if (!_set_kAPITAL_PRIVILEG)
                    throw new XBException ("field kAPITAL_PRIVILEG not set"); 
                return kAPITAL_PRIVILEG;
            }
            set
            {
                kAPITAL_PRIVILEG = value; 
                _set_kAPITAL_PRIVILEG = true; 
            }
        }

        public String getTEXT ()
        { 
            if (!_set_tEXT)
                throw new XBException ("field tEXT not set"); 
            return tEXT; 
        }

        public bool isSetTEXT ()
        { 
            return _set_tEXT; 
        }

        public void setTEXT (String value)
        { 
            tEXT = value; 
            _set_tEXT = true; 
        }

        public void setTEXT ()
        { 
            _set_tEXT = false; 
        }

        public String TEXT
        { 
            get
            {
                if (!_set_tEXT)
                    throw new XBException ("field tEXT not set"); 
                return tEXT;
            }
            set
            {
                tEXT = value; 
                _set_tEXT = true; 
            }
        }

        

		protected override void validateAttrs (bool [] _attrPresenceFlags)
		{
			base.validateAttrs (_attrPresenceFlags);
		}

		/// <summary>
		/// No attributes of its own; an attribute is accepted only when the base class recognises
		/// it.
		/// </summary>
		protected override bool decodeAttr (System.String name, System.String ns, System.String prefix, System.String text, bool [] _attrPresenceFlags, XBContext xbContext)
		{
			if (base.decodeAttr (name, ns, prefix, text, _attrPresenceFlags, xbContext))
			{
				return true;
			}
			return false;
		}

		protected override void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext)
		{
			base.encodeAttrs (encoder, xbContext);
		}

		/// <summary>
		/// Base content is decoded first with decodeAllContent false, so leftover elements are not
		/// rejected there. Its result says whether the reader still stands on an unread element.
		/// </summary>
		protected override bool decodeContent (System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool moreElements = base.decodeContent (reader, xbContext, false);

				if (moreElements)
				{
					String localName = null;
					String namespaceURI = null;
					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;

					// Each optional child is tested once, in turn. A miss leaves that flag false
					// and passes the same element on to the next test. Example: WHR then TEXT sets
					// WHR, skips KAPITAL_PRIVILEG and sets TEXT. TEXT then WHR sets TEXT and
					// leaves WHR unread.
					if (moreElements && XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo [0], namespaceURI, localName))
					{
						xbContext.decodeSchemaLocationAttrs (reader);
						String tmpValue = reader.ReadString ();
						wHR = tmpValue;
						_set_wHR = true;
						moreElements = XMLStreamHelper.moveToContentElement (reader);
						// Names are refreshed only while elements remain; otherwise the later
						// tests fail on moreElements first.
						if (moreElements)
						{
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					if (moreElements && XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo [1], namespaceURI, localName))
					{
						xbContext.decodeSchemaLocationAttrs (reader);
						String tmpValue = reader.ReadString ();
						// The text is whitespace-collapsed so that surrounding spaces or line
						// breaks in the element do not reach parseDecimal.
						tmpValue = XBSimpleType.whitespaceCollapse (tmpValue);
						kAPITAL_PRIVILEG = XBSimpleType.parseDecimal (tmpValue);
						_set_kAPITAL_PRIVILEG = true;
						moreElements = XMLStreamHelper.moveToContentElement (reader);
						if (moreElements)
						{
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					if (moreElements && XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo [2], namespaceURI, localName))
					{
						xbContext.decodeSchemaLocationAttrs (reader);
						String tmpValue = reader.ReadString ();
						tEXT = tmpValue;
						_set_tEXT = true;
						moreElements = XMLStreamHelper.moveToContentElement (reader);
					}
					// Any element left after TEXT, such as a second WHR or the WHR in the
					// TEXT-then-WHR case, is reported as unexpected when the whole element is
					// being decoded. Otherwise it is left for the caller.
					if ((decodeAllContent) && (moreElements))
					{
						throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
					}
				}
				return moreElements;
			}
			catch (System.Xml.XmlException e)
			{
				throw new XBException (e.ToString (), e);
			}
		}

		/// <summary>
		/// Base content is written before these children, matching the order in which decodeContent
		/// reads them.
		/// </summary>
		protected override void encodeContent (XBXmlEncoder encoder, XBContext xbContext)
		{
			base.encodeContent (encoder, xbContext);
			if (_set_wHR)
			{
				encoder.encodeStartElement ("WHR", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
				String tmpValue = wHR;
				encoder.encodeChars (tmpValue);
				encoder.encodeEndElement ();
			}
			if (_set_kAPITAL_PRIVILEG)
			{
				encoder.encodeStartElement ("KAPITAL_PRIVILEG", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
				// The amount is formatted with XBSimpleType.formatDecimal and written without
				// escaping, unlike the two string values.
				String tmpValue = XBSimpleType.formatDecimal (kAPITAL_PRIVILEG);
				encoder.encodeCharsNoEscaping (tmpValue);
				encoder.encodeEndElement ();
			}
			if (_set_tEXT)
			{
				encoder.encodeStartElement ("TEXT", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
				String tmpValue = tEXT;
				encoder.encodeChars (tmpValue);
				encoder.encodeEndElement ();
			}
		}

		/// <summary>
		/// Namespaces and the empty flag are taken on the start tag, and xsi and xmlns attributes
		/// are skipped. A nilled element must be empty. Otherwise the overriding decodeContent
		/// reads the base children and then these.
		/// </summary>
		public override void decode (System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces (reader);

			elementEmpty = XMLStreamHelper.checkEmptyElement (reader);

			for (bool more = reader.MoveToFirstAttribute (); more; more = reader.MoveToNextAttribute ())
			{
				String tmpText = reader.Value;
				String namespaceURI = reader.NamespaceURI;
				String localname = reader.LocalName;
				String prefix = reader.Prefix;
				if (namespaceURI.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0 && namespaceURI.CompareTo ("http://www.w3.org/2000/xmlns/") != 0)
					decodeAttr (localname, namespaceURI, prefix, tmpText, null, xbContext);
			}

			validateAttrs (null);

			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement (reader);
				return;
			}
			decodeContent (reader, xbContext, true);
		}

		/// <summary>
		/// Writes xsi:type only when a declared type is given and differs from FU_DKZ12_Typ. With
		/// ignoreContent it writes xsi:nil="true" in place of all child elements.
		/// </summary>
		public override void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			base.encodeNamespaces (encoder);

			if ((elemDeclType != null) &&
				(!FU_DKZ12_Typ.XSD_TYPE.equals (elemDeclType)))
			{
				encoder.encodeXsiType (FU_DKZ12_Typ.XSD_TYPE);
			}
			encodeAttrs (encoder, xbContext);
			if (ignoreContent)
			{
				encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent (encoder, xbContext);
		}
    }
}
