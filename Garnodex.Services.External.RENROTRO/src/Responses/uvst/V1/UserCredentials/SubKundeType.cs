/*
 * Binds one XML element of schema type subKundeType to fields and back: two optional attributes,
 * oid and hauptkunde, tracked by presence flags, plus a required ordered sequence of five child
 * elements. decode reads namespaces and attributes, then hands the children to decodeContent,
 * which fills the fields in schema order. encode writes the attributes first and then the children
 * through encodeContent in that same order. The caller writes the enclosing start and end tags,
 * and decodeContent relies on elementEmpty having been set by decode.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Xml;



namespace Garnodex.Services.External.RENROTRO.Responses.uvst.V1.UserCredentials
{
	public class SubKundeType : XBComplexType
	{
		/// <summary>
		/// Qualified schema type name; encode compares it with the declared element type to decide
		/// whether an xsi:type attribute is needed.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName ("http://uvst.at/typen/credentials", "subKundeType");
		/// <summary>
		/// Expected child element names in sequence order; decodeContent checks index 0 through 4
		/// in turn, so this order must match the schema sequence and the order in encodeContent.
		/// </summary>
		protected static object[] particleInfo = new Object[]{new XBQualifiedName ("http://uvst.at/typen/credentials", "nummer"),new XBQualifiedName ("http://uvst.at/typen/credentials", "name"),new XBQualifiedName ("http://uvst.at/typen/credentials", "kostenstelle"),new XBQualifiedName ("http://uvst.at/typen/credentials", "ust"),new XBQualifiedName ("http://uvst.at/typen/credentials", "usewareAliquotierung")};
		protected int oid;
		/// <summary>
		/// Presence flag for oid; getOid and the Oid getter throw while it is false, so a default 0
		/// is never returned as if it had been read.
		/// </summary>
		protected bool _set_oid;
		protected bool hauptkunde;
		protected bool _set_hauptkunde;
		/// <summary>
		/// Set by decode from the start tag before decodeContent runs; when true, decodeContent
		/// treats the children as absent and throws for the missing particle.
		/// </summary>
		protected bool elementEmpty;
		protected String nummer;
		protected String name;
		protected String kostenstelle;
		protected bool ust;
		/// <summary>
		/// ust and usewareAliquotierung have no presence flag, so before decoding or setting they
		/// read as false and 0.
		/// </summary>
		protected double usewareAliquotierung;

		public int getOid() 
		{
			if (!_set_oid) {
				throw new XBException ("field oid not set");
			}
			return oid;
		}

		public bool isSetOid() 
		{
			return _set_oid;
		}

		public void setOid (int value)
		{
			oid = value;
			_set_oid = true;
		}


		/// <summary>
		/// Clears only the flag: the stored value stays, but getOid throws and encodeAttrs leaves
		/// the attribute out.
		/// </summary>
		public void setOid() 
		{
			_set_oid = false;
		}

		public int Oid
		{
			get {
				if (!_set_oid) {
					throw new XBException ("field oid not set");
				}
				return oid;
			}
			set {
				oid = value;
				_set_oid = true;
			}
		}

		public bool getHauptkunde() 
		{
			if (!_set_hauptkunde) {
				throw new XBException ("field hauptkunde not set");
			}
			return hauptkunde;
		}

		public bool isSetHauptkunde() 
		{
			return _set_hauptkunde;
		}

		public void setHauptkunde (bool value)
		{
			hauptkunde = value;
			_set_hauptkunde = true;
		}


		/// <summary>
		/// Clears the hauptkunde flag in the same way, so the value is no longer read through the
		/// getters or written.
		/// </summary>
		public void setHauptkunde() 
		{
			_set_hauptkunde = false;
		}

		public bool Hauptkunde
		{
			get {
				if (!_set_hauptkunde) {
					throw new XBException ("field hauptkunde not set");
				}
				return hauptkunde;
			}
			set {
				hauptkunde = value;
				_set_hauptkunde = true;
			}
		}

		/// <summary>
		/// The three string children have no presence flag and stay null until decoded or set.
		/// </summary>
		public String getNummer() 
		{
			return nummer;
		}

		public void setNummer (String value)
		{
			nummer = value;
		}


		public String Nummer
		{
			get {
				return nummer;
			}
			set {
				nummer = value;
			}
		}

		public String getName() 
		{
			return name;
		}

		public void setName (String value)
		{
			name = value;
		}


		public String Name
		{
			get {
				return name;
			}
			set {
				name = value;
			}
		}

		public String getKostenstelle() 
		{
			return kostenstelle;
		}

		public void setKostenstelle (String value)
		{
			kostenstelle = value;
		}


		public String Kostenstelle
		{
			get {
				return kostenstelle;
			}
			set {
				kostenstelle = value;
			}
		}

		public bool getUst() 
		{
			return ust;
		}

		public void setUst (bool value)
		{
			ust = value;
		}


		public bool Ust
		{
			get {
				return ust;
			}
			set {
				ust = value;
			}
		}

		public double getUsewareAliquotierung() 
		{
			return usewareAliquotierung;
		}

		public void setUsewareAliquotierung (double value)
		{
			usewareAliquotierung = value;
		}


		public double UsewareAliquotierung
		{
			get {
				return usewareAliquotierung;
			}
			set {
				usewareAliquotierung = value;
			}
		}

		/// <summary>
		/// Empty: neither attribute is required, so nothing is checked after attribute decoding.
		/// </summary>
		protected virtual void validateAttrs (bool[] _attrPresenceFlags)
		{
		}

		/// <summary>
		/// Matches only unqualified names. Whitespace is collapsed before parsing, so hauptkunde="
		/// true " becomes "true", which stores true and sets the flag. Returns false for any other
		/// attribute, and decode ignores that result.
		/// </summary>
		protected virtual bool decodeAttr (String name, String ns, 
		                                   String prefix, String text,
		                                   bool[] _attrPresenceFlags, XBContext xbContext)
		{
			if (name.CompareTo ("oid") == 0 && ns.CompareTo ("") == 0) {
				text = XBSimpleType.whitespaceCollapse (text);
				oid = XBSimpleType.parseInt32 (text);
				_set_oid = true;
			} else if (name.CompareTo ("hauptkunde") == 0 && ns.CompareTo ("") == 0) {
				text = XBSimpleType.whitespaceCollapse (text);
				hauptkunde = XBSimpleType.parseBoolean (text);
				_set_hauptkunde = true;
			} else {
				return (false);
			}
			return (true);
		}


		/**<summary>
 Encode attributes in this object.
 @param encoder the XML encoder to use.
 @param xbContext The context
			 </summary>*/
		protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext)
		{
			// Only attributes whose presence flag is set are written.
			if (_set_oid) {
				String attrVal = oid.ToString ();
				encoder.encodeAttr ("oid", "", "", attrVal);
			}
			if (_set_hauptkunde) {
				// bool.ToString gives "True" or "False"; lowercasing yields the XML Schema boolean
				// forms "true" and "false".
				String attrVal = hauptkunde.ToString ().ToLower();
				encoder.encodeAttr ("hauptkunde", "", "", attrVal);
			}
		}

		/// <summary>
		/// Reads the five children strictly in order, all required. At each step the element is
		/// taken if its name matches; otherwise XBUnexpectedElementException is thrown when another
		/// element stands there, or XBOccurrencesException when the content has ended. Example:
		/// nummer, name, ust fails at ust, where kostenstelle is expected. Returns whether an
		/// element still follows the sequence.
		/// </summary>
		protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try {
				
				bool particlePresent;
				if (elementEmpty) {
					particlePresent = false;
				} else {
					particlePresent = XMLStreamHelper.moveToContentElement (reader);
				}
				if (particlePresent) {
					String lName = null;
					String nsName = null;
					lName = reader.LocalName;
					nsName = reader.NamespaceURI;

					if (particlePresent && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0],nsName,lName)) {
						xbContext.decodeSchemaLocationAttrs (reader);
						// String children keep their text as read, without the whitespace
						// collapsing applied to ust and usewareAliquotierung.
						string particleVal = reader.ReadString ();
						nummer = particleVal;
						// Advances to the next child. lName and nsName are refreshed only if one
						// exists; otherwise particlePresent is false and the next step throws for
						// a missing element.
						particlePresent = XMLStreamHelper.moveToContentElement (reader);
						if (particlePresent) {
							lName = reader.LocalName;
							nsName = reader.NamespaceURI;
						}
					} else {
						if (particlePresent) {
							throw new XBUnexpectedElementException (nsName, lName);
						} else {
							throw new XBOccurrencesException
								(0 /* Missing element */, "nummer");
				
						}
					}

					if (particlePresent && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[1],nsName,lName)) {
						xbContext.decodeSchemaLocationAttrs (reader);
						string particleVal = reader.ReadString ();
						name = particleVal;
						particlePresent = XMLStreamHelper.moveToContentElement (reader);
						if (particlePresent) {
							lName = reader.LocalName;
							nsName = reader.NamespaceURI;
						}
					} else {
						if (particlePresent) {
							throw new XBUnexpectedElementException (nsName, lName);
						} else {
							throw new XBOccurrencesException
								(0 /* Missing element */, "name");
				
						}
					}

					if (particlePresent && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[2],nsName,lName)) {
						xbContext.decodeSchemaLocationAttrs (reader);
						string particleVal = reader.ReadString ();
						kostenstelle = particleVal;
						particlePresent = XMLStreamHelper.moveToContentElement (reader);
						if (particlePresent) {
							lName = reader.LocalName;
							nsName = reader.NamespaceURI;
						}
					} else {
						if (particlePresent) {
							throw new XBUnexpectedElementException (nsName, lName);
						} else {
							throw new XBOccurrencesException
								(0 /* Missing element */, "kostenstelle");
				
						}
					}

					if (particlePresent && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[3],nsName,lName)) {
						xbContext.decodeSchemaLocationAttrs (reader);
						string particleVal = reader.ReadString ();
						// Collapsed so that surrounding whitespace is stripped before the text is
						// parsed.
						particleVal = XBSimpleType.whitespaceCollapse (particleVal);
						ust = XBSimpleType.parseBoolean (particleVal);
						particlePresent = XMLStreamHelper.moveToContentElement (reader);
						if (particlePresent) {
							lName = reader.LocalName;
							nsName = reader.NamespaceURI;
						}
					} else {
						if (particlePresent) {
							throw new XBUnexpectedElementException (nsName, lName);
						} else {
							throw new XBOccurrencesException
								(0 /* Missing element */, "ust");
				
						}
					}

					if (particlePresent && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[4],nsName,lName)) {
						xbContext.decodeSchemaLocationAttrs (reader);
						string particleVal = reader.ReadString ();
						particleVal = XBSimpleType.whitespaceCollapse (particleVal);
						usewareAliquotierung = XBSimpleType.parseDouble (particleVal);
						// The names are not refreshed here because the trailing check below reads
						// the reader's position directly.
						particlePresent = XMLStreamHelper.moveToContentElement (reader);
				
					} else {
						if (particlePresent) {
							throw new XBUnexpectedElementException (nsName, lName);
						} else {
							throw new XBOccurrencesException
								(0 /* Missing element */, "usewareAliquotierung");
				
						}
					}
				

					// With decodeAllContent, any element after usewareAliquotierung is rejected;
					// without it, the caller gets true and may read on.
					if (decodeAllContent && particlePresent) {
						throw new XBUnexpectedElementException
							(reader.NamespaceURI, reader.LocalName);
					}
				} else {
					// An empty element, or one without child elements, ends here because nummer
					// and the rest are required.
					throw new XBOccurrencesException (0/* Missing particle */);
				}
				// End sequence
				
				return particlePresent;
			
			} catch (XmlException e) {
				// XML reader errors are rethrown as XBException with the original as the inner
				// exception.
				throw new XBException (e.ToString (), e);
			}
		}

		/// <summary>
		/// Writes the five children in particleInfo order, each in its own start and end tag in the
		/// _UserCredentials namespace. String fields go through encodeChars; the boolean and number
		/// texts go through encodeCharsNoEscaping.
		/// </summary>
		protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext)
		{
			encoder.encodeStartElement("nummer", _UserCredentials.NS_URI, _UserCredentials.NS_PREFIX);
			string textVal = nummer;
			encoder.encodeChars (textVal);
			encoder.encodeEndElement();



			encoder.encodeStartElement("name", _UserCredentials.NS_URI, _UserCredentials.NS_PREFIX);
			textVal = name;
			encoder.encodeChars (textVal);
			encoder.encodeEndElement();



			encoder.encodeStartElement("kostenstelle", _UserCredentials.NS_URI, _UserCredentials.NS_PREFIX);
			textVal = kostenstelle;
			encoder.encodeChars (textVal);
			encoder.encodeEndElement();



			encoder.encodeStartElement("ust", _UserCredentials.NS_URI, _UserCredentials.NS_PREFIX);
			// Lowercased to "true" or "false", as with the hauptkunde attribute.
			textVal = ust.ToString().ToLower();
			encoder.encodeCharsNoEscaping (textVal);
			encoder.encodeEndElement();



			encoder.encodeStartElement("usewareAliquotierung", _UserCredentials.NS_URI, _UserCredentials.NS_PREFIX);
			textVal = _UserCredentials.defaultDoubleFmt.format (usewareAliquotierung);
			encoder.encodeCharsNoEscaping (textVal);
			encoder.encodeEndElement();



		}

		/// <summary>
		/// Reads from this element's start tag. A nilled element must be empty instead of holding
		/// the sequence; otherwise decodeContent must find all five children and nothing after
		/// them.
		/// </summary>
		public virtual void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) 
		{
			// xmlns is not part of the XML Schema infoset.
			decodeNamespaces(reader);
			// Recorded while the reader is still on the start tag, before the attribute loop moves
			// it onto the attributes.
			elementEmpty = XMLStreamHelper.checkEmptyElement (reader);
			for (bool readAttr = reader.MoveToFirstAttribute ();
			     readAttr;
			     readAttr = reader.MoveToNextAttribute ()) {
				String attrVal = reader.Value;
				string attrNs = reader.NamespaceURI;
				string attrName = reader.LocalName;
				string attrPrefix = reader.Prefix;

				// xsi attributes such as type and nil, and namespace declarations, are not data of
				// this type. Because decodeAttr's result is not checked, unknown attributes are
				// skipped without error.
				if (attrNs.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNs.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				    decodeAttr (attrName, attrNs, attrPrefix, attrVal, null, xbContext);
			}

			validateAttrs (null);
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement (reader);
			} else {
				decodeContent (reader, xbContext, true);
			}
		}

		/// <summary>
		/// Writes into a start tag the caller has opened: namespace declarations, xsi:type when
		/// elemDeclType names another type, then the attributes. After that it writes either the
		/// children or, with ignoreContent, xsi:nil="true" and no children. Attributes must come
		/// first because they belong to the still-open start tag.
		/// </summary>
		public virtual void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType,
		                    bool ignoreContent)
		{
			// xmlns is not part of the XML Schema infoset.
			encodeNamespaces(encoder);

			// Encode type attribute
			if (elemDeclType != null && !XSD_TYPE.equals (elemDeclType))
				encoder.encodeXsiType (XSD_TYPE);

			encodeAttrs (encoder, xbContext);
			if (ignoreContent) {
				encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			} else {
				encodeContent (encoder, xbContext);
			}
		}
	}
}
