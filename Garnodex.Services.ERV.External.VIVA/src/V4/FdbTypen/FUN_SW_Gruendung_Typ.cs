/*
 * Reads and writes the XML form of one schema complex type whose content is an ordered sequence: a
 * KEY, a FUN_FUNKTIONSDATEN, then RECHTSTATSACHE entries. decode handles namespaces, attributes
 * and an optional nil state, then hands the child elements to decodeContent. decodeContent matches
 * each child against particleInfo in order and fills the fields. encode writes namespaces, an
 * optional xsi:type and either xsi:nil or the children via encodeContent. The two required fields
 * throw XBException when read through their getters or encoded while unset.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
	using System;
	using System.Xml;
	/// <summary>
	/// Binds FUN_SW_Gruendung_Typ: a required KEY, a required FUN_FUNKTIONSDATEN of type
	/// FU_DKZ10_SW_Typ, then any number of RECHTSTATSACHE elements.
	/// </summary>
	public  class FUN_SW_Gruendung_Typ : com.objsys.xbinder.runtime.XBComplexType
	{
	   /// <summary>
	   /// encode compares this name with the declared element type to decide whether an xsi:type
	   /// attribute is needed.
	   /// </summary>
	   public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE =
      new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_SW_Gruendung_Typ");
   
	   /// <summary>
	   /// Set by decode just before decodeContent runs and read only there, so decodeContent relies
	   /// on decode having inspected the same element first.
	   /// </summary>
	   protected bool elementEmpty;
   
	   protected KEY_FUN_Gruendung_Typ kEY;
	
   
	   protected FU_DKZ10_SW_Typ fUN_FUNKTIONSDATEN;
	
   
	   /// <summary>
	   /// Null means not set; getRECHTSTATSACHE and the property create an empty list on first
	   /// access, so calling either makes isSetRECHTSTATSACHE true.
	   /// </summary>
	   protected System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE = null;
	
	/// <summary>
	/// Throws instead of returning null, so callers that only want to test the field should use
	/// isSetKEY.
	/// </summary>
	public  KEY_FUN_Gruendung_Typ getKEY()
	{
		if (kEY == null)
		{
			throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
		}
		
		return kEY;
	}
	
	public  bool isSetKEY()
	{
		return kEY != null;
	}
	
	/// <summary>
	/// Passing null clears the field again; isSetKEY then reports false and encoding throws.
	/// </summary>
	public  void setKEY(
	  KEY_FUN_Gruendung_Typ value)
	{
		this.kEY = value;

	}

	/// <summary>
	/// Same null check and exception as getKEY, so reading an unset KEY through the property fails
	/// the same way.
	/// </summary>
	public KEY_FUN_Gruendung_Typ KEY {
	   get{
		     if (kEY == null)
		      {
		          throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
             }
			return kEY;
      }
      set{
	      this.kEY = value; 
      }
	}
	
	public  FU_DKZ10_SW_Typ getFUN_FUNKTIONSDATEN()
	{
		if (fUN_FUNKTIONSDATEN == null)
		{
			throw new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");
		}
		
		return fUN_FUNKTIONSDATEN;
	}
	
	public  bool isSetFUN_FUNKTIONSDATEN()
	{
		return fUN_FUNKTIONSDATEN != null;
	}
	
	public  void setFUN_FUNKTIONSDATEN(
	  FU_DKZ10_SW_Typ value)
	{
		this.fUN_FUNKTIONSDATEN = value;

	}

	public FU_DKZ10_SW_Typ FUN_FUNKTIONSDATEN {
	   get{
		     if (fUN_FUNKTIONSDATEN == null)
		      {
		          throw new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");
             }
			return fUN_FUNKTIONSDATEN;
      }
      set{
	      this.fUN_FUNKTIONSDATEN = value; 
      }
	}

	
	/// <summary>
	/// Returns the stored list itself, so items added to it are what encodeContent later writes.
	/// </summary>
	public  System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE()
	{
      if (rECHTSTATSACHE == null)
      {
         rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
      }
      return rECHTSTATSACHE;
	}
	
	public  bool isSetRECHTSTATSACHE()
	{
		return rECHTSTATSACHE != null;
	}
	
  	/// <summary>
  	/// Resets to null so isSetRECHTSTATSACHE reports false; the next get creates a fresh empty
  	/// list.
  	/// </summary>
  	public  void unsetRECHTSTATSACHE()
	{
      rECHTSTATSACHE = null;
	}
	
	/// <summary>
	/// There is no setter; the contents change through the returned list, and unsetRECHTSTATSACHE
	/// clears it.
	/// </summary>
	public System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE {
	   get{
	      if (rECHTSTATSACHE == null)
         {
            rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
         }
         return rECHTSTATSACHE;
      }
   }

	
	/// <summary>
	/// decode calls this with null, and the empty body never reads the array.
	/// </summary>
	protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		  // nothing to do since 
		  //  - there are no mandatory attributes; or
		  //  - not attribute wildcard to process
	     
		
	   
		}
	
	
	/// <summary>
	/// Returning false means the attribute was not taken; decode ignores the result, so any
	/// non-xsi, non-xmlns attribute is skipped without error.
	/// </summary>
	protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
	   {
		return false;
	
	    }
	
	
		/// <summary>
		/// Writes no attributes, so encode emits only namespaces, xsi:type or xsi:nil on this
		/// element.
		/// </summary>
		protected virtual  void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
	   {
	   
	    }
	
	
	/// <summary>
	/// decode passes true for decodeAllContent. The return value tells whether the reader still
	/// sits on a further element after this sequence.
	/// </summary>
	protected virtual bool decodeContent(System.Xml.XmlTextReader reader, 
	   com.objsys.xbinder.runtime.XBContext xbContext,
	   bool decodeAllContent)
	{
	   try{
	   bool moreContent;
      
      // An empty element counts as having no children, so it reaches the final else and throws,
      // because KEY is required.
      if (elementEmpty)
          moreContent = false;
      else
         moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
		   
		if (moreContent)
		{
			System.String localName = null, namespaceUri = null;
			localName = reader.LocalName;
			namespaceUri = reader.NamespaceURI;
			

			// The first child must be KEY (particleInfo[0]). Any other first child raises
			// XBUnexpectedElementException.
			if (moreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], namespaceUri, localName))
			{
				kEY = new KEY_FUN_Gruendung_Typ();
				xbContext.decodeSchemaLocationAttrs(reader);
				// Children decode with isNilled false, so an xsi:nil on KEY is not honoured and
				// its content is decoded as usual.
				kEY.decode(reader, xbContext, false, false);
				
				// Moves past the decoded child to the next element and caches its name for the
				// next match.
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
				   throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "kEY");
			}
			
		   
			// If KEY was the last child, moreContent is false here and the missing
			// FUN_FUNKTIONSDATEN raises XBOccurrencesException.
			if (moreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], namespaceUri, localName))
			{
				fUN_FUNKTIONSDATEN = new FU_DKZ10_SW_Typ();
				xbContext.decodeSchemaLocationAttrs(reader);
				fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
				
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
				   throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
			}
			

      // Decode replaces any earlier list with a new one, so facts added before decode are lost.
      int _length_rECHTSTATSACHE = 0;
      rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
         if (moreContent)
         {
            // No upper bound and no minimum: zero RECHTSTATSACHE elements leave an empty list, not
            // an error.
            for (;com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2], namespaceUri, localName); localName = reader.LocalName, namespaceUri = reader.NamespaceURI)
            {
               // Each pass builds a fresh object for the current element. The increment re-reads
               // the names after the reader moves. Example: three RECHTSTATSACHE elements then the
               // closing tag give three passes; on the third, moveToContentElement returns false,
               // the loop breaks and the list holds 3.
               RECHTSTATSACHE_Gruendung_Typ rECHTSTATSACHE_tmp = new RECHTSTATSACHE_Gruendung_Typ();
               xbContext.decodeSchemaLocationAttrs(reader);
               rECHTSTATSACHE_tmp.decode(reader, xbContext, false, false);
               rECHTSTATSACHE.Add(rECHTSTATSACHE_tmp);
            
               _length_rECHTSTATSACHE++;
               
               moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
    				if ( !moreContent) 
    					break; 
            }
         }


			// Leftover elements after the facts, such as a KEY out of order, fail only at top
			// level.
			if (decodeAllContent & moreContent)
				throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
		}
	   else
			throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);

		
      // decode discards this value; it matters only to a caller that decodes with decodeAllContent
      // false.
      return moreContent;
		}
		catch(XmlException e)
		{
			// Wraps reader parse errors as XBException and keeps the original as the inner
			// exception.
			throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
		}
	}
	
	/// <summary>
	/// Elements are written in particleInfo order, matching what decodeContent expects. If only
	/// FUN_FUNKTIONSDATEN is unset, the KEY element is already written when the exception is
	/// thrown.
	/// </summary>
	protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
	{
		if (kEY == null)
		{
			throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
		}
	   // Unlike the group in FU_DKZ10_SW_Typ, these children are types, so the wrapping element is
	   // written here around each encode call.
	   encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		kEY.encode(encoder, xbContext, null, false);
	   encoder.encodeEndElement();

		if (fUN_FUNKTIONSDATEN == null)
		{
			throw new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");
		}
	   encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
	   encoder.encodeEndElement();

		// A null list and an empty list both encode to no RECHTSTATSACHE elements.
		if (rECHTSTATSACHE != null)
    {
       foreach (RECHTSTATSACHE_Gruendung_Typ v in rECHTSTATSACHE)
       {
          encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
          v.encode(encoder, xbContext, null, false);
		    encoder.encodeEndElement();
       }
    }
	}
	
	/// <summary>
	/// decodeContent uses the indexes 0, 1 and 2 of this array, so its order must match the order
	/// of the child elements.
	/// </summary>
	protected static object[] particleInfo = 
	{
	   new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "KEY"),
	   new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_FUNKTIONSDATEN"),
	   new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "RECHTSTATSACHE"),
    };
    	
   /// <summary>
   /// Called when the reader is on this type's start element. isNilled selects nil handling;
   /// hasDefault is not read.
   /// </summary>
   public virtual void decode(System.Xml.XmlTextReader reader,
      com.objsys.xbinder.runtime.XBContext xbContext,
      bool isNilled,
      bool hasDefault)
	{
		base.decodeNamespaces(reader);
		
      // Captured before the attribute loop moves the reader from the element node onto its
      // attributes.
      elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
		
		for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute())
		{
			System.String text, namespaceUri, localName, prefix;
			text = reader.Value;
			namespaceUri = reader.NamespaceURI;
			localName = reader.LocalName;
			prefix = reader.Prefix;
			
			// Attributes in the XMLSchema-instance and xmlns namespaces are skipped; each other
			// attribute goes to decodeAttr.
			if ( (namespaceUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 ) && (namespaceUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0 ) )
			{
			   decodeAttr(localName, namespaceUri, prefix, text, null, xbContext);
			}
		}
		
		validateAttrs(null);
		
		// A nilled element must be empty, and no content is decoded, so the fields keep their
		// previous values.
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
      
      // Example: a null elemDeclType or a name equal to XSD_TYPE writes no xsi:type, while any
      // other declared type makes the encoder write xsi:type naming FUN_SW_Gruendung_Typ.
      if (elemDeclType != null)
      {
         if (!XSD_TYPE.equals(elemDeclType))
            encoder.encodeXsiType(XSD_TYPE);
		}
		
		encodeAttrs(encoder, xbContext);

		// With ignoreContent set, only xsi:nil="true" is written and encodeContent is skipped, so
		// unset required fields raise no exception.
		if (ignoreContent)
		{
       encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
		   return;
		}

		encodeContent(encoder, xbContext);
	}


	} // End class FUN_SW_Gruendung_Typ
} // End namespace FdbTypen
