/*
 * Binds an XML element in the FBTypen namespace whose content is a choice group with one
 * alternative: one or more p children, each decoded into and encoded from a P_ELEM. The public
 * decode reads namespaces, records whether the element is empty, passes attributes to the
 * overridable hooks and then calls decodeContent. encode mirrors this through encodeAttrs and
 * encodeContent. _whichField is the shared state that tells the accessors and encodeContent
 * whether the p list is the active alternative, so getP, unsetP and decoding keep it in step with
 * the p field.
 */
using System;
using System.Xml;
using System.Collections;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{

public class Container_ELEM : XBComplexType
{
	public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "container_ELEM");
	
	public enum Choice {
        None,
		p
	}
	
	protected Choice _whichField;


	protected bool elementEmpty;
	

	protected System.Collections.Generic.IList<P_ELEM> p;
	

	protected static System.Object[] particleInfo = new System.Object[] { 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "p")
	};

    

	/** element get accessors **/

	public System.Collections.Generic.IList<P_ELEM> getP()
	{
		// Choosing p from another state starts a fresh empty list; once p is chosen, later calls
		// return the same list so callers can add to it.
		if (_whichField != Choice.p) {
            p = new System.Collections.Generic.List<P_ELEM>();
            _whichField = Choice.p;
		}
		return p;
	}

	
	/** element isSet accessors **/

	public Boolean isSetP()
	{
		return _whichField == Choice.p;
	}
	

	/** element unset accessors **/
	public void unsetP()
	{
		p = null;
        _whichField = Choice.None;
	}
	
	
	/** element get accessors **/

	public System.Collections.Generic.IList<P_ELEM> P 
	{
		// Unlike getP, this getter never chooses p itself: it throws unless p is already the
		// active alternative.
		get
		{
			if (_whichField != Choice.p) {
				throw new XBException("field p not set");
			}
			if (_whichField != Choice.p) {
                p = new System.Collections.Generic.List<P_ELEM>();
                _whichField = Choice.p;
			}
			return p;
		}
	}
	
	

	public Choice getWhichField()
	{
		return _whichField;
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
	/// Returns whether unread content remains after the run of p elements. At least one p is
	/// required: an empty element or no content element raises XBOccurrencesException(0), and a
	/// first child with another name raises XBException. Example: for children p, p, q with
	/// decodeAllContent true, two P_ELEMs are added, the loop stops on q with hasMore true, and
	/// XBUnexpectedElementException is thrown for q.
	/// </summary>
	protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
	{
		try
		{

			bool hasMore;
			// elementEmpty is set by decode, so decode must run first; an element found empty has
			// no children, and the reader is left where it is.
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
				if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName)) { int idx = 0;
		   				p = new System.Collections.Generic.List<P_ELEM>();
							
							do {
								P_ELEM tempVar;
								
								tempVar = new P_ELEM();
								
								xbContext.decodeSchemaLocationAttrs(reader);
								tempVar.decode(reader, xbContext, false, false);
								
								p.Add(tempVar);
						_whichField = Choice.p;
										
								idx++;
								// After each p the reader moves to the next content element;
								// running out of content ends the loop with hasMore false.
								hasMore = XMLStreamHelper.moveToContentElement(reader);
								if (hasMore == false) break;

								localName = reader.LocalName;
								namespaceURI = reader.NamespaceURI;
							} while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName));
				} else {
					throw new XBException("Unexpected element: " + XBQualifiedName.toString(namespaceURI, localName));
				}
				
				if (decodeAllContent  &&  hasMore) {
				 	throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			} else {
				throw new XBOccurrencesException (0);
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

		if (_whichField == Choice.None) {
			throw new XBException("no field set in choice group");
		}
		
		if (_whichField == Choice.p) {
			// A null or empty list counts as zero occurrences and is rejected, because the p
			// alternative needs at least one entry.
			if (p == null || p.Count < 1) {
				throw new XBOccurrencesException(p == null ? 0 : p.Count);
			}
			
			if (p != null) {
			foreach (P_ELEM _tempVar2 in p) {

				encoder.encodeStartElement("p", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
				_tempVar2.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
		}
		} else {
			throw new XBException("no field set for choice group");
		}
	}
	
	public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) 
	{
		String   attrValue;
		String   attrNS;
		String   attrPrefix;                                              
		String   attrName;

		
		decodeNamespaces(reader);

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
		// false and whose result is discarded here, so they are ignored; both hooks get null
		// presence flags.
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
		
		// ignoreContent writes xsi:nil="true" and no children, so the choice need not be set for a
		// nilled element.
		if (ignoreContent) {
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			return;
		}

		encodeContent(encoder, xbContext);
	}	
}
}
