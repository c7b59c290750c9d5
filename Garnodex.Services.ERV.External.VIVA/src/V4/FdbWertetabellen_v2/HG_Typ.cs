/*
 * Binds an element with three text children, CDE3, CDE5 and NAME, to three string fields. decode
 * handles namespaces, the empty flag and attributes, then calls decodeContent, which requires the
 * three children exactly once each and in that order, storing their text. encode writes
 * namespaces, an optional xsi:type and then either xsi:nil or the three children in the same order
 * through encodeContent. The get/set methods and the properties share the same fields, so changes
 * through one are seen by the other.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbWertetabellen_v2 {
	public class HG_Typ : XBComplexType {
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName (
          "ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "HG_Typ");

		public string getCDE3() {
			return cDE3;
		}

		public void setCDE3(string value)  {
			this.cDE3 = value;
		}

		public string getCDE5() {
			return cDE5;
		}

		public void setCDE5(string value)  {
			this.cDE5 = value;
		}

		public string getNAME() {
			return nAME;
		}

		public void setNAME(string value)  {
			this.nAME = value;
		}

		/// <summary>
		/// Set by decode; when true, decodeContent fails at once, because all three children are
		/// required.
		/// </summary>
		protected bool elementEmpty;
		protected string cDE3;
		protected string cDE5;
		protected string nAME;

		public string CDE3 {
			get { return cDE3; }
			set { cDE3 = value; }
		}

		public string CDE5 {
			get { return cDE5; }
			set { cDE5 = value; }
		}

		public string NAME {
			get { return nAME; }
			set { nAME = value; }
		}

		/// <summary>
		/// Expected child names by position: index 0 is CDE3, 1 is CDE5 and 2 is NAME, checked in
		/// that order.
		/// </summary>
		protected static Object[] particleInfo = new Object[] {
			new	XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "CDE3"),
			new	XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "CDE5"),
			new	XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "NAME")
		};

		protected virtual void validateAttrs (bool[] _attrPresenceFlags) {}

		protected virtual bool decodeAttr (String name, string ns, string prefix, string text,
		  bool[] _attrPresenceFlags, XBContext xbContext) {
			return false;
		}

		protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext) {
		}

		protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext,
		  bool decodeAllContent) {
			try {
				// An empty element never advances the reader and falls through to the occurrences
				// error below.
				bool haveElement = (elementEmpty == true ? false :
				  XMLStreamHelper.moveToContentElement(reader));

				if (haveElement) {
					String localName = null;
					String localNS = null;
					localName = reader.LocalName;
					localNS = reader.NamespaceURI;
					
					// A first child other than CDE3 raises an unexpected-element error.
					if (haveElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], localNS, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						// ReadString takes the child's text content as is; no conversion happens,
						// so the field holds the raw string.
						string val=reader.ReadString();
						cDE3 = val;
						haveElement = XMLStreamHelper.moveToContentElement (reader);
						if(haveElement) {
							localName = reader.LocalName;
							localNS = reader.NamespaceURI;
						}
					}
					else {
						if (haveElement) {
							throw new XBUnexpectedElementException(localNS, localName);
						}
						else {
							throw new XBOccurrencesException(0, "cDE3");
						}
					}
					
					// A lone CDE3 leaves haveElement false, so this check fails with an
					// occurrences error naming cDE5; CDE5 placed before CDE3 already fails at the
					// first check.
					if (haveElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], localNS, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						string val=reader.ReadString();
						cDE5 = val;
						haveElement = XMLStreamHelper.moveToContentElement (reader);
						if(haveElement) {
							localName = reader.LocalName;
							localNS = reader.NamespaceURI;
						}
					}
					else {
						if (haveElement) {
							throw new XBUnexpectedElementException(localNS, localName);
						}
						else {
							throw new XBOccurrencesException(0, "cDE5");
						}
					}
					
					// The reader names are not refreshed after NAME, because the final check reads
					// them straight from the reader.
					if (haveElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], localNS, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						string val=reader.ReadString();
						nAME = val;
						haveElement = XMLStreamHelper.moveToContentElement (reader);
					}
					else {
						if (haveElement) {
							throw new XBUnexpectedElementException(localNS, localName);
						}
						else {
							throw new XBOccurrencesException(0, "nAME");
						}
					}
					
					// A fourth child after NAME is rejected; decode always passes true here.
					if (decodeAllContent && haveElement) {
						throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
					}
				}
				else {
					// An element with no child elements fails, since CDE3 is mandatory.
					throw new XBOccurrencesException (0);
				}

				return haveElement;
			}
			catch (XmlException ex) {
				throw new XBException (ex.ToString(), ex);
			}
		}

		/// <summary>
		/// Emits all three children unconditionally, in the order decodeContent requires.
		/// </summary>
		protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext) {
			encoder.encodeStartElement ("CDE3", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
			string val = cDE3;
			encoder.encodeChars (val);
			encoder.encodeEndElement ();
			
			encoder.encodeStartElement ("CDE5", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
			val = cDE5;
			encoder.encodeChars (val);
			encoder.encodeEndElement ();
			
			encoder.encodeStartElement ("NAME", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
			val = nAME;
			encoder.encodeChars (val);
			encoder.encodeEndElement ();
		}

		public virtual void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
			decodeNamespaces (reader);
			
			// Taken before the attribute loop moves the reader off the element node.
			elementEmpty = XMLStreamHelper.checkEmptyElement (reader);

			for (bool moreAttrs = reader.MoveToFirstAttribute (); moreAttrs;
			    moreAttrs = reader.MoveToNextAttribute ()) {
				String text = reader.Value;
				String ns = reader.NamespaceURI;
				String name = reader.LocalName;
				String prefix = reader.Prefix;

				// Only attributes outside the XML Schema instance and xmlns namespaces reach
				// decodeAttr, which accepts none here.
				if (ns.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo ("http://www.w3.org/2000/xmlns/") != 0) {
					decodeAttr (name, ns, prefix, text, null, xbContext);
				}
			}

			validateAttrs (null);
			
			if (isNilled) {
				// Nilled elements must be empty, so the three required children are not looked
				// for.
				XMLStreamHelper.assertEmptyElement (reader);
			} else {
				decodeContent (reader, xbContext, true);
			}
		}

		public virtual void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType,
		  bool ignoreContent) {
			encodeNamespaces (encoder);
			// xsi:type is added only when the declared type is given and is not this type.
			if (elemDeclType != null && !XSD_TYPE.equals (elemDeclType)) {
				encoder.encodeXsiType (XSD_TYPE);
			}
			encodeAttrs (encoder, xbContext);
			if (ignoreContent) {
				// With ignoreContent, xsi:nil is written and the three fields are not emitted.
				encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			} else {
				encodeContent (encoder, xbContext);
			}
		}
	}
}
