/*
 * Maps an XML complex type made of exactly two text child elements, CODE followed by TEXT, onto
 * two string fields. decode reads the element's own attributes and then hands off to
 * decodeContent, which walks the children in schema order and throws on any that is missing, out
 * of order or surplus. encode writes namespaces, an optional xsi:type and then either an xsi:nil
 * marker or the two children through encodeContent. decode sets elementEmpty and decodeContent
 * reads it, so decodeContent depends on decode having run first for the same element.
 */
using com.objsys.xbinder.runtime;

using System;
using System.Xml;

namespace Garnodex.Services.External.FB.V1.sucheFirmaResponse
{
    public class CODE_TEXT_Typ : XBComplexType
    {
        /// <summary>
        /// encode compares this name with the declared element type and writes xsi:type only when
        /// the two differ.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(
    "ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaResponse", "CODE_TEXT_Typ");

        /// <summary>
        /// Expected child names in schema order; decodeContent checks index 0 against the first
        /// child and index 1 against the second.
        /// </summary>
        protected static Object[] particleInfo = {
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaResponse",
                        "CODE"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaResponse",
                        "TEXT"),};

        /// <summary>
        /// Set by decode through XMLStreamHelper.checkEmptyElement; when true, decodeContent does
        /// not move the reader and ends in an occurrence error, because both children are required.
        /// </summary>
        protected bool elementEmpty;
        protected string cODE;
        protected string tEXT;

        public string getCODE()
        {
            return cODE;
        }

        public void setCODE(string value)
        {
            cODE = value;
        }

        public string CODE { get { return cODE; } set { cODE = value; } }

        public string getTEXT()
        {
            return tEXT;
        }

        public void setTEXT(string value)
        {
            tEXT = value;
        }

        public string TEXT { get { return tEXT; } set { tEXT = value; } }

        /// <summary>
        /// No attributes are declared, so this hook and the two below are empty: decodeAttr returns
        /// false for every attribute and encodeAttrs writes nothing.
        /// </summary>
        protected virtual void validateAttrs(Boolean[] _attrPresenceFlags)
        {

        }

        protected virtual Boolean decodeAttr(String name, String ns, String prefix, String text, Boolean[] _attrPresenceFlags, XBContext xbContext)
        {

            return false;
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }

        /// <summary>
        /// For &lt;CODE&gt;A&lt;/CODE&gt;&lt;TEXT&gt;B&lt;/TEXT&gt;, CODE becomes "A", TEXT becomes
        /// "B", and the result is false because no third element follows. If TEXT comes first, the
        /// check against index 0 fails and XBUnexpectedElementException names TEXT. XmlException is
        /// rewrapped as XBException.
        /// </summary>
        protected virtual Boolean decodeContent(XmlTextReader reader, XBContext xbContext, Boolean decodeAllContent)
        {
            try
            {
                Boolean _nextElementExists;
                if (elementEmpty) _nextElementExists = false;
                else
                    _nextElementExists = XMLStreamHelper.moveToContentElement(reader);
                if (_nextElementExists)
                {
                    String eLocalName = null;
                    String eNsUri = null;
                    eLocalName = reader.LocalName;
                    eNsUri = reader.NamespaceURI;
                    if (_nextElementExists && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], eNsUri, eLocalName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // ReadString takes the element's text content; moveToContentElement then
                        // advances, and its result says whether another child element is current.
                        String value_0 = reader.ReadString();
                        setCODE(value_0);
                        _nextElementExists = XMLStreamHelper.moveToContentElement(reader);
                        // The names are refreshed only when a further element exists; otherwise
                        // the stale names stay but are guarded by _nextElementExists.
                        if (_nextElementExists)
                        {
                            eLocalName = reader.LocalName;
                            eNsUri = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        // An element that is present but wrongly named gives an unexpected-element
                        // error; running out of children gives an occurrence error instead.
                        if (_nextElementExists) throw new XBUnexpectedElementException(eNsUri, eLocalName);
                        throw new XBOccurrencesException(0, "cODE");
                    }
                    if (_nextElementExists && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], eNsUri, eLocalName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String value_1 = reader.ReadString();
                        setTEXT(value_1);
                        _nextElementExists = XMLStreamHelper.moveToContentElement(reader);
                    }
                    else
                    {
                        if (_nextElementExists) throw new XBUnexpectedElementException(eNsUri, eLocalName);
                        throw new XBOccurrencesException(0, "tEXT");
                    }
                    // With decodeAllContent true, as decode passes it, any element after TEXT is
                    // rejected; with false, the caller gets true back and continues from that
                    // element.
                    if (decodeAllContent && _nextElementExists) throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                else throw new XBOccurrencesException(0);
                return _nextElementExists;
            }
            catch (XmlException e) { throw new XBException(e.ToString(), e); }
        }

        /// <summary>
        /// Both children are written unconditionally in schema order, using the namespace URI and
        /// prefix from _sucheFirmaResponse.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            encoder.encodeStartElement("CODE", _sucheFirmaResponse.NS_URI, _sucheFirmaResponse.NS_PREFIX);
            String xbTmpStr_0 = getCODE();
            encoder.encodeChars(xbTmpStr_0);
            encoder.encodeEndElement();
            encoder.encodeStartElement("TEXT", _sucheFirmaResponse.NS_URI, _sucheFirmaResponse.NS_PREFIX);
            String xbTmpStr_1 = getTEXT();
            encoder.encodeChars(xbTmpStr_1);
            encoder.encodeEndElement();
        }

        public virtual void decode(XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault)
        {
            base.decodeNamespaces(reader);
            // The emptiness flag is captured here, before the attribute loop and before
            // decodeContent reads it.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            Boolean hasMoreAttrs = reader.MoveToFirstAttribute();
            while (hasMoreAttrs)
            {
                String attrValue = reader.Value;
                String attrNsUri = reader.NamespaceURI;
                String attrLocalName = reader.LocalName;
                String attrPrefix = reader.Prefix;
                // Attributes in the XML Schema instance namespace and in the xmlns namespace are
                // skipped; any other attribute goes to decodeAttr with null presence flags.
                if (attrNsUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNsUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                {
                    decodeAttr(attrLocalName, attrNsUri, attrPrefix, attrValue, null, xbContext);
                }
                hasMoreAttrs = reader.MoveToNextAttribute();
            }
            validateAttrs(null);
            // A nilled element must be empty, and the fields keep whatever values they had before.
            if (isNilled) { XMLStreamHelper.assertEmptyElement(reader); return; }
            decodeContent(reader, xbContext, true);
        }

        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, Boolean ignoreContent)
        {
            base.encodeNamespaces(encoder);
            // xsi:type is emitted only when a declared type is supplied and it is not this type.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) { encoder.encodeXsiType(XSD_TYPE); }
            encodeAttrs(encoder, xbContext);
            // ignoreContent writes xsi:nil="true" and returns without any child elements.
            if (ignoreContent) { encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true"); return; }
            encodeContent(encoder, xbContext);
        }
    }
}
