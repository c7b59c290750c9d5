/*
 * Maps three XML schema structures from the FBWertetabellen namespace to objects and back.
 * FBGELD_ELEM holds a repeatable list of GELD_Typ children, FBHG_ELEM holds a repeatable list of
 * HG_Typ children, and HG_Typ holds three required text fields: CDE3, CDE5 and NAME. In every
 * class, decode reads namespaces, records whether the element is empty, passes non-xsi, non-xmlns
 * attributes on, and then calls decodeContent. In every class, encode writes namespaces, an
 * optional xsi:type, and then either xsi:nil or the children through encodeContent. FBHG_ELEM
 * nests HG_Typ by calling its decode and encode for each child, and decodeContent relies on the
 * elementEmpty flag that decode sets first.
 */
using System;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbWertetabellen_v1
{

/**
  * Class that represents global element element "FBGELD_ELEM".
  */
public  class FBGELD_ELEM : XBComplexType {
	/// <summary>
	/// Compared in encode against the declared type passed in, so xsi:type is written only when the
	/// two names differ.
	/// </summary>
	public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBGELD_ELEM");

	/// <summary>
	/// Expected child element names by position; decodeContent matches the reader's current element
	/// against entry 0.
	/// </summary>
	protected static object[] particleInfo = new object[] {
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen","GELDElement")
	};

	/// <summary>
	/// Set by decode before content is read; when true, decodeContent reads no children.
	/// </summary>
	protected bool elementEmpty;
	/// <summary>
	/// Null means unset, which isSetGELDElement reports differently from an empty list.
	/// </summary>
	protected IList<GELD_Typ> gELDElement;

	/* element("GELDElement", PARTICLE_ELEMENT) */
	public IList<GELD_Typ> getGELDElement() {
		// Lazy creation means a plain getter call makes isSetGELDElement return true even if
		// nothing is added.
		if (gELDElement == null)
		{
			gELDElement = new List<GELD_Typ>(  );
		}
		return gELDElement;
	}

	public bool isSetGELDElement() {
		return gELDElement != null;
	}

	public void unsetGELDElement() {
		// After this, encodeContent writes no GELDElement children, the same output an empty list
		// gives.
		gELDElement = null;
	}

	/// <summary>
	/// Shares the lazy creation of getGELDElement, so reading the property also marks the list as
	/// set.
	/// </summary>
	public IList<GELD_Typ> GELDElement {
		get {
			if (gELDElement == null)
			{
				gELDElement = new List<GELD_Typ>(  );
			}
			return gELDElement;
		}
	}



	protected virtual void validateAttrs (bool[] _attrPresenceFlags) {
	}

	/// <summary>
	/// No attributes are declared, so every attribute is refused; decode ignores the returned
	/// value.
	/// </summary>
	protected virtual bool decodeAttr(
		String name, String ns, String prefix,
		String text, bool[] _attrPresenceFlags,
		XBContext xbContext) {
		return false;  // Nothing to decode
	}

	protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext)
		{
		}

	/// <summary>
	/// Returns the last readNextTag value, which is false once the helper reports nothing further
	/// to read.
	/// </summary>
	protected virtual bool decodeContent(System.Xml.XmlTextReader reader,XBContext xbContext, bool decodeAllContent)
		{
		try {
			bool readNextTag;
			// For an empty element the block below is skipped, so an existing list is kept rather
			// than replaced.
			if(elementEmpty) {
				readNextTag = false;
			}
			else {
				readNextTag = XMLStreamHelper.moveToContentElement(reader);
			}
			if (readNextTag) {
				string qName = null;
				string qNS = null;
				qName = reader.LocalName;
				qNS = reader.NamespaceURI;
				int occursIndex = 0;
				// Replaces any earlier list, so decoding into a reused object drops previously
				// held children.
				gELDElement = new List<GELD_Typ>(  );
				// Particle #0: element("GELDElement", PARTICLE_ELEMENT)
				if (readNextTag)
				{
					// For example, three GELDElement siblings yield three entries; the loop stops
					// at the first non-matching name or when the helper returns false, and zero
					// matches leave the list empty.
					while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], qNS, qName))
					// element "GELDElement"
					{
						
						GELD_Typ j_elem = new GELD_Typ();
						// Schema location attributes are taken from the child start tag before the
						// child consumes it.
						xbContext.decodeSchemaLocationAttrs(reader);
						j_elem.decode
							(reader, xbContext, false, false);
						gELDElement.Add(j_elem);
						occursIndex++;
						// Advances past the decoded child so the next loop test sees the following
						// sibling.
						readNextTag = XMLStreamHelper.moveToContentElement(reader);
						if (!readNextTag) break;
						qName = reader.LocalName;
						qNS = reader.NamespaceURI;
					}
				}
				// decode always passes true, so any remaining element that is not GELDElement
				// raises an exception instead of being left for a caller.
				if (decodeAllContent && readNextTag) {
					throw new XBUnexpectedElementException ( reader.NamespaceURI, reader.LocalName );
				}
			}
			return readNextTag;
		}
		catch(System.Xml.XmlException xbExc) {
			// Wraps reader failures so callers see the binding library's exception type with the
			// original as inner exception.
			throw new XBException( xbExc.ToString(), xbExc );
		}
	}

	/// <summary>
	/// Each entry gets its own GELDElement wrapper; passing null as declared type and false for
	/// ignoreContent means children get neither xsi:type nor xsi:nil.
	/// </summary>
	protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
		if (gELDElement != null)
		{
			foreach (GELD_Typ j_elem in gELDElement)
			{
				// element "GELDElement"
				encoder.encodeStartElement("GELDElement", _FdbWertetabellen_v1.NS_URI,_FdbWertetabellen_v1.NS_PREFIX );
				j_elem.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
		}
	}



	/// <summary>
	/// hasDefault is not consulted; the order is namespaces, empty check, attributes, then content.
	/// </summary>
	public virtual void decode(System.Xml.XmlTextReader reader,XBContext xbContext, bool isNilled, bool hasDefault) {
		decodeNamespaces(reader);
		// Taken before the attribute loop, which moves the reader onto attribute nodes.
		elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
		for (bool succeeded = reader.MoveToFirstAttribute(); succeeded; succeeded = reader.MoveToNextAttribute()) {
			string text = reader.Value;
			string attrNS = reader.NamespaceURI;
			string attrName = reader.LocalName;
			string prefix = reader.Prefix;
			// Instance and namespace-declaration attributes are skipped here because they carry
			// type, nil or prefix data rather than schema attributes.
			if (0 != attrNS.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") &&
				0 != attrNS.CompareTo ("http://www.w3.org/2000/xmlns/")) {
				decodeAttr(attrName, attrNS, prefix,text, (bool[]) null,xbContext );
			}
		}
		validateAttrs((bool[]) null);
		// A nilled element must have no content, and the existing list is left untouched.
		if (isNilled) {
			XMLStreamHelper.assertEmptyElement(reader);
			return;
		}
		decodeContent(reader,xbContext, true);
	}


	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
		encodeNamespaces(encoder);
		// A null elemDeclType never triggers xsi:type.
		if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			encoder.encodeXsiType(XSD_TYPE);
		encodeAttrs(encoder, xbContext);
		// With ignoreContent the element is written as xsi:nil="true" and no children follow.
		if (ignoreContent) {
			encoder.encodeAttr( "nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true" );
			return;
		}
		encodeContent(encoder, xbContext);
	}


}

/**
  * Class that represents complex type "HG_Typ".
  */
public  class HG_Typ : XBComplexType {
	public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "HG_Typ");

	/// <summary>
	/// The three names must appear in exactly this order, and each exactly once.
	/// </summary>
	protected static object[] particleInfo = new object[] {
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen","CDE3"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen","CDE5"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen","NAME")
	};

	protected bool elementEmpty;
	/// <summary>
	/// Fields stay null until set or decoded.
	/// </summary>
	protected string cDE3;
	protected string cDE5;
	protected string nAME;

	public string getCDE3() {
		return cDE3;
	}

	public void setCDE3( string value ) {
		this.cDE3 = value;
	}

	public string CDE3 
	{
		get { 
			return cDE3;
		}
		set { 
			this.cDE3 = value;
		}
	}

	public string getCDE5() {
		return cDE5;
	}

	public void setCDE5( string value ) {
		this.cDE5 = value;
	}

	public string CDE5 
	{
		get { 
			return cDE5;
		}
		set { 
			this.cDE5 = value;
		}
	}

	public string getNAME() {
		return nAME;
	}

	public void setNAME( string value ) {
		this.nAME = value;
	}

	public string NAME 
	{
		get { 
			return nAME;
		}
		set { 
			this.nAME = value;
		}
	}




	protected virtual void validateAttrs (bool[] _attrPresenceFlags) {
	}

	protected virtual bool decodeAttr(
		String name, String ns, String prefix,
		String text, bool[] _attrPresenceFlags,
		XBContext xbContext) {
		return false;  // Nothing to decode
	}

	protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext)
		{
		}

	/// <summary>
	/// Reads a strict sequence in which CDE3, CDE5 and NAME are all required.
	/// </summary>
	protected virtual bool decodeContent(System.Xml.XmlTextReader reader,XBContext xbContext, bool decodeAllContent)
		{
		try {
			bool readNextTag;
			if(elementEmpty) {
				readNextTag = false;
			}
			else {
				readNextTag = XMLStreamHelper.moveToContentElement(reader);
			}
			if (readNextTag) {
				string qName = null;
				string qNS = null;
				qName = reader.LocalName;
				qNS = reader.NamespaceURI;
				// Particle #0: element "CDE3"
				if (readNextTag && 
					XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], qNS, qName))
				{
					xbContext.decodeSchemaLocationAttrs(reader);
					
					// XmlTextReader.ReadString returns the element's text content.
					string j_cDE3 = reader.ReadString();
					CDE3 = j_cDE3;
					readNextTag = XMLStreamHelper.moveToContentElement(reader);
					if (readNextTag) {
						qName = reader.LocalName;
						qNS = reader.NamespaceURI;
					}
				} else {
					// Distinguishes a wrong element in this slot from content that ended before
					// CDE3 was found.
					if(readNextTag) {
						throw new XBUnexpectedElementException ( qNS, qName );
					}
					else {
						throw new XBOccurrencesException ( 0, "cDE3" );
					}
				}
				// Particle #1: element "CDE5"
				if (readNextTag && 
					XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], qNS, qName))
				{
					xbContext.decodeSchemaLocationAttrs(reader);
					
					string j_cDE5 = reader.ReadString();
					CDE5 = j_cDE5;
					readNextTag = XMLStreamHelper.moveToContentElement(reader);
					if (readNextTag) {
						qName = reader.LocalName;
						qNS = reader.NamespaceURI;
					}
				} else {
					// For example, content holding only CDE3 reaches this branch and reports that
					// cDE5 is missing.
					if(readNextTag) {
						throw new XBUnexpectedElementException ( qNS, qName );
					}
					else {
						throw new XBOccurrencesException ( 0, "cDE5" );
					}
				}
				// Particle #2: element "NAME"
				if (readNextTag && 
					XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2], qNS, qName))
				{
					xbContext.decodeSchemaLocationAttrs(reader);
					
					string j_nAME = reader.ReadString();
					NAME = j_nAME;
					readNextTag = XMLStreamHelper.moveToContentElement(reader);
				} else {
					if(readNextTag) {
						throw new XBUnexpectedElementException ( qNS, qName );
					}
					else {
						throw new XBOccurrencesException ( 0, "nAME" );
					}
				}
				// Anything after NAME is rejected when all content must be consumed.
				if (decodeAllContent && readNextTag) {
					throw new XBUnexpectedElementException ( reader.NamespaceURI, reader.LocalName );
				}
			}
			else {
				// An empty element, or one with no child element, fails because CDE3 is required.
				throw new XBOccurrencesException (0);
			}
			return readNextTag;
		}
		catch(System.Xml.XmlException xbExc) {
			throw new XBException( xbExc.ToString(), xbExc );
		}
	}

	/// <summary>
	/// Always writes all three elements in schema order, whatever the field values.
	/// </summary>
	protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
		// element "CDE3"
		encoder.encodeStartElement("CDE3", _FdbWertetabellen_v1.NS_URI,_FdbWertetabellen_v1.NS_PREFIX );
		string j_cDE3 = cDE3;
		encoder.encodeChars( j_cDE3 );
		encoder.encodeEndElement();
		// element "CDE5"
		encoder.encodeStartElement("CDE5", _FdbWertetabellen_v1.NS_URI,_FdbWertetabellen_v1.NS_PREFIX );
		string j_cDE5 = cDE5;
		encoder.encodeChars( j_cDE5 );
		encoder.encodeEndElement();
		// element "NAME"
		encoder.encodeStartElement("NAME", _FdbWertetabellen_v1.NS_URI,_FdbWertetabellen_v1.NS_PREFIX );
		string j_nAME = nAME;
		encoder.encodeChars( j_nAME );
		encoder.encodeEndElement();
	}



	public virtual void decode(System.Xml.XmlTextReader reader,XBContext xbContext, bool isNilled, bool hasDefault) {
		decodeNamespaces(reader);
		elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
		for (bool succeeded = reader.MoveToFirstAttribute(); succeeded; succeeded = reader.MoveToNextAttribute()) {
			string text = reader.Value;
			string attrNS = reader.NamespaceURI;
			string attrName = reader.LocalName;
			string prefix = reader.Prefix;
			if (0 != attrNS.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") &&
				0 != attrNS.CompareTo ("http://www.w3.org/2000/xmlns/")) {
				decodeAttr(attrName, attrNS, prefix,text, (bool[]) null,xbContext );
			}
		}
		validateAttrs((bool[]) null);
		if (isNilled) {
			XMLStreamHelper.assertEmptyElement(reader);
			return;
		}
		decodeContent(reader,xbContext, true);
	}


	/// <summary>
	/// Same encode path as FBGELD_ELEM; the tag itself is written by the caller, as FBHG_ELEM does
	/// around each entry.
	/// </summary>
	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
		encodeNamespaces(encoder);
		if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			encoder.encodeXsiType(XSD_TYPE);
		encodeAttrs(encoder, xbContext);
		if (ignoreContent) {
			encoder.encodeAttr( "nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true" );
			return;
		}
		encodeContent(encoder, xbContext);
	}


}

/**
  * Class that represents global element element "FBHG_ELEM".
  */
public  class FBHG_ELEM : XBComplexType {
	public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBHG_ELEM");

	/// <summary>
	/// The single repeatable child name that decodeContent loops over.
	/// </summary>
	protected static object[] particleInfo = new object[] {
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen","HGElement")
	};

	protected bool elementEmpty;
	/// <summary>
	/// Null means unset; getters and the property create an empty list on first access.
	/// </summary>
	protected IList<HG_Typ> hGElement;

	/* element("HGElement", PARTICLE_ELEMENT) */
	public IList<HG_Typ> getHGElement() {
		if (hGElement == null)
		{
			hGElement = new List<HG_Typ>(  );
		}
		return hGElement;
	}

	public bool isSetHGElement() {
		return hGElement != null;
	}

	public void unsetHGElement() {
		// Clearing the list makes encodeContent write nothing and isSetHGElement return false.
		hGElement = null;
	}

	public IList<HG_Typ> HGElement {
		get {
			if (hGElement == null)
			{
				hGElement = new List<HG_Typ>(  );
			}
			return hGElement;
		}
	}



	protected virtual void validateAttrs (bool[] _attrPresenceFlags) {
	}

	/// <summary>
	/// No attributes are declared for this element.
	/// </summary>
	protected virtual bool decodeAttr(
		String name, String ns, String prefix,
		String text, bool[] _attrPresenceFlags,
		XBContext xbContext) {
		return false;  // Nothing to decode
	}

	protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext)
		{
		}

	protected virtual bool decodeContent(System.Xml.XmlTextReader reader,XBContext xbContext, bool decodeAllContent)
		{
		try {
			bool readNextTag;
			// An empty FBHG_ELEM yields no children, and any earlier list is kept.
			if(elementEmpty) {
				readNextTag = false;
			}
			else {
				readNextTag = XMLStreamHelper.moveToContentElement(reader);
			}
			if (readNextTag) {
				string qName = null;
				string qNS = null;
				qName = reader.LocalName;
				qNS = reader.NamespaceURI;
				int occursIndex = 0;
				// A fresh list replaces earlier content whenever the element has child content.
				hGElement = new List<HG_Typ>(  );
				// Particle #0: element("HGElement", PARTICLE_ELEMENT)
				if (readNextTag)
				{
					// Zero or more HGElement siblings are collected; each must hold the full CDE3,
					// CDE5, NAME sequence, or the nested decode throws.
					while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], qNS, qName))
					// element "HGElement"
					{
						
						HG_Typ j_elem = new HG_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						// isNilled is false, so each nested entry always goes through HG_Typ
						// content decoding.
						j_elem.decode
							(reader, xbContext, false, false);
						hGElement.Add(j_elem);
						occursIndex++;
						readNextTag = XMLStreamHelper.moveToContentElement(reader);
						if (!readNextTag) break;
						qName = reader.LocalName;
						qNS = reader.NamespaceURI;
					}
				}
				// A non-HGElement sibling after the list is rejected.
				if (decodeAllContent && readNextTag) {
					throw new XBUnexpectedElementException ( reader.NamespaceURI, reader.LocalName );
				}
			}
			return readNextTag;
		}
		catch(System.Xml.XmlException xbExc) {
			// Wraps reader failures as in the other classes.
			throw new XBException( xbExc.ToString(), xbExc );
		}
	}

	protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
		if (hGElement != null)
		{
			foreach (HG_Typ j_elem in hGElement)
			{
				// element "HGElement"
				encoder.encodeStartElement("HGElement", _FdbWertetabellen_v1.NS_URI,_FdbWertetabellen_v1.NS_PREFIX );
				// The nested encode writes the three HG_Typ fields inside the HGElement tags
				// opened here.
				j_elem.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
		}
	}



	/// <summary>
	/// Same decode order as the other classes: namespaces, empty check, attributes, then content
	/// unless nilled.
	/// </summary>
	public virtual void decode(System.Xml.XmlTextReader reader,XBContext xbContext, bool isNilled, bool hasDefault) {
		decodeNamespaces(reader);
		elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
		for (bool succeeded = reader.MoveToFirstAttribute(); succeeded; succeeded = reader.MoveToNextAttribute()) {
			string text = reader.Value;
			string attrNS = reader.NamespaceURI;
			string attrName = reader.LocalName;
			string prefix = reader.Prefix;
			if (0 != attrNS.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") &&
				0 != attrNS.CompareTo ("http://www.w3.org/2000/xmlns/")) {
				decodeAttr(attrName, attrNS, prefix,text, (bool[]) null,xbContext );
			}
		}
		validateAttrs((bool[]) null);
		if (isNilled) {
			XMLStreamHelper.assertEmptyElement(reader);
			return;
		}
		decodeContent(reader,xbContext, true);
	}


	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
		encodeNamespaces(encoder);
		// xsi:type appears only when a different declared type is given.
		if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			encoder.encodeXsiType(XSD_TYPE);
		encodeAttrs(encoder, xbContext);
		if (ignoreContent) {
			encoder.encodeAttr( "nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true" );
			return;
		}
		encodeContent(encoder, xbContext);
	}


}

}
