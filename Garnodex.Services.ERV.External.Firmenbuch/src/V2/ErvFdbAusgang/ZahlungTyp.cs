/*
 * Binds ZahlungTyp, which extends the inherited Zustellstueckdaten content with a required
 * Verzeichniszahl, an optional Einziehung and any number of Kosten, in that order. decodeContent
 * first lets the base class read its part, then walks the remaining child elements in sequence and
 * compares each against particleInfo. encodeContent writes the base part and then the three
 * children in the same order. decode and encode handle namespaces, attributes and the nil case and
 * call these content methods, so decoding and encoding follow the same element order.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbAusgang
{
	public class ZahlungTyp : Zustellstueckdaten
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "ZahlungTyp");

		protected VerzeichniszahlTyp verzeichniszahl;

		protected EinziehungTyp einziehung;

		protected IList<KostenTyp> kosten;

		/// <summary>
		/// Indexes 0, 1 and 2 are the expected child names in schema order, and decodeContent looks
		/// them up by position.
		/// </summary>
		protected static object[] particleInfo = new object[]
		{
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Verzeichniszahl"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Einziehung"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Kosten")
		};

		public VerzeichniszahlTyp getVerzeichniszahl()
		{
			if (verzeichniszahl == null)
			{
				throw new XBException("field verzeichniszahl not set");
			}
			return verzeichniszahl;
		}

		public bool isSetVerzeichniszahl()
		{
			return verzeichniszahl != null;
		}

		public void setVerzeichniszahl(VerzeichniszahlTyp value)
		{
			this.verzeichniszahl = value;
		}

		/// <summary>
		/// Like getVerzeichniszahl, the getter throws while unset; encodeContent also refuses to
		/// write a ZahlungTyp without this value.
		/// </summary>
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
				this.verzeichniszahl = value;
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

		public bool isSetEinziehung()
		{
			return einziehung != null;
		}

		public void setEinziehung(EinziehungTyp value)
		{
			this.einziehung = value;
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
				this.einziehung = value;
			}
		}

		/// <summary>
		/// Creates an empty list on first access, so after this call isSetKosten reports true even
		/// though nothing was added.
		/// </summary>
		public IList<KostenTyp> getKosten()
		{
			if (kosten == null)
			{
				kosten = new List<KostenTyp>();
			}
			return kosten;
		}

		public bool isSetKosten()
		{
			return kosten != null;
		}

		/// <summary>
		/// After this call encodeContent writes no Kosten elements, the same output as an empty
		/// list.
		/// </summary>
		public void unsetKosten()
		{
			kosten = null;
		}

		/// <summary>
		/// There is no setter; callers change the items through the returned list.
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


		protected override void validateAttrs(bool[] _attrPresenceFlags)
		{
			base.validateAttrs(_attrPresenceFlags);
		}


		protected override bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext))
			{
				return true;
			}
			return false;
		}


		protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
			base.encodeAttrs(encoder, xbContext);
		}

		protected override bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool moreContentElements = base.decodeContent(reader, xbContext, false);
				// The base content must be followed by at least Verzeichniszahl, so reaching the
				// end of content here fails with XBOccurrencesException.
				if (!moreContentElements)
				{
					throw new XBOccurrencesException(0);
				}
				string localName = null;
				string nsURI = null;
				if (moreContentElements)
				{
					localName = reader.LocalName;
					nsURI = reader.NamespaceURI;
				}

				// Verzeichniszahl must be the first child after the base content; any other
				// element here raises XBUnexpectedElementException.
				if (moreContentElements && XBQualifiedName.namesMatch(particleInfo[0], nsURI, localName))
				{
					verzeichniszahl = new VerzeichniszahlTyp();
					xbContext.decodeSchemaLocationAttrs(reader);
					verzeichniszahl.decode(reader, xbContext, false, false);
					moreContentElements = XMLStreamHelper.moveToContentElement(reader);
					if (moreContentElements)
					{
						localName = reader.LocalName;
						nsURI = reader.NamespaceURI;
					}
				}
				else
				{
					if (moreContentElements)
					{
						throw new XBUnexpectedElementException(nsURI, localName);
					}
					throw new XBOccurrencesException(0, "verzeichniszahl");
				}

				// Einziehung is optional: when the current element has another name, nothing is
				// consumed and the same element is tried as Kosten.
				if (moreContentElements && XBQualifiedName.namesMatch(particleInfo[1], nsURI, localName))
				{
					einziehung = new EinziehungTyp();
					xbContext.decodeSchemaLocationAttrs(reader);
					einziehung.decode(reader, xbContext, false, false);
					moreContentElements = XMLStreamHelper.moveToContentElement(reader);
					if (moreContentElements)
					{
						localName = reader.LocalName;
						nsURI = reader.NamespaceURI;
					}
				}

				int kostenCount = 0;
				// The list is always replaced on decode, so an instance decoded without Kosten
				// ends with an empty list, not null.
				kosten = new List<KostenTyp>();
				if (moreContentElements)
				{
					// Consumes consecutive Kosten elements. For example, Verzeichniszahl, Kosten,
					// Kosten, end gives two items and leaves moreContentElements false after the
					// break.
					while (XBQualifiedName.namesMatch(particleInfo[2], nsURI, localName))
					{
						KostenTyp newItem = new KostenTyp();
						xbContext.decodeSchemaLocationAttrs(reader);
						newItem.decode(reader, xbContext, false, false);
						kosten.Add(newItem);
						kostenCount += 1;

						moreContentElements = XMLStreamHelper.moveToContentElement(reader);
						if (!moreContentElements)
						{
							break;
						}
						localName = reader.LocalName;
						nsURI = reader.NamespaceURI;
					}
				}

				// An element that matched none of the three names is still current here. With
				// decodeAllContent it is rejected; otherwise true is returned so the caller can
				// read that element.
				if (decodeAllContent && moreContentElements)
				{
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
				return moreContentElements;
			}
			catch (XmlException ex)
			{
				throw new XBException(ex.ToString(), ex);
			}
		}

		protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			base.encodeContent(encoder, xbContext);
			// Encoding fails before any child is written when verzeichniszahl is unset, though the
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
			// Each item gets its own Kosten element; a null list and an empty list both produce no
			// output.
			if (kosten != null)
			{
				foreach(KostenTyp dataTO in kosten)
				{
					encoder.encodeStartElement("Kosten", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
					dataTO.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}

		public override void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

			// decode attributes
			for (bool gotAttr = reader.MoveToFirstAttribute(); gotAttr; gotAttr = reader.MoveToNextAttribute())
			{
				String attrValue = reader.Value;
				String attrNS = reader.NamespaceURI;
				String attrName = reader.LocalName;
				String attrPfx = reader.Prefix;

				if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
					attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					decodeAttr(attrName, attrNS, attrPfx, attrValue, null, xbContext);
				}
			}
			validateAttrs(null);

			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else
			{
				// decodeAllContent is true here, so trailing unknown elements inside a ZahlungTyp
				// element are errors.
				decodeContent(reader, xbContext, true);
			}
		}

		public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			base.encodeNamespaces(encoder);
			// A null declared type, as the FBZahlung codec passes, writes no xsi:type.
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
	}
}
