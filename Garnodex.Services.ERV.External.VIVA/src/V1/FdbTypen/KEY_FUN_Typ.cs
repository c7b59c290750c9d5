using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {
    /// <summary>
    ///This class implements the complex type with name 'KEY_FUN_Typ'.
    /// </summary
    public class KEY_FUN_Typ : XBComplexType {

      //
      // Private members
      //
      
      /// <summary>
      /// The schemaType 'KEY_FUN_Typ'.
      /// </summary>
      
      public readonly static XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","KEY_FUN_Typ");

      //
      // Names of the elements in this type.
      //
      protected static object[] particleInfo = new object[0];

      //
      // Members representing content.
      //
      protected bool elementEmpty;
      /// <summary>
      /// Required: encodeContent throws while this is null, and decodeContent throws when neither
      /// PNR nor PNRneu is present.
      /// </summary>
      protected KEY_FUN_Typ_1 kEY_FUN_Typ_1;


      /// <summary>
      /// Returns the value of the element 'kEY_FUN_Typ_1'.
      /// </summary>
      /// <returns>
      /// Value of the element.
      /// </returns>
      /// <exception cref="XBException">
      /// If the element has not been set.
      /// </exception>
      public KEY_FUN_Typ_1 getKEY_FUN_Typ_1()
      {
        if (this.kEY_FUN_Typ_1 == null)
          throw new XBException("field kEY_FUN_Typ_1 not set");
        return this.kEY_FUN_Typ_1;
      }

/// <summary>
      /// Returns true if element 'kEY_FUN_Typ_1' has been set.
      /// </summary>
      /// <returns>
      /// true if element is set, else false if not set
      /// </returns>
      public bool isSetKEY_FUN_Typ_1()
      {
        return (this.kEY_FUN_Typ_1 != null);
      }

	  /// <summary>
      /// Sets the value of element 'kEY_FUN_Typ_1'.
      /// </summary>
      /// <param name='value> 
      /// The value to set.
      /// </param>
      public void setKEY_FUN_Typ_1(KEY_FUN_Typ_1 value)
      {
        // Passing null clears the group, and isSetKEY_FUN_Typ_1 then returns false.
        this.kEY_FUN_Typ_1 = value;
      }
     
      /// <summary>
      /// Property representing element.
      /// </summary>
      public KEY_FUN_Typ_1 KEY_FUN_Typ_1 {
        get { 
          if (this.kEY_FUN_Typ_1 == null)
            throw new XBException("field kEY_FUN_Typ_1 not set");
          return this.kEY_FUN_Typ_1; 
          }
        set { this.kEY_FUN_Typ_1 = value; }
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


        // No attributes are declared, so all attributes other than xmlns or xsi are ignored
        // without error.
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
          // A self-closing element skips the reader move and falls through to the occurrence
          // error, because the choice is required.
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

          // Only PNR or PNRneu may appear as the first child; any other element raises
          // XBUnexpectedElementException.
          if (sequenceRemaining &&
              KEY_FUN_Typ_1.acceptsElem(ns, localName))
            {
            this.kEY_FUN_Typ_1 = new KEY_FUN_Typ_1();
            this.kEY_FUN_Typ_1.decode(reader,xbContext);
            // The group has already advanced the reader; any element still before the end tag
            // counts as extra content.
            sequenceRemaining = (!XMLStreamHelper.isEndContent(reader));

            }

 
          // If we haven't decoded an expected element, throw an error.
          else
            {
            if (sequenceRemaining)
              throw new XBUnexpectedElementException(ns,localName);
            throw new XBOccurrencesException(0,"kEY_FUN_Typ_1");
            }

          // If sequence remaining, throw an error.
          if (decodeAllContent && sequenceRemaining)
            throw new XBUnexpectedElementException(reader.NamespaceURI,
                              reader.LocalName);
          }
        else
          { // eof, but content is required.
          // Reached when there are no child elements, which the required choice does not allow.
          throw new XBOccurrencesException(0);
          }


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
        if (this.kEY_FUN_Typ_1 == null)
          throw new XBException("field kEY_FUN_Typ_1 not set");
        // The group writes its own PNR or PNRneu tag, so no wrapper element is started here.
        this.kEY_FUN_Typ_1.encode(encoder, xbContext);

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

        // This must run before the attribute loop, which moves the reader off the element node.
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
          // The presence flags are null, so attribute handling here must not depend on them.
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
          // With ignoreContent true, only xsi:nil is written and the choice group is skipped, even
          // when it is set.
          encoder.encodeAttr("nil","http://www.w3.org/2001/XMLSchema-instance", 
                      "xsi", "true" );
          }
        // Do normal encoding.
        else
          encodeContent(encoder,xbContext);
        }

    }//End class

}//End namespace
