/*
 * Decodes and encodes a whole XML document whose root is FBBegehrenGmbHAenderung, and keeps that
 * root as a FBBegehrenGmbHAenderung_ELEM. decodeDocument prepares the reader and calls decode.
 * decode checks the root name, lets the element object parse itself and rejects anything after the
 * root. encodeDocument starts the document and encode writes the root tag, then the element writes
 * its body. Both paths share _xbContext, so schema location attributes read by one decode are
 * written again by a later encode on the same instance.
 */
using System.Xml;
using com.objsys.xbinder.runtime;
using System;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbBegehrenGmbH
{
 public class FBBegehrenGmbHAenderung_CC : XBDocumentCodec {

	/// <summary>
	/// Context used by both decodeDocument and encodeDocument, which is how schema location
	/// attributes carry over from decoding to encoding.
	/// </summary>
	public XBContext _xbContext = new XBContext ();


    #region particleInfo
	/// <summary>
	/// The only name the root may have; its namespace equals _FdbBegehrenGmbH.NS_URI, which encode
	/// writes.
	/// </summary>
	protected static object[]  particleInfo = {
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH", "FBBegehrenGmbHAenderung")
	};

	#endregion

	#region members
	protected bool elementEmpty;
	protected FBBegehrenGmbHAenderung_ELEM fBBegehrenGmbHAenderung;
	#endregion


	#region accessors

	/// <summary>
	/// Throws XBException while no root is set (before any decode, or after setting null);
	/// isSetFBBegehrenGmbHAenderung tests this without throwing.
	/// </summary>
	public  FBBegehrenGmbHAenderung_ELEM getFBBegehrenGmbHAenderung() {
		if (fBBegehrenGmbHAenderung == null) {
			throw(new XBException("field fBBegehrenGmbHAenderung not set"));
		}
		return fBBegehrenGmbHAenderung;
	}

	public Boolean isSetFBBegehrenGmbHAenderung() {
		return(fBBegehrenGmbHAenderung != null );
	}

	public void setFBBegehrenGmbHAenderung( FBBegehrenGmbHAenderung_ELEM value) {
		fBBegehrenGmbHAenderung = value;
	}

	public  FBBegehrenGmbHAenderung_ELEM FBBegehrenGmbHAenderung {
		get {
			if (fBBegehrenGmbHAenderung == null) {
				throw(new XBException("field fBBegehrenGmbHAenderung not set"));
			}
			return fBBegehrenGmbHAenderung;
		}
		set {
			fBBegehrenGmbHAenderung = value;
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

		// Drops schema location attributes kept from an earlier decode, so the context holds only
		// this document's.
		xbContext.clearSchemaLocationAttrs();
		
		try {
    bool movedPast = true;
	String localName = null;
	String ns = null;
	localName = reader.LocalName;
	ns = reader.NamespaceURI;

		// movedPast is still true at this point, so a root with any other name ends in
		// XBUnexpectedElementException.
		if(movedPast && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[0]), ns, localName)){
		{
			fBBegehrenGmbHAenderung = new FBBegehrenGmbHAenderung_ELEM();
			xbContext.decodeSchemaLocationAttrs(reader);
			fBBegehrenGmbHAenderung.decode(reader,xbContext, false, false);
			movedPast = XMLStreamHelper.moveToContentElement(reader);
		} //endfor minOccurs, maxOccurs

	} //endif 
	else { 
		if (movedPast) {
		throw(new XBUnexpectedElementException(ns, localName)); } 
			 else {
		throw(new XBOccurrencesException((int)0, "fBBegehrenGmbHAenderung"));
		}
	} //end else
		// A second top-level element after the root is rejected.
		if (movedPast)
            throw(new XBUnexpectedElementException(reader.NamespaceURI,
                                                     reader.LocalName));

		}
		catch (XmlException e) {
			// Parse errors from the reader reach callers wrapped in XBException.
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
		if (fBBegehrenGmbHAenderung== null) {
			throw(new XBException("field fBBegehrenGmbHAenderung not set"));
		}
		encoder.encodeStartElement("FBBegehrenGmbHAenderung", _FdbBegehrenGmbH.NS_URI, _FdbBegehrenGmbH.NS_PREFIX);
		xbContext.encodeSchemaLocationAttrs(encoder);
		// Null declared type and false for ignoreContent: no xsi:type, no xsi:nil, full content.
		fBBegehrenGmbHAenderung.encode(encoder,xbContext, null, false);
		encoder.encodeEndElement();
	}
	} // end encode
	#endregion

	#endregion



 }}
