/*
 * Models the response body: a required METADATEN child, an optional DOKUMENT child and an optional
 * STICHTAG attribute. decode records whether the element is empty and routes each ordinary
 * attribute to decodeAttr, where STICHTAG is picked up. decodeContent then reads the two children
 * in particleInfo order, handing each to a fresh METADATEN_Typ or DOKUMENT_Typ that decodes
 * itself. encode writes namespaces, an optional xsi:type and the STICHTAG attribute, then either
 * xsi:nil or the children. A flag tracks whether STICHTAG is present, and null marks either child
 * as absent.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.External.FB.V1.urkundeResponse
{
	public class URKUNDERESPONSE_ELEM : XBComplexType 
	{
		protected string sTICHTAG;
		/// <summary>
		/// Set by setSTICHTAG(string) and by decodeAttr; getSTICHTAG throws while it is false, and
		/// encodeAttrs writes the attribute only when it is true.
		/// </summary>
		protected bool _set_sTICHTAG;
		protected bool elementEmpty;

		protected METADATEN_Typ mETADATEN;
		public METADATEN_Typ getMETADATEN() 
		{
			if (mETADATEN == null) {
				throw new XBException("field mETADATEN not set");
			}
			return mETADATEN;
		}

		public bool isSetMETADATEN() 
		{
			return mETADATEN != null;
		}

		public void setMETADATEN(METADATEN_Typ value) 
		{
			mETADATEN = value;
		}
		/// <summary>
		/// Property .NET type: METADATEN_Typ
		/// </summary>
		public METADATEN_Typ METADATEN
		{get { return getMETADATEN(); } set { setMETADATEN(value); }}
	

		protected DOKUMENT_Typ dOKUMENT;
		public DOKUMENT_Typ getDOKUMENT() 
		{
			if (dOKUMENT == null) {
				throw new XBException("field dOKUMENT not set");
			}
			return dOKUMENT;
		}

		public bool isSetDOKUMENT() 
		{
			return dOKUMENT != null;
		}

		public void setDOKUMENT(DOKUMENT_Typ value) 
		{
			dOKUMENT = value;
		}
		/// <summary>
		/// Property .NET type: DOKUMENT_Typ
		/// </summary>
		public DOKUMENT_Typ DOKUMENT
		{get { return getDOKUMENT(); } set { setDOKUMENT(value); }}
	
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
		/// Clears only the flag; the stored string is kept but is neither returned nor encoded.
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
	
	

		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(_urkundeResponse.NS_URI, "URKUNDERESPONSE_ELEM");

		/// <summary>
		/// Only the two child elements are listed; STICHTAG is an attribute and is matched in
		/// decodeAttr instead.
		/// </summary>
		protected static object[] particleInfo = 
		{
			new XBQualifiedName(_urkundeResponse.NS_URI, "METADATEN"),
			new XBQualifiedName(_urkundeResponse.NS_URI, "DOKUMENT")
		};

		protected virtual void validateAttrs(bool[]  _attrPresenceFlags) {
		}

		protected virtual bool decodeAttr(string  name, string ns, string prefix, string text, bool[]  _attrPresenceFlags, XBContext xbContext) {
			// The STICHTAG attribute is matched only when it is in the same namespace as NS_URI.
			// An unprefixed STICHTAG attribute has an empty namespace, so it returns false and
			// leaves the field unset.
			if ((name.CompareTo("STICHTAG") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse") == 0)) {
				// The value is whitespace-collapsed, so ' a  b ' is stored as 'a b'.
				string temp = XBSimpleType.whitespaceCollapse(text);
				sTICHTAG = temp;
				_set_sTICHTAG = true;
				return true;
			}
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
			if (_set_sTICHTAG) {
				string s_sTICHTAG;
				s_sTICHTAG = null;
				s_sTICHTAG = sTICHTAG;
				// The attribute is written with the namespace prefix, so it decodes back through
				// the namespace check in decodeAttr.
				encoder.encodeAttr("STICHTAG", _urkundeResponse.NS_URI, _urkundeResponse.NS_PREFIX, s_sTICHTAG);
			}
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
					// METADATEN must come first, so a body that starts with DOKUMENT raises
					// XBUnexpectedElementException.
					if ((moreElements && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], childNamespace, childName))) {
						mETADATEN = new METADATEN_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						mETADATEN.decode( reader, xbContext, false, false);
						moreElements = XMLStreamHelper.moveToContentElement(reader);
						if (moreElements) {
							childName = reader.LocalName;
							childNamespace = reader.NamespaceURI;
						}
					} else {
						if (moreElements) {
							throw new XBUnexpectedElementException(childNamespace, childName);
						} else {
							throw new XBOccurrencesException(0, "mETADATEN");
						}
					}	/* end if (decode aggregate) */
					// DOKUMENT is optional: if the next element is something else, DOKUMENT stays
					// unset and the check below rejects the leftover element.
					if ((moreElements && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], childNamespace, childName))) {
						dOKUMENT = new DOKUMENT_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						dOKUMENT.decode( reader, xbContext, false, false);
						moreElements = XMLStreamHelper.moveToContentElement(reader);
					}
					if (decodeAllContent && moreElements) {
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				} else {
					// An empty URKUNDERESPONSE body fails because METADATEN is required.
					throw new XBOccurrencesException(0);
				}	/* end else (particle content) */
				return moreElements;
			} catch (System.Xml.XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		}


		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
			// Encoding needs METADATEN; DOKUMENT is written only when present.
			if (mETADATEN == null) {
				throw new XBException("field mETADATEN not set");
			}
			encoder.encodeStartElement("METADATEN", _urkundeResponse.NS_URI, _urkundeResponse.NS_PREFIX);
			// Passing null as the declared type means no xsi:type is added for the child.
			mETADATEN.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			if (dOKUMENT != null) {
				encoder.encodeStartElement("DOKUMENT", _urkundeResponse.NS_URI, _urkundeResponse.NS_PREFIX);
				dOKUMENT.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
		}

		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
			decodeNamespaces(reader);
			// This must be read before the attribute loop moves the reader onto attributes.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool moreAttribs = reader.MoveToFirstAttribute(); moreAttribs; moreAttribs = reader.MoveToNextAttribute()) {
				string attrVal =  reader.Value;
				string attrNs =  reader.NamespaceURI;
				string attrLName =  reader.LocalName;
				string attrPrefix = reader.Prefix;
				if ((attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNs.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) {
					// Attributes other than STICHTAG in the response namespace pass through
					// decodeAttr with no effect.
					decodeAttr(attrLName, attrNs, attrPrefix, attrVal, null, xbContext);
				}
			}
			validateAttrs(null);
			// URKUNDERESPONSE_CC passes false here, so on that path the content is always decoded.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
			} else {
				decodeContent(reader, xbContext, true);
			}
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
			encodeNamespaces(encoder);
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
