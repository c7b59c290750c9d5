/*
 * Treats a single FBMetadaten root element as a whole document. decodeDocument prepares the reader
 * and hands it to decode. decode requires the current element to be FBMetadaten in the V1_6
 * namespace, decodes it into a new FBMetadaten_ELEM, and rejects anything that follows it.
 * encodeDocument starts the document and writes that element back. Both document methods pass the
 * same public _xbContext, so one context object serves every decode and encode on an instance.
 */
using com.objsys.xbinder.runtime;
using System;
using System.Xml;

namespace Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbMetadaten
{
	public class FBMetadaten_CC: XBDocumentCodec
	{
		protected static Object[] particleInfo = new Object[] {
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_6", "FBMetadaten"),
		};

		protected bool elementEmpty = false;
		protected FBMetadaten_ELEM fBMetadaten;

		public XBContext _xbContext = new XBContext();

		/// <summary>
		/// Unlike the property setter, the getter throws XBException when no element has been
		/// decoded or set. Use isSetFBMetadaten to test without throwing.
		/// </summary>
		public FBMetadaten_ELEM getFBMetadaten()
		{
			if (fBMetadaten == null) {
				throw new XBException("field fBMetadaten not set");
			}
			return fBMetadaten;
		}

		public bool isSetFBMetadaten()
		{
			return fBMetadaten != null;
		}

		public void setFBMetadaten(FBMetadaten_ELEM value)
		{
			fBMetadaten = value;
		}

		public FBMetadaten_ELEM FBMetadaten 
		{
			get { return getFBMetadaten();}
			set { this.fBMetadaten = value; }
		}


	#region XBinder Document encode/decode methods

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
	
	#endregion


	#region encode/decode methods

		public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext)
		{
			// Clears schema-location attributes left in the context by an earlier decode before
			// reading new ones.
			xbContext.clearSchemaLocationAttrs();

			try {
				String lName =null;
				String ns =null;
				lName = reader.LocalName;
				ns = reader.NamespaceURI;

				bool haveMoreContent = true;
				// The reader must already be on the root element. Any other name throws
				// XBUnexpectedElementException naming it.
				if (haveMoreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, lName)) {
					fBMetadaten = new FBMetadaten_ELEM();
					xbContext.decodeSchemaLocationAttrs(reader);
					fBMetadaten.decode(reader, xbContext, false, false);
					haveMoreContent = XMLStreamHelper.moveToContentElement(reader);
				}
				else {
					if (haveMoreContent) {
						throw new XBUnexpectedElementException(ns, lName);
					}
					else {
						throw new XBOccurrencesException(0, "fBMetadaten");
					}
				}
			
				// Content after the root element is rejected, so a document holds one FBMetadaten
				// and nothing after it.
				if (haveMoreContent) {
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			
			}
			catch(XmlException _tmp_xmlEx) {
				throw new XBException(_tmp_xmlEx.ToString(), _tmp_xmlEx);
			}
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			// Encoding without a root element fails before anything is written to the encoder.
			if (fBMetadaten == null) {
				throw new XBException("field fBMetadaten not set");
			}
			encoder.encodeStartElement("FBMetadaten",
				_ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs(encoder);
			// The null declared type means no xsi:type is added, and false writes the children
			// rather than xsi:nil.
			fBMetadaten.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
	#endregion
	}
}
