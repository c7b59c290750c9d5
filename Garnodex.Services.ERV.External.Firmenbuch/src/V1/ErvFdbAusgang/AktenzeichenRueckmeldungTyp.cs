/*
 * Maps the AktenzeichenRueckmeldungTyp XML complex type of the V1_3 Fdb Ausgang namespace to an
 * object and back, using the XBinder runtime. Public decode reads namespaces and attributes.
 * decodeContent then walks the child elements in the fixed order held in particleInfo: an optional
 * Bezug, one or more EingabeMessageId strings, then the required Firmenbuchnummer, Aktenzeichen
 * and Dienststellendaten, each decoded by its own type. Public encode writes an xsi:type or
 * xsi:nil marker as needed, and encodeContent emits the same elements in the same order, throwing
 * if a required one is missing. Bezug tracks presence with a flag; the other fields use null.
 */
using Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbAusgang;

using System;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbAusgang
{
	public class AktenzeichenRueckmeldungTyp : XBComplexType
	{
		/// <summary>
		/// Schema type name that encode compares against the declared element type to decide
		/// whether an xsi:type attribute must be written.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "AktenzeichenRueckmeldungTyp");

		/// <summary>
		/// Set by decode from checkEmptyElement before the content is read. When true,
		/// decodeContent does not advance the reader and treats the element as having no children,
		/// which ends in an occurrences exception.
		/// </summary>
		protected bool elementEmpty;
		protected string bezug;
		/// <summary>
		/// Presence flag kept apart from the value, so a null string can still count as set;
		/// encodeContent writes Bezug only when this is true.
		/// </summary>
		protected bool _set_bezug;


		/// <summary>
		/// Null means unset. The getter and the property create an empty list on first access, and
		/// decodeContent replaces the list once it finds a child element.
		/// </summary>
		protected IList<string> eingabeMessageId;

		protected FirmenbuchnummerTyp firmenbuchnummer;

		protected AktenzeichenTyp aktenzeichen;

		protected GerichtsdatenTyp dienststellendaten;
		/*********************** [ACCESSOR METHODS] ************************/

		public string getBezug()
		{
			// An unset Bezug throws instead of returning null, so callers check isSetBezug first.
			if (!_set_bezug)
			{
				throw new XBException("field bezug not set");
			}
			return bezug;
		}
	
		public bool isSetBezug()
		{
			return _set_bezug;
		}
		
		public void setBezug(string value)
		{
			bezug = value;
			_set_bezug = true;
		}

		/// <summary>
		/// This overload only clears the presence flag. The old string stays in the field, but
		/// getBezug, Bezug and encodeContent treat it as absent.
		/// </summary>
		public void setBezug()
		{
			_set_bezug = false;
		}

		public string Bezug
		{
			get
			{
				if (!_set_bezug)
				{
					throw new XBException("field bezug not set");
				}
				return bezug;
			}

			set
			{
				bezug = value;
				_set_bezug = true;
			}
		}

		/// <summary>
		/// Creates and stores an empty list on first call so callers can add to the returned list.
		/// After that call isSetEingabeMessageId reports true even if nothing was added, and
		/// encodeContent would still throw for the empty list.
		/// </summary>
		public IList<string> getEingabeMessageId()
		{
			if (eingabeMessageId == null)
			{
				eingabeMessageId = new List<string>();
			}
			return eingabeMessageId;
		}

		public bool isSetEingabeMessageId()
		{
			return (eingabeMessageId != null);
		}

		public void unsetEingabeMessageId()
		{
			eingabeMessageId = null;
		}

		public IList<string> EingabeMessageId
		{
			get
			{
				if (eingabeMessageId == null)
				{
					eingabeMessageId = new List<string>();
				}
				return eingabeMessageId;
			}
		}


		/// <summary>
		/// The required child fields use null as unset, so assigning null through a setter makes
		/// the matching getter throw again.
		/// </summary>
		public FirmenbuchnummerTyp getFirmenbuchnummer()
		{
			if (firmenbuchnummer == null)
			{
				throw new XBException("field firmenbuchnummer not set");
			}
			return firmenbuchnummer;
		}
	
		public bool isSetFirmenbuchnummer()
		{
			return (firmenbuchnummer != null);
		}
		
		public void setFirmenbuchnummer(FirmenbuchnummerTyp value)
		{
			firmenbuchnummer = value;
		}

		public FirmenbuchnummerTyp Firmenbuchnummer
		{
			get
			{
				if (firmenbuchnummer == null)
				{
					throw new XBException("field firmenbuchnummer not set");
				}
				return firmenbuchnummer;
			}

			set
			{
				firmenbuchnummer = value;
			}
		}


		public AktenzeichenTyp getAktenzeichen()
		{
			if (aktenzeichen == null)
			{
				throw new XBException("field aktenzeichen not set");
			}
			return aktenzeichen;
		}
	
		public bool isSetAktenzeichen()
		{
			return (aktenzeichen != null);
		}
		
		public void setAktenzeichen(AktenzeichenTyp value)
		{
			aktenzeichen = value;
		}

		public AktenzeichenTyp Aktenzeichen
		{
			get
			{
				if (aktenzeichen == null)
				{
					throw new XBException("field aktenzeichen not set");
				}
				return aktenzeichen;
			}

			set
			{
				aktenzeichen = value;
			}
		}


		public GerichtsdatenTyp getDienststellendaten()
		{
			if (dienststellendaten == null)
			{
				throw new XBException("field dienststellendaten not set");
			}
			return dienststellendaten;
		}
	
		public bool isSetDienststellendaten()
		{
			return (dienststellendaten != null);
		}
		
		public void setDienststellendaten(GerichtsdatenTyp value)
		{
			dienststellendaten = value;
		}

		public GerichtsdatenTyp Dienststellendaten
		{
			get
			{
				if (dienststellendaten == null)
				{
					throw new XBException("field dienststellendaten not set");
				}
				return dienststellendaten;
			}

			set
			{
				dienststellendaten = value;
			}
		}
		/*********************** [DECODE METHODS] ************************/

		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{

		}

		/// <summary>
		/// Returns false for every attribute because this type declares none. decode does not check
		/// the result, so unknown attributes are skipped without error.
		/// </summary>
		protected virtual bool decodeAttr(
			string name,
			string ns,
			string prefix,
			string text,
			bool[] _attrPresenceFlags,
			XBContext xbContext)
		{

			return false;
		}

		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext,
						   bool decodeAllContent)
		{
			try
			{
				// decode elements
				bool done;

				if (elementEmpty)
				{
					done = false;
				}
				else
				{
					// From here on, done means the reader is positioned on a child element whose
					// name can be matched.
					done = XMLStreamHelper.moveToContentElement(reader);
				}



				if (done)
				{
					string localName = null;
					string namespaceURI = null;

					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;


					// <Bezug>
					if (done && XBQualifiedName.namesMatch(
							  (XBQualifiedName)particleInfo[0],
							  namespaceURI, localName))
					{
						// Each matched element is handled the same way: schema-location attributes
						// first, then its value, then the reader moves to the next element. The
						// name and namespace are cached so the next test sees the following
						// sibling.
						xbContext.decodeSchemaLocationAttrs(reader);

						string text = reader.ReadString();
						// BezugTyp.decode checks the text before it is stored, and the flag is set
						// only after decoding succeeds.
						bezug = BezugTyp.decode(text, xbContext);
						_set_bezug = true;
						done = XMLStreamHelper.moveToContentElement(reader);
						if (done)
						{
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}

					// <EingabeMessageId> 1 - unbounded
					int eingabeMessageIdMatchCount = 0;
					// The list is replaced, not appended to, so decoding into a reused object
					// drops any ids already held.
					eingabeMessageId = new List<string>();

					if (done)
					{
						// start of EingabeMessageId loop
						bool seqDone = false;

						// Consumes consecutive EingabeMessageId elements. For example, Bezug, two
						// ids and then Firmenbuchnummer leave the count at 2, and the name test
						// breaks out of the loop on Firmenbuchnummer.
						while (!seqDone)
						{
							if (!XBQualifiedName.namesMatch(
								(XBQualifiedName)particleInfo[1],
								namespaceURI, localName))
							{
								break;
							}

							xbContext.decodeSchemaLocationAttrs(reader);

							string arrayItem = EingabeMessageIdTyp.decode(reader.ReadString(), xbContext);
							eingabeMessageId.Add(arrayItem);
							eingabeMessageIdMatchCount++;

							done = XMLStreamHelper.moveToContentElement(reader);
							seqDone = !done;
							if (!seqDone)
							{
								localName = reader.LocalName;
								namespaceURI = reader.NamespaceURI;
							}
						} // end of EingabeMessageId loop
					}

					// A count of 0 with no element left means the content ended before any id. A
					// count of 0 with an element present means some other element stands where the
					// first id must be.
					if ((eingabeMessageIdMatchCount < 1) && !done)
					{
						throw new XBOccurrencesException(eingabeMessageIdMatchCount, "eingabeMessageId");
					}

					if (eingabeMessageIdMatchCount == 0 && done)
					{
						throw new XBUnexpectedElementException(namespaceURI, localName);
					}


					// <Firmenbuchnummer>
					if (done && XBQualifiedName.namesMatch(
							(XBQualifiedName)particleInfo[2],
							namespaceURI, localName))
					{
						firmenbuchnummer = new FirmenbuchnummerTyp();

						xbContext.decodeSchemaLocationAttrs(reader);
						firmenbuchnummer.decode(reader, xbContext, false, false);
						done = XMLStreamHelper.moveToContentElement(reader);
						if (done)
						{
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					else
					{
						// A missing required element is reported as unexpected when another
						// element stands in its place, or as zero occurrences when the content has
						// ended.
						if (done)
						{
							throw new XBUnexpectedElementException(namespaceURI, localName);
						}
						else
						{
							throw new XBOccurrencesException(0, "firmenbuchnummer");
						}
					}


					// <Aktenzeichen>
					if (done && XBQualifiedName.namesMatch(
							(XBQualifiedName)particleInfo[3],
							namespaceURI, localName))
					{
						aktenzeichen = new AktenzeichenTyp();

						xbContext.decodeSchemaLocationAttrs(reader);
						aktenzeichen.decode(reader, xbContext, false, false);
						done = XMLStreamHelper.moveToContentElement(reader);
						if (done)
						{
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					else
					{
						if (done)
						{
							throw new XBUnexpectedElementException(namespaceURI, localName);
						}
						else
						{
							throw new XBOccurrencesException(0, "aktenzeichen");
						}
					}


					// <Dienststellendaten>
					if (done && XBQualifiedName.namesMatch(
							(XBQualifiedName)particleInfo[4],
							namespaceURI, localName))
					{
						dienststellendaten = new GerichtsdatenTyp();

						xbContext.decodeSchemaLocationAttrs(reader);
						dienststellendaten.decode(reader, xbContext, false, false);
						// Dienststellendaten is the last particle, so the name and namespace are
						// not cached again; only done matters after this point.
						done = XMLStreamHelper.moveToContentElement(reader);
					}
					else
					{
						if (done)
						{
							throw new XBUnexpectedElementException(namespaceURI, localName);
						}
						else
						{
							throw new XBOccurrencesException(0, "dienststellendaten");
						}
					}

					// decode passes true, so any element after Dienststellendaten is an error.
					// With false, the method returns true to a caller that reads further elements.
					if (decodeAllContent && done)
					{
						throw new XBUnexpectedElementException(
							reader.NamespaceURI,
							reader.LocalName);
					}

				} // done
				else
				{
					// An empty element, or one with no child element, fails here because the id
					// list and the three required elements must appear.
					throw new XBOccurrencesException(0);
				}


				return done;

			} catch (XmlException x)
			{
				// XML errors from the reader are wrapped in XBException, so callers handle a
				// single exception type for bad input.
				throw new XBException(x.ToString(), x);
			}

		}

		/*********************** [ENCODE METHODS] ************************/

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{

		}

		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{

			// element bezug
			if (_set_bezug)
			{
				encoder.encodeStartElement(
					"Bezug",
					_ErvFdbAusgang.NS_URI,
					_ErvFdbAusgang.NS_PREFIX);

				string text = BezugTyp.encode(bezug, xbContext);
				encoder.encodeChars(text);

				// end of element bezug

				encoder.encodeEndElement();
			}



			// element eingabeMessageId

			if (eingabeMessageId == null || eingabeMessageId.Count < 1)
			{
				// An unset or empty id list is rejected before any id is written, though Bezug may
				// already have been emitted to the encoder.
				throw new XBOccurrencesException((eingabeMessageId == null ? 0 : eingabeMessageId.Count));
			}
			if (eingabeMessageId != null)
			{
				foreach (string itr in eingabeMessageId)
				{
					encoder.encodeStartElement(
						"EingabeMessageId",
						_ErvFdbAusgang.NS_URI,
						_ErvFdbAusgang.NS_PREFIX);

					string text = EingabeMessageIdTyp.encode(itr, xbContext);
					encoder.encodeChars(text);

					// end of element EingabeMessageId

					encoder.encodeEndElement();
				}
			}


			// element firmenbuchnummer
			if (firmenbuchnummer == null)
			{
				throw new XBException("field firmenbuchnummer not set");
			}
			encoder.encodeStartElement(
				"Firmenbuchnummer",
				_ErvFdbAusgang.NS_URI,
				_ErvFdbAusgang.NS_PREFIX);
			firmenbuchnummer.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();



			// element aktenzeichen
			if (aktenzeichen == null)
			{
				throw new XBException("field aktenzeichen not set");
			}
			encoder.encodeStartElement(
				"Aktenzeichen",
				_ErvFdbAusgang.NS_URI,
				_ErvFdbAusgang.NS_PREFIX);
			aktenzeichen.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();


			// element dienststellendaten
			if (dienststellendaten == null)
			{
				throw new XBException("field dienststellendaten not set");
			}
			encoder.encodeStartElement(
				"Dienststellendaten",
				_ErvFdbAusgang.NS_URI,
				_ErvFdbAusgang.NS_PREFIX);
			dienststellendaten.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();

		}


		/*********************** [TOP LEVEL CODING METHODS] ************************/

		public virtual void decode(XmlTextReader reader, XBContext xbContext,
						 bool isNilled, bool hasDefault)
		{
			// Namespaces and the empty-element state must be captured before the attribute loop
			// moves the reader onto attributes.
			decodeNamespaces(reader);

			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

			// loop over attributes and decode

			for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute())
			{
				string text = reader.Value;
				string ns = reader.NamespaceURI;
				string name = reader.LocalName;
				string prefix = reader.Prefix;

				// those attribs don't need to be checked explicitly
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
				   ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{

					decodeAttr(name, ns, prefix, text, null, xbContext);
				}
			}

			// check if all mandatory attribs were present
			validateAttrs(null);

			// A nilled element must have no content, and its fields are left as they were.
			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else
			{
				decodeContent(reader, xbContext, true);
			}
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
			XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);

			// For example, a null declared type, or one equal to XSD_TYPE, writes no xsi:type. Any
			// other declared type causes this type's name to be written.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}

			encodeAttrs(encoder, xbContext);

			// With ignoreContent only xsi:nil="true" is written, and encodeContent is skipped, so
			// the required-field checks do not run.
			if (ignoreContent)
			{
				encoder.encodeAttr("nil",
								"http://www.w3.org/2001/XMLSchema-instance",
								"xsi",
								"true");
			}
			else
			{
				encodeContent(encoder, xbContext);
			}
		}

		/// <summary>
		/// Indices 0 to 4 are the schema sequence order that decodeContent uses through its casts,
		/// so reordering this array changes which element each step matches.
		/// </summary>
		protected static object[] particleInfo = {
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Bezug"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "EingabeMessageId"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Firmenbuchnummer"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Aktenzeichen"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Dienststellendaten")
		};


	}
}
