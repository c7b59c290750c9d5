/*
 * Holds one element of type FU_DKZ11_A_Typ from the AuszugResponse schema and converts it to and
 * from XML through the xbinder runtime. Four values travel as attributes (VNR, AUFRECHT and the
 * two ..._DURCH_VNR strings). Three travel as child elements read in a fixed order: an optional
 * WHR, an optional EINBEZAHLT decimal, then any number of TEXT strings. Each scalar pairs a value
 * field with a _set flag; decodeAttr and decodeContent set the flags, getters refuse unset fields,
 * and encodeAttrs and encodeContent write only flagged fields. decode must see the start tag so it
 * can record elementEmpty before decodeContent reads the children.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2
{
    /// <summary>
    /// Each field has a group of accessors: getX throws when unset, isSetX reports the flag,
    /// setX(value) stores the value and sets the flag, and the parameterless setX clears only the
    /// flag, leaving the old value in the field.
    /// </summary>
    public class FU_DKZ11_A_Typ : XBComplexType
    {
        /// <summary>
        /// Qualified schema type name; encode compares it with the declared element type to decide
        /// whether an xsi:type attribute must be written.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE =
            new XBQualifiedName(
                "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse",
                "FU_DKZ11_A_Typ"  // name
            );


        /// <summary>
        /// Expected child element names, read by position in decodeContent: index 0 is WHR, 1 is
        /// EINBEZAHLT and 2 is TEXT, so reordering this array changes which field each child fills.
        /// </summary>
        protected static object[] particleInfo = { 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "WHR"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "EINBEZAHLT"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "TEXT")
        };

        /// <summary>
        /// A value field is meaningful only while its _set_ flag is true; aUFRECHT holds false and
        /// eINBEZAHLT holds 0 until set, and only the flags tell those defaults apart from an
        /// explicit false or 0.
        /// </summary>
        protected System.String vNR;
        protected bool _set_vNR;
        protected System.Boolean aUFRECHT;
        protected bool _set_aUFRECHT;
        protected System.String mIT_FIRMA_GELOESCHT_DURCH_VNR;
        protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
        protected System.String mIT_ZWL_GELOESCHT_DURCH_VNR;
        protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
        /// <summary>
        /// Recorded by decode from the start tag; when true, decodeContent reads no children and
        /// returns false at once. Nothing else resets it, so calling decodeContent without decode
        /// reuses the value from the last decode.
        /// </summary>
        protected bool elementEmpty = false;
        protected System.String wHR;
        protected bool _set_wHR;
        protected decimal eINBEZAHLT;
        protected bool _set_eINBEZAHLT;
        /// <summary>
        /// Unlike the scalars, TEXT has no flag: null means unset, and any list, even an empty one,
        /// counts as set.
        /// </summary>
        protected IList<System.String> tEXT;


        /// <summary>
        /// Throws XBException instead of returning a default when the flag is false; after
        /// setVNR(null) the flag is true, so null is returned without an exception.
        /// </summary>
        public System.String getVNR()
        {
            if (!_set_vNR)
            {
                throw new XBException("field vNR not set");
            }
            return this.vNR;
        }
        public bool isSetVNR()
        {
            return _set_vNR;
        }
        public void setVNR(System.String value)
        {
            this.vNR = value;
            _set_vNR = true;
        }
        /// <summary>
        /// Clears only the flag; the stored string stays in the field, but getVNR will throw and
        /// encodeAttrs will leave the attribute out.
        /// </summary>
        public void setVNR()
        {
            _set_vNR = false;
        }

        /// <summary>
        /// Property form of the same accessors, so reading VNR while it is unset throws just as
        /// getVNR does.
        /// </summary>
        public System.String VNR
        {
            get { return getVNR(); }
            set { setVNR(value); }
        }



        /// <summary>
        /// Check isSetAUFRECHT first, because without the flag an unset field could not be told
        /// apart from false.
        /// </summary>
        public System.Boolean getAUFRECHT()
        {
            if (!_set_aUFRECHT)
            {
                throw new XBException("field aUFRECHT not set");
            }
            return this.aUFRECHT;
        }
        public bool isSetAUFRECHT()
        {
            return _set_aUFRECHT;
        }
        public void setAUFRECHT(System.Boolean value)
        {
            this.aUFRECHT = value;
            _set_aUFRECHT = true;
        }
        public void setAUFRECHT()
        {
            _set_aUFRECHT = false;
        }

        public System.Boolean AUFRECHT
        {
            get { return getAUFRECHT(); }
            set { setAUFRECHT(value); }
        }



        public System.String getMIT_FIRMA_GELOESCHT_DURCH_VNR()
        {
            if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
            {
                throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
            }
            return this.mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }
        public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR()
        {
            return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }
        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(System.String value)
        {
            this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        }
        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR()
        {
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
        }

        public System.String MIT_FIRMA_GELOESCHT_DURCH_VNR
        {
            get { return getMIT_FIRMA_GELOESCHT_DURCH_VNR(); }
            set { setMIT_FIRMA_GELOESCHT_DURCH_VNR(value); }
        }



        public System.String getMIT_ZWL_GELOESCHT_DURCH_VNR()
        {
            if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
            {
                throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
            }
            return this.mIT_ZWL_GELOESCHT_DURCH_VNR;
        }
        public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR()
        {
            return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
        }
        public void setMIT_ZWL_GELOESCHT_DURCH_VNR(System.String value)
        {
            this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        }
        public void setMIT_ZWL_GELOESCHT_DURCH_VNR()
        {
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
        }

        public System.String MIT_ZWL_GELOESCHT_DURCH_VNR
        {
            get { return getMIT_ZWL_GELOESCHT_DURCH_VNR(); }
            set { setMIT_ZWL_GELOESCHT_DURCH_VNR(value); }
        }



        public System.String getWHR()
        {
            if (!_set_wHR)
            {
                throw new XBException("field wHR not set");
            }
            return this.wHR;
        }
        public bool isSetWHR()
        {
            return _set_wHR;
        }
        public void setWHR(System.String value)
        {
            this.wHR = value;
            _set_wHR = true;
        }
        public void setWHR()
        {
            _set_wHR = false;
        }

        public System.String WHR
        {
            get { return getWHR(); }
            set { setWHR(value); }
        }



        /// <summary>
        /// Throws when unset, so a caller cannot mistake a missing EINBEZAHLT for an amount of 0.
        /// </summary>
        public decimal getEINBEZAHLT()
        {
            if (!_set_eINBEZAHLT)
            {
                throw new XBException("field eINBEZAHLT not set");
            }
            return this.eINBEZAHLT;
        }
        public bool isSetEINBEZAHLT()
        {
            return _set_eINBEZAHLT;
        }
        public void setEINBEZAHLT(decimal value)
        {
            this.eINBEZAHLT = value;
            _set_eINBEZAHLT = true;
        }
        public void setEINBEZAHLT()
        {
            _set_eINBEZAHLT = false;
        }

        public decimal EINBEZAHLT
        {
            get { return getEINBEZAHLT(); }
            set { setEINBEZAHLT(value); }
        }



        /// <summary>
        /// Never throws: when no list exists it creates and keeps an empty one, so calling it makes
        /// isSetTEXT return true.
        /// </summary>
        public IList<System.String> getTEXT()
        {
            if (this.tEXT == null)
            {
                this.tEXT = new List<System.String>();
            }
            return this.tEXT;
        }
        public bool isSetTEXT()
        {
            return (this.tEXT != null);
        }
        /// <summary>
        /// Drops the list, so encodeContent writes no TEXT elements and isSetTEXT returns false.
        /// </summary>
        public void unsetTEXT()
        {
            this.tEXT = null;
        }
        /// <summary>
        /// Read-only property with the same lazy creation as getTEXT; callers change the contents
        /// through the returned list rather than replacing it.
        /// </summary>
        public IList<System.String> TEXT
        {
            get {
                if (this.tEXT == null)
                {
                    this.tEXT = new List<System.String>();
                }
                return tEXT;
            }
        }

		/// <summary>
		/// The body checks nothing, so no attribute is enforced as required; decode calls it with
		/// null flags.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{

		}


        /// <summary>
        /// Returns true when the name and namespace match one of the four attributes and the value
        /// has been stored, false otherwise. Both must match exactly, so an attribute with no
        /// namespace, whose NamespaceURI is empty, does not match.
        /// </summary>
        protected virtual bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            if (name.CompareTo("VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0)
            {
                this.vNR = text;
                _set_vNR = true;
                return true;
            }
            else if (name.CompareTo("AUFRECHT") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0)
            {
                // Whitespace is collapsed before parsing, as it is for EINBEZAHLT, because this
                // value is parsed rather than stored as text.
                text = XBSimpleType.whitespaceCollapse(text);
                this.aUFRECHT = XBSimpleType.parseBoolean(text);
                _set_aUFRECHT = true;
                return true;
            }
            else if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0)
            {
                this.mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
                _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
                return true;
            }
            else if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0)
            {
                this.mIT_ZWL_GELOESCHT_DURCH_VNR = text;
                _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
                return true;
            }

            // decode does not check this result, so an unrecognised attribute is passed over
            // without an error.
            return false;
        }

        /// <summary>
        /// Writes the flagged attributes in a fixed order, each in the schema namespace with its
        /// prefix; unset ones are left out.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (_set_vNR)
            {
                System.String attrValue = this.vNR;
                encoder.encodeAttr("VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, attrValue);
            }
            if (_set_aUFRECHT)
            {
                // Booleans are written as the lowercase words true and false.
                System.String attrValue = (this.aUFRECHT? "true" : "false");
                encoder.encodeAttr("AUFRECHT", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, attrValue);
            }
            if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
            {
                System.String attrValue = this.mIT_FIRMA_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, attrValue);
            }
            if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
            {
                System.String attrValue = this.mIT_ZWL_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, attrValue);
            }
        }

        /// <summary>
        /// Reads the child sequence WHR?, EINBEZAHLT?, TEXT* in that order, consuming a child only
        /// when it matches the expected name. Returns true if an element is still waiting after the
        /// TEXT run; when decodeAllContent is set, that case throws instead.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                // An empty element skips the reader entirely; otherwise the result tells whether a
                // child element is current.
                bool moreContent = elementEmpty ? false : XMLStreamHelper.moveToContentElement(reader);
                System.String childNSURI = null;
                System.String childName = null;
                if (moreContent)
                {
                    childName = reader.LocalName;
                    childNSURI = reader.NamespaceURI;

                    // WHR is optional: if the first child is something else, nothing is consumed
                    // and the same child is then tried against EINBEZAHLT.
                    if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], childNSURI, childName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        System.String childStr = reader.ReadString();
                        this.wHR = childStr;
                        _set_wHR = true;
                
                        // Advance past WHR and refresh the cached name and namespace, so the next
                        // check looks at the following child.
                        moreContent = XMLStreamHelper.moveToContentElement(reader);
                        if (moreContent)
                        {
                            childName = reader.LocalName;
                            childNSURI = reader.NamespaceURI;
                        }
                    }




                    if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], childNSURI, childName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        System.String childStr = reader.ReadString();
                        // Collapse whitespace first, so surrounding spaces around the number do
                        // not reach parseDecimal.
                        childStr = XBSimpleType.whitespaceCollapse(childStr);
                        this.eINBEZAHLT = XBSimpleType.parseDecimal(childStr);
                        _set_eINBEZAHLT = true;
                
                        moreContent = XMLStreamHelper.moveToContentElement(reader);
                        if (moreContent)
                        {
                            childName = reader.LocalName;
                            childNSURI = reader.NamespaceURI;
                        }
                    }




                    // The list is replaced here, so TEXT from an earlier decode is discarded, and
                    // whenever the element has any child, isSetTEXT becomes true even if no TEXT
                    // follows.
                    int listLen_tEXT = 0;
                    this.tEXT = new List<System.String>();
                    if (moreContent)
                    {
                        // Collects consecutive TEXT children; for WHR, TEXT a, TEXT b the list
                        // ends as a, b. The loop stops at the first other element or when the
                        // content runs out.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], childNSURI, childName))
                        {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            System.String childStr = reader.ReadString();
                            this.tEXT.Add(childStr);
                            listLen_tEXT++;
                            moreContent = XMLStreamHelper.moveToContentElement(reader);
                            // Leaving here keeps moreContent false, so the leftover check below
                            // does not throw.
                            if (!moreContent)
                            {
                                break;
                            }
                            childName = reader.LocalName;
                            childNSURI = reader.NamespaceURI;
                        }
                    }

                    // A child left over means the sequence did not match. Trace for TEXT then WHR:
                    // both optional checks fail, TEXT is stored, the loop stops at WHR, and this
                    // line throws.
                    if (decodeAllContent && moreContent)
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }

                return moreContent;
            }
            catch (XmlException x)
            {
                // An XmlException from the reader is wrapped in an XBException with the original
                // kept as its inner exception, so callers handle one exception type.
                throw new XBException(x.ToString(), x);
            }
        }

        /// <summary>
        /// Writes the children in the same order that decodeContent expects, so decode can read the
        /// output back.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (_set_wHR)
            {
                encoder.encodeStartElement("WHR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
                System.String charValue = this.wHR;
                encoder.encodeChars(charValue);
                encoder.encodeEndElement();
            }
            if (_set_eINBEZAHLT)
            {
                encoder.encodeStartElement("EINBEZAHLT", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
                // Zero is written as the literal "0"; any other value goes through formatDecimal
                // with fixed arguments, and unlike the string children the result is written
                // without escaping.
                System.String charValue = (this.eINBEZAHLT != 0 ? XBSimpleType.formatDecimal(this.eINBEZAHLT, 20, 4, 0, 0, false, false, false) : "0");
                encoder.encodeCharsNoEscaping(charValue);
                encoder.encodeEndElement();
            }
            // A null list writes nothing, and so does an empty one, so unset and empty TEXT
            // produce the same output.
            if (this.tEXT != null)
            {
                foreach (System.String itr in this.tEXT)
                {
                    encoder.encodeStartElement("TEXT", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
                    System.String listVal = itr;
                    encoder.encodeChars(listVal);
                    encoder.encodeEndElement();
                }
            }
        }

        /// <summary>
        /// Reads one element of this type whose start tag is current, in this order: namespaces,
        /// the empty-tag check, attributes, then either the nil check or the children.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);
            // Taken before the attribute loop moves the reader onto attributes; decodeContent
            // reads it later.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            bool moreAttrs = reader.MoveToFirstAttribute();
            while (moreAttrs)
            {
                System.String attrValue = reader.Value;
                System.String attrNS = reader.NamespaceURI;
                System.String attrName = reader.LocalName;
                System.String attrPrefix = reader.Prefix;
                
                // Attributes in the schema-instance namespace, such as xsi:type and xsi:nil, and
                // namespace declarations are skipped; nilness reaches this method through isNilled
                // instead.
                if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                    attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                {
                    // Null presence flags are passed, and validateAttrs receives the same null.
                    decodeAttr(attrName, attrNS, attrPrefix, attrValue, null, xbContext);
                }

                moreAttrs = reader.MoveToNextAttribute();
            }
			
			validateAttrs(null);

            // A nilled element must be empty, so the children are not decoded and every child
            // field keeps its earlier value.
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
                // Passing true makes any unmatched leftover child an error instead of a value
                // returned to the caller.
                decodeContent(reader, xbContext, true);
            }
		}
		
        /// <summary>
        /// Writes namespace declarations, an xsi:type when needed, the attributes, then either
        /// xsi:nil="true" or the children; this method writes no start or end tag of its own.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            encodeNamespaces(encoder);
            // xsi:type is written only when a declared type is given and it differs from XSD_TYPE.
            if (elemDeclType != null && ! XSD_TYPE.equals(elemDeclType))
                encoder.encodeXsiType(XSD_TYPE);

            encodeAttrs(encoder, xbContext);

            // With ignoreContent, xsi:nil="true" is written after the other attributes, and the
            // child elements are left out even when they are set.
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
}
