/*
 * Converts four schema types of a value-table namespace between XML and C# objects that read and
 * write themselves. LAND_Typ and ORT_Typ each hold a fixed sequence of required text elements.
 * FBLAND_ELEM and FBORT_ELEM hold a list of those records, one per repeated child element.
 * Decoding starts at decode: it records whether the start tag is empty, passes ordinary attributes
 * to decodeAttr, and calls decodeContent unless the element is nilled; the list wrappers call each
 * record's decode on the same reader in turn. Encoding mirrors this: encode writes namespaces, an
 * optional xsi:type, then either xsi:nil or the children in schema order through encodeContent.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbWertetabellen_v1
{
	/// <summary>
	/// A record of seven string fields read in the fixed order given by particleInfo. Each child
	/// must appear exactly once, because a missing, extra or repeated element fails the name check
	/// for the next expected position.
	/// </summary>
	public class LAND_Typ : XBComplexType
	{
		/// <summary>
		/// Set by decode before the attribute loop runs. It is read by decodeContent: an empty
		/// start tag means no children are read at all, which this type treats as an error.
		/// </summary>
		protected bool elementEmpty;

		/// <summary>
		/// Each of the seven fields holds the raw text that ReadString returned for its child
		/// element, with no trimming or conversion. VON and BIS are therefore kept as text as well.
		/// </summary>
		protected string sTAAT_KURZ;

		protected string sTAAT_TEXT;

		protected string eWR;

		protected string sTATUT;

		protected string sTATUT_TEXT;

		protected string vON;

		protected string bIS;


		/// <summary>
		/// Each get/set method pair and the matching property read and write the same backing
		/// field, so the two forms can be mixed freely.
		/// </summary>
		public string getSTAAT_KURZ()
		{
			return sTAAT_KURZ;
		}
		public void setSTAAT_KURZ(string value)
		{
			sTAAT_KURZ = value;
		}
		public string STAAT_KURZ
		{
			get
			{
				return sTAAT_KURZ;
			}
			set
			{
				sTAAT_KURZ = value;
			}
		}

		public string getSTAAT_TEXT()
		{
			return sTAAT_TEXT;
		}
		public void setSTAAT_TEXT(string value)
		{
			sTAAT_TEXT = value;
		}
		public string STAAT_TEXT
		{
			get
			{
				return sTAAT_TEXT;
			}
			set
			{
				sTAAT_TEXT = value;
			}
		}

		public string getEWR()
		{
			return eWR;
		}
		public void setEWR(string value)
		{
			eWR = value;
		}
		public string EWR
		{
			get
			{
				return eWR;
			}
			set
			{
				eWR = value;
			}
		}

		public string getSTATUT()
		{
			return sTATUT;
		}
		public void setSTATUT(string value)
		{
			sTATUT = value;
		}
		public string STATUT
		{
			get
			{
				return sTATUT;
			}
			set
			{
				sTATUT = value;
			}
		}

		public string getSTATUT_TEXT()
		{
			return sTATUT_TEXT;
		}
		public void setSTATUT_TEXT(string value)
		{
			sTATUT_TEXT = value;
		}
		public string STATUT_TEXT
		{
			get
			{
				return sTATUT_TEXT;
			}
			set
			{
				sTATUT_TEXT = value;
			}
		}

		public string getVON()
		{
			return vON;
		}
		public void setVON(string value)
		{
			vON = value;
		}
		public string VON
		{
			get
			{
				return vON;
			}
			set
			{
				vON = value;
			}
		}

		public string getBIS()
		{
			return bIS;
		}
		public void setBIS(string value)
		{
			bIS = value;
		}
		public string BIS
		{
			get
			{
				return bIS;
			}
			set
			{
				bIS = value;
			}
		}


		/// <summary>
		/// encode compares this name with the declared element type to decide whether an xsi:type
		/// attribute must be written.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "LAND_Typ");

		/// <summary>
		/// The expected child names in schema order. decodeContent checks entries 0 to 6 in
		/// sequence, and encodeContent writes the elements in the same order, so the three must
		/// stay aligned.
		/// </summary>
		protected static object[] particleInfo = new object[] {
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "STAAT_KURZ"),new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "STAAT_TEXT"),new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "EWR"),new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "STATUT"),new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "STATUT_TEXT"),new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "VON"),new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "BIS")
		};
		/// <summary>
		/// This hook and the two below are empty because the type declares no attributes.
		/// decodeAttr returns false to mean the attribute was not consumed, but decode ignores that
		/// result, so unknown attributes are passed over without error.
		/// </summary>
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

		/// <summary>
		/// Walks the children as a chain of seven steps. Each step checks the current element name
		/// against the next particleInfo entry, reads its text, advances to the next element and
		/// refreshes the cached name. For example, if STAAT_KURZ and STAAT_TEXT are followed
		/// directly by STATUT, the EWR check fails while moveResult is true, so an
		/// unexpected-element exception is thrown naming STATUT.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool moveResult;
				// An empty element skips all reading. moveResult stays false and control falls to
				// the occurrence exception below, because the first child is required.
				if (elementEmpty) {
					moveResult = false;
				} else {
					moveResult = XMLStreamHelper.moveToContentElement(reader);
				}
				if (moveResult) {
					String localName = null;
					String namespaceURI = null;
					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;
// Decode a field or property

					if (moveResult
						&& XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],
							namespaceURI, localName)) {
						// Schema-location attributes are handled while the reader is still on the
						// child's start tag, before ReadString consumes the element's text.
						xbContext.decodeSchemaLocationAttrs(reader);
						string tmpValue;
						// For an empty child element, ReadString yields an empty string rather
						// than null.
						tmpValue = reader.ReadString();
						sTAAT_KURZ = tmpValue;
						// Moves to the next sibling start element. If the parent ends here,
						// moveResult becomes false, and the next step throws an occurrence
						// exception for its own field.
						moveResult = XMLStreamHelper.moveToContentElement(reader);
						if (moveResult) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					} else {
						// The two failures are told apart by moveResult: true means some other
						// element stands where this one is required, and false means the content
						// ended before it.
						if (moveResult) {
							throw new XBUnexpectedElementException(
								namespaceURI, localName);
						}
						throw new XBOccurrencesException(
							0 , "sTAAT_KURZ");
					}
// Decode a field or property

					if (moveResult
						&& XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1],
							namespaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						string tmpValue;
						tmpValue = reader.ReadString();
						sTAAT_TEXT = tmpValue;
						moveResult = XMLStreamHelper.moveToContentElement(reader);
						if (moveResult) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					} else {
						if (moveResult) {
							throw new XBUnexpectedElementException(
								namespaceURI, localName);
						}
						throw new XBOccurrencesException(
							0 , "sTAAT_TEXT");
					}
// Decode a field or property

					if (moveResult
						&& XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2],
							namespaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						string tmpValue;
						tmpValue = reader.ReadString();
						eWR = tmpValue;
						moveResult = XMLStreamHelper.moveToContentElement(reader);
						if (moveResult) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					} else {
						if (moveResult) {
							throw new XBUnexpectedElementException(
								namespaceURI, localName);
						}
						throw new XBOccurrencesException(
							0 , "eWR");
					}
// Decode a field or property

					if (moveResult
						&& XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3],
							namespaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						string tmpValue;
						tmpValue = reader.ReadString();
						sTATUT = tmpValue;
						moveResult = XMLStreamHelper.moveToContentElement(reader);
						if (moveResult) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					} else {
						if (moveResult) {
							throw new XBUnexpectedElementException(
								namespaceURI, localName);
						}
						throw new XBOccurrencesException(
							0 , "sTATUT");
					}
// Decode a field or property

					if (moveResult
						&& XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4],
							namespaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						string tmpValue;
						tmpValue = reader.ReadString();
						sTATUT_TEXT = tmpValue;
						moveResult = XMLStreamHelper.moveToContentElement(reader);
						if (moveResult) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					} else {
						if (moveResult) {
							throw new XBUnexpectedElementException(
								namespaceURI, localName);
						}
						throw new XBOccurrencesException(
							0 , "sTATUT_TEXT");
					}
// Decode a field or property

					if (moveResult
						&& XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5],
							namespaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						string tmpValue;
						tmpValue = reader.ReadString();
						vON = tmpValue;
						moveResult = XMLStreamHelper.moveToContentElement(reader);
						if (moveResult) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					} else {
						if (moveResult) {
							throw new XBUnexpectedElementException(
								namespaceURI, localName);
						}
						throw new XBOccurrencesException(
							0 , "vON");
					}
// Decode a field or property

					if (moveResult
						&& XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6],
							namespaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						string tmpValue;
						tmpValue = reader.ReadString();
						bIS = tmpValue;
						// The name is not refreshed after the last field, because the trailing
						// check below reads the reader's name directly.
						moveResult = XMLStreamHelper.moveToContentElement(reader);
					} else {
						if (moveResult) {
							throw new XBUnexpectedElementException(
								namespaceURI, localName);
						}
						throw new XBOccurrencesException(
							0 , "bIS");
					}
					// decode always passes true, so any element after BIS is rejected. A caller
					// passing false would instead get true back with the reader left on that
					// element.
					if (decodeAllContent && moveResult) {
						throw new XBUnexpectedElementException(
							reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					throw new XBOccurrencesException(0);
				}
				// Normal completion under decode returns false, because the reader has no further
				// element in this content.
				return moveResult;
			}
			catch (XmlException xe)
			{
				// XmlException is wrapped so that callers handle a single exception family. The
				// message carries xe.ToString(), which includes the inner details.
				throw new XBException(xe.ToString(), xe);
			}
		}

		/// <summary>
		/// Writes all seven elements unconditionally and in the order decodeContent expects. A null
		/// field is handed to encodeChars as it is.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			encoder.encodeStartElement("STAAT_KURZ", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
			string tmpValue = sTAAT_KURZ;
			encoder.encodeChars(tmpValue);
			encoder.encodeEndElement();
			encoder.encodeStartElement("STAAT_TEXT", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
			tmpValue = sTAAT_TEXT;
			encoder.encodeChars(tmpValue);
			encoder.encodeEndElement();
			encoder.encodeStartElement("EWR", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
			tmpValue = eWR;
			encoder.encodeChars(tmpValue);
			encoder.encodeEndElement();
			encoder.encodeStartElement("STATUT", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
			tmpValue = sTATUT;
			encoder.encodeChars(tmpValue);
			encoder.encodeEndElement();
			encoder.encodeStartElement("STATUT_TEXT", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
			tmpValue = sTATUT_TEXT;
			encoder.encodeChars(tmpValue);
			encoder.encodeEndElement();
			encoder.encodeStartElement("VON", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
			tmpValue = vON;
			encoder.encodeChars(tmpValue);
			encoder.encodeEndElement();
			encoder.encodeStartElement("BIS", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
			tmpValue = bIS;
			encoder.encodeChars(tmpValue);
			encoder.encodeEndElement();
		}

		/// <summary>
		/// The steps run in a required order: namespaces are read first, and the empty-element
		/// check is made while the reader is still on the element node, before the loop moves it
		/// onto attribute nodes.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			this.decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool decodeResult = reader.MoveToFirstAttribute(); decodeResult; decodeResult = reader.MoveToNextAttribute())
			{
				String attrValue = reader.Value;
				String ns = reader.NamespaceURI;
				String attrName = reader.LocalName;
				String prefix = reader.Prefix;
				// Attributes in the XML Schema instance namespace, such as xsi:type and xsi:nil,
				// and namespace declarations are skipped here. Every other attribute goes to
				// decodeAttr with null presence flags.
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					decodeAttr(attrName, ns, prefix, attrValue, null, xbContext);
				}
			}
			validateAttrs(null);
			// A nilled element must have no content. Otherwise the children are decoded strictly,
			// with trailing elements rejected.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
			} else {
				decodeContent(reader, xbContext, true);
			}
		}

		/// <summary>
		/// xsi:type is written only when a declared type is given and differs from XSD_TYPE. The
		/// list wrappers pass null, so records nested in them never get one. ignoreContent writes
		/// xsi:nil="true" in place of children.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else
			{
				encodeContent(encoder, xbContext);
			}
		}
	}

	/// <summary>
	/// A wrapper for any number of LAND_Typ records, each stored in its own LANDElement child
	/// element.
	/// </summary>
	public class FBLAND_ELEM : XBComplexType
	{
		protected bool elementEmpty;

		/// <summary>
		/// Null means "not set". Both the getter method and the property create an empty list on
		/// first access, so calling either one makes isSetLANDElement return true.
		/// </summary>
		protected System.Collections.Generic.IList<LAND_Typ> lANDElement;


		public System.Collections.Generic.IList<LAND_Typ> getLANDElement()
		{
			if(this.lANDElement == null)
			{
				this.lANDElement =  new System.Collections.Generic.List<LAND_Typ>();
			}
			return this.lANDElement;
		}
		/// <summary>
		/// These two distinguish an absent list from an empty one. encodeContent writes no children
		/// in either case.
		/// </summary>
		public bool isSetLANDElement()
		{
			return this.lANDElement != null;
		}
		public void unsetLANDElement()
		{
			this.lANDElement = null;
		}
		public System.Collections.Generic.IList<LAND_Typ> LANDElement
		{
			get
			{
				if(this.lANDElement == null)
				{
					this.lANDElement =  new System.Collections.Generic.List<LAND_Typ>();
				}
				return this.lANDElement;
			}
		}


		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBLAND_ELEM");

		protected static object[] particleInfo = new object[] {
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "LANDElement")
		};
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

		/// <summary>
		/// An empty wrapper is not an error here, unlike in LAND_Typ. With elementEmpty set, the
		/// block is skipped, false is returned, and lANDElement keeps whatever it held before.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool moveResult;
				if (elementEmpty) {
					moveResult = false;
				} else {
					moveResult = XMLStreamHelper.moveToContentElement(reader);
				}
				if (moveResult) {
					String localName = null;
					String namespaceURI = null;
					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;
					int i4;
					// Decode an unbounded element

					i4 = 0;
					// A fresh list replaces any previous one, so decoding the same object twice
					// does not append to earlier results.
					lANDElement =  new System.Collections.Generic.List<LAND_Typ>();
					if (moveResult) {
						// Consumes consecutive LANDElement children, and each LAND_Typ.decode
						// reads its own seven children strictly. For example, three LANDElement
						// children followed by the parent's end give three items, and the loop
						// then breaks with moveResult false. If the first child has another name,
						// the loop never runs and the check below throws.
						while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], namespaceURI, localName)) {
							LAND_Typ tmpValue = new LAND_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							tmpValue.decode(reader, xbContext, false, false);
							lANDElement.Add(tmpValue);
							i4++;
							// Breaking when no element follows keeps the loop from comparing stale
							// names left from the last item.
							moveResult = XMLStreamHelper.moveToContentElement(reader);
							if (!moveResult) break;
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					// Reached with moveResult true only when an element other than LANDElement
					// stopped the loop, and decode treats that element as unexpected.
					if (decodeAllContent && moveResult) {
						throw new XBUnexpectedElementException(
							reader.NamespaceURI, reader.LocalName);
					}
				}
				return moveResult;
			}
			catch (XmlException xe)
			{
				throw new XBException(xe.ToString(), xe);
			}
		}

		/// <summary>
		/// Each member is wrapped in its own LANDElement tag. Passing a null declared type means
		/// the member writes no xsi:type.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (lANDElement != null) {
				foreach (LAND_Typ member in lANDElement) {
					encoder.encodeStartElement("LANDElement", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
					member.encode(encoder, xbContext, (XBQualifiedName) null, false);
					encoder.encodeEndElement();
				}
			}
		}

		/// <summary>
		/// Follows the same decode sequence as LAND_Typ. The nested records are decoded later, from
		/// decodeContent.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			this.decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool decodeResult = reader.MoveToFirstAttribute(); decodeResult; decodeResult = reader.MoveToNextAttribute())
			{
				String attrValue = reader.Value;
				String ns = reader.NamespaceURI;
				String attrName = reader.LocalName;
				String prefix = reader.Prefix;
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					decodeAttr(attrName, ns, prefix, attrValue, null, xbContext);
				}
			}
			validateAttrs(null);
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
			} else {
				decodeContent(reader, xbContext, true);
			}
		}

		/// <summary>
		/// Writes wrapper-level namespaces and flags. encodeContent then delegates each list item
		/// to LAND_Typ.encode.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else
			{
				encodeContent(encoder, xbContext);
			}
		}
	}

	/// <summary>
	/// A record of two required string children, ORTNR then ORT, decoded and encoded by the same
	/// scheme as LAND_Typ.
	/// </summary>
	public class ORT_Typ : XBComplexType
	{
		protected bool elementEmpty;

		protected string oRTNR;

		protected string oRT;


		public string getORTNR()
		{
			return oRTNR;
		}
		public void setORTNR(string value)
		{
			oRTNR = value;
		}
		public string ORTNR
		{
			get
			{
				return oRTNR;
			}
			set
			{
				oRTNR = value;
			}
		}

		public string getORT()
		{
			return oRT;
		}
		public void setORT(string value)
		{
			oRT = value;
		}
		public string ORT
		{
			get
			{
				return oRT;
			}
			set
			{
				oRT = value;
			}
		}


		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "ORT_Typ");

		protected static object[] particleInfo = new object[] {
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "ORTNR"),new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "ORT")
		};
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

		/// <summary>
		/// The same two-step chain as in LAND_Typ. For example, an ORT element with no ORTNR before
		/// it fails the first check and throws an unexpected-element exception naming ORT.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool moveResult;
				// An empty element leads to the occurrence exception at the end, because ORTNR is
				// required.
				if (elementEmpty) {
					moveResult = false;
				} else {
					moveResult = XMLStreamHelper.moveToContentElement(reader);
				}
				if (moveResult) {
					String localName = null;
					String namespaceURI = null;
					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;
// Decode a field or property

					if (moveResult
						&& XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],
							namespaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						string tmpValue;
						// The text is read while the reader is on the ORTNR start tag. Afterward
						// the reader is advanced to ORT or to the parent's end.
						tmpValue = reader.ReadString();
						oRTNR = tmpValue;
						moveResult = XMLStreamHelper.moveToContentElement(reader);
						if (moveResult) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					} else {
						// true means a wrongly named element is present, and false means the
						// content ended before this required field.
						if (moveResult) {
							throw new XBUnexpectedElementException(
								namespaceURI, localName);
						}
						throw new XBOccurrencesException(
							0 , "oRTNR");
					}
// Decode a field or property

					if (moveResult
						&& XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1],
							namespaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						string tmpValue;
						tmpValue = reader.ReadString();
						oRT = tmpValue;
						// The name is not refreshed here, because the trailing check reads the
						// reader's name directly.
						moveResult = XMLStreamHelper.moveToContentElement(reader);
					} else {
						if (moveResult) {
							throw new XBUnexpectedElementException(
								namespaceURI, localName);
						}
						throw new XBOccurrencesException(
							0 , "oRT");
					}
					// Any element after ORT is rejected when the whole content must be consumed.
					if (decodeAllContent && moveResult) {
						throw new XBUnexpectedElementException(
							reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					throw new XBOccurrencesException(0);
				}
				return moveResult;
			}
			catch (XmlException xe)
			{
				throw new XBException(xe.ToString(), xe);
			}
		}

		/// <summary>
		/// Always writes both elements in schema order, and a null field is passed to encodeChars
		/// as it is.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			encoder.encodeStartElement("ORTNR", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
			string tmpValue = oRTNR;
			encoder.encodeChars(tmpValue);
			encoder.encodeEndElement();
			encoder.encodeStartElement("ORT", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
			tmpValue = oRT;
			encoder.encodeChars(tmpValue);
			encoder.encodeEndElement();
		}

		/// <summary>
		/// The same order as LAND_Typ.decode: namespaces, the empty check, then attributes, then
		/// content.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			this.decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool decodeResult = reader.MoveToFirstAttribute(); decodeResult; decodeResult = reader.MoveToNextAttribute())
			{
				String attrValue = reader.Value;
				String ns = reader.NamespaceURI;
				String attrName = reader.LocalName;
				String prefix = reader.Prefix;
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					decodeAttr(attrName, ns, prefix, attrValue, null, xbContext);
				}
			}
			validateAttrs(null);
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
			} else {
				decodeContent(reader, xbContext, true);
			}
		}

		/// <summary>
		/// No xsi:type is written when elemDeclType is null, as FBORT_ELEM passes.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else
			{
				encodeContent(encoder, xbContext);
			}
		}
	}

	/// <summary>
	/// A wrapper for any number of ORT_Typ records, each in an ORTElement child, and it mirrors
	/// FBLAND_ELEM.
	/// </summary>
	public class FBORT_ELEM : XBComplexType
	{
		protected bool elementEmpty;

		/// <summary>
		/// Null means "not set", and both getters create an empty list lazily.
		/// </summary>
		protected System.Collections.Generic.IList<ORT_Typ> oRTElement;


		public System.Collections.Generic.IList<ORT_Typ> getORTElement()
		{
			if(this.oRTElement == null)
			{
				this.oRTElement =  new System.Collections.Generic.List<ORT_Typ>();
			}
			return this.oRTElement;
		}
		/// <summary>
		/// These two distinguish a null list from an empty one. Encoding writes nothing for either.
		/// </summary>
		public bool isSetORTElement()
		{
			return this.oRTElement != null;
		}
		public void unsetORTElement()
		{
			this.oRTElement = null;
		}
		public System.Collections.Generic.IList<ORT_Typ> ORTElement
		{
			get
			{
				if(this.oRTElement == null)
				{
					this.oRTElement =  new System.Collections.Generic.List<ORT_Typ>();
				}
				return this.oRTElement;
			}
		}


		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBORT_ELEM");

		protected static object[] particleInfo = new object[] {
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "ORTElement")
		};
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

		/// <summary>
		/// An empty wrapper returns false without touching oRTElement. Otherwise the list is
		/// rebuilt from the ORTElement children.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool moveResult;
				if (elementEmpty) {
					moveResult = false;
				} else {
					moveResult = XMLStreamHelper.moveToContentElement(reader);
				}
				if (moveResult) {
					String localName = null;
					String namespaceURI = null;
					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;
					int i4;
					// Decode an unbounded element

					i4 = 0;
					// Replacing the list drops any items from an earlier decode or from manual
					// additions.
					oRTElement =  new System.Collections.Generic.List<ORT_Typ>();
					if (moveResult) {
						// Each matching child is decoded as a complete ORT_Typ. For example, two
						// ORTElement children give a list of two, and the reader's end then leaves
						// moveResult false.
						while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], namespaceURI, localName)) {
							ORT_Typ tmpValue = new ORT_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							tmpValue.decode(reader, xbContext, false, false);
							oRTElement.Add(tmpValue);
							i4++;
							// When no element follows, the loop stops before comparing the names
							// of the previous item.
							moveResult = XMLStreamHelper.moveToContentElement(reader);
							if (!moveResult) break;
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					// An element that is not ORTElement ends the loop with moveResult true and is
					// rejected here.
					if (decodeAllContent && moveResult) {
						throw new XBUnexpectedElementException(
							reader.NamespaceURI, reader.LocalName);
					}
				}
				return moveResult;
			}
			catch (XmlException xe)
			{
				throw new XBException(xe.ToString(), xe);
			}
		}

		/// <summary>
		/// Each list item is written inside its own ORTElement tag with no xsi:type.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (oRTElement != null) {
				foreach (ORT_Typ member in oRTElement) {
					encoder.encodeStartElement("ORTElement", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
					member.encode(encoder, xbContext, (XBQualifiedName) null, false);
					encoder.encodeEndElement();
				}
			}
		}

		/// <summary>
		/// Decodes wrapper attributes and then the list content through decodeContent with strict
		/// trailing-element checks.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			this.decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool decodeResult = reader.MoveToFirstAttribute(); decodeResult; decodeResult = reader.MoveToNextAttribute())
			{
				String attrValue = reader.Value;
				String ns = reader.NamespaceURI;
				String attrName = reader.LocalName;
				String prefix = reader.Prefix;
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					decodeAttr(attrName, ns, prefix, attrValue, null, xbContext);
				}
			}
			validateAttrs(null);
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
			} else {
				decodeContent(reader, xbContext, true);
			}
		}

		/// <summary>
		/// Nilled output writes xsi:nil and skips the list entirely, whatever it contains.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else
			{
				encodeContent(encoder, xbContext);
			}
		}
	}
}
