/*
 * Models an element with one optional ZNR attribute and seven repeating child lists that must
 * appear in a fixed sequence: ZW_DKZ02, 03, 04, 05, 06, 09 and then RECHTSTATSACHE. decode reads
 * namespace declarations and attributes. decodeContent then walks the children once in that order,
 * filling each list from the run of matching elements and throwing XBUnexpectedElementException
 * for anything left over. encode writes ZNR and then each non-null list in the same order, so the
 * order within each kind survives a round trip. The list accessors create lists on demand, and the
 * protected virtual hooks let derived types add attributes and content.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Resources;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1
{
    /// <summary>
    /// Generated from Complex Schema Type ZWL_Typ
    /// </summary>
    public class ZWL_Typ : XBComplexType
    {
        /// <summary>
        /// Qualified name of this top-level XSD element
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "ZWL_Typ");
        /// <summary>
        /// Entries 0 to 6 are the child names decodeContent expects, in sequence. Each loop looks
        /// up its name by position, so reordering this array changes which element each loop
        /// accepts.
        /// </summary>
        protected static Object[] particleInfo = {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "ZW_DKZ02"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "ZW_DKZ03"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "ZW_DKZ04"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "ZW_DKZ05"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "ZW_DKZ06"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "ZW_DKZ09"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "RECHTSTATSACHE")
        };
        
        /// <summary>
        /// Meaningful only while _set_zNR is true.
        /// </summary>
        protected String zNR;
        protected bool _set_zNR;

        /// <summary>
        /// Set by decode. When it is true, decodeContent reads no children and leaves every list as
        /// it was.
        /// </summary>
        protected bool elementEmpty;

        /// <summary>
        /// Null means absent. A null list and an empty list both produce no ZW_DKZ02 elements when
        /// encoding.
        /// </summary>
        protected IList<ZW_DKZ02_A_Typ> zW_DKZ02;
        protected IList<ZW_DKZ03_A_Typ> zW_DKZ03;
        protected IList<ZW_DKZ04_A_Typ> zW_DKZ04;
        protected IList<ZW_DKZ05_A_Typ> zW_DKZ05;
        protected IList<ZW_DKZ06_A_Typ> zW_DKZ06;
        protected IList<ZW_DKZ09_A_Typ> zW_DKZ09;
        protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;
        

        /// <summary>
        /// Throws XBException rather than returning null while the flag is down.
        /// </summary>
        public  String getZNR() {
            if (!_set_zNR)
              {
                throw new XBException("field zNR not set");
              }
            return zNR;
            }   

        public bool isSetZNR() { return _set_zNR; }

        /// <summary>
        /// Accepts null and still raises the flag.
        /// </summary>
        public  void setZNR(String  value) {
            zNR = value;
            _set_zNR = true;
        }
       
        /// <summary>
        /// The no-argument overload clears the flag only. zNR keeps its old text, but the getters
        /// throw and encodeAttrs omits ZNR.
        /// </summary>
        public void setZNR() { _set_zNR = false; }
       

        public String ZNR
        {
            get
            {
            if (!_set_zNR)
              {
                throw new XBException("field zNR not set");
              }
            return zNR;
            }

            set
            {
            zNR = value;
            _set_zNR = true;
            }
        
        }
        
        

        
        /// <summary>
        /// Creates the list on the first call, so isSetZW_DKZ02 reports true afterwards even if
        /// nothing is added. Callers add items through the returned list.
        /// </summary>
        public IList<ZW_DKZ02_A_Typ> getZW_DKZ02() {
            if (zW_DKZ02 == null)
            {
                zW_DKZ02 = new List<ZW_DKZ02_A_Typ>();
            }
            return zW_DKZ02;
        }

        /// <summary>
        /// Reports only whether a list exists, not whether it holds entries.
        /// </summary>
        public bool isSetZW_DKZ02() {
            return zW_DKZ02 != null;
        }

        /// <summary>
        /// Afterwards encodeContent writes no ZW_DKZ02 elements, and the next getter call starts a
        /// new empty list.
        /// </summary>
        public void unsetZW_DKZ02() {
            zW_DKZ02 = null;
        }

        /// <summary>
        /// Read-only property with the same on-demand creation as getZW_DKZ02. Contents are changed
        /// through the list itself.
        /// </summary>
        public IList<ZW_DKZ02_A_Typ> ZW_DKZ02
        {
            get
            {
                if (zW_DKZ02 == null)
                {
                    zW_DKZ02 = new List<ZW_DKZ02_A_Typ>();
                }
                return zW_DKZ02;
            }
            }

        
        /// <summary>
        /// Same lazy creation and isSet/unset pattern as the ZW_DKZ02 accessors, applied to
        /// ZW_DKZ03.
        /// </summary>
        public IList<ZW_DKZ03_A_Typ> getZW_DKZ03() {
            if (zW_DKZ03 == null)
            {
                zW_DKZ03 = new List<ZW_DKZ03_A_Typ>();
            }
            return zW_DKZ03;
        }

        public bool isSetZW_DKZ03() {
            return zW_DKZ03 != null;
        }

        public void unsetZW_DKZ03() {
            zW_DKZ03 = null;
        }

        public IList<ZW_DKZ03_A_Typ> ZW_DKZ03
        {
            get
            {
                if (zW_DKZ03 == null)
                {
                    zW_DKZ03 = new List<ZW_DKZ03_A_Typ>();
                }
                return zW_DKZ03;
            }
            }

        
        public IList<ZW_DKZ04_A_Typ> getZW_DKZ04() {
            if (zW_DKZ04 == null)
            {
                zW_DKZ04 = new List<ZW_DKZ04_A_Typ>();
            }
            return zW_DKZ04;
        }

        public bool isSetZW_DKZ04() {
            return zW_DKZ04 != null;
        }

        public void unsetZW_DKZ04() {
            zW_DKZ04 = null;
        }

        public IList<ZW_DKZ04_A_Typ> ZW_DKZ04
        {
            get
            {
                if (zW_DKZ04 == null)
                {
                    zW_DKZ04 = new List<ZW_DKZ04_A_Typ>();
                }
                return zW_DKZ04;
            }
            }

        
        public IList<ZW_DKZ05_A_Typ> getZW_DKZ05() {
            if (zW_DKZ05 == null)
            {
                zW_DKZ05 = new List<ZW_DKZ05_A_Typ>();
            }
            return zW_DKZ05;
        }

        public bool isSetZW_DKZ05() {
            return zW_DKZ05 != null;
        }

        public void unsetZW_DKZ05() {
            zW_DKZ05 = null;
        }

        public IList<ZW_DKZ05_A_Typ> ZW_DKZ05
        {
            get
            {
                if (zW_DKZ05 == null)
                {
                    zW_DKZ05 = new List<ZW_DKZ05_A_Typ>();
                }
                return zW_DKZ05;
            }
            }

        
        public IList<ZW_DKZ06_A_Typ> getZW_DKZ06() {
            if (zW_DKZ06 == null)
            {
                zW_DKZ06 = new List<ZW_DKZ06_A_Typ>();
            }
            return zW_DKZ06;
        }

        public bool isSetZW_DKZ06() {
            return zW_DKZ06 != null;
        }

        public void unsetZW_DKZ06() {
            zW_DKZ06 = null;
        }

        public IList<ZW_DKZ06_A_Typ> ZW_DKZ06
        {
            get
            {
                if (zW_DKZ06 == null)
                {
                    zW_DKZ06 = new List<ZW_DKZ06_A_Typ>();
                }
                return zW_DKZ06;
            }
            }

        
        public IList<ZW_DKZ09_A_Typ> getZW_DKZ09() {
            if (zW_DKZ09 == null)
            {
                zW_DKZ09 = new List<ZW_DKZ09_A_Typ>();
            }
            return zW_DKZ09;
        }

        public bool isSetZW_DKZ09() {
            return zW_DKZ09 != null;
        }

        public void unsetZW_DKZ09() {
            zW_DKZ09 = null;
        }

        public IList<ZW_DKZ09_A_Typ> ZW_DKZ09
        {
            get
            {
                if (zW_DKZ09 == null)
                {
                    zW_DKZ09 = new List<ZW_DKZ09_A_Typ>();
                }
                return zW_DKZ09;
            }
            }

        
        public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE() {
            if (rECHTSTATSACHE == null)
            {
                rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
            }
            return rECHTSTATSACHE;
        }

        /// <summary>
        /// Returns true after any call to the getter or property, even if the list is still empty.
        /// </summary>
        public bool isSetRECHTSTATSACHE() {
            return rECHTSTATSACHE != null;
        }

        public void unsetRECHTSTATSACHE() {
            rECHTSTATSACHE = null;
        }

        public IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE
        {
            get
            {
                if (rECHTSTATSACHE == null)
                {
                    rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
                }
                return rECHTSTATSACHE;
            }
            }



        /// <summary>
        /// This type requires no attribute, so there is nothing to check. decode passes null for
        /// the flags.
        /// </summary>
        protected virtual void  validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        /// <summary>
        /// Matches ZNR only when it is qualified with the response namespace. An unqualified ZNR
        /// returns false and is ignored by decode. Overrides can call this as a fallback for
        /// attributes they do not own.
        /// </summary>
        protected virtual bool decodeAttr(String name, 
                                          String ns,
                                          String prefix,
                                          String text,
                                          bool[] _attrPresenceFlags,
                                          XBContext xbContext)
        {
            if (name.CompareTo("ZNR") == 0 &&
                ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
            {
            
                zNR = text;
                _set_zNR = true;
                return true;
            
            }
            return false;
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder,
                                           XBContext xbContext)
        {
            // Writes ZNR only when its flag is set, whatever zNR currently holds.
            if (_set_zNR)
            {
               
                String strValue = zNR;
                encoder.encodeAttr("ZNR", auszugResponse_v1._auszugResponse_v1.NS_URI, auszugResponse_v1._auszugResponse_v1.NS_PREFIX, strValue);
            }
        }

        /// <summary>
        /// Consumes child elements in sequence. Each loop takes the unbroken run of elements
        /// matching its particle name, then passes to the next particle without moving the reader,
        /// carrying the current name in tmpElemName and tmpElemNs. Example: with children ZW_DKZ03
        /// then ZW_DKZ02, loop 0 matches nothing and loop 1 takes ZW_DKZ03. ZW_DKZ02 then matches
        /// no later loop and remains, which throws when decodeAllContent is true. The method
        /// returns whether unread content remains.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader,
                                             XBContext xbContext,
                                             bool decodeAllContent)
        {
            try
            {
                bool havemoreContent;
                // An empty element has no children, so the reader is not advanced at all.
                if (elementEmpty)
                {
                    havemoreContent = false;
                }
                else
                {
                    // A true result means a child element is current, and the loops below compare
                    // its name.
                    havemoreContent = XMLStreamHelper.moveToContentElement(reader);
                }

                if (havemoreContent)            
                {
                    String tmpElemName = null;
                    String tmpElemNs = null;
                    tmpElemName = reader.LocalName;
                    tmpElemNs = reader.NamespaceURI;
                    int elemContentCnt = 0;
                    
            
                    // Each list is replaced before its loop. Decoding therefore discards earlier
                    // contents and leaves an empty, non-null list when no matching child appears.
                    zW_DKZ02 = new List<ZW_DKZ02_A_Typ>();                   
                    if (havemoreContent)
                    {
                      // Both namespace and local name must equal particleInfo[0], and the first
                      // mismatch ends this run.
                      while(XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], tmpElemNs, tmpElemName))
                        {
                            ZW_DKZ02_A_Typ elemValue = new ZW_DKZ02_A_Typ();
                    
                            /* Decode xsi:schemaLocation attributes in case they are used. */
                            xbContext.decodeSchemaLocationAttrs(reader);
                    
                            // The child's attributes and nested content are handled by its own
                            // decode, with the child treated as not nilled.
                            elemValue.decode(reader, xbContext, false, false);
                         
                            zW_DKZ02.Add(elemValue);
                            ++elemContentCnt;

                            // Moves to the next element. If none is left, this loop stops and
                            // every later loop is skipped by its havemoreContent check.
                            havemoreContent = XMLStreamHelper.moveToContentElement(reader);
                            if(!havemoreContent)
                                break;
                            tmpElemName = reader.LocalName;
                            tmpElemNs = reader.NamespaceURI;
                        }  
                        
                    }
            
            
            // The count restarts for each particle, while the reader position and current name
            // carry over from the previous loop.
            elemContentCnt = 0;
            zW_DKZ03 = new List<ZW_DKZ03_A_Typ>();                   
                    if (havemoreContent)
                    {
                      while(XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], tmpElemNs, tmpElemName))
                        {
                            ZW_DKZ03_A_Typ elemValue = new ZW_DKZ03_A_Typ();
                    
                            /* Decode xsi:schemaLocation attributes in case they are used. */
                            xbContext.decodeSchemaLocationAttrs(reader);
                    
                            elemValue.decode(reader, xbContext, false, false);
                         
                            zW_DKZ03.Add(elemValue);
                            ++elemContentCnt;

                            havemoreContent = XMLStreamHelper.moveToContentElement(reader);
                            if(!havemoreContent)
                                break;
                            tmpElemName = reader.LocalName;
                            tmpElemNs = reader.NamespaceURI;
                        }  
                        
                    }
            
            
            elemContentCnt = 0;
            // ZW_DKZ04 children are accepted only after any ZW_DKZ02 and ZW_DKZ03 runs.
            zW_DKZ04 = new List<ZW_DKZ04_A_Typ>();                   
                    if (havemoreContent)
                    {
                      while(XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], tmpElemNs, tmpElemName))
                        {
                            ZW_DKZ04_A_Typ elemValue = new ZW_DKZ04_A_Typ();
                    
                            /* Decode xsi:schemaLocation attributes in case they are used. */
                            xbContext.decodeSchemaLocationAttrs(reader);
                    
                            elemValue.decode(reader, xbContext, false, false);
                         
                            zW_DKZ04.Add(elemValue);
                            ++elemContentCnt;

                            havemoreContent = XMLStreamHelper.moveToContentElement(reader);
                            if(!havemoreContent)
                                break;
                            tmpElemName = reader.LocalName;
                            tmpElemNs = reader.NamespaceURI;
                        }  
                        
                    }
            
            
            elemContentCnt = 0;
            zW_DKZ05 = new List<ZW_DKZ05_A_Typ>();                   
                    if (havemoreContent)
                    {
                      while(XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], tmpElemNs, tmpElemName))
                        {
                            ZW_DKZ05_A_Typ elemValue = new ZW_DKZ05_A_Typ();
                    
                            /* Decode xsi:schemaLocation attributes in case they are used. */
                            xbContext.decodeSchemaLocationAttrs(reader);
                    
                            elemValue.decode(reader, xbContext, false, false);
                         
                            zW_DKZ05.Add(elemValue);
                            ++elemContentCnt;

                            havemoreContent = XMLStreamHelper.moveToContentElement(reader);
                            if(!havemoreContent)
                                break;
                            tmpElemName = reader.LocalName;
                            tmpElemNs = reader.NamespaceURI;
                        }  
                        
                    }
            
            
            elemContentCnt = 0;
            zW_DKZ06 = new List<ZW_DKZ06_A_Typ>();                   
                    if (havemoreContent)
                    {
                      while(XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], tmpElemNs, tmpElemName))
                        {
                            ZW_DKZ06_A_Typ elemValue = new ZW_DKZ06_A_Typ();
                    
                            /* Decode xsi:schemaLocation attributes in case they are used. */
                            xbContext.decodeSchemaLocationAttrs(reader);
                    
                            elemValue.decode(reader, xbContext, false, false);
                         
                            zW_DKZ06.Add(elemValue);
                            ++elemContentCnt;

                            havemoreContent = XMLStreamHelper.moveToContentElement(reader);
                            if(!havemoreContent)
                                break;
                            tmpElemName = reader.LocalName;
                            tmpElemNs = reader.NamespaceURI;
                        }  
                        
                    }
            
            
            elemContentCnt = 0;
            // ZW_DKZ09 follows ZW_DKZ06 directly in the sequence.
            zW_DKZ09 = new List<ZW_DKZ09_A_Typ>();                   
                    if (havemoreContent)
                    {
                      while(XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], tmpElemNs, tmpElemName))
                        {
                            ZW_DKZ09_A_Typ elemValue = new ZW_DKZ09_A_Typ();
                    
                            /* Decode xsi:schemaLocation attributes in case they are used. */
                            xbContext.decodeSchemaLocationAttrs(reader);
                    
                            elemValue.decode(reader, xbContext, false, false);
                         
                            zW_DKZ09.Add(elemValue);
                            ++elemContentCnt;

                            havemoreContent = XMLStreamHelper.moveToContentElement(reader);
                            if(!havemoreContent)
                                break;
                            tmpElemName = reader.LocalName;
                            tmpElemNs = reader.NamespaceURI;
                        }  
                        
                    }
            
            
            elemContentCnt = 0;
            // RECHTSTATSACHE is the last particle, so any element still current after this loop is
            // out of sequence or unknown.
            rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();                   
                    if (havemoreContent)
                    {
                      while(XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], tmpElemNs, tmpElemName))
                        {
                            RECHTSTATSACHE_Typ elemValue = new RECHTSTATSACHE_Typ();
                    
                            /* Decode xsi:schemaLocation attributes in case they are used. */
                            xbContext.decodeSchemaLocationAttrs(reader);
                    
                            elemValue.decode(reader, xbContext, false, false);
                         
                            rECHTSTATSACHE.Add(elemValue);
                            ++elemContentCnt;

                            havemoreContent = XMLStreamHelper.moveToContentElement(reader);
                            if(!havemoreContent)
                                break;
                            tmpElemName = reader.LocalName;
                            tmpElemNs = reader.NamespaceURI;
                        }  
                        
                    }
            
            
                    // Leftover content is an error only when the caller asked for all content. A
                    // caller passing false can go on to read further children itself.
                    if (decodeAllContent & havemoreContent)
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }


                return havemoreContent;
            }
            catch (XmlException ex)
            {
                // An XmlException from the reader is rethrown as XBException with the original as
                // the inner exception, so callers handle one exception type.
                throw new XBException(ex.ToString(), ex);
            }
        }

        /// <summary>
        /// Writes the lists in the same order decodeContent expects. Swapping any two blocks would
        /// produce XML this type could not read back.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder,
                                             XBContext xbContext)
        {
           
             if (zW_DKZ02 != null)
             {
                foreach (ZW_DKZ02_A_Typ elemValue in zW_DKZ02)
                 {
                    encoder.encodeStartElement("ZW_DKZ02", auszugResponse_v1._auszugResponse_v1.NS_URI, auszugResponse_v1._auszugResponse_v1.NS_PREFIX);
                    // In the encode methods shown, a null declared type means no xsi:type is
                    // written for the child.
                    elemValue.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                 }
            }
            
            if (zW_DKZ03 != null)
             {
                foreach (ZW_DKZ03_A_Typ elemValue in zW_DKZ03)
                 {
                    encoder.encodeStartElement("ZW_DKZ03", auszugResponse_v1._auszugResponse_v1.NS_URI, auszugResponse_v1._auszugResponse_v1.NS_PREFIX);
                    elemValue.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                 }
            }

            if (zW_DKZ04 != null)
             {
                foreach (ZW_DKZ04_A_Typ elemValue in zW_DKZ04)
                 {
                    encoder.encodeStartElement("ZW_DKZ04", auszugResponse_v1._auszugResponse_v1.NS_URI, auszugResponse_v1._auszugResponse_v1.NS_PREFIX);
                    elemValue.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                 }
            }
            if (zW_DKZ05 != null)
             {
                foreach (ZW_DKZ05_A_Typ elemValue in zW_DKZ05)
                 {
                    encoder.encodeStartElement("ZW_DKZ05", auszugResponse_v1._auszugResponse_v1.NS_URI, auszugResponse_v1._auszugResponse_v1.NS_PREFIX);
                    elemValue.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                 }
            }

   // Follows ZW_DKZ05, matching particleInfo[4].
   if (zW_DKZ06 != null)
             {
                foreach (ZW_DKZ06_A_Typ elemValue in zW_DKZ06)
                 {
                    encoder.encodeStartElement("ZW_DKZ06", auszugResponse_v1._auszugResponse_v1.NS_URI, auszugResponse_v1._auszugResponse_v1.NS_PREFIX);
                    elemValue.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                 }
            }
            if (zW_DKZ09 != null)
             {
                foreach (ZW_DKZ09_A_Typ elemValue in zW_DKZ09)
                 {
                    encoder.encodeStartElement("ZW_DKZ09", auszugResponse_v1._auszugResponse_v1.NS_URI, auszugResponse_v1._auszugResponse_v1.NS_PREFIX);
                    elemValue.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                 }
            }

            // Written last, matching particleInfo[6] and the final loop in decodeContent.
            if (rECHTSTATSACHE != null)
             {
                foreach (RECHTSTATSACHE_Typ elemValue in rECHTSTATSACHE)
                 {
                    encoder.encodeStartElement("RECHTSTATSACHE", auszugResponse_v1._auszugResponse_v1.NS_URI, auszugResponse_v1._auszugResponse_v1.NS_PREFIX);
                    elemValue.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                 }
            }


        }


        /// <summary>
        /// Steps run in this order: namespace declarations, the empty-element check, attributes,
        /// and then either the nil assertion or content. Every attribute outside the xsi and xmlns
        /// namespaces is offered to decodeAttr, and unknown ones are dropped.
        /// </summary>
        public virtual void decode(XmlTextReader reader,
                                   XBContext xbContext,
                                   bool isNilled,
                                   bool hasDefault)
        {
            /* Decode namespace declarations */
            base.decodeNamespaces(reader);            
            
            // Captured while the reader is still on the element, before the attribute loop moves
            // it. decodeContent relies on this field to skip children.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            

            /* Decode attributes, skip namespace declarations */
            for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; 
                      moreAttrs = reader.MoveToNextAttribute())
            {
                String attrText = reader.Value;
                String attrUri = reader.NamespaceURI;
                String attrName = reader.LocalName;
                String attrPrefix = reader.Prefix; 

                if (!(attrUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0
                      ||  attrUri.CompareTo("http://www.w3.org/2000/xmlns/") == 0 ))
                {
                    decodeAttr(attrName, attrUri, attrPrefix, attrText, null, xbContext);
                }
            }
            validateAttrs(null);

            // When isNilled is true the child lists are not read at all and keep their previous
            // values.
            if (isNilled) 
            {
                /* Be sure there isn't any character data */
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else
                decodeContent(reader, xbContext, true);
        }






        /// <summary>
        /// Writes namespace declarations, xsi:type when the declared type differs, ZNR, and then
        /// either xsi:nil="true" or the child lists. Every attribute is written before any child
        /// element.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder,
                                   XBContext xbContext,
                                   XBQualifiedName elemDeclType,
                                   bool ignoreContent)
        {
            /* Encode namespace declarations */
            base.encodeNamespaces(encoder);

            /* Encode xsi:type */
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                // Example: a declared type of ZWL_Typ, or null, writes nothing here. Any other
                // type name writes an xsi:type naming ZWL_Typ.
                encoder.encodeXsiType(XSD_TYPE);
            }

            /* Encode attributes */
            encodeAttrs(encoder, xbContext);
            
            /* Encode element content */
            if (ignoreContent) 
            {
                /* Encode xsi:nil attribute */
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
                encodeContent(encoder, xbContext);


        }

    }
}
