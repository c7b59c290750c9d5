/*
 * Extends DKZ17_A_Typ with four attributes in the response namespace: VNR, AUFRECHT,
 * MIT_FIRMA_GELOESCHT_DURCH_VNR and MIT_ZWL_GELOESCHT_DURCH_VNR. It adds no child elements.
 * decodeAttr and encodeAttrs handle these attributes and pass everything else to the base type,
 * while decodeContent and encodeContent defer entirely to the base content. decode and encode run
 * the top-level read and write sequence using the overridden hooks and this type's XSD_TYPE. Each
 * attribute has a _set_ flag, and its getter throws while that flag is false.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
using System.Numerics;

namespace Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2
{
	public class FI_DKZ17_A_Typ
	:
		DKZ17_A_Typ
	{
		/// <summary>
		/// encode compares the declared type against this name and writes it as xsi:type when they
		/// differ.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE =
			new XBQualifiedName( "ns\u003a//firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "FI_DKZ17_A_Typ");

        /*
        * attribute VNR
		*/
        protected System.String vNR;
        /// <summary>
        /// Presence flag for the VNR attribute; encodeAttrs writes the attribute only while it is
        /// true.
        /// </summary>
        protected bool _set_vNR;
        public System.String getVNR()
        {
            // Throws rather than returning null, so callers should check isSetVNR first.
            if (!_set_vNR)
            {
                throw new XBException("field vNR not set");
            }
            return vNR;
        }
        public bool isSetVNR()
        {
            return _set_vNR;
        }
        public void setVNR(System.String value)
        {
            vNR = value;
            _set_vNR = true;
        }
        /// <summary>
        /// The parameterless overload clears presence only; the old string stays in the field but
        /// can no longer be read through the getters.
        /// </summary>
        public void setVNR()
        {
            _set_vNR = false;
        }
        public System.String VNR
        {
            get
            {
                if (!_set_vNR)
                {
                    throw new XBException("field vNR not set");
                }
                return vNR;
            }
            set
            {
                vNR = value;
                _set_vNR = true;
            }
        }


        /*
        * attribute AUFRECHT
		*/
        protected bool aUFRECHT;
        /// <summary>
        /// A bool has no absent state, so this flag separates a missing AUFRECHT from false.
        /// </summary>
        protected bool _set_aUFRECHT;
        public bool getAUFRECHT()
        {
            if (!_set_aUFRECHT)
            {
                throw new XBException("field aUFRECHT not set");
            }
            return aUFRECHT;
        }
        public bool isSetAUFRECHT()
        {
            return _set_aUFRECHT;
        }
        public void setAUFRECHT(bool value)
        {
            aUFRECHT = value;
            _set_aUFRECHT = true;
        }
        public void setAUFRECHT()
        {
            _set_aUFRECHT = false;
        }
        public bool AUFRECHT
        {
            get
            {
                if (!_set_aUFRECHT)
                {
                    throw new XBException("field aUFRECHT not set");
                }
                return aUFRECHT;
            }
            set
            {
                aUFRECHT = value;
                _set_aUFRECHT = true;
            }
        }


        /*
        * attribute MIT_FIRMA_GELOESCHT_DURCH_VNR
		*/
        protected System.String mIT_FIRMA_GELOESCHT_DURCH_VNR;
        /// <summary>
        /// Same presence pattern as VNR; decodeAttr sets it whenever the attribute appears.
        /// </summary>
        protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
        public System.String getMIT_FIRMA_GELOESCHT_DURCH_VNR()
        {
            if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
            {
                throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
            }
            return mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }
        public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR()
        {
            return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }
        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(System.String value)
        {
            mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        }
        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR()
        {
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
        }
        public System.String MIT_FIRMA_GELOESCHT_DURCH_VNR
        {
            get
            {
                if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
                {
                    throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
                }
                return mIT_FIRMA_GELOESCHT_DURCH_VNR;
            }
            set
            {
                mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
                _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
            }
        }


        /*
        * attribute MIT_ZWL_GELOESCHT_DURCH_VNR
		*/
        protected System.String mIT_ZWL_GELOESCHT_DURCH_VNR;
        /// <summary>
        /// Same presence pattern as VNR, set by decodeAttr and read by encodeAttrs.
        /// </summary>
        protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
        public System.String getMIT_ZWL_GELOESCHT_DURCH_VNR()
        {
            if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
            {
                throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
            }
            return mIT_ZWL_GELOESCHT_DURCH_VNR;
        }
        public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR()
        {
            return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
        }
        public void setMIT_ZWL_GELOESCHT_DURCH_VNR(System.String value)
        {
            mIT_ZWL_GELOESCHT_DURCH_VNR = value;
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        }
        public void setMIT_ZWL_GELOESCHT_DURCH_VNR()
        {
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
        }
        public System.String MIT_ZWL_GELOESCHT_DURCH_VNR
        {
            get
            {
                if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
                {
                    throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
                }
                return mIT_ZWL_GELOESCHT_DURCH_VNR;
            }
            set
            {
                mIT_ZWL_GELOESCHT_DURCH_VNR = value;
                _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
            }
        }





		/// <summary>
		/// All four attributes are optional, so nothing is added to the base check.
		/// </summary>
		protected override void validateAttrs(bool[] _attrPresenceFlags)
		{
			base.validateAttrs(_attrPresenceFlags);
			// no optional attrs to validate
		}

		protected override bool decodeAttr
		(
			string name,
			string ns,
			string prefix,
			string text,
			bool[] _attrPresenceFlags,
			XBContext xbContext
		)
		{
			// A match needs the exact local name plus the response namespace. An unprefixed VNR
			// has an empty namespace URI, so it does not match here and goes to the base.
			if (name.CompareTo("VNR") == 0 &&
			   ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0)
			{
				vNR = text;
				_set_vNR = true;
				return true;
			}
			if (name.CompareTo("AUFRECHT") == 0 &&
			   ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0)
			{
				// Whitespace is collapsed before parsing, so " true " is read as true.
				text = XBSimpleType.whitespaceCollapse(text);
				aUFRECHT = XBSimpleType.parseBoolean(text);
				_set_aUFRECHT = true;
				return true;
			}
			if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 &&
			   ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0)
			{
				// Stored as given, with no whitespace processing, like VNR.
				mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
				_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
				return true;
			}
			if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 &&
			   ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0)
			{
				mIT_ZWL_GELOESCHT_DURCH_VNR = text;
				_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
				return true;
			}
			// Anything not recognised here is offered to the base type, which handles its own
			// attributes.
			if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext))
			{
				return true;
			}
			// decode ignores this false, so unknown attributes are dropped silently.
			return false; // unknown attr
		}



		protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
			// Base attributes are written first, then these four in a fixed order, each only when
			// its flag is set.
			base.encodeAttrs(encoder, xbContext);
			if (_set_vNR)
			{
				String value = vNR;
				encoder.encodeAttr
				(
					"VNR",
					_auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX,
					value
				);
			}
			if (_set_aUFRECHT)
			{
				// Lowercased to true or false, the spelling parseBoolean accepts when decoding.
				String value = aUFRECHT.ToString().ToLower();
				encoder.encodeAttr
				(
					"AUFRECHT",
					_auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX,
					value
				);
			}
			if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
			{
				String value = mIT_FIRMA_GELOESCHT_DURCH_VNR;
				encoder.encodeAttr
				(
					"MIT_FIRMA_GELOESCHT_DURCH_VNR",
					_auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX,
					value
				);
			}
			if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
			{
				String value = mIT_ZWL_GELOESCHT_DURCH_VNR;
				encoder.encodeAttr
				(
					"MIT_ZWL_GELOESCHT_DURCH_VNR",
					_auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX,
					value
				);
			}
		}

		protected override bool decodeContent
		(
			XmlTextReader reader,
			XBContext xbContext,
			bool decodeAllContent
		)
		{
			// The base is asked not to fail on leftovers, and the check is done here instead; this
			// type adds no elements that could consume them.
			bool hasContent = base.decodeContent(reader, xbContext, false);
			if (decodeAllContent && hasContent)
			{
				throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			}
			return hasContent;
		}

		/// <summary>
		/// Content is exactly the base sequence, since this type adds no elements.
		/// </summary>
		protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			// BEGIN SEQ
			base.encodeContent(encoder, xbContext);

		}
		
		/// <summary>
		/// Reads namespaces, records elementEmpty before the attribute loop moves the reader, then
		/// reads attributes and content. Because decodeAttr is virtual, the loop reaches both this
		/// type's attributes and the base type's.
		/// </summary>
		public override void decode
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

					// xsi attributes and namespace declarations bypass decodeAttr.
					if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
						attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
					{
						decodeAttr(attrName, attrNS, attrPrefix, attrValue, null, xbContext);
					}
				}
				while (reader.MoveToNextAttribute());
			}
			validateAttrs(null);

			// content
			if (isNilled)
			{
				// A nilled element must be empty, so no content is decoded.
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else
			{
				// Passing true makes any child the base does not consume an error.
				decodeContent(reader, xbContext, true);
			}
		}


		/// <summary>
		/// Uses the write order decoding expects: namespaces, xsi:type when needed, attributes,
		/// then content or xsi:nil.
		/// </summary>
		public override void encode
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
				// Lets a reader that expects the declared type know this element is the derived
				// type carrying the four extra attributes.
				encoder.encodeXsiType(XSD_TYPE);
			}

			// attributes
			encodeAttrs(encoder, xbContext);

			// content
			if (ignoreContent)
			{
				// A nil element keeps its attributes, including the four added here, but gets no
				// children.
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}





	}
}
