// Written for V3 from its V2 twin (V2/FdbAntragEU/FIRMA_Gruendung_Typ.cs): V3's FdbAntragEU keeps the same FBAntragEU v1
// and FBTypen v2 schemas, and its FBAntrag_Gruendung_Typ uses this type, which no V3 file defined.
using System;
using com.objsys.xbinder.runtime;
using System.Xml;
using System.Collections.Generic;
using Garnodex.Services.ERV.External.VIVA.V3.FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbAntragEU{
/// <summary>
/// Holds one company-founding record and converts it between XML and its seven child fields. decode
/// reads namespace declarations, records whether the element is empty and passes its attributes on,
/// then calls decodeContent. decodeContent walks the children in the fixed order of particleInfo.
/// encode writes xsi:type or xsi:nil as needed, then calls encodeContent, which writes the children
/// in the same order. FIRMENNAME, FIRMENADRESSE and FIRMENSITZ are required, UNTERNEHMENSDAUER,
/// GESCHAEFTSZWEIG and INTERNETSEITE are optional, and RECHTSTATSACHE may repeat. The elementEmpty
/// flag is shared state that decode must set before decodeContent reads it.
/// </summary>
public class FIRMA_Gruendung_Typ : XBComplexType {
	/// <summary>
	/// Qualified schema name of this type; encode compares it with the declared element type to
	/// decide whether to write xsi:type.
	/// </summary>
	public static readonly XBQualifiedName XSD_TYPE = 
		new XBQualifiedName(_FdbAntragEU.NS_URI, "FIRMA_Gruendung_Typ");

    /// <summary>
    /// decodeContent matches children against indexes 0 to 6 of this array in turn, so the array's
    /// order is the order the children must appear in. encodeContent writes the same names as
    /// literals, so the two must be changed together.
    /// </summary>
    protected static Object[] particleInfo = 
    {
		new XBQualifiedName(_FdbAntragEU.NS_URI, "FIRMENNAME"),
		new XBQualifiedName(_FdbAntragEU.NS_URI, "FIRMENADRESSE"),
		new XBQualifiedName(_FdbAntragEU.NS_URI, "UNTERNEHMENSDAUER"),
		new XBQualifiedName(_FdbAntragEU.NS_URI, "GESCHAEFTSZWEIG"),
		new XBQualifiedName(_FdbAntragEU.NS_URI, "FIRMENSITZ"),
		new XBQualifiedName(_FdbAntragEU.NS_URI, "INTERNETSEITE"),
		new XBQualifiedName(_FdbAntragEU.NS_URI, "RECHTSTATSACHE"),
	};

	/// <summary>
	/// Set by decode while the reader is still on this element. When true, decodeContent reads no
	/// children and throws XBOccurrencesException(0).
	/// </summary>
	protected bool elementEmpty;
	/// <summary>
	/// In each field, null means the child is absent; the isSet methods test exactly that.
	/// </summary>
	protected FI_DKZ02_E_Typ fIRMENNAME;
	protected DKZ03_E_Typ fIRMENADRESSE;
	protected DKZ04_E_Typ uNTERNEHMENSDAUER;
	protected FI_DKZ05_E_Typ gESCHAEFTSZWEIG;
	protected DKZ06_E_Typ fIRMENSITZ;
	protected FI_DKZ25_E_Typ iNTERNETSEITE;
	/// <summary>
	/// Null means unset, which differs from an empty list: decodeContent assigns a new list
	/// whenever the element has content, even if it holds zero RECHTSTATSACHE items.
	/// </summary>
	protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;

    /// <summary>
    /// Throws XBException instead of returning null, so probe with isSetFIRMENNAME first when the
    /// field may be absent.
    /// </summary>
    public FI_DKZ02_E_Typ getFIRMENNAME() 
    {
        if (fIRMENNAME == null)
        {
            throw new XBException("field fIRMENNAME not set");
        }
        return fIRMENNAME;
    }
        
    public bool isSetFIRMENNAME()             
    {
        return (fIRMENNAME != null);
    }

    /// <summary>
    /// Passing null makes the field unset again, and encodeContent then throws because FIRMENNAME
    /// is required.
    /// </summary>
    public void setFIRMENNAME(FI_DKZ02_E_Typ value)     
    {
        fIRMENNAME = value;
    }

    /// <summary>
    /// Behaves like the get/set pair above, including the XBException thrown on read when the field
    /// is unset.
    /// </summary>
    public FI_DKZ02_E_Typ FIRMENNAME      
    {
        get 
        {
            if (fIRMENNAME == null)
            {
                throw new XBException("field fIRMENNAME not set");
            }
            return fIRMENNAME;
        }
        set
        {
           	fIRMENNAME = value;
        }
    }
        
    public DKZ03_E_Typ getFIRMENADRESSE() 
    {
        if (fIRMENADRESSE == null)
        {
            throw new XBException("field fIRMENADRESSE not set");
        }
        return fIRMENADRESSE;
    }
        
    public bool isSetFIRMENADRESSE()             
    {
        return (fIRMENADRESSE != null);
    }

    public void setFIRMENADRESSE(DKZ03_E_Typ value)     
    {
        fIRMENADRESSE = value;
    }

    public DKZ03_E_Typ FIRMENADRESSE      
    {
        get 
        {
            if (fIRMENADRESSE == null)
            {
                throw new XBException("field fIRMENADRESSE not set");
            }
            return fIRMENADRESSE;
        }
        set
        {
           	fIRMENADRESSE = value;
        }
    }
        
    /// <summary>
    /// The getter throws even though this element is optional in encodeContent, so readers of
    /// decoded data should check isSetUNTERNEHMENSDAUER first.
    /// </summary>
    public DKZ04_E_Typ getUNTERNEHMENSDAUER() 
    {
        if (uNTERNEHMENSDAUER == null)
        {
            throw new XBException("field uNTERNEHMENSDAUER not set");
        }
        return uNTERNEHMENSDAUER;
    }
        
    public bool isSetUNTERNEHMENSDAUER()             
    {
        return (uNTERNEHMENSDAUER != null);
    }

    public void setUNTERNEHMENSDAUER(DKZ04_E_Typ value)     
    {
        uNTERNEHMENSDAUER = value;
    }

    public DKZ04_E_Typ UNTERNEHMENSDAUER      
    {
        get 
        {
            if (uNTERNEHMENSDAUER == null)
            {
                throw new XBException("field uNTERNEHMENSDAUER not set");
            }
            return uNTERNEHMENSDAUER;
        }
        set
        {
           	uNTERNEHMENSDAUER = value;
        }
    }
        
    public FI_DKZ05_E_Typ getGESCHAEFTSZWEIG() 
    {
        if (gESCHAEFTSZWEIG == null)
        {
            throw new XBException("field gESCHAEFTSZWEIG not set");
        }
        return gESCHAEFTSZWEIG;
    }
        
    public bool isSetGESCHAEFTSZWEIG()             
    {
        return (gESCHAEFTSZWEIG != null);
    }

    public void setGESCHAEFTSZWEIG(FI_DKZ05_E_Typ value)     
    {
        gESCHAEFTSZWEIG = value;
    }

    public FI_DKZ05_E_Typ GESCHAEFTSZWEIG      
    {
        get 
        {
            if (gESCHAEFTSZWEIG == null)
            {
                throw new XBException("field gESCHAEFTSZWEIG not set");
            }
            return gESCHAEFTSZWEIG;
        }
        set
        {
           	gESCHAEFTSZWEIG = value;
        }
    }
        
    public DKZ06_E_Typ getFIRMENSITZ() 
    {
        if (fIRMENSITZ == null)
        {
            throw new XBException("field fIRMENSITZ not set");
        }
        return fIRMENSITZ;
    }
        
    public bool isSetFIRMENSITZ()             
    {
        return (fIRMENSITZ != null);
    }

    public void setFIRMENSITZ(DKZ06_E_Typ value)     
    {
        fIRMENSITZ = value;
    }

    public DKZ06_E_Typ FIRMENSITZ      
    {
        get 
        {
            if (fIRMENSITZ == null)
            {
                throw new XBException("field fIRMENSITZ not set");
            }
            return fIRMENSITZ;
        }
        set
        {
           	fIRMENSITZ = value;
        }
    }
        
    /// <summary>
    /// Optional child; a missing INTERNETSEITE is normal after decode, and this getter throws in
    /// that case.
    /// </summary>
    public FI_DKZ25_E_Typ getINTERNETSEITE() 
    {
        if (iNTERNETSEITE == null)
        {
            throw new XBException("field iNTERNETSEITE not set");
        }
        return iNTERNETSEITE;
    }
        
    public bool isSetINTERNETSEITE()             
    {
        return (iNTERNETSEITE != null);
    }

    public void setINTERNETSEITE(FI_DKZ25_E_Typ value)     
    {
        iNTERNETSEITE = value;
    }

    public FI_DKZ25_E_Typ INTERNETSEITE      
    {
        get 
        {
            if (iNTERNETSEITE == null)
            {
                throw new XBException("field iNTERNETSEITE not set");
            }
            return iNTERNETSEITE;
        }
        set
        {
           	iNTERNETSEITE = value;
        }
    }
        
    /// <summary>
    /// Creates an empty list on first call, so merely reading makes isSetRECHTSTATSACHE return true
    /// afterwards. Callers add items straight to the returned list.
    /// </summary>
    public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE() 
    {
        if (rECHTSTATSACHE == null)
        {
            rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
        }
        return rECHTSTATSACHE;
    }
        
    /// <summary>
    /// True after any getter call, even if the list is still empty.
    /// </summary>
    public bool isSetRECHTSTATSACHE()             
    {
        return (rECHTSTATSACHE != null);
    }

    /// <summary>
    /// Returns the field to null, so a later getter call creates a fresh empty list.
    /// </summary>
    public void unsetRECHTSTATSACHE()     
    {
        rECHTSTATSACHE = null;
    }

    /// <summary>
    /// Has no setter; items are added or removed through the returned list.
    /// </summary>
    public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE      
    {
        get 
        {
            if (rECHTSTATSACHE == null)
            {
                rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();            
            }
            return rECHTSTATSACHE;
        }
    }
        
    
    
    
    
    
    /// <summary>
    /// Checks nothing; decode passes null for the presence flags.
    /// </summary>
    virtual protected void validateAttrs(bool[] _attrPresenceFlags) {
        
    }
    
    /// <summary>
    /// Returns false for every attribute, so any attribute that decode hands over is ignored.
    /// </summary>
    virtual protected bool decodeAttr(String name, String ns, String prefix,
        String text, bool[] _attrPresenceFlags, XBContext xbContext) 
        { 
 
       
        return false;
    }
        
    /// <summary>
    /// Writes no attributes.
    /// </summary>
    virtual protected void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        
    }
      
    /// <summary>
    /// Returns true when the reader stands on a further element after this sequence. decode passes
    /// decodeAllContent as true, which turns any leftover element into an error.
    /// </summary>
    virtual protected bool decodeContent(XmlTextReader reader, XBContext xbContext,
        bool decodeAllContent) 
    {
        try
        {
            Boolean	_moreContent;
			// An empty element has no children to read.
			if (elementEmpty)
			{
				_moreContent = false;
			}
			else
			{
				// Moves the reader to the next child element; false means the content has ended.
				_moreContent = XMLStreamHelper.moveToContentElement(reader);
			}
            // If there is no child at all, the else branch throws XBOccurrencesException(0),
            // because FIRMENNAME is required.
            if (_moreContent) 
		    {
                String localName = null;
                String namespaceURI = null;

                localName = reader.LocalName;
                namespaceURI = reader.NamespaceURI; 

                                             
                
                             
                            
                // Each step decodes the current element if its name matches the expected particle
                // and then advances. localName and namespaceURI are refreshed only when more
                // content follows.
                if (_moreContent && XBQualifiedName.namesMatch(
                                (XBQualifiedName)particleInfo[0], namespaceURI,
                                localName))
                {
		            // FIRMENNAME is built directly with new. FIRMENADRESSE, UNTERNEHMENSDAUER and
		            // FIRMENSITZ are built by their createObject methods from the xsi:type read
		            // off each element.
		            fIRMENNAME = new FI_DKZ02_E_Typ(); 
                    xbContext.decodeSchemaLocationAttrs(reader);
					fIRMENNAME.decode(reader, xbContext,
						 false, false);        
                    // Advances past the decoded child so the next particle check sees the
                    // following sibling.
                    _moreContent = XMLStreamHelper.moveToContentElement(reader);
					if (_moreContent)
					{
						localName = reader.LocalName;
						namespaceURI = reader.NamespaceURI; 
					}
                }
                else
                {
                    // A required child that fails to match gives one of two errors. For example,
                    // if FIRMENADRESSE comes first, this throws XBUnexpectedElementException with
                    // that element's namespace and name. If content has run out, it throws
                    // XBOccurrencesException instead.
                    if (_moreContent)
                    {
						throw new XBUnexpectedElementException(
							namespaceURI, localName);
                    }
                    else
                    {
						throw new XBOccurrencesException(0, 
							"fIRMENNAME");
                    }
                }

                            
                
                             
                            
                if (_moreContent && XBQualifiedName.namesMatch(
                                (XBQualifiedName)particleInfo[1], namespaceURI,
                                localName))
                {
		            fIRMENADRESSE = (DKZ03_E_Typ)
						DKZ03_E_Typ.createObject(
                        XMLStreamHelper.readXsiType(reader));
                    xbContext.decodeSchemaLocationAttrs(reader);
					fIRMENADRESSE.decode(reader, xbContext,
						 false, false);        
                    _moreContent = XMLStreamHelper.moveToContentElement(reader);
					if (_moreContent)
					{
						localName = reader.LocalName;
						namespaceURI = reader.NamespaceURI; 
					}
                }
                else
                {
                    if (_moreContent)
                    {
						throw new XBUnexpectedElementException(
							namespaceURI, localName);
                    }
                    else
                    {
						throw new XBOccurrencesException(0, 
							"fIRMENADRESSE");
                    }
                }

                            
                
                             
                            
                // Optional: there is no else branch, so a mismatch falls through to the next check
                // with the same name. Children FIRMENNAME, FIRMENADRESSE, FIRMENSITZ skip indexes
                // 2 and 3 and match at index 4.
                if (_moreContent && XBQualifiedName.namesMatch(
                                (XBQualifiedName)particleInfo[2], namespaceURI,
                                localName))
                {
		            uNTERNEHMENSDAUER = (DKZ04_E_Typ)
						DKZ04_E_Typ.createObject(
                        XMLStreamHelper.readXsiType(reader));
                    xbContext.decodeSchemaLocationAttrs(reader);
					uNTERNEHMENSDAUER.decode(reader, xbContext,
						 false, false);        
                    _moreContent = XMLStreamHelper.moveToContentElement(reader);
					if (_moreContent)
					{
						localName = reader.LocalName;
						namespaceURI = reader.NamespaceURI; 
					}
                }
            
                            
                
                             
                            
                if (_moreContent && XBQualifiedName.namesMatch(
                                (XBQualifiedName)particleInfo[3], namespaceURI,
                                localName))
                {
		            gESCHAEFTSZWEIG = new FI_DKZ05_E_Typ(); 
                    xbContext.decodeSchemaLocationAttrs(reader);
					gESCHAEFTSZWEIG.decode(reader, xbContext,
						 false, false);        
                    _moreContent = XMLStreamHelper.moveToContentElement(reader);
					if (_moreContent)
					{
						localName = reader.LocalName;
						namespaceURI = reader.NamespaceURI; 
					}
                }
            
                            
                
                             
                            
                // Required again, so an element missing here, such as a document that goes
                // straight from FIRMENADRESSE to INTERNETSEITE, throws.
                if (_moreContent && XBQualifiedName.namesMatch(
                                (XBQualifiedName)particleInfo[4], namespaceURI,
                                localName))
                {
		            fIRMENSITZ = (DKZ06_E_Typ)
						DKZ06_E_Typ.createObject(
                        XMLStreamHelper.readXsiType(reader));
                    xbContext.decodeSchemaLocationAttrs(reader);
					fIRMENSITZ.decode(reader, xbContext,
						 false, false);        
                    _moreContent = XMLStreamHelper.moveToContentElement(reader);
					if (_moreContent)
					{
						localName = reader.LocalName;
						namespaceURI = reader.NamespaceURI; 
					}
                }
                else
                {
                    if (_moreContent)
                    {
						throw new XBUnexpectedElementException(
							namespaceURI, localName);
                    }
                    else
                    {
						throw new XBOccurrencesException(0, 
							"fIRMENSITZ");
                    }
                }

                            
                
                             
                            
                // Optional like indexes 2 and 3.
                if (_moreContent && XBQualifiedName.namesMatch(
                                (XBQualifiedName)particleInfo[5], namespaceURI,
                                localName))
                {
		            iNTERNETSEITE = new FI_DKZ25_E_Typ(); 
                    xbContext.decodeSchemaLocationAttrs(reader);
					iNTERNETSEITE.decode(reader, xbContext,
						 false, false);        
                    _moreContent = XMLStreamHelper.moveToContentElement(reader);
					if (_moreContent)
					{
						localName = reader.LocalName;
						namespaceURI = reader.NamespaceURI; 
					}
                }
            

			int _rechtsTatSache_count = 0;
			// Replaces any list held before this decode, discarding its items. It is assigned even
			// when no RECHTSTATSACHE follows.
			rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();

            
            // Zero occurrences are allowed. Otherwise the loop reads consecutive RECHTSTATSACHE
            // elements until one with another name appears.
            if (_moreContent && XBQualifiedName.namesMatch(
                                  (XBQualifiedName)particleInfo[6], namespaceURI, localName))
        	{
		        do
		        {
		            RECHTSTATSACHE_Gruendung_Typ		_item;
		            
                            
                    _item = new RECHTSTATSACHE_Gruendung_Typ(); 
                    xbContext.decodeSchemaLocationAttrs(reader);
				    _item.decode(reader, xbContext, false, 
					     false);
			    
			    
			        rECHTSTATSACHE.Add(_item);
                    _rechtsTatSache_count++;
            
                          
                    _moreContent = XMLStreamHelper.moveToContentElement(reader);
					// Content ended after this item, so the loop stops before reading a name from
					// a reader that has no element.
					if (!_moreContent)
					{
						break;
					}
					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;
				} 
                  // Stops at the first sibling whose name is not RECHTSTATSACHE; that element is
                  // left for the check below.
                  while (XBQualifiedName.namesMatch((XBQualifiedName)
                  particleInfo[6], namespaceURI, localName)
      		    );
			}
        
    		// Anything still present is out of order or unknown, such as a second FIRMENNAME after
    		// the RECHTSTATSACHE items. With decodeAllContent set, that throws.
    		if (decodeAllContent && _moreContent)
    		{
    			throw new XBUnexpectedElementException(
					reader.NamespaceURI, reader.LocalName);
    		}

    		}
    		else 
			{
				throw new XBOccurrencesException(0);
			}
			// When decodeAllContent is true, this is only reached with false.
			return _moreContent;
        }
	    catch (XmlException e)
	    {
            // Reader-level XML errors are wrapped, with the original exception kept as the inner
            // one.
            throw new XBException(e.ToString(),e);
	    }
    }
    
    /// <summary>
    /// Writes the children in particleInfo order. Each required field is checked just before it is
    /// written, so an exception for a missing FIRMENSITZ comes after FIRMENNAME and FIRMENADRESSE
    /// have already gone to the encoder.
    /// </summary>
    virtual protected void encodeContent(XBXmlEncoder encoder, XBContext xbContext) 
    {
    
    	if (fIRMENNAME == null)
    	{
    		throw new XBException("field fIRMENNAME not set");
    	}

		
    	encoder.encodeStartElement("FIRMENNAME", 
						_FdbAntragEU.NS_URI,
						_FdbAntragEU.NS_PREFIX);
    
    	fIRMENNAME.encode(encoder, xbContext, null, false);
    
    	encoder.encodeEndElement();

    
    	if (fIRMENADRESSE == null)
    	{
    		throw new XBException("field fIRMENADRESSE not set");
    	}

		
    	encoder.encodeStartElement("FIRMENADRESSE", 
						_FdbAntragEU.NS_URI,
						_FdbAntragEU.NS_PREFIX);
    
    	// Passes the declared schema type, so the child's encode can compare it with its own type,
    	// as this class's encode does. The children built with new get null.
    	fIRMENADRESSE.encode(encoder, xbContext, DKZ03_E_Typ.XSD_TYPE, false);
    
    	encoder.encodeEndElement();

    
    	// Optional children are skipped when null rather than written empty.
    	if (uNTERNEHMENSDAUER != null)
    	{
    		
        	encoder.encodeStartElement("UNTERNEHMENSDAUER", 
						_FdbAntragEU.NS_URI,
						_FdbAntragEU.NS_PREFIX);
        
        	uNTERNEHMENSDAUER.encode(encoder, xbContext, DKZ04_E_Typ.XSD_TYPE, false);
        
        	encoder.encodeEndElement();
    	}

    
    	if (gESCHAEFTSZWEIG != null)
    	{
    		
        	encoder.encodeStartElement("GESCHAEFTSZWEIG", 
						_FdbAntragEU.NS_URI,
						_FdbAntragEU.NS_PREFIX);
        
        	gESCHAEFTSZWEIG.encode(encoder, xbContext, null, false);
        
        	encoder.encodeEndElement();
    	}

    
    	if (fIRMENSITZ == null)
    	{
    		throw new XBException("field fIRMENSITZ not set");
    	}

		
    	encoder.encodeStartElement("FIRMENSITZ", 
						_FdbAntragEU.NS_URI,
						_FdbAntragEU.NS_PREFIX);
    
    	fIRMENSITZ.encode(encoder, xbContext, DKZ06_E_Typ.XSD_TYPE, false);
    
    	encoder.encodeEndElement();

    
    	if (iNTERNETSEITE != null)
    	{
    		
        	encoder.encodeStartElement("INTERNETSEITE", 
						_FdbAntragEU.NS_URI,
						_FdbAntragEU.NS_PREFIX);
        
        	iNTERNETSEITE.encode(encoder, xbContext, null, false);
        
        	encoder.encodeEndElement();
    	}

   
    	// Each item becomes its own RECHTSTATSACHE element. Both a null list and an empty list
    	// write nothing.
    	if (rECHTSTATSACHE != null)
    	{
			foreach (RECHTSTATSACHE_Gruendung_Typ item in rECHTSTATSACHE) 
			{
    		
        		encoder.encodeStartElement("RECHTSTATSACHE", 
						_FdbAntragEU.NS_URI,
						_FdbAntragEU.NS_PREFIX);
        
        		item.encode(encoder, xbContext, null, false);
        
        		encoder.encodeEndElement();
			}
	    }

    }
    
    
    

    
    
    /// <summary>
    /// All fields start as null, so every isSet method returns false until a setter or decode runs.
    /// </summary>
    public FIRMA_Gruendung_Typ()
    {
        //default constructor
    }
    
                   
	/// <summary>
	/// Order matters here: the empty check runs while the reader is still on the element, before
	/// the attribute loop moves it onto attribute nodes.
	/// </summary>
	public virtual void decode(XmlTextReader reader,
	    XBContext xbContext, bool isNilled, bool hasDefault)
	{        
		decodeNamespaces(reader);

		elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

		for (bool		attr = reader.MoveToFirstAttribute(); attr; attr =
		    reader.MoveToNextAttribute()) {
		        String _value = reader.Value;
		        String URI = reader.NamespaceURI;
		        String localName = reader.LocalName;
		        String prefix = reader.Prefix;

		        // Attributes in the xsi and xmlns namespaces are skipped. All others go to
		        // decodeAttr, which ignores them.
		        if (URI.CompareTo(
		            XBConstants.XML_SCHEMA_INSTANCE_URI
                    ) != 0 
                    &&
                    URI.CompareTo(
                        XBConstants.XML_NS_URI
                        ) != 0        
                    )
				{
					decodeAttr(localName, URI, prefix, _value, null, xbContext);
                }
        }

		validateAttrs(null);

        // A nilled element must be empty. Its content is not decoded and the fields keep their
        // current values.
        if (isNilled)
        {
            XMLStreamHelper.assertEmptyElement(reader);
        }
        else
        {                        
				
			// The result is discarded because decodeAllContent is true, which already rejects any
			// trailing element.
			decodeContent(reader, xbContext, true);
        }
    }

	public virtual void encode(XBXmlEncoder encoder,
		XBContext xbContext, XBQualifiedName elemDeclType,
		bool ignoreContent)
	{			
		encodeNamespaces(encoder);

		// xsi:type is written only when a declared type is given and differs from XSD_TYPE. Null
		// or XSD_TYPE itself writes nothing.
		if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
		    encoder.encodeXsiType(XSD_TYPE);
		}

		encodeAttrs(encoder, xbContext);

		// Writes xsi:nil="true" and returns without children. encodeContent is not called, so the
		// required-field checks do not run.
		if (ignoreContent)
		{
		    encoder.encodeAttr("nil",
		        XBConstants.XML_SCHEMA_INSTANCE_URI,
		        XBConstants.XML_SCHEMA_INSTANCE_PREFIX,
		        "true");
		    return;
		}
		
		encodeContent(encoder, xbContext);
	}

}
}
