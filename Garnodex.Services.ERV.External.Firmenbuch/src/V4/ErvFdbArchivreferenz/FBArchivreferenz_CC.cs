/*
 * Wraps a single FBArchivreferenz_ELEM as the root element of an XML document and reads or writes
 * that document. decodeDocument prepares the reader and calls decode, which checks the root
 * element's name and namespace, lets the element object read its content, and then rejects any
 * further element. encodeDocument starts the document and calls encode, which writes the root
 * start tag, the schema location attributes, the element content and the end tag. Both routes use
 * this instance's _xbContext, and encode needs the element to be set first.
 */
using System.Xml;

using com.objsys.xbinder.runtime;
			

namespace Garnodex.Services.ERV.External.Firmenbuch.V4.ErvFdbArchivreferenz {
	// element ns://erv.justiz.gv.at/Fdb/V1_4::FBArchivreferenz
	public class FBArchivreferenz_CC : XBDocumentCodec {

		/// <summary>
		/// Holds the qualified name the root element must match; decode reads index 0.
		/// </summary>
		protected static object [] particleInfo = new object [] {
			new XBQualifiedName  ("ns://erv.justiz.gv.at/Fdb/V1_4", "FBArchivreferenz" ),
		};


		protected bool elementEmpty;

		protected FBArchivreferenz_ELEM fBArchivreferenz;

		public  com.objsys.xbinder.runtime.XBContext _xbContext = new com.objsys.xbinder.runtime.XBContext();

		/// <summary>
		/// Throws rather than returning null when nothing has been decoded or set; call
		/// isSetFBArchivreferenz first to avoid the exception.
		/// </summary>
		public FBArchivreferenz_ELEM getFBArchivreferenz() {
			if (this.fBArchivreferenz == null) {
				throw new XBException ("field fBArchivreferenz not set");
			}
			return this.fBArchivreferenz;
		}

		public bool isSetFBArchivreferenz() { 
			return this.fBArchivreferenz != null; 
		}

		public void setFBArchivreferenz(FBArchivreferenz_ELEM value) {
			this.fBArchivreferenz = value;
		}
		public FBArchivreferenz_ELEM FBArchivreferenz {
			get {
				if (this.fBArchivreferenz == null) {
					throw new XBException ("field fBArchivreferenz not set");
				}
				return this.fBArchivreferenz;
			}
			set {
				this.fBArchivreferenz = value;
			}
		}
		public void decodeDocument (XmlTextReader reader) {
			XMLStreamHelper.beginDocumentDecode (reader);
			decode (reader, _xbContext);
		}

		public void encodeDocument (XBXmlEncoder encoder) {
			
			encoder.encodeStartDocument ();
			
			encode (encoder, _xbContext);
		}

		public virtual void decode (XmlTextReader reader, XBContext xbContext) {
			xbContext.clearSchemaLocationAttrs ();

			try {
				string name = null;
				string ns   = null;
				bool moreData;
				name = reader.LocalName;
				ns = reader.NamespaceURI;

				moreData = true;

				if (moreData && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0], ns, name)) {
					this.fBArchivreferenz = new FBArchivreferenz_ELEM ();
					
					xbContext.decodeSchemaLocationAttrs (reader);
					this.fBArchivreferenz.decode (reader, xbContext, false, false);
					moreData = XMLStreamHelper.moveToContentElement (reader);
				} else {
					if (moreData) {
						throw new XBUnexpectedElementException (ns, name);
					} else {
						throw new XBOccurrencesException (0, "fBArchivreferenz");
					}
				}

				// Anything left after the root element's content, such as a second element at root
				// level, fails decoding here.
				if (moreData) {
					throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
				}
			} catch (XmlException xe) {
				throw new XBException (xe.ToString (), xe); 
			}

		}

		public virtual void encode (XBXmlEncoder encoder, XBContext xbContext) {
			if (!(this.fBArchivreferenz != null)) {
				throw new XBException ("field fBArchivreferenz not set");
			}

			encoder.encodeStartElement ("FBArchivreferenz", _ErvFdbArchivreferenz.NS_URI, _ErvFdbArchivreferenz.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs (encoder);
	
			this.fBArchivreferenz.encode (encoder, xbContext, null, false);
	
			encoder.encodeEndElement ();
		}
		public FBArchivreferenz_CC () 
		{
		}

	} /* FBArchivreferenz_CC */


} 
