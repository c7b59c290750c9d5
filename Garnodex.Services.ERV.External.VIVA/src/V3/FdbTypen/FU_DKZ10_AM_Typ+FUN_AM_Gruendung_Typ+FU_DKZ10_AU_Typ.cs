/*
 * Maps three XML schema complex types to objects that the XBinder runtime reads from an
 * XmlTextReader and writes through an XBXmlEncoder. FUN_AM_Gruendung_Typ holds a KEY element, a
 * FU_DKZ10_AM_Typ under FUN_FUNKTIONSDATEN and a list of RECHTSTATSACHE entries, and it reads or
 * writes those children by calling their own decode and encode. FU_DKZ10_AM_Typ carries one
 * VSBEIDE text and one to thirteen TXTVERTR texts, while FU_DKZ10_AU_Typ carries only the TXTVERTR
 * texts. Each class uses the same order: decode reads namespaces, emptiness and attributes, then
 * decodeContent matches child elements against particleInfo in sequence. Encode writes namespaces,
 * an optional xsi:type and attributes, then calls encodeContent.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
	/// <summary>
	/// Holds a required VSBEIDE string and a TXTVERTR string list. The valid part of the list is
	/// the first _length_tXTVERTR slots of the backing array.
	/// </summary>
	public class FU_DKZ10_AM_Typ: XBComplexType
	{
		/// <summary>
		/// Set by decode before decodeContent runs. When it is true, decodeContent reads no
		/// children, so decoding fails with an occurrences error because VSBEIDE is required.
		/// </summary>
		protected bool elementEmpty;
		protected string vSBEIDE;
		protected string[] tXTVERTR;
		/// <summary>
		/// Count of valid TXTVERTR entries, which can be smaller than tXTVERTR.Length. For example,
		/// after decoding three items the array has 13 slots and this field holds 3.
		/// </summary>
		protected int _length_tXTVERTR;
		public string getVSBEIDE() {
			return vSBEIDE;
		}

		public void setVSBEIDE(string value) {
			vSBEIDE = value;
		}

		public string VSBEIDE
		{
			get
			{
				return vSBEIDE;
			}
			set
			{
				vSBEIDE = value;
			}
		}

		/// <summary>
		/// Returns a copy trimmed to the valid count, so changing the returned array does not touch
		/// the stored entries. Throws when nothing has been set or decoded yet.
		/// </summary>
		public string[] getTXTVERTR() {
			if (tXTVERTR == null) {
				throw new XBException("field tXTVERTR not set");
			}
			string[] result = new string[_length_tXTVERTR];
			Array.Copy(tXTVERTR, result, _length_tXTVERTR);
			return result;
		}

		public string getTXTVERTR(int index) {
			if (tXTVERTR == null) {
				throw new XBException("field tXTVERTR not set");
			}
			// An index at or past the valid count throws even when the backing array is longer,
			// for example index 5 after decoding 3 items.
			if (index >= _length_tXTVERTR) {
				throw new XBArrayException(index);
			}
			return this.tXTVERTR[index];
		}

		public int getTXTVERTRLength() {
			if (tXTVERTR == null) {
				throw new XBException("field tXTVERTR not set");
			}
			return _length_tXTVERTR;
		}

		public bool isSetTXTVERTR() {
			if (tXTVERTR == null) {
				return false;
			}
			return true;
		}

		/// <summary>
		/// Copies the caller's array, so later changes to that array are not seen here, and the
		/// valid count becomes its full length. A null argument throws at value.Length before any
		/// field changes.
		/// </summary>
		public void setTXTVERTR(string[] value) {
			tXTVERTR = new string[value.Length];
			value.CopyTo(tXTVERTR, 0);
			_length_tXTVERTR = value.Length;
		}

		public void setTXTVERTR(int index, string value) {
			if (tXTVERTR == null) {
				throw new XBException("field tXTVERTR not set");
			}
			if (index >= _length_tXTVERTR) {
				throw new XBArrayException(index);
			}
			this.tXTVERTR[index] = value;
		}

		/// <summary>
		/// Allocates length null slots and counts them all as valid. Fill them through
		/// setTXTVERTR(index, value) before encoding.
		/// </summary>
		public void setTXTVERTR(int length) {
			this._length_tXTVERTR = length;
			tXTVERTR = new String [length];
		}

		/// <summary>
		/// Property form of the accessors above: reading returns a trimmed copy, and writing stores
		/// a copy of the given array with its full length as the count.
		/// </summary>
		public string[] TXTVERTR
		{
			get
			{
				if (tXTVERTR == null) {
				throw new XBException("field tXTVERTR not set");
			}
			string[] result = new string[_length_tXTVERTR];
			Array.Copy(tXTVERTR, result, _length_tXTVERTR);
			return result;
			}
			set
			{
				tXTVERTR = value;
				tXTVERTR = new string[value.Length];
			value.CopyTo(tXTVERTR, 0);
			_length_tXTVERTR = value.Length;
			}
		}

		/// <summary>
		/// The type declares no attributes, so this method and the two after it do nothing, and
		/// decodeAttr reports every attribute as unhandled.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}


		protected virtual bool decodeAttr(String name, String ns, String prefix, String text,
							bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}


		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{

		}


		/// <summary>
		/// Reads the children in schema order and returns whether the reader still sits on a
		/// further element. With decodeAllContent true, any such leftover element throws instead.
		/// XmlException from the reader is rethrown as XBException, with the original kept as the
		/// inner exception.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader,
									XBContext xbContext,
									bool decodeAllContent)
		{
			try
			{
				bool _haveMoreElements;
				if (elementEmpty)
				{
					_haveMoreElements = false;
				}
				else
				{
					_haveMoreElements = XMLStreamHelper.moveToContentElement(reader);
				}

				if (_haveMoreElements == true)
				{
					String localName = null;
					String uri = null;
					localName = reader.LocalName;
					uri = reader.NamespaceURI;

					// VSBEIDE must be the first child; a first element with any other name raises
					// an unexpected-element error that names it.
					if ((_haveMoreElements == true) &&
					XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], uri, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						// ReadString takes the element's text content. moveToContentElement then
						// advances to the next child, whose name and namespace feed the next
						// match.
						String text = reader.ReadString();
						vSBEIDE = FBGross1.decode(text, xbContext);

						_haveMoreElements = XMLStreamHelper.moveToContentElement(reader);
						if (_haveMoreElements == true)
						{
							localName = reader.LocalName;
							uri = reader.NamespaceURI;
						}
					}
					else
					{
						if (_haveMoreElements == true)
						{
							throw new XBUnexpectedElementException(uri, localName);
						}

						throw new XBOccurrencesException(0, "vSBEIDE");
					}
					// Every decode starts the list afresh with room for 13 entries, the encode
					// limit, and discards earlier values.
					_length_tXTVERTR = 0;
					tXTVERTR = new String[13];

					if (_haveMoreElements == true)
					{
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], uri, localName))
						{
							xbContext.decodeSchemaLocationAttrs(reader);
							String text = reader.ReadString();
							tXTVERTR[_length_tXTVERTR] = FBString60.decode(text, xbContext);
							_length_tXTVERTR++;

							_haveMoreElements = XMLStreamHelper.moveToContentElement(reader);
							// Stops at the end of the children or after the 13th item. A 14th
							// TXTVERTR is then left as the current element and, with
							// decodeAllContent true, is rejected as unexpected.
							if ((_haveMoreElements == false) || (_length_tXTVERTR >= 13))
							{
								break;
							}
							localName = reader.LocalName;
							uri = reader.NamespaceURI;
						}
					}

					// At least one TXTVERTR is required. If none follows and the content ends,
					// this is an occurrences error; if a non-matching element follows VSBEIDE, the
					// next check reports it as unexpected.
					if ((_length_tXTVERTR < 1) && (_haveMoreElements == false))
					{
						throw new XBOccurrencesException(_length_tXTVERTR, "tXTVERTR");
					}

					if ((_length_tXTVERTR == 0) & (_haveMoreElements == true))
					{
						throw new XBUnexpectedElementException(uri, localName);
					}

					if (decodeAllContent == true)
					{
						if (_haveMoreElements == true)
						{
							throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
						}
					}


				}
				else
				{
					// Reached for an empty element or one without child elements, since VSBEIDE is
					// mandatory.
					throw new XBOccurrencesException(0);
				}
				return _haveMoreElements;
			}
			catch (XmlException ex)
			{
				throw new XBException(ex.ToString(), ex);
			}
		}


		/// <summary>
		/// Writes VSBEIDE and then each valid TXTVERTR entry. The count must lie between 1 and 13;
		/// the check runs after VSBEIDE is written, so a list of 14 entries throws with VSBEIDE
		/// already in the encoder.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			encoder.encodeStartElement("VSBEIDE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			String _encodedDataVariable = FBGross1.encode(vSBEIDE, xbContext);
			encoder.encodeChars(_encodedDataVariable);
			encoder.encodeEndElement();
			if (tXTVERTR == null || _length_tXTVERTR < 1 || _length_tXTVERTR > 13) {
				throw new XBOccurrencesException(tXTVERTR==null?0:_length_tXTVERTR);
			}
			if (tXTVERTR != null)
			{
				for (int i_tXTVERTR=0; i_tXTVERTR<_length_tXTVERTR; i_tXTVERTR++)
				{
					encoder.encodeStartElement("TXTVERTR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					_encodedDataVariable = FBString60.encode(tXTVERTR[i_tXTVERTR], xbContext);
					encoder.encodeChars(_encodedDataVariable);
					encoder.encodeEndElement();
				}
			}

		}


		/// <summary>
		/// Entry point for a whole element. Namespaces and emptiness are recorded before the loop
		/// moves the reader onto the attributes, and the content is read last. Attributes in the
		/// xsi and xmlns namespaces are skipped, and any others go to decodeAttr. A nilled element
		/// must be empty and leaves all fields as they were.
		/// </summary>
		public virtual void decode(XmlTextReader reader,XBContext xbContext,bool isNilled,bool hasDefault)
		{
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

			// decode attributes
			for (bool moreAttr = reader.MoveToFirstAttribute(); moreAttr;
					moreAttr = reader.MoveToNextAttribute())
			{
				String attrTextVal = reader.Value;
				String attrURI = reader.NamespaceURI;
				String attrLocalName = reader.LocalName;
				String prefix = reader.Prefix;
				if ((attrURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) &&
					(attrURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
				{
					decodeAttr(attrLocalName, attrURI, prefix, attrTextVal, null,
						xbContext);
				}
			}
			validateAttrs(null);

			if (isNilled == true)
			{

				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}

			decodeContent(reader, xbContext, true);
		}

		/// <summary>
		/// xsi:type is written only when the caller passes a declared type that differs from
		/// XSD_TYPE; nested children are encoded with null and get none. With ignoreContent, the
		/// element is marked xsi:nil="true" and no content is written.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			if ((elemDeclType != null) && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}

			encodeAttrs(encoder, xbContext);
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");

				return;
			}

			encodeContent(encoder, xbContext);
		}

		/// <summary>
		/// Qualified schema type name that encode compares against elemDeclType.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_AM_Typ");

		/// <summary>
		/// Expected child names in schema order. decodeContent matches index 0 and then index 1, so
		/// this order must follow the element order it reads.
		/// </summary>
		protected static Object[] particleInfo =  {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "VSBEIDE"),
 			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TXTVERTR")
		};

	}
}
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
	/// <summary>
	/// Groups a required KEY, a required FUN_FUNKTIONSDATEN block of type FU_DKZ10_AM_Typ and a
	/// RECHTSTATSACHE list with no upper bound that may be empty.
	/// </summary>
	public class FUN_AM_Gruendung_Typ: XBComplexType
	{
		protected bool elementEmpty;
		protected KEY_FUN_Gruendung_Typ kEY;
		protected FU_DKZ10_AM_Typ fUN_FUNKTIONSDATEN;
		protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;
		/// <summary>
		/// Throws rather than returning null, so check isSetKEY first when the key may be missing.
		/// </summary>
		public KEY_FUN_Gruendung_Typ getKEY() {
			if (kEY == null) {
				throw new XBException("field kEY not set");
			}
			return this.kEY;
		}

		public bool isSetKEY() {
			if (kEY == null) {
				return false;
			}
			else {
				return true;
			}
		}

		public void setKEY(KEY_FUN_Gruendung_Typ value) {
			kEY = value;
		}

		public KEY_FUN_Gruendung_Typ KEY
		{
			get
			{
				if (kEY == null) {
				throw new XBException("field kEY not set");
			}
			return this.kEY;
			}
			set
			{
				kEY = value;
			}
		}

		public FU_DKZ10_AM_Typ getFUN_FUNKTIONSDATEN() {
			if (fUN_FUNKTIONSDATEN == null) {
				throw new XBException("field fUN_FUNKTIONSDATEN not set");
			}
			return this.fUN_FUNKTIONSDATEN;
		}

		public bool isSetFUN_FUNKTIONSDATEN() {
			if (fUN_FUNKTIONSDATEN == null) {
				return false;
			}
			else {
				return true;
			}
		}

		public void setFUN_FUNKTIONSDATEN(FU_DKZ10_AM_Typ value) {
			fUN_FUNKTIONSDATEN = value;
		}

		public FU_DKZ10_AM_Typ FUN_FUNKTIONSDATEN
		{
			get
			{
				if (fUN_FUNKTIONSDATEN == null) {
				throw new XBException("field fUN_FUNKTIONSDATEN not set");
			}
			return this.fUN_FUNKTIONSDATEN;
			}
			set
			{
				fUN_FUNKTIONSDATEN = value;
			}
		}

		/// <summary>
		/// Creates an empty list on first access, so after any call isSetRECHTSTATSACHE returns
		/// true. Items are added directly to the returned list.
		/// </summary>
		public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE() {
		if (rECHTSTATSACHE ==null) { rECHTSTATSACHE = new List< RECHTSTATSACHE_Gruendung_Typ >(); }
			return rECHTSTATSACHE;
		}

		public bool isSetRECHTSTATSACHE() {
			if (rECHTSTATSACHE == null) {
				return false;
			}
			return true;
		}

		/// <summary>
		/// While the list is unset, encodeContent writes no RECHTSTATSACHE elements, which is the
		/// same output as an empty list.
		/// </summary>
		public void unsetRECHTSTATSACHE() {
			rECHTSTATSACHE = null;
		}

		public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE
		{
			get
			{
				if (rECHTSTATSACHE ==null) { rECHTSTATSACHE = new List< RECHTSTATSACHE_Gruendung_Typ >(); }
				return rECHTSTATSACHE;
			}
		}

		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}


		protected virtual bool decodeAttr(String name, String ns, String prefix, String text,
							bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}


		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{

		}


		/// <summary>
		/// Reads KEY, then FUN_FUNKTIONSDATEN, then zero or more RECHTSTATSACHE, and hands each
		/// child's body to that child type's own decode.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader,
									XBContext xbContext,
									bool decodeAllContent)
		{
			try
			{
				bool _haveMoreElements;
				if (elementEmpty)
				{
					_haveMoreElements = false;
				}
				else
				{
					_haveMoreElements = XMLStreamHelper.moveToContentElement(reader);
				}

				if (_haveMoreElements == true)
				{
					String localName = null;
					String uri = null;
					localName = reader.LocalName;
					uri = reader.NamespaceURI;

					if ((_haveMoreElements == true) &&
					XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], uri, localName))
					{
						// A fresh object is built on each decode, so nothing from an earlier
						// decode survives. The child's decode reads the KEY content, and the
						// reader is then moved to the next sibling.
						kEY = new KEY_FUN_Gruendung_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						kEY.decode(reader, xbContext, false, false);

						_haveMoreElements = XMLStreamHelper.moveToContentElement(reader);
						if (_haveMoreElements == true)
						{
							localName = reader.LocalName;
							uri = reader.NamespaceURI;
						}
					}
					else
					{
						if (_haveMoreElements == true)
						{
							throw new XBUnexpectedElementException(uri, localName);
						}

						throw new XBOccurrencesException(0, "kEY");
					}

					// FUN_FUNKTIONSDATEN must directly follow KEY. Another element there raises an
					// unexpected-element error, and the end of the content raises an occurrences
					// error.
					if ((_haveMoreElements == true) &&
					XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], uri, localName))
					{
						fUN_FUNKTIONSDATEN = new FU_DKZ10_AM_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);

						_haveMoreElements = XMLStreamHelper.moveToContentElement(reader);
						if (_haveMoreElements == true)
						{
							localName = reader.LocalName;
							uri = reader.NamespaceURI;
						}
					}
					else
					{
						if (_haveMoreElements == true)
						{
							throw new XBUnexpectedElementException(uri, localName);
						}

						throw new XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
					}
					// The list is replaced even when no RECHTSTATSACHE follows, so after decoding
					// isSetRECHTSTATSACHE is true and the list may be empty.
					int i_rECHTSTATSACHE = 0;
					rECHTSTATSACHE = new List< RECHTSTATSACHE_Gruendung_Typ >();

					if (_haveMoreElements == true)
					{
						// No upper bound applies here. The loop runs until the children end or an
						// element with another name appears, and decodeAllContent then rejects
						// that element.
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], uri, localName))
						{
							RECHTSTATSACHE_Gruendung_Typ content = new RECHTSTATSACHE_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							content.decode(reader, xbContext, false, false);
							rECHTSTATSACHE.Add(content);
							i_rECHTSTATSACHE++;

							_haveMoreElements = XMLStreamHelper.moveToContentElement(reader);
							if (_haveMoreElements == false)
							{
								break;
							}
							localName = reader.LocalName;
							uri = reader.NamespaceURI;
						}
					}


					if (decodeAllContent == true)
					{
						if (_haveMoreElements == true)
						{
							throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
						}
					}


				}
				else
				{
					// An empty element fails here because KEY is mandatory.
					throw new XBOccurrencesException(0);
				}
				return _haveMoreElements;
			}
			catch (XmlException ex)
			{
				throw new XBException(ex.ToString(), ex);
			}
		}


		/// <summary>
		/// Each required child is checked just before it is written, so a missing
		/// FUN_FUNKTIONSDATEN throws after the KEY element is already in the encoder.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (kEY == null) {
				throw new XBException("field kEY not set");
			}
			encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			kEY.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			if (fUN_FUNKTIONSDATEN == null) {
				throw new XBException("field fUN_FUNKTIONSDATEN not set");
			}
			encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			if (rECHTSTATSACHE != null)
			{
				foreach (var _RECHTSTATSACHE_value in rECHTSTATSACHE)
				{
					encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					_RECHTSTATSACHE_value.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}

		}


		/// <summary>
		/// Same sequence as FU_DKZ10_AM_Typ.decode: namespaces and emptiness, attributes outside
		/// xsi and xmlns handed to decodeAttr, then content unless the element is nilled.
		/// </summary>
		public virtual void decode(XmlTextReader reader,XBContext xbContext,bool isNilled,bool hasDefault)
		{
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

			// decode attributes
			for (bool moreAttr = reader.MoveToFirstAttribute(); moreAttr;
					moreAttr = reader.MoveToNextAttribute())
			{
				String attrTextVal = reader.Value;
				String attrURI = reader.NamespaceURI;
				String attrLocalName = reader.LocalName;
				String prefix = reader.Prefix;
				if ((attrURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) &&
					(attrURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
				{
					decodeAttr(attrLocalName, attrURI, prefix, attrTextVal, null,
						xbContext);
				}
			}
			validateAttrs(null);

			if (isNilled == true)
			{

				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}

			decodeContent(reader, xbContext, true);
		}

		/// <summary>
		/// Same framing as the other types: xsi:type only for a differing declared type, and
		/// xsi:nil with no content when ignoreContent is set.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			if ((elemDeclType != null) && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}

			encodeAttrs(encoder, xbContext);
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");

				return;
			}

			encodeContent(encoder, xbContext);
		}

		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_AM_Gruendung_Typ");

		/// <summary>
		/// The order matches the decodeContent checks: index 0 KEY, index 1 FUN_FUNKTIONSDATEN and
		/// index 2 RECHTSTATSACHE.
		/// </summary>
		protected static Object[] particleInfo =  {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"),
 			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")
		};

	}
}
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
	/// <summary>
	/// Holds only a TXTVERTR string list of one to thirteen entries, stored and checked the same
	/// way as in FU_DKZ10_AM_Typ.
	/// </summary>
	public class FU_DKZ10_AU_Typ: XBComplexType
	{
		protected bool elementEmpty;
		protected string[] tXTVERTR;
		/// <summary>
		/// Valid entry count. The backing array can be longer, because decoding always allocates 13
		/// slots.
		/// </summary>
		protected int _length_tXTVERTR;
		public string[] getTXTVERTR() {
			if (tXTVERTR == null) {
				throw new XBException("field tXTVERTR not set");
			}
			string[] result = new string[_length_tXTVERTR];
			Array.Copy(tXTVERTR, result, _length_tXTVERTR);
			return result;
		}

		public string getTXTVERTR(int index) {
			if (tXTVERTR == null) {
				throw new XBException("field tXTVERTR not set");
			}
			if (index >= _length_tXTVERTR) {
				throw new XBArrayException(index);
			}
			return this.tXTVERTR[index];
		}

		public int getTXTVERTRLength() {
			if (tXTVERTR == null) {
				throw new XBException("field tXTVERTR not set");
			}
			return _length_tXTVERTR;
		}

		public bool isSetTXTVERTR() {
			if (tXTVERTR == null) {
				return false;
			}
			return true;
		}

		public void setTXTVERTR(string[] value) {
			tXTVERTR = new string[value.Length];
			value.CopyTo(tXTVERTR, 0);
			_length_tXTVERTR = value.Length;
		}

		public void setTXTVERTR(int index, string value) {
			if (tXTVERTR == null) {
				throw new XBException("field tXTVERTR not set");
			}
			if (index >= _length_tXTVERTR) {
				throw new XBArrayException(index);
			}
			this.tXTVERTR[index] = value;
		}

		/// <summary>
		/// Counts all length new slots as valid while they are still null, so set each one by index
		/// before encoding.
		/// </summary>
		public void setTXTVERTR(int length) {
			this._length_tXTVERTR = length;
			tXTVERTR = new String [length];
		}

		public string[] TXTVERTR
		{
			get
			{
				if (tXTVERTR == null) {
				throw new XBException("field tXTVERTR not set");
			}
			string[] result = new string[_length_tXTVERTR];
			Array.Copy(tXTVERTR, result, _length_tXTVERTR);
			return result;
			}
			set
			{
				tXTVERTR = value;
				tXTVERTR = new string[value.Length];
			value.CopyTo(tXTVERTR, 0);
			_length_tXTVERTR = value.Length;
			}
		}

		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}


		protected virtual bool decodeAttr(String name, String ns, String prefix, String text,
							bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}


		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{

		}


		/// <summary>
		/// TXTVERTR is the only child type, so decoding fails on an empty element or a different
		/// first element. Otherwise up to 13 entries are read, and the count is kept in
		/// _length_tXTVERTR.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader,
									XBContext xbContext,
									bool decodeAllContent)
		{
			try
			{
				bool _haveMoreElements;
				if (elementEmpty)
				{
					_haveMoreElements = false;
				}
				else
				{
					_haveMoreElements = XMLStreamHelper.moveToContentElement(reader);
				}

				if (_haveMoreElements == true)
				{
					String localName = null;
					String uri = null;
					localName = reader.LocalName;
					uri = reader.NamespaceURI;
					// Each decode starts a fresh 13-slot array and drops earlier values.
					_length_tXTVERTR = 0;
					tXTVERTR = new String[13];

					if (_haveMoreElements == true)
					{
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], uri, localName))
						{
							xbContext.decodeSchemaLocationAttrs(reader);
							String text = reader.ReadString();
							tXTVERTR[_length_tXTVERTR] = FBString60.decode(text, xbContext);
							_length_tXTVERTR++;

							_haveMoreElements = XMLStreamHelper.moveToContentElement(reader);
							// Example: with 14 TXTVERTR children, the loop stops after 13, and the
							// 14th then fails the decodeAllContent check as unexpected.
							if ((_haveMoreElements == false) || (_length_tXTVERTR >= 13))
							{
								break;
							}
							localName = reader.LocalName;
							uri = reader.NamespaceURI;
						}
					}

					if ((_length_tXTVERTR < 1) && (_haveMoreElements == false))
					{
						throw new XBOccurrencesException(_length_tXTVERTR, "tXTVERTR");
					}

					// A first child with another name leaves the count at zero and is reported as
					// an unexpected element.
					if ((_length_tXTVERTR == 0) & (_haveMoreElements == true))
					{
						throw new XBUnexpectedElementException(uri, localName);
					}

					if (decodeAllContent == true)
					{
						if (_haveMoreElements == true)
						{
							throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
						}
					}


				}
				else
				{
					throw new XBOccurrencesException(0);
				}
				return _haveMoreElements;
			}
			catch (XmlException ex)
			{
				throw new XBException(ex.ToString(), ex);
			}
		}


		/// <summary>
		/// Rejects a null list or a count outside 1 to 13 before writing anything, then writes each
		/// valid entry as its own TXTVERTR element.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (tXTVERTR == null || _length_tXTVERTR < 1 || _length_tXTVERTR > 13) {
				throw new XBOccurrencesException(tXTVERTR==null?0:_length_tXTVERTR);
			}
			if (tXTVERTR != null)
			{
				for (int i_tXTVERTR=0; i_tXTVERTR<_length_tXTVERTR; i_tXTVERTR++)
				{
					encoder.encodeStartElement("TXTVERTR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					String _encodedDataVariable = FBString60.encode(tXTVERTR[i_tXTVERTR], xbContext);
					encoder.encodeChars(_encodedDataVariable);
					encoder.encodeEndElement();
				}
			}

		}


		/// <summary>
		/// Same decode sequence as the other two types. A nilled element must be empty and keeps
		/// any earlier TXTVERTR values.
		/// </summary>
		public virtual void decode(XmlTextReader reader,XBContext xbContext,bool isNilled,bool hasDefault)
		{
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

			// decode attributes
			for (bool moreAttr = reader.MoveToFirstAttribute(); moreAttr;
					moreAttr = reader.MoveToNextAttribute())
			{
				String attrTextVal = reader.Value;
				String attrURI = reader.NamespaceURI;
				String attrLocalName = reader.LocalName;
				String prefix = reader.Prefix;
				if ((attrURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) &&
					(attrURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
				{
					decodeAttr(attrLocalName, attrURI, prefix, attrTextVal, null,
						xbContext);
				}
			}
			validateAttrs(null);

			if (isNilled == true)
			{

				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}

			decodeContent(reader, xbContext, true);
		}

		/// <summary>
		/// xsi:type is added only for a differing declared type, and ignoreContent writes
		/// xsi:nil="true" without any TXTVERTR elements.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			if ((elemDeclType != null) && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}

			encodeAttrs(encoder, xbContext);
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");

				return;
			}

			encodeContent(encoder, xbContext);
		}

		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_AU_Typ");

		/// <summary>
		/// The single expected child name, which decodeContent matches repeatedly.
		/// </summary>
		protected static Object[] particleInfo =  {
 			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TXTVERTR")
		};

	}
}
