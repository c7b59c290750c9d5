/*
 * Two XML-bound data classes that read themselves from an XmlTextReader positioned on their start
 * tag and write themselves through an XBXmlEncoder, following a fixed child order held in each
 * class's static particleInfo table. FU_DKZ10_VW_Typ holds four single children, of which DATBIS
 * may be nilled, followed by one to thirteen TXTVERTR strings. FUN_VW_Gruendung_Typ holds a KEY,
 * one nested FU_DKZ10_VW_Typ and any number of RECHTSTATSACHE_Gruendung_Typ children, and hands
 * each child element to that child's own decode or encode. In both classes decode records
 * elementEmpty before calling decodeContent, which reads that flag, so decodeContent depends on
 * decode running first.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
	/// <summary>
	/// Binds a schema type whose children must appear in the order VERTRETUNGSART, DATVON, DATBIS,
	/// VSBEIDE, TXTVERTR, matching particleInfo indexes 0 to 4.
	/// </summary>
	public class FU_DKZ10_VW_Typ : XBComplexType
	{
		#region Protected member data

		/// <summary>
		/// Set by decode from the start tag; when true, decodeContent reads no children and throws
		/// XBOccurrencesException(0), because the required children are then absent.
		/// </summary>
		protected bool elementEmpty;

		protected String vERTRETUNGSART;

		protected String dATVON;

		/// <summary>
		/// Wrapped so a nilled flag can travel with the value; null means never set, which both the
		/// getter and encodeContent reject with XBException.
		/// </summary>
		protected XBNillableElem<String> dATBIS;

		protected String vSBEIDE;

		/// <summary>
		/// May be longer than its used part, since only the first _length_tXTVERTR entries count;
		/// after decoding it always has 13 slots.
		/// </summary>
		protected String[] tXTVERTR;

		/// <summary>
		/// Used entry count; getters, the index setter and encodeContent go by this count, not by
		/// the backing array's Length.
		/// </summary>
		protected int _length_tXTVERTR;
		#endregion
		#region Public API

		#region VERTRETUNGSART accessors
		/// <summary>
		/// Returns the field value
		/// </summary>
		public String getVERTRETUNGSART ()
		{
			return vERTRETUNGSART;
		}
	    
		/// <summary>
		/// Raw setter - no validation checks are performed
		/// </summary>
		public void setVERTRETUNGSART (String value)
		{
			vERTRETUNGSART = value;
		}
	
		/// <summary>
		/// Property accessor, equivalent to getVERTRETUNGSART/setVERTRETUNGSART.
		/// </summary>
		public String VERTRETUNGSART
		{
			set
			{
			vERTRETUNGSART = value;
			}
			get
			{
				return vERTRETUNGSART;
			}
		}
		#endregion		
		#region DATVON accessors
		/// <summary>
		/// Returns the field value
		/// </summary>
		public String getDATVON ()
		{
			return dATVON;
		}
	    
		/// <summary>
		/// Raw setter - no validation checks are performed
		/// </summary>
		public void setDATVON (String value)
		{
			dATVON = value;
		}
	
		/// <summary>
		/// Property accessor, equivalent to getDATVON/setDATVON.
		/// </summary>
		public String DATVON
		{
			set
			{
			dATVON = value;
			}
			get
			{
				return dATVON;
			}
		}
		#endregion		
		#region DATBIS accessors
		/// <summary>
		/// Thrown if the field is not set
		/// </summary>
		public XBNillableElem<String> getDATBIS ()
		{
			// Throws instead of returning null, so callers check isSetDATBIS first when the
			// element may be missing.
			if (dATBIS == null)
			{
			 	throw new XBException("field dATBIS not set");
			}
			return dATBIS;
		}
		
		/// <summary>
		/// Returns true if the field is not null
		/// </summary>
		public bool isSetDATBIS()
		{
			return dATBIS != null;
		}

		/// <summary>
		/// Raw setter - no validation checks are performed
		/// </summary>
		public void setDATBIS (XBNillableElem<String> value)
		{
			dATBIS = value;
		}
	
		/// <summary>
		/// Property accessor, equivalent to getDATBIS/setDATBIS.
		/// </summary>
		public XBNillableElem<String> DATBIS
		{
			set
			{
			dATBIS = value;
			}
			get
			{
				if (dATBIS == null)
				{
				 	throw new XBException("field dATBIS not set");
				}
				return dATBIS;
			}
		}
		#endregion		
		#region VSBEIDE accessors
		/// <summary>
		/// Returns the field value
		/// </summary>
		public String getVSBEIDE ()
		{
			return vSBEIDE;
		}
	    
		/// <summary>
		/// Raw setter - no validation checks are performed
		/// </summary>
		public void setVSBEIDE (String value)
		{
			vSBEIDE = value;
		}
	
		/// <summary>
		/// Property accessor, equivalent to getVSBEIDE/setVSBEIDE.
		/// </summary>
		public String VSBEIDE
		{
			set
			{
			vSBEIDE = value;
			}
			get
			{
				return vSBEIDE;
			}
		}
		#endregion		
		#region TXTVERTR accessors
		/// <summary>
		/// Thrown if the field is not set
		/// </summary>
		public String[] getTXTVERTR()
		{
			if (tXTVERTR == null)
			{
			 	throw new XBException("field tXTVERTR not set");
			}
			 
			 // Returns a copy trimmed to the used count: after decoding three entries into the
			 // 13-slot buffer the caller gets a 3-element array, and changing it leaves the stored
			 // data alone.
			 String[] _bcArray = new String[_length_tXTVERTR];
			 Array.Copy(tXTVERTR,_bcArray,_length_tXTVERTR);
			 return _bcArray;
		}
		/// <summary>
		/// Thrown if the field is not set
		/// </summary>
		public String getTXTVERTR(int index)
			{
			if (tXTVERTR == null)
			{
			 	throw new XBException("field tXTVERTR not set");
			}
			// Indexes at or past the used count throw XBArrayException even where the backing
			// buffer has spare slots.
			if (index >= _length_tXTVERTR)
			{
				throw new XBArrayException(index);
			}
			return tXTVERTR[index];
		}
		
		/// <summary>
		/// Returns the number of elements in the array.  Throws an exception 
		/// if the field has not been set.
		/// </summary>
		public int getTXTVERTRLength()
		{
			if (tXTVERTR == null)
			{
			 	throw new XBException("field tXTVERTR not set");
			}
		return _length_tXTVERTR;
		}

		/// <summary>
		/// Returns true if the field is not null
		/// </summary>
		public bool isSetTXTVERTR()
		{
			return tXTVERTR != null;
		}

		/// <summary>
		/// Raw setter - no validation checks are performed.
		/// The new value is copied into the complex type's member data.
		/// </summary>
		public void setTXTVERTR(String[] value)
		{
			// Stores a private copy of the caller's array, so later changes to that array do not
			// reach this object, and marks every element as used.
			tXTVERTR = new String[value.Length];
			value.CopyTo(tXTVERTR, 0);
			_length_tXTVERTR = value.Length;
		}
	
		/// <summary>
		/// Raw setter - no validation checks are performed.
		/// The new value is copied into the complex type's member data.
		/// </summary>
		public void setTXTVERTR(int index, String value)
		{
		 	// Only replaces an existing slot; allocate first with setTXTVERTR(int length) or the
		 	// array overload.
		 	if (tXTVERTR == null)
			{
			 	throw new XBException("field tXTVERTR not set");
			}
			if (index >= _length_tXTVERTR)
			{
				throw new XBArrayException(index);
			}
			tXTVERTR[index] = value;
		}
		
		/// <summary>
		/// Allocates an array of the specified length to be used with setX(index, value).
		/// </summary>
		public void setTXTVERTR(int length)
	    {
			// Every slot starts as null and counts as used, so encodeContent will emit all of
			// them; fill them through setTXTVERTR(index, value).
			_length_tXTVERTR = length;
			tXTVERTR = new String[length];
		}
		
		
		/// <summary>
		/// Property accessor, equivalent to getX/setX.
		/// </summary>
		public String[] TXTVERTR
		{
			set
			{
				// After the assignments this ends up holding a private copy of value with its full
				// length as the used count, as setTXTVERTR(String[]) does.
				tXTVERTR = value;
				tXTVERTR = new String[value.Length];
				value.CopyTo(tXTVERTR, 0);
				_length_tXTVERTR = value.Length;
			}
			get
			{
				if (tXTVERTR == null)
				{
				 	throw new XBException("field tXTVERTR not set");
				}
				 
				 String[] _bcArray = new String[_length_tXTVERTR];
				 Array.Copy(tXTVERTR,_bcArray,_length_tXTVERTR);
				 return _bcArray;
			}
		}
		#endregion		

		#endregion
		#region Implementation details

		/// <summary>
		/// The type has no attributes, so attribute validation, decoding and encoding do nothing;
		/// decode and encode still call them in their fixed order.
		/// </summary>
		protected virtual void validateAttrs (bool[] _attrPresenceFlags)
		{
		}

		protected virtual bool decodeAttr (string name, string ns, string prefix, string text,
			bool[] _attrPresenceFlags, XBContext xbContext)
		{
			// False marks the attribute as not handled; decode ignores the result.
			return false;
		}

		protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext)
		{
		}

		/// <summary>
		/// Consumes the children in particleInfo order; each required child that is present
		/// advances the reader to the next sibling, otherwise an exception is thrown. Returns
		/// whether the reader is still on an unread element, which can only be true when
		/// decodeAllContent is false.
		/// </summary>
		protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext, bool
			decodeAllContent)
		{
			try
			{
				bool in_scope;
				if (elementEmpty)
				    in_scope = false;
				else
				    in_scope = XMLStreamHelper.moveToContentElement(reader);
				
				// False here means the element has no child at all, which the else branch reports
				// as an occurrences error.
				if (in_scope)
				{
				/*
				 * Decode the element children
				 */
			    string cName = null;
			    string cNameSpace = null;
			    cName = reader.LocalName;
			    cNameSpace = reader.NamespaceURI;
	
			    // read child VERTRETUNGSART
				if (in_scope && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], cNameSpace, cName))
				{
				    // After the text is read, moveToContentElement moves to the next sibling
				    // element, and cName/cNameSpace are refreshed only if one exists, so the next
				    // check compares against the current element.
				    xbContext.decodeSchemaLocationAttrs(reader);
				    string encoded_vERTRETUNGSART = reader.ReadString();
				    // Text goes through FBGross1.decode with the context, unlike DATVON which is
				    // stored after whitespace collapsing only.
				    vERTRETUNGSART = FBGross1.decode(encoded_vERTRETUNGSART, xbContext);
				    in_scope = XMLStreamHelper.moveToContentElement(reader);
					if (in_scope)
					{
				        cName = reader.LocalName;
				        cNameSpace = reader.NamespaceURI;
					}
				}
				else
				{
					if (in_scope)
					{
						throw new XBUnexpectedElementException(cNameSpace, cName);
	                }
					else
					{
					    throw new XBOccurrencesException(0, "vERTRETUNGSART");
					}
				}
	
			    // read child DATVON
				if (in_scope && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], cNameSpace, cName))
				{
				    xbContext.decodeSchemaLocationAttrs(reader);
				    string encoded_dATVON = reader.ReadString();
				    // Only whitespace collapsing is applied; the string is kept as-is otherwise.
				    encoded_dATVON = XBSimpleType.whitespaceCollapse(encoded_dATVON);
				    dATVON = encoded_dATVON;
				    in_scope = XMLStreamHelper.moveToContentElement(reader);
					if (in_scope)
					{
				        cName = reader.LocalName;
				        cNameSpace = reader.NamespaceURI;
					}
				}
				else
				{
					// A different element in this position is reported as unexpected; running out
					// of elements reports the missing child instead.
					if (in_scope)
					{
						throw new XBUnexpectedElementException(cNameSpace, cName);
	                }
					else
					{
					    throw new XBOccurrencesException(0, "dATVON");
					}
				}
	
			    // read child DATBIS
				if (in_scope && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], cNameSpace, cName))
				{
				    // A fresh wrapper is created whenever the element is present; the nilled flag
				    // is read from the start tag before ReadString consumes the element.
				    dATBIS = new XBNillableElem<String>();
				    dATBIS.isNilled = XMLStreamHelper.isElementNilled(reader);
				    xbContext.decodeSchemaLocationAttrs(reader);
				    string encoded_dATBIS = reader.ReadString();
				    if (dATBIS.isNilled)
				    {
				        // A nilled element must carry no text: nil set with text "x" throws, and
				        // for an empty nilled element elemValue stays unset.
				        if (encoded_dATBIS.Length > 0)
				        {
				            throw new XBException("nilled element contains content");
				        }
				    }
				    else
				    {
				    encoded_dATBIS = XBSimpleType.whitespaceCollapse(encoded_dATBIS);
				    dATBIS.elemValue = encoded_dATBIS;
				    }
				    in_scope = XMLStreamHelper.moveToContentElement(reader);
					if (in_scope)
					{
				        cName = reader.LocalName;
				        cNameSpace = reader.NamespaceURI;
					}
				}
				else
				{
					if (in_scope)
					{
						throw new XBUnexpectedElementException(cNameSpace, cName);
	                }
					else
					{
					    throw new XBOccurrencesException(0, "dATBIS");
					}
				}
	
			    // read child VSBEIDE
				if (in_scope && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], cNameSpace, cName))
				{
				    xbContext.decodeSchemaLocationAttrs(reader);
				    string encoded_vSBEIDE = reader.ReadString();
				    vSBEIDE = FBGross1.decode(encoded_vSBEIDE, xbContext);
				    in_scope = XMLStreamHelper.moveToContentElement(reader);
					if (in_scope)
					{
				        cName = reader.LocalName;
				        cNameSpace = reader.NamespaceURI;
					}
				}
				else
				{
					if (in_scope)
					{
						throw new XBUnexpectedElementException(cNameSpace, cName);
	                }
					else
					{
					    throw new XBOccurrencesException(0, "vSBEIDE");
					}
				}
	
		        // Each decode resets the count and allocates a new 13-slot buffer, replacing any
		        // earlier array; 13 is the same upper bound encodeContent enforces.
		        _length_tXTVERTR = 0;
				tXTVERTR = new String[13];
				if (in_scope)
				{
					// Reads consecutive TXTVERTR siblings, stopping at the first non-matching
					// element, at the end of content, or after the 13th entry. With 14 such
					// elements the loop breaks while the reader sits on the 14th, and the
					// decodeAllContent check below then throws for it.
					while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], cNameSpace, cName))
				    {
				        xbContext.decodeSchemaLocationAttrs(reader);
				        string encoded_element = reader.ReadString();
				        tXTVERTR[_length_tXTVERTR] = FBString60.decode(encoded_element, xbContext);
				        ++_length_tXTVERTR;
				        in_scope = XMLStreamHelper.moveToContentElement(reader);
						if (in_scope)
						{
					        cName = reader.LocalName;
					        cNameSpace = reader.NamespaceURI;
					    }
					if (!in_scope || _length_tXTVERTR >= 13)
					{
						break;
					}
					}
				}
				// At least one TXTVERTR is required: none and nothing left gives an occurrences
				// error, none but some other element in its place gives an unexpected-element
				// error.
				if (_length_tXTVERTR < 1 && !in_scope)
				{
					throw new XBOccurrencesException(_length_tXTVERTR, "tXTVERTR");
				}
	            else if (_length_tXTVERTR == 0 & in_scope)
	            {
					throw new XBUnexpectedElementException(cNameSpace, cName);
				}
				// With decodeAllContent set, any element left over after the last child is
				// rejected; the non-short-circuit & gives the same result as && for these bools.
				if (decodeAllContent & in_scope)
				{
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
				}
	            else
	            {
					// Reached when there is no child content at all, as for an empty element.
					throw new XBOccurrencesException(0);
	            }
				// True only when decodeAllContent was false and an element remains for the caller
				// to read.
				return in_scope;
			}
			catch (XmlException e)
			{
				// Parser errors from the reader are rethrown as XBException with the original as
				// inner exception.
				throw new XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// Writes the children in the same order decodeContent expects; VERTRETUNGSART and VSBEIDE
		/// pass through FBGross1.encode, while DATVON and DATBIS are written as stored.
		/// </summary>
		protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext)
		{
			// encode child VERTRETUNGSART
		    encoder.encodeStartElement("VERTRETUNGSART", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			string encoded_vERTRETUNGSART = FBGross1.encode(vERTRETUNGSART, xbContext);
		    encoder.encodeChars(encoded_vERTRETUNGSART);
		    encoder.encodeEndElement();
	
			// encode child DATVON
		    encoder.encodeStartElement("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			string encoded_dATVON = dATVON;
		    encoder.encodeChars(encoded_dATVON);
		    encoder.encodeEndElement();
	
			// encode child DATBIS
			if (dATBIS == null)
			{
				// DATBIS is required on output; when unset this throws after VERTRETUNGSART and
				// DATVON have already been written to the encoder.
				throw new XBException("field dATBIS not set");
			}
		    encoder.encodeStartElement("DATBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		    // A nilled DATBIS becomes an empty element carrying an xsi:nil attribute set to true,
		    // and elemValue is ignored.
		    if (dATBIS.isNilled)
		    {
		        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
		    }
		    else
		    {
		    string encoded_dATBIS = dATBIS.elemValue;
		    encoder.encodeChars(encoded_dATBIS);
		    }
		    encoder.encodeEndElement();
	
			// encode child VSBEIDE
		    encoder.encodeStartElement("VSBEIDE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			string encoded_vSBEIDE = FBGross1.encode(vSBEIDE, xbContext);
		    encoder.encodeChars(encoded_vSBEIDE);
		    encoder.encodeEndElement();
	
		    // Enforces 1 to 13 used entries: after setTXTVERTR(0) the count is 0 and
		    // XBOccurrencesException(0) is thrown, with the earlier children already emitted.
		    if (tXTVERTR == null || _length_tXTVERTR < 1 || _length_tXTVERTR > 13)
		    {
				throw new XBOccurrencesException(tXTVERTR == null ? 0 : _length_tXTVERTR);
		    }
		    
		    if (tXTVERTR != null)
		    {
				// Emits one TXTVERTR element per used entry in index order, each passed through
				// FBString60.encode.
				for (int i=0; i<_length_tXTVERTR; i++)
				{
					// encode child
				    encoder.encodeStartElement("TXTVERTR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					string encoded_element =
					FBString60.encode(tXTVERTR[i], xbContext);
			        encoder.encodeChars(encoded_element);
				    encoder.encodeEndElement();
				}
		    }
		}

		// Externally-visible methods

		public virtual void decode (XmlTextReader reader, XBContext xbContext,
			bool isNilled, bool hasDefault)
		{
            // Namespace declarations are taken first, and elementEmpty is recorded from the start
            // tag before the attribute loop moves the reader.
            decodeNamespaces(reader);
		    elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
		    
            for (bool in_scope = reader.MoveToFirstAttribute();
                in_scope; in_scope=reader.MoveToNextAttribute())
            {
                string value = reader.Value;
                string URI = reader.NamespaceURI;
                string name = reader.LocalName;
                string prefix = reader.Prefix;

                // Attributes in the XML Schema instance and xmlns namespaces are skipped; all
                // others go to decodeAttr, whose result is ignored, so unknown attributes do not
                // cause an error here.
                if (  URI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
                   && URI.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                {
                    decodeAttr(name, URI, prefix, value, null, xbContext);
                }
            }

            // Null presence flags are passed, as no attributes are tracked.
            validateAttrs(null);
            
			// For a nilled element the element must be empty and no content is decoded, so every
			// field stays unset; otherwise decodeContent runs with decodeAllContent true, so
			// leftover children throw.
			if (isNilled)
			{
		 	    XMLStreamHelper.assertEmptyElement (reader);
			}
			else
		    {
				decodeContent (reader, xbContext, true);
		    }
		}
		
		/// <summary>
		/// Writes namespaces, then xsi:type only when a declared type is given and differs from
		/// XSD_TYPE, then attributes, then either xsi:nil or the children. The start and end tags
		/// are written by the caller, as FUN_VW_Gruendung_Typ.encodeContent does.
		/// </summary>
		public virtual void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName
			elemDeclType, bool ignoreContent)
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

		// FU_DKZ10_VW_Typ
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_VW_Typ");

		/// <summary>
		/// Index order must match the indexes used in decodeContent; reordering entries changes
		/// which child is expected at each position. Static, so shared by all instances.
		/// </summary>
		protected static object[] particleInfo = new object[] {
				new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "VERTRETUNGSART"),
				new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATVON"),
				new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATBIS"),
				new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "VSBEIDE"),
				new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TXTVERTR")
			};
		#endregion
	}

	/// <summary>
	/// Binds a schema type with a required KEY, a required FUN_FUNKTIONSDATEN held as
	/// FU_DKZ10_VW_Typ, then zero or more RECHTSTATSACHE entries.
	/// </summary>
	public class FUN_VW_Gruendung_Typ : XBComplexType
	{
		#region Protected member data

		protected bool elementEmpty;

		protected KEY_FUN_Gruendung_Typ kEY;

		protected FU_DKZ10_VW_Typ fUN_FUNKTIONSDATEN;

		/// <summary>
		/// Null means not allocated; the getters create it on demand, decodeContent always replaces
		/// it, and encodeContent writes nothing when it is null or empty.
		/// </summary>
		protected System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;
		#endregion
		#region Public API

		#region KEY accessors
		/// <summary>
		/// Thrown if the field is not set
		/// </summary>
		public KEY_FUN_Gruendung_Typ getKEY ()
		{
			// Throws rather than returning null; use isSetKEY to test first.
			if (kEY == null)
			{
			 	throw new XBException("field kEY not set");
			}
			return kEY;
		}
		
		/// <summary>
		/// Returns true if the field is not null
		/// </summary>
		public bool isSetKEY()
		{
			return kEY != null;
		}

		/// <summary>
		/// Raw setter - no validation checks are performed
		/// </summary>
		public void setKEY (KEY_FUN_Gruendung_Typ value)
		{
			kEY = value;
		}
	
		/// <summary>
		/// Property accessor, equivalent to getKEY/setKEY.
		/// </summary>
		public KEY_FUN_Gruendung_Typ KEY
		{
			set
			{
			kEY = value;
			}
			get
			{
				if (kEY == null)
				{
				 	throw new XBException("field kEY not set");
				}
				return kEY;
			}
		}
		#endregion		
		#region FUN_FUNKTIONSDATEN accessors
		/// <summary>
		/// Thrown if the field is not set
		/// </summary>
		public FU_DKZ10_VW_Typ getFUN_FUNKTIONSDATEN ()
		{
			if (fUN_FUNKTIONSDATEN == null)
			{
			 	throw new XBException("field fUN_FUNKTIONSDATEN not set");
			}
			return fUN_FUNKTIONSDATEN;
		}
		
		/// <summary>
		/// Returns true if the field is not null
		/// </summary>
		public bool isSetFUN_FUNKTIONSDATEN()
		{
			return fUN_FUNKTIONSDATEN != null;
		}

		/// <summary>
		/// Raw setter - no validation checks are performed
		/// </summary>
		public void setFUN_FUNKTIONSDATEN (FU_DKZ10_VW_Typ value)
		{
			fUN_FUNKTIONSDATEN = value;
		}
	
		/// <summary>
		/// Property accessor, equivalent to getFUN_FUNKTIONSDATEN/setFUN_FUNKTIONSDATEN.
		/// </summary>
		public FU_DKZ10_VW_Typ FUN_FUNKTIONSDATEN
		{
			set
			{
			fUN_FUNKTIONSDATEN = value;
			}
			get
			{
				if (fUN_FUNKTIONSDATEN == null)
				{
				 	throw new XBException("field fUN_FUNKTIONSDATEN not set");
				}
				return fUN_FUNKTIONSDATEN;
			}
		}
		#endregion		
		#region RECHTSTATSACHE accessors
		/// <summary>
		/// Returns the member array.  If the array has not been allocated yet,
		/// it is allocated and empty when this method is invoked.
		/// </summary>
		public System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE()
		{
			// Creates an empty list on first access so callers can add to it directly;
			// isSetRECHTSTATSACHE is then true even with no entries.
			if (rECHTSTATSACHE == null)
			{
			    rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
			}
			return rECHTSTATSACHE;
		}
	
		/// <summary>
		/// Returns true if the field has been allocated.
		/// </summary>
		public bool isSetRECHTSTATSACHE()
		{
			return rECHTSTATSACHE != null;
		}
	
		/// <summary>
		/// Deallocates the array.
		/// </summary>
		public void unsetRECHTSTATSACHE()
		{
			// After this, encodeContent writes no RECHTSTATSACHE, and the next get creates a new
			// empty list.
			rECHTSTATSACHE = null;
		}
	
		/// <summary>
		/// Property accessor, equivalent to getRECHTSTATSACHE().
		/// </summary>
		
		public System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE
		{
			// Read-only; change the contents through the returned list or drop them with
			// unsetRECHTSTATSACHE.
			get
			{
				if (rECHTSTATSACHE == null)
				{
				    rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
				}
				return rECHTSTATSACHE; 
			}
		}
		#endregion		

		#endregion
		#region Implementation details

		protected virtual void validateAttrs (bool[] _attrPresenceFlags)
		{
		}

		protected virtual bool decodeAttr (string name, string ns, string prefix, string text,
			bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}

		protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext)
		{
		}

		protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext, bool
			decodeAllContent)
		{
			try
			{
				bool in_scope;
				if (elementEmpty)
				    in_scope = false;
				else
				    in_scope = XMLStreamHelper.moveToContentElement(reader);
				
				if (in_scope)
				{
				/*
				 * Decode the element children
				 */
			    string cName = null;
			    string cNameSpace = null;
			    cName = reader.LocalName;
			    cNameSpace = reader.NamespaceURI;
	
			    // read child KEY
				if (in_scope && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], cNameSpace, cName))
				{
				    // Each nested child is decoded by a fresh instance's own decode while the
				    // reader is on the child's start tag; moveToContentElement then moves to the
				    // next sibling.
				    kEY = new KEY_FUN_Gruendung_Typ();
				    xbContext.decodeSchemaLocationAttrs(reader);
				    kEY.decode(reader, xbContext, /*isNilled*/false, /*hasDefault*/false);
				    in_scope = XMLStreamHelper.moveToContentElement(reader);
					if (in_scope)
					{
				        cName = reader.LocalName;
				        cNameSpace = reader.NamespaceURI;
					}
				}
				else
				{
					if (in_scope)
					{
						throw new XBUnexpectedElementException(cNameSpace, cName);
	                }
					else
					{
					    throw new XBOccurrencesException(0, "kEY");
					}
				}
	
			    // read child FUN_FUNKTIONSDATEN
				if (in_scope && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], cNameSpace, cName))
				{
				    // The nested decode runs its decodeContent with decodeAllContent true, so
				    // surplus elements inside FUN_FUNKTIONSDATEN throw there rather than here.
				    fUN_FUNKTIONSDATEN = new FU_DKZ10_VW_Typ();
				    xbContext.decodeSchemaLocationAttrs(reader);
				    fUN_FUNKTIONSDATEN.decode(reader, xbContext, /*isNilled*/false, /*hasDefault*/false);
				    in_scope = XMLStreamHelper.moveToContentElement(reader);
					if (in_scope)
					{
				        cName = reader.LocalName;
				        cNameSpace = reader.NamespaceURI;
					}
				}
				else
				{
					if (in_scope)
					{
						throw new XBUnexpectedElementException(cNameSpace, cName);
	                }
					else
					{
					    throw new XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
					}
				}
	
		        int rECHTSTATSACHE_count = 0;
				// Replaced on every decode even when no entries follow, so isSetRECHTSTATSACHE is
				// true after any successful decode.
				rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
				if (in_scope)
				{
					// No minimum or maximum: the loop collects matching siblings until a
					// non-matching element or the end of content, and zero entries are accepted.
					while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], cNameSpace, cName))
				    {
				        RECHTSTATSACHE_Gruendung_Typ element = new RECHTSTATSACHE_Gruendung_Typ();
				        xbContext.decodeSchemaLocationAttrs(reader);
				        element.decode(reader, xbContext, /*isNilled*/false, /*hasDefault*/false);
				        
						rECHTSTATSACHE.Add(element);
			            ++rECHTSTATSACHE_count;
				        
				        in_scope = XMLStreamHelper.moveToContentElement(reader);
						if (in_scope)
						{
					        cName = reader.LocalName;
					        cNameSpace = reader.NamespaceURI;
					    }
					if (!in_scope)
					{
						break;
					}
					}
				}
				// Any element after the RECHTSTATSACHE run, or in place of it, is rejected when
				// decodeAllContent is set.
				if (decodeAllContent & in_scope)
				{
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
				}
	            else
	            {
					throw new XBOccurrencesException(0);
	            }
				return in_scope;
			}
			catch (XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		}

		protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext)
		{
			// encode child KEY
			if (kEY == null)
			{
				// KEY and FUN_FUNKTIONSDATEN are required; an unset one throws before its start
				// tag is written.
				throw new XBException("field kEY not set");
			}
		    encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			// A null declared type keeps the nested encode from writing xsi:type; the wrapping
			// start and end tags are written here.
			kEY.encode(encoder, xbContext, null, /*ignoreContent*/false);
		    encoder.encodeEndElement();
	
			// encode child FUN_FUNKTIONSDATEN
			if (fUN_FUNKTIONSDATEN == null)
			{
				throw new XBException("field fUN_FUNKTIONSDATEN not set");
			}
		    encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, /*ignoreContent*/false);
		    encoder.encodeEndElement();
	
		    // A null or empty list emits no RECHTSTATSACHE elements, matching decodeContent's
		    // acceptance of zero entries.
		    if (rECHTSTATSACHE != null)
		    {
		    foreach (RECHTSTATSACHE_Gruendung_Typ element in rECHTSTATSACHE)
		    {
				// encode child
			    encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
				element.encode(encoder, xbContext, null, /*ignoreContent*/false);
			    encoder.encodeEndElement();
		    }
		    }
		}

		// Externally-visible methods

		public virtual void decode (XmlTextReader reader, XBContext xbContext,
			bool isNilled, bool hasDefault)
		{
            // Same flow as FU_DKZ10_VW_Typ.decode: namespaces, empty-element flag, filtered
            // attributes, then either an empty-element check for nil or full content decoding.
            decodeNamespaces(reader);
		    elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
		    
            for (bool in_scope = reader.MoveToFirstAttribute();
                in_scope; in_scope=reader.MoveToNextAttribute())
            {
                string value = reader.Value;
                string URI = reader.NamespaceURI;
                string name = reader.LocalName;
                string prefix = reader.Prefix;

                if (  URI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
                   && URI.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                {
                    decodeAttr(name, URI, prefix, value, null, xbContext);
                }
            }

            validateAttrs(null);
            
			if (isNilled)
			{
		 	    XMLStreamHelper.assertEmptyElement (reader);
			}
			else
		    {
				decodeContent (reader, xbContext, true);
		    }
		}
		
		/// <summary>
		/// Same order as FU_DKZ10_VW_Typ.encode; with ignoreContent set, only xsi:nil is written
		/// and no children, so the required-field checks in encodeContent are skipped.
		/// </summary>
		public virtual void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName
			elemDeclType, bool ignoreContent)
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

		// FUN_VW_Gruendung_Typ
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_VW_Gruendung_Typ");

		/// <summary>
		/// Indexes 0 to 2 correspond to KEY, FUN_FUNKTIONSDATEN and RECHTSTATSACHE as read in
		/// decodeContent; the order sets the expected child sequence.
		/// </summary>
		protected static object[] particleInfo = new object[] {
				new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"),
				new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"),
				new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")
			};
		#endregion
	}

}
