/*
 * Maps one XML complex type to fields and back. decode reads the element's attributes and then its
 * child elements in a fixed order: Bezeichnung, Ordnungsbegriff, an optional Anschriftcode and an
 * optional VertretungsInformation. encode writes the same children in the same order. Presence of
 * the two optional strings is tracked by separate _set_ flags, while Ordnungsbegriff counts as
 * present when it is non-null. decode sets elementEmpty before calling decodeContent, which reads
 * it, so decodeContent relies on being reached through decode.
 */
namespace Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbPayload {
	using System;
	using com.objsys.xbinder.runtime;
	using System.Xml;
	
	public class EinschreiterTyp_1_bPk_JuristischePerson : XBComplexType
	{
		/// <summary>
		/// encode compares this name with the declared element type to decide whether to write
		/// xsi:type.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "EinschreiterTyp_1_bPk_JuristischePerson");
		/// <summary>
		/// Expected child names in schema order; decodeContent matches indices 0 to 3 against the
		/// reader's current element.
		/// </summary>
		protected static Object[] particleInfo = {new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Bezeichnung"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Ordnungsbegriff"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Anschriftcode"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "VertretungsInformation")};
		/// <summary>
		/// When true, decodeContent treats the element as having no children and throws, because
		/// Bezeichnung is required.
		/// </summary>
		protected bool elementEmpty;
		
		protected String bezeichnung;
		
		protected OrdnungsbegriffTyp ordnungsbegriff;
		
		protected String anschriftcode;
		/// <summary>
		/// Presence is carried by this flag, not by a null check, so a null string passed to the
		/// setter still counts as set and is encoded.
		/// </summary>
		protected bool _set_anschriftcode;
		
		protected String vertretungsInformation;
		protected bool _set_vertretungsInformation;
		
		public String getBezeichnung()
		{
			return bezeichnung;
		}
		
		public void setBezeichnung(String value)
		{
			bezeichnung = value;
		}
		
		//CS_Custom_Code_Start for Property: Bezeichnung
		public String Bezeichnung
		{
			get {return bezeichnung;} set {bezeichnung = value;}
		}
		//CS_Custom_Code_End for Property: Bezeichnung
		public OrdnungsbegriffTyp getOrdnungsbegriff()
		{
			// Throws instead of returning null, so callers should check isSetOrdnungsbegriff
			// first.
			if (ordnungsbegriff == null) {
				throw new XBException("field ordnungsbegriff not set");
			}
			return ordnungsbegriff;
		}
		
		public bool isSetOrdnungsbegriff()
		{
			return ordnungsbegriff != null;
		}
		
		public void setOrdnungsbegriff(OrdnungsbegriffTyp value)
		{
			ordnungsbegriff = value;
		}
		
		//CS_Custom_Code_Start for Property: Ordnungsbegriff
		public OrdnungsbegriffTyp Ordnungsbegriff
		{
			get
			{
				if (ordnungsbegriff == null) {
					throw new XBException("field ordnungsbegriff not set");
				}
				return ordnungsbegriff;
			}
			set {ordnungsbegriff = value;}
		}
		//CS_Custom_Code_End for Property: Ordnungsbegriff
		public String getAnschriftcode()
		{
			if (!_set_anschriftcode) {
				throw new XBException("field anschriftcode not set");
			}
			return anschriftcode;
		}
		
		public bool isSetAnschriftcode()
		{
			return _set_anschriftcode;
		}
		
		public void setAnschriftcode(String value)
		{
			anschriftcode = value;
			_set_anschriftcode = true;
		}

		/// <summary>
		/// Clears only the flag; the old string stays in the field but is neither returned by the
		/// getter nor encoded.
		/// </summary>
		public void setAnschriftcode()
		{
			_set_anschriftcode = false;
		}
		
		//CS_Custom_Code_Start for Property: Anschriftcode
		public String Anschriftcode
		{
			get
			{
				if (!_set_anschriftcode) {
					throw new XBException("field anschriftcode not set");
				}
				return anschriftcode;
			}
			set {anschriftcode = value; _set_anschriftcode = true;}
		}
		//CS_Custom_Code_End for Property: Anschriftcode
		public String getVertretungsInformation()
		{
			if (!_set_vertretungsInformation) {
				throw new XBException("field vertretungsInformation not set");
			}
			return vertretungsInformation;
		}
		
		public bool isSetVertretungsInformation()
		{
			return _set_vertretungsInformation;
		}
		
		public void setVertretungsInformation(String value)
		{
			vertretungsInformation = value;
			_set_vertretungsInformation = true;
		}

		/// <summary>
		/// Clears only the flag; the stored text remains in the field but is treated as absent.
		/// </summary>
		public void setVertretungsInformation()
		{
			_set_vertretungsInformation = false;
		}
		
		//CS_Custom_Code_Start for Property: VertretungsInformation
		public String VertretungsInformation
		{
			get
			{
				if (!_set_vertretungsInformation) {
					throw new XBException("field vertretungsInformation not set");
				}
				return vertretungsInformation;
			}
			set {vertretungsInformation = value; _set_vertretungsInformation = true;}
		}
		//CS_Custom_Code_End for Property: VertretungsInformation
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}
		
		/// <summary>
		/// Returning false means the attribute was not consumed; decode ignores the result, so
		/// attributes passed here are skipped.
		/// </summary>
		protected virtual bool decodeAttr(String name,
								  String ns,
								  String prefix,
								  String text,
								  bool[] _attrPresenceFlags,
								  XBContext xbContext)
		{
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}

		/// <summary>
		/// Returns whether a child element is still pending after the known ones are consumed; when
		/// decodeAllContent is true, any leftover child throws instead.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader,
									XBContext xbContext,
									bool decodeAllContent)
		{
			try {
				bool _child;
				// An empty element has no children, which leads straight to the occurrences
				// exception below.
				if (elementEmpty)
					_child = false;
				else
					_child = XMLStreamHelper.moveToContentElement(reader);
				String _localName = null;
				String _uri = null;
				if (_child) {
					_localName = reader.LocalName;
					_uri = reader.NamespaceURI;
				}
				else {
					throw new XBOccurrencesException(0);
				}
				if (_child && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], _uri, _localName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
	
					// Bezeichnung text is kept as read, with no whitespace collapsing, unlike
					// Anschriftcode.
					String _itemText = reader.ReadString();
					
					//CS_Custom_Code_Start for Child Element: bezeichnung
					bezeichnung = _itemText;
					//CS_Custom_Code_End for Child Element: bezeichnung
					_child = XMLStreamHelper.moveToContentElement(reader);
					if (_child) {
						_localName = reader.LocalName;
						_uri = reader.NamespaceURI;
					}
				}
				else {
					// A wrong first child is reported as unexpected; no child at all is reported
					// as a missing occurrence.
					if (_child)
						throw new XBUnexpectedElementException(_uri, _localName);
					throw new XBOccurrencesException(0, "bezeichnung");
				}
				// Ordnungsbegriff is required: a different element throws unexpected, and no
				// element throws occurrences.
				if (_child && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], _uri, _localName)) {
					// A fresh instance replaces any previous value and decodes itself as not
					// nilled and without a default.
					ordnungsbegriff = new OrdnungsbegriffTyp();
					xbContext.decodeSchemaLocationAttrs(reader);
					ordnungsbegriff.decode(reader,
						xbContext,
						false,
						false);
					//CS_Custom_Code_Start for Child Element: ordnungsbegriff
					//CS_Custom_Code_End for Child Element: ordnungsbegriff
					_child = XMLStreamHelper.moveToContentElement(reader);
					if (_child) {
						_localName = reader.LocalName;
						_uri = reader.NamespaceURI;
					}
				}
				else {
					if (_child)
						throw new XBUnexpectedElementException(_uri, _localName);
					throw new XBOccurrencesException(0, "ordnungsbegriff");
				}
				// Optional: this check has no else branch, so a non-matching element falls through
				// to the VertretungsInformation check.
				if (_child && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], _uri, _localName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
	
					String _itemText = reader.ReadString();
					// Collapses runs of whitespace and trims, so "  A   1 " is stored as "A 1".
					_itemText = XBSimpleType.whitespaceCollapse(_itemText);
					
					//CS_Custom_Code_Start for Child Element: anschriftcode
					anschriftcode = _itemText;_set_anschriftcode = true;
					//CS_Custom_Code_End for Child Element: anschriftcode
					_child = XMLStreamHelper.moveToContentElement(reader);
					if (_child) {
						_localName = reader.LocalName;
						_uri = reader.NamespaceURI;
					}
				}
				// Last known child; any element still pending after this stays reported in _child.
				if (_child && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], _uri, _localName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
	
					String _itemText = reader.ReadString();
					
					//CS_Custom_Code_Start for Child Element: vertretungsInformation
					vertretungsInformation = _itemText;_set_vertretungsInformation = true;
					//CS_Custom_Code_End for Child Element: vertretungsInformation
					_child = XMLStreamHelper.moveToContentElement(reader);
				}
				// For example, an extra element after VertretungsInformation throws here when
				// called from decode.
				if (decodeAllContent && _child) {
					throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
				}
				return _child;
			}
			catch (System.Xml.XmlException e) {
				// Wraps XML parse errors so callers only need to handle XBException.
				throw new XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// Bezeichnung is always written, even if null; Ordnungsbegriff must be set; the optional
		/// strings are written only when their flags are true.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder,
									XBContext xbContext)
		{
			encoder.encodeStartElement("Bezeichnung",
							_ErvFdbPayload.NS_URI,
							_ErvFdbPayload.NS_PREFIX);
			String _itemText = null;
			
			//CS_Custom_Code_Start for Child Element: bezeichnung
			_itemText = bezeichnung;
			//CS_Custom_Code_End for Child Element: bezeichnung
			encoder.encodeChars(_itemText);
			encoder.encodeEndElement();
			// This check runs after Bezeichnung has already been written, so a throw leaves
			// partial output in the encoder.
			if (ordnungsbegriff == null) {
				throw new XBException("field ordnungsbegriff not set");
			}
			encoder.encodeStartElement("Ordnungsbegriff",
							_ErvFdbPayload.NS_URI,
							_ErvFdbPayload.NS_PREFIX);
			
			//CS_Custom_Code_Start for Child Element: ordnungsbegriff
			//CS_Custom_Code_End for Child Element: ordnungsbegriff
			ordnungsbegriff.encode (encoder, xbContext, null, false);
			encoder.encodeEndElement();
			// The flag, not the value, decides whether the element is written.
			if (_set_anschriftcode) {
				encoder.encodeStartElement("Anschriftcode",
								_ErvFdbPayload.NS_URI,
								_ErvFdbPayload.NS_PREFIX);
				_itemText = null;
				
				//CS_Custom_Code_Start for Child Element: anschriftcode
				_itemText = anschriftcode;
				//CS_Custom_Code_End for Child Element: anschriftcode
				encoder.encodeChars(_itemText);
				encoder.encodeEndElement();
			}
			if (_set_vertretungsInformation) {
				encoder.encodeStartElement("VertretungsInformation",
								_ErvFdbPayload.NS_URI,
								_ErvFdbPayload.NS_PREFIX);
				_itemText = null;
				
				//CS_Custom_Code_Start for Child Element: vertretungsInformation
				_itemText = vertretungsInformation;
				//CS_Custom_Code_End for Child Element: vertretungsInformation
				encoder.encodeChars(_itemText);
				encoder.encodeEndElement();
			}
		}
		//CS_Start_Custom_Code_Section for Methods or Code
		//CS_End_Custom_Code_Section for Methods or Code
		public virtual void decode(XmlTextReader reader,
						   XBContext xbContext,
						   bool isNilled,
						   bool hasDefault)
		{
			base.decodeNamespaces(reader);
			// Captured here so that decodeContent knows whether the element has content.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			//CS_Custom_Code_Start for decode
			//CS_Custom_Code_End for decode
			for (bool gotAttr = reader.MoveToFirstAttribute();
				 gotAttr;
				 gotAttr = reader.MoveToNextAttribute()) {
				String attrValue = reader.Value;
				String namespaceURI = reader.NamespaceURI;
				String attrLocalName = reader.LocalName;
				String attrPrefix = reader.Prefix;
				// xsi and xmlns attributes are skipped; every other attribute goes to decodeAttr.
				if (namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
					&& namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
					decodeAttr(attrLocalName,
						   namespaceURI,
						   attrPrefix,
						   attrValue,
						   null,
						   xbContext);
				}
			} //end: for each attribute
			// No presence flags are collected, so null is passed; validateAttrs does nothing here.
			validateAttrs (null);
			// A nilled element must be empty, and its fields are left unchanged.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else {
				// Passing true makes any unknown trailing child an error.
				decodeContent(reader, xbContext, true);
			}
		}

		public virtual void encode(XBXmlEncoder encoder,
						   XBContext xbContext,
						   XBQualifiedName elemDeclType, bool ignoreContent)
		{
			base.encodeNamespaces(encoder);
			// With a null declared type, or one equal to XSD_TYPE, no xsi:type is written.
			if (elemDeclType != null && !XSD_TYPE.equals (elemDeclType))
				encoder.encodeXsiType(XSD_TYPE);
			//CS_Custom_Code_Start for encode
			//CS_Custom_Code_End for encode
			encodeAttrs (encoder, xbContext);
			// Writes xsi:nil="true" and no children; any attributes already written by encodeAttrs
			// remain.
			if (ignoreContent) {
				encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else {
				encodeContent(encoder, xbContext);
			}
		}
		//CS_Start_Custom_Code_Section_2 for Methods or Code
		//CS_End_Custom_Code_Section_2 for Methods or Code
	}//END class
}
