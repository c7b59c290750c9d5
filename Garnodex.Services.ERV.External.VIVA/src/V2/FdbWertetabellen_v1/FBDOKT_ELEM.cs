using System;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Collections;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbWertetabellen_v1
{
	/// <summary>
	/// Class representing following schema types: <code>FBDOKT_ELEM</code>.
	/// <p>
	/// Type is declared by schema component:
	/// Location: <code> V1_0_FdbWertetabellen.xsd#FBDOKT_ELEM</code>
	/// </p>
	/// <pre>
	/// &lt;xsd:complexType name="FBDOKT_ELEM"&gt;
	///   &lt;xsd:sequence&gt;
	///     &lt;xsd:element ref="DOKTElement" maxOccurs="unbounded"/&gt;
	///   &lt;/xsd:sequence&gt;
	/// &lt;/xsd:complexType&gt;
	/// </pre>
	/// </summary>
	public class FBDOKT_ELEM : XBComplexType
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBDOKT_ELEM");

		// Attributes

		// Element information table for content children decoding/encoding.
		protected static Object[] particleInfo = {
 new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "DOKTElement")
};

		// Contents
		protected bool elementEmpty; // Tells whether content is empty;
		/// <summary>
		/// This accessor method returns child element property.
		/// </summary>
		protected IList<DOKT_Typ> dOKTElement;

		/// <summary>
		/// This accessor method returns reference to element declaration list, initializing it in case it's null.
		/// </summary>
		public IList<DOKT_Typ> getDOKTElement()
		{
			// Both the getter and the property create the list lazily. After either is called,
			// isSetDOKTElement returns true.
			if (dOKTElement == null)
			{
				dOKTElement = new List<DOKT_Typ>();
			}
			return dOKTElement;
		}

		/// <summary>
		/// This accessor method tests whether element list is not empty.
		/// </summary>
		public bool isSetDOKTElement()
		{
			// This is true once the list exists, even when it holds no entries.
			return (dOKTElement != null);
		}

		/// <summary>
		/// This accessor method unsets element.
		/// </summary>
		public void unsetDOKTElement()
		{
			// With the list null, encodeContent writes no DOKTElement children.
			dOKTElement = null;
		}

		/// <summary>
		/// This accessor method returns child element property.
		/// </summary>
		public IList<DOKT_Typ> DOKTElement
		{
	 		get
			{
				if (dOKTElement == null) {
					dOKTElement = new List<DOKT_Typ>();
				}
				return dOKTElement;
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
		/// Location: <code> V1_0_FdbWertetabellen.xsd#FBDOKT_ELEM</code>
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
		/// Location: <code> V1_0_FdbWertetabellen.xsd#FBDOKT_ELEM</code>
		/// </p>
		/// </summary>
		protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool haveMoreMarkup;
				if (elementEmpty)
				{
					haveMoreMarkup = false;
				}
				else
				{
					haveMoreMarkup = XMLStreamHelper.moveToContentElement(reader);
				}
				// For an empty element nothing is decoded, the existing list is left untouched,
				// and false is returned.
				if (haveMoreMarkup)
				{
					String localName = null;
					String namespaceURI = null;
					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;

					// Start decoding group.Sequence: DOKTElement
					{
						int counter_dOKTElement = 0;
						// The list is replaced on every decode, so entries from an earlier decode
						// are dropped.
						dOKTElement = new List<DOKT_Typ>();
						if (haveMoreMarkup)
						{
							// The loop stops at the first element with a different name. If no
							// element matches, the list is left empty and no exception is thrown.
							while  (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))
							{
								// Create local element instance.
								DOKT_Typ xbElement_dOKTElement = new DOKT_Typ();

								// Each child is decoded as a non-nilled DOKT_Typ, which itself
								// requires both CDE and URKTYP.
								xbContext.decodeSchemaLocationAttrs(reader);
								// Decode xbElement.
								xbElement_dOKTElement.decode(reader, xbContext, false, false);

								// Add decoded value to element list.
								dOKTElement.Add(xbElement_dOKTElement);
								counter_dOKTElement++;

								// Reaching the end of the markup ends the loop before the names
								// are read again.
								haveMoreMarkup = XMLStreamHelper.moveToContentElement(reader);
								if (!haveMoreMarkup)
								{
									break;
								}
								localName = reader.LocalName;
								namespaceURI = reader.NamespaceURI;
							}
						}
					}
					// End decoding group.Sequence: DOKTElement


					if (decodeAllContent && haveMoreMarkup)
					{
						// When the whole content is decoded, an element that is not DOKTElement is
						// rejected here.
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}

				}
				// True means markup remains, which is only possible when decodeAllContent is
				// false.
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
		/// Location: <code> V1_0_FdbWertetabellen.xsd#FBDOKT_ELEM</code>
		/// </p>
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			// Encode element 'DOKTElement'.
			if (dOKTElement != null)
			{
				// Children are written in list order. An empty list writes no elements.
				foreach (DOKT_Typ child_dOKTElement in dOKTElement)
				{
					// Encode element start tag 'DOKTElement'.
					encoder.encodeStartElement("DOKTElement", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);

					// A null declared type means no xsi:type is written on the child.
					child_dOKTElement.encode(encoder, xbContext, null, false);

					// Encode element end tag. 
					encoder.encodeEndElement();

				}
			}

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
				encoder.encodeXsiType(XSD_TYPE);
			}

			// Encode attributes.
			encodeAttrs(encoder, xbContext);

			// Check if element content should be ignored. If yes - encode nil indicator and return.
			if (ignoreContent)
			{
				// We are encoding element in xsd:anyType element.
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}

			// Encode element content.
			encodeContent(encoder, xbContext);
		}

	}
}
