using System;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbWertetabellen_v1
{
	/// <summary>
	/// Class representing following schema types: <code>DOKT_Typ</code>.
	/// <p>
	/// Type is declared by schema component:
	/// Location: <code> V1_0_FdbWertetabellen.xsd#DOKT_Typ</code>
	/// </p>
	/// <pre>
	/// &lt;xsd:complexType name="DOKT_Typ"&gt;
	///   &lt;xsd:sequence&gt;
	///     &lt;xsd:element ref="CDE"/&gt;
	///     &lt;xsd:element ref="URKTYP"/&gt;
	///   &lt;/xsd:sequence&gt;
	/// &lt;/xsd:complexType&gt;
	/// </pre>
	/// </summary>
	public class DOKT_Typ : XBComplexType
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "DOKT_Typ");

		// Attributes

		// Element information table for content children decoding/encoding.
		protected static Object[] particleInfo = {
 new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "CDE"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "URKTYP")
};

		// Contents
		protected bool elementEmpty; // Tells whether content is empty;
		/// <summary>
		/// This accessor method returns object value - native type that corresponds to simple type of this object.
		/// </summary>
		protected String cDE;

		/// <summary>
		/// This accessor method returns object value - native type that corresponds to simple type of this object.
		/// </summary>
		public String getCDE()
		{
			return cDE;
		}

		/// <summary>
		/// This accessor method sets object value - native type that corresponds to simple type of this object.
		/// </summary>
		public void setCDE(String value)
		{
			cDE = value;
		}

		/// <summary>
		/// This accessor method returns object value - native type that corresponds to simple type of this object.
		/// </summary>
		public String CDE
		{
			get
			{
				return cDE;
			}
			set
			{
				cDE = value;
			}
		}
		/// <summary>
		/// This accessor method returns object value - native type that corresponds to simple type of this object.
		/// </summary>
		protected String uRKTYP;

		/// <summary>
		/// This accessor method returns object value - native type that corresponds to simple type of this object.
		/// </summary>
		public String getURKTYP()
		{
			return uRKTYP;
		}

		/// <summary>
		/// This accessor method sets object value - native type that corresponds to simple type of this object.
		/// </summary>
		public void setURKTYP(String value)
		{
			uRKTYP = value;
		}

		/// <summary>
		/// This accessor method returns object value - native type that corresponds to simple type of this object.
		/// </summary>
		public String URKTYP
		{
			get
			{
				return uRKTYP;
			}
			set
			{
				uRKTYP = value;
			}
		}

		/// <summary>
		/// Attribute validation method. Called after all attributes are decoded.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		/// <summary>
		/// Attribute decode method.
		/// <p>
		/// This function comes from element declaration:
		/// Location: <code> V1_0_FdbWertetabellen.xsd#DOKT_Typ</code>
		/// </p>
		/// </summary>
		protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}

		/// <summary>
		/// Attribute encode method.
		/// </summary>
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}

		/// <summary>
		/// Content decode method.
		/// <p>
		/// This function comes from element declaration:
		/// Location: <code> V1_0_FdbWertetabellen.xsd#DOKT_Typ</code>
		/// </p>
		/// </summary>
		protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool haveMoreMarkup;
				// elementEmpty is set by decode before this method runs. If it is true, the reader
				// is not moved at all.
				if (elementEmpty)
				{
					haveMoreMarkup = false;
				}
				else
				{
					// This positions the reader on the first child element. False means there is
					// no child markup.
					haveMoreMarkup = XMLStreamHelper.moveToContentElement(reader);
				}
				if (haveMoreMarkup)
				{
					String localName = null;
					String namespaceURI = null;
					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;

					// Start decoding group.Sequence: CDE
					if (haveMoreMarkup && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))
					{
						// Schema order is enforced: CDE must come first. Any other element here,
						// or none at all, throws.
						xbContext.decodeSchemaLocationAttrs(reader);
						

						// Decode xbElement.
						String val_cDE = reader.ReadString();
						// This holds the text content of CDE. An empty CDE element yields an empty
						// string, not null.
						cDE = val_cDE;

						// Move to the next sibling. The name and namespace are refreshed only when
						// a sibling exists, so the URKTYP test below sees current values.
						haveMoreMarkup = XMLStreamHelper.moveToContentElement(reader);
						if (haveMoreMarkup)
						{
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					else
					{
						if (haveMoreMarkup)
						{
							// An element is present, but it is not the expected CDE.
							throw new XBUnexpectedElementException(namespaceURI, localName);
						}
						// No element is left where CDE is required.
						throw new XBOccurrencesException(0, "cDE");
					}
					// End decoding group.Sequence: CDE


					// Start decoding group.Sequence: URKTYP
					if (haveMoreMarkup && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName))
					{
						// URKTYP must directly follow CDE. An out-of-order or missing element
						// throws below.
						xbContext.decodeSchemaLocationAttrs(reader);
						

						// Decode xbElement.
						String val_uRKTYP = reader.ReadString();
						uRKTYP = val_uRKTYP;

						// The names are not refreshed here, because the final check reads them
						// from the reader directly.
						haveMoreMarkup = XMLStreamHelper.moveToContentElement(reader);
					}
					else
					{
						if (haveMoreMarkup)
						{
							throw new XBUnexpectedElementException(namespaceURI, localName);
						}
						throw new XBOccurrencesException(0, "uRKTYP");
					}
					// End decoding group.Sequence: URKTYP


					if (decodeAllContent && haveMoreMarkup)
					{
						// When the whole content is decoded, any element after URKTYP is rejected.
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}

				}
				else
				{
					// Element has no children, but the sequence requires them.
					throw new XBOccurrencesException(0);
				}
                // True tells the caller that markup remains. This can only happen when
                // decodeAllContent is false.
                return haveMoreMarkup;
			}
			catch (XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// Content encode method.
		/// <p>
		/// This function comes from element declaration:
		/// Location: <code> V1_0_FdbWertetabellen.xsd#DOKT_Typ</code>
		/// </p>
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			// Encode element 'CDE'.

			// Encode element start tag 'CDE'.
			encoder.encodeStartElement("CDE", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
			// Both elements are always written, in schema order, because the sequence requires
			// both.
			String text_cDE = cDE;
			 encoder.encodeChars(text_cDE); 

			// Encode element end tag. 
			encoder.encodeEndElement();

			// Encode element 'URKTYP'.

			// Encode element start tag 'URKTYP'.
			encoder.encodeStartElement("URKTYP", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
			String text_uRKTYP = uRKTYP;
			 encoder.encodeChars(text_uRKTYP); 

			// Encode element end tag. 
			encoder.encodeEndElement();

		}

		/// <summary>
		/// This function decodes this class from element content.
		/// </summary>
		public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			// Decode namespace declarations.
			decodeNamespaces(reader);

			// Check if current element is empty (no nested elements or character data).
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

			// Decode attributes.
			for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute())
			{
				// Get attribute's name, namespace and character data.
				String text = reader.Value;
				String ns = reader.NamespaceURI;
				String name = reader.LocalName;
				String prefix = reader.Prefix;
				if ((ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
				{
					// Found attribute, now decode it.
					decodeAttr(name, ns, prefix, text, null, xbContext);
				}
			}

			// Validate attributes.
			validateAttrs(null);

			// If element was nil, then it must be empty. 
			if (isNilled)
			{
				// Check that the element is empty. If it isn't throw exception.
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}

			// Decode element content.
			decodeContent(reader, xbContext, true);
		}

		/// <summary>
		/// This function encodes this class as element content.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			// Encode namespace declarations.
			encodeNamespaces(encoder);

			// Encode xsi:type attribute, if needed.
			if ((elemDeclType != null) && !XSD_TYPE.equals(elemDeclType))
			{
				// xsi:type is written only when the declared type differs from DOKT_Typ.
				encoder.encodeXsiType(XSD_TYPE);
			}

			// Encode attributes.
			encodeAttrs(encoder, xbContext);

			// Check if element content should be ignored. If yes - encode nil indicator and return.
			if (ignoreContent)
			{
				// We are encoding element in xsd:anyType element.
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				// The nil marker replaces the content, so CDE and URKTYP are not written.
				return;
			}

			// Encode element content.
			encodeContent(encoder, xbContext);
		}

	}
}
