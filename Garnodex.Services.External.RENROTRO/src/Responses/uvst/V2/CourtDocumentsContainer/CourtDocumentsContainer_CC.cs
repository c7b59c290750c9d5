/*
 * Encodes and decodes a whole XML document whose root element is CourtDocumentsContainer.
 * decodeDocument and encodeDocument share one XBContext created in the constructor. That context
 * carries schema location attributes between the root tag and the contained
 * CourtDocumentsContainerTyp. Decoding requires exactly this root with nothing after it; encoding
 * requires the container to be set.
 */
using System;
using com.objsys.xbinder.runtime;

using System.Xml;

namespace Garnodex.Services.External.RENROTRO.Responses.uvst.V2.CourtDocumentsContainer 
{
	public class CourtDocumentsContainer_CC : XBDocumentCodec
	{
		protected static object[] particleInfo = new Object[]{new XBQualifiedName ("http://uvst.at/typen/transaction", "CourtDocumentsContainer")};
		protected bool elementEmpty;
		protected CourtDocumentsContainerTyp courtDocumentsContainer;

		/// <summary>
		/// Created by the constructor and passed by both document methods to decode and encode.
		/// </summary>
		public XBContext _xbContext;

		public CourtDocumentsContainerTyp getCourtDocumentsContainer() 
		{
			if (courtDocumentsContainer == null) {
				throw new XBException ("field courtDocumentsContainer not set");
			}
			return courtDocumentsContainer;
		}

		public bool isSetCourtDocumentsContainer() 
		{
			return (courtDocumentsContainer != null) ? true : false;
		}

		public void setCourtDocumentsContainer (CourtDocumentsContainerTyp value)
		{
			courtDocumentsContainer = value;
		}


		public CourtDocumentsContainerTyp CourtDocumentsContainer
		{
			get {
				if (courtDocumentsContainer == null) {
					throw new XBException ("field courtDocumentsContainer not set");
				}
				return courtDocumentsContainer;
			}
			set {
				courtDocumentsContainer = value;
			}
		}

		public CourtDocumentsContainer_CC()		
		{
			_xbContext = new XBContext();
		}

		/// <summary>
		/// decode reads the name at the reader's current position, so beginDocumentDecode must run
		/// first to bring the reader to the root element.
		/// </summary>
		public void decodeDocument (XmlTextReader reader)
		{
			XMLStreamHelper.beginDocumentDecode(reader);
			decode (reader, _xbContext);
		}

		public void encodeDocument (XBXmlEncoder encoder)
		{
			encoder.encodeStartDocument ();
			encode (encoder, _xbContext);
		}

		public virtual void decode (XmlTextReader reader, XBContext xbContext)
		{
			// Cleared so that a reused context does not carry schema location attributes from an
			// earlier document.
			xbContext.clearSchemaLocationAttrs ();
			
			try {
				
				String lName = null;
				String nsName = null;
				lName = reader.LocalName;
				nsName = reader.NamespaceURI;
	
				bool particlePresent = true;
				// Any root other than CourtDocumentsContainer in the transaction namespace throws
				// XBUnexpectedElementException.
				if (particlePresent && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0],nsName,lName)) {
					courtDocumentsContainer = new CourtDocumentsContainerTyp ();
					xbContext.decodeSchemaLocationAttrs (reader);
					courtDocumentsContainer.decode (
						reader, xbContext, /* isNilled */ false, /* hasDefault */ false);
					particlePresent = XMLStreamHelper.moveToContentElement (reader);
				} else {
					if (particlePresent) {
						throw new XBUnexpectedElementException (nsName, lName);
					} else {
						throw new XBOccurrencesException
							(0 /* Missing element */, "courtDocumentsContainer");
				
					}
				}
				// Any element left after the root's content is rejected.
				if (particlePresent) {
					throw new XBUnexpectedElementException
						(reader.NamespaceURI, reader.LocalName);
				}
			} catch (XmlException e) {
				throw new XBException (e.ToString (), e);
			}
		}

		public virtual void encode (XBXmlEncoder encoder, XBContext xbContext)
		{
			// Checked before writing so that no root start tag is produced without its content.
			if (courtDocumentsContainer == null) {
				throw new XBException ("field courtDocumentsContainer not set");
			}
			encoder.encodeStartElement("CourtDocumentsContainer", _CourtDocumentsContainer.NS_URI, _CourtDocumentsContainer.NS_PREFIX);
			// Schema location attributes go onto the root start tag before the container adds its
			// own namespaces, attributes and content.
			xbContext.encodeSchemaLocationAttrs (encoder);

			courtDocumentsContainer.encode (encoder, xbContext, null,false);
			encoder.encodeEndElement ();
		}
	}
}
