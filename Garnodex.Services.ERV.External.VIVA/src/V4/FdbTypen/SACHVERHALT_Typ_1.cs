/*
 * Holds a choice between a list of ZEILE strings and a single container element, decoded and
 * encoded as bare children of an enclosing element with no wrapper of its own. _whichField records
 * the active alternative: the setters and getZEILE switch it, encode writes only that alternative,
 * and the typed getters throw for the other one. The enclosing decoder first asks acceptsElem
 * whether the current element starts this group, then calls decode with the reader already on that
 * element.
 */
using System;
using System.Xml;
using System.Collections;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{

public class SACHVERHALT_Typ_1 
{

	public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "SACHVERHALT_Typ_1");
	
	public enum Choice {
        None,
		zEILE,
		container
	}
	
	protected Choice _whichField;


	protected bool elementEmpty;
	

	protected System.Collections.Generic.IList<System.String> zEILE;
	protected Container_ELEM container;
	

	/// <summary>
	/// Index 0 names ZEILE and index 1 names container; decode and acceptsElem test them in that
	/// order.
	/// </summary>
	protected static System.Object[] particleInfo = new System.Object[] { 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "ZEILE"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "container")
	};


	public static bool acceptsElem(String elemNs, String elemLocalName)
	{
		if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName))
			return true;
		if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName))
			return true;
		return false;
	}

	/** element get accessors **/

	public System.Collections.Generic.IList<System.String> getZEILE()
	{
		// Switching to ZEILE starts an empty list; the container reference is not cleared, but
		// encode and the getters ignore it while ZEILE is active.
		if (_whichField != Choice.zEILE) {
            zEILE = new System.Collections.Generic.List<System.String>();
            _whichField = Choice.zEILE;
		}
		return zEILE;
	}

	
	/** element isSet accessors **/

	public Boolean isSetZEILE()
	{
		return _whichField == Choice.zEILE;
	}
	

	/** element unset accessors **/
	public void unsetZEILE()
	{
		zEILE = null;
        _whichField = Choice.None;
	}
	
	
	/** element get accessors **/

	public System.Collections.Generic.IList<System.String> ZEILE 
	{
		get
		{
			if (_whichField != Choice.zEILE) {
				throw new XBException("field zEILE not set");
			}
			if (_whichField != Choice.zEILE) {
                zEILE = new System.Collections.Generic.List<System.String>();
                _whichField = Choice.zEILE;
			}
			return zEILE;
		}
	}

	/** element get accessors **/

	public global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.Container_ELEM getContainer()
	{
		if (_whichField != Choice.container)
			throw new XBException("field container not set");
		return container;
	}

	
	/** element isSet accessors **/

	public Boolean isSetContainer()
	{
		return _whichField == Choice.container;
	}
	

	/** element set accessors **/

	public void setContainer(global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.Container_ELEM value)
	{
		// Choosing container leaves any ZEILE list in memory but inactive.
		container = value;
		_whichField = Choice.container;
	}
	
	/** element get accessors **/

	public global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.Container_ELEM Container 
	{
		get
		{
			if (_whichField != Choice.container) {
				throw new XBException("field container not set");
			}
			return container;
		}
		set
		{
			container = value;
			_whichField = Choice.container;
		}
	}
	
	

	public Choice getWhichField()
	{
		return _whichField;
	}
	
	
	/// <summary>
	/// Reads consecutive ZEILE elements, each text passed through FBString80FB.decode, until
	/// another name or the end of content; or it reads one container and then moves the reader on.
	/// Any other element throws XBException. Example: ZEILE, ZEILE and then a closing tag give a
	/// two-entry list with _whichField set to zEILE.
	/// </summary>
	public virtual void decode(XmlTextReader reader, XBContext xbContext) 
	{
		try
		{


			String localName = null;
			String namespaceURI = null;
			localName = reader.LocalName;
			namespaceURI = reader.NamespaceURI;
			if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName)) { int idx = 0;
   				zEILE = new System.Collections.Generic.List<System.String>();
						
				do {
					xbContext.decodeSchemaLocationAttrs(reader);
				String tempVar;
				// ReadString takes the element's text content before the reader is moved on to the
				// next content element.
				tempVar = FBString80FB.decode(reader.ReadString(), xbContext);
				
				zEILE.Add(tempVar);
					_whichField = Choice.zEILE;
								
					idx++;
					if (XMLStreamHelper.moveToContentElement(reader) == false) break;

					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;
				} while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName));
			} else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName)) 
{
				container = new Container_ELEM();
				
				xbContext.decodeSchemaLocationAttrs(reader);
				container.decode(reader, xbContext, false, false);
					_whichField = Choice.container;
							
				// The result of the move is not needed here; the enclosing decoder tests the
				// reader's position with isEndContent.
				XMLStreamHelper.moveToContentElement(reader);
				} else {
					throw new XBException("Unexpected element: " + XBQualifiedName.toString(namespaceURI, localName));
				}
			
			
		}
		catch (XmlException e)
		{
			throw new XBException(e.ToString(), e);
		}

	}


	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) 
	{

		if (_whichField == Choice.None) {
			throw new XBException("no field set in choice group");
		}

		switch (_whichField) {			case Choice.zEILE:
				if (zEILE == null || zEILE.Count < 1) {
					throw new XBOccurrencesException(zEILE == null ? 0 : zEILE.Count);
				}
				
				if (zEILE != null) {
				foreach (String _tempVar3 in zEILE) {

				encoder.encodeStartElement("ZEILE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
				String __encodedString;
				
				// Each line goes through FBString80FB.encode before it is written as the text of
				// its own ZEILE element.
				__encodedString = FBString80FB.encode(_tempVar3, xbContext);
				encoder.encodeChars(__encodedString);
				encoder.encodeEndElement();
				}
				}
				break;
			case Choice.container:
				// The container gets its container wrapper here; Container_ELEM.encode writes its
				// p children inside it.
				encoder.encodeStartElement("container", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
				container.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
				
				break;
			default:
				throw new XBException("no field set for choice group");
		}

	}	
}
}
