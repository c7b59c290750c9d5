/*
 * Binds two schema complex types to objects and converts them to and from XML through a streaming
 * reader and the runtime encoder. For each type, decode first captures whether the element is
 * empty, then hands every attribute outside the xsi and xmlns namespaces to decodeAttr, and then,
 * unless the element is nilled, calls decodeContent, which walks the child elements forward in the
 * fixed order of particleInfo. encode writes namespaces, an optional xsi:type and the attributes
 * from encodeAttrs, then either xsi:nil or the children from encodeContent in that same order.
 * FBAntrag_Typ keeps every child optional and tracks its two string attributes with separate set
 * flags. FIRMA_Loeschung_Typ requires at least one RECHTSTATSACHE child when decoding and when
 * encoding.
 */
using System;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbAntragEU {

   //
   // Schema complex type class declarations
   //

   public class FBAntrag_Typ : com.objsys.xbinder.runtime.XBComplexType
   {
      /// <summary>
      /// Qualified schema type name of this class; encode compares it with the declared element
      /// type and writes it as xsi:type only when the two differ.
      /// </summary>
      public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE =
        new com.objsys.xbinder.runtime.XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "FBAntrag_Typ" );

      /// <summary>
      /// Holds the FNR attribute text after FBFNR.decode; its presence is tracked by _set_fNR
      /// rather than by null, so a null assigned through the setter still counts as set.
      /// </summary>
      protected string fNR;

      /// <summary>
      /// Set by the setter, the property and decodeAttr, and cleared by the parameterless setFNR;
      /// the getters throw while it is false, and encodeAttrs omits the attribute.
      /// </summary>
      protected bool _set_fNR;

      /// <summary>
      /// Stored and written back exactly as read, with no conversion, unlike fNR.
      /// </summary>
      protected string pRUEFSUMME;

      protected bool _set_pRUEFSUMME;

      /// <summary>
      /// Captured in decode before the reader moves onto attributes; when true, decodeContent reads
      /// no children at all.
      /// </summary>
      protected bool elementEmpty;

      /// <summary>
      /// The single optional children use null to mean absent: the getters throw on null, isSet
      /// tests for null, and encodeContent skips null fields.
      /// </summary>
      protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.SACHVERHALT_Typ sACHVERHALT;

      protected Garnodex.Services.ERV.External.VIVA.V4.FdbAntragEU.FIRMA_Typ fIRMA;

      protected Garnodex.Services.ERV.External.VIVA.V4.FdbAntragEU.FUN_Typ fUNKTION;

      /// <summary>
      /// Repeated children; null means the list was never created, while an empty list still counts
      /// as set for isSetZWEIGNIEDERLASSUNG but writes no elements.
      /// </summary>
      protected System.Collections.Generic.IList< Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.ZWL_Typ> zWEIGNIEDERLASSUNG;

      protected System.Collections.Generic.IList< Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.PER_Typ> pERSON;

      protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.KUMULIERTER_ANTRAG_Typ kUMULIERTER_ANTRAG;

      // sequence particles
      protected static object[] particleInfo = {
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "SACHVERHALT"),
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "FIRMA"),
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "FUNKTION"),
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "ZWEIGNIEDERLASSUNG"),
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "PERSON"),
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "KUMULIERTER_ANTRAG")         
      };

      /// <summary>
      /// Throws XBException when the attribute was never set or was cleared with setFNR(); call
      /// isSetFNR first to test without an exception.
      /// </summary>
      public string getFNR()
      {
        if (!_set_fNR)
        {
          throw new com.objsys.xbinder.runtime.XBException("field fNR not set");
        }
        return fNR;
      }
      
      public bool isSetFNR()
      {
        return _set_fNR;
      }
      
      /// <summary>
      /// Marks the attribute as present even for a null value, so encodeAttrs will then call
      /// FBFNR.encode with that null.
      /// </summary>
      public void setFNR(string value)
      {
        fNR = value;
        _set_fNR = true;
      }
      
      /// <summary>
      /// This overload takes no argument and unsets the attribute: it clears only the flag and
      /// leaves the old string in fNR, which the getters cannot reach until a new value is set.
      /// </summary>
      public void setFNR()
      {
        _set_fNR = false;
      }

      /// <summary>
      /// Property form of getFNR and setFNR with the same throw-on-unset rule; the property offers
      /// no way to unset.
      /// </summary>
      public string FNR
      {
        get
        {
          if (!_set_fNR)
          {
            throw new com.objsys.xbinder.runtime.XBException("field fNR not set");
          }
          return fNR;
        }
        set
        {
          fNR = value;
          _set_fNR = true;
        }
      }

      public string getPRUEFSUMME()
      {
        if (!_set_pRUEFSUMME)
        {
          throw new com.objsys.xbinder.runtime.XBException("field pRUEFSUMME not set");
        }
        return pRUEFSUMME;
      }
      
      public bool isSetPRUEFSUMME()
      {
        return _set_pRUEFSUMME;
      }
      
      /// <summary>
      /// Same set-flag rule as setFNR: the flag becomes true whatever the value.
      /// </summary>
      public void setPRUEFSUMME(string value)
      {
        pRUEFSUMME = value;
        _set_pRUEFSUMME = true;
      }
      
      public void setPRUEFSUMME()
      {
        _set_pRUEFSUMME = false;
      }

      public string PRUEFSUMME
      {
        get
        {
          if (!_set_pRUEFSUMME)
          {
            throw new com.objsys.xbinder.runtime.XBException("field pRUEFSUMME not set");
          }
          return pRUEFSUMME;
        }
        set
        {
          pRUEFSUMME = value;
          _set_pRUEFSUMME = true;
        }
      }

      /// <summary>
      /// Unlike the string attributes, presence here is just a non-null reference, so assigning
      /// null through setSACHVERHALT or the property unsets the child.
      /// </summary>
      public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.SACHVERHALT_Typ getSACHVERHALT()
      {
        if (sACHVERHALT == null)
        {
          throw new com.objsys.xbinder.runtime.XBException("field sACHVERHALT not set");
        }
        return sACHVERHALT;
      }
      
      public bool isSetSACHVERHALT()
      {
        return sACHVERHALT != null;
      }
      
      public void setSACHVERHALT(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.SACHVERHALT_Typ value)
      {
        sACHVERHALT = value;
      }

      public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.SACHVERHALT_Typ SACHVERHALT
      {
        get
        {
          if (sACHVERHALT == null)
          {
            throw new com.objsys.xbinder.runtime.XBException("field sACHVERHALT not set");
          }
          return sACHVERHALT;
        }
        set
        {
          sACHVERHALT = value;
        }
      }

      /// <summary>
      /// FIRMA follows the same null-means-absent rule as SACHVERHALT.
      /// </summary>
      public Garnodex.Services.ERV.External.VIVA.V4.FdbAntragEU.FIRMA_Typ getFIRMA()
      {
        if (fIRMA == null)
        {
          throw new com.objsys.xbinder.runtime.XBException("field fIRMA not set");
        }
        return fIRMA;
      }
      
      public bool isSetFIRMA()
      {
        return fIRMA != null;
      }
      
      public void setFIRMA(Garnodex.Services.ERV.External.VIVA.V4.FdbAntragEU.FIRMA_Typ value)
      {
        fIRMA = value;
      }

      public Garnodex.Services.ERV.External.VIVA.V4.FdbAntragEU.FIRMA_Typ FIRMA
      {
        get
        {
          if (fIRMA == null)
          {
            throw new com.objsys.xbinder.runtime.XBException("field fIRMA not set");
          }
          return fIRMA;
        }
        set
        {
          fIRMA = value;
        }
      }

      /// <summary>
      /// FUNKTION follows the same null-means-absent rule as SACHVERHALT.
      /// </summary>
      public Garnodex.Services.ERV.External.VIVA.V4.FdbAntragEU.FUN_Typ getFUNKTION()
      {
        if (fUNKTION == null)
        {
          throw new com.objsys.xbinder.runtime.XBException("field fUNKTION not set");
        }
        return fUNKTION;
      }
      
      public bool isSetFUNKTION()
      {
        return fUNKTION != null;
      }
      
      public void setFUNKTION(Garnodex.Services.ERV.External.VIVA.V4.FdbAntragEU.FUN_Typ value)
      {
        fUNKTION = value;
      }

      public Garnodex.Services.ERV.External.VIVA.V4.FdbAntragEU.FUN_Typ FUNKTION
      {
        get
        {
          if (fUNKTION == null)
          {
            throw new com.objsys.xbinder.runtime.XBException("field fUNKTION not set");
          }
          return fUNKTION;
        }
        set
        {
          fUNKTION = value;
        }
      }

      /// <summary>
      /// Creates and stores an empty list on first access, so callers can add items directly; a
      /// call also makes isSetZWEIGNIEDERLASSUNG return true afterwards.
      /// </summary>
      public System.Collections.Generic.IList< Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.ZWL_Typ> getZWEIGNIEDERLASSUNG()
      {
        if (zWEIGNIEDERLASSUNG == null)
        {
          zWEIGNIEDERLASSUNG = new System.Collections.Generic.List< Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.ZWL_Typ>();
        }
        return zWEIGNIEDERLASSUNG;
      }

      public bool isSetZWEIGNIEDERLASSUNG()
      {
        return zWEIGNIEDERLASSUNG != null;
      }
      
      /// <summary>
      /// Resetting to null makes encodeContent skip this list and lets the next getter call start a
      /// fresh one.
      /// </summary>
      public void unsetZWEIGNIEDERLASSUNG()
      {
        zWEIGNIEDERLASSUNG = null;
      }

      /// <summary>
      /// Read-only property; the whole list cannot be replaced, only its contents changed or the
      /// list unset.
      /// </summary>
      public System.Collections.Generic.IList< Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.ZWL_Typ> ZWEIGNIEDERLASSUNG
      {
        get
        {
          if (zWEIGNIEDERLASSUNG == null)
          {
            zWEIGNIEDERLASSUNG = new System.Collections.Generic.List< Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.ZWL_Typ>();
          }
          return zWEIGNIEDERLASSUNG;
        }
      }

      /// <summary>
      /// Same lazy creation as getZWEIGNIEDERLASSUNG, so a read alone marks PERSON as set.
      /// </summary>
      public System.Collections.Generic.IList< Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.PER_Typ> getPERSON()
      {
        if (pERSON == null)
        {
          pERSON = new System.Collections.Generic.List< Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.PER_Typ>();
        }
        return pERSON;
      }

      public bool isSetPERSON()
      {
        return pERSON != null;
      }
      
      public void unsetPERSON()
      {
        pERSON = null;
      }

      public System.Collections.Generic.IList< Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.PER_Typ> PERSON
      {
        get
        {
          if (pERSON == null)
          {
            pERSON = new System.Collections.Generic.List< Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.PER_Typ>();
          }
          return pERSON;
        }
      }

      /// <summary>
      /// Optional last child of the sequence, absent while null.
      /// </summary>
      public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.KUMULIERTER_ANTRAG_Typ getKUMULIERTER_ANTRAG()
      {
        if (kUMULIERTER_ANTRAG == null)
        {
          throw new com.objsys.xbinder.runtime.XBException("field kUMULIERTER_ANTRAG not set");
        }
        return kUMULIERTER_ANTRAG;
      }
      
      public bool isSetKUMULIERTER_ANTRAG()
      {
        return kUMULIERTER_ANTRAG != null;
      }
      
      public void setKUMULIERTER_ANTRAG(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.KUMULIERTER_ANTRAG_Typ value)
      {
        kUMULIERTER_ANTRAG = value;
      }

      public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.KUMULIERTER_ANTRAG_Typ KUMULIERTER_ANTRAG
      {
        get
        {
          if (kUMULIERTER_ANTRAG == null)
          {
            throw new com.objsys.xbinder.runtime.XBException("field kUMULIERTER_ANTRAG not set");
          }
          return kUMULIERTER_ANTRAG;
        }
        set
        {
          kUMULIERTER_ANTRAG = value;
        }
      }

      /// <summary>
      /// Process all attribute decoding after all attributes read. Useful when
      /// derived attribute values are dependent on schema-defined attribute defaults.
      /// </summary>
      protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
      }

      // Process a single attribute
      protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
         // Takes the attribute only when its namespace equals the schema namespace, so an FNR
         // attribute without a namespace is not matched and falls through; the text passes through
         // FBFNR.decode before being stored.
         if (name.CompareTo("FNR") == 0 && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU") == 0)) {
            fNR = Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FBFNR.decode(text, xbContext);
            _set_fNR = true;
            return true;
         }

         // PRUEFSUMME text is kept verbatim.
         if (name.CompareTo("PRUEFSUMME") == 0 && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU") == 0)) {
            pRUEFSUMME = text;
            _set_pRUEFSUMME = true;
            return true;
         }

         // Unknown attributes return false; decode ignores this result, so they are dropped
         // without error.
         return false;
      }

      // Encode all attributes
      protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
         // Only attributes whose flags are set are written, qualified with the namespace prefix;
         // FNR passes through FBFNR.encode, the counterpart of the decode step in decodeAttr.
         if (_set_fNR) {
           string fNRValue = Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FBFNR.encode(fNR, xbContext);
           encoder.encodeAttr( "FNR", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX,fNRValue );
         }

         if (_set_pRUEFSUMME) {
           string pRUEFSUMMEValue = pRUEFSUMME;
           encoder.encodeAttr( "PRUEFSUMME", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX,pRUEFSUMMEValue );
         }
      }

      /// <summary>
      /// Read XML from the first particle.
      /// </summary>
      /// <param name="reader"></param>
      /// <param name="xbContext"></param>
      /// <returns>boolean value indicating whether another element is available.</returns>
      protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
         // Any XmlException from the reader is rethrown as XBException with the original as its
         // inner exception.
         try {
            bool hasMoreContent;
            // For an empty element there is nothing to read, so the reader is not advanced and the
            // method returns false with all fields untouched.
            if (elementEmpty) {
               hasMoreContent = false;
            } else {
               // Positions the reader on the next child element and reports whether one exists;
               // localName and namespaceUri then cache its name for the particle tests.
               hasMoreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            }
            if (hasMoreContent) {
               String localName = null;
               String namespaceUri = null;
               localName = reader.LocalName;
               namespaceUri = reader.NamespaceURI;

               // Particle =  SACHVERHALT
               if (hasMoreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], namespaceUri, localName)) {
                  // Each optional particle is tried once, in schema order; a match decodes the
                  // child, advances the reader and refreshes the cached name for the next test.
                  // For example, children SACHVERHALT, PERSON, PERSON fill sACHVERHALT, skip FIRMA
                  // and FUNKTION, leave ZWEIGNIEDERLASSUNG empty and add two PERSON items.
                  sACHVERHALT = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.SACHVERHALT_Typ();
                  xbContext.decodeSchemaLocationAttrs( reader );
                  sACHVERHALT.decode(reader, xbContext, false, false);
                  hasMoreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);

                  if (hasMoreContent) {
                     localName = reader.LocalName;
                     namespaceUri = reader.NamespaceURI;
                  }
               }

               // Particle =  FIRMA
               if (hasMoreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], namespaceUri, localName)) {
                  fIRMA = new Garnodex.Services.ERV.External.VIVA.V4.FdbAntragEU.FIRMA_Typ();
                  xbContext.decodeSchemaLocationAttrs( reader );
                  fIRMA.decode(reader, xbContext, false, false);
                  hasMoreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);

                  if (hasMoreContent) {
                     localName = reader.LocalName;
                     namespaceUri = reader.NamespaceURI;
                  }
               }

               // Particle =  FUNKTION
               if (hasMoreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2], namespaceUri, localName)) {
                  fUNKTION = new Garnodex.Services.ERV.External.VIVA.V4.FdbAntragEU.FUN_Typ();
                  xbContext.decodeSchemaLocationAttrs( reader );
                  fUNKTION.decode(reader, xbContext, false, false);
                  hasMoreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);

                  if (hasMoreContent) {
                     localName = reader.LocalName;
                     namespaceUri = reader.NamespaceURI;
                  }
               }

               // The list is replaced with a new empty one whenever the element has any child,
               // even if no ZWEIGNIEDERLASSUNG follows, so after such a decode it is not null and
               // earlier items are gone.
               int zWEIGNIEDERLASSUNGCount = 0;
               this.zWEIGNIEDERLASSUNG = new System.Collections.Generic.List< Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.ZWL_Typ>();

               // Particle =  ZWEIGNIEDERLASSUNG
               if (hasMoreContent) {
                  // Consumes consecutive ZWEIGNIEDERLASSUNG elements; the loop ends at the first
                  // child with another name, which is left for the PERSON test, or at the end of
                  // content.
                  while( com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[3], namespaceUri, localName)) {
                     Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.ZWL_Typ newItem = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.ZWL_Typ();
                     xbContext.decodeSchemaLocationAttrs( reader );
                     newItem.decode(reader, xbContext, false, false);
                     zWEIGNIEDERLASSUNG.Add(newItem);
                     zWEIGNIEDERLASSUNGCount++;
                     hasMoreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);

                     // Leaves the loop before reading names when the reader has no further child
                     // element.
                     if (!hasMoreContent) {
                        break;
                     }

                     localName = reader.LocalName;
                     namespaceUri = reader.NamespaceURI;
                  }
               }
               // Same reset and loop as for ZWEIGNIEDERLASSUNG, so PERSON is also a non-null list
               // after any non-empty decode.
               int pERSONCount = 0;
               this.pERSON = new System.Collections.Generic.List< Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.PER_Typ>();

               // Particle =  PERSON
               if (hasMoreContent) {
                  while( com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[4], namespaceUri, localName)) {
                     Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.PER_Typ newItem = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.PER_Typ();
                     xbContext.decodeSchemaLocationAttrs( reader );
                     newItem.decode(reader, xbContext, false, false);
                     pERSON.Add(newItem);
                     pERSONCount++;
                     hasMoreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);

                     if (!hasMoreContent) {
                        break;
                     }

                     localName = reader.LocalName;
                     namespaceUri = reader.NamespaceURI;
                  }
               }

               // Particle =  KUMULIERTER_ANTRAG
               if (hasMoreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[5], namespaceUri, localName)) {
                  // KUMULIERTER_ANTRAG is the last particle, so the cached name is not refreshed
                  // after it; only hasMoreContent matters for the final check.
                  kUMULIERTER_ANTRAG = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.KUMULIERTER_ANTRAG_Typ();
                  xbContext.decodeSchemaLocationAttrs( reader );
                  kUMULIERTER_ANTRAG.decode(reader, xbContext, false, false);
                  hasMoreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
               }

               // With decodeAllContent true, any element still unread is out of order or unknown.
               // For example, FIRMA followed by SACHVERHALT decodes FIRMA, finds no later particle
               // matching SACHVERHALT and throws XBUnexpectedElementException naming it.
               if (decodeAllContent && hasMoreContent)
               {
                  throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
               }
            }

            // True means the reader stands on an unconsumed child element, which can only be
            // returned when decodeAllContent is false.
            return hasMoreContent;
         }
         catch (System.Xml.XmlException exc)
         {
            throw new com.objsys.xbinder.runtime.XBException(exc.ToString(), exc);
         }
      }

      /** Write content XML particles. */
      protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
         // Children are written in the same order decodeContent reads them, so the output can be
         // decoded again; null fields produce nothing.
         if (sACHVERHALT != null) {
           encoder.encodeStartElement( "SACHVERHALT", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX );
           sACHVERHALT.encode(encoder, xbContext, null, false);
           encoder.encodeEndElement();
         }

         if (fIRMA != null) {
           encoder.encodeStartElement( "FIRMA", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX );
           fIRMA.encode(encoder, xbContext, null, false);
           encoder.encodeEndElement();
         }

         if (fUNKTION != null) {
           encoder.encodeStartElement( "FUNKTION", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX );
           fUNKTION.encode(encoder, xbContext, null, false);
           encoder.encodeEndElement();
         }

         // Each list item gets its own element; an empty list writes nothing, the same result as a
         // null list.
         if (zWEIGNIEDERLASSUNG != null) {
           foreach(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.ZWL_Typ item in zWEIGNIEDERLASSUNG)
           {
             encoder.encodeStartElement( "ZWEIGNIEDERLASSUNG", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX );
             item.encode(encoder, xbContext, null, false);
             encoder.encodeEndElement();
           }
         }

         if (pERSON != null) {
           foreach(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.PER_Typ item in pERSON)
           {
             encoder.encodeStartElement( "PERSON", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX );
             item.encode(encoder, xbContext, null, false);
             encoder.encodeEndElement();
           }
         }

         if (kUMULIERTER_ANTRAG != null) {
           encoder.encodeStartElement( "KUMULIERTER_ANTRAG", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX );
           kUMULIERTER_ANTRAG.encode(encoder, xbContext, null, false);
           encoder.encodeEndElement();
         }
      }


      /// <summary>
      /// Decode the attributes and content of the current element.
      /// </summary>
      /// <param name="reader"></param>
      /// <param name="xbContext"></param>
      public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
         // decodeNamespaces runs while the reader is still on the element itself.
         this.decodeNamespaces(reader);
         // Read while the reader is on the element node, before attribute navigation moves it onto
         // attribute nodes.
         elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);

         // Decode all attributes
         bool hasAttr = reader.MoveToFirstAttribute();
         while (hasAttr) {
            String value = reader.Value;
            String attrNs = reader.NamespaceURI;
            String localName = reader.LocalName;
            String prefix = reader.Prefix;

            // Skips xsi attributes such as xsi:type and xsi:nil and namespace declarations, which
            // are not data fields of this type; all others go to decodeAttr with no presence
            // flags.
            if (!attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance").Equals(0) && !attrNs.CompareTo("http://www.w3.org/2000/xmlns/").Equals(0)) {
               decodeAttr(localName, attrNs, prefix, value, null, xbContext);
            }
            
            hasAttr = reader.MoveToNextAttribute();
         }
         // Empty in this class and given null flags; an override can derive values once all
         // attributes are read.
         validateAttrs( null );

         // A nilled element must be empty; otherwise decode its content.
         if (isNilled) {
            // A nilled element must carry no content; otherwise the children are decoded with
            // decodeAllContent true, so leftover elements raise an error.
            com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement( reader );
         } 
         else {
            decodeContent(reader, xbContext, true);
         }
      }


      /// <summary>
      /// Encodes the attributes and contents of this object into the current element.
      /// </summary>
      /// <param name="encoder">XMLEncoder-based object.</param>
      /// <param name="elemDeclType">The element the encoding will be used for.</param>
      /// <param name="ignoreContent">Do not encode the data within this object.</param>
      public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
         // Namespace declarations are written before any attribute.
         encodeNamespaces(encoder);

        // xsi:type is added only when the caller names a declared type different from XSD_TYPE; a
        // null elemDeclType, as encodeContent passes for child types, writes none.
        if( elemDeclType != null && !XSD_TYPE.equals(elemDeclType) ) {
            encoder.encodeXsiType( XSD_TYPE );
        }
        

         // encode attributes
         encodeAttrs(encoder, xbContext);

         //
         // Encode the content of the class if desired.
         //
         if (ignoreContent) {
            // With ignoreContent the element is marked xsi:nil and no children are written, so set
            // child fields are left out while attributes are still written.
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
         } else {
            encodeContent(encoder, xbContext); 
         }
      }
   }

   /// <summary>
   /// Holds one or more RECHTSTATSACHE children and no attributes; decoding and encoding both
   /// reject a list with no items.
   /// </summary>
   public class FIRMA_Loeschung_Typ : com.objsys.xbinder.runtime.XBComplexType
   {
      public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE =
        new com.objsys.xbinder.runtime.XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "FIRMA_Loeschung_Typ" );

      protected bool elementEmpty;

      /// <summary>
      /// Null until first read or decoded; encodeContent throws when it is null or empty, so at
      /// least one item must be added before encoding.
      /// </summary>
      protected System.Collections.Generic.IList< Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Loeschung_Typ> rECHTSTATSACHE;

      // sequence particles
      protected static object[] particleInfo = {
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "RECHTSTATSACHE")
      };

      /// <summary>
      /// Creating the list on access lets callers add the required items directly.
      /// </summary>
      public System.Collections.Generic.IList< Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Loeschung_Typ> getRECHTSTATSACHE()
      {
        if (rECHTSTATSACHE == null)
        {
          rECHTSTATSACHE = new System.Collections.Generic.List< Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Loeschung_Typ>();
        }
        return rECHTSTATSACHE;
      }

      public bool isSetRECHTSTATSACHE()
      {
        return rECHTSTATSACHE != null;
      }
      
      /// <summary>
      /// After this, encoding throws until a list with items exists again.
      /// </summary>
      public void unsetRECHTSTATSACHE()
      {
        rECHTSTATSACHE = null;
      }

      public System.Collections.Generic.IList< Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Loeschung_Typ> RECHTSTATSACHE
      {
        get
        {
          if (rECHTSTATSACHE == null)
          {
            rECHTSTATSACHE = new System.Collections.Generic.List< Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Loeschung_Typ>();
          }
          return rECHTSTATSACHE;
        }
      }

      /// <summary>
      /// Process all attribute decoding after all attributes read. Useful when
      /// derived attribute values are dependent on schema-defined attribute defaults.
      /// </summary>
      protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
      }

      // Process a single attribute
      protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
         // This type declares no attributes, so every attribute that reaches here is ignored.
         return false;
      }

      // Encode all attributes
      protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
      }

      /// <summary>
      /// Read XML from the first particle.
      /// </summary>
      /// <param name="reader"></param>
      /// <param name="xbContext"></param>
      /// <returns>boolean value indicating whether another element is available.</returns>
      protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
         try {
            bool hasMoreContent;
            // An empty element leads to the else branch below and an XBOccurrencesException with
            // zero, because RECHTSTATSACHE is required.
            if (elementEmpty) {
               hasMoreContent = false;
            } else {
               hasMoreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            }
            if (hasMoreContent) {
               String localName = null;
               String namespaceUri = null;
               localName = reader.LocalName;
               namespaceUri = reader.NamespaceURI;
               int rECHTSTATSACHECount = 0;
               // A fresh list replaces any earlier items before reading.
               this.rECHTSTATSACHE = new System.Collections.Generic.List< Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Loeschung_Typ>();

               // Particle =  RECHTSTATSACHE
               if (hasMoreContent) {
                  // Reads consecutive RECHTSTATSACHE elements, stopping at the first other child
                  // or at the end of content.
                  while( com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], namespaceUri, localName)) {
                     Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Loeschung_Typ newItem = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Loeschung_Typ();
                     xbContext.decodeSchemaLocationAttrs( reader );
                     newItem.decode(reader, xbContext, false, false);
                     rECHTSTATSACHE.Add(newItem);
                     rECHTSTATSACHECount++;
                     hasMoreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);

                     if (!hasMoreContent) {
                        break;
                     }

                     localName = reader.LocalName;
                     namespaceUri = reader.NamespaceURI;
                  }
               }
               // Rejects content that ended with no item read.
               if (rECHTSTATSACHECount < 1 && !hasMoreContent) {
                  throw new com.objsys.xbinder.runtime.XBOccurrencesException( rECHTSTATSACHECount, "rECHTSTATSACHE" );
               }
               
               // If the first child is not RECHTSTATSACHE, nothing was read and the error names
               // that child from the cached name.
               if (rECHTSTATSACHECount == 0 && hasMoreContent)
               {
                  throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceUri, localName);
               }

               // Example: RECHTSTATSACHE, RECHTSTATSACHE, then another element gives two items and
               // then, with decodeAllContent true, an unexpected element error for the third
               // child; three items followed by the end of content return false.
               if (decodeAllContent && hasMoreContent)
               {
                  throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
               }
            }
            else {
               // Zero-occurrence error for an element with no child element at all.
               throw new com.objsys.xbinder.runtime.XBOccurrencesException( 0 );
            }

            return hasMoreContent;
         }
         catch (System.Xml.XmlException exc)
         {
            throw new com.objsys.xbinder.runtime.XBException(exc.ToString(), exc);
         }
      }

      /** Write content XML particles. */
      protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
         // Counts null as zero so one check covers both a missing and an empty list; the error is
         // thrown before any element is written.
         int rECHTSTATSACHECount = rECHTSTATSACHE == null ? 0 : rECHTSTATSACHE.Count;
         if (rECHTSTATSACHE == null || rECHTSTATSACHECount < 1)
         {
            throw new com.objsys.xbinder.runtime.XBOccurrencesException( rECHTSTATSACHECount );
         }

         if (rECHTSTATSACHE != null) {
           // One RECHTSTATSACHE element per item, in list order.
           foreach(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Loeschung_Typ item in rECHTSTATSACHE)
           {
             encoder.encodeStartElement( "RECHTSTATSACHE", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX );
             item.encode(encoder, xbContext, null, false);
             encoder.encodeEndElement();
           }
         }
      }


      /// <summary>
      /// Decode the attributes and content of the current element.
      /// </summary>
      /// <param name="reader"></param>
      /// <param name="xbContext"></param>
      public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
         this.decodeNamespaces(reader);
         // Read while the reader is still on the element node, before attribute navigation.
         elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);

         // Decode all attributes
         bool hasAttr = reader.MoveToFirstAttribute();
         while (hasAttr) {
            String value = reader.Value;
            String attrNs = reader.NamespaceURI;
            String localName = reader.LocalName;
            String prefix = reader.Prefix;

            // Attributes are still walked so xsi and namespace attributes pass through, but
            // decodeAttr takes none of the others.
            if (!attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance").Equals(0) && !attrNs.CompareTo("http://www.w3.org/2000/xmlns/").Equals(0)) {
               decodeAttr(localName, attrNs, prefix, value, null, xbContext);
            }
            
            hasAttr = reader.MoveToNextAttribute();
         }
         validateAttrs( null );

         // A nilled element must be empty; otherwise decode its content.
         if (isNilled) {
            com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement( reader );
         } 
         else {
            // decodeAllContent true means anything after the last RECHTSTATSACHE causes an error.
            decodeContent(reader, xbContext, true);
         }
      }


      /// <summary>
      /// Encodes the attributes and contents of this object into the current element.
      /// </summary>
      /// <param name="encoder">XMLEncoder-based object.</param>
      /// <param name="elemDeclType">The element the encoding will be used for.</param>
      /// <param name="ignoreContent">Do not encode the data within this object.</param>
      public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
         encodeNamespaces(encoder);

        // Same xsi:type rule as in FBAntrag_Typ.
        if( elemDeclType != null && !XSD_TYPE.equals(elemDeclType) ) {
            encoder.encodeXsiType( XSD_TYPE );
        }
        

         // encode attributes
         encodeAttrs(encoder, xbContext);

         //
         // Encode the content of the class if desired.
         //
         if (ignoreContent) {
            // xsi:nil skips encodeContent, so the at-least-one check is not applied in this case.
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
         } else {
            encodeContent(encoder, xbContext); 
         }
      }
   }

}
