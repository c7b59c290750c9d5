/*
 * Converts between an XML document with the root element FBSonstigerBeschluss and a
 * SonstigerBeschlussTyp object. On input, decodeDocument prepares the reader, and decode verifies
 * the root name, records schema-location attributes in the context and lets SonstigerBeschlussTyp
 * read the element. On output, encodeDocument starts the document, and encode writes the root in
 * the package namespace, repeats the recorded schema-location attributes and lets the content type
 * write the rest.
 */
using com.objsys.xbinder.runtime;
using System;
using System.Data.SqlTypes;
using System.Xml;

namespace Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbAusgang
{
	public class FBSonstigerBeschluss_CC: XBDocumentCodec
	{
		/// <summary>
		/// One context per codec instance, holding the schema-location attributes between decode
		/// and encode.
		/// </summary>
		public XBContext _xbContext = new XBContext();
		protected Boolean elementEmpty;
		protected SonstigerBeschlussTyp fBSonstigerBeschluss;
		protected static Object[] particleInfo = {new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "FBSonstigerBeschluss")};
		/// <summary>
		/// An unset value raises XBException here; isSetFBSonstigerBeschluss is the non-throwing
		/// test.
		/// </summary>
		public SonstigerBeschlussTyp getFBSonstigerBeschluss()
		{
			if (fBSonstigerBeschluss == null)
			{
				throw new XBException("field fBSonstigerBeschluss not set");
			}
			return fBSonstigerBeschluss;
		}

		public Boolean isSetFBSonstigerBeschluss()
		{
			return fBSonstigerBeschluss != null;
		}

		public void setFBSonstigerBeschluss(SonstigerBeschlussTyp value)
		{
			fBSonstigerBeschluss = value;
		}

		public SonstigerBeschlussTyp FBSonstigerBeschluss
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

		/// <summary>
		/// Accepts only a document made of this one root. A root with another name, or further
		/// content after it, raises XBUnexpectedElementException.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext)
		{
			xbContext.clearSchemaLocationAttrs();
			try
			{
				String localName = null;
				String namespaceURI = null;
				localName = reader.LocalName;
				namespaceURI = reader.NamespaceURI;
				Boolean _haveContent = true;
				// On a match, a new SonstigerBeschlussTyp replaces any value held before, so
				// decoding twice with one codec keeps only the second document.
				if (_haveContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))
				{
					fBSonstigerBeschluss = new SonstigerBeschlussTyp();
					xbContext.decodeSchemaLocationAttrs(reader);
					fBSonstigerBeschluss.decode(reader, xbContext, false, false);
					// True here means more content follows the root, which the check below
					// rejects.
					_haveContent = XMLStreamHelper.moveToContentElement(reader);
				}
				else
				{
					if (_haveContent)
					{
						throw new XBUnexpectedElementException(namespaceURI, localName);
					}
					else
					{
						throw new XBOccurrencesException(XBOccurrencesException.TOO_FEW, "fBSonstigerBeschluss");
					}
				}
				if (_haveContent)
				{
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			}
			catch (XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// Throws XBException before writing anything when no content object is set.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (fBSonstigerBeschluss == null)
			{
				throw new XBException("field fBSonstigerBeschluss not set");
			}
			encoder.encodeStartElement("FBSonstigerBeschluss", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs(encoder);
			fBSonstigerBeschluss.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}

		public FBSonstigerBeschluss_CC()
		{
		}
	}

}
