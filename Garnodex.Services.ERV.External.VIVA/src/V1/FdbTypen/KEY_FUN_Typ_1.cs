using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {
    /// <summary>
    ///This class implements the choice group with name ''.
    /// </summary
    public class KEY_FUN_Typ_1 {
        //
        // Type codes for each of the choice fields.
        //
        public enum Choice
          {
          /// <summary>
          /// None is the default for a new instance, and encode throws for it, so one of PNR or
          /// PNRneu must be set first.
          /// </summary>
          None,
          pNR,
          pNRneu
          }

        /// <summary>
        /// The schemaType 'KEY_FUN_Typ_1'.
        /// </summary>
        public readonly static XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","KEY_FUN_Typ_1");

        //
        // Names of the elements in this group.
        //
        protected static object[] particleInfo = new object[] {
          new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","PNR"),
          new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","PNRneu")
          };

        //
        // Contains the choice field currently set, or 0 if none set.
        //
        protected Choice _whichField;

        //
        // Members representing group choices.
        //
        protected bool elementEmpty;
        /// <summary>
        /// Both members are strings; which one is valid is decided only by _whichField, not by
        /// null.
        /// </summary>
        protected string pNR;
        protected string pNRneu;

        /// <summary>
        /// Returns true if element with the given name and namespace is a member of this choice.
        /// </summary>
        /// <param name="elemNs">
        /// The element's namespace uri.
        /// </param>
        /// <param name="elemLocalName">
        /// The element's local name.
        /// </param>
        /// <returns>
        /// true if element name and namespace matches a member of this group, else false.
        /// </returns>
        public static bool acceptsElem(string elemNs, string elemLocalName)
        {
          // Index 0 is PNR and index 1 is PNRneu; decode tests the names in the same order.
          if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName))
            return true;

          if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName))
            return true;


         return false;
        }



        /// <summary>
        /// Returns the value of the field 'pNR'.
        /// </summary>
        /// <returns>
        /// Value of the field.
        /// </returns>
        /// <exception cref="XBException">
        /// If the field has not been set.
        /// </exception>
        public string getPNR()
        {
           // A PNR value left over after switching to PNRneu is hidden by this check rather than
           // returned.
           if (_whichField != Choice.pNR)
             throw new XBException("field pNR not set");

           return this.pNR;
        }

        /// <summary>
        /// Returns true if field 'pNR' has been set.
        /// </summary>
        /// <returns>
        /// true if field is set, else false if not set
        /// </returns>
        public bool isSetPNR()
        {
           return _whichField == Choice.pNR;
        }

        /// <summary>
        /// Sets the value of field 'pNR'.
        /// </summary>
        /// <param name='value'>
        /// The value to set.
        /// </param>
        public void setPNR(string value)
        {
           // A null value still selects PNR, and the null is then passed to FB__A.encode at encode
           // time.
           this.pNR = value;
           this._whichField = Choice.pNR;
        }

        /// <summary>
        /// Sets a one-valued field 'pNR'.
        /// </summary>	
        public void setPNR()
        {
           // This overload does not select PNR; it resets the group to None, and encode throws
           // until another setter runs.
           this._whichField = Choice.None;
        }

        /// <summary>
        /// Property representing field is setPNR.
        /// </summary>
        /// <returns>
        public string PNR
        {
        get { 
          if (_whichField != Choice.pNR)
            throw new XBException("field pNR not set");

          return this.pNR;
          }
        set { 
          this.pNR = value; 
          this._whichField = Choice.pNR;
          }
        }

        /// <summary>
        /// Returns the value of the field 'pNRneu'.
        /// </summary>
        /// <returns>
        /// Value of the field.
        /// </returns>
        /// <exception cref="XBException">
        /// If the field has not been set.
        /// </exception>
        public string getPNRneu()
        {
           if (_whichField != Choice.pNRneu)
             throw new XBException("field pNRneu not set");

           return this.pNRneu;
        }

        /// <summary>
        /// Returns true if field 'pNRneu' has been set.
        /// </summary>
        /// <returns>
        /// true if field is set, else false if not set
        /// </returns>
        public bool isSetPNRneu()
        {
           return _whichField == Choice.pNRneu;
        }

        /// <summary>
        /// Sets the value of field 'pNRneu'.
        /// </summary>
        /// <param name='value'>
        /// The value to set.
        /// </param>
        public void setPNRneu(string value)
        {
           // This does not clear pNR; only _whichField decides which value is encoded.
           this.pNRneu = value;
           this._whichField = Choice.pNRneu;
        }

        /// <summary>
        /// Sets a one-valued field 'pNRneu'.
        /// </summary>	
        public void setPNRneu()
        {
           // This overload clears the selection to None; it does not choose PNRneu.
           this._whichField = Choice.None;
        }

        /// <summary>
        /// Property representing field is setPNRneu.
        /// </summary>
        /// <returns>
        public string PNRneu
        {
        get { 
          if (_whichField != Choice.pNRneu)
            throw new XBException("field pNRneu not set");

          return this.pNRneu;
          }
        set { 
          this.pNRneu = value; 
          this._whichField = Choice.pNRneu;
          }
        }


        /// <summary>
        /// Returns the choice field that has been set.
        /// </summary>
        /// <returns>
        /// A value of 'Choice' enum giving the set state of the group.
        public Choice getWhichField()
        {
          return this._whichField;
        }



      /// <summary>
      /// Decodes this type from XML.
      /// </summary>	
      /// <param name="reader">
      /// The reader from which the XML input is read.
      /// </param>
      /// <param name="xbContext">
      /// The context for encoding.
      /// </param>

      public virtual void decode(XmlTextReader reader, XBContext xbContext)
        {
        try
          {
          string localName = null;
          string ns = null;

          // Get next element name and namespace.
          localName = reader.LocalName;
          ns = reader.NamespaceURI;

          if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, localName))
            {
            xbContext.decodeSchemaLocationAttrs(reader);
            string tmp;
            tmp = reader.ReadString();
            // PNR text goes through FB__A while PNRneu uses FBZifferGenau3, so the two
            // alternatives accept different value formats.
            this.pNR = FB__A.decode(tmp, xbContext);
            this._whichField = Choice.pNR;
            // This moves the reader off the end tag so the parent's isEndContent check sees what
            // follows.
            XMLStreamHelper.moveToContentElement(reader);
            }
          else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns, localName))
            {
            xbContext.decodeSchemaLocationAttrs(reader);
            string tmp;
            tmp = reader.ReadString();
            this.pNRneu = FBZifferGenau3.decode(tmp, xbContext);
            this._whichField = Choice.pNRneu;
            XMLStreamHelper.moveToContentElement(reader);
            }

 
          // If we haven't decoded an expected element, throw an error.
          else
            throw new XBException("Unexpected element: " +
                                XBQualifiedName.toString(ns,localName));
          }

        catch (XmlException e)
          {
          // XmlException is wrapped in XBException, with the original kept as the inner exception.
          throw new XBException(e.ToString(), e);
          }
          
        }



      /// <summary>
      /// Encodes this type as XML.
      /// </summary>
      /// <param name="encoder">
      /// An encoder object.
      /// </param>
      /// <param name="xbContext">
      /// The context for encoding.
      /// </param>
      		 		 		 		 		 		 		 		
      public virtual void encode(XBXmlEncoder encoder,XBContext xbContext)
        {
        // Ensure that some value has been set in the group_FromSyntax2Binding
        if (_whichField == Choice.None)
          throw new XBException("no field set in choice group");

        switch (_whichField)
          {
          case Choice.pNR:
            encoder.encodeStartElement("PNR",_FdbTypen.NS_URI,_FdbTypen.NS_PREFIX);
            string tmp1;
            // The same FB__A type is used to encode as to decode, so values make the round trip in
            // the same format.
            tmp1 = FB__A.encode(this.pNR, xbContext);
            encoder.encodeChars(tmp1);
            encoder.encodeEndElement();
            break;

          case Choice.pNRneu:
            encoder.encodeStartElement("PNRneu",_FdbTypen.NS_URI,_FdbTypen.NS_PREFIX);
            string tmp2;
            // FBZifferGenau3.encode may reject a value that was set directly without passing
            // through decode.
            tmp2 = FBZifferGenau3.encode(this.pNRneu, xbContext);
            encoder.encodeChars(tmp2);
            encoder.encodeEndElement();
            break;

          // This is reached only for a value outside the enum, because None is rejected before the
          // switch.
          default:
            throw new XBException("no field set for choice group");
          }

        }
      
    }//End class

}//End namespace
