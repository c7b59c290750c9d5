/*
 * Maps one XML element of the Fdb/Ausgang/V1_3 namespace to fields and back. decode reads the
 * attributes, then decodeContent reads the child elements in a fixed order; encode writes them
 * back through encodeContent in the same order. The children are an optional Bezug string, one or
 * more EingabeMessageId strings, and the required Firmenbuchnummer, Aktenzeichen and
 * Dienststellendaten objects, each of which decodes and encodes its own subtree. The getters share
 * their fields with this codec and throw XBException rather than return an unset value.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbAusgang
{
	public class AktenzeichenRueckmeldungTyp : XBComplexType
	{
		public static readonly XBQualifiedName XSD_TYPE = 
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", 
				"AktenzeichenRueckmeldungTyp");

		/// <summary>
		/// Child element names in schema order; decodeContent matches them by index 0 to 4, so
		/// reordering this array changes which field each element is read into.
		/// </summary>
		protected static object[] particleInfo = 
		{
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", 
				"Bezug"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", 
				"EingabeMessageId"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", 
				"Firmenbuchnummer"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", 
				"Aktenzeichen"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", 
				"Dienststellendaten")};

		/// <summary>
		/// Set by decode before decodeContent runs; when true there are no children, and
		/// decodeContent throws XBOccurrencesException because at least one child is required.
		/// </summary>
		protected bool elementEmpty;
		protected string bezug;
		/// <summary>
		/// A separate flag because bezug is a string: a null value can still count as set, and
		/// encodeContent writes Bezug only when this flag is true.
		/// </summary>
		protected bool _set_bezug;
		/// <summary>
		/// Null means unset; the getter and the property create an empty list on first access,
		/// after which isSetEingabeMessageId returns true even with no items.
		/// </summary>
		protected IList<string> eingabeMessageId;
		protected FirmenbuchnummerTyp firmenbuchnummer;
		protected AktenzeichenTyp aktenzeichen;
		protected GerichtsdatenTyp dienststellendaten;

		public string getBezug() {
			if (!_set_bezug) {
				throw new XBException("field bezug not set");
			}
			return bezug;
		}


		public bool isSetBezug() {
			return (_set_bezug);
		}


		public void setBezug(string value) {
			bezug = value;
			_set_bezug = true;
		}


		/// <summary>
		/// Clears only the flag and keeps the stored string, so getBezug throws afterwards and
		/// encodeContent omits Bezug.
		/// </summary>
		public void setBezug() {
			_set_bezug = false;
		}

		public string Bezug {
			get {
				if (!_set_bezug) {
					throw new XBException("field bezug not set");
				}
				return bezug;
			}

			set {
				bezug = value;
				_set_bezug = true;
			}
		}

		/// <summary>
		/// Returns the live list, so callers add items to it directly; encodeContent needs at least
		/// one item.
		/// </summary>
		public IList<string> getEingabeMessageId() {
			if (eingabeMessageId == null) {
				eingabeMessageId = new List<string>();
			}
			return eingabeMessageId;
		}


		public bool isSetEingabeMessageId() {
			return (eingabeMessageId != null);
		}


		public void unsetEingabeMessageId() {
			eingabeMessageId = null;
		}

		public IList<string> EingabeMessageId {
			get {
				if (eingabeMessageId == null) {
					eingabeMessageId = new List<string>();
				}
				return eingabeMessageId;
			}
		}

		public FirmenbuchnummerTyp getFirmenbuchnummer() {
			if (firmenbuchnummer == null) {
				throw new XBException(
					"field firmenbuchnummer not set");
			}
			return firmenbuchnummer;
		}


		public bool isSetFirmenbuchnummer() {
			return (firmenbuchnummer != null);
		}


		public void setFirmenbuchnummer(FirmenbuchnummerTyp value) {
			firmenbuchnummer = value;
		}

		public FirmenbuchnummerTyp Firmenbuchnummer {
			get {
				if (firmenbuchnummer == null) {
					throw new XBException(
						"field firmenbuchnummer not set");
				}
				return firmenbuchnummer;
			}

			set {
				firmenbuchnummer = value;
			}
		}

		public AktenzeichenTyp getAktenzeichen() {
			if (aktenzeichen == null) {
				throw new XBException("field aktenzeichen not set");
			}
			return aktenzeichen;
		}


		public bool isSetAktenzeichen() {
			return (aktenzeichen != null);
		}


		public void setAktenzeichen(AktenzeichenTyp value) {
			aktenzeichen = value;
		}

		public AktenzeichenTyp Aktenzeichen {
			get {
				if (aktenzeichen == null) {
					throw new XBException("field aktenzeichen not set");
				}
				return aktenzeichen;
			}

			set {
				aktenzeichen = value;
			}
		}

		public GerichtsdatenTyp getDienststellendaten() {
			if (dienststellendaten == null) {
				throw new XBException(
					"field dienststellendaten not set");
			}
			return dienststellendaten;
		}


		public bool isSetDienststellendaten() {
			return (dienststellendaten != null);
		}


		public void setDienststellendaten(GerichtsdatenTyp value) {
			dienststellendaten = value;
		}

		public GerichtsdatenTyp Dienststellendaten {
			get {
				if (dienststellendaten == null) {
					throw new XBException(
						"field dienststellendaten not set");
				}
				return dienststellendaten;
			}

			set {
				dienststellendaten = value;
			}
		}

		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
		}

		protected virtual bool decodeAttr(String name, String ns,
			String prefix, String text, bool[] _attrPresenceFlags,
			XBContext xbContext) {
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder,
			XBContext xbContext) {
		}

		/// <summary>
		/// Reads the children in particleInfo order and returns whether the reader still stands on
		/// an element. Trace: Bezug, two EingabeMessageId, Firmenbuchnummer, Aktenzeichen,
		/// Dienststellendaten gives a two-item list and returns false; if Aktenzeichen directly
		/// follows the EingabeMessageId run, the Firmenbuchnummer check throws
		/// XBUnexpectedElementException naming Aktenzeichen.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader,
			XBContext xbContext, bool decodeAllContent) {
			try {
				bool hasMore;
				if (elementEmpty) {
					hasMore = false;
				} else {
					hasMore = XMLStreamHelper.moveToContentElement(reader);
				}

				if (hasMore) {
					String localName = null, ns = null;
					localName = reader.LocalName;
					ns = reader.NamespaceURI;

					// Bezug is optional; if the first child has another name it is left for the
					// list loop, and _set_bezug keeps its earlier value.
					if (hasMore && XBQualifiedName.namesMatch(
						(XBQualifiedName) particleInfo[0], ns, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						String tmpBezug = reader.ReadString();
						bezug = BezugTyp.decode(tmpBezug, xbContext);
						_set_bezug = true;

						hasMore = XMLStreamHelper.moveToContentElement(
							reader);
						if (hasMore) {
							localName = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					}
					int count_eingabeMessageId = 0;
					// The list is replaced on every decode, so items added earlier by callers or
					// by a previous decode are dropped.
					eingabeMessageId = new List<string>();
					if (hasMore) {
						// Consumes consecutive EingabeMessageId elements, refreshing localName and
						// ns after each one so the loop and the next check see the following
						// element.
						while (XBQualifiedName.namesMatch(
							(XBQualifiedName) particleInfo[1], ns, localName)) {
							xbContext.decodeSchemaLocationAttrs(reader);
							String tmpEingabeMessageId = reader.ReadString();
							string item;
							item = EingabeMessageIdTyp.decode(
								tmpEingabeMessageId, xbContext);
							eingabeMessageId.Add(item);
							++count_eingabeMessageId;

							hasMore = XMLStreamHelper.moveToContentElement(
								reader);
							if (!hasMore) {
								break;
							}
							localName = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					}
					// An empty run gives an occurrence count of 0 if the content has ended, and an
					// unexpected-element error if another child stands there instead.
					if (count_eingabeMessageId < 1 && !hasMore) {
						throw new XBOccurrencesException(
							count_eingabeMessageId, "eingabeMessageId");
					}
					if (count_eingabeMessageId == 0 && hasMore) {
						throw new XBUnexpectedElementException(ns, localName);
					}
					// From here each required element either matches and advances the reader or
					// throws: an unexpected element if something else is there, an occurrence
					// error if the content has ended.
					if (hasMore && XBQualifiedName.namesMatch(
						(XBQualifiedName) particleInfo[2], ns, localName)) {
						firmenbuchnummer = new FirmenbuchnummerTyp();
						xbContext.decodeSchemaLocationAttrs(reader);
						firmenbuchnummer.decode(reader, xbContext,
							false, false);

						hasMore = XMLStreamHelper.moveToContentElement(
							reader);
						if (hasMore) {
							localName = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					} else {
						if (hasMore) {
							throw new XBUnexpectedElementException(ns,
								localName);
						} else
							throw new XBOccurrencesException(0,
								"firmenbuchnummer");
					}
					if (hasMore && XBQualifiedName.namesMatch(
						(XBQualifiedName) particleInfo[3], ns, localName)) {
						aktenzeichen = new AktenzeichenTyp();
						xbContext.decodeSchemaLocationAttrs(reader);
						aktenzeichen.decode(reader, xbContext,
							false, false);

						hasMore = XMLStreamHelper.moveToContentElement(
							reader);
						if (hasMore) {
							localName = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					} else {
						if (hasMore) {
							throw new XBUnexpectedElementException(ns,
								localName);
						} else
							throw new XBOccurrencesException(0,
								"aktenzeichen");
					}
					if (hasMore && XBQualifiedName.namesMatch(
						(XBQualifiedName) particleInfo[4], ns, localName)) {
						dienststellendaten = new GerichtsdatenTyp();
						xbContext.decodeSchemaLocationAttrs(reader);
						dienststellendaten.decode(reader, xbContext,
							false, false);

						hasMore = XMLStreamHelper.moveToContentElement(
							reader);
					} else {
						if (hasMore) {
							throw new XBUnexpectedElementException(ns,
								localName);
						} else
							throw new XBOccurrencesException(0,
								"dienststellendaten");
					}
					// localName and ns are not refreshed after Dienststellendaten, so any trailing
					// element is reported with the reader's own names.
					if (decodeAllContent && hasMore) {
						throw new XBUnexpectedElementException(
							reader.NamespaceURI, reader.LocalName);
					}
				} else {
					throw new XBOccurrencesException(0);
				}
				return hasMore;
			} catch (XmlException xe) {
				throw new XBException(xe.ToString(), xe);
			}
		}

		/// <summary>
		/// Checks each required field only when it reaches that field, so the elements before a
		/// missing one have already been written to the encoder when the exception is thrown.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder,
			XBContext xbContext) {
			if (_set_bezug) {
				encoder.encodeStartElement("Bezug",
					_ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
				String tmp = BezugTyp.encode(bezug, xbContext);
				encoder.encodeChars(tmp);
				encoder.encodeEndElement();
			}
			if (eingabeMessageId == null || eingabeMessageId.Count < 1) {
				throw new XBOccurrencesException(
					eingabeMessageId == null ? 0 : eingabeMessageId.Count);
			}
			if (eingabeMessageId != null) {
				foreach (var tmpValue in eingabeMessageId) {
					encoder.encodeStartElement("EingabeMessageId",
						_ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
					string tmpValue2 = EingabeMessageIdTyp.encode(tmpValue,
						xbContext);
					encoder.encodeChars(tmpValue2);
					encoder.encodeEndElement();
				}
			}
			if (firmenbuchnummer == null) {
				throw new XBException("field firmenbuchnummer not set");
			}
			encoder.encodeStartElement("Firmenbuchnummer",
				_ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			firmenbuchnummer.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			if (aktenzeichen == null) {
				throw new XBException("field aktenzeichen not set");
			}
			encoder.encodeStartElement("Aktenzeichen",
				_ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			aktenzeichen.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			if (dienststellendaten == null) {
				throw new XBException(
					"field dienststellendaten not set");
			}
			encoder.encodeStartElement("Dienststellendaten",
				_ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			dienststellendaten.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}

		/// <summary>
		/// The namespaces and the empty-element flag are read before the reader moves onto
		/// attributes. xsi and xmlns attributes are skipped; every other attribute goes to
		/// decodeAttr, which in this class returns false for all of them.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext,
			bool isNilled, bool hasDefault) {
			base.decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

			bool hasMore = reader.MoveToFirstAttribute();
			while (hasMore) {
				String valueStr = reader.Value;
				String ns = reader.NamespaceURI;
				String localName = reader.LocalName;
				String prefix = reader.Prefix;
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") ==
					0 || ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {
					hasMore = reader.MoveToNextAttribute();
					continue;
				}

				decodeAttr(localName, ns, prefix, valueStr, null,
					xbContext);
				hasMore = reader.MoveToNextAttribute();
			}
			validateAttrs(null);

			// A nilled element must be empty; its content is not decoded and the fields keep their
			// current values.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			decodeContent(reader, xbContext, true);
		}

		/// <summary>
		/// Adds xsi:type only when a declared type is given and differs from XSD_TYPE, then either
		/// writes xsi:nil="true" without children or writes the children.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
			XBQualifiedName elemDeclType, bool ignoreContent) {
			base.encodeNamespaces(encoder);
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if (ignoreContent) {
				encoder.encodeAttr("nil",
					"http://www.w3.org/2001/XMLSchema-instance", "xsi",
					"true");
				return;
			}
			encodeContent(encoder, xbContext);
		}

		public AktenzeichenRueckmeldungTyp()
		{
		}
	}
}
