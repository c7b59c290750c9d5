/*
 * Maps four XML schema types from one namespace to C# objects, reading them from an XmlTextReader
 * and writing them through an XBinder encoder. FUNH_Typ holds six required string children in a
 * fixed order, and FUNK_Typ_VSBALLE_VSBEIDE holds a required CODE and TEXT pair. FBFUNH_ELEM and
 * FUNK_Typ_VSBALLE each hold a list of those records, one per repeated FUNHElement or VSBEIDE
 * child. In every class, decode handles namespaces, the empty-element flag and attributes before
 * it hands off to decodeContent, which relies on the flag decode has just set. Encoding mirrors
 * this: the caller writes the element's start and end tags, and encode fills in namespaces, an
 * optional xsi:type, and then either xsi:nil or the children.
 */
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbWertetabellen_v1 {
	using System;
	using System.Xml;

	/// <summary>
	/// Record of six string children that are decoded and encoded strictly in particleInfo order.
	/// Each field is null until it is set or decoded, and the get/set methods and the matching
	/// property share one backing field.
	/// </summary>
	public class FUNH_Typ : com.objsys.xbinder.runtime.XBComplexType
	{
		/// <summary>
		/// Set by decode from the current element before any content is read. When true,
		/// decodeContent looks for no children, and because all six children are required, it then
		/// throws.
		/// </summary>
		protected bool elementEmpty = false;

		/// <summary>
		/// Qualified schema type name; encode compares it with the declared element type and writes
		/// xsi:type only when the two differ.
		/// </summary>
		public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FUNH_Typ");

		/// <summary>
		/// Expected child names in document order. decodeContent checks indexes 0 through 5 one
		/// after another, so reordering these entries changes which field receives which element.
		/// </summary>
		protected static object[] particleInfo = new object[] {
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FKEN"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "AUSLAND"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "RFORM"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "EIGENS"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "ORGFORM"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "Z_M_V")};

		/// <summary>
		/// Each field holds the text that ReadString returned for its element, unconverted.
		/// </summary>
		protected string fKEN = null;

		protected string aUSLAND = null;

		protected string rFORM = null;

		protected string eIGENS = null;

		protected string oRGFORM = null;

		protected string z_M_V = null;

		/// <summary>
		/// The Java-style accessors and the property below act on the same field, so a value set
		/// through either one is what encodeContent writes.
		/// </summary>
		public string getFKEN() {
			return fKEN;
		}
		public void setFKEN(string value) {
			this.fKEN = value;
		}
		public string FKEN {
			get { return this.fKEN; }
			set { this.fKEN = value; }
		}

		public string getAUSLAND() {
			return aUSLAND;
		}
		public void setAUSLAND(string value) {
			this.aUSLAND = value;
		}
		public string AUSLAND {
			get { return this.aUSLAND; }
			set { this.aUSLAND = value; }
		}

		public string getRFORM() {
			return rFORM;
		}
		public void setRFORM(string value) {
			this.rFORM = value;
		}
		public string RFORM {
			get { return this.rFORM; }
			set { this.rFORM = value; }
		}

		public string getEIGENS() {
			return eIGENS;
		}
		public void setEIGENS(string value) {
			this.eIGENS = value;
		}
		public string EIGENS {
			get { return this.eIGENS; }
			set { this.eIGENS = value; }
		}

		public string getORGFORM() {
			return oRGFORM;
		}
		public void setORGFORM(string value) {
			this.oRGFORM = value;
		}
		public string ORGFORM {
			get { return this.oRGFORM; }
			set { this.oRGFORM = value; }
		}

		public string getZ_M_V() {
			return z_M_V;
		}
		public void setZ_M_V(string value) {
			this.z_M_V = value;
		}
		public string Z_M_V {
			get { return this.z_M_V; }
			set { this.z_M_V = value; }
		}

		/// <summary>
		/// The type defines no attributes, so there is nothing to check here; decode passes null
		/// presence flags.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		/// <summary>
		/// Returns false for every attribute, and decode ignores the result, so foreign attributes
		/// are read and dropped without error.
		/// </summary>
		protected virtual bool decodeAttr(string name, string ns,
			 string prefix, string text, bool[] _attrPresenceFlags,
			 com.objsys.xbinder.runtime.XBContext xbContext)
		{
			return false;
		}

		/// <summary>
		/// Writes nothing because the type has no attributes; encode still calls it between
		/// xsi:type and the content.
		/// </summary>
		protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
			com.objsys.xbinder.runtime.XBContext xbContext)
		{
		}

		/// <summary>
		/// Reads the six children as a strict sequence in which each appears exactly once. At each
		/// step the current element name is compared with particleInfo[i]. On a match, the text is
		/// stored and the reader advances. Otherwise the method throws XBUnexpectedElementException
		/// if another element is present, or XBOccurrencesException naming the missing field if
		/// content has ended. Example: children FKEN then RFORM fail at the AUSLAND step with an
		/// unexpected-element error naming RFORM, while FKEN alone fails there with an occurrences
		/// error for aUSLAND.
		/// </summary>
		protected virtual bool decodeContent(
			XmlTextReader reader,
			com.objsys.xbinder.runtime.XBContext xbContext,
			bool decodeAllContent)
		{
			try {
				bool moreContent;
				// A self-closing element has no children to look for, so the reader is not moved.
				if(elementEmpty) {
					moreContent = false;
				}
				else {
					// Moves to the first child element. False means the element has no child
					// content, which leads to the empty-element exception at the end of this
					// block.
					moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				}

				if (moreContent) {
					string localName = null;
					string namespaceName = null;
					localName = reader.LocalName;
					namespaceName = reader.NamespaceURI;
					// The first child must be FKEN. Its schema-location attributes are handed to
					// the context before ReadString consumes the element's text.
					if (moreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0],namespaceName,localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						string tmp0 = reader.ReadString();
						this.fKEN = tmp0;

						// Advances to the next sibling element and caches its name for the next
						// check. If none is left, the names keep their old values, but moreContent
						// being false makes every later match fail.
						moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (moreContent) {
							localName = reader.LocalName;
							namespaceName = reader.NamespaceURI;
						}
					}
					else {
						// The order of these checks separates two cases: a wrong element is
						// reported by its own name, and content that ended too early is reported
						// by the missing field name with a count of 0.
						if (moreContent)
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceName, localName);
						else
							throw new com.objsys.xbinder.runtime.XBOccurrencesException(0,"fKEN");
					}

					// Second required child, AUSLAND; it goes through the same match, read and
					// advance steps as FKEN.
					if (moreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1],namespaceName,localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						string tmp1 = reader.ReadString();
						this.aUSLAND = tmp1;

						moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (moreContent) {
							localName = reader.LocalName;
							namespaceName = reader.NamespaceURI;
						}
					}
					else {
						if (moreContent)
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceName, localName);
						else
							throw new com.objsys.xbinder.runtime.XBOccurrencesException(0,"aUSLAND");
					}

					if (moreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2],namespaceName,localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						string tmp2 = reader.ReadString();
						this.rFORM = tmp2;

						moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (moreContent) {
							localName = reader.LocalName;
							namespaceName = reader.NamespaceURI;
						}
					}
					else {
						if (moreContent)
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceName, localName);
						else
							throw new com.objsys.xbinder.runtime.XBOccurrencesException(0,"rFORM");
					}

					// The fourth and fifth steps, EIGENS and ORGFORM, follow the same pattern,
					// each relying on the names cached by the step before.
					if (moreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[3],namespaceName,localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						string tmp3 = reader.ReadString();
						this.eIGENS = tmp3;

						moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (moreContent) {
							localName = reader.LocalName;
							namespaceName = reader.NamespaceURI;
						}
					}
					else {
						if (moreContent)
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceName, localName);
						else
							throw new com.objsys.xbinder.runtime.XBOccurrencesException(0,"eIGENS");
					}

					if (moreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[4],namespaceName,localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						string tmp4 = reader.ReadString();
						this.oRGFORM = tmp4;

						moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (moreContent) {
							localName = reader.LocalName;
							namespaceName = reader.NamespaceURI;
						}
					}
					else {
						if (moreContent)
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceName, localName);
						else
							throw new com.objsys.xbinder.runtime.XBOccurrencesException(0,"oRGFORM");
					}

					// Last child. After it the reader advances once more, but the names are not
					// cached, because the remaining-content check reads the reader directly.
					if (moreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[5],namespaceName,localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						string tmp5 = reader.ReadString();
						this.z_M_V = tmp5;

						moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
					}
					else {
						if (moreContent)
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceName, localName);
						else
							throw new com.objsys.xbinder.runtime.XBOccurrencesException(0,"z_M_V");
					}

					// With decodeAllContent true, any element still present after Z_M_V is an
					// error. The non-short-circuit & evaluates both flags, which has no side
					// effects here.
					if (decodeAllContent & moreContent)
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI,
							reader.LocalName);
				}
				else // empty element
					throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
				// Reached only when all six children were read. For a caller passing false, the
				// result tells whether unread content follows.
				return moreContent;
			}
			catch (XmlException e) {
				// Reader-level XML errors surface as XBException, which carries the original
				// exception as its inner exception.
				throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// Writes the six children in the same order decodeContent expects, each as a start tag in
		/// the package namespace, the field text and an end tag. The tags are written whether or
		/// not the field was ever set.
		/// </summary>
		protected virtual void encodeContent(
			com.objsys.xbinder.runtime.XBXmlEncoder encoder,
			com.objsys.xbinder.runtime.XBContext xbContext)
		{
			encoder.encodeStartElement("FKEN",
				_FdbWertetabellen_v1.NS_URI,
				_FdbWertetabellen_v1.NS_PREFIX);
			string tmpprim1 = fKEN;
			{
				encoder.encodeChars(tmpprim1);
			}


			encoder.encodeEndElement();


			encoder.encodeStartElement("AUSLAND",
				_FdbWertetabellen_v1.NS_URI,
				_FdbWertetabellen_v1.NS_PREFIX);
			tmpprim1 = aUSLAND;
			{
				encoder.encodeChars(tmpprim1);
			}


			encoder.encodeEndElement();


			encoder.encodeStartElement("RFORM",
				_FdbWertetabellen_v1.NS_URI,
				_FdbWertetabellen_v1.NS_PREFIX);
			tmpprim1 = rFORM;
			{
				encoder.encodeChars(tmpprim1);
			}


			encoder.encodeEndElement();


			encoder.encodeStartElement("EIGENS",
				_FdbWertetabellen_v1.NS_URI,
				_FdbWertetabellen_v1.NS_PREFIX);
			tmpprim1 = eIGENS;
			{
				encoder.encodeChars(tmpprim1);
			}


			encoder.encodeEndElement();


			encoder.encodeStartElement("ORGFORM",
				_FdbWertetabellen_v1.NS_URI,
				_FdbWertetabellen_v1.NS_PREFIX);
			tmpprim1 = oRGFORM;
			{
				encoder.encodeChars(tmpprim1);
			}


			encoder.encodeEndElement();


			encoder.encodeStartElement("Z_M_V",
				_FdbWertetabellen_v1.NS_URI,
				_FdbWertetabellen_v1.NS_PREFIX);
			tmpprim1 = z_M_V;
			{
				encoder.encodeChars(tmpprim1);
			}


			encoder.encodeEndElement();
		}

		/// <summary>
		/// Reads one FUNH_Typ element, with the reader positioned on its start tag. The order is
		/// namespace declarations, then the empty-element flag, then attributes, then content.
		/// </summary>
		public virtual void decode(
			XmlTextReader reader,
			com.objsys.xbinder.runtime.XBContext xbContext,
			bool isNilled,
			bool hasDefault)
		{
			decodeNamespaces(reader);


			// Taken while the reader still sits on the element node, before the attribute loop
			// moves it onto attributes.
			elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);

			for (bool moreAttr = reader.MoveToFirstAttribute(); moreAttr;
				moreAttr = reader.MoveToNextAttribute()) {
				string text = reader.Value;
				string attNS = reader.NamespaceURI;
				string localAttName = reader.LocalName;
				string attPrefix = reader.Prefix;
				// Attributes in the XML Schema instance namespace and namespace declarations are
				// not passed to decodeAttr.
				if (attNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0
					|| attNS.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
					continue;
				decodeAttr(localAttName, attNS, attPrefix, text, null, xbContext);
			}

			validateAttrs(null);

			// A nilled element must have no content. The fields keep their current values, which
			// are null on a fresh instance.
			if (isNilled) {
				com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
			}
			else {
				// Passing true requires the element's content to end right after the six children.
				decodeContent(reader, xbContext, true);
			}
		}

		/// <summary>
		/// Writes this record into an element whose start tag the caller has already opened and
		/// will close, as the list classes do around each entry.
		/// </summary>
		public virtual void encode(
			com.objsys.xbinder.runtime.XBXmlEncoder encoder,
			com.objsys.xbinder.runtime.XBContext xbContext,
			com.objsys.xbinder.runtime.XBQualifiedName elemDeclType,
			bool ignoreContent)
		{
			encodeNamespaces(encoder);


			// xsi:type is written only when the caller declares a different type; a null declared
			// type, as the list classes pass, never produces it.
			if (elemDeclType != null
				&& !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}

			encodeAttrs(encoder, xbContext);

			// The encoding counterpart of isNilled in decode: it writes xsi:nil="true" and no
			// children, so the fields are not written at all.
			if (ignoreContent) {
				encoder.encodeAttr("nil",
					"http://www.w3.org/2001/XMLSchema-instance",
					"xsi", "true");
				return;
			}
			else {
				encodeContent(encoder, xbContext);
			}
		}

		public FUNH_Typ()
		{
		}
	}

	/// <summary>
	/// Wrapper that holds any number of FUNH_Typ records, each in its own FUNHElement child; zero
	/// records is valid here, unlike in the fixed sequences.
	/// </summary>
	public class FBFUNH_ELEM : com.objsys.xbinder.runtime.XBComplexType
	{
		protected bool elementEmpty = false;

		public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBFUNH_ELEM");

		/// <summary>
		/// The single expected child name; every list entry must match it.
		/// </summary>
		protected static object[] particleInfo = new object[] {
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FUNHElement")};

		/// <summary>
		/// Null means the list was never accessed or was unset. decodeContent replaces it with a
		/// fresh list whenever the element has child content.
		/// </summary>
		protected System.Collections.Generic.IList<FUNH_Typ> fUNHElement = null;

		/// <summary>
		/// Creates the list on first access, so calling this makes isSetFUNHElement return true
		/// even if nothing is added.
		/// </summary>
		public System.Collections.Generic.IList<FUNH_Typ> getFUNHElement() {
			if (fUNHElement == null) {
				fUNHElement = new System.Collections.Generic.List<FUNH_Typ>();
			}
			return this.fUNHElement;
		}
		public bool isSetFUNHElement() {
			return this.fUNHElement != null;
		}
		/// <summary>
		/// Setting the list to null and leaving it empty both make encodeContent write no children,
		/// so the two states encode the same way.
		/// </summary>
		public void unsetFUNHElement() {
			this.fUNHElement = null;
		}
		/// <summary>
		/// Read-only property with the same lazy creation; callers change the list's contents, not
		/// the reference.
		/// </summary>
		public System.Collections.Generic.IList<FUNH_Typ> FUNHElement {
			get {
                if (fUNHElement == null) {
					fUNHElement = new System.Collections.Generic.List<FUNH_Typ>();
				}
				return this.fUNHElement;
			}
		}
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		protected virtual bool decodeAttr(string name, string ns,
			 string prefix, string text, bool[] _attrPresenceFlags,
			 com.objsys.xbinder.runtime.XBContext xbContext)
		{
			return false;
		}

		protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
			com.objsys.xbinder.runtime.XBContext xbContext)
		{
		}

		/// <summary>
		/// Collects consecutive FUNHElement children and hands each one to FUNH_Typ.decode.
		/// Example: three FUNHElement children give a three-entry list and a return of false. A
		/// self-closing element returns false without touching the list. A first child with another
		/// name leaves an empty list and then throws an unexpected-element error, because decode
		/// asks for all content.
		/// </summary>
		protected virtual bool decodeContent(
			XmlTextReader reader,
			com.objsys.xbinder.runtime.XBContext xbContext,
			bool decodeAllContent)
		{
			try {
				bool moreContent;
				// Unlike in FUNH_Typ, an empty element is not an error here; there is simply
				// nothing to collect.
				if(elementEmpty) {
					moreContent = false;
				}
				else {
					moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				}

				if (moreContent) {
					string localName = null;
					string namespaceName = null;
					localName = reader.LocalName;
					namespaceName = reader.NamespaceURI;
					int FUNHElement_count = 0;
					// The list is replaced rather than cleared, so a list obtained earlier from
					// getFUNHElement keeps its old entries.
					this.fUNHElement = new System.Collections.Generic.List<FUNH_Typ>();

					if (moreContent) {
						while(true) {
							// The loop ends at the first child whose name does not match; the
							// check after the loop decides whether that is an error.
							if (!com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0],namespaceName,localName)) break;
							FUNH_Typ tmp0 = new FUNH_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							// The entry decodes its own attributes and six fields with isNilled
							// false, so each entry must contain all six children.
							tmp0.decode(reader, xbContext, false, false);
							fUNHElement.Add(tmp0);
							FUNHElement_count++;

							// Moves past the entry just decoded to the next sibling; false ends
							// the loop and leaves moreContent false.
							moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
							if (!moreContent) break;
							localName = reader.LocalName;
							namespaceName = reader.NamespaceURI;
						}
					}
					// Anything left after the last matching child, such as a differently named
					// element, is rejected.
					if (decodeAllContent & moreContent)
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI,
							reader.LocalName);
				}
				return moreContent;
			}
			catch (XmlException e) {
				throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// For each entry, opens a FUNHElement tag, lets the entry write its body and closes the
		/// tag. Entries get a null declared type, so none of them carries xsi:type.
		/// </summary>
		protected virtual void encodeContent(
			com.objsys.xbinder.runtime.XBXmlEncoder encoder,
			com.objsys.xbinder.runtime.XBContext xbContext)
		{
			if (fUNHElement != null) {
				foreach (FUNH_Typ ar1 in fUNHElement) {
				encoder.encodeStartElement("FUNHElement",
					_FdbWertetabellen_v1.NS_URI,
					_FdbWertetabellen_v1.NS_PREFIX);
				ar1.encode(
				encoder, xbContext, null, false);

				encoder.encodeEndElement();
			}
			}
		}

		/// <summary>
		/// Same steps as FUNH_Typ.decode: namespaces, the empty flag and ignored attributes,
		/// followed by the list content.
		/// </summary>
		public virtual void decode(
			XmlTextReader reader,
			com.objsys.xbinder.runtime.XBContext xbContext,
			bool isNilled,
			bool hasDefault)
		{
			decodeNamespaces(reader);


			elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);

			for (bool moreAttr = reader.MoveToFirstAttribute(); moreAttr;
				moreAttr = reader.MoveToNextAttribute()) {
				string text = reader.Value;
				string attNS = reader.NamespaceURI;
				string localAttName = reader.LocalName;
				string attPrefix = reader.Prefix;
				if (attNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0
					|| attNS.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
					continue;
				decodeAttr(localAttName, attNS, attPrefix, text, null, xbContext);
			}

			validateAttrs(null);

			if (isNilled) {
				com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
			}
			else {
				decodeContent(reader, xbContext, true);
			}
		}

		/// <summary>
		/// Same steps as FUNH_Typ.encode; with ignoreContent set, no entries are written even if
		/// the list has some.
		/// </summary>
		public virtual void encode(
			com.objsys.xbinder.runtime.XBXmlEncoder encoder,
			com.objsys.xbinder.runtime.XBContext xbContext,
			com.objsys.xbinder.runtime.XBQualifiedName elemDeclType,
			bool ignoreContent)
		{
			encodeNamespaces(encoder);


			if (elemDeclType != null
				&& !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}

			encodeAttrs(encoder, xbContext);

			if (ignoreContent) {
				encoder.encodeAttr("nil",
					"http://www.w3.org/2001/XMLSchema-instance",
					"xsi", "true");
				return;
			}
			else {
				encodeContent(encoder, xbContext);
			}
		}

		public FBFUNH_ELEM()
		{
		}
	}

	/// <summary>
	/// Code-and-text pair used as one VSBEIDE list entry; both children are required and must
	/// appear as CODE then TEXT.
	/// </summary>
	public class FUNK_Typ_VSBALLE_VSBEIDE : com.objsys.xbinder.runtime.XBComplexType
	{
		protected bool elementEmpty = false;

		public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FUNK_Typ_VSBALLE_VSBEIDE");

		/// <summary>
		/// Index 0 is matched first and index 1 second.
		/// </summary>
		protected static object[] particleInfo = new object[] {
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "CODE"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "TEXT")};

		protected string cODE = null;

		protected string tEXT = null;

		public string getCODE() {
			return cODE;
		}
		public void setCODE(string value) {
			this.cODE = value;
		}
		public string CODE {
			get { return this.cODE; }
			set { this.cODE = value; }
		}

		public string getTEXT() {
			return tEXT;
		}
		public void setTEXT(string value) {
			this.tEXT = value;
		}
		public string TEXT {
			get { return this.tEXT; }
			set { this.tEXT = value; }
		}

		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		protected virtual bool decodeAttr(string name, string ns,
			 string prefix, string text, bool[] _attrPresenceFlags,
			 com.objsys.xbinder.runtime.XBContext xbContext)
		{
			return false;
		}

		protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
			com.objsys.xbinder.runtime.XBContext xbContext)
		{
		}

		/// <summary>
		/// Uses the same strict-sequence scheme as FUNH_Typ, with two steps. Example: CODE alone
		/// throws XBOccurrencesException for tEXT, TEXT before CODE throws
		/// XBUnexpectedElementException naming TEXT, and a self-closing element throws
		/// XBOccurrencesException with a count of 0.
		/// </summary>
		protected virtual bool decodeContent(
			XmlTextReader reader,
			com.objsys.xbinder.runtime.XBContext xbContext,
			bool decodeAllContent)
		{
			try {
				bool moreContent;
				if(elementEmpty) {
					moreContent = false;
				}
				else {
					moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				}

				if (moreContent) {
					string localName = null;
					string namespaceName = null;
					localName = reader.LocalName;
					namespaceName = reader.NamespaceURI;
					if (moreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0],namespaceName,localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						string tmp0 = reader.ReadString();
						this.cODE = tmp0;

						moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (moreContent) {
							localName = reader.LocalName;
							namespaceName = reader.NamespaceURI;
						}
					}
					else {
						if (moreContent)
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceName, localName);
						else
							throw new com.objsys.xbinder.runtime.XBOccurrencesException(0,"cODE");
					}

					if (moreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1],namespaceName,localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						string tmp1 = reader.ReadString();
						this.tEXT = tmp1;

						// Any content after TEXT is left for the remaining-content check below.
						moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
					}
					else {
						if (moreContent)
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceName, localName);
						else
							throw new com.objsys.xbinder.runtime.XBOccurrencesException(0,"tEXT");
					}

					// Decode passes true, so a third child after TEXT is always rejected.
					if (decodeAllContent & moreContent)
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI,
							reader.LocalName);
				}
				else // empty element
					throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
				return moreContent;
			}
			catch (XmlException e) {
				throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// Always writes both CODE and TEXT, in decode order, whether or not the fields are set.
		/// </summary>
		protected virtual void encodeContent(
			com.objsys.xbinder.runtime.XBXmlEncoder encoder,
			com.objsys.xbinder.runtime.XBContext xbContext)
		{
			encoder.encodeStartElement("CODE",
				_FdbWertetabellen_v1.NS_URI,
				_FdbWertetabellen_v1.NS_PREFIX);
			string tmpprim1 = cODE;
			{
				encoder.encodeChars(tmpprim1);
			}


			encoder.encodeEndElement();


			encoder.encodeStartElement("TEXT",
				_FdbWertetabellen_v1.NS_URI,
				_FdbWertetabellen_v1.NS_PREFIX);
			tmpprim1 = tEXT;
			{
				encoder.encodeChars(tmpprim1);
			}


			encoder.encodeEndElement();
		}

		/// <summary>
		/// Called by FUNK_Typ_VSBALLE for each VSBEIDE child, with isNilled false.
		/// </summary>
		public virtual void decode(
			XmlTextReader reader,
			com.objsys.xbinder.runtime.XBContext xbContext,
			bool isNilled,
			bool hasDefault)
		{
			decodeNamespaces(reader);


			elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);

			for (bool moreAttr = reader.MoveToFirstAttribute(); moreAttr;
				moreAttr = reader.MoveToNextAttribute()) {
				string text = reader.Value;
				string attNS = reader.NamespaceURI;
				string localAttName = reader.LocalName;
				string attPrefix = reader.Prefix;
				if (attNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0
					|| attNS.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
					continue;
				decodeAttr(localAttName, attNS, attPrefix, text, null, xbContext);
			}

			validateAttrs(null);

			if (isNilled) {
				com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
			}
			else {
				decodeContent(reader, xbContext, true);
			}
		}

		/// <summary>
		/// Same steps as FUNH_Typ.encode; when nested in a list, the declared type is null, so no
		/// xsi:type is written.
		/// </summary>
		public virtual void encode(
			com.objsys.xbinder.runtime.XBXmlEncoder encoder,
			com.objsys.xbinder.runtime.XBContext xbContext,
			com.objsys.xbinder.runtime.XBQualifiedName elemDeclType,
			bool ignoreContent)
		{
			encodeNamespaces(encoder);


			if (elemDeclType != null
				&& !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}

			encodeAttrs(encoder, xbContext);

			if (ignoreContent) {
				encoder.encodeAttr("nil",
					"http://www.w3.org/2001/XMLSchema-instance",
					"xsi", "true");
				return;
			}
			else {
				encodeContent(encoder, xbContext);
			}
		}

		public FUNK_Typ_VSBALLE_VSBEIDE()
		{
		}
	}

	/// <summary>
	/// List wrapper for VSBEIDE entries, built like FBFUNH_ELEM but with FUNK_Typ_VSBALLE_VSBEIDE
	/// items.
	/// </summary>
	public class FUNK_Typ_VSBALLE : com.objsys.xbinder.runtime.XBComplexType
	{
		protected bool elementEmpty = false;

		public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FUNK_Typ_VSBALLE");

		protected static object[] particleInfo = new object[] {
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "VSBEIDE")};

		/// <summary>
		/// Null until it is first accessed or decoded from a non-empty element.
		/// </summary>
		protected System.Collections.Generic.IList<FUNK_Typ_VSBALLE_VSBEIDE> vSBEIDE = null;

		/// <summary>
		/// Lazily creates the list, which turns isSetVSBEIDE true even if nothing is added.
		/// </summary>
		public System.Collections.Generic.IList<FUNK_Typ_VSBALLE_VSBEIDE> getVSBEIDE() {
			if (vSBEIDE == null) {
				vSBEIDE = new System.Collections.Generic.List<FUNK_Typ_VSBALLE_VSBEIDE>();
			}
			return this.vSBEIDE;
		}
		public bool isSetVSBEIDE() {
			return this.vSBEIDE != null;
		}
		/// <summary>
		/// After this call, encodeContent writes no VSBEIDE children, exactly as with an empty
		/// list.
		/// </summary>
		public void unsetVSBEIDE() {
			this.vSBEIDE = null;
		}
		public System.Collections.Generic.IList<FUNK_Typ_VSBALLE_VSBEIDE> VSBEIDE {
			get {
                if (vSBEIDE == null) {
					vSBEIDE = new System.Collections.Generic.List<FUNK_Typ_VSBALLE_VSBEIDE>();
				}
				return this.vSBEIDE;
			}
		}
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		protected virtual bool decodeAttr(string name, string ns,
			 string prefix, string text, bool[] _attrPresenceFlags,
			 com.objsys.xbinder.runtime.XBContext xbContext)
		{
			return false;
		}

		protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
			com.objsys.xbinder.runtime.XBContext xbContext)
		{
		}

		/// <summary>
		/// Gathers consecutive VSBEIDE children. Example: two VSBEIDE children followed by the end
		/// of content give a two-entry list and a return of false. A trailing element with another
		/// name throws, because decode asks for all content.
		/// </summary>
		protected virtual bool decodeContent(
			XmlTextReader reader,
			com.objsys.xbinder.runtime.XBContext xbContext,
			bool decodeAllContent)
		{
			try {
				bool moreContent;
				if(elementEmpty) {
					moreContent = false;
				}
				else {
					moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				}

				if (moreContent) {
					string localName = null;
					string namespaceName = null;
					localName = reader.LocalName;
					namespaceName = reader.NamespaceURI;
					int VSBEIDE_count = 0;
					// A fresh list is created here even when the first child fails to match, so a
					// failed decode can leave an empty but set list.
					this.vSBEIDE = new System.Collections.Generic.List<FUNK_Typ_VSBALLE_VSBEIDE>();

					if (moreContent) {
						while(true) {
							if (!com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0],namespaceName,localName)) break;
							FUNK_Typ_VSBALLE_VSBEIDE tmp0 = new FUNK_Typ_VSBALLE_VSBEIDE();
							xbContext.decodeSchemaLocationAttrs(reader);
							// Each entry must hold both CODE and TEXT, or its own decode throws
							// and stops the whole list.
							tmp0.decode(reader, xbContext, false, false);
							vSBEIDE.Add(tmp0);
							VSBEIDE_count++;

							moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
							if (!moreContent) break;
							localName = reader.LocalName;
							namespaceName = reader.NamespaceURI;
						}
					}
					if (decodeAllContent & moreContent)
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI,
							reader.LocalName);
				}
				return moreContent;
			}
			catch (XmlException e) {
				throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// Writes one VSBEIDE element per entry, in list order, with each entry writing its CODE
		/// and TEXT inside.
		/// </summary>
		protected virtual void encodeContent(
			com.objsys.xbinder.runtime.XBXmlEncoder encoder,
			com.objsys.xbinder.runtime.XBContext xbContext)
		{
			if (vSBEIDE != null) {
				foreach (FUNK_Typ_VSBALLE_VSBEIDE ar1 in vSBEIDE) {
				encoder.encodeStartElement("VSBEIDE",
					_FdbWertetabellen_v1.NS_URI,
					_FdbWertetabellen_v1.NS_PREFIX);
				ar1.encode(
				encoder, xbContext, null, false);

				encoder.encodeEndElement();
			}
			}
		}

		/// <summary>
		/// Same steps as the other decode methods in this namespace; the list content is read last.
		/// </summary>
		public virtual void decode(
			XmlTextReader reader,
			com.objsys.xbinder.runtime.XBContext xbContext,
			bool isNilled,
			bool hasDefault)
		{
			decodeNamespaces(reader);


			elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);

			for (bool moreAttr = reader.MoveToFirstAttribute(); moreAttr;
				moreAttr = reader.MoveToNextAttribute()) {
				string text = reader.Value;
				string attNS = reader.NamespaceURI;
				string localAttName = reader.LocalName;
				string attPrefix = reader.Prefix;
				if (attNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0
					|| attNS.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
					continue;
				decodeAttr(localAttName, attNS, attPrefix, text, null, xbContext);
			}

			validateAttrs(null);

			if (isNilled) {
				com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
			}
			else {
				decodeContent(reader, xbContext, true);
			}
		}

		/// <summary>
		/// Same steps as FUNH_Typ.encode; ignoreContent writes xsi:nil and skips the list.
		/// </summary>
		public virtual void encode(
			com.objsys.xbinder.runtime.XBXmlEncoder encoder,
			com.objsys.xbinder.runtime.XBContext xbContext,
			com.objsys.xbinder.runtime.XBQualifiedName elemDeclType,
			bool ignoreContent)
		{
			encodeNamespaces(encoder);


			if (elemDeclType != null
				&& !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}

			encodeAttrs(encoder, xbContext);

			if (ignoreContent) {
				encoder.encodeAttr("nil",
					"http://www.w3.org/2001/XMLSchema-instance",
					"xsi", "true");
				return;
			}
			else {
				encodeContent(encoder, xbContext);
			}
		}

		public FUNK_Typ_VSBALLE()
		{
		}
	}
}
