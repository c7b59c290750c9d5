/*
 * Models ZahlungTyp, which extends Zustellstueckdaten with a required Verzeichniszahl, an optional
 * Einziehung and a list of zero or more Kosten elements. Decoding reads the base content first and
 * then these children strictly in that order, matching each against the qualified names in
 * particleInfo. Encoding mirrors the order: base content, then Verzeichniszahl, Einziehung if set,
 * and each Kosten entry. Getters for the single children throw when the field is unset, while the
 * Kosten accessors create an empty list on demand.
 */
using com.objsys.xbinder.runtime;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Xml;

namespace Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbAusgang
{
	public class ZahlungTyp: Zustellstueckdaten
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3","ZahlungTyp");
		protected VerzeichniszahlTyp verzeichniszahl;
		protected EinziehungTyp einziehung;
		/// <summary>
		/// Null means no list exists yet. It is distinct from an empty list for isSetKosten, but
		/// both encode to no Kosten elements.
		/// </summary>
		protected IList<KostenTyp> kosten;
		/// <summary>
		/// Indexes 0, 1 and 2 are Verzeichniszahl, Einziehung and Kosten, the order in which
		/// decodeContent expects them.
		/// </summary>
		protected static Object[] particleInfo = {new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Verzeichniszahl"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Einziehung"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Kosten")};
		public VerzeichniszahlTyp getVerzeichniszahl()
		{
			if (verzeichniszahl == null)
			{
				throw new XBException("field verzeichniszahl not set");
			}
			return verzeichniszahl;
		}

		public Boolean isSetVerzeichniszahl()
		{
			return verzeichniszahl != null;
		}

		public void setVerzeichniszahl(VerzeichniszahlTyp value)
		{
			verzeichniszahl = value;
		}

		public VerzeichniszahlTyp Verzeichniszahl
		{
			get
			{
				if (verzeichniszahl == null)
				{
					throw new XBException("field verzeichniszahl not set");
				}
				return verzeichniszahl;
			}
			set
			{
				verzeichniszahl = value;
			}
		}

		public EinziehungTyp getEinziehung()
		{
			if (einziehung == null)
			{
				throw new XBException("field einziehung not set");
			}
			return einziehung;
		}

		public Boolean isSetEinziehung()
		{
			return einziehung != null;
		}

		public void setEinziehung(EinziehungTyp value)
		{
			einziehung = value;
		}

		public EinziehungTyp Einziehung
		{
			get
			{
				if (einziehung == null)
				{
					throw new XBException("field einziehung not set");
				}
				return einziehung;
			}
			set
			{
				einziehung = value;
			}
		}

		/// <summary>
		/// Creates and stores an empty list on first call, so isSetKosten returns true afterwards
		/// even if nothing is added.
		/// </summary>
		public IList<KostenTyp> getKosten()
		{
			if (kosten == null)
			{
				kosten = new List<KostenTyp>();
			}
			return kosten;
		}

		public Boolean isSetKosten()
		{
			return kosten != null;
		}

		/// <summary>
		/// Resets the list to null; encodeContent then writes no Kosten elements.
		/// </summary>
		public void unsetKosten()
		{
			kosten = null;
		}

		/// <summary>
		/// Has no setter, so callers fill the list through the returned IList.
		/// </summary>
		public IList<KostenTyp> Kosten
		{
			get
			{
				if (kosten == null)
				{
					kosten = new List<KostenTyp>();
				}
				return kosten;
			}
		}

		protected override void validateAttrs(Boolean[] _attrPresenceFlags)
		{
			base.validateAttrs(_attrPresenceFlags);
		}

		protected override bool decodeAttr(String name, String ns, String prefix, String text, Boolean[] _attrPresenceFlags, XBContext xbContext)
		{
			if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext))
			{
			}
			else
			{
				return false;
			}
			return true;
		}

		protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
			base.encodeAttrs(encoder, xbContext);
		}

		/// <summary>
		/// Returns true when content is still left after the Kosten run; with decodeAllContent set,
		/// that leftover raises XBUnexpectedElementException instead.
		/// </summary>
		protected override bool decodeContent(XmlTextReader reader, XBContext xbContext, Boolean decodeAllContent)
		{
			try
			{
				// The base must leave the reader on a following element; if it reports no more
				// content, the required Verzeichniszahl is missing and XBOccurrencesException
				// TOO_FEW is thrown below.
				Boolean _haveContent = base.decodeContent(reader, xbContext, false);
				if (_haveContent)
				{
					String localName = null;
					String namespaceURI = null;
					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;
					if (_haveContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))
					{
						verzeichniszahl = new VerzeichniszahlTyp();
						xbContext.decodeSchemaLocationAttrs(reader);
						verzeichniszahl.decode(reader, xbContext, false, false);
						// The local name and namespace are refreshed after each child so the next
						// match tests the element now under the reader.
						_haveContent = XMLStreamHelper.moveToContentElement(reader);
						if (_haveContent)
						{
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					else
					{
						// Any other element in first position is rejected, since Verzeichniszahl
						// must come first.
						if (_haveContent)
						{
							throw new XBUnexpectedElementException(namespaceURI, localName);
						}
						else
						{
							throw new XBOccurrencesException(XBOccurrencesException.TOO_FEW, "verzeichniszahl");
						}
					}
					// Einziehung is optional; if the next element has another name, the field
					// keeps its prior value and the same element is tried as Kosten.
					if (_haveContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName))
					{
						einziehung = new EinziehungTyp();
						xbContext.decodeSchemaLocationAttrs(reader);
						einziehung.decode(reader, xbContext, false, false);
						_haveContent = XMLStreamHelper.moveToContentElement(reader);
						if (_haveContent)
						{
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					Int32 kostenIndex = 0;
					// Always replaced with a new list, so decoding clears Kosten from an earlier
					// decode even when none follow.
					kosten = new List<KostenTyp>();
					if (_haveContent)
					{
						// Consumes consecutive Kosten elements. The loop stops at the first
						// element with another name, or breaks when no content remains; for
						// example, three Kosten followed by the end of the content adds three
						// entries and leaves _haveContent false.
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], namespaceURI, localName))
						{
							KostenTyp kostenDoc = new KostenTyp();
							xbContext.decodeSchemaLocationAttrs(reader);
							kostenDoc.decode(reader, xbContext, false, false);
							kosten.Add(kostenDoc);
							kostenIndex++;
							_haveContent = XMLStreamHelper.moveToContentElement(reader);
							if (!_haveContent)
								break;
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					// With decodeAllContent, an element left after the Kosten run is unexpected,
					// for example a second Verzeichniszahl.
					if (decodeAllContent && _haveContent)
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					throw new XBOccurrencesException(XBOccurrencesException.TOO_FEW);
				}
				return _haveContent;
			}
			catch (XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// The base content is written first, keeping the order decodeContent expects when the
		/// output is read back.
		/// </summary>
		protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			base.encodeContent(encoder, xbContext);
			// Verzeichniszahl is required; without it, encoding stops with XBException after the
			// base content has already been written.
			if (verzeichniszahl == null)
			{
				throw new XBException("field verzeichniszahl not set");
			}
			encoder.encodeStartElement("Verzeichniszahl", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			verzeichniszahl.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			if (einziehung != null)
			{
				encoder.encodeStartElement("Einziehung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
				einziehung.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			// A null list and an empty list both write no Kosten elements; each entry is wrapped
			// in its own Kosten element, in list order.
			if (kosten != null)
			{
				foreach (KostenTyp value in kosten)
				{
					encoder.encodeStartElement("Kosten", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
					value.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}

		/// <summary>
		/// Same attribute handling as the other content types: xsi and xmlns attributes are
		/// skipped, the rest go to decodeAttr, and a nilled element must be empty and skips content
		/// decoding.
		/// </summary>
		public override void decode(XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault)
		{
			base.decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (Boolean moreAttribs = reader.MoveToFirstAttribute(); moreAttribs; moreAttribs = reader.MoveToNextAttribute())
			{
				String attribVal = reader.Value;
				String namespace_ = reader.NamespaceURI;
				String localName = reader.LocalName;
				String prefix = reader.Prefix;
				if (namespace_.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0)
				{
				}
				else if (namespace_.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
				{
				}
				else
				{
					decodeAttr(localName, namespace_, prefix, attribVal, null, xbContext);
				}
			}
			validateAttrs(null);
			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			decodeContent(reader, xbContext, true);
		}

		/// <summary>
		/// Writes xsi:type only when a declared type is given and differs from XSD_TYPE, and writes
		/// xsi:nil instead of the children when ignoreContent is true.
		/// </summary>
		public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, Boolean ignoreContent)
		{
			base.encodeNamespaces(encoder);
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else
			{
				encodeContent(encoder, xbContext);
			}
		}

		public ZahlungTyp()
		{
		}
	}

}
