/*
 * Decodes and encodes a whole XML document rooted at FBBegehrenGmbHGruendung, keeping the root as
 * a FBBegehrenGmbHGruendung_ELEM. decodeDocument readies the reader and calls decode, which
 * accepts only that root name, lets the element parse itself and refuses any element after it.
 * encodeDocument starts the document, and encode writes the root tag and leaves the body to the
 * element. Decode and encode share _xbContext, so schema location attributes picked up while
 * decoding are emitted again by encoding on the same instance.
 */
using System.Xml;
using com.objsys.xbinder.runtime;
using System;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbBegehrenGmbH
{
 public class FBBegehrenGmbHGruendung_CC : XBDocumentCodec {

	/// <summary>
	/// Shared by the document-level decode and encode; it carries schema location attributes
	/// between them.
	/// </summary>
	public XBContext _xbContext = new XBContext ();


    #region particleInfo
	/// <summary>
	/// Root name decode insists on; its namespace is the same string as _FdbBegehrenGmbH.NS_URI
	/// used by encode.
	/// </summary>
	protected static object[]  particleInfo = {
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH", "FBBegehrenGmbHGruendung")
	};

	#endregion

	#region members
	protected bool elementEmpty;
	protected FBBegehrenGmbHGruendung_ELEM fBBegehrenGmbHGruendung;
	#endregion


	#region accessors

	/// <summary>
	/// Throws XBException when no root is held; check isSetFBBegehrenGmbHGruendung first to avoid
	/// it.
	/// </summary>
	public  FBBegehrenGmbHGruendung_ELEM getFBBegehrenGmbHGruendung() {
		if (fBBegehrenGmbHGruendung == null) {
			throw(new XBException("field fBBegehrenGmbHGruendung not set"));
		}
		return fBBegehrenGmbHGruendung;
	}

	public Boolean isSetFBBegehrenGmbHGruendung() {
		return(fBBegehrenGmbHGruendung != null );
	}

	public void setFBBegehrenGmbHGruendung( FBBegehrenGmbHGruendung_ELEM value) {
		fBBegehrenGmbHGruendung = value;
	}

	public  FBBegehrenGmbHGruendung_ELEM FBBegehrenGmbHGruendung {
		get {
			if (fBBegehrenGmbHGruendung == null) {
				throw(new XBException("field fBBegehrenGmbHGruendung not set"));
			}
			return fBBegehrenGmbHGruendung;
		}
		set {
			fBBegehrenGmbHGruendung = value;
		}
	}

	#endregion




	#region Document Codec methods

	public void decodeDocument(XmlTextReader reader)
	{
		XMLStreamHelper.beginDocumentDecode(reader);
		decode(reader, _xbContext);
	} // end decodeDocument


	public void encodeDocument(XBXmlEncoder encoder) {
		encoder.encodeStartDocument();
		encode(encoder, _xbContext);
	} // end encodeDocument
	#endregion



	#region Codec methods


	#region decode
	public virtual void decode(
		System.Xml.XmlTextReader reader,
		XBContext xbContext)
	{

		// Removes schema location attributes left from a previous decode before this document's
		// are read.
		xbContext.clearSchemaLocationAttrs();
		
		try {
    bool movedPast = true;
	String localName = null;
	String ns = null;
	localName = reader.LocalName;
	ns = reader.NamespaceURI;

		// movedPast is always true on entry, so a wrongly named root raises
		// XBUnexpectedElementException.
		if(movedPast && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[0]), ns, localName)){
		{
			fBBegehrenGmbHGruendung = new FBBegehrenGmbHGruendung_ELEM();
			xbContext.decodeSchemaLocationAttrs(reader);
			fBBegehrenGmbHGruendung.decode(reader,xbContext, false, false);
			movedPast = XMLStreamHelper.moveToContentElement(reader);
		} //endfor minOccurs, maxOccurs

	} //endif 
	else { 
		if (movedPast) {
		throw(new XBUnexpectedElementException(ns, localName)); } 
			 else {
		throw(new XBOccurrencesException((int)0, "fBBegehrenGmbHGruendung"));
		}
	} //end else
		// Anything after the root element makes the document invalid.
		if (movedPast)
            throw(new XBUnexpectedElementException(reader.NamespaceURI,
                                                     reader.LocalName));

		}
		catch (XmlException e) {
			// Reader errors are rethrown as XBException.
			throw(new XBException(e.ToString(), e));
		}

	} // end decode
	#endregion



	#region encode
	public virtual void encode(
		XBXmlEncoder encoder,
		XBContext xbContext
		)
	{
	{
		if (fBBegehrenGmbHGruendung== null) {
			throw(new XBException("field fBBegehrenGmbHGruendung not set"));
		}
		encoder.encodeStartElement("FBBegehrenGmbHGruendung", _FdbBegehrenGmbH.NS_URI, _FdbBegehrenGmbH.NS_PREFIX);
		xbContext.encodeSchemaLocationAttrs(encoder);
		// Null declared type and false ignoreContent: no xsi:type, no xsi:nil, full content.
		fBBegehrenGmbHGruendung.encode(encoder,xbContext, null, false);
		encoder.encodeEndElement();
	}
	} // end encode
	#endregion

	#endregion



 }}
