/*
 * Maps an XML element of schema type DKZ04_E_Typ to objects and back. Its content is a
 * DKZ04_E_Typ_1 group, then one required, nillable BIS string, then one to thirteen TEXT strings
 * checked by FBString60. decode skips the xsi and xmlns attributes and, unless the element is
 * nilled, hands off to decodeContent, which reads the children in that fixed order and throws on a
 * missing, extra or out-of-order element. encode writes an optional xsi:type and then either
 * xsi:nil or encodeContent, which needs every field set. Getters throw XBException for unset
 * fields, so check the isSet methods first.
 */
using System;
using System.Xml;

using  com.objsys.xbinder.runtime;

using Garnodex.Services.ERV.External.VIVA.V2.FdbTypen;



namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{

public class DKZ04_E_Typ : XBComplexType
{
	/// <summary>
	/// Set by decode when the element is self-closing; decodeContent then treats it as childless
	/// instead of moving the reader.
	/// </summary>
	protected bool elementEmpty;
    protected DKZ04_E_Typ_1 dKZ04_E_Typ_1;
    protected XBNillableElem<string> bIS;
    /// <summary>
    /// Backing store for TEXT, whose capacity can exceed the count in _length_tEXT (13 slots after
    /// decoding, e.g. 3 of them used), so read it only through the accessors.
    /// </summary>
    protected string[] tEXT;
    protected int _length_tEXT;

    /// <summary>
    /// Picks the class for an xsi:type name: null or this type's own name gives a plain
    /// DKZ04_E_Typ, the two named subtypes give their own classes, and any other name throws
    /// XBValidationException.
    /// </summary>
    public static DKZ04_E_Typ createObject(XBQualifiedName type)
    {
        if (type == null || type.equals(DKZ04_E_Typ.XSD_TYPE))
            return new DKZ04_E_Typ();

        if (type.equals(FI_DKZ04_E_Typ.XSD_TYPE))
            return new FI_DKZ04_E_Typ();

        if (type.equals(ZW_DKZ04_E_Typ.XSD_TYPE))
            return new ZW_DKZ04_E_Typ();

		throw new XBValidationException("unknown type:" + type);
    }

    public DKZ04_E_Typ_1 getDKZ04_E_Typ_1()
    {
        if (dKZ04_E_Typ_1 == null)
            throw new XBException("field dKZ04_E_Typ_1 not set");
        return dKZ04_E_Typ_1;
    }

    public bool isSetDKZ04_E_Typ_1()
    {
        return (dKZ04_E_Typ_1 != null);
    }

    public void setDKZ04_E_Typ_1(DKZ04_E_Typ_1 value)
    {
        dKZ04_E_Typ_1 = value;
    }

    public XBNillableElem<string> getBIS()
    {
        if (bIS == null)
            throw new XBException("field bIS not set");
        return bIS;
    }

    public bool isSetBIS()
    {
        return (bIS != null);
    }

    public void setBIS(XBNillableElem<string> value)
    {
        bIS = value;
    }

    /// <summary>
    /// Returns a copy of just the used slots, so edits to the result do not reach this object; 3
    /// decoded values in a 13-slot store give a 3-element array.
    /// </summary>
    public string[] getTEXT()
    {
        if (tEXT == null)
            throw new XBException("field tEXT not set");
        string[] ret = new string[_length_tEXT];
        Array.Copy(tEXT, ret, _length_tEXT);
        return ret;
    }

    public string getTEXT(int index)
    {
        if (tEXT == null)
            throw new XBException("field tEXT not set");
        // Only the upper bound is checked; a negative index reaches the array and throws
        // IndexOutOfRangeException rather than XBArrayException.
        if (index >= _length_tEXT)
            throw new XBArrayException(index);
        return tEXT[index];
    }

    public int getTEXTLength()
    {
        if (tEXT == null)
            throw new XBException("field tEXT not set");
        return _length_tEXT;
    }

    public bool isSetTEXT()
    {
        return (tEXT != null);
    }

    /// <summary>
    /// Stores a copy, so later edits to the caller's array have no effect; a null array throws
    /// NullReferenceException on value.Length.
    /// </summary>
    public void setTEXT(string[] value)
    {
        tEXT = new string[value.Length];
        value.CopyTo(tEXT, 0);
        _length_tEXT = value.Length;
    }

    public void setTEXT(int index,string value)
    {
        if (tEXT == null)
            throw new XBException("field tEXT not set");
        if (index >= _length_tEXT)
            throw new XBArrayException(index);
        tEXT[index] = value;
    }

    /// <summary>
    /// Allocates length empty slots and drops earlier values; fill each with setTEXT(index, value)
    /// before encoding, since encodeContent passes every slot to FBString60.encode, which reads its
    /// Length.
    /// </summary>
    public void setTEXT(int length)
    {
        _length_tEXT = length;
        tEXT = new string[length];
    }

    /* Property accessor methods */

    public DKZ04_E_Typ_1 DKZ04_E_Typ_1
    {
        get
        {
            if (dKZ04_E_Typ_1 == null)
                throw new XBException("field dKZ04_E_Typ_1 not set");
            return dKZ04_E_Typ_1;
        }
        set
        {
            dKZ04_E_Typ_1 = value;
        }
    }

    public XBNillableElem<string> BIS
    {
        get
        {
            if (bIS == null)
                throw new XBException("field bIS not set");
            return bIS;
        }
        set
        {
            bIS = value;
        }
    }

    public string[] TEXT
    {
        get
        {
            if (tEXT == null)
                throw new XBException("field tEXT not set");
            string[] ret = new string[_length_tEXT];
            Array.Copy(tEXT, ret, _length_tEXT);
            return ret;
        }
        // Ends in the same state as setTEXT(string[]): the stored array is a copy of value.
        set
        {
            tEXT = value;
            tEXT = new string[value.Length];
            value.CopyTo(tEXT, 0);
            _length_tEXT = value.Length;
        }
    }
		/// <summary>
		/// No attributes belong to this type, so these hooks do nothing and decodeAttr reports each
		/// attribute as not consumed; being virtual, a derived class can override them.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		protected virtual bool decodeAttr(String name,String ns,String prefix,
			String text,bool[] _attrPresenceFlags,XBContext xbContext)
		{
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, 
			XBContext xbContext)
		{
		}

		/// <summary>
		/// Returns whether the reader still sits on an unconsumed element; with decodeAllContent
		/// true a leftover element throws instead. Example: group, BIS, two TEXT, end tag leaves
		/// _length_tEXT at 2 and returns false.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext,
            bool decodeAllContent)
		{
			try
			{
				bool moreContent;
				if (elementEmpty == true)
				{
					moreContent = false;
				}
				else
				{
					moreContent = XMLStreamHelper.moveToContentElement(reader);
				}
				if (moreContent)
				{
					String particleElemName = null;
					String particleElemNS = null;
					particleElemName = reader.LocalName;
					particleElemNS = reader.NamespaceURI;
					// The group is required and comes first, so a first child it does not accept
					// throws XBUnexpectedElementException.
					if (moreContent && DKZ04_E_Typ_1.acceptsElem(particleElemNS,particleElemName))
					{
						dKZ04_E_Typ_1 = new DKZ04_E_Typ_1();
						dKZ04_E_Typ_1.decode(reader, xbContext);
						moreContent = !XMLStreamHelper.isEndContent(reader);
						if (moreContent)
						{
							particleElemName = reader.LocalName;
							particleElemNS = reader.NamespaceURI;
						}
					}
					else
					{
						if (moreContent)
						{
							throw new XBUnexpectedElementException(particleElemNS,particleElemName);
						}
						else
						{
							throw new XBOccurrencesException(0, "dKZ04_E_Typ_1");
						}
					}
					// particleInfo[0] is the BIS name; BIS is required, so any other element here,
					// or none, throws.
					if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], particleElemNS, particleElemName))
					{
						bIS = new XBNillableElem<string>();
						bIS.isNilled = XMLStreamHelper.isElementNilled(reader);
						xbContext.decodeSchemaLocationAttrs(reader);
						String content;
						content = reader.ReadString();
						if (bIS.isNilled)
						{
							// A nilled BIS must be empty; elemValue stays unset and only isNilled
							// records the state.
							if (content.Length != 0)
							{
								throw new XBException("nilled element contains content");
							}
						}
						else
						{
							// BIS text is whitespace-collapsed but not checked against any length
							// or pattern.
							content = XBSimpleType.whitespaceCollapse(content);
							bIS.elemValue = content;
						}
						moreContent = XMLStreamHelper.moveToContentElement(reader);
						if (moreContent)
						{
							particleElemName = reader.LocalName;
							particleElemNS = reader.NamespaceURI;
						}
					}
					else
					{
						if (moreContent)
						{
							throw new XBUnexpectedElementException(particleElemNS,particleElemName);
						}
						else
						{
							throw new XBOccurrencesException(0, "bIS");
						}
					}
					// Thirteen is the TEXT upper bound, the same one encodeContent checks, so the
					// store never has to grow.
					_length_tEXT = 0;
                    tEXT = new string[13];
					if (moreContent)
					{
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], particleElemNS, particleElemName))
						{
							xbContext.decodeSchemaLocationAttrs(reader);
							String content;
							content = reader.ReadString();
							tEXT[_length_tEXT] = FBString60.decode(content,xbContext);
							++_length_tEXT;
							moreContent = XMLStreamHelper.moveToContentElement(reader);
							// Stops after the thirteenth TEXT; a fourteenth leaves moreContent
							// true and is rejected below when decodeAllContent is set.
							if (moreContent == false || _length_tEXT >= 13)
							{
								break;
							}
							particleElemName = reader.LocalName;
							particleElemNS = reader.NamespaceURI;
						}
					}
					// At least one TEXT is required: none and no more content reports count 0,
					// while none followed by another element names that element.
					if (_length_tEXT < 1 && moreContent == false)
					{
						throw new XBOccurrencesException(_length_tEXT, "tEXT");
					}
					if (_length_tEXT == 0 & moreContent)
					{
						throw new XBUnexpectedElementException(particleElemNS,particleElemName);
					}
					if (decodeAllContent)
					{
						if (moreContent)
						{
							throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
						}
					}
				}
				else
				{
					// A childless element fails, since the group and BIS are required.
					throw new XBOccurrencesException(0);
				}
				return moreContent;
			}
			catch (XmlException e)
			{
				// Reader errors are rewrapped so callers handle only XBException types, keeping
				// the original as inner exception.
				throw new XBException(e.ToString(), e);
			}

		}

        /// <summary>
        /// Writes the group, BIS and TEXT in the order decodeContent expects. The TEXT count (1 to
        /// 13) is checked only after the group and BIS are written, so a failure there leaves those
        /// in the output.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder,XBContext xbContext)
        {
            if (dKZ04_E_Typ_1 == null)
		        throw new XBException("field dKZ04_E_Typ_1 not set");
            dKZ04_E_Typ_1.encode(encoder,xbContext);
            if ( bIS == null )
				throw new XBException("field bIS not set");            
            encoder.encodeStartElement("BIS",_FdbTypen.NS_URI,_FdbTypen.NS_PREFIX);
            // A nilled BIS is written as an empty element with xsi:nil="true"; its elemValue is
            // ignored.
            if ( bIS.isNilled )
            {
				encoder.encodeAttr("nil","http://www.w3.org/2001/XMLSchema-instance","xsi","true");
            }
            else
            {
                String content = bIS.elemValue;
			    encoder.encodeChars(content);
            }
            encoder.encodeEndElement();
		if ( tEXT == null || _length_tEXT < 1 || _length_tEXT > 13 )
			throw new XBOccurrencesException(tEXT == null ? 0 : _length_tEXT);
		if ( tEXT != null )
            for ( int i = 0 ; i < _length_tEXT ; i++)
		    {
			    encoder.encodeStartElement("TEXT",_FdbTypen.NS_URI,_FdbTypen.NS_PREFIX);
                String content = FBString60.encode(tEXT[i],xbContext);
			    encoder.encodeChars(content);
			    encoder.encodeEndElement();
		    }
        }

        /// <summary>
        /// For a nilled element the content is only checked to be empty and no field is set, so
        /// each getter then throws.
        /// </summary>
        public virtual void decode(XmlTextReader reader,XBContext xbContext,bool isNilled ,bool hasDefault)
        {
			    decodeNamespaces(reader);
			    elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			    bool moreAttrs = reader.MoveToFirstAttribute();
			    while ( moreAttrs )
			    {
				    String attrValue = reader.Value;
				    String attrNS = reader.NamespaceURI;
				    String attrName = reader.LocalName;
				    String attrPrefix = reader.Prefix;
				    if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
					    && attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
					    decodeAttr(attrName, attrNS,attrPrefix, attrValue, null, xbContext);
				    moreAttrs = reader.MoveToNextAttribute();
			    }
			    validateAttrs(null);
                if ( isNilled )
                {
					XMLStreamHelper.assertEmptyElement(reader);
					return;
				}
          		decodeContent(reader, xbContext,true); 
        }

        /// <summary>
        /// xsi:type is written only when a declared type is given and differs from DKZ04_E_Typ.
        /// With ignoreContent the element gets xsi:nil="true" and no children.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder,XBContext xbContext,XBQualifiedName elemDeclType,bool ignoreContent)
        {
            encodeNamespaces(encoder);
		    if ( elemDeclType != null && XSD_TYPE.equals(elemDeclType) == false )
			    encoder.encodeXsiType(XSD_TYPE);
            encodeAttrs(encoder,xbContext);
            if (ignoreContent)
                encoder.encodeAttr("nil","http://www.w3.org/2001/XMLSchema-instance","xsi","true");
            else
                encodeContent(encoder,xbContext);
        }

		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DKZ04_E_Typ");

        /// <summary>
        /// decodeContent reads these by position, index 0 for BIS and 1 for TEXT, so their order
        /// must match.
        /// </summary>
        protected static object[] particleInfo = {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "BIS"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TEXT")};
}
}
