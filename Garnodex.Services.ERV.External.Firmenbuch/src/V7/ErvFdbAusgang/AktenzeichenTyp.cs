using System;
using Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbAusgang;
using System.Xml;
namespace Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbAusgang
{
	using System;
	using System.Xml;
	using com.objsys.xbinder.runtime;
	
	/**
	* Schema source resources
	* 
	* FdbAusgangTypen_v1_4_4.xsd 
	*
	*/
	/** Class representing the "{ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4}AktenzeichenTyp" complex type. */
	public class AktenzeichenTyp : XBComplexType
	{	
		/// <summary>
		/// Qualified type name written as xsi:type when the declared element type differs; equals()
		/// in encode compares against it.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE =
		new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "AktenzeichenTyp");
		

		
		
		/// <summary>
		/// Child element names in the order the schema requires; decodeContent checks them by index
		/// 0 to 5, so reordering this array changes which element each field accepts.
		/// </summary>
		protected static object[] particleInfo = {
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Dienststelle"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Geschaeftsabteilung"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Gattung"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Aktenzahl"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Jahr"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Pruefzeichen"),
		};
			
		
		/*-----------------------------------------------------*
		 * Methods for the "Dienststelle" element.
		 *-----------------------------------------------------*/
		private static XBPatternValidator dienststelle_patval = new XBPatternValidator( );
		/// <summary>
		/// Static field initializers run in textual order before this constructor body, so all five
		/// validators exist here even though four are declared further down.
		/// </summary>
		static AktenzeichenTyp()
		{
			// Dienststelle and Geschaeftsabteilung take exactly three digits, for example "123";
			// the separate length checks in decode and encode enforce the same three characters.
			dienststelle_patval.addPattern( "[0-9]{3}" );
			geschaeftsabteilung_patval.addPattern( "[0-9]{3}" );
			// Gattung accepts only the literal "Fr", which is why its length check is fixed at
			// two.
			gattung_patval.addPattern( "Fr" );
			jahr_patval.addPattern( "[0-9]{2}" );
			// Pruefzeichen is a single character drawn from this letter set; its length check is
			// fixed at one.
			pruefzeichen_patval.addPattern( "[abdfghikmpstvwxyz]" );
		}
		
		/// <summary>
		/// Set by decode from the start tag; when true, decodeContent treats the element as having
		/// no children and throws an occurrences error, since every child here is required.
		/// </summary>
		protected bool elementEmpty;
		protected String dienststelle;
		/**
		 * Get method for the "Dienststelle" element.
		 *
		* 
		* Aktenzahl im Sinne der Geschaeftsordnung fuer die Gerichte.
		 *
		 * @return Element value.
		 */
		public String getDienststelle( ) {
			return dienststelle; 
		}
		
		/**
		 * Set method for the "Dienststelle" element.
		 *
		* 
		* Aktenzahl im Sinne der Geschaeftsordnung fuer die Gerichte.
		 *
		 * @param value Element value.
		 */
		
		public void setDienststelle( String value ) {
			dienststelle = value; 
		}
		
		/**
		 * Property for the "Dienststelle" element.
		 *
		* 
		* Aktenzahl im Sinne der Geschaeftsordnung fuer die Gerichte.
		 */
		public String Dienststelle { 
			get {
				return dienststelle; 
			}
			set {
				dienststelle = value; 
			}
		}
		
		/*-----------------------------------------------------*
		 * Methods for the "Geschaeftsabteilung" element.
		 *-----------------------------------------------------*/
		private static XBPatternValidator geschaeftsabteilung_patval = new XBPatternValidator( );
		
		
		protected String geschaeftsabteilung;
		/**
		 * Get method for the "Geschaeftsabteilung" element.
		 *
		* 
		* Aktenzahl im Sinne der Geschaeftsordnung fuer die Gerichte.
		 *
		 * @return Element value.
		 */
		public String getGeschaeftsabteilung( ) {
			return geschaeftsabteilung; 
		}
		
		/**
		 * Set method for the "Geschaeftsabteilung" element.
		 *
		* 
		* Aktenzahl im Sinne der Geschaeftsordnung fuer die Gerichte.
		 *
		 * @param value Element value.
		 */
		
		public void setGeschaeftsabteilung( String value ) {
			geschaeftsabteilung = value; 
		}
		
		/**
		 * Property for the "Geschaeftsabteilung" element.
		 *
		* 
		* Aktenzahl im Sinne der Geschaeftsordnung fuer die Gerichte.
		 */
		public String Geschaeftsabteilung { 
			get {
				return geschaeftsabteilung; 
			}
			set {
				geschaeftsabteilung = value; 
			}
		}
		
		/*-----------------------------------------------------*
		 * Methods for the "Gattung" element.
		 *-----------------------------------------------------*/
		private static XBPatternValidator gattung_patval = new XBPatternValidator( );
		
		
		protected String gattung;
		/**
		 * Get method for the "Gattung" element.
		 *
		* 
		* Aktenzahl im Sinne der Geschaeftsordnung fuer die Gerichte.
		 *
		 * @return Element value.
		 */
		public String getGattung( ) {
			return gattung; 
		}
		
		/**
		 * Set method for the "Gattung" element.
		 *
		* 
		* Aktenzahl im Sinne der Geschaeftsordnung fuer die Gerichte.
		 *
		 * @param value Element value.
		 */
		
		public void setGattung( String value ) {
			gattung = value; 
		}
		
		/**
		 * Property for the "Gattung" element.
		 *
		* 
		* Aktenzahl im Sinne der Geschaeftsordnung fuer die Gerichte.
		 */
		public String Gattung { 
			get {
				return gattung; 
			}
			set {
				gattung = value; 
			}
		}
		
		/*-----------------------------------------------------*
		 * Methods for the "Aktenzahl" element.
		 *-----------------------------------------------------*/
		
		protected uint aktenzahl;
		/**
		 * Get method for the "Aktenzahl" element.
		 *
		* 
		* Aktenzahl im Sinne der Geschaeftsordnung fuer die Gerichte.
		 *
		 * @return Element value.
		 */
		public uint getAktenzahl( ) {
			return aktenzahl; 
		}
		
		/**
		 * Set method for the "Aktenzahl" element.
		 *
		* 
		* Aktenzahl im Sinne der Geschaeftsordnung fuer die Gerichte.
		 *
		 * @param value Element value.
		 */
		
		public void setAktenzahl( uint value ) {
			aktenzahl = value; 
		}
		
		/**
		 * Property for the "Aktenzahl" element.
		 *
		* 
		* Aktenzahl im Sinne der Geschaeftsordnung fuer die Gerichte.
		 */
		public uint Aktenzahl { 
			get {
				return aktenzahl; 
			}
			set {
				aktenzahl = value; 
			}
		}
		
		/*-----------------------------------------------------*
		 * Methods for the "Jahr" element.
		 *-----------------------------------------------------*/
		private static XBPatternValidator jahr_patval = new XBPatternValidator( );
		
		
		protected String jahr;
		/**
		 * Get method for the "Jahr" element.
		 *
		* 
		* Aktenzahl im Sinne der Geschaeftsordnung fuer die Gerichte.
		 *
		 * @return Element value.
		 */
		public String getJahr( ) {
			return jahr; 
		}
		
		/**
		 * Set method for the "Jahr" element.
		 *
		* 
		* Aktenzahl im Sinne der Geschaeftsordnung fuer die Gerichte.
		 *
		 * @param value Element value.
		 */
		
		public void setJahr( String value ) {
			jahr = value; 
		}
		
		/**
		 * Property for the "Jahr" element.
		 *
		* 
		* Aktenzahl im Sinne der Geschaeftsordnung fuer die Gerichte.
		 */
		public String Jahr { 
			get {
				return jahr; 
			}
			set {
				jahr = value; 
			}
		}
		
		/*-----------------------------------------------------*
		 * Methods for the "Pruefzeichen" element.
		 *-----------------------------------------------------*/
		private static XBPatternValidator pruefzeichen_patval = new XBPatternValidator( );
		
		
		protected String pruefzeichen;
		/**
		 * Get method for the "Pruefzeichen" element.
		 *
		* 
		* Aktenzahl im Sinne der Geschaeftsordnung fuer die Gerichte.
		 *
		 * @return Element value.
		 */
		public String getPruefzeichen( ) {
			return pruefzeichen; 
		}
		
		/**
		 * Set method for the "Pruefzeichen" element.
		 *
		* 
		* Aktenzahl im Sinne der Geschaeftsordnung fuer die Gerichte.
		 *
		 * @param value Element value.
		 */
		
		public void setPruefzeichen( String value ) {
			pruefzeichen = value; 
		}
		
		/**
		 * Property for the "Pruefzeichen" element.
		 *
		* 
		* Aktenzahl im Sinne der Geschaeftsordnung fuer die Gerichte.
		 */
		public String Pruefzeichen { 
			get {
				return pruefzeichen; 
			}
			set {
				pruefzeichen = value; 
			}
		}

		/**
		 * Validates the attribute values of this complex type.
		 * 
		 * @param _attrPresenceFlags    A boolean array that contains the validity of
		 *                              each attribute.
		 */
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
			
		}

		/**
		 *  Decodes and sets the attribute of this complex type according 
		 *  to the specified name and value.
		 *
		 * @param name      The name of the attribute.
		 * @param text      The attribute value as text.
		 *
		 * @return          True if the attribute name was known, false otherwise.
		 */
		protected virtual bool decodeAttr(String name, String ns, String prefix, String text,
			bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}

		/**
		 *  Encodes the attributes of this complex type.
		 */
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
				
		}

		/**
		 *  Decodes the content of this complex type.
		 */
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool hasChildElems;
				
				// An empty element such as <AktenzeichenTyp/> has no content to move into, so the
				// reader is not advanced.
				if (elementEmpty)
					hasChildElems = false;
				else
					hasChildElems = XMLStreamHelper.moveToContentElement(reader);
				
				if (hasChildElems)
				{
					
				String name = null;
				String ns = null;

				name = reader.LocalName;
				ns = reader.NamespaceURI;
				// Each of the six children is mandatory and must appear in sequence; a wrong name
				// throws an unexpected-element error, and running out of elements throws an
				// occurrences error naming the missing field.
				if (hasChildElems && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, name))
				{
					// ReadString consumes the element's text and leaves the reader after it, so
					// moveToContentElement below lands on the next sibling or the closing tag.
					xbContext.decodeSchemaLocationAttrs(reader);
					String dienststelle_text = reader.ReadString();
					// validate literal
					dienststelle_patval.validate(dienststelle_text);
					
					// The field is assigned before the length check, so on a length violation it
					// still holds the rejected text.
					dienststelle = dienststelle_text;
					
					// Checks the length of the element value
					if (dienststelle.Length < 3 || dienststelle.Length > 3)
						throw new XBLengthVioException(dienststelle.Length);
					
					hasChildElems = XMLStreamHelper.moveToContentElement(reader);
					if (hasChildElems)
					{						
						name = reader.LocalName;
						ns = reader.NamespaceURI;						
					}
					
				}
				else {
					if (hasChildElems) throw new XBUnexpectedElementException(ns, name);
					else throw new XBOccurrencesException(0, "dienststelle");
				}
				if (hasChildElems && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns, name))
				{
					xbContext.decodeSchemaLocationAttrs(reader);
					String geschaeftsabteilung_text = reader.ReadString();
					// validate literal
					geschaeftsabteilung_patval.validate(geschaeftsabteilung_text);
					
					geschaeftsabteilung = geschaeftsabteilung_text;
					
					// Checks the length of the element value
					if (geschaeftsabteilung.Length < 3 || geschaeftsabteilung.Length > 3)
						throw new XBLengthVioException(geschaeftsabteilung.Length);
					
					hasChildElems = XMLStreamHelper.moveToContentElement(reader);
					if (hasChildElems)
					{						
						name = reader.LocalName;
						ns = reader.NamespaceURI;						
					}
					
				}
				else {
					if (hasChildElems) throw new XBUnexpectedElementException(ns, name);
					else throw new XBOccurrencesException(0, "geschaeftsabteilung");
				}
				if (hasChildElems && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], ns, name))
				{
					xbContext.decodeSchemaLocationAttrs(reader);
					String gattung_text = reader.ReadString();
					// validate literal
					gattung_patval.validate(gattung_text);
					
					gattung = gattung_text;
					
					// Checks the length of the element value
					if (gattung.Length < 2 || gattung.Length > 2)
						throw new XBLengthVioException(gattung.Length);
					
					hasChildElems = XMLStreamHelper.moveToContentElement(reader);
					if (hasChildElems)
					{						
						name = reader.LocalName;
						ns = reader.NamespaceURI;						
					}
					
				}
				else {
					if (hasChildElems) throw new XBUnexpectedElementException(ns, name);
					else throw new XBOccurrencesException(0, "gattung");
				}
				// Aktenzahl has no pattern or length rule; it is whitespace-collapsed and parsed
				// as a 32-bit unsigned number, so negative or larger values fail in parseUInt32.
				if (hasChildElems && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], ns, name))
				{
					xbContext.decodeSchemaLocationAttrs(reader);
					String aktenzahl_text = reader.ReadString();
					// collapse whitespace
					aktenzahl_text = XBSimpleType.whitespaceCollapse(aktenzahl_text);
					aktenzahl = XBSimpleType.parseUInt32(aktenzahl_text);
					
					hasChildElems = XMLStreamHelper.moveToContentElement(reader);
					if (hasChildElems)
					{						
						name = reader.LocalName;
						ns = reader.NamespaceURI;						
					}
					
				}
				else {
					if (hasChildElems) throw new XBUnexpectedElementException(ns, name);
					else throw new XBOccurrencesException(0, "aktenzahl");
				}
				if (hasChildElems && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], ns, name))
				{
					xbContext.decodeSchemaLocationAttrs(reader);
					String jahr_text = reader.ReadString();
					// validate literal
					jahr_patval.validate(jahr_text);
					
					jahr = jahr_text;
					
					// Checks the length of the element value
					if (jahr.Length < 2 || jahr.Length > 2)
						throw new XBLengthVioException(jahr.Length);
					
					hasChildElems = XMLStreamHelper.moveToContentElement(reader);
					if (hasChildElems)
					{						
						name = reader.LocalName;
						ns = reader.NamespaceURI;						
					}
					
				}
				else {
					if (hasChildElems) throw new XBUnexpectedElementException(ns, name);
					else throw new XBOccurrencesException(0, "jahr");
				}
				if (hasChildElems && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], ns, name))
				{
					xbContext.decodeSchemaLocationAttrs(reader);
					String pruefzeichen_text = reader.ReadString();
					// validate literal
					pruefzeichen_patval.validate(pruefzeichen_text);
					
					pruefzeichen = pruefzeichen_text;
					
					// Checks the length of the element value
					if (pruefzeichen.Length < 1 || pruefzeichen.Length > 1)
						throw new XBLengthVioException(pruefzeichen.Length);
					
					// Name and namespace are not refreshed here because the only later use reads
					// them directly from the reader.
					hasChildElems = XMLStreamHelper.moveToContentElement(reader);
				}
				else {
					if (hasChildElems) throw new XBUnexpectedElementException(ns, name);
					else throw new XBOccurrencesException(0, "pruefzeichen");
				}
				// If no more content elements exist, but we are told to decode them all, throw the exception
				if (decodeAllContent && hasChildElems)
				{
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
				}
				else
					throw new XBOccurrencesException(0);
				return hasChildElems;
			}
			catch (XmlException e)
			{
				// Reader-level XML errors are rewrapped so callers only need to handle
				// XBException.
				throw new XBException(e.ToString(), e);
			}
		}

		/**
		 * Encodes the content of this object.
		 */
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			
			// Each start tag is written before its field is checked, so a failing check leaves a
			// partly written element in the encoder output.
			encoder.encodeStartElement("Dienststelle", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			
			// Checks the length of the element
			if (dienststelle.Length < 3 || dienststelle.Length > 3)
				throw new XBLengthVioException(dienststelle.Length);
			
			String dienststelle_text = dienststelle;
			// literal validation
			
			dienststelle_patval.validate(dienststelle_text);
			encoder.encodeChars(dienststelle_text);
			encoder.encodeEndElement();
			
			encoder.encodeStartElement("Geschaeftsabteilung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			
			// Checks the length of the element
			if (geschaeftsabteilung.Length < 3 || geschaeftsabteilung.Length > 3)
				throw new XBLengthVioException(geschaeftsabteilung.Length);
			
			String geschaeftsabteilung_text = geschaeftsabteilung;
			// literal validation
			
			geschaeftsabteilung_patval.validate(geschaeftsabteilung_text);
			encoder.encodeChars(geschaeftsabteilung_text);
			encoder.encodeEndElement();
			
			encoder.encodeStartElement("Gattung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			
			// Checks the length of the element
			if (gattung.Length < 2 || gattung.Length > 2)
				throw new XBLengthVioException(gattung.Length);
			
			String gattung_text = gattung;
			// literal validation
			
			gattung_patval.validate(gattung_text);
			encoder.encodeChars(gattung_text);
			encoder.encodeEndElement();
			
			encoder.encodeStartElement("Aktenzahl", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);

		    // A uint renders only as digits, so the text is written without escaping.
		    var aktenzahl_text = aktenzahl.ToString();
			encoder.encodeCharsNoEscaping(aktenzahl_text);
			encoder.encodeEndElement();
			
			encoder.encodeStartElement("Jahr", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			
			// Checks the length of the element
			if (jahr.Length < 2 || jahr.Length > 2)
				throw new XBLengthVioException(jahr.Length);
			
			String jahr_text = jahr;
			// literal validation
			
			jahr_patval.validate(jahr_text);
			encoder.encodeChars(jahr_text);
			encoder.encodeEndElement();
			
			encoder.encodeStartElement("Pruefzeichen", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			
			// Checks the length of the element
			if (pruefzeichen.Length < 1 || pruefzeichen.Length > 1)
				throw new XBLengthVioException(pruefzeichen.Length);
			
			String pruefzeichen_text = pruefzeichen;
			// literal validation
			
			pruefzeichen_patval.validate(pruefzeichen_text);
			encoder.encodeChars(pruefzeichen_text);
			encoder.encodeEndElement();
			
		}


		/**
		 * Decodes this object from the specified XML input stream. 
		 *
		 */
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, 
			bool hasDefault)
		{
			// decode any literal namespaces
			decodeNamespaces(reader);
			
			// Must run before the attribute loop moves the reader off the element node, since it
			// inspects the start tag itself.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

			// Decodes the attributes of the element
			bool moreAttrs = reader.MoveToFirstAttribute();
			bool _anyAttrDecoded = false;

			while (moreAttrs)
			{
				String attrText = reader.Value;
				String attrNS = reader.NamespaceURI;
				String attrName = reader.LocalName;
				String prefix = reader.Prefix;
				bool attrDecoded = false;

				// xsi: attributes (type, nil, schemaLocation) and namespace declarations are
				// handled elsewhere and are skipped; this type declares no attributes, so
				// decodeAttr ignores the rest.
				if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
					// Decode attribute using xml attribute decoding methods					
					attrDecoded = decodeAttr(attrName, attrNS, prefix, attrText, null,
						xbContext);
					_anyAttrDecoded = _anyAttrDecoded || attrDecoded;
				}
				
				moreAttrs = reader.MoveToNextAttribute();
			}

			// Validate the attributes
			validateAttrs(null);
			
			// End of attribute decoding
			if (isNilled)
			{
				// A nilled element must carry no content; its fields keep their previous values.
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else
			{
				// Decodes the content of the element
				decodeContent(reader, xbContext, true);
			}
		}


		/**
		 * Writes this object to the specified XML output stream.
		 *
		 */
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, 
			bool ignoreContent)
		{
			
			encodeNamespaces(encoder);
			
			// Encodes the type of the element into XML
			if (elemDeclType != null && ! XSD_TYPE.equals(elemDeclType))
			{
				// xsi:type is only emitted when the element is declared with a different type, for
				// example a base type.
				encoder.encodeXsiType(XSD_TYPE);
			}
			
			encodeAttrs(encoder, xbContext);
				
			if (ignoreContent)
			{
				// ignoreContent writes xsi:nil="true" and skips all children, including the
				// required ones.
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else
			{
				// Encodes the content of the element
				encodeContent(encoder, xbContext);
			}

		}
	}

}
