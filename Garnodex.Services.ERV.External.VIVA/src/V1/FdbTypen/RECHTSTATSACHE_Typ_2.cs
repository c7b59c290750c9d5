using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {
    /// <summary>
    ///This class implements the choice group with name ''.
    /// </summary
    public class RECHTSTATSACHE_Typ_2 {
        //
        // Type codes for each of the choice fields.
        //
        public enum Choice
          {
          /// <summary>
          /// None is the default value of a new instance, so a group that was never set fails
          /// encode until one setter has run.
          /// </summary>
          None,
          rTS,
          rTS_LOESCHUNG
          }

        /// <summary>
        /// The schemaType 'RECHTSTATSACHE_Typ_2'.
        /// </summary>
        public readonly static XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","RECHTSTATSACHE_Typ_2");

        //
        // Names of the elements in this group.
        //
        protected static object[] particleInfo = new object[] {
          new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","RTS"),
          new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","RTS_LOESCHUNG")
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
        /// Only the member named by _whichField is meaningful; switching to the other choice leaves
        /// this value in place but unreachable through the getters.
        /// </summary>
        protected RTS_DKZ50_E_Typ rTS;
        protected string rTS_LOESCHUNG;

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
          // Index 0 of particleInfo is RTS and index 1 is RTS_LOESCHUNG; this order must match the
          // order the decode branches test.
          if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName))
            return true;

          if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName))
            return true;


         return false;
        }



        /// <summary>
        /// Returns the value of the field 'rTS'.
        /// </summary>
        /// <returns>
        /// Value of the field.
        /// </returns>
        /// <exception cref="XBException">
        /// If the field has not been set.
        /// </exception>
        public RTS_DKZ50_E_Typ getRTS()
        {
           // The check uses _whichField rather than a null test, so a stale rTS left over after
           // switching to RTS_LOESCHUNG is never returned.
           if (_whichField != Choice.rTS)
             throw new XBException("field rTS not set");

           return this.rTS;
        }

        /// <summary>
        /// Returns true if field 'rTS' has been set.
        /// </summary>
        /// <returns>
        /// true if field is set, else false if not set
        /// </returns>
        public bool isSetRTS()
        {
           return _whichField == Choice.rTS;
        }

        /// <summary>
        /// Sets the value of field 'rTS'.
        /// </summary>
        /// <param name='value'>
        /// The value to set.
        /// </param>
        public void setRTS(RTS_DKZ50_E_Typ value)
        {
           // Setting null still marks rTS as the chosen field, so encode will later call encode on
           // a null object.
           this.rTS = value;
           this._whichField = Choice.rTS;
        }

        /// <summary>
        /// Property representing field is setRTS.
        /// </summary>
        /// <returns>
        public RTS_DKZ50_E_Typ RTS
        {
        get { 
          if (_whichField != Choice.rTS)
            throw new XBException("field rTS not set");

          return this.rTS;
          }
        set { 
          this.rTS = value; 
          this._whichField = Choice.rTS;
          }
        }

        /// <summary>
        /// Returns the value of the field 'rTS_LOESCHUNG'.
        /// </summary>
        /// <returns>
        /// Value of the field.
        /// </returns>
        /// <exception cref="XBException">
        /// If the field has not been set.
        /// </exception>
        public string getRTS_LOESCHUNG()
        {
           if (_whichField != Choice.rTS_LOESCHUNG)
             throw new XBException("field rTS_LOESCHUNG not set");

           return this.rTS_LOESCHUNG;
        }

        /// <summary>
        /// Returns true if field 'rTS_LOESCHUNG' has been set.
        /// </summary>
        /// <returns>
        /// true if field is set, else false if not set
        /// </returns>
        public bool isSetRTS_LOESCHUNG()
        {
           return _whichField == Choice.rTS_LOESCHUNG;
        }

        /// <summary>
        /// Sets the value of field 'rTS_LOESCHUNG'.
        /// </summary>
        /// <param name='value'>
        /// The value to set.
        /// </param>
        public void setRTS_LOESCHUNG(string value)
        {
           // Setting this field does not clear rTS; the old object stays referenced until it is
           // overwritten.
           this.rTS_LOESCHUNG = value;
           this._whichField = Choice.rTS_LOESCHUNG;
        }

        /// <summary>
        /// Sets a one-valued field 'rTS_LOESCHUNG'.
        /// </summary>	
        public void setRTS_LOESCHUNG()
        {
           // Despite its name, this overload does not select RTS_LOESCHUNG; it resets the group to
           // None, so encode will throw until another setter runs.
           this._whichField = Choice.None;
        }

        /// <summary>
        /// Property representing field is setRTS_LOESCHUNG.
        /// </summary>
        /// <returns>
        public string RTS_LOESCHUNG
        {
        get { 
          if (_whichField != Choice.rTS_LOESCHUNG)
            throw new XBException("field rTS_LOESCHUNG not set");

          return this.rTS_LOESCHUNG;
          }
        set { 
          this.rTS_LOESCHUNG = value; 
          this._whichField = Choice.rTS_LOESCHUNG;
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

          // The reader must already be on the start tag of the chosen element; this method never
          // advances to it first.
          if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, localName))
            {
            this.rTS = new RTS_DKZ50_E_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            // Both flags are false, so the RTS element is decoded as neither nilled nor defaulted,
            // and its attributes and content are read in full.
            this.rTS.decode(reader,xbContext,false,false);
            this._whichField = Choice.rTS;
            XMLStreamHelper.moveToContentElement(reader);
            }
          else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns, localName))
            {
            xbContext.decodeSchemaLocationAttrs(reader);
            string tmp;
            // ReadString collects the element's text and leaves the reader at its end tag.
            tmp = reader.ReadString();
            // The raw text goes through DKZ99_Typ.decode, which is where any restriction on the
            // value is applied before it is stored.
            this.rTS_LOESCHUNG = DKZ99_Typ.decode(tmp, xbContext);
            this._whichField = Choice.rTS_LOESCHUNG;
            // This moves past the end tag so the parent finds the reader on the next sibling or on
            // its own end tag.
            XMLStreamHelper.moveToContentElement(reader);
            }

 
          // If we haven't decoded an expected element, throw an error.
          else
            throw new XBException("Unexpected element: " +
                                XBQualifiedName.toString(ns,localName));
          }

        catch (XmlException e)
          {
          // XmlException is wrapped so callers only need to catch XBException; the original
          // remains the inner exception.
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

        // Only the selected member is written, so exactly one of RTS or RTS_LOESCHUNG appears in
        // the output.
        switch (_whichField)
          {
          case Choice.rTS:
            encoder.encodeStartElement("RTS",_FdbTypen.NS_URI,_FdbTypen.NS_PREFIX);
            this.rTS.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            break;

          case Choice.rTS_LOESCHUNG:
            encoder.encodeStartElement("RTS_LOESCHUNG",_FdbTypen.NS_URI,_FdbTypen.NS_PREFIX);
            // The value passes through DKZ99_Typ.encode, mirroring decode, so a value that decode
            // would reject can also fail here.
            string tmp = DKZ99_Typ.encode(this.rTS_LOESCHUNG, xbContext);
            encoder.encodeChars(tmp);
            encoder.encodeEndElement();
            break;

          // This is reached only if _whichField holds a value outside the enum, because None is
          // rejected above.
          default:
            throw new XBException("no field set for choice group");
          }

        }
      
    }//End class

}//End namespace
