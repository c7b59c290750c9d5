/*
 * Maps a procedural-step element holding a required VSCode followed by a required VSBezeichnung to
 * and from two string fields. decodeContent reads the two children strictly in that order. The
 * code must be one to three characters and pass the shared [A-Z]* pattern validator, and the
 * description may be at most 80 characters. encodeContent applies the same checks while writing,
 * and decode and encode supply the namespace, attribute and xsi:nil handling around them. Unlike
 * the other types here, the getters return null when a field is unset instead of throwing.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V5.ErvFdbAusgang
{
  public class VerfahrensschrittTyp : XBComplexType
  {
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "VerfahrensschrittTyp");
    /// <summary>
    /// Entry 0 is matched for the first child and entry 1 for the second, which fixes the order in
    /// which the children are accepted.
    /// </summary>
    protected static object[] particleInfo = {
       new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "VSCode"),
                      new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "VSBezeichnung"),
    };
    
    /// <summary>
    /// Built once in the static constructor and shared by all instances, both for decoding and
    /// encoding VSCode.
    /// </summary>
    static XBPatternValidator vSCode_patval;
    
    static VerfahrensschrittTyp()
    {
      vSCode_patval = new XBPatternValidator();
      vSCode_patval.addPattern("[A-Z]*");
      
    }
    
    protected bool elementEmpty;
    /// <summary>
    /// The plain getter and property do no check, so an unset code reads as null.
    /// </summary>
    protected string vSCode;
    public String getVSCode()
    {
      return vSCode;
    }
    
    public void setVSCode (String value)
    {
      vSCode = value;
    }
    public String VSCode
    {
      get
      {
        return vSCode;
      }
      set
      {
        vSCode = value;
      }
    }
    
    protected string vSBezeichnung;
    public String getVSBezeichnung()
    {
      return vSBezeichnung;
    }
    
    public void setVSBezeichnung (String value)
    {
      vSBezeichnung = value;
    }
    public String VSBezeichnung
    {
      get
      {
        return vSBezeichnung;
      }
      set
      {
        vSBezeichnung = value;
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
    /// Both children are mandatory and must appear in order: a missing, misnamed or out-of-order
    /// child throws instead of being skipped.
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
					if (_part == true &&
             XBQualifiedName.namesMatch (
                 (XBQualifiedName)particleInfo[0],
										_partUri, _partName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						String tmp3 = reader.ReadString();
						// The pattern allows an empty string, so an empty code passes here and is
						// rejected by the length check that follows.
						vSCode_patval.validate(tmp3);
						vSCode = tmp3;
            // Example: "AB" passes, while "ABCD" throws XBLengthVioException(4).
            if (vSCode.Length < 1 || vSCode.Length > 3)
            {
  			        throw new XBLengthVioException(
                          vSCode.Length);
            }
						// The name and URI are only refreshed when another element exists, because
						// the VSBezeichnung match below uses them.
						_part = XMLStreamHelper.moveToContentElement(reader);
						if (_part == true)
						{
							_partName = reader.LocalName;
							_partUri = reader.NamespaceURI;
						}
					}
					else
					{
						// Distinguishes a wrong first element, which is reported by name, from no
						// element at all, which is reported as zero occurrences.
						if (_part == true)
						{
							throw new XBUnexpectedElementException
                              (_partUri, _partName);
						}
						throw new XBOccurrencesException (0, "vSCode");
					}
					if (_part == true && 
             XBQualifiedName.namesMatch (
                (XBQualifiedName)particleInfo[1],
										_partUri, _partName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						String tmp4 = reader.ReadString();
						vSBezeichnung = tmp4;
            // Only an upper bound applies, so an empty VSBezeichnung element is accepted; 81
            // characters throws XBLengthVioException(81).
            if (vSBezeichnung.Length > 80)
            {
  			        throw new XBLengthVioException(
                          vSBezeichnung.Length);
            }
						_part = XMLStreamHelper.moveToContentElement(reader);
					}
					else
					{
						if (_part == true)
						{
							throw new XBUnexpectedElementException
                              (_partUri, _partName);
						}
						throw new XBOccurrencesException (0, "vSBezeichnung");
					}
					
		      if (decodeAllContent && _part == true)
						throw new XBUnexpectedElementException(
										reader.NamespaceURI,
										reader.LocalName);
				}
				else
				{
					// An empty element, or one with no child elements, lacks the required VSCode.
					throw new XBOccurrencesException (0);
				}
		
				return _part;
			}
			catch(XmlException xmle)
			{
				throw new XBException (xmle.ToString(), xmle);
			}
    }
    
    /// <summary>
    /// Both fields must be set before encoding: each one's Length is read, so a null value throws
    /// NullReferenceException.
    /// </summary>
    protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext)
    { {
          encoder.encodeStartElement("VSCode",
                    _ErvFdbAusgang.NS_URI,
                    _ErvFdbAusgang.NS_PREFIX);
          // The length is checked before the pattern, and both checks run only after the VSCode
          // start tag has been written.
          if (vSCode.Length < 1 || vSCode.Length > 3)
          {
            throw new XBLengthVioException(vSCode.Length);
          }
          String tmp5 = vSCode;
          vSCode_patval.validate(tmp5);
          encoder.encodeChars(tmp5);
          encoder.encodeEndElement();   
      }

      {
          encoder.encodeStartElement("VSBezeichnung",
                    _ErvFdbAusgang.NS_URI,
                    _ErvFdbAusgang.NS_PREFIX);
          if (vSBezeichnung.Length > 80)
          {
            throw new XBLengthVioException(vSBezeichnung.Length);
          }
          String tmp6 = vSBezeichnung;
          encoder.encodeChars(tmp6);
          encoder.encodeEndElement();   
      }
    }
    
    public virtual void decode(XmlTextReader reader,
                             XBContext xbContext,
                             Boolean isNilled,
                             Boolean hasDefault)
    {
      // Attributes outside the schema-instance and xmlns namespaces are passed to decodeAttr,
      // which accepts none, so they are effectively ignored.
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

    public virtual void encode (XBXmlEncoder encoder,
                            XBContext xbContext,
                            XBQualifiedName elemDeclType,
			                        Boolean ignoreContent)
    {
      encodeNamespaces(encoder);

      // The caller's declared type decides whether xsi:type is written; with ignoreContent set,
      // only xsi:nil="true" is written and neither child appears.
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
