/*
 * Two XML binding classes map elements of the AuszugResponse namespace to objects and back. Each
 * holds four attributes (VNR, AUFRECHT, MIT_FIRMA_GELOESCHT_DURCH_VNR,
 * MIT_ZWL_GELOESCHT_DURCH_VNR) and one optional CODE_TEXT_Typ child: ORGANISATIONSFORM in
 * FI_DKZ14_A_Typ and RECHTSEIGENSCHAFT in FI_DKZ15_A_Typ. Reading runs through decode, which
 * records whether the element is empty, hands each attribute to decodeAttr, and then lets
 * decodeContent read the child and reject anything after it. Writing runs through encode, which
 * may add xsi:type, writes the set attributes via encodeAttrs, and then writes either the child
 * via encodeContent or xsi:nil. Attribute fields pair a value with a _set_ flag, while the child
 * uses null to mean absent.
 */
using System;

namespace Garnodex.Services.ERV.External.VIVA.V3.auszugResponse_v1
{
    /// <summary>
    /// Complex type {ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse}FI_DKZ14_A_Typ
    /// </summary>
    public class FI_DKZ14_A_Typ : com.objsys.xbinder.runtime.XBComplexType
    {
        /// <summary>
        /// Qualified name of this schema type; encode compares it with the declared type of the
        /// slot being written to decide whether xsi:type must be added.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","FI_DKZ14_A_Typ");
        
        /// <summary>
        /// Expected child elements in order; decodeContent casts entry 0 to a qualified name and
        /// matches the reader's current element against it, so the child is only recognised as
        /// ORGANISATIONSFORM in the response namespace.
        /// </summary>
        protected static Object[] particleInfo = { new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","ORGANISATIONSFORM") };
        
/// <summary>
/// Getter method for element vNR
/// </summary>
        public String getVNR()
        {
            // Presence is tracked by the flag, not by null: after setVNR(null) the flag is true
            // and this returns null, while after the no-argument setVNR() it throws even though a
            // string may still be stored.
            if (!_set_vNR)
                throw new com.objsys.xbinder.runtime.XBException("field vNR not set");
            return vNR;
        }
        
/// <summary>
/// Setter method for element vNR
/// </summary>
        public void setVNR(String value)
        {
            vNR = value;
            _set_vNR = true;
        }
        
        /// <summary>
        /// Value of the VNR attribute, meaningful only while _set_vNR is true, since unsetting
        /// clears the flag but keeps this value.
        /// </summary>
        protected String vNR=null;
        
        /// <summary>
        /// Becomes true once a value is set or decoded; encodeAttrs writes the VNR attribute only
        /// while this is true.
        /// </summary>
        protected bool _set_vNR;
        
/// <summary>
/// Test method for element vNR
/// </summary>
        public bool isSetVNR() 
        {
            return _set_vNR;
        }
        
/// <summary>
/// Unset method for element vNR
/// </summary>
        public void setVNR()
        {
            // This overload has the same name as the setter but takes no argument and only clears
            // presence; the old string stays in vNR, yet the getter, the property and encodeAttrs
            // all treat it as absent.
            _set_vNR = false;
        }
        
/// <summary>
/// Property for XSD element vNR
/// </summary>
        
        public String VNR
        {
            get {
            if (!_set_vNR)
                throw new com.objsys.xbinder.runtime.XBException("field vNR not set");
            return vNR; }
            set { vNR = value; _set_vNR = true; }
        }

/// <summary>
/// Getter method for element AUFRECHT
/// </summary>
        public bool getAUFRECHT()
        {
            if (!_set_aUFRECHT)
                throw new com.objsys.xbinder.runtime.XBException("field aUFRECHT not set");
            return aUFRECHT;
        }
        
/// <summary>
/// Setter method for element AUFRECHT
/// </summary>
        public void setAUFRECHT(bool value)
        {
            aUFRECHT = value;
            _set_aUFRECHT = true;
        }
        
        /// <summary>
        /// Defaults to false, but getAUFRECHT and the property throw until the flag is set, so this
        /// default is never returned for an unset attribute.
        /// </summary>
        protected bool aUFRECHT=false;
        
        protected bool _set_aUFRECHT;
        
/// <summary>
/// Test method for element AUFRECHT
/// </summary>
        public bool isSetAUFRECHT() 
        {
            return _set_aUFRECHT;
        }
        
/// <summary>
/// Unset method for element AUFRECHT
/// </summary>
        public void setAUFRECHT()
        {
            // Leaves aUFRECHT at its last value; only the flag decides whether it is encoded or
            // readable.
            _set_aUFRECHT = false;
        }
        
/// <summary>
/// Property for XSD element AUFRECHT
/// </summary>
        
        public bool AUFRECHT
        {
            get {
            if (!_set_aUFRECHT)
                throw new com.objsys.xbinder.runtime.XBException("field aUFRECHT not set");
            return aUFRECHT; }
            set { aUFRECHT = value; _set_aUFRECHT = true; }
        }
        
/// <summary>
/// Getter method for element MIT_FIRMA_GELOESCHT_DURCH_VNR
/// </summary>
        public String getMIT_FIRMA_GELOESCHT_DURCH_VNR()
        {
            if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
                throw new com.objsys.xbinder.runtime.XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
            return mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }
        
/// <summary>
/// Setter method for element MIT_FIRMA_GELOESCHT_DURCH_VNR
/// </summary>
        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(String value)
        {
            mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        }
        
        /// <summary>
        /// Like vNR, this string is stored by decodeAttr and written by encodeAttrs as-is, with
        /// none of the whitespace handling applied to AUFRECHT.
        /// </summary>
        protected String mIT_FIRMA_GELOESCHT_DURCH_VNR = null;
        
        protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
        
/// <summary>
/// Test method for element MIT_FIRMA_GELOESCHT_DURCH_VNR
/// </summary>
        public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() 
        {
            return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }
        
/// <summary>
/// Unset method for element MIT_FIRMA_GELOESCHT_DURCH_VNR
/// </summary>
        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR()
        {
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
        }
        
/// <summary>
/// Property for XSD element MIT_FIRMA_GELOESCHT_DURCH_VNR
/// </summary>
        
        public String MIT_FIRMA_GELOESCHT_DURCH_VNR
        {
            get {
            if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
                throw new com.objsys.xbinder.runtime.XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
            return mIT_FIRMA_GELOESCHT_DURCH_VNR; }
            set { mIT_FIRMA_GELOESCHT_DURCH_VNR = value; _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true; }
        }
        
/// <summary>
/// Getter method for element MIT_ZWL_GELOESCHT_DURCH_VNR
/// </summary>
        public String getMIT_ZWL_GELOESCHT_DURCH_VNR()
        {
            if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
                throw new com.objsys.xbinder.runtime.XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
            return mIT_ZWL_GELOESCHT_DURCH_VNR;
        }
        
/// <summary>
/// Setter method for element MIT_ZWL_GELOESCHT_DURCH_VNR
/// </summary>
        public void setMIT_ZWL_GELOESCHT_DURCH_VNR(String value)
        {
            mIT_ZWL_GELOESCHT_DURCH_VNR = value;
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        }
        
        /// <summary>
        /// Set, tested, unset and encoded independently of mIT_FIRMA_GELOESCHT_DURCH_VNR; either
        /// may be present without the other.
        /// </summary>
        protected String mIT_ZWL_GELOESCHT_DURCH_VNR = null;
        
        protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
        
/// <summary>
/// Test method for element MIT_ZWL_GELOESCHT_DURCH_VNR
/// </summary>
        public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() 
        {
            return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
        }
        
/// <summary>
/// Unset method for element MIT_ZWL_GELOESCHT_DURCH_VNR
/// </summary>
        public void setMIT_ZWL_GELOESCHT_DURCH_VNR()
        {
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
        }
        
/// <summary>
/// Property for XSD element MIT_ZWL_GELOESCHT_DURCH_VNR
/// </summary>
        
        public String MIT_ZWL_GELOESCHT_DURCH_VNR
        {
            get {
            if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
                throw new com.objsys.xbinder.runtime.XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
            return mIT_ZWL_GELOESCHT_DURCH_VNR; }
            set { mIT_ZWL_GELOESCHT_DURCH_VNR = value; _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true; }
        }
        
/// <summary>
/// Getter method for element ORGANISATIONSFORM
/// </summary>
        public CODE_TEXT_Typ getORGANISATIONSFORM()
        {
            // The child has no flag, so null is its only marker of absence; this throws both
            // before any set and after setORGANISATIONSFORM(null).
            if (oRGANISATIONSFORM == null)
                throw new com.objsys.xbinder.runtime.XBException("field oRGANISATIONSFORM not set");
            return oRGANISATIONSFORM;
        }
        
/// <summary>
/// Setter method for element ORGANISATIONSFORM
/// </summary>
        public void setORGANISATIONSFORM(CODE_TEXT_Typ value)
        {
            // No unset overload exists for the child, so passing null here is the way to remove
            // it, after which encodeContent writes nothing.
            oRGANISATIONSFORM = value;
        }
        
        /// <summary>
        /// decodeContent replaces this reference with a fresh CODE_TEXT_Typ each time the child
        /// element is read.
        /// </summary>
        protected CODE_TEXT_Typ oRGANISATIONSFORM;
        
/// <summary>
/// Test method for element ORGANISATIONSFORM
/// </summary>
        public bool isSetORGANISATIONSFORM() 
        {
            return (oRGANISATIONSFORM != null);
        }
        
/// <summary>
/// Property for XSD element ORGANISATIONSFORM
/// </summary>
        
        public CODE_TEXT_Typ ORGANISATIONSFORM
        {
            get {
            if (oRGANISATIONSFORM == null)
                throw new com.objsys.xbinder.runtime.XBException("field oRGANISATIONSFORM not set");
            return oRGANISATIONSFORM; }
            set { oRGANISATIONSFORM = value; }
        }

        /// <summary>
        /// Set by decode before the attributes are read and consulted by decodeContent; when true,
        /// no content is read, so the child keeps whatever it held before.
        /// </summary>
        protected bool elementEmpty;
        
        /// <summary>
        /// Empty and virtual, so no attribute is enforced as present here; decode passes null for
        /// the flags, which this body never reads.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }
        
        /// <summary>
        /// Returns true only when both the local name and the namespace match one of the four known
        /// attributes. An attribute without a namespace, or with any other name, falls through to
        /// false; decode ignores that result, so such attributes are dropped without error.
        /// </summary>
        protected virtual bool decodeAttr(String name, String ns, String prefix,
            String text, bool[] _attrPresenceFlags,
            com.objsys.xbinder.runtime.XBContext xbContext)
        {
            if (name.CompareTo("VNR")==0
                && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse")==0)
            {
                vNR = text;
                _set_vNR = true;
                return true;
            }
            else if (name.CompareTo("AUFRECHT")==0
                && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse")==0)
            {
                // Collapses whitespace before parsing, so an attribute value such as "  true "
                // reaches parseBoolean as "true".
                text = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(text);
                aUFRECHT = com.objsys.xbinder.runtime.XBSimpleType.parseBoolean(text);
                _set_aUFRECHT = true;
                return true;
            }
            else if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR")==0
                && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse")==0)
            {
                // String attributes are stored verbatim, including surrounding whitespace, and an
                // empty value still marks the field present.
                mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
                _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
                return true;
            }
            else if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR")==0
                && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse")==0)
            {
                mIT_ZWL_GELOESCHT_DURCH_VNR = text;
                _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
                return true;
            }
            return false;
        }
        
        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
            com.objsys.xbinder.runtime.XBContext xbContext)
        {
            // Attributes are written in a fixed order (VNR, AUFRECHT, then the two MIT_
            // attributes), each only when its flag is set, and all with the URI and prefix from
            // _auszugResponse_v1.
            if (_set_vNR)
            {
                String value = vNR;
                encoder.encodeAttr("VNR",
                    _auszugResponse_v1.NS_URI,
                    _auszugResponse_v1.NS_PREFIX,
                    value);
            }
            if (_set_aUFRECHT)
            {
                // bool.ToString gives "True" or "False"; lowering it yields the schema forms
                // "true" or "false". For example, aUFRECHT = true is written as AUFRECHT="true".
                String value = aUFRECHT.ToString().ToLower();
                encoder.encodeAttr("AUFRECHT",
                    _auszugResponse_v1.NS_URI,
                    _auszugResponse_v1.NS_PREFIX,
                    value);
            }
            if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
            {
                String value = mIT_FIRMA_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR",
                    _auszugResponse_v1.NS_URI,
                    _auszugResponse_v1.NS_PREFIX,
                    value);
            }
            if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
            {
                String value = mIT_ZWL_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR",
                    _auszugResponse_v1.NS_URI,
                    _auszugResponse_v1.NS_PREFIX,
                    value);
            }
        }
        
        /// <summary>
        /// Returns whether the reader still sits on unread content after the optional child. With
        /// decodeAllContent true that case throws instead, so a true result can only come from a
        /// call with decodeAllContent false.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader,
            com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool moreToRead;
                // An empty element has no content to move to, so reading is skipped and moreToRead
                // starts false.
                if (elementEmpty)
                    moreToRead=false;
                else
                    moreToRead=com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                
                // The names stay null when nothing is left to read; the && in the check below
                // keeps namesMatch from seeing them.
                String localName = null;
                String nsURI = null;
                if (moreToRead)
                {
                    localName = reader.LocalName;
                    nsURI = reader.NamespaceURI;
                }
                    
                // The child is optional: if the first content element has another name, the field
                // is left untouched and that element becomes the unexpected one reported below.
                if (moreToRead
                    && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(
                        (com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0],
                        nsURI, localName))
                {
                    // A new instance is created on each read, so a previously held child object is
                    // replaced rather than modified.
                    oRGANISATIONSFORM = new CODE_TEXT_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    oRGANISATIONSFORM.decode(reader, xbContext, false, false);
                    // Advances past the child so the check below sees what follows it; with
                    // decodeAllContent true, a second ORGANISATIONSFORM element is therefore
                    // rejected as unexpected.
                    moreToRead=com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }

                if (decodeAllContent && moreToRead)
                {
                    // Reports the namespace and local name of the first element that does not fit,
                    // such as a second child or an unknown sibling.
                    throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(
                        reader.NamespaceURI, reader.LocalName);
                }

                return moreToRead;
            }
            catch (System.Xml.XmlException e)
            {
                // Parser errors from System.Xml reach callers only as XBException, carrying the
                // original exception's text as message and the original as the inner exception.
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
            }
        }
        
        /// <summary>
        /// Writes the child's start element, lets the child write its own attributes and content
        /// with no declared type and no nil, then closes it. Nothing is written when the child is
        /// null, so the element's content stays empty.
        /// </summary>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
            com.objsys.xbinder.runtime.XBContext xbContext)
        {
            if (oRGANISATIONSFORM != null)
            {
                encoder.encodeStartElement("ORGANISATIONSFORM", _auszugResponse_v1.NS_URI,
                    _auszugResponse_v1.NS_PREFIX);
                oRGANISATIONSFORM.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }

        /// <summary>
        /// Entry point for reading this element, with the reader positioned on its start tag.
        /// Fields are not reset first, so a reused instance keeps earlier values for any attribute
        /// or child that the new element lacks.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader,
            com.objsys.xbinder.runtime.XBContext xbContext,
            bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);
            // Recorded while the reader is still on the element node, before the loop below moves
            // it onto attribute nodes.
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
        
            bool moreToRead;
            for (moreToRead = reader.MoveToFirstAttribute(); moreToRead;
                 moreToRead = reader.MoveToNextAttribute())
            {
                String text = reader.Value;
                String ns = reader.NamespaceURI;
                String name = reader.LocalName;
                String prefix = reader.Prefix;
            
                // Attributes in the XML Schema instance namespace, such as xsi:type or xsi:nil,
                // and namespace declarations never reach decodeAttr; nil is handled through the
                // isNilled argument instead.
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance")==0
                    || ns.CompareTo("http://www.w3.org/2000/xmlns/")==0)
                    continue;

                decodeAttr(name, ns, prefix, text, null, xbContext);
            }

            validateAttrs(null);
            // A nilled element must have no content; the child is then not read and keeps its
            // prior value.
            if (isNilled)
            {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            
            // Passing true makes any content after the optional child an error.
            decodeContent(reader, xbContext, true);
        }

        /// <summary>
        /// Writes only attributes and content; the caller opens and closes the element, as
        /// encodeContent does for the child.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
            com.objsys.xbinder.runtime.XBContext xbContext,
            com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
        {
            encodeNamespaces(encoder);

            // xsi:type is added only when a declared type is passed and differs from this type,
            // for example when this object fills a slot declared with another type. encodeContent
            // passes null for its child, so none is written there.
            if (elemDeclType!=null && !XSD_TYPE.equals(elemDeclType))
                encoder.encodeXsiType(XSD_TYPE);
        
            encodeAttrs(encoder, xbContext);

            // With ignoreContent true, the element gets xsi:nil="true" after its attributes and
            // the child is skipped even if set.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance",
                    "xsi", "true");
            }
            else
            {
                encodeContent(encoder, xbContext);
            }
        }

    }

    /// <summary>
    /// Complex type {ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse}FI_DKZ15_A_Typ
    /// </summary>
    public class FI_DKZ15_A_Typ : com.objsys.xbinder.runtime.XBComplexType
    {
        /// <summary>
        /// Type name written as xsi:type when encode receives a different declared type.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","FI_DKZ15_A_Typ");
        
        /// <summary>
        /// Single expected child, RECHTSEIGENSCHAFT in the response namespace; this name is the
        /// only difference from FI_DKZ14_A_Typ in how content is decoded.
        /// </summary>
        protected static Object[] particleInfo = { new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","RECHTSEIGENSCHAFT") };
        
/// <summary>
/// Getter method for element vNR
/// </summary>
        public String getVNR()
        {
            // Throws until VNR has been set or decoded, even though the field starts as null.
            if (!_set_vNR)
                throw new com.objsys.xbinder.runtime.XBException("field vNR not set");
            return vNR;
        }
        
/// <summary>
/// Setter method for element vNR
/// </summary>
        public void setVNR(String value)
        {
            vNR = value;
            _set_vNR = true;
        }
        
        protected String vNR=null;
        
        protected bool _set_vNR;
        
/// <summary>
/// Test method for element vNR
/// </summary>
        public bool isSetVNR() 
        {
            return _set_vNR;
        }
        
/// <summary>
/// Unset method for element vNR
/// </summary>
        public void setVNR()
        {
            // Clears presence only; the string in vNR is kept but no longer encoded or returned.
            _set_vNR = false;
        }
        
/// <summary>
/// Property for XSD element vNR
/// </summary>
        
        public String VNR
        {
            get {
            if (!_set_vNR)
                throw new com.objsys.xbinder.runtime.XBException("field vNR not set");
            return vNR; }
            set { vNR = value; _set_vNR = true; }
        }

/// <summary>
/// Getter method for element AUFRECHT
/// </summary>
        public bool getAUFRECHT()
        {
            if (!_set_aUFRECHT)
                throw new com.objsys.xbinder.runtime.XBException("field aUFRECHT not set");
            return aUFRECHT;
        }
        
/// <summary>
/// Setter method for element AUFRECHT
/// </summary>
        public void setAUFRECHT(bool value)
        {
            aUFRECHT = value;
            _set_aUFRECHT = true;
        }
        
        /// <summary>
        /// The default false is never seen through the getters, which throw while _set_aUFRECHT is
        /// false.
        /// </summary>
        protected bool aUFRECHT=false;
        
        protected bool _set_aUFRECHT;
        
/// <summary>
/// Test method for element AUFRECHT
/// </summary>
        public bool isSetAUFRECHT() 
        {
            return _set_aUFRECHT;
        }
        
/// <summary>
/// Unset method for element AUFRECHT
/// </summary>
        public void setAUFRECHT()
        {
            _set_aUFRECHT = false;
        }
        
/// <summary>
/// Property for XSD element AUFRECHT
/// </summary>
        
        public bool AUFRECHT
        {
            get {
            if (!_set_aUFRECHT)
                throw new com.objsys.xbinder.runtime.XBException("field aUFRECHT not set");
            return aUFRECHT; }
            set { aUFRECHT = value; _set_aUFRECHT = true; }
        }
        
/// <summary>
/// Getter method for element MIT_FIRMA_GELOESCHT_DURCH_VNR
/// </summary>
        public String getMIT_FIRMA_GELOESCHT_DURCH_VNR()
        {
            if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
                throw new com.objsys.xbinder.runtime.XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
            return mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }
        
/// <summary>
/// Setter method for element MIT_FIRMA_GELOESCHT_DURCH_VNR
/// </summary>
        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(String value)
        {
            mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        }
        
        protected String mIT_FIRMA_GELOESCHT_DURCH_VNR = null;
        
        protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
        
/// <summary>
/// Test method for element MIT_FIRMA_GELOESCHT_DURCH_VNR
/// </summary>
        public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() 
        {
            return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }
        
/// <summary>
/// Unset method for element MIT_FIRMA_GELOESCHT_DURCH_VNR
/// </summary>
        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR()
        {
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
        }
        
/// <summary>
/// Property for XSD element MIT_FIRMA_GELOESCHT_DURCH_VNR
/// </summary>
        
        public String MIT_FIRMA_GELOESCHT_DURCH_VNR
        {
            get {
            if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
                throw new com.objsys.xbinder.runtime.XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
            return mIT_FIRMA_GELOESCHT_DURCH_VNR; }
            set { mIT_FIRMA_GELOESCHT_DURCH_VNR = value; _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true; }
        }
        
/// <summary>
/// Getter method for element MIT_ZWL_GELOESCHT_DURCH_VNR
/// </summary>
        public String getMIT_ZWL_GELOESCHT_DURCH_VNR()
        {
            if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
                throw new com.objsys.xbinder.runtime.XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
            return mIT_ZWL_GELOESCHT_DURCH_VNR;
        }
        
/// <summary>
/// Setter method for element MIT_ZWL_GELOESCHT_DURCH_VNR
/// </summary>
        public void setMIT_ZWL_GELOESCHT_DURCH_VNR(String value)
        {
            mIT_ZWL_GELOESCHT_DURCH_VNR = value;
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        }
        
        protected String mIT_ZWL_GELOESCHT_DURCH_VNR = null;
        
        protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
        
/// <summary>
/// Test method for element MIT_ZWL_GELOESCHT_DURCH_VNR
/// </summary>
        public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() 
        {
            return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
        }
        
/// <summary>
/// Unset method for element MIT_ZWL_GELOESCHT_DURCH_VNR
/// </summary>
        public void setMIT_ZWL_GELOESCHT_DURCH_VNR()
        {
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
        }
        
/// <summary>
/// Property for XSD element MIT_ZWL_GELOESCHT_DURCH_VNR
/// </summary>
        
        public String MIT_ZWL_GELOESCHT_DURCH_VNR
        {
            get {
            if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
                throw new com.objsys.xbinder.runtime.XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
            return mIT_ZWL_GELOESCHT_DURCH_VNR; }
            set { mIT_ZWL_GELOESCHT_DURCH_VNR = value; _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true; }
        }
        
/// <summary>
/// Getter method for element RECHTSEIGENSCHAFT
/// </summary>
        public CODE_TEXT_Typ getRECHTSEIGENSCHAFT()
        {
            // Null doubles as the absence marker for this child, so there is no flag and no unset
            // overload.
            if (rECHTSEIGENSCHAFT == null)
                throw new com.objsys.xbinder.runtime.XBException("field rECHTSEIGENSCHAFT not set");
            return rECHTSEIGENSCHAFT;
        }
        
/// <summary>
/// Setter method for element RECHTSEIGENSCHAFT
/// </summary>
        public void setRECHTSEIGENSCHAFT(CODE_TEXT_Typ value)
        {
            rECHTSEIGENSCHAFT = value;
        }
        
        protected CODE_TEXT_Typ rECHTSEIGENSCHAFT;
        
/// <summary>
/// Test method for element RECHTSEIGENSCHAFT
/// </summary>
        public bool isSetRECHTSEIGENSCHAFT() 
        {
            // The presence test is a null check, the same condition encodeContent uses before
            // writing the child.
            return (rECHTSEIGENSCHAFT != null);
        }
        
/// <summary>
/// Property for XSD element RECHTSEIGENSCHAFT
/// </summary>
        
        public CODE_TEXT_Typ RECHTSEIGENSCHAFT
        {
            get {
            if (rECHTSEIGENSCHAFT == null)
                throw new com.objsys.xbinder.runtime.XBException("field rECHTSEIGENSCHAFT not set");
            return rECHTSEIGENSCHAFT; }
            set { rECHTSEIGENSCHAFT = value; }
        }

        /// <summary>
        /// Links decode and decodeContent: when the element was empty, decodeContent reads nothing.
        /// </summary>
        protected bool elementEmpty;
        
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }
        
        /// <summary>
        /// Name and namespace must both match; unmatched attributes return false and decode ignores
        /// them.
        /// </summary>
        protected virtual bool decodeAttr(String name, String ns, String prefix,
            String text, bool[] _attrPresenceFlags,
            com.objsys.xbinder.runtime.XBContext xbContext)
        {
            if (name.CompareTo("VNR")==0
                && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse")==0)
            {
                vNR = text;
                _set_vNR = true;
                return true;
            }
            else if (name.CompareTo("AUFRECHT")==0
                && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse")==0)
            {
                // Only the boolean attribute is whitespace-collapsed before parsing; the three
                // string attributes keep their text unchanged.
                text = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(text);
                aUFRECHT = com.objsys.xbinder.runtime.XBSimpleType.parseBoolean(text);
                _set_aUFRECHT = true;
                return true;
            }
            else if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR")==0
                && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse")==0)
            {
                mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
                _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
                return true;
            }
            else if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR")==0
                && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse")==0)
            {
                mIT_ZWL_GELOESCHT_DURCH_VNR = text;
                _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
                return true;
            }
            return false;
        }
        
        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
            com.objsys.xbinder.runtime.XBContext xbContext)
        {
            if (_set_vNR)
            {
                String value = vNR;
                encoder.encodeAttr("VNR",
                    _auszugResponse_v1.NS_URI,
                    _auszugResponse_v1.NS_PREFIX,
                    value);
            }
            if (_set_aUFRECHT)
            {
                // Written in lower case, so false becomes AUFRECHT="false", not "False".
                String value = aUFRECHT.ToString().ToLower();
                encoder.encodeAttr("AUFRECHT",
                    _auszugResponse_v1.NS_URI,
                    _auszugResponse_v1.NS_PREFIX,
                    value);
            }
            if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
            {
                String value = mIT_FIRMA_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR",
                    _auszugResponse_v1.NS_URI,
                    _auszugResponse_v1.NS_PREFIX,
                    value);
            }
            if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
            {
                String value = mIT_ZWL_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR",
                    _auszugResponse_v1.NS_URI,
                    _auszugResponse_v1.NS_PREFIX,
                    value);
            }
        }
        
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader,
            com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool moreToRead;
                // When the element was empty, control goes straight to the final check with
                // nothing read.
                if (elementEmpty)
                    moreToRead=false;
                else
                    moreToRead=com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                
                String localName = null;
                String nsURI = null;
                if (moreToRead)
                {
                    localName = reader.LocalName;
                    nsURI = reader.NamespaceURI;
                }
                    
                // If the first content element is not RECHTSEIGENSCHAFT, the field keeps any
                // earlier value and that element is reported below.
                if (moreToRead
                    && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(
                        (com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0],
                        nsURI, localName))
                {
                    // Schema-location attributes on the child go to the context before the child
                    // decodes itself as neither nilled nor defaulted.
                    rECHTSEIGENSCHAFT = new CODE_TEXT_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    rECHTSEIGENSCHAFT.decode(reader, xbContext, false, false);
                    // Moves past the child; whatever is found next gets no second match attempt.
                    moreToRead=com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }

                if (decodeAllContent && moreToRead)
                {
                    throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(
                        reader.NamespaceURI, reader.LocalName);
                }

                return moreToRead;
            }
            catch (System.Xml.XmlException e)
            {
                // Wraps System.Xml parse errors so that callers only need to handle XBException.
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
            }
        }
        
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
            com.objsys.xbinder.runtime.XBContext xbContext)
        {
            // An absent child produces no output element at all.
            if (rECHTSEIGENSCHAFT != null)
            {
                encoder.encodeStartElement("RECHTSEIGENSCHAFT", _auszugResponse_v1.NS_URI,
                    _auszugResponse_v1.NS_PREFIX);
                rECHTSEIGENSCHAFT.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }

        /// <summary>
        /// Follows the same sequence as FI_DKZ14_A_Typ: namespaces, empty check, attributes,
        /// attribute validation, then either the nil check or the content.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader,
            com.objsys.xbinder.runtime.XBContext xbContext,
            bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
        
            bool moreToRead;
            for (moreToRead = reader.MoveToFirstAttribute(); moreToRead;
                 moreToRead = reader.MoveToNextAttribute())
            {
                String text = reader.Value;
                String ns = reader.NamespaceURI;
                String name = reader.LocalName;
                String prefix = reader.Prefix;
            
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance")==0
                    || ns.CompareTo("http://www.w3.org/2000/xmlns/")==0)
                    continue;

                // The return value is discarded, so an unknown attribute in the response namespace
                // is skipped without error.
                decodeAttr(name, ns, prefix, text, null, xbContext);
            }

            validateAttrs(null);
            // For a nilled element only emptiness is asserted; the attributes above have still
            // been decoded.
            if (isNilled)
            {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            
            decodeContent(reader, xbContext, true);
        }

        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
            com.objsys.xbinder.runtime.XBContext xbContext,
            com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
        {
            encodeNamespaces(encoder);

            // With elemDeclType null, as used for nested children, no xsi:type is added.
            if (elemDeclType!=null && !XSD_TYPE.equals(elemDeclType))
                encoder.encodeXsiType(XSD_TYPE);
        
            encodeAttrs(encoder, xbContext);

            // A nil element still carries its set attributes, which were written just before the
            // nil marker.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance",
                    "xsi", "true");
            }
            else
            {
                encodeContent(encoder, xbContext);
            }
        }

    }

}
