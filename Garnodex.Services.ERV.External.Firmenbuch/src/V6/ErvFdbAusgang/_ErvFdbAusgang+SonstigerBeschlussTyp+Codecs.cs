/*
 * Provides the XML codecs for the outgoing-message namespace, built on the XBinder runtime.
 * SonstigerBeschlussTyp extends Zustellstueckdaten without adding attributes or elements: it
 * delegates to the base, then rejects trailing elements and writes its own type name as xsi:type
 * when needed. FBZahlung_CC, FBSonstigerBeschluss_CC and FBAktenzeichenRueckmeldung_CC each wrap
 * one typed object as a document root. Each decode requires the expected root name, builds a new
 * object, decodes into it and rejects any element that follows; each encode refuses to write while
 * the object is unset. Pruefzeichen_CC handles a root holding plain text, checked for length and
 * pattern in both directions, and _ErvFdbAusgang supplies the namespace URI and prefix that every
 * encoder here uses.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V6.ErvFdbAusgang
{
	/// <summary>
	/// Element type with the same content as Zustellstueckdaten. Its overrides defer to the base
	/// and differ only in where leftover content is judged and in the type name used for xsi:type.
	/// </summary>
	public class SonstigerBeschlussTyp : Zustellstueckdaten
	{
		protected override void validateAttrs(bool[] _attrPresenceFlags)
		{
			base.validateAttrs(_attrPresenceFlags);
		}

		/// <summary>
		/// Anything the base does not consume is reported as not handled, because this type
		/// declares no attributes of its own.
		/// </summary>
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

		/// <summary>
		/// Passes false so that the base returns with the reader on any unconsumed element instead
		/// of throwing. This level then decides: it adds no elements, so any leftover element is an
		/// error when decodeAllContent is true.
		/// </summary>
		protected override bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			bool flag = base.decodeContent(reader, xbContext, false);
			if (decodeAllContent && flag)
			{
				throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			}
			return flag;
		}

		protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			base.encodeContent(encoder, xbContext);
		}

		/// <summary>
		/// Type name used by encode here; an element declared with a different type gets an
		/// xsi:type naming this one.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE;

		static SonstigerBeschlussTyp()
		{
			XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "SonstigerBeschlussTyp");
		}

		/// <summary>
		/// Follows the same order as the base pattern: namespaces, then the empty check on the
		/// inherited elementEmpty field, then attributes other than xsi and xmlns, then validation,
		/// then either an empty assertion for nil or a full content decode.
		/// </summary>
		public override void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool flag = reader.MoveToFirstAttribute(); flag; flag = reader.MoveToNextAttribute())
			{
				string value = reader.Value;
				string namespaceURI = reader.NamespaceURI;
				string localName = reader.LocalName;
				string prefix = reader.Prefix;
				if (namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					decodeAttr(localName, namespaceURI, prefix, value, null, xbContext);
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
		/// Compares against this class's XSD_TYPE, so a value declared with another type, such as
		/// the base type, is written with xsi:type naming this type.
		/// </summary>
		public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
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
	}

	/// <summary>
	/// Document codec for the FBZahlung root element, which holds one ZahlungTyp.
	/// </summary>
	public class FBZahlung_CC : XBDocumentCodec
	{
		public XBContext _xbContext = new XBContext();

		protected bool elementEmpty;

		/// <summary>
		/// Null until it is set or decoded; the getter, the property and encode throw while it is
		/// null.
		/// </summary>
		protected ZahlungTyp fBZahlung;

		protected static object[] particleInfo;

		static FBZahlung_CC()
		{
			particleInfo = new object[1]
			{
				new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "FBZahlung")
			};
		}

		public ZahlungTyp getFBZahlung()
		{
			if (fBZahlung == null)
			{
				throw new XBException("field fBZahlung not set");
			}
			return fBZahlung;
		}

		public bool isSetFBZahlung()
		{
			return fBZahlung != null;
		}

		public void setFBZahlung(ZahlungTyp value)
		{
			fBZahlung = value;
		}

		public ZahlungTyp FBZahlung
		{
			get
			{
				if (fBZahlung == null)
				{
					throw new XBException("field fBZahlung not set");
				}
				return fBZahlung;
			}
			set
			{
				fBZahlung = value;
			}
		}

		public void decodeDocument(XmlTextReader reader)
		{
			XMLStreamHelper.beginDocumentDecode(reader);
			decode(reader, _xbContext);
		}

		public void encodeDocument(XBXmlEncoder encoder)
		{
			encoder.encodeStartDocument();
			encode(encoder, _xbContext);
		}

		/// <summary>
		/// Requires the current element to be FBZahlung, decodes it into a new ZahlungTyp that
		/// replaces any earlier value, and then rejects any element after it.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext)
		{
			xbContext.clearSchemaLocationAttrs();
			try
			{
				string localName = null;
				string namespaceURI = null;
				localName = reader.LocalName;
				namespaceURI = reader.NamespaceURI;
				bool flag = true;
				if (flag && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))
				{
					fBZahlung = new ZahlungTyp();
					xbContext.decodeSchemaLocationAttrs(reader);
					fBZahlung.decode(reader, xbContext, false, false);
					// After the nested decode, moveToContentElement returns true only if another
					// element follows the root, and that case is rejected below.
					flag = XMLStreamHelper.moveToContentElement(reader);
				}
				else
				{
					if (flag)
					{
						throw new XBUnexpectedElementException(namespaceURI, localName);
					}
					throw new XBOccurrencesException(0, "fBZahlung");
				}
				if (flag)
				{
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			}
			catch (XmlException original)
			{
				throw new XBException(original.ToString(), original);
			}
		}

		/// <summary>
		/// Fails before any output is written when no value is set, so no dangling start tag is
		/// left behind. The schema-location attributes go on the root, and the null declared type
		/// keeps xsi:type off.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (fBZahlung == null)
			{
				throw new XBException("field fBZahlung not set");
			}
			encoder.encodeStartElement("FBZahlung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs(encoder);
			fBZahlung.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
	}

	/// <summary>
	/// Document codec for the FBSonstigerBeschluss root, which holds one SonstigerBeschlussTyp.
	/// </summary>
	public class FBSonstigerBeschluss_CC : XBDocumentCodec
	{
		public XBContext _xbContext = new XBContext();

		protected bool elementEmpty;

		protected SonstigerBeschlussTyp fBSonstigerBeschluss;

		protected static object[] particleInfo;

		static FBSonstigerBeschluss_CC()
		{
			particleInfo = new object[1]
			{
				new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "FBSonstigerBeschluss")
			};
		}

		public SonstigerBeschlussTyp getFBSonstigerBeschluss()
		{
			if (fBSonstigerBeschluss == null)
			{
				throw new XBException("field fBSonstigerBeschluss not set");
			}
			return fBSonstigerBeschluss;
		}

		public bool isSetFBSonstigerBeschluss()
		{
			return fBSonstigerBeschluss != null;
		}

		public void setFBSonstigerBeschluss(SonstigerBeschlussTyp value)
		{
			fBSonstigerBeschluss = value;
		}

		public SonstigerBeschlussTyp FBSonstigerBeschluss
		{
			get
			{
				if (fBSonstigerBeschluss == null)
				{
					throw new XBException("field fBSonstigerBeschluss not set");
				}
				return fBSonstigerBeschluss;
			}
			set
			{
				fBSonstigerBeschluss = value;
			}
		}

		public void decodeDocument(XmlTextReader reader)
		{
			XMLStreamHelper.beginDocumentDecode(reader);
			decode(reader, _xbContext);
		}

		public void encodeDocument(XBXmlEncoder encoder)
		{
			encoder.encodeStartDocument();
			encode(encoder, _xbContext);
		}

		/// <summary>
		/// Works like the other root codecs: the root name must match, a new SonstigerBeschlussTyp
		/// is decoded with isNilled false, and any trailing element throws.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext)
		{
			xbContext.clearSchemaLocationAttrs();
			try
			{
				string localName = null;
				string namespaceURI = null;
				localName = reader.LocalName;
				namespaceURI = reader.NamespaceURI;
				bool flag = true;
				if (flag && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))
				{
					fBSonstigerBeschluss = new SonstigerBeschlussTyp();
					xbContext.decodeSchemaLocationAttrs(reader);
					// The nested decode is called with decodeAllContent effectively true, so
					// leftover children inside the root fail there, before this method checks for
					// siblings.
					fBSonstigerBeschluss.decode(reader, xbContext, false, false);
					flag = XMLStreamHelper.moveToContentElement(reader);
				}
				else
				{
					if (flag)
					{
						throw new XBUnexpectedElementException(namespaceURI, localName);
					}
					throw new XBOccurrencesException(0, "fBSonstigerBeschluss");
				}
				if (flag)
				{
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			}
			catch (XmlException original)
			{
				throw new XBException(original.ToString(), original);
			}
		}

		/// <summary>
		/// Writes the FBSonstigerBeschluss start tag, the context's schema-location attributes, the
		/// object's content and the end tag, in that order.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (fBSonstigerBeschluss == null)
			{
				throw new XBException("field fBSonstigerBeschluss not set");
			}
			encoder.encodeStartElement("FBSonstigerBeschluss", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs(encoder);
			fBSonstigerBeschluss.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
	}

	/// <summary>
	/// Document codec for the FBAktenzeichenRueckmeldung root, which holds one
	/// AktenzeichenRueckmeldungTyp.
	/// </summary>
	public class FBAktenzeichenRueckmeldung_CC : XBDocumentCodec
	{
		public XBContext _xbContext = new XBContext();

		protected bool elementEmpty;

		protected AktenzeichenRueckmeldungTyp fBAktenzeichenRueckmeldung;

		protected static object[] particleInfo;

		static FBAktenzeichenRueckmeldung_CC()
		{
			particleInfo = new object[1]
			{
				new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "FBAktenzeichenRueckmeldung")
			};
		}

		public AktenzeichenRueckmeldungTyp getFBAktenzeichenRueckmeldung()
		{
			if (fBAktenzeichenRueckmeldung == null)
			{
				throw new XBException("field fBAktenzeichenRueckmeldung not set");
			}
			return fBAktenzeichenRueckmeldung;
		}

		public bool isSetFBAktenzeichenRueckmeldung()
		{
			return fBAktenzeichenRueckmeldung != null;
		}

		public void setFBAktenzeichenRueckmeldung(AktenzeichenRueckmeldungTyp value)
		{
			fBAktenzeichenRueckmeldung = value;
		}

		public AktenzeichenRueckmeldungTyp FBAktenzeichenRueckmeldung
		{
			get
			{
				if (fBAktenzeichenRueckmeldung == null)
				{
					throw new XBException("field fBAktenzeichenRueckmeldung not set");
				}
				return fBAktenzeichenRueckmeldung;
			}
			set
			{
				fBAktenzeichenRueckmeldung = value;
			}
		}

		public void decodeDocument(XmlTextReader reader)
		{
			XMLStreamHelper.beginDocumentDecode(reader);
			decode(reader, _xbContext);
		}

		public void encodeDocument(XBXmlEncoder encoder)
		{
			encoder.encodeStartDocument();
			encode(encoder, _xbContext);
		}

		/// <summary>
		/// A mismatched root name throws an unexpected-element error that carries the name found. A
		/// match replaces any earlier value with a freshly decoded object.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext)
		{
			xbContext.clearSchemaLocationAttrs();
			try
			{
				string localName = null;
				string namespaceURI = null;
				localName = reader.LocalName;
				namespaceURI = reader.NamespaceURI;
				bool flag = true;
				if (flag && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))
				{
					fBAktenzeichenRueckmeldung = new AktenzeichenRueckmeldungTyp();
					xbContext.decodeSchemaLocationAttrs(reader);
					fBAktenzeichenRueckmeldung.decode(reader, xbContext, false, false);
					flag = XMLStreamHelper.moveToContentElement(reader);
				}
				else
				{
					if (flag)
					{
						throw new XBUnexpectedElementException(namespaceURI, localName);
					}
					throw new XBOccurrencesException(0, "fBAktenzeichenRueckmeldung");
				}
				if (flag)
				{
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			}
			catch (XmlException original)
			{
				throw new XBException(original.ToString(), original);
			}
		}

		/// <summary>
		/// Refuses to encode while no value is set; otherwise it wraps the object's content in the
		/// root element.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (fBAktenzeichenRueckmeldung == null)
			{
				throw new XBException("field fBAktenzeichenRueckmeldung not set");
			}
			encoder.encodeStartElement("FBAktenzeichenRueckmeldung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs(encoder);
			fBAktenzeichenRueckmeldung.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
	}

	/// <summary>
	/// Document codec whose root element Pruefzeichen holds a single text value and no child
	/// object.
	/// </summary>
	public class Pruefzeichen_CC : XBDocumentCodec
	{
		public XBContext _xbContext = new XBContext();

		protected static object[] particleInfo;

		/// <summary>
		/// Shared, static validator built once. Its only pattern is a character class of the listed
		/// lowercase letters.
		/// </summary>
		private static XBPatternValidator pruefzeichen_patval;

		protected bool elementEmpty;

		/// <summary>
		/// Unlike the other codecs, this field has no null check in its getter or property; decode
		/// and encode enforce its value instead.
		/// </summary>
		protected string pruefzeichen;

		static Pruefzeichen_CC()
		{
			particleInfo = new object[1]
			{
				new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Pruefzeichen")
			};
			pruefzeichen_patval = new XBPatternValidator();
			pruefzeichen_patval.addPattern("[abdfghikmpstvwxyz]");
		}

		public string getPruefzeichen()
		{
			return pruefzeichen;
		}

		public void setPruefzeichen(string value)
		{
			pruefzeichen = value;
		}

		public string Pruefzeichen
		{
			get
			{
				return pruefzeichen;
			}
			set
			{
				pruefzeichen = value;
			}
		}

		public void decodeDocument(XmlTextReader reader)
		{
			XMLStreamHelper.beginDocumentDecode(reader);
			decode(reader, _xbContext);
		}

		public void encodeDocument(XBXmlEncoder encoder)
		{
			encoder.encodeStartDocument();
			encode(encoder, _xbContext);
		}

		public virtual void decode(XmlTextReader reader, XBContext xbContext)
		{
			xbContext.clearSchemaLocationAttrs();
			try
			{
				string localName = null;
				string namespaceURI = null;
				localName = reader.LocalName;
				namespaceURI = reader.NamespaceURI;
				bool flag = true;
				if (flag && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))
				{
					xbContext.decodeSchemaLocationAttrs(reader);
					string text = reader.ReadString();
					// Validation runs before the assignment, so text that fails the pattern leaves
					// the earlier value in place.
					pruefzeichen_patval.validate(text);
					pruefzeichen = text;
					// The value must be exactly one character long. For example, "ab" has length 2
					// and an empty string has length 0, and both throw a length violation carrying
					// that length.
					if (pruefzeichen.Length < 1 || pruefzeichen.Length > 1)
					{
						throw new XBLengthVioException(pruefzeichen.Length);
					}
					flag = XMLStreamHelper.moveToContentElement(reader);
				}
				else
				{
					if (flag)
					{
						throw new XBUnexpectedElementException(namespaceURI, localName);
					}
					throw new XBOccurrencesException(0, "pruefzeichen");
				}
				if (flag)
				{
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			}
			catch (XmlException original)
			{
				throw new XBException(original.ToString(), original);
			}
		}

		/// <summary>
		/// The start tag and schema-location attributes are written before the length and pattern
		/// checks, so a failing value throws after the start tag is already out.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			encoder.encodeStartElement("Pruefzeichen", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs(encoder);
			if (pruefzeichen.Length < 1 || pruefzeichen.Length > 1)
			{
				throw new XBLengthVioException(pruefzeichen.Length);
			}
			string text = pruefzeichen;
			pruefzeichen_patval.validate(text);
			encoder.encodeChars(text);
			encoder.encodeEndElement();
		}
	}

	/// <summary>
	/// Holds namespace data shared by the encoders in this namespace; every member is static and
	/// set in the static constructor.
	/// </summary>
	public class _ErvFdbAusgang
	{
		public static readonly string NS_URI;

		public static readonly string NS_PREFIX;

		public static XBXmlNamespace[] namespaceContext;

		public static XBDoubleFormat defaultDoubleFmt;

		public _ErvFdbAusgang()
		{
		}

		static _ErvFdbAusgang()
		{
			NS_URI = "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4";
			// With an empty prefix, elements are written in the default namespace, with no prefix.
			NS_PREFIX = "";
			// Prefix-to-URI bindings. The entry with the empty prefix binds this file's own
			// namespace; the other entries bind prefixed namespaces.
			namespaceContext = new XBXmlNamespace[5]
			{
				new XBXmlNamespace("ns", "ns://erv.justiz.gv.at/Fdb/V1_8"),
				new XBXmlNamespace("ns1", "ns://erv.justiz.gv.at/Fdb/V1_4"),
				new XBXmlNamespace("", "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4"),
				new XBXmlNamespace("ns3", "ns://erv.justiz.gv.at/Fdb/V1_0"),
				new XBXmlNamespace("ns4", "ns://erv.justiz.gv.at/Fdb/V1_7")
			};
			defaultDoubleFmt = new XBDoubleFormat();
		}
	}
}
