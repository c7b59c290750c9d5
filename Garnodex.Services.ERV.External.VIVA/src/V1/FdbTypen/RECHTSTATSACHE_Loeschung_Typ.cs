/*
 * Binds an XML complex type with two required child elements, KEY then RTS, in that order.
 * `decodeContent` walks the children with the reader. For each child it creates the matching
 * object and hands the reader to that object's `decode`, then moves to the next element.
 * `encodeContent` wraps each child's own `encode` in start and end tags. Both getters throw
 * `XBException` while their field is null, so callers test with `isSetKEY` and `isSetRTS` first.
 * `decode` must set `elementEmpty` before `decodeContent` uses it.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
	public class RECHTSTATSACHE_Loeschung_Typ : XBComplexType
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE_Loeschung_Typ");
		/// <summary>
		/// The sequence order is KEY then RTS; `decodeContent` checks index 0 and then index 1
		/// against successive elements.
		/// </summary>
		protected static object[] particleInfo = new object[]{new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RTS")};
		protected bool elementEmpty;
		protected KEY_RTS_Loeschung_Typ kEY;
		protected RTS_DKZ50_E_Typ rTS;
		/// <summary>
		/// Throws rather than returning null; assigning null through the setter makes the field
		/// unset again.
		/// </summary>
		public KEY_RTS_Loeschung_Typ getKEY(){ if (kEY == null) { throw new XBException("field kEY not set"); } return kEY; }
		public Boolean isSetKEY() { return kEY != null; }
		public void setKEY(KEY_RTS_Loeschung_Typ value) { kEY = value; }
		public KEY_RTS_Loeschung_Typ KEY
		{
			get { if (kEY == null) { throw new XBException("field kEY not set"); } return kEY; }
			set { kEY = value; }
		}
		public RTS_DKZ50_E_Typ getRTS(){ if (rTS == null) { throw new XBException("field rTS not set"); } return rTS; }
		public Boolean isSetRTS() { return rTS != null; }
		public void setRTS(RTS_DKZ50_E_Typ value) { rTS = value; }
		public RTS_DKZ50_E_Typ RTS
		{
			get { if (rTS == null) { throw new XBException("field rTS not set"); } return rTS; }
			set { rTS = value; }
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
				if (_more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],_ns0,_localName0)) { // kEY 
				// A fresh child object is built for each decode, so an earlier `kEY` is replaced.
				kEY = new KEY_RTS_Loeschung_Typ();
				xbContext.decodeSchemaLocationAttrs(reader);
				// isNilled false makes the child always read its content here.
				kEY.decode(reader, xbContext, false, false);
				_more = XMLStreamHelper.moveToContentElement(reader);
				if (_more)
				{
					// The names are refreshed so that the RTS check compares against the element
					// after KEY, not KEY itself.
					_localName0 = reader.LocalName;
					_ns0 = reader.NamespaceURI;
				}
				}
				else 
				{
					if (_more)
					{
						// Another element where KEY belongs is rejected by name.
						throw new XBUnexpectedElementException(_ns0, _localName0);
					}
					throw new XBOccurrencesException(0, "kEY");
				}
				// If KEY was the last child, `_more` is false and decoding ends with
				// `XBOccurrencesException(0, "rTS")`. For example, content holding only
				// <KEY>…</KEY> ends this way.
				if (_more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1],_ns0,_localName0)) { // rTS 
				rTS = new RTS_DKZ50_E_Typ();
				xbContext.decodeSchemaLocationAttrs(reader);
				rTS.decode(reader, xbContext, false, false);
				_more = XMLStreamHelper.moveToContentElement(reader);
				}
				else 
				{
					if (_more)
					{
						throw new XBUnexpectedElementException(_ns0, _localName0);
					}
					throw new XBOccurrencesException(0, "rTS");
				}
				// With `decodeAllContent` true, as `decode` passes, any third element is rejected.
				if (decodeAllContent & _more)
				{
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			}
			else 
			{
				// An element with no children fails, because KEY is mandatory.
				throw new XBOccurrencesException(0);
			}
			// Tells a partial decoder whether more content elements follow.
			return _more;
				
			}catch (XmlException _e)
			{
				throw new XBException (_e.ToString(), (Exception) _e);
			}
		}
		protected virtual void encodeContent(XBXmlEncoder encoder,XBContext xbContext)
		{
			// Checked before any KEY output is written.
			if (kEY == null) {
				throw new XBException("field kEY not set");
			}
			encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			// A null declared type suppresses xsi:type on the child, and false makes the child
			// write its content.
			kEY.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			// This check runs only after KEY has already been written to the encoder.
			if (rTS == null) {
				throw new XBException("field rTS not set");
			}
			encoder.encodeStartElement("RTS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			rTS.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces(reader);
		// Must be read before the attribute loop moves the reader off the element.
		elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
		for(Boolean _more = reader.MoveToFirstAttribute(); _more; _more = reader.MoveToNextAttribute())
		{
			String _attrVal = reader.Value; 
			String _ns = reader.NamespaceURI;
			String _localName = reader.LocalName;
			String _prefix = reader.Prefix;
			if (_ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && _ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
			{
				decodeAttr (_localName, _ns, _prefix, _attrVal, null, xbContext);
			}
		}
    	validateAttrs(null);
		if (isNilled)
		{
			// A nilled element must be empty; `kEY` and `rTS` are left untouched.
			XMLStreamHelper.assertEmptyElement(reader);
		}
		else 
		{decodeContent(reader, xbContext, true) ;
		}
					
		}
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,XBQualifiedName elemDeclType, bool ignoreContent)
		{
			base.encodeNamespaces(encoder);
				
			// xsi:type is written only when a non-null declared type differs from this type.
			if ((XBQualifiedName)elemDeclType != null && !(XSD_TYPE.equals(elemDeclType)))
			{
					encoder.encodeXsiType(XSD_TYPE);
			}
			this.encodeAttrs(encoder, xbContext);
			if (ignoreContent)
			{
				// xsi:nil replaces the KEY and RTS children, so the null checks in `encodeContent`
				// are not reached.
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else 
			{encodeContent(encoder, xbContext);
			}
			
		}
	}
}
