/*
 * Maps a company-name element made of 1 to 11 Zeile lines, each at most 38 characters, to and from
 * a string array. decode skips attributes and calls decodeContent, which reads Zeile elements in
 * order into a fixed array of 11 slots and enforces the count and length limits. encodeContent
 * repeats the same checks before writing each line. Callers work with copies of the array through
 * getZeile, setZeile and the Zeile property, while _length_zeile tracks how many slots are in use.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V5.ErvFdbAusgang
{
  public class FirmenbuchsacheTyp_Firmenwortlaut : XBComplexType
  {
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "FirmenbuchsacheTyp_Firmenwortlaut");
    protected static object[] particleInfo = {
       new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Zeile"),
    };
    
    protected bool elementEmpty;
    /// <summary>
    /// After decoding this always has 11 slots, but only the first _length_zeile entries are
    /// meaningful; three decoded lines leave slots 3 to 10 null.
    /// </summary>
    protected String[] zeile;
    protected int _length_zeile;
    /// <summary>
    /// Returns a copy trimmed to _length_zeile, so three decoded lines yield a 3-element array, and
    /// edits to it do not reach the object.
    /// </summary>
    public String [] getZeile()
    {
      if (zeile == null)
      {
        throw new XBException("field zeile not set");
      }
      String[] arr = new String[_length_zeile];
      Array.Copy(zeile, arr, _length_zeile);
      return arr;
    }
    /// <summary>
    /// The index is checked against _length_zeile rather than the array size, so unused trailing
    /// slots cannot be read.
    /// </summary>
    public String getZeile(int index)
    {
      if (zeile == null)
      {
        throw new XBException("field zeile not set");
      }
      if (index >= _length_zeile)
      {
        throw new XBArrayException(index);
      }
      return zeile[index];
    }
    public int getZeileLength()
    {
      if (zeile == null)
      {
        throw new XBException("field zeile not set");
      }
      return _length_zeile;
    }
    
    public Boolean isSetZeile()
    {
      return zeile != null;
    }

    /// <summary>
    /// Copies the input, so later changes to the caller's array do not affect this object; a null
    /// argument throws NullReferenceException at value.Length.
    /// </summary>
    public void setZeile (String[] value)
    {
      zeile = new String[value.Length];
      value.CopyTo (zeile, 0);
      _length_zeile = value.Length;
    }
    
    public void setZeile(int index, String value)
    {
      if (zeile == null)
      {
        throw new XBException("field zeile not set");
      }
      if (index >= _length_zeile)
      {
        throw new XBArrayException(index);
      }
      zeile[index] = value;
    }
    
    /// <summary>
    /// Allocates length null entries; each must be filled through setZeile(index, value) before
    /// encoding, because encodeContent reads every entry's Length.
    /// </summary>
    public void setZeile(int length)
    {
      _length_zeile = length;
      zeile = new String[length];
    }
    public String [] Zeile
    {
      get
      {
        if (zeile == null)
        {
          throw new XBException("field zeile not set");
        }
        String[] arr = new String[_length_zeile];
        Array.Copy(zeile, arr, _length_zeile);
        return arr;
      }
      set
      {
        zeile = value;
        zeile = new String[value.Length];
        value.CopyTo (zeile, 0);
        _length_zeile = value.Length;
      }
    }
       
    protected virtual void validateAttrs(Boolean[] _attrPresenceFlags)
    {
    }
    
    protected virtual Boolean decodeAttr(
      String name,
      String ns,
      String prefix,
      String text,
      Boolean[] _attrPresenceFlags,
      XBContext xbContext)
    {
      return false;
    }
    
    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
    {
    }
    
    /// <summary>
    /// Returns true when an element remains after the Zeile sequence, which can only reach the
    /// caller when decodeAllContent is false.
    /// </summary>
    protected virtual Boolean decodeContent(
      XmlTextReader reader,
      XBContext xbContext,
      Boolean decodeAllContent)
    {
			try
			{
				Boolean _part;
				if (elementEmpty)
					_part = false;
				else
					_part = XMLStreamHelper.moveToContentElement(reader);
					
				if (_part == true)
				{
					String _partName = null;
					String _partUri = null;
					_partName = reader.LocalName;
					_partUri = reader.NamespaceURI;
					// Reset on each decode so lines from a previous decode do not remain; 11 is
					// the maximum number of Zeile elements accepted.
					_length_zeile = 0;
					zeile = new String[11];
					if (_part == true)
					{
           // Consumes consecutive Zeile elements; the first element with a different name ends the
           // sequence.
           while(XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], 
              _partUri, _partName) == true)
           {
            xbContext.decodeSchemaLocationAttrs(reader);
             String tmp1 = reader.ReadString();
             zeile[_length_zeile] = tmp1;
             // A 39-character line throws XBLengthVioException(39) after it has already been
             // stored in the array.
             if (zeile[_length_zeile].Length > 38)
             {
  			        throw new XBLengthVioException(
                          zeile[_length_zeile].Length);
             }
						_length_zeile++;
						   _part = XMLStreamHelper.moveToContentElement(reader);
                 
						   // Stops after the 11th line. If a 12th Zeile follows, it stays current
						   // with _part true and is rejected as unexpected below when
						   // decodeAllContent is set.
						   if (_part == false || _length_zeile >= 11)
							   break;
						   _partName = reader.LocalName;
						   _partUri = reader.NamespaceURI;
          } // of while
					}
          
					if (_length_zeile < 1 && _part == false)
					{
						throw new XBOccurrencesException (_length_zeile, "zeile");
					} 
					
					// The first child was something other than Zeile, so no lines were read and
					// that element is reported.
					if (_length_zeile == 0 && _part == true)
					{
						throw new XBUnexpectedElementException (_partUri, _partName);
					}       
					
		      if (decodeAllContent && _part == true)
						throw new XBUnexpectedElementException(
										reader.NamespaceURI,
										reader.LocalName);
				}
				else
				{
					// Reached when the element is empty or has no child element, because at least
					// one Zeile is required.
					throw new XBOccurrencesException (0);
				}
		
				return _part;
			}
			catch(XmlException xmle)
			{
				throw new XBException (xmle.ToString(), xmle);
			}
    }
    
    protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext)
    {      
      // Enforces the same 1 to 11 range as decoding; a null array is reported with a count of 0.
      if (zeile == null || _length_zeile < 1 || _length_zeile > 11)
      {
        throw new XBOccurrencesException(zeile == null ? 0 : _length_zeile);
      }
      if (zeile != null)
      {
        for (int i=0;i < _length_zeile; i++)
        {
          encoder.encodeStartElement("Zeile",
                    _ErvFdbAusgang.NS_URI,
                    _ErvFdbAusgang.NS_PREFIX);
          // The length check runs after the start tag is written, so a failure leaves a partly
          // written Zeile element in the encoder's output.
          if (zeile[i].Length > 38)
          {
            throw new XBLengthVioException(zeile[i].Length);
          }
          String tmp2 = zeile[i];
          encoder.encodeChars(tmp2);
          encoder.encodeEndElement();
        }
      }
    }
    
    /// <summary>
    /// Same sequence as the other types: read namespaces, record emptiness, skip attributes, then
    /// decode content strictly unless the element is nilled.
    /// </summary>
    public virtual void decode(XmlTextReader reader,
                             XBContext xbContext,
                             Boolean isNilled,
                             Boolean hasDefault)
    {
      decodeNamespaces(reader);
      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
      String attrValue = null, uri = null, localName = null;
      
      for (Boolean hasAttribute = reader.MoveToFirstAttribute(); hasAttribute;
            hasAttribute = reader.MoveToNextAttribute())
      {
        attrValue = reader.Value;
        uri = reader.NamespaceURI;
        localName = reader.LocalName;
        String prefix = reader.Prefix;
        if (uri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
          uri.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
        {
          decodeAttr(localName, uri, prefix, attrValue, null, xbContext);
        }
      }
      validateAttrs(null);
      if (isNilled)
      {
        XMLStreamHelper.assertEmptyElement(reader);
        return;
      }
      
      decodeContent(reader, xbContext, true);
    }

    /// <summary>
    /// The caller opens and closes the element; this writes xsi:type if needed, and either
    /// xsi:nil="true" or the Zeile lines.
    /// </summary>
    public virtual void encode (XBXmlEncoder encoder,
                            XBContext xbContext,
                            XBQualifiedName elemDeclType,
			                        Boolean ignoreContent)
    {
      encodeNamespaces(encoder);

      if (elemDeclType != null && ! XSD_TYPE.equals(elemDeclType))
      {
        encoder.encodeXsiType(XSD_TYPE);
      }
      encodeAttrs(encoder, xbContext);
      if (ignoreContent)
      {
        encoder.encodeAttr("nil",
                          "http://www.w3.org/2001/XMLSchema-instance",
                          "xsi", "true");
      }
      else
        encodeContent(encoder, xbContext);
    }
  }
}
