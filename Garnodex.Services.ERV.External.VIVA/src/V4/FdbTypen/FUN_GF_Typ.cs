/*
 * Maps one XML complex type to an object: a required KEY element, then an optional choice group
 * held by FUN_GF_Typ_2, then zero or more RECHTSTATSACHE elements, in that order. decode handles
 * namespaces, the empty-element flag and attributes, then calls decodeContent, which walks the
 * child elements in schema order and hands each one to its own type's decode. encode does the
 * reverse through encodeContent, writing the same three parts in the same order. Accessors throw
 * XBException for an unset KEY or choice group, while the RECHTSTATSACHE list is created on
 * demand.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
public class FUN_GF_Typ : XBComplexType
	{

	/// <summary>
	/// Compared with the declared element type in encode; only when the two differ is an xsi:type
	/// attribute written.
	/// </summary>
	public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName( 
		"ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", 
		"FUN_GF_Typ"
		);
	/// <summary>
	/// Index 0 is KEY and index 1 is RECHTSTATSACHE; decodeContent reads these positions directly,
	/// so the order must not change.
	/// </summary>
	protected static object[] particleInfo = new object[] { 
		  new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "KEY"), 
		  new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "RECHTSTATSACHE"), 
	};


	/// <summary>
	/// Set by decode before the attributes are read. When true, decodeContent reads no children and
	/// throws XBOccurrencesException, because KEY is required.
	/// </summary>
	protected bool elementEmpty;

	protected KEY_FUN_Typ kEY;
	protected FUN_GF_Typ_2 fUN_GF_Typ_2;
	protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;

	/// <summary>
	/// Throws rather than returning null, so call isSetKEY first when KEY may be missing.
	/// </summary>
	public KEY_FUN_Typ getKEY()
	{
		if (kEY == null)
			throw new XBException("field kEY not set");
		return kEY;
	}
	public bool isSetKEY() {
		return kEY != null;
	}
	public void setKEY(KEY_FUN_Typ value)
	{
		kEY = value;
	}

	public KEY_FUN_Typ KEY {
		get { 
			if (kEY == null)
				throw new XBException("field kEY not set");
			return kEY;
		}
		set { 
			kEY = value;
		}
	}

	public FUN_GF_Typ_2 getFUN_GF_Typ_2()
	{
		if (fUN_GF_Typ_2 == null)
			throw new XBException("field fUN_GF_Typ_2 not set");
		return fUN_GF_Typ_2;
	}
	public bool isSetFUN_GF_Typ_2() {
		return fUN_GF_Typ_2 != null;
	}
	public void setFUN_GF_Typ_2(FUN_GF_Typ_2 value)
	{
		fUN_GF_Typ_2 = value;
	}

	public FUN_GF_Typ_2 FUN_GF_Typ_2 {
		get { 
			if (fUN_GF_Typ_2 == null)
				throw new XBException("field fUN_GF_Typ_2 not set");
			return fUN_GF_Typ_2;
		}
		set { 
			fUN_GF_Typ_2 = value;
		}
	}

	/// <summary>
	/// The first read creates an empty list, so isSetRECHTSTATSACHE returns true after any call to
	/// this getter, even if nothing is added.
	/// </summary>
	public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE() {
		if (rECHTSTATSACHE == null) {
			rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
		}
		return rECHTSTATSACHE;
	}
	public bool isSetRECHTSTATSACHE() {
		return rECHTSTATSACHE != null;
	}
	/// <summary>
	/// After this, encodeContent writes no RECHTSTATSACHE elements until the list is read again and
	/// recreated.
	/// </summary>
	public void unsetRECHTSTATSACHE() {
		rECHTSTATSACHE = null;
	}

	public IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE {
		get {
			if (rECHTSTATSACHE == null) {
				rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
			}
			return rECHTSTATSACHE;
		}
	}


	/// <summary>
	/// The type has no attributes, so nothing is checked here, decodeAttr accepts none and
	/// encodeAttrs writes none.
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
			// An element written as <x/> has no children to move to, so decoding falls through to
			// the occurrences exception below.
			if (elementEmpty)
				moreElements = false;
			else
				moreElements = XMLStreamHelper.moveToContentElement(reader);

			if( moreElements )
			{
				String localName = null, nsURI = null;
				localName = reader.LocalName;
				nsURI = reader.NamespaceURI;

				// The first child must be KEY. Any other name throws XBUnexpectedElementException
				// naming the element that was found.
				if (moreElements && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], nsURI, localName))
				{
					kEY = new KEY_FUN_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					kEY.decode(reader, xbContext,false,false);
					moreElements = XMLStreamHelper.moveToContentElement(reader);
					if (moreElements) {
						localName = reader.LocalName;
						nsURI = reader.NamespaceURI;
					}
				}
				else
				{
					if (moreElements)
						throw new XBUnexpectedElementException(nsURI, localName);
					else
						throw new XBOccurrencesException(0, "kEY");
				}

				// The choice group is optional and is entered only when the current element is one
				// of its alternatives. Its decode moves the reader past the element itself, so
				// only the end of content is checked here.
				if (moreElements && FUN_GF_Typ_2.acceptsElem(nsURI, localName))
				{
					fUN_GF_Typ_2 = new FUN_GF_Typ_2();
					fUN_GF_Typ_2.decode(reader, xbContext);
					moreElements = ! XMLStreamHelper.isEndContent(reader);
					if (moreElements) {
						localName = reader.LocalName;
						nsURI = reader.NamespaceURI;
					}
				}

				uint count = 0;
				// The list is replaced on every decode, even when no RECHTSTATSACHE follows, so a
				// decoded object always reports the list as set.
				rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
				if(moreElements) {
					// Reads consecutive RECHTSTATSACHE elements and stops at the first other name
					// or at the end of content.
					while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], nsURI, localName))
					{
						RECHTSTATSACHE_Typ tmpRECHTSTATSACHE = new RECHTSTATSACHE_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						tmpRECHTSTATSACHE.decode(reader, xbContext,false,false);
						rECHTSTATSACHE.Add(tmpRECHTSTATSACHE);
						++count;
						moreElements = XMLStreamHelper.moveToContentElement(reader);
						if (! moreElements)
							break;
						else {
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					}
				}


				// When decode calls this, decodeAllContent is true, so any child left over is
				// rejected. Example: KEY, RECHTSTATSACHE, FUN_LOESCHUNG stops the loop at
				// FUN_LOESCHUNG, which is out of order, and this line throws.
				if (moreElements && decodeAllContent)
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			}
			else {
				throw new XBOccurrencesException(0);
			}
			// True only when unread children remain, which can happen only when decodeAllContent
			// is false.
			return moreElements;
		}
		catch (XmlException ex)
		{
			throw new XBException(ex.ToString(),ex);
		}
	} // decodeContent


	protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
	{
		// Checked before anything is written, so a missing KEY produces no partial output.
		if (kEY == null)
			throw new XBException("field kEY not set");
		{
			encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			kEY.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement(); // end of this element
		}
		// The choice group writes its own start and end tags.
		if (fUN_GF_Typ_2 != null) {
			fUN_GF_Typ_2.encode(encoder, xbContext);
		}
		if (rECHTSTATSACHE != null) {
			foreach (RECHTSTATSACHE_Typ element in rECHTSTATSACHE) {
				encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
				element.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement(); // end of this element
			}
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

			// xsi and xmlns attributes are skipped; every other attribute goes to decodeAttr.
			if (nsURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance")!=0 && nsURI.CompareTo("http://www.w3.org/2000/xmlns/")!=0 ) 	// don't check namespace forming attributes
				decodeAttr( localName, nsURI, prefix, textValue, null, xbContext );
		} // for the attrs
		
		validateAttrs(null);

		// A nilled element must have no content; otherwise decodeContent reads the children and
		// rejects any that are left over.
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

		if (elemDeclType!=null && ! XSD_TYPE.equals(elemDeclType)) {
			encoder.encodeXsiType(XSD_TYPE);
		}

		encodeAttrs(encoder,xbContext);

		// A true ignoreContent writes xsi:nil="true" in place of the content.
		if (ignoreContent) {
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
		}
		else {
			encodeContent(encoder,xbContext);
		}
	} // bean encode

} // FUN_GF_Typ
} // Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
