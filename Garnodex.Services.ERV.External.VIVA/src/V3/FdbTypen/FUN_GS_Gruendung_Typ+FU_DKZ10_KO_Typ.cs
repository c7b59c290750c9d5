/*
 * Maps two XML schema complex types to objects and back: a founding record with a key, function
 * data, a paid-in part, an optional privilege and a list of legal facts, and a record holding a
 * currency code, a capital amount and one to thirteen text lines. For each type, decode reads
 * namespaces and attributes, records whether the element is empty, then calls decodeContent, which
 * walks the child elements in schema order and fills the protected fields. encode writes
 * namespaces, an optional xsi:type, attributes, then either xsi:nil or the children via
 * encodeContent. The getters, setters and properties between them read and write the same fields
 * that decode fills and encode reads.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
    /// <summary>
    /// Required children are KEY, FUN_FUNKTIONSDATEN and FUN_EINBEZAHLT; FUN_GRUENDUNGSPRIVILEG is
    /// optional and RECHTSTATSACHE repeats zero or more times, in that order.
    /// </summary>
    public class FUN_GS_Gruendung_Typ : XBComplexType
    {

    	/// <summary>
    	/// Set by decode before the content is read; when true, decodeContent does not move the
    	/// reader at all and fails with an occurrences error.
    	/// </summary>
    	protected bool elementEmpty;

    	protected KEY_FUN_Gruendung_Typ kEY;
    
    	protected FU_DKZ10_GS_Typ fUN_FUNKTIONSDATEN;
    
    	protected FU_DKZ11_E_Typ fUN_EINBEZAHLT;
    
    	protected FU_DKZ12_E_Typ fUN_GRUENDUNGSPRIVILEG;
    
    	/// <summary>
    	/// Null means never set; after any successful decode it holds a list, possibly empty.
    	/// </summary>
    	protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;
        
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_GS_Gruendung_Typ");

        /// <summary>
        /// Qualified names of the child elements, indexed in the order decodeContent expects them:
        /// 0 KEY through 4 RECHTSTATSACHE.
        /// </summary>
        protected static object[] particleInfo = new object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","KEY"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","FUN_FUNKTIONSDATEN"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","FUN_EINBEZAHLT"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","FUN_GRUENDUNGSPRIVILEG"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","RECHTSTATSACHE") };

    	
    	/// <summary>
    	/// Unlike a plain field read, an unset required child raises XBException here instead of
    	/// returning null; use isSetKEY to test first.
    	/// </summary>
    	public KEY_FUN_Gruendung_Typ getKEY()
    	{
    		if (this.kEY == null) 
    		{
    			throw new XBException("field kEY not set");
    		}
    
    		return this.kEY;
    	}
    
    	public bool isSetKEY()
    	{
    		return (this.kEY != null);
    	}
    
    	public void setKEY(KEY_FUN_Gruendung_Typ value)
    	{
    		this.kEY = value;
    	}

    	/// <summary>
    	/// Same null check as getKEY, so reading KEY on a fresh object throws; the setter accepts
    	/// null, which makes encode fail later.
    	/// </summary>
    	public KEY_FUN_Gruendung_Typ KEY
    	{
    		get
    		{
    			if (this.kEY == null) 
    			{
    				throw new XBException("field kEY not set");
    			}
    
    			return this.kEY;
    		}
    		set
    		{
    			this.kEY = value;
    		}
    	}

    	public FU_DKZ10_GS_Typ getFUN_FUNKTIONSDATEN()
    	{
    		if (this.fUN_FUNKTIONSDATEN == null) 
    		{
    			throw new XBException("field fUN_FUNKTIONSDATEN not set");
    		}
    
    		return this.fUN_FUNKTIONSDATEN;
    	}
    
    	public bool isSetFUN_FUNKTIONSDATEN()
    	{
    		return (this.fUN_FUNKTIONSDATEN != null);
    	}
    
    	public void setFUN_FUNKTIONSDATEN(FU_DKZ10_GS_Typ value)
    	{
    		this.fUN_FUNKTIONSDATEN = value;
    	}

    	public FU_DKZ10_GS_Typ FUN_FUNKTIONSDATEN
    	{
    		get
    		{
    			if (this.fUN_FUNKTIONSDATEN == null) 
    			{
    				throw new XBException("field fUN_FUNKTIONSDATEN not set");
    			}
    
    			return this.fUN_FUNKTIONSDATEN;
    		}
    		set
    		{
    			this.fUN_FUNKTIONSDATEN = value;
    		}
    	}

    	public FU_DKZ11_E_Typ getFUN_EINBEZAHLT()
    	{
    		if (this.fUN_EINBEZAHLT == null) 
    		{
    			throw new XBException("field fUN_EINBEZAHLT not set");
    		}
    
    		return this.fUN_EINBEZAHLT;
    	}
    
    	public bool isSetFUN_EINBEZAHLT()
    	{
    		return (this.fUN_EINBEZAHLT != null);
    	}
    
    	public void setFUN_EINBEZAHLT(FU_DKZ11_E_Typ value)
    	{
    		this.fUN_EINBEZAHLT = value;
    	}

    	public FU_DKZ11_E_Typ FUN_EINBEZAHLT
    	{
    		get
    		{
    			if (this.fUN_EINBEZAHLT == null) 
    			{
    				throw new XBException("field fUN_EINBEZAHLT not set");
    			}
    
    			return this.fUN_EINBEZAHLT;
    		}
    		set
    		{
    			this.fUN_EINBEZAHLT = value;
    		}
    	}

    	public FU_DKZ12_E_Typ getFUN_GRUENDUNGSPRIVILEG()
    	{
    		if (this.fUN_GRUENDUNGSPRIVILEG == null) 
    		{
    			throw new XBException("field fUN_GRUENDUNGSPRIVILEG not set");
    		}
    
    		return this.fUN_GRUENDUNGSPRIVILEG;
    	}
    
    	public bool isSetFUN_GRUENDUNGSPRIVILEG()
    	{
    		return (this.fUN_GRUENDUNGSPRIVILEG != null);
    	}
    
    	public void setFUN_GRUENDUNGSPRIVILEG(FU_DKZ12_E_Typ value)
    	{
    		this.fUN_GRUENDUNGSPRIVILEG = value;
    	}

    	public FU_DKZ12_E_Typ FUN_GRUENDUNGSPRIVILEG
    	{
    		get
    		{
    			if (this.fUN_GRUENDUNGSPRIVILEG == null) 
    			{
    				throw new XBException("field fUN_GRUENDUNGSPRIVILEG not set");
    			}
    
    			return this.fUN_GRUENDUNGSPRIVILEG;
    		}
    		set
    		{
    			this.fUN_GRUENDUNGSPRIVILEG = value;
    		}
    	}

    	/// <summary>
    	/// Creates an empty list on first call, so calling this getter makes isSetRECHTSTATSACHE
    	/// return true even when nothing is added.
    	/// </summary>
    	public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE()
    	{
    		if (this.rECHTSTATSACHE == null) 
    		{
    			this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
    		}
    
    		return this.rECHTSTATSACHE;
    	}
    
    	/// <summary>
    	/// True for an empty list too; it only tells whether the list object exists.
    	/// </summary>
    	public bool isSetRECHTSTATSACHE()
    	{
    		return (this.rECHTSTATSACHE != null);
    	}
    
    	/// <summary>
    	/// After this, encodeContent writes no RECHTSTATSACHE elements, and the next getter call
    	/// starts a fresh empty list.
    	/// </summary>
    	public void unsetRECHTSTATSACHE()
    	{
    		this.rECHTSTATSACHE = null;
    	}

    	public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE
    	{
    		get
    		{
    			if (this.rECHTSTATSACHE == null) 
    			{
    				this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
    			}
    
    			return this.rECHTSTATSACHE;
    		}
    	}


    	protected virtual void validateAttrs(bool [] _attrPresenceFlags)
    	{
    	}

    	/// <summary>
    	/// Returning false means no attribute is recognised; decode ignores that result, so unknown
    	/// attributes are silently skipped.
    	/// </summary>
    	protected virtual bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool [] _attrPresenceFlags, XBContext xbContext)
    	{
    		return false;
    	}

    	protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
    	{
    	}

    	/// <summary>
    	/// Reads the children strictly in sequence, each step checking the current element against
    	/// the next expected name; the return value says whether another element still follows.
    	/// </summary>
    	protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
    	{
                
    		try 
    		{

    			bool hasContent;
    			// An empty element has no children to scan, so it goes straight to the occurrences
    			// error below.
    			if (elementEmpty == true)
    			{
    				hasContent = false;
    			}
    			else
    			{
    				hasContent = XMLStreamHelper.moveToContentElement(reader);
    			}
    			if (hasContent)
    			{					
    				System.String name = null;
    				System.String ns = null;
    				name = reader.LocalName;
    				ns = reader.NamespaceURI;
                
    				// KEY must be the first child; any other name here raises an
    				// unexpected-element error naming that element.
    				if (hasContent && XBQualifiedName.namesMatch((XBQualifiedName)(particleInfo[0]), ns, name))
    				{
    					this.kEY = new KEY_FUN_Gruendung_Typ();
    					xbContext.decodeSchemaLocationAttrs(reader);
    					this.kEY.decode(reader, xbContext, false, false);
    					// Advances to the next child element; name and ns are refreshed only if
    					// one exists, so later checks rely on hasContent first.
    					hasContent = XMLStreamHelper.moveToContentElement(reader);
    					if (hasContent == true)
    					{
    						name = reader.LocalName;
    						ns = reader.NamespaceURI;
    					}
    				}
    				else
    				{
    					// For a required child, a different element gives an unexpected-element
    					// error, while running out of children gives an occurrences error with
    					// count 0.
    					if (hasContent == true)
    					{
    						throw new XBUnexpectedElementException(ns, name);
    					}
    					else
    					{
    						throw new XBOccurrencesException(0,"kEY");
    					}
    				}
    			
    				if (hasContent && XBQualifiedName.namesMatch((XBQualifiedName)(particleInfo[1]), ns, name))
    				{
    					this.fUN_FUNKTIONSDATEN = new FU_DKZ10_GS_Typ();
    					xbContext.decodeSchemaLocationAttrs(reader);
    					this.fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
    					hasContent = XMLStreamHelper.moveToContentElement(reader);
    					if (hasContent == true)
    					{
    						name = reader.LocalName;
    						ns = reader.NamespaceURI;
    					}
    				}
    				else
    				{
    					if (hasContent == true)
    					{
    						throw new XBUnexpectedElementException(ns, name);
    					}
    					else
    					{
    						throw new XBOccurrencesException(0,"fUN_FUNKTIONSDATEN");
    					}
    				}
    			
    				if (hasContent && XBQualifiedName.namesMatch((XBQualifiedName)(particleInfo[2]), ns, name))
    				{
    					this.fUN_EINBEZAHLT = new FU_DKZ11_E_Typ();
    					xbContext.decodeSchemaLocationAttrs(reader);
    					this.fUN_EINBEZAHLT.decode(reader, xbContext, false, false);
    					hasContent = XMLStreamHelper.moveToContentElement(reader);
    					if (hasContent == true)
    					{
    						name = reader.LocalName;
    						ns = reader.NamespaceURI;
    					}
    				}
    				else
    				{
    					if (hasContent == true)
    					{
    						throw new XBUnexpectedElementException(ns, name);
    					}
    					else
    					{
    						throw new XBOccurrencesException(0,"fUN_EINBEZAHLT");
    					}
    				}
    			
    				// Optional: with no match there is no else branch, and the same name and ns
    				// are offered to the RECHTSTATSACHE loop.
    				if (hasContent && XBQualifiedName.namesMatch((XBQualifiedName)(particleInfo[3]), ns, name))
    				{
    					this.fUN_GRUENDUNGSPRIVILEG = new FU_DKZ12_E_Typ();
    					xbContext.decodeSchemaLocationAttrs(reader);
    					this.fUN_GRUENDUNGSPRIVILEG.decode(reader, xbContext, false, false);
    					hasContent = XMLStreamHelper.moveToContentElement(reader);
    					if (hasContent == true)
    					{
    						name = reader.LocalName;
    						ns = reader.NamespaceURI;
    					}
    				}
    			
    				int i = 0;
    				// Replaces any list held before decoding, so a second decode does not append
    				// to old entries.
    				this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
    				if (hasContent)
    				{
    					// Collects consecutive RECHTSTATSACHE elements; for example three in a row
    					// give a list of three, and the loop ends at the first other name or at
    					// the end.
    					while (XBQualifiedName.namesMatch((XBQualifiedName)(particleInfo[4]), ns, name))
    					{
    						RECHTSTATSACHE_Gruendung_Typ rECHTSTATSACHETmp = new RECHTSTATSACHE_Gruendung_Typ();
    						xbContext.decodeSchemaLocationAttrs(reader);
    						rECHTSTATSACHETmp.decode(reader, xbContext, false, false);
    						this.rECHTSTATSACHE.Add(rECHTSTATSACHETmp);
    						// Counts decoded entries but nothing reads this counter afterwards.
    						i++;
    						hasContent = XMLStreamHelper.moveToContentElement(reader);
    						if (!hasContent)
    						{
    							break;
    						}
    						name = reader.LocalName;
    						ns = reader.NamespaceURI;
    					}
    				}
    
    				// decode passes true, so any element left after the sequence, such as a second
    				// KEY, raises an unexpected-element error.
    				if (decodeAllContent && hasContent)
    				{
    					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
    				}
    			}
    			else
    			{
    				// Reached for an empty element or one with no child elements, since KEY is
    				// required.
    				throw new XBOccurrencesException(0);
    			}
    			
    			return hasContent;
    		} 
    		catch (System.Xml.XmlException e) 
    		{
    			// XML syntax errors from the reader are rethrown as XBException, keeping the
    			// original as the inner exception.
    			throw new XBException(e.ToString(), e);
    		}
    	}
    
    	/// <summary>
    	/// Writes children in the same order decodeContent reads them; each required one missing
    	/// throws before anything further is written, leaving earlier elements already emitted.
    	/// </summary>
    	protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
    	{
    
                
    		if (this.kEY == null)
    		{
    			throw new XBException("field kEY not set");
    		}
    		encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
    		this.kEY.encode(encoder, xbContext, null, false);
    		encoder.encodeEndElement();
            
    		if (this.fUN_FUNKTIONSDATEN == null)
    		{
    			throw new XBException("field fUN_FUNKTIONSDATEN not set");
    		}
    		encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
    		this.fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
    		encoder.encodeEndElement();
            
    		if (this.fUN_EINBEZAHLT == null)
    		{
    			throw new XBException("field fUN_EINBEZAHLT not set");
    		}
    		encoder.encodeStartElement("FUN_EINBEZAHLT", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
    		this.fUN_EINBEZAHLT.encode(encoder, xbContext, null, false);
    		encoder.encodeEndElement();
            
    		// The optional child is simply left out when null.
    		if (this.fUN_GRUENDUNGSPRIVILEG != null)
    		{
    			encoder.encodeStartElement("FUN_GRUENDUNGSPRIVILEG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
    			this.fUN_GRUENDUNGSPRIVILEG.encode(encoder, xbContext, null, false);
    			encoder.encodeEndElement();
    		}
            
    		// An unset list and an empty list both produce no output.
    		if (this.rECHTSTATSACHE != null)
    		{
    			foreach (RECHTSTATSACHE_Gruendung_Typ rECHTSTATSACHEIter in this.rECHTSTATSACHE)
    			{
    				encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
    				rECHTSTATSACHEIter.encode(encoder, xbContext, null, false);
    				encoder.encodeEndElement();
    			}
    		}
    	}
                        
    	/// <summary>
    	/// Entry point when the reader is positioned on this type's element; isNilled selects
    	/// between asserting emptiness and full content decoding.
    	/// </summary>
    	public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
    	{
    		decodeNamespaces(reader);
    		// Recorded before the attribute loop moves the reader onto attribute nodes, so it
    		// reflects the element itself.
    		this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
    
    		for (bool hasAttr = reader.MoveToFirstAttribute(); hasAttr; hasAttr = reader.MoveToNextAttribute())
    		{
    			System.String value = reader.Value;
    			System.String ns = reader.NamespaceURI;
    			System.String name = reader.LocalName;
    			System.String prefix = reader.Prefix;
    			// Schema-instance attributes such as xsi:type or xsi:nil and namespace
    			// declarations are skipped; every other attribute goes to decodeAttr.
    			if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
    				ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
    			{
    				decodeAttr(name, ns, prefix, value, null, xbContext);
    			}
    		}
    		validateAttrs(null);
    		// A nilled element must carry no content, so the fields keep whatever values they had.
    		if (isNilled)
    		{
    			XMLStreamHelper.assertEmptyElement(reader);
    		}
    		else
    		{
    			decodeContent(reader, xbContext, true);
    		}
    	}
    
   	/// <summary>
   	/// elemDeclType is the type declared for the enclosing element; ignoreContent writes the
   	/// element as nil instead of its children.
   	/// </summary>
   	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
   	{
    		encodeNamespaces(encoder);
                
   		// xsi:type is written only when a declared type is given and differs from this type, so
   		// instances substituted for another declared type stay identifiable.
   		if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
   		{
   			encoder.encodeXsiType(XSD_TYPE);
   		}
                
   		encodeAttrs(encoder, xbContext);
    		if (ignoreContent)
    		{
    			// A nil element gets xsi:nil="true" and no children, so unset required fields do
    			// not cause an error on this path.
    			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
    		}
    		else
    		{
    			encodeContent(encoder, xbContext);
    		}
 		}
    }

    /// <summary>
    /// Holds WHR, KAPITAL and between one and thirteen TXTVERTR strings, kept in an array with a
    /// separate count.
    /// </summary>
    public class FU_DKZ10_KO_Typ : XBComplexType
    {

    	protected bool elementEmpty;

    	protected System.String wHR;
    
    	/// <summary>
    	/// A value type, so it is never null; if never set it is zero and encodes as "0".
    	/// </summary>
    	protected System.Decimal kAPITAL;
    
    	/// <summary>
    	/// Backing array may be longer than the valid entries; only the first _length_tXTVERTR
    	/// slots count, as decode allocates 13 slots up front.
    	/// </summary>
    	protected System.String[] tXTVERTR;
        
    	/// <summary>
    	/// Number of valid entries in tXTVERTR; every accessor and encodeContent use this, not the
    	/// array length.
    	/// </summary>
    	protected int _length_tXTVERTR;

        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_KO_Typ");

        protected static object[] particleInfo = new object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","WHR"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","KAPITAL"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","TXTVERTR") };

    	
    	/// <summary>
    	/// No null check here, unlike the array accessors; an unset WHR returns null.
    	/// </summary>
    	public System.String getWHR()
    	{
    		return this.wHR;
    	}
    
    	public void setWHR(System.String value)
    	{
    		this.wHR = value;
    	}

    	public System.String WHR
    	{
    		get
    		{
    			return this.wHR;
    		}
    		set
    		{
    			this.wHR = value;
    		}
    	}

    	public System.Decimal getKAPITAL()
    	{
    		return this.kAPITAL;
    	}
    
    	public void setKAPITAL(System.Decimal value)
    	{
    		this.kAPITAL = value;
    	}

    	public System.Decimal KAPITAL
    	{
    		get
    		{
    			return this.kAPITAL;
    		}
    		set
    		{
    			this.kAPITAL = value;
    		}
    	}

    	/// <summary>
    	/// Returns a copy trimmed to the valid count, so for decoded data with 3 lines in 13 slots
    	/// it returns a 3-element array, and changes to it do not reach this object.
    	/// </summary>
    	public System.String[] getTXTVERTR()
    	{
    		if (this.tXTVERTR == null) 
    		{
    			throw new XBException("field tXTVERTR not set");
    		}
    
    		System.String[] temp = new System.String[_length_tXTVERTR];
    		System.Array.Copy(this.tXTVERTR, temp, _length_tXTVERTR);
    		return temp;
    	}
    
    	public System.String getTXTVERTR(int index)
    	{
    		if (this.tXTVERTR == null) 
    		{
    			throw new XBException("field tXTVERTR not set");
    		}
    		
    		// Entries beyond the valid count are rejected even if the backing array has room for
    		// them.
    		if (index >= _length_tXTVERTR) 
    		{
    			throw new XBArrayException(index);
    		}
    
    		return this.tXTVERTR[index];
    	}
    
    	public int getTXTVERTRLength()
    	{
    		if (this.tXTVERTR == null) 
    		{
    			throw new XBException("field tXTVERTR not set");
    		}
    		
    		return _length_tXTVERTR;
    	}

    	public bool isSetTXTVERTR()
    	{
    		return (this.tXTVERTR != null);
    	}
    
    	/// <summary>
    	/// Copies the input so later changes to the caller's array have no effect; the count
    	/// becomes the input length.
    	/// </summary>
    	public void setTXTVERTR(System.String[] value)
    	{
    		this.tXTVERTR = new System.String[value.Length];
    		value.CopyTo(this.tXTVERTR, 0);
    		this._length_tXTVERTR = value.Length;
    	}
    
    	public void setTXTVERTR(int index, System.String value) 
    	{
    		if (this.tXTVERTR == null) 
    		{
    			throw new XBException("field tXTVERTR not set");
    		}
    		
    		if (index >= _length_tXTVERTR) 
    		{
    			throw new XBArrayException(index);

    		}
    		this.tXTVERTR[index] = value;
    	}
    	
    	/// <summary>
    	/// Allocates length empty slots and sets the count, so entries read as null until filled
    	/// through setTXTVERTR(index, value).
    	/// </summary>
    	public void setTXTVERTR(int length) {
    		this._length_tXTVERTR = length;
    		this.tXTVERTR = new System.String[length];
    	}

    	/// <summary>
    	/// The getter returns a trimmed copy like getTXTVERTR(); the setter copies the given array
    	/// and sets the count to its length.
    	/// </summary>
    	public System.String[] TXTVERTR
    	{
    		get
    		{
    			if (this.tXTVERTR == null) 
    			{
    				throw new XBException("field tXTVERTR not set");
    			}
    			System.String[] temp = new System.String[_length_tXTVERTR];
    			System.Array.Copy(this.tXTVERTR, temp, _length_tXTVERTR);
    			return temp;
    		}
    		set

    		{
    			this.tXTVERTR = value;
    			this.tXTVERTR = new System.String[value.Length];
    			value.CopyTo(this.tXTVERTR, 0);
    			this._length_tXTVERTR = value.Length;
    		}
    	}


    	protected virtual void validateAttrs(bool [] _attrPresenceFlags)
    	{
    	}

    	protected virtual bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool [] _attrPresenceFlags, XBContext xbContext)
    	{
    		return false;
    	}

    	protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
    	{
    	}

    	/// <summary>
    	/// Reads WHR and KAPITAL as required text children, then one to thirteen TXTVERTR elements,
    	/// using the same step-by-step name matching as the founding type.
    	/// </summary>
    	protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
    	{
                
    		try 
    		{

    			bool hasContent;
    			if (elementEmpty == true)
    			{
    				hasContent = false;
    			}
    			else
    			{
    				hasContent = XMLStreamHelper.moveToContentElement(reader);
    			}
    			if (hasContent)
    			{					
    				System.String name = null;
    				System.String ns = null;
    				name = reader.LocalName;
    				ns = reader.NamespaceURI;
                
    				if (hasContent && XBQualifiedName.namesMatch((XBQualifiedName)(particleInfo[0]), ns, name))
    				{
    					xbContext.decodeSchemaLocationAttrs(reader);
    					System.String valueTmp;    
    					// ReadString collects the element's text and moves past it, after which
    					// the reader is advanced to the next child element.
    					valueTmp = reader.ReadString();
    					// The text is passed through FBGross3.decode before being stored.
    					this.wHR = FBGross3.decode(valueTmp, xbContext);
    					hasContent = XMLStreamHelper.moveToContentElement(reader);
    					if (hasContent == true)
    					{
    						name = reader.LocalName;
    						ns = reader.NamespaceURI;
    					}
    				}
    				else
    				{
    					if (hasContent == true)
    					{
    						throw new XBUnexpectedElementException(ns, name);
    					}
    					else
    					{
    						throw new XBOccurrencesException(0,"wHR");
    					}
    				}
    			
    				if (hasContent && XBQualifiedName.namesMatch((XBQualifiedName)(particleInfo[1]), ns, name))
    				{
    					xbContext.decodeSchemaLocationAttrs(reader);
    					System.String valueTmp;    
    					valueTmp = reader.ReadString();
    					// Whitespace is collapsed before parsing, so surrounding spaces or line
    					// breaks around the number do not break parseDecimal.
    					valueTmp = XBSimpleType.whitespaceCollapse(valueTmp);
    					this.kAPITAL = XBSimpleType.parseDecimal(valueTmp);
    					hasContent = XMLStreamHelper.moveToContentElement(reader);
    					if (hasContent == true)
    					{
    						name = reader.LocalName;
    						ns = reader.NamespaceURI;
    					}
    				}
    				else
    				{
    					if (hasContent == true)
    					{
    						throw new XBUnexpectedElementException(ns, name);
    					}
    					else
    					{
    						throw new XBOccurrencesException(0,"kAPITAL");
    					}
    				}
    			
    				// Reset before collecting, so a repeated decode starts the list from zero
    				// instead of appending.
    				this._length_tXTVERTR = 0;
    				// Capacity 13 matches the stop condition below; the loop never writes past
    				// slot 12.
    				this.tXTVERTR = new System.String[ 13 ];
    				if (hasContent)
    				{
    					while (XBQualifiedName.namesMatch((XBQualifiedName)(particleInfo[2]), ns, name))
    					{
    						xbContext.decodeSchemaLocationAttrs(reader);
    						System.String valueTmp;    
    						valueTmp = reader.ReadString();
    						// Each entry goes through FBString60.decode, then the count grows by
    						// one.
    						this.tXTVERTR[_length_tXTVERTR] = FBString60.decode(valueTmp, xbContext);
    						_length_tXTVERTR ++;
    						hasContent = XMLStreamHelper.moveToContentElement(reader);
    						// Stops at the end of content or after the thirteenth entry; a
    						// fourteenth TXTVERTR then stays current and decode rejects it as
    						// unexpected.
    						if (!hasContent || _length_tXTVERTR >= 13)
    						{
    							break;
    						}
    						name = reader.LocalName;
    						ns = reader.NamespaceURI;
    					}
    				}
    				// No TXTVERTR and nothing left raises an occurrences error with count 0.
    				if (_length_tXTVERTR < 1 && !hasContent)
    				{
    					throw new XBOccurrencesException(_length_tXTVERTR,"tXTVERTR");
    				}
    				// No TXTVERTR but some other element in its place raises an unexpected-element
    				// error naming that element.
    				if (_length_tXTVERTR == 0 && hasContent)
    				{
    					throw new XBUnexpectedElementException(ns, name);
    				}
    
    				// With decodeAllContent true, any leftover element, including a fourteenth
    				// TXTVERTR, is rejected.
    				if (decodeAllContent && hasContent)
    				{
    					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
    				}
    			}
    			else
    			{
    				// An empty element or one without child elements fails here, since WHR is
    				// required.
    				throw new XBOccurrencesException(0);
    			}
    			
    			return hasContent;
    		} 
    		catch (System.Xml.XmlException e) 
    		{
    			throw new XBException(e.ToString(), e);
    		}
    	}
    
    	/// <summary>
    	/// WHR and KAPITAL are written unconditionally; a null WHR is passed straight to
    	/// FBGross3.encode.
    	/// </summary>
    	protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
    	{
    		encoder.encodeStartElement("WHR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
    		System.String valueTmp;
    		valueTmp = FBGross3.encode(this.wHR, xbContext);
    		encoder.encodeChars(valueTmp);
    		encoder.encodeEndElement();
            
    		encoder.encodeStartElement("KAPITAL", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
    		// Zero is written as the literal "0"; any other amount is formatted by formatDecimal
    		// with fixed arguments and written without escaping.
    		valueTmp = (kAPITAL != 0.0M) ? XBSimpleType.formatDecimal(this.kAPITAL, 20, 4, 0, 0, false, false, false) : "0";
    		encoder.encodeCharsNoEscaping(valueTmp);
    		encoder.encodeEndElement();
            
    		// Enforces one to thirteen entries before any TXTVERTR is written; for example a count
    		// of 0 after setTXTVERTR(0) throws with count 0.
    		if (this.tXTVERTR == null || this._length_tXTVERTR < 1 || this._length_tXTVERTR > 13)
    		{
    			throw new XBOccurrencesException(this.tXTVERTR == null ? 0 : this._length_tXTVERTR);
    		}
    		if (this.tXTVERTR != null)
    		{
    			// Iterates only up to the valid count, so unused slots in the backing array are
    			// never written.
    			for (int tXTVERTRIter=0; tXTVERTRIter<this._length_tXTVERTR; tXTVERTRIter++)
    			{
    				encoder.encodeStartElement("TXTVERTR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
    				valueTmp = FBString60.encode(this.tXTVERTR[tXTVERTRIter], xbContext);
    				encoder.encodeChars(valueTmp);
    				encoder.encodeEndElement();
    			}
    		}
    	}
                        
    	/// <summary>
    	/// Same flow as the founding type's decode: namespaces, empty-element check, attributes
    	/// filtered, then nil assertion or content decoding.
    	/// </summary>
    	public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
    	{
    		decodeNamespaces(reader);
    		this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
    
    		for (bool hasAttr = reader.MoveToFirstAttribute(); hasAttr; hasAttr = reader.MoveToNextAttribute())
    		{
    			System.String value = reader.Value;
    			System.String ns = reader.NamespaceURI;
    			System.String name = reader.LocalName;
    			System.String prefix = reader.Prefix;
    			if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
    				ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
    			{
    				decodeAttr(name, ns, prefix, value, null, xbContext);
    			}
    		}
    		validateAttrs(null);
    		if (isNilled)
    		{
    			XMLStreamHelper.assertEmptyElement(reader);
    		}
    		else
    		{
    			decodeContent(reader, xbContext, true);
    		}
    	}
    
   	/// <summary>
   	/// Same flow as the founding type's encode: optional xsi:type, attributes, then xsi:nil or the
   	/// three children.
   	/// </summary>
   	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
   	{
    		encodeNamespaces(encoder);
                
   		if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
   		{
   			encoder.encodeXsiType(XSD_TYPE);
   		}
                
   		encodeAttrs(encoder, xbContext);
    		if (ignoreContent)
    		{
    			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
    		}
    		else
    		{
    			encodeContent(encoder, xbContext);
    		}
 		}
    }
}
