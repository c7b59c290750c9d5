using System;
using System.Collections;
using System.Xml;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
    /**
    * Class definition for Java type:
    * <pre>
    *        &lt;xsd:complexType name="FUN_EW_Typ"&gt;
    *         &lt;xsd:sequence&gt;
    *           &lt;xsd:element name="KEY" type="FBTypen:KEY_FUN_Typ"/&gt;
    *           &lt;xsd:choice minOccurs="0"&gt;
    *             &lt;xsd:element name="FUN_FUNKTIONSDATEN"
    *                            type="FBTypen:FU_DKZ10_EW_Typ"/&gt;
    *             &lt;xsd:element name="FUN_LOESCHUNG" type="FBTypen:DKZ99_Typ"/&gt;
    *           &lt;/xsd:choice&gt;
    *           &lt;xsd:element name="RECHTSTATSACHE" type="FBTypen:RECHTSTATSACHE_Typ"
    *                        minOccurs="0" maxOccurs="unbounded"/&gt;
    *         &lt;/xsd:sequence&gt;
    *       &lt;/xsd:complexType&gt;
    * </pre>
    */

public class FUN_EW_Typ : com.objsys.xbinder.runtime.XBComplexType
{

    /**
    * Null constructor.
    */
    public FUN_EW_Typ()
    {
    }

    protected bool elementEmpty;
    public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_EW_Typ");

    protected KEY_FUN_Typ kEY;

    protected FUN_EW_Typ_2 fUN_EW_Typ_2;

    protected System.Collections.Generic.IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;

    /**
    * Get the value of kEY.
    * @return value of kEY.
    */
    public KEY_FUN_Typ getKEY()
    {
        if (kEY == null) {
            throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
        }
        return kEY;
    }
	
    /**
    * Check if kEY has been set.
    * @return true if kEY has been set.
    */
    public bool isSetKEY()
    {
        return kEY != null;
    }
	
    /**
    * Set the value of kEY.
    * @param value the KEY_FUN_Typ object.
    */
    public void setKEY(KEY_FUN_Typ value)
    {
        this.kEY = value;
    }

    protected static object[] particleInfo = {
        new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY")
    ,
        new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")
    };


    public KEY_FUN_Typ KEY {
        get
        {
            if (kEY == null) {
                throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
            }
            return kEY;
        }
        set
        {
            this.kEY = value;
        }
    }

    /**
    * Get the value of fUN_EW_Typ_2.
    * @return value of fUN_EW_Typ_2.
    */
    public FUN_EW_Typ_2 getFUN_EW_Typ_2()
    {
        if (fUN_EW_Typ_2 == null) {
            throw new com.objsys.xbinder.runtime.XBException("field fUN_EW_Typ_2 not set");
        }
        return fUN_EW_Typ_2;
    }
	
    /**
    * Check if fUN_EW_Typ_2 has been set.
    * @return true if fUN_EW_Typ_2 has been set.
    */
    public bool isSetFUN_EW_Typ_2()
    {
        return fUN_EW_Typ_2 != null;
    }
	
    /**
    * Set the value of fUN_EW_Typ_2.
    * @param value the FUN_EW_Typ_2 object.
    */
    public void setFUN_EW_Typ_2(FUN_EW_Typ_2 value)
    {
        this.fUN_EW_Typ_2 = value;
    }

    public FUN_EW_Typ_2 FUN_EW_Typ_2 {
        get
        {
            if (fUN_EW_Typ_2 == null) {
                throw new com.objsys.xbinder.runtime.XBException("field fUN_EW_Typ_2 not set");
            }
            return fUN_EW_Typ_2;
        }
        set
        {
            this.fUN_EW_Typ_2 = value;
        }
    }

    /**
    * Get the value of rECHTSTATSACHE.
    * If this is the first reference, then the Vector is allocated.
    * @return value of rECHTSTATSACHE.
    */
    public System.Collections.Generic.IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE()
    {
        // The list is created on first access, so the getter never returns null but does make
        // isSetRECHTSTATSACHE() true.
        if (rECHTSTATSACHE == null) {
            rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
        }
        return rECHTSTATSACHE;
    }
	
    /**
    * Check if rECHTSTATSACHE has been set.
    * @return true if rECHTSTATSACHE has been set.
    */
    public bool isSetRECHTSTATSACHE()
    {
        return rECHTSTATSACHE != null;
    }
	
    /**
    * Reset the rECHTSTATSACHE Vector if it has been set.
    */
    public void unsetRECHTSTATSACHE()
    {
        rECHTSTATSACHE = null;
    }

    public System.Collections.Generic.IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE {
        get
        {
            if (rECHTSTATSACHE == null) {
                rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
            }
            return rECHTSTATSACHE;
        }
    }



	/**
	* Validate (check) the attributes.
	*/
	protected virtual void validateAttrs(bool[] _attrPresenceFlags)
	{
	}

	/**
	* Decode an attribute.
	* @return true if the attribute is handled, false otherwise.
	*/
	protected virtual bool decodeAttr(
		string name,
		string ns,
		string prefix,
		string text,
		bool[] _attrPresenceFlags,
		XBContext xbContext)
	{
		return false;
	}

	/**
	* Encode the attributes of this type.
	*/
	protected virtual void encodeAttrs(
		XBXmlEncoder encoder,
		XBContext xbContext)
	{
	}

	/**
	* Decode the content of an element of this type.
	*/
	protected virtual bool decodeContent(
		System.Xml.XmlTextReader reader,
		XBContext xbContext,
		bool decodeAllContent)
	{
			try {
						bool _hasMoreContent;
			// Set by decode() before the attribute loop moves the reader, so the empty-element
			// test reflects the element start tag.
			if (elementEmpty == true) {
				_hasMoreContent = false;
			}
			else {
				_hasMoreContent = XMLStreamHelper.moveToContentElement(reader);
			}

					string _localName = null;
		string _namespaceURI = null;
				if (_hasMoreContent) {
				_localName = reader.LocalName;
				_namespaceURI = reader.NamespaceURI;
			}
			else {
				// An empty element, or one with no child elements, cannot hold the required KEY,
				// so decoding fails before any field is touched.
				throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
			}
			// KEY is required and must come first; any other leading element is rejected as
			// unexpected rather than skipped.
			if (_hasMoreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], _namespaceURI, _localName)) {
				kEY = new KEY_FUN_Typ();
				xbContext.decodeSchemaLocationAttrs(reader);
				kEY.decode(reader, xbContext, false, false);
				_hasMoreContent = XMLStreamHelper.moveToContentElement(reader);
				if (_hasMoreContent) {
					_localName = reader.LocalName;
					_namespaceURI = reader.NamespaceURI;
				}
			}
			else {
				if (_hasMoreContent) {
					throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(_namespaceURI, _localName);
				}
				throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "kEY");
			}
			// The choice is optional: it is decoded only when the next element is one FUN_EW_Typ_2
			// accepts; otherwise the reader falls through to RECHTSTATSACHE.
			if (_hasMoreContent && FUN_EW_Typ_2.acceptsElem(_namespaceURI, _localName)) {
				fUN_EW_Typ_2 = new FUN_EW_Typ_2();
				fUN_EW_Typ_2.decode(reader, xbContext);
				// The choice decoder leaves the reader on the next content node, so only an
				// end-of-content check is needed here, not another move.
				_hasMoreContent = !XMLStreamHelper.isEndContent(reader);
				if (_hasMoreContent) {
					_localName = reader.LocalName;
					_namespaceURI = reader.NamespaceURI;
				}
			}
						int _rECHTSTATSACHE_count = 0;
			// Decoding always replaces the list with a fresh one, so isSetRECHTSTATSACHE() is true
			// after any successful decode even with zero facts.
			this.rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
			if (_hasMoreContent) {
				// Consumes consecutive RECHTSTATSACHE elements only; the first element with
				// another name ends the loop and is left for the check below.
				while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], _namespaceURI, _localName)) {
					RECHTSTATSACHE_Typ _val = new RECHTSTATSACHE_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					_val.decode(reader, xbContext, false, false);
					this.rECHTSTATSACHE.Add(_val);
					_rECHTSTATSACHE_count++;
					_hasMoreContent = XMLStreamHelper.moveToContentElement(reader);
					if (_hasMoreContent == false) {
						break;
					}
					_localName = reader.LocalName;
					_namespaceURI = reader.NamespaceURI;
				}
			}
			// On a full decode, anything left after the facts, such as a second KEY or a choice
			// element placed after a fact, is rejected.
			if (decodeAllContent && _hasMoreContent) {
				throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			}
			return _hasMoreContent;
		} catch (XmlException _e) {
			// XML reader errors are rethrown as XBException so callers handle one exception type.
			throw new com.objsys.xbinder.runtime.XBException(_e.ToString(), _e);
		}
    }

	/**
	* Encode the content of this type.
	*/
	protected virtual void encodeContent(
		XBXmlEncoder encoder,
		XBContext xbContext)
	{
		// KEY is mandatory in the schema, so encoding refuses to write an element without it.
		if (kEY == null) {
			throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
		}
		encoder.encodeStartElement("KEY", FdbTypen._FdbTypen.NS_URI, FdbTypen._FdbTypen.NS_PREFIX);
		kEY.encode(encoder, xbContext, null, false);
		encoder.encodeEndElement();
		// The choice group is written only when set; it emits its own element names, so no wrapper
		// element is written here.
		if ((fUN_EW_Typ_2) != null) {
			fUN_EW_Typ_2.encode(encoder, xbContext);
		}
		// A null list and an empty list both write no RECHTSTATSACHE elements.
		if (rECHTSTATSACHE != null) {
			foreach(RECHTSTATSACHE_Typ _cur in rECHTSTATSACHE) {
				encoder.encodeStartElement("RECHTSTATSACHE", FdbTypen._FdbTypen.NS_URI, FdbTypen._FdbTypen.NS_PREFIX);
				_cur.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
		}
	}


	/**
	* Decode an element of this type.
	*/
	public virtual void decode(
		XmlTextReader reader,
		XBContext xbContext,
		bool isNilled,
		bool hasDefault)
	{
		decodeNamespaces(reader);
		elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        for (bool@__hasMoreAttrs = reader.MoveToFirstAttribute(); @__hasMoreAttrs; @__hasMoreAttrs = reader.MoveToNextAttribute()) {
            string @__text = reader.Value;
            string @__ns = reader.NamespaceURI;
            string @__name = reader.LocalName;
            string @__prefix = reader.Prefix;
            // xsi and xmlns attributes are handled by the runtime and are never passed to
            // decodeAttr.
            if (@__ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && @__ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                decodeAttr(@__name, @__ns, @__prefix, @__text, null, xbContext);
            }
        }
		validateAttrs(null);
		// A nilled element must be empty, so its content is not decoded and the fields keep their
		// previous values.
		if (isNilled) {
			XMLStreamHelper.assertEmptyElement(reader);
			return;
		}

		decodeContent(reader, xbContext, true);
	}


	/**
	* Encode an element of this type.
	*/
	public virtual void encode(
		XBXmlEncoder encoder,
		XBContext xbContext,
		XBQualifiedName elemDeclType,
		bool ignoreContent)
	{
		encodeNamespaces(encoder);
		// xsi:type is written only when the declared element type differs from this type, for
		// instance when this type stands in for another.
		if (elemDeclType != null 
		   && XSD_TYPE.equals(elemDeclType) == false)
		{
            encoder.encodeXsiType(XSD_TYPE);
		}
		encodeAttrs(encoder, xbContext);
		// ignoreContent writes xsi:nil="true" and no child elements, so a missing KEY is not
		// checked in that case.
		if (ignoreContent) {
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			return;
		}

		encodeContent(encoder, xbContext);
	}
}
}
