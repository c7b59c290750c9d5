/*
 * Maps the FUN_AB_Typ XML complex type to an object and converts it both ways with the XBinder
 * runtime. decode reads the element's namespaces and attributes, then decodeContent reads the
 * children in a fixed order: one required KEY, an optional group handled by FUN_AB_Typ_2, then any
 * number of RECHTSTATSACHE elements. encodeContent writes the same three parts in the same order,
 * so a decoded object re-encodes with its children in the same sequence. The caller writes the
 * enclosing start and end tags; encode only adds namespaces, attributes and the children.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
    /// <summary>
    /// Die Klasse repräsentiert den komplexen Typ FUN_AB_Typ.
    /// </summary>
    public class FUN_AB_Typ : XBComplexType
    {
        /// <summary>
        /// Schema type name that encode compares against elemDeclType to decide whether to write an
        /// xsi:type attribute.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","FUN_AB_Typ");
        /// <summary>
        /// Child element names by position: entry 0 is matched for KEY and entry 1 for each
        /// RECHTSTATSACHE in decodeContent.
        /// </summary>
        protected static Object[] particleInfo = { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","KEY"),new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","RECHTSTATSACHE") };

        /// <summary>
        /// Set by decode before the attribute loop; when true, decodeContent does not look for
        /// children and fails with XBOccurrencesException.
        /// </summary>
        protected bool                           elementEmpty;
        /// <summary>
        /// Required child: the getter, the KEY property and encodeContent all throw XBException
        /// while it is null.
        /// </summary>
        protected KEY_FUN_Typ                    kEY;
        /// <summary>
        /// Optional child: stays null when the element after KEY is not accepted by
        /// FUN_AB_Typ_2.acceptsElem, and encodeContent then skips it.
        /// </summary>
        protected FUN_AB_Typ_2                   fUN_AB_Typ_2;
        /// <summary>
        /// Null and an empty list both encode to zero RECHTSTATSACHE elements; decodeContent always
        /// replaces this with a new list.
        /// </summary>
        protected IList<RECHTSTATSACHE_Typ>      rECHTSTATSACHE;


        public KEY_FUN_Typ                     getKEY()
        {
            if (kEY == null) 
            {
                throw new XBException("field kEY not set");
            }
            return kEY;
        }
        
        public bool                          isSetKEY()
        {
            return kEY != null;
        }
        
        /// <summary>
        /// Accepts null, which returns the object to the not-set state in which encodeContent
        /// throws.
        /// </summary>
        public void                            setKEY(KEY_FUN_Typ value)
        {
            kEY    = value;
        }
        
        public KEY_FUN_Typ KEY
        {
            get
            {
                if (kEY == null)
                {
                    throw new XBException("field kEY not set");
                }
                return kEY;
            }
            set
            {
                kEY = value;
            }
        }
               
        public FUN_AB_Typ_2                     getFUN_AB_Typ_2()
        {
            if (fUN_AB_Typ_2 == null) 
            {
                throw new XBException("field fUN_AB_Typ_2 not set");
            }
            return fUN_AB_Typ_2;
        }
        
        public bool                          isSetFUN_AB_Typ_2()
        {
            return fUN_AB_Typ_2 != null;
        }
        
        public void                            setFUN_AB_Typ_2(FUN_AB_Typ_2 value)
        {
            fUN_AB_Typ_2    = value;
        }
        
        public FUN_AB_Typ_2 FUN_AB_Typ_2
        {
            get
            {
                if (fUN_AB_Typ_2 == null)
                {
                    throw new XBException("field fUN_AB_Typ_2 not set");
                }
                return fUN_AB_Typ_2;
            }
            set
            {
                fUN_AB_Typ_2 = value;
            }
        }
        /// <summary>
        /// Rechtsstatsache 
        /// </summary>
        ///
               
        public IList<RECHTSTATSACHE_Typ>                  getRECHTSTATSACHE()
        {
            // Creates the list on first access, so isSetRECHTSTATSACHE returns true after a read
            // alone, even if nothing was added.
            if (rECHTSTATSACHE == null)
            {
                rECHTSTATSACHE = new   List<RECHTSTATSACHE_Typ>();
            }
            return rECHTSTATSACHE;
        }
        
        public bool isSetRECHTSTATSACHE()
        {
            return rECHTSTATSACHE != null;
        }
        
        /// <summary>
        /// After this, encodeContent writes no RECHTSTATSACHE elements, the same result as an empty
        /// list.
        /// </summary>
        public void unsetRECHTSTATSACHE()
        {
            rECHTSTATSACHE    = null;
        }
        
        /// <summary>
        /// There is no setter; callers fill the list returned here, which is the instance held in
        /// the field.
        /// </summary>
        public IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE
        {
            get
            {
                if (rECHTSTATSACHE == null)
                {
                    rECHTSTATSACHE = new   List<RECHTSTATSACHE_Typ>();
                }
                return rECHTSTATSACHE;
            }
        }

        /// <summary>
        /// These attribute hooks do nothing here and are virtual, so a subclass can override them.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            return false;
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }
        
                               
        
        
        
        /// <summary>
        /// Returns whether unread child content remains. decode passes decodeAllContent as true, so
        /// in that call a leftover element throws instead, and a normal return gives false.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try {
                bool moreContent;
                // An element found empty has no children to move to, so the reader is not
                // advanced.
                if (!elementEmpty)
                {
                    moreContent = XMLStreamHelper.moveToContentElement(reader);
                }
                else
                {
                    moreContent = false;
                }

                if (moreContent)
                {
                    string currElemName  = null;
                    string currElemNs    = null;

                    currElemName  = reader.LocalName;
                    currElemNs    = reader.NamespaceURI;

                    // KEY must be the first child; any other first element raises
                    // XBUnexpectedElementException.
                    if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], currElemNs, currElemName))
                            {
                                kEY = new KEY_FUN_Typ();
                                xbContext.decodeSchemaLocationAttrs(reader);
                                kEY.decode(reader, xbContext, false, false);
                                // Moves past the decoded KEY to the next child element, or reports
                                // that none is left.
                                moreContent = XMLStreamHelper.moveToContentElement(reader);
                                if (moreContent)
                                {
                                    currElemName  = reader.LocalName;
                                    currElemNs    = reader.NamespaceURI;
                                }
                            }
                            else
                            {
                                if(moreContent) {
                                    throw new XBUnexpectedElementException(currElemNs, currElemName);
                                } else {
                                    throw new XBOccurrencesException(0, "kEY");
                                }
                            }

                    // The optional group is tried only if its class accepts the current name;
                    // otherwise the same element goes on to the RECHTSTATSACHE loop.
                    if (moreContent && FUN_AB_Typ_2.acceptsElem(currElemNs,currElemName))
                    {
            fUN_AB_Typ_2 = new FUN_AB_Typ_2();
            fUN_AB_Typ_2.decode(reader, xbContext);

            // Unlike after KEY, the reader is not advanced here: the next element is the one
            // FUN_AB_Typ_2.decode leaves it on, and only the end of content is tested.
            moreContent = !XMLStreamHelper.isEndContent(reader);
            if (moreContent) {
                currElemName  = reader.LocalName;
                currElemNs    = reader.NamespaceURI;
            }
        }

                    int rECHTSTATSACHE_occurrences = 0;
        // A fresh list discards any entries present before decoding, even when no RECHTSTATSACHE
        // follows.
        rECHTSTATSACHE = new   List<RECHTSTATSACHE_Typ>();
        if (moreContent) {
        // Collects consecutive RECHTSTATSACHE elements, zero or more. Example: KEY followed by two
        // RECHTSTATSACHE gives a list of two; a third child with another name stops the loop with
        // moreContent still true.
        while(XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], currElemNs, currElemName)) {
            RECHTSTATSACHE_Typ         rECHTSTATSACHE_tmp = new RECHTSTATSACHE_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            rECHTSTATSACHE_tmp.decode(reader, xbContext, false, false);
            rECHTSTATSACHE.Add(rECHTSTATSACHE_tmp);
            rECHTSTATSACHE_occurrences++;

            moreContent = XMLStreamHelper.moveToContentElement(reader);
            if(!moreContent) break;
            currElemName  = reader.LocalName;
            currElemNs    = reader.NamespaceURI;
        }}

                    // With decodeAllContent true, any child not consumed above, such as an element
                    // after the RECHTSTATSACHE run, is rejected here.
                    if(decodeAllContent && moreContent) { // there is some element remaining unexpected.
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else
                {
                    // Reached when no child element is found, for example for a self-closing
                    // element; KEY is required, so this is an error rather than an empty object.
                    throw new XBOccurrencesException(0);  // assuming that the element has at least one content.
                }

                return moreContent;
            }
            catch (XmlException xe)
            {
                
                // Wraps parser errors so callers only handle XBException; the original stays
                // attached as the inner exception.
                throw new XBException(xe.ToString(),xe);
            }
        }
                       
        /// <summary>
        /// Writes the children in the order decodeContent reads them. The KEY check comes first, so
        /// a missing KEY throws before any child element is written.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (kEY == null)
            {
                throw new XBException("field kEY not set");
            }
            
            // The KEY tags are written here around kEY.encode, which writes into the element
            // already opened.
            encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            kEY.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
                   
            if (fUN_AB_Typ_2 != null) 
            {
                // Called without surrounding tags, unlike KEY and RECHTSTATSACHE.
                fUN_AB_Typ_2.encode(encoder, xbContext);
            }
                    if (rECHTSTATSACHE != null)
            {
                // Each list entry gets its own RECHTSTATSACHE start and end tag, written in list
                // order.
                foreach(RECHTSTATSACHE_Typ rECHTSTATSACHE_iter in rECHTSTATSACHE){
                    encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    (rECHTSTATSACHE_iter).encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
               
        }
   


        public virtual void decode(
            XmlTextReader reader, 
            XBContext     xbContext, 
            bool          isNilled, 
            bool          hasDefault
           ) {
            // decode member variables
            base.decodeNamespaces(reader);
            // Read while the reader is still on the element node, because the attribute loop below
            // moves it onto attribute nodes.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute()) {
                String text = reader.Value;
                String ns   = reader.NamespaceURI;
                String name = reader.LocalName;
                String prefix = reader.Prefix;
                // Attributes in the xsi and xmlns namespaces are skipped. All others go to
                // decodeAttr, whose result is ignored, so unknown attributes cause no error here.
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                    decodeAttr(name, ns, prefix, text, null, xbContext);
            }
            validateAttrs(null);            
            // A nilled element must be empty; the fields keep their previous values and no KEY is
            // required.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }    

            decodeContent(reader, xbContext, true);


        }

        public virtual void encode(
            XBXmlEncoder encoder,
            XBContext xbContext,
            XBQualifiedName elemDeclType,
            bool ignoreContent
            ) {
            base.encodeNamespaces(encoder);

            // xsi:type is written only when a declared type is given and differs from XSD_TYPE; a
            // null elemDeclType writes none.
            if (elemDeclType != null && !(XSD_TYPE.equals(elemDeclType) ))             encoder.encodeXsiType(XSD_TYPE);
        
            encodeAttrs(encoder, xbContext);

            // Writes xsi:nil="true" instead of content, which also skips the KEY check in
            // encodeContent.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance",
                                        "xsi",
                                        "true");
                return;
            }
            
            encodeContent(encoder, xbContext);

        }

    }
}
