/*
 * Reads and writes XML elements of schema type FUN_VN_Typ as objects. The element carries a
 * required KEY, an optional group held in a FUN_VN_Typ_2, and a list of RECHTSTATSACHE entries. On
 * input, decode handles namespaces and attributes, notes whether the element is empty, and calls
 * decodeContent to take the children in fixed order and reject any extra child. On output, encode
 * writes namespaces, xsi:type when needed, and then xsi:nil or, through encodeContent, the
 * children. Accessors and both paths share the same fields.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
    //---------------------------------------------------------------------------
    //    class: FUN_VN_Typ
    //-
    //      Schema type: FUN_VN_Typ
    //      Namespace: ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen
    //      Associated element: {urn:objsys}:FUN_VN_Typ
    //                        
    //      This type contains the following child element properties:
    //      KEY  (nonrepeating, required, type "KEY_FUN_Typ" minoccurs="1" maxoccurs="1" minlength="1" maxlength="1" )
    //      FUN_VN_Typ_2  (nonrepeating, required, type "FUN_VN_Typ_2" minoccurs="1" maxoccurs="1" minlength="1" maxlength="1" )
    //      RECHTSTATSACHE  (repeating, required, type "RECHTSTATSACHE_Typ" minoccurs="1" maxoccurs="unbounded" minlength="1")
    //    
    //-
    // * WARNING: Any changes to this file may cause incorrect behavior, 
    // * and will be lost if the code is regenerated.
    //---------------------------------------------------------------------------
    public class FUN_VN_Typ : XBComplexType
    { // complex schema type

        //-------------------------------------------------------
        //    Constructors
        //

        public FUN_VN_Typ() { // default constructor
        }


        //-------------------------------------------------------
        //    Schema type definition
        // 

        public new static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(
                                "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen",
                                "FUN_VN_Typ");



        //-------------------------------------------------------
        //    Accessors for properties
        //

        public KEY_FUN_Typ getKEY()
        {
            // Throws rather than returning null; isSetKEY lets callers check first without
            // catching.
            if (kEY == null)
            {
                throw new XBException("field kEY not set");
            }
            return kEY;
        }


        /// <summary>
        /// True only while a reference is held; setting null unsets it again.
        /// </summary>
        public bool isSetKEY()
        {
            return kEY != null;
        }


        public void setKEY(KEY_FUN_Typ value)
        {
            kEY = value;
        }

        /// <summary>
        /// Same field as getKEY/setKEY; null can be assigned, and the gap surfaces only when
        /// encodeContent runs.
        /// </summary>
        public KEY_FUN_Typ KEY
        {
            get {
    
                if (kEY == null)
                {
                    throw new XBException("field kEY not set");
                }
                return kEY;
            }
            set {
    
                kEY = value;
            }
        }


        /// <summary>
        /// Throws when no group is held, which is also the decoded state when the child after KEY
        /// matches neither alternative.
        /// </summary>
        public FUN_VN_Typ_2 getFUN_VN_Typ_2()
        {
            if (fUN_VN_Typ_2 == null)
            {
                throw new XBException("field fUN_VN_Typ_2 not set");
            }
            return fUN_VN_Typ_2;
        }


        public bool isSetFUN_VN_Typ_2()
        {
            return fUN_VN_Typ_2 != null;
        }


        public void setFUN_VN_Typ_2(FUN_VN_Typ_2 value)
        {
            fUN_VN_Typ_2 = value;
        }

        public  FUN_VN_Typ_2 FUN_VN_Typ_2
        { 
            get {
    
                if (fUN_VN_Typ_2 == null)
                {
                    throw new XBException("field fUN_VN_Typ_2 not set");
                }
                return fUN_VN_Typ_2;
            }
            set {
    
                fUN_VN_Typ_2 = value;
            }
        }


        /// <summary>
        /// Creates an empty list on first use so entries can be added directly; isSetRECHTSTATSACHE
        /// turns true even if nothing is added.
        /// </summary>
        public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE()
        {
            if (rECHTSTATSACHE == null)
            {
                rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
            }
            return rECHTSTATSACHE;
        }


        public bool isSetRECHTSTATSACHE()
        {
            return rECHTSTATSACHE != null;
        }


        /// <summary>
        /// With the list nulled, encodeContent emits no RECHTSTATSACHE; the next getRECHTSTATSACHE
        /// creates a fresh empty list.
        /// </summary>
        public void unsetRECHTSTATSACHE()
        {
            rECHTSTATSACHE = null;
        }

        /// <summary>
        /// Read-only: the list itself is edited in place and is replaced only by decodeContent or
        /// by unsetRECHTSTATSACHE.
        /// </summary>
        public   IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE
        { 
            get {
    
                if (rECHTSTATSACHE == null)
                {
                    rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
                }
                return rECHTSTATSACHE;
            }
        }


        //-------------------------------------------------------
        //    Event handlers for attribute decoding
        //

        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        /// <summary>
        /// Always false, so any attribute not filtered out in decode is ignored.
        /// </summary>
        protected virtual bool decodeAttr(
                    String name,
                    String ns,
                    String prefix,
                    String text,
                    bool[] _attrPresenceFlags, XBContext xbContext)
        {
            return false;
        }


        //-------------------------------------------------------
        //    Event handlers for attribute encoding
        //

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }


        //-------------------------------------------------------
        //    Event handlers for element content decoding
        //

        protected virtual bool decodeContent(XmlTextReader reader,
                                             XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                // An empty element, recorded in decode from the start tag, yields no child and
                // ends in XBOccurrencesException(0) below, because KEY must be present.
                bool contentElementAvailable =
                                  (elementEmpty) ? false : XMLStreamHelper.moveToContentElement(reader);
                if (contentElementAvailable)
                {
                    String currentName = null;
                    String currentNS = null;
                    currentName = reader.LocalName;
                    currentNS = reader.NamespaceURI;
                    // The first child has to match particleInfo[0], the KEY name, otherwise an
                    // unexpected-element error names it.
                    if (contentElementAvailable && 
                       XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], 
                             currentNS, currentName))
                    {
                        kEY = new KEY_FUN_Typ();
                        // Schema location attributes on KEY are passed to the context before KEY
                        // decodes.
                        xbContext.decodeSchemaLocationAttrs(reader);
                        kEY.decode(reader, xbContext, false, false);
                        // Moves to the following child; the current names are updated only when a
                        // child is there, so after the last child they still describe KEY.
                        contentElementAvailable = XMLStreamHelper.moveToContentElement(reader);
                        if (contentElementAvailable)
                        {
                            currentName = reader.LocalName;
                            currentNS = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (contentElementAvailable)
                        {
                            throw new XBUnexpectedElementException(currentNS,
                                                                    currentName);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "kEY");
                        }
                    }

                    // There is no element for the group itself; acceptsElem checks the current
                    // child against both alternatives, and when neither fits the group stays null
                    // and decoding proceeds to RECHTSTATSACHE.
                    if (contentElementAvailable && FUN_VN_Typ_2.acceptsElem(currentNS, currentName))
                    {
                        fUN_VN_Typ_2 = new FUN_VN_Typ_2();
                        fUN_VN_Typ_2.decode(reader, xbContext);
                        // The group's decode has already moved the reader on, so this only checks
                        // whether the reader is at the end of content.
                        contentElementAvailable = !XMLStreamHelper.isEndContent(reader);
                        if (contentElementAvailable)
                        {
                            currentName = reader.LocalName;
                            currentNS = reader.NamespaceURI;
                        }
                    }

                    int particleOcc = 0;
                    // A new list is started on each decode, so earlier entries on this object are
                    // discarded; with no matching child the list is empty, not null.
                    rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
                    if (contentElementAvailable)
                    {
                        // Reads RECHTSTATSACHE children while they keep coming; for KEY, a
                        // FUN_FUNKTIONSDATEN and three RECHTSTATSACHE followed by the end tag,
                        // three entries are added and contentElementAvailable ends false.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], 
                                      currentNS, currentName))
                        {
                            RECHTSTATSACHE_Typ var =
                                            new RECHTSTATSACHE_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            var.decode(reader, xbContext, false, false);
                            rECHTSTATSACHE.Add(var);
                            particleOcc++;
                            contentElementAvailable =
                                        XMLStreamHelper.moveToContentElement(reader);
                            // Stops at the end of content before any name is taken from the
                            // closing tag.
                            if (!contentElementAvailable)
                                break;
                            currentName = reader.LocalName;
                            currentNS = reader.NamespaceURI;
                        }
                    }

                    // decode passes decodeAllContent as true, so any child left over, for example
                    // a stray KEY after the list, is reported as unexpected.
                    if (decodeAllContent && contentElementAvailable)
                        throw new XBUnexpectedElementException(reader.NamespaceURI,
                                                                reader.LocalName);
                }
                else
                    throw new XBOccurrencesException(0);

                // True only if unread children remain, which cannot happen here under
                // decodeAllContent.
                return contentElementAvailable;

            }
            catch (XmlException ex)
            {
                // Reader failures are rethrown as XBException, keeping the XmlException as the
                // inner exception.
                throw new XBException(ex.ToString(),ex);
            }
        }


        //-------------------------------------------------------
        //    Event handlers for element content encoding
        //
    
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
                                                      com.objsys.xbinder.runtime.XBContext xbContext)
        {
            // A missing KEY stops encoding before any child element is written.
            if (kEY == null)
            {
                throw new XBException("field kEY not set");
            }
            encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            kEY.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            // The group emits its alternative's element directly; when the group is null, nothing
            // is written for it.
            if (fUN_VN_Typ_2 != null)
            {
                fUN_VN_Typ_2.encode(encoder, xbContext);
            }
            // Every entry is wrapped in its own RECHTSTATSACHE element, in list order; a null or
            // empty list emits nothing.
            if (rECHTSTATSACHE != null)
            {
                foreach (RECHTSTATSACHE_Typ var in rECHTSTATSACHE)
                {
                    encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    var.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }


        //-------------------------------------------------------
        //    Event handlers for complex type decoding/encoding
        //

        public virtual  void decode(XmlTextReader reader, XBContext xbContext,
                            bool isNilled, bool hasDefault)
        {
            // Namespace prefixes are taken in before attributes and children are decoded.
            decodeNamespaces(reader);
            // Must be read while the reader is still on the start tag, before the attribute loop
            // moves it; decodeContent uses the flag.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool attrAvailable = reader.MoveToFirstAttribute();
                                    attrAvailable;
                                    attrAvailable = reader.MoveToNextAttribute())
            {
                String text = reader.Value;
                String ns = reader.NamespaceURI;
                String name = reader.LocalName;
                String prefix = reader.Prefix;
                // Only attributes outside the XML Schema instance and xmlns namespaces are handed
                // to decodeAttr.
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                    ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                {
                    decodeAttr(name, ns, prefix, text,
                        null, xbContext);
                }
            }
            validateAttrs(null);
            // For a nilled element only emptiness is checked; the child fields are not touched.
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else
                decodeContent(reader, xbContext, true);

        }


        /// <summary>
        /// xsi:type is added only when the declared type is given and is not FUN_VN_Typ; passing
        /// null adds none.
        /// </summary>
        public virtual  void encode(XBXmlEncoder encoder, XBContext xbContext,
                           XBQualifiedName elemDeclType, bool ignoreContent)
        {
            encodeNamespaces(encoder);
            if (elemDeclType != null &&
                !XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            // With ignoreContent set, xsi:nil="true" replaces the children, so KEY need not be
            // set.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance",
                                "xsi", "true");
            }
            else
                encodeContent(encoder, xbContext);
        }


        //-------------------------------------------------------
        //    Fields
        //


        //
        // children  
        protected KEY_FUN_Typ  kEY ;
        /// <summary>
        /// The choice group, or null when it was neither decoded nor set.
        /// </summary>
        protected FUN_VN_Typ_2  fUN_VN_Typ_2 ;
        protected IList<RECHTSTATSACHE_Typ>  rECHTSTATSACHE ;

        //
        // others
        protected bool elementEmpty;
        /// <summary>
        /// decodeContent looks these up by position, 0 for KEY and 1 for RECHTSTATSACHE, so the
        /// order of the entries matters.
        /// </summary>
        protected static Object[] particleInfo =
        {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "KEY"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "RECHTSTATSACHE"),

        };
    }




}
