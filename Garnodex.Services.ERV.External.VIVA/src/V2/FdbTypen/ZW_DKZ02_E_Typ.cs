/*
 * Holds a list of one to eleven BEZEICHNUNG strings and maps it to and from XML child elements of
 * the same name. decode reads attributes, then decodeContent collects matching children through
 * FBString38.decode into a fixed array. encode emits xsi:type or xsi:nil as needed, then
 * encodeContent writes each entry through FBString38.encode. The array and a separate count are
 * kept together, and only the first count entries are meaningful.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
	public class ZW_DKZ02_E_Typ : XBComplexType
	{
		/// <summary>
		/// encode compares this name with the declared element type and writes xsi:type only when
		/// they differ.
		/// </summary>
		public new static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","ZW_DKZ02_E_Typ");

		/// <summary>
		/// Set by decode before content is read; when true, decodeContent skips reading and throws
		/// XBOccurrencesException(0).
		/// </summary>
		protected bool elementEmpty;
		/// <summary>
		/// The backing array may be longer than the logical count, since decode allocates 11 slots.
		/// Null means never set, and every accessor except isSetBEZEICHNUNG throws in that case.
		/// </summary>
		protected string[] bEZEICHNUNG = null;

		protected int _length_bEZEICHNUNG;


		/// <summary>
		/// Returns a new array holding only the first _length_bEZEICHNUNG entries. After decoding
		/// three names from an 11-slot array, the result has length 3, and changing it does not
		/// affect this object.
		/// </summary>
		public string[] getBEZEICHNUNG()
		{
			if (this.bEZEICHNUNG == null) throw new XBException("field bEZEICHNUNG not set");

			String[] _inst = new string[_length_bEZEICHNUNG];
			Array.Copy(this.bEZEICHNUNG, _inst, _length_bEZEICHNUNG);
			return _inst;
		}


		/// <summary>
		/// The index must be below the logical count, not merely the array size, so slot 5 of a
		/// 3-entry list throws XBArrayException(5).
		/// </summary>
		public string getBEZEICHNUNG(int index)
		{
			if (this.bEZEICHNUNG == null) throw new XBException("field bEZEICHNUNG not set");
			if (index >= this._length_bEZEICHNUNG) throw new XBArrayException(index);

			return this.bEZEICHNUNG[index];
		}


		public int getBEZEICHNUNGLength()
		{
			if (this.bEZEICHNUNG == null) throw new XBException("field bEZEICHNUNG not set");
			return this._length_bEZEICHNUNG;
		}


		/// <summary>
		/// True even for an empty list, for example after setBEZEICHNUNG(0).
		/// </summary>
		public bool isSetBEZEICHNUNG()
		{
			return this.bEZEICHNUNG != null;
		}


		/// <summary>
		/// Stores a copy, so later edits to the caller's array are not seen. Length is not limited
		/// here; the 1..11 rule is enforced only by encodeContent.
		/// </summary>
		public void setBEZEICHNUNG(string[] value)
		{
			this.bEZEICHNUNG = new string[value.Length];
			value.CopyTo(this.bEZEICHNUNG, 0);
			this._length_bEZEICHNUNG = value.Length;
		}

		/// <summary>
		/// Only replaces an existing slot; the list must first be sized by one of the other setters
		/// or by decode.
		/// </summary>
		public void setBEZEICHNUNG(int index, string value)
		{
			if (this.bEZEICHNUNG == null) throw new XBException("field bEZEICHNUNG not set");
			if (index >= this._length_bEZEICHNUNG) throw new XBArrayException(index);

			this.bEZEICHNUNG[index] = value;
		}


		/// <summary>
		/// Allocates length null entries, which are meant to be filled by setBEZEICHNUNG(int,
		/// string) before encoding.
		/// </summary>
		public void setBEZEICHNUNG(int length)
		{
			this._length_bEZEICHNUNG = length;
			this.bEZEICHNUNG = new string[length];
		}


		public string[] BEZEICHNUNG
		{
			get
			{
				if (this.bEZEICHNUNG == null) throw new XBException("field bEZEICHNUNG not set");

				String[] _inst = new string[_length_bEZEICHNUNG];
				Array.Copy(this.bEZEICHNUNG, _inst, _length_bEZEICHNUNG);
				return _inst;
			}
			// Ends holding a copy of value, so it behaves like setBEZEICHNUNG(string[]).
			set
			{
				this.bEZEICHNUNG = value;
				this.bEZEICHNUNG = new string[value.Length];
				value.CopyTo(this.bEZEICHNUNG, 0);
				this._length_bEZEICHNUNG = value.Length;
			}
		}


		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}


		/// <summary>
		/// Declares no attributes: every attribute is handed here by decode and returns false.
		/// </summary>
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}


		/// <summary>
		/// Entry 0 is the qualified name each child element must match to be read as a BEZEICHNUNG.
		/// </summary>
		protected static object[] particleInfo = new object[] {
			// element
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","BEZEICHNUNG"),
		};
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}


		/// <summary>
		/// Returns whether content remains after the list. Three matching children followed by the
		/// end yield count 3 and return false. An empty element, or one whose first child has
		/// another name, throws.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{

			try {
				bool hasContent;
				if (this.elementEmpty) {
					hasContent = false;
				}
				else {
					hasContent = XMLStreamHelper.moveToContentElement(reader);
				}

				if (hasContent) {

					string localName = null;
					string nsUri = null; 
					localName = reader.LocalName;
					nsUri = reader.NamespaceURI;

					this._length_bEZEICHNUNG = 0;
					// Capacity equals the maximum of 11, and the break below stops at 11, so the
					// index never passes the array end.
					this.bEZEICHNUNG = new string[11];

					if (hasContent) {
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsUri, localName)) {
							xbContext.decodeSchemaLocationAttrs(reader); 

							string _tmpdata0 = reader.ReadString();
							this.bEZEICHNUNG[this._length_bEZEICHNUNG] = FBString38.decode(_tmpdata0, xbContext);
							this._length_bEZEICHNUNG = this._length_bEZEICHNUNG + 1;

							hasContent = XMLStreamHelper.moveToContentElement(reader);
							// A twelfth matching child stays unread; with decodeAllContent it then
							// triggers the exception below.
							if (hasContent == false || this._length_bEZEICHNUNG >= 11) break;

							localName = reader.LocalName;
							nsUri = reader.NamespaceURI;
						}
					}

					// Check array bounds
					if (this._length_bEZEICHNUNG < (int)1 && !hasContent)
						throw new XBOccurrencesException(this._length_bEZEICHNUNG, "bEZEICHNUNG");
					// Content was present, but its first element was not BEZEICHNUNG.
					if (this._length_bEZEICHNUNG == 0 && hasContent)
						throw new XBUnexpectedElementException(nsUri, localName);

					if (decodeAllContent && hasContent)
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				} else {
					throw new XBOccurrencesException(0);
				}

				return hasContent;
			}
			catch (XmlException ex) {
				// Wraps reader errors so callers see only XBException types.
				throw new XBException(ex.ToString(), ex);
			}
		}


		/// <summary>
		/// Refuses to write fewer than one or more than eleven entries. A list of 12 throws
		/// XBOccurrencesException(12), and an unset list reports 0.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (this.bEZEICHNUNG == null ||
				this._length_bEZEICHNUNG < (int)1 || this._length_bEZEICHNUNG > 11) throw new XBOccurrencesException(
				(this.bEZEICHNUNG == null) ? 0 : this._length_bEZEICHNUNG);

			if (this.bEZEICHNUNG != null)
			for (int _i0=0; _i0<this._length_bEZEICHNUNG; _i0++) {
				encoder.encodeStartElement("BEZEICHNUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					
				// Each entry goes through FBString38.encode before being written as element text.
				string _tmpdata0 = FBString38.encode(this.bEZEICHNUNG[_i0], xbContext);
				encoder.encodeChars(_tmpdata0);
	
				encoder.encodeEndElement();
			}
		}


		/// <summary> decode - content of the ZW_DKZ02_E type. </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			// The empty-element flag is captured before the attribute loop moves the reader onto
			// attributes. Attributes in the xsi and xmlns namespaces are skipped, and all others
			// go to decodeAttr.
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

			for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute()) {
				string _value = reader.Value;
				string _namespaceURI = reader.NamespaceURI;
				string _localName = reader.LocalName;
				string _prefix = reader.Prefix;
				if (_namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && _namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
					decodeAttr(_localName, _namespaceURI, _prefix, _value, null, xbContext);
				}
			}
			validateAttrs(null);

			// A nilled element must have no content. Otherwise the full content is decoded, and
			// trailing elements throw.
			if (isNilled) { 
				XMLStreamHelper.assertEmptyElement(reader);
			} else {
				decodeContent(reader, xbContext, true);
			}
		}


		/// <summary> encode - content of the ZW_DKZ02_E type. </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);

			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
				encoder.encodeXsiType(XSD_TYPE);

			encodeAttrs(encoder, xbContext);
			// With ignoreContent, only xsi:nil="true" is written and the list is not checked or
			// encoded.
			if (ignoreContent) {
				encoder.encodeAttr("nil","http://www.w3.org/2001/XMLSchema-instance","xsi", "true");
			} else {
				encodeContent(encoder, xbContext);
			}
		}


		/// <summary> Default Constructor for ZW_DKZ02_E_Typ </summary>
		public ZW_DKZ02_E_Typ()
		{
		}

	}
}
