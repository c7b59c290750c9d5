namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
    using com.objsys.xbinder.runtime;
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml;
    
    /// <summary>Class for XML Schema type 'anonymous'</summary>
    public class FU_DKZ10_IW_Typ : XBComplexType {
                
        /// <summary>
        /// This is the qualified name compared in encode to decide whether xsi:type must be
        /// written.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_IW_Typ");

        /// <summary>
        /// This is set by decode from the start tag. When true, content decoding is skipped and the
        /// missing DATVON is reported.
        /// </summary>
        protected bool elementEmpty;
    
        /// <summary>
        /// <pre>
        /// Element 'anonymous.DATVON':
        /// Datum ab dem der Standort jedenfalls aktiv war (muss anzugeben sein)
        /// Bedingung: DATVON muss immer gefüllt sein.
        /// Bedingung: Wenn Mindestes DATBIS oder VSBEIDE gefüllt sind, muss BEZPNR, LOESNR oder BEZNatPerson vorkommen
        /// </pre>
        /// </summary>
        protected System.String dATVON;
    
        /// <summary>
        /// <pre>
        /// Element 'anonymous.DATBIS':
        /// Datum bis zu dem der Standort aktiv war (0 wenn noch aktiv, leer bzw. nicht vorhanden wenn nichts bekannt ist).
        /// Bedingung: Wenn Mindestes DATBIS oder VSBEIDE gefüllt sind, muss BEZPNR, LOESNR oder BEZNatPerson vorkommen und DATVON gefüllt sein.
        /// </pre>
        /// </summary>
        protected XBNillableElem<System.String> dATBIS;
    
        /// <summary>
        /// <pre>
        /// Element 'anonymous.VSBEIDE':
        /// Begehrensbeziehung von der Bundessparte zur Landessparte.
        /// Dies entspricht der Angabe des Vollschlüssels der Unternehmensberechtigung.
        /// Der Vollschlüssel wird im Zuge der Verarbeitung der Firmenbucheintragung zugeordnet, und ist vor Absenden der Eintragung im Online-Verkehr zu prüfen bzw. bei webGA selbst anzugeben
        /// Ausnahme: Nichtuntrennbare Standorte erhalten gem. § 30 Abs 5 WKO keine Zuordnung.
        /// Bedingung: Wenn Mindestes DATBIS oder VSBEIDE gefüllt sind, muss BEZPNR, LOESNR oder BEZNatPerson vorkommen und DATVON gefüllt sein.
        /// </pre>
        /// </summary>
        protected System.String vSBEIDE;

        /// <summary>
        /// <pre>
        /// Element 'anonymous.DATVON':
        /// Datum ab dem der Standort jedenfalls aktiv war (muss anzugeben sein)
        /// Bedingung: DATVON muss immer gefüllt sein.
        /// Bedingung: Wenn Mindestes DATBIS oder VSBEIDE gefüllt sind, muss BEZPNR, LOESNR oder BEZNatPerson vorkommen
        /// </pre>
        /// </summary>
        /// <returns>Element value</returns>
        public System.String getDATVON() {
            return dATVON;
        }


        /// <summary>
        /// <pre>
        /// Element 'anonymous.DATVON':
        /// Datum ab dem der Standort jedenfalls aktiv war (muss anzugeben sein)
        /// Bedingung: DATVON muss immer gefüllt sein.
        /// Bedingung: Wenn Mindestes DATBIS oder VSBEIDE gefüllt sind, muss BEZPNR, LOESNR oder BEZNatPerson vorkommen
        /// </pre>
        /// </summary>
        /// <param name="value"> Value to set</param>
        public void setDATVON(
                System.String value) {
            this.dATVON = value;
        }

        /// <summary>
        /// <pre>
        /// Element 'anonymous.DATVON':
        /// Datum ab dem der Standort jedenfalls aktiv war (muss anzugeben sein)
        /// Bedingung: DATVON muss immer gefüllt sein.
        /// Bedingung: Wenn Mindestes DATBIS oder VSBEIDE gefüllt sind, muss BEZPNR, LOESNR oder BEZNatPerson vorkommen
        /// </pre>
        /// </summary>
        public System.String DATVON {
            get { return this.dATVON; }
            set { this.dATVON = value; }
        }


        /// <summary>
        /// <pre>
        /// Element 'anonymous.DATBIS':
        /// Datum bis zu dem der Standort aktiv war (0 wenn noch aktiv, leer bzw. nicht vorhanden wenn nichts bekannt ist).
        /// Bedingung: Wenn Mindestes DATBIS oder VSBEIDE gefüllt sind, muss BEZPNR, LOESNR oder BEZNatPerson vorkommen und DATVON gefüllt sein.
        /// </pre>
        /// </summary>
        /// <returns>Element value</returns>
        public XBNillableElem<System.String> getDATBIS() {
            // DATBIS has no null-returning getter. Callers must test isSetDATBIS first, or catch
            // XBException.
            if (dATBIS == null) {
                throw new XBException("field dATBIS not set");
            }
            return dATBIS;
        }

        /// <summary>
        /// <pre>
        /// Element 'anonymous.DATBIS':
        /// Datum bis zu dem der Standort aktiv war (0 wenn noch aktiv, leer bzw. nicht vorhanden wenn nichts bekannt ist).
        /// Bedingung: Wenn Mindestes DATBIS oder VSBEIDE gefüllt sind, muss BEZPNR, LOESNR oder BEZNatPerson vorkommen und DATVON gefüllt sein.
        /// </pre>
        /// </summary>
        /// <returns><tt>true</tt> if field set; false otherwise</returns>
        public bool isSetDATBIS() {
            return (dATBIS != null);
        }

        /// <summary>
        /// <pre>
        /// Element 'anonymous.DATBIS':
        /// Datum bis zu dem der Standort aktiv war (0 wenn noch aktiv, leer bzw. nicht vorhanden wenn nichts bekannt ist).
        /// Bedingung: Wenn Mindestes DATBIS oder VSBEIDE gefüllt sind, muss BEZPNR, LOESNR oder BEZNatPerson vorkommen und DATVON gefüllt sein.
        /// </pre>
        /// </summary>
        /// <param name="value"> Value to set</param>
        public void setDATBIS(
                XBNillableElem<System.String> value) {
            this.dATBIS = value;
        }

        /// <summary>
        /// <pre>
        /// Element 'anonymous.DATBIS':
        /// Datum bis zu dem der Standort aktiv war (0 wenn noch aktiv, leer bzw. nicht vorhanden wenn nichts bekannt ist).
        /// Bedingung: Wenn Mindestes DATBIS oder VSBEIDE gefüllt sind, muss BEZPNR, LOESNR oder BEZNatPerson vorkommen und DATVON gefüllt sein.
        /// </pre>
        /// </summary>
        public XBNillableElem<System.String> DATBIS {
            get {
                if (dATBIS == null) {
                    throw new XBException("field dATBIS not set");
                }
                return dATBIS;
            }
            set { this.dATBIS = value; }
        }


        /// <summary>
        /// <pre>
        /// Element 'anonymous.VSBEIDE':
        /// Begehrensbeziehung von der Bundessparte zur Landessparte.
        /// Dies entspricht der Angabe des Vollschlüssels der Unternehmensberechtigung.
        /// Der Vollschlüssel wird im Zuge der Verarbeitung der Firmenbucheintragung zugeordnet, und ist vor Absenden der Eintragung im Online-Verkehr zu prüfen bzw. bei webGA selbst anzugeben
        /// Ausnahme: Nichtuntrennbare Standorte erhalten gem. § 30 Abs 5 WKO keine Zuordnung.
        /// Bedingung: Wenn Mindestes DATBIS oder VSBEIDE gefüllt sind, muss BEZPNR, LOESNR oder BEZNatPerson vorkommen und DATVON gefüllt sein.
        /// </pre>
        /// </summary>
        /// <returns>Element value</returns>
        public System.String getVSBEIDE() {
            return vSBEIDE;
        }


        /// <summary>
        /// <pre>
        /// Element 'anonymous.VSBEIDE':
        /// Begehrensbeziehung von der Bundessparte zur Landessparte.
        /// Dies entspricht der Angabe des Vollschlüssels der Unternehmensberechtigung.
        /// Der Vollschlüssel wird im Zuge der Verarbeitung der Firmenbucheintragung zugeordnet, und ist vor Absenden der Eintragung im Online-Verkehr zu prüfen bzw. bei webGA selbst anzugeben
        /// Ausnahme: Nichtuntrennbare Standorte erhalten gem. § 30 Abs 5 WKO keine Zuordnung.
        /// Bedingung: Wenn Mindestes DATBIS oder VSBEIDE gefüllt sind, muss BEZPNR, LOESNR oder BEZNatPerson vorkommen und DATVON gefüllt sein.
        /// </pre>
        /// </summary>
        /// <param name="value"> Value to set</param>
        public void setVSBEIDE(
                System.String value) {
            this.vSBEIDE = value;
        }

        /// <summary>
        /// <pre>
        /// Element 'anonymous.VSBEIDE':
        /// Begehrensbeziehung von der Bundessparte zur Landessparte.
        /// Dies entspricht der Angabe des Vollschlüssels der Unternehmensberechtigung.
        /// Der Vollschlüssel wird im Zuge der Verarbeitung der Firmenbucheintragung zugeordnet, und ist vor Absenden der Eintragung im Online-Verkehr zu prüfen bzw. bei webGA selbst anzugeben
        /// Ausnahme: Nichtuntrennbare Standorte erhalten gem. § 30 Abs 5 WKO keine Zuordnung.
        /// Bedingung: Wenn Mindestes DATBIS oder VSBEIDE gefüllt sind, muss BEZPNR, LOESNR oder BEZNatPerson vorkommen und DATVON gefüllt sein.
        /// </pre>
        /// </summary>
        public System.String VSBEIDE {
            get { return this.vSBEIDE; }
            set { this.vSBEIDE = value; }
        }


        /// <summary>
        /// Method to handle validation of attributes. This method must be over-ridden and provided with
        /// appropriate code when this message type is defined as having attributes.
        /// </summary>
        /// <param name="_attrPresenceFlags">a bit flag whose current value can be tested using {@link XBAttrPresenceFlags#isPresent}
        /// and {@link XBAttrPresenceFlags#isPresentAndFixed} to determine which attributes are present in the message and whether
        /// they are fixed</param>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }

        /// <summary>
        /// Method to handle the decoding of an attribute. This method must be over-ridden and provided
        /// with an appropriate case statement for each attribute name.
        /// </summary>
        /// <param name="name">attribute name</param>
        /// <param name="ns">namespace URI for attribute</param>
        /// <param name="prefix">namespace prefix for attribute</param>
        /// <param name="text">text value of attribute</param>
        /// <param name="_attrPresenceFlags">bit flags which are to be set to indicate the presence of a fixed attribute</param>
        /// <param name="xbContext">transient data environment for encoding</param>
        /// <returns><tt>true</tt> if attribute corresponds to a schema one; <tt>false</tt> otherwise</returns>
        protected virtual bool decodeAttr(
                System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags,
                XBContext xbContext) {
            return false;
        }

        /// <summary>
        /// Method to handle encoding of the message's attributes. This method can be over-ridden and
        /// provided with appropriate <code>encoder.encodeAttribute</code> calls, where the encoding of
        /// attributes needs to be handled manually.
        /// </summary>
        /// <param name="encoder">XML encoder</param>
        /// <param name="xbContext">transient data environment for encoding</param>
        protected virtual void encodeAttrs(
                XBXmlEncoder encoder, XBContext xbContext) {
            //override to handle attribute encoding manually
        } 

        /// <summary>
        /// Method to handle element decoding. This method will be provided by xbuilder as a result of
        /// processing the schema and should not be over-ridden.
        /// </summary>
        /// <param name="reader">XML stream reader</param>
        /// <param name="xbContext">transient data environment for encoding</param>
        /// <param name="decodeAllContent">flag indicating whether (<tt>true</tt>)
        /// or not (<tt>false</tt>) to check for too much content being present</param>
        /// <returns><tt>true</tt> if an XML element was read from the document;  <tt>false</tt> if the last
        /// read was for an end element (and the element was thus empty) or an ignorable state (e.g. comment or
        /// processing instruction)</returns>
        protected virtual bool decodeContent(
                XmlTextReader reader, XBContext xbContext,
                bool decodeAllContent) {
            try {
                bool haveMoreContent;

                // An empty element such as <x/> reaches the throw below, because DATVON, DATBIS
                // and VSBEIDE are all required in this order.
                if (elementEmpty) {
                    haveMoreContent = false;
                } else {
                    haveMoreContent = XMLStreamHelper.moveToContentElement(reader);
                }
                if (!haveMoreContent) {
                    // The exception carries a count of 0, meaning no child element was found at
                    // all.
                    throw new XBOccurrencesException(0);
                }
            
                string eltLocalName = null;
                string eltNS = null;
                eltLocalName = reader.LocalName;
                eltNS = reader.NamespaceURI;

                // decode element /FU_DKZ10_IW_Typ/anonymous.DATVON
                if (haveMoreContent && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], eltNS, eltLocalName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                
                    System.String dATVON_0 = reader.ReadString();
                    // DATVON text is whitespace-collapsed, so runs of spaces fold to one and the
                    // ends are trimmed. For example, "  2020 01 " becomes "2020 01". VSBEIDE gets
                    // no such collapse here and relies on FBGross1.decode.
                    dATVON_0 = XBSimpleType.whitespaceCollapse(dATVON_0);
                    this.dATVON = dATVON_0;

                    haveMoreContent = XMLStreamHelper.moveToContentElement(reader);
                    if (haveMoreContent) {
                        eltLocalName = reader.LocalName;
                        eltNS = reader.NamespaceURI;
                    }
                } else {
                    if (haveMoreContent) {
                        throw new XBUnexpectedElementException(eltNS, eltLocalName);
                    }
                    throw new XBOccurrencesException(0, "dATVON");
                }
            
                // decode element /FU_DKZ10_IW_Typ/anonymous.DATBIS
                if (haveMoreContent && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], eltNS, eltLocalName)) {
                    // DATBIS is required as an element but nillable. A fresh wrapper is created
                    // for each decode, and xsi:nil is read before ReadString moves the reader past
                    // the attributes.
                    dATBIS = new XBNillableElem<System.String>();
                    dATBIS.isNilled = XMLStreamHelper.isElementNilled(reader);

                    xbContext.decodeSchemaLocationAttrs(reader);
                
                    System.String dATBIS_0 = reader.ReadString();
                    // For a nilled DATBIS, elemValue is left at its default. Any text inside it is
                    // rejected rather than being silently dropped.
                    if (dATBIS.isNilled) {
                        if (dATBIS_0.Length > 0)
                            throw new XBException("nilled element contains content");
                    } else {
                        // Collapsing happens only when the element is not nilled. An empty but
                        // non-nilled DATBIS yields an empty string, which is distinct from nil.
                        dATBIS_0 = XBSimpleType.whitespaceCollapse(dATBIS_0);
                        dATBIS.elemValue = dATBIS_0;
                    }

                    haveMoreContent = XMLStreamHelper.moveToContentElement(reader);
                    if (haveMoreContent) {
                        eltLocalName = reader.LocalName;
                        eltNS = reader.NamespaceURI;
                    }
                } else {
                    if (haveMoreContent) {
                        throw new XBUnexpectedElementException(eltNS, eltLocalName);
                    }
                    // Because DATBIS is mandatory here, the domain's "absent when nothing is
                    // known" case can only be expressed as xsi:nil or empty text, not by leaving
                    // the element out.
                    throw new XBOccurrencesException(0, "dATBIS");
                }
            
                // decode element /FU_DKZ10_IW_Typ/anonymous.VSBEIDE
                if (haveMoreContent && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2], eltNS, eltLocalName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                
                    System.String vSBEIDE_0 = reader.ReadString();
                    // The value passes through FBGross1.decode after reading. Whatever checking or
                    // conversion that type does applies before the field is stored.
                    vSBEIDE_0 = FBGross1.decode(vSBEIDE_0, xbContext);
                    this.vSBEIDE = vSBEIDE_0;

                    haveMoreContent = XMLStreamHelper.moveToContentElement(reader);
                } else {
                    if (haveMoreContent) {
                        throw new XBUnexpectedElementException(eltNS, eltLocalName);
                    }
                    throw new XBOccurrencesException(0, "vSBEIDE");
                }
            

                // The top-level decode passes true. Any element left after VSBEIDE is then an
                // error rather than being left for a caller.
                if (decodeAllContent && haveMoreContent) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                return haveMoreContent;
            } catch (XmlException xmle) {
                throw new XBException(xmle.ToString(), xmle);
            }
        }

        /// <summary>
        /// Method to handle element encoding. This method will be provided by xbuilder as a result of
        /// processing the schema and should not be over-ridden.
        /// </summary>
        /// <param name="encoder">XML encoder</param>
        /// <param name="xbContext">transient data environment for encoding</param>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            encoder.encodeStartElement("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        
            // DATVON is written even when null, with no check. What encodeChars emits for null
            // depends on the encoder, unlike DATBIS, which throws when unset.
            System.String dATVON_0 = this.dATVON;
            encoder.encodeChars(dATVON_0);
            encoder.encodeEndElement();
            // This is checked only after DATVON has already been written, so a failure leaves a
            // partly encoded element in the output.
            if (dATBIS == null) {
                throw new XBException("field dATBIS not set");
            }
            encoder.encodeStartElement("DATBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        
            // When nilled, only xsi:nil is emitted and elemValue is ignored, even if it holds
            // text.
            if (dATBIS.isNilled) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            } else {
                System.String dATBIS_0 = dATBIS.elemValue;
                encoder.encodeChars(dATBIS_0);
            }
            encoder.encodeEndElement();
            encoder.encodeStartElement("VSBEIDE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        
            System.String vSBEIDE_0 = this.vSBEIDE;
            vSBEIDE_0 = FBGross1.encode(vSBEIDE_0, xbContext);
            encoder.encodeChars(vSBEIDE_0);
            encoder.encodeEndElement();
        }

        /// <summary>
        /// <para>Decode an element of this type.</para>
        /// </summary>
        /// <param name="reader">XML stream reader</param>
        /// <param name="xbContext">transient data environment for decoding</param>
        /// <param name="isNilled">nilled element indicator</param>
        /// <param name="hasDefault">flag indicating whether (<tt>true</tt>) or not (<tt>false</tt>) the element has a default
        /// value specified in the schema (this value could then be set in the element variable if an empty element is
        /// encountered)</param>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            base.decodeNamespaces(reader);
            this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            for (bool i = reader.MoveToFirstAttribute(); i; i = reader.MoveToNextAttribute()) {
                System.String text = reader.Value;
                System.String ns = reader.NamespaceURI;
                System.String name = reader.LocalName;
                System.String prefix = reader.Prefix;
                // xsi and xmlns attributes are skipped here because namespaces and xsi:nil are
                // handled elsewhere. All other attributes go to decodeAttr, which returns false by
                // default and so ignores them.
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                    ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                    this.decodeAttr(name, ns, prefix, text, null, xbContext);
                }
            }

            // It is passed null because this type declares no attributes. An override that needs
            // presence flags must also change this call.
            this.validateAttrs(null);

            // For a nilled element, the content must be empty and no child is decoded, so the
            // required-field checks in decodeContent are skipped and fields stay unset.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
            } else {
                this.decodeContent(reader, xbContext, true);
            }
        }

        /// <summary>
        /// <para>Encode this element's starting and ending tags and its children.</para>
        /// 
        /// <para>The <tt>elemDeclType</tt> parameter indicates whether it is necessary
        /// to add an <tt>xsi:type</tt> attribute to state the actual data type of the
        /// message being encoded. It is required when the element declaration's type
        /// is more abstract than the message data type (e.g. base class, abstract class
        /// or interface versus implementing class), and the the XML schema does not
        /// explicitly state the type of this element.</para>
        /// </summary>
        /// <param name="encoder">XML encoder</param>
        /// <param name="xbContext">encoding context</param>
        /// <param name="elemDeclType">the data type of the element declaration
        /// in the XML schema</param>
        /// <param name="ignoreContent">if this element is nillable it is used to
        /// indicate that the content should be encoded with a nillable attribute and
        /// not include the actual content (typically used when the content is not
        /// needed)</param>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType,
                                   bool ignoreContent) {
            base.encodeNamespaces(encoder);

            // xsi:type is written only when the declared type is given and differs from this type.
            // Passing null, as the parent encoders do, suppresses it.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            this.encodeAttrs(encoder, xbContext);
            // With ignoreContent, only xsi:nil is emitted, and required-field checks in
            // encodeContent are skipped.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            } else {
                this.encodeContent(encoder, xbContext);
            }
        }
        
        /// <summary>
        /// Entries are indexed 0 to 2 by decodeContent, so their order must follow the schema
        /// sequence DATVON, DATBIS, VSBEIDE.
        /// </summary>
        protected static object[] particleInfo = new object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATVON"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATBIS"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "VSBEIDE")};
        /// <summary>Default public constructor</summary>
        public FU_DKZ10_IW_Typ() {
            
        }
    }


    /// <summary>Class for XML Schema type 'anonymous'</summary>
    public class FUN_IW_Gruendung_Typ : XBComplexType {
                
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_IW_Gruendung_Typ");

        protected bool elementEmpty;
    
        /// <summary>No documentation found on component</summary>
        protected KEY_FUN_Gruendung_Typ kEY;
    
        /// <summary>No documentation found on component</summary>
        protected FU_DKZ10_IW_Typ fUN_FUNKTIONSDATEN;
    
        /// <summary>No documentation found on component</summary>
        protected System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;

        /// <summary>No documentation found on component</summary>
        /// <returns>Element value</returns>
        public KEY_FUN_Gruendung_Typ getKEY() {
            // This throws instead of returning null, so use isSetKEY to probe.
            if (kEY == null) {
                throw new XBException("field kEY not set");
            }
            return kEY;
        }

        /// <summary>No documentation found on component</summary>
        /// <returns><tt>true</tt> if field set; false otherwise</returns>
        public bool isSetKEY() {
            return (kEY != null);
        }

        /// <summary>No documentation found on component</summary>
        /// <param name="value"> Value to set</param>
        public void setKEY(
                KEY_FUN_Gruendung_Typ value) {
            this.kEY = value;
        }

        /// <summary>No documentation found on component</summary>
        public KEY_FUN_Gruendung_Typ KEY {
            get {
                if (kEY == null) {
                    throw new XBException("field kEY not set");
                }
                return kEY;
            }
            set { this.kEY = value; }
        }


        /// <summary>No documentation found on component</summary>
        /// <returns>Element value</returns>
        public FU_DKZ10_IW_Typ getFUN_FUNKTIONSDATEN() {
            // Use isSetFUN_FUNKTIONSDATEN to test presence, since this getter throws when the
            // field is unset.
            if (fUN_FUNKTIONSDATEN == null) {
                throw new XBException("field fUN_FUNKTIONSDATEN not set");
            }
            return fUN_FUNKTIONSDATEN;
        }

        /// <summary>No documentation found on component</summary>
        /// <returns><tt>true</tt> if field set; false otherwise</returns>
        public bool isSetFUN_FUNKTIONSDATEN() {
            return (fUN_FUNKTIONSDATEN != null);
        }

        /// <summary>No documentation found on component</summary>
        /// <param name="value"> Value to set</param>
        public void setFUN_FUNKTIONSDATEN(
                FU_DKZ10_IW_Typ value) {
            this.fUN_FUNKTIONSDATEN = value;
        }

        /// <summary>No documentation found on component</summary>
        public FU_DKZ10_IW_Typ FUN_FUNKTIONSDATEN {
            get {
                if (fUN_FUNKTIONSDATEN == null) {
                    throw new XBException("field fUN_FUNKTIONSDATEN not set");
                }
                return fUN_FUNKTIONSDATEN;
            }
            set { this.fUN_FUNKTIONSDATEN = value; }
        }


        /// <summary>No documentation found on component</summary>
        /// <returns>Element value</returns>
        public System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE() {
            // The getter creates an empty list on first call. Merely reading makes
            // isSetRECHTSTATSACHE true, although encoding an empty list writes nothing.
            if (rECHTSTATSACHE == null) {
                rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
            }
            return rECHTSTATSACHE;
        }

        /// <summary>No documentation found on component</summary>
        /// <returns><tt>true</tt> if field set; false otherwise</returns>
        public bool isSetRECHTSTATSACHE() {
            return (rECHTSTATSACHE != null);
        }

        /// <summary>No documentation found on component</summary>
        public void unsetRECHTSTATSACHE() {
            // Resetting to null makes the next getter call create a new empty list, discarding
            // references callers still hold to the old one.
            this.rECHTSTATSACHE = null;
        }

        /// <summary>No documentation found on component</summary>
        public System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE {
            // There is no setter. Callers add to the returned list, which is the object's own
            // instance.
            get {
                if (rECHTSTATSACHE == null) {
                    rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
                }
                return rECHTSTATSACHE;
            }
        }

        /// <summary>
        /// Method to handle validation of attributes. This method must be over-ridden and provided with
        /// appropriate code when this message type is defined as having attributes.
        /// </summary>
        /// <param name="_attrPresenceFlags">a bit flag whose current value can be tested using {@link XBAttrPresenceFlags#isPresent}
        /// and {@link XBAttrPresenceFlags#isPresentAndFixed} to determine which attributes are present in the message and whether
        /// they are fixed</param>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }

        /// <summary>
        /// Method to handle the decoding of an attribute. This method must be over-ridden and provided
        /// with an appropriate case statement for each attribute name.
        /// </summary>
        /// <param name="name">attribute name</param>
        /// <param name="ns">namespace URI for attribute</param>
        /// <param name="prefix">namespace prefix for attribute</param>
        /// <param name="text">text value of attribute</param>
        /// <param name="_attrPresenceFlags">bit flags which are to be set to indicate the presence of a fixed attribute</param>
        /// <param name="xbContext">transient data environment for encoding</param>
        /// <returns><tt>true</tt> if attribute corresponds to a schema one; <tt>false</tt> otherwise</returns>
        protected virtual bool decodeAttr(
                System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags,
                XBContext xbContext) {
            return false;
        }

        /// <summary>
        /// Method to handle encoding of the message's attributes. This method can be over-ridden and
        /// provided with appropriate <code>encoder.encodeAttribute</code> calls, where the encoding of
        /// attributes needs to be handled manually.
        /// </summary>
        /// <param name="encoder">XML encoder</param>
        /// <param name="xbContext">transient data environment for encoding</param>
        protected virtual void encodeAttrs(
                XBXmlEncoder encoder, XBContext xbContext) {
            //override to handle attribute encoding manually
        } 

        /// <summary>
        /// Method to handle element decoding. This method will be provided by xbuilder as a result of
        /// processing the schema and should not be over-ridden.
        /// </summary>
        /// <param name="reader">XML stream reader</param>
        /// <param name="xbContext">transient data environment for encoding</param>
        /// <param name="decodeAllContent">flag indicating whether (<tt>true</tt>)
        /// or not (<tt>false</tt>) to check for too much content being present</param>
        /// <returns><tt>true</tt> if an XML element was read from the document;  <tt>false</tt> if the last
        /// read was for an end element (and the element was thus empty) or an ignorable state (e.g. comment or
        /// processing instruction)</returns>
        protected virtual bool decodeContent(
                XmlTextReader reader, XBContext xbContext,
                bool decodeAllContent) {
            try {
                bool haveMoreContent;

                if (elementEmpty) {
                    haveMoreContent = false;
                } else {
                    haveMoreContent = XMLStreamHelper.moveToContentElement(reader);
                }
                if (!haveMoreContent) {
                    throw new XBOccurrencesException(0);
                }
            
                string eltLocalName = null;
                string eltNS = null;
                eltLocalName = reader.LocalName;
                eltNS = reader.NamespaceURI;

                // decode element /FUN_IW_Gruendung_Typ/KEY
                if (haveMoreContent && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], eltNS, eltLocalName)) {
                    // A fresh child object is built for each decode, so a previous KEY is replaced
                    // rather than merged.
                    kEY = new KEY_FUN_Gruendung_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    
                    // The child decodes with isNilled false, so an xsi:nil on KEY or
                    // FUN_FUNKTIONSDATEN is not honored here, and the child's required content is
                    // still demanded.
                    kEY.decode(reader, xbContext, false, false);
                    

                    haveMoreContent = XMLStreamHelper.moveToContentElement(reader);
                    if (haveMoreContent) {
                        eltLocalName = reader.LocalName;
                        eltNS = reader.NamespaceURI;
                    }
                } else {
                    if (haveMoreContent) {
                        throw new XBUnexpectedElementException(eltNS, eltLocalName);
                    }
                    throw new XBOccurrencesException(0, "kEY");
                }
            
                // decode element /FUN_IW_Gruendung_Typ/FUN_FUNKTIONSDATEN
                if (haveMoreContent && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], eltNS, eltLocalName)) {
                    fUN_FUNKTIONSDATEN = new FU_DKZ10_IW_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    
                    fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
                    

                    haveMoreContent = XMLStreamHelper.moveToContentElement(reader);
                    if (haveMoreContent) {
                        eltLocalName = reader.LocalName;
                        eltNS = reader.NamespaceURI;
                    }
                } else {
                    if (haveMoreContent) {
                        throw new XBUnexpectedElementException(eltNS, eltLocalName);
                    }
                    throw new XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
                }
            
                // decode element /FUN_IW_Gruendung_Typ/RECHTSTATSACHE
                int n_0 = 0;
                // The list is always replaced on decode, so zero RECHTSTATSACHE children give an
                // empty list rather than null, and isSetRECHTSTATSACHE then returns true.
                rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
                if (haveMoreContent) {
                    // Repeated RECHTSTATSACHE elements are read in document order for as long as
                    // the names match. Any other element ends the loop and then fails the
                    // decodeAllContent check below.
                    while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2], eltNS, eltLocalName)) {
                        RECHTSTATSACHE_Gruendung_Typ rECHTSTATSACHE_23 = new RECHTSTATSACHE_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        
                        rECHTSTATSACHE_23.decode(reader, xbContext, false, false);
                        
                        rECHTSTATSACHE.Add(rECHTSTATSACHE_23);
                        // This count is tallied but never checked against a minimum or maximum, so
                        // any number of entries, including none, is accepted.
                        n_0++;

                        haveMoreContent = XMLStreamHelper.moveToContentElement(reader);
                        if (haveMoreContent) {
                            eltLocalName = reader.LocalName;
                            eltNS = reader.NamespaceURI;
                            // Execution continues only while there is a next element. At the end
                            // of the content, the loop breaks with haveMoreContent false.
                            continue;
                        }
                        break;
                    }
                }
            

                if (decodeAllContent && haveMoreContent) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                return haveMoreContent;
            } catch (XmlException xmle) {
                throw new XBException(xmle.ToString(), xmle);
            }
        }

        /// <summary>
        /// Method to handle element encoding. This method will be provided by xbuilder as a result of
        /// processing the schema and should not be over-ridden.
        /// </summary>
        /// <param name="encoder">XML encoder</param>
        /// <param name="xbContext">transient data environment for encoding</param>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            // KEY and FUN_FUNKTIONSDATEN are mandatory on output, and each is checked just before
            // its own start tag is written.
            if (kEY == null) {
                throw new XBException("field kEY not set");
            }
            encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        
            // Children are encoded with null as the declared type, so no xsi:type is ever added
            // for them.
            kEY.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            if (fUN_FUNKTIONSDATEN == null) {
                throw new XBException("field fUN_FUNKTIONSDATEN not set");
            }
            encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        
            fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            // A null list writes nothing, and so does an empty list. Order in the output matches
            // list order.
            if (rECHTSTATSACHE != null) {
                foreach (RECHTSTATSACHE_Gruendung_Typ rECHTSTATSACHE_0 in rECHTSTATSACHE) {
                    encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        
                    rECHTSTATSACHE_0.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }

        /// <summary>
        /// <para>Decode an element of this type.</para>
        /// </summary>
        /// <param name="reader">XML stream reader</param>
        /// <param name="xbContext">transient data environment for decoding</param>
        /// <param name="isNilled">nilled element indicator</param>
        /// <param name="hasDefault">flag indicating whether (<tt>true</tt>) or not (<tt>false</tt>) the element has a default
        /// value specified in the schema (this value could then be set in the element variable if an empty element is
        /// encountered)</param>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            base.decodeNamespaces(reader);
            this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            for (bool i = reader.MoveToFirstAttribute(); i; i = reader.MoveToNextAttribute()) {
                System.String text = reader.Value;
                System.String ns = reader.NamespaceURI;
                System.String name = reader.LocalName;
                System.String prefix = reader.Prefix;
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                    ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                    this.decodeAttr(name, ns, prefix, text, null, xbContext);
                }
            }

            this.validateAttrs(null);

            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
            } else {
                this.decodeContent(reader, xbContext, true);
            }
        }

        /// <summary>
        /// <para>Encode this element's starting and ending tags and its children.</para>
        /// 
        /// <para>The <tt>elemDeclType</tt> parameter indicates whether it is necessary
        /// to add an <tt>xsi:type</tt> attribute to state the actual data type of the
        /// message being encoded. It is required when the element declaration's type
        /// is more abstract than the message data type (e.g. base class, abstract class
        /// or interface versus implementing class), and the the XML schema does not
        /// explicitly state the type of this element.</para>
        /// </summary>
        /// <param name="encoder">XML encoder</param>
        /// <param name="xbContext">encoding context</param>
        /// <param name="elemDeclType">the data type of the element declaration
        /// in the XML schema</param>
        /// <param name="ignoreContent">if this element is nillable it is used to
        /// indicate that the content should be encoded with a nillable attribute and
        /// not include the actual content (typically used when the content is not
        /// needed)</param>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType,
                                   bool ignoreContent) {
            base.encodeNamespaces(encoder);

            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            this.encodeAttrs(encoder, xbContext);
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            } else {
                this.encodeContent(encoder, xbContext);
            }
        }
        
        /// <summary>
        /// The index order must stay KEY, FUN_FUNKTIONSDATEN, RECHTSTATSACHE to match
        /// decodeContent.
        /// </summary>
        protected static object[] particleInfo = new object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")};
        /// <summary>Default public constructor</summary>
        public FUN_IW_Gruendung_Typ() {
            
        }
    }


    /// <summary>Class for XML Schema type 'anonymous'</summary>
    public class FU_DKZ10_KK_Typ_3 {
                
        /// <summary>
        /// <para>Determine if this object/choice group would accept an element of a given type.</para>
        /// <para>The type of each optional element in this object/choice group is checked.</para>
        /// <para>If the object/choice group has one or more scalar elements they are checked as well.</para>
        /// </summary>
        /// <param name="elemNs">namespace of incoming element</param>
        /// <param name="elemLocalName">local part of name of incoming element</param>
        /// <returns><tt>true</tt> if the object/choice group would accept an element of that type; <tt>false</tt> otherwise</returns>
        public static bool acceptsElem(
            System.String elemNs, System.String elemLocalName) {
            // The lookup order must match particleInfo: index 0 is BEZPNR and index 1 is
            // BEZPNRneu. The decode and encode paths use the same order.
            if (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], elemNs, elemLocalName)) {
                return true;
            }
            if (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], elemNs, elemLocalName)) {
                return true;
            }
            return false;
        }


        /// <summary>Enum used to identify fields in this object/choice group</summary>
        public enum Choice {
    
            /// <summary>Indicates no field in the choice group is set</summary>
            None,
    
            /// <summary>Indicates the BEZPNR field is set</summary>
            bEZPNR,
    
            /// <summary>Indicates the BEZPNRneu field is set</summary>
            bEZPNRneu
        }

        /// <summary>Record the object's whichField variable.</summary>
        protected Choice _whichField;

        protected bool elementEmpty;
        
        /// <summary>
        /// <pre>
        /// Element 'anonymous.BEZPNR':
        /// Wird aus Gründen der Kompatibilität ab 01.10.2009 nicht mehr befüllt.
        /// Ab 01.10.2009 wurde die Firmenbuchnummer auf 9 Stellen erweitert. Um die Firmenbuchnummer nach altem Schema zu erhalten, wird vom Service der vollstädnige Unternehmensschlüssel zurückgeliefert.
        /// </pre>
        /// </summary>
        protected System.String bEZPNR;
    
        /// <summary>
        /// <pre>
        /// Element 'anonymous.BEZPNRneu':
        /// Bundessparte, für die der Standort eingetragen ist (9stell. Firmenbucherweiterung ab 01.10.2009).
        /// </pre>
        /// </summary>
        protected System.String bEZPNRneu;
        
        /// <summary>
        /// <pre>
        /// Element 'anonymous.BEZPNR':
        /// Wird aus Gründen der Kompatibilität ab 01.10.2009 nicht mehr befüllt.
        /// Ab 01.10.2009 wurde die Firmenbuchnummer auf 9 Stellen erweitert. Um die Firmenbuchnummer nach altem Schema zu erhalten, wird vom Service der vollstädnige Unternehmensschlüssel zurückgeliefert.
        /// </pre>
        /// </summary>
        /// <returns>Element value</returns>
        public System.String getBEZPNR() {
            // The getter throws whenever the other alternative or None is chosen, even if bEZPNR
            // holds a value. Check isSetBEZPNR or getWhichField first.
            if (_whichField != Choice.bEZPNR) {
                throw new XBException("field bEZPNR not set");               
            }
            return bEZPNR;
        }

        /// <summary>
        /// <pre>
        /// Element 'anonymous.BEZPNR':
        /// Wird aus Gründen der Kompatibilität ab 01.10.2009 nicht mehr befüllt.
        /// Ab 01.10.2009 wurde die Firmenbuchnummer auf 9 Stellen erweitert. Um die Firmenbuchnummer nach altem Schema zu erhalten, wird vom Service der vollstädnige Unternehmensschlüssel zurückgeliefert.
        /// </pre>
        /// </summary>
        /// <returns><tt>true</tt> if field set; false otherwise</returns>
        public bool isSetBEZPNR() {
            return _whichField == Choice.bEZPNR;
        }

        /// <summary>
        /// <pre>
        /// Element 'anonymous.BEZPNR':
        /// Wird aus Gründen der Kompatibilität ab 01.10.2009 nicht mehr befüllt.
        /// Ab 01.10.2009 wurde die Firmenbuchnummer auf 9 Stellen erweitert. Um die Firmenbuchnummer nach altem Schema zu erhalten, wird vom Service der vollstädnige Unternehmensschlüssel zurückgeliefert.
        /// </pre>
        /// </summary>
        /// <param name="value"> Value to set</param>
        public void setBEZPNR(
                System.String value) {
            // Setting one alternative switches the choice without clearing the other field. That
            // field's old value stays stored but is hidden by the getters and skipped by encode.
            this.bEZPNR = value;
            this._whichField = Choice.bEZPNR;

        }

        /// <summary>
        /// <pre>
        /// Element 'anonymous.BEZPNR':
        /// Wird aus Gründen der Kompatibilität ab 01.10.2009 nicht mehr befüllt.
        /// Ab 01.10.2009 wurde die Firmenbuchnummer auf 9 Stellen erweitert. Um die Firmenbuchnummer nach altem Schema zu erhalten, wird vom Service der vollstädnige Unternehmensschlüssel zurückgeliefert.
        /// </pre>
        /// </summary>
        public void setBEZPNR() {
            // This no-argument overload clears the choice rather than setting BEZPNR. It leaves
            // the stored string untouched, and because the getter checks _whichField, that string
            // can no longer be read.
            this._whichField = Choice.None;
        }


        /// <summary>
        /// <pre>
        /// Element 'anonymous.BEZPNR':
        /// Wird aus Gründen der Kompatibilität ab 01.10.2009 nicht mehr befüllt.
        /// Ab 01.10.2009 wurde die Firmenbuchnummer auf 9 Stellen erweitert. Um die Firmenbuchnummer nach altem Schema zu erhalten, wird vom Service der vollstädnige Unternehmensschlüssel zurückgeliefert.
        /// </pre>
        /// </summary>
        public System.String BEZPNR {
            get {
                if (_whichField != Choice.bEZPNR) {
                    throw new XBException("field bEZPNR not set");               
				}
                return bEZPNR;
            }
            // The setter accepts null and still marks BEZPNR as chosen. Null then goes to
            // FB__A.encode on output.
            set {this.bEZPNR = value;
                 this._whichField = Choice.bEZPNR;
                }
        }
        
        /// <summary>
        /// <pre>
        /// Element 'anonymous.BEZPNRneu':
        /// Bundessparte, für die der Standort eingetragen ist (9stell. Firmenbucherweiterung ab 01.10.2009).
        /// </pre>
        /// </summary>
        /// <returns>Element value</returns>
        public System.String getBEZPNRneu() {
            // This throws unless BEZPNRneu is the active choice, whatever bEZPNRneu holds.
            if (_whichField != Choice.bEZPNRneu) {
                throw new XBException("field bEZPNRneu not set");               
            }
            return bEZPNRneu;
        }

        /// <summary>
        /// <pre>
        /// Element 'anonymous.BEZPNRneu':
        /// Bundessparte, für die der Standort eingetragen ist (9stell. Firmenbucherweiterung ab 01.10.2009).
        /// </pre>
        /// </summary>
        /// <returns><tt>true</tt> if field set; false otherwise</returns>
        public bool isSetBEZPNRneu() {
            return _whichField == Choice.bEZPNRneu;
        }

        /// <summary>
        /// <pre>
        /// Element 'anonymous.BEZPNRneu':
        /// Bundessparte, für die der Standort eingetragen ist (9stell. Firmenbucherweiterung ab 01.10.2009).
        /// </pre>
        /// </summary>
        /// <param name="value"> Value to set</param>
        public void setBEZPNRneu(
                System.String value) {
            this.bEZPNRneu = value;
            this._whichField = Choice.bEZPNRneu;

        }

        /// <summary>
        /// <pre>
        /// Element 'anonymous.BEZPNRneu':
        /// Bundessparte, für die der Standort eingetragen ist (9stell. Firmenbucherweiterung ab 01.10.2009).
        /// </pre>
        /// </summary>
        public void setBEZPNRneu() {
            // Like the BEZPNR overload, this one only resets the choice to None. It keeps the
            // stored BEZPNRneu text, which the getter will then refuse to return.
            this._whichField = Choice.None;
        }


        /// <summary>
        /// <pre>
        /// Element 'anonymous.BEZPNRneu':
        /// Bundessparte, für die der Standort eingetragen ist (9stell. Firmenbucherweiterung ab 01.10.2009).
        /// </pre>
        /// </summary>
        public System.String BEZPNRneu {
            get {
                if (_whichField != Choice.bEZPNRneu) {
                    throw new XBException("field bEZPNRneu not set");               
				}
                return bEZPNRneu;
            }
            // As with BEZPNR, a null value still selects BEZPNRneu and is passed to
            // FBZifferGenau3.encode when encoding.
            set {this.bEZPNRneu = value;
                 this._whichField = Choice.bEZPNRneu;
                }
        }
        
        /// <summary>
        /// Get the choice made by this choice group
        /// </summary>
        /// <returns>a value identifying which field in this member is set</returns>
        public Choice getWhichField() {
            return this._whichField;
        }

        /// <summary>
        /// Method to handle decoding of this choice group. This method will be provided by xbuilder as a result of
        /// processing the schema and should not be over-ridden.
        /// </summary>
        /// <param name="reader">XML stream reader</param>
        /// <param name="xbContext">transient data environment for encoding</param>
        public virtual void decode(XmlTextReader reader, XBContext xbContext) {
            try {
                string eltLocalName = null;
                string eltNS = null;
                eltLocalName = reader.LocalName;
                eltNS = reader.NamespaceURI;
                // Only the first matching alternative is read. A second BEZPNR or BEZPNRneu after
                // it is left on the reader for the enclosing decoder to accept or reject.
                if (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], eltNS, eltLocalName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
            
                    // Reading this choice group never checks elementEmpty, which is declared but
                    // never set here. The caller must have the reader positioned on a BEZPNR or
                    // BEZPNRneu start tag, and ReadString consumes that element's text.
                    System.String bEZPNR_0 = reader.ReadString();
                    // BEZPNR goes through FB__A and BEZPNRneu through FBZifferGenau3, so the two
                    // alternatives are checked or converted by different simple types. Encode
                    // applies the same pair.
                    bEZPNR_0 = FB__A.decode(bEZPNR_0, xbContext);
                    this.bEZPNR = bEZPNR_0;
                    this._whichField = Choice.bEZPNR;

                     // The return value is dropped, so this decode gives no signal of whether
                     // content follows. The caller has to read the reader's position itself to go
                     // on with the next sibling.
                     XMLStreamHelper.moveToContentElement(reader);
                    
                } else if (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], eltNS, eltLocalName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
            
                    System.String bEZPNRneu_0 = reader.ReadString();
                    bEZPNRneu_0 = FBZifferGenau3.decode(bEZPNRneu_0, xbContext);
                    this.bEZPNRneu = bEZPNRneu_0;
                    this._whichField = Choice.bEZPNRneu;

                     XMLStreamHelper.moveToContentElement(reader);
                    
                } else {
                    // No match on either name is an error here, so an absent choice is not treated
                    // as empty. A caller that allows the choice to be missing should test
                    // acceptsElem first.
                    throw new XBException("Unexpected element: " + XBQualifiedName.toString(eltNS, eltLocalName));
                }
            } catch (XmlException xmle) {
                throw new XBException(xmle.ToString(), xmle);
            }
        }

        /// <summary>
        /// Method to handle encoding of this object/choice group. This method will be provided by xbuilder as a result of
        /// processing the schema and should not be over-ridden.
        /// </summary>
        /// <param name="encoder">XML encoder</param>
        /// <param name="xbContext">transient data environment for encoding</param>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
            // Encoding needs exactly one chosen field. A new instance, or one reset through a
            // no-argument setter, has _whichField None and fails here before any tag is written.
            if (this._whichField == Choice.None) {
                throw new XBException("no field set in choice group");
            }
            // Only the field named by _whichField is written. A value left in the other field
            // after switching the choice is kept in memory but never encoded.
            switch (this._whichField) {
                case Choice.bEZPNR: {
                    
                    encoder.encodeStartElement("BEZPNR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        
                    System.String value_0 = this.bEZPNR;
                    value_0 = FB__A.encode(value_0, xbContext);
                    encoder.encodeChars(value_0);
                    encoder.encodeEndElement();
                }
                break;
                case Choice.bEZPNRneu: {
                    
                    encoder.encodeStartElement("BEZPNRneu", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        
                    System.String value_1 = this.bEZPNRneu;
                    value_1 = FBZifferGenau3.encode(value_1, xbContext);
                    encoder.encodeChars(value_1);
                    encoder.encodeEndElement();
                }
                break;
                // This branch only matters if Choice gains a member without a case. The None check
                // above already handles the unset state.
                default:
                    throw new XBException("no field set for choice group");
            }
        }
        
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_KK_Typ_3");
        /// <summary>
        /// The order of entries is load-bearing, because acceptsElem and decode address them by
        /// index.
        /// </summary>
        protected static object[] particleInfo = new object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "BEZPNR"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "BEZPNRneu")};
        /// <summary>Default public constructor</summary>
        public FU_DKZ10_KK_Typ_3() {
            
        }
    }
}
