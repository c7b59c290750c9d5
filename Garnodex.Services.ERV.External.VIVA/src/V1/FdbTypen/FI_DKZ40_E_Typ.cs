/*
 * Maps an XML complex type holding one to thirteen TEXT child elements to a string array and back.
 * decode skips attributes in the schema-instance and xmlns namespaces, hands any other attribute
 * to decodeAttr, then calls decodeContent, which fills a fresh 13-slot array and counts entries in
 * _length_tEXT. encode writes xsi:type when needed, then attributes, then either xsi:nil or one
 * TEXT element per counted entry. The accessors and both directions share the array and the count,
 * and only the count marks which entries are valid.
 */
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
	/// <summary>
	/// XBinder generated type class.
	/// </summary>
	public class FI_DKZ40_E_Typ : com.objsys.xbinder.runtime.XBComplexType {
		/// <summary>
		/// encode compares this name with the declared element type to decide whether to write
		/// xsi:type.
		/// </summary>
		public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE =
			new com.objsys.xbinder.runtime.XBQualifiedName(
				"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen",
				"FI_DKZ40_E_Typ");
		/// <summary>
		/// decode sets this before reading content; when it is true, decodeContent finds no
		/// children and fails the minimum of one.
		/// </summary>
		protected bool elementEmpty;
		/// <summary>
		/// Null means the field is unset; after decoding the array has 13 slots, and only the first
		/// _length_tEXT of them are valid.
		/// </summary>
		protected string[] tEXT;
		/// <summary>
		/// Can be smaller than tEXT.Length; for example, it is 3 after decoding three TEXT elements
		/// into the 13-slot array.
		/// </summary>
		protected int _length_tEXT;

		/** 
		 * Return the value of field tEXT.
		 * 
		 */
		/* get cardinality element*/
		public string[] getTEXT() {

			if (tEXT == null) {
				throw new XBException("field tEXT not set");
			}
			// Copies only the counted prefix, so a caller gets 3 strings rather than 13, and
			// changes to the result do not reach the stored array.
			string[] __new = new string[_length_tEXT];
			System.Array.Copy(tEXT, __new, _length_tEXT);
			return __new;
		}

		/** 
		 * Return the value of field tEXT.
		 * 
		 */
		/* get array element */
		public string getTEXT(int index) {
			if (tEXT == null) {
				throw new XBException("field tEXT not set");
			}
			// The bound is the count rather than the array length, so unused slots cannot be read.
			if (index >= _length_tEXT) {
				throw new XBArrayException(index);
			}
			return tEXT[index];
		}

		// complex element array
		/**
		 * get the length of field 'tEXT'
		 */
		public int getTEXTLength() {
			if (tEXT == null) {
				throw new XBException("field tEXT not set");
			}
			return _length_tEXT;
		}

		/**
		 * Check existence of field.
		 */
		public bool isSetTEXT() {
			return tEXT != null;
		}

		/** 
		 * Set the value of field tEXT.
		 * 
		 */
		public void setTEXT(string[] value) {

			// Stores a copy of the caller's array and counts every entry, including null ones.
			tEXT = new string[value.Length];
			value.CopyTo(tEXT, 0);
			_length_tEXT = value.Length;
		}

		/** 
		 * Set the value of indexed field tEXT.
		 * 
		 */
		public void setTEXT(int index, string value) {
			if (tEXT == null) {
				throw new XBException("field tEXT not set");
			}
			if (index >= _length_tEXT) {
				throw new XBArrayException(index);
			}
			tEXT[index] = value;
		}

		/**
		 * create array elements of size length 
		 * for field tEXT.
		 */
		public void setTEXT(int length) {
			// The new slots start as null, but they are already counted, so encodeContent
			// processes them unless setTEXT(index, value) fills them first.
			_length_tEXT = length;
			tEXT = new string[length];
		}

		/**
		 * Value of field tEXT.
		 */
		public string[] TEXT {
			get {
				return getTEXT();
			}
			set {
				setTEXT(value);
			}
		}

	protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
		}

	protected virtual bool decodeAttr(string name,
		string ns,
		string prefix,
		string text,
		bool[] _attrPresenceFlags,
		com.objsys.xbinder.runtime.XBContext xbContext) {
			// No attribute is recognized, so each one passed in is ignored without error.
			return false;
	}

	protected virtual void encodeAttrs(
		com.objsys.xbinder.runtime.XBXmlEncoder encoder,
		com.objsys.xbinder.runtime.XBContext xbContext) {
		}

	protected virtual bool decodeContent(
		XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext,
		bool decodeAllContent) {
		try {
		bool hasMore;
		if (elementEmpty) {
			hasMore = false;
		} else {
		 hasMore = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(
			reader);
		}

		if (hasMore) {
		string name = null;
		string ns = null;
		name = reader.LocalName;
		ns = reader.NamespaceURI;

		// The count is reset so that decoding the same object again starts from zero; 13 is the
		// maximum number of occurrences.
		_length_tEXT= 0;
		tEXT = new string[13];

		// complex array element
		if (hasMore) {
			// The loop ends at the first child whose name is not the TEXT particle, and the checks
			// below handle that child.
			while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(
				(com.objsys.xbinder.runtime.XBQualifiedName)
				particleInfo[0], ns, name)) {
				xbContext.decodeSchemaLocationAttrs(reader);
				string _value = reader.ReadString();
				tEXT[_length_tEXT] =
					FBString60.decode(_value, xbContext);
				_length_tEXT++;
				// After the 13th entry the loop stops even if more children follow, so a 14th TEXT
				// stays pending as hasMore and is rejected below.
				if (hasMore = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(
					reader)) {
					if (_length_tEXT >= 13) {
						break;
					}
					name = reader.LocalName;
					ns = reader.NamespaceURI;
				} else {
					break;
				}
			}
		}
		// Reaching this point with no entries and no further content means the minimum of one was
		// not met.
		if (_length_tEXT < 1 && !hasMore) {
			throw new XBOccurrencesException(_length_tEXT, "tEXT");
		}

		// No entries but a pending child means the first child was not TEXT, and the error names
		// that child.
		if (_length_tEXT == 0 && hasMore) {
			throw new XBUnexpectedElementException(ns,
			name);
		}

		// check for unknown elements
		if (decodeAllContent) {
			if (hasMore) {
				throw new XBUnexpectedElementException(
				reader.NamespaceURI,
				reader.LocalName);
			}
		}
		} else {
			// An element with no child element at all, including an empty element, is reported as
			// zero occurrences.
			throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
		}
		return hasMore;
		} catch (XmlException e) {
			throw new XBException(e.ToString(), e);
		}
	}

	protected virtual void encodeContent(
		com.objsys.xbinder.runtime.XBXmlEncoder encoder,
		com.objsys.xbinder.runtime.XBContext xbContext) {

		// check minoccurs=1, maxoccurs=13
		if (tEXT == null ||
		    _length_tEXT < 1 ||
		    _length_tEXT > 13) {
			// Reports the current count, or 0 when the field is unset; for example, 14 after
			// setTEXT with a 14-entry array.
			throw new com.objsys.xbinder.runtime.XBOccurrencesException(
				tEXT == null ? 0 : _length_tEXT );
		}

		if (tEXT != null) {
		for (int i = 0; i < _length_tEXT; i++) {
			encoder.encodeStartElement("TEXT",
				_FdbTypen.NS_URI,
				_FdbTypen.NS_PREFIX);
			string _value = FBString60.encode(tEXT[i], xbContext);
			encoder.encodeChars(_value);
			encoder.encodeEndElement();
		}
		}
	}
		public virtual void decode(XmlTextReader reader,
			com.objsys.xbinder.runtime.XBContext xbContext,
			bool isNilled,
			bool hasDefault) {

			decodeNamespaces(reader);

			// The empty state must be read while the reader is still on the element, before the
			// loop moves it onto attributes.
			elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);

			bool hasMore;
			hasMore = reader.MoveToFirstAttribute();
	        while(hasMore == true) {

	        	string value ;
	        	value = reader.Value;

	        	string @namespace;
	        	@namespace = reader.NamespaceURI;

	        	string name ;
	        	name = reader.LocalName;

	        	string prefix;
	        	prefix = reader.Prefix;

	        if (@namespace.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
	        && @namespace.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
	        	decodeAttr(name, @namespace, prefix, value, null, xbContext);
	        }

	        hasMore = reader.MoveToNextAttribute();

	        }


			validateAttrs(null);
			// A nil element must be empty and leaves tEXT unchanged; otherwise content is decoded
			// with decodeAllContent set to true.
			if (isNilled) {
				com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
			} else {
				decodeContent(reader, xbContext, true);
			}
		}
		public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
			com.objsys.xbinder.runtime.XBContext xbContext,
			com.objsys.xbinder.runtime.XBQualifiedName elemDeclType,
			bool ignoreContent) {

			encodeNamespaces(encoder);

			// Check if the element declaration type is set and is different from
			// the xml data type, if it is then add xsi:type attribute
			// to indicate the type of the instance data
			if(elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				// Written only when a declared type is given and differs from XSD_TYPE.
				encoder.encodeXsiType( XSD_TYPE );
			}

			// Encode all the attributes declared by the content declaration
			encodeAttrs(encoder, xbContext);

			// ignoreContent marks the element xsi:nil and skips encodeContent together with its
			// occurrence check.
			if(ignoreContent)
				encoder.encodeAttr("nil",	
						"http://www.w3.org/2001/XMLSchema-instance",
						"xsi",
						"true");
			else 
				encodeContent(encoder, xbContext);

		}

		/// <summary>
		/// decodeContent matches children against this name; encodeContent writes its own TEXT name
		/// with the namespace from _FdbTypen.
		/// </summary>
		protected static object[] particleInfo = {
			new com.objsys.xbinder.runtime.XBQualifiedName(
				"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen",
				"TEXT"),
		};
	}
}
