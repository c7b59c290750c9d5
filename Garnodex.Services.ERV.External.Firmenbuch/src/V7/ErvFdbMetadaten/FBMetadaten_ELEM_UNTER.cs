/*
 * Generated from:
 * <xsd:complexType xmlns:ErvFdbMetadaten="ns://erv.justiz.gv.at/Fdb/V1_7" name="FBMetadaten_ELEM_UNTER">
 *   <xsd:sequence>
 *     <xsd:element name="Pers_Kenn" type="ErvFdbMetadaten:PersKenn_Typ" maxOccurs="1" minOccurs="0"/>
 *     <xsd:element name="Geb_Dat" type="ErvFdbMetadaten:BusDatum_Typ" maxOccurs="1" minOccurs="1"/>
 *     <xsd:element name="Titel" maxOccurs="1" minOccurs="0">
 *       <xsd:simpleType>
 *         <xsd:restriction base="ErvFdbMetadaten:FBString">
 *           <xsd:maxLength value="20"/>
 *           <xsd:minLength value="1"/>
 *         </xsd:restriction>
 *       </xsd:simpleType>
 *     </xsd:element>
 *     <xsd:element name="V_Name" type="ErvFdbMetadaten:Alphanumerisch_38_Typ" maxOccurs="1" minOccurs="0"/>
 *     <xsd:element name="Z_Name" type="ErvFdbMetadaten:Alphanumerisch_38_Typ" maxOccurs="1" minOccurs="1"/>
 *     <xsd:element name="Dat_Unt" type="ErvFdbMetadaten:BusDatum_Typ" maxOccurs="1" minOccurs="1"/>
 *     <xsd:element name="Register" maxOccurs="1" minOccurs="0">
 *       <xsd:simpleType>
 *         <xsd:restriction base="xsd:string">
 *           <xsd:maxLength value="1"/>
 *         </xsd:restriction>
 *       </xsd:simpleType>
 *     </xsd:element>
 *     <xsd:element name="Registernummer" maxOccurs="1" minOccurs="0">
 *       <xsd:simpleType>
 *         <xsd:restriction base="ErvFdbMetadaten:FBString">
 *           <xsd:maxLength value="20"/>
 *           <xsd:minLength value="1"/>
 *         </xsd:restriction>
 *       </xsd:simpleType>
 *     </xsd:element>
 *     <xsd:element name="F_Name_Komp" type="ErvFdbMetadaten:FBMetadaten_ELEM_UNTER_F_Name_Komp" maxOccurs="1" minOccurs="0"/>
 *   </xsd:sequence>
 * </xsd:complexType>
 *
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbMetadaten
{
    /// <remarks>
    /// From the schema file
    /// <code>
    /// <xsd:complexType name="FBMetadaten_ELEM_UNTER">
    ///   <xsd:sequence>
    ///     <xsd:element name="Pers_Kenn" type="ErvFdbMetadaten:PersKenn_Typ" minOccurs="0" maxOccurs="1"/>
    ///     <xsd:element name="Geb_Dat" type="ErvFdbMetadaten:BusDatum_Typ" minOccurs="1" maxOccurs="1"/>
    ///     <xsd:element name="Titel" minOccurs="0" maxOccurs="1">
    ///       <xsd:simpleType>
    ///         <xsd:restriction base="ErvFdbMetadaten:FBString">
    ///           <xsd:maxLength value="20"/>
    ///           <xsd:minLength value="1"/>
    ///         </xsd:restriction>
    ///       </xsd:simpleType>
    ///     </xsd:element>
    ///     <xsd:element name="V_Name" type="ErvFdbMetadaten:Alphanumerisch_38_Typ" minOccurs="0" maxOccurs="1"/>
    ///     <xsd:element name="Z_Name" type="ErvFdbMetadaten:Alphanumerisch_38_Typ" minOccurs="1" maxOccurs="1"/>
    ///     <xsd:element name="Dat_Unt" type="ErvFdbMetadaten:BusDatum_Typ" minOccurs="1" maxOccurs="1"/>
    ///     <xsd:element name="Register" minOccurs="0" maxOccurs="1">
    ///       <xsd:simpleType>
    ///         <xsd:restriction base="xsd:string">
    ///           <xsd:maxLength value="1"/>
    ///         </xsd:restriction>
    ///       </xsd:simpleType>
    ///     </xsd:element>
    ///     <xsd:element name="Registernummer" minOccurs="0" maxOccurs="1">
    ///       <xsd:simpleType>
    ///         <xsd:restriction base="ErvFdbMetadaten:FBString">
    ///           <xsd:maxLength value="20"/>
    ///           <xsd:minLength value="1"/>
    ///         </xsd:restriction>
    ///       </xsd:simpleType>
    ///     </xsd:element>
    ///     <xsd:element name="F_Name_Komp" type="ErvFdbMetadaten:FBMetadaten_ELEM_UNTER_F_Name_Komp" minOccurs="0" maxOccurs="1"/>
    ///   </xsd:sequence>
    /// </xsd:complexType>
    /// </code>
    /// 
    /// @generated
    /// </remarks>
    public class FBMetadaten_ELEM_UNTER : XBComplexType {
        // XSD_TYPE
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "FBMetadaten_ELEM_UNTER");

        // particleInfo
        protected static Object[] particleInfo = {
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Pers_Kenn"),
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Geb_Dat"),
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Titel"),
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "V_Name"),
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Z_Name"),
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Dat_Unt"),
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Register"),
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Registernummer"),
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "F_Name_Komp")
        };

        //   flag indicating whether element is empty
        protected bool elementEmpty;

        // pers_Kenn
        protected string pers_Kenn;
        protected bool _set_pers_Kenn;
        private static XBPatternValidator pers_Kenn_patval;

        // geb_Dat
        protected string geb_Dat;

        // titel
        protected string titel;
        protected bool _set_titel;
        private static XBPatternValidator titel_patval;

        // v_Name
        protected string v_Name;
        protected bool _set_v_Name;

        // z_Name
        protected string z_Name;

        // dat_Unt
        protected string dat_Unt;

        // register_
        protected string register_;
        protected bool _set_register_;

        // registernummer
        protected string registernummer;
        protected bool _set_registernummer;
        private static XBPatternValidator registernummer_patval;

        // f_Name_Komp
        protected FBMetadaten_ELEM_UNTER_F_Name_Komp f_Name_Komp;

        public string getPers_Kenn () { 
            if (!_set_pers_Kenn) {
                throw new XBException ("field pers_Kenn not set");
            }
            return (pers_Kenn); 
        }
    
        public Boolean isSetPers_Kenn () { 
            return (_set_pers_Kenn); 
        }

        public void setPers_Kenn (string value) { 
            pers_Kenn = value; 
            _set_pers_Kenn = true;
        }

        public void setPers_Kenn () { 
            _set_pers_Kenn = false;
        }

        public string Pers_Kenn {
            get { 
                if (!_set_pers_Kenn) {
                    throw new XBException ("field pers_Kenn not set");
                }
                return pers_Kenn; 
            }
            set { 
                pers_Kenn = value; 
                _set_pers_Kenn = true;
            }
        }

        public string getGeb_Dat () { 
            return (geb_Dat); 
        }
    
        public void setGeb_Dat (string value) { 
            geb_Dat = value; 
        }

        public string Geb_Dat {
            get { 
                return geb_Dat; 
            }
            set { 
                geb_Dat = value; 
            }
        }

        public string getTitel () { 
            if (!_set_titel) {
                throw new XBException ("field titel not set");
            }
            return (titel); 
        }
    
        public Boolean isSetTitel () { 
            return (_set_titel); 
        }

        public void setTitel (string value) { 
            titel = value; 
            _set_titel = true;
        }

        public void setTitel () { 
            _set_titel = false;
        }

        public string Titel {
            get { 
                if (!_set_titel) {
                    throw new XBException ("field titel not set");
                }
                return titel; 
            }
            set { 
                titel = value; 
                _set_titel = true;
            }
        }

        public string getV_Name () { 
            if (!_set_v_Name) {
                throw new XBException ("field v_Name not set");
            }
            return (v_Name); 
        }
    
        public Boolean isSetV_Name () { 
            return (_set_v_Name); 
        }

        public void setV_Name (string value) { 
            v_Name = value; 
            _set_v_Name = true;
        }

        public void setV_Name () { 
            _set_v_Name = false;
        }

        public string V_Name {
            get { 
                if (!_set_v_Name) {
                    throw new XBException ("field v_Name not set");
                }
                return v_Name; 
            }
            set { 
                v_Name = value; 
                _set_v_Name = true;
            }
        }

        public string getZ_Name () { 
            return (z_Name); 
        }
    
        public void setZ_Name (string value) { 
            z_Name = value; 
        }

        public string Z_Name {
            get { 
                return z_Name; 
            }
            set { 
                z_Name = value; 
            }
        }

        public string getDat_Unt () { 
            return (dat_Unt); 
        }
    
        public void setDat_Unt (string value) { 
            dat_Unt = value; 
        }

        public string Dat_Unt {
            get { 
                return dat_Unt; 
            }
            set { 
                dat_Unt = value; 
            }
        }

        public string getRegister_ () { 
            if (!_set_register_) {
                throw new XBException ("field register_ not set");
            }
            return (register_); 
        }
    
        public Boolean isSetRegister_ () { 
            return (_set_register_); 
        }

        public void setRegister_ (string value) { 
            register_ = value; 
            _set_register_ = true;
        }

        public void setRegister_ () { 
            _set_register_ = false;
        }

        public string Register_ {
            get { 
                if (!_set_register_) {
                    throw new XBException ("field register_ not set");
                }
                return register_; 
            }
            set { 
                register_ = value; 
                _set_register_ = true;
            }
        }

        public string getRegisternummer () { 
            if (!_set_registernummer) {
                throw new XBException ("field registernummer not set");
            }
            return (registernummer); 
        }
    
        public Boolean isSetRegisternummer () { 
            return (_set_registernummer); 
        }

        public void setRegisternummer (string value) { 
            registernummer = value; 
            _set_registernummer = true;
        }

        public void setRegisternummer () { 
            _set_registernummer = false;
        }

        public string Registernummer {
            get { 
                if (!_set_registernummer) {
                    throw new XBException ("field registernummer not set");
                }
                return registernummer; 
            }
            set { 
                registernummer = value; 
                _set_registernummer = true;
            }
        }

        public FBMetadaten_ELEM_UNTER_F_Name_Komp getF_Name_Komp () { 
            if (f_Name_Komp == null) {
                throw new XBException ("field f_Name_Komp not set");
            }
            return (f_Name_Komp); 
        }
    
        public Boolean isSetF_Name_Komp () { 
            return (f_Name_Komp != null); 
        }

        public void setF_Name_Komp (FBMetadaten_ELEM_UNTER_F_Name_Komp value) { 
            f_Name_Komp = value; 
        }

        public FBMetadaten_ELEM_UNTER_F_Name_Komp F_Name_Komp {
            get { 
                if (f_Name_Komp == null) {
                    throw new XBException ("field f_Name_Komp not set");
                }
                return f_Name_Komp; 
            }
            set { 
                f_Name_Komp = value; 
            }
        }

        static FBMetadaten_ELEM_UNTER() {
        
            pers_Kenn_patval = new XBPatternValidator();
            pers_Kenn_patval.addPattern("[A-Z]{1,3}");
            titel_patval = new XBPatternValidator();
            titel_patval.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*");
            registernummer_patval = new XBPatternValidator();
            registernummer_patval.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*");
        }

        /// <summary>
        /// Can be overridden by subclass to validate any deferred attributes after the whole type has been decoded.
        /// @generated
        /// </summary>
        protected virtual void validateAttrs(Boolean[] _attrPresenceFlags) {
        }

        /// <summary>
        /// Can be overridden by subclasses to decode attributes defined in the XML schema.
        /// @generated
        /// </summary>
        protected virtual Boolean decodeAttr(String name, String ns, String prefix, String text,
                                          Boolean[] _attrPresenceFlags, XBContext xbContext) {
            return (false);
        }

        /// <summary>
        /// Can be overridden by subclasses to encode attributes defined in the XML schema.
        /// @generated
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        }

        /// <summary>
        /// Can be overridden by subclasses to decode content defined by the XML schema.
        /// @generated
        /// </summary>
        protected virtual Boolean decodeContent(XmlTextReader reader, XBContext xbContext, Boolean decodeAllContent) {

         try {
            Boolean inFound;
            if (elementEmpty) {
            
                inFound = (false);
            }
            else {
                inFound = XMLStreamHelper.moveToContentElement(reader);
            }
            if (inFound) {
                String elemLocalName = null;
                String elemNS = null;
                elemLocalName = reader.LocalName;
                elemNS = reader.NamespaceURI;

            
                // select Pers_Kenn
                if (inFound && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNS, elemLocalName)) {
                    string pers_Kenn_tmp;

                    xbContext.decodeSchemaLocationAttrs(reader);
                    pers_Kenn_tmp = reader.ReadString();
                    pers_Kenn_patval.validate(pers_Kenn_tmp);
                    pers_Kenn = pers_Kenn_tmp;
                    _set_pers_Kenn = true;
                    inFound = XMLStreamHelper.moveToContentElement(reader);
                    if (inFound) {
                        elemLocalName = reader.LocalName;
                        elemNS = reader.NamespaceURI;
                    }
                }

            
                // select Geb_Dat
                if (inFound && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1],
                            elemNS, elemLocalName)) {
                    string geb_Dat_tmp;

                    xbContext.decodeSchemaLocationAttrs(reader);
                    geb_Dat_tmp = reader.ReadString();
                    geb_Dat_tmp = XBSimpleType.whitespaceCollapse(geb_Dat_tmp);
                    geb_Dat = geb_Dat_tmp;
                    inFound = XMLStreamHelper.moveToContentElement(reader);
                    if (inFound) {
                        elemLocalName = reader.LocalName;
                        elemNS = reader.NamespaceURI;
                    }
                }
                else if (inFound) {
                    throw new XBUnexpectedElementException(elemNS, elemLocalName);
                } else {
                    throw new XBOccurrencesException(0, "geb_Dat");
                }

            

                // select Titel
                if (inFound && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], elemNS, elemLocalName)) {
                    string titel_tmp;

                    xbContext.decodeSchemaLocationAttrs(reader);
                    titel_tmp = reader.ReadString();
                    titel_patval.validate(titel_tmp);
                    titel = titel_tmp;
                    if (titel.Length < 1 || titel.Length > 20) throw new XBLengthVioException(titel.Length);
                    _set_titel = true;
                    inFound = XMLStreamHelper.moveToContentElement(reader);
                    if (inFound) {
                        elemLocalName = reader.LocalName;
                        elemNS = reader.NamespaceURI;
                    }
                }

            
                // select V_Name
                if (inFound && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], elemNS, elemLocalName)) {
                    string v_Name_tmp;

                    xbContext.decodeSchemaLocationAttrs(reader);
                    v_Name_tmp = reader.ReadString();
                    v_Name = Alphanumerisch38.decode(v_Name_tmp, xbContext);
                    _set_v_Name = true;
                    inFound = XMLStreamHelper.moveToContentElement(reader);
                    if (inFound) {
                        elemLocalName = reader.LocalName;
                        elemNS = reader.NamespaceURI;
                    }
                }

            
                // select Z_Name
                if (inFound && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], elemNS, elemLocalName)) {
                    string z_Name_tmp;

                    xbContext.decodeSchemaLocationAttrs(reader);
                    z_Name_tmp = reader.ReadString();
                    z_Name = Alphanumerisch38.decode(z_Name_tmp, xbContext);
                    inFound = XMLStreamHelper.moveToContentElement(reader);
                    if (inFound) {
                        elemLocalName = reader.LocalName;
                        elemNS = reader.NamespaceURI;
                    }
                }
                else if (inFound) {
                    throw new XBUnexpectedElementException(elemNS, elemLocalName);
                } else {
                    throw new XBOccurrencesException(0, "z_Name");
                }

            
                // select Dat_Unt
                if (inFound && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], elemNS, elemLocalName)) {
                    string dat_Unt_tmp;

                    xbContext.decodeSchemaLocationAttrs(reader);
                    dat_Unt_tmp = reader.ReadString();
                    dat_Unt_tmp = XBSimpleType.whitespaceCollapse(dat_Unt_tmp);
                    dat_Unt = dat_Unt_tmp;
                    inFound = XMLStreamHelper.moveToContentElement(reader);
                    if (inFound) {
                        elemLocalName = reader.LocalName;
                        elemNS = reader.NamespaceURI;
                    }
                }
                else if (inFound) {
                    throw new XBUnexpectedElementException(elemNS, elemLocalName);
                } else {
                    throw new XBOccurrencesException(0, "dat_Unt");
                }

            

                // select Register
                if (inFound && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], elemNS, elemLocalName)) {
                    string register__tmp;

                    xbContext.decodeSchemaLocationAttrs(reader);
                    register__tmp = reader.ReadString();
                    register_ = register__tmp;
                    if (register_.Length > 1) throw new XBLengthVioException(register_.Length);
                    _set_register_ = true;
                    inFound = XMLStreamHelper.moveToContentElement(reader);
                    if (inFound) {
                        elemLocalName = reader.LocalName;
                        elemNS = reader.NamespaceURI;
                    }
                }

            
                // select Registernummer
                if (inFound && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7], elemNS, elemLocalName)) {
                    string registernummer_tmp;

                    xbContext.decodeSchemaLocationAttrs(reader);
                    registernummer_tmp = reader.ReadString();
                    registernummer_patval.validate(registernummer_tmp);
                    registernummer = registernummer_tmp;
                    if (registernummer.Length < 1 || registernummer.Length > 20) throw new XBLengthVioException(registernummer.Length);
                    _set_registernummer = true;
                    inFound = XMLStreamHelper.moveToContentElement(reader);
                    if (inFound) {
                        elemLocalName = reader.LocalName;
                        elemNS = reader.NamespaceURI;
                    }
                }

            
                // select F_Name_Komp
                if (inFound && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[8],
                            elemNS, elemLocalName)) {
                    f_Name_Komp =
                        new FBMetadaten_ELEM_UNTER_F_Name_Komp();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    f_Name_Komp.decode(reader, xbContext, /*isNilled*/false, /*hasDefault*/false);
                    inFound = XMLStreamHelper.moveToContentElement(reader);
                }

            
           if (decodeAllContent & inFound) {           
              throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
          }
            }
            else {
                // no elements found - element must be empty
                throw new XBOccurrencesException(0);
            }
            return (inFound);
        } catch (XmlException me) {
                throw new XBException(me.ToString(), me);
            }
        }

        /// <summary>
        /// Can be overridden by subclasses to encode content defined by the XML schema.
        /// @generated
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
         String encPrimVal;


            // element Pers_Kenn
            if (_set_pers_Kenn) {
                encoder.encodeStartElement("Pers_Kenn", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
                String pers_Kenn_tmp = pers_Kenn;
                pers_Kenn_patval.validate(pers_Kenn_tmp);
                encoder.encodeChars(pers_Kenn_tmp);
                encoder.encodeEndElement();
            }
 
            // element Geb_Dat
            encoder.encodeStartElement("Geb_Dat", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
            encPrimVal = geb_Dat;
            encoder.encodeChars(encPrimVal);
            encoder.encodeEndElement();
 
            // element Titel
            if (_set_titel) {
                encoder.encodeStartElement("Titel", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
                if (titel.Length < 1 || titel.Length > 20) throw new XBLengthVioException(titel.Length);
                encPrimVal = titel;
                titel_patval.validate(encPrimVal);
                encoder.encodeChars(encPrimVal);
                encoder.encodeEndElement();
            }
 
            // element V_Name
            if (_set_v_Name) {
                encoder.encodeStartElement("V_Name", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
                encPrimVal = Alphanumerisch38.encode(v_Name, xbContext);
                encoder.encodeChars(encPrimVal);
                encoder.encodeEndElement();
            }
 
            // element Z_Name
            encoder.encodeStartElement("Z_Name", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
            encPrimVal = Alphanumerisch38.encode(z_Name, xbContext);
            encoder.encodeChars(encPrimVal);
            encoder.encodeEndElement();
 
            // element Dat_Unt
            encoder.encodeStartElement("Dat_Unt", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
            encPrimVal = dat_Unt;
            encoder.encodeChars(encPrimVal);
            encoder.encodeEndElement();
 
            // element Register
            if (_set_register_) {
                encoder.encodeStartElement("Register", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
                if (register_.Length > 1) throw new XBLengthVioException(register_.Length);
                encPrimVal = register_;
                encoder.encodeChars(encPrimVal);
                encoder.encodeEndElement();
            }
 
            // element Registernummer
            if (_set_registernummer) {
                encoder.encodeStartElement("Registernummer", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
                if (registernummer.Length < 1 || registernummer.Length > 20) throw new XBLengthVioException(registernummer.Length);
                encPrimVal = registernummer;
                registernummer_patval.validate(encPrimVal);
                encoder.encodeChars(encPrimVal);
                encoder.encodeEndElement();
            }
 
            // element F_Name_Komp
            if (f_Name_Komp != null) {
                encoder.encodeStartElement("F_Name_Komp", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
                f_Name_Komp.encode(encoder, xbContext, null, /*ignoreContent*/false);
                encoder.encodeEndElement();
            }
        }

        /// <summary>
        /// Decodes an XML stream into the fields of complex type 'FBMetadaten_ELEM_UNTER'.
        /// </summary>
        /// <param name="reader">    the XMLStreamReader to read from</param>
        /// <param name="xbContext"> the decoding context object</param>
        /// <param name="isNilled">  true if the element was defined as nillable in the schema and its xsi:nil attribute is set to true</param>
        /// <param name="hasDefault">true if and only if the element has a default value</param>
        /// <remarks>
        /// @generated
        /// </remarks>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault) {
                base.decodeNamespaces(reader);
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (Boolean moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute()) {
                String text = reader.Value;
                String ns = reader.NamespaceURI;
                String name = reader.LocalName;
                String prefix = reader.Prefix;
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && 
                      ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) { // ^not xsi:type nor xsi:nil or namespace declaration^
                   decodeAttr(name, ns, prefix, text, null, xbContext);
                }
            }
            validateAttrs(null);

            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else {
                decodeContent(reader, xbContext, /*decodeAllContent*/true);
            }
        }

        /// <summary>
        /// Encodes the fields of complex type 'FBMetadaten_ELEM_UNTER' into an XML stream.
        /// </summary>
        /// <param name="encoder">       the XMLEncoder to write to</param>
        /// <param name="xbContext">     the encoding context object</param>
        /// <param name="elemDeclType">  the element declaration's type</param>
        /// <param name="ignoreContent"> whether the element might be nillable and is nil (so must write xsi:nil=true, not the element's content)</param>
        /// <remarks>
        /// @generated
        /// </remarks>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType,
                                 Boolean ignoreContent) {
            base.encodeNamespaces(encoder);
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            } else {
                encodeContent(encoder, xbContext);
            }
        }
    }
}
