using System;
using System.Xml;


using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V3.ErvFdbMetadaten
{
  /// <summary>
  /// Character-class check with no length limit. The trailing * lets an empty string pass.
  /// </summary>
  public class FBStringPersonen
  {
    private static XBPatternValidator patternValidator;

    static FBStringPersonen()
    {
      // WARNING: Code segment can be inserted before this comment (on CodeGen level: *XSD simple type '' validation * )

      patternValidator = new XBPatternValidator();
      // WARNING: Code segment can be inserted before this comment (on CodeGen level: *XSD simple type '' validation * )

      patternValidator.addPattern("[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚț ẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00ad®¯°±²³μ¶·¸¹º»¼½¾¿×÷€™<>'/]*");
    }

    private FBStringPersonen()
    {
    }

    /// <summary> 
    ///  Defines XML encoding for enumeration 'FBStringPersonen'. 
    ///  This method can be overridden to define alternative encoding. 
    /// </summary> 
    public static string encode(string value, XBContext xbContext)
    {
      // WARNING: Code segment can be inserted before this comment (on CodeGen level: xml simple-type encode)
      patternValidator.validate(value);

      // WARNING: Code segment can be inserted after this comment (on CodeGen level: xml simple-type encode)
      return value;
    }// encode()


    public static string decode(string text, XBContext xbContext)
    {
      // WARNING: Code segment can be inserted before this comment (on CodeGen level: xml simple-type decode)
      patternValidator.validate(text);

      // WARNING: Code segment can be inserted after this comment (on CodeGen level: xml simple-type decode)
      return text;
    }// decode()
  }// FBStringPersonen

  
  /// <summary>
  /// Same character class as FBStringPersonen, plus a length of 1 to 38 characters.
  /// </summary>
  public class Alphanumerisch38
  {
    private static XBPatternValidator patternValidator;

    static Alphanumerisch38()
    {
      // WARNING: Code segment can be inserted before this comment (on CodeGen level: *XSD simple type '' validation * )

      patternValidator = new XBPatternValidator();
      // WARNING: Code segment can be inserted before this comment (on CodeGen level: *XSD simple type '' validation * )

      patternValidator.addPattern("[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚț ẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00ad®¯°±²³μ¶·¸¹º»¼½¾¿×÷€™<>'/]*");
    }

    private Alphanumerisch38()
    {
    }

    /// <summary> 
    ///  Defines XML encoding for enumeration 'Alphanumerisch38'. 
    ///  This method can be overridden to define alternative encoding. 
    /// </summary> 
    public static string encode(string value, XBContext xbContext)
    {
      // WARNING: Code segment can be inserted before this comment (on CodeGen level: xml simple-type encode)
      if ((value.Length<1) || (value.Length>38))
      {
        throw new XBLengthVioException(value.Length);
      }
      patternValidator.validate(value);

      // WARNING: Code segment can be inserted after this comment (on CodeGen level: xml simple-type encode)
      return value;
    }// encode()


    public static string decode(string text, XBContext xbContext)
    {
      // WARNING: Code segment can be inserted before this comment (on CodeGen level: xml simple-type decode)
      patternValidator.validate(text);
      if ((text.Length<1) || (text.Length>38))
      {
        throw new XBLengthVioException(text.Length);
      }

      // WARNING: Code segment can be inserted after this comment (on CodeGen level: xml simple-type decode)
      return text;
    }// decode()
  }// Alphanumerisch38

  
  public class FBMetadaten_ELEM_UNTER_F_Name_Komp : XBComplexType
  {
    public static readonly XBQualifiedName XSD_TYPE=new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7","FBMetadaten_ELEM_UNTER_F_Name_Komp");

    protected bool elementEmpty;

    /// <summary>
    /// Backing array may be longer than the data; only the first _length_z entries are valid.
    /// </summary>
    protected string[] z;

    protected int _length_z;

    /// <summary>
    /// Returns a copy trimmed to _length_z, so changes to the result do not reach this object.
    /// </summary>
    public string[] getZ()
    {
      if (z==null)
      {
        throw new XBException("field z not set");
      }
      String[] retVal = new String[_length_z];
      System.Array.Copy(z, 0, retVal, 0, _length_z);
      return retVal;
    }

    public string getZ(int index)
    {
      if (z==null)
      {
        throw new XBException("field z not set");
      }
      // Only the upper bound is checked here; a negative index falls through to the array access.
      if (index >= _length_z)
      {
        throw new XBArrayException(index);
      }
      return z[index];
    }

    public int getZLength()
    {
      if (z==null)
      {
        throw new XBException("field z not set");
      }
      return _length_z;
    }

    public bool isSetZ()
    {
      return (z!=null);
    }

    /// <summary>
    /// Clones the array so later changes by the caller do not reach this object; null throws on
    /// Clone.
    /// </summary>
    public void setZ(System.String[] value)
    {
      // WARNING: Code segment can be inserted before this comment (on CodeGen level: xml list set )
      z=(System.String[])value.Clone();
      _length_z=value.Length;
    }

    public void setZ(int index,System.String value)
    {
      // WARNING: Code segment can be inserted before this comment (on CodeGen level: xml list set with checked index)

      if (z==null)
      {
        throw new XBException("field z not set");
      }
      if (index >= _length_z)
      {
        throw new XBArrayException(index);
      }
      z[index] = value;
    }

    /// <summary>
    /// Makes a new array of null entries. Encoding then fails on the first null unless each entry
    /// is set first.
    /// </summary>
    public void setZ(int length)
    {
      _length_z = length;
      z=new String[length];
    }

    public System.String[] Z
    {
      get {
        if (z==null)
        {
          throw new XBException("field z not set");
        }
        String[] retVal = new String[_length_z];
        System.Array.Copy(z, 0, retVal, 0, _length_z);
        return retVal;
      }
      set {
        // WARNING: Code segment can be inserted before this comment (on CodeGen level: xml list set )

        z=(System.String[])value.Clone();
        _length_z=value.Length;
      }
    }// Z

    protected virtual void validateAttrs(bool[] _attrPresenceFlags)
    {
    }

    protected virtual bool decodeAttr(String name,String ns,String prefix,String text,bool[] _attrPresenceFlags,XBContext xbContext)
    {
      return false;
    }

    protected virtual void encodeAttrs(XBXmlEncoder encoder,XBContext xbContext)
    {
    }

    protected static object[] particleInfo=
    {new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7","Z")};

    protected virtual bool decodeContent(XmlTextReader reader,XBContext xbContext,bool decodeAllContent)
    {
      try
      {
        bool moreContent;
        if (elementEmpty)
        {
          moreContent=false;
        }
        else
        {
          moreContent=XMLStreamHelper.moveToContentElement(reader);
        }

        String curName=null;
        String curNS=null;

        if (moreContent)
        {
          curName=reader.LocalName;
          curNS=reader.NamespaceURI;
        }
        else
        {
          throw new XBOccurrencesException(0);
        }

        // Allocates the maximum of 11 entries up front; reading stops at 11, so later Z elements
        // remain and fail as unexpected.
        _length_z=0;
        z=new String[11];

        if (moreContent)
        {
          while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],curNS,curName))
          {
            xbContext.decodeSchemaLocationAttrs(reader);
            System.String tmp = reader.ReadString() ;
            // Each Z value must pass the Alphanumerisch38 pattern and be 1 to 38 characters long.
            z[_length_z]=Alphanumerisch38.decode(tmp, xbContext);
            _length_z++;
            moreContent=XMLStreamHelper.moveToContentElement(reader);
            if (!moreContent || _length_z>=11)
            {
              break;
            }
            curName=reader.LocalName;
            curNS=reader.NamespaceURI;
          }
        }

        // At least one Z is required. With content present but no Z, the next check reports the
        // element found instead.
        if (_length_z<1)
        {
          if (!moreContent)
          {
            throw new XBOccurrencesException(_length_z,"z");
          }
        }

        if ((_length_z==0) && moreContent)
        {
          throw new XBUnexpectedElementException(curNS,curName);
        }

        if (decodeAllContent && moreContent)
        {
          throw new XBUnexpectedElementException(reader.NamespaceURI,reader.LocalName);
        }

        return moreContent;
      }
      catch (System.Xml.XmlException e)
      {
        throw new XBException(e.ToString(),e);
      }
    }

    protected virtual void encodeContent(XBXmlEncoder encoder,XBContext xbContext)
    {
      // Enforces 1 to 11 entries before writing anything; for example, a length of 12 throws
      // XBOccurrencesException(12).
      if ((z==null) || (_length_z<1) || (_length_z>11))
      {
        throw new XBOccurrencesException(z==null? 0:_length_z);
      }
      if (z!=null)
      {
        for (int _idx=0;_idx < _length_z;_idx++)
        {
          encoder.encodeStartElement("Z",_ErvFdbMetadaten.NS_URI,
                                      _ErvFdbMetadaten.NS_PREFIX
            );
          string tmp = Alphanumerisch38.encode(z[_idx], xbContext) ;
          // WARNING: Code segment can be inserted before this comment (on CodeGen level: xml chars encoder.encodeChars post )


          encoder.encodeChars(tmp);
          encoder.encodeEndElement();
        }
      }
      // WARNING: Code segment can be inserted before this comment (on CodeGen level: xml encodeContent)

    }

    public virtual void decode(XmlTextReader reader,XBContext xbContext,bool isNilled,bool hasDefault)
    {
      base.decodeNamespaces(reader);

      elementEmpty=XMLStreamHelper.checkEmptyElement(reader);

      for(bool moreAttrs=reader.MoveToFirstAttribute();moreAttrs;moreAttrs=reader.MoveToNextAttribute())
      {
        String attrText=reader.Value;
        String attrNS=reader.NamespaceURI;
        String attrName=reader.LocalName;
        String attrPrefix=reader.Prefix;
        if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance")!=0 && attrNS.CompareTo("http://www.w3.org/2000/xmlns/")!=0)
        {
          this.decodeAttr(attrName,attrNS,attrPrefix,attrText,null,xbContext);
        }
      }

      validateAttrs(null);
      if (isNilled)
      {
        XMLStreamHelper.assertEmptyElement(reader);
        return;
      }      
      
      decodeContent(reader,xbContext,true);
    }

    public virtual void encode(XBXmlEncoder encoder,XBContext xbContext,XBQualifiedName elemDeclType,bool ignoreContent)
    {
      // WARNING: Code segment can be inserted before this comment (on CodeGen level: xml start element encode)

      base.encodeNamespaces(encoder);
      if (elemDeclType!=null && !FBMetadaten_ELEM_UNTER_F_Name_Komp.XSD_TYPE.equals(elemDeclType))
      {
        encoder.encodeXsiType( FBMetadaten_ELEM_UNTER_F_Name_Komp.XSD_TYPE );
      }
      // WARNING: Code segment can be inserted before this comment (on CodeGen level: xml start element encoder.encodeStartTag post)


      this.encodeAttrs(encoder,xbContext);
      // WARNING: Code segment can be inserted before this comment (on CodeGen level: xml start element encoder.encodeStartTag end)

      if (ignoreContent)
      {
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance","xsi", "true");
        // WARNING: Code segment can be inserted after this comment (on CodeGen level: xml complex element encode)

        return;
      }
      encodeContent(encoder,xbContext);
    }
  }// FBMetadaten_ELEM_UNTER_F_Name_Komp

  
};// namespace   ErvFdbMetadaten
