/*
 * Binds XML of the Fdb Ausgang namespace to objects and back. Two complex types, ZahlungTyp and
 * SonstigerBeschlussTyp, extend Zustellstueckdaten, and four root codecs wrap FBZahlung,
 * FBSonstigerBeschluss, FBAktenzeichenRueckmeldung and Pruefzeichen. Decoding runs decodeDocument
 * → decode(reader, context), which matches the root element name and hands the reader to the
 * type's decode; that decodes namespaces and attributes, then content, letting the base class
 * consume inherited elements before its own. Encoding mirrors this: encodeDocument starts the
 * document, writes the root element and schema location attributes from the codec's _xbContext,
 * then the type writes attributes and content, base first. Every encoded element uses
 * _ErvFdbAusgang.NS_URI and NS_PREFIX.
 */
using System;
using System.Collections;
using System.Xml;

using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V3.ErvFdbAusgang
{
  /// <summary>
  /// Content is the inherited Zustellstueckdaten sequence followed by Verzeichniszahl (required),
  /// Einziehung (optional) and any number of Kosten elements, in that order.
  /// </summary>
  public class ZahlungTyp : Zustellstueckdaten
    {
      /// <summary>
      /// encode compares this name with the declared element type to decide whether an xsi:type
      /// attribute must be written.
      /// </summary>
      public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(
        "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3",
        "ZahlungTyp");
  
      /// <summary>
      /// Required: the getter and property throw while it is null, and encodeContent throws if it
      /// is still null.
      /// </summary>
      protected VerzeichniszahlTyp verzeichniszahl;
      /// <summary>
      /// Optional: null means absent, and encodeContent then writes no Einziehung element.
      /// </summary>
      protected EinziehungTyp einziehung;
      /// <summary>
      /// Null means "not set"; both null and an empty list encode to zero Kosten elements, but only
      /// null makes isSetKosten return false.
      /// </summary>
      protected System.Collections.Generic.IList<KostenTyp> kosten;
      /// <summary>
      /// Indexed by sequence position: 0 = Verzeichniszahl, 1 = Einziehung, 2 = Kosten;
      /// decodeContent matches the current element's namespace and local name against these
      /// entries.
      /// </summary>
      protected static Object[] particleInfo =
         {
  new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Verzeichniszahl"),
  new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Einziehung"),
  new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Kosten")
        };
  
      /// <summary>
      /// Use isSetVerzeichniszahl first to test for presence without catching an XBException.
      /// </summary>
      public VerzeichniszahlTyp getVerzeichniszahl()
      {
        //
        // throw (unchecked) exception if not set (not nillable)
        //
        if (verzeichniszahl == null)
        {
          throw new XBException("field verzeichniszahl not set");
        }
        return verzeichniszahl;
      }
      /// <summary>
      /// Non-throwing presence test for the required field.
      /// </summary>
      public bool isSetVerzeichniszahl()
      {
        return (verzeichniszahl != null);
      }
      /// <summary>
      /// Passing null makes the field unset again, so a later encode throws.
      /// </summary>
      public void setVerzeichniszahl(VerzeichniszahlTyp value)
      {
        verzeichniszahl = value;
      }
      /// <summary>
      /// Same semantics as the get/set method pair: reading while unset throws.
      /// </summary>
      public VerzeichniszahlTyp Verzeichniszahl {
        get
        {
          //
          // throw (unchecked) exception if not set (not nillable)
          //
          if (verzeichniszahl == null)
          {
            throw new XBException("field verzeichniszahl not set");
          }
          return verzeichniszahl;
        }
        
        set
        {
          verzeichniszahl = value;
        }
      }
      public EinziehungTyp getEinziehung()
      {
        //
        // throw (unchecked) exception if not set (not nillable)
        //
        if (einziehung == null)
        {
          throw new XBException("field einziehung not set");
        }
        return einziehung;
      }
      public bool isSetEinziehung()
      {
        return (einziehung != null);
      }
      public void setEinziehung(EinziehungTyp value)
      {
        einziehung = value;
      }
      public EinziehungTyp Einziehung {
        get
        {
          //
          // throw (unchecked) exception if not set (not nillable)
          //
          if (einziehung == null)
          {
            throw new XBException("field einziehung not set");
          }
          return einziehung;
        }
        
        set
        {
          einziehung = value;
        }
      }
      /// <summary>
      /// Creates and stores an empty list on first call, so callers add items to the returned list
      /// directly; after any call isSetKosten returns true.
      /// </summary>
      public System.Collections.Generic.IList<KostenTyp> getKosten()
      {
        if (kosten == null)
        {
          kosten = new System.Collections.Generic.List<KostenTyp>();
        }
        return kosten;
      }
      //
      // Returns true if current instance has field
      // kosten specified
      //
      public bool isSetKosten()
      {
        return (kosten != null);
      }
      //
      // Sets kosten to its default value
      //
      public void unsetKosten()
      {
         // After this, the next getKosten or Kosten read creates a fresh empty list.
         kosten = null;
      }
      /// <summary>
      /// There is no setter; change the content through the returned list.
      /// </summary>
      public System.Collections.Generic.IList<KostenTyp> Kosten {
        get
        {
          if (kosten == null)
          {
            kosten = new System.Collections.Generic.List<KostenTyp>();
          }
          return kosten;
        }
        
      }
      
      /// <summary>
      /// The type adds no attributes of its own, so validation is entirely the base class's.
      /// </summary>
      protected override void validateAttrs(bool[] _attrPresenceFlags)
      {
        base.validateAttrs(_attrPresenceFlags);
      }
      
      /// <summary>
      /// Returns true only when the base class recognised the attribute; no attribute is handled
      /// here.
      /// </summary>
      protected override bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
      {
        if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext))
        {
          return true;
        }
        return false;
      }
  
      /// <summary>
      /// Only inherited attributes exist, so the base writes them all.
      /// </summary>
      protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
      {
        base.encodeAttrs(encoder, xbContext);
      }
  
      /// <summary>
      /// Reads the inherited content first, then this type's elements in schema order, leaving the
      /// reader on the first element that does not match. Example: for Verzeichniszahl, Kosten,
      /// Kosten the result is verzeichniszahl set, einziehung null and kosten holding two entries.
      /// If the base leaves no further element, an XBOccurrencesException is thrown because
      /// Verzeichniszahl is required.
      /// </summary>
      protected override bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
      {
        try
        {
          // False keeps the base from rejecting the elements that follow, since they belong to
          // this type.
          bool more = base.decodeContent(reader, xbContext, false);
          if (more)
          {
            System.String curLocalName = null;
            System.String curNamespace = null;
            
            curLocalName = reader.LocalName;
            curNamespace = reader.NamespaceURI;
            
            // 1st particle (or a sub-particle) - element "Verzeichniszahl" of complex type VerzeichniszahlTyp
            if (more &&
              XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[(int)0], (System.String)(curNamespace), (System.String)(curLocalName)))
            {
              // A fresh object is created and decoded each time, so any earlier value is replaced
              // instead of merged.
              verzeichniszahl = new VerzeichniszahlTyp();
              xbContext.decodeSchemaLocationAttrs(reader);
              verzeichniszahl.decode(reader, xbContext, false, false);
              
              // Move to the next element if present
              more = XMLStreamHelper.moveToContentElement(reader);
              if (more)
              {
                curLocalName = reader.LocalName;
                curNamespace = reader.NamespaceURI;
              }
            }
            else
            {
              if (more)
              {
                // Any other element in first position is rejected, because Verzeichniszahl may not
                // be skipped.
                throw new XBUnexpectedElementException(curNamespace, curLocalName);
              }
              else
              {
                throw new XBOccurrencesException(0, "verzeichniszahl");
              }
            }
            
            // 2nd particle (or a sub-particle) - element "Einziehung" of complex type EinziehungTyp
            if (more &&
              XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[(int)1], (System.String)(curNamespace), (System.String)(curLocalName)))
            {
              // There is no else branch: when the name is not Einziehung, the same element falls
              // through to the Kosten check.
              einziehung = new EinziehungTyp();
              xbContext.decodeSchemaLocationAttrs(reader);
              einziehung.decode(reader, xbContext, false, false);
              
              // Move to the next element if present
              more = XMLStreamHelper.moveToContentElement(reader);
              if (more)
              {
                curLocalName = reader.LocalName;
                curNamespace = reader.NamespaceURI;
              }
            }
            
            // 3rd particle (or a sub-particle) (zero-or-many occurances expected) - element "Kosten" of complex type KostenTyp
            int count_kosten = 0;
            // Replaces the list on every decode, so after decoding isSetKosten is true even when
            // no Kosten element was present.
            kosten = new System.Collections.Generic.List<KostenTyp>();
            if (more)
            {
              for (;;)
              {
                // The loop stops at the first element that is not Kosten, leaving the reader on it
                // for the check below.
                if (!XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[(int)2], (System.String)(curNamespace), (System.String)(curLocalName)))
                {
                  break;
                }
                KostenTyp tmpValue0 = new KostenTyp();
                xbContext.decodeSchemaLocationAttrs(reader);
                tmpValue0.decode(reader, xbContext, false, false);
                kosten.Add(tmpValue0);
                count_kosten++;
                
                // Move to the next element if present
                more = XMLStreamHelper.moveToContentElement(reader);
                if (more)
                {
                  curLocalName = reader.LocalName;
                  curNamespace = reader.NamespaceURI;
                }
                else break;
              }
            }
            
            
            // Only a caller that owns the whole element passes true; any element left after the
            // last Kosten is then an error. Derived types pass false and get "more" back.
            if (decodeAllContent && more)
            {
              throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
            }
          }
          else
          {
            throw new XBOccurrencesException(0);
          }
  
          return more;
        }
        catch (XmlException e)
        {
          // Reader-level parse errors are rethrown as XBException, keeping the original as the
          // inner exception.
          throw new XBException(e.ToString(), e);
        }
      }
  
      /// <summary>
      /// Writes the inherited content, then Verzeichniszahl, then Einziehung if set, then one
      /// Kosten element per list entry in list order; for example, two Kosten entries and no
      /// Einziehung give Verzeichniszahl, Kosten, Kosten.
      /// </summary>
      protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
      {
        base.encodeContent(encoder, xbContext);
  
        // validate and encode 1st particle - element "Verzeichniszahl" of complex type VerzeichniszahlTyp
        if (verzeichniszahl == null)
        {
          // The base content has already been written to the encoder when this throws, so the
          // output is left incomplete.
          throw new XBException("field verzeichniszahl not set");
        }
        encoder.encodeStartElement("Verzeichniszahl", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
        // A null declared type means the child writes no xsi:type attribute.
        verzeichniszahl.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
      
        // validate and encode 2nd particle - element "Einziehung" of complex type EinziehungTyp
        if (einziehung != null)
        {
          encoder.encodeStartElement("Einziehung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
          einziehung.encode(encoder, xbContext, null, false);
          encoder.encodeEndElement();
        }
      
        // validate and encode 3rd particle (or a sub-particle) - element "Kosten" of complex type KostenTyp
        if (kosten != null)
        {
          foreach (var xCur in kosten)
          {
            encoder.encodeStartElement("Kosten", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            xCur.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
          }
        }
      
      }
  
  		/// <summary>
  		/// Decodes namespace declarations, then the attributes, then (unless nilled) the content,
  		/// passing true so that trailing unknown elements are rejected.
  		/// </summary>
  		public override void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
  		{
  			base.decodeNamespaces(reader);
  			// The result of checkEmptyElement is kept in the inherited elementEmpty field before
  			// the reader is moved onto the attributes.
  			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
  
  			//
  			// decode attributes (in annotated order, NOT document order)
  			//
  			for (bool hadAttr = reader.MoveToFirstAttribute(); hadAttr; hadAttr = reader.MoveToNextAttribute())
  			{
  				System.String txt = reader.Value;
  				System.String ns = reader.NamespaceURI;
  				System.String name = reader.LocalName;
  				System.String prefix = reader.Prefix;
  
  				// Skip xsi, xmlns attributes
  				if (!ns.Equals("http://www.w3.org/2001/XMLSchema-instance") && !ns.Equals("http://www.w3.org/2000/xmlns/"))
  				{
  					// Null presence flags are passed, and the return value is not examined, so an
  					// unrecognised attribute does not stop decoding.
  					decodeAttr(name, ns, prefix, txt, null, xbContext);
  				}
  			}
  			// Runs after all attributes are read, so checks can depend on the full set.
  			validateAttrs(null);
  
  			if (isNilled)
  			{
  				// A nilled element must have no content; the content decoding below is skipped.
  				XMLStreamHelper.assertEmptyElement(reader);
  				return;
  			}
  			
  			//
  			// decode element content
  			//
  			decodeContent(reader, xbContext, true);
  		}
  		
  		/// <summary>
  		/// xsi:type is written only when a declared type is given and differs from XSD_TYPE; the
  		/// callers in this file pass null, so they never write it.
  		/// </summary>
  		public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
  		{
  			base.encodeNamespaces(encoder);
  			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
  			{
  				encoder.encodeXsiType(XSD_TYPE);
  			}
  
  			//
  			// encode attributes (in annotated order)
  			//
  			encodeAttrs(encoder, xbContext);
  
  			// With ignoreContent the element is marked xsi:nil="true" and no content is written,
  			// including the required Verzeichniszahl check.
  			if (ignoreContent)
  			{
  				//
  				// encode element as nil if nillable and there's no content
  				//
  				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
  				return;
  			}
  			
  			//
  			// encode element content
  			//
  			encodeContent(encoder, xbContext);
  		}
  
    }
  }

namespace Garnodex.Services.ERV.External.Firmenbuch.V3.ErvFdbAusgang
{
  /// <summary>
  /// Adds no attributes or elements to Zustellstueckdaten; every method delegates to the base class
  /// and only adds the trailing-element check when decoding.
  /// </summary>
  public class SonstigerBeschlussTyp : Zustellstueckdaten
    {
      /// <summary>
      /// Compared in encode with the declared element type to decide whether xsi:type is written.
      /// </summary>
      public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(
        "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3",
        "SonstigerBeschlussTyp");
  
      
      /// <summary>
      /// The type has no attributes of its own, so validation is entirely the base class's.
      /// </summary>
      protected override void validateAttrs(bool[] _attrPresenceFlags)
      {
        base.validateAttrs(_attrPresenceFlags);
      }
      
      /// <summary>
      /// Returns true only when the base class recognised the attribute; no attribute is handled
      /// here.
      /// </summary>
      protected override bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
      {
        if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext))
        {
          return true;
        }
        return false;
      }
  
      /// <summary>
      /// Only inherited attributes exist, so the base writes them all.
      /// </summary>
      protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
      {
        base.encodeAttrs(encoder, xbContext);
      }
  
      /// <summary>
      /// The base reads all inherited content; with decodeAllContent true, any element still left
      /// belongs to no particle and is rejected.
      /// </summary>
      protected override bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
      {
        bool more = base.decodeContent(reader, xbContext, false);
  
        if (decodeAllContent && more)
        {
          throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
        }
  
        return more;
      }
  
      /// <summary>
      /// Content is exactly the inherited content.
      /// </summary>
      protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
      {
        base.encodeContent(encoder, xbContext);
  
      }
  
  		/// <summary>
  		/// Same sequence as ZahlungTyp.decode: namespaces, attributes without xsi and xmlns ones,
  		/// validation, then content unless nilled.
  		/// </summary>
  		public override void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
  		{
  			base.decodeNamespaces(reader);
  			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
  
  			//
  			// decode attributes (in annotated order, NOT document order)
  			//
  			for (bool hadAttr = reader.MoveToFirstAttribute(); hadAttr; hadAttr = reader.MoveToNextAttribute())
  			{
  				System.String txt = reader.Value;
  				System.String ns = reader.NamespaceURI;
  				System.String name = reader.LocalName;
  				System.String prefix = reader.Prefix;
  
  				// Skip xsi, xmlns attributes
  				if (!ns.Equals("http://www.w3.org/2001/XMLSchema-instance") && !ns.Equals("http://www.w3.org/2000/xmlns/"))
  				{
  					// Null presence flags are passed, and the return value is not examined, so an
  					// unrecognised attribute does not stop decoding.
  					decodeAttr(name, ns, prefix, txt, null, xbContext);
  				}
  			}
  			validateAttrs(null);
  
  			if (isNilled)
  			{
  				// A nilled element must have no content; the content decoding below is skipped.
  				XMLStreamHelper.assertEmptyElement(reader);
  				return;
  			}
  			
  			//
  			// decode element content
  			//
  			decodeContent(reader, xbContext, true);
  		}
  		
  		/// <summary>
  		/// Writes xsi:type only for a differing declared type, and writes xsi:nil instead of
  		/// content when ignoreContent is set.
  		/// </summary>
  		public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
  		{
  			base.encodeNamespaces(encoder);
  			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
  			{
  				encoder.encodeXsiType(XSD_TYPE);
  			}
  
  			//
  			// encode attributes (in annotated order)
  			//
  			encodeAttrs(encoder, xbContext);
  
  			if (ignoreContent)
  			{
  				//
  				// encode element as nil if nillable and there's no content
  				//
  				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
  				return;
  			}
  			
  			//
  			// encode element content
  			//
  			encodeContent(encoder, xbContext);
  		}
  
    }
  }

namespace Garnodex.Services.ERV.External.Firmenbuch.V3.ErvFdbAusgang
{
  /// <summary>
  /// Root codec for a document whose single top-level element is FBZahlung, carrying a ZahlungTyp.
  /// </summary>
  public class FBZahlung_CC : XBDocumentCodec
  {
  	/// <summary>
  	/// The decoded or to-be-encoded root value; encode throws while it is null.
  	/// </summary>
  	protected ZahlungTyp fBZahlung;
  
  	protected bool	elementEmpty;
  
    /// <summary>
    /// Holds one entry, the qualified name the root element must match when decoding.
    /// </summary>
    protected static Object[] particleInfo =
      {
        new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "FBZahlung")
      };
  
  	/// <summary>
  	/// Throws while unset, so test with isSetFBZahlung first.
  	/// </summary>
  	public ZahlungTyp getFBZahlung()
  	{
  		// throw (unchecked) exception if not set (not nillable)
  		if (fBZahlung == null) throw new XBException("field fBZahlung not set");
  		return fBZahlung;
  	}
  	
  	public bool isSetFBZahlung()
  	{
  		return fBZahlung != null;
  	}
  	
  	public void setFBZahlung(ZahlungTyp value)
  	{
  		fBZahlung = value;
  	}
  	
  	/// <summary>
  	/// Same semantics as the get/set method pair: reading while unset throws.
  	/// </summary>
  	public ZahlungTyp FBZahlung
  	{
      get
  		{
  		  // throw (unchecked) exception if not set (not nillable)
  		  if (fBZahlung == null) throw new XBException("field fBZahlung not set");
  			return fBZahlung;
  		}
      set
  		{
  			fBZahlung = value;
  		}
    }
      
    /* decode from document */
	public void decodeDocument(XmlTextReader reader)
	{
		// Prepares the reader for decoding a whole document, then decodes with this instance's own
		// context.
		XMLStreamHelper.beginDocumentDecode(reader);
		decode(reader, _xbContext);
	}
	
	/* encode to document */
	public void encodeDocument(XBXmlEncoder encoder)
	{
		// Starts the document, then writes the root with this instance's own context.
		encoder.encodeStartDocument();
		encode(encoder, _xbContext);
	}

    /* decode from datastream */
	public virtual void decode(XmlTextReader reader, XBContext xbContext)
	{
		// Clears schema location attributes left from an earlier decode on the same context before
		// the root's attributes are collected.
		xbContext.clearSchemaLocationAttrs();
		try
		{
			System.String curLocalName = null;
			System.String curNamespace = null;
			  
			curLocalName = reader.LocalName;
			curNamespace = reader.NamespaceURI;
			  
			// 1st particle (or a sub-particle) - element "FBZahlung" of complex type ZahlungTyp
			bool more = true;
			// The root must match FBZahlung in both namespace and local name; any other root
			// element throws XBUnexpectedElementException.
			if (more &&
				XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[(int)0], (System.String)(curNamespace), (System.String)(curLocalName)))
			{
				fBZahlung = new ZahlungTyp();
				xbContext.decodeSchemaLocationAttrs(reader);
				// Passes false for isNilled and hasDefault, so the content is always decoded.
				fBZahlung.decode(reader, xbContext, false, false);
				  
				// Move to the next element if present
				more = XMLStreamHelper.moveToContentElement(reader);
			}
			else
			{
				if (more)
				{
					throw new XBUnexpectedElementException(curNamespace, curLocalName);
				}
				else
				{
					throw new XBOccurrencesException(0, "fBZahlung");
				}
			}
			  
			// A document may hold only the one root element, so any further element is an error.
			if (more)
			{
				throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			}
		}
		catch(XmlException e)
		{
			// Reader-level parse errors are rethrown as XBException, keeping the original as the
			// inner exception.
			throw new XBException(e.ToString(), e);
		}
	}

    /* encode to datastream */
	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
	{
		// validate and encode 1st particle - element "FBZahlung" of complex type ZahlungTyp
		if (fBZahlung == null)
		{
			throw new XBException("field fBZahlung not set");
		}

		// Schema location attributes are written on the root right after its start tag, before the
		// type adds its own attributes and content.
		encoder.encodeStartElement("FBZahlung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
		xbContext.encodeSchemaLocationAttrs(encoder);
		// A null declared type means no xsi:type attribute is written on the root.
		fBZahlung.encode(encoder, xbContext, null, false);
		encoder.encodeEndElement();
	}

	/// <summary>
	/// Used by decodeDocument and encodeDocument; the decode and encode overloads can be given a
	/// different context instead.
	/// </summary>
	public XBContext	_xbContext = new XBContext();
  }
}

namespace Garnodex.Services.ERV.External.Firmenbuch.V3.ErvFdbAusgang
{
  /// <summary>
  /// Root codec for a document whose single top-level element is FBSonstigerBeschluss, following
  /// the same decode and encode steps as FBZahlung_CC.
  /// </summary>
  public class FBSonstigerBeschluss_CC : XBDocumentCodec
  {
  	protected SonstigerBeschlussTyp fBSonstigerBeschluss;
  
  	protected bool	elementEmpty;
  
    protected static Object[] particleInfo =
      {
        new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "FBSonstigerBeschluss")
      };
  
  	/// <summary>
  	/// Throws while unset, so test with isSetFBSonstigerBeschluss first.
  	/// </summary>
  	public SonstigerBeschlussTyp getFBSonstigerBeschluss()
  	{
  		// throw (unchecked) exception if not set (not nillable)
  		if (fBSonstigerBeschluss == null) throw new XBException("field fBSonstigerBeschluss not set");
  		return fBSonstigerBeschluss;
  	}
  	
  	public bool isSetFBSonstigerBeschluss()
  	{
  		return fBSonstigerBeschluss != null;
  	}
  	
  	public void setFBSonstigerBeschluss(SonstigerBeschlussTyp value)
  	{
  		fBSonstigerBeschluss = value;
  	}
  	
  	public SonstigerBeschlussTyp FBSonstigerBeschluss
  	{
      get
  		{
  		  // throw (unchecked) exception if not set (not nillable)
  		  if (fBSonstigerBeschluss == null) throw new XBException("field fBSonstigerBeschluss not set");
  			return fBSonstigerBeschluss;
  		}
      set
  		{
  			fBSonstigerBeschluss = value;
  		}
    }
      
    /* decode from document */
	public void decodeDocument(XmlTextReader reader)
	{
		XMLStreamHelper.beginDocumentDecode(reader);
		decode(reader, _xbContext);
	}
	
	/* encode to document */
	public void encodeDocument(XBXmlEncoder encoder)
	{
		encoder.encodeStartDocument();
		encode(encoder, _xbContext);
	}

    /* decode from datastream */
	public virtual void decode(XmlTextReader reader, XBContext xbContext)
	{
		// Clears schema location attributes from any earlier decode on this context.
		xbContext.clearSchemaLocationAttrs();
		try
		{
			System.String curLocalName = null;
			System.String curNamespace = null;
			  
			curLocalName = reader.LocalName;
			curNamespace = reader.NamespaceURI;
			  
			// 1st particle (or a sub-particle) - element "FBSonstigerBeschluss" of complex type SonstigerBeschlussTyp
			bool more = true;
			// The root must match FBSonstigerBeschluss in namespace and local name; anything else
			// throws XBUnexpectedElementException.
			if (more &&
				XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[(int)0], (System.String)(curNamespace), (System.String)(curLocalName)))
			{
				fBSonstigerBeschluss = new SonstigerBeschlussTyp();
				xbContext.decodeSchemaLocationAttrs(reader);
				fBSonstigerBeschluss.decode(reader, xbContext, false, false);
				  
				// Move to the next element if present
				more = XMLStreamHelper.moveToContentElement(reader);
			}
			else
			{
				if (more)
				{
					throw new XBUnexpectedElementException(curNamespace, curLocalName);
				}
				else
				{
					throw new XBOccurrencesException(0, "fBSonstigerBeschluss");
				}
			}
			  
			// Only one root element is allowed; anything after it is rejected.
			if (more)
			{
				throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			}
		}
		catch(XmlException e)
		{
			throw new XBException(e.ToString(), e);
		}
	}

    /* encode to datastream */
	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
	{
		// validate and encode 1st particle - element "FBSonstigerBeschluss" of complex type SonstigerBeschlussTyp
		if (fBSonstigerBeschluss == null)
		{
			// Nothing has been written yet when this throws, so the encoder holds no partial root
			// element.
			throw new XBException("field fBSonstigerBeschluss not set");
		}

		encoder.encodeStartElement("FBSonstigerBeschluss", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
		xbContext.encodeSchemaLocationAttrs(encoder);
		fBSonstigerBeschluss.encode(encoder, xbContext, null, false);
		encoder.encodeEndElement();
	}

	/// <summary>
	/// Context shared by decodeDocument and encodeDocument of this instance.
	/// </summary>
	public XBContext	_xbContext = new XBContext();
  }
}

namespace Garnodex.Services.ERV.External.Firmenbuch.V3.ErvFdbAusgang
{
  /// <summary>
  /// Root codec for a document whose single top-level element is FBAktenzeichenRueckmeldung,
  /// holding an AktenzeichenRueckmeldungTyp and following the same steps as the other root codecs.
  /// </summary>
  public class FBAktenzeichenRueckmeldung_CC : XBDocumentCodec
  {
  	protected AktenzeichenRueckmeldungTyp fBAktenzeichenRueckmeldung;
  
  	protected bool	elementEmpty;
  
    protected static Object[] particleInfo =
      {
        new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "FBAktenzeichenRueckmeldung")
      };
  
  	/// <summary>
  	/// Throws while unset, so test with isSetFBAktenzeichenRueckmeldung first.
  	/// </summary>
  	public AktenzeichenRueckmeldungTyp getFBAktenzeichenRueckmeldung()
  	{
  		// throw (unchecked) exception if not set (not nillable)
  		if (fBAktenzeichenRueckmeldung == null) throw new XBException("field fBAktenzeichenRueckmeldung not set");
  		return fBAktenzeichenRueckmeldung;
  	}
  	
  	public bool isSetFBAktenzeichenRueckmeldung()
  	{
  		return fBAktenzeichenRueckmeldung != null;
  	}
  	
  	public void setFBAktenzeichenRueckmeldung(AktenzeichenRueckmeldungTyp value)
  	{
  		fBAktenzeichenRueckmeldung = value;
  	}
  	
  	public AktenzeichenRueckmeldungTyp FBAktenzeichenRueckmeldung
  	{
      get
  		{
  		  // throw (unchecked) exception if not set (not nillable)
  		  if (fBAktenzeichenRueckmeldung == null) throw new XBException("field fBAktenzeichenRueckmeldung not set");
  			return fBAktenzeichenRueckmeldung;
  		}
      set
  		{
  			fBAktenzeichenRueckmeldung = value;
  		}
    }
      
    /* decode from document */
	public void decodeDocument(XmlTextReader reader)
	{
		XMLStreamHelper.beginDocumentDecode(reader);
		decode(reader, _xbContext);
	}
	
	/* encode to document */
	public void encodeDocument(XBXmlEncoder encoder)
	{
		encoder.encodeStartDocument();
		encode(encoder, _xbContext);
	}

    /* decode from datastream */
	public virtual void decode(XmlTextReader reader, XBContext xbContext)
	{
		// Clears schema location attributes from any earlier decode on this context.
		xbContext.clearSchemaLocationAttrs();
		try
		{
			System.String curLocalName = null;
			System.String curNamespace = null;
			  
			curLocalName = reader.LocalName;
			curNamespace = reader.NamespaceURI;
			  
			// 1st particle (or a sub-particle) - element "FBAktenzeichenRueckmeldung" of complex type AktenzeichenRueckmeldungTyp
			bool more = true;
			// The root must match FBAktenzeichenRueckmeldung in namespace and local name; anything
			// else throws XBUnexpectedElementException.
			if (more &&
				XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[(int)0], (System.String)(curNamespace), (System.String)(curLocalName)))
			{
				fBAktenzeichenRueckmeldung = new AktenzeichenRueckmeldungTyp();
				xbContext.decodeSchemaLocationAttrs(reader);
				// The nested type decodes its own attributes and content, leaving the reader past
				// the element.
				fBAktenzeichenRueckmeldung.decode(reader, xbContext, false, false);
				  
				// Move to the next element if present
				more = XMLStreamHelper.moveToContentElement(reader);
			}
			else
			{
				if (more)
				{
					throw new XBUnexpectedElementException(curNamespace, curLocalName);
				}
				else
				{
					throw new XBOccurrencesException(0, "fBAktenzeichenRueckmeldung");
				}
			}
			  
			// Only one root element is allowed; anything after it is rejected.
			if (more)
			{
				throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			}
		}
		catch(XmlException e)
		{
			throw new XBException(e.ToString(), e);
		}
	}

    /* encode to datastream */
	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
	{
		// validate and encode 1st particle - element "FBAktenzeichenRueckmeldung" of complex type AktenzeichenRueckmeldungTyp
		if (fBAktenzeichenRueckmeldung == null)
		{
			// Nothing has been written yet when this throws, so the encoder holds no partial root
			// element.
			throw new XBException("field fBAktenzeichenRueckmeldung not set");
		}

		encoder.encodeStartElement("FBAktenzeichenRueckmeldung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
		xbContext.encodeSchemaLocationAttrs(encoder);
		fBAktenzeichenRueckmeldung.encode(encoder, xbContext, null, false);
		encoder.encodeEndElement();
	}

	/// <summary>
	/// Context shared by decodeDocument and encodeDocument of this instance.
	/// </summary>
	public XBContext	_xbContext = new XBContext();
  }
}

namespace Garnodex.Services.ERV.External.Firmenbuch.V3.ErvFdbAusgang
{
  /// <summary>
  /// Root codec for a Pruefzeichen element whose text is a single character, checked against a
  /// pattern both when decoding and when encoding.
  /// </summary>
  public class Pruefzeichen_CC : XBDocumentCodec
  {
    protected static Object[] particleInfo =
      {
        new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Pruefzeichen")
      };
  
    /// <summary>
    /// Built once in the static constructor and shared by all instances.
    /// </summary>
    private static XBPatternValidator pruefzeichen_patval;
  
    static Pruefzeichen_CC()
    {
      pruefzeichen_patval = new XBPatternValidator();
      // The only pattern registered: a character class of the listed lowercase letters.
      pruefzeichen_patval.addPattern("[abdfghikmpstvwxyz]");
    }
  
  	protected String pruefzeichen;
  
  	/// <summary>
  	/// Returns null while unset; unlike the other codecs, there is no exception here.
  	/// </summary>
  	public String getPruefzeichen()
  	{
  		return pruefzeichen;
  	}
  	
  	public void setPruefzeichen(String value)
  	{
  		pruefzeichen = value;
  	}
  	
  	public String Pruefzeichen
  	{
      get
  		{
  			return pruefzeichen;
  		}
      set
  		{
  			pruefzeichen = value;
  		}
    }
  
  	protected bool	elementEmpty;
      
    /* decode from document */
	public void decodeDocument(XmlTextReader reader)
	{
		XMLStreamHelper.beginDocumentDecode(reader);
		decode(reader, _xbContext);
	}
	
	/* encode to document */
	public void encodeDocument(XBXmlEncoder encoder)
	{
		encoder.encodeStartDocument();
		encode(encoder, _xbContext);
	}

    /* decode from datastream */
	public virtual void decode(XmlTextReader reader, XBContext xbContext)
	{
		xbContext.clearSchemaLocationAttrs();
		try
		{
			System.String curLocalName = null;
			System.String curNamespace = null;
			  
			curLocalName = reader.LocalName;
			curNamespace = reader.NamespaceURI;
			  
			// 1st particle (or a sub-particle) - element "Pruefzeichen" of simple type inline_ns1.Pruefzeichen_1_8
			bool more = true;
			if (more &&
				XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[(int)0], (System.String)(curNamespace), (System.String)(curLocalName)))
			{
				xbContext.decodeSchemaLocationAttrs(reader);
			    // Reads the element's text content, which is validated against the pattern before
			    // it is stored.
			    String pruefzeichenStr = reader.ReadString();
				pruefzeichen_patval.validate(pruefzeichenStr);
			    pruefzeichen = pruefzeichenStr;
				// The length must be exactly one: "ab" throws XBLengthVioException(2), and an
				// empty text throws with 0. The field is already assigned when this check fails.
				if (pruefzeichen.Length < 1 || pruefzeichen.Length > 1)
				{
					throw new XBLengthVioException(pruefzeichen.Length);
				}
				
				// Move to the next element if present
				more = XMLStreamHelper.moveToContentElement(reader);
			}
			else
			{
				if (more)
				{
					throw new XBUnexpectedElementException(curNamespace, curLocalName);
				}
				else
				{
					throw new XBOccurrencesException(0, "pruefzeichen");
				}
			}
			  
			// Only one root element is allowed; anything after it is rejected.
			if (more)
			{
				throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			}
		}
		catch(XmlException e)
		{
			throw new XBException(e.ToString(), e);
		}
	}

    /* encode to datastream */
	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
	{
		// validate and encode 1st particle - element "Pruefzeichen" of simple type inline_ns1.Pruefzeichen_1_8
		encoder.encodeStartElement("Pruefzeichen", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
		xbContext.encodeSchemaLocationAttrs(encoder);
		// The same length-one rule as decoding, applied before the pattern check.
		if (pruefzeichen.Length < 1 || pruefzeichen.Length > 1)
		{
			throw new XBLengthVioException(pruefzeichen.Length);
		}

		String pruefzeichenStr = pruefzeichen;
		pruefzeichen_patval.validate(pruefzeichenStr);
		encoder.encodeChars(pruefzeichenStr);
		encoder.encodeEndElement();
	}
  
	/// <summary>
	/// Context shared by decodeDocument and encodeDocument of this instance.
	/// </summary>
	public XBContext	_xbContext = new XBContext();
  }
}

namespace Garnodex.Services.ERV.External.Firmenbuch.V3.ErvFdbAusgang
{
  /// <summary>
  /// Holds the namespace constants and prefix mappings that the codecs in this namespace use.
  /// </summary>
  public class _ErvFdbAusgang
  {
    /// <summary>
    /// Maps prefixes to the Fdb namespaces; the empty prefix is bound to the same URI as NS_URI.
    /// </summary>
    public static XBXmlNamespace[] namespaceContext =
        {
          new XBXmlNamespace("ns", "ns://erv.justiz.gv.at/Fdb/V1_8"),
          new XBXmlNamespace("ns1", "ns://erv.justiz.gv.at/Fdb/V1_4"),
          new XBXmlNamespace("", "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3"),
          new XBXmlNamespace("ns3", "ns://erv.justiz.gv.at/Fdb/V1_0"),
          new XBXmlNamespace("ns4", "ns://erv.justiz.gv.at/Fdb/V1_7")
        };
    /// <summary>
    /// Passed with NS_PREFIX to every encodeStartElement call in this file.
    /// </summary>
    public static readonly String NS_URI = "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3";
    /// <summary>
    /// An empty prefix, matching the empty-prefix entry in namespaceContext for this URI.
    /// </summary>
    public static readonly String NS_PREFIX = "";
  
    /// <summary>
    /// A single XBDoubleFormat instance shared as a static field.
    /// </summary>
    public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
  }
}
