/*
 * Maps one XML schema complex type to an object that holds one or two AUSL_SITZ strings followed
 * by exactly one AUSL_FN string, and reads and writes that object through the xbinder runtime.
 * decode handles namespaces, attributes and xsi:nil, then hands the child elements to
 * decodeContent, which reads them in schema order. encode writes an optional xsi:type and then
 * either xsi:nil or encodeContent, which checks the same occurrence bounds again. createObject
 * picks this class or one of two derived types by qualified name. The AUSL_SITZ array and its
 * separate length counter must be kept in step, because the array can have more slots than valid
 * entries.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Xml;
using System.Xml.Schema;
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{

    public class DKZ17_E_Typ : XBComplexType
    {
        public DKZ17_E_Typ() : base() 
        {
        }

        /// <summary>
        /// Qualified schema name of this type; createObject matches against it and encode compares
        /// it with the declared element type.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen","DKZ17_E_Typ");

    
        /// <summary>
        /// Returns a plain instance for a null name or this type's own name, and one of the two
        /// derived types for their names; any other name throws XBValidationException instead of
        /// returning null.
        /// </summary>
        public static DKZ17_E_Typ createObject(XBQualifiedName type)
        {
            if (type == null || type.equals(XSD_TYPE))
            {
                return new DKZ17_E_Typ();
            }
                
            if (type.equals(FI_DKZ17_E_Typ.XSD_TYPE))
            {
                return new FI_DKZ17_E_Typ();
            }
                
            if (type.equals(ZW_DKZ17_E_Typ.XSD_TYPE))
            {
                return new ZW_DKZ17_E_Typ();
            }
                
            throw new XBValidationException("unknown type:" + type);
        }

        /// <summary>
        /// Set by decode from checkEmptyElement; when true, decodeContent reads no children and
        /// ends in XBOccurrencesException(0), because at least one AUSL_SITZ is required.
        /// </summary>
        protected bool elementEmpty = false;

        

    
        
        /// <summary>
        /// Index 0 is AUSL_SITZ and index 1 is AUSL_FN; decodeContent refers to these fixed
        /// indexes, so the order here must match the element order it reads.
        /// </summary>
        protected static object[] particleInfo = new object[] {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "AUSL_SITZ"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "AUSL_FN")
        };
    

        /// <summary>
        /// Backing storage can be longer than the logical count: after decoding a single AUSL_SITZ
        /// the array has 2 slots but the length counter is 1.
        /// </summary>
        protected String[] aUSL_SITZ = null;
        protected int _length_aUSL_SITZ = 0;

        public String[] getAUSL_SITZ()
        {
            if (null == this.aUSL_SITZ)
            {
                throw new XBException("field aUSL_SITZ not set");
            }
            
            // Copies only the first _length_aUSL_SITZ entries, so one decoded value comes back as
            // a one-element array rather than [value, null].
            String[] retArray = new String[this._length_aUSL_SITZ];
            System.Array.Copy(this.aUSL_SITZ, retArray, this._length_aUSL_SITZ);
            
            return retArray;
        }
        
        public  String getAUSL_SITZ(int index)
        {
            if (null == this.aUSL_SITZ)
            {
                throw new XBException("field aUSL_SITZ not set");
            }
            
            if (index >= this._length_aUSL_SITZ)
            {
                throw new XBArrayException(index);
            }
            
            return this.aUSL_SITZ[index];
        }
        
        public  int getAUSL_SITZLength()
        {
            if (null == this.aUSL_SITZ)
            {
                throw new XBException("field aUSL_SITZ not set");
            }
            
            return this._length_aUSL_SITZ;
        }
        
        public  bool isSetAUSL_SITZ()
        {
            return (null == this.aUSL_SITZ) ? false : true;
        }
        
        /// <summary>
        /// Stores a copy, so later changes to the caller's array do not reach this object; a null
        /// argument fails at value.Length.
        /// </summary>
        public  void setAUSL_SITZ(String[] value)
        {
            this.aUSL_SITZ = new String[value.Length];
            value.CopyTo(this.aUSL_SITZ, 0);
            this._length_aUSL_SITZ = value.Length;
        }
        
        /// <summary>
        /// Only replaces a slot that already exists and cannot grow the array; call
        /// setAUSL_SITZ(int) or one of the array setters first.
        /// </summary>
        public  void setAUSL_SITZ(int index, String value)
        {
            if (null == this.aUSL_SITZ)
            {
                throw new XBException("field aUSL_SITZ not set");
            }
            
            if (index >= this._length_aUSL_SITZ)
            {
                throw new XBArrayException(index);
            }
            
            this.aUSL_SITZ[index] = value;
        }
        
        /// <summary>
        /// Allocates length empty slots and sets the count to match; fill them with the indexed
        /// setter before encoding.
        /// </summary>
        public  void setAUSL_SITZ(int length)
        {
            this._length_aUSL_SITZ = length;
            this.aUSL_SITZ = new String[length];
        }

        public String[] AUSL_SITZ
        {
            get 
            {
                if (null == this.aUSL_SITZ)
                {
                    throw new XBException("field aUSL_SITZ not set");
                }
                
                String[] retArray = new String[this._length_aUSL_SITZ];
                System.Array.Copy(this.aUSL_SITZ, retArray, this._length_aUSL_SITZ);
                
                return retArray;
            }
            // Behaves like setAUSL_SITZ(String[]): the stored array ends up as a copy of value,
            // and the count follows its length.
            set { 
                          
                this.aUSL_SITZ = value;
                this.aUSL_SITZ = new String[value.Length];
                value.CopyTo(this.aUSL_SITZ, 0);
                this._length_aUSL_SITZ = value.Length;
            }
        }
        

        /// <summary>
        /// Single required child; the setters accept any value, and encodeContent passes it to
        /// FBString114.encode without a null check here.
        /// </summary>
        protected String aUSL_FN = null;

        public String getAUSL_FN()
        {
            return this.aUSL_FN;
        }
        
        public  void setAUSL_FN(String value)
        {
            this.aUSL_FN = value;
        }

        public String AUSL_FN
        {
            get 
            {
                return this.aUSL_FN;
            }
            set { 
                          
                this.aUSL_FN = value;
            }
        }
        

        /// <summary>
        /// No attributes are defined for this type, so this hook does nothing; it is virtual so
        /// that derived types can check their own attributes.
        /// </summary>
        protected virtual void validateAttrs(bool[]_attrPresenceFlags)
        {
        }
        
        /// <summary>
        /// Returns false to signal that the attribute was not consumed, since this type declares no
        /// attributes.
        /// </summary>
        protected virtual bool decodeAttr(String name, 
                                          String ns, 
                                          String prefix,
                                          String text,
                                          bool[]_attrPresenceFlags,
                                          XBContext xbContext)
        {
            return false;
        }
        
        protected virtual void encodeAttrs(XBXmlEncoder encoder,
                                           XBContext xbContext)
        {
        }

        /// <summary>
        /// Reads the children in the order AUSL_SITZ (1 to 2 times), then AUSL_FN (once). It
        /// returns whether the reader is left on a further element, which can only be true when
        /// decodeAllContent is false.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, 
                                             XBContext xbContext,
                                             bool decodeAllContent)
        {
            try
            {
                bool lastReadSuccessful = false;

                if (this.elementEmpty)
                {
                    lastReadSuccessful = false;
                }
                else
                {
                    lastReadSuccessful = XMLStreamHelper.moveToContentElement(reader);
                }
                

                if (lastReadSuccessful)
                {
                    
                    String elementName = null;
                    String namespaceUri = null;
                    elementName = reader.LocalName;
                    namespaceUri = reader.NamespaceURI;
                    
                    // Resets the count and allocates 2 slots, the same maximum that encodeContent
                    // enforces.
                    this._length_aUSL_SITZ = 0;
                    this.aUSL_SITZ = new String[2];
                    if (lastReadSuccessful)
                    {
                        // Reads consecutive AUSL_SITZ elements. For
                        // <AUSL_SITZ>a</AUSL_SITZ><AUSL_SITZ>b</AUSL_SITZ><AUSL_FN>c</AUSL_FN> the
                        // loop stores a and b, reaches length 2 and breaks with the reader already
                        // on AUSL_FN.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],
                                                    namespaceUri,
                                                    elementName))
                        {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            String tempText = reader.ReadString();
                            aUSL_SITZ[this._length_aUSL_SITZ] = FBString52.decode(tempText, xbContext);
                            
                        
                            this._length_aUSL_SITZ++;
                        
                            lastReadSuccessful = XMLStreamHelper.moveToContentElement(reader);
                            
                            if (false == lastReadSuccessful)
                            {
                                break;
                            }
                            
                            elementName = reader.LocalName;
                            namespaceUri = reader.NamespaceURI;
                            // The cap is checked after advancing, so a third AUSL_SITZ is left
                            // under the reader and is then rejected by the AUSL_FN check as an
                            // unexpected element.
                            if (2 <=  this._length_aUSL_SITZ)
                            {
                                break;
                            }
                        }
                    }
                    
                    
                    // No AUSL_SITZ was found and the content has ended, so the minimum occurrence
                    // of one is violated.
                    if (1 >  this._length_aUSL_SITZ && false == lastReadSuccessful)
                    {
                        throw new XBOccurrencesException(this._length_aUSL_SITZ, "aUSL_SITZ");
                    }

                    // No AUSL_SITZ was found but another element is present, so the error names
                    // that element; the non-short-circuit & gives the same result here because
                    // both operands are plain bools.
                    if (0 == this._length_aUSL_SITZ & lastReadSuccessful)
                    {
                        throw new XBUnexpectedElementException(namespaceUri, elementName);
                    }
                
                    
                    // AUSL_FN must follow the AUSL_SITZ entries. If the content has ended it
                    // counts as zero occurrences; if a different element sits there, that element
                    // is reported as unexpected.
                    if (lastReadSuccessful && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1],
                                                namespaceUri,
                                                elementName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String tempText = reader.ReadString();
                        aUSL_FN = FBString114.decode(tempText, xbContext);
                        
                        lastReadSuccessful = XMLStreamHelper.moveToContentElement(reader);
                    }
                    else
                    {
                        if (lastReadSuccessful)
                        {
                            throw new XBUnexpectedElementException(namespaceUri, elementName);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "aUSL_FN");
                        }
                        
                    }
                    
                    // With decodeAllContent true, any element after AUSL_FN is an error; with
                    // false, the method returns true and leaves the reader on that element.
                    if (decodeAllContent & lastReadSuccessful)
                    {
                        throw new XBUnexpectedElementException(
                            reader.NamespaceURI, reader.LocalName);
                    }
                }
                else
                {
                    throw new XBOccurrencesException(0);
                }
                

                return lastReadSuccessful;
            }
            catch (XmlException e)
            {
                throw new XBException(e.ToString(), e);
            }
        }

        protected virtual void encodeContent(XBXmlEncoder encoder,
                                             XBContext xbContext)
        {

                // Enforces 1 to 2 AUSL_SITZ entries before anything is written, matching the
                // limits applied during decoding; for example, a count of 3 throws with 3.
                if (null == aUSL_SITZ || 
                    _length_aUSL_SITZ < 1 ||
                    _length_aUSL_SITZ > 2)
                {
                   throw new XBOccurrencesException((null == aUSL_SITZ) ? 0 : _length_aUSL_SITZ);
                }

                
                if (null != aUSL_SITZ)
                {
                    for (int i0 = 0; i0 < _length_aUSL_SITZ; i0++)
                    {
                    
                        encoder.encodeStartElement("AUSL_SITZ", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                        String stringValue = FBString52.encode(aUSL_SITZ[i0], xbContext);
                        encoder.encodeChars(stringValue);
                        encoder.encodeEndElement();
                    }
                }
                // AUSL_FN is written after all AUSL_SITZ entries, which is the order decodeContent
                // requires when reading it back.
                encoder.encodeStartElement("AUSL_FN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                String stringValue1994_82 = FBString114.encode(aUSL_FN, xbContext);
                encoder.encodeChars(stringValue1994_82);
                encoder.encodeEndElement();
                    
        }

        /// <summary>
        /// Order matters: namespaces first, then the empty-element check (which decodeContent
        /// relies on), then attributes, then the nil check, and only then the content.
        /// </summary>
        public virtual void decode(XmlTextReader reader, 
                   XBContext xbContext,
                   bool isNilled,
                   bool hasDefault)
        {

            decodeNamespaces(reader);


            this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            for (bool hasAttrs=reader.MoveToFirstAttribute();hasAttrs; hasAttrs=reader.MoveToNextAttribute())
            {
                String value = reader.Value;
                String ns = reader.NamespaceURI;
                String name = reader.LocalName;
                String prefix = reader.Prefix;

                // xsi and xmlns attributes are skipped; every other attribute goes to decodeAttr
                // with a null presence-flag array, and validateAttrs also receives null.
                if (0 != ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") && 
                        0 != ns.CompareTo("http://www.w3.org/2000/xmlns/"))
                {
                    decodeAttr(name, ns, prefix, value, null, xbContext);
                }
            }
            
            
            validateAttrs(null);

            // A nilled element must be empty; its content is not decoded, so the fields keep
            // whatever values they had before.
            if (isNilled)
            {
                    XMLStreamHelper.assertEmptyElement(reader);

                    return;
            }
            

            decodeContent(reader, xbContext, true);
        
        }


        /// <summary>
        /// Writes namespaces, then an optional xsi:type, then attributes, then either xsi:nil or
        /// the child elements.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, 
                                   XBContext xbContext,
                                   XBQualifiedName elemDeclType,
                                   bool ignoreContent)
        {

            encodeNamespaces(encoder);

            // xsi:type is emitted only when a declared element type is given and differs from this
            // type's name; a null elemDeclType never emits it.
            if (null != elemDeclType && !XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }
            

            encodeAttrs(encoder, xbContext);
            

            // With ignoreContent set, the element is marked xsi:nil="true" and no children are
            // written, so the occurrence checks in encodeContent are skipped.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil",
                                   "http://www.w3.org/2001/XMLSchema-instance",
                                   "xsi",
                                   "true");
                return;
            }
            

            encodeContent(encoder, xbContext);
        
        }
    }
}
