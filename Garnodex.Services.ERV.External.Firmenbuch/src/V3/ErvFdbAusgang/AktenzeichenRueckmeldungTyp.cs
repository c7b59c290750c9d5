/*
 * Maps the AktenzeichenRueckmeldungTyp complex type of the Fdb Ausgang V1_3 schema to a C# object
 * and back. It reads the object from an XmlTextReader and writes it through an XBXmlEncoder. Each
 * child element has a backing field with get, isSet and set methods plus a property, and each
 * getter throws XBException while its field is unset. decode handles namespaces and attributes,
 * then decodeContent walks the children in fixed schema order, matching each against particleInfo.
 * encodeContent writes them back in that same order, so decodeContent, encodeContent and
 * particleInfo must stay aligned with the schema sequence.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V3.ErvFdbAusgang
{
	public class AktenzeichenRueckmeldungTyp : XBComplexType
	{
		/// <summary>
		/// Schema type name; encode writes it as xsi:type only when the caller passes a declared
		/// element type with a different name.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = 
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3",
				"AktenzeichenRueckmeldungTyp");

		/// <summary>
		/// Set by decode when the element has no content; decodeContent then reads no children and
		/// throws XBOccurrencesException(0), because the required children are missing.
		/// </summary>
		protected bool elementEmpty = false;
		protected string bezug;
		/// <summary>
		/// Bezug is a string, so a separate flag records whether it is present instead of null;
		/// encodeContent writes Bezug only when this flag is true.
		/// </summary>
		protected bool _set_bezug=false;
		/// <summary>
		/// Null means never set. isSetEingabeMessageId tests only for null, so an empty list counts
		/// as set, yet encodeContent rejects it because at least one entry is required.
		/// </summary>
		protected IList<string> eingabeMessageId = null;
		protected FirmenbuchnummerTyp firmenbuchnummer = null;
		protected AktenzeichenTyp aktenzeichen = null;
		protected GerichtsdatenTyp dienststellendaten = null;

		/// <summary>
		/// Qualified names of the child elements in schema order; decodeContent indexes this array
		/// by position, so reordering it changes which element each step matches.
		/// </summary>
		protected static Object[] particleInfo = {
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3",
				"Bezug"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3",
				"EingabeMessageId"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3",
				"Firmenbuchnummer"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3",
				"Aktenzeichen"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3",
				"Dienststellendaten"),
		};

		public string getBezug				 ()
		{
			if (!_set_bezug)
					throw new XBException ("field bezug not set");

			return bezug;
		}
		public bool isSetBezug ()
		{
			return _set_bezug;
		}
		public void setBezug(string value)
		{
			this.bezug = value;
			this._set_bezug = true;
		}
		/// <summary>
		/// This overload takes no argument and only clears the presence flag, leaving the old value
		/// in the field; the getter then throws again and encodeContent omits Bezug.
		/// </summary>
		public void setBezug()
		{
			this._set_bezug = false;
		}

		public string Bezug {
			get {
				if (!_set_bezug)
					throw new XBException ("field bezug not set");

				return bezug;
			}
			set {
				this.bezug = value;
				this._set_bezug = true;
			}
		}

		/// <summary>
		/// Creates the list on first access, so after this call isSetEingabeMessageId returns true
		/// even if nothing is added.
		/// </summary>
		public IList<string> getEingabeMessageId()
		{
			if (this.eingabeMessageId == null) 
					this.eingabeMessageId = new List<string>();

			 return this.eingabeMessageId;
		}
		public bool isSetEingabeMessageId ()
		{
			return (this.eingabeMessageId != null);
		}
		/// <summary>
		/// After resetting to null, encodeContent throws XBOccurrencesException until a new list
		/// with entries is set up.
		/// </summary>
		public void unsetEingabeMessageId() {
			this.eingabeMessageId = null;
		}

		public IList<string> EingabeMessageId {
			get {
				if (this.eingabeMessageId == null) 
					this.eingabeMessageId = new List<string>();

				return this.eingabeMessageId;
			}
		}

		public FirmenbuchnummerTyp getFirmenbuchnummer				 ()
		{
			if (this.firmenbuchnummer == null)
					throw new XBException ("field firmenbuchnummer not set");

			return this.firmenbuchnummer;
		}
		public bool isSetFirmenbuchnummer ()
		{
			return (this.firmenbuchnummer != null);
		}
		/// <summary>
		/// Passing null acts as unsetting: isSetFirmenbuchnummer then returns false and the getter
		/// throws.
		/// </summary>
		public void setFirmenbuchnummer(FirmenbuchnummerTyp value)
		{
			this.firmenbuchnummer = value;
		}

		public FirmenbuchnummerTyp Firmenbuchnummer {
			get {
				if (this.firmenbuchnummer == null)
					throw new XBException ("field firmenbuchnummer not set");

				return this.firmenbuchnummer;
			}
			set {
				this.firmenbuchnummer = value;
			}
		}

		public AktenzeichenTyp getAktenzeichen				 ()
		{
			if (this.aktenzeichen == null)
					throw new XBException ("field aktenzeichen not set");

			return this.aktenzeichen;
		}
		public bool isSetAktenzeichen ()
		{
			return (this.aktenzeichen != null);
		}
		public void setAktenzeichen(AktenzeichenTyp value)
		{
			this.aktenzeichen = value;
		}

		public AktenzeichenTyp Aktenzeichen {
			get {
				if (this.aktenzeichen == null)
					throw new XBException ("field aktenzeichen not set");

				return this.aktenzeichen;
			}
			set {
				this.aktenzeichen = value;
			}
		}

		public GerichtsdatenTyp getDienststellendaten				 ()
		{
			if (this.dienststellendaten == null)
					throw new XBException ("field dienststellendaten not set");

			return this.dienststellendaten;
		}
		public bool isSetDienststellendaten ()
		{
			return (this.dienststellendaten != null);
		}
		public void setDienststellendaten(GerichtsdatenTyp value)
		{
			this.dienststellendaten = value;
		}

		public GerichtsdatenTyp Dienststellendaten {
			get {
				if (this.dienststellendaten == null)
					throw new XBException ("field dienststellendaten not set");

				return this.dienststellendaten;
			}
			set {
				this.dienststellendaten = value;
			}
		}

		/// <summary>
		/// This type has no attributes, so the three attribute hooks are empty virtual methods that
		/// decode and encode still call.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		protected virtual bool decodeAttr(
			string name, string ns, string prefix, string text,
			bool[] _attrPresenceFlags,
			XBContext xbContext)
		{
			return false;
		}

		protected virtual void encodeAttrs(
			XBXmlEncoder encoder, XBContext xbContext)
		{
		}

		/// <summary>
		/// Reads the child elements in order and returns whether the reader still stands on a
		/// further element after Dienststellendaten. Each step reads one element and advances with
		/// moveToContentElement. It then caches the current name in localName and namespaceUri for
		/// the next match. With decodeAllContent true, a leftover element raises
		/// XBUnexpectedElementException.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool doneDecode;
				// An empty element yields doneDecode false, which leads straight to
				// XBOccurrencesException(0) in the else branch.
				if (elementEmpty)
				{
					doneDecode = false;
				}
				else
				{
					doneDecode = XMLStreamHelper.moveToContentElement(reader);
				}

				if (doneDecode)
				{
					string localName = null;
					string namespaceUri = null;

					localName = reader.LocalName;
					namespaceUri = reader.NamespaceURI;
					// Bezug is optional: if the first element has another name, nothing is
					// consumed and the same element is tested against EingabeMessageId.
					if (doneDecode && XBQualifiedName.namesMatch(
						particleInfo[0], namespaceUri, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						string text = reader.ReadString();

						this.bezug = BezugTyp.decode(text, xbContext);
						this._set_bezug = true;
						doneDecode = XMLStreamHelper.moveToContentElement(reader);
						if (doneDecode)
						{
							localName = reader.LocalName;
							namespaceUri = reader.NamespaceURI;
						}
					}
					int eingabeMessageIdOccurred = 0;

					// Decoding replaces any list that was set before, so entries never carry over
					// from an earlier decode.
					eingabeMessageId = new List<string>();
					if (doneDecode)
					{
						// Consumes consecutive EingabeMessageId elements; the loop stops at the
						// first other name or when no element follows.
						while (XBQualifiedName.namesMatch(
							particleInfo[1], namespaceUri, localName))
						{
							xbContext.decodeSchemaLocationAttrs(reader);
							string data = EingabeMessageIdTyp.decode(reader.ReadString(), xbContext);
							eingabeMessageId.Add(data);
							eingabeMessageIdOccurred 
								= eingabeMessageIdOccurred + 1;
							doneDecode = XMLStreamHelper.moveToContentElement(reader);
							if (!doneDecode)
								break;
							localName = reader.LocalName;
							namespaceUri = reader.NamespaceURI;
						}
					}
					// At least one EingabeMessageId is required. With none and no further element,
					// this is an occurrence error. With none and some other element present, such
					// as Firmenbuchnummer directly after Bezug, it is an unexpected element.
					if (eingabeMessageIdOccurred < 1 && !doneDecode)
						{
							throw new XBOccurrencesException(
								eingabeMessageIdOccurred, "eingabeMessageId");
						}
					  
					if (eingabeMessageIdOccurred == 0 && doneDecode)
							{
								throw new XBUnexpectedElementException(
									namespaceUri, localName);
							}
					// Firmenbuchnummer, Aktenzeichen and Dienststellendaten are each required
					// exactly once. A wrong name raises XBUnexpectedElementException, and running
					// out of elements raises XBOccurrencesException with count 0.
					if (doneDecode && XBQualifiedName.namesMatch(
						particleInfo[2], namespaceUri, localName))
					{
						firmenbuchnummer = new FirmenbuchnummerTyp();
						xbContext.decodeSchemaLocationAttrs(reader);
						firmenbuchnummer.decode(reader, xbContext, false, false);
						doneDecode = XMLStreamHelper.moveToContentElement(reader);
						if (doneDecode)
						{
							localName = reader.LocalName;
							namespaceUri = reader.NamespaceURI;
						}
					  
					}
					else
					{
						if (doneDecode)
						{
							throw new XBUnexpectedElementException(
								namespaceUri, localName);
						}
						else
						{
							throw new XBOccurrencesException(
								0, "firmenbuchnummer");
						}
					}
					if (doneDecode && XBQualifiedName.namesMatch(
						particleInfo[3], namespaceUri, localName))
					{
						aktenzeichen = new AktenzeichenTyp();
						xbContext.decodeSchemaLocationAttrs(reader);
						aktenzeichen.decode(reader, xbContext, false, false);
						doneDecode = XMLStreamHelper.moveToContentElement(reader);
						if (doneDecode)
						{
							localName = reader.LocalName;
							namespaceUri = reader.NamespaceURI;
						}
					  
					}
					else
					{
						if (doneDecode)
						{
							throw new XBUnexpectedElementException(
								namespaceUri, localName);
						}
						else
						{
							throw new XBOccurrencesException(
								0, "aktenzeichen");
						}
					}
					if (doneDecode && XBQualifiedName.namesMatch(
						particleInfo[4], namespaceUri, localName))
					{
						dienststellendaten = new GerichtsdatenTyp();
						xbContext.decodeSchemaLocationAttrs(reader);
						dienststellendaten.decode(reader, xbContext, false, false);
						doneDecode = XMLStreamHelper.moveToContentElement(reader);
					}
					else
					{
						if (doneDecode)
						{
							throw new XBUnexpectedElementException(
								namespaceUri, localName);
						}
						else
						{
							throw new XBOccurrencesException(
								0, "dienststellendaten");
						}
					}
					if (decodeAllContent && doneDecode)
						{
							throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
						}
				}
				else
				{
					throw new XBOccurrencesException (0);
				}
				// True means another element follows this content; only a caller passing
				// decodeAllContent false can get true back.
				return doneDecode;
			}
			catch (XmlException e)
			{
				// XmlException from the reader is wrapped, keeping the message text and the inner
				// exception, so callers only see XBException types.
				throw new XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// Writes the children in the order decodeContent expects: Bezug only when set, then every
		/// EingabeMessageId entry, then the three required children. A null required child throws,
		/// possibly after earlier children were already written to the encoder.
		/// </summary>
		protected virtual void encodeContent(
			XBXmlEncoder encoder, XBContext xbContext)
		{
			if (this._set_bezug) 
			{
				encoder.encodeStartElement("Bezug", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);

					string data = BezugTyp.encode(this.bezug, xbContext);
					encoder.encodeChars(data);
					encoder.encodeEndElement();
			}

			// A null list and an empty list both fail, with a count of 0 in the exception.
			if (this.eingabeMessageId == null || this.eingabeMessageId.Count < 1)
					throw new XBOccurrencesException(this.eingabeMessageId == null ? 0 : this.eingabeMessageId.Count);

			if (this.eingabeMessageId != null)
			{
				foreach (string e in eingabeMessageId)
				{
					encoder.encodeStartElement("EingabeMessageId", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);

					string data = EingabeMessageIdTyp.encode(e, xbContext);
					encoder.encodeChars(data);
					encoder.encodeEndElement();
				}
			}

			if (this.firmenbuchnummer == null)
					throw new XBException ("field firmenbuchnummer not set");

			encoder.encodeStartElement("Firmenbuchnummer", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			this.firmenbuchnummer.encode (encoder, xbContext, null, false);
			encoder.encodeEndElement();

			if (this.aktenzeichen == null)
					throw new XBException ("field aktenzeichen not set");

			encoder.encodeStartElement("Aktenzeichen", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			this.aktenzeichen.encode (encoder, xbContext, null, false);
			encoder.encodeEndElement();

			if (this.dienststellendaten == null)
					throw new XBException ("field dienststellendaten not set");

			encoder.encodeStartElement("Dienststellendaten", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			this.dienststellendaten.encode (encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}

		/// <summary>
		/// Entry point for reading this element: collects namespace declarations, notes whether the
		/// element is empty, and passes each attribute outside the xsi and xmlns namespaces to
		/// decodeAttr with null presence flags. It then reads the content, unless the element is
		/// nilled, in which case the element must be empty.
		/// </summary>
		public virtual void decode(
			XmlTextReader reader,
			XBContext xbContext,
			bool isNilled,
			bool hasDefault)
		{
			base.decodeNamespaces(reader);

			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool decodeAtt = reader.MoveToFirstAttribute(); decodeAtt;
				 decodeAtt = reader.MoveToNextAttribute())
			{
				string value = reader.Value;
				string uri = reader.NamespaceURI;
				string localName = reader.LocalName;
				string prefix = reader.Prefix;

				// ignore xsi/xmlns attributes
				if (uri.CompareTo("http://www.w3.org/2001/XMLSchema-instance")!=0
					&& uri.CompareTo("http://www.w3.org/2000/xmlns/")!=0)
				{
					decodeAttr(localName, uri, prefix, value, null, xbContext);
				}
			}
			validateAttrs(null);
			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else
			{
				decodeContent(reader, xbContext, true);
			}
		}

		/// <summary>
		/// Writes namespaces, an optional xsi:type and the attributes, then either xsi:nil="true"
		/// or the content. The caller writes the surrounding start and end tags, as encodeContent
		/// does for the nested children.
		/// </summary>
		public virtual void encode(
			XBXmlEncoder encoder,
			XBContext xbContext,
			XBQualifiedName elemDeclType,
			bool ignoreContent)
		{
			base.encodeNamespaces(encoder);

			// Example: a null elemDeclType, or one equal to XSD_TYPE, writes no xsi:type; any
			// other declared type adds xsi:type naming this type.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);

			if (ignoreContent)
			{
				encoder.encodeAttr("nil",
					"http://www.w3.org/2001/XMLSchema-instance",
					"xsi", "true");
			}
			else
			{
				encodeContent(encoder, xbContext);
			}
		}
	}

}
