/*
 * Converts between an XML document rooted at the single FBAntrag element and an FBAntrag_Typ body.
 * The document entry points prepare the reader or start the output, then delegate to decode or
 * encode using the instance's _xbContext. decode clears schema-location attributes, checks the
 * root name, decodes a new body and rejects trailing elements. encode requires a body and writes
 * the root element, the context's schema-location attributes and the body content.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbAntragEU
{
	public class FBAntrag_CC : XBDocumentCodec
	{
		/// <summary>
		/// Holds schema-location attributes between decodeDocument and encodeDocument on the same
		/// instance.
		/// </summary>
		public XBContext _xbContext = new XBContext();
		protected bool elementEmpty;

		/* elements */
		protected FBAntrag_Typ fBAntrag;

		/* static */
		protected static new Object[] particleInfo = new Object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "FBAntrag") };

		/**
		* Gets value of field 'fBAntrag'.
		* 
		* @return the value of fBAntrag.
		*/
		public FBAntrag_Typ getFBAntrag()
		{
			// Returns the body or throws; it never returns null.
			if (fBAntrag == null)
			{
				throw new XBException("field fBAntrag not set");
			}
			return fBAntrag;
		} // getFBAntrag

		/**
		* Is field 'fBAntrag' set?
		* 
		* @return whether fBAntrag is set true/false
		*/
		public bool isSetFBAntrag()
		{
			return fBAntrag != null;
		} // isSetFBAntrag

		/**
		* Sets value of field 'fBAntrag'.
		* 
		* @param value
		*            the value of fBAntrag.
		*/
		public void setFBAntrag(FBAntrag_Typ value)
		{
			this.fBAntrag = value;
		} // setFBAntrag

		/**
		* Gets or sets value of field 'fBAntrag'.
		*/
		public FBAntrag_Typ FBAntrag
		{
			get
			{
				if (fBAntrag == null)
				{
					throw new XBException("field fBAntrag not set");
				}
				return fBAntrag;
			} // FBAntrag.get

			set
			{
				this.fBAntrag = value;
			} // FBAntrag.set
		} // FBAntrag

		/* ************************************** */
		/*    XBRT Wrapper API                    */
		/* ************************************** */
		public void decodeDocument(XmlTextReader reader)
		{
			XMLStreamHelper.beginDocumentDecode(reader);
			this.decode(reader, this._xbContext);
		}

		public void encodeDocument(XBXmlEncoder encoder)
		{
			encoder.encodeStartDocument();
			this.encode(encoder, this._xbContext);
		}

		public virtual void decode(XmlTextReader reader, XBContext xbContext)
		{
			// Cleared first so that only this document's schema-location attributes remain in the
			// context.
			xbContext.clearSchemaLocationAttrs();
			try
			{
				System.String localName = null;
				System.String namespaceURI = null;
				localName = reader.LocalName;
				namespaceURI = reader.NamespaceURI;
				bool hasMoreElements = true;
				// The flag is true on entry, so any other root name throws
				// XBUnexpectedElementException.
				if (hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName)FBAntrag_CC.particleInfo[0], namespaceURI, localName))
				{
					this.fBAntrag = new FBAntrag_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					// The body decoder is told that the element is neither nilled nor defaulted.
					this.fBAntrag.decode(reader, xbContext, false, false);
					hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
				}
				else
				{
					if (hasMoreElements)
					{
						throw new XBUnexpectedElementException(namespaceURI, localName);
					}
					throw new XBOccurrencesException(0, "fBAntrag");
				}

				// The root must be the last element; anything after it is unexpected.
				if (hasMoreElements)
				{
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			}
			catch (XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		} // decode

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			// Throws before writing, which keeps the output free of a half-written root.
			if (this.fBAntrag == null)
			{
				throw new XBException("field fBAntrag not set");
			}
			encoder.encodeStartElement("FBAntrag", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs(encoder);
			this.fBAntrag.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		} // encode

	} // class FBAntrag_CC

} // namespace FdbAntragEU
