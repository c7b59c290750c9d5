/*
 * Reads and writes one XML response element, FBBegehrenVerarbeitungResponse, as an object tree and
 * back. FBBegehrenVerarbeitungResponse_ELEM holds the child values; its decodeContent reads the
 * children in a fixed schema order from an XmlTextReader, and encodeContent writes them in that
 * same order. FBBegehrenVerarbeitungResponse_CC treats that element as the root of a whole
 * document: decodeDocument runs decode, then ELEM.decode, then decodeContent, and encodeDocument
 * runs the matching encode chain. Both directions pass down the codec's single _xbContext.
 * _FdbBegehrenVerarbeitungResponse supplies the namespace URI and prefix used when elements are
 * written.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbBegehrenVerarbeitungResponse {
	/// <summary>
	/// Holds the content of one response element. Required and optional children are kept in
	/// separate fields, each with its own presence rule.
	/// </summary>
	public class FBBegehrenVerarbeitungResponse_ELEM : com.objsys.xbinder.runtime.XBComplexType {

		/// <summary>
		/// Used by encode to decide whether an xsi:type attribute must be written.
		/// </summary>
		public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenVerarbeitungResponse", "FBBegehrenVerarbeitungResponse_ELEM");

		/// <summary>
		/// Set by decode before any content is read. When true, decodeContent does not look for
		/// children, falls into its final else branch and throws XBOccurrencesException, because
		/// FBErgebnis is required.
		/// </summary>
		protected bool elementEmpty;

		/// <summary>
		/// Expected child names, in schema order, indexed 0 to 7 by decodeContent. Index 0 has a
		/// different namespace from the rest. The Visualisierung group has no entry here; it is
		/// recognised by its own acceptsElem.
		/// </summary>
		protected static object[] particleInfo = new object[] {
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0", "FBErgebnis"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenVerarbeitungResponse", "Begehren"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenVerarbeitungResponse", "PruefsummeBegehren"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenVerarbeitungResponse", "PruefsummeAuszugPdf"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenVerarbeitungResponse", "PruefsummeAntrag"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenVerarbeitungResponse", "PruefsummeAuszug"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenVerarbeitungResponse", "AuszugPdf"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenVerarbeitungResponse", "ZusatzSprache")
			};

		/// <summary>
		/// Required child. A null here makes the getter and encodeContent throw, and decodeContent
		/// rejects content whose first element is not FBErgebnis.
		/// </summary>
		protected Garnodex.Services.ERV.External.VIVA.V4.ErvFdbErgebnis.FBErgebnis_ELEM fBErgebnis;

		/// <summary>
		/// Decoded bytes of the base64 text in Begehren. Presence is judged by null, with no
		/// separate flag.
		/// </summary>
		protected com.objsys.xbinder.runtime.XBByteArray begehren;

		/// <summary>
		/// For the string children, presence is tracked by the paired _set flag and not by null. A
		/// null passed to the setter still counts as set.
		/// </summary>
		protected string pruefsummeBegehren;

		protected bool _set_pruefsummeBegehren;

		protected string pruefsummeAuszugPdf;

		protected bool _set_pruefsummeAuszugPdf;

		protected string pruefsummeAntrag;

		protected bool _set_pruefsummeAntrag;

		protected string pruefsummeAuszug;

		protected bool _set_pruefsummeAuszug;

		/// <summary>
		/// Optional group of elements that sits between PruefsummeAuszug and AuszugPdf in the
		/// element order.
		/// </summary>
		protected Visualisierung_Grp_Group visualisierung_Grp;

		protected com.objsys.xbinder.runtime.XBByteArray auszugPdf;

		/// <summary>
		/// Repeating child. Lazily created by its accessors and always replaced by decodeContent.
		/// </summary>
		protected global::System.Collections.Generic.IList<FBBegehrenVerarbeitungResponse_ELEM_ZusatzSprache> zusatzSprache;

		/// <summary>
		/// Throws instead of returning null when the child is absent, so callers should check
		/// isSetFBErgebnis first.
		/// </summary>
		public Garnodex.Services.ERV.External.VIVA.V4.ErvFdbErgebnis.FBErgebnis_ELEM getFBErgebnis() {
			if ((object)fBErgebnis == null)
			{
				throw new com.objsys.xbinder.runtime.XBException("field fBErgebnis not set");
			}
			return fBErgebnis;
		}

		public bool isSetFBErgebnis() {
			return (object)fBErgebnis != null;
		}

		public void setFBErgebnis(Garnodex.Services.ERV.External.VIVA.V4.ErvFdbErgebnis.FBErgebnis_ELEM value) {
			fBErgebnis = value;
		}

		public Garnodex.Services.ERV.External.VIVA.V4.ErvFdbErgebnis.FBErgebnis_ELEM FBErgebnis {
			get {
				if ((object)fBErgebnis == null)
				{
					throw new com.objsys.xbinder.runtime.XBException("field fBErgebnis not set");
				}
				return fBErgebnis;
			}
			set {
				fBErgebnis = (Garnodex.Services.ERV.External.VIVA.V4.ErvFdbErgebnis.FBErgebnis_ELEM)value;
			}
		}

		public com.objsys.xbinder.runtime.XBByteArray getBegehren() {
			if ((object)begehren == null)
			{
				throw new com.objsys.xbinder.runtime.XBException("field begehren not set");
			}
			return begehren;
		}

		public bool isSetBegehren() {
			return (object)begehren != null;
		}

		public void setBegehren(com.objsys.xbinder.runtime.XBByteArray value) {
			begehren = value;
		}

		public com.objsys.xbinder.runtime.XBByteArray Begehren {
			get {
				if ((object)begehren == null)
				{
					throw new com.objsys.xbinder.runtime.XBException("field begehren not set");
				}
				return begehren;
			}
			set {
				begehren = (com.objsys.xbinder.runtime.XBByteArray)value;
			}
		}

		public string getPruefsummeBegehren() {
			if (!_set_pruefsummeBegehren)
			{
				throw new com.objsys.xbinder.runtime.XBException("field pruefsummeBegehren not set");
			}
			return pruefsummeBegehren;
		}

		public bool isSetPruefsummeBegehren() {
			return _set_pruefsummeBegehren;
		}

		public void setPruefsummeBegehren(string value) {
			pruefsummeBegehren = value;
			_set_pruefsummeBegehren = true;
		}

		/// <summary>
		/// Clears only the presence flag and leaves the old string in place. After this call, the
		/// getter throws and encodeContent leaves the element out.
		/// </summary>
		public void setPruefsummeBegehren() {
			_set_pruefsummeBegehren = false;
		}

		public string PruefsummeBegehren {
			get {
				if (!_set_pruefsummeBegehren)
				{
					throw new com.objsys.xbinder.runtime.XBException("field pruefsummeBegehren not set");
				}
				return pruefsummeBegehren;
			}
			set {
				pruefsummeBegehren = value;
				_set_pruefsummeBegehren = true;
			}
		}

		public string getPruefsummeAuszugPdf() {
			if (!_set_pruefsummeAuszugPdf)
			{
				throw new com.objsys.xbinder.runtime.XBException("field pruefsummeAuszugPdf not set");
			}
			return pruefsummeAuszugPdf;
		}

		public bool isSetPruefsummeAuszugPdf() {
			return _set_pruefsummeAuszugPdf;
		}

		public void setPruefsummeAuszugPdf(string value) {
			pruefsummeAuszugPdf = value;
			_set_pruefsummeAuszugPdf = true;
		}

		/// <summary>
		/// Unsets PruefsummeAuszugPdf the same way, by flag only.
		/// </summary>
		public void setPruefsummeAuszugPdf() {
			_set_pruefsummeAuszugPdf = false;
		}

		public string PruefsummeAuszugPdf {
			get {
				if (!_set_pruefsummeAuszugPdf)
				{
					throw new com.objsys.xbinder.runtime.XBException("field pruefsummeAuszugPdf not set");
				}
				return pruefsummeAuszugPdf;
			}
			set {
				pruefsummeAuszugPdf = value;
				_set_pruefsummeAuszugPdf = true;
			}
		}

		public string getPruefsummeAntrag() {
			if (!_set_pruefsummeAntrag)
			{
				throw new com.objsys.xbinder.runtime.XBException("field pruefsummeAntrag not set");
			}
			return pruefsummeAntrag;
		}

		public bool isSetPruefsummeAntrag() {
			return _set_pruefsummeAntrag;
		}

		public void setPruefsummeAntrag(string value) {
			pruefsummeAntrag = value;
			_set_pruefsummeAntrag = true;
		}

		/// <summary>
		/// Unsets PruefsummeAntrag by flag only, so it is no longer encoded.
		/// </summary>
		public void setPruefsummeAntrag() {
			_set_pruefsummeAntrag = false;
		}

		public string PruefsummeAntrag {
			get {
				if (!_set_pruefsummeAntrag)
				{
					throw new com.objsys.xbinder.runtime.XBException("field pruefsummeAntrag not set");
				}
				return pruefsummeAntrag;
			}
			set {
				pruefsummeAntrag = value;
				_set_pruefsummeAntrag = true;
			}
		}

		public string getPruefsummeAuszug() {
			if (!_set_pruefsummeAuszug)
			{
				throw new com.objsys.xbinder.runtime.XBException("field pruefsummeAuszug not set");
			}
			return pruefsummeAuszug;
		}

		public bool isSetPruefsummeAuszug() {
			return _set_pruefsummeAuszug;
		}

		public void setPruefsummeAuszug(string value) {
			pruefsummeAuszug = value;
			_set_pruefsummeAuszug = true;
		}

		/// <summary>
		/// Unsets PruefsummeAuszug by flag only. The stored string stays in the field.
		/// </summary>
		public void setPruefsummeAuszug() {
			_set_pruefsummeAuszug = false;
		}

		public string PruefsummeAuszug {
			get {
				if (!_set_pruefsummeAuszug)
				{
					throw new com.objsys.xbinder.runtime.XBException("field pruefsummeAuszug not set");
				}
				return pruefsummeAuszug;
			}
			set {
				pruefsummeAuszug = value;
				_set_pruefsummeAuszug = true;
			}
		}

		/// <summary>
		/// Throws when no group was decoded or assigned. Check with isSetVisualisierung_Grp first.
		/// </summary>
		public Visualisierung_Grp_Group getVisualisierung_Grp() {
			if (visualisierung_Grp == null)
			{
				throw new com.objsys.xbinder.runtime.XBException("field visualisierung_Grp not set");
			}
			return visualisierung_Grp;
		}

		public bool isSetVisualisierung_Grp() {
			return visualisierung_Grp != null;
		}

		public void setVisualisierung_Grp(Visualisierung_Grp_Group value) {
			visualisierung_Grp = value;
		}

		public Visualisierung_Grp_Group Visualisierung_Grp {
			get {
				if (visualisierung_Grp == null)
				{
					throw new com.objsys.xbinder.runtime.XBException("field visualisierung_Grp not set");
				}
				return visualisierung_Grp;
			}
			set {
				visualisierung_Grp = (Visualisierung_Grp_Group)value;
			}
		}

		/// <summary>
		/// Same null-based presence rule as Begehren. An absent AuszugPdf makes this throw.
		/// </summary>
		public com.objsys.xbinder.runtime.XBByteArray getAuszugPdf() {
			if ((object)auszugPdf == null)
			{
				throw new com.objsys.xbinder.runtime.XBException("field auszugPdf not set");
			}
			return auszugPdf;
		}

		public bool isSetAuszugPdf() {
			return (object)auszugPdf != null;
		}

		public void setAuszugPdf(com.objsys.xbinder.runtime.XBByteArray value) {
			auszugPdf = value;
		}

		public com.objsys.xbinder.runtime.XBByteArray AuszugPdf {
			get {
				if ((object)auszugPdf == null)
				{
					throw new com.objsys.xbinder.runtime.XBException("field auszugPdf not set");
				}
				return auszugPdf;
			}
			set {
				auszugPdf = (com.objsys.xbinder.runtime.XBByteArray)value;
			}
		}

		/// <summary>
		/// Creates an empty list on the first call. Merely reading the list makes
		/// isSetZusatzSprache return true afterwards.
		/// </summary>
		public global::System.Collections.Generic.IList<FBBegehrenVerarbeitungResponse_ELEM_ZusatzSprache> getZusatzSprache() {
			if (zusatzSprache == null)
			{
				zusatzSprache = new global::System.Collections.Generic.List<FBBegehrenVerarbeitungResponse_ELEM_ZusatzSprache>();
			}
			return zusatzSprache;
		}

		public bool isSetZusatzSprache() {
			return zusatzSprache != null;
		}

		/// <summary>
		/// Resetting to null is the only way to make isSetZusatzSprache false again. An empty list
		/// is still written as nothing by encodeContent.
		/// </summary>
		public void unsetZusatzSprache() {
			zusatzSprache = null;
		}

		/// <summary>
		/// Has no setter, so callers fill the list returned here in place.
		/// </summary>
		public global::System.Collections.Generic.IList<FBBegehrenVerarbeitungResponse_ELEM_ZusatzSprache> ZusatzSprache {
			get {
				if (zusatzSprache == null)
				{
					zusatzSprache = new global::System.Collections.Generic.List<FBBegehrenVerarbeitungResponse_ELEM_ZusatzSprache>();
				}
				return zusatzSprache;
			}
		}

		/// <summary>
		/// The attribute hooks are empty because this element declares no attributes. decodeAttr
		/// returns false for every name, and decode ignores that result, so stray attributes are
		/// dropped silently.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
		}

		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
			return false;
		}

		protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
		}

		/// <summary>
		/// Walks the children in schema order with one shared cursor, localName2 and namespaceURI2.
		/// Each optional step fires only when the current name matches, and otherwise falls through
		/// to the next step. Elements that are out of order are therefore never matched. For
		/// example, if PruefsummeAntrag comes before PruefsummeBegehren, slot 4 consumes
		/// PruefsummeAntrag, nothing later matches PruefsummeBegehren, and the check at the end
		/// throws. The method returns true only when an element is left over, which can happen only
		/// when decodeAllContent is false.
		/// </summary>
		protected virtual bool decodeContent(global::System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
			try
			{
				bool isStartElem2;
				if (elementEmpty)
				{
					isStartElem2 = false;
				}
				else
				{
					// Moves to the first child. The result is true when the reader rests on a
					// start element.
					isStartElem2 = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				}
				if (isStartElem2)
				{
					string localName2 = null;
					string namespaceURI2 = null;
					localName2 = reader.LocalName;
					namespaceURI2 = reader.NamespaceURI;
					// The first child must be FBErgebnis. Any other element raises
					// XBUnexpectedElementException here.
					if (isStartElem2 && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[0], namespaceURI2, localName2))
					{
						fBErgebnis = (Garnodex.Services.ERV.External.VIVA.V4.ErvFdbErgebnis.FBErgebnis_ELEM) new Garnodex.Services.ERV.External.VIVA.V4.ErvFdbErgebnis.FBErgebnis_ELEM();
						// Picks up schema-location attributes from the child before it is decoded.
						// The same step is repeated before every child below.
						xbContext.decodeSchemaLocationAttrs(reader);
						((Garnodex.Services.ERV.External.VIVA.V4.ErvFdbErgebnis.FBErgebnis_ELEM)fBErgebnis).decode(reader, xbContext, false, false);
						// After each child, the reader is advanced and the cached names are
						// refreshed, so that the next check compares against the element that
						// follows.
						isStartElem2 = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (isStartElem2)
						{
							localName2 = reader.LocalName;
							namespaceURI2 = reader.NamespaceURI;
						}
					}
					else
					{
						if (isStartElem2)
						{
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceURI2, localName2);
						}
						throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fBErgebnis");
					}

					if (isStartElem2 && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[1], namespaceURI2, localName2))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						// decoding particle #1
						string str1 = reader.ReadString();
						// Whitespace is collapsed as for an xs:base64Binary value before the text
						// is parsed into bytes.
						str1 = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(str1);
						begehren = com.objsys.xbinder.runtime.XBSimpleType.parseBase64Binary(str1, begehren);
						isStartElem2 = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (isStartElem2)
						{
							localName2 = reader.LocalName;
							namespaceURI2 = reader.NamespaceURI;
						}
					}
					if (isStartElem2 && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[2], namespaceURI2, localName2))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						// decoding particle #2
						string str1 = reader.ReadString();
						// Checksum strings are stored exactly as read, with no whitespace
						// collapsing, unlike the two binary fields.
						pruefsummeBegehren = str1;
						_set_pruefsummeBegehren = true;
						isStartElem2 = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (isStartElem2)
						{
							localName2 = reader.LocalName;
							namespaceURI2 = reader.NamespaceURI;
						}
					}
					if (isStartElem2 && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[3], namespaceURI2, localName2))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						// decoding particle #3
						string str1 = reader.ReadString();
						pruefsummeAuszugPdf = str1;
						_set_pruefsummeAuszugPdf = true;
						isStartElem2 = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (isStartElem2)
						{
							localName2 = reader.LocalName;
							namespaceURI2 = reader.NamespaceURI;
						}
					}
					if (isStartElem2 && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[4], namespaceURI2, localName2))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						// decoding particle #4
						string str1 = reader.ReadString();
						pruefsummeAntrag = str1;
						_set_pruefsummeAntrag = true;
						isStartElem2 = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (isStartElem2)
						{
							localName2 = reader.LocalName;
							namespaceURI2 = reader.NamespaceURI;
						}
					}
					if (isStartElem2 && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[5], namespaceURI2, localName2))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						// decoding particle #5
						string str1 = reader.ReadString();
						pruefsummeAuszug = str1;
						_set_pruefsummeAuszug = true;
						isStartElem2 = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (isStartElem2)
						{
							localName2 = reader.LocalName;
							namespaceURI2 = reader.NamespaceURI;
						}
					}
					// The group recognises its own first element. Its decode consumes the group's
					// elements itself.
					if (isStartElem2 && Visualisierung_Grp_Group.acceptsElem(namespaceURI2, localName2))
					{
						// decoding particle #6
						visualisierung_Grp = (Visualisierung_Grp_Group) new Visualisierung_Grp_Group();
						((Visualisierung_Grp_Group) visualisierung_Grp).decode(reader, xbContext);
						// After the group, the next position is tested with isEndContent rather
						// than by calling moveToContentElement again.
						isStartElem2 = !com.objsys.xbinder.runtime.XMLStreamHelper.isEndContent(reader);
						if (isStartElem2)
						{
							localName2 = reader.LocalName;
							namespaceURI2 = reader.NamespaceURI;
						}
					}

					if (isStartElem2 && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[6], namespaceURI2, localName2))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						// decoding particle #7
						string str1 = reader.ReadString();
						str1 = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(str1);
						// Decoded like Begehren: text is read, whitespace collapsed, then parsed
						// as base64.
						auszugPdf = com.objsys.xbinder.runtime.XBSimpleType.parseBase64Binary(str1, auszugPdf);
						isStartElem2 = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (isStartElem2)
						{
							localName2 = reader.LocalName;
							namespaceURI2 = reader.NamespaceURI;
						}
					}

					int ZusatzSpracheCounter = 0;
					// A fresh list replaces any earlier one on every decode that gets past
					// FBErgebnis. isSetZusatzSprache is therefore true afterwards, even when no
					// ZusatzSprache element appears.
					zusatzSprache = new global::System.Collections.Generic.List<FBBegehrenVerarbeitungResponse_ELEM_ZusatzSprache>();
					if (isStartElem2)
					{
						// Repeats for as many consecutive ZusatzSprache elements as are present.
						// No upper count is enforced.
						while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[7], namespaceURI2, localName2))
						{
							// decoding ZusatzSprache
							// decoding particle #8
							FBBegehrenVerarbeitungResponse_ELEM_ZusatzSprache localVar2 = new FBBegehrenVerarbeitungResponse_ELEM_ZusatzSprache();
							xbContext.decodeSchemaLocationAttrs(reader);
							localVar2.decode(reader, xbContext, false, false);
							zusatzSprache.Add(localVar2);

							ZusatzSpracheCounter++;
							isStartElem2 = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
							// Stops at the end of the content. Otherwise the names are refreshed
							// so the loop condition can test the next element.
							if (!isStartElem2)
							{
								break;
							}
							localName2 = reader.LocalName;
							namespaceURI2 = reader.NamespaceURI;
						}
					}
					// In full-content mode, any element still pending did not fit the schema
					// order, so it is rejected.
					if (decodeAllContent && isStartElem2)
					{
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					// Reached when there is no child at all, including the empty-element case
					// flagged by elementEmpty.
					throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
				}
				return isStartElem2;
			}
			catch (global::System.Xml.XmlException ex)
			{
				// Reader errors are wrapped so that callers need to catch only XBException.
				throw new com.objsys.xbinder.runtime.XBException(ex.ToString(), ex);
			}
		}

		/// <summary>
		/// Writes the children in exactly the order decodeContent expects them. Each optional child
		/// is written only when it is present by its own rule.
		/// </summary>
		protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
			// The check runs before anything is written, so a missing FBErgebnis leaves no partial
			// content.
			if ((object)fBErgebnis == null)
			{
				throw new com.objsys.xbinder.runtime.XBException("field fBErgebnis not set");
			}
			// FBErgebnis uses the ErvFdbErgebnis namespace constants. Every other child uses this
			// file's own namespace.
			encoder.encodeStartElement("FBErgebnis", global::Garnodex.Services.ERV.External.VIVA.V4.ErvFdbErgebnis._ErvFdbErgebnis.NS_URI, global::Garnodex.Services.ERV.External.VIVA.V4.ErvFdbErgebnis._ErvFdbErgebnis.NS_PREFIX);
			((Garnodex.Services.ERV.External.VIVA.V4.ErvFdbErgebnis.FBErgebnis_ELEM)fBErgebnis).encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			if ((object)begehren != null)
			{
				encoder.encodeStartElement("Begehren", _FdbBegehrenVerarbeitungResponse.NS_URI, _FdbBegehrenVerarbeitungResponse.NS_PREFIX);
				string str = com.objsys.xbinder.runtime.XBSimpleType.formatBase64BinaryToString(begehren);
				// Base64 output contains no XML special characters, so it is written without
				// escaping.
				encoder.encodeCharsNoEscaping(str);
				encoder.encodeEndElement();
			}
			if (_set_pruefsummeBegehren)
			{
				encoder.encodeStartElement("PruefsummeBegehren", _FdbBegehrenVerarbeitungResponse.NS_URI, _FdbBegehrenVerarbeitungResponse.NS_PREFIX);
				string str = pruefsummeBegehren;
				// Checksum text may contain any characters, so it goes through the escaping
				// writer.
				encoder.encodeChars(str);
				encoder.encodeEndElement();
			}
			if (_set_pruefsummeAuszugPdf)
			{
				encoder.encodeStartElement("PruefsummeAuszugPdf", _FdbBegehrenVerarbeitungResponse.NS_URI, _FdbBegehrenVerarbeitungResponse.NS_PREFIX);
				string str = pruefsummeAuszugPdf;
				encoder.encodeChars(str);
				encoder.encodeEndElement();
			}
			if (_set_pruefsummeAntrag)
			{
				encoder.encodeStartElement("PruefsummeAntrag", _FdbBegehrenVerarbeitungResponse.NS_URI, _FdbBegehrenVerarbeitungResponse.NS_PREFIX);
				string str = pruefsummeAntrag;
				encoder.encodeChars(str);
				encoder.encodeEndElement();
			}
			if (_set_pruefsummeAuszug)
			{
				encoder.encodeStartElement("PruefsummeAuszug", _FdbBegehrenVerarbeitungResponse.NS_URI, _FdbBegehrenVerarbeitungResponse.NS_PREFIX);
				string str = pruefsummeAuszug;
				encoder.encodeChars(str);
				encoder.encodeEndElement();
			}
			// The group writes its own elements directly, with no wrapper element around them.
			if (visualisierung_Grp != null)
			{
				((Visualisierung_Grp_Group) visualisierung_Grp).encode(encoder, xbContext);
			}
			if ((object)auszugPdf != null)
			{
				encoder.encodeStartElement("AuszugPdf", _FdbBegehrenVerarbeitungResponse.NS_URI, _FdbBegehrenVerarbeitungResponse.NS_PREFIX);
				string str = com.objsys.xbinder.runtime.XBSimpleType.formatBase64BinaryToString(auszugPdf);
				encoder.encodeCharsNoEscaping(str);
				encoder.encodeEndElement();
			}
			if (zusatzSprache != null)
			{
				// Each list item gets its own ZusatzSprache wrapper element. An empty list writes
				// nothing.
				foreach (var item in zusatzSprache)
				{
					encoder.encodeStartElement("ZusatzSprache", _FdbBegehrenVerarbeitungResponse.NS_URI, _FdbBegehrenVerarbeitungResponse.NS_PREFIX);
					((FBBegehrenVerarbeitungResponse_ELEM_ZusatzSprache)item).encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}

		/// <summary>
		/// Order matters here: namespaces first, then the empty check, then attributes, then the
		/// nil case, then the children. Content is decoded with decodeAllContent set to true, so
		/// any trailing element is an error.
		/// </summary>
		public virtual void decode(global::System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
			decodeNamespaces(reader);
			// Recorded while the reader is still on the element node, before the attribute loop
			// moves it onto attributes.
			elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
			// Decode all the Attributes.
			for (bool bMoreAttr = reader.MoveToFirstAttribute(); bMoreAttr; bMoreAttr = reader.MoveToNextAttribute()) {
				string attrText = reader.Value;
				string attrNs = reader.NamespaceURI;
				string attrLocal = reader.LocalName;
				string attrPrefix = reader.Prefix;
				// xsi and xmlns attributes are handled elsewhere, so only the remaining attributes
				// reach decodeAttr.
				if (!attrNs.Equals("http://www.w3.org/2001/XMLSchema-instance") && !attrNs.Equals("http://www.w3.org/2000/xmlns/")) {
					decodeAttr(attrLocal, attrNs, attrPrefix, attrText, null, xbContext);
				}
			}
			validateAttrs(null);
			// A nilled element must be empty. No content is read, so fBErgebnis stays null and the
			// getters throw.
			if (isNilled) {
				com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			decodeContent(reader, xbContext, true);
		}

		public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
			encodeNamespaces(encoder);
			// xsi:type is written only when the caller passes a declared type that differs from
			// XSD_TYPE. With null, as the codec passes, none is written.
			if ((!(elemDeclType == null)) && (!XSD_TYPE.equals(elemDeclType))) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// Writes xsi:nil="true" and skips encodeContent, so the required FBErgebnis is not
			// checked in this case.
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}

	}

	/// <summary>
	/// Document-level wrapper: the root element must be FBBegehrenVerarbeitungResponse, and nothing
	/// may follow it.
	/// </summary>
	public class FBBegehrenVerarbeitungResponse_CC : com.objsys.xbinder.runtime.XBDocumentCodec {

		protected bool elementEmpty;

		protected static object[] particleInfo = new object[] {
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenVerarbeitungResponse", "FBBegehrenVerarbeitungResponse")
			};

		/// <summary>
		/// The root's content. It must be set before encode and is filled by decode.
		/// </summary>
		protected FBBegehrenVerarbeitungResponse_ELEM fBBegehrenVerarbeitungResponse;

		public FBBegehrenVerarbeitungResponse_ELEM getFBBegehrenVerarbeitungResponse() {
			if ((object)fBBegehrenVerarbeitungResponse == null)
			{
				throw new com.objsys.xbinder.runtime.XBException("field fBBegehrenVerarbeitungResponse not set");
			}
			return fBBegehrenVerarbeitungResponse;
		}

		public bool isSetFBBegehrenVerarbeitungResponse() {
			return (object)fBBegehrenVerarbeitungResponse != null;
		}

		public void setFBBegehrenVerarbeitungResponse(FBBegehrenVerarbeitungResponse_ELEM value) {
			fBBegehrenVerarbeitungResponse = value;
		}

		public FBBegehrenVerarbeitungResponse_ELEM FBBegehrenVerarbeitungResponse {
			get {
				if ((object)fBBegehrenVerarbeitungResponse == null)
				{
					throw new com.objsys.xbinder.runtime.XBException("field fBBegehrenVerarbeitungResponse not set");
				}
				return fBBegehrenVerarbeitungResponse;
			}
			set {
				fBBegehrenVerarbeitungResponse = (FBBegehrenVerarbeitungResponse_ELEM)value;
			}
		}

		/// <summary>
		/// Uses this instance's own _xbContext. beginDocumentDecode is called first, to position
		/// the reader before decode inspects the current element name.
		/// </summary>
		public void decodeDocument(global::System.Xml.XmlTextReader reader) {
			com.objsys.xbinder.runtime.XMLStreamHelper.beginDocumentDecode(reader);
			decode(reader, _xbContext);
		}

		public void encodeDocument(com.objsys.xbinder.runtime.XBXmlEncoder encoder) {
			encoder.encodeStartDocument();
			encode(encoder, _xbContext);
		}

		/// <summary>
		/// Clears schema-location attributes first, so that values from an earlier decode with the
		/// same context do not carry over.
		/// </summary>
		public virtual void decode(global::System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext) {
			xbContext.clearSchemaLocationAttrs();
			try
			{
				string localName2 = null;
				string namespaceURI2 = null;
				localName2 = reader.LocalName;
				namespaceURI2 = reader.NamespaceURI;
				// The reader is assumed to be on a start element already, so the name test decides
				// alone.
				bool isStartElem2 = true;
				// A root with any other name or namespace is rejected with
				// XBUnexpectedElementException.
				if (isStartElem2 && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[0], namespaceURI2, localName2))
				{
					fBBegehrenVerarbeitungResponse = (FBBegehrenVerarbeitungResponse_ELEM) new FBBegehrenVerarbeitungResponse_ELEM();
					xbContext.decodeSchemaLocationAttrs(reader);
					((FBBegehrenVerarbeitungResponse_ELEM)fBBegehrenVerarbeitungResponse).decode(reader, xbContext, false, false);
					isStartElem2 = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				}
				else
				{
					if (isStartElem2)
					{
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceURI2, localName2);
					}
					throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fBBegehrenVerarbeitungResponse");
				}
				// A start element found after the root element is an error.
				if (isStartElem2)
				{
					throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			}
			catch (global::System.Xml.XmlException ex)
			{
				throw new com.objsys.xbinder.runtime.XBException(ex.ToString(), ex);
			}
		}

		/// <summary>
		/// Fails before writing anything when no root content has been set.
		/// </summary>
		public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
			if ((object)fBBegehrenVerarbeitungResponse == null)
			{
				throw new com.objsys.xbinder.runtime.XBException("field fBBegehrenVerarbeitungResponse not set");
			}
			encoder.encodeStartElement("FBBegehrenVerarbeitungResponse", _FdbBegehrenVerarbeitungResponse.NS_URI, _FdbBegehrenVerarbeitungResponse.NS_PREFIX);
			// Schema-location attributes held in the context are written on the root element,
			// right after its start tag.
			xbContext.encodeSchemaLocationAttrs(encoder);
			// Passes a null declared type, so the root never gets an xsi:type attribute.
			fBBegehrenVerarbeitungResponse.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}

		/// <summary>
		/// A single context shared by decodeDocument and encodeDocument on this codec instance, so
		/// schema-location data read by decode can be written again by encode.
		/// </summary>
		public com.objsys.xbinder.runtime.XBContext _xbContext = new com.objsys.xbinder.runtime.XBContext();

	}

	/// <summary>
	/// Holds the namespace constants used by the classes above.
	/// </summary>
	public class _FdbBegehrenVerarbeitungResponse {

		/// <summary>
		/// Prefix-to-URI table covering the related registry namespaces. The response namespace is
		/// the entry with the empty prefix.
		/// </summary>
		public static com.objsys.xbinder.runtime.XBXmlNamespace[] namespaceContext = new com.objsys.xbinder.runtime.XBXmlNamespace[] {
			new com.objsys.xbinder.runtime.XBXmlNamespace("fb", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugRequest"),
			new com.objsys.xbinder.runtime.XBXmlNamespace("fbAuszug", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse"),
			new com.objsys.xbinder.runtime.XBXmlNamespace("val", "ns://erv.justiz.gv.at/Fdb/V1_0"),
			new com.objsys.xbinder.runtime.XBXmlNamespace("fbAntrag", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU"),
			new com.objsys.xbinder.runtime.XBXmlNamespace("fbTypen", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen"),
			new com.objsys.xbinder.runtime.XBXmlNamespace("ns", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG"),
			new com.objsys.xbinder.runtime.XBXmlNamespace("ns1", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH"),
			new com.objsys.xbinder.runtime.XBXmlNamespace("ns2", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG"),
			new com.objsys.xbinder.runtime.XBXmlNamespace("ns3", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG"),
			new com.objsys.xbinder.runtime.XBXmlNamespace("ns4", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenEU"),
			new com.objsys.xbinder.runtime.XBXmlNamespace("ns5", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenFlexKapG"),
			new com.objsys.xbinder.runtime.XBXmlNamespace("ns6", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenGmbH"),
			new com.objsys.xbinder.runtime.XBXmlNamespace("ns7", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenKG"),
			new com.objsys.xbinder.runtime.XBXmlNamespace("ns8", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenOG"),
			new com.objsys.xbinder.runtime.XBXmlNamespace("", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenVerarbeitungResponse"),
			new com.objsys.xbinder.runtime.XBXmlNamespace("ns10", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen"),
			new com.objsys.xbinder.runtime.XBXmlNamespace("ns11", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellenRequest")
			};

		/// <summary>
		/// Namespace of the root and of every child except FBErgebnis.
		/// </summary>
		public static readonly string NS_URI = "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenVerarbeitungResponse";

		/// <summary>
		/// Prefix passed with NS_URI to every encodeStartElement call in this namespace.
		/// </summary>
		public static readonly string NS_PREFIX = "fb";

		public static com.objsys.xbinder.runtime.XBDoubleFormat defaultDoubleFmt = new com.objsys.xbinder.runtime.XBDoubleFormat();
	}
}
