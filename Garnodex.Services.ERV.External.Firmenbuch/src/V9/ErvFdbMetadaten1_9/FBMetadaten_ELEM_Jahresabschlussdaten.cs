/*
 * Holds the three optional child elements of a Jahresabschlussdaten XML element and converts them
 * to and from XML through the XBinder runtime. decode reads namespaces and attributes, then
 * decodeContent reads the children in the fixed order Nachhaltigkeitsbericht,
 * CorpGovBerichtNotwendig, BerichtZahlungStaatlicheStellen, handing the two complex children to
 * their own decode methods. encode may write xsi:type or xsi:nil, then encodeContent writes only
 * the children that are set, in that same order. The two complex children count as set when
 * non-null, while the string child has its own flag, so its presence is tracked apart from its
 * value.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V9.ErvFdbMetadaten1_9
{
	/**
	 * Class FBMetadaten_ELEM_Jahresabschlussdaten
	**/
	public class FBMetadaten_ELEM_Jahresabschlussdaten : XBComplexType
	{
		/// <summary>
		/// Qualified schema type name; encode compares the declared element type with it to decide
		/// whether an xsi:type attribute is needed.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_9", "FBMetadaten_ELEM_Jahresabschlussdaten");

		/// <summary>
		/// Expected child names by position; decodeContent tests the current element against index
		/// 0, 1 and 2 in turn, so this order must match the order the schema requires.
		/// </summary>
		protected static object[] particleInfo = {
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_9", "Nachhaltigkeitsbericht"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_9", "CorpGovBerichtNotwendig"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_9", "BerichtZahlungStaatlicheStellen")
		};

		/// <summary>
		/// Set by decode before the attributes are read; when true, decodeContent treats the
		/// element as having no children and does not move the reader.
		/// </summary>
		protected bool elementEmpty;
		/// <summary>
		/// Null means absent: the getter throws, isSet reports false and encodeContent leaves the
		/// element out; passing null to the setter unsets it.
		/// </summary>
		protected FBMetadaten_ELEM_Jahresabschlussdaten_Nachhaltigkeitsbericht nachhaltigkeitsbericht = null;

		/// <summary>
		/// Throws XBException instead of returning null, so callers should check
		/// isSetNachhaltigkeitsbericht first.
		/// </summary>
		public FBMetadaten_ELEM_Jahresabschlussdaten_Nachhaltigkeitsbericht getNachhaltigkeitsbericht() {
			if (nachhaltigkeitsbericht == null) {
				throw new XBException("field nachhaltigkeitsbericht not set");
			}
			return nachhaltigkeitsbericht;
		}

		public bool isSetNachhaltigkeitsbericht() {
			return nachhaltigkeitsbericht != null;
		}

		public void setNachhaltigkeitsbericht(FBMetadaten_ELEM_Jahresabschlussdaten_Nachhaltigkeitsbericht value) {
			nachhaltigkeitsbericht = value;
		}

		/// <summary>
		/// Property form of the same get/set pair, with the same throw-when-unset behaviour.
		/// </summary>
		public FBMetadaten_ELEM_Jahresabschlussdaten_Nachhaltigkeitsbericht Nachhaltigkeitsbericht {
			set {
				nachhaltigkeitsbericht = value;
			}
			get {
				if (nachhaltigkeitsbericht == null) {
					throw new XBException("field nachhaltigkeitsbericht not set");
				}
				return nachhaltigkeitsbericht;
			}
		}

		/// <summary>
		/// Shared by decode and encode; the static constructor gives it the pattern [JN].
		/// </summary>
		private static XBPatternValidator corpGovBerichtNotwendig_patval = new XBPatternValidator();
		static FBMetadaten_ELEM_Jahresabschlussdaten() {
			corpGovBerichtNotwendig_patval.addPattern("[JN]");
		}

		protected string corpGovBerichtNotwendig;
		/// <summary>
		/// Presence flag kept apart from the string value; the getters, isSet and encodeContent
		/// read this flag, not the field.
		/// </summary>
		protected bool _set_corpGovBerichtNotwendig = false;

		public string getCorpGovBerichtNotwendig() {
			if (!_set_corpGovBerichtNotwendig) {
				throw new XBException("field corpGovBerichtNotwendig not set");
			}
			return corpGovBerichtNotwendig;
		}

		public bool isSetCorpGovBerichtNotwendig() {
			return _set_corpGovBerichtNotwendig;
		}

		public void setCorpGovBerichtNotwendig(string value) {
			corpGovBerichtNotwendig = value;
			_set_corpGovBerichtNotwendig = true;
		}

		/// <summary>
		/// The parameterless overload unsets the field by clearing the flag; the previous string
		/// stays stored but is no longer returned or encoded.
		/// </summary>
		public void setCorpGovBerichtNotwendig() {
			_set_corpGovBerichtNotwendig = false;
		}

		public string CorpGovBerichtNotwendig {
			set {
				corpGovBerichtNotwendig = value;
				_set_corpGovBerichtNotwendig = true;
			}
			get {
				if (!_set_corpGovBerichtNotwendig) {
					throw new XBException("field corpGovBerichtNotwendig not set");
				}
				return corpGovBerichtNotwendig;
			}
		}

		protected FBMetadaten_ELEM_Jahresabschlussdaten_BerichtZahlungStaatlicheStellen berichtZahlungStaatlicheStellen = null;

		public FBMetadaten_ELEM_Jahresabschlussdaten_BerichtZahlungStaatlicheStellen getBerichtZahlungStaatlicheStellen() {
			if (berichtZahlungStaatlicheStellen == null) {
				throw new XBException("field berichtZahlungStaatlicheStellen not set");
			}
			return berichtZahlungStaatlicheStellen;
		}

		public bool isSetBerichtZahlungStaatlicheStellen() {
			return berichtZahlungStaatlicheStellen != null;
		}

		public void setBerichtZahlungStaatlicheStellen(FBMetadaten_ELEM_Jahresabschlussdaten_BerichtZahlungStaatlicheStellen value) {
			berichtZahlungStaatlicheStellen = value;
		}

		public FBMetadaten_ELEM_Jahresabschlussdaten_BerichtZahlungStaatlicheStellen BerichtZahlungStaatlicheStellen {
			set {
				berichtZahlungStaatlicheStellen = value;
			}
			get {
				if (berichtZahlungStaatlicheStellen == null) {
					throw new XBException("field berichtZahlungStaatlicheStellen not set");
				}
				return berichtZahlungStaatlicheStellen;
			}
		}


		/// <summary>
		/// No attributes are declared, so attribute validation and encoding do nothing, and
		/// decodeAttr returns false for every attribute.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
		}

		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
		}

		/// <summary>
		/// Returns whether the reader still sits on an unconsumed element after the known children;
		/// when decodeAllContent is true, such a leftover raises XBUnexpectedElementException
		/// instead. Each child is optional, so a name that does not match just falls through to the
		/// next test.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
			try {
				bool moreContent;

				if (elementEmpty) {
					moreContent = false;
				}
				else {
					moreContent = XMLStreamHelper.moveToContentElement(reader);
				}
				if (moreContent) {
					string localName = null;
					string nsURI = null;
					localName = reader.LocalName;
					nsURI = reader.NamespaceURI;
					// Each matched child moves the reader on and refreshes localName and nsURI, so
					// the next test sees the following sibling; a name that does not match is kept
					// for the next test.
					if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, localName)) {
						nachhaltigkeitsbericht = new FBMetadaten_ELEM_Jahresabschlussdaten_Nachhaltigkeitsbericht();
						xbContext.decodeSchemaLocationAttrs(reader);
						nachhaltigkeitsbericht.decode(reader, xbContext, false, false);
						moreContent = XMLStreamHelper.moveToContentElement(reader);
						if (moreContent) {
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					}
					if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsURI, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						// The text is checked against the pattern, stored, and only then checked
						// for length, so a length failure throws after the field is overwritten
						// but before the flag is set.
						string text = reader.ReadString();
						corpGovBerichtNotwendig_patval.validate(text);
						corpGovBerichtNotwendig = text;
					// Text longer than one character, for example two characters, throws
					// XBLengthVioException carrying length 2.
					if (corpGovBerichtNotwendig.Length > 1) {
						throw new XBLengthVioException(corpGovBerichtNotwendig.Length);
					}
						_set_corpGovBerichtNotwendig = true;
						moreContent = XMLStreamHelper.moveToContentElement(reader);
						if (moreContent) {
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					}
					if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], nsURI, localName)) {
						berichtZahlungStaatlicheStellen = new FBMetadaten_ELEM_Jahresabschlussdaten_BerichtZahlungStaatlicheStellen();
						xbContext.decodeSchemaLocationAttrs(reader);
						berichtZahlungStaatlicheStellen.decode(reader, xbContext, false, false);
						moreContent = XMLStreamHelper.moveToContentElement(reader);
					}
					
					// Catches out-of-order input: if CorpGovBerichtNotwendig comes before
					// Nachhaltigkeitsbericht, the second test consumes it, the third test fails on
					// Nachhaltigkeitsbericht, moreContent stays true and the exception names that
					// element.
					if (decodeAllContent & moreContent) {
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
					return moreContent;
				}
				return moreContent;
			}
			catch (XmlException ex) {
				throw new XBException(ex.ToString(), ex);
			}
		}

		/// <summary>
		/// Writes the children in schema order and skips unset ones; the string child is checked
		/// again for length and pattern after its start element is written, so an invalid value
		/// stored through the setter throws partway through the output.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
			if (nachhaltigkeitsbericht != null) {
				encoder.encodeStartElement("Nachhaltigkeitsbericht", _ErvFdbMetadaten1_9.NS_URI, _ErvFdbMetadaten1_9.NS_PREFIX);
				nachhaltigkeitsbericht.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (_set_corpGovBerichtNotwendig) {
				encoder.encodeStartElement("CorpGovBerichtNotwendig", _ErvFdbMetadaten1_9.NS_URI, _ErvFdbMetadaten1_9.NS_PREFIX);
				if (corpGovBerichtNotwendig.Length > 1) {
					throw new XBLengthVioException(corpGovBerichtNotwendig.Length);
				}
				string text = corpGovBerichtNotwendig;
				corpGovBerichtNotwendig_patval.validate(text);
				encoder.encodeChars(text);
				encoder.encodeEndElement();
			}
			if (berichtZahlungStaatlicheStellen != null) {
				encoder.encodeStartElement("BerichtZahlungStaatlicheStellen", _ErvFdbMetadaten1_9.NS_URI, _ErvFdbMetadaten1_9.NS_PREFIX);
				berichtZahlungStaatlicheStellen.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
		}

		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
			base.decodeNamespaces(reader);
			// Captured before the attribute loop and read later by decodeContent.
			this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			bool hasAttrs = reader.MoveToFirstAttribute();
			while (hasAttrs) {
				string text = reader.Value;
				string ns = reader.NamespaceURI;
				string name = reader.LocalName;
				string prefix = reader.Prefix;
				// Attributes in the XML Schema instance and xmlns namespaces are skipped, because
				// namespace declarations are read by decodeNamespaces and nil arrives as isNilled;
				// all other attributes go to decodeAttr.
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
					decodeAttr(name, ns, prefix, text, null, xbContext);
				}
				hasAttrs = reader.MoveToNextAttribute();
			}
			validateAttrs(null);
			// A nilled element must have no content; assertEmptyElement checks this and no
			// children are decoded.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			// Passing true makes any element left after the three known children an error.
			decodeContent(reader, xbContext, true);
		}

		/// <summary>
		/// Writes xsi:type only when a declared type is given and differs from XSD_TYPE. When
		/// ignoreContent is true it writes xsi:nil="true" and no children. Attributes are written
		/// before any child start element.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
			base.encodeNamespaces(encoder);
			if (elemDeclType != null) {
				if (!XSD_TYPE.equals(elemDeclType)) {
					encoder.encodeXsiType(XSD_TYPE);
				}
			}
			encodeAttrs(encoder, xbContext);
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}
	}
}
