/*
 * Binds an FBBegehrenOG element that extends FBBegehrenType with one required child, FBAntrag, of
 * type FBAntrag_Gruendung_Typ. decode reads namespaces and attributes and then calls
 * decodeContent, which lets the base type read its own particles before matching FBAntrag. encode
 * writes the attributes and then calls encodeContent, which writes the base part first and
 * FBAntrag after it. While fBAntrag is null, the getter, the property and encodeContent throw
 * XBException, so isSetFBAntrag is the way to test for it.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbBegehrenOG
{
public class FBBegehrenOGGruendung_ELEM : Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FBBegehrenType
{
	/// <summary>
	/// Throws rather than returning null, so check isSetFBAntrag first.
	/// </summary>
	public Garnodex.Services.ERV.External.VIVA.V5.FdbAntragOG.FBAntrag_Gruendung_Typ getFBAntrag()
	{
		if (fBAntrag == null)
			throw new XBException("field fBAntrag not set");
		return fBAntrag;
	}

	public bool isSetFBAntrag()
	{
		return (fBAntrag != null);
	}
	/// <summary>
	/// Null is accepted and clears the child, which makes a later encode throw unless ignoreContent
	/// is set.
	/// </summary>
	public void setFBAntrag(Garnodex.Services.ERV.External.VIVA.V5.FdbAntragOG.FBAntrag_Gruendung_Typ value)
	{
		fBAntrag = value;
	}

	//convenience property
	public Garnodex.Services.ERV.External.VIVA.V5.FdbAntragOG.FBAntrag_Gruendung_Typ FBAntrag {
		get {
			if (fBAntrag == null)
				throw new XBException("field fBAntrag not set");
			return fBAntrag;
		}
		set { fBAntrag = value; }
	}

	protected override void validateAttrs(bool[] _attrPresenceFlags)
	{
		base.validateAttrs(_attrPresenceFlags);
		return;
	}
	/// <summary>
	/// Every attribute is handed to FBBegehrenType, since this element adds none of its own.
	/// </summary>
	protected override bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
    {
        if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext))
			return true;
        return false;
	}
	protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
	{
        base.encodeAttrs(encoder, xbContext);
		return;
	}
	protected override bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
	{
		try {
			// Passing false stops the base from rejecting the FBAntrag element that follows its
			// own content; if the base reports that nothing is left, the outer else throws
			// XBOccurrencesException(0).
			bool isDone = base.decodeContent(reader, xbContext, false);

			if (isDone)
				{
				String _localName;
				String _nsName;	
				
				_localName = reader.LocalName;
				_nsName = reader.NamespaceURI;	
					
				// The first element after the base content must be FBAntrag; any other name throws
				// XBUnexpectedElementException.
				if (isDone && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], _nsName, _localName))
				{
				//FBAntrag - 0
				fBAntrag = new Garnodex.Services.ERV.External.VIVA.V5.FdbAntragOG.FBAntrag_Gruendung_Typ();
				xbContext.decodeSchemaLocationAttrs(reader);
				fBAntrag.decode(reader, xbContext, false, false);
				isDone = XMLStreamHelper.moveToContentElement(reader);
			}
                else
                if (isDone)
                {
                    throw new XBUnexpectedElementException(_nsName, _localName);
                }
                else
                    throw new XBOccurrencesException(0, "fBAntrag");
				// When decodeAllContent is true, as it is when decode calls this method, nothing
				// may follow FBAntrag.
				if (decodeAllContent && isDone)
				{
				throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
				}
			else
                throw new XBOccurrencesException(0);
			return isDone;
		} catch (XmlException e) {
			throw new XBException(e.ToString(), e);
		}
	}

	protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
	{
		//begin encode superclass content
		base.encodeContent(encoder, xbContext);
		//end encode superclass content
			//encode, fBAntrag---------------------------------
			if (fBAntrag == null)
				throw new XBException("field fBAntrag not set");
			encoder.encodeStartElement("FBAntrag", _FdbBegehrenOG.NS_URI, _FdbBegehrenOG.NS_PREFIX);
			fBAntrag.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
	}

	///<summary>Decodes the element.</summary>
	public override void decode(XmlTextReader reader, XBContext xbContext,bool isNilled, bool hasDefault) 
	{
		//decode type namespace attributes for this instance (xmlns attributes are not returned as part of an element's attribute list
		base.decodeNamespaces(reader);
		
		// Read before MoveToFirstAttribute moves the reader off the element node.
		elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

		// decode attributes
		bool moreAttrs = reader.MoveToFirstAttribute();
		while (moreAttrs)
		{
		    String value = reader.Value;
		    String nsUri = reader.NamespaceURI;
		    String name = reader.LocalName;
		    String prefix = reader.Prefix;
			// Attributes in the xsi and xmlns namespaces are not passed to decodeAttr; namespace
			// declarations were already taken in by decodeNamespaces above.
			if (nsUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && nsUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
			    decodeAttr(name, nsUri, prefix, value, null, xbContext);
		    moreAttrs = reader.MoveToNextAttribute();
		}

		validateAttrs(null);

		//if element is nilled, don't decode any contents (element should be empty anyway)
		if (isNilled)
		    {
			// Content of a nilled element is not decoded, so fBAntrag remains null afterwards.
			XMLStreamHelper.assertEmptyElement(reader);
			return;
			}

		decodeContent(reader, xbContext, true);
		return;

	} //end of Decode

	///<summary>Encodes the element.</summary>
	public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) 
		{
			//encode type namespace declarations for this instance
			base.encodeNamespaces(encoder);

			// xsi:type is emitted only when a declared type is given and it is not XSD_TYPE.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
				encoder.encodeXsiType(XSD_TYPE);

			encodeAttrs(encoder, xbContext); 

			if (ignoreContent)
				{
				// A nil element skips encodeContent, so a missing fBAntrag is not checked on this
				// path.
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				}
			else
				{
				encodeContent(encoder, xbContext);
				}
		} //end of Encode

	public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenOG", "FBBegehrenOGGruendung_ELEM");

	/// <summary>
	/// This is the single entry matched by decodeContent; encodeContent writes the same name in the
	/// same namespace.
	/// </summary>
	static protected object[] particleInfo = {  
		new XBQualifiedName(_FdbBegehrenOG.NS_URI, "FBAntrag")};


	protected Garnodex.Services.ERV.External.VIVA.V5.FdbAntragOG.FBAntrag_Gruendung_Typ fBAntrag;
}
}
