/*
 * Binds an FBBegehrenOG element to an object with two required children, FBAuszug then FBAntrag,
 * added after whatever FBBegehrenType reads and writes. decode handles namespaces and attributes
 * and then hands the reader to decodeContent. decodeContent lets the base type consume its own
 * part first, then matches the two children in the order given by particleInfo. encode follows the
 * same path through encodeAttrs and encodeContent. While a child field is null, its getter, its
 * property and encodeContent throw XBException, so callers test with isSetFBAuszug or
 * isSetFBAntrag first.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbBegehrenOG
{
public class FBBegehrenOGAenderung_ELEM : Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FBBegehrenType
{
	/// <summary>
	/// Throws instead of returning null when no FBAuszug has been decoded or set; the FBAuszug
	/// property behaves the same way.
	/// </summary>
	public Garnodex.Services.ERV.External.VIVA.V5.auszugResponse_v2.AUSZUGRESPONSE_Typ getFBAuszug()
	{
		if (fBAuszug == null)
			throw new XBException("field fBAuszug not set");
		return fBAuszug;
	}

	public bool isSetFBAuszug()
	{
		return (fBAuszug != null);
	}
	/// <summary>
	/// Passing null clears the child, after which the getter throws and encodeContent fails unless
	/// encode is called with ignoreContent.
	/// </summary>
	public void setFBAuszug(Garnodex.Services.ERV.External.VIVA.V5.auszugResponse_v2.AUSZUGRESPONSE_Typ value)
	{
		fBAuszug = value;
	}

	//convenience property
	public Garnodex.Services.ERV.External.VIVA.V5.auszugResponse_v2.AUSZUGRESPONSE_Typ FBAuszug {
		get {
			if (fBAuszug == null)
				throw new XBException("field fBAuszug not set");
			return fBAuszug;
		}
		set { fBAuszug = value; }
	}
	public Garnodex.Services.ERV.External.VIVA.V5.FdbAntragOG.FBAntrag_Typ getFBAntrag()
	{
		if (fBAntrag == null)
			throw new XBException("field fBAntrag not set");
		return fBAntrag;
	}

	public bool isSetFBAntrag()
	{
		return (fBAntrag != null);
	}
	public void setFBAntrag(Garnodex.Services.ERV.External.VIVA.V5.FdbAntragOG.FBAntrag_Typ value)
	{
		fBAntrag = value;
	}

	//convenience property
	public Garnodex.Services.ERV.External.VIVA.V5.FdbAntragOG.FBAntrag_Typ FBAntrag {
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
	/// Every attribute goes to the base type, since this element adds none of its own; decode
	/// ignores the returned flag, so an unrecognised attribute is simply skipped.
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
			// Passing false makes the base stop after its own particles and leave the reader on
			// the next element; a false result means nothing follows, which the outer else reports
			// as XBOccurrencesException(0).
			bool isDone = base.decodeContent(reader, xbContext, false);

			if (isDone)
				{
				String _localName;
				String _nsName;	
				
				_localName = reader.LocalName;
				_nsName = reader.NamespaceURI;	
					
				// particleInfo[0] is FBAuszug, so FBAuszug must be the first element after the
				// base content; any other name raises XBUnexpectedElementException.
				if (isDone && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], _nsName, _localName))
				{
				//FBAuszug - 0
				fBAuszug = new Garnodex.Services.ERV.External.VIVA.V5.auszugResponse_v2.AUSZUGRESPONSE_Typ();
				xbContext.decodeSchemaLocationAttrs(reader);
				fBAuszug.decode(reader, xbContext, false, false);
				// A true result is treated as another element waiting, and its name is read again
				// so that the FBAntrag test below sees the new element rather than FBAuszug.
				isDone = XMLStreamHelper.moveToContentElement(reader);
				if (isDone)
				{
				_localName = reader.LocalName;
				_nsName = reader.NamespaceURI;	
				}
			}
                else
                if (isDone)
                {
                    throw new XBUnexpectedElementException(_nsName, _localName);
                }
                else
                    throw new XBOccurrencesException(0, "fBAuszug");
				// If the input ends right after FBAuszug, isDone is false and the missing FBAntrag
				// is reported as XBOccurrencesException; a wrong element name gives
				// XBUnexpectedElementException instead.
				if (isDone && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], _nsName, _localName))
				{
				//FBAntrag - 1
				fBAntrag = new Garnodex.Services.ERV.External.VIVA.V5.FdbAntragOG.FBAntrag_Typ();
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
				// Only a caller that passes true, as decode does, gets trailing elements rejected;
				// with false, isDone is returned so the caller can go on matching further
				// elements.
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
			//encode, fBAuszug---------------------------------
			if (fBAuszug == null)
				throw new XBException("field fBAuszug not set");
			// Children are written in the same order that decodeContent expects; if fBAntrag is
			// null, the exception is raised after FBAuszug has already been written to the
			// encoder.
			encoder.encodeStartElement("FBAuszug", _FdbBegehrenOG.NS_URI, _FdbBegehrenOG.NS_PREFIX);
			fBAuszug.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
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
		
		// Checked while the reader is still on the element node, before MoveToFirstAttribute moves
		// it onto the attributes.
		elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

		// decode attributes
		bool moreAttrs = reader.MoveToFirstAttribute();
		while (moreAttrs)
		{
		    String value = reader.Value;
		    String nsUri = reader.NamespaceURI;
		    String name = reader.LocalName;
		    String prefix = reader.Prefix;
			// Attributes in the XML Schema instance namespace (such as xsi:type and xsi:nil) and
			// namespace declarations are not handed to decodeAttr; every other attribute is passed
			// on with no presence flags.
			if (nsUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && nsUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
			    decodeAttr(name, nsUri, prefix, value, null, xbContext);
		    moreAttrs = reader.MoveToNextAttribute();
		}

		validateAttrs(null);

		//if element is nilled, don't decode any contents (element should be empty anyway)
		if (isNilled)
		    {
			// A nilled element must have no content; both fields stay null, so the getters throw
			// afterwards.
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

			// xsi:type is written only when the caller names a declared type that differs from
			// XSD_TYPE; a null elemDeclType writes none.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
				encoder.encodeXsiType(XSD_TYPE);

			encodeAttrs(encoder, xbContext); 

			if (ignoreContent)
				{
				// With ignoreContent set, the element is marked xsi:nil="true" and encodeContent
				// is skipped, so null children do not throw on this path.
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				}
			else
				{
				encodeContent(encoder, xbContext);
				}
		} //end of Encode

	public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenOG", "FBBegehrenOGAenderung_ELEM");

	/// <summary>
	/// The order of entries sets the required order of children in decodeContent: index 0 is
	/// FBAuszug and index 1 is FBAntrag, both in the FBBegehrenOG namespace.
	/// </summary>
	static protected object[] particleInfo = {  
		new XBQualifiedName(_FdbBegehrenOG.NS_URI, "FBAuszug"), 
		new XBQualifiedName(_FdbBegehrenOG.NS_URI, "FBAntrag")};


	protected Garnodex.Services.ERV.External.VIVA.V5.auszugResponse_v2.AUSZUGRESPONSE_Typ fBAuszug;
	protected Garnodex.Services.ERV.External.VIVA.V5.FdbAntragOG.FBAntrag_Typ fBAntrag;
}
}
