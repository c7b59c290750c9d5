using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {
    /// <summary>
    ///This class implements the complex type with name 'RECHTSTATSACHE_Typ'.
    /// </summary
    public class RECHTSTATSACHE_Typ : XBComplexType {

      //
      // Private members
      //
      
      /// <summary>
      /// The schemaType 'RECHTSTATSACHE_Typ'.
      /// </summary>
      
      public readonly static XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","RECHTSTATSACHE_Typ");

      //
      // Names of the elements in this type.
      //
      protected static object[] particleInfo = new object[] {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","KEY")
        };

      //
      // Members representing content.
      //
      protected bool elementEmpty;
      /// <summary>
      /// The schema requires KEY first and then the choice group; both must be non-null before
      /// encodeContent will succeed.
      /// </summary>
      protected KEY_RTS_Typ kEY;
      /// <summary>
      /// This member has no element of its own; its content is the RTS or RTS_LOESCHUNG element
      /// written directly after KEY.
      /// </summary>
      protected RECHTSTATSACHE_Typ_2 rECHTSTATSACHE_Typ_2;


      /// <summary>
      /// Returns the value of the element 'kEY'.
      /// </summary>
      /// <returns>
      /// Value of the element.
      /// </returns>
      /// <exception cref="XBException">
      /// If the element has not been set.
      /// </exception>
      public KEY_RTS_Typ getKEY()
      {
        // Null means not set, so there is no way to store an explicit null KEY and still read it
        // back.
        if (this.kEY == null)
          throw new XBException("field kEY not set");
        return this.kEY;
      }

/// <summary>
      /// Returns true if element 'kEY' has been set.
      /// </summary>
      /// <returns>
      /// true if element is set, else false if not set
      /// </returns>
      public bool isSetKEY()
      {
        return (this.kEY != null);
      }

	  /// <summary>
      /// Sets the value of element 'kEY'.
      /// </summary>
      /// <param name='value> 
      /// The value to set.
      /// </param>
      public void setKEY(KEY_RTS_Typ value)
      {
        // Passing null clears the element, and isSetKEY will then return false.
        this.kEY = value;
      }
     
      /// <summary>
      /// Property representing element.
      /// </summary>
      public KEY_RTS_Typ KEY {
        get { 
          if (this.kEY == null)
            throw new XBException("field kEY not set");
          return this.kEY; 
          }
        set { this.kEY = value; }
        }

      /// <summary>
      /// Returns the value of the element 'rECHTSTATSACHE_Typ_2'.
      /// </summary>
      /// <returns>
      /// Value of the element.
      /// </returns>
      /// <exception cref="XBException">
      /// If the element has not been set.
      /// </exception>
      public RECHTSTATSACHE_Typ_2 getRECHTSTATSACHE_Typ_2()
      {
        if (this.rECHTSTATSACHE_Typ_2 == null)
          throw new XBException("field rECHTSTATSACHE_Typ_2 not set");
        return this.rECHTSTATSACHE_Typ_2;
      }

/// <summary>
      /// Returns true if element 'rECHTSTATSACHE_Typ_2' has been set.
      /// </summary>
      /// <returns>
      /// true if element is set, else false if not set
      /// </returns>
      public bool isSetRECHTSTATSACHE_Typ_2()
      {
        return (this.rECHTSTATSACHE_Typ_2 != null);
      }

	  /// <summary>
      /// Sets the value of element 'rECHTSTATSACHE_Typ_2'.
      /// </summary>
      /// <param name='value> 
      /// The value to set.
      /// </param>
      public void setRECHTSTATSACHE_Typ_2(RECHTSTATSACHE_Typ_2 value)
      {
        // Passing null clears the group, which makes encodeContent throw.
        this.rECHTSTATSACHE_Typ_2 = value;
      }
     
      /// <summary>
      /// Property representing element.
      /// </summary>
      public RECHTSTATSACHE_Typ_2 RECHTSTATSACHE_Typ_2 {
        get { 
          if (this.rECHTSTATSACHE_Typ_2 == null)
            throw new XBException("field rECHTSTATSACHE_Typ_2 not set");
          return this.rECHTSTATSACHE_Typ_2; 
          }
        set { this.rECHTSTATSACHE_Typ_2 = value; }
        }

      /// <summary>
      /// An implementation of XBComplexType.validateAttrs()
      /// </summary>
      /// <param name='_attrPresenceFlags'>
      /// Array of flags indicating which attributes were found.
      /// </param>
		       
      protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }


      /// <summary>
      /// An implementation of XBComplexType.decodeAttr()
      /// </summary>
      /// <param name='name'>
      /// Local name of attribute.
      /// </param>
      /// <param name='name'>
      /// Namespace of attribute.
      /// </param>
      /// <param name='prefix'>
      /// Namespace prefix of the attribute.
      /// </param>
      /// <param name='text'>[
      /// Attribute's value.
      /// </param>
      /// <param name='_attrPresenceFlags'>
      /// Array of flags, to update if attribute was found in the schema.
      /// </param>
      /// <param name='xbContext'>
      /// The context for encoding.
      /// </param>
      /// <returns>
      /// true if this attribute was expected in the schema.
      /// </returns>
      /// <exception cref="XBException">
      /// Data conversion error.
      /// </exception>
      protected virtual bool decodeAttr(
                                       string name, string ns, string prefix, 
                                       string text, bool[] _attrPresenceFlags,
                                       XBContext xbContext)
        {


        // No attributes are declared for this type, so every attribute other than xmlns or xsi
        // returns false and is ignored without error.
        return false;
        }



      /// <summary>
      /// An implementation of XBComplexType.encodeAttrs().
      /// </summary>
      /// <param name='encoder'>
      /// An encoder object.
      /// </param>
      /// <param name='context>
      /// The context for encoding.
      /// </param>
      /// <exception cref="XBException">
      /// Data conversion or other error.
      /// </exception>
      protected virtual void encodeAttrs( XBXmlEncoder encoder, XBContext xbContext)
        {


        return;
        }

      /// <summary>
      /// An implementation of XBComplexType.decodeContent().
      /// </summary>
      /// <param name='reader'>
      /// XmlReader for the XML stream being decoded. 
      /// When decoding starts the cursor is on the START_ELEMENT and is
      /// moved on to next element before exit.
      /// </param>
      /// <param name='context>
      /// The context for decoding.
      /// </param>
      /// <exception cref="System.Xml.XmlException">
      /// In the case of a lexical or well-formedness error.
      /// </exception>
      /// <exception cref="XBException">
      /// In other error cases.
      /// </exception>

      protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
        try
          {

          bool sequenceRemaining;
          // For a self-closing element, elementEmpty skips any reader movement; the required KEY
          // is then reported missing by the else branch below.
          if ( elementEmpty )
            sequenceRemaining = false;
          else
            sequenceRemaining = XMLStreamHelper.moveToContentElement(reader);
          if (sequenceRemaining)
            {
            string localName = null;
            string ns = null;
            localName = reader.LocalName;
            ns = reader.NamespaceURI;

          // KEY must come first; any other element in that position, including RTS, raises an
          // unexpected-element error.
          if (sequenceRemaining &&
              XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], 
                                         ns, localName))
            {
            this.kEY = new KEY_RTS_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            this.kEY.decode(reader,xbContext,false,false);
            // After KEY, the reader is moved to the next element so the choice group's test sees
            // its name.
            sequenceRemaining = XMLStreamHelper.moveToContentElement(reader);
            if (sequenceRemaining)
              {
              localName = reader.LocalName;
              ns = reader.NamespaceURI;
              }

            }

 
          // If we haven't decoded an expected element, throw an error.
          else
            {
            // If content remains, the element is the wrong one; otherwise KEY is missing and an
            // occurrence error with a count of 0 is raised.
            if (sequenceRemaining)
              throw new XBUnexpectedElementException(ns,localName);
            throw new XBOccurrencesException(0,"kEY");
            }


          // acceptsElem lets the parent check the name before creating the group, so a wrong
          // element gets a clear error instead of the group's generic one.
          if (sequenceRemaining &&
              RECHTSTATSACHE_Typ_2.acceptsElem(ns, localName))
            {
            this.rECHTSTATSACHE_Typ_2 = new RECHTSTATSACHE_Typ_2();
            this.rECHTSTATSACHE_Typ_2.decode(reader,xbContext);
            // The group's decode has already moved past its element; anything other than the
            // parent's end tag counts as remaining content.
            sequenceRemaining = (!XMLStreamHelper.isEndContent(reader));

            }

 
          // If we haven't decoded an expected element, throw an error.
          else
            {
            if (sequenceRemaining)
              throw new XBUnexpectedElementException(ns,localName);
            throw new XBOccurrencesException(0,"rECHTSTATSACHE_Typ_2");
            }

          // If sequence remaining, throw an error.
          if (decodeAllContent && sequenceRemaining)
            throw new XBUnexpectedElementException(reader.NamespaceURI,
                              reader.LocalName);
          }
        else
          { // eof, but content is required.
          // Reached when the element is empty or has no child elements, since at least KEY is
          // required.
          throw new XBOccurrencesException(0);
          }


          // The return value lets a caller that passes decodeAllContent false continue with
          // content that follows.
          return sequenceRemaining;
          }

        catch (XmlException e)
          {
          throw new XBException(e.ToString(), e);
          }
          
        }

      /// <summary>
      /// An implementation of XBComplexType.encodeContent().
      /// </summary>
      /// <param name="encoder">
      /// An encoder object.
      /// </param>
      /// <param name="context">
      /// The context for encoding.
      /// </param>
      protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
        // The order of writing, KEY then the choice, must match the order decodeContent reads
        // them, or the output will not decode again.
        if (this.kEY == null)
          throw new XBException("field kEY not set");
        encoder.encodeStartElement("KEY",_FdbTypen.NS_URI,_FdbTypen.NS_PREFIX);
        this.kEY.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
        if (this.rECHTSTATSACHE_Typ_2 == null)
          throw new XBException("field rECHTSTATSACHE_Typ_2 not set");
        // The group writes its own element tag, so no wrapper element is started here.
        this.rECHTSTATSACHE_Typ_2.encode(encoder, xbContext);

        return;
        }




      /// <summary>
      /// An implementation of XBComplexType.decode() that reads XML and 
      /// populates this class.
      /// </summary>
      /// <param name="reader">
      /// The reader from which the XML input is read. 
      /// When decoding starts the cursor is on the START_ELEMENT and is
      /// moved on to next element before exit.
      /// </param>
      /// <param name="context">
      /// The context for encoding.
      /// </param>
      /// <param name="isNilled">
      /// Indicates whether an element is nilled in a schema.
      /// </param>
      /// <param name="hasDefault">
      /// Indicates whether an element has a default value.
      /// </param>
      /// <exception cref="System.Xml.XmlException">
      /// In the case of a lexical or well-formedness error.
      /// </exception>
      /// <exception cref="XBException">
      /// In other error cases.
      /// </exception>
		 		 
      public virtual void decode(XmlTextReader reader,
                                 XBContext xbContext, bool isNilled,
                                 bool hasDefault )
        {
        // Capture any xmlns attributes before moving to the first attribute.
        decodeNamespaces(reader);

        // Emptiness must be read before the attribute loop, because moving to the attributes
        // changes what the reader reports.
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

        // get each attribute
        for (bool more = reader.MoveToFirstAttribute(); 
                 more; more = reader.MoveToNextAttribute())
          {
          string text = reader.Value;
          string ns = reader.NamespaceURI;
          string localName = reader.LocalName;
          string prefix = reader.Prefix;

          // ignore xmlns and xsi namespace attributes.
          if (String.Compare(ns, "http://www.w3.org/2001/XMLSchema-instance") == 0
              || String.Compare(ns, "http://www.w3.org/2000/xmlns/") == 0)
            {
            continue;
            }
          // The presence flags are null here, so decodeAttr and validateAttrs must not index into
          // them.
          decodeAttr( localName, ns, prefix, text, null, xbContext);
          }

        // Validation of attributes.
        validateAttrs(null);

        // Read and validate content only if it isn't nilled.
        if (isNilled)
          XMLStreamHelper.assertEmptyElement(reader);
        else
          decodeContent(reader,xbContext,true);

        return;
        }




      /// <summary>
      /// An implementation of XBComplexType.encode() that writes XML from this
      /// class.
      /// <param name="encoder">
      /// The encoder to use for encoding.
      /// </param>
      /// <param name="xbContext">
      /// The context for encoding.
      /// </param>
      /// <param name="elemDeclType">
      /// The element declaration type that the schema indicates.  
      /// This may be a supertype before xsd:type substitution is done.
      /// </param>
      		 		 		 		 		 		 		 		
      public virtual void encode(XBXmlEncoder encoder,XBContext xbContext, 
                                     XBQualifiedName elemDeclType, 
                                     bool ignoreContent ) 
        { 
        // Encode namespace attributes required in this document.
        encodeNamespaces(encoder);

        // Encode the xsi:type
        if (!(elemDeclType == null) && !XSD_TYPE.equals(elemDeclType))
          encoder.encodeXsiType(XSD_TYPE);


        encodeAttrs(encoder, xbContext);


        // If this is a nillable element with nothing assigned in content,
        // encode xsi:nil.
        if (ignoreContent)
          {
          // The nil attribute must be written before any content, because the encoder cannot add
          // attributes once child elements are emitted.
          encoder.encodeAttr("nil","http://www.w3.org/2001/XMLSchema-instance", 
                      "xsi", "true" );
          }
        // Do normal encoding.
        else
          encodeContent(encoder,xbContext);
        }

    }//End class

}//End namespace
