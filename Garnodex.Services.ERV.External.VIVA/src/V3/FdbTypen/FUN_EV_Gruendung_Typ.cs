/*
 * Maps one schema complex type to and from XML: a required KEY element, a required
 * FUN_FUNKTIONSDATEN element, then zero or more RECHTSTATSACHE elements, in that order. decode
 * reads the element's attributes and then calls decodeContent. decodeContent walks the child
 * elements in schema order and hands each child to the decode method of its own type. encode
 * writes an xsi:type or xsi:nil attribute when needed and then calls encodeContent, which writes
 * the children in the same order. The two required children are held as nullable references, and
 * the getters throw while a child is unset.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen 
{

    //  Definition of type FUN_EV_Gruendung_Typ
    public  class FUN_EV_Gruendung_Typ : com.objsys.xbinder.runtime.XBComplexType 
    {
        /// <summary>
        /// Qualified schema name of this type. encode compares the declared element type against it
        /// to decide whether an xsi:type attribute must be written.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE =
                new com.objsys.xbinder.runtime.XBQualifiedName(
                "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_EV_Gruendung_Typ");

        /// <summary>
        /// Expected child element names in schema order. decodeContent reads index 0 for KEY, 1 for
        /// FUN_FUNKTIONSDATEN and 2 for RECHTSTATSACHE, so the order here must match the decode
        /// steps.
        /// </summary>
        protected static Object[] particleInfo = new Object[] {
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"),                                // KEY
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"),                   // FUN_FUNKTIONSDATEN
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")       };               // RECHTSTATSACHE


        /// <summary>
        /// Set by decode from the start tag before decodeContent runs. When true, decodeContent
        /// treats the element as having no children, and because KEY is required that ends in an
        /// XBOccurrencesException.
        /// </summary>
        protected bool elementEmpty;

        // ELEMENT DECLARATIONS 
        protected KEY_FUN_Gruendung_Typ kEY;
        /// <summary>
        /// Required child. Both decodeContent and encodeContent throw if it is missing.
        /// </summary>
        protected FU_DKZ10_EV_Typ fUN_FUNKTIONSDATEN;
        /// <summary>
        /// Null means unset. decodeContent always replaces this list with a new one, even when no
        /// RECHTSTATSACHE element follows.
        /// </summary>
        protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;


        //
        // Getter for element kEY
        //
        public KEY_FUN_Gruendung_Typ getKEY()
        {
            // Throws XBException instead of returning null, so test with isSetKEY first when the
            // value may be absent.
            if (kEY == null)
                throw new com.objsys.xbinder.runtime.XBException("field kEY not set");

            return kEY;
        }

        public bool isSetKEY()
        {
            return kEY != null;
        }

        public void setKEY(KEY_FUN_Gruendung_Typ value)
        {
            // Passing null makes the field unset again, and encodeContent will then throw.
            kEY = value;
        }

        public KEY_FUN_Gruendung_Typ KEY
        {
            get{
                if (kEY == null)
                    throw new com.objsys.xbinder.runtime.XBException("field kEY not set");

                return kEY;
            }
            set{
            kEY = value;
        }
        }
        //
        // Getter for element fUN_FUNKTIONSDATEN
        //
        public FU_DKZ10_EV_Typ getFUN_FUNKTIONSDATEN()
        {
            if (fUN_FUNKTIONSDATEN == null)
                throw new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");

            return fUN_FUNKTIONSDATEN;
        }

        public bool isSetFUN_FUNKTIONSDATEN()
        {
            return fUN_FUNKTIONSDATEN != null;
        }

        public void setFUN_FUNKTIONSDATEN(FU_DKZ10_EV_Typ value)
        {
            fUN_FUNKTIONSDATEN = value;
        }

        public FU_DKZ10_EV_Typ FUN_FUNKTIONSDATEN
        {
            get{
                if (fUN_FUNKTIONSDATEN == null)
                    throw new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");

                return fUN_FUNKTIONSDATEN;
            }
            set{
            fUN_FUNKTIONSDATEN = value;
        }
        }
        //
        // Getter for element rECHTSTATSACHE
        //
        public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE()
        {
            // Lazily creates an empty list, so after this call isSetRECHTSTATSACHE returns true.
            // Callers add items directly to the returned list.
            if (rECHTSTATSACHE == null) {
                rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
            }

            return rECHTSTATSACHE;
        }

        public bool isSetRECHTSTATSACHE()
        {
            return rECHTSTATSACHE != null;
        }

        public void unsetRECHTSTATSACHE()
        {
            // After this, encodeContent writes no RECHTSTATSACHE elements.
            rECHTSTATSACHE = null;
        }

        #pragma warning disable 109
        /// <summary>
        /// Has no setter. Change the contents through the returned list, which is created on first
        /// access just as in getRECHTSTATSACHE.
        /// </summary>
        public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE
        {
            get{
                if (rECHTSTATSACHE == null) {
                    rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
                }

                return rECHTSTATSACHE;
            }
        }

        //
        //  Validate the element's attribute values.
        //
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {

        }

        //
        //  Decode attributes from the XML document.
        //
        protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
            // This type declares no attributes, so every attribute that decode forwards here is
            // reported as not handled and ignored.
            return false;
        }

        //
        //  Encode the element's attributes in the XML document.
        //
        protected virtual void encodeAttrs (com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
        }

        //
        //  Decode the element's content from the XML document.
        //
        protected virtual bool decodeContent(XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)  
        {

            try {
            bool hasNext;
            
            // An empty element has no children to move to. hasNext stays false, and the else
            // branch at the end throws an XBOccurrencesException.
            if (elementEmpty == true)
            {
                hasNext = false;
            }
            else
            {
                hasNext = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            }
            if (hasNext) {
                String localName = null;
                String nsURI     = null;
                localName = reader.LocalName;
                nsURI = reader.NamespaceURI;
                
            // Inside this branch hasNext is already true, so a first child that is not KEY is
            // reported as an unexpected element.
            if ((hasNext) && (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], nsURI, localName)))
                {
                    kEY = new KEY_FUN_Gruendung_Typ ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    
                    // The child type consumes its own element. moveToContentElement then positions
                    // the reader on the next child, and the name and namespace are refreshed only
                    // if another child exists.
                    kEY.decode(reader, xbContext, false, false);

                    hasNext = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    if (hasNext) {
                        localName = reader.LocalName;
                        nsURI = reader.NamespaceURI;
                    }
                }
                else
                {
                    if (hasNext) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nsURI, localName);
                    }
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "kEY");
                }

            // If KEY was the last child, hasNext is false here and the else branch throws an
            // XBOccurrencesException for fUN_FUNKTIONSDATEN.
            if ((hasNext) && (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], nsURI, localName)))
                {
                    fUN_FUNKTIONSDATEN = new FU_DKZ10_EV_Typ ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    
                    fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);

                    hasNext = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    if (hasNext) {
                        localName = reader.LocalName;
                        nsURI = reader.NamespaceURI;
                    }
                }
                else
                {
                    if (hasNext) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nsURI, localName);
                    }
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
                }
                int length = 0;
                rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ> ();
                if (hasNext) {
                    // The update clause reloads the name after each decoded item, so the loop
                    // stops at the first child that is not RECHTSTATSACHE and leaves hasNext true.
                    // For children KEY, FUN_FUNKTIONSDATEN, RECHTSTATSACHE, RECHTSTATSACHE, X, the
                    // list gets two items and X stays current.
                    for (; (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2], nsURI, localName)); localName = reader.LocalName, nsURI = reader.NamespaceURI) {
                        RECHTSTATSACHE_Gruendung_Typ arrayVal = new RECHTSTATSACHE_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        arrayVal.decode(reader, xbContext, false, false);
                        rECHTSTATSACHE.Add(arrayVal);

                        length++;
                        hasNext = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (!hasNext)
                            break;
                    }
                }
                
                // Allow derived classes to decode additional content
                if (decodeAllContent && hasNext) {
                    // decode passes decodeAllContent as true, so any child left over after the
                    // RECHTSTATSACHE run, like X in the example above, fails here.
                    throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }
            else {
                throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
            }
            

            // Tells a caller that passed decodeAllContent as false whether unread child content
            // remains.
            return hasNext;
        }
        catch (XmlException e) {
            // Wraps parser errors in the runtime's exception type so callers handle a single
            // exception family.
            throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
        }
        }

        //
        //  Encode the element's content in the XML document.
        //
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            // The write order KEY, FUN_FUNKTIONSDATEN, RECHTSTATSACHE must match the order
            // decodeContent expects when reading.
            if (this.kEY == null)
                throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
            encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            this.kEY.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            if (this.fUN_FUNKTIONSDATEN == null)
                throw new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");
            encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            this.fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            // Both a null list and an empty list write no RECHTSTATSACHE element.
            if (this.rECHTSTATSACHE != null) {
                foreach (RECHTSTATSACHE_Gruendung_Typ rECHTSTATSACHEIter in rECHTSTATSACHE) {
                    encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    rECHTSTATSACHEIter.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }

        }

        /// <summary>
        /// isNilled comes from the caller. hasDefault is not read in this body.
        /// </summary>
        public virtual void decode(XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {

            decodeNamespaces(reader);
            // Read while the reader is still on the start tag, before the attribute loop moves it
            // onto the attributes.
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);

            bool hasAttr = reader.MoveToFirstAttribute();
            while (hasAttr) {
                String val = reader.Value;
                String nsURI = reader.NamespaceURI;
                String localName = reader.LocalName;
                String prefix = reader.Prefix;

                // Attributes in the schema-instance and xmlns namespaces, such as xsi:type,
                // xsi:nil and namespace declarations, are skipped. All other attributes go to
                // decodeAttr.
                if ((nsURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) &&
                    (nsURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
                {   
                    decodeAttr(localName, nsURI, prefix, val, null, xbContext);
                }
                hasAttr = reader.MoveToNextAttribute();
            }
            validateAttrs(null);

            // A nilled element must be empty. Content is not decoded, so the fields keep whatever
            // values they held before.
            if (isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
            }
            else {
                decodeContent(reader, xbContext, true);
            }
        }

        /// <summary>
        /// elemDeclType is the type the enclosing element declares. A null value suppresses
        /// xsi:type.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
        {
            encodeNamespaces(encoder);
            // An xsi:type attribute is written only when the declared type is a different type.
            // For example, if the declared type equals XSD_TYPE, no attribute is written.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);

            // With ignoreContent the element is written as xsi:nil="true" with no children, even
            // when the fields are set.
            if (ignoreContent) {
                encoder.encodeAttr ("nil","http://www.w3.org/2001/XMLSchema-instance","xsi","true");
            }
            else {
                encodeContent(encoder, xbContext);
            }
        }
    }
}
