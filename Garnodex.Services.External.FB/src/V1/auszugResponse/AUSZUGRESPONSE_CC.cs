/*
 * Reads and writes an XML document whose root is one AUSZUGRESPONSE element, and keeps the root's
 * content in an AUSZUGRESPONSE_ELEM. decodeDocument prepares the reader and then calls decode.
 * encodeDocument starts the document and then calls encode. Both pass the shared _xbContext, which
 * carries schema-location attributes between the root element and its content. The getter and the
 * property throw while no element is held, so callers check isSetAUSZUGRESPONSE first.
 */
using System;
using System.Xml;
using System.Runtime.CompilerServices;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.External.FB.V1.auszugResponse
{
	public class AUSZUGRESPONSE_CC : XBDocumentCodec
	{
		#region Private Fields
		/// <summary>
		/// Qualified name that the reader's current element must match before decode accepts it as
		/// the root.
		/// </summary>
		protected static object[] particleInfo = new object[] {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "AUSZUGRESPONSE")};
		/// <summary>
		/// Shared by decodeDocument and encodeDocument; decode clears its schema-location
		/// attributes first, so a reused codec does not keep ones read from an earlier document.
		/// </summary>
		public XBContext _xbContext = new XBContext();
		protected bool elementEmpty;
		protected AUSZUGRESPONSE_ELEM aUSZUGRESPONSE;
		#endregion
		
		#region Public Members
		public AUSZUGRESPONSE_ELEM getAUSZUGRESPONSE() {
			if (this.aUSZUGRESPONSE == null)
			{
				throw new XBException("field aUSZUGRESPONSE not set");
			}
			return this.aUSZUGRESPONSE;
		}
		
		public Boolean isSetAUSZUGRESPONSE() {
			return this.aUSZUGRESPONSE != null;
		}
		
		public void setAUSZUGRESPONSE(AUSZUGRESPONSE_ELEM value) {
			this.aUSZUGRESPONSE = value;
		}
		
		public AUSZUGRESPONSE_ELEM AUSZUGRESPONSE {
			get {
				if (this.aUSZUGRESPONSE == null)
				{
					throw new XBException("field aUSZUGRESPONSE not set");
				}
				return this.aUSZUGRESPONSE;
			}
			set {
				this.aUSZUGRESPONSE = value;
			}
		}
		#endregion
		
		#region Public Methods
		public void decodeDocument(XmlTextReader reader) {
			XMLStreamHelper.beginDocumentDecode(reader);
			decode(reader, _xbContext);
		}

		public void encodeDocument(XBXmlEncoder encoder) {
			encoder.encodeStartDocument();
			encode(encoder, this._xbContext);
		}

		/// <summary>
		/// Expects the reader on the root element. Any other name throws
		/// XBUnexpectedElementException. An element that follows the decoded root also throws, so
		/// the input holds exactly one root. XmlException is rewrapped as XBException.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext) {
			xbContext.clearSchemaLocationAttrs();
			try {
				string localName = null;
				string nsURI = null;
				localName = reader.LocalName;
				nsURI = reader.NamespaceURI;
				bool moreElements = true;
				if (moreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, localName)) {
					aUSZUGRESPONSE = new AUSZUGRESPONSE_ELEM();
					xbContext.decodeSchemaLocationAttrs(reader);
					aUSZUGRESPONSE.decode(reader, xbContext, false, false);
					moreElements = XMLStreamHelper.moveToContentElement(reader);
				} else {
					if (moreElements) {
						throw new XBUnexpectedElementException(nsURI, localName);
					} else {
						throw new XBOccurrencesException(0, "aUSZUGRESPONSE");
					}
				}
				if (moreElements) {
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			} catch (XmlException re) {
				throw new XBException(re.ToString(), re);
			}
		}

		/// <summary>
		/// Throws before writing anything if no element is set. It writes the root start tag
		/// qualified with _auszugResponse's URI and prefix, then schema-location attributes, then
		/// the element's attributes and children. The declared type is null, so the element never
		/// writes xsi:type.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
			if (this.aUSZUGRESPONSE == null) {
				throw new XBException("field aUSZUGRESPONSE not set");
			}
			encoder.encodeStartElement("AUSZUGRESPONSE", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs(encoder);
			this.aUSZUGRESPONSE.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
		#endregion
	}
}
