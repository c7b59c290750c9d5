/*
 * Maps an XML complex type whose content is exactly one PNRneu element onto a string field,
 * reading and writing it through the xbinder runtime. decode handles the start tag and its
 * attributes and records in elementEmpty whether the element is empty. It then calls
 * decodeContent, which depends on that flag. encode writes the xsi:type or xsi:nil markers, and
 * otherwise hands off to encodeContent; in both directions the element text passes through
 * FBZifferGenau3.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Xml;
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
	public class KEY_PER_Gruendung_Typ : XBComplexType
	{
		/// <summary>
		/// encode compares this qualified schema type name with the declared element type to decide
		/// whether an xsi:type attribute is needed.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY_PER_Gruendung_Typ");
		
		protected static Object[] particleInfo = new Object[]{new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "PNRneu")};
		
		/// <summary>
		/// decode sets this before decodeContent runs. When it is true the content pass finds no
		/// child and fails with an occurrences error, because PNRneu is required.
		/// </summary>
		protected bool elementEmpty;
		
		protected System.String pNRneu;
		
		public System.String getPNRneu()
		{
			return pNRneu;
		}
		
		public void setPNRneu(System.String value)
		{
			pNRneu = value;
		}
		
		public System.String PNRneu
		{
			get
			{
				return pNRneu;
			}
			set
			{
				pNRneu = value;
			}
		}
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}
		protected virtual bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool isElementToken;
				if (elementEmpty)
				{
					isElementToken = false;
				}
				else
				{
					isElementToken = XMLStreamHelper.moveToContentElement(reader);
				}
				if (isElementToken)
				{
					System.String elemName = null;
					System.String elemNamespace = null;
					elemName = reader.LocalName;
					elemNamespace = reader.NamespaceURI;
					// Only a PNRneu element is accepted here; any other first child raises
					// XBUnexpectedElementException with that element's name.
					if (isElementToken && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], elemNamespace, elemName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						System.String __text = reader.ReadString();
						// The element text goes through FBZifferGenau3 before it is stored. The
						// setters skip that conversion, and encodeContent applies the matching
						// encode.
						pNRneu = FBZifferGenau3.decode(__text, xbContext);
						isElementToken = XMLStreamHelper.moveToContentElement(reader);
					}
					else
					{
						if (isElementToken)
						{
							throw new XBUnexpectedElementException(elemNamespace, elemName);
						}
						else
						{
							throw new XBOccurrencesException(0, "pNRneu");
						}
					}
					// With decodeAllContent true, as decode passes it, a second child after PNRneu
					// is rejected rather than left for the caller.
					if (decodeAllContent && isElementToken)
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					throw new XBOccurrencesException(0);
				}
				return isElementToken;
			}
			catch (XmlException _exp_)
			{
				throw new XBException(_exp_.ToString(), _exp_);
			}
		}
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			encoder.encodeStartElement("PNRneu", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			// A PNRneu element is written whatever pNRneu holds; its text is the result of
			// FBZifferGenau3.encode.
			System.String __text = FBZifferGenau3.encode(pNRneu, xbContext);
			encoder.encodeChars(__text);
			encoder.encodeEndElement();
		}
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			this.decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			bool isAttr = reader.MoveToFirstAttribute();
			while (isAttr)
			{
				System.String text = reader.Value;
				System.String elemNamespace = reader.NamespaceURI;
				System.String elemName = reader.LocalName;
				System.String prefix = reader.Prefix;
				// Schema-instance and namespace-declaration attributes are skipped. Every other
				// attribute goes to decodeAttr, which here accepts none and returns false.
				if (elemNamespace.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && elemNamespace.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					this.decodeAttr(elemName, elemNamespace, prefix, text, null, xbContext);
				}
				isAttr = reader.MoveToNextAttribute();
			}
			this.validateAttrs(null);
			// A nilled element must be empty; content decoding is skipped and pNRneu keeps its
			// current value.
			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else
			{
				this.decodeContent(reader, xbContext, true);
			}
		}
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			this.encodeNamespaces(encoder);
			// xsi:type is written only when a declared type is given and differs from this type;
			// for example, a null elemDeclType writes none.
			if (!(elemDeclType == null) && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			this.encodeAttrs(encoder, xbContext);
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else
			{
				this.encodeContent(encoder, xbContext);
			}
		}
	}
}
