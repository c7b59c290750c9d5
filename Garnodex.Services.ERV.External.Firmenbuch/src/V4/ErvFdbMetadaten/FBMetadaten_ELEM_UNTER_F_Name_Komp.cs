/*
 * Binds an XML complex type whose content is a run of 1 to 11 Z elements, with each text checked
 * by Alphanumerisch38 (1 to 38 characters and a fixed pattern). decode reads the attributes and
 * then fills z through decodeContent; encode writes the namespaces, an optional xsi:type and then
 * one Z element per entry. z and _length_z go together: _length_z counts the used slots, and the
 * getters copy only that many.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V4.ErvFdbMetadaten {
	public class FBMetadaten_ELEM_UNTER_F_Name_Komp: XBComplexType {
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(
			"ns://erv.justiz.gv.at/Fdb/V1_7", "FBMetadaten_ELEM_UNTER_F_Name_Komp");
		protected static Object[] particleInfo =
		new Object[]
		{new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Z")};
		/// <summary>
		/// After decoding, this array can be longer than _length_z, because decodeContent allocates
		/// 11 slots up front.
		/// </summary>
		protected String[] z;
		protected int _length_z;
		protected Boolean elementEmpty = false;

		
		public String[] getZ() {
			if (z==null) {
				throw new XBException("field z not set");
			}
			// Copies only the first _length_z entries, so a decoded array with 3 of 11 slots used
			// comes back as a 3-element copy, and callers cannot change the stored array.
			String[] copy = new String[_length_z];
			Array.Copy(z, copy, _length_z);
			return(copy);
		}
		public String getZ(int index) {
			if (z==null) {
				throw new XBException("field z not set");
			}
			if (index>=_length_z) {
				throw new XBArrayException(index);
			}
			return(z[index]);
		}
		public int getZLength() {
			if (z==null) {
				throw new XBException("field z not set");
			}
			return(_length_z);
		}
		public Boolean isSetZ() {
			return(z!=null);
		}
		public void setZ(String[] value) {
			z = new String[value.Length];
			value.CopyTo(z, 0);
			_length_z = value.Length;
		}
		public void setZ(int index, String value) {
			if (z==null) {
				throw new XBException("field z not set");
			}
			if (index>=_length_z) {
				throw new XBArrayException(index);
			}
			z[index] = value;
		}
		/// <summary>
		/// Allocates length empty slots to be filled with setZ(index, value); encodeContent passes
		/// every entry to Alphanumerisch38.encode, which requires 1 to 38 characters.
		/// </summary>
		public void setZ(int length) {
			_length_z = length;
			z = new String[length];
		}
		
		
		public String[] Z {
			get {
				if (z==null) {
					throw new XBException("field z not set");
				}
				String[] copy = new String[_length_z];
				Array.Copy(z, copy, _length_z);
				return(copy);
			}
			set {
				z = value;
				z = new String[value.Length];
				value.CopyTo(z, 0);
				_length_z = value.Length;
			}
		}
		
		
		protected virtual void validateAttrs(Boolean[] _attrPresenceFlags) {
		}
		/// <summary>
		/// The type has no attributes of its own, so every non-xsi, non-xmlns attribute that decode
		/// passes here is ignored.
		/// </summary>
		protected virtual Boolean decodeAttr(String name, String ns, String prefix, String text, Boolean[] _attrPresenceFlags, XBContext xbContext) {
			return(false);
		}
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
		}
		protected virtual Boolean decodeContent(XmlTextReader reader, XBContext xbContext, Boolean decodeAllContent) {
			try {
				Boolean moreContent;
				if (elementEmpty) {
					moreContent = false;
				} else {
					moreContent = XMLStreamHelper.moveToContentElement(reader);
				}
				if (moreContent) {
					String name_OwnEx3 = null;
					String ns_OwnEx3 = null;
					name_OwnEx3 = reader.LocalName;
					ns_OwnEx3 = reader.NamespaceURI;
					_length_z = 0;
					// Eleven slots match the maximum count, and the loop breaks once 11 are
					// filled, so this index never goes past the array.
					z = new String[11];
					if (moreContent) {
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns_OwnEx3, name_OwnEx3)) {
							xbContext.decodeSchemaLocationAttrs(reader);
							String temp_OwnEx3 = reader.ReadString();
							z[_length_z] = Alphanumerisch38.decode(temp_OwnEx3, xbContext);
							_length_z++;
							moreContent = XMLStreamHelper.moveToContentElement(reader);
							// Example: for three Z children followed by the end tag, _length_z
							// becomes 3 and moreContent becomes false; a twelfth Z stays unread
							// and, with decodeAllContent, raises an unexpected-element error.
							if (!moreContent || _length_z>=11) {
								break;
							}
							name_OwnEx3 = reader.LocalName;
							ns_OwnEx3 = reader.NamespaceURI;
						}
					}
					if (_length_z<1 && !moreContent) {
						throw new XBOccurrencesException(_length_z, "z");
					} else if (_length_z==0 & moreContent) {
						throw new XBUnexpectedElementException(ns_OwnEx3, name_OwnEx3);
					}
					// decode calls this with decodeAllContent true, so any element left after the
					// Z run is rejected.
					if (decodeAllContent && moreContent) {
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				} else {
					throw new XBOccurrencesException(0);
				}
				return(moreContent);
			} catch( XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		}
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
			// Enforces the 1 to 11 count before writing anything, so an out-of-range array
			// produces no partial output.
			if (z==null || _length_z<1 || _length_z>11) {
				throw new XBOccurrencesException((z==null ?0
				: _length_z));
			}
			if (z!=null) {
				for (int i = 0; i<_length_z;
				i++) {
					String temp = Alphanumerisch38.encode(z[i], xbContext);
					encoder.encodeStartElement("Z", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
					encoder.encodeChars(temp);
					encoder.encodeEndElement();
				}
			}
		}
		
		
		public virtual void decode(XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault) {
			base.decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (Boolean attrMoreContent = reader.MoveToFirstAttribute(); attrMoreContent; attrMoreContent = reader.MoveToNextAttribute()) {
				String attrText = reader.Value;
				String attrNS = reader.NamespaceURI;
				String attrName = reader.LocalName;
				String attrPrefix = reader.Prefix;
				// Attributes in the XML Schema instance and xmlns namespaces are skipped here;
				// namespace declarations are read by decodeNamespaces above.
				if (!("http://www.w3.org/2001/XMLSchema-instance".CompareTo(attrNS)==0 || "http://www.w3.org/2000/xmlns/".CompareTo(attrNS)==0)) {
					decodeAttr(attrName, attrNS, attrPrefix, attrText, null, xbContext);
				}
			}
			validateAttrs(null);
			// A nilled element must be empty, so its content is not decoded and z stays as it was.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
			} else {
				decodeContent(reader, xbContext, true);
			};
		}
		
		
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, Boolean ignoreContent) {
			encodeNamespaces(encoder);
			// xsi:type is written only when a declared type is given and it differs from this
			// type.
			if (elemDeclType!=null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			} else {
				encodeContent(encoder, xbContext);
			}
		}
	}
}
