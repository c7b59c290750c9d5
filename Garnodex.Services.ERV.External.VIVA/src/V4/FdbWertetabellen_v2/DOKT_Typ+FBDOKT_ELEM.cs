/*
 * Maps two XML complex types from the FBWertetabellen namespace to C# objects using the XBinder
 * runtime. DOKT_Typ holds two text children, CDE then URKTYP, which decodeContent reads in that
 * fixed order and encodeContent writes back in the same order. FBDOKT_ELEM holds a list of
 * DOKT_Typ entries, each read from a DOKTElement child through DOKT_Typ.decode and written through
 * DOKT_Typ.encode. In both types decode reads the element's empty flag and attributes before its
 * content, so it expects the reader on the element's start tag. encode writes namespaces, an
 * optional xsi:type, then either xsi:nil or the children.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;
using Object = System.Object;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbWertetabellen_v2
{
	public class DOKT_Typ : XBComplexType
	{
		public DOKT_Typ()
		{
			return;
		}

		/// <summary>
		/// Compared in encode with the declared element type; when the two differ, an xsi:type
		/// attribute naming this type is written.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "DOKT_Typ");

		/// <summary>
		/// Set by decode before decodeContent runs; when true, decodeContent treats the element as
		/// having no children and reads nothing further.
		/// </summary>
		protected bool elementEmpty = false;

		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
			return;
		}

		/// <summary>
		/// DOKT_Typ declares no attributes, so every ordinary attribute passed in from decode is
		/// ignored and false is returned.
		/// </summary>
		protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext /*NOTUSED*/)
		{
			return false;
		}

		/// <summary>
		/// Index 0 is CDE and index 1 is URKTYP; decodeContent checks the children against them in
		/// that order.
		/// </summary>
		protected static Object[] particleInfo = 
		{
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "CDE"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "URKTYP")
		};

		/// <summary>
		/// Both children are required and must appear as CDE then URKTYP. For example, URKTYP
		/// appearing first throws XBUnexpectedElementException, and an empty element throws
		/// XBOccurrencesException(0). The return value tells whether the reader stands on a further
		/// element after URKTYP.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try {
				String localName = null;
				String nsURI = null;
				bool match;
				if (this.elementEmpty) {
					match = false;
				}
				else {
					match = XMLStreamHelper.moveToContentElement(reader);
				}
				if (match) {
					localName = reader.LocalName;
					nsURI = reader.NamespaceURI;
					if (match && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[(int)0], nsURI, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						// ReadString takes the CDE text; the following move decides whether there
						// is a next element to compare with URKTYP.
						String valueVar = reader.ReadString();
						cDE = valueVar;
						match = XMLStreamHelper.moveToContentElement(reader);
						if (match) {
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					}
					else {
						if (match) {
							throw new XBUnexpectedElementException(nsURI, localName);
						}
						else {
							throw new XBOccurrencesException(0, "cDE");
						}
					}
					if (match && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[(int)1], nsURI, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						String valueVar00 = reader.ReadString();
						uRKTYP = valueVar00;
						match = XMLStreamHelper.moveToContentElement(reader);
					}
					else {
						// Reached when the next element is not URKTYP. If CDE was the last child,
						// match is false and the missing-URKTYP occurrence error is thrown
						// instead.
						if (match) {
							throw new XBUnexpectedElementException(nsURI, localName);
						}
						else {
							throw new XBOccurrencesException(0, "uRKTYP");
						}
					}
					// When the whole content must be consumed, any element left after URKTYP is
					// rejected.
					if (decodeAllContent && match) {
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else {
					throw new XBOccurrencesException(0);
				}
				return match;
			}
			catch (XmlException e) {
				// A reader XmlException is rethrown as XBException, with the original kept as the
				// inner exception.
				throw new XBException(e.ToString(), e);
			}
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext /*NOTUSED*/)
		{
			return;
		}

		/// <summary>
		/// Always writes both elements, as start tag, text and end tag, in the order decodeContent
		/// requires.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext /*NOTUSED*/)
		{
			encoder.encodeStartElement("CDE", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
			String tempVar = this.cDE;
			encoder.encodeChars(tempVar);
			encoder.encodeEndElement();
			encoder.encodeStartElement("URKTYP", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
			tempVar = this.uRKTYP;
			encoder.encodeChars(tempVar);
			encoder.encodeEndElement();
			return;
		}

		/// <summary>
		/// Steps run in order: namespaces, empty flag, attributes, then either the nil check or the
		/// content. A nilled element must be empty. hasDefault is not used here.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			bool tempVar = reader.MoveToFirstAttribute();
			for (; tempVar; tempVar = reader.MoveToNextAttribute()) {
				String attrValue = reader.Value;
				String attrNSURI = reader.NamespaceURI;
				String attrName = reader.LocalName;
				String attrPrefix = reader.Prefix;
				// Attributes in the XML Schema instance namespace and namespace declarations are
				// skipped, so only ordinary attributes reach decodeAttr.
				if (attrNSURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNSURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
					decodeAttr(attrName, attrNSURI, attrPrefix, attrValue, (bool[])null, xbContext);
				}
			}
			validateAttrs(null);
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else {
				decodeContent(reader, xbContext, true);
			}
		}

		/// <summary>
		/// A null elemDeclType writes no xsi:type. With ignoreContent set, xsi:nil="true" is
		/// written in place of the children.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			base.encodeNamespaces(encoder);
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else {
				encodeContent(encoder, xbContext);
			}
		}

		/// <summary>
		/// Shared by getCDE, setCDE and the CDE property. It stays null until it is decoded or set.
		/// </summary>
		protected String cDE = null;

		public String getCDE()
		{
			return this.cDE;
		}

		public void setCDE(String value)
		{
			this.cDE = value;
			return;
		}

		public String CDE
		{
			get {
				return this.cDE;
			}
			set {
				this.cDE = value;
			}
		}

		/// <summary>
		/// Shared by getURKTYP, setURKTYP and the URKTYP property. It stays null until it is
		/// decoded or set.
		/// </summary>
		protected String uRKTYP = null;

		public String getURKTYP()
		{
			return this.uRKTYP;
		}

		public void setURKTYP(String value)
		{
			this.uRKTYP = value;
			return;
		}

		public String URKTYP
		{
			get {
				return this.uRKTYP;
			}
			set {
				this.uRKTYP = value;
			}
		}
	}

	public class FBDOKT_ELEM : XBComplexType
	{
		public FBDOKT_ELEM()
		{
			return;
		}

		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "FBDOKT_ELEM");

		protected bool elementEmpty = false;

		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
			return;
		}

		protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext /*NOTUSED*/)
		{
			return false;
		}

		/// <summary>
		/// Holds the single repeatable child name, DOKTElement.
		/// </summary>
		protected static Object[] particleInfo = 
		{
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "DOKTElement")
		};

		/// <summary>
		/// Reads zero or more consecutive DOKTElement children into a new list. For example, three
		/// such children give a list of three. An empty element returns false without an error and
		/// leaves the list field unchanged. A first child with any other name leaves the list
		/// empty, and the decodeAllContent check then throws.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try {
				String localName = null;
				String nsURI = null;
				bool match;
				if (this.elementEmpty) {
					match = false;
				}
				else {
					match = XMLStreamHelper.moveToContentElement(reader);
				}
				if (match) {
					localName = reader.LocalName;
					nsURI = reader.NamespaceURI;
					int count = 0;
					// The list is replaced only when content exists, so earlier entries never mix
					// with the newly decoded ones.
					dOKTElement = new System.Collections.Generic.List<DOKT_Typ>();
					if (match) {
						for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[(int)0], nsURI, localName); localName = reader.LocalName, nsURI = reader.NamespaceURI){
							DOKT_Typ valueVar = new DOKT_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							// The child is decoded with its whole content required, so each entry
							// must hold exactly CDE then URKTYP.
							valueVar.decode(reader, xbContext, false, false);
							dOKTElement.Add(valueVar);
							count++;
							// After moving on, the loop header reloads the name for the next
							// comparison. The loop stops when no further element is found.
							match = XMLStreamHelper.moveToContentElement(reader);
							if (!match) {
								break;
							}
						}
					}
					if (decodeAllContent && match) {
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				return match;
			}
			catch (XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext /*NOTUSED*/)
		{
			return;
		}

		/// <summary>
		/// A null list writes nothing. Each entry is wrapped in a DOKTElement tag and encoded with
		/// no declared type, so no xsi:type is added to it.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (this.dOKTElement != null) {
				foreach (DOKT_Typ item in this.dOKTElement) {
					encoder.encodeStartElement("DOKTElement", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
					item.encode(encoder, xbContext, (XBQualifiedName)null, false);
					encoder.encodeEndElement();
				}
			}
			return;
		}

		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			bool tempVar = reader.MoveToFirstAttribute();
			for (; tempVar; tempVar = reader.MoveToNextAttribute()) {
				String attrValue = reader.Value;
				String attrNSURI = reader.NamespaceURI;
				String attrName = reader.LocalName;
				String attrPrefix = reader.Prefix;
				if (attrNSURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNSURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
					decodeAttr(attrName, attrNSURI, attrPrefix, attrValue, (bool[])null, xbContext);
				}
			}
			validateAttrs(null);
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else {
				decodeContent(reader, xbContext, true);
			}
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			base.encodeNamespaces(encoder);
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else {
				encodeContent(encoder, xbContext);
			}
		}

		/// <summary>
		/// A null value means unset, which differs from an empty list; isSetDOKTElement and
		/// unsetDOKTElement use that difference.
		/// </summary>
		protected System.Collections.Generic.IList<DOKT_Typ> dOKTElement = null;

		/// <summary>
		/// Creates the list on first access, so isSetDOKTElement returns true after this call even
		/// if nothing is added.
		/// </summary>
		public System.Collections.Generic.IList<DOKT_Typ> getDOKTElement()
		{
			if (this.dOKTElement == null) {
				this.dOKTElement = new System.Collections.Generic.List<DOKT_Typ>();
			}
			return this.dOKTElement;
		}

		public bool isSetDOKTElement()
		{
			return this.dOKTElement != null;
		}

		public void unsetDOKTElement()
		{
			this.dOKTElement = null;
			return;
		}

		/// <summary>
		/// The property also creates the list on first access. It has no setter, so callers change
		/// the content through the returned list.
		/// </summary>
		public System.Collections.Generic.IList<DOKT_Typ> DOKTElement
		{
			get {
				if (this.dOKTElement == null) {
					this.dOKTElement = new System.Collections.Generic.List<DOKT_Typ>();
				}
				return this.dOKTElement;
			}
		}
	}
}
