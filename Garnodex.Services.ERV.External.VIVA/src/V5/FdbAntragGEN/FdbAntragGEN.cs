/*
 * Maps a deletion request in the FBAntragGEN schema namespace to and from XML with the
 * com.objsys.xbinder.runtime streaming reader and encoder, and adds three document codecs that
 * each read or write one named root element. FBAntrag_Loeschung_Typ keeps two optional attributes
 * behind explicit "set" flags and three optional child objects where null means absent. Decoding
 * goes from a codec's decode into the payload's decode, which reads attributes first and then
 * calls decodeContent to walk the children in schema order. Encoding runs the other way: the codec
 * opens the root element and the payload writes its attributes and then its children.
 */
using System;
using
	System.Collections;
using System.Xml;
using System.Xml.Schema;
using com.objsys.xbinder.runtime;


namespace Garnodex.Services.ERV.External.VIVA.V5.FdbAntragGEN
{
/// <summary>
/// Payload type of the deletion root element: two string attributes plus an ordered sequence of
/// three optional children.
/// </summary>
public class FBAntrag_Loeschung_Typ:
	com.objsys.xbinder.runtime.XBComplexType
{
	
	 public FBAntrag_Loeschung_Typ(
	)
	{}
	
	
	
	
	
	
	
	
	
	
	
	
	 /// <summary>
	 /// Schema type name that encode compares against the declared element type to decide whether
	 /// an xsi:type attribute is needed.
	 /// </summary>
	 public static readonly 
	  com.objsys.xbinder.runtime.XBQualifiedName 
	  XSD_TYPE
	  = new com.objsys.xbinder.runtime.XBQualifiedName
	  ("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "FBAntrag_Loeschung_Typ");

	/// <summary>
	/// Expected child names in sequence order; decodeContent checks index 0, 1 and 2 in that fixed
	/// order, so the array order is the accepted document order.
	/// </summary>
	protected static Object[] particleInfo = {
	  /* 0 */  new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "SACHVERHALT"),
	  /* 1 */  new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "FIRMA"),
	  /* 2 */  new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "KUMULIERTER_ANTRAG"),	};

	/// <summary>
	/// The attribute value and its flag are separate, so a set-but-null value is possible and
	/// differs from "not set".
	/// </summary>
	protected System.String fNR;
 protected bool _set_fNR ;
	protected System.String pRUEFSUMME;
 protected bool _set_pRUEFSUMME ;
	/// <summary>
	/// Set by decode from the start tag so decodeContent knows not to look for children of a
	/// self-closing element.
	/// </summary>
	protected bool elementEmpty;
	protected Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.SACHVERHALT_Typ sACHVERHALT;
	protected FIRMA_Loeschung_Typ fIRMA;
	protected Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.KUMULIERTER_ANTRAG_Typ kUMULIERTER_ANTRAG;


	
	/// <summary>
	/// Throws XBException instead of returning a default when the attribute was never set or was
	/// cleared; check isSetFNR first when the attribute is optional.
	/// </summary>
	public System.String getFNR() 
	{
	   if ( !_set_fNR ) throw new com.objsys.xbinder.runtime.XBException("field fNR not set");
	   return fNR;
	}
	
	public bool isSetFNR()
	{
		return _set_fNR;
	}

	public void setFNR(System.String value)
	{
	   fNR = value;
	   _set_fNR = true;
	}
	
	/// <summary>
	/// Clears only the flag and keeps the old string, so encodeAttrs stops writing FNR while a
	/// later setFNR(value) replaces it.
	/// </summary>
	public void setFNR()
	{
	   _set_fNR = false;
	}
	
    /// <summary>
    /// Same contract as getFNR/setFNR: reading an unset value throws, and assigning any value, null
    /// included, marks it as set.
    /// </summary>
    public System.String FNR
	{
		get
		{
	   		if ( !_set_fNR ) throw new com.objsys.xbinder.runtime.XBException("field fNR not set");
	   		return fNR;
		}
		set
		{
	   		fNR = value;
	   		_set_fNR = true;
		}
	}

	
	/// <summary>
	/// Same unset-throws rule as getFNR, applied to PRUEFSUMME.
	/// </summary>
	public System.String getPRUEFSUMME() 
	{
	   if ( !_set_pRUEFSUMME ) throw new com.objsys.xbinder.runtime.XBException("field pRUEFSUMME not set");
	   return pRUEFSUMME;
	}
	
	public bool isSetPRUEFSUMME()
	{
		return _set_pRUEFSUMME;
	}

	public void setPRUEFSUMME(System.String value)
	{
	   pRUEFSUMME = value;
	   _set_pRUEFSUMME = true;
	}
	
	/// <summary>
	/// Clears the PRUEFSUMME flag without touching the stored string.
	/// </summary>
	public void setPRUEFSUMME()
	{
	   _set_pRUEFSUMME = false;
	}
	
    public System.String PRUEFSUMME
	{
		get
		{
	   		if ( !_set_pRUEFSUMME ) throw new com.objsys.xbinder.runtime.XBException("field pRUEFSUMME not set");
	   		return pRUEFSUMME;
		}
		set
		{
	   		pRUEFSUMME = value;
	   		_set_pRUEFSUMME = true;
		}
	}

	
	/// <summary>
	/// For child objects null is the "not set" marker, so there is no separate flag and the getter
	/// throws when the child is null.
	/// </summary>
	public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.SACHVERHALT_Typ getSACHVERHALT() 
	{
	   if ( sACHVERHALT == null ) throw new com.objsys.xbinder.runtime.XBException("field sACHVERHALT not set");
	   return sACHVERHALT;
	}
	
	public bool isSetSACHVERHALT()
	{
		return sACHVERHALT != null;
	}

	/// <summary>
	/// Passing null here is how a child is removed; encodeContent then leaves the SACHVERHALT
	/// element out.
	/// </summary>
	public void setSACHVERHALT(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.SACHVERHALT_Typ value)
	{
	   sACHVERHALT = value;
	}

     public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.SACHVERHALT_Typ SACHVERHALT
	{
		get
		{
	   		if ( sACHVERHALT == null ) throw new com.objsys.xbinder.runtime.XBException("field sACHVERHALT not set");
	   		return sACHVERHALT;
		}
		set
		{
	   		sACHVERHALT = value;
		}
	}


	
	public FIRMA_Loeschung_Typ getFIRMA() 
	{
	   if ( fIRMA == null ) throw new com.objsys.xbinder.runtime.XBException("field fIRMA not set");
	   return fIRMA;
	}
	
	public bool isSetFIRMA()
	{
		return fIRMA != null;
	}

	public void setFIRMA(FIRMA_Loeschung_Typ value)
	{
	   fIRMA = value;
	}

     public FIRMA_Loeschung_Typ FIRMA
	{
		get
		{
	   		if ( fIRMA == null ) throw new com.objsys.xbinder.runtime.XBException("field fIRMA not set");
	   		return fIRMA;
		}
		set
		{
	   		fIRMA = value;
		}
	}


	
	public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.KUMULIERTER_ANTRAG_Typ getKUMULIERTER_ANTRAG() 
	{
	   if ( kUMULIERTER_ANTRAG == null ) throw new com.objsys.xbinder.runtime.XBException("field kUMULIERTER_ANTRAG not set");
	   return kUMULIERTER_ANTRAG;
	}
	
	public bool isSetKUMULIERTER_ANTRAG()
	{
		return kUMULIERTER_ANTRAG != null;
	}

	public void setKUMULIERTER_ANTRAG(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.KUMULIERTER_ANTRAG_Typ value)
	{
	   kUMULIERTER_ANTRAG = value;
	}

     public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.KUMULIERTER_ANTRAG_Typ KUMULIERTER_ANTRAG
	{
		get
		{
	   		if ( kUMULIERTER_ANTRAG == null ) throw new com.objsys.xbinder.runtime.XBException("field kUMULIERTER_ANTRAG not set");
	   		return kUMULIERTER_ANTRAG;
		}
		set
		{
	   		kUMULIERTER_ANTRAG = value;
		}
	}



	
	/// <summary>
	/// Empty hook called after all attributes are read; decode passes null because this type tracks
	/// no required attributes.
	/// </summary>
	protected virtual void validateAttrs(bool[] _attrPresenceFlags) 
	{
	}

	/// <summary>
	/// Returns true only when the local name and namespace both match one of the two known
	/// attributes; decode ignores the result, so anything else is dropped silently.
	/// </summary>
	protected virtual bool decodeAttr
	(
		String name, 
		String ns, 
		String prefix, 
		String text,
		bool[] _attrPresenceFlags,
		XBContext xbContext
	)
	{
		// FNR text is converted by FBFNR.decode rather than stored raw, while PRUEFSUMME below is
		// kept exactly as read.
		if (name.CompareTo("FNR")==0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN")==0) {
			fNR = Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FBFNR.decode(text, xbContext);
			_set_fNR = true;
			return true;
		}
		if (name.CompareTo("PRUEFSUMME")==0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN")==0) {
			pRUEFSUMME = text;
			_set_pRUEFSUMME = true;
			return true;
		}	
		return false;
	}
	
	/// <summary>
	/// Writes each attribute only when its flag is true, using the shared namespace URI and prefix
	/// from _FdbAntragGEN; FNR goes through FBFNR.encode as the mirror of decodeAttr.
	/// </summary>
	protected virtual void encodeAttrs
	(
		XBXmlEncoder encoder,
		XBContext xbContext
	)
	{
		if ( _set_fNR ) {
		 	String lFNR = Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FBFNR.encode(fNR,
		 		xbContext);
			encoder.encodeAttr("FNR", _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX, lFNR); 
		}
		if ( _set_pRUEFSUMME ) {
		 	String lPRUEFSUMME =  pRUEFSUMME;
			encoder.encodeAttr("PRUEFSUMME", _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX, lPRUEFSUMME); 
		}
	}

	/// <summary>
	/// Reads up to three optional children, each at most once and only in particleInfo order, and
	/// returns whether an unconsumed content element remains. Example: for children
	/// KUMULIERTER_ANTRAG then FIRMA, the first two checks fail, the third decodes
	/// KUMULIERTER_ANTRAG, and FIRMA is left over, so with decodeAllContent true an
	/// XBUnexpectedElementException follows.
	/// </summary>
	protected virtual bool decodeContent 
	(
		XmlTextReader reader, 
		XBContext xbContext, 
		bool decodeAllContent
	)
	{
		try	{
			bool contentElementAvailable = true;

			// A self-closing start tag has no children, so the reader is not advanced past it.
			if (elementEmpty)
			{
				contentElementAvailable = false;
			} else	{
				contentElementAvailable = XMLStreamHelper.moveToContentElement(reader);
			}

	      if (contentElementAvailable)
	      {
	         String elementLocalName = null;
	         String elementNamespaceURI = null;
	         elementLocalName = reader.LocalName;
	         elementNamespaceURI = reader.NamespaceURI;

	         // Each child block decodes the child, advances to the next content element and
	         // refreshes the cached name, so the next check compares against the following
	         // sibling.
	         if (contentElementAvailable && 
	             XBQualifiedName.namesMatch(
	                 (XBQualifiedName)particleInfo[0],
	                 elementNamespaceURI,
	                 elementLocalName))
	         {
         	 	sACHVERHALT = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.SACHVERHALT_Typ();
	       	 	xbContext.decodeSchemaLocationAttrs(reader);
	            sACHVERHALT.decode(reader, xbContext, false, false);

	            // After the child's own decode returns, this moves to the next sibling element or
	            // reports false when the parent's content has ended.
	            contentElementAvailable = XMLStreamHelper.moveToContentElement(reader);

	            if (contentElementAvailable)
	            {
	               elementLocalName = reader.LocalName;
	               elementNamespaceURI = reader.NamespaceURI;

	            }
	         }

	         if (contentElementAvailable && 
	             XBQualifiedName.namesMatch(
	                 (XBQualifiedName)particleInfo[1],
	                 elementNamespaceURI,
	                 elementLocalName))
	         {
         	 	fIRMA = new FIRMA_Loeschung_Typ();
	       	 	xbContext.decodeSchemaLocationAttrs(reader);
	            fIRMA.decode(reader, xbContext, false, false);

	            contentElementAvailable = XMLStreamHelper.moveToContentElement(reader);

	            if (contentElementAvailable)
	            {
	               elementLocalName = reader.LocalName;
	               elementNamespaceURI = reader.NamespaceURI;

	            }
	         }

	         if (contentElementAvailable && 
	             XBQualifiedName.namesMatch(
	                 (XBQualifiedName)particleInfo[2],
	                 elementNamespaceURI,
	                 elementLocalName))
	         {
         	 	kUMULIERTER_ANTRAG = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.KUMULIERTER_ANTRAG_Typ();
	       	 	xbContext.decodeSchemaLocationAttrs(reader);
	            kUMULIERTER_ANTRAG.decode(reader, xbContext, false, false);

	            contentElementAvailable = XMLStreamHelper.moveToContentElement(reader);

	         }

	         // Used when the whole element must be consumed, as decode requests: any element left
	         // after the three optional slots does not fit the sequence.
	         if (decodeAllContent && contentElementAvailable)
	         {
	            throw new 
	               XBUnexpectedElementException(
	                  reader.NamespaceURI, reader.LocalName);
	            
	         }
	      }

		      // False here means every child was consumed, or the element was empty.
		      return contentElementAvailable;

	    }
	    catch (XmlException ex) {
	      // Wraps reader-level XML errors so callers only need to handle XBException.
	      throw new XBException(ex.ToString(), (Exception)ex);
	    }
	}

	/// <summary>
	/// Writes only the non-null children, in the same order decodeContent expects, each wrapped in
	/// its own start and end element; null elemDeclType means the child writes no xsi:type.
	/// </summary>
	protected virtual void encodeContent
	(
		XBXmlEncoder encoder,
		XBContext xbContext
	)
	{
		if (sACHVERHALT != null) {
			encoder.encodeStartElement("SACHVERHALT", _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
			sACHVERHALT.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}

		if (fIRMA != null) {
			encoder.encodeStartElement("FIRMA", _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
			fIRMA.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}

		if (kUMULIERTER_ANTRAG != null) {
			encoder.encodeStartElement("KUMULIERTER_ANTRAG", _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
			kUMULIERTER_ANTRAG.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}

	}


	/// <summary>
	/// Order matters: namespaces and the empty-element flag come from the start tag before the
	/// attribute loop moves the reader onto attributes, and content is read only after all
	/// attributes are done.
	/// </summary>
	public virtual void decode
	(
	  XmlTextReader reader, 
	  XBContext xbContext, 
	  bool isNilled,
	  bool hasDefault
	) {

	  decodeNamespaces(reader);
	  // Must be captured before the reader moves onto attributes, because decodeContent relies on
	  // it to skip the child search.
	  elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
      for (bool attributeExists = reader.MoveToFirstAttribute(); 
           attributeExists; 
           attributeExists = reader.MoveToNextAttribute())
      {
         String attrValue = reader.Value;
         String attrNS = reader.NamespaceURI;
         String attrLocalName = reader.LocalName;
         String attrPrefix = reader.Prefix;

         // Schema-instance attributes (xsi:type, xsi:nil and similar) and namespace declarations
         // are not data attributes, so they never reach decodeAttr.
         if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
             attrNS.CompareTo("http://www.w3.org/2000/xmlns/")!= 0) 
         {
            decodeAttr(attrLocalName, 
                       attrNS, 
                       attrPrefix, 
                       attrValue,
                       null,
                       xbContext);
         }
      }
      validateAttrs(null);

	  // A nilled element must have no content; otherwise all content is decoded and any leftover
	  // element raises an error.
	  if (isNilled) {
	     XMLStreamHelper.assertEmptyElement(reader);
	  }  else {
	     decodeContent(reader, xbContext, true);
	  }

	}

	/// <summary>
	/// Writes namespaces, an optional xsi:type, the attributes, and then either xsi:nil or the
	/// children; the caller opens and closes the surrounding element.
	/// </summary>
	public virtual void encode
	(
		XBXmlEncoder encoder,
		XBContext xbContext,
        XBQualifiedName elemDeclType,
		bool ignoreContent
	) {

		encodeNamespaces(encoder);

		// xsi:type is written only when a declared type is given and differs from
		// FBAntrag_Loeschung_Typ; the codecs pass null, so they never trigger it.
		if ( elemDeclType != (XBQualifiedName) null && 
		     !XSD_TYPE.equals(elemDeclType) ) {
			encoder.encodeXsiType(XSD_TYPE);
		}	

	    encodeAttrs(encoder, xbContext);

		// A nil element still carries its attributes, since encodeAttrs runs first, but gets no
		// children.
		if (ignoreContent) {
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance",
			 	"xsi", "true");
		} else {
			encodeContent(encoder, xbContext);
		}


	}

}


/// <summary>
/// Document codec for a founding-request root element; it holds the decoded or to-be-encoded
/// payload and checks that the root is the only top-level element.
/// </summary>
public class FBAntragGruendung_CC : 
	com.objsys.xbinder.runtime.XBDocumentCodec
{
	public FBAntragGruendung_CC()
	{}
	

	/// <summary>
	/// Context reused by decodeDocument and encodeDocument across calls; decode clears its
	/// schema-location data at the start of each decode.
	/// </summary>
	public com.objsys.xbinder.runtime.XBContext _xbContext = new 
	   com.objsys.xbinder.runtime.XBContext();
	
	
	/// <summary>
	/// Single expected root name, checked directly against the reader's current element in decode.
	/// </summary>
	protected static Object[] particleInfo = {
	  /* 0 */  new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "FBAntragGruendung"),	};

	protected bool elementEmpty;
	protected FBAntrag_Gruendung_Typ fBAntragGruendung;


	public FBAntrag_Gruendung_Typ getFBAntragGruendung() 
	{
	   if ( fBAntragGruendung == null ) throw new com.objsys.xbinder.runtime.XBException("field fBAntragGruendung not set");
	   return fBAntragGruendung;
	}
	
	public bool isSetFBAntragGruendung()
	{
		return fBAntragGruendung != null;
	}

	public void setFBAntragGruendung(FBAntrag_Gruendung_Typ value)
	{
	   fBAntragGruendung = value;
	}

     public FBAntrag_Gruendung_Typ FBAntragGruendung
	{
		get
		{
	   		if ( fBAntragGruendung == null ) throw new com.objsys.xbinder.runtime.XBException("field fBAntragGruendung not set");
	   		return fBAntragGruendung;
		}
		set
		{
	   		fBAntragGruendung = value;
		}
	}




	/// <summary>
	/// Prepares the reader with beginDocumentDecode first, because decode reads the current
	/// element's name at once and does not move to the root itself.
	/// </summary>
	public void decodeDocument(XmlTextReader reader) 
	{   
		XMLStreamHelper.beginDocumentDecode(reader);
		decode(reader, _xbContext);
	}
	
	public void encodeDocument(XBXmlEncoder encoder) 
	{
 		encoder.encodeStartDocument();
		encode(encoder, _xbContext);
	}

	/// <summary>
	/// Accepts exactly one root element with the expected name; any other name or any element after
	/// the root raises XBUnexpectedElementException, and XmlException is rethrown as XBException.
	/// </summary>
	public virtual void decode(
         XmlTextReader reader,
         XBContext xbContext)
	{
       // Drops schema-location attributes left from an earlier document so they are not written
       // back later through the shared context.
       xbContext.clearSchemaLocationAttrs();
	   try {
        bool contentElementAvailable = true;
        String elementLocalName = null;
        String elementNamespaceURI = null;
        elementLocalName = reader.LocalName;
        elementNamespaceURI = reader.NamespaceURI;
        if (contentElementAvailable && 
             XBQualifiedName.namesMatch(
                 (XBQualifiedName)particleInfo[0],
                 elementNamespaceURI,
                 elementLocalName))
         {
         	 fBAntragGruendung = new FBAntrag_Gruendung_Typ();
             xbContext.decodeSchemaLocationAttrs(reader);	 
            fBAntragGruendung.decode(reader, xbContext, false, false);

            // After the root's content, a further content element at this level would be a second
            // top-level element, which the check below rejects.
            contentElementAvailable = XMLStreamHelper.moveToContentElement(reader);

         } else {
            if (contentElementAvailable) {
               throw new XBUnexpectedElementException(
                  elementNamespaceURI, elementLocalName);
            } else {
               throw new XBOccurrencesException(0, "fBAntragGruendung");
            }
         }
         if (contentElementAvailable) {
             throw new XBUnexpectedElementException(
                  reader.NamespaceURI, reader.LocalName);
         }
	   } catch (XmlException ex) {
	     throw new XBException(ex.ToString(), (Exception)ex);
	   }
	}

	/// <summary>
	/// Requires the payload to be set, then writes the root with the fixed namespace and prefix,
	/// adds any schema-location attributes held by the context, and lets the payload fill in
	/// attributes and children.
	/// </summary>
	public virtual void encode(
         XBXmlEncoder encoder,
         XBContext xbContext)
	{
      if ( fBAntragGruendung == null ) {
		   throw new XBException("field fBAntragGruendung not set");
      }
	   encoder.encodeStartElement("FBAntragGruendung",
		 "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "fb");
      // Must come right after the start element so these attributes land on the root before the
      // payload writes anything.
      xbContext.encodeSchemaLocationAttrs(encoder);
	  fBAntragGruendung.encode(encoder, xbContext, null, false);
	  encoder.encodeEndElement();
	}
	
}

/// <summary>
/// Same root-element codec pattern as FBAntragGruendung_CC, here for the FBAntrag root and its
/// FBAntrag_Typ payload.
/// </summary>
public class FBAntrag_CC : 
	com.objsys.xbinder.runtime.XBDocumentCodec
{
	public FBAntrag_CC()
	{}
	

	public com.objsys.xbinder.runtime.XBContext _xbContext = new 
	   com.objsys.xbinder.runtime.XBContext();
	
	
	protected static Object[] particleInfo = {
	  /* 0 */  new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "FBAntrag"),	};

	protected bool elementEmpty;
	protected FBAntrag_Typ fBAntrag;


	public FBAntrag_Typ getFBAntrag() 
	{
	   if ( fBAntrag == null ) throw new com.objsys.xbinder.runtime.XBException("field fBAntrag not set");
	   return fBAntrag;
	}
	
	public bool isSetFBAntrag()
	{
		return fBAntrag != null;
	}

	public void setFBAntrag(FBAntrag_Typ value)
	{
	   fBAntrag = value;
	}

     public FBAntrag_Typ FBAntrag
	{
		get
		{
	   		if ( fBAntrag == null ) throw new com.objsys.xbinder.runtime.XBException("field fBAntrag not set");
	   		return fBAntrag;
		}
		set
		{
	   		fBAntrag = value;
		}
	}




	public void decodeDocument(XmlTextReader reader) 
	{   
		XMLStreamHelper.beginDocumentDecode(reader);
		decode(reader, _xbContext);
	}
	
	public void encodeDocument(XBXmlEncoder encoder) 
	{
 		encoder.encodeStartDocument();
		encode(encoder, _xbContext);
	}

	/// <summary>
	/// Same single-root rule: the current element must be FBAntrag and nothing may follow it.
	/// </summary>
	public virtual void decode(
         XmlTextReader reader,
         XBContext xbContext)
	{
       xbContext.clearSchemaLocationAttrs();
	   try {
        bool contentElementAvailable = true;
        String elementLocalName = null;
        String elementNamespaceURI = null;
        elementLocalName = reader.LocalName;
        elementNamespaceURI = reader.NamespaceURI;
        if (contentElementAvailable && 
             XBQualifiedName.namesMatch(
                 (XBQualifiedName)particleInfo[0],
                 elementNamespaceURI,
                 elementLocalName))
         {
         	 fBAntrag = new FBAntrag_Typ();
             xbContext.decodeSchemaLocationAttrs(reader);	 
            fBAntrag.decode(reader, xbContext, false, false);

            contentElementAvailable = XMLStreamHelper.moveToContentElement(reader);

         } else {
            if (contentElementAvailable) {
               throw new XBUnexpectedElementException(
                  elementNamespaceURI, elementLocalName);
            } else {
               throw new XBOccurrencesException(0, "fBAntrag");
            }
         }
         if (contentElementAvailable) {
             throw new XBUnexpectedElementException(
                  reader.NamespaceURI, reader.LocalName);
         }
	   } catch (XmlException ex) {
	     throw new XBException(ex.ToString(), (Exception)ex);
	   }
	}

	public virtual void encode(
         XBXmlEncoder encoder,
         XBContext xbContext)
	{
      // Encoding without a payload fails here before any output is written.
      if ( fBAntrag == null ) {
		   throw new XBException("field fBAntrag not set");
      }
	   encoder.encodeStartElement("FBAntrag",
		 "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "fb");
      xbContext.encodeSchemaLocationAttrs(encoder);
	  fBAntrag.encode(encoder, xbContext, null, false);
	  encoder.encodeEndElement();
	}
	
}

/// <summary>
/// Same codec pattern again, for the deletion root whose payload is FBAntrag_Loeschung_Typ defined
/// above.
/// </summary>
public class FBAntragLoeschung_CC : 
	com.objsys.xbinder.runtime.XBDocumentCodec
{
	public FBAntragLoeschung_CC()
	{}
	

	public com.objsys.xbinder.runtime.XBContext _xbContext = new 
	   com.objsys.xbinder.runtime.XBContext();
	
	
	protected static Object[] particleInfo = {
	  /* 0 */  new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "FBAntragLoeschung"),	};

	protected bool elementEmpty;
	protected FBAntrag_Loeschung_Typ fBAntragLoeschung;


	public FBAntrag_Loeschung_Typ getFBAntragLoeschung() 
	{
	   if ( fBAntragLoeschung == null ) throw new com.objsys.xbinder.runtime.XBException("field fBAntragLoeschung not set");
	   return fBAntragLoeschung;
	}
	
	public bool isSetFBAntragLoeschung()
	{
		return fBAntragLoeschung != null;
	}

	public void setFBAntragLoeschung(FBAntrag_Loeschung_Typ value)
	{
	   fBAntragLoeschung = value;
	}

     public FBAntrag_Loeschung_Typ FBAntragLoeschung
	{
		get
		{
	   		if ( fBAntragLoeschung == null ) throw new com.objsys.xbinder.runtime.XBException("field fBAntragLoeschung not set");
	   		return fBAntragLoeschung;
		}
		set
		{
	   		fBAntragLoeschung = value;
		}
	}




	public void decodeDocument(XmlTextReader reader) 
	{   
		XMLStreamHelper.beginDocumentDecode(reader);
		decode(reader, _xbContext);
	}
	
	public void encodeDocument(XBXmlEncoder encoder) 
	{
 		encoder.encodeStartDocument();
		encode(encoder, _xbContext);
	}

	/// <summary>
	/// Checks that the current element is FBAntragLoeschung, decodes it into a new
	/// FBAntrag_Loeschung_Typ and rejects any element after it.
	/// </summary>
	public virtual void decode(
         XmlTextReader reader,
         XBContext xbContext)
	{
       xbContext.clearSchemaLocationAttrs();
	   try {
        bool contentElementAvailable = true;
        String elementLocalName = null;
        String elementNamespaceURI = null;
        elementLocalName = reader.LocalName;
        elementNamespaceURI = reader.NamespaceURI;
        if (contentElementAvailable && 
             XBQualifiedName.namesMatch(
                 (XBQualifiedName)particleInfo[0],
                 elementNamespaceURI,
                 elementLocalName))
         {
         	 fBAntragLoeschung = new FBAntrag_Loeschung_Typ();
             xbContext.decodeSchemaLocationAttrs(reader);	 
            fBAntragLoeschung.decode(reader, xbContext, false, false);

            contentElementAvailable = XMLStreamHelper.moveToContentElement(reader);

         } else {
            if (contentElementAvailable) {
               throw new XBUnexpectedElementException(
                  elementNamespaceURI, elementLocalName);
            } else {
               throw new XBOccurrencesException(0, "fBAntragLoeschung");
            }
         }
         if (contentElementAvailable) {
             throw new XBUnexpectedElementException(
                  reader.NamespaceURI, reader.LocalName);
         }
	   } catch (XmlException ex) {
	     throw new XBException(ex.ToString(), (Exception)ex);
	   }
	}

	public virtual void encode(
         XBXmlEncoder encoder,
         XBContext xbContext)
	{
      // Encoding without a payload fails here before the root element is opened.
      if ( fBAntragLoeschung == null ) {
		   throw new XBException("field fBAntragLoeschung not set");
      }
	   encoder.encodeStartElement("FBAntragLoeschung",
		 "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "fb");
      xbContext.encodeSchemaLocationAttrs(encoder);
	  fBAntragLoeschung.encode(encoder, xbContext, null, false);
	  encoder.encodeEndElement();
	}
	
}
/// <summary>
/// Shared constants for this namespace: the prefix and URI table plus the URI and prefix that
/// encodeAttrs and encodeContent write on attributes and child elements.
/// </summary>
public class _FdbAntragGEN
{
	/// <summary>
	/// Prefix-to-namespace pairs; the empty prefix is bound to this file's own FBAntragGEN
	/// namespace, so elements in it can be written without a prefix.
	/// </summary>
	public static XBXmlNamespace[] namespaceContext = {
		new XBXmlNamespace("fb", 
		   "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugRequest"),
		new XBXmlNamespace("fbAuszug", 
		   "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse"),
		new XBXmlNamespace("val", 
		   "ns://erv.justiz.gv.at/Fdb/V1_0"),
		new XBXmlNamespace("fbAntrag", 
		   "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG"),
		new XBXmlNamespace("fbTypen", 
		   "ns://firmenbuch.justiz.gv.at/Begehren/v4/FBTypen"),
		new XBXmlNamespace("ns", 
		   "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragEU"),
		new XBXmlNamespace("ns1", 
		   "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragFlexKapG"),
		new XBXmlNamespace("", 
		   "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN"),
		new XBXmlNamespace("ns3", 
		   "ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH"),
		new XBXmlNamespace("ns4", 
		   "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragKG"),
		new XBXmlNamespace("ns5", 
		   "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragOG"),
		new XBXmlNamespace("ns6", 
		   "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST"),
		new XBXmlNamespace("ns7", 
		   "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenAG"),
		new XBXmlNamespace("ns8", 
		   "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenEU"),
		new XBXmlNamespace("ns9", 
		   "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenFlexKapG"),
		new XBXmlNamespace("ns10", 
		   "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenGEN"),
		new XBXmlNamespace("ns11", 
		   "ns://firmenbuch.justiz.gv.at/Begehren/v4/FBBegehrenGmbH"),
		new XBXmlNamespace("ns12", 
		   "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenKG"),
		new XBXmlNamespace("ns13", 
		   "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenOG"),
		new XBXmlNamespace("ns14", 
		   "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenPST"),
		new XBXmlNamespace("ns15", 
		   "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenVerarbeitungResponse"),
		new XBXmlNamespace("ns16", 
		   "ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen"),
		new XBXmlNamespace("ns17", 
		   "ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellenRequest")
		};


	/// <summary>
	/// Same URI as the literals in XSD_TYPE, particleInfo and the codecs' encode calls, so changing
	/// it here alone would not move those.
	/// </summary>
	public static readonly String NS_URI = "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN";
	public static readonly String NS_PREFIX = "fb";
	public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
}
}
