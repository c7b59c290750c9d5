/*
 * Reads and writes a whole transaction document whose single root element is UVSTTransaction,
 * handing the root's content to UVSTTransaction_ELEM. decodeDocument and encodeDocument both use
 * this instance's _xbContext, which carries schema-location attributes. decode clears the context
 * and records them from the root; encode writes them onto the root start tag. Only one root
 * element is accepted, and anything after it is an error.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.External.RENROTRO.Responses.uvst.V2.TransactionData
{
	public class UVSTTransaction_CC : XBDocumentCodec
	{

		protected internal bool elementEmpty;

		protected internal static readonly object[] particleInfo = new object[]{new XBQualifiedName("http://uvst.at/transaction/data", "UVSTTransaction")};

		/// <summary>
		/// Shared by decodeDocument and encodeDocument on this instance.
		/// </summary>
		public XBContext _xbContext = new XBContext();

		protected internal UVSTTransaction_ELEM uVSTTransaction;

		/// <summary>
		/// Throws instead of returning null when nothing has been decoded or set. Call
		/// isSetUVSTTransaction to test first.
		/// </summary>
		public virtual UVSTTransaction_ELEM getUVSTTransaction()
		{
			if (uVSTTransaction == null)
			{
				throw new XBException("field uVSTTransaction not set");
			}
			return uVSTTransaction;
		}

		public virtual bool isSetUVSTTransaction()
		{
			return uVSTTransaction != null;
		}

		public virtual void setUVSTTransaction(UVSTTransaction_ELEM value)
		{
			uVSTTransaction = value;
		}

		public virtual UVSTTransaction_ELEM UVSTTransaction
		{
			get
			{
				if (uVSTTransaction == null)
				{
					throw new XBException("field uVSTTransaction not set");
				}
				return uVSTTransaction;
			}
			set
			{
				uVSTTransaction = value;
			}
		}

		/// <summary>
		/// Positions the reader at the document's root before decode checks the root's name.
		/// </summary>
		public virtual void decodeDocument(XmlTextReader reader)
		{
			XMLStreamHelper.beginDocumentDecode(reader);
			decode(reader, _xbContext);
		}

		public virtual void encodeDocument(XBXmlEncoder encoder)
		{
			encoder.encodeStartDocument();
			encode(encoder, _xbContext);
		}

		public virtual void decode(XmlTextReader reader, XBContext xbContext)
		{
			// Clearing first stops attributes from an earlier decode on the same context from
			// carrying over.
			xbContext.clearSchemaLocationAttrs();
			try
			{
				System.String localName = null;
				System.String nsURI = null;
				localName = reader.LocalName;
				nsURI = reader.NamespaceURI;
				bool finished = true;
				if (finished && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], nsURI, localName))
				{
					uVSTTransaction = new UVSTTransaction_ELEM();
					xbContext.decodeSchemaLocationAttrs(reader);
					uVSTTransaction.decode(reader, xbContext, false, false);
					finished = XMLStreamHelper.moveToContentElement(reader);
				}
				else
				{
					if (finished)
					{
						throw new XBUnexpectedElementException(nsURI, localName);
					}
					else
					{
						throw new XBOccurrencesException(0, "uVSTTransaction");
					}
				}
				// A second top-level element after the root is rejected.
				if (finished)
				{
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			}
			catch (XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			// Checked before the root start tag, so a missing value writes nothing of the root
			// element.
			if (uVSTTransaction == null)
			{
				throw new XBException("field uVSTTransaction not set");
			}
			encoder.encodeStartElement("UVSTTransaction", _TransactionData.NS_URI, _TransactionData.NS_PREFIX);
			// Placed right after the start tag so the schema-location attributes land on the root
			// element itself.
			xbContext.encodeSchemaLocationAttrs(encoder);
			uVSTTransaction.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
	}
}
