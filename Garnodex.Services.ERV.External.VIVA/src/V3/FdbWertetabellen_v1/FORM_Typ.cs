/*
 * Binds a record of fourteen text-valued child elements, FORM through FORMTEXT, to string fields,
 * and converts it to and from XML with the binding runtime. decode reads the element's namespaces
 * and attributes and then hands off to decodeContent. decodeContent requires every child exactly
 * once, in the fixed order given by particleInfo, and stores each child's text in its field.
 * encodeContent writes the same fourteen children in the same order from the fields, whatever
 * values they hold. Each field has a get/set method pair and a property that use the same storage,
 * so callers can mix the two styles freely.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbWertetabellen_v1
{
    public class FORM_Typ : XBComplexType
    {
        /// <summary>
        /// encode compares this against the declared type it is given to decide whether to write
        /// xsi:type.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FORM_Typ");
        
        /// <summary>
        /// Recorded by decode. When it is true, decodeContent finds no children and throws
        /// XBOccurrencesException with no field name, because every child is required.
        /// </summary>
        protected bool elementEmpty;
        
        /// <summary>
        /// Each field holds the text of its child element exactly as ReadString returned it, with
        /// no trimming or conversion. All fields stay null until they are decoded or set.
        /// </summary>
        protected string fORM;
        protected string sTAAT;
        protected string fORMINL;
        protected string eIGEN1;
        protected string eIGEN2;
        protected string eIGEN3;
        /// <summary>
        /// fORMA1 to fORMA6 are separate fields, not a collection. Each one is read from and
        /// written to its own element.
        /// </summary>
        protected string fORMA1;
        protected string fORMA2;
        protected string fORMA3;
        protected string fORMA4;
        protected string fORMA5;
        protected string fORMA6;
        /// <summary>
        /// Held as plain text like the others; decode does not parse or check what it contains.
        /// </summary>
        protected string nEUERLAUBTBIS;
        protected string fORMTEXT;
        
        /// <summary>
        /// The get/set pair and the FORM property share fORM, so a value stored one way reads back
        /// the other way.
        /// </summary>
        public string getFORM() {
        return fORM;
        }
        
        /// <summary>
        /// Stores the value as given, including null. encodeContent still writes the FORM start and
        /// end tags for it.
        /// </summary>
        public void setFORM(string value) {
        fORM = value;
        }
        
        public string FORM {
        get {
            return fORM;
        }
        set {
            fORM = value;
        }
        }
        
        public string getSTAAT() {
        return sTAAT;
        }
        
        public void setSTAAT(string value) {
        sTAAT = value;
        }
        
        public string STAAT {
        get {
            return sTAAT;
        }
        set {
            sTAAT = value;
        }
        }
        
        public string getFORMINL() {
        return fORMINL;
        }
        
        public void setFORMINL(string value) {
        fORMINL = value;
        }
        
        public string FORMINL {
        get {
            return fORMINL;
        }
        set {
            fORMINL = value;
        }
        }
        
        public string getEIGEN1() {
        return eIGEN1;
        }
        
        public void setEIGEN1(string value) {
        eIGEN1 = value;
        }
        
        public string EIGEN1 {
        get {
            return eIGEN1;
        }
        set {
            eIGEN1 = value;
        }
        }
        
        public string getEIGEN2() {
        return eIGEN2;
        }
        
        public void setEIGEN2(string value) {
        eIGEN2 = value;
        }
        
        public string EIGEN2 {
        get {
            return eIGEN2;
        }
        set {
            eIGEN2 = value;
        }
        }
        
        public string getEIGEN3() {
        return eIGEN3;
        }
        
        public void setEIGEN3(string value) {
        eIGEN3 = value;
        }
        
        public string EIGEN3 {
        get {
            return eIGEN3;
        }
        set {
            eIGEN3 = value;
        }
        }
        
        public string getFORMA1() {
        return fORMA1;
        }
        
        public void setFORMA1(string value) {
        fORMA1 = value;
        }
        
        public string FORMA1 {
        get {
            return fORMA1;
        }
        set {
            fORMA1 = value;
        }
        }
        
        public string getFORMA2() {
        return fORMA2;
        }
        
        public void setFORMA2(string value) {
        fORMA2 = value;
        }
        
        public string FORMA2 {
        get {
            return fORMA2;
        }
        set {
            fORMA2 = value;
        }
        }
        
        public string getFORMA3() {
        return fORMA3;
        }
        
        public void setFORMA3(string value) {
        fORMA3 = value;
        }
        
        public string FORMA3 {
        get {
            return fORMA3;
        }
        set {
            fORMA3 = value;
        }
        }
        
        public string getFORMA4() {
        return fORMA4;
        }
        
        public void setFORMA4(string value) {
        fORMA4 = value;
        }
        
        public string FORMA4 {
        get {
            return fORMA4;
        }
        set {
            fORMA4 = value;
        }
        }
        
        public string getFORMA5() {
        return fORMA5;
        }
        
        public void setFORMA5(string value) {
        fORMA5 = value;
        }
        
        public string FORMA5 {
        get {
            return fORMA5;
        }
        set {
            fORMA5 = value;
        }
        }
        
        public string getFORMA6() {
        return fORMA6;
        }
        
        public void setFORMA6(string value) {
        fORMA6 = value;
        }
        
        public string FORMA6 {
        get {
            return fORMA6;
        }
        set {
            fORMA6 = value;
        }
        }
        
        public string getNEUERLAUBTBIS() {
        return nEUERLAUBTBIS;
        }
        
        public void setNEUERLAUBTBIS(string value) {
        nEUERLAUBTBIS = value;
        }
        
        public string NEUERLAUBTBIS {
        get {
            return nEUERLAUBTBIS;
        }
        set {
            nEUERLAUBTBIS = value;
        }
        }
        
        public string getFORMTEXT() {
        return fORMTEXT;
        }
        
        public void setFORMTEXT(string value) {
        fORMTEXT = value;
        }
        
        public string FORMTEXT {
        get {
            return fORMTEXT;
        }
        set {
            fORMTEXT = value;
        }
        }
        
        /// <summary>
        /// The expected child names, in the required order. Entry i is checked by the i-th block of
        /// decodeContent, so entries must stay aligned with those blocks and with the write order
        /// in encodeContent.
        /// </summary>
        protected static Object[] particleInfo = { new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FORM"), new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "STAAT"), new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FORMINL"), new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "EIGEN1"), new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "EIGEN2"), new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "EIGEN3"), new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FORMA1"), new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FORMA2"), new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FORMA3"), new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FORMA4"), new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FORMA5"), new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FORMA6"), new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "NEUERLAUBTBIS"), new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FORMTEXT") };
        
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
        
        /// <summary>
        /// decodeAttr handles no attributes and returns false, and decode ignores that result.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
            return false;
        }
        
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        }
        
        /// <summary>
        /// Returns whether any children remain after FORMTEXT. decode passes decodeAllContent as
        /// true, so a call from decode either consumes exactly the fourteen children or throws.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try {
                bool hasMoreSiblingElements;
                // An empty element has no children to find, which leads to the unnamed
                // XBOccurrencesException at the end of the method.
                if (elementEmpty)
                hasMoreSiblingElements = false;
                else
                hasMoreSiblingElements = XMLStreamHelper.moveToContentElement(reader);
                
                if (hasMoreSiblingElements) {
                    // name and ns start as the first child's name and namespace. Each block
                    // refreshes them for the next block.
                    String name = null, ns = null;
                    
                    name = reader.LocalName;
                    ns = reader.NamespaceURI;
                    
                    // A block accepts its child only if both local name and namespace match. If a
                    // different child is present, XBUnexpectedElementException names that child.
                    // If the children have run out, XBOccurrencesException names the missing
                    // field.
                    if (hasMoreSiblingElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, name)) {
                        // Called while the reader is still on the child, before ReadString moves
                        // past it.
                        xbContext.decodeSchemaLocationAttrs(reader);
                        
                        // ReadString takes the child's text. moveToContentElement then moves on,
                        // and its result tells whether another child element follows.
                        String value = reader.ReadString();
                        fORM = value;
                        hasMoreSiblingElements = XMLStreamHelper.moveToContentElement(reader);
                        // name and ns are refreshed only when another child exists, so the next
                        // block compares against the new child.
                        if (hasMoreSiblingElements) {
                        name = reader.LocalName;
                        ns = reader.NamespaceURI;
                        }
                    }
                    else
                    if (hasMoreSiblingElements)
                        throw new XBUnexpectedElementException (ns, name);
                    else
                        throw new XBOccurrencesException (0, "fORM");
                    
                    // Example: with the children FORM then EIGEN1, fORM is stored and then this
                    // block throws XBUnexpectedElementException for EIGEN1, because STAAT cannot
                    // be skipped.
                    if (hasMoreSiblingElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns, name)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        
                        String value = reader.ReadString();
                        sTAAT = value;
                        hasMoreSiblingElements = XMLStreamHelper.moveToContentElement(reader);
                        if (hasMoreSiblingElements) {
                        name = reader.LocalName;
                        ns = reader.NamespaceURI;
                        }
                    }
                    else
                    if (hasMoreSiblingElements)
                        throw new XBUnexpectedElementException (ns, name);
                    else
                        throw new XBOccurrencesException (0, "sTAAT");
                    
                    // Example: with only the children FORM and STAAT, both are stored, this block
                    // finds no child left, and it throws XBOccurrencesException(0, "fORMINL").
                    if (hasMoreSiblingElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], ns, name)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        
                        String value = reader.ReadString();
                        fORMINL = value;
                        hasMoreSiblingElements = XMLStreamHelper.moveToContentElement(reader);
                        if (hasMoreSiblingElements) {
                        name = reader.LocalName;
                        ns = reader.NamespaceURI;
                        }
                    }
                    else
                    if (hasMoreSiblingElements)
                        throw new XBUnexpectedElementException (ns, name);
                    else
                        throw new XBOccurrencesException (0, "fORMINL");
                    
                    // EIGEN1, EIGEN2 and EIGEN3 must appear in this order. A document with EIGEN2
                    // before EIGEN1 fails here, and the unexpected element reported is EIGEN2.
                    if (hasMoreSiblingElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], ns, name)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        
                        String value = reader.ReadString();
                        eIGEN1 = value;
                        hasMoreSiblingElements = XMLStreamHelper.moveToContentElement(reader);
                        if (hasMoreSiblingElements) {
                        name = reader.LocalName;
                        ns = reader.NamespaceURI;
                        }
                    }
                    else
                    if (hasMoreSiblingElements)
                        throw new XBUnexpectedElementException (ns, name);
                    else
                        throw new XBOccurrencesException (0, "eIGEN1");
                    
                    // Fields from earlier blocks are already assigned when a later block throws,
                    // so a failed decode leaves the object partly filled.
                    if (hasMoreSiblingElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], ns, name)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        
                        String value = reader.ReadString();
                        eIGEN2 = value;
                        hasMoreSiblingElements = XMLStreamHelper.moveToContentElement(reader);
                        if (hasMoreSiblingElements) {
                        name = reader.LocalName;
                        ns = reader.NamespaceURI;
                        }
                    }
                    else
                    if (hasMoreSiblingElements)
                        throw new XBUnexpectedElementException (ns, name);
                    else
                        throw new XBOccurrencesException (0, "eIGEN2");
                    
                    // Duplicates are rejected: a second EIGEN2 arrives here, does not match
                    // EIGEN3, and throws XBUnexpectedElementException.
                    if (hasMoreSiblingElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], ns, name)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        
                        String value = reader.ReadString();
                        eIGEN3 = value;
                        hasMoreSiblingElements = XMLStreamHelper.moveToContentElement(reader);
                        if (hasMoreSiblingElements) {
                        name = reader.LocalName;
                        ns = reader.NamespaceURI;
                        }
                    }
                    else
                    if (hasMoreSiblingElements)
                        throw new XBUnexpectedElementException (ns, name);
                    else
                        throw new XBOccurrencesException (0, "eIGEN3");
                    
                    // FORMA1 through FORMA6 follow in numeric order, and each is required once.
                    if (hasMoreSiblingElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], ns, name)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        
                        String value = reader.ReadString();
                        fORMA1 = value;
                        hasMoreSiblingElements = XMLStreamHelper.moveToContentElement(reader);
                        if (hasMoreSiblingElements) {
                        name = reader.LocalName;
                        ns = reader.NamespaceURI;
                        }
                    }
                    else
                    if (hasMoreSiblingElements)
                        throw new XBUnexpectedElementException (ns, name);
                    else
                        throw new XBOccurrencesException (0, "fORMA1");
                    
                    // An empty FORMA2 element is still accepted; ReadString gives an empty string
                    // for an element with no text.
                    if (hasMoreSiblingElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7], ns, name)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        
                        String value = reader.ReadString();
                        fORMA2 = value;
                        hasMoreSiblingElements = XMLStreamHelper.moveToContentElement(reader);
                        if (hasMoreSiblingElements) {
                        name = reader.LocalName;
                        ns = reader.NamespaceURI;
                        }
                    }
                    else
                    if (hasMoreSiblingElements)
                        throw new XBUnexpectedElementException (ns, name);
                    else
                        throw new XBOccurrencesException (0, "fORMA2");
                    
                    if (hasMoreSiblingElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[8], ns, name)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        
                        String value = reader.ReadString();
                        fORMA3 = value;
                        hasMoreSiblingElements = XMLStreamHelper.moveToContentElement(reader);
                        if (hasMoreSiblingElements) {
                        name = reader.LocalName;
                        ns = reader.NamespaceURI;
                        }
                    }
                    else
                    if (hasMoreSiblingElements)
                        throw new XBUnexpectedElementException (ns, name);
                    else
                        throw new XBOccurrencesException (0, "fORMA3");
                    
                    // When FORMA4 is missing at the end of the children, the exception names
                    // fORMA4, the field name, rather than the element name FORMA4.
                    if (hasMoreSiblingElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[9], ns, name)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        
                        String value = reader.ReadString();
                        fORMA4 = value;
                        hasMoreSiblingElements = XMLStreamHelper.moveToContentElement(reader);
                        if (hasMoreSiblingElements) {
                        name = reader.LocalName;
                        ns = reader.NamespaceURI;
                        }
                    }
                    else
                    if (hasMoreSiblingElements)
                        throw new XBUnexpectedElementException (ns, name);
                    else
                        throw new XBOccurrencesException (0, "fORMA4");
                    
                    if (hasMoreSiblingElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[10], ns, name)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        
                        String value = reader.ReadString();
                        fORMA5 = value;
                        hasMoreSiblingElements = XMLStreamHelper.moveToContentElement(reader);
                        if (hasMoreSiblingElements) {
                        name = reader.LocalName;
                        ns = reader.NamespaceURI;
                        }
                    }
                    else
                    if (hasMoreSiblingElements)
                        throw new XBUnexpectedElementException (ns, name);
                    else
                        throw new XBOccurrencesException (0, "fORMA5");
                    
                    if (hasMoreSiblingElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[11], ns, name)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        
                        String value = reader.ReadString();
                        fORMA6 = value;
                        hasMoreSiblingElements = XMLStreamHelper.moveToContentElement(reader);
                        if (hasMoreSiblingElements) {
                        name = reader.LocalName;
                        ns = reader.NamespaceURI;
                        }
                    }
                    else
                    if (hasMoreSiblingElements)
                        throw new XBUnexpectedElementException (ns, name);
                    else
                        throw new XBOccurrencesException (0, "fORMA6");
                    
                    // Stored as raw text like every other field; its content is not validated
                    // here.
                    if (hasMoreSiblingElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[12], ns, name)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        
                        String value = reader.ReadString();
                        nEUERLAUBTBIS = value;
                        hasMoreSiblingElements = XMLStreamHelper.moveToContentElement(reader);
                        if (hasMoreSiblingElements) {
                        name = reader.LocalName;
                        ns = reader.NamespaceURI;
                        }
                    }
                    else
                    if (hasMoreSiblingElements)
                        throw new XBUnexpectedElementException (ns, name);
                    else
                        throw new XBOccurrencesException (0, "nEUERLAUBTBIS");
                    
                    // FORMTEXT is the last required child. Unlike the earlier blocks, this one
                    // does not refresh name and ns afterwards, since no later block reads them and
                    // the final check reads the reader directly.
                    if (hasMoreSiblingElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[13], ns, name)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        
                        String value = reader.ReadString();
                        fORMTEXT = value;
                        hasMoreSiblingElements = XMLStreamHelper.moveToContentElement(reader);
                    }
                    else
                    if (hasMoreSiblingElements)
                        throw new XBUnexpectedElementException (ns, name);
                    else
                        throw new XBOccurrencesException (0, "fORMTEXT");
                    
                }
                else
                throw new XBOccurrencesException (0);
                
                // Anything after FORMTEXT is an error when decodeAllContent is set. Example:
                // fourteen valid children followed by an extra FORM throw
                // XBUnexpectedElementException for that FORM.
                if (decodeAllContent && hasMoreSiblingElements)
                throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
                
                return hasMoreSiblingElements;
            } catch (XmlException e) {
                // XmlException from the reader is rethrown as XBException, carrying its text and
                // keeping the original as the inner exception.
                throw new XBException (e.ToString() , e);
            }
        }
        
        /// <summary>
        /// Always writes all fourteen children in schema order, whatever the fields hold, so a null
        /// field still gets its start and end tags. decodeContent expects exactly this order back.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            encoder.encodeStartElement("FORM", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            // _t0 is reused as a holder for each field in turn and is only passed to encodeChars.
            string _t0 = fORM;
            encoder.encodeChars(_t0);
            encoder.encodeEndElement();
            
            encoder.encodeStartElement("STAAT", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            _t0 = sTAAT;
            encoder.encodeChars(_t0);
            encoder.encodeEndElement();
            
            encoder.encodeStartElement("FORMINL", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            _t0 = fORMINL;
            encoder.encodeChars(_t0);
            encoder.encodeEndElement();
            
            encoder.encodeStartElement("EIGEN1", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            _t0 = eIGEN1;
            encoder.encodeChars(_t0);
            encoder.encodeEndElement();
            
            encoder.encodeStartElement("EIGEN2", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            _t0 = eIGEN2;
            encoder.encodeChars(_t0);
            encoder.encodeEndElement();
            
            encoder.encodeStartElement("EIGEN3", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            _t0 = eIGEN3;
            encoder.encodeChars(_t0);
            encoder.encodeEndElement();
            
            encoder.encodeStartElement("FORMA1", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            _t0 = fORMA1;
            encoder.encodeChars(_t0);
            encoder.encodeEndElement();
            
            encoder.encodeStartElement("FORMA2", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            _t0 = fORMA2;
            encoder.encodeChars(_t0);
            encoder.encodeEndElement();
            
            encoder.encodeStartElement("FORMA3", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            _t0 = fORMA3;
            encoder.encodeChars(_t0);
            encoder.encodeEndElement();
            
            encoder.encodeStartElement("FORMA4", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            _t0 = fORMA4;
            encoder.encodeChars(_t0);
            encoder.encodeEndElement();
            
            encoder.encodeStartElement("FORMA5", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            _t0 = fORMA5;
            encoder.encodeChars(_t0);
            encoder.encodeEndElement();
            
            encoder.encodeStartElement("FORMA6", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            _t0 = fORMA6;
            encoder.encodeChars(_t0);
            encoder.encodeEndElement();
            
            encoder.encodeStartElement("NEUERLAUBTBIS", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            _t0 = nEUERLAUBTBIS;
            encoder.encodeChars(_t0);
            encoder.encodeEndElement();
            
            // FORMTEXT closes the sequence, matching the last entry in particleInfo.
            encoder.encodeStartElement("FORMTEXT", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            _t0 = fORMTEXT;
            encoder.encodeChars(_t0);
            encoder.encodeEndElement();
        }
        
        /// <summary>
        /// The order matters: namespaces come first, then the empty-element flag while the reader
        /// is on the element node, then the attributes, then the content.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            base.decodeNamespaces(reader);
            
            // Must run before the attribute loop moves the reader off the element node.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            
            for (bool gotattr = reader.MoveToFirstAttribute();
            gotattr;
            gotattr = reader.MoveToNextAttribute()) {
                string value = reader.Value;
                string ns = reader.NamespaceURI;
                
                // Only attributes outside the schema-instance and xmlns namespaces reach
                // decodeAttr, and it handles none of them here.
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                    string name = reader.LocalName;
                    string prefix = reader.Prefix;
                    decodeAttr(name, ns, prefix, value, null, xbContext);
                }
            }
            validateAttrs(null);
            
            // A nilled element must be empty and leaves every field untouched. Otherwise the
            // content is decoded strictly, with decodeAllContent set.
            if (isNilled)
            XMLStreamHelper.assertEmptyElement(reader);
            else
            decodeContent(reader, xbContext, true);
            
        }
        
        /// <summary>
        /// Writes the namespaces, then xsi:type when needed, then the attributes (none for this
        /// type), then either xsi:nil or the fourteen children.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            base.encodeNamespaces(encoder);
            
            // FBFORM_ELEM passes null here for each of its entries, so those entries never get an
            // xsi:type.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
            encoder.encodeXsiType(XSD_TYPE);
            
            encodeAttrs(encoder, xbContext);
            
            // With ignoreContent, only xsi:nil is written. Reading that element back needs
            // isNilled to be true, because decodeContent rejects an element with no children.
            if (ignoreContent)
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            else
            encodeContent(encoder, xbContext);
            
        }
        
        /// <summary>
        /// Leaves every field null; values come from the setters, the properties or decode.
        /// </summary>
        public FORM_Typ() {
        }
    }
}
