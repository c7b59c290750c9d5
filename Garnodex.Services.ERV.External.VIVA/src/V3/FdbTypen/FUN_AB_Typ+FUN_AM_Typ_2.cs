/*
 * Maps parts of an XML schema to C# objects, reading and writing them with the XBinder runtime.
 * FUN_AB_Typ holds a required KEY element, an optional group that is either FUN_FUNKTIONSDATEN or
 * FUN_LOESCHUNG, and any number of RECHTSTATSACHE elements. The FUN_AB_Typ_2 and FUN_AM_Typ_2
 * helpers each hold one such either-or group and record the active branch in _whichField. Decoding
 * starts in FUN_AB_Typ.decode, which handles attributes and then calls decodeContent;
 * decodeContent walks the child elements in schema order, matches names against the static
 * particleInfo tables, and asks FUN_AB_Typ_2.acceptsElem before handing the reader to the group.
 * Encoding writes the elements in the same order.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V3.FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen {
/// <summary>
/// Either-or group in which only the branch named by _whichField counts. Setting one branch leaves
/// the other field's old value in place, but the getters return only the active branch.
/// </summary>
public class FUN_AB_Typ_2 {
	
	/// <summary>
	/// Starts as None, the enum's zero value, so a new instance reports no branch and encodes
	/// nothing.
	/// </summary>
	protected FUN_AB_Typ_2.Choice _whichField;
	protected bool elementEmpty;

	protected FU_DKZ10_AB_Typ fUN_FUNKTIONSDATEN;
	protected String fUN_LOESCHUNG;

	/// <summary>
	/// Lets a parent decoder ask whether the current element opens this group, by testing both
	/// names in particleInfo. FUN_AB_Typ.decodeContent calls it before creating the group.
	/// </summary>
	public static bool acceptsElem(string elemNs, string elemLocalName)
	{
		if (XBQualifiedName.namesMatch(particleInfo[0] as XBQualifiedName, 
			elemNs, elemLocalName)) return true;
		if (XBQualifiedName.namesMatch(particleInfo[1] as XBQualifiedName, 
			elemNs, elemLocalName)) return true;
		return false;
	}
	public static readonly XBQualifiedName XSD_TYPE = 
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_AB_Typ_2");

	/// <summary>
	/// Throws unless this branch is active. For example, after setFUN_LOESCHUNG("x") this call
	/// throws, even when an earlier value is still stored in the field.
	/// </summary>
	public FU_DKZ10_AB_Typ getFUN_FUNKTIONSDATEN()
	{
		if (_whichField != FUN_AB_Typ_2.Choice.fUN_FUNKTIONSDATEN) 
			throw new XBException("field fUN_FUNKTIONSDATEN not set");
		return fUN_FUNKTIONSDATEN;
	}

	public bool isSetFUN_FUNKTIONSDATEN()
	{
		return (_whichField == FUN_AB_Typ_2.Choice.fUN_FUNKTIONSDATEN);
	}

	/// <summary>
	/// Stores the value and makes this branch the active one. The other branch's value stays in
	/// memory but can no longer be reached through its getter.
	/// </summary>
	public void setFUN_FUNKTIONSDATEN(FU_DKZ10_AB_Typ value)
	{
		fUN_FUNKTIONSDATEN = value;
		_whichField = FUN_AB_Typ_2.Choice.fUN_FUNKTIONSDATEN;
	}
	
	public FU_DKZ10_AB_Typ FUN_FUNKTIONSDATEN
	{
		get  {  return getFUN_FUNKTIONSDATEN();  }
        set { setFUN_FUNKTIONSDATEN(value); }
	}
	
	public String getFUN_LOESCHUNG()
	{
		if (_whichField != FUN_AB_Typ_2.Choice.fUN_LOESCHUNG) 
			throw new XBException("field fUN_LOESCHUNG not set");
		return fUN_LOESCHUNG;
	}

	public bool isSetFUN_LOESCHUNG()
	{
		return (_whichField == FUN_AB_Typ_2.Choice.fUN_LOESCHUNG);
	}

	public void setFUN_LOESCHUNG(String value)
	{
		fUN_LOESCHUNG = value;
		_whichField = FUN_AB_Typ_2.Choice.fUN_LOESCHUNG;
	}
	
	/// <summary>
	/// This parameterless overload sets the group back to None without clearing the stored values,
	/// so both isSet methods return false and encode writes nothing.
	/// </summary>
	public void setFUN_LOESCHUNG()
	{
		_whichField = FUN_AB_Typ_2.Choice.None;
	}
	
	public String FUN_LOESCHUNG
	{
		get  {  return getFUN_LOESCHUNG();  }
        set { setFUN_LOESCHUNG(value); }
	}

	public FUN_AB_Typ_2.Choice getWhichField() { 
		return _whichField; 
	}
	
	/// <summary>
	/// Expects the reader to be on the start tag of one of the group's elements. If the name
	/// matches neither entry in particleInfo, nothing is consumed and _whichField keeps its
	/// previous value.
	/// </summary>
	public virtual void decode(XmlTextReader reader, XBContext xbContext)
	{
		try {
			string elemName = null;
			string /*@dv*/ elemNs = null;

			elemName = reader.LocalName;
			elemNs = reader.NamespaceURI;

			if (XBQualifiedName.namesMatch(particleInfo[0] as XBQualifiedName, 
				elemNs, elemName)) {
				fUN_FUNKTIONSDATEN = new FU_DKZ10_AB_Typ();
				xbContext.decodeSchemaLocationAttrs(reader);
				fUN_FUNKTIONSDATEN.decode(reader, xbContext, /*@level@*/false, /*@hasdefault@*/false);
				_whichField = FUN_AB_Typ_2.Choice.fUN_FUNKTIONSDATEN;
				// Moves on to the next content element, so the caller can read the next sibling's
				// name straight from the reader.
				XMLStreamHelper.moveToContentElement(reader);
			} else if (XBQualifiedName.namesMatch(particleInfo[1] as XBQualifiedName, 
				elemNs, elemName)) {
				xbContext.decodeSchemaLocationAttrs(reader);
				// FUN_LOESCHUNG is plain text. ReadString takes the element's text, and
				// DKZ99_Typ.decode converts it to the stored string.
				string /*@dv*/ fUN_LOESCHUNGStr = reader.ReadString();
                fUN_LOESCHUNG = DKZ99_Typ.decode(fUN_LOESCHUNGStr, xbContext);
				_whichField = FUN_AB_Typ_2.Choice.fUN_LOESCHUNG;
				XMLStreamHelper.moveToContentElement(reader);
			}
		}
		catch (XmlException e) {
			throw new XBException(e.ToString(), e);
		}
	}
	
	/// <summary>
	/// Writes only the active branch inside its own namespaced element. None writes nothing, which
	/// is how the group stays optional in its parent.
	/// </summary>
	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
	{
		if (_whichField != FUN_AB_Typ_2.Choice.None) {
			switch (_whichField) {
				case FUN_AB_Typ_2.Choice.fUN_FUNKTIONSDATEN:
					encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
					break;
				case FUN_AB_Typ_2.Choice.fUN_LOESCHUNG:
					encoder.encodeStartElement("FUN_LOESCHUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					string /*@dv*/ fUN_LOESCHUNGStr = DKZ99_Typ.encode(fUN_LOESCHUNG, xbContext);
					encoder.encodeChars(fUN_LOESCHUNGStr);
					encoder.encodeEndElement();
					break;
				default:
					throw new XBException("no field set for choice group");
			}
		}
	}
	
	/// <summary>
	/// Order matters: index 0 is FUN_FUNKTIONSDATEN and index 1 is FUN_LOESCHUNG, and acceptsElem
	/// and decode both use these indexes.
	/// </summary>
	protected static object[] particleInfo = {
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_LOESCHUNG"),
	};
	
	public enum Choice {
		None,
		fUN_FUNKTIONSDATEN = 1,
		fUN_LOESCHUNG = 2,
	}
}

/// <summary>
/// A sequence of a required KEY, an optional FUN_AB_Typ_2 group and zero or more RECHTSTATSACHE
/// items. The decode methods and the encode methods keep this order.
/// </summary>
public class FUN_AB_Typ : XBComplexType
{
	
	protected bool elementEmpty;

	protected KEY_FUN_Typ kEY;
	protected FUN_AB_Typ_2 fUN_AB_Typ_2;
	/// <summary>
	/// A null list means the field is unset; the getter creates the list the first time it is asked
	/// for.
	/// </summary>
	protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;

	/// <summary>
	/// KEY is required, so reading it before it is set or decoded throws rather than returning
	/// null.
	/// </summary>
	public KEY_FUN_Typ getKEY()
	{
		if (kEY == null) 
			throw new XBException("field kEY not set");
		return kEY;
	}

	public bool isSetKEY()
	{
		return kEY != null;
	}

	public void setKEY(KEY_FUN_Typ value)
	{
		kEY = value;
	}
	
	public KEY_FUN_Typ KEY
	{
		get  {  return getKEY();  }
        set { setKEY(value); }
	}
	
	public FUN_AB_Typ_2 getFUN_AB_Typ_2()
	{
		if (fUN_AB_Typ_2 == null) 
			throw new XBException("field fUN_AB_Typ_2 not set");
		return fUN_AB_Typ_2;
	}

	public bool isSetFUN_AB_Typ_2()
	{
		return fUN_AB_Typ_2 != null;
	}

	public void setFUN_AB_Typ_2(FUN_AB_Typ_2 value)
	{
		fUN_AB_Typ_2 = value;
	}
	
	public FUN_AB_Typ_2 FUN_AB_Typ_2
	{
		get  {  return getFUN_AB_Typ_2();  }
        set { setFUN_AB_Typ_2(value); }
	}
	
	/// <summary>
	/// Creates an empty list on the first call, so isSetRECHTSTATSACHE becomes true after any read,
	/// even with no items. An empty list encodes as no elements.
	/// </summary>
	public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE()
	{
		if (rECHTSTATSACHE == null) 
			rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
		return rECHTSTATSACHE;
	}

	public bool isSetRECHTSTATSACHE()
	{
		return rECHTSTATSACHE != null;
	}
	
	public void unsetRECHTSTATSACHE()
	{
		rECHTSTATSACHE = null;
	}

	/// <summary>
	/// Read-only property: callers add or remove items through the list it returns.
	/// </summary>
	public IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE
	{
		get  {  return getRECHTSTATSACHE();  }
	}

	public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_AB_Typ");
	

	/// <summary>
	/// The type declares no attributes, so these three virtual hooks have empty bodies and
	/// decodeAttr accepts nothing.
	/// </summary>
	protected virtual void validateAttrs(bool[] _attrPresenceFlags)
	{
	}
	
	protected virtual bool decodeAttr(string name, string ns, string prefix, string text,
		bool[] _attrPresenceFlags, XBContext xbContext)
	{
		return false;
	}
	
	protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
	{
	}
	
	/// <summary>
	/// Returns whether the reader is still on a child element afterwards. Despite its name,
	/// elementDone is true while a child element is current. An empty element leaves it false,
	/// which throws because KEY is required.
	/// </summary>
	protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext,
		bool decodeAllContent)
	{
		try {
			bool elementDone;
			if (elementEmpty) { 
				elementDone = false;
			} else { 
				elementDone = XMLStreamHelper.moveToContentElement(reader);
			}
			if (elementDone) {
				string elemName = null;
				string /*@dv*/ elemNs = null;

				elemName = reader.LocalName;
				elemNs = reader.NamespaceURI;

				// KEY must be the first child. Any other element in that position raises
				// XBUnexpectedElementException.
				if (elementDone && 
					XBQualifiedName.namesMatch(particleInfo[0] as XBQualifiedName, 
				elemNs, elemName)) {
					kEY = new KEY_FUN_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					kEY.decode(reader, xbContext, /*@level@*/false, /*@hasdefault@*/false);
					elementDone = XMLStreamHelper.moveToContentElement(reader);
					if (elementDone) { 
						elemName = reader.LocalName;
						elemNs = reader.NamespaceURI;
					}
				} else { 
					if (elementDone) {
					throw new XBUnexpectedElementException(elemNs, elemName);
					} else {
						throw new XBOccurrencesException(0, "kEY");
					}
				}
				
				// The group is optional. If the current element is not one of its two names, this
				// step is skipped and decoding goes on to RECHTSTATSACHE.
				if (elementDone && FUN_AB_Typ_2.acceptsElem(elemNs, elemName)) {
					fUN_AB_Typ_2 = new FUN_AB_Typ_2();
					fUN_AB_Typ_2.decode(reader, xbContext);
					// The group's decode has already moved the reader forward, so this only checks
					// whether the parent's content has ended.
					elementDone = !XMLStreamHelper.isEndContent(reader);
					if (elementDone) {
						elemName = reader.LocalName;
						elemNs = reader.NamespaceURI;
					}
				}
				
				int occursCount_rECHTSTATSACHE = 0;
				// Every decode replaces the list with a new one, so items from any earlier decode
				// are dropped.
				rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
				if (elementDone) { 
					// Reads consecutive RECHTSTATSACHE elements and stops at the first element
					// with another name or at the end of the content.
					while (XBQualifiedName.namesMatch(particleInfo[1] as XBQualifiedName, 
							elemNs, elemName)) { 
						RECHTSTATSACHE_Typ newItem_rECHTSTATSACHE = new RECHTSTATSACHE_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						newItem_rECHTSTATSACHE.decode(reader, xbContext, /*@level@*/false, /*@hasdefault@*/false);
						rECHTSTATSACHE.Add(newItem_rECHTSTATSACHE);
						occursCount_rECHTSTATSACHE += 1;
						elementDone = XMLStreamHelper.moveToContentElement(reader);
						if (!elementDone) 
							break;
						elemName = reader.LocalName;
						elemNs = reader.NamespaceURI;
					}
				}

				// Any element still current here was not accepted. For example, with KEY,
				// RECHTSTATSACHE, FUN_LOESCHUNG the loop stops on FUN_LOESCHUNG, which then
				// throws.
				if (decodeAllContent & elementDone) 
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			} else {
				throw new XBOccurrencesException(0);
			}
			return elementDone;
		}
		catch (XmlException e) {
			throw new XBException(e.ToString(), e);
		}
	}
	
	/// <summary>
	/// Writes KEY, the group and then the list, in the order decodeContent expects, so the output
	/// reads back through decode. A missing KEY throws before anything is written.
	/// </summary>
	protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
	{
		if (kEY == null) 
			throw new XBException("field kEY not set");
		encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		kEY.encode(encoder, xbContext, null, false);
		encoder.encodeEndElement();
		
		if (fUN_AB_Typ_2 != null) {
			fUN_AB_Typ_2.encode(encoder, xbContext);
		}
		
		if (rECHTSTATSACHE != null) {
			foreach (RECHTSTATSACHE_Typ __currentItem_rECHTSTATSACHE in rECHTSTATSACHE) {
				encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
				__currentItem_rECHTSTATSACHE.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
		}
	}
	
	/// <summary>
	/// elementEmpty must be set before decodeContent runs, because that flag decides whether there
	/// is content to read.
	/// </summary>
	public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
	{
		decodeNamespaces(reader);
		elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

		// process attributes
		bool attrLeft = reader.MoveToFirstAttribute();
		while (attrLeft) {
			string attrValue = reader.Value;
			string attrNs = reader.NamespaceURI;
			string attrLocalName = reader.LocalName;
			string attrPrefix = reader.Prefix;
			// Attributes in the XML Schema instance and xmlns namespaces are skipped. All others
			// go to decodeAttr, which ignores them for this type.
			if (attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 
				&& attrNs.CompareTo("http://www.w3.org/2000/xmlns/") != 0 )
			{
				decodeAttr(attrLocalName, attrNs, attrPrefix, attrValue, null, xbContext);
			}
			attrLeft = reader.MoveToNextAttribute(); 
		}
		validateAttrs(null);

		// process content
		if (isNilled) { 
			XMLStreamHelper.assertEmptyElement(reader);
		}
		else {
			decodeContent(reader, xbContext, /*@decodeAllContent*/true);
		}
	}
	
	/// <summary>
	/// Writes xsi:type only when a declared type is given and it differs from FUN_AB_Typ. With
	/// ignoreContent, it writes xsi:nil="true" and skips encodeContent and its KEY check.
	/// </summary>
	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
	{
		encodeNamespaces(encoder);
		if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			encoder.encodeXsiType(XSD_TYPE);
		encodeAttrs(encoder, xbContext);
		if (ignoreContent) {
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
		}
		else {
			encodeContent(encoder, xbContext);
		}
	}
	
	/// <summary>
	/// Index 0 is KEY and index 1 is RECHTSTATSACHE. The group's element names are in
	/// FUN_AB_Typ_2's own table.
	/// </summary>
	protected static object[] particleInfo = {
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE"),
	};
}

/// <summary>
/// Same either-or group as FUN_AB_Typ_2, with the same element names and the same _whichField
/// rules. The difference is that the FUN_FUNKTIONSDATEN branch holds an FU_DKZ10_AM_Typ.
/// </summary>
public class FUN_AM_Typ_2 {
	
	protected FUN_AM_Typ_2.Choice _whichField;
	protected bool elementEmpty;

	protected FU_DKZ10_AM_Typ fUN_FUNKTIONSDATEN;
	protected String fUN_LOESCHUNG;

	/// <summary>
	/// Tests the current element against both group names, for use by a parent decoder.
	/// </summary>
	public static bool acceptsElem(string elemNs, string elemLocalName)
	{
		if (XBQualifiedName.namesMatch(particleInfo[0] as XBQualifiedName, 
			elemNs, elemLocalName)) return true;
		if (XBQualifiedName.namesMatch(particleInfo[1] as XBQualifiedName, 
			elemNs, elemLocalName)) return true;
		return false;
	}
	public static readonly XBQualifiedName XSD_TYPE = 
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_AM_Typ_2");

	public FU_DKZ10_AM_Typ getFUN_FUNKTIONSDATEN()
	{
		if (_whichField != FUN_AM_Typ_2.Choice.fUN_FUNKTIONSDATEN) 
			throw new XBException("field fUN_FUNKTIONSDATEN not set");
		return fUN_FUNKTIONSDATEN;
	}

	public bool isSetFUN_FUNKTIONSDATEN()
	{
		return (_whichField == FUN_AM_Typ_2.Choice.fUN_FUNKTIONSDATEN);
	}

	public void setFUN_FUNKTIONSDATEN(FU_DKZ10_AM_Typ value)
	{
		fUN_FUNKTIONSDATEN = value;
		_whichField = FUN_AM_Typ_2.Choice.fUN_FUNKTIONSDATEN;
	}
	
	public FU_DKZ10_AM_Typ FUN_FUNKTIONSDATEN
	{
		get  {  return getFUN_FUNKTIONSDATEN();  }
        set { setFUN_FUNKTIONSDATEN(value); }
	}
	
	public String getFUN_LOESCHUNG()
	{
		if (_whichField != FUN_AM_Typ_2.Choice.fUN_LOESCHUNG) 
			throw new XBException("field fUN_LOESCHUNG not set");
		return fUN_LOESCHUNG;
	}

	public bool isSetFUN_LOESCHUNG()
	{
		return (_whichField == FUN_AM_Typ_2.Choice.fUN_LOESCHUNG);
	}

	public void setFUN_LOESCHUNG(String value)
	{
		fUN_LOESCHUNG = value;
		_whichField = FUN_AM_Typ_2.Choice.fUN_LOESCHUNG;
	}
	
	/// <summary>
	/// Sets the group back to None without clearing either stored value.
	/// </summary>
	public void setFUN_LOESCHUNG()
	{
		_whichField = FUN_AM_Typ_2.Choice.None;
	}
	
	public String FUN_LOESCHUNG
	{
		get  {  return getFUN_LOESCHUNG();  }
        set { setFUN_LOESCHUNG(value); }
	}

	public FUN_AM_Typ_2.Choice getWhichField() { 
		return _whichField; 
	}
	
	/// <summary>
	/// Decodes whichever group element is current and sets _whichField to match. An unmatched name
	/// leaves the reader where it was.
	/// </summary>
	public virtual void decode(XmlTextReader reader, XBContext xbContext)
	{
		try {
			string elemName = null;
			string /*@dv*/ elemNs = null;

			elemName = reader.LocalName;
			elemNs = reader.NamespaceURI;

			if (XBQualifiedName.namesMatch(particleInfo[0] as XBQualifiedName, 
				elemNs, elemName)) {
				fUN_FUNKTIONSDATEN = new FU_DKZ10_AM_Typ();
				xbContext.decodeSchemaLocationAttrs(reader);
				fUN_FUNKTIONSDATEN.decode(reader, xbContext, /*@level@*/false, /*@hasdefault@*/false);
				_whichField = FUN_AM_Typ_2.Choice.fUN_FUNKTIONSDATEN;
				XMLStreamHelper.moveToContentElement(reader);
			} else if (XBQualifiedName.namesMatch(particleInfo[1] as XBQualifiedName, 
				elemNs, elemName)) {
				xbContext.decodeSchemaLocationAttrs(reader);
				string /*@dv*/ fUN_LOESCHUNGStr = reader.ReadString();
                fUN_LOESCHUNG = DKZ99_Typ.decode(fUN_LOESCHUNGStr, xbContext);
				_whichField = FUN_AM_Typ_2.Choice.fUN_LOESCHUNG;
				XMLStreamHelper.moveToContentElement(reader);
			}
		}
		catch (XmlException e) {
			throw new XBException(e.ToString(), e);
		}
	}
	
	/// <summary>
	/// Writes only the active branch. None produces no output.
	/// </summary>
	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
	{
		if (_whichField != FUN_AM_Typ_2.Choice.None) {
			switch (_whichField) {
				case FUN_AM_Typ_2.Choice.fUN_FUNKTIONSDATEN:
					encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
					break;
				case FUN_AM_Typ_2.Choice.fUN_LOESCHUNG:
					encoder.encodeStartElement("FUN_LOESCHUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					string /*@dv*/ fUN_LOESCHUNGStr = DKZ99_Typ.encode(fUN_LOESCHUNG, xbContext);
					encoder.encodeChars(fUN_LOESCHUNGStr);
					encoder.encodeEndElement();
					break;
				default:
					throw new XBException("no field set for choice group");
			}
		}
	}
	
	protected static object[] particleInfo = {
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_LOESCHUNG"),
	};
	
	/// <summary>
	/// None has the value 0, so it is the default for a new instance.
	/// </summary>
	public enum Choice {
		None,
		fUN_FUNKTIONSDATEN = 1,
		fUN_LOESCHUNG = 2,
	}
}
}
