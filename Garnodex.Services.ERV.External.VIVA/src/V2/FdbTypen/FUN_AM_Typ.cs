/*
 * Maps the FUN_AM_Typ XML complex type to an object and converts it both ways with the XBinder
 * runtime. decodeContent reads a required KEY, then at most one FUN_FUNKTIONSDATEN or
 * FUN_LOESCHUNG element through FUN_AM_Typ_2, then any number of RECHTSTATSACHE elements.
 * encodeContent writes the same parts in the same order. decode handles namespaces, attributes and
 * the nil case before the content is read. The caller writes the enclosing start and end tags.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
    /// <summary>
    /// Die Klasse repräsentiert den komplexen Typ FUN_AM_Typ.
    /// </summary>
    public class FUN_AM_Typ : XBComplexType
    {
        /// <summary>
        /// Schema type name that encode compares against elemDeclType to decide whether xsi:type is
        /// needed.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","FUN_AM_Typ");
        /// <summary>
        /// Position 0 is matched for KEY and position 1 for each RECHTSTATSACHE during
        /// decodeContent.
        /// </summary>
        protected static Object[] particleInfo = { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","KEY"),new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","RECHTSTATSACHE") };

        /// <summary>
        /// Captured in decode from the reader; when true, decodeContent skips looking for children
        /// and throws XBOccurrencesException.
        /// </summary>
        protected bool                           elementEmpty;
        /// <summary>
        /// Required: the getter, the KEY property and encodeContent throw XBException while it is
        /// null.
        /// </summary>
        protected KEY_FUN_Typ                    kEY;
        /// <summary>
        /// Optional choice child: null unless the element after KEY is FUN_FUNKTIONSDATEN or
        /// FUN_LOESCHUNG, the only names FUN_AM_Typ_2.acceptsElem accepts.
        /// </summary>
        protected FUN_AM_Typ_2                   fUN_AM_Typ_2;
        /// <summary>
        /// Null and an empty list encode alike as no RECHTSTATSACHE elements; decodeContent always
        /// starts a new list.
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
        /// Accepts null, which returns the object to the state in which getKEY and encodeContent
        /// throw.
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
               
        public FUN_AM_Typ_2                     getFUN_AM_Typ_2()
        {
            if (fUN_AM_Typ_2 == null) 
            {
                throw new XBException("field fUN_AM_Typ_2 not set");
            }
            return fUN_AM_Typ_2;
        }
        
        public bool                          isSetFUN_AM_Typ_2()
        {
            return fUN_AM_Typ_2 != null;
        }
        
        public void                            setFUN_AM_Typ_2(FUN_AM_Typ_2 value)
        {
            fUN_AM_Typ_2    = value;
        }
        
        public FUN_AM_Typ_2 FUN_AM_Typ_2
        {
            get
            {
                if (fUN_AM_Typ_2 == null)
                {
                    throw new XBException("field fUN_AM_Typ_2 not set");
                }
                return fUN_AM_Typ_2;
            }
            set
            {
                fUN_AM_Typ_2 = value;
            }
        }
        /// <summary>
        /// Rechtsstatsache 
        /// </summary>
        ///
               
        public IList<RECHTSTATSACHE_Typ>                  getRECHTSTATSACHE()
        {
            // Creates the list on first access, so after any read isSetRECHTSTATSACHE reports true
            // even if the list is empty.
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
        /// encodeContent then writes no RECHTSTATSACHE elements, the same as for an empty list.
        /// </summary>
        public void unsetRECHTSTATSACHE()
        {
            rECHTSTATSACHE    = null;
        }
        
        /// <summary>
        /// Read-only property; entries are added to the returned list, which is the field's own
        /// instance.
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
        /// Attribute hooks with no effect here; they are virtual so a subclass can supply
        /// behaviour.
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
        /// Returns whether children remain unread. decode passes decodeAllContent as true, so a
        /// leftover child throws and a normal return from that call gives false.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try {
                bool moreContent;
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

                    // The first child must be KEY; anything else raises
                    // XBUnexpectedElementException.
                    if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], currElemNs, currElemName))
                            {
                                kEY = new KEY_FUN_Typ();
                                xbContext.decodeSchemaLocationAttrs(reader);
                                kEY.decode(reader, xbContext, false, false);
                                // Advances from the decoded KEY to the next child element, if
                                // there is one.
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

                    // Example: after KEY, a FUN_LOESCHUNG element is accepted here, while a
                    // RECHTSTATSACHE element is not and goes to the loop below.
                    if (moreContent && FUN_AM_Typ_2.acceptsElem(currElemNs,currElemName))
                    {
            fUN_AM_Typ_2 = new FUN_AM_Typ_2();
            fUN_AM_Typ_2.decode(reader, xbContext);

            // No advance here: FUN_AM_Typ_2.decode already moves the reader to the next content
            // element, so only the end of content is checked.
            moreContent = !XMLStreamHelper.isEndContent(reader);
            if (moreContent) {
                currElemName  = reader.LocalName;
                currElemNs    = reader.NamespaceURI;
            }
        }

                    int rECHTSTATSACHE_occurrences = 0;
        // A fresh list replaces any entries set before decoding.
        rECHTSTATSACHE = new   List<RECHTSTATSACHE_Typ>();
        if (moreContent) {
        // Reads consecutive RECHTSTATSACHE elements, zero or more. Example: KEY, FUN_LOESCHUNG,
        // RECHTSTATSACHE, RECHTSTATSACHE gives a set choice and a list of two.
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

                    // With decodeAllContent true, a child left over is rejected; for example a
                    // second FUN_FUNKTIONSDATEN, or a FUN_LOESCHUNG placed after RECHTSTATSACHE,
                    // ends up here.
                    if(decodeAllContent && moreContent) { // there is some element remaining unexpected.
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else
                {
                    // Reached when no child element is found, as for a self-closing element,
                    // because KEY is required.
                    throw new XBOccurrencesException(0);  // assuming that the element has at least one content.
                }

                return moreContent;
            }
            catch (XmlException xe)
            {
                
                // Parser errors are rethrown as XBException with the original as the inner
                // exception.
                throw new XBException(xe.ToString(),xe);
            }
        }
                       
        /// <summary>
        /// The KEY check comes before any child is written, so a missing KEY throws without writing
        /// a partial child list.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (kEY == null)
            {
                throw new XBException("field kEY not set");
            }
            
            // The KEY tags are written here, around kEY.encode.
            encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            kEY.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
                   
            if (fUN_AM_Typ_2 != null) 
            {
                // No tags are added here: FUN_AM_Typ_2.encode writes its own FUN_FUNKTIONSDATEN or
                // FUN_LOESCHUNG element, or nothing when no choice is set.
                fUN_AM_Typ_2.encode(encoder, xbContext);
            }
                    if (rECHTSTATSACHE != null)
            {
                // Each entry is wrapped in its own RECHTSTATSACHE element, in list order.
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
            // Taken while the reader is on the element node, before the attribute loop moves it
            // onto attribute nodes.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute()) {
                String text = reader.Value;
                String ns   = reader.NamespaceURI;
                String name = reader.LocalName;
                String prefix = reader.Prefix;
                // xsi and xmlns attributes are skipped; the rest go to decodeAttr, whose result is
                // ignored, so they raise no error.
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                    decodeAttr(name, ns, prefix, text, null, xbContext);
            }
            validateAttrs(null);            
            // A nilled element must be empty; the fields keep their previous values.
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

            // xsi:type is written only for a given declared type that differs from XSD_TYPE.
            if (elemDeclType != null && !(XSD_TYPE.equals(elemDeclType) ))             encoder.encodeXsiType(XSD_TYPE);
        
            encodeAttrs(encoder, xbContext);

            // Emits xsi:nil="true" and returns, so encodeContent and its KEY check are not
            // reached.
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
