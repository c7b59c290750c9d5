/*
 * Models the FBZahlung element as Zustellstueckdaten content followed by three children in a fixed
 * order: a required Verzeichniszahl, an optional Einziehung and any number of Kosten.
 * decodeContent first lets the base class read its part, then walks the children in that order,
 * advancing the reader after each one. encodeContent writes the base content and then the same
 * children in the same order. Single children are checked through isSet methods or getters that
 * throw, while the Kosten list is created on first access.
 */
using System;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.Firmenbuch.V5.ErvFdbAusgang
{
	public class FBZahlung_ELEM : Zustellstueckdaten
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "FBZahlung_ELEM");
		/// <summary>
		/// Indexes 0, 1 and 2 give the expected child names in the order decodeContent consumes
		/// them.
		/// </summary>
		protected static Object[] particleInfo = new Object[]
			{
				new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Verzeichniszahl"),
				new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Einziehung"),
				new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Kosten")
			};
		/// <summary>
		/// Required child. Reading it while it is null throws, and encodeContent refuses to run
		/// without it.
		/// </summary>
		protected VerzeichniszahlTyp verzeichniszahl;
		/// <summary>
		/// Optional child. Null means it is absent, and no Einziehung element is written.
		/// </summary>
		protected EinziehungTyp einziehung;
		/// <summary>
		/// Null means unset; an empty list and a null list both produce no Kosten elements on
		/// encode.
		/// </summary>
		protected IList<KostenTyp> kosten;
		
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

		public bool isSetEinziehung()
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
		/// Creates an empty list on first access, so a caller can add to the result directly. After
		/// this call, isSetKosten returns true.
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
		/// Resets the list to null, so isSetKosten reports false until the list is accessed or
		/// decoded again.
		/// </summary>
		public void unsetKosten()
		{
			kosten = null;
		}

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
				bool hasMoreContent = base.decodeContent(reader, xbContext, false);
				// If the base class consumed all content, the required Verzeichniszahl is missing,
				// and the else branch throws XBOccurrencesException.
				if (hasMoreContent) 
				{
					string localName = null;
					string namespaceURI = null;
					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;
					// The first remaining element must be Verzeichniszahl. For example, a Kosten
					// element appearing first is rejected as unexpected.
					if (hasMoreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName)) 
					{
						verzeichniszahl = new VerzeichniszahlTyp();
						xbContext.decodeSchemaLocationAttrs(reader);
						verzeichniszahl.decode(reader, xbContext, false, false);
						hasMoreContent = XMLStreamHelper.moveToContentElement(reader);
						// The name is refreshed only when another element exists. Otherwise the
						// checks below see hasMoreContent as false.
						if (hasMoreContent) 
						{
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					else 
					{
						if (hasMoreContent) 
						{
							throw new XBUnexpectedElementException(namespaceURI, localName);
						}
						throw new XBOccurrencesException(0, "verzeichniszahl");
					}
					// Einziehung is optional. If the next element has another name, the field
					// stays null and that element is left for the Kosten loop.
					if (hasMoreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName)) 
					{
						einziehung = new EinziehungTyp();
						xbContext.decodeSchemaLocationAttrs(reader);
						einziehung.decode(reader, xbContext, false, false);
						hasMoreContent = XMLStreamHelper.moveToContentElement(reader);
						if (hasMoreContent) 
						{
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					int elementCount_ = 0;
					// A fresh list replaces any earlier one on every decode, so isSetKosten is
					// true after decoding even when no Kosten elements were present.
					kosten = new List<KostenTyp>();
					if (hasMoreContent) 
					{
						// Consumes consecutive Kosten elements. For children Verzeichniszahl,
						// Kosten, Kosten, the loop adds two items and stops when the content ends.
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], namespaceURI, localName))
						{
							KostenTyp _value = new KostenTyp();
							xbContext.decodeSchemaLocationAttrs(reader);
							_value.decode(reader, xbContext, false, false);
							kosten.Add(_value);
							elementCount_++;
							hasMoreContent = XMLStreamHelper.moveToContentElement(reader);
							if (!hasMoreContent)
							{
								break;
							}
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					// When full decoding is requested, any element left after the Kosten run is
					// out of order or unknown. For example, an Einziehung placed after a Kosten is
					// rejected here.
					if (decodeAllContent & hasMoreContent)
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else 
				{
					throw new XBOccurrencesException(0);
				}
				return hasMoreContent;
			}
			catch (XmlException _xr) 
			{
				throw new XBException(_xr.ToString(), _xr);
			}
		}

		protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext) 
		{
			base.encodeContent(encoder, xbContext);
			// Verzeichniszahl must be present before anything after the base content is written.
			if (verzeichniszahl == null)
			{
				throw new XBException("field verzeichniszahl not set");
			}
			// Children are written in the same order that decodeContent expects, so an encoded
			// element can be decoded again.
			encoder.encodeStartElement("Verzeichniszahl", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			verzeichniszahl.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			if (einziehung != null)
			{
				encoder.encodeStartElement("Einziehung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
				einziehung.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (kosten != null)
			{
				foreach (KostenTyp _itr in kosten)
				{
					encoder.encodeStartElement("Kosten", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
					_itr.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}

		public override void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) 
		{
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			bool moreAttrs = reader.MoveToFirstAttribute();
			while (moreAttrs)
			{
				string value = reader.Value;
				string namespaceURI = reader.NamespaceURI;
				string localName = reader.LocalName;
				string prefix = reader.Prefix;
				// Only ordinary attributes reach decodeAttr; xsi attributes and namespace
				// declarations are skipped.
				if (namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					decodeAttr(localName, namespaceURI, prefix, value, null, xbContext);
				}
				moreAttrs = reader.MoveToNextAttribute();
			}
			validateAttrs(null);
			// A nilled element is only checked for emptiness, and its children are not decoded.
			if (isNilled) 
			{
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else 
			{
				decodeContent(reader, xbContext, true);
			}
		}

		public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) 
		{
			encodeNamespaces(encoder);
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// xsi:nil replaces the content entirely when ignoreContent is true.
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
