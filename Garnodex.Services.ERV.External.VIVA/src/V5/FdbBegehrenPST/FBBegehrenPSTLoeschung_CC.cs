/*
 * Reads and writes a whole XML document whose root is FBBegehrenPSTLoeschung in the FBBegehrenPST
 * namespace, wrapping one FBBegehrenPSTLoeschung_ELEM. The public helpers decodeDocument and
 * encodeDocument call decode and encode with the shared _xbContext. decode resets schema
 * locations, requires the root name from particleInfo, decodes the element and rejects trailing
 * elements. encode throws if no element is set; otherwise it writes the root, the schema location
 * attributes and the element.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbBegehrenPST
{
public class FBBegehrenPSTLoeschung_CC : XBDocumentCodec
{
	/// <summary>
	/// Used by both decodeDocument and encodeDocument, so whatever decode records in it, such as
	/// schema location attributes, carries over to a later encode on this instance.
	/// </summary>
	public XBContext _xbContext = new XBContext();
	public FBBegehrenPSTLoeschung_ELEM getFBBegehrenPSTLoeschung()
	{
		if (fBBegehrenPSTLoeschung == null)
			throw new XBException("field fBBegehrenPSTLoeschung not set");
		return fBBegehrenPSTLoeschung;
	}

	public bool isSetFBBegehrenPSTLoeschung()
	{
		return (fBBegehrenPSTLoeschung != null);
	}
	public void setFBBegehrenPSTLoeschung(FBBegehrenPSTLoeschung_ELEM value)
	{
		fBBegehrenPSTLoeschung = value;
	}

	//convenience property
	public FBBegehrenPSTLoeschung_ELEM FBBegehrenPSTLoeschung {
		get {
			if (fBBegehrenPSTLoeschung == null)
				throw new XBException("field fBBegehrenPSTLoeschung not set");
			return fBBegehrenPSTLoeschung;
		}
		set { fBBegehrenPSTLoeschung = value; }
	}

    public void decodeDocument(XmlTextReader reader)
	{
		// decode reads the current element name at once, so the reader has to be positioned on the
		// root element first.
		XMLStreamHelper.beginDocumentDecode(reader);
		decode(reader, _xbContext);
	}

    public void encodeDocument(XBXmlEncoder encoder)
	{
		encoder.encodeStartDocument();
		encode(encoder, _xbContext);
	}

    public virtual void decode(XmlTextReader reader, XBContext xbContext)
	{
		//start fresh in schema location context: resource bundle and explicit schema locations
		xbContext.clearSchemaLocationAttrs();

		try {
		String _localName;
		String _nsName;	
		_localName = reader.LocalName;
		_nsName = reader.NamespaceURI;
		bool isDone = false;

		// Any root other than particleInfo[0] throws XBUnexpectedElementException.
		if (!isDone && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], _nsName, _localName))
			{
			//FBBegehrenPSTLoeschung
			fBBegehrenPSTLoeschung = new FBBegehrenPSTLoeschung_ELEM();
				xbContext.decodeSchemaLocationAttrs(reader);
			fBBegehrenPSTLoeschung.decode(reader, xbContext, false, false);
			// A true result is treated as an element after the root, which is rejected just below.
			isDone = XMLStreamHelper.moveToContentElement(reader);
    		}
		else
		if (!isDone)
			{
			throw new XBUnexpectedElementException(_nsName, _localName);
			}
		else 
			{
			throw new XBOccurrencesException(0,"fBBegehrenPSTLoeschung");
			}
			
		if (isDone)
			{
			throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			}
		} catch (XmlException e) {
			// Reader parse errors are rethrown as XBException, with the XmlException kept as the
			// inner exception.
			throw new XBException(e.ToString(), e);
		}
		return;
	}

    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
	{
			//encode, fBBegehrenPSTLoeschung---------------------------------
			if (fBBegehrenPSTLoeschung == null)
				throw new XBException("field fBBegehrenPSTLoeschung not set");
			encoder.encodeStartElement("FBBegehrenPSTLoeschung", _FdbBegehrenPST.NS_URI, _FdbBegehrenPST.NS_PREFIX);
				// Schema location attributes are placed on the root element before the element
				// object writes its own attributes and content.
				xbContext.encodeSchemaLocationAttrs(encoder);
			fBBegehrenPSTLoeschung.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
	}

	static protected object[] particleInfo = {  
		new XBQualifiedName(_FdbBegehrenPST.NS_URI, "FBBegehrenPSTLoeschung")};

	protected bool elementEmpty;

	protected FBBegehrenPSTLoeschung_ELEM fBBegehrenPSTLoeschung;
}
}
