/*
 * Reads and writes a whole XML document whose root is FBBegehrenPSTAenderung in the FBBegehrenPST
 * namespace, wrapping one FBBegehrenPSTAenderung_ELEM. decodeDocument and encodeDocument both run
 * with this instance's _xbContext. decode accepts exactly one root whose name matches particleInfo
 * and rejects any element after it. encode writes that root with its schema location attributes
 * and delegates the content to the element object, which must be set.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbBegehrenPST
{
public class FBBegehrenPSTAenderung_CC : XBDocumentCodec
{
	/// <summary>
	/// Shared by decodeDocument and encodeDocument, so anything decode stores in it, such as schema
	/// location attributes, is still there when encode later runs on the same instance.
	/// </summary>
	public XBContext _xbContext = new XBContext();
	public FBBegehrenPSTAenderung_ELEM getFBBegehrenPSTAenderung()
	{
		if (fBBegehrenPSTAenderung == null)
			throw new XBException("field fBBegehrenPSTAenderung not set");
		return fBBegehrenPSTAenderung;
	}

	public bool isSetFBBegehrenPSTAenderung()
	{
		return (fBBegehrenPSTAenderung != null);
	}
	public void setFBBegehrenPSTAenderung(FBBegehrenPSTAenderung_ELEM value)
	{
		fBBegehrenPSTAenderung = value;
	}

	//convenience property
	public FBBegehrenPSTAenderung_ELEM FBBegehrenPSTAenderung {
		get {
			if (fBBegehrenPSTAenderung == null)
				throw new XBException("field fBBegehrenPSTAenderung not set");
			return fBBegehrenPSTAenderung;
		}
		set { fBBegehrenPSTAenderung = value; }
	}

    public void decodeDocument(XmlTextReader reader)
	{
		// decode reads reader.LocalName straight away, so the reader has to be on the root element
		// before it runs.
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

		// A root with any other name throws XBUnexpectedElementException.
		if (!isDone && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], _nsName, _localName))
			{
			//FBBegehrenPSTAenderung
			fBBegehrenPSTAenderung = new FBBegehrenPSTAenderung_ELEM();
				xbContext.decodeSchemaLocationAttrs(reader);
			fBBegehrenPSTAenderung.decode(reader, xbContext, false, false);
			// A true result is treated as a further element after the root, which the check below
			// rejects.
			isDone = XMLStreamHelper.moveToContentElement(reader);
    		}
		else
		if (!isDone)
			{
			throw new XBUnexpectedElementException(_nsName, _localName);
			}
		else 
			{
			throw new XBOccurrencesException(0,"fBBegehrenPSTAenderung");
			}
			
		if (isDone)
			{
			throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			}
		} catch (XmlException e) {
			// XmlException from the reader is rethrown as XBException, with the original as the
			// inner exception.
			throw new XBException(e.ToString(), e);
		}
		return;
	}

    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
	{
			//encode, fBBegehrenPSTAenderung---------------------------------
			if (fBBegehrenPSTAenderung == null)
				throw new XBException("field fBBegehrenPSTAenderung not set");
			encoder.encodeStartElement("FBBegehrenPSTAenderung", _FdbBegehrenPST.NS_URI, _FdbBegehrenPST.NS_PREFIX);
				// Schema location attributes go on the root element, before the element object
				// writes its own attributes and content.
				xbContext.encodeSchemaLocationAttrs(encoder);
			fBBegehrenPSTAenderung.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
	}

	static protected object[] particleInfo = {  
		new XBQualifiedName(_FdbBegehrenPST.NS_URI, "FBBegehrenPSTAenderung")};

	protected bool elementEmpty;

	protected FBBegehrenPSTAenderung_ELEM fBBegehrenPSTAenderung;
}
}
