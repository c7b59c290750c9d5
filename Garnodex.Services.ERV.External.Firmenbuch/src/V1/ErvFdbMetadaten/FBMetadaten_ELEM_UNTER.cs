namespace Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbMetadaten
{
  using System;
  using System.Xml;
  using com.objsys.xbinder.runtime;

  /// <summary>
  /// Holds the decoded or to-be-encoded children of one element. Geb_Dat, Z_Name and Dat_Unt have
  /// no presence flag because decoding requires them and encoding always writes them. Every other
  /// child is optional.
  /// </summary>
  public class FBMetadaten_ELEM_UNTER : XBComplexType
  {
    //XML Schema name for this class

    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_5",
                                                                           "FBMetadaten_ELEM_UNTER");

    //XML child elements sequence order info

    protected static Object[] particleInfo = { new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_5", "Pers_Kenn"),
                                               new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_5", "Geb_Dat"),
                                               new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_5", "Titel"),
                                               new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_5", "V_Name"),
                                               new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_5", "Z_Name"),
                                               new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_5", "Dat_Unt"),
                                               new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_5", "Register"),
                                               new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_5", "Registernummer"),
                                               new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_5", "FNR_Komp"),
                                               new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_5", "F_Name_Komp") };

    /// <summary>
    /// Set by decode while the reader is still on the element. When true, decodeContent skips
    /// reading children and fails with XBOccurrencesException(0), so an empty element is always
    /// rejected because this type has required children.
    /// </summary>
    protected bool elementEmpty=false;

    //XML child element Pers_Kenn

    protected String pers_Kenn;

    /// <summary>
    /// Records whether Pers_Kenn is present, separately from its value. Calling a setter with null
    /// still counts as set, and encodeContent only writes the element while this is true.
    /// </summary>
    protected bool _set_pers_Kenn = false;

    //XML child element Geb_Dat

    protected String geb_Dat;

    //XML child element Titel

    protected String titel;

    /// <summary>
    /// Presence flag for Titel. It becomes true in decoding only after both the pattern check and
    /// the 1..20 length check pass.
    /// </summary>
    protected bool _set_titel = false;

    //XML child element V_Name

    protected String v_Name;

    /// <summary>
    /// Presence flag for V_Name. It is set after the Alphanumerisch38 conversion returns.
    /// </summary>
    protected bool _set_v_Name = false;

    //XML child element Z_Name

    protected String z_Name;

    //XML child element Dat_Unt

    protected String dat_Unt;

    //XML child element Register

    protected String register_;

    /// <summary>
    /// Presence flag for Register. It is set only after the length check of at most one character
    /// passes, so an empty value still counts as present.
    /// </summary>
    protected bool _set_register_ = false;

    //XML child element Registernummer

    protected String registernummer;

    /// <summary>
    /// Presence flag for Registernummer. It is set after the pattern check and the 1..20 length
    /// check.
    /// </summary>
    protected bool _set_registernummer = false;
    
    //XML child element FNR_Komp

    protected String fNR_Komp;

    /// <summary>
    /// Presence flag for FNR_Komp. It is set after the value passes its pattern check.
    /// </summary>
    protected bool _set_fNR_Komp = false;

    //XML child element F_Name_Komp

    protected FBMetadaten_ELEM_UNTER_F_Name_Komp f_Name_Komp;

    

    /// <summary>
    /// Throws XBException instead of returning null when the value is absent, so callers should
    /// test isSetPers_Kenn first.
    /// </summary>
    public String getPers_Kenn()
    {
      if (!_set_pers_Kenn)
      {
        throw new XBException("field pers_Kenn not set");
      }
      return pers_Kenn;
    }

    public bool isSetPers_Kenn()
    {
      return _set_pers_Kenn;
    }

    public void setPers_Kenn(String value)
    {
      pers_Kenn = value;
      _set_pers_Kenn = true;
    }

    /// <summary>
    /// This no-argument overload clears only the presence flag. The old string stays in the field
    /// but is neither returned nor encoded until it is set again.
    /// </summary>
    public void setPers_Kenn()
    {
      _set_pers_Kenn = false;
    }
    
    /// <summary>
    /// Behaves the same as the getPers_Kenn and setPers_Kenn(String) pair, including the exception
    /// when the value is unset.
    /// </summary>
    public String Pers_Kenn
    {
       get
       {
          if (!_set_pers_Kenn)
          {
            throw new XBException("field pers_Kenn not set");
          }
          return pers_Kenn;
       }
       set
       {
          pers_Kenn = value;
          _set_pers_Kenn = true;
       }
    }

    /// <summary>
    /// Has no presence check. It returns null if nothing was decoded or set, and encodeContent
    /// writes Geb_Dat regardless.
    /// </summary>
    public String getGeb_Dat()
    {
      return geb_Dat;
    }

    public void setGeb_Dat(String value)
    {
      geb_Dat = value;
      
    }
    
    public String Geb_Dat
    {
       get
       {
          return geb_Dat;
       }
       set
       {
          geb_Dat = value;
          
       }
    }

    /// <summary>
    /// Throws XBException while _set_titel is false. Use isSetTitel to test first.
    /// </summary>
    public String getTitel()
    {
      if (!_set_titel)
      {
        throw new XBException("field titel not set");
      }
      return titel;
    }

    public bool isSetTitel()
    {
      return _set_titel;
    }

    public void setTitel(String value)
    {
      titel = value;
      _set_titel = true;
    }

    /// <summary>
    /// Marks Titel absent without clearing the stored string.
    /// </summary>
    public void setTitel()
    {
      _set_titel = false;
    }
    
    public String Titel
    {
       get
       {
          if (!_set_titel)
          {
            throw new XBException("field titel not set");
          }
          return titel;
       }
       set
       {
          titel = value;
          _set_titel = true;
       }
    }

    /// <summary>
    /// Throws XBException while _set_v_Name is false.
    /// </summary>
    public String getV_Name()
    {
      if (!_set_v_Name)
      {
        throw new XBException("field v_Name not set");
      }
      return v_Name;
    }

    public bool isSetV_Name()
    {
      return _set_v_Name;
    }

    public void setV_Name(String value)
    {
      v_Name = value;
      _set_v_Name = true;
    }

    /// <summary>
    /// Marks V_Name absent, so encodeContent omits it.
    /// </summary>
    public void setV_Name()
    {
      _set_v_Name = false;
    }
    
    public String V_Name
    {
       get
       {
          if (!_set_v_Name)
          {
            throw new XBException("field v_Name not set");
          }
          return v_Name;
       }
       set
       {
          v_Name = value;
          _set_v_Name = true;
       }
    }

    /// <summary>
    /// Required child with no flag, so this returns whatever is stored, possibly null.
    /// </summary>
    public String getZ_Name()
    {
      return z_Name;
    }

    public void setZ_Name(String value)
    {
      z_Name = value;
      
    }
    
    public String Z_Name
    {
       get
       {
          return z_Name;
       }
       set
       {
          z_Name = value;
          
       }
    }

    /// <summary>
    /// Required child with no flag, so this returns whatever is stored, possibly null.
    /// </summary>
    public String getDat_Unt()
    {
      return dat_Unt;
    }

    public void setDat_Unt(String value)
    {
      dat_Unt = value;
      
    }
    
    public String Dat_Unt
    {
       get
       {
          return dat_Unt;
       }
       set
       {
          dat_Unt = value;
          
       }
    }

    /// <summary>
    /// Throws XBException while _set_register_ is false.
    /// </summary>
    public String getRegister_()
    {
      if (!_set_register_)
      {
        throw new XBException("field register_ not set");
      }
      return register_;
    }

    public bool isSetRegister_()
    {
      return _set_register_;
    }

    public void setRegister_(String value)
    {
      register_ = value;
      _set_register_ = true;
    }

    /// <summary>
    /// Marks Register absent without clearing the stored string.
    /// </summary>
    public void setRegister_()
    {
      _set_register_ = false;
    }
    
    public String Register_
    {
       get
       {
          if (!_set_register_)
          {
            throw new XBException("field register_ not set");
          }
          return register_;
       }
       set
       {
          register_ = value;
          _set_register_ = true;
       }
    }

    /// <summary>
    /// Throws XBException while _set_registernummer is false.
    /// </summary>
    public String getRegisternummer()
    {
      if (!_set_registernummer)
      {
        throw new XBException("field registernummer not set");
      }
      return registernummer;
    }

    public bool isSetRegisternummer()
    {
      return _set_registernummer;
    }

    public void setRegisternummer(String value)
    {
      registernummer = value;
      _set_registernummer = true;
    }

    /// <summary>
    /// Marks Registernummer absent, so encodeContent omits it.
    /// </summary>
    public void setRegisternummer()
    {
      _set_registernummer = false;
    }
    
    public String Registernummer
    {
       get
       {
          if (!_set_registernummer)
          {
            throw new XBException("field registernummer not set");
          }
          return registernummer;
       }
       set
       {
          registernummer = value;
          _set_registernummer = true;
       }
    }

    /// <summary>
    /// Throws XBException while _set_fNR_Komp is false.
    /// </summary>
    public String getFNR_Komp()
    {
      if (!_set_fNR_Komp)
      {
        throw new XBException("field fNR_Komp not set");
      }
      return fNR_Komp;
    }

    public bool isSetFNR_Komp()
    {
      return _set_fNR_Komp;
    }

    public void setFNR_Komp(String value)
    {
      fNR_Komp = value;
      _set_fNR_Komp = true;
    }

    /// <summary>
    /// Marks FNR_Komp absent without clearing the stored string.
    /// </summary>
    public void setFNR_Komp()
    {
      _set_fNR_Komp = false;
    }
    
    public String FNR_Komp
    {
       get
       {
          if (!_set_fNR_Komp)
          {
            throw new XBException("field fNR_Komp not set");
          }
          return fNR_Komp;
       }
       set
       {
          fNR_Komp = value;
          _set_fNR_Komp = true;
       }
    }

    /// <summary>
    /// Presence here means a non-null reference, so there is no separate flag or clearing overload.
    /// </summary>
    public FBMetadaten_ELEM_UNTER_F_Name_Komp getF_Name_Komp()
    {
      if (f_Name_Komp == null)
      {
        throw new XBException("field f_Name_Komp not set");
      }
      return f_Name_Komp;
    }

    public bool isSetF_Name_Komp()
    {
      return (f_Name_Komp != null);
    }

    /// <summary>
    /// Passing null makes the child absent, and encodeContent then skips it.
    /// </summary>
    public void setF_Name_Komp(FBMetadaten_ELEM_UNTER_F_Name_Komp value)
    {
      f_Name_Komp = value;
    }
    
    public FBMetadaten_ELEM_UNTER_F_Name_Komp F_Name_Komp
    {
       get
       {
          if (f_Name_Komp == null)
          {
            throw new XBException("field f_Name_Komp not set");
          }
          return f_Name_Komp;
       }
       set
       {
          f_Name_Komp = value;
       }
    }

    /// <summary>
    /// Hook that is empty for this type, since it declares no attributes. decode calls it with null
    /// presence flags.
    /// </summary>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags)
    {

    }

    /// <summary>
    /// Every attribute outside the xsi and xmlns namespaces is routed here and ignored. decode does
    /// not look at the returned false.
    /// </summary>
    protected virtual bool decodeAttr(String name,String ns,String prefix,String text,bool[] _attrPresenceFlags,XBContext xbContext)
    {
      return false;
    }

    /// <summary>
    /// Writes nothing, because this type has no attributes of its own.
    /// </summary>
    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
    {

    }


    /// <summary>
    /// Static validators are shared by every instance and created once in the static constructor,
    /// so they must exist before any decode or encode.
    /// </summary>
    private static XBPatternValidator pers_Kenn_patval;

    private static XBPatternValidator titel_patval;

    private static XBPatternValidator registernummer_patval;

    private static XBPatternValidator fNR_Komp_patval;

    /// <summary>
    /// Reads the children in schema order, keeping the current element's name as lookahead. Each
    /// optional block runs only if the lookahead matches its name. Each required block throws when
    /// it does not match. Returns true if an element remains after the last child. With
    /// decodeAllContent set, that leftover element causes XBUnexpectedElementException.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
    {
      try
      {
          bool done = false;
          // An empty element has no children to move to, so done stays false and the check below
          // throws.
          if (elementEmpty)
            done=false;
          else
          {
              done = XMLStreamHelper.moveToContentElement(reader);
          }

          // At least one child must exist because Geb_Dat is required.
          if(done==false)
            throw new XBOccurrencesException(0);

          String localName=null,namespaceURI=null;

            // Captures the first child's name. Each block refreshes these after advancing, but
            // only when another element was found.
            localName = reader.LocalName;
            namespaceURI = reader.NamespaceURI;

                  //handling of element Pers_Kenn
                if(done && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],namespaceURI,localName)==true)
                {

                    // Consumes any xsi schema-location attributes on the child before its text is
                    // read.
                    xbContext.decodeSchemaLocationAttrs(reader);

                    String v1=reader.ReadString();
                    // Pers_Kenn is checked against the uppercase-letter pattern from the static
                    // constructor before it is stored. A failed check leaves both field and flag
                    // untouched.
                    pers_Kenn_patval.validate(v1);
                    pers_Kenn=v1;
                    _set_pers_Kenn=true;

                    // Advances to the next element. When nothing follows, done turns false and
                    // every later block is skipped or, if required, throws XBOccurrencesException.
                    done=XMLStreamHelper.moveToContentElement(reader);
                    if(done)
                    {
                        localName=reader.LocalName;
                        namespaceURI=reader.NamespaceURI;
                    }
                }

        
                  //handling of element Geb_Dat
                if(done && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1],namespaceURI,localName)==true)
                {

                    xbContext.decodeSchemaLocationAttrs(reader);

                    String v2=reader.ReadString();
                    // Geb_Dat is whitespace-collapsed, for example "  2000 -01 " becomes "2000
                    // -01". Pers_Kenn, Titel, Register, Registernummer and FNR_Komp keep their raw
                    // text.
                    v2=XBSimpleType.whitespaceCollapse(v2);
                    geb_Dat=v2;

                    done=XMLStreamHelper.moveToContentElement(reader);
                    if(done)
                    {
                        localName=reader.LocalName;
                        namespaceURI=reader.NamespaceURI;
                    }
                }
                else
                {
                    // Required-child failure that distinguishes a wrong element in this position
                    // from the sequence having ended. For example, if V_Name is followed directly
                    // by Dat_Unt, the Z_Name block raises XBUnexpectedElementException for
                    // Dat_Unt.
                    if (done)
                        throw new XBUnexpectedElementException(namespaceURI,localName);//required child was not found
                    else
                        throw new XBOccurrencesException(0,"geb_Dat");//child element didn't occur
                }
                

                  //handling of element Titel
                if(done && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2],namespaceURI,localName)==true)
                {

                    xbContext.decodeSchemaLocationAttrs(reader);

                    String v3=reader.ReadString();
                    // Pattern first, then length. A 21-character title passes the pattern, is
                    // assigned, and then throws XBLengthVioException(21) while _set_titel stays
                    // unchanged.
                    titel_patval.validate(v3);
                    titel=v3;
                    if(titel.Length<1||titel.Length>20)
                        throw new XBLengthVioException(titel.Length);
                    _set_titel=true;

                    done=XMLStreamHelper.moveToContentElement(reader);
                    if(done)
                    {
                        localName=reader.LocalName;
                        namespaceURI=reader.NamespaceURI;
                    }
                }
                
                  //handling of element V_Name
                if(done && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3],namespaceURI,localName)==true)
                {

                    xbContext.decodeSchemaLocationAttrs(reader);

                    String v4=reader.ReadString();
                    // The text goes through Alphanumerisch38.decode, so any rules of that type
                    // apply here rather than a local pattern.
                    v_Name=Alphanumerisch38.decode(v4, xbContext);
                    _set_v_Name=true;

                    done=XMLStreamHelper.moveToContentElement(reader);
                    if(done)
                    {
                        localName=reader.LocalName;
                        namespaceURI=reader.NamespaceURI;
                    }
                }

        
                  //handling of element Z_Name
                if(done && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4],namespaceURI,localName)==true)
                {

                    xbContext.decodeSchemaLocationAttrs(reader);

                    String v5=reader.ReadString();
                    // Same conversion as V_Name, but Z_Name is required, so the else branch below
                    // rejects its absence.
                    z_Name=Alphanumerisch38.decode(v5, xbContext);

                    done=XMLStreamHelper.moveToContentElement(reader);
                    if(done)
                    {
                        localName=reader.LocalName;
                        namespaceURI=reader.NamespaceURI;
                    }
                }
                else
                {
                    if (done)
                        throw new XBUnexpectedElementException(namespaceURI,localName);//required child was not found
                    else
                        throw new XBOccurrencesException(0,"z_Name");//child element didn't occur
                }
                

                  //handling of element Dat_Unt
                if(done && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5],namespaceURI,localName)==true)
                {

                    xbContext.decodeSchemaLocationAttrs(reader);

                    String v6=reader.ReadString();
                    // Dat_Unt is whitespace-collapsed like Geb_Dat and has no further checks.
                    v6=XBSimpleType.whitespaceCollapse(v6);
                    dat_Unt=v6;

                    done=XMLStreamHelper.moveToContentElement(reader);
                    if(done)
                    {
                        localName=reader.LocalName;
                        namespaceURI=reader.NamespaceURI;
                    }
                }
                else
                {
                    if (done)
                        throw new XBUnexpectedElementException(namespaceURI,localName);//required child was not found
                    else
                        throw new XBOccurrencesException(0,"dat_Unt");//child element didn't occur
                }

                
            
                  //handling of element Register
                if(done && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6],namespaceURI,localName)==true)
                {

                    xbContext.decodeSchemaLocationAttrs(reader);

                    String v7=reader.ReadString();
                    register_=v7;
                    // Register has no pattern, only a maximum of one character. "A" and "" both
                    // pass, but "AB" throws XBLengthVioException(2).
                    if(register_.Length>1)
                        throw new XBLengthVioException(register_.Length);
                    _set_register_=true;

                    done=XMLStreamHelper.moveToContentElement(reader);
                    if(done)
                    {
                        localName=reader.LocalName;
                        namespaceURI=reader.NamespaceURI;
                    }
                }
                
                  //handling of element Registernummer
                if(done && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7],namespaceURI,localName)==true)
                {

                    xbContext.decodeSchemaLocationAttrs(reader);

                    String v8=reader.ReadString();
                    // Uses the same character-class pattern as Titel. Its star allows an empty
                    // string, which the 1..20 length check then rejects.
                    registernummer_patval.validate(v8);
                    registernummer=v8;
                    if(registernummer.Length<1||registernummer.Length>20)
                        throw new XBLengthVioException(registernummer.Length);
                    _set_registernummer=true;

                    done=XMLStreamHelper.moveToContentElement(reader);
                    if(done)
                    {
                        localName=reader.LocalName;
                        namespaceURI=reader.NamespaceURI;
                    }
                }

        
                  //handling of element FNR_Komp
                if(done && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[8],namespaceURI,localName)==true)
                {

                    xbContext.decodeSchemaLocationAttrs(reader);

                    String v9=reader.ReadString();
                    // The pattern requires six digits followed by one lowercase letter, for
                    // example "123456a".
                    fNR_Komp_patval.validate(v9);
                    fNR_Komp=v9;
                    _set_fNR_Komp=true;

                    done=XMLStreamHelper.moveToContentElement(reader);
                    if(done)
                    {
                        localName=reader.LocalName;
                        namespaceURI=reader.NamespaceURI;
                    }
                }

        
                  //handling of element F_Name_Komp
                if(done && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[9],namespaceURI,localName)==true)
                {
                    // A fresh child object is created on each decode and replaces any earlier one
                    // before its own decode runs.
                    f_Name_Komp=new FBMetadaten_ELEM_UNTER_F_Name_Komp();

                    xbContext.decodeSchemaLocationAttrs(reader);

                    // Delegates the child's attributes and content to the nested type, treating it
                    // as not nilled and without a default.
                    f_Name_Komp.decode(reader, xbContext, false, false);

                    // Names are not refreshed here because only the done check below follows, and
                    // it reads the reader directly.
                    done=XMLStreamHelper.moveToContentElement(reader);
                    
                }


          // Reached only in strict mode. Any element still pending after the sequence is reported
          // under its own name.
          if(decodeAllContent && done == true)
          {
              throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
          }

          return done;
      }
      catch(XmlException e)
      {
          // Wraps malformed-XML errors from the reader so callers only need to handle XBException
          // types.
          throw new XBException(e.ToString(),e);
      }
    }

    /// <summary>
    /// Writes the children in particleInfo order so decodeContent can read the output back.
    /// Required children are written even when null, and optional ones only when their flag is true
    /// or their reference is non-null.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
    {

            //encoding of element Pers_Kenn
              if(_set_pers_Kenn==true)
              {
                encoder.encodeStartElement("Pers_Kenn",_ErvFdbMetadaten.NS_URI,_ErvFdbMetadaten.NS_PREFIX);

                
                      String localPers_Kenn=pers_Kenn;
                      // The same pattern as in decoding is checked on output. The start tag is
                      // already written when this throws.
                      pers_Kenn_patval.validate(localPers_Kenn);
                      encoder.encodeChars(localPers_Kenn);

                encoder.encodeEndElement();

              }

        
            //encoding of element Geb_Dat
              encoder.encodeStartElement("Geb_Dat",_ErvFdbMetadaten.NS_URI,_ErvFdbMetadaten.NS_PREFIX);

              
                      // Geb_Dat is written as stored, with no pattern, length or null check here.
                      String localGeb_Dat=geb_Dat;
                      encoder.encodeChars(localGeb_Dat);

              

                encoder.encodeEndElement();

        
            //encoding of element Titel
              if(_set_titel==true)
              {
                encoder.encodeStartElement("Titel",_ErvFdbMetadaten.NS_URI,_ErvFdbMetadaten.NS_PREFIX);

                
                      // Length is checked before the pattern on output, the reverse of decoding.
                      // Both must pass either way.
                      if(titel.Length<1||titel.Length>20)
                        throw new XBLengthVioException(titel.Length);
                
                      String localTitel=titel;
                      titel_patval.validate(localTitel);
                      encoder.encodeChars(localTitel);

                encoder.encodeEndElement();

              }
        
            //encoding of element V_Name
              if(_set_v_Name==true)
              {
                encoder.encodeStartElement("V_Name",_ErvFdbMetadaten.NS_URI,_ErvFdbMetadaten.NS_PREFIX);

                
                      // Alphanumerisch38.encode is the counterpart of the decode call used when
                      // reading V_Name.
                      String localV_Name=Alphanumerisch38.encode(v_Name, xbContext);
                      encoder.encodeChars(localV_Name);

              

                encoder.encodeEndElement();

              }

        
            //encoding of element Z_Name
              encoder.encodeStartElement("Z_Name",_ErvFdbMetadaten.NS_URI,_ErvFdbMetadaten.NS_PREFIX);

              
                      // Z_Name is required, so it is encoded whether or not a value was assigned.
                      String localZ_Name=Alphanumerisch38.encode(z_Name, xbContext);
                      encoder.encodeChars(localZ_Name);

              

                encoder.encodeEndElement();

        
            //encoding of element Dat_Unt
              encoder.encodeStartElement("Dat_Unt",_ErvFdbMetadaten.NS_URI,_ErvFdbMetadaten.NS_PREFIX);

              
                      // Dat_Unt is required and written as stored, without checks.
                      String localDat_Unt=dat_Unt;
                      encoder.encodeChars(localDat_Unt);

              

                encoder.encodeEndElement();

        
            //encoding of element Register
              if(_set_register_==true)
              {
                encoder.encodeStartElement("Register",_ErvFdbMetadaten.NS_URI,_ErvFdbMetadaten.NS_PREFIX);

                
                      // Same rule as decoding, so at most one character can be written.
                      if(register_.Length>1)
                        throw new XBLengthVioException(register_.Length);
                
                      String localRegister_=register_;
                      encoder.encodeChars(localRegister_);

                encoder.encodeEndElement();

              }

        
            //encoding of element Registernummer
              if(_set_registernummer==true)
              {
                encoder.encodeStartElement("Registernummer",_ErvFdbMetadaten.NS_URI,_ErvFdbMetadaten.NS_PREFIX);

                
                      // The 1..20 length check runs before the pattern check.
                      if(registernummer.Length<1||registernummer.Length>20)
                        throw new XBLengthVioException(registernummer.Length);
                
                      String localRegisternummer=registernummer;
                      registernummer_patval.validate(localRegisternummer);
                      encoder.encodeChars(localRegisternummer);

                encoder.encodeEndElement();

              }

        
            //encoding of element FNR_Komp
              if(_set_fNR_Komp==true)
              {
                encoder.encodeStartElement("FNR_Komp",_ErvFdbMetadaten.NS_URI,_ErvFdbMetadaten.NS_PREFIX);

                
                      String localFNR_Komp=fNR_Komp;
                      // A value set through the setter is checked against the
                      // six-digits-plus-letter pattern only at this point.
                      fNR_Komp_patval.validate(localFNR_Komp);
                      encoder.encodeChars(localFNR_Komp);

                encoder.encodeEndElement();

              }

        
            //encoding of element F_Name_Komp
              if(f_Name_Komp != null)
              {
                encoder.encodeStartElement("F_Name_Komp",_ErvFdbMetadaten.NS_URI,_ErvFdbMetadaten.NS_PREFIX);

                
                      // A null declared type means the nested encode adds no xsi:type, and false
                      // means its content is written rather than nilled.
                      f_Name_Komp.encode(encoder,xbContext,null,false);

                encoder.encodeEndElement();
              }

    }

    /// <summary>
    /// The order matters. Namespaces come first, then the empty-element check while the reader is
    /// still on the element, then the attribute loop, which moves the reader onto the attributes.
    /// After that come the attribute validation, the nil shortcut and finally the children.
    /// </summary>
    public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
    {
      String nsPrefix, nsURI, localName, attName, attText, attPrefix;

      //decode namespace delcarations if any
        base.decodeNamespaces(reader);
      
        // Must run before the attribute loop, which repositions the reader away from the element
        // node.
        elementEmpty=XMLStreamHelper.checkEmptyElement(reader);

      // Each attribute is visited once, and the loop ends when MoveToNextAttribute returns false.
      for (bool more = reader.MoveToFirstAttribute(); more;more = reader.MoveToNextAttribute())
      {

            attText = reader.Value;
            nsURI = reader.NamespaceURI;
            attName = reader.LocalName;
            attPrefix = reader.Prefix;

        /* Handle schema name space attributes */
        if (nsURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0)
        {

        }
        /* Handle namespace nsdecl attribute.It has been processed above */
        else if (nsURI.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
        {

        }
        else
        {
          // Attributes in the xsi and xmlns namespaces are skipped above, and every other
          // attribute is handed to decodeAttr.
          decodeAttr(attName, nsURI, attPrefix, attText, null, xbContext);
        }
      }

        validateAttrs(null);


      // A nilled element must have no content. Returning here leaves every field at its default
      // and every flag false.
      if (isNilled == true)
      {
          XMLStreamHelper.assertEmptyElement(reader);
        return;
      }
      // Strict mode is used, so extra trailing children fail decoding. The returned flag is not
      // needed.
      decodeContent(reader, xbContext, true);

    }

    /// <summary>
    /// Writes namespace declarations, an xsi:type when required, the (empty) attributes, then
    /// either xsi:nil or the content. ignoreContent is the encoding counterpart of isNilled in
    /// decode.
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
    XBQualifiedName elemDeclType, bool ignoreContent)
    {
      //Encode namespace declarations if any

      base.encodeNamespaces(encoder);

      /* Add xsi:type="..." attribute if needed */

      if( elemDeclType != null)
      {
         // xsi:type is added only when a declared type is given and differs from this type. A null
         // declared type, as passed when this type encodes its F_Name_Komp child, adds nothing.
         if (XSD_TYPE.equals(elemDeclType) == false )
         {
            encoder.encodeXsiType(XSD_TYPE);
         }
      }

     
      encodeAttrs(encoder, xbContext);
      // Writes xsi:nil="true" and no children, so field values are ignored entirely in this case.
      if (ignoreContent == true)
      {
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        return;
      }
      encodeContent(encoder, xbContext);
    }

    /// <summary>
    /// Runs once before first use and fills the four static validators that decodeContent and
    /// encodeContent depend on.
    /// </summary>
    static FBMetadaten_ELEM_UNTER()
    {
      {

      pers_Kenn_patval = new XBPatternValidator();
      // Permits one to three uppercase ASCII letters, for example "AB".
      pers_Kenn_patval.addPattern("[A-Z]{1,3}");

      titel_patval = new XBPatternValidator();
      // The character class includes digits, ASCII and German letters, space and listed
      // punctuation. Any length matches, including zero, so length is enforced separately.
      titel_patval.addPattern("[0-9a-zA-ZäöüßÄÖÜ /%!,;:=§\\$'\\.\\(\\)\\+\\*\\-\\?&\"]*");

      registernummer_patval = new XBPatternValidator();
      // Identical pattern to Titel, with the same separate 1..20 length rule.
      registernummer_patval.addPattern("[0-9a-zA-ZäöüßÄÖÜ /%!,;:=§\\$'\\.\\(\\)\\+\\*\\-\\?&\"]*");

      fNR_Komp_patval = new XBPatternValidator();
      // Six digits followed by exactly one lowercase letter.
      fNR_Komp_patval.addPattern("[0-9]{6}[a-z]");
      }
    }
  } //class FBMetadaten_ELEM_UNTER
}
