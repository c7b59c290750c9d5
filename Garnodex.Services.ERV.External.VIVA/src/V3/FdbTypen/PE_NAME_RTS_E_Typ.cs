/*
 * Holds an XML choice between a nested PE_NAME_RTS_E_Typ_1 value and a list of one to eleven
 * BEZEICHNUNG strings, and reads and writes it through the XBinder runtime. _whichField records
 * the active branch: each getter throws unless its branch is the one set, and each whole-value
 * setter switches to its branch. decode walks the element's attributes, then decodeContent picks
 * the branch from the first child element's name. encode writes namespaces, an xsi:type when
 * needed, and then either xsi:nil or encodeContent's output for the active branch.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
  public class PE_NAME_RTS_E_Typ : XBComplexType
  {

	public enum  Choice {None, pE_NAME_RTS_E_Typ_1, bEZEICHNUNG};

    // XML Schema type
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "PE_NAME_RTS_E_Typ");

	/// <summary>
	/// Starts as None, and encodeContent throws in that state, so a setter or decode must run
	/// before encoding.
	/// </summary>
	protected Choice	_whichField;
	/// <summary>
	/// Set by decode before decodeContent runs; when true, decodeContent treats the content as
	/// absent and throws XBOccurrencesException.
	/// </summary>
	protected bool	elementEmpty;
	protected PE_NAME_RTS_E_Typ_1	pE_NAME_RTS_E_Typ_1;
	/// <summary>
	/// The array may be longer than the logical count: decodeContent allocates 11 slots and tracks
	/// the filled ones in _length_bEZEICHNUNG, so readers copy only that many.
	/// </summary>
	protected String[]	bEZEICHNUNG;
	protected int		_length_bEZEICHNUNG;

	public PE_NAME_RTS_E_Typ_1 getPE_NAME_RTS_E_Typ_1()
	{
		if (_whichField != Choice.pE_NAME_RTS_E_Typ_1)
			throw new XBException("field pE_NAME_RTS_E_Typ_1 not set");
		return pE_NAME_RTS_E_Typ_1;
	}

	public bool isSetPE_NAME_RTS_E_Typ_1()
	{
		return _whichField == Choice.pE_NAME_RTS_E_Typ_1;
	}

	/// <summary>
	/// Switching to this branch leaves any BEZEICHNUNG array in place, but the getters no longer
	/// reach it because they check _whichField.
	/// </summary>
	public void setPE_NAME_RTS_E_Typ_1(PE_NAME_RTS_E_Typ_1 value)
	{
		this.pE_NAME_RTS_E_Typ_1 = value;
		_whichField = Choice.pE_NAME_RTS_E_Typ_1;
	}

  public PE_NAME_RTS_E_Typ_1 PE_NAME_RTS_E_Typ_1 {

    get {
		if (_whichField != Choice.pE_NAME_RTS_E_Typ_1)
			throw new XBException("field pE_NAME_RTS_E_Typ_1 not set");
      return pE_NAME_RTS_E_Typ_1;
    }

    set {
        this.pE_NAME_RTS_E_Typ_1 = value;
        this._whichField = Choice.pE_NAME_RTS_E_Typ_1;
    }

  }

	/// <summary>
	/// Returns a copy trimmed to _length_bEZEICHNUNG. For example, 3 names decoded into the 11-slot
	/// buffer give a 3-element array, and changes to that array do not reach this object.
	/// </summary>
	public String[] getBEZEICHNUNG()
	{
		if (_whichField != Choice.bEZEICHNUNG)
			throw new XBException("field bEZEICHNUNG not set");
		String[]	copy;
		copy = new String [_length_bEZEICHNUNG];
		Array.Copy(bEZEICHNUNG, copy, _length_bEZEICHNUNG);
		return copy;
	}

	public String getBEZEICHNUNG(int index)
	{
		if (_whichField != Choice.bEZEICHNUNG)
			throw new XBException("field bEZEICHNUNG not set");
		if (index >= _length_bEZEICHNUNG)
			throw new XBArrayException(index);
		return bEZEICHNUNG[index];
	}

	public int getBEZEICHNUNGLength()
	{
		if (_whichField != Choice.bEZEICHNUNG)
			throw new XBException("field bEZEICHNUNG not set");
		return _length_bEZEICHNUNG;
	}

	public bool isSetBEZEICHNUNG()
	{
		return _whichField == Choice.bEZEICHNUNG;
	}

	/// <summary>
	/// Copies the caller's array, so later changes to it do not affect this object; value must not
	/// be null because value.Length is read.
	/// </summary>
	public void setBEZEICHNUNG(String[] value)
	{
		this.bEZEICHNUNG = new String[value.Length];
		value.CopyTo(bEZEICHNUNG, 0);
		this._length_bEZEICHNUNG = value.Length;
		_whichField = Choice.bEZEICHNUNG;
	}

	/// <summary>
	/// Only replaces existing slots; the count fixed by setBEZEICHNUNG(int) or the array setter
	/// does not grow.
	/// </summary>
	public void setBEZEICHNUNG(int index, String value)
	{
		if (_whichField != Choice.bEZEICHNUNG)
			throw new XBException("field bEZEICHNUNG not set");
		if (index >= _length_bEZEICHNUNG)
			throw new XBArrayException(index);
		bEZEICHNUNG[index] = value;
	}

	/// <summary>
	/// Allocates length empty slots for setBEZEICHNUNG(index, value) to fill; any slot not filled
	/// stays null.
	/// </summary>
	public void setBEZEICHNUNG(int length)
	{
		_length_bEZEICHNUNG = length;
		bEZEICHNUNG = new String[length];
		_whichField = Choice.bEZEICHNUNG;
	}

  public String[] BEZEICHNUNG {

    get {
		if (_whichField != Choice.bEZEICHNUNG)
			throw new XBException("field bEZEICHNUNG not set");
      String[]	copy;
      copy = new String [_length_bEZEICHNUNG];
      System.Array.Copy(bEZEICHNUNG, copy, _length_bEZEICHNUNG);
      return copy;
    }

    set {
        this.bEZEICHNUNG = value;
        this._whichField = Choice.bEZEICHNUNG;
        this.bEZEICHNUNG = new String[value.Length];
        value.CopyTo(bEZEICHNUNG, 0);
        this._length_bEZEICHNUNG = value.Length;
    }

  }

  public Choice getWhichField() { return _whichField; }


	/// <summary>
	/// The qualified name of the repeated BEZEICHNUNG child, which decodeContent matches against
	/// each element it reads.
	/// </summary>
	protected static object[]	particleInfo = {
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "BEZEICHNUNG")
	};

    protected virtual void validateAttrs(Boolean[] _attrPresenceFlags)
	{
	}

    /// <summary>
    /// Returns false for every attribute, so this type consumes none of its own; decode ignores the
    /// result.
    /// </summary>
    protected virtual Boolean decodeAttr(
      String name,
      String ns,
      System.String prefix,
      String text,
      Boolean [] _attrPresenceFlags,
      XBContext xbContext)
	{
		return false;
	}

	protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
	{
	}

	protected virtual Boolean decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
	{
		try {
			bool	moreContent;
			if (elementEmpty) {
				moreContent = false;
			}
			else {
				moreContent = XMLStreamHelper.moveToContentElement(reader);
			}

			if (moreContent)
			{
				String	localName = null;
				String	nsUri = null;

				localName = reader.LocalName;
				nsUri = reader.NamespaceURI;

				// The nested type decides whether the first element starts its content, and it is
				// tried before the BEZEICHNUNG name.
				if (PE_NAME_RTS_E_Typ_1.acceptsElem(nsUri, localName))
				{
					pE_NAME_RTS_E_Typ_1 = new PE_NAME_RTS_E_Typ_1();
					pE_NAME_RTS_E_Typ_1.decode(reader, xbContext);
					_whichField = Choice.pE_NAME_RTS_E_Typ_1;
					moreContent = !XMLStreamHelper.isEndContent(reader);
				}
				else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsUri, localName))
				{
					_length_bEZEICHNUNG = 0;
					// The buffer size matches the maximum of 11 occurrences that encodeContent
					// also enforces.
					bEZEICHNUNG = new String[11];
					do
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						{
							System.String	content;
							content = reader.ReadString();
							bEZEICHNUNG[_length_bEZEICHNUNG] =
								FBString38.decode(content, xbContext);
						}
						_whichField = Choice.bEZEICHNUNG;
						_length_bEZEICHNUNG++;
						moreContent = XMLStreamHelper.moveToContentElement(reader);
						// Stops after the 11th element. If a 12th follows, moreContent stays true,
						// and with decodeAllContent the caller gets XBUnexpectedElementException.
						if (!moreContent || _length_bEZEICHNUNG >= 11)
							break;

						localName = reader.LocalName;
						nsUri = reader.NamespaceURI;
					}
					while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsUri, localName));
				}
				else
				{
					throw new XBException(
						"Unexpected element: " +
						XBQualifiedName.toString(nsUri, localName));
				}
				// decode passes true here, so any sibling left after the chosen branch is an error
				// rather than content left for an enclosing type.
				if (decodeAllContent && moreContent)
				{
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			}
			else
			{
				// Neither branch is present, which is reported as zero occurrences.
				throw new XBOccurrencesException(0);
			}
			return moreContent;
		}
		catch (XmlException e) {
			throw new XBException(e.ToString(), e);
		}
	}

	protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
	{
		switch ((int)_whichField) {
		case (int)Choice.None:
			throw new XBException("no field set in choice group");

		case (int)Choice.pE_NAME_RTS_E_Typ_1:
			pE_NAME_RTS_E_Typ_1.encode(encoder, xbContext);
			break;

		case (int)Choice.bEZEICHNUNG:
		{
			// Enforces 1 to 11 entries. For example, after setBEZEICHNUNG(new String[0]) the count
			// is 0 and encoding throws XBOccurrencesException(0).
			if (bEZEICHNUNG == null ||
				_length_bEZEICHNUNG < 1 ||
				_length_bEZEICHNUNG > 11)
			{
				throw new XBOccurrencesException(bEZEICHNUNG == null ? 0 : _length_bEZEICHNUNG);
			}
			if (bEZEICHNUNG != null)
			{
				for (int _unboundedIndex0 = 0; _unboundedIndex0 < _length_bEZEICHNUNG; _unboundedIndex0++)
				{
					encoder.encodeStartElement(
						"BEZEICHNUNG",
						_FdbTypen.NS_URI,
						_FdbTypen.NS_PREFIX);
					{
						String encodedValue;
						encodedValue = FBString38.encode(bEZEICHNUNG[_unboundedIndex0], xbContext);
						encoder.encodeChars(encodedValue);
					}
					encoder.encodeEndElement();
				}
			}
			break;
		}

		default:
			throw new XBException("no field set for choice group");
		}
	}

    public virtual void decode(XmlTextReader reader, XBContext xbContext, Boolean isNilled,
      Boolean hasDefault)
    {
		base.decodeNamespaces(reader);
		elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

		bool moreAttrs = reader.MoveToFirstAttribute();
		while(moreAttrs)
		{
			System.String	value = reader.Value;
			System.String	nsUri = reader.NamespaceURI;
			System.String	localName = reader.LocalName;
			System.String	prefix = reader.Prefix;
			// Skips xsi attributes and namespace declarations, which are handled elsewhere; every
			// other attribute goes to decodeAttr with no presence flags.
			if((nsUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0))
			{
				if((nsUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
				{
					decodeAttr(localName, nsUri, prefix, value, null,
						xbContext);
				}
			}
			moreAttrs = reader.MoveToNextAttribute();
		} // while(moreAttrs)

		validateAttrs(null);

		// A nilled element must be empty, so its content is not decoded and the choice stays as it
		// was.
		if (isNilled)
		{
			XMLStreamHelper.assertEmptyElement(reader);
		}
		else
		{
			decodeContent(reader, xbContext, true);
		}
    }

    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
      XBQualifiedName elemDeclType, Boolean ignoreContent)
    {
		base.encodeNamespaces(encoder);
		// xsi:type is written only when the element is declared with a schema type other than this
		// one.
		if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
		{
			encoder.encodeXsiType(XSD_TYPE);
		}

		encodeAttrs(encoder, xbContext);

		// Writes xsi:nil="true" after the attributes and skips the content, so no branch needs to
		// be set.
		if (ignoreContent)
		{
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance",
				"xsi", "true");
			return;
		}
		encodeContent(encoder, xbContext);
    }

  } // Class PE_NAME_RTS_E_Typ

} // Namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
