/*
 * Maps one XML schema complex type in the FBTypen namespace to an object and back, using the
 * xbinder runtime. decode first reads namespaces and attributes from the start tag, then
 * decodeContent reads the child elements in a fixed order: one required KEY, an optional choice
 * element handled by FUN_VW_Typ_2, then any number of RECHTSTATSACHE elements. encodeContent
 * writes the same order from the fields, so KEY must be set before encode is called on an object
 * built with the setters. The get/set methods and the properties share the same backing fields,
 * and elementEmpty is set by decode and read only by decodeContent.
 */
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen {
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Security;
    using System.Xml;
    using System.Xml.Serialization;

    public class FUN_VW_Typ : com.objsys.xbinder.runtime.XBComplexType
 {
        /// <summary>
        /// Schema type name of this class; encode compares the declared element type with it to
        /// decide whether an xsi:type attribute must be written.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = 
            new com.objsys.xbinder.runtime.XBQualifiedName(
            "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","FUN_VW_Typ");
/// <summary>
/// Qualified names matched by index in decodeContent: index 0 is KEY and index 1 is RECHTSTATSACHE,
/// so reordering this array changes which element each check accepts. The choice names live in
/// FUN_VW_Typ_2 instead.
/// </summary>
protected static Object[] particleInfo =             new Object[]{
            new com.objsys.xbinder.runtime.XBQualifiedName(
            "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","KEY"),
                new com.objsys.xbinder.runtime.XBQualifiedName(
            "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","RECHTSTATSACHE")            };
        
        /// <summary>
        /// Required child; while it is null, getKEY, the KEY getter and encodeContent all throw
        /// XBException.
        /// </summary>
        protected KEY_FUN_Typ kEY;
/// <summary>
/// Optional choice child; null means absent, and encodeContent then writes nothing for it.
/// </summary>
protected FUN_VW_Typ_2 fUN_VW_Typ_2;
/// <summary>
/// Repeated child list; null and an empty list both encode to no RECHTSTATSACHE elements.
/// </summary>
protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;
        
        /// <summary>
        /// When true, decodeContent treats the element as having no children and throws
        /// XBOccurrencesException, because KEY is required.
        /// </summary>
        protected bool elementEmpty;
        
        //  Get the value of the kEY property
        //  Returns: KEY_FUN_Typ
        public KEY_FUN_Typ getKEY()
        {
            if (this.kEY == null)
                throw new com.objsys.xbinder.runtime.XBException("field " +
                                    "kEY" + " not set");
            return this.kEY;
        }
        
        //  Is the kEY property set/present?
        //  Returns: true if set/present
        public bool isSetKEY()
        {
            return this.kEY != null;
        }
        
        //  Set the value of the kEY property
        //  Params:
        //      value - KEY_FUN_Typ
        public void setKEY(KEY_FUN_Typ value)
        {
            // Null is accepted and clears the field, after which isSetKEY returns false and
            // encoding throws.
            this.kEY = value;
        }
        
        //  Get or set the value of the kEY property
        public KEY_FUN_Typ KEY
        {
            get
            {
                if (this.kEY == null)
                    throw new com.objsys.xbinder.runtime.XBException("field " +
                                        "kEY" + " not set");
                return this.kEY;
            }
            set
            {
                this.kEY = value;
            }
        }

        //  Get the value of the fUN_VW_Typ_2 property
        //  Returns: FUN_VW_Typ_2
        public FUN_VW_Typ_2 getFUN_VW_Typ_2()
        {
            if (this.fUN_VW_Typ_2 == null)
                throw new com.objsys.xbinder.runtime.XBException("field " +
                                    "fUN_VW_Typ_2" + " not set");
            return this.fUN_VW_Typ_2;
        }
        
        //  Is the fUN_VW_Typ_2 property set/present?
        //  Returns: true if set/present
        public bool isSetFUN_VW_Typ_2()
        {
            return this.fUN_VW_Typ_2 != null;
        }
        
        //  Set the value of the fUN_VW_Typ_2 property
        //  Params:
        //      value - FUN_VW_Typ_2
        public void setFUN_VW_Typ_2(FUN_VW_Typ_2 value)
        {
            this.fUN_VW_Typ_2 = value;
        }
        
        //  Get or set the value of the fUN_VW_Typ_2 property
        public FUN_VW_Typ_2 FUN_VW_Typ_2
        {
            get
            {
                if (this.fUN_VW_Typ_2 == null)
                    throw new com.objsys.xbinder.runtime.XBException("field " +
                                        "fUN_VW_Typ_2" + " not set");
                return this.fUN_VW_Typ_2;
            }
            set
            {
                this.fUN_VW_Typ_2 = value;
            }
        }

        //  Get the value of the rECHTSTATSACHE property
        //  Returns: list of RECHTSTATSACHE_Typ
        public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE()
        {
            // Creates an empty list on first access so callers can add items directly; after this
            // call isSetRECHTSTATSACHE returns true even if nothing is added.
            if (this.rECHTSTATSACHE == null)
                this.rECHTSTATSACHE = new List< RECHTSTATSACHE_Typ>();
            return this.rECHTSTATSACHE;
        }
        
        //  Is the rECHTSTATSACHE property set/present?
        //  Returns: true if set/present
        public bool isSetRECHTSTATSACHE()
        {
            return this.rECHTSTATSACHE != null;
        }

        //  Delete the value of the rECHTSTATSACHE property
        public void unsetRECHTSTATSACHE()
        {
            // Returns the field to null; no elements are encoded either way, but
            // isSetRECHTSTATSACHE now reports false.
            this.rECHTSTATSACHE = null;
        }
        
        //  Get the value of the rECHTSTATSACHE property
        public IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE
        {
            // Read-only property with the same lazy creation as getRECHTSTATSACHE; items are
            // changed through the returned list.
            get
            {
                if (this.rECHTSTATSACHE == null)
                    this.rECHTSTATSACHE = new List< RECHTSTATSACHE_Typ>();
                return this.rECHTSTATSACHE;
            }
        }
        
        /// <summary>
        /// Makes no checks in this class; decode calls it with null once all attributes have been
        /// read.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }                
        
        /// <summary>
        /// Returns false for every attribute, so any attribute that decode passes here is ignored.
        /// </summary>
        protected virtual bool decodeAttr
            (String name, String ns, String prefix,
             String text, bool[] _attrPresenceFlags,
             com.objsys.xbinder.runtime.XBContext xbContext)
        {
            return false;
        }
        
        /// <summary>
        /// Writes no attributes; encode calls it after the optional xsi:type and before the
        /// content.
        /// </summary>
        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
                                    com.objsys.xbinder.runtime.XBContext xbContext)
        {
                                                }
        
        /// <summary>
        /// Reads the children in schema order and returns whether the reader still stands on a
        /// further element. With decodeAllContent true, an element left after the RECHTSTATSACHE
        /// run throws; with false, it is left for the caller and true is returned.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader,
                                    com.objsys.xbinder.runtime.XBContext xbContext,
                                    bool decodeAllContent)
        {
            try {
	                bool more;
	                // An empty element has no children, so the reader is not moved.
	                if (elementEmpty)
	                    more = false;
	                else
	                    more = com.objsys.xbinder.runtime.XMLStreamHelper.
	                               moveToContentElement(reader);

	                if (more) {
	                    String name = null;
	                    String ns = null;
	                    name = reader.LocalName;
	                    ns = reader.NamespaceURI;
                    
// KEY must be the first child; any other first element throws XBUnexpectedElementException in the
// else branch.
if (more && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(
                    particleInfo[0], ns, name)) {
	                    kEY = new KEY_FUN_Typ
	                        ();
	                    xbContext.decodeSchemaLocationAttrs(reader);
	                    kEY.decode(reader, xbContext,
	                            false, false);
	                    // Moves past KEY to the next child; more turns false at the end of this
	                    // element's content, and name and ns are refreshed only when another
	                    // element follows.
	                    more = com.objsys.xbinder.runtime.XMLStreamHelper.
	                        moveToContentElement(reader);
	                    if (more) {
	                        name = reader.LocalName;
	                        ns = reader.NamespaceURI;
	                    }
                        
                        
            } else {
	                    if (more) {
	                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(
	                            ns, name);
	                    }
	                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(
	                        0,
                            "kEY");
	                }



                    
                    
// The choice is optional: acceptsElem tests the current name against both alternatives, and when
// neither matches, decoding goes straight to the RECHTSTATSACHE run.
if (more && FUN_VW_Typ_2.acceptsElem(ns, name)) {
	                    fUN_VW_Typ_2 = new FUN_VW_Typ_2
	                        ();
	                    fUN_VW_Typ_2.decode(reader, xbContext);
	                    // FUN_VW_Typ_2.decode has already moved the reader past the choice
	                    // element, so only the end of content is tested here instead of moving
	                    // again.
	                    more = !com.objsys.xbinder.runtime.XMLStreamHelper.isEndContent(
	                        reader);
	                    if (more) {
	                        name = reader.LocalName;
	                        ns = reader.NamespaceURI;
	                    }
                    
}


{
	                int count_0 = 0;
	                // A new list is made on every decode that gets this far, even for zero items,
	                // so isSetRECHTSTATSACHE is then true.
	                rECHTSTATSACHE = new List< RECHTSTATSACHE_Typ>();
	                if (more) {
	                    for (;;) {

            // Collects consecutive RECHTSTATSACHE elements; the first element with another name
            // ends the loop with more still true. For KEY, RECHTSTATSACHE, RECHTSTATSACHE, end of
            // content, two items are added and more ends false.
            if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(
                                         particleInfo[1], ns, name))
            {
	                            RECHTSTATSACHE_Typ tmpItem = new RECHTSTATSACHE_Typ
	                                ();
	                            xbContext.decodeSchemaLocationAttrs(reader);
	                            tmpItem.decode(reader, xbContext,
	                                    false, false);
	                            rECHTSTATSACHE.Add(tmpItem);
	                            count_0++;
	                            more = com.objsys.xbinder.runtime.XMLStreamHelper.
	                                        moveToContentElement(reader);
	                            if (!more) 
	                                break;
	                            name = reader.LocalName;
	                            ns = reader.NamespaceURI;
	                            continue;
            }


                        break;
	                    }
	                }
	            }


                    
                                    
                    // Only a full decode rejects leftovers: for KEY followed by an unknown element
                    // X, more is true here and X is reported.
                    if (decodeAllContent && more) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(
                            reader.NamespaceURI, reader.LocalName);
                    }
                    
                } else {
                    // Reached when the element is empty or no child element follows its start,
                    // since KEY is required.
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                }
                return more;
                
            }
            catch (XmlException xbe) {
                // XmlException from the reader is rethrown as XBException with the original kept
                // as inner exception, so callers handle one exception type.
                throw new com.objsys.xbinder.runtime.XBException(xbe.ToString(), xbe);
            }
        }
        
        /// <summary>
        /// Writes the children in the order decodeContent expects: KEY, then the choice if set,
        /// then each RECHTSTATSACHE in list order.
        /// </summary>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
                                    com.objsys.xbinder.runtime.XBContext xbContext)
        {
            if (this.kEY == null)
                throw new com.objsys.xbinder.runtime.XBException("field " +
                                    "kEY" + " not set");
            // KEY and each RECHTSTATSACHE are wrapped in their own element here, whereas
            // FUN_VW_Typ_2.encode writes its own element name, because the choice has no wrapper
            // element.
            encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            this.kEY.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();

            if (this.fUN_VW_Typ_2 != null)
            this.fUN_VW_Typ_2.encode(encoder, xbContext);



            if (this.rECHTSTATSACHE != null) {
                foreach (RECHTSTATSACHE_Typ w in this.rECHTSTATSACHE) {
                    encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    w.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }
        
        /// <summary>
        /// Reads this type from a reader placed on its start tag: namespaces and elementEmpty
        /// first, then attributes, then content unless the element is nilled.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader,
                                    com.objsys.xbinder.runtime.XBContext xbContext,
                                    bool isNilled, bool hasDefault)
        {
            
            decodeNamespaces(reader);
            // Recorded before any content is read, because decodeContent relies on it to skip
            // moving the reader.
            this.elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            for (bool more = reader.MoveToFirstAttribute(); more; 
                            more = reader.MoveToNextAttribute())
            {
                String val = reader.Value;
                String attrNs = reader.NamespaceURI;
                String attrLocal = reader.LocalName;
                String attrPrefix = reader.Prefix;
    
                // Attributes in the XML Schema instance and xmlns namespaces, such as xsi:type or
                // namespace declarations, are skipped; all others go to decodeAttr.
                if ((attrNs.CompareTo(
                        "http://www.w3.org/2001/XMLSchema-instance") != 0) &&
                    (attrNs.CompareTo(
                        "http://www.w3.org/2000/xmlns/") != 0))
                        decodeAttr(attrLocal, attrNs, attrPrefix, val, null, xbContext);
                    
            }
            
            validateAttrs(null);
            
            // A nilled element must be empty; the fields stay unset, so getKEY throws afterwards.
            if (isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
                    
            // Passing true makes any leftover child element an error.
            decodeContent(reader, xbContext, true);
        }
        
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
                            com.objsys.xbinder.runtime.XBContext xbContext,
                            com.objsys.xbinder.runtime.XBQualifiedName elemDeclType,
                            bool ignoreContent)
        {
            encodeNamespaces(encoder);
                        // xsi:type is written only when a declared element type is given and it
                        // differs from XSD_TYPE.
                        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }            encodeAttrs(encoder, xbContext);

            // Writes xsi:nil set to true instead of the children, so the KEY check in
            // encodeContent does not run in this case.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance",
                    "xsi", "true");
                return;
            }
            
            encodeContent(encoder, xbContext);

        }
        
            }
}
