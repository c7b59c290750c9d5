/*
 * Maps an element of type FI_DKZ05_E_Typ, whose only content is one to thirty-six TEXT strings
 * each checked by FBString65, to a string array and back. decode skips xsi and xmlns attributes,
 * passes the rest to hooks that accept none, and unless the element is nilled calls decodeContent,
 * which fills a 36-slot store and counts used slots in _length_tEXT. encode writes an optional
 * xsi:type, then xsi:nil or the TEXT elements. Accessors throw XBException while TEXT is unset.
 */
using System;
using System.Xml;

using  com.objsys.xbinder.runtime;

using Garnodex.Services.ERV.External.VIVA.V2.FdbTypen;



namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{

public class FI_DKZ05_E_Typ : XBComplexType
{
	protected bool elementEmpty;
    /// <summary>
    /// Capacity can exceed the used count in _length_tEXT (36 slots after decoding), so read it
    /// only through the accessors.
    /// </summary>
    protected string[] tEXT;
    protected int _length_tEXT;
    /// <summary>
    /// Returns a copy of just the used slots; 4 decoded values in the 36-slot store give a
    /// 4-element array.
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
        // Only the upper bound is checked; a negative index throws IndexOutOfRangeException from
        // the array instead.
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
    /// Stores a copy of value; a null array throws NullReferenceException on value.Length.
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
    /// Allocates empty slots and drops earlier values; every slot must be filled before encoding,
    /// since FBString65.encode reads each value's Length.
    /// </summary>
    public void setTEXT(int length)
    {
        _length_tEXT = length;
        tEXT = new string[length];
    }

    /* Property accessor methods */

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
        // Ends in the same state as setTEXT(string[]).
        set
        {
            tEXT = value;
            tEXT = new string[value.Length];
            value.CopyTo(tEXT, 0);
            _length_tEXT = value.Length;
        }
    }
		/// <summary>
		/// No attributes belong to this type, so these virtual hooks do nothing and decodeAttr
		/// consumes none.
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
		/// Returns whether an unconsumed element remains; with decodeAllContent true a leftover
		/// element throws instead.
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
					_length_tEXT = 0;
                    // Thirty-six is the TEXT upper bound, matching encodeContent, so the store
                    // never grows.
                    tEXT = new string[36];
					if (moreContent)
					{
						// The loop runs only while the current child is TEXT; a different first
						// child leaves the count at 0 and is reported below by name.
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], particleElemNS, particleElemName))
						{
							xbContext.decodeSchemaLocationAttrs(reader);
							String content;
							content = reader.ReadString();
							tEXT[_length_tEXT] = FBString65.decode(content,xbContext);
							++_length_tEXT;
							moreContent = XMLStreamHelper.moveToContentElement(reader);
							// A thirty-seventh TEXT stays unread, keeps moreContent true and is
							// rejected when decodeAllContent is set.
							if (moreContent == false || _length_tEXT >= 36)
							{
								break;
							}
							particleElemName = reader.LocalName;
							particleElemNS = reader.NamespaceURI;
						}
					}
					// Zero TEXT with no further content reports count 0; zero followed by another
					// element names that element.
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
					// A childless element fails, since at least one TEXT is required.
					throw new XBOccurrencesException(0);
				}
				return moreContent;
			}
			catch (XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}

		}

        protected virtual void encodeContent(XBXmlEncoder encoder,XBContext xbContext)
        {
		// The count is checked before anything is written, so an out-of-range count leaves no TEXT
		// output.
		if ( tEXT == null || _length_tEXT < 1 || _length_tEXT > 36 )
			throw new XBOccurrencesException(tEXT == null ? 0 : _length_tEXT);
		if ( tEXT != null )
            for ( int i = 0 ; i < _length_tEXT ; i++)
		    {
			    encoder.encodeStartElement("TEXT",_FdbTypen.NS_URI,_FdbTypen.NS_PREFIX);
                String content = FBString65.encode(tEXT[i],xbContext);
			    encoder.encodeChars(content);
			    encoder.encodeEndElement();
		    }
        }

        /// <summary>
        /// For a nilled element only emptiness is checked and TEXT stays unset.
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
        /// xsi:type is written only when a declared type is given and differs; ignoreContent writes
        /// xsi:nil="true" with no children.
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

		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FI_DKZ05_E_Typ");

        /// <summary>
        /// decodeContent reads index 0 as the TEXT name.
        /// </summary>
        protected static object[] particleInfo = {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TEXT")};
}
}
