/*
 * Holds one XML complex type with four optional attributes and one optional child element, DKZ09,
 * and converts it to and from XML through the xbinder runtime. Each attribute has a paired "_set_"
 * flag, so an absent value differs from a default such as false; the child uses null instead.
 * decode reads the attributes through decodeAttr and then the child through decodeContent. encode
 * writes namespaces, an optional xsi:type, the attributes, and then either xsi:nil or the content.
 * Getters and property reads throw XBException for unset fields, so callers should test isSet
 * first.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1
{
public class ZW_DKZ09_A_Typ		 : XBComplexType
{
	protected String vNR;
	/// <summary>
	/// Presence flag for vNR; the getter and the property throw while it is false, and encodeAttrs
	/// omits the attribute.
	/// </summary>
	protected bool _set_vNR = false;
	/// <summary>
	/// A bool defaults to false, so only _set_aUFRECHT tells an explicit false from an absent
	/// attribute.
	/// </summary>
	protected bool aUFRECHT;
	protected bool _set_aUFRECHT = false;
	protected String mIT_FIRMA_GELOESCHT_DURCH_VNR;
	protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
	protected String mIT_ZWL_GELOESCHT_DURCH_VNR;
	protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
	/// <summary>
	/// Presence of the child is tracked by null alone, so assigning null through setDKZ09 or the
	/// property unsets it.
	/// </summary>
	protected DKZ09_A_Typ dKZ09;

	public String getVNR()
	{
		if (!_set_vNR)
		{
			throw new XBException("field vNR not set");
		}
		return this.vNR;
	}
	public bool isSetVNR()
	{
		return _set_vNR;
	}
	public void setVNR(String value)
	{
		this.vNR = value;
		_set_vNR = true;
	}
	/// <summary>
	/// Clears only the flag and keeps the old string, so a later read throws and encoding skips VNR
	/// until a value is set again.
	/// </summary>
	public void setVNR()
	{
		_set_vNR = false;
	}
	/// <summary>
	/// Same checks as getVNR and setVNR; assigning null through the setter still marks the field as
	/// set.
	/// </summary>
	public String VNR { get
	{
		if (!_set_vNR)
		{
			throw new XBException("field vNR not set");
		}
		return this.vNR;
	}
	set
	{
		this.vNR = value;
		_set_vNR = true;
	}
}
	
	public bool getAUFRECHT()
	{
		if (!_set_aUFRECHT)
		{
			throw new XBException("field aUFRECHT not set");
		}
		return this.aUFRECHT;
	}
	public bool isSetAUFRECHT()
	{
		return _set_aUFRECHT;
	}
	public void setAUFRECHT(bool value)
	{
		this.aUFRECHT = value;
		_set_aUFRECHT = true;
	}
	public void setAUFRECHT()
	{
		_set_aUFRECHT = false;
	}
	public bool AUFRECHT { get
	{
		if (!_set_aUFRECHT)
		{
			throw new XBException("field aUFRECHT not set");
		}
		return this.aUFRECHT;
	}
	set
	{
		this.aUFRECHT = value;
		_set_aUFRECHT = true;
	}
}
	
	public String getMIT_FIRMA_GELOESCHT_DURCH_VNR()
	{
		if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
		{
			throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
		}
		return this.mIT_FIRMA_GELOESCHT_DURCH_VNR;
	}
	public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR()
	{
		return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
	}
	public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(String value)
	{
		this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
		_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
	}
	public void setMIT_FIRMA_GELOESCHT_DURCH_VNR()
	{
		_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
	}
	public String MIT_FIRMA_GELOESCHT_DURCH_VNR { get
	{
		if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
		{
			throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
		}
		return this.mIT_FIRMA_GELOESCHT_DURCH_VNR;
	}
	set
	{
		this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
		_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
	}
}
	
	public String getMIT_ZWL_GELOESCHT_DURCH_VNR()
	{
		if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
		{
			throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
		}
		return this.mIT_ZWL_GELOESCHT_DURCH_VNR;
	}
	public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR()
	{
		return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
	}
	public void setMIT_ZWL_GELOESCHT_DURCH_VNR(String value)
	{
		this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;
		_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
	}
	public void setMIT_ZWL_GELOESCHT_DURCH_VNR()
	{
		_set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
	}
	public String MIT_ZWL_GELOESCHT_DURCH_VNR { get
	{
		if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
		{
			throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
		}
		return this.mIT_ZWL_GELOESCHT_DURCH_VNR;
	}
	set
	{
		this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;
		_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
	}
}
	
	public DKZ09_A_Typ getDKZ09()
	{
		if (dKZ09 == null)
		{
			throw new XBException("field dKZ09 not set");
		}
		return this.dKZ09;
	}
	public bool isSetDKZ09()
	{
		return this.dKZ09 != null;
	}
	public void setDKZ09(DKZ09_A_Typ value)
	{
		this.dKZ09 = value;
	}
	public DKZ09_A_Typ DKZ09 { get
	{
		if (dKZ09 == null)
		{
			throw new XBException("field dKZ09 not set");
		}
		return this.dKZ09;
	}
	set
	{
		this.dKZ09 = value;
	}
}
	


	/// <summary>
	/// encode compares the declared element type with this name to decide whether to write
	/// xsi:type.
	/// </summary>
	public new static readonly XBQualifiedName XSD_TYPE =
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "ZW_DKZ09_A_Typ");
	/// <summary>
	/// Qualified name of the only child element; decodeContent matches the reader's current element
	/// against index 0.
	/// </summary>
	protected static Object[] particleInfo =
	{
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "DKZ09"), 
	};

	/// <summary>
	/// Empty, so no attribute is required and a missing one raises nothing here.
	/// </summary>
	protected virtual void validateAttrs(bool[] _attrPresenceFlags)
	{
	}
	
	/// <summary>
	/// Returns true when name and namespace match one of the four attributes; decode ignores the
	/// result, so unmatched attributes are dropped.
	/// </summary>
	protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
	{
		if (name.CompareTo("VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
		{
			vNR = text;
			_set_vNR = true;
			return true;
		}
		if (name.CompareTo("AUFRECHT") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
		{
			// Whitespace is collapsed before parsing, so a value such as " true " is read as true.
			text = XBSimpleType.whitespaceCollapse(text);
			aUFRECHT = XBSimpleType.parseBoolean(text);
			_set_aUFRECHT = true;
			return true;
		}
		if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
		{
			mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
			return true;
		}
		if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
		{
			mIT_ZWL_GELOESCHT_DURCH_VNR = text;
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
			return true;
		}
		return false;
	}

	protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
	{
		if (_set_vNR)
		{
			String attrValue = vNR;
			encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attrValue);
		}
		if (_set_aUFRECHT)
		{
			// bool.ToString gives "True" or "False"; lowercasing yields the XML Schema forms
			// "true" and "false".
			String attrValue = aUFRECHT.ToString().ToLower();
			encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attrValue);
		}
		if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
		{
			String attrValue = mIT_FIRMA_GELOESCHT_DURCH_VNR;
			encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attrValue);
		}
		if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
		{
			String attrValue = mIT_ZWL_GELOESCHT_DURCH_VNR;
			encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attrValue);
		}
	}
	
	/// <summary>
	/// Set by decode before decodeContent runs; when true, the content scan is skipped and no child
	/// is read.
	/// </summary>
	protected bool elementEmpty = false;
	/// <summary>
	/// Returns whether the reader stops on an element that was not consumed; with decodeAllContent,
	/// any such element raises XBUnexpectedElementException.
	/// </summary>
	protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
	{
		try
		{
			bool found;
			if (elementEmpty)
			{
				found = false;
			}
			else
			{
				found = XMLStreamHelper.moveToContentElement(reader);
			}
			
			if (found)
			{
				String localName = null;
				String nsURI = null;
				
				localName = reader.LocalName;
				nsURI = reader.NamespaceURI;
				if (found &&
					XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, localName))
				{
					// The child object is built from the xsi:type found on the DKZ09 element, and
					// then it decodes itself from the same reader.
					dKZ09 = (DKZ09_A_Typ)DKZ09_A_Typ.
								createObject(XMLStreamHelper.readXsiType(reader));
					xbContext.decodeSchemaLocationAttrs(reader);
					dKZ09.decode(reader, xbContext, false, false);
					// Advances past the child; found stays true only if another element follows,
					// which counts as unexpected content.
					found = XMLStreamHelper.moveToContentElement(reader);
				}
				
				if (decodeAllContent && found)
				{
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			}
			return found;
		}
		catch (XmlException e)
		{
			// Wraps reader errors so callers handle only XBException.
			throw new XBException(e.ToString(), e);
		}
	}
	
	protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
	{
		// A null child writes nothing; otherwise the child is wrapped in a DKZ09 element and given
		// its declared type for its own xsi:type check.
		if (dKZ09 != null)
		{
			encoder.encodeStartElement("DKZ09", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
			dKZ09.encode(encoder, xbContext, DKZ09_A_Typ.XSD_TYPE, false);
			encoder.encodeEndElement();
		}
	}

	public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
	{
		base.decodeNamespaces(reader);
		// Read while the reader is still on the element, before the attribute loop moves it onto
		// attributes.
		elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
		for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute())
		{
			String attrVal = reader.Value;
			String nsURI = reader.NamespaceURI;
			String localName = reader.LocalName;
			String prefix = reader.Prefix;
			// Schema-instance and namespace-declaration attributes are skipped, so they never
			// reach decodeAttr.
			if (nsURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
				&& nsURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
			{
				decodeAttr(localName, nsURI, prefix, attrVal, null, xbContext);
			}
		}
		validateAttrs(null);

		// A nilled element must be empty, so its attributes are kept and content decoding is
		// skipped.
		if (isNilled)
		{
			XMLStreamHelper.assertEmptyElement(reader);
			return;
		}
		decodeContent(reader, xbContext, true);
	}

	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
		XBQualifiedName elemDeclType, bool ignoreContent)
	{
		base.encodeNamespaces(encoder);
		// xsi:type is written only when a declared type is given and differs from this type; a
		// null elemDeclType writes none.
		if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
		{
			encoder.encodeXsiType(XSD_TYPE);
		}
		encodeAttrs(encoder, xbContext);
		// Nil is written after the attributes, and the child is then left out entirely.
		if (ignoreContent)
		{
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			return;
		}
		encodeContent(encoder, xbContext);
	}
}





}
