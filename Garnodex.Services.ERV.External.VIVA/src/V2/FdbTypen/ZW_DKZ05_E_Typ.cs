/*
 * Holds a list of one to forty TEXT strings and converts it to and from TEXT child elements.
 * Decoding fills a fixed 40-slot array through FBString65.decode while child names match, and
 * encoding checks the count and writes each entry through FBString65.encode. The array field and
 * its count field together form the list, and every accessor except isSetTEXT throws until it is
 * set.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
	public class ZW_DKZ05_E_Typ : XBComplexType
	{
		/// <summary>
		/// Used by encode to add xsi:type when the declared element type is a different name.
		/// </summary>
		public new static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","ZW_DKZ05_E_Typ");

		/// <summary>
		/// Captured by decode from the start element; when true, decodeContent throws
		/// XBOccurrencesException(0) without reading.
		/// </summary>
		protected bool elementEmpty;
		/// <summary>
		/// May be longer than the logical count after decoding, which always allocates 40 slots.
		/// </summary>
		protected string[] tEXT = null;

		protected int _length_tEXT;


		/// <summary>
		/// Copies just the counted entries. For example, 2 decoded lines give a 2-element array,
		/// not 40, and the copy is detached from this object.
		/// </summary>
		public string[] getTEXT()
		{
			if (this.tEXT == null) throw new XBException("field tEXT not set");

			String[] _inst = new string[_length_tEXT];
			Array.Copy(this.tEXT, _inst, _length_tEXT);
			return _inst;
		}


		public string getTEXT(int index)
		{
			if (this.tEXT == null) throw new XBException("field tEXT not set");
			// Checks against the count, not the allocated size, so index 10 of a 7-line list
			// throws XBArrayException(10).
			if (index >= this._length_tEXT) throw new XBArrayException(index);

			return this.tEXT[index];
		}


		public int getTEXTLength()
		{
			if (this.tEXT == null) throw new XBException("field tEXT not set");
			return this._length_tEXT;
		}


		public bool isSetTEXT()
		{
			return this.tEXT != null;
		}


		/// <summary>
		/// Copies the input. No limit is enforced here; a list longer than 40 is only rejected
		/// later by encodeContent.
		/// </summary>
		public void setTEXT(string[] value)
		{
			this.tEXT = new string[value.Length];
			value.CopyTo(this.tEXT, 0);
			this._length_tEXT = value.Length;
		}

		/// <summary>
		/// Needs a list already sized by another setter or by decode.
		/// </summary>
		public void setTEXT(int index, string value)
		{
			if (this.tEXT == null) throw new XBException("field tEXT not set");
			if (index >= this._length_tEXT) throw new XBArrayException(index);

			this.tEXT[index] = value;
		}


		/// <summary>
		/// Leaves length null slots that must be filled before encoding.
		/// </summary>
		public void setTEXT(int length)
		{
			this._length_tEXT = length;
			this.tEXT = new string[length];
		}


		public string[] TEXT
		{
			get
			{
				if (this.tEXT == null) throw new XBException("field tEXT not set");

				String[] _inst = new string[_length_tEXT];
				Array.Copy(this.tEXT, _inst, _length_tEXT);
				return _inst;
			}
			// Leaves a copy of value in place, the same as setTEXT(string[]).
			set
			{
				this.tEXT = value;
				this.tEXT = new string[value.Length];
				value.CopyTo(this.tEXT, 0);
				this._length_tEXT = value.Length;
			}
		}


		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}


		/// <summary>
		/// No attributes are defined, so every attribute passed in by decode is declined with
		/// false.
		/// </summary>
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}


		/// <summary>
		/// Name that child elements are matched against in decodeContent.
		/// </summary>
		protected static object[] particleInfo = new object[] {
			// element
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","TEXT"),
		};
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}


		/// <summary>
		/// Reads consecutive TEXT children and returns whether more content follows them. The first
		/// check throws when no children are read; the second throws when the first child has
		/// another name.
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

					this._length_tEXT = 0;
					// The size matches the 40-entry maximum, and the loop breaks on reaching 40,
					// so writes stay inside the array.
					this.tEXT = new string[40];

					if (hasContent) {
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsUri, localName)) {
							xbContext.decodeSchemaLocationAttrs(reader); 

							string _tmpdata0 = reader.ReadString();
							this.tEXT[this._length_tEXT] = FBString65.decode(_tmpdata0, xbContext);
							this._length_tEXT = this._length_tEXT + 1;

							hasContent = XMLStreamHelper.moveToContentElement(reader);
							// A 41st TEXT child is left unread; decode then rejects it as
							// unexpected content.
							if (hasContent == false || this._length_tEXT >= 40) break;

							localName = reader.LocalName;
							nsUri = reader.NamespaceURI;
						}
					}

					// Check array bounds
					if (this._length_tEXT < (int)1 && !hasContent)
						throw new XBOccurrencesException(this._length_tEXT, "tEXT");
					if (this._length_tEXT == 0 && hasContent)
						throw new XBUnexpectedElementException(nsUri, localName);

					if (decodeAllContent && hasContent)
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				} else {
					throw new XBOccurrencesException(0);
				}

				return hasContent;
			}
			catch (XmlException ex) {
				// Surfaces malformed XML as an XBException that keeps the original as inner
				// exception.
				throw new XBException(ex.ToString(), ex);
			}
		}


		/// <summary>
		/// Requires 1 to 40 entries before writing anything, for example throwing
		/// XBOccurrencesException(41) for a 41-line list. Each entry then becomes one TEXT element
		/// in the _FdbTypen namespace.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (this.tEXT == null ||
				this._length_tEXT < (int)1 || this._length_tEXT > 40) throw new XBOccurrencesException(
				(this.tEXT == null) ? 0 : this._length_tEXT);

			if (this.tEXT != null)
			for (int _i0=0; _i0<this._length_tEXT; _i0++) {
				encoder.encodeStartElement("TEXT", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					
				string _tmpdata0 = FBString65.encode(this.tEXT[_i0], xbContext);
				encoder.encodeChars(_tmpdata0);
	
				encoder.encodeEndElement();
			}
		}


		/// <summary> decode - content of the ZW_DKZ05_E type. </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);
			// Taken before the attribute loop repositions the reader. Attributes outside the xsi
			// and xmlns namespaces are passed to decodeAttr.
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

			// Nilled elements must be empty. Otherwise decodeContent runs with decodeAllContent
			// set, so any element after the list throws.
			if (isNilled) { 
				XMLStreamHelper.assertEmptyElement(reader);
			} else {
				decodeContent(reader, xbContext, true);
			}
		}


		/// <summary> encode - content of the ZW_DKZ05_E type. </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);

			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
				encoder.encodeXsiType(XSD_TYPE);

			encodeAttrs(encoder, xbContext);
			// Writing xsi:nil replaces the content entirely, so the count rule is not applied.
			if (ignoreContent) {
				encoder.encodeAttr("nil","http://www.w3.org/2001/XMLSchema-instance","xsi", "true");
			} else {
				encodeContent(encoder, xbContext);
			}
		}


		/// <summary> Default Constructor for ZW_DKZ05_E_Typ </summary>
		public ZW_DKZ05_E_Typ()
		{
		}

	}
}
