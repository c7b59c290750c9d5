/*
 * Binds an element with two required string children, Begriff then Wert, in the Fdb V1_8
 * namespace. decode reads namespaces, attributes and the empty-tag state, then decodeContent reads
 * both children in the order fixed by particleInfo. It rejects a child that is missing, out of
 * order or extra. encodeContent writes the children back in the same order. With no optional parts
 * there are no presence flags, so getters simply return the stored strings, or null when nothing
 * was set or decoded.
 */
using System;
using System.Xml;

using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbPayload 
{

    public class OrdnungsbegriffTyp : XBComplexType 
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "OrdnungsbegriffTyp");

        /// <summary>
        /// Recorded by decode before decodeContent runs. An empty start tag means neither required
        /// child exists, so decodeContent fails with XBOccurrencesException(0).
        /// </summary>
        protected bool elementEmpty;

        protected string begriff;

        protected string wert;

        public string getBegriff() 
        {
            return begriff;
        }

        public void setBegriff(string value) 
        {
            begriff = value;
        }

        public string Begriff {
            get {
                return begriff;
            } set {
                begriff = value;
            }
        }

        public string getWert() 
        {
            return wert;
        }

        public void setWert(string value) 
        {
            wert = value;
        }

        public string Wert {
            get {
                return wert;
            } set {
                wert = value;
            }
        }

        /// <summary>
        /// Child names in schema order: slot 0 is Begriff and slot 1 is Wert. decodeContent and
        /// encodeContent both rely on this order.
        /// </summary>
        protected static object[] particleInfo = new object[] { new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Begriff"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Wert") };

        /// <summary>
        /// No attributes are declared for this type, so validateAttrs, decodeAttr and encodeAttrs
        /// are empty virtual hooks. decodeAttr returns false for every attribute, and decode
        /// ignores that result.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) 
        {
        }

        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) 
        {
            return false;
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) 
        {
        }

        /// <summary>
        /// Both children are required and their order is fixed. Example: Wert followed by Begriff
        /// fails at the Begriff test with XBUnexpectedElementException naming Wert. Begriff alone
        /// fails at the Wert test with XBOccurrencesException for wert. Begriff, Wert, Begriff
        /// throws for the third element when decodeAllContent is true. Otherwise the method returns
        /// whether elements remain.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) 
        {
            try{
                bool more;
                if(elementEmpty){
                    more = false;
                }
                else{
                    more = XMLStreamHelper.moveToContentElement(reader);
                }
                if(more){
                    String local = null;
                    String ns = null;
                    local = reader.LocalName;
                    ns = reader.NamespaceURI;
                    if(more && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[0])), ns, local)){
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String s = reader.ReadString();
                        begriff = s;
                        // Refreshing local and ns after advancing keeps the Wert test looking at
                        // the reader's current child.
                        more = XMLStreamHelper.moveToContentElement(reader);
                        if(more){
                            local = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else{
                        if(more){
                            throw new XBUnexpectedElementException(ns, local);
                        }
                        else{
                            throw new XBOccurrencesException(0, "begriff");
                        }
                    }
                    if(more && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[1])), ns, local)){
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String s = reader.ReadString();
                        wert = s;
                        more = XMLStreamHelper.moveToContentElement(reader);
                    }
                    else{
                        if(more){
                            throw new XBUnexpectedElementException(ns, local);
                        }
                        else{
                            throw new XBOccurrencesException(0, "wert");
                        }
                    }
                    if(decodeAllContent & more){
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else{
                    throw new XBOccurrencesException(0);
                }
                return more;
            }
            catch(XmlException e){
                // XmlException from the reader is wrapped in XBException, with the original kept
                // as inner exception.
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Both children are written unconditionally, with whatever strings are stored.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) 
        {
            encoder.encodeStartElement("Begriff", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
            String s = begriff;
            encoder.encodeChars(s);
            encoder.encodeEndElement();
            encoder.encodeStartElement("Wert", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
            s = wert;
            encoder.encodeChars(s);
            encoder.encodeEndElement();
        }

        /// <summary>
        /// Reads namespaces and records whether the start tag is empty, then passes attributes
        /// outside the xsi and xmlns namespaces to decodeAttr. A nilled element is only checked for
        /// emptiness. Otherwise content is decoded with decodeAllContent true, so trailing elements
        /// are rejected.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) 
        {
            base.decodeNamespaces(reader);
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for(bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute()){
                String val = reader.Value;
                String ns = reader.NamespaceURI;
                String local = reader.LocalName;
                String prefix = reader.Prefix;
                if(ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0){
                    this.decodeAttr(local, ns, prefix, val, null, xbContext);
                }
            }
            validateAttrs(null);
            if(isNilled){
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            decodeContent(reader, xbContext, true);
        }

        /// <summary>
        /// Writes xsi:type when the declared element type is non-null and differs from XSD_TYPE.
        /// Then it writes either xsi:nil="true" with no children, when ignoreContent is set, or the
        /// two children.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) 
        {
            base.encodeNamespaces(encoder);
            if(elemDeclType != null && !XSD_TYPE.equals(elemDeclType)){
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            if(ignoreContent){
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            encodeContent(encoder, xbContext);
        }
    }
}
