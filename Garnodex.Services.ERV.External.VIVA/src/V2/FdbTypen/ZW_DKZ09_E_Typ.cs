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
/// Complex type class with global name 'ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen:ZW_DKZ09_E_Typ'.
/// </summary>
public class ZW_DKZ09_E_Typ : com.objsys.xbinder.runtime.XBComplexType
{
    /// <summary>The schema type, qualified by XML namespace, of this element.</summary>
    public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZW_DKZ09_E_Typ");

    /// <summary>
    /// A single optional child.
    /// </summary>
    protected static object[] particleInfo = {
        new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DKZ09")
    };

    /// <summary>
    /// Set by decode before decodeContent runs.
    /// </summary>
    protected bool elementEmpty;
    /// <summary>
    /// May hold a subtype instance created by DKZ09_E_Typ.createObject.
    /// </summary>
    protected DKZ09_E_Typ dKZ09;

//--
// access to global element or attribute properties
//--

    /// <summary>
    /// Gets the value of the <c>dKZ09</c> property.
    /// </summary>
    public DKZ09_E_Typ getDKZ09()
    {
        // Throws instead of returning null, so callers should check isSetDKZ09 first.
        if (dKZ09 == null) {
            throw new com.objsys.xbinder.runtime.XBException("field dKZ09 not set");
        }
        return dKZ09;
    }

    /// <summary>
    /// Determines whether the field or group represented by the <c>dKZ09</c> property has been set.
    /// </summary>
    public bool isSetDKZ09()
    {
        return dKZ09 != null;
    }

    /// <summary>
    /// Sets the value of the <c>dKZ09</c> property.
    /// </summary>
    /// <param name="value">Value to set property to.</param>
    public void setDKZ09(DKZ09_E_Typ value)
    {
                dKZ09 = value;
    }
    /// <summary>
    /// A convenience property that calls the <c>getDKZ09</c> and <c>setDKZ09</c> accessors.
    /// <seealso cref="getDKZ09"/>
    /// <seealso cref="setDKZ09"/>
    /// </summary>
    public DKZ09_E_Typ DKZ09 {
        get { return getDKZ09(); }
        set { setDKZ09(value); }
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
            // An empty wrapper is valid and simply leaves dKZ09 null.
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

                // DKZ09 is optional, so an unexpected first element is not reported here; the
                // trailing-element check below rejects it instead.
                if (hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemName)) {
                    // The concrete class is picked from xsi:type before decoding, so subtype
                    // fields are read by the subtype.
                    dKZ09 = DKZ09_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
                    xbContext.decodeSchemaLocationAttrs(reader);
                    // Passes false for both isNilled and hasDefault, so an xsi:nil on DKZ09 is not
                    // honoured here.
                    dKZ09.decode(reader, xbContext, false, false);
                    hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
                }

                // With decodeAllContent set, any element left after the optional DKZ09, including
                // a wrong first element, raises an error.
                if (decodeAllContent && hasMoreElements) {
                    throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }

            return hasMoreElements;
        } catch (System.Xml.XmlException e) {
            throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
        }
    }

    /// <summary>
    /// Encodes the content of an element declared of this complex type.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder		 encoder,
                                         XBContext xbContext)
    {
        // A null field leaves the element out, matching the optional decode.
        if (dKZ09 != null) {
            encoder.encodeStartElement("DKZ09", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            // Passes the declared base type so that xsi:type is written only for a subtype.
            dKZ09.encode(encoder, xbContext, DKZ09_E_Typ.XSD_TYPE, false);
            encoder.encodeEndElement();
        }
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

            // xsi and xmlns attributes are never passed to decodeAttr.
            if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                decodeAttr(name, ns, prefix, text, null, xbContext);
            }
        }

        validateAttrs(null);

        // A nilled wrapper must be empty; dKZ09 stays unset.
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

        // xsi:type is added only when a caller names a different declared type; passing null omits
        // it.
        if (elemDeclType != (XBQualifiedName)null && !XSD_TYPE.equals(elemDeclType)) {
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
