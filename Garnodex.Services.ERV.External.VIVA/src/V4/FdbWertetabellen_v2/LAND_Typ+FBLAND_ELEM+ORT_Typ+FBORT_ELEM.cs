/*
 * Maps four XML types of one schema namespace to C# objects and back, using the runtime's reader
 * helpers and encoder. LAND_Typ and ORT_Typ each hold a fixed, ordered sequence of required text
 * child elements. FBLAND_ELEM and FBORT_ELEM each hold a repeating list of those records under a
 * single wrapper element name. Decoding always runs decode first, which records whether the
 * element is empty and reads the attributes, and then decodeContent, which walks the children in
 * schema order. Encoding runs the other way: a list type writes each wrapper start and end tag and
 * lets the record's encode fill in its content.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbWertetabellen_v2
{
	/**
	 * LAND
	 * 
	 * Type: LAND_Typ : complexType
	 * Namespace: ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen
	 */
	public class LAND_Typ : XBComplexType
	{
		/// <summary>
		/// Compared with the declared type passed to encode; when the two differ, encode writes an
		/// xsi:type naming this type.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "LAND_Typ");
		
		/// <summary>
		/// Each property and its get/set method pair further down read and write the same protected
		/// field, so a value set through one is seen through the other.
		/// </summary>
		public string STAAT_KURZ 
		{
			get {
				return sTAAT_KURZ; 
			}
			set {
				sTAAT_KURZ = value;
			}
		}
		
		public string STAAT_TEXT 
		{
			get {
				return sTAAT_TEXT; 
			}
			set {
				sTAAT_TEXT = value;
			}
		}
		
		public string EWR 
		{
			get {
				return eWR; 
			}
			set {
				eWR = value;
			}
		}
		
		public string STATUT 
		{
			get {
				return sTATUT; 
			}
			set {
				sTATUT = value;
			}
		}
		
		public string STATUT_TEXT 
		{
			get {
				return sTATUT_TEXT; 
			}
			set {
				sTATUT_TEXT = value;
			}
		}
		
		public string VON 
		{
			get {
				return vON; 
			}
			set {
				vON = value;
			}
		}
		
		public string BIS 
		{
			get {
				return bIS; 
			}
			set {
				bIS = value;
			}
		}
		
		/// <summary>
		/// Set by decode before decodeContent runs; decodeContent reads it to skip reading children
		/// of a self-closing element, so calling decodeContent without decode first would use a
		/// stale value.
		/// </summary>
		protected bool      elementEmpty;
		protected  string sTAAT_KURZ;
		protected  string sTAAT_TEXT;
		protected  string eWR;
		protected  string sTATUT;
		protected  string sTATUT_TEXT;
		protected  string vON;
		protected  string bIS;
		/// <summary>
		/// Java-style accessors over the same fields as the properties above; they add no checks,
		/// so null or any string is accepted.
		/// </summary>
		public string getSTAAT_KURZ() {  return sTAAT_KURZ; }
		public void setSTAAT_KURZ(string value) {  sTAAT_KURZ = value; }
		public string getSTAAT_TEXT() {  return sTAAT_TEXT; }
		public void setSTAAT_TEXT(string value) {  sTAAT_TEXT = value; }
		public string getEWR() {  return eWR; }
		public void setEWR(string value) {  eWR = value; }
		public string getSTATUT() {  return sTATUT; }
		public void setSTATUT(string value) {  sTATUT = value; }
		public string getSTATUT_TEXT() {  return sTATUT_TEXT; }
		public void setSTATUT_TEXT(string value) {  sTATUT_TEXT = value; }
		public string getVON() {  return vON; }
		public void setVON(string value) {  vON = value; }
		public string getBIS() {  return bIS; }
		public void setBIS(string value) {  bIS = value; }
		
		
		
		/// <summary>
		/// The order of these names is the order decodeContent expects the children in: index 0 is
		/// checked first and index 6 last.
		/// </summary>
		protected static object[] particleInfo = new object[]{new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "STAAT_KURZ"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "STAAT_TEXT"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "EWR"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "STATUT"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "STATUT_TEXT"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "VON"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "BIS")};
		
		/** Validate values. */
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}
		
		/** Attributes not known to the schema are ignored. */
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			// Returning false leaves every attribute unused; decode ignores the return value, so
			// unknown attributes never cause an error here.
			return false;
		}
		
		/** Encode attributes. */
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}
		
		/** Decode simple content. */
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			// Reads the seven children as a strict sequence: each must be present, in order, or an
			// exception is thrown. The return value tells the caller whether the reader still
			// stands on an element afterwards.
			try
			{
				bool readElement;
				// A self-closing element has no children to read, so readElement stays false and
				// the else branch at the end throws XBOccurrencesException(0).
				if (elementEmpty)
					readElement = false;
				else
					readElement = XMLStreamHelper.moveToContentElement(reader);
				if (readElement)
				{
					string localName = null, namespaceURI = null;
					localName = reader.LocalName; namespaceURI = reader.NamespaceURI;
					// The readElement test is always true on this first step; it keeps the same
					// shape as the later steps, where it can be false.
					if (readElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						
						// ReadString takes the element's text content; the moveToContentElement
						// call after it positions the reader on the next child element, if there
						// is one.
						string dVal = reader.ReadString();
						this.sTAAT_KURZ = dVal;
						readElement = XMLStreamHelper.moveToContentElement(reader);
						if (readElement) { localName = reader.LocalName; namespaceURI = reader.NamespaceURI; }
					}
					else
					{
						// Tells apart a wrong element from a missing one: if another element
						// stands here it is reported by name, and if the children have run out the
						// missing field is reported instead.
						if (readElement)
							throw new XBUnexpectedElementException(namespaceURI, localName);
						else
							throw new XBOccurrencesException(0, "sTAAT_KURZ");
					}
					
					// Example: if the input has STAAT_KURZ, then STATUT, then more, this test
					// compares STATUT against STAAT_TEXT, fails, and throws
					// XBUnexpectedElementException for STATUT. If the input ends after STAAT_KURZ,
					// readElement is false and the exception is XBOccurrencesException naming
					// sTAAT_TEXT.
					if (readElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						
						string dVal = reader.ReadString();
						this.sTAAT_TEXT = dVal;
						readElement = XMLStreamHelper.moveToContentElement(reader);
						if (readElement) { localName = reader.LocalName; namespaceURI = reader.NamespaceURI; }
					}
					else
					{
						if (readElement)
							throw new XBUnexpectedElementException(namespaceURI, localName);
						else
							throw new XBOccurrencesException(0, "sTAAT_TEXT");
					}
					
					if (readElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], namespaceURI, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						
						string dVal = reader.ReadString();
						this.eWR = dVal;
						readElement = XMLStreamHelper.moveToContentElement(reader);
						if (readElement) { localName = reader.LocalName; namespaceURI = reader.NamespaceURI; }
					}
					else
					{
						if (readElement)
							throw new XBUnexpectedElementException(namespaceURI, localName);
						else
							throw new XBOccurrencesException(0, "eWR");
					}
					
					if (readElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], namespaceURI, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						
						string dVal = reader.ReadString();
						this.sTATUT = dVal;
						readElement = XMLStreamHelper.moveToContentElement(reader);
						if (readElement) { localName = reader.LocalName; namespaceURI = reader.NamespaceURI; }
					}
					else
					{
						if (readElement)
							throw new XBUnexpectedElementException(namespaceURI, localName);
						else
							throw new XBOccurrencesException(0, "sTATUT");
					}
					
					if (readElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], namespaceURI, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						
						string dVal = reader.ReadString();
						this.sTATUT_TEXT = dVal;
						readElement = XMLStreamHelper.moveToContentElement(reader);
						if (readElement) { localName = reader.LocalName; namespaceURI = reader.NamespaceURI; }
					}
					else
					{
						if (readElement)
							throw new XBUnexpectedElementException(namespaceURI, localName);
						else
							throw new XBOccurrencesException(0, "sTATUT_TEXT");
					}
					
					if (readElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], namespaceURI, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						
						string dVal = reader.ReadString();
						this.vON = dVal;
						readElement = XMLStreamHelper.moveToContentElement(reader);
						if (readElement) { localName = reader.LocalName; namespaceURI = reader.NamespaceURI; }
					}
					else
					{
						if (readElement)
							throw new XBUnexpectedElementException(namespaceURI, localName);
						else
							throw new XBOccurrencesException(0, "vON");
					}
					
					if (readElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], namespaceURI, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						
						string dVal = reader.ReadString();
						this.bIS = dVal;
						// No name refresh after the last child; only the final check below still
						// looks at the reader, and it reads the names directly.
						readElement = XMLStreamHelper.moveToContentElement(reader);
					}
					else
					{
						if (readElement)
							throw new XBUnexpectedElementException(namespaceURI, localName);
						else
							throw new XBOccurrencesException(0, "bIS");
					}
					
					// With decodeAllContent true, which decode always passes, any element still
					// waiting after BIS is rejected rather than left for the caller.
					if (decodeAllContent && readElement)
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
				else
					throw new XBOccurrencesException(0);
				return readElement;
			}
			catch (XmlException e)
			{
				// Low-level XML parse errors reach callers as XBException, with the original kept
				// as the inner exception.
				throw new XBException(e.ToString(), e);
			}
		}
		
		/** Encode simple content. */
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			// Writes the seven children in the same order decodeContent reads them, so output from
			// this method can be decoded again. Each field is written whether or not it has been
			// set.
			encoder.encodeStartElement("STAAT_KURZ", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
			{
				String dVal = this.sTAAT_KURZ;
				encoder.encodeChars(dVal);
			}
			encoder.encodeEndElement();
			
			encoder.encodeStartElement("STAAT_TEXT", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
			{
				String dVal = this.sTAAT_TEXT;
				encoder.encodeChars(dVal);
			}
			encoder.encodeEndElement();
			
			encoder.encodeStartElement("EWR", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
			{
				String dVal = this.eWR;
				encoder.encodeChars(dVal);
			}
			encoder.encodeEndElement();
			
			encoder.encodeStartElement("STATUT", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
			{
				String dVal = this.sTATUT;
				encoder.encodeChars(dVal);
			}
			encoder.encodeEndElement();
			
			encoder.encodeStartElement("STATUT_TEXT", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
			{
				String dVal = this.sTATUT_TEXT;
				encoder.encodeChars(dVal);
			}
			encoder.encodeEndElement();
			
			encoder.encodeStartElement("VON", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
			{
				String dVal = this.vON;
				encoder.encodeChars(dVal);
			}
			encoder.encodeEndElement();
			
			encoder.encodeStartElement("BIS", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
			{
				String dVal = this.bIS;
				encoder.encodeChars(dVal);
			}
			encoder.encodeEndElement();
		}
		
		/** Decode an element. */
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool  isNilled, bool  hasDefault)
		{
			// The order matters: the empty-element check has to happen before the reader moves
			// onto the attributes, and the attributes are read before decodeContent moves on to
			// the children.
			decodeNamespaces(reader);
			this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			bool dAttrNext = reader.MoveToFirstAttribute();
			while (dAttrNext)
			{
				String attrValue = reader.Value;
				String ns = reader.NamespaceURI;
				String attrName = reader.LocalName;
				String pfx = reader.Prefix;
				// Attributes in the schema-instance and xmlns namespaces are skipped here; only
				// others reach decodeAttr.
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
					decodeAttr(attrName, ns, pfx, attrValue, null, xbContext);
				dAttrNext = reader.MoveToNextAttribute();
			}
			
			// Called with null presence flags; in this class the method body is empty, so no
			// attribute rule is checked.
			validateAttrs(null);
			
			// A nilled element must be empty and its fields are left untouched; otherwise the
			// children are decoded and must match the sequence exactly. The hasDefault argument is
			// not read.
			if (isNilled)
				XMLStreamHelper.assertEmptyElement(reader);
			else
				decodeContent(reader, xbContext, true);
		}
		
		/** Encode an element. */
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			// Writes only namespace declarations, attributes and content; the start and end tags
			// of this element are written by the caller.
			encodeNamespaces(encoder);
			
			// A null elemDeclType, as the list types pass, never produces an xsi:type attribute.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
				encoder.encodeXsiType(XSD_TYPE);
			
			encodeAttrs(encoder, xbContext);
			
			// With ignoreContent true the element is written as xsi:nil="true" with no children,
			// which decode reads back through its isNilled path.
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else
			{
				encodeContent(encoder, xbContext);
			}
		}

	} // LAND_Typ

	/**
	 * FBLAND_ELEM
	 * 
	 * Type: FBLAND_ELEM : complexType
	 * Namespace: ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen
	 */
	public class FBLAND_ELEM : XBComplexType
	{
		/// <summary>
		/// Qualified type name used by encode in the same way as in LAND_Typ.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "FBLAND_ELEM");
		
		/// <summary>
		/// Read-only property that creates an empty list on first access, so callers can add items
		/// without a null check. Reading it makes isSetLANDElement return true.
		/// </summary>
		public IList<LAND_Typ> LANDElement 
		{
			get {
				 if (lANDElement == null) lANDElement = new List<LAND_Typ>();
				 return lANDElement; 
			}
		}
		
		protected bool      elementEmpty;
		protected  IList<LAND_Typ> lANDElement;
    	public IList<LAND_Typ> getLANDElement() {  if (lANDElement == null) lANDElement = new List<LAND_Typ>(); return lANDElement; }
    	/// <summary>
    	/// Tells a list that was never created or was unset (null) apart from one that exists but
    	/// is empty; encodeContent writes nothing in either case.
    	/// </summary>
    	public bool isSetLANDElement() { return lANDElement != null; }
    	public void unsetLANDElement() { lANDElement = null; }
		
		
		
		/// <summary>
		/// Every child must carry this one name; the loop in decodeContent stops at the first child
		/// with any other name.
		/// </summary>
		protected static object[] particleInfo = new object[]{new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "LANDElement")};
		
		/** Validate values. */
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}
		
		/** Attributes not known to the schema are ignored. */
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}
		
		/** Encode attributes. */
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}
		
		/** Decode simple content. */
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool readElement;
				// Unlike LAND_Typ, an empty wrapper is not an error: readElement stays false, no
				// exception is thrown, and the existing list is left as it was.
				if (elementEmpty)
					readElement = false;
				else
					readElement = XMLStreamHelper.moveToContentElement(reader);
				if (readElement)
				{
					String localName = null, namespaceURI = null;
					localName = reader.LocalName; namespaceURI = reader.NamespaceURI;
					
					int elemCount = 0;
					// A wrapper with children replaces any list already held, so decoding into a
					// reused object does not keep earlier items.
					this.lANDElement = new List<LAND_Typ>();
					if (readElement)
					{
						// Reads zero or more LANDElement children. Example: three LANDElement
						// children followed by the end of the wrapper add three items, then
						// moveToContentElement returns false and the loop breaks.
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))
						{
							LAND_Typ nestedObj = new LAND_Typ();
							
							xbContext.decodeSchemaLocationAttrs(reader);
							// Each child is decoded as a full LAND_Typ, so a missing or misordered
							// field in any one item stops the whole list with that item's
							// exception.
							nestedObj.decode(reader, xbContext, false, false);
							this.lANDElement.Add(nestedObj);
							elemCount++;
							// Moves past the child just decoded; the name refresh below only
							// happens while another element follows.
							readElement = XMLStreamHelper.moveToContentElement(reader);
							if (!readElement)
								break;
							localName = reader.LocalName; namespaceURI = reader.NamespaceURI;
						}
					}
					
					// A non-matching element ends the loop with readElement still true; with
					// decodeAllContent true it is reported as unexpected instead of being skipped.
					if (decodeAllContent && readElement)
						 throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
				return readElement;
			}
			catch (XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		}
		
		/** Encode simple content. */
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			// A null list writes no children; an empty list also writes none, so on output the two
			// cannot be told apart.
			if (this.lANDElement != null)
			{
				foreach (LAND_Typ _value in this.lANDElement)
				{
					// Each item gets its own LANDElement wrapper here, because LAND_Typ.encode
					// writes only its content; passing null as the declared type keeps xsi:type
					// out of every item.
					encoder.encodeStartElement("LANDElement", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
					_value.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}
		
		/** Decode an element. */
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool  isNilled, bool  hasDefault)
		{
			decodeNamespaces(reader);
			// Same steps and order as LAND_Typ.decode: empty check, attribute scan, then nil
			// assertion or content decoding.
			this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			bool dAttrNext = reader.MoveToFirstAttribute();
			while (dAttrNext)
			{
				String attrValue = reader.Value;
				String ns = reader.NamespaceURI;
				String attrName = reader.LocalName;
				String pfx = reader.Prefix;
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
					decodeAttr(attrName, ns, pfx, attrValue, null, xbContext);
				dAttrNext = reader.MoveToNextAttribute();
			}
			
			validateAttrs(null);
			
			if (isNilled)
				XMLStreamHelper.assertEmptyElement(reader);
			else
				decodeContent(reader, xbContext, true);
		}
		
		/** Encode an element. */
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
				encoder.encodeXsiType(XSD_TYPE);
			
			encodeAttrs(encoder, xbContext);
			
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else
			{
				encodeContent(encoder, xbContext);
			}
		}

	} // FBLAND_ELEM

	/**
	 * ORT
	 * 
	 * Type: ORT_Typ : complexType
	 * Namespace: ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen
	 */
	public class ORT_Typ : XBComplexType
	{
		/// <summary>
		/// Qualified type name for the two-field record, used by encode to decide on xsi:type.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "ORT_Typ");
		
		public string ORTNR 
		{
			get {
				return oRTNR; 
			}
			set {
				oRTNR = value;
			}
		}
		
		public string ORT 
		{
			get {
				return oRT; 
			}
			set {
				oRT = value;
			}
		}
		
		/// <summary>
		/// Set by decode and read by decodeContent, as in LAND_Typ, to decide whether any children
		/// should be read.
		/// </summary>
		protected bool      elementEmpty;
		protected  string oRTNR;
		protected  string oRT;
		public string getORTNR() {  return oRTNR; }
		public void setORTNR(string value) {  oRTNR = value; }
		public string getORT() {  return oRT; }
		public void setORT(string value) {  oRT = value; }
		
		
		
		/// <summary>
		/// Index 0 must appear before index 1; decodeContent checks them in that order.
		/// </summary>
		protected static object[] particleInfo = new object[]{new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "ORTNR"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "ORT")};
		
		/** Validate values. */
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}
		
		/** Attributes not known to the schema are ignored. */
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}
		
		/** Encode attributes. */
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}
		
		/** Decode simple content. */
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool readElement;
				// An empty ORT_Typ element ends in XBOccurrencesException(0), because both
				// children are required.
				if (elementEmpty)
					readElement = false;
				else
					readElement = XMLStreamHelper.moveToContentElement(reader);
				if (readElement)
				{
					string localName = null, namespaceURI = null;
					localName = reader.LocalName; namespaceURI = reader.NamespaceURI;
					// Same step pattern as LAND_Typ with two children: ORTNR must come first and
					// ORT second, or the wrong or missing name is reported.
					if (readElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						
						string dVal = reader.ReadString();
						this.oRTNR = dVal;
						readElement = XMLStreamHelper.moveToContentElement(reader);
						if (readElement) { localName = reader.LocalName; namespaceURI = reader.NamespaceURI; }
					}
					else
					{
						if (readElement)
							throw new XBUnexpectedElementException(namespaceURI, localName);
						else
							throw new XBOccurrencesException(0, "oRTNR");
					}
					
					if (readElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						
						string dVal = reader.ReadString();
						this.oRT = dVal;
						// Last child, so only readElement is updated; the trailing check below
						// reads names straight from the reader.
						readElement = XMLStreamHelper.moveToContentElement(reader);
					}
					else
					{
						if (readElement)
							throw new XBUnexpectedElementException(namespaceURI, localName);
						else
							throw new XBOccurrencesException(0, "oRT");
					}
					
					// Any third element after ORT is rejected when the full content is being
					// decoded.
					if (decodeAllContent && readElement)
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
				else
					throw new XBOccurrencesException(0);
				return readElement;
			}
			catch (XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		}
		
		/** Encode simple content. */
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			// Writes ORTNR before ORT, matching the decode order, even when either field is null.
			encoder.encodeStartElement("ORTNR", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
			{
				String dVal = this.oRTNR;
				encoder.encodeChars(dVal);
			}
			encoder.encodeEndElement();
			
			encoder.encodeStartElement("ORT", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
			{
				String dVal = this.oRT;
				encoder.encodeChars(dVal);
			}
			encoder.encodeEndElement();
		}
		
		/** Decode an element. */
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool  isNilled, bool  hasDefault)
		{
			// Same decode steps as the other types; a nilled element is only checked for emptiness
			// and leaves both fields unchanged.
			decodeNamespaces(reader);
			this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			bool dAttrNext = reader.MoveToFirstAttribute();
			while (dAttrNext)
			{
				String attrValue = reader.Value;
				String ns = reader.NamespaceURI;
				String attrName = reader.LocalName;
				String pfx = reader.Prefix;
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
					decodeAttr(attrName, ns, pfx, attrValue, null, xbContext);
				dAttrNext = reader.MoveToNextAttribute();
			}
			
			validateAttrs(null);
			
			if (isNilled)
				XMLStreamHelper.assertEmptyElement(reader);
			else
				decodeContent(reader, xbContext, true);
		}
		
		/** Encode an element. */
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			
			// A null declared type, as FBORT_ELEM passes for each item, writes no xsi:type.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
				encoder.encodeXsiType(XSD_TYPE);
			
			encodeAttrs(encoder, xbContext);
			
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else
			{
				encodeContent(encoder, xbContext);
			}
		}

	} // ORT_Typ

	/**
	 * FBORT_ELEM
	 * 
	 * Type: FBORT_ELEM : complexType
	 * Namespace: ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen
	 */
	public class FBORT_ELEM : XBComplexType
	{
		/// <summary>
		/// Qualified type name for the ORT list wrapper, compared in encode against the declared
		/// type.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "FBORT_ELEM");
		
		/// <summary>
		/// Creates an empty list on first read, which also makes isSetORTElement return true from
		/// then on.
		/// </summary>
		public IList<ORT_Typ> ORTElement 
		{
			get {
				 if (oRTElement == null) oRTElement = new List<ORT_Typ>();
				 return oRTElement; 
			}
		}
		
		protected bool      elementEmpty;
		protected  IList<ORT_Typ> oRTElement;
    	public IList<ORT_Typ> getORTElement() {  if (oRTElement == null) oRTElement = new List<ORT_Typ>(); return oRTElement; }
    	/// <summary>
    	/// Reports whether the list field is non-null; unsetORTElement sets it back to null.
    	/// </summary>
    	public bool isSetORTElement() { return oRTElement != null; }
    	public void unsetORTElement() { oRTElement = null; }
		
		
		
		protected static object[] particleInfo = new object[]{new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "ORTElement")};
		
		/** Validate values. */
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}
		
		/** Attributes not known to the schema are ignored. */
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}
		
		/** Encode attributes. */
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}
		
		/** Decode simple content. */
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool readElement;
				// An empty wrapper is accepted with no error and leaves the current list in place.
				if (elementEmpty)
					readElement = false;
				else
					readElement = XMLStreamHelper.moveToContentElement(reader);
				if (readElement)
				{
					String localName = null, namespaceURI = null;
					localName = reader.LocalName; namespaceURI = reader.NamespaceURI;
					
					int elemCount = 0;
					// A non-empty wrapper always starts a new list, dropping any items decoded
					// earlier into this object.
					this.oRTElement = new List<ORT_Typ>();
					if (readElement)
					{
						// Collects consecutive ORTElement children; each one is decoded in full by
						// ORT_Typ before the reader moves to the next.
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))
						{
							ORT_Typ nestedObj = new ORT_Typ();
							
							xbContext.decodeSchemaLocationAttrs(reader);
							nestedObj.decode(reader, xbContext, false, false);
							this.oRTElement.Add(nestedObj);
							elemCount++;
							readElement = XMLStreamHelper.moveToContentElement(reader);
							if (!readElement)
								break;
							localName = reader.LocalName; namespaceURI = reader.NamespaceURI;
						}
					}
					
					// Any child with another name left after the loop is reported as unexpected.
					if (decodeAllContent && readElement)
						 throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
				return readElement;
			}
			catch (XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		}
		
		/** Encode simple content. */
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			// Writes nothing for a null or empty list; otherwise one ORTElement wrapper per item,
			// in list order.
			if (this.oRTElement != null)
			{
				foreach (ORT_Typ _value in this.oRTElement)
				{
					// ORT_Typ.encode writes only the item's content, so the wrapper tags come from
					// here; null as the declared type keeps xsi:type out of every item.
					encoder.encodeStartElement("ORTElement", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
					_value.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}
		
		/** Decode an element. */
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool  isNilled, bool  hasDefault)
		{
			decodeNamespaces(reader);
			this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			bool dAttrNext = reader.MoveToFirstAttribute();
			while (dAttrNext)
			{
				String attrValue = reader.Value;
				String ns = reader.NamespaceURI;
				String attrName = reader.LocalName;
				String pfx = reader.Prefix;
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
					decodeAttr(attrName, ns, pfx, attrValue, null, xbContext);
				dAttrNext = reader.MoveToNextAttribute();
			}
			
			validateAttrs(null);
			
			if (isNilled)
				XMLStreamHelper.assertEmptyElement(reader);
			else
				decodeContent(reader, xbContext, true);
		}
		
		/** Encode an element. */
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
				encoder.encodeXsiType(XSD_TYPE);
			
			encodeAttrs(encoder, xbContext);
			
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else
			{
				encodeContent(encoder, xbContext);
			}
		}

	} // FBORT_ELEM

} // Garnodex.Services.ERV.External.VIVA.V4.FdbWertetabellen_v2
