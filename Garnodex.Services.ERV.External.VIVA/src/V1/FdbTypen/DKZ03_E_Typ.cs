/*
 * Maps one XML complex type in the FBTypen namespace to a class with eight string fields, and
 * reads and writes it through the xbinder runtime. decode handles the element's namespaces and
 * attributes, then calls decodeContent, which reads the eight child elements in the fixed order of
 * particleInfo and checks each text with an FBString type. encode writes xsi:type or xsi:nil when
 * needed, then calls encodeContent, which writes the same eight children in the same order.
 * createObject picks the concrete class for a type name. The attribute hooks are empty virtual
 * methods.
 */
using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{

  /// <summary>
  /// A new instance has every field null. A field gets its value from its setter, its property or
  /// decodeContent. The getXxx/setXxx pair and the property of the same name share one backing
  /// field.
  /// </summary>
  public class DKZ03_E_Typ : XBComplexType
	{
		/// <summary>
		/// encode compares this with the declared element type to decide whether to write xsi:type,
		/// and createObject matches names against it.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DKZ03_E_Typ");
		
		/// <summary>
		/// A null type or this class's own XSD_TYPE gives a plain instance. Each of the other three
		/// names gives the class whose XSD_TYPE it equals. Any other name throws
		/// XBValidationException with the name in the message. The checks run in order, so the
		/// first match wins.
		/// </summary>
		public static DKZ03_E_Typ createObject (XBQualifiedName type)
		{
			
			if (type == null || type.equals (XSD_TYPE)) {
				return new DKZ03_E_Typ ();
			}
			if (type.equals (FI_DKZ03_E_Typ.XSD_TYPE)) {
				return new FI_DKZ03_E_Typ ();
			}
			if (type.equals (ZW_DKZ03_E_Typ.XSD_TYPE)) {
				return new ZW_DKZ03_E_Typ ();
			}
			if (type.equals (PE_DKZ03_E_Typ.XSD_TYPE)) {
				return new PE_DKZ03_E_Typ ();
			}
			throw new XBValidationException ("unknown type:" + type);
		}

		/// <summary>
		/// decode sets this before the content is read. When it is true, decodeContent does not
		/// move the reader and throws XBOccurrencesException at once, because all eight children
		/// are required.
		/// </summary>
		protected bool elementEmpty;
		
		/// <summary>
		/// The index order is the sequence order: slot 0 is matched against the first child and so
		/// on, up to ORT in slot 7. Reordering this array changes which element each field reads.
		/// </summary>
		protected static object [] particleInfo = { new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZUSTELLANWEISUNG"), new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "STRASSE"), new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "HAUSNUMMER"), new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "STIEGE"), new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TUERNUMMER"), new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "STAAT"), new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "PLZ"), new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ORT") };
		public string getZUSTELLANWEISUNG ()
		{
			return zUSTELLANWEISUNG;
		}

		/// <summary>
		/// Checked with FBString100 on decode and on encode. The other fields use these types:
		/// STRASSE FBString76; HAUSNUMMER, STIEGE and TUERNUMMER FBString10; STAAT FBString3; PLZ
		/// FBString6; ORT FBString95.
		/// </summary>
		protected string zUSTELLANWEISUNG;
		public void setZUSTELLANWEISUNG (string value)
		{
			zUSTELLANWEISUNG = value;
		}

		public string ZUSTELLANWEISUNG
		{
			get {
				return zUSTELLANWEISUNG;
			}
			set {
				zUSTELLANWEISUNG = value;
			}
		}
		public string getSTRASSE ()
		{
			return sTRASSE;
		}

		protected string sTRASSE;
		public void setSTRASSE (string value)
		{
			sTRASSE = value;
		}

		public string STRASSE
		{
			get {
				return sTRASSE;
			}
			set {
				sTRASSE = value;
			}
		}
		public string getHAUSNUMMER ()
		{
			return hAUSNUMMER;
		}

		protected string hAUSNUMMER;
		public void setHAUSNUMMER (string value)
		{
			hAUSNUMMER = value;
		}

		public string HAUSNUMMER
		{
			get {
				return hAUSNUMMER;
			}
			set {
				hAUSNUMMER = value;
			}
		}
		public string getSTIEGE ()
		{
			return sTIEGE;
		}

		protected string sTIEGE;
		public void setSTIEGE (string value)
		{
			sTIEGE = value;
		}

		public string STIEGE
		{
			get {
				return sTIEGE;
			}
			set {
				sTIEGE = value;
			}
		}
		public string getTUERNUMMER ()
		{
			return tUERNUMMER;
		}

		protected string tUERNUMMER;
		public void setTUERNUMMER (string value)
		{
			tUERNUMMER = value;
		}

		public string TUERNUMMER
		{
			get {
				return tUERNUMMER;
			}
			set {
				tUERNUMMER = value;
			}
		}
		public string getSTAAT ()
		{
			return sTAAT;
		}

		protected string sTAAT;
		public void setSTAAT (string value)
		{
			sTAAT = value;
		}

		public string STAAT
		{
			get {
				return sTAAT;
			}
			set {
				sTAAT = value;
			}
		}
		public string getPLZ ()
		{
			return pLZ;
		}

		protected string pLZ;
		public void setPLZ (string value)
		{
			pLZ = value;
		}

		public string PLZ
		{
			get {
				return pLZ;
			}
			set {
				pLZ = value;
			}
		}
		public string getORT ()
		{
			return oRT;
		}

		protected string oRT;
		public void setORT (string value)
		{
			oRT = value;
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
		/// This type has no attributes. Validation does nothing, decodeAttr returns false for every
		/// attribute, and encodeAttrs writes nothing. decode ignores the result of decodeAttr.
		/// </summary>
		protected virtual void validateAttrs (bool[] _attrPresenceFlags)
		{
		}
		protected virtual bool decodeAttr (string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}
		
		protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext)
		{
			
		}

		/// <summary>
		/// Reads the eight children as a strict sequence. Each step needs the current element to
		/// have the expected name, decodes its text, then moves to the next element. A wrong name
		/// throws XBUnexpectedElementException, and running out of elements throws
		/// XBOccurrencesException naming the missing field. Example: after ZUSTELLANWEISUNG,
		/// STRASSE and HAUSNUMMER, a TUERNUMMER fails at the STIEGE step as unexpected. The method
		/// returns whether another sibling follows ORT.
		/// </summary>
		protected virtual bool decodeContent (System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try {
				bool moreSiblings;
				if (elementEmpty) {
					moreSiblings = false;
				}
				else {
					// A false result is taken to mean there is no child element left to read.
					moreSiblings = XMLStreamHelper.moveToContentElement (reader);
				}
				if (!moreSiblings) {
					throw new XBOccurrencesException (0);
				}
				string elemLocalName = null;
				string elemNs = null;
				elemLocalName = reader.LocalName;
				elemNs = reader.NamespaceURI;
				// moreSiblings is always true at this step because of the check above. Later steps
				// need the test, since the previous move can reach the end of the content.
				if (moreSiblings && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [0], elemNs, elemLocalName)) {
					xbContext.decodeSchemaLocationAttrs (reader);
					// ReadString takes the element's text. The following moveToContentElement call
					// moves the reader to the next element, and that element's name is cached for
					// the next step.
					string tmpText = reader.ReadString ();
					zUSTELLANWEISUNG = FBString100.decode (tmpText, xbContext);
					
					
					moreSiblings = XMLStreamHelper.moveToContentElement (reader);
					if (moreSiblings) {
						elemLocalName = reader.LocalName;
						elemNs = reader.NamespaceURI;
					}
				}
				else {
					if (moreSiblings) {
						throw new XBUnexpectedElementException (elemNs, elemLocalName);
					}
					throw new XBOccurrencesException (0, "zUSTELLANWEISUNG");
				}
				if (moreSiblings && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [1], elemNs, elemLocalName)) {
					xbContext.decodeSchemaLocationAttrs (reader);
					string tmpText = reader.ReadString ();
					sTRASSE = FBString76.decode (tmpText, xbContext);
					
					
					moreSiblings = XMLStreamHelper.moveToContentElement (reader);
					if (moreSiblings) {
						elemLocalName = reader.LocalName;
						elemNs = reader.NamespaceURI;
					}
				}
				else {
					if (moreSiblings) {
						throw new XBUnexpectedElementException (elemNs, elemLocalName);
					}
					throw new XBOccurrencesException (0, "sTRASSE");
				}
				if (moreSiblings && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [2], elemNs, elemLocalName)) {
					xbContext.decodeSchemaLocationAttrs (reader);
					string tmpText = reader.ReadString ();
					hAUSNUMMER = FBString10.decode (tmpText, xbContext);
					
					
					moreSiblings = XMLStreamHelper.moveToContentElement (reader);
					if (moreSiblings) {
						elemLocalName = reader.LocalName;
						elemNs = reader.NamespaceURI;
					}
				}
				else {
					if (moreSiblings) {
						throw new XBUnexpectedElementException (elemNs, elemLocalName);
					}
					throw new XBOccurrencesException (0, "hAUSNUMMER");
				}
				if (moreSiblings && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [3], elemNs, elemLocalName)) {
					xbContext.decodeSchemaLocationAttrs (reader);
					string tmpText = reader.ReadString ();
					sTIEGE = FBString10.decode (tmpText, xbContext);
					
					
					moreSiblings = XMLStreamHelper.moveToContentElement (reader);
					if (moreSiblings) {
						elemLocalName = reader.LocalName;
						elemNs = reader.NamespaceURI;
					}
				}
				else {
					if (moreSiblings) {
						throw new XBUnexpectedElementException (elemNs, elemLocalName);
					}
					throw new XBOccurrencesException (0, "sTIEGE");
				}
				if (moreSiblings && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [4], elemNs, elemLocalName)) {
					xbContext.decodeSchemaLocationAttrs (reader);
					string tmpText = reader.ReadString ();
					tUERNUMMER = FBString10.decode (tmpText, xbContext);
					
					
					moreSiblings = XMLStreamHelper.moveToContentElement (reader);
					if (moreSiblings) {
						elemLocalName = reader.LocalName;
						elemNs = reader.NamespaceURI;
					}
				}
				else {
					if (moreSiblings) {
						throw new XBUnexpectedElementException (elemNs, elemLocalName);
					}
					throw new XBOccurrencesException (0, "tUERNUMMER");
				}
				if (moreSiblings && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [5], elemNs, elemLocalName)) {
					xbContext.decodeSchemaLocationAttrs (reader);
					string tmpText = reader.ReadString ();
					sTAAT = FBString3.decode (tmpText, xbContext);
					
					
					moreSiblings = XMLStreamHelper.moveToContentElement (reader);
					if (moreSiblings) {
						elemLocalName = reader.LocalName;
						elemNs = reader.NamespaceURI;
					}
				}
				else {
					if (moreSiblings) {
						throw new XBUnexpectedElementException (elemNs, elemLocalName);
					}
					throw new XBOccurrencesException (0, "sTAAT");
				}
				if (moreSiblings && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [6], elemNs, elemLocalName)) {
					xbContext.decodeSchemaLocationAttrs (reader);
					string tmpText = reader.ReadString ();
					pLZ = FBString6.decode (tmpText, xbContext);
					
					
					moreSiblings = XMLStreamHelper.moveToContentElement (reader);
					if (moreSiblings) {
						elemLocalName = reader.LocalName;
						elemNs = reader.NamespaceURI;
					}
				}
				else {
					if (moreSiblings) {
						throw new XBUnexpectedElementException (elemNs, elemLocalName);
					}
					throw new XBOccurrencesException (0, "pLZ");
				}
				if (moreSiblings && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [7], elemNs, elemLocalName)) {
					xbContext.decodeSchemaLocationAttrs (reader);
					string tmpText = reader.ReadString ();
					// This is the last child. The name is not cached after moving, because only
					// the presence flag is used below.
					oRT = FBString95.decode (tmpText, xbContext);
					
					moreSiblings = XMLStreamHelper.moveToContentElement (reader);
				}
				else {
					if (moreSiblings) {
						throw new XBUnexpectedElementException (elemNs, elemLocalName);
					}
					throw new XBOccurrencesException (0, "oRT");
				}
				// With decodeAllContent set, any element after ORT is an error. Otherwise the
				// caller gets true and can read the following siblings itself.
				if (decodeAllContent && moreSiblings) {
					throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
				}
				return moreSiblings;
			}
			catch (System.Xml.XmlException e) {
				// XML syntax errors from the reader are rethrown as XBException, with the original
				// as the inner exception.
				throw new XBException (e.ToString (), e);
			}
		}

		/// <summary>
		/// Always writes all eight children, in the order decodeContent expects, in the _FdbTypen
		/// namespace. Each value passes through the same FBString type used on decode. All fields
		/// must be set first; for example, a null ORT fails at value.Length inside
		/// FBString95.encode.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{			
			
			encoder.encodeStartElement("ZUSTELLANWEISUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			String childValue = FBString100.encode(zUSTELLANWEISUNG, xbContext);
			encoder.encodeChars(childValue);
			encoder.encodeEndElement();
			
			
			encoder.encodeStartElement("STRASSE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			childValue = FBString76.encode(sTRASSE, xbContext);
			encoder.encodeChars(childValue);
			encoder.encodeEndElement();
			
			
			encoder.encodeStartElement("HAUSNUMMER", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			childValue = FBString10.encode(hAUSNUMMER, xbContext);
			encoder.encodeChars(childValue);
			encoder.encodeEndElement();
			
			
			encoder.encodeStartElement("STIEGE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			childValue = FBString10.encode(sTIEGE, xbContext);
			encoder.encodeChars(childValue);
			encoder.encodeEndElement();
			
			
			encoder.encodeStartElement("TUERNUMMER", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			childValue = FBString10.encode(tUERNUMMER, xbContext);
			encoder.encodeChars(childValue);
			encoder.encodeEndElement();
			
			
			encoder.encodeStartElement("STAAT", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			childValue = FBString3.encode(sTAAT, xbContext);
			encoder.encodeChars(childValue);
			encoder.encodeEndElement();
			
			
			encoder.encodeStartElement("PLZ", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			childValue = FBString6.encode(pLZ, xbContext);
			encoder.encodeChars(childValue);
			encoder.encodeEndElement();
			
			
			encoder.encodeStartElement("ORT", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			childValue = FBString95.encode(oRT, xbContext);
			encoder.encodeChars(childValue);
			encoder.encodeEndElement();
			
			
			
		}
		
		/// <summary>
		/// Reads the element the reader is positioned on. Attributes in the XML Schema instance and
		/// xmlns namespaces are skipped, and all others go to decodeAttr with a null flags array.
		/// hasDefault is not used here.
		/// </summary>
		public virtual void decode (System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces (reader);
			// Captured before the attribute loop moves the reader onto attribute nodes.
			elementEmpty = XMLStreamHelper.checkEmptyElement (reader);
			
			for (bool gotAttr = reader.MoveToFirstAttribute(); gotAttr; gotAttr = reader.MoveToNextAttribute()) {
				String attrValue = reader.Value;
				String attrNs = reader.NamespaceURI;
				String attrLocalName = reader.LocalName;
				String prefix = reader.Prefix;
				if (attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNs.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
					decodeAttr(attrLocalName, attrNs, prefix, attrValue, null, xbContext);
				}
			}
			validateAttrs(null);
			
			
			// A nilled element must be empty and leaves all eight fields as they were.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			decodeContent(reader, xbContext, true);

		}
		
		
		/// <summary>
		/// Writes xsi:type only when a declared type is given and differs from XSD_TYPE; a null
		/// elemDeclType writes none. With ignoreContent, the element gets xsi:nil="true" after its
		/// attributes and no children.
		/// </summary>
		public virtual void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces (encoder);
			if (elemDeclType != null && !XSD_TYPE.equals (elemDeclType))
			{
				encoder.encodeXsiType (XSD_TYPE);
			}
			encodeAttrs (encoder, xbContext);
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			
			encodeContent(encoder, xbContext);
		}
		
		public DKZ03_E_Typ ()
		{
			
		}
    }

} // namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
