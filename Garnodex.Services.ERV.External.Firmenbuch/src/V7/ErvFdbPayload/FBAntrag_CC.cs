/*
 * Reads and writes a whole document whose single root element is FBAntrag in the V1_8 namespace,
 * held as an FBAntrag_ELEM. decodeDocument prepares the reader and calls decode, which requires
 * the current element to be FBAntrag, delegates its content to FBAntrag_ELEM.decode and rejects
 * anything after it. encodeDocument writes the document start and calls encode, which wraps the
 * element's own encoding in FBAntrag tags plus schema-location attributes.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbPayload
{
	/**
	*  Code for document: "FBAntrag_CC"
	*/
	public class FBAntrag_CC: XBDocumentCodec
	{
		protected static System.Object[] particleInfo = new System.Object[]
			{
				new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8","FBAntrag")
			};


		/// <summary>
		/// Both decodeDocument and encodeDocument use this context, so schema-location attributes
		/// decoded into it are available when encoding.
		/// </summary>
		public XBContext _xbContext = new XBContext();

		protected bool elementEmpty;
		
		protected FBAntrag_ELEM fBAntrag;
		
		// ------------------------  fBAntrag property  ----------------------------- //
		              
		public FBAntrag_ELEM getFBAntrag()
		{
			if (fBAntrag == null)
				throw new XBException("field fBAntrag not set");
			return fBAntrag;
		}

		public bool isSetFBAntrag()
		{
			return fBAntrag != null;
		}
		              
		public void setFBAntrag(
			FBAntrag_ELEM value)
		{
			fBAntrag = value;
		}

		public FBAntrag_ELEM FBAntrag
		{
		get 
		{
			if (fBAntrag == null)
				throw new XBException("field fBAntrag not set");
			return fBAntrag;
		} 
		set 
		{
			fBAntrag = value;
		}
		}
	
		public FBAntrag_CC()
		{
		}
		
		
		// Operations.


		public void decodeDocument(XmlTextReader reader)
		{
			XMLStreamHelper.beginDocumentDecode(reader);
			decode(reader, _xbContext);
		}


		public void encodeDocument(XBXmlEncoder encoder)
		{
			encoder.encodeStartDocument();
			encode(encoder, _xbContext);
		}

		public virtual void decode(XmlTextReader reader, XBContext xbContext)
		{
			// Clears schema-location state left from any earlier decode on this context.
			xbContext.clearSchemaLocationAttrs();

			try
			{
				String localName = null;
				String nsURI = null;

				#region Begin Group
				localName = reader.LocalName;
				nsURI = reader.NamespaceURI;

				bool _next = true;

				{
					// A matching root is decoded into a new FBAntrag_ELEM, replacing any previous
					// one; a root with any other name throws XBUnexpectedElementException.
					if (_next && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, localName))                    {

						fBAntrag = new FBAntrag_ELEM();

						xbContext.decodeSchemaLocationAttrs(reader);

						fBAntrag.decode(reader, xbContext, false, false);

						_next = XMLStreamHelper.moveToContentElement(reader);
					}
				else if (_next)
					throw new XBUnexpectedElementException(
						nsURI, localName);
				else
					throw new XBOccurrencesException(0, "fBAntrag");
}

				#endregion

				// Rejects any further content element after the root.
				if (_next)
					throw new XBUnexpectedElementException(
					reader.NamespaceURI, reader.LocalName);
			}
			catch (XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			// Encoding requires the root to be set; setFBAntrag(null) leaves it unset, so this
			// check then throws.
			if (fBAntrag == null)
				throw new XBException("field fBAntrag not set");

			encoder.encodeStartElement("FBAntrag", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);

			xbContext.encodeSchemaLocationAttrs(encoder);

			fBAntrag.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
	}
}
