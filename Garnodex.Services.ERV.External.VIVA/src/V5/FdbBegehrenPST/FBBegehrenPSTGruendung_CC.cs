/*
 * Reads and writes a whole XML document whose root is FBBegehrenPSTGruendung in the FBBegehrenPST
 * namespace, holding one FBBegehrenPSTGruendung_ELEM. decodeDocument and encodeDocument both go
 * through the instance field _xbContext. decode clears its schema locations, checks the root name
 * against particleInfo, decodes the element and throws if any element follows. encode requires the
 * element to be set, then writes the root, the schema location attributes and the element's
 * content.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbBegehrenPST
{
public class FBBegehrenPSTGruendung_CC : XBDocumentCodec
{
	/// <summary>
	/// One context serves both directions, so state left by decode, such as schema location
	/// attributes, is still present when encode runs on the same instance.
	/// </summary>
	public XBContext _xbContext = new XBContext();
	public FBBegehrenPSTGruendung_ELEM getFBBegehrenPSTGruendung()
	{
		if (fBBegehrenPSTGruendung == null)
			throw new XBException("field fBBegehrenPSTGruendung not set");
		return fBBegehrenPSTGruendung;
	}

	public bool isSetFBBegehrenPSTGruendung()
	{
		return (fBBegehrenPSTGruendung != null);
	}
	public void setFBBegehrenPSTGruendung(FBBegehrenPSTGruendung_ELEM value)
	{
		fBBegehrenPSTGruendung = value;
	}

	//convenience property
	public FBBegehrenPSTGruendung_ELEM FBBegehrenPSTGruendung {
		get {
			if (fBBegehrenPSTGruendung == null)
				throw new XBException("field fBBegehrenPSTGruendung not set");
			return fBBegehrenPSTGruendung;
		}
		set { fBBegehrenPSTGruendung = value; }
	}

    public void decodeDocument(XmlTextReader reader)
	{
		// The reader must be on the root element before decode, because decode reads its name
		// immediately.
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

		// The root name and namespace must match particleInfo[0]; otherwise
		// XBUnexpectedElementException is thrown.
		if (!isDone && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], _nsName, _localName))
			{
			//FBBegehrenPSTGruendung
			fBBegehrenPSTGruendung = new FBBegehrenPSTGruendung_ELEM();
				xbContext.decodeSchemaLocationAttrs(reader);
			fBBegehrenPSTGruendung.decode(reader, xbContext, false, false);
			// A true result means another element follows the root, and the check below rejects
			// it.
			isDone = XMLStreamHelper.moveToContentElement(reader);
    		}
		else
		if (!isDone)
			{
			throw new XBUnexpectedElementException(_nsName, _localName);
			}
		else 
			{
			throw new XBOccurrencesException(0,"fBBegehrenPSTGruendung");
			}
			
		if (isDone)
			{
			throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			}
		} catch (XmlException e) {
			// XmlException is wrapped so that parse errors arrive as XBException, with the
			// original kept as the inner exception.
			throw new XBException(e.ToString(), e);
		}
		return;
	}

    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
	{
			//encode, fBBegehrenPSTGruendung---------------------------------
			if (fBBegehrenPSTGruendung == null)
				throw new XBException("field fBBegehrenPSTGruendung not set");
			encoder.encodeStartElement("FBBegehrenPSTGruendung", _FdbBegehrenPST.NS_URI, _FdbBegehrenPST.NS_PREFIX);
				// Written right after the root start tag, before the element object adds its own
				// attributes and content.
				xbContext.encodeSchemaLocationAttrs(encoder);
			fBBegehrenPSTGruendung.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
	}

	static protected object[] particleInfo = {  
		new XBQualifiedName(_FdbBegehrenPST.NS_URI, "FBBegehrenPSTGruendung")};

	protected bool elementEmpty;

	protected FBBegehrenPSTGruendung_ELEM fBBegehrenPSTGruendung;
}
}
