using System;
using com.objsys.xbinder.runtime;
using System.Xml;
using com.objsys.xbinder.runtime;
using System.Xml;
using com.objsys.xbinder.runtime;
using System.Xml;
using System.Xml;
using System.Xml;
using System.Xml;
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
/// <summary>
/// Complex type class with global name 'ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen:DKZ09_E_Typ'.
/// </summary>
public class DKZ09_E_Typ : com.objsys.xbinder.runtime.XBComplexType
{
    /// <summary>The schema type, qualified by XML namespace, of this element.</summary>
    public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DKZ09_E_Typ");

    /// <summary>
    /// Element names in schema order; decodeContent indexes this array by position, so the order
    /// here must match the order in which the elements are read.
    /// </summary>
    protected static object[] particleInfo = {
        new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "HRAHRB"),
        new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "HGALT"),
        new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATERST")
    };

    /// <summary>
    /// Set by decode before decodeContent runs. When the start tag is self-closing, the content
    /// reader is not advanced.
    /// </summary>
    protected bool elementEmpty;
    /// <summary>
    /// Required element with no set flag; null here only fails later, inside FBString15.encode.
    /// </summary>
    protected string hRAHRB;
    /// <summary>
    /// Null means not set, while an instance with isNilled true is written as xsi:nil.
    /// </summary>
    protected com.objsys.xbinder.runtime.XBNillableElem<string> hGALT;
    protected com.objsys.xbinder.runtime.XBNillableElem<string> dATERST;

    /// <summary>
    /// A null type, meaning no xsi:type attribute, gives the base class. Any type other than this
    /// one or the one subtype is rejected, so new subtypes must be added here.
    /// </summary>
    public static DKZ09_E_Typ createObject(com.objsys.xbinder.runtime.XBQualifiedName type)
    {
        if (type == null || type.equals(XSD_TYPE)) {
            return new DKZ09_E_Typ();
        }
        if (type.equals(FI_DKZ09_E_Typ.XSD_TYPE)) {
            return new FI_DKZ09_E_Typ();
        }

        throw new com.objsys.xbinder.runtime.XBValidationException("unknown type:" + type);
    }

//--
// access to global element or attribute properties
//--

    /// <summary>
    /// Gets the value of the <c>hRAHRB</c> property.
    /// </summary>
    public string getHRAHRB()
    {
                return hRAHRB;
    }

    /// <summary>
    /// Sets the value of the <c>hRAHRB</c> property.
    /// </summary>
    /// <param name="value">Value to set property to.</param>
    public void setHRAHRB(string value)
    {
                hRAHRB = value;
    }
    /// <summary>
    /// A convenience property that calls the <c>getHRAHRB</c> and <c>setHRAHRB</c> accessors.
    /// <seealso cref="getHRAHRB"/>
    /// <seealso cref="setHRAHRB"/>
    /// </summary>
    public string HRAHRB {
        get { return getHRAHRB(); }
        set { setHRAHRB(value); }
    }

// ---

    /// <summary>
    /// Gets the value of the <c>hGALT</c> property.
    /// </summary>
    public com.objsys.xbinder.runtime.XBNillableElem<string> getHGALT()
    {
        // Throws instead of returning null, so callers should check isSetHGALT first.
        if (hGALT == null) {
            throw new com.objsys.xbinder.runtime.XBException("field hGALT not set");
        }
        return hGALT;
    }

    /// <summary>
    /// Determines whether the field or group represented by the <c>hGALT</c> property has been set.
    /// </summary>
    public bool isSetHGALT()
    {
        return hGALT != null;
    }

    /// <summary>
    /// Sets the value of the <c>hGALT</c> property.
    /// </summary>
    /// <param name="value">Value to set property to.</param>
    public void setHGALT(com.objsys.xbinder.runtime.XBNillableElem<string> value)
    {
                hGALT = value;
    }
    /// <summary>
    /// A convenience property that calls the <c>getHGALT</c> and <c>setHGALT</c> accessors.
    /// <seealso cref="getHGALT"/>
    /// <seealso cref="setHGALT"/>
    /// </summary>
    public com.objsys.xbinder.runtime.XBNillableElem<string> HGALT {
        get { return getHGALT(); }
        set { setHGALT(value); }
    }

// ---

    /// <summary>
    /// Gets the value of the <c>dATERST</c> property.
    /// </summary>
    public com.objsys.xbinder.runtime.XBNillableElem<string> getDATERST()
    {
        // Throws instead of returning null, so callers should check isSetDATERST first.
        if (dATERST == null) {
            throw new com.objsys.xbinder.runtime.XBException("field dATERST not set");
        }
        return dATERST;
    }

    /// <summary>
    /// Determines whether the field or group represented by the <c>dATERST</c> property has been set.
    /// </summary>
    public bool isSetDATERST()
    {
        return dATERST != null;
    }

    /// <summary>
    /// Sets the value of the <c>dATERST</c> property.
    /// </summary>
    /// <param name="value">Value to set property to.</param>
    public void setDATERST(com.objsys.xbinder.runtime.XBNillableElem<string> value)
    {
                dATERST = value;
    }
    /// <summary>
    /// A convenience property that calls the <c>getDATERST</c> and <c>setDATERST</c> accessors.
    /// <seealso cref="getDATERST"/>
    /// <seealso cref="setDATERST"/>
    /// </summary>
    public com.objsys.xbinder.runtime.XBNillableElem<string> DATERST {
        get { return getDATERST(); }
        set { setDATERST(value); }
    }

// ---

    /// <summary>
    /// Performs additional validation of attributes after they have been decoded.
    /// This may be overridden to provide further constrainment on the complex type such as
    /// cross-field verification of invariants.
    /// </summary>
    /// <param name="_attrPresenceFlags">
    /// One flag for each attribute, effective at the time this method is called.<br />
    /// Flags are arranged in the same order as the attributes in the <c>particleInfo</c> array.<br />
    /// Any given flag indicates whether its attribute had been set prior to the invocation of
    /// <c>decodeAttr</c> for this complex type's instance.<br />
    /// If <c>null</c> there are no attributes for this type.
    /// </param>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags)
    {
    }

    /// <summary>
    /// Decodes an attribute.
    /// </summary>
    /// <param name="name">Attribute name.</param>
    /// <param name="ns">Attribute namespace URI.</param>
    /// <param name="prefix">Namespace prefix.</param>
    /// <param name="text">Content of attribute.</param>
    /// <param name="_attrPresenceFlags">
    /// One flag for each attribute, effective at the time this method is called.<br />
    /// Flags are arranged in the same order as the attributes in the <c>particleInfo</c> array.<br />
    /// Any given flag indicates whether its attribute had been set prior to the invocation of
    /// <c>decodeAttr</c> for this complex type's instance.<br />
    /// May be <c>null</c> if attributes do not need to be processed.
    /// </param>
    /// <param name="xbContext">XBinder context instance.</param>
    /// <returns><c>true</c> if attribute decoded; <c>false</c> if attribute not recognized.</returns>
    protected virtual bool decodeAttr(string          name,
                                      string          ns,
                                      string          prefix,
                                      string          text,
                                      bool[]          _attrPresenceFlags,
                                      XBContext xbContext)
    {
        return false;
    }

    /// <summary>
    /// Encodes this complex type's attributes.
    /// </summary>
    /// <param name="encoder">XML encoder instance.</param>
    /// <param name="xbContext">XBinder context instance.</param>
    protected virtual void encodeAttrs(XBXmlEncoder  encoder,
                                       XBContext     xbContext)
    {
    }

    /// <summary>
    /// Decodes the content of an element declared of this complex type.<br/>
    /// The reader should be positioned on the complex type's element start tag.<br />
    /// After this method has been called, the reader will be positioned on the element
    /// following this complex type's element end tag.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader	 reader,
                                         XBContext xbContext,
                                         bool       decodeAllContent)
    {
        try {
            bool        hasMoreElements;
            // An empty element yields no children, which leads to the occurrence error below,
            // because all three children are required.
            if (elementEmpty) {
                hasMoreElements = false;
            } else {
                hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
            }

            if (hasMoreElements) {
                string elemName = null;
                string elemNs   = null;

                elemName = reader.LocalName;
                elemNs   = reader.NamespaceURI;

                // Each step checks for the next required element in sequence. A different element
                // raises an unexpected-element error; running out of elements raises an occurrence
                // error naming the missing field.
                if (hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    string  which = reader.ReadString();
                    hRAHRB = FBString15.decode(which, xbContext);

                    hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
                    if (hasMoreElements) {
                        elemName = reader.LocalName;
                        elemNs   = reader.NamespaceURI;
                    }
                } else {
                    throw (hasMoreElements) ? (System.Exception)new com.objsys.xbinder.runtime.XBUnexpectedElementException(elemNs, elemName) : new com.objsys.xbinder.runtime.XBOccurrencesException(0, "hRAHRB");
                }

                if (hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemName)) {
                    hGALT = new com.objsys.xbinder.runtime.XBNillableElem<string>();
                    // The nil flag must be read while the reader is still on the start tag, before
                    // ReadString moves it past the content.
                    hGALT.isNilled = XMLStreamHelper.isElementNilled(reader);
                    xbContext.decodeSchemaLocationAttrs(reader);
                    string  value = reader.ReadString();

                    if (hGALT.isNilled) {
                        // A nilled element must be empty; any text inside it is rejected, not
                        // ignored.
                        if (value.Length > 0) {
                            throw new com.objsys.xbinder.runtime.XBException("nilled element contains content");
                        }
                    } else {
                        hGALT.elemValue = FBZiffer3.decode(value, xbContext);
                    }

                    hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
                    if (hasMoreElements) {
                        elemName = reader.LocalName;
                        elemNs   = reader.NamespaceURI;
                    }
                } else {
                    throw (hasMoreElements) ? (System.Exception)new com.objsys.xbinder.runtime.XBUnexpectedElementException(elemNs, elemName) : new com.objsys.xbinder.runtime.XBOccurrencesException(0, "hGALT");
                }

                if (hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], elemNs, elemName)) {
                    dATERST = new com.objsys.xbinder.runtime.XBNillableElem<string>();
                    dATERST.isNilled = XMLStreamHelper.isElementNilled(reader);
                    xbContext.decodeSchemaLocationAttrs(reader);
                    string  value0 = reader.ReadString();

                    if (dATERST.isNilled) {
                        if (value0.Length > 0) {
                            throw new com.objsys.xbinder.runtime.XBException("nilled element contains content");
                        }
                    } else {
                        // The date text is only whitespace-collapsed, so its format is not checked
                        // here, and encode writes it back unchecked.
                        value0 = XBSimpleType.whitespaceCollapse(value0);
                        dATERST.elemValue = value0;
                    }

                    hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
                } else {
                    throw (hasMoreElements) ? (System.Exception)new com.objsys.xbinder.runtime.XBUnexpectedElementException(elemNs, elemName) : new com.objsys.xbinder.runtime.XBOccurrencesException(0, "dATERST");
                }

                // Only the outermost call rejects trailing siblings; with decodeAllContent false,
                // the caller takes over from the next element.
                if (decodeAllContent && hasMoreElements) {
                    throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            } else {
                // An element with no children at all fails, because the sequence requires HRAHRB
                // first.
                throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
            }

            return hasMoreElements;
        } catch (System.Xml.XmlException e) {
            // Wraps reader errors so callers only need to handle XBException.
            throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
        }
    }

    /// <summary>
    /// Encodes the content of an element declared of this complex type.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder		 encoder,
                                         XBContext xbContext)
    {
        // HRAHRB is written before the null checks on the other fields, so a failure can leave a
        // partly written element in the encoder.
        encoder.encodeStartElement("HRAHRB", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        string  which = FBString15.encode(hRAHRB, xbContext);
        encoder.encodeChars(which);
        encoder.encodeEndElement();

        if (hGALT == null) {
            throw new com.objsys.xbinder.runtime.XBException("field hGALT not set");
        }
        encoder.encodeStartElement("HGALT", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        if (hGALT.isNilled) {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        } else {
            which = FBZiffer3.encode(hGALT.elemValue, xbContext);
            encoder.encodeChars(which);
        }
        encoder.encodeEndElement();

        if (dATERST == null) {
            throw new com.objsys.xbinder.runtime.XBException("field dATERST not set");
        }
        encoder.encodeStartElement("DATERST", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        if (dATERST.isNilled) {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        } else {
            // Written without any length or pattern check, unlike the other two fields.
            which = dATERST.elemValue;
            encoder.encodeChars(which);
        }
        encoder.encodeEndElement();
    }

    /// <summary>
    /// Decodes an element declared of this complex type from an XML buffer.<br/>
    /// The reader should be positioned on the element's start tag.<br />
    /// After this method has been called, the reader will be positioned on the element
    /// following this element's element end tag.
    /// </summary>
    /// <param name="reader">Specifies the XML buffer from which to decode the element.</param>
    /// <param name="xbContext">XBinder context instance.</param>
    /// <param name="isNilled">Specifies whether element has been marked as nilled.</param>
    /// <param name="hasDefault">
    /// Specifies whether a default value is specified for this element.<br />
    /// If <c>true</c> and the element is empty, the complex type represented by this class
    /// should initialize itself to the element's default value. <c>decodeElem()</c> will
    /// not be called by the framework.
    /// </param>
    public virtual void decode(XmlTextReader   reader,
                               XBContext       xbContext,
                               bool            isNilled,
                               bool            hasDefault)
    {
        base.decodeNamespaces(reader);

        // Must be determined before the attribute loop moves the reader onto attributes.
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        for (bool isAttr = reader.MoveToFirstAttribute(); isAttr; isAttr = reader.MoveToNextAttribute()) {
            string  text         = reader.Value;
            string  ns           = reader.NamespaceURI;
            string  name         = reader.LocalName;
            string  prefix       = reader.Prefix;

            // xsi and xmlns attributes are handled separately, through the nil flag, the type and
            // namespace handling, and are never passed to decodeAttr.
            if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                decodeAttr(name, ns, prefix, text, null, xbContext);
            }
        }

        validateAttrs(null);

        // A nilled element must have no content; nothing is decoded and the fields stay as they
        // were.
        if (isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
            return;
        }

        decodeContent(reader, xbContext, true);
    }

    /// <summary>
    /// Encodes an element declared of this complex type into an XML buffer.<br />
    /// </summary>
    /// <param name="encoder">Specifies the XML buffer into which to encode the element.</param>
    /// <param name="xbContext">XBinder context instance.</param>
    /// <param name="elemDeclType">
    /// Specifies the schema type of the element declaration, if available.<br />
    /// For example, if the element were declared as <c>&lt;xs:element name="E" type="personNameType"/&gt;
    /// </c>, there will be an <c>xsi:type</c> attribute added if and only if <c>elemDeclType</c> is
    /// not <c>personNameType</c>.<br />
    /// If this parameter is <c>null</c>, there will always be an <c>xsi:type</c>
    /// attribute added.
    /// </param>
    /// <param name="ignoreContent">Indicates whether the content should be ignored.<br />
    /// If <c>true</c>, this method will output <c>xsi:nil = true</c> instead of the content, even if the
    /// element is not nillable.
    /// </param>
    public virtual void encode(XBXmlEncoder         encoder,
                               XBContext            xbContext,
                               XBQualifiedName          elemDeclType,
                               bool                     ignoreContent)
    {
        base.encodeNamespaces(encoder);

        // xsi:type is added only when a caller names a different declared type, for example a
        // subtype written where the base type is declared. Passing null omits it.
        if (elemDeclType != (XBQualifiedName)null && !XSD_TYPE.equals(elemDeclType)) {
            encoder.encodeXsiType(XSD_TYPE);
        }

        encodeAttrs(encoder, xbContext);

        if (ignoreContent) {
            // Writes xsi:nil in place of content, even though all three children are required.
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        } else {
            encodeContent(encoder, xbContext);
        }
    }
}
}
