/*
 * Binds the VERAENDERUNGENURKUNDERESPONSE XML document to objects and back, using the XBinder
 * runtime. VERAENDERUNGENURKUNDERESPONSE_CC is the document entry point. Its decode checks the
 * root element name and hands the reader to VERAENDERUNGENURKUNDERESPONSE_ELEM, which reads the
 * VON and BIS attributes. That element then loops over repeated VERAENDERUNG children, each
 * decoded by VERAENDERUNGENURKUNDERESPONSE_ELEM_VERAENDERUNG in fixed sequence order. Encoding
 * walks the same tree top-down: the parent writes each child's start tag, the child writes its
 * attributes and content, and the parent closes the tag. Optional strings keep a separate _set_
 * flag and object fields use null, while most getters throw XBException when their value is
 * absent.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Xml;
using System.Collections.Generic;

namespace Garnodex.Services.External.FB.V2.veraenderungenUrkundenResponse
{
/// <summary>
/// One VERAENDERUNG child: a required KEY string followed by optional DOKUMENTART, VOLLZUGSDATUM,
/// CONTENTTYPE and DATEIENDUNG, read and written in that order.
/// </summary>
public class VERAENDERUNGENURKUNDERESPONSE_ELEM_VERAENDERUNG : XBComplexType
{
	/// <summary>
	/// Recorded by decode before attributes are read; when true, decodeContent does not advance the
	/// reader and treats the element as having no children.
	/// </summary>
	protected bool elementEmpty;
	/// <summary>
	/// Compared in encode against the declared element type; when they differ, the encoder also
	/// writes an xsi:type attribute naming this type.
	/// </summary>
	public static readonly XBQualifiedName XSD_TYPE = 
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenUrkundeResponse",
			"VERAENDERUNGENURKUNDERESPONSE_ELEM_VERAENDERUNG");

    /// <summary>
    /// Has no presence flag, unlike the optional strings: decodeContent requires KEY and
    /// encodeContent writes a KEY element in every case.
    /// </summary>
    protected string kEY;

    public string getKEY() { 
		return kEY; 
	}

    public void setKEY(string value) { 
		kEY = value; 
	}

    public string KEY {
        set { kEY = value; } 
        get { return kEY; } 
    } // KEY

    /// <summary>
    /// Null means absent; the getter and the property both throw then, so check isSetDOKUMENTART
    /// first when the element may be missing.
    /// </summary>
    protected CODE_TEXT_Typ dOKUMENTART;

    public CODE_TEXT_Typ getDOKUMENTART() {
        if (dOKUMENTART == null) { 
            throw new XBException ("field dOKUMENTART not set"); 
        } 
        return dOKUMENTART; 
    }

    public Boolean isSetDOKUMENTART() { 
        return (dOKUMENTART != null) ; 
    }

    public void setDOKUMENTART(CODE_TEXT_Typ value) { 
        dOKUMENTART = value; 
    }

    public CODE_TEXT_Typ DOKUMENTART {
        set { dOKUMENTART = value; } 
        get {
            if (dOKUMENTART == null) { 
                throw new XBException ("field dOKUMENTART not set"); 
            } 
            return dOKUMENTART; 
        }
    } // DOKUMENTART

    protected string vOLLZUGSDATUM;
	/// <summary>
	/// Presence is tracked apart from the value, so a null string passed to the setter still counts
	/// as set and gets a VOLLZUGSDATUM element on encode.
	/// </summary>
	protected Boolean _set_vOLLZUGSDATUM;

    public string getVOLLZUGSDATUM() {
        if (!_set_vOLLZUGSDATUM) { 
            throw new XBException ("field vOLLZUGSDATUM not set"); 
        } 
        return vOLLZUGSDATUM; 
    }

    public Boolean isSetVOLLZUGSDATUM() { 
        return _set_vOLLZUGSDATUM; 
    }

    public void setVOLLZUGSDATUM(string value) { 
        vOLLZUGSDATUM = value; 
		_set_vOLLZUGSDATUM = true; 
    }

    /// <summary>
    /// The parameterless overload clears only the flag; the old value stays in the field but is no
    /// longer returned by the getter or encoded.
    /// </summary>
    public void setVOLLZUGSDATUM() { 
        _set_vOLLZUGSDATUM = false; 
    }

    public string VOLLZUGSDATUM {
        set { vOLLZUGSDATUM = value;
			_set_vOLLZUGSDATUM = true; } 
        get {
            if (!_set_vOLLZUGSDATUM) { 
                throw new XBException ("field vOLLZUGSDATUM not set"); 
            } 
            return vOLLZUGSDATUM; 
        }
    } // VOLLZUGSDATUM

    protected string cONTENTTYPE;
	protected Boolean _set_cONTENTTYPE;

    public string getCONTENTTYPE() {
        if (!_set_cONTENTTYPE) { 
            throw new XBException ("field cONTENTTYPE not set"); 
        } 
        return cONTENTTYPE; 
    }

    public Boolean isSetCONTENTTYPE() { 
        return _set_cONTENTTYPE; 
    }

    public void setCONTENTTYPE(string value) { 
        cONTENTTYPE = value; 
		_set_cONTENTTYPE = true; 
    }

    /// <summary>
    /// Same flag-only reset as setVOLLZUGSDATUM(): the stored string remains but is treated as
    /// absent.
    /// </summary>
    public void setCONTENTTYPE() { 
        _set_cONTENTTYPE = false; 
    }

    public string CONTENTTYPE {
        set { cONTENTTYPE = value;
			_set_cONTENTTYPE = true; } 
        get {
            if (!_set_cONTENTTYPE) { 
                throw new XBException ("field cONTENTTYPE not set"); 
            } 
            return cONTENTTYPE; 
        }
    } // CONTENTTYPE

    protected string dATEIENDUNG;
	protected Boolean _set_dATEIENDUNG;

    public string getDATEIENDUNG() {
        if (!_set_dATEIENDUNG) { 
            throw new XBException ("field dATEIENDUNG not set"); 
        } 
        return dATEIENDUNG; 
    }

    public Boolean isSetDATEIENDUNG() { 
        return _set_dATEIENDUNG; 
    }

    public void setDATEIENDUNG(string value) { 
        dATEIENDUNG = value; 
		_set_dATEIENDUNG = true; 
    }

    public void setDATEIENDUNG() { 
        _set_dATEIENDUNG = false; 
    }

    public string DATEIENDUNG {
        set { dATEIENDUNG = value;
			_set_dATEIENDUNG = true; } 
        get {
            if (!_set_dATEIENDUNG) { 
                throw new XBException ("field dATEIENDUNG not set"); 
            } 
            return dATEIENDUNG; 
        }
    } // DATEIENDUNG

	/// <summary>
	/// Expected child names in schema order; decodeContent indexes this array by position, so index
	/// 0 must stay KEY and index 4 DATEIENDUNG.
	/// </summary>
	protected static object[] particleInfo = new object[] {
		new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenUrkundeResponse", "KEY"
),
		new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenUrkundeResponse", "DOKUMENTART"
),
		new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenUrkundeResponse", "VOLLZUGSDATUM"
),
		new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenUrkundeResponse", "CONTENTTYPE"
),
		new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenUrkundeResponse", "DATEIENDUNG"
)
};

	/// <summary>
	/// This type declares no attributes, so these hooks are empty and decodeAttr reports every
	/// attribute as unhandled.
	/// </summary>
	protected virtual void validateAttrs(Boolean[] _attrPresenceFlags) {}

	protected virtual Boolean decodeAttr(String name, String ns, String prefix, String text, Boolean[] _attrPresenceFlags, XBContext xbContext) 
	{
		return false;
	}

	protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
	{
	}

	/// <summary>
	/// Reads the children as a strict sequence: each slot checks whether the current element
	/// matches the next expected name, consumes it if so, then advances. A non-matching optional
	/// slot is treated as absent and the same element is tested against the following slot. Returns
	/// whether unread content remains.
	/// </summary>
	protected virtual Boolean decodeContent(XmlTextReader reader, XBContext xbContext, Boolean decodeAllContent)
	{
		try
		{
			Boolean moreContent;
			if (elementEmpty)
			{
				moreContent = false;
			}
			else
			{
				// Its result decides whether any child is examined at all; after each consumed
				// child it is called again to reach the next one.
				moreContent = XMLStreamHelper.moveToContentElement(reader);
			}
			if (moreContent)
			{
		String localName = null;
		String nsURI = null;
		localName = reader.LocalName;
		nsURI = reader.NamespaceURI;
		// KEY must be the first child; any other element name in this position raises
		// XBUnexpectedElementException.
		if (moreContent && 
			XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, localName))
		{
			xbContext.decodeSchemaLocationAttrs(reader);
			// ReadString returns the element's text content; KEY is stored exactly as read,
			// without whitespace collapsing.
			String childContent = reader.ReadString();
			kEY = childContent;
			moreContent = XMLStreamHelper.moveToContentElement(reader);
			if (moreContent)
			{
				localName = reader.LocalName;
				nsURI = reader.NamespaceURI;
			}
		}
		else
		{
			if (moreContent)
			{
				throw new XBUnexpectedElementException (nsURI, localName);
			}
			else
			{
				throw new XBOccurrencesException (0, "kEY");
			}
		}
		// DOKUMENTART is optional. For children KEY, VOLLZUGSDATUM this test fails, dOKUMENTART
		// stays null, and VOLLZUGSDATUM is matched at the next step.
		if (moreContent && 
			XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsURI, localName))
		{
			dOKUMENTART = new CODE_TEXT_Typ();
			xbContext.decodeSchemaLocationAttrs(reader);
			// The whole DOKUMENTART element, attributes and content, is decoded by CODE_TEXT_Typ
			// itself.
			dOKUMENTART.decode(reader, xbContext, false, false);
			moreContent = XMLStreamHelper.moveToContentElement(reader);
			if (moreContent)
			{
				localName = reader.LocalName;
				nsURI = reader.NamespaceURI;
			}
		}
		if (moreContent && 
			XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], nsURI, localName))
		{
			xbContext.decodeSchemaLocationAttrs(reader);
			String childContent = reader.ReadString();
			// Only VOLLZUGSDATUM is whitespace-collapsed; CONTENTTYPE and DATEIENDUNG keep their
			// text as read.
			childContent = XBSimpleType.whitespaceCollapse(childContent);
			vOLLZUGSDATUM = childContent;
			_set_vOLLZUGSDATUM = true;
			moreContent = XMLStreamHelper.moveToContentElement(reader);
			if (moreContent)
			{
				localName = reader.LocalName;
				nsURI = reader.NamespaceURI;
			}
		}
		if (moreContent && 
			XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], nsURI, localName))
		{
			xbContext.decodeSchemaLocationAttrs(reader);
			String childContent = reader.ReadString();
			cONTENTTYPE = childContent;
			_set_cONTENTTYPE = true;
			moreContent = XMLStreamHelper.moveToContentElement(reader);
			if (moreContent)
			{
				localName = reader.LocalName;
				nsURI = reader.NamespaceURI;
			}
		}
		if (moreContent && 
			XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], nsURI, localName))
		{
			xbContext.decodeSchemaLocationAttrs(reader);
			String childContent = reader.ReadString();
			dATEIENDUNG = childContent;
			_set_dATEIENDUNG = true;
			moreContent = XMLStreamHelper.moveToContentElement(reader);
		}
				// With decodeAllContent true, as decode passes it, any element left over is an
				// error. For example, DOKUMENTART after CONTENTTYPE fails the DATEIENDUNG test,
				// leaves moreContent true and throws here.
				if (decodeAllContent & moreContent)
				{
					throw new XBUnexpectedElementException(reader.NamespaceURI,
							reader.LocalName);
				}
			}
			else 
			{
				// An element with no children fails with an occurrence error because KEY is
				// required.
				throw new XBOccurrencesException(0);
			}
			return moreContent;
		}
		catch (System.Xml.XmlException e)
		{
			// Low-level XmlException is wrapped so that callers handle only XBException.
			throw new XBException(e.ToString(), e);
		}
	}
	
	/// <summary>
	/// Writes the children in the order decodeContent expects. KEY is written unconditionally;
	/// DOKUMENTART is written only when non-null, and each string only when its flag is set.
	/// </summary>
	protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
	{
		encoder.encodeStartElement("KEY", _veraenderungenUrkundenResponse.NS_URI, _veraenderungenUrkundenResponse.NS_PREFIX);
		String content;
		content = kEY;
		encoder.encodeChars(content);
		encoder.encodeEndElement();
		if (dOKUMENTART != null)
		{
		encoder.encodeStartElement("DOKUMENTART", _veraenderungenUrkundenResponse.NS_URI, _veraenderungenUrkundenResponse.NS_PREFIX);
		dOKUMENTART.encode(encoder, xbContext, null, false);
		encoder.encodeEndElement();
		}
		if (_set_vOLLZUGSDATUM) {
		encoder.encodeStartElement("VOLLZUGSDATUM", _veraenderungenUrkundenResponse.NS_URI, _veraenderungenUrkundenResponse.NS_PREFIX);
		content = vOLLZUGSDATUM;
		encoder.encodeChars(content);
		encoder.encodeEndElement();
		}
		if (_set_cONTENTTYPE) {
		encoder.encodeStartElement("CONTENTTYPE", _veraenderungenUrkundenResponse.NS_URI, _veraenderungenUrkundenResponse.NS_PREFIX);
		content = cONTENTTYPE;
		encoder.encodeChars(content);
		encoder.encodeEndElement();
		}
		if (_set_dATEIENDUNG) {
		encoder.encodeStartElement("DATEIENDUNG", _veraenderungenUrkundenResponse.NS_URI, _veraenderungenUrkundenResponse.NS_PREFIX);
		content = dATEIENDUNG;
		encoder.encodeChars(content);
		encoder.encodeEndElement();
		}
	}
	
	/// <summary>
	/// Registers namespace declarations and notes whether the element is empty. It passes every
	/// attribute outside the xsi and xmlns namespaces to decodeAttr, then decodes content unless
	/// the element is nilled, in which case the element must be empty.
	/// </summary>
	public virtual void decode(XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault) 
	{
		base.decodeNamespaces(reader);
		// Checked while the reader is still on the element node, before the attribute loop moves
		// it onto attributes.
		elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
		for (Boolean moreAttrs = reader.MoveToFirstAttribute();
			 moreAttrs; moreAttrs = reader.MoveToNextAttribute())
		{
			String attrValue = reader.Value;
			String nsUri = reader.NamespaceURI;
			String localName = reader.LocalName;
			String prefix = reader.Prefix;
			if (!nsUri.Equals(XBConstants.XSI_NS_URI) &&
					!nsUri.Equals(XBConstants.XMLNS_ATTRIB_NS_URI))
			{
				decodeAttr(localName, nsUri, prefix, attrValue, null, xbContext);
			}
		}
		// Receives null because no attribute presence flags are tracked for this type.
		validateAttrs(null);
		if (isNilled)
		{
			XMLStreamHelper.assertEmptyElement(reader);
		}
		else
		{
			decodeContent(reader, xbContext, true);
		}
	}
	
	/// <summary>
	/// Writes namespaces, then an xsi:type when needed, then attributes, and finally either
	/// xsi:nil=true (when ignoreContent is set) or the child elements. The caller writes the
	/// surrounding start and end tags.
	/// </summary>
	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, 
		Boolean ignoreContent)
	{
		base.encodeNamespaces(encoder);
		if (elemDeclType != null &&
			!XSD_TYPE.equals(elemDeclType))
		{
			encoder.encodeXsiType(XSD_TYPE);
		}
		encodeAttrs(encoder, xbContext);
		if (ignoreContent)
		{
			encoder.encodeAttr("nil", XBConstants.XSI_NS_URI, 
				   XBConstants.XSI_NS_PREFIX, XBConstants.XML_SCHEMA_TRUE);
		}
		else 
		{
			encodeContent(encoder, xbContext);
		}
	}
} // VERAENDERUNGENURKUNDERESPONSE_ELEM_VERAENDERUNG

/// <summary>
/// Root content: optional VON and BIS attributes plus any number of VERAENDERUNG children.
/// </summary>
public class VERAENDERUNGENURKUNDERESPONSE_ELEM : XBComplexType
{
	protected bool elementEmpty;
	public static readonly XBQualifiedName XSD_TYPE = 
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenUrkundeResponse",
			"VERAENDERUNGENURKUNDERESPONSE_ELEM");

    protected string vON;
	protected Boolean _set_vON;

    public string getVON() {
        if (!_set_vON) { 
            throw new XBException ("field vON not set"); 
        } 
        return vON; 
    }

    public Boolean isSetVON() { 
        return _set_vON; 
    }

    public void setVON(string value) { 
        vON = value; 
		_set_vON = true; 
    }

    public void setVON() { 
        _set_vON = false; 
    }

    public string VON {
        set { vON = value;
			_set_vON = true; } 
        get {
            if (!_set_vON) { 
                throw new XBException ("field vON not set"); 
            } 
            return vON; 
        }
    } // VON

    protected string bIS;
	protected Boolean _set_bIS;

    public string getBIS() {
        if (!_set_bIS) { 
            throw new XBException ("field bIS not set"); 
        } 
        return bIS; 
    }

    public Boolean isSetBIS() { 
        return _set_bIS; 
    }

    public void setBIS(string value) { 
        bIS = value; 
		_set_bIS = true; 
    }

    public void setBIS() { 
        _set_bIS = false; 
    }

    public string BIS {
        set { bIS = value;
			_set_bIS = true; } 
        get {
            if (!_set_bIS) { 
                throw new XBException ("field bIS not set"); 
            } 
            return bIS; 
        }
    } // BIS

    /// <summary>
    /// Null and empty are distinct: isSetVERAENDERUNG is true even for an empty list. Because the
    /// getter creates a list on first access, merely reading it makes isSet return true.
    /// </summary>
    protected IList<VERAENDERUNGENURKUNDERESPONSE_ELEM_VERAENDERUNG> vERAENDERUNG;

	public IList<VERAENDERUNGENURKUNDERESPONSE_ELEM_VERAENDERUNG> getVERAENDERUNG() { 
        if (vERAENDERUNG == null) { 
            vERAENDERUNG = new List<VERAENDERUNGENURKUNDERESPONSE_ELEM_VERAENDERUNG>();
        }
		return vERAENDERUNG; 
	}

    public Boolean isSetVERAENDERUNG() { 
        return (vERAENDERUNG != null) ; 
    }

	/// <summary>
	/// Resetting to null makes isSetVERAENDERUNG false; the next getter call creates a fresh empty
	/// list.
	/// </summary>
	public void unsetVERAENDERUNG() { 
		vERAENDERUNG = null; 
	}

    public IList<VERAENDERUNGENURKUNDERESPONSE_ELEM_VERAENDERUNG> VERAENDERUNG {
        get { 
			if (vERAENDERUNG == null) { 
				vERAENDERUNG = new List<VERAENDERUNGENURKUNDERESPONSE_ELEM_VERAENDERUNG>();
			}
			return vERAENDERUNG; 
        } 
    } // VERAENDERUNG

	protected static object[] particleInfo = new object[] {
		new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenUrkundeResponse", "VERAENDERUNG"
)
};

	protected virtual void validateAttrs(Boolean[] _attrPresenceFlags) {}

	/// <summary>
	/// Accepts VON and BIS only in the response namespace and collapses their whitespace before
	/// storing them. Other attributes return false, and decode ignores that return value.
	/// </summary>
	protected virtual Boolean decodeAttr(String name, String ns, String prefix, String text, Boolean[] _attrPresenceFlags, XBContext xbContext) 
	{
		if (name.CompareTo("VON") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenUrkundeResponse") == 0)
		{
			text = XBSimpleType.whitespaceCollapse(text);
			vON = text;
			_set_vON = true;
			return true;
		}
		if (name.CompareTo("BIS") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenUrkundeResponse") == 0)
		{
			text = XBSimpleType.whitespaceCollapse(text);
			bIS = text;
			_set_bIS = true;
			return true;
		}
		return false;
	}

	protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
	{
		String attrContent;
		// Attributes are emitted only when their flags are set, VON before BIS.
		if (_set_vON) {
			attrContent = vON;
			encoder.encodeAttr("VON", _veraenderungenUrkundenResponse.NS_URI,
				_veraenderungenUrkundenResponse.NS_PREFIX, attrContent);
		}
		if (_set_bIS) {
			attrContent = bIS;
			encoder.encodeAttr("BIS", _veraenderungenUrkundenResponse.NS_URI,
				_veraenderungenUrkundenResponse.NS_PREFIX, attrContent);
		}
	}

	/// <summary>
	/// Replaces any existing list with a new one, then consumes consecutive VERAENDERUNG elements;
	/// the loop stops at the first other name or when content runs out.
	/// </summary>
	protected virtual Boolean decodeContent(XmlTextReader reader, XBContext xbContext, Boolean decodeAllContent)
	{
		try
		{
			Boolean moreContent;
			if (elementEmpty)
			{
				moreContent = false;
			}
			else
			{
				moreContent = XMLStreamHelper.moveToContentElement(reader);
			}
			// When the element has no children, this block is skipped and vERAENDERUNG keeps its
			// prior value, which is null on a fresh object.
			if (moreContent)
			{
		String localName = null;
		String nsURI = null;
		localName = reader.LocalName;
		nsURI = reader.NamespaceURI;
		int maxOccurs_VERAENDERUNG = 0;
		vERAENDERUNG = new List<VERAENDERUNGENURKUNDERESPONSE_ELEM_VERAENDERUNG>();
		if (moreContent)
		{
			// Example: children VERAENDERUNG, VERAENDERUNG, X give two list entries; the loop
			// exits on X, and the check below then throws for X.
			while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, localName))
			{
				VERAENDERUNGENURKUNDERESPONSE_ELEM_VERAENDERUNG childElem = new VERAENDERUNGENURKUNDERESPONSE_ELEM_VERAENDERUNG();
				xbContext.decodeSchemaLocationAttrs(reader);
				childElem.decode(reader, xbContext, false, false);
				vERAENDERUNG.Add(childElem);
				maxOccurs_VERAENDERUNG ++;
				moreContent = XMLStreamHelper.moveToContentElement(reader);
				// Leaving here with moreContent false lets the check below pass and the method
				// return false.
				if (!moreContent)
				{
					break;
				}
				localName = reader.LocalName;
				nsURI = reader.NamespaceURI;
			}
		}
				if (decodeAllContent & moreContent)
				{
					throw new XBUnexpectedElementException(reader.NamespaceURI,
							reader.LocalName);
				}
			}
			return moreContent;
		}
		catch (System.Xml.XmlException e)
		{
			throw new XBException(e.ToString(), e);
		}
	}
	
	protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
	{
		// A null list writes no children, the same as an empty one.
		if (vERAENDERUNG != null)
		{
		foreach (VERAENDERUNGENURKUNDERESPONSE_ELEM_VERAENDERUNG childElem in vERAENDERUNG)
		{
		encoder.encodeStartElement("VERAENDERUNG", _veraenderungenUrkundenResponse.NS_URI, _veraenderungenUrkundenResponse.NS_PREFIX);
		childElem.encode(encoder, xbContext, null, false);
		encoder.encodeEndElement();
		}
		}
	}
	
	/// <summary>
	/// Same sequence as the child type's decode; here decodeAttr fills VON and BIS.
	/// </summary>
	public virtual void decode(XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault) 
	{
		base.decodeNamespaces(reader);
		elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
		for (Boolean moreAttrs = reader.MoveToFirstAttribute();
			 moreAttrs; moreAttrs = reader.MoveToNextAttribute())
		{
			String attrValue = reader.Value;
			String nsUri = reader.NamespaceURI;
			String localName = reader.LocalName;
			String prefix = reader.Prefix;
			if (!nsUri.Equals(XBConstants.XSI_NS_URI) &&
					!nsUri.Equals(XBConstants.XMLNS_ATTRIB_NS_URI))
			{
				decodeAttr(localName, nsUri, prefix, attrValue, null, xbContext);
			}
		}
		validateAttrs(null);
		if (isNilled)
		{
			XMLStreamHelper.assertEmptyElement(reader);
		}
		else
		{
			decodeContent(reader, xbContext, true);
		}
	}
	
	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, 
		Boolean ignoreContent)
	{
		base.encodeNamespaces(encoder);
		if (elemDeclType != null &&
			!XSD_TYPE.equals(elemDeclType))
		{
			encoder.encodeXsiType(XSD_TYPE);
		}
		encodeAttrs(encoder, xbContext);
		if (ignoreContent)
		{
			encoder.encodeAttr("nil", XBConstants.XSI_NS_URI, 
				   XBConstants.XSI_NS_PREFIX, XBConstants.XML_SCHEMA_TRUE);
		}
		else 
		{
			encodeContent(encoder, xbContext);
		}
	}
} // VERAENDERUNGENURKUNDERESPONSE_ELEM

/// <summary>
/// Document-level codec that owns the root VERAENDERUNGENURKUNDERESPONSE element and a context used
/// by decodeDocument and encodeDocument.
/// </summary>
public class VERAENDERUNGENURKUNDERESPONSE_CC : XBDocumentCodec
{
    /// <summary>
    /// Shared across calls: decode clears its schema-location attributes first, then refills them
    /// from the root, and encode writes them back onto the root.
    /// </summary>
    public XBContext _xbContext = new XBContext();

	protected static object[] particleInfo = new object[] {
		new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenUrkundeResponse", "VERAENDERUNGENURKUNDERESPONSE"
)
};

	protected bool elementEmpty;
    protected VERAENDERUNGENURKUNDERESPONSE_ELEM vERAENDERUNGENURKUNDERESPONSE;

    public VERAENDERUNGENURKUNDERESPONSE_ELEM getVERAENDERUNGENURKUNDERESPONSE() {
        if (vERAENDERUNGENURKUNDERESPONSE == null) { 
            throw new XBException ("field vERAENDERUNGENURKUNDERESPONSE not set"); 
        } 
        return vERAENDERUNGENURKUNDERESPONSE; 
    }

    public Boolean isSetVERAENDERUNGENURKUNDERESPONSE() { 
        return (vERAENDERUNGENURKUNDERESPONSE != null) ; 
    }

    public void setVERAENDERUNGENURKUNDERESPONSE(VERAENDERUNGENURKUNDERESPONSE_ELEM value) { 
        vERAENDERUNGENURKUNDERESPONSE = value; 
    }

    public VERAENDERUNGENURKUNDERESPONSE_ELEM VERAENDERUNGENURKUNDERESPONSE {
        set { vERAENDERUNGENURKUNDERESPONSE = value; } 
        get {
            if (vERAENDERUNGENURKUNDERESPONSE == null) { 
                throw new XBException ("field vERAENDERUNGENURKUNDERESPONSE not set"); 
            } 
            return vERAENDERUNGENURKUNDERESPONSE; 
        }
    } // VERAENDERUNGENURKUNDERESPONSE

    /// <summary>
    /// decode reads the current node's name immediately, so beginDocumentDecode has to position the
    /// reader before it runs.
    /// </summary>
    public void decodeDocument(XmlTextReader reader)
    {
		XMLStreamHelper.beginDocumentDecode(reader);
        decode(reader, _xbContext);
    }
    
    public void encodeDocument(XBXmlEncoder encoder)
    {
        encoder.encodeStartDocument();
        encode(encoder, _xbContext);
    }

	/// <summary>
	/// Accepts exactly one root: a wrong root name throws XBUnexpectedElementException, and so does
	/// any element found after the root has been decoded.
	/// </summary>
	public virtual void decode(XmlTextReader reader, XBContext xbContext) {

		xbContext.clearSchemaLocationAttrs();
		try
		{
			String localName = null;
			String nsURI = null;
			localName = reader.LocalName;
			nsURI = reader.NamespaceURI;
			Boolean moreContent = true;
			if (moreContent &&
				XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, localName))
			{
				vERAENDERUNGENURKUNDERESPONSE = new VERAENDERUNGENURKUNDERESPONSE_ELEM();
				// Schema-location attributes on the root are captured into the context here, which
				// lets encode re-emit them.
				xbContext.decodeSchemaLocationAttrs(reader);
				vERAENDERUNGENURKUNDERESPONSE.decode(reader, xbContext, false, false);
				moreContent = XMLStreamHelper.moveToContentElement(reader);
			}
			else
			{
				if (moreContent)
				{
					throw new XBUnexpectedElementException (nsURI, localName);
				}
				else
				{
					throw new XBOccurrencesException (0, "vERAENDERUNGENURKUNDERESPONSE");
				}
			}
			if (moreContent)
				throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
		}
		catch (System.Xml.XmlException e)
		{
			throw new XBException(e.ToString(), e);
		}
	}

	/// <summary>
	/// The root must be set. Its start tag and schema-location attributes are written here, before
	/// the element writes its own namespaces, attributes and children.
	/// </summary>
	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
		if (vERAENDERUNGENURKUNDERESPONSE == null) { 
			throw new XBException("field vERAENDERUNGENURKUNDERESPONSE not set"); 
		} 
		encoder.encodeStartElement("VERAENDERUNGENURKUNDERESPONSE", _veraenderungenUrkundenResponse.NS_URI, _veraenderungenUrkundenResponse.NS_PREFIX);
		xbContext.encodeSchemaLocationAttrs(encoder);
		vERAENDERUNGENURKUNDERESPONSE.encode(encoder, xbContext, null, false);
		encoder.encodeEndElement();
	}
} // VERAENDERUNGENURKUNDERESPONSE_CC
} // Garnodex.Services.External.FB.V2.veraenderungenUrkundenResponse
