/*
 * Binds one XML schema complex type to C# fields and converts it between XML and objects. The
 * content is a fixed sequence: a nested FU_DKZ10_SW_Typ_1 child, a nillable DATBIS string, a
 * VSBEIDE string and one to thirteen TXTVERTR strings. decode handles namespaces, attributes and
 * the nil case, then hands the children to decodeContent, which reads them in that order against
 * particleInfo. encode writes namespaces, an optional xsi:type and attributes, then calls
 * encodeContent to write the same sequence. Between the two, state is held in protected fields,
 * and the getters throw on a required field that has not been set.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
	using System;
	using System.Xml;
	public  class FU_DKZ10_SW_Typ : com.objsys.xbinder.runtime.XBComplexType
	{
	   /// <summary>
	   /// encode compares this name with the declared element type to decide whether an xsi:type
	   /// attribute must be written.
	   /// </summary>
	   public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE =
      new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FU_DKZ10_SW_Typ");
   
	   /// <summary>
	   /// Set by decode before decodeContent runs, so that decodeContent skips the reader and
	   /// treats the content as absent.
	   /// </summary>
	   protected bool elementEmpty;
   
	   protected FU_DKZ10_SW_Typ_1 fU_DKZ10_SW_Typ_1;
	
   
	   /// <summary>
	   /// Null means DATBIS was never set; a non-null wrapper with isNilled true stands for an
	   /// element carrying xsi:nil="true" with no value.
	   /// </summary>
	   protected com.objsys.xbinder.runtime.XBNillableElem<System.String> dATBIS;
	
   
	   /// <summary>
	   /// Unlike the other fields, it has no not-set check, so getters return it as stored and
	   /// encodeContent passes it straight to FBGross1.encode.
	   /// </summary>
	   protected System.String vSBEIDE;
	
   
	   /// <summary>
	   /// Capacity may exceed the logical length: decodeContent allocates 13 slots and counts only
	   /// the filled ones in _length_tXTVERTR.
	   /// </summary>
	   protected System.String[] tXTVERTR;
   
	   
	   /// <summary>
	   /// Logical entry count; getters, the indexed accessors and encodeContent use it instead of
	   /// tXTVERTR.Length.
	   /// </summary>
	   protected int _length_tXTVERTR;
	
	/// <summary>
	/// Throws rather than returning null; call isSetFU_DKZ10_SW_Typ_1 first to test for presence.
	/// </summary>
	public  FU_DKZ10_SW_Typ_1 getFU_DKZ10_SW_Typ_1()
	{
		if (fU_DKZ10_SW_Typ_1 == null)
		{
			throw new com.objsys.xbinder.runtime.XBException("field fU_DKZ10_SW_Typ_1 not set");
		}
		
		return fU_DKZ10_SW_Typ_1;
	}
	
	public  bool isSetFU_DKZ10_SW_Typ_1()
	{
		return fU_DKZ10_SW_Typ_1 != null;
	}
	
	public  void setFU_DKZ10_SW_Typ_1(
	  FU_DKZ10_SW_Typ_1 value)
	{
		this.fU_DKZ10_SW_Typ_1 = value;

	}

	public FU_DKZ10_SW_Typ_1 FU_DKZ10_SW_Typ_1 {
	   get{
		     if (fU_DKZ10_SW_Typ_1 == null)
		      {
		          throw new com.objsys.xbinder.runtime.XBException("field fU_DKZ10_SW_Typ_1 not set");
             }
			return fU_DKZ10_SW_Typ_1;
      }
      set{
	      this.fU_DKZ10_SW_Typ_1 = value; 
      }
	}
	
	public  com.objsys.xbinder.runtime.XBNillableElem<System.String> getDATBIS()
	{
		if (dATBIS == null)
		{
			throw new com.objsys.xbinder.runtime.XBException("field dATBIS not set");
		}
		
		return dATBIS;
	}
	
	public  bool isSetDATBIS()
	{
		return dATBIS != null;
	}
	
	public  void setDATBIS(
	  com.objsys.xbinder.runtime.XBNillableElem<System.String> value)
	{
		this.dATBIS = value;

	}

	public com.objsys.xbinder.runtime.XBNillableElem<System.String> DATBIS {
	   get{
		     if (dATBIS == null)
		      {
		          throw new com.objsys.xbinder.runtime.XBException("field dATBIS not set");
             }
			return dATBIS;
      }
      set{
	      this.dATBIS = value; 
      }
	}
	
	public System.String getVSBEIDE()
	{
		return vSBEIDE;
	}
	
	public  void setVSBEIDE(System.String value)
	{
		this.vSBEIDE = value;

	}

	public System.String VSBEIDE {
	   get{
		return vSBEIDE; 
		}
		set{
	      this.vSBEIDE = value; 
      }
	}
	
	/// <summary>
	/// Returns a new array holding only the first _length_tXTVERTR entries, so a decoded array with
	/// 13 slots and 2 entries yields an array of length 2, and edits to it do not reach the stored
	/// array.
	/// </summary>
	public  System.String[] getTXTVERTR()
	{
		if (tXTVERTR == null)
		{
			throw new com.objsys.xbinder.runtime.XBException("field tXTVERTR not set");
		}
      System.String[] copy = new System.String[_length_tXTVERTR];
      Array.Copy(tXTVERTR, copy, _length_tXTVERTR);
      return copy;
	}

	public  System.String getTXTVERTR(
	  int index)
	{
		if (tXTVERTR == null)
		{
			throw new com.objsys.xbinder.runtime.XBException("field tXTVERTR not set");
		}
		// The index is checked only against the logical length, not the capacity, so unused slots
		// past the count are refused.
		if (index >= _length_tXTVERTR)
		{
			throw new com.objsys.xbinder.runtime.XBArrayException(index);
		}
		
		return tXTVERTR[index];
	}
	
	public  int getTXTVERTRLength()
	{
		if (tXTVERTR == null)
		{
			throw new com.objsys.xbinder.runtime.XBException("field tXTVERTR not set");
		}

		return _length_tXTVERTR;
	}
	
	public  bool isSetTXTVERTR()
	{
		return tXTVERTR != null;
	}

	/// <summary>
	/// Stores a copy of the input, so later changes to the caller's array have no effect; the count
	/// becomes value.Length, e.g. 3 for a three-element array.
	/// </summary>
	public  void setTXTVERTR(
	  System.String[] value)
	{
      tXTVERTR = new System.String[value.Length];
      value.CopyTo(tXTVERTR, 0);
      _length_tXTVERTR = value.Length;

	}

   public System.String[] TXTVERTR {
	   get{
		     if (tXTVERTR == null)
		     {
		        throw new com.objsys.xbinder.runtime.XBException("field tXTVERTR not set");
             }
          System.String[] copy = new System.String[_length_tXTVERTR];
          Array.Copy(tXTVERTR, copy, _length_tXTVERTR);
          return copy;
      }
      set{
	      tXTVERTR = value; 

      tXTVERTR = new System.String[value.Length];
      value.CopyTo(tXTVERTR, 0);
      _length_tXTVERTR = value.Length;
      }
   }

	/// <summary>
	/// Only replaces an existing entry; the array must first be created by decoding, the array
	/// setter or setTXTVERTR(int length).
	/// </summary>
	public  void setTXTVERTR(
	  int index,
	  System.String value)
	{
		if (tXTVERTR == null)
		{
			throw new com.objsys.xbinder.runtime.XBException("field tXTVERTR not set");
		}
		if (index >= _length_tXTVERTR)
		{
			throw new com.objsys.xbinder.runtime.XBArrayException(index);
		}
      this.tXTVERTR[index] = value;
	}
	
	/// <summary>
	/// Allocates length empty slots and sets the count to match; each slot stays null until filled
	/// through setTXTVERTR(index, value), and encodeContent writes every one of them.
	/// </summary>
	public  void setTXTVERTR(
	  int length)
	{
      _length_tXTVERTR = length;
      tXTVERTR = new System.String[length];

	}

	
	protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		  // nothing to do since 
		  //  - there are no mandatory attributes; or
		  //  - not attribute wildcard to process
	     
		
	   
		}
	
	
	/// <summary>
	/// No attributes are defined, so each one is left unconsumed by returning false; decode ignores
	/// the result.
	/// </summary>
	protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
	   {
		return false;
	
	    }
	
	
		protected virtual  void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
	   {
	   
	    }
	
	
	/// <summary>
	/// Reads the children in schema order, each step checking the current element against the
	/// expected name and leaving localName/namespaceUri on the next element. It returns whether
	/// content remains after the last TXTVERTR.
	/// </summary>
	protected virtual bool decodeContent(System.Xml.XmlTextReader reader, 
	   com.objsys.xbinder.runtime.XBContext xbContext,
	   bool decodeAllContent)
	{
	   try{
	   bool moreContent;
      
      // For an empty element moreContent stays false, which leads to the final else and an
      // occurrences exception, because the first child is required.
      if (elementEmpty)
          moreContent = false;
      else
         moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
		   
		if (moreContent)
		{
			System.String localName = null, namespaceUri = null;
			localName = reader.LocalName;
			namespaceUri = reader.NamespaceURI;
			

			if (moreContent && Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FU_DKZ10_SW_Typ_1.acceptsElem(namespaceUri, localName))
			{
				fU_DKZ10_SW_Typ_1 = new FU_DKZ10_SW_Typ_1();
				
				fU_DKZ10_SW_Typ_1.decode(reader, xbContext);
				// After the nested decode, content remains unless the reader has reached the end
				// of this element.
				moreContent = !com.objsys.xbinder.runtime.XMLStreamHelper.isEndContent(reader);
				if (moreContent)
				{
               localName = reader.LocalName;
               namespaceUri = reader.NamespaceURI;
            }
			}
			else
			{
			   if (moreContent)
			      throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceUri, localName);
			   else
				   throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fU_DKZ10_SW_Typ_1");
			}
			
		   
			// particleInfo[0] is the DATBIS name; a different element here, or none, raises an
			// exception because DATBIS is required.
			if (moreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], namespaceUri, localName))
			{
              dATBIS = new com.objsys.xbinder.runtime.XBNillableElem<System.String>();
           // The nil flag is read before ReadString consumes the element's text.
           dATBIS.isNilled = com.objsys.xbinder.runtime.XMLStreamHelper.isElementNilled(reader);
				xbContext.decodeSchemaLocationAttrs(reader);

				System.String text = reader.ReadString();
				if (dATBIS.isNilled)
        {
           // A nilled DATBIS must be empty; any text, even whitespace, is rejected.
           if (text.Length!=0)
              throw new com.objsys.xbinder.runtime.XBException("nilled element contains content");
        }
        else
        {
				 // Schema whitespace collapse trims the ends and folds inner runs to one space, so
				 // "  a   b " becomes "a b".
				 text = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(text);
          dATBIS.elemValue = text;
				}

				moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				if (moreContent)
            {
               localName = reader.LocalName;
               namespaceUri = reader.NamespaceURI;
            }
			}
			else
			{
			   if (moreContent)
			      throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceUri, localName);
			   else
				   throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "dATBIS");
			}
			

			if (moreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], namespaceUri, localName))
			{
				xbContext.decodeSchemaLocationAttrs(reader);

				System.String text = reader.ReadString();
				
				// FBGross1.decode turns the raw text into the stored string value.
				vSBEIDE = FBGross1.decode(text, xbContext);	

				moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				if (moreContent)
            {
               localName = reader.LocalName;
               namespaceUri = reader.NamespaceURI;
            }
			}
			else
			{
			   if (moreContent)
			      throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceUri, localName);
			   else
				   throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "vSBEIDE");
			}
			

		   // Count and buffer are reset on every decode, so entries from an earlier decode on the
		   // same object are discarded.
		   _length_tXTVERTR = 0;
         tXTVERTR = new System.String[13];
         if (moreContent)
         {
            // The loop runs while the current element is TXTVERTR; its step re-reads the name of
            // the element the reader moved to.
            for (;com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2], namespaceUri, localName); localName = reader.LocalName, namespaceUri = reader.NamespaceURI)
            {
               xbContext.decodeSchemaLocationAttrs(reader);

               System.String text = reader.ReadString();
               
               tXTVERTR[_length_tXTVERTR] = FBString60.decode(text, xbContext);
            
               _length_tXTVERTR++;
               
               moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
    				if ( !moreContent) 
    					break; 
                // Stops at the schema maximum of 13; a 14th TXTVERTR remains the current element
                // and, when decodeAllContent is true, is rejected below as unexpected.
                if (_length_tXTVERTR >= 13) 
                   break;
            }
         }
         // With no entries, a missing element is an occurrences error, while a different element
         // in its place is an unexpected-element error.
         if (_length_tXTVERTR < 1 && !moreContent)
            throw new com.objsys.xbinder.runtime.XBOccurrencesException(_length_tXTVERTR, "tXTVERTR");
         if (_length_tXTVERTR == 0 & moreContent)
            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceUri, localName);


			// decode passes true, so any element left after the sequence is an error; with false,
			// the caller may read on.
			if (decodeAllContent & moreContent)
				throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
		}
	   else
			throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);

		
      return moreContent;
		}
		catch(XmlException e)
		{
			// XML parse errors from the reader are rethrown as XBException with the original as
			// inner exception.
			throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
		}
	}
	
	/// <summary>
	/// Writes the children in the same order decodeContent reads them, throwing if a required field
	/// is unset.
	/// </summary>
	protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
	{
		if (fU_DKZ10_SW_Typ_1 == null)
		{
			throw new com.objsys.xbinder.runtime.XBException("field fU_DKZ10_SW_Typ_1 not set");
		}
		fU_DKZ10_SW_Typ_1.encode(encoder, xbContext);
		
		if (dATBIS == null)
		{
			throw new com.objsys.xbinder.runtime.XBException("field dATBIS not set");
		}
    encoder.encodeStartElement("DATBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
    // A nilled DATBIS is written as an empty element carrying xsi:nil="true"; otherwise its value
    // is written as text.
    if (dATBIS.isNilled)
    {
       encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
    }
    else
    {
       System.String val = dATBIS.elemValue;
       encoder.encodeChars(val);
    }
    encoder.encodeEndElement();

    encoder.encodeStartElement("VSBEIDE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
    System.String val2 = FBGross1.encode(vSBEIDE, xbContext);
    encoder.encodeChars(val2);
    encoder.encodeEndElement();

		// The count must be between 1 and 13 before anything is written; e.g. a count of 0 raises
		// an occurrences exception reporting 0.
		if (tXTVERTR == null || _length_tXTVERTR < 1 || _length_tXTVERTR > 13)
		{
			throw new com.objsys.xbinder.runtime.XBOccurrencesException((tXTVERTR==null) ? 0 : _length_tXTVERTR);
		}
		if (tXTVERTR != null)
    {
       for (int i = 0; i < _length_tXTVERTR; i++)
       {
          encoder.encodeStartElement("TXTVERTR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
          System.String val = FBString60.encode(tXTVERTR[i], xbContext);
          encoder.encodeChars(val);
          encoder.encodeEndElement();
       }
    }
	}
	
	/// <summary>
	/// The order matters: decodeContent reads index 0 as DATBIS, 1 as VSBEIDE and 2 as TXTVERTR.
	/// </summary>
	protected static object[] particleInfo = 
	{
	   new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "DATBIS"),
	   new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "VSBEIDE"),
	   new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "TXTVERTR"),
    };
    	
   /// <summary>
   /// Entry point for one element: records emptiness, processes attributes, then either checks that
   /// a nilled element is empty or decodes all content.
   /// </summary>
   public virtual void decode(System.Xml.XmlTextReader reader,
      com.objsys.xbinder.runtime.XBContext xbContext,
      bool isNilled,
      bool hasDefault)
	{
		base.decodeNamespaces(reader);
		
      elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
		
		for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute())
		{
			System.String text, namespaceUri, localName, prefix;
			text = reader.Value;
			namespaceUri = reader.NamespaceURI;
			localName = reader.LocalName;
			prefix = reader.Prefix;
			
			// xsi attributes such as nil or type, and namespace declarations, are not passed to
			// decodeAttr.
			if ( (namespaceUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 ) && (namespaceUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0 ) )
			{
			   decodeAttr(localName, namespaceUri, prefix, text, null, xbContext);
			}
		}
		
		validateAttrs(null);
		
		// A nilled element must have no content; the fields are then left as they were and are not
		// decoded.
		if (isNilled)
      {
		  com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
		}
		else
		{
			decodeContent(reader, xbContext, true);
		}
	}
	
	public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
      com.objsys.xbinder.runtime.XBContext xbContext,
      com.objsys.xbinder.runtime.XBQualifiedName elemDeclType,
      bool ignoreContent)
	{
		base.encodeNamespaces(encoder);
      
      // xsi:type is written only when a declared type is given and differs from XSD_TYPE.
      if (elemDeclType != null)
      {
         if (!XSD_TYPE.equals(elemDeclType))
            encoder.encodeXsiType(XSD_TYPE);
		}
		
		encodeAttrs(encoder, xbContext);

		// With ignoreContent the element is written as xsi:nil="true" with no children, and the
		// field checks in encodeContent are skipped.
		if (ignoreContent)
		{
       encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
		   return;
		}

		encodeContent(encoder, xbContext);
	}


	} // End class FU_DKZ10_SW_Typ
} // End namespace FdbTypen
