/*
 * Reads and writes a whole document whose single root is FBMetadaten in the V1_7 namespace, and
 * hands the root's contents to FBMetadaten_ELEM. decodeDocument and encodeDocument prepare the
 * reader or start the document, then call decode or encode with the instance's own _xbContext,
 * which also collects the root's schema-location attributes. Decoding requires the reader to stand
 * on the root and rejects anything after it, and encoding requires the root to be set.
 */
namespace Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbMetadaten {
using System;
using com.objsys.xbinder.runtime;
using System.Xml;
using System.Xml.Schema;
using System.Collections.Generic;

// Document level container class.
public
class FBMetadaten_CC: XBDocumentCodec
{
	public FBMetadaten_CC() {
	}

	/// <summary>
	/// Root name that decode compares against. encode writes the same local name in
	/// _ErvFdbMetadaten.NS_URI, which is the same V1_7 namespace, so encoded output decodes back.
	/// </summary>
	protected static object[] particleInfo = { 
		new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7",
		"FBMetadaten") 
	};

	protected bool elementEmpty;
	protected FBMetadaten_ELEM fBMetadaten;
	public FBMetadaten_ELEM getFBMetadaten() {
		if (this.fBMetadaten == null) {
			throw new XBException("field fBMetadaten not set");
		}
		return this.fBMetadaten;
	}
	public bool isSetFBMetadaten() {
		return this.fBMetadaten != null;
	}
	public void setFBMetadaten(FBMetadaten_ELEM value) {
		this.fBMetadaten = value;
	}

	public FBMetadaten_ELEM FBMetadaten {
		get { 
			if (this.fBMetadaten == null) {
				throw new XBException("field fBMetadaten not set");
			}
			return this.fBMetadaten; 
		}
		set { 
			this.fBMetadaten = value; 
		}
	}

	public XBContext _xbContext = new XBContext();

	public void decodeDocument(XmlTextReader reader) {
		XMLStreamHelper.beginDocumentDecode(reader);
		decode(reader,  _xbContext);
	}

	public void encodeDocument(XBXmlEncoder encoder) {
		encoder.encodeStartDocument();
		encode(encoder, _xbContext);
	}

	public virtual void decode(XmlTextReader reader, XBContext xbContext) {

		// Drops schema-location attributes left in the context by an earlier document before the
		// root's own are read.
		xbContext.clearSchemaLocationAttrs();
		
		try {
			String elemName, elemNSURI;
			elemName     = reader.LocalName;
			elemNSURI    = reader.NamespaceURI;

		bool haveContentElement = true;
		if (haveContentElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],
			elemNSURI, elemName)) {
			fBMetadaten = new FBMetadaten_ELEM();
			xbContext.decodeSchemaLocationAttrs(reader);
			fBMetadaten.decode(reader, xbContext, false, false);
			haveContentElement = XMLStreamHelper.moveToContentElement(reader);
		} else {
			if (haveContentElement) { // Not matched and not at end
				throw new XBUnexpectedElementException(elemNSURI, elemName);				
			}
			throw new XBOccurrencesException(0, "fBMetadaten");
		}
		// After the root is decoded, any further content element is a second root or trailing
		// element and is rejected.
		if (haveContentElement) {
				throw new XBUnexpectedElementException(reader.NamespaceURI,
						reader.LocalName);
		}
			
		} catch(XmlException xe){
			throw new XBException(xe.ToString(), xe);
		}
	}

	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
		
	// Encoding without a root throws before anything is written to the encoder.
	if (fBMetadaten == null) {
		throw new XBException("field fBMetadaten not set");
	}
			encoder.encodeStartElement("FBMetadaten", _ErvFdbMetadaten.NS_URI,
			_ErvFdbMetadaten.NS_PREFIX);
		
		xbContext.encodeSchemaLocationAttrs(encoder);
		
		fBMetadaten.encode(encoder, xbContext, null, false);
		encoder.encodeEndElement();
			
	} // encode()

} // end of class FBMetadaten_CC

} // end of namespace
