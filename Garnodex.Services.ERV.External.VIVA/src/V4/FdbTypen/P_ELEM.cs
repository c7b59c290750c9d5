/*
 * Binds a p element whose content is a sequence of zero or more text children, each decoded into
 * and encoded from a Text_ELEM. decode reads namespaces, records emptiness, routes attributes
 * through the overridable hooks and then calls decodeContent; encode writes namespaces, an
 * optional xsi:type, the attributes and then encodeContent. The text list is created lazily, so a
 * null list and an empty one both encode no children, but only a non-null list counts as set.
 */
using System;
using System.Xml;
using System.Collections;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{

public class P_ELEM : XBComplexType
{
	public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "p_ELEM");
	


	protected bool elementEmpty;
	

	

	protected System.Collections.Generic.IList<Text_ELEM> text;

	

	protected static System.Object[] particleInfo = new System.Object[] { 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "text")
	};

    

	/** element get accessors **/

	public System.Collections.Generic.IList<Text_ELEM> getText()
	{
		// getText and the Text property behave alike: both create an empty list on first use,
		// after which isSetText reports true even with no entries.
		if ( text == null) {
			text = new System.Collections.Generic.List<Text_ELEM>();
		}

		return text;
	}

	
	/** element isSet accessors **/

	public Boolean isSetText()
	{
		return text != null;
	}
	

	/** element unset accessors **/
	public void unsetText()
	{
		text = null;
	}
	
	
	/** element get accessors **/

	public System.Collections.Generic.IList<Text_ELEM> Text {
		get
		{
			if ( text == null) {
				text = new System.Collections.Generic.List<Text_ELEM>();
			}
			
			return text;
		}
	}

	
			

	protected virtual void validateAttrs(bool[] _attrPresenceFlags)
	{
	}

	/* subclasses may overide: give an opportunity to process attributes not considered invalid during the decoding of this object */
	protected virtual bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, XBContext xbContext)
	{
		return false; 
	}
	
	/* subclasses may overide: set specific attributes of the current object */
	protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
	{
	}

	/// <summary>
	/// Unlike Container_ELEM, missing content is not an error: an empty element returns false and
	/// leaves text as it was. Example: children text, text decode two entries and return false at
	/// the end of content; a first child with another name leaves text as a new empty list and,
	/// with decodeAllContent true, throws XBUnexpectedElementException.
	/// </summary>
	protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
	{
		try
		{

			bool hasMore;
			if (elementEmpty) {
				hasMore = false;
			} else {
				hasMore = XMLStreamHelper.moveToContentElement(reader);
			}
			
			if (hasMore) {
				String localName = null;
				String namespaceURI = null;
				localName = reader.LocalName;
				namespaceURI = reader.NamespaceURI;
				int idx = 0;
						
   				// The list is replaced, not appended to, so decoding discards entries set
   				// beforehand.
   				text = new System.Collections.Generic.List<Text_ELEM>();
						
				if (hasMore  &&  XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName)) {
					while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName)) 
					{
						Text_ELEM tempVar;
						
						tempVar = new Text_ELEM();
						
						xbContext.decodeSchemaLocationAttrs(reader);
						tempVar.decode(reader, xbContext, false, false);
						
						text.Add(tempVar);
						
						idx++;
						// Moves to the next content element after each child; the loop ends on a
						// different name or when content runs out.
						hasMore = XMLStreamHelper.moveToContentElement(reader);
						if (hasMore == false) break;

						localName = reader.LocalName;
						namespaceURI = reader.NamespaceURI;
					} // while
				} // if

				
				if (decodeAllContent  &&  hasMore) {
				 	throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			}
			
			return hasMore;
		}
		catch (XmlException e)
		{
			throw new XBException(e.ToString(), e);
		}

	}

	protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
	{

		
		// Each entry gets its own text wrapper in the _FdbTypen namespace; Text_ELEM.encode writes
		// only what goes inside it.
		if (text != null) {
		
		foreach (Text_ELEM _tempVar1 in text) {

			encoder.encodeStartElement("text", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			_tempVar1.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
	}
	}
	
	public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) 
	{
		String   attrValue;
		String   attrNS;
		String   attrPrefix;                                              
		String   attrName;

		
		decodeNamespaces(reader);

		// Must be read before the attribute loop repositions the reader; decodeContent relies on
		// it to decide whether to look for children.
		elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
		
		// process attrs //
		for (bool hasMoreAttrs = reader.MoveToFirstAttribute(); hasMoreAttrs; hasMoreAttrs = reader.MoveToNextAttribute()) {
			attrValue  = reader.Value;
			attrNS     = reader.NamespaceURI;
			attrName   = reader.LocalName;
			attrPrefix = reader.Prefix;

			// check for namespace attributes or xsi attributes, treat as invalid attribute
			if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
			 	decodeAttr(attrName, attrNS, attrPrefix, attrValue, null, xbContext);
		}
		// Attributes outside the xsi and xmlns namespaces reach decodeAttr, whose default returns
		// false and whose result is discarded, so they are ignored.
		validateAttrs(null);

		if (isNilled) {
			XMLStreamHelper.assertEmptyElement(reader);
			return;
		}
			
		// decode content
		decodeContent(reader, xbContext, true);
	}
	
	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
	{
		/* set namespace declarations */
			encodeNamespaces(encoder);
		
		if (elemDeclType != null  &&  !XSD_TYPE.equals(elemDeclType)) {
			encoder.encodeXsiType(XSD_TYPE);
		}
		
		/* insert attributes */
		encodeAttrs(encoder, xbContext);
		
		if (ignoreContent) {
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			return;
		}

		encodeContent(encoder, xbContext);
	}	
}
}
