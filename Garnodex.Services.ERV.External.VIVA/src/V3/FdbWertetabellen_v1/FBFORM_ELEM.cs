/*
 * Binds an element whose content is a run of FORMElement children, each read into and written from
 * a FORM_Typ, all held in one list. decode reads the current element's namespaces and attributes
 * and then calls decodeContent, which collects matching children in order. encode writes the
 * namespace declarations, an optional xsi:type or xsi:nil, and then one FORMElement per list
 * entry. The accessors create the list on demand. A decode that finds children replaces the list
 * with a new one, so a list reference taken earlier keeps the old contents.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbWertetabellen_v1
{
    public class FBFORM_ELEM : XBComplexType
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBFORM_ELEM");
        
        /// <summary>
        /// Set by decode before the attributes are read. When it is true, decodeContent looks at no
        /// children and leaves the list as it was.
        /// </summary>
        protected bool elementEmpty;
        
        /// <summary>
        /// Null means not set. encodeContent treats null as no children, and isSetFORMElement
        /// reports exactly this null check.
        /// </summary>
        protected IList<FORM_Typ> fORMElement;
        
        /// <summary>
        /// Creates an empty list on the first call, so after any call isSetFORMElement returns true
        /// even if nothing was added.
        /// </summary>
        public IList<FORM_Typ> getFORMElement() {
        if (fORMElement == null) {
            fORMElement = new List<FORM_Typ>();
        }
        return fORMElement;
        }
        
        public bool isSetFORMElement() {
        return (fORMElement != null);
        }
        
        /// <summary>
        /// After this, encodeContent writes no FORMElement children, and the next getter call
        /// creates a fresh empty list.
        /// </summary>
        public void unsetFORMElement() {
        fORMElement = null;
        }
        
        public IList<FORM_Typ> FORMElement {
        get {
            if (fORMElement == null) {
                fORMElement = new List<FORM_Typ>();
            }
            return fORMElement;
        }
        }
        
        /// <summary>
        /// A child is taken as a list entry only when both its local name and its namespace match
        /// this qualified name.
        /// </summary>
        protected static Object[] particleInfo = { new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FORMElement") };
        
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
        
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
            return false;
        }
        
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        }
        
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try {
                bool hasMoreSiblingElements;
                if (elementEmpty)
                hasMoreSiblingElements = false;
                else
                hasMoreSiblingElements = XMLStreamHelper.moveToContentElement(reader);
                
                if (hasMoreSiblingElements) {
                    String name = null, ns = null;
                    
                    name = reader.LocalName;
                    ns = reader.NamespaceURI;
                    int _t0 = 0;
                    
                    fORMElement = new List<FORM_Typ> ();
                    if (hasMoreSiblingElements) {
                        // The update clause re-reads the name after each advance, so the first
                        // child that does not match ends the run. That child is left for the check
                        // below.
                        for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, name); name = reader.LocalName, ns = reader.NamespaceURI) {
                            FORM_Typ _t1 = new FORM_Typ ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            _t1.decode(reader, xbContext, false, false);
                            fORMElement.Add(_t1);
                            _t0++;
                            hasMoreSiblingElements = XMLStreamHelper.moveToContentElement(reader);
                            if (!hasMoreSiblingElements) {
                                break;
                            }
                        }
                    }
                    
                }
                
                // Example: the children FORMElement, FORMElement, OTHER give two entries, and then
                // XBUnexpectedElementException is thrown for OTHER.
                if (decodeAllContent && hasMoreSiblingElements)
                throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
                
                return hasMoreSiblingElements;
            } catch (XmlException e) {
                // Parse errors from the reader come out as XBException, with the original kept as
                // the inner exception.
                throw new XBException (e.ToString() , e);
            }
        }
        
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (fORMElement != null) {
                foreach (FORM_Typ _t0 in fORMElement)
                {
                    // Each entry is wrapped in its own FORMElement element. The entry is encoded
                    // with no declared type and is not nilled, so it writes only its own content.
                    encoder.encodeStartElement("FORMElement", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
                    _t0.encode(encoder ,xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }
        
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            base.decodeNamespaces(reader);
            
            // Taken while the reader is still on the element node, before the attribute loop moves
            // the reader onto the attributes.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            
            for (bool gotattr = reader.MoveToFirstAttribute();
            gotattr;
            gotattr = reader.MoveToNextAttribute()) {
                string value = reader.Value;
                string ns = reader.NamespaceURI;
                
                // Schema-instance and xmlns attributes are skipped. decodeAttr here handles none
                // and returns false, so every other attribute is ignored.
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                    string name = reader.LocalName;
                    string prefix = reader.Prefix;
                    decodeAttr(name, ns, prefix, value, null, xbContext);
                }
            }
            validateAttrs(null);
            
            // A nilled element must be empty. Otherwise the content is decoded with
            // decodeAllContent set, so any trailing child that does not match throws.
            if (isNilled)
            XMLStreamHelper.assertEmptyElement(reader);
            else
            decodeContent(reader, xbContext, true);
            
        }
        
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            base.encodeNamespaces(encoder);
            
            // xsi:type is written only when a declared type is given and it differs from XSD_TYPE.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
            encoder.encodeXsiType(XSD_TYPE);
            
            encodeAttrs(encoder, xbContext);
            
            // With ignoreContent, the element gets xsi:nil="true" and no list entries are written.
            if (ignoreContent)
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            else
            encodeContent(encoder, xbContext);
            
        }
        
        public FBFORM_ELEM() {
        }
    }
}
