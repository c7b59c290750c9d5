/*
 * Holds a request element with a required KEY string child and an optional STICHTAG string child,
 * and reads or writes it as XML. decode starts on the element's start tag, notes whether it is
 * empty, skips its attributes, and lets decodeContent read the children in particleInfo order.
 * encode writes namespaces, an optional xsi:type and the attributes, then either xsi:nil or the
 * children via encodeContent. A separate flag records whether STICHTAG is present; a null value
 * does not.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.External.FB.V1.urkundeRequest
{
	public class URKUNDEREQUEST_ELEM : XBComplexType 
	{
		protected bool elementEmpty;

		protected string kEY;
		public string getKEY() 
		{
			return kEY;
		}

		public void setKEY(string value) 
		{
			kEY = value;
		}
		/// <summary>
		/// Property .NET type: string
		/// </summary>
		public string KEY
		{get { return getKEY(); } set { setKEY(value); }}
	
		protected string sTICHTAG;
		/// <summary>
		/// True once STICHTAG has been set or decoded; getSTICHTAG throws while it is false, so a
		/// stored null still counts as set.
		/// </summary>
		protected bool _set_sTICHTAG;
		public string getSTICHTAG() 
		{
			if (_set_sTICHTAG == false) {
				throw new XBException("field sTICHTAG not set");
			}
			return sTICHTAG;
		}

		public bool isSetSTICHTAG() 
		{
			return _set_sTICHTAG;
		}

		public void setSTICHTAG(string value) 
		{
			sTICHTAG = value;
			_set_sTICHTAG = true;
		}

		/// <summary>
		/// This no-argument overload only clears the presence flag; the old value stays in the
		/// field but is no longer returned or encoded.
		/// </summary>
		public void setSTICHTAG() 
		{
			_set_sTICHTAG = false;
		}
		/// <summary>
		/// Property .NET type: string
		/// </summary>
		public string STICHTAG
		{get { return getSTICHTAG(); } set { setSTICHTAG(value); }}
	
	

		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(_urkundeRequest.NS_URI, "URKUNDEREQUEST_ELEM");

		/// <summary>
		/// Child element names in schema order; decodeContent checks index 0 and then index 1, so
		/// reordering this array changes which child must come first.
		/// </summary>
		protected static object[] particleInfo = 
		{
			new XBQualifiedName(_urkundeRequest.NS_URI, "KEY"),
			new XBQualifiedName(_urkundeRequest.NS_URI, "STICHTAG")
		};

		protected virtual void validateAttrs(bool[]  _attrPresenceFlags) {
		}

		protected virtual bool decodeAttr(string  name, string ns, string prefix, string text, bool[]  _attrPresenceFlags, XBContext xbContext) {
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
		}

		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
			try { 
				bool  moreElements;
				if (elementEmpty) {
					moreElements = false;
				} else {
					moreElements = XMLStreamHelper.moveToContentElement(reader);
				}
				if (moreElements) {
					string  childName = null;
					string  childNamespace = null;
					childName = reader.LocalName;
					childNamespace = reader.NamespaceURI;
					// KEY must be the first child, so a request whose first child is STICHTAG
					// raises XBUnexpectedElementException here.
					if ((moreElements && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], childNamespace, childName))) {
						xbContext.decodeSchemaLocationAttrs(reader);
						string  x_kEY = reader.ReadString();
						kEY = x_kEY;
						moreElements = XMLStreamHelper.moveToContentElement(reader);
						if (moreElements) {
							childName = reader.LocalName;
							childNamespace = reader.NamespaceURI;
						}
					} else {
						if (moreElements) {
							throw new XBUnexpectedElementException(childNamespace, childName);
						} else {
							throw new XBOccurrencesException(0, "kEY");
						}
					}
					if ((moreElements && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], childNamespace, childName))) {
						xbContext.decodeSchemaLocationAttrs(reader);
						string  x_sTICHTAG = reader.ReadString();
						// Only STICHTAG is whitespace-collapsed, so '  a   b ' is stored as 'a b',
						// while KEY text is stored exactly as read.
						x_sTICHTAG = XBSimpleType.whitespaceCollapse(x_sTICHTAG);
						sTICHTAG = x_sTICHTAG;
						_set_sTICHTAG = true;
						moreElements = XMLStreamHelper.moveToContentElement(reader);
					}
					// With decodeAllContent true, any element left after STICHTAG, such as a
					// second KEY, is rejected instead of being left for the caller.
					if (decodeAllContent && moreElements) {
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				} else {
					// An empty request element has no KEY, so it fails here.
					throw new XBOccurrencesException(0);
				}	/* end else (particle content) */
				return moreElements;
			} catch (System.Xml.XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		}


		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
			encoder.encodeStartElement("KEY", _urkundeRequest.NS_URI, _urkundeRequest.NS_PREFIX);
			string s = null;
			s = kEY;
			encoder.encodeChars(s);
			encoder.encodeEndElement();
			if (_set_sTICHTAG) {
				encoder.encodeStartElement("STICHTAG", _urkundeRequest.NS_URI, _urkundeRequest.NS_PREFIX);
				s = sTICHTAG;
				encoder.encodeChars(s);
				encoder.encodeEndElement();
			}
		}

		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
			decodeNamespaces(reader);
			// This is read while the reader is still on the start tag, before the attribute loop
			// moves it; decodeContent relies on the flag so it does not read children of a
			// self-closing element.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool moreAttribs = reader.MoveToFirstAttribute(); moreAttribs; moreAttribs = reader.MoveToNextAttribute()) {
				string attrVal =  reader.Value;
				string attrNs =  reader.NamespaceURI;
				string attrLName =  reader.LocalName;
				string attrPrefix = reader.Prefix;
				// xsi and xmlns attributes are skipped, so decodeAttr only sees ordinary
				// attributes; this element accepts none and ignores them.
				if ((attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNs.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) {
					decodeAttr(attrLName, attrNs, attrPrefix, attrVal, null, xbContext);
				}
			}
			validateAttrs(null);
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
			} else {
				decodeContent(reader, xbContext, true);
			}
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
			encodeNamespaces(encoder);
			// xsi:type is written only when a declared type is given and differs from this type; a
			// null declared type adds nothing.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
				encoder.encodeXsiType(XSD_TYPE);
			encodeAttrs(encoder, xbContext);
			if (ignoreContent) {
				encoder.encodeAttr("nil", XBXmlNames.XSI_NS_URI, "xsi", "true");
			} else {
				encodeContent(encoder, xbContext);
			}
		}
	}
}
