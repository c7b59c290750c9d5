/*
 * Maps the schema type FI_DKZ44_E_Typ, which holds one to thirteen TEXT elements, to a string
 * array behind accessors that copy. decode records whether the element is empty, passes over its
 * attributes and lets decodeContent read the TEXT children, converting each through
 * FBString60.decode. encode emits the namespaces, an xsi:type if required, and then xsi:nil or the
 * output of encodeContent. The array and its count are shared by both directions; after decoding,
 * thirteen slots are allocated but only the first _length_tEXT hold values.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{

public class FI_DKZ44_E_Typ : XBComplexType
{

	/// <summary>
	/// Only decode sets this flag, and decodeContent depends on it, so decodeContent is meant to
	/// run from decode.
	/// </summary>
	protected bool elementEmpty;

  public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName
  (
	  "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen",
	  "FI_DKZ44_E_Typ"
  );
  /// <summary>
  /// A child must carry this namespace and local name to be read as a TEXT entry.
  /// </summary>
  protected static Object[] particleInfo = {
    new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "TEXT")
  };

  /// <summary>
  /// The entry count can be smaller than the array length. _length_tEXT records how many leading
  /// slots are in use, and every accessor is limited by it.
  /// </summary>
  protected string[] tEXT;
  protected int _length_tEXT;

  /// <summary>
  /// Returns a fresh array holding only the used entries, for example one entry after decoding a
  /// single TEXT element, so the caller cannot alter internal state.
  /// </summary>
  public string[] getTEXT()
  {
    if (this.tEXT == null)
      throw new XBException("field tEXT not set");
    string[] tmpArr = new string[this._length_tEXT];
    System.Array.Copy(this.tEXT, tmpArr, this._length_tEXT);
    return tmpArr;
  }
  public string getTEXT(int index)
  {
    if (this.tEXT == null)
      throw new XBException("field tEXT not set");
    // Throws XBArrayException for any index at or past the used count, whatever the array's actual
    // size.
    if (index >= this._length_tEXT)
      throw new XBArrayException(index);
    return this.tEXT[index];
  }
  public int getTEXTLength()
  {
    if (this.tEXT == null)
      throw new XBException("field tEXT not set");
    return this._length_tEXT;
  }
  public bool isSetTEXT()
  {
    return this.tEXT != null;
  }
  /// <summary>
  /// Copies the given array and takes its length as the count. Values outside 1..13 are accepted
  /// here and rejected only by encodeContent.
  /// </summary>
  public void setTEXT(string[] value)
  {
    this.tEXT = new string[value.Length];
    value.CopyTo(this.tEXT, 0);
    this._length_tEXT = value.Length;
  }
  public void setTEXT(int index, string value)
  {
    if (this.tEXT == null)
      throw new XBException("field tEXT not set");
    if (index >= this._length_tEXT)
      throw new XBArrayException(index);
    this.tEXT[index]= value;
  }



  /// <summary>
  /// Allocates length null slots, meant to be filled through setTEXT(index, value). Any slot still
  /// null is passed to FBString60.encode unchanged.
  /// </summary>
  public void setTEXT(int length)
  {
    this._length_tEXT = length;
    this.tEXT = new string[length];
  }
  /// <summary>
  /// get gives a copy trimmed to the count. set saves a copy of the assigned array together with
  /// its length.
  /// </summary>
  public string[] TEXT
  {
    get 
    {
    if (this.tEXT == null)
      throw new XBException("field tEXT not set");
    string[] tmpArr = new string[this._length_tEXT];
    System.Array.Copy(this.tEXT, tmpArr, this._length_tEXT);
    return tmpArr;
    }
    set
    { 
      this.tEXT = value;
    this.tEXT = new string[value.Length];
    value.CopyTo(this.tEXT, 0);
    this._length_tEXT = value.Length;
    }
  }





  protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
  }

  /// <summary>
  /// Always answers false, so decode stores no attribute.
  /// </summary>
  protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
    return false;
  }

	/**
	 * Overriding classes should not automatically call super.encodeAttrs() 
	 * as this method does nothing.
	 */
  protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, XBContext xbContext) {
  }

  /// <summary>
  /// Reports whether an element remains after the TEXT sequence. decode treats a remaining element
  /// as an error.
  /// </summary>
  protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
    try {
		bool moreContent;
		// An empty element has no TEXT child, so it falls to the else branch and
		// XBOccurrencesException, because at least one TEXT is required.
		if (this.elementEmpty) {
			moreContent= false;
		}
		else {
			moreContent= XMLStreamHelper.moveToContentElement(reader);
		}
	      if (moreContent) {
      String localName = null;
      String namespaceURI = null;
      localName = reader.LocalName;
      namespaceURI = reader.NamespaceURI;

      // Allocates the full schema maximum of thirteen slots. The break below prevents writes past
      // them.
      this._length_tEXT = 0;
      this.tEXT = new string[13];
      if (moreContent) {
        while (XBQualifiedName.namesMatch
               ((XBQualifiedName)particleInfo[0], namespaceURI, localName)) {
          xbContext.decodeSchemaLocationAttrs(reader);

          String localStr;
          // ReadString returns the text and leaves the element, so the next moveToContentElement
          // call lands on its sibling.
          localStr = reader.ReadString();
          tEXT[_length_tEXT++] = FBString60.decode(localStr, xbContext);


          moreContent = XMLStreamHelper.moveToContentElement(reader);
          // Caps the loop at thirteen values. A further TEXT keeps moreContent true and is then
          // reported by the decodeAllContent check.
          if (!moreContent || _length_tEXT >= 13) {
            break;
          }
          localName = reader.LocalName;
          namespaceURI = reader.NamespaceURI;
        }
      }
      if (_length_tEXT < 1 && !moreContent) {
        throw new XBOccurrencesException(this._length_tEXT, "tEXT");
      }
      // A non-TEXT first child leaves the count at zero and is named in
      // XBUnexpectedElementException.
      if ((_length_tEXT == 0) && (moreContent)) {
        throw new XBUnexpectedElementException(namespaceURI, localName);
						}
      if (decodeAllContent && (moreContent)) {
        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
      }
    } else {
      throw new XBOccurrencesException(0);
    }
    return moreContent;
    }
    catch (XmlException e) {
      throw new XBException(e.ToString(), e);
    }
  }

  /// <summary>
  /// Rejects a null array, zero entries or more than thirteen entries before any output is written.
  /// </summary>
  protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
    if (this.tEXT == null || this._length_tEXT < 1 || this._length_tEXT > 13)
      throw new XBOccurrencesException(this.tEXT == null ? 0 : this._length_tEXT);
    if (this.tEXT != null) {
      for (int i0 = 0; i0 < this._length_tEXT; i0++) {
        encoder.encodeStartElement ("TEXT", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        // Every value is passed through FBString60.encode and wrapped in its own TEXT element.
        String localStr = FBString60.encode(tEXT[i0], xbContext);
        encoder.encodeChars(localStr);
        encoder.encodeEndElement();
      }
    }
  }

  public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
  {
    decodeNamespaces(reader);
		// Read while the reader is on the element node, before the attribute loop repositions it.
		this.elementEmpty= XMLStreamHelper.checkEmptyElement(reader);
		bool attrsExist = reader.MoveToFirstAttribute();
		while (attrsExist) {
			string text = reader.Value;
			string namespaceUri = reader.NamespaceURI;
			string localName = reader.LocalName;
			string prefix = reader.Prefix;
			// xsi and xmlns attributes are skipped; all remaining attributes go to decodeAttr.
			if ((namespaceUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) &&
			 (namespaceUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) {

				decodeAttr(localName, namespaceUri, prefix, text, null, xbContext);
			}
			attrsExist = reader.MoveToNextAttribute();
		}
	validateAttrs(null);
    // A nilled element must be empty. Otherwise all children are decoded with decodeAllContent
    // true, so any trailing element causes an exception.
    if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);	
			}
			else {
		    decodeContent(reader, xbContext, true);
			}
  }

  public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, XBContext xbContext,
    XBQualifiedName elemDeclType, bool ignoreContent)
  {
	encodeNamespaces(encoder);

    // Adds xsi:type only when the declared element type is present and differs from this type.
    if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
      encoder.encodeXsiType(XSD_TYPE);
    }
    encodeAttrs(encoder, xbContext);
    // ignoreContent makes the element nil with xsi:nil="true", and the TEXT array is then neither
    // checked nor written.
    if (ignoreContent) {
      encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance",
        "xsi", "true");
    } else {
      encodeContent(encoder, xbContext);
    }
  }

	public FI_DKZ44_E_Typ() {}
}
}
