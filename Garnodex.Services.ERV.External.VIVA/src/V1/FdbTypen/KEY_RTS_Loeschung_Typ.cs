/*
 * Binds an XML complex type whose content is one required child element, UNRneu, to a string
 * field. `decode` first reads the namespaces, the empty-element flag and the attributes. It then
 * either asserts an empty element when nilled or calls `decodeContent`, which reads the UNRneu
 * text through `FB__A.decode`. `encode` optionally writes xsi:type, then writes either xsi:nil or
 * the UNRneu element through `FB__A.encode`. `elementEmpty` is shared state: `decode` sets it
 * before `decodeContent` reads it.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
	public class KEY_RTS_Loeschung_Typ : XBComplexType
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY_RTS_Loeschung_Typ");
		/// <summary>
		/// Holds the only expected child name; `decodeContent` matches against index 0.
		/// </summary>
		protected static object[] particleInfo = new object[]{new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "UNRneu")};
		/// <summary>
		/// An empty element has no children, so `decodeContent` skips reading and throws an
		/// occurrences exception for the missing UNRneu.
		/// </summary>
		protected bool elementEmpty;
		protected string uNRneu;
		/// <summary>
		/// The getter and the property return null while the field is unset; there is no "not set"
		/// check here.
		/// </summary>
		public string getUNRneu(){ return uNRneu; }
		public void setUNRneu(string value) { uNRneu = value; }
		public string UNRneu
		{
			get{ return uNRneu; }
			set { uNRneu = value; }
		}
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}
		protected virtual bool decodeAttr(String name,String ns,String prefix,String text,bool[] _attrPresenceFlags,XBContext xbContext)
		{
			return false;
		}
		protected virtual void encodeAttrs(XBXmlEncoder encoder,XBContext xbContext)
		{
		}
		protected virtual bool decodeContent(XmlTextReader reader,XBContext xbContext,bool decodeAllContent)
		{
			try
			{
			Boolean _more;
			if (elementEmpty)
			{
				_more = false;
			}
			else
			{
				_more = XMLStreamHelper.moveToContentElement(reader);
			}
			if (_more)
			{
				string _localName0, _ns0;
				_localName0  = null;
				_ns0  = null;
				// get local variable values up here
				_localName0  = reader.LocalName;
				_ns0  = reader.NamespaceURI;
				// The namespace and the local name must both match. An UNRneu in another namespace
				// falls to the else branch as an unexpected element.
				if (_more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],_ns0,_localName0)) { // uNRneu 
				xbContext.decodeSchemaLocationAttrs(reader);
				// `ReadString` takes the element's text content, which is then passed through
				// `FB__A.decode` before it is stored.
				String _uNRneu10 = reader.ReadString();
				uNRneu = FB__A.decode(_uNRneu10, xbContext);
				_more = XMLStreamHelper.moveToContentElement(reader);
				}
				else 
				{
					if (_more)
					{
						throw new XBUnexpectedElementException(_ns0, _localName0);
					}
					throw new XBOccurrencesException(0, "uNRneu");
				}
				// `decode` passes true, so any sibling element after UNRneu is rejected.
				if (decodeAllContent & _more)
				{
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			}
			else 
			{
				// Reached for an empty element or one with no child elements, because UNRneu is
				// mandatory.
				throw new XBOccurrencesException(0);
			}
			// A caller decoding only part of the content uses the result to learn whether more
			// elements follow.
			return _more;
				
			}catch (XmlException _e)
			{
				// Reader errors are rewrapped so callers only handle `XBException`.
				throw new XBException (_e.ToString(), (Exception) _e);
			}
		}
		protected virtual void encodeContent(XBXmlEncoder encoder,XBContext xbContext)
		{
			encoder.encodeStartElement("UNRneu", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			String uNRneu_1_leafVal = FB__A.encode(uNRneu, xbContext) ;
			encoder.encodeChars(uNRneu_1_leafVal);
			encoder.encodeEndElement();
		}
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces(reader);
		elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
		for(Boolean _more = reader.MoveToFirstAttribute(); _more; _more = reader.MoveToNextAttribute())
		{
			String _attrVal = reader.Value; 
			String _ns = reader.NamespaceURI;
			String _localName = reader.LocalName;
			String _prefix = reader.Prefix;
			// xsi and xmlns attributes are skipped, since namespaces were already read by
			// `decodeNamespaces`.
			if (_ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && _ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
			{
				decodeAttr (_localName, _ns, _prefix, _attrVal, null, xbContext);
			}
		}
    	validateAttrs(null);
		// A nilled element must be empty; `uNRneu` keeps whatever value it had before.
		if (isNilled)
		{
			XMLStreamHelper.assertEmptyElement(reader);
		}
		else 
		{decodeContent(reader, xbContext, true) ;
		}
					
		}
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,XBQualifiedName elemDeclType, bool ignoreContent)
		{
			base.encodeNamespaces(encoder);
				
			// A null declared type, as passed by enclosing types, means no xsi:type is written.
			if ((XBQualifiedName)elemDeclType != null && !(XSD_TYPE.equals(elemDeclType)))
			{
					encoder.encodeXsiType(XSD_TYPE);
			}
			this.encodeAttrs(encoder, xbContext);
			if (ignoreContent)
			{
				// Nilled output writes xsi:nil="true" in place of the UNRneu child element.
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else 
			{encodeContent(encoder, xbContext);
			}
			
		}
	}
}
