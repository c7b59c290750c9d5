/*
 * Maps an XML complex type with exactly one required child, KAPITAL_PRIVILEG, whose text is a
 * decimal number. decode handles namespaces, the empty-element flag and attributes, then calls
 * decodeContent to parse the number. encode writes the number back through encodeContent. The
 * value is a Decimal, which cannot be null, so there is no set check: it defaults to 0 and is
 * always written.
 */
using System;
using System.Xml;
using System.Xml.XPath;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
public class FU_DKZ12_E_Typ : XBComplexType
	{

	public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName( 
		"ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", 
		"FU_DKZ12_E_Typ"
		);
	/// <summary>
	/// Only index 0 is used, to match the single child element.
	/// </summary>
	protected static object[] particleInfo = new object[] { 
		  new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "KAPITAL_PRIVILEG"), 
	};


	/// <summary>
	/// Set by decode. When true, decodeContent throws XBOccurrencesException(0), because the child
	/// element is required.
	/// </summary>
	protected bool elementEmpty;

	protected Decimal kAPITAL_PRIVILEG;

	/// <summary>
	/// Returns 0 when nothing was decoded or set, with no way to tell that apart from a real zero.
	/// </summary>
	public Decimal getKAPITAL_PRIVILEG()
	{
		return kAPITAL_PRIVILEG;
	}
	public void setKAPITAL_PRIVILEG(Decimal value)
	{
		kAPITAL_PRIVILEG = value;
	}

	public Decimal KAPITAL_PRIVILEG {
		get { 
			return kAPITAL_PRIVILEG;
		}
		set { 
			kAPITAL_PRIVILEG = value;
		}
	}


	/// <summary>
	/// No attributes are defined, so there is nothing to validate, decode or encode.
	/// </summary>
	protected virtual void validateAttrs(bool[] _attrPresenceFlags)
	{
	}


	// returns true if attribute name querry points to is decoded
	protected virtual bool decodeAttr(
		String name, 
		String ns, 
		String prefix, 
		String text, 
		bool[] _attrPresenceFlags,
		XBContext xbContext
		) 
	{
		return false;
	}

	protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
	{
	}



	// content = elements
	protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
	{
		try
		{
			bool moreElements;
			if (elementEmpty)
				moreElements = false;
			else
				moreElements = XMLStreamHelper.moveToContentElement(reader);

			if( moreElements )
			{
				String localName = null, nsURI = null;
				localName = reader.LocalName;
				nsURI = reader.NamespaceURI;

				// Any first child other than KAPITAL_PRIVILEG throws XBUnexpectedElementException.
				if (moreElements && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], nsURI, localName))
				{
					xbContext.decodeSchemaLocationAttrs(reader);
					String kAPITAL_PRIVILEGStr = reader.ReadString();
					// Whitespace is collapsed before parsing. Example: the text " 1500.50 "
					// becomes "1500.50" and is stored as 1500.50m, and text that is not a number
					// fails in parseDecimal.
					kAPITAL_PRIVILEGStr = XBSimpleType.whitespaceCollapse(kAPITAL_PRIVILEGStr);kAPITAL_PRIVILEG = XBSimpleType.parseDecimal(kAPITAL_PRIVILEGStr);

					moreElements = XMLStreamHelper.moveToContentElement(reader);
				}
				else
				{
					if (moreElements)
						throw new XBUnexpectedElementException(nsURI, localName);
					else
						throw new XBOccurrencesException(0, "kAPITAL_PRIVILEG");
				}


				// Called from decode with decodeAllContent true, so a second child of any name is
				// rejected here.
				if (moreElements && decodeAllContent)
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			}
			else {
				throw new XBOccurrencesException(0);
			}
			return moreElements;
		}
		catch (XmlException ex)
		{
			// XmlException is wrapped so callers only need to handle XBException.
			throw new XBException(ex.ToString(),ex);
		}
	} // decodeContent


	protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
	{
		{
			encoder.encodeStartElement("KAPITAL_PRIVILEG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			// Decimal comparison ignores scale, so both 0m and 0.00m are written as "0". Any other
			// value goes through XBSimpleType.formatDecimal with the fixed arguments shown.
			string kAPITAL_PRIVILEGStr = kAPITAL_PRIVILEG!=0.0m ? XBSimpleType.formatDecimal(kAPITAL_PRIVILEG,20,4,0,0,false,false,false) : "0";
			// The formatted number is written without escaping.
			encoder.encodeCharsNoEscaping(kAPITAL_PRIVILEGStr);
			encoder.encodeEndElement(); // end of this element
		}
	} // encodeContent

	// ignorContent == true:  caller takes over responsibility for start & end tag of this element
	public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled,bool hasDefault)
	{
		base.decodeNamespaces(reader);
		// Must run before the attribute loop moves the reader off the element node.
		elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

		for(bool attrExists = reader.MoveToFirstAttribute();attrExists;attrExists = reader.MoveToNextAttribute())
		{
			String textValue = reader.Value;
			String nsURI = reader.NamespaceURI;
			String localName = reader.LocalName;
			String prefix = reader.Prefix;

			// Only attributes outside the xsi and xmlns namespaces reach decodeAttr, which accepts
			// none.
			if (nsURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance")!=0 && nsURI.CompareTo("http://www.w3.org/2000/xmlns/")!=0 ) 	// don't check namespace forming attributes
				decodeAttr( localName, nsURI, prefix, textValue, null, xbContext );
		} // for the attrs
		
		validateAttrs(null);

		// A nilled element must be empty, and the stored value stays at its current value.
		if (isNilled) {
			XMLStreamHelper.assertEmptyElement(reader);
		}
		else {
			decodeContent(reader,xbContext,true);
		}
	} // bean decode

	public virtual void encode(XBXmlEncoder encoder,XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
	{
		encodeNamespaces(encoder);

		// xsi:type is written only when a declared type is given and it differs from this type.
		if (elemDeclType!=null && ! XSD_TYPE.equals(elemDeclType)) {
			encoder.encodeXsiType(XSD_TYPE);
		}

		encodeAttrs(encoder,xbContext);

		// A true ignoreContent writes xsi:nil="true" and skips KAPITAL_PRIVILEG entirely.
		if (ignoreContent) {
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
		}
		else {
			encodeContent(encoder,xbContext);
		}
	} // bean encode

} // FU_DKZ12_E_Typ
} // Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
