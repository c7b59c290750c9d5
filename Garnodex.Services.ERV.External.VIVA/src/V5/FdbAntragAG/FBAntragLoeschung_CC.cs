/*
 * Binds the FBAntragLoeschung root element of the FBAntragAG namespace to one
 * FBAntrag_Loeschung_Typ object and back. decodeDocument prepares the reader and calls decode;
 * encodeDocument starts the output document and calls encode. Both pass the instance field
 * _xbContext, so schema location attributes found on the root during decoding are stored there and
 * reproduced when the same instance encodes. decode fills the wrapped object, and encode and the
 * getter throw XBException until it is set.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
using com.objsys.xbinder.runtime.xerces;
namespace Garnodex.Services.ERV.External.VIVA.V5.FdbAntragAG {
	public class FBAntragLoeschung_CC : XBDocumentCodec {
		protected bool elementEmpty=false;
		protected FBAntrag_Loeschung_Typ fBAntragLoeschung;
		/// <summary>
		/// Context reused across decode and encode on this instance; decode resets its schema
		/// location attributes on entry.
		/// </summary>
		public XBContext _xbContext = new XBContext();
		/// <summary>
		/// Qualified name the current reader element is matched against; only one entry exists.
		/// </summary>
		protected static Object[] particleInfo=new Object[] {new XBQualifiedName( _FdbAntragAG.NS_URI,"FBAntragLoeschung")};

	 	public FBAntragLoeschung_CC() {
		}


		
		/// <summary>
		/// Unlike a plain field read, an unset value raises XBException; isSetFBAntragLoeschung is
		/// the non-throwing check.
		/// </summary>
		public FBAntrag_Loeschung_Typ getFBAntragLoeschung() {
			if(this.fBAntragLoeschung==null)throw new XBException("field fBAntragLoeschung not set");
			return fBAntragLoeschung;
		}
		public bool isSetFBAntragLoeschung() {
			return this.fBAntragLoeschung!=null;
		}

		public void setFBAntragLoeschung(FBAntrag_Loeschung_Typ value) {
			this.fBAntragLoeschung=value;
		}
		public FBAntrag_Loeschung_Typ  FBAntragLoeschung {
			get{
				return getFBAntragLoeschung();
			}
			set{
				setFBAntragLoeschung(value);
			}
		} 

		

		
		public void decodeDocument(XmlTextReader reader) {
			XMLStreamHelper.beginDocumentDecode( reader );

			decode(reader,_xbContext );

		}
		
		public void encodeDocument(XBXmlEncoder encoder) {
			encoder.encodeStartDocument();

			encode( encoder,_xbContext );

		}
		

		/// <summary>
		/// The reader must already be on the FBAntragLoeschung element in the FBAntragAG namespace,
		/// or XBUnexpectedElementException is thrown. FBAntrag_Loeschung_Typ.decode then reads its
		/// attributes and children, and any element still remaining afterwards is also rejected.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext) {			
			xbContext.clearSchemaLocationAttrs();
			try {
				String localName=null;
				String namespaceUri=null;
			    localName=reader.LocalName;
			    namespaceUri=reader.NamespaceURI;
				bool moreTokens=true;

			if( moreTokens && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],namespaceUri,localName)) {
				fBAntragLoeschung=new FBAntrag_Loeschung_Typ();
				// Schema location attributes are taken from the root element itself, so this must
				// run before the child decode advances the reader.
				xbContext.decodeSchemaLocationAttrs(reader);
				fBAntragLoeschung.decode(reader,xbContext,false,false);
				moreTokens=XMLStreamHelper.moveToContentElement(reader);
			} else { 
				if(moreTokens) {
					throw new XBUnexpectedElementException( namespaceUri, localName );
				} else { 
					throw new XBOccurrencesException( 0, "fBAntragLoeschung" );
				}
			}
					// Guards against a second root-level element following the first.
					if(moreTokens) { 
						 throw new XBUnexpectedElementException( reader.NamespaceURI,reader.LocalName );
					}
			} catch ( XmlException  e) {
				throw new XBException( e.ToString(), e );
			}
		}
		
		/// <summary>
		/// Fails early with XBException when nothing is set. It passes null as the declared type,
		/// so FBAntrag_Loeschung_Typ.encode writes no xsi:type, and false, so content is written
		/// rather than xsi:nil.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
			if( this.fBAntragLoeschung == null ) {
			  throw new XBException( "field fBAntragLoeschung not set" );
			}
			encoder.encodeStartElement(  "FBAntragLoeschung",  _FdbAntragAG.NS_URI,  _FdbAntragAG.NS_PREFIX );

			xbContext.encodeSchemaLocationAttrs(encoder );
			this.fBAntragLoeschung.encode( encoder, xbContext, null, false );
			encoder.encodeEndElement();

		}
		
	} //class 
} //namespace
