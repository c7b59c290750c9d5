/*
 * Decodes and encodes an XML document with a single FBSonstigerBeschluss root, and holds its
 * content in an FBSonstigerBeschluss_ELEM. decodeDocument sets up the reader and passes the
 * instance's context to decode. decode accepts only that root, has the element object parse its
 * body, and fails if more content follows. encodeDocument starts the document and calls encode,
 * which writes the root and any schema-location attributes from the context, then lets the element
 * object write its content.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V5.ErvFdbAusgang
{
	public class FBSonstigerBeschluss_CC : XBDocumentCodec
	{
		/// <summary>
		/// The same context object serves both decoding and encoding on this instance.
		/// </summary>
		public XBContext _xbContext = new XBContext();
		/// <summary>
		/// decode compares the reader's current element against this qualified name at index 0.
		/// </summary>
		protected static Object[] particleInfo = new Object[]
			{
				new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "FBSonstigerBeschluss")
			};
		protected bool elementEmpty;
		/// <summary>
		/// Null means unset. Reading it through the getter or property, or encoding, throws
		/// XBException until a value is assigned or decoded.
		/// </summary>
		protected FBSonstigerBeschluss_ELEM fBSonstigerBeschluss;

		public FBSonstigerBeschluss_ELEM getFBSonstigerBeschluss()
		{
			if (fBSonstigerBeschluss == null)
			{
				throw new XBException("field fBSonstigerBeschluss not set");
			}
			return fBSonstigerBeschluss;
		}

		public bool isSetFBSonstigerBeschluss()
		{
			return fBSonstigerBeschluss != null;
		}

		public void setFBSonstigerBeschluss(FBSonstigerBeschluss_ELEM value)
		{
			fBSonstigerBeschluss = value;
		}

		public FBSonstigerBeschluss_ELEM FBSonstigerBeschluss
		{
			get
			{
				if (fBSonstigerBeschluss == null)
				{
					throw new XBException("field fBSonstigerBeschluss not set");
				}
				return fBSonstigerBeschluss;
			}
			set
			{
				fBSonstigerBeschluss = value;
			}
		}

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
			// Starts each decode with an empty set of schema-location attributes.
			xbContext.clearSchemaLocationAttrs();
			try 
			{
				string localName = null;
				string namespaceURI = null;
				localName = reader.LocalName;
				namespaceURI = reader.NamespaceURI;
				bool hasMoreContent = true;
				// A mismatch in either the namespace or the local name throws
				// XBUnexpectedElementException with the name actually read.
				if (hasMoreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName)) 
				{
					fBSonstigerBeschluss = new FBSonstigerBeschluss_ELEM();
					// Schema-location attributes on the root are stored in the context before the
					// element object reads the rest of the start tag.
					xbContext.decodeSchemaLocationAttrs(reader);
					fBSonstigerBeschluss.decode(reader, xbContext, false, false);
					// Any element still present after the root means the document has more than
					// one top-level element, which is rejected below.
					hasMoreContent = XMLStreamHelper.moveToContentElement(reader);
				}
				else 
				{
					if (hasMoreContent) 
					{
						throw new XBUnexpectedElementException(namespaceURI, localName);
					}
					throw new XBOccurrencesException(0, "fBSonstigerBeschluss");
				}
				if (hasMoreContent)
				{
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			}
			catch (XmlException _xr) 
			{
				// Parser failures are rethrown as XBException, with the XmlException kept as the
				// inner exception.
				throw new XBException(_xr.ToString(), _xr);
			}
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (fBSonstigerBeschluss == null) 
			{
				throw new XBException("field fBSonstigerBeschluss not set");
			}
			// The root is written with the shared namespace URI and the empty prefix.
			encoder.encodeStartElement("FBSonstigerBeschluss", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs(encoder);
			// Here the element object writes its attributes and children inside the open root tag;
			// the root is closed afterwards.
			fBSonstigerBeschluss.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
	}
}
