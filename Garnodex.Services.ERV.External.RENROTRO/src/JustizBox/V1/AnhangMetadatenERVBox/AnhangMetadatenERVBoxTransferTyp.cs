/*
 * Maps one transfer element to and from XML. The element holds one or more
 * DateispezifischeMetadaten children, each an ERVBoxMetaDatenTyp, followed by exactly one
 * ERVBoxReferenz child held as an ERVBoxReferenzTyp. decode reads the start tag, records whether
 * the element is empty and passes non-schema attributes to decodeAttr, then hands the reader to
 * decodeContent, which walks the children in that fixed order and throws on a missing, misplaced
 * or extra element. encode and encodeContent do the reverse and refuse to write an empty list or a
 * missing reference. decode and decodeContent share elementEmpty, so decodeContent depends on
 * decode having set it first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.RENROTRO.JustizBox.V1.AnhangMetadatenERVBox
{
	public class AnhangMetadatenERVBoxTransferTyp: XBComplexType
	{
		/// <summary>
		/// Set by decode from the start tag before any content is read; when true, decodeContent
		/// skips reading and throws an occurrences error, since both children are required.
		/// </summary>
		protected bool elementEmpty;
		/// <summary>
		/// Null means unset; the getter and the property create an empty list on first access, so
		/// isSetDateispezifischeMetadaten turns true after any read through them.
		/// </summary>
		protected IList<Garnodex.Services.ERV.External.RENROTRO.JustizBox.V1.AnhangMetadatenERVBox.ERVBoxMetaDatenTyp> dateispezifischeMetadaten;
		protected Garnodex.Services.ERV.External.RENROTRO.JustizBox.V1.ERVBoxReferenz.ERVBoxReferenzTyp eRVBoxReferenz;

		/// <summary>
		/// The field itself is returned, so items added to the returned list are what encodeContent
		/// later writes.
		/// </summary>
		public IList<Garnodex.Services.ERV.External.RENROTRO.JustizBox.V1.AnhangMetadatenERVBox.ERVBoxMetaDatenTyp> getDateispezifischeMetadaten() {
			if (dateispezifischeMetadaten == null) {
				dateispezifischeMetadaten = new List<Garnodex.Services.ERV.External.RENROTRO.JustizBox.V1.AnhangMetadatenERVBox.ERVBoxMetaDatenTyp>();
				}
			return this.dateispezifischeMetadaten;
		}

		public bool isSetDateispezifischeMetadaten() {
			return this.dateispezifischeMetadaten != null;
		}

		/// <summary>
		/// After this, isSetDateispezifischeMetadaten is false until the list is read again, and
		/// encodeContent throws for the null list.
		/// </summary>
		public void unsetDateispezifischeMetadaten() {
			dateispezifischeMetadaten = null;
		}

		public IList<Garnodex.Services.ERV.External.RENROTRO.JustizBox.V1.AnhangMetadatenERVBox.ERVBoxMetaDatenTyp> DateispezifischeMetadaten {
			get {
				if (dateispezifischeMetadaten == null) {
					dateispezifischeMetadaten = new List<Garnodex.Services.ERV.External.RENROTRO.JustizBox.V1.AnhangMetadatenERVBox.ERVBoxMetaDatenTyp>();
					}
				return this.dateispezifischeMetadaten;
				}
			}

		/// <summary>
		/// Throws rather than returning null; call isSetERVBoxReferenz first to test without an
		/// exception.
		/// </summary>
		public Garnodex.Services.ERV.External.RENROTRO.JustizBox.V1.ERVBoxReferenz.ERVBoxReferenzTyp getERVBoxReferenz()
		{
			if (eRVBoxReferenz == null) {
				throw new XBException("field eRVBoxReferenz not set");
				}
			return this.eRVBoxReferenz;
		}

		public bool isSetERVBoxReferenz() {
			return this.eRVBoxReferenz != null;
		}
		public void setERVBoxReferenz(Garnodex.Services.ERV.External.RENROTRO.JustizBox.V1.ERVBoxReferenz.ERVBoxReferenzTyp value) {
			this.eRVBoxReferenz = value;
		}

		/// <summary>
		/// Reading throws while unset, and assigning null makes the field unset again.
		/// </summary>
		public Garnodex.Services.ERV.External.RENROTRO.JustizBox.V1.ERVBoxReferenz.ERVBoxReferenzTyp ERVBoxReferenz {
			get {
				if (eRVBoxReferenz == null) {
					throw new XBException("field eRVBoxReferenz not set");
					}
				return this.eRVBoxReferenz;
				}
			set {
				this.eRVBoxReferenz = value;
				}
			}

		/// <summary>
		/// No attributes are handled here: validateAttrs and encodeAttrs do nothing, and decodeAttr
		/// returns false for every attribute, a result decode does not check.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}
		protected virtual bool decodeAttr(string name

			, string ns

			, string prefix

			, string text

			, bool[] _attrPresenceFlags

			, XBContext xbContext)
		{
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder

			, XBContext xbContext)
		{
		}

		/// <summary>
		/// Schema type name; encode writes it as xsi:type only when a declared element type is
		/// given and differs from it.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(
			"http://erv.justiz.gv.at/ervuebermittlung_anhangmetadata/V1_0"
			, "AnhangMetadatenERVBoxTransferTyp");

		/// <summary>
		/// Expected child names in schema order: index 0 is the repeated metadata element and index
		/// 1 is the reference. decodeContent compares reader names against them.
		/// </summary>
		protected static object[] particleInfo = {
			new XBQualifiedName(
				"http://erv.justiz.gv.at/ervuebermittlung_anhangmetadata/V1_0"
				, "DateispezifischeMetadaten")

			, new XBQualifiedName(
				"http://erv.justiz.gv.at/ervuebermittlung_anhangmetadata/V1_0"
				, "ERVBoxReferenz")

		};

		/// <summary>
		/// Returns whether the reader still sits on an element after the reference. With
		/// decodeAllContent true that case throws instead, so true comes back only when
		/// decodeAllContent is false.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader  reader

			, XBContext xbContext

			, bool decodeAllContent)
		{
			try {
				bool elementRead;
				// An empty element has no children to move to, so reading is skipped and the
				// occurrences error at the end of the method is raised.
				if (elementEmpty) {
					elementRead = false;
					}
				else {
					elementRead = XMLStreamHelper.moveToContentElement(reader);
					}

				if (elementRead) {
					string localName = null;
					string nsURI = null;
					localName = reader.LocalName;
					nsURI = reader.NamespaceURI;

					int num_0 = 0;
					// Decoding replaces any list the object held before rather than appending to
					// it.
					this.dateispezifischeMetadaten = new List<Garnodex.Services.ERV.External.RENROTRO.JustizBox.V1.AnhangMetadatenERVBox.ERVBoxMetaDatenTyp>();
					if (elementRead) {
						// Consumes consecutive matching elements. Example: with three metadata
						// elements then the reference, the loop runs three times, num_0 ends at 3
						// and the reader stops on the reference.
						while (XBQualifiedName.namesMatch(
							(XBQualifiedName)particleInfo[0], nsURI, localName)) {

							Garnodex.Services.ERV.External.RENROTRO.JustizBox.V1.AnhangMetadatenERVBox.ERVBoxMetaDatenTyp item = new Garnodex.Services.ERV.External.RENROTRO.JustizBox.V1.AnhangMetadatenERVBox.ERVBoxMetaDatenTyp();
							xbContext.decodeSchemaLocationAttrs(reader);
							item.decode(reader, xbContext, false, false);
							dateispezifischeMetadaten.Add(item);
   							num_0 = num_0 + 1;
							// Moves on to the next start element after the item has decoded its
							// own element; when there is none, the loop ends.
							elementRead = XMLStreamHelper.moveToContentElement(reader);
							if (!elementRead) {
								break;
									}
		 					localName = reader.LocalName;
		 					nsURI = reader.NamespaceURI;
							}
						}
					// At least one metadata element is required; when the first child has another
					// name, the unexpected-element error reports that name.
					if (num_0 < 1 && !elementRead) {
							throw new XBOccurrencesException(num_0, "dateispezifischeMetadaten");
						}
					if (num_0 == 0 && elementRead) {
						throw new XBUnexpectedElementException(nsURI, localName);
						}

					// The reference must follow the last metadata element directly; if content
					// ends there instead, the error reports zero occurrences of eRVBoxReferenz.
					if (elementRead && XBQualifiedName.namesMatch(
						(XBQualifiedName)particleInfo[1], nsURI, localName)) {

						eRVBoxReferenz = new Garnodex.Services.ERV.External.RENROTRO.JustizBox.V1.ERVBoxReferenz.ERVBoxReferenzTyp();
						xbContext.decodeSchemaLocationAttrs(reader);
						eRVBoxReferenz.decode(reader, xbContext, false, false);
						elementRead = XMLStreamHelper.moveToContentElement(reader);
						}
					else {
						if (elementRead) {
							throw new XBUnexpectedElementException(
								nsURI, localName);
							}
						else {
							throw new XBOccurrencesException(
								0, "eRVBoxReferenz");
							}
						}

					// When the whole content is decoded, any element left after the reference is
					// an extra child of this element.
					if (decodeAllContent & elementRead) {
						throw new XBUnexpectedElementException(
							reader.NamespaceURI, reader.LocalName);
						}
					}
				else {
					throw new XBOccurrencesException(0);
					}
				return elementRead;
			}
			catch (XmlException exc) {
				// Reader-level XML errors are rethrown as XBException with the original as inner
				// exception, so callers handle one exception type.
				throw new XBException(exc.ToString(), exc);
			} 
		}

		protected virtual void encodeContent(XBXmlEncoder encoder

			, XBContext xbContext)
		{
			// At least one item is required; a null or empty list throws an occurrences error
			// carrying the count 0 before anything is written.
			if (dateispezifischeMetadaten == null || dateispezifischeMetadaten.Count < (1)) {
				throw new XBOccurrencesException(dateispezifischeMetadaten == null ? 0 : dateispezifischeMetadaten.Count);
			}
			if (dateispezifischeMetadaten != null) {
				// Each item gets its own DateispezifischeMetadaten start and end element, and the
				// item writes only what lies between them.
				foreach (Garnodex.Services.ERV.External.RENROTRO.JustizBox.V1.AnhangMetadatenERVBox.ERVBoxMetaDatenTyp dateispezifischeMetadaten__el in dateispezifischeMetadaten) {
					encoder.encodeStartElement("DateispezifischeMetadaten"

						, _AnhangMetadatenERVBox.NS_URI

						, _AnhangMetadatenERVBox.NS_PREFIX);
					dateispezifischeMetadaten__el.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			// Checked only after the list is written, so a missing reference throws after the
			// metadata elements have already gone to the encoder.
			if (eRVBoxReferenz == null) {
				throw new XBException("field eRVBoxReferenz not set");
				}
			encoder.encodeStartElement("ERVBoxReferenz"

				, _AnhangMetadatenERVBox.NS_URI

				, _AnhangMetadatenERVBox.NS_PREFIX);
			eRVBoxReferenz.encode(encoder

				, xbContext

				, null, false);
			encoder.encodeEndElement();
		}

		/// <summary>
		/// Expects the reader on this element's start tag. Namespaces and emptiness are read there
		/// before the attribute loop moves the reader onto the attributes.
		/// </summary>
		public virtual void decode(XmlTextReader  reader, 
			XBContext xbContext, bool isNilled, bool hasDefault) {
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

			bool attrFound = reader.MoveToFirstAttribute();
			while (attrFound) {
				string attrValue = reader.Value;
				string ns = reader.NamespaceURI;
				string name = reader.LocalName;

				string prefix = reader.Prefix;

				// Attributes in the XML Schema instance and xmlns namespaces are skipped, so
				// xsi:type, xsi:nil and namespace declarations never reach decodeAttr.
				if (ns.CompareTo(
					"http://www.w3.org/2001/XMLSchema-instance") != 0
					&& ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
					decodeAttr(name, ns, prefix, attrValue, null

						, xbContext);
					}
				attrFound = reader.MoveToNextAttribute();
				}

			validateAttrs(null);
			// A nilled element must have no content; decodeContent is not called, so the fields
			// keep their earlier values.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
				return;
				}

			decodeContent(

				reader, xbContext, true);
		}

		public virtual void encode(XBXmlEncoder encoder, 
			XBContext xbContext, 
			XBQualifiedName elemDeclType, bool ignoreContent) {
			encodeNamespaces(encoder);
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
				}
			encodeAttrs(encoder

				, xbContext);

			// With ignoreContent the element is marked xsi:nil="true" and no children are written,
			// so the required-child checks in encodeContent do not run.
			if (ignoreContent) {
				encoder.encodeAttr("nil", 
					"http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
				}
			encodeContent(encoder

				, xbContext);
		}
	}
}
