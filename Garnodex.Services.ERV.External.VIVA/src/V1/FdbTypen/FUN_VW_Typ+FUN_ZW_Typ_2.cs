using System;
using System.Collections.Generic;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{

    /// <summary>
    /// Choice group holding either function data or a deletion mark; _whichField records which one
    /// is present.
    /// </summary>
    public class FUN_VW_Typ_2
    {

        public enum Choice
        {
            None,
            fUN_FUNKTIONSDATEN,
            fUN_LOESCHUNG,

        }

        protected Choice _whichField;

        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_VW_Typ_2");

        protected static object[] particleInfo = {new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_LOESCHUNG")};

        /// <summary>
        /// Not read within this type.
        /// </summary>
        protected bool elementEmpty = false;

        protected FU_DKZ10_VW_Typ fUN_FUNKTIONSDATEN;

        protected string fUN_LOESCHUNG;

        /// <summary>
        /// Tests whether element name matches one of the element names
        /// defined in this choice group.
        /// </summary>
        /// 
        /// <param name="elemNs">
        /// The namespace of the element to test.
        /// </param>
        /// 
        /// <param name="elemLocalName">
        /// The local name of the element to test.
        /// </param>
        /// 
        public static bool acceptsElem(string elemNs, string elemLocalName)
        {
            // Order of particleInfo matters: index 0 is FUN_FUNKTIONSDATEN and index 1 is
            // FUN_LOESCHUNG, as used by decode.
            if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[0], elemNs, elemLocalName))
            {
                return true;
            }
            if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[1], elemNs, elemLocalName))
            {
                return true;
            }
            return false;
        }

        public FU_DKZ10_VW_Typ getFUN_FUNKTIONSDATEN()
        {
            // Reading the data when the deletion mark, or nothing, is set throws rather than
            // returning a stale value.
            if (_whichField != Choice.fUN_FUNKTIONSDATEN)
            {
                throw new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");
            }
            return fUN_FUNKTIONSDATEN;
        }

        public bool isSetFUN_FUNKTIONSDATEN()
        {
            return _whichField == Choice.fUN_FUNKTIONSDATEN;
        }

        /// <summary>
        /// Setting one alternative switches _whichField but leaves the other field's stored value
        /// in place; only the getters hide it.
        /// </summary>
        public void setFUN_FUNKTIONSDATEN(FU_DKZ10_VW_Typ value)
        {
            fUN_FUNKTIONSDATEN = value;
            _whichField = Choice.fUN_FUNKTIONSDATEN;
        }

        public FU_DKZ10_VW_Typ FUN_FUNKTIONSDATEN
        {
            set
            {
                fUN_FUNKTIONSDATEN = value;
                _whichField = Choice.fUN_FUNKTIONSDATEN;
            }
            get
            {
                if (_whichField != Choice.fUN_FUNKTIONSDATEN)
                {
                    throw new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");
                }
                return fUN_FUNKTIONSDATEN;
            }
        }

        /// <summary>
        /// Return the string value of the FUN_LOESCHUNG field.
        /// </summary>
        /// 
        /// <returns>
        /// The string value of the FUN_LOESCHUNG field.
        /// </returns>
        ///      
        public string getFUN_LOESCHUNG()
        {
            if (_whichField != Choice.fUN_LOESCHUNG)
            {
                throw new com.objsys.xbinder.runtime.XBException("field fUN_LOESCHUNG not set");
            }
            return fUN_LOESCHUNG;
        }

        /// <summary>
        /// Tests whether field FUN_LOESCHUNG has been set.
        /// </summary>
        /// 
        /// <returns>
        /// True if the field is set.
        /// </returns>
        ///      
        public bool isSetFUN_LOESCHUNG()
        {
            return _whichField == Choice.fUN_LOESCHUNG;
        }

        /// <summary>
        /// Sets the field FUN_LOESCHUNG to the specified string value.
        /// </summary>
        /// 
        /// <param name="value">
        /// The string value to set.
        /// </param>
        /// 
        public void setFUN_LOESCHUNG(string value)
        {
            fUN_LOESCHUNG = value;
            _whichField = Choice.fUN_LOESCHUNG;
        }

        /// <summary>
        /// Sets the field FUN_LOESCHUNG to the default value.
        /// </summary>
        ///      
        public void setFUN_LOESCHUNG()
        {
            // This overload does not store a value; it clears the choice to None, so encode then
            // writes nothing for the group.
            _whichField = Choice.None;
        }

        /// <summary>
        /// Property representing the string value of the FUN_LOESCHUNG field.
        /// </summary>
        /// 
        /// <value>
        /// A System.String property.
        /// </value>
        ///      
        public string FUN_LOESCHUNG
        {
            set
            {
                fUN_LOESCHUNG = value;
                _whichField = Choice.fUN_LOESCHUNG;
            }
            get
            {
                if (_whichField != Choice.fUN_LOESCHUNG)
                {
                    throw new com.objsys.xbinder.runtime.XBException("field fUN_LOESCHUNG not set");
                }
                return fUN_LOESCHUNG;
            }
        }

        /// <summary>
        /// Return the field enum corresponding to the field that
        /// is present in this choice group.
        /// </summary>
        /// 
        /// <returns>
        /// The field enum corresponding to the present field.
        /// </returns>
        /// 		
        public Choice getWhichField()
        {
            return _whichField;
        }

        /// <summary>
        /// Expects the reader on the start of one of the two choice elements; any other element
        /// leaves the choice unchanged and the reader where it was.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            try
            {
                System.String localName = null;
                System.String nsURI = null;

                localName = reader.LocalName;
                nsURI = reader.NamespaceURI;
                if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[0], nsURI, localName))
                {
                    fUN_FUNKTIONSDATEN = new FU_DKZ10_VW_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
                    // _whichField is set only after the nested decode succeeds, so a failed decode
                    // leaves the previous choice in effect.
                    _whichField = Choice.fUN_FUNKTIONSDATEN;
                    com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                else if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[1], nsURI, localName))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    // ReadString consumes the text of FUN_LOESCHUNG; the value is then passed
                    // through DKZ99_Typ.decode before it is stored.
                    System.String text = reader.ReadString();
                    fUN_LOESCHUNG = DKZ99_Typ.decode(text, xbContext);
                    _whichField = Choice.fUN_LOESCHUNG;
                    com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
            }
            catch (System.Xml.XmlException exception)
            {
                // XmlException is wrapped so callers only need to handle XBException.
                throw new com.objsys.xbinder.runtime.XBException(exception.ToString(), exception);
            }
        }

        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            // With Choice.None nothing is written; the default branch is reached only by a value
            // outside the enum.
            if (_whichField != Choice.None)
            {
                switch (_whichField)
                {
                    default:
                        throw new com.objsys.xbinder.runtime.XBException("no field set for choice group");

                    case Choice.fUN_FUNKTIONSDATEN:
                        encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                        fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
                        encoder.encodeEndElement();

                        break;

                    case Choice.fUN_LOESCHUNG:
                        encoder.encodeStartElement("FUN_LOESCHUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);

                        // The stored string is passed through DKZ99_Typ.encode before being
                        // written as element text.
                        System.String charValue = DKZ99_Typ.encode(fUN_LOESCHUNG, xbContext);
                        encoder.encodeChars(charValue);
                        encoder.encodeEndElement();

                        break;
                }
            }
        }
    }



    /// <summary>
    /// A function entry in the order KEY (required), then an optional choice of function data or
    /// deletion mark, then zero or more RECHTSTATSACHE entries.
    /// </summary>
    public class FUN_VW_Typ : com.objsys.xbinder.runtime.XBComplexType
    {

        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_VW_Typ");

        protected static object[] particleInfo = {new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")};

        protected bool elementEmpty = false;

        /// <summary>
        /// Smart pointer to a data member of type KEY_FUN_Typ.
        /// </summary>
        ///         
        protected KEY_FUN_Typ kEY;

        /// <summary>
        /// Smart pointer to a data member of type FUN_VW_Typ_2.
        /// </summary>
        ///         
        protected FUN_VW_Typ_2 fUN_VW_Typ_2;

        /// <summary>
        /// Vector of smart pointers to data members of type RECHTSTATSACHE_Typ.
        /// </summary>
        ///          
        protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;
        /// <summary>
        /// Return a smart pointer to the KEY field value.
        /// </summary>
        ///
        /// <returns>
        /// The pointer.
        /// </returns>
        ///
        public KEY_FUN_Typ getKEY()
        {
            if (kEY == null)
            {
                throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
            }
            return kEY;
        }

        /// <summary>
        /// Tests whether field KEY has been set.
        /// </summary>
        ///
        /// <returns>
        /// True if the field is set.
        /// </returns>
        ///
        public bool isSetKEY()
        {
            return kEY != null;
        }

        /// <summary>
        /// Sets the field KEY to the specified value.
        /// </summary>
        ///
        /// <param name="value">
        /// A smart pointer to the value to set.
        /// </param>
        ///
        public void setKEY(KEY_FUN_Typ value)
        {
            kEY = value;
        }


        /// <summary>
        /// Property representing a smart pointer to the KEY field value.
        /// </summary>
        ///
        /// <value>
        /// KEY_FUN_Typ smart pointer property.
        /// </value>
        ///
        public KEY_FUN_Typ KEY
        {
            set
            {
                kEY = value;
            }
            get
            {
                if (kEY == null)
                {
                    throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
                }
                return kEY;
            }
        }

        /// <summary>
        /// Return a smart pointer to the FUN_VW_Typ_2 field value.
        /// </summary>
        ///
        /// <returns>
        /// The pointer.
        /// </returns>
        ///
        public FUN_VW_Typ_2 getFUN_VW_Typ_2()
        {
            if (fUN_VW_Typ_2 == null)
            {
                throw new com.objsys.xbinder.runtime.XBException("field fUN_VW_Typ_2 not set");
            }
            return fUN_VW_Typ_2;
        }

        /// <summary>
        /// Tests whether field FUN_VW_Typ_2 has been set.
        /// </summary>
        ///
        /// <returns>
        /// True if the field is set.
        /// </returns>
        ///
        public bool isSetFUN_VW_Typ_2()
        {
            return fUN_VW_Typ_2 != null;
        }

        /// <summary>
        /// Sets the field FUN_VW_Typ_2 to the specified value.
        /// </summary>
        ///
        /// <param name="value">
        /// A smart pointer to the value to set.
        /// </param>
        ///
        public void setFUN_VW_Typ_2(FUN_VW_Typ_2 value)
        {
            fUN_VW_Typ_2 = value;
        }

        /// <summary>
        /// Property representing a smart pointer to the FUN_VW_Typ_2 field value.
        /// </summary>
        ///
        /// <value>
        /// FUN_VW_Typ_2 smart pointer property.
        /// </value>
        ///
        public FUN_VW_Typ_2 FUN_VW_Typ_2
        {
            set
            {
                fUN_VW_Typ_2 = value;
            }
            get
            {
                if (fUN_VW_Typ_2 == null)
                {
                    throw new com.objsys.xbinder.runtime.XBException("field fUN_VW_Typ_2 not set");
                }
                return fUN_VW_Typ_2;
            }
        }

        /// <summary>
        /// Return a smart pointer to the RECHTSTATSACHE field value.
        /// </summary>
        ///
        /// <returns>
        /// The pointer.
        /// </returns>
        ///
        public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE()
        {
            // The getter creates an empty list on first use, so after calling it
            // isSetRECHTSTATSACHE() returns true.
            if (rECHTSTATSACHE == null)
            {
                rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
            }
            return rECHTSTATSACHE;
        }

        /// <summary>
        /// Tests whether field RECHTSTATSACHE has been set.
        /// </summary>
        ///
        /// <returns>
        /// True if the field is set.
        /// </returns>
        ///
        public bool isSetRECHTSTATSACHE()
        {
            return rECHTSTATSACHE != null;
        }


        /// <summary>
        /// Unsets field RECHTSTATSACHE meaning if a user called isSetRECHTSTATSACHE()
        /// after calling this method it will return false.
        /// </summary>
        ///
        public void unsetRECHTSTATSACHE()
        {
            rECHTSTATSACHE = null;
        }

        /// <summary>
        /// Property representing a smart pointer to the RECHTSTATSACHE array field value.
        /// </summary>
        ///
        /// <value>
        /// RECHTSTATSACHE_Typ smart pointer array.
        /// </value>
        ///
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

        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        protected virtual bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            return false;
        }

        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
        }

        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool success;

                // An element that was empty on open has no children, so no read is attempted and
                // the missing KEY is reported below.
                if (elementEmpty)
                {
                    success = false;
                }
                else
                {
                    success = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }

                int i;

                if (success)
                {
                    System.String localName = null;
                    System.String nsURI = null;

                    localName = reader.LocalName;
                    nsURI = reader.NamespaceURI;

                    // KEY must come first; any other first child is an unexpected element, and no
                    // child at all is an occurrence error for kEY.
                    if (success && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[0], nsURI, localName))
                    {
                        kEY = new KEY_FUN_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        kEY.decode(reader, xbContext, false, false);
                        success = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (success)
                        {
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (!(success))
                        {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "kEY");
                        }
                        else
                        {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nsURI, localName);
                        }
                    }

                    // The choice group is optional here: if the next element is neither
                    // FUN_FUNKTIONSDATEN nor FUN_LOESCHUNG, fUN_VW_Typ_2 stays null and decoding
                    // goes on to the RECHTSTATSACHE list.
                    if (success && FUN_VW_Typ_2.acceptsElem(nsURI, localName))
                    {
                        fUN_VW_Typ_2 = new FUN_VW_Typ_2();
                        fUN_VW_Typ_2.decode(reader, xbContext);
                        // After the choice group the reader already stands on the next content, so
                        // the code only checks for the end of content here instead of moving
                        // again.
                        success = !com.objsys.xbinder.runtime.XMLStreamHelper.isEndContent(reader);
                        if (success)
                        {
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }


                    i = 0;

                    // The list is always replaced by a fresh one on decode, so
                    // isSetRECHTSTATSACHE() is true after any successful decode, even with zero
                    // entries.
                    rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();


                    if (success)
                    {
                        while (true)
                        {
                            // RECHTSTATSACHE entries are read while names match; the first other
                            // element ends the loop and is left for the check below.
                            if (!(com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[1], nsURI, localName)))
                            {
                                break;
                            }
                            RECHTSTATSACHE_Typ woRECHTSTATSACHE = new RECHTSTATSACHE_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            woRECHTSTATSACHE.decode(reader, xbContext, false, false);
                            rECHTSTATSACHE.Add(woRECHTSTATSACHE);
                            i++;
                            success = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);

                            if (!success)
                            {
                                break;
                            }
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }

                    // With decodeAllContent set, any element left after the RECHTSTATSACHE entries
                    // is rejected rather than skipped.
                    if ((decodeAllContent) && (success))
                    {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else
                {
                    // Reached when the element is empty or has no child element, so KEY is
                    // missing.
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                }
                // The result is true when an unread element remains, which only happens when
                // decodeAllContent is false.
                return success;
            }
            catch (System.Xml.XmlException exception)
            {
                throw new com.objsys.xbinder.runtime.XBException(exception.ToString(), exception);
            }
        }

        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            // KEY is required on output; encoding stops with an exception before any element is
            // written if it is missing.
            if (kEY == null)
            {
                throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
            }

            encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            kEY.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();

            // The choice group is written only when present; its own encode writes nothing when
            // its Choice is None.
            if (fUN_VW_Typ_2 != null)
            {
                fUN_VW_Typ_2.encode(encoder, xbContext);
            }

            // A null list and an empty list both write no RECHTSTATSACHE elements, but only null
            // reports isSetRECHTSTATSACHE() as false.
            if (rECHTSTATSACHE != null)
            {
                System.Collections.IEnumerator it = rECHTSTATSACHE.GetEnumerator();
                while (it.MoveNext())
                {
                    RECHTSTATSACHE_Typ listMem = (RECHTSTATSACHE_Typ)it.Current;
                    encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    listMem.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }

        ///
        /// <summary>
        /// Decodes XML data into this complexType instance.
        /// </summary>
        ///
        /// <param name="reader">
        /// The XML reader to use for decoding data.
        /// </param>
        ///
        /// <param name="xbContext">
        /// The runtime context for decoding the data.
        /// </param>
        ///
        /// <param name="isNilled">
        /// Flag indicating element has xsi:nil="true"
        /// </param>
        ///
        /// <param name="hasDefault">
        /// Flag indicating element has default
        /// </param>
        ///

        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
        {
            base.decodeNamespaces(reader);

            // The empty flag must be read before the attribute loop moves the reader off the
            // element node.
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);


            bool loopFlag = reader.MoveToFirstAttribute();
            while (loopFlag)
            {
                System.String text = reader.Value;
                System.String nsURI = reader.NamespaceURI;
                System.String localName = reader.LocalName;
                System.String prefix = reader.Prefix;

                // Attributes in the XML Schema instance namespace and namespace declarations are
                // skipped; every other attribute goes to decodeAttr, which accepts none for this
                // type.
                if ((nsURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (nsURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
                {
                    decodeAttr(localName, nsURI, prefix, text, null, xbContext);
                }

                loopFlag = reader.MoveToNextAttribute();
            }

            validateAttrs(null);

            // A nilled element must be empty, so its content is never decoded and all fields keep
            // their previous values.
            if (isNilled)
            {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
                decodeContent(reader, xbContext, true);
            }
        }


        ///
        /// <summary>
        /// Encodes this complexType instance into XML data.
        /// </summary>
        ///
        /// <param name="encoder">
        /// The XML encoder to use for encoding data.
        /// </param>
        ///
        /// <param name="xbContext">
        /// The runtime context for encoding the data.
        /// </param>
        ///
        /// <param name="elemDeclType">
        /// The element declaration type for the element to encode.
        /// </param>
        ///
        /// <param name="ignoreContent">
        /// If set, ignores any content of this complexType instance and encodes
        /// xsi:nil="true" instead.
        /// </param>
        ///
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
        {
            base.encodeNamespaces(encoder);

            // xsi:type is written only when the declared element type differs from this type; a
            // null elemDeclType writes none.
            if ((elemDeclType != null) && !(XSD_TYPE.equals(elemDeclType)))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }

            encodeAttrs(encoder, xbContext);
            // With ignoreContent set, xsi:nil is written instead of content, so no KEY check is
            // done.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                encodeContent(encoder, xbContext);
            }
        }
    }



    /// <summary>
    /// Same choice group as FUN_VW_Typ_2, but the function data uses FU_DKZ10_ZW_Typ.
    /// </summary>
    public class FUN_ZW_Typ_2
    {
        public enum Choice
        {
            None,
            fUN_FUNKTIONSDATEN,
            fUN_LOESCHUNG,

        }

        protected Choice _whichField;

        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_ZW_Typ_2");

        protected static object[] particleInfo = {new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_LOESCHUNG")};

        protected bool elementEmpty = false;

        protected FU_DKZ10_ZW_Typ fUN_FUNKTIONSDATEN;

        protected string fUN_LOESCHUNG;

        /// <summary>
        /// Tests whether element name matches one of the element names
        /// defined in this choice group.
        /// </summary>
        /// 
        /// <param name="elemNs">
        /// The namespace of the element to test.
        /// </param>
        /// 
        /// <param name="elemLocalName">
        /// The local name of the element to test.
        /// </param>
        /// 
        public static bool acceptsElem(string elemNs, string elemLocalName)
        {
            if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[0], elemNs, elemLocalName))
            {
                return true;
            }
            if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[1], elemNs, elemLocalName))
            {
                return true;
            }
            return false;
        }

        public FU_DKZ10_ZW_Typ getFUN_FUNKTIONSDATEN()
        {
            if (_whichField != Choice.fUN_FUNKTIONSDATEN)
            {
                throw new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");
            }
            return fUN_FUNKTIONSDATEN;
        }

        public bool isSetFUN_FUNKTIONSDATEN()
        {
            return _whichField == Choice.fUN_FUNKTIONSDATEN;
        }

        public void setFUN_FUNKTIONSDATEN(FU_DKZ10_ZW_Typ value)
        {
            fUN_FUNKTIONSDATEN = value;
            _whichField = Choice.fUN_FUNKTIONSDATEN;
        }

        public FU_DKZ10_ZW_Typ FUN_FUNKTIONSDATEN
        {
            set
            {
                fUN_FUNKTIONSDATEN = value;
                _whichField = Choice.fUN_FUNKTIONSDATEN;
            }
            get
            {
                if (_whichField != Choice.fUN_FUNKTIONSDATEN)
                {
                    throw new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");
                }
                return fUN_FUNKTIONSDATEN;
            }
        }

        /// <summary>
        /// Return the string value of the FUN_LOESCHUNG field.
        /// </summary>
        /// 
        /// <returns>
        /// The string value of the FUN_LOESCHUNG field.
        /// </returns>
        ///      
        public string getFUN_LOESCHUNG()
        {
            if (_whichField != Choice.fUN_LOESCHUNG)
            {
                throw new com.objsys.xbinder.runtime.XBException("field fUN_LOESCHUNG not set");
            }
            return fUN_LOESCHUNG;
        }

        /// <summary>
        /// Tests whether field FUN_LOESCHUNG has been set.
        /// </summary>
        /// 
        /// <returns>
        /// True if the field is set.
        /// </returns>
        ///      
        public bool isSetFUN_LOESCHUNG()
        {
            return _whichField == Choice.fUN_LOESCHUNG;
        }

        /// <summary>
        /// Sets the field FUN_LOESCHUNG to the specified string value.
        /// </summary>
        /// 
        /// <param name="value">
        /// The string value to set.
        /// </param>
        /// 
        public void setFUN_LOESCHUNG(string value)
        {
            fUN_LOESCHUNG = value;
            _whichField = Choice.fUN_LOESCHUNG;
        }

        /// <summary>
        /// Sets the field FUN_LOESCHUNG to the default value.
        /// </summary>
        ///      
        public void setFUN_LOESCHUNG()
        {
            // Clears the choice to None rather than storing a value, so encode writes nothing for
            // the group.
            _whichField = Choice.None;
        }

        /// <summary>
        /// Property representing the string value of the FUN_LOESCHUNG field.
        /// </summary>
        /// 
        /// <value>
        /// A System.String property.
        /// </value>
        ///      
        public string FUN_LOESCHUNG
        {
            set
            {
                fUN_LOESCHUNG = value;
                _whichField = Choice.fUN_LOESCHUNG;
            }
            get
            {
                if (_whichField != Choice.fUN_LOESCHUNG)
                {
                    throw new com.objsys.xbinder.runtime.XBException("field fUN_LOESCHUNG not set");
                }
                return fUN_LOESCHUNG;
            }
        }

        /// <summary>
        /// Return the field enum corresponding to the field that
        /// is present in this choice group.
        /// </summary>
        /// 
        /// <returns>
        /// The field enum corresponding to the present field.
        /// </returns>
        /// 		
        public Choice getWhichField()
        {
            return _whichField;
        }

        /// <summary>
        /// Expects the reader on a choice element; any other element leaves the choice unchanged.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            try
            {
                System.String localName = null;
                System.String nsURI = null;

                localName = reader.LocalName;
                nsURI = reader.NamespaceURI;
                if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[0], nsURI, localName))
                {
                    fUN_FUNKTIONSDATEN = new FU_DKZ10_ZW_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
                    // _whichField is set only after the nested decode succeeds.
                    _whichField = Choice.fUN_FUNKTIONSDATEN;
                    com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                else if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[1], nsURI, localName))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    System.String text = reader.ReadString();
                    fUN_LOESCHUNG = DKZ99_Typ.decode(text, xbContext);
                    _whichField = Choice.fUN_LOESCHUNG;
                    com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
            }
            catch (System.Xml.XmlException exception)
            {
                throw new com.objsys.xbinder.runtime.XBException(exception.ToString(), exception);
            }
        }

        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            // With Choice.None nothing is written; the default branch only catches values outside
            // the enum.
            if (_whichField != Choice.None)
            {
                switch (_whichField)
                {
                    default:
                        throw new com.objsys.xbinder.runtime.XBException("no field set for choice group");

                    case Choice.fUN_FUNKTIONSDATEN:
                        encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                        fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
                        encoder.encodeEndElement();

                        break;

                    case Choice.fUN_LOESCHUNG:
                        encoder.encodeStartElement("FUN_LOESCHUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);

                        System.String charValue = DKZ99_Typ.encode(fUN_LOESCHUNG, xbContext);
                        encoder.encodeChars(charValue);
                        encoder.encodeEndElement();

                        break;
                }
            }
        }
    }
}
