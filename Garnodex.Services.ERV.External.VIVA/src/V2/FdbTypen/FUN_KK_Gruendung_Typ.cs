/*
 * Binds one XML complex type whose content is a required KEY element, a required
 * FUN_FUNKTIONSDATEN element and zero or more RECHTSTATSACHE elements, each held as a child
 * binding object. decode reads the start tag, then decodeContent walks the children in that order
 * and hands each one to the child's own decode. encode writes xsi:type or xsi:nil, then
 * encodeContent writes the children back in the same order. The caller writes this element's own
 * start and end tags around encode, as encodeContent does for each child here.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
	public class FUN_KK_Gruendung_Typ:XBComplexType
	{

/// <summary>
/// Taken from the start tag in decode before decodeContent runs. When true, decodeContent fails
/// with an occurrences error, since the required KEY cannot be present.
/// </summary>
protected bool elementEmpty = false;


		
public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_KK_Gruendung_Typ");
	

/// <summary>
/// Expected child names by position: decodeContent checks index 0 for KEY, 1 for FUN_FUNKTIONSDATEN
/// and 2 for each RECHTSTATSACHE, so this order must match those checks.
/// </summary>
protected static System.Object[] particleInfo = new System.Object[]{new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")};
protected KEY_FUN_Gruendung_Typ kEY;
protected FU_DKZ10_KK_Typ fUN_FUNKTIONSDATEN;
protected System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;

		/// <summary>
		/// The getter and the KEY property throw rather than return null, so check isSetKEY first
		/// when the field may be unset.
		/// </summary>
		public KEY_FUN_Gruendung_Typ getKEY()
{
if (this.kEY == null)
	throw new XBException("field kEY not set");
return this.kEY;
}
		public bool isSetKEY()
{
return (this.kEY != null);
}
		public void setKEY(KEY_FUN_Gruendung_Typ  value)
{
this.kEY = value;
}
public KEY_FUN_Gruendung_Typ KEY
{
get{
if (this.kEY == null)
	throw new XBException("field kEY not set");
return this.kEY;
}
set{
this.kEY = value;
}
}
		public FU_DKZ10_KK_Typ getFUN_FUNKTIONSDATEN()
{
if (this.fUN_FUNKTIONSDATEN == null)
	throw new XBException("field fUN_FUNKTIONSDATEN not set");
return this.fUN_FUNKTIONSDATEN;
}
		public bool isSetFUN_FUNKTIONSDATEN()
{
return (this.fUN_FUNKTIONSDATEN != null);
}
		public void setFUN_FUNKTIONSDATEN(FU_DKZ10_KK_Typ  value)
{
this.fUN_FUNKTIONSDATEN = value;
}
public FU_DKZ10_KK_Typ FUN_FUNKTIONSDATEN
{
get{
if (this.fUN_FUNKTIONSDATEN == null)
	throw new XBException("field fUN_FUNKTIONSDATEN not set");
return this.fUN_FUNKTIONSDATEN;
}
set{
this.fUN_FUNKTIONSDATEN = value;
}
}
		/// <summary>
		/// Creates an empty list on first access, so isSetRECHTSTATSACHE reports true afterwards
		/// even with no entries. An empty list and a null list both encode to nothing.
		/// </summary>
		public System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE()
{
if (this.rECHTSTATSACHE == null)
	this.rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
return this.rECHTSTATSACHE;
}
		public bool isSetRECHTSTATSACHE()
{
return (this.rECHTSTATSACHE != null);
}
		public void unsetRECHTSTATSACHE()
{
this.rECHTSTATSACHE = null;
}
public System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE
{
get{
if (this.rECHTSTATSACHE == null)
	this.rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
return this.rECHTSTATSACHE;
}
}

	protected virtual void validateAttrs(bool[] _attrPresenceFlags)
	{
	}

	protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
	{
		return false;
	}

	protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
	{
	}

	protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
	{
		try
		{
			bool cont;
			if(elementEmpty)
			    cont = false;
			else

			cont = XMLStreamHelper.moveToContentElement(reader);
		if (cont)
		{
			String localName = null;
			String ns = null;
			localName = reader.LocalName;
			ns = reader.NamespaceURI;
			// KEY must be the first child. Any other element here is rejected as unexpected.
			if (cont && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, localName))
			{
					this.kEY = new KEY_FUN_Gruendung_Typ();
xbContext.decodeSchemaLocationAttrs(reader);
this.kEY.decode(reader,xbContext, false, false);
				// Moves to the next start element. localName and ns are refreshed only if one
				// exists, and each later check tests cont first.
				cont = XMLStreamHelper.moveToContentElement(reader);
				if (cont)
				{
					localName = reader.LocalName;
					ns = reader.NamespaceURI;
				}
			}
			else
			{
				if (cont)
				    throw new XBUnexpectedElementException(ns, localName);
				else
				    throw new XBOccurrencesException(0, "kEY");
			}
			// When content has already ended, FUN_FUNKTIONSDATEN is reported as missing through an
			// occurrences error. When a different element stands in its place, that element is
			// reported as unexpected.
			if (cont && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns, localName))
			{
					this.fUN_FUNKTIONSDATEN = new FU_DKZ10_KK_Typ();
xbContext.decodeSchemaLocationAttrs(reader);
this.fUN_FUNKTIONSDATEN.decode(reader,xbContext, false, false);
				cont = XMLStreamHelper.moveToContentElement(reader);
				if (cont)
				{
					localName = reader.LocalName;
					ns = reader.NamespaceURI;
				}
			}
			else
			{
				if (cont)
				    throw new XBUnexpectedElementException(ns, localName);
				else
				    throw new XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
			}
			int i = 0;
			// The list is always replaced, so decoding into a reused object drops old entries and
			// leaves an empty list, not null, when no RECHTSTATSACHE follows.
			this.rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
			if (cont)
			{
				// Runs while names match, re-reading the name after each item, and breaks when
				// content ends. Example: two RECHTSTATSACHE followed by an unknown element give a
				// list of two with cont still true, which the decodeAllContent check then rejects.
				for (;XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], ns, localName) ;localName = reader.LocalName, ns = reader.NamespaceURI)
				{
					RECHTSTATSACHE_Gruendung_Typ temp = new RECHTSTATSACHE_Gruendung_Typ();
xbContext.decodeSchemaLocationAttrs(reader);
temp.decode(reader, xbContext, false, false);
this.rECHTSTATSACHE.Add(temp);
					i++;
					cont = XMLStreamHelper.moveToContentElement(reader);;
					if (!cont)
					    break;
				}
			}
			if (decodeAllContent && cont)
			    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
		}
		else

		    throw new XBOccurrencesException(0);
		    return cont;
		}
		catch(System.Xml.XmlException e)
		{
		    // Parse errors from the reader surface as XBException, with the original kept as the
		    // inner exception.
		    throw new XBException(e.ToString(), e);
		}
	}

	protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
	{
			if (this.kEY == null)
			    throw new XBException("field kEY not set");
encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
this.kEY.encode(encoder, xbContext, null, false);
encoder.encodeEndElement();
			if (this.fUN_FUNKTIONSDATEN == null)
			    throw new XBException("field fUN_FUNKTIONSDATEN not set");
encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
this.fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
encoder.encodeEndElement();
	if (this.rECHTSTATSACHE != null)
	    for (int i=0; i<this.rECHTSTATSACHE.Count; i++)
	    {
encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
	this.rECHTSTATSACHE[i].encode(encoder, xbContext, null, false);
encoder.encodeEndElement();
	}
	}

	/// <summary>
	/// Namespaces and the empty flag must be taken while the reader is still on the start tag,
	/// before attributes and children are read. Attributes outside the xsi and xmlns namespaces go
	/// to decodeAttr, which accepts none for this type.
	/// </summary>
	public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
	{
		decodeNamespaces(reader);

elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

		bool hasAttrs = reader.MoveToFirstAttribute();
		while (hasAttrs)
		{
			// possibility of xsi:nil and xsi:type check
			String value= reader.Value;
			String ns = reader.NamespaceURI;
			String localName = reader.LocalName;
			String prefix = reader.Prefix;
			if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				decodeAttr(localName, ns, prefix, value, null, xbContext);
			hasAttrs = reader.MoveToNextAttribute();
		}
			    validateAttrs(null);

		if(isNilled)
		{// reader will currently be on the start element tag
			// skip nilled element
			XMLStreamHelper.assertEmptyElement(reader);
			return;
		}

		decodeContent(reader, xbContext, true);
	}

	/// <summary>
	/// Attributes go out before any content, while the start tag is still open. With ignoreContent
	/// true only xsi:nil is added, so the required-field checks in encodeContent do not run.
	/// </summary>
	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
	{
		encodeNamespaces(encoder);

		if(elemDeclType != null && !XSD_TYPE.equals(elemDeclType) )
			encoder.encodeXsiType(XSD_TYPE);
		encodeAttrs(encoder, xbContext);
		if(ignoreContent)
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
		else

		encodeContent(encoder, xbContext);
	}
}

}
