/*
 * Maps one XML complex type with eight required string elements to an object, and back. Each
 * element has a field, a get/set method pair and a property, and all three work on the same field.
 * decode skips xsi and xmlns attributes, sets elementEmpty, handles xsi:nil, then calls
 * decodeContent. decodeContent reads the elements in the fixed particleInfo order and passes each
 * text through its FBString class for length and pattern checks. encode writes xsi:type or xsi:nil
 * as needed, then encodeContent writes all eight elements in the same order. createObject chooses
 * this class or one of three subclasses by qualified type name.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
	using System;
	using System.Xml;
	using com.objsys.xbinder.runtime;
	
	public class DKZ03_E_Typ: XBComplexType
	{
		/// <summary>
		/// Qualified schema name of this type. createObject compares against it to pick the base
		/// class, and encode compares the declared element type against it to decide whether
		/// xsi:type must be written.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE =
		                    new XBQualifiedName (
			"ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen",
			"DKZ03_E_Typ");
		/// <summary>
		/// Set by decode before it calls decodeContent, and read only there. When true,
		/// decodeContent reads no children and throws XBOccurrencesException, because every element
		/// is required. The value stays on the instance until decode runs again.
		/// </summary>
		protected bool elementEmpty;

#region Element::zUSTELLANWEISUNG***
		/// <summary>
		/// The getter, setter and property all share this field and do no checks. A value is only
		/// validated against FBString100 when it is encoded or decoded.
		/// </summary>
		protected System.String zUSTELLANWEISUNG; 
		public System.String getZUSTELLANWEISUNG()
		{
			return zUSTELLANWEISUNG;
		}
		
		public void setZUSTELLANWEISUNG(System.String value)
		{
			zUSTELLANWEISUNG = value;
		}
		
		public System.String ZUSTELLANWEISUNG
		{ 
			get
			{
				return zUSTELLANWEISUNG;
			}
			
			set
			{
				this.zUSTELLANWEISUNG = value;
			}	
		}		
#endregion
#region Element::sTRASSE***
		protected System.String sTRASSE; 
		public System.String getSTRASSE()
		{
			return sTRASSE;
		}
		
		public void setSTRASSE(System.String value)
		{
			sTRASSE = value;
		}
		
		public System.String STRASSE
		{ 
			get
			{
				return sTRASSE;
			}
			
			set
			{
				this.sTRASSE = value;
			}	
		}		
#endregion
#region Element::hAUSNUMMER***
		protected System.String hAUSNUMMER; 
		public System.String getHAUSNUMMER()
		{
			return hAUSNUMMER;
		}
		
		public void setHAUSNUMMER(System.String value)
		{
			hAUSNUMMER = value;
		}
		
		public System.String HAUSNUMMER
		{ 
			get
			{
				return hAUSNUMMER;
			}
			
			set
			{
				this.hAUSNUMMER = value;
			}	
		}		
#endregion
#region Element::sTIEGE***
		protected System.String sTIEGE; 
		public System.String getSTIEGE()
		{
			return sTIEGE;
		}
		
		public void setSTIEGE(System.String value)
		{
			sTIEGE = value;
		}
		
		public System.String STIEGE
		{ 
			get
			{
				return sTIEGE;
			}
			
			set
			{
				this.sTIEGE = value;
			}	
		}		
#endregion
#region Element::tUERNUMMER***
		protected System.String tUERNUMMER; 
		public System.String getTUERNUMMER()
		{
			return tUERNUMMER;
		}
		
		public void setTUERNUMMER(System.String value)
		{
			tUERNUMMER = value;
		}
		
		public System.String TUERNUMMER
		{ 
			get
			{
				return tUERNUMMER;
			}
			
			set
			{
				this.tUERNUMMER = value;
			}	
		}		
#endregion
#region Element::sTAAT***
		protected System.String sTAAT; 
		public System.String getSTAAT()
		{
			return sTAAT;
		}
		
		public void setSTAAT(System.String value)
		{
			sTAAT = value;
		}
		
		public System.String STAAT
		{ 
			get
			{
				return sTAAT;
			}
			
			set
			{
				this.sTAAT = value;
			}	
		}		
#endregion
#region Element::pLZ***
		protected System.String pLZ; 
		public System.String getPLZ()
		{
			return pLZ;
		}
		
		public void setPLZ(System.String value)
		{
			pLZ = value;
		}
		
		public System.String PLZ
		{ 
			get
			{
				return pLZ;
			}
			
			set
			{
				this.pLZ = value;
			}	
		}		
#endregion
#region Element::oRT***
		protected System.String oRT; 
		public System.String getORT()
		{
			return oRT;
		}
		
		public void setORT(System.String value)
		{
			oRT = value;
		}
		
		public System.String ORT
		{ 
			get
			{
				return oRT;
			}
			
			set
			{
				this.oRT = value;
			}	
		}		
#endregion
		
		/// <summary>
		/// Null or this type's own name gives a base instance. The three subclass names give their
		/// own types, and any other name throws XBValidationException with the name in its message.
		/// For example, passing ZW_DKZ03_E_Typ.XSD_TYPE returns a ZW_DKZ03_E_Typ.
		/// </summary>
		public static DKZ03_E_Typ createObject (XBQualifiedName type)
		{
			if (type == null  ||  type.equals(XSD_TYPE))
			{
				return new DKZ03_E_Typ ();
			}
			
			if (type.equals(FI_DKZ03_E_Typ.XSD_TYPE))
			{
				return new FI_DKZ03_E_Typ ();
			}
			
			if (type.equals(ZW_DKZ03_E_Typ.XSD_TYPE))
			{
				return new ZW_DKZ03_E_Typ ();
			}
			
			if (type.equals(PE_DKZ03_E_Typ.XSD_TYPE))
			{
				return new PE_DKZ03_E_Typ ();
			}
			throw new XBValidationException ("unknown type:" + type);
		}
		/// <summary>
		/// Index order is the element order that decodeContent expects: 0 is ZUSTELLANWEISUNG and 7
		/// is ORT. Reordering these entries changes which element each decode step accepts.
		/// </summary>
		protected static object[] particleInfo = new object[] {
			new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "ZUSTELLANWEISUNG"),
			new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "STRASSE"),
			new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "HAUSNUMMER"),
			new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "STIEGE"),
			new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "TUERNUMMER"),
			new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "STAAT"),
			new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "PLZ"),
			new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "ORT"),
		};
		/// <summary>
		/// No attributes are declared at this level, so there is nothing to check. decode passes
		/// null for the flags.
		/// </summary>
		protected virtual void validateAttrs (bool[] _attrPresenceFlags)
		{
		}
		
		/// <summary>
		/// Returning false makes every attribute outside the xsi and xmlns namespaces land in
		/// decode's unknown-attribute branch, which does nothing.
		/// </summary>
		protected virtual bool decodeAttr (
		                          System.String name, System.String ns,
		                                 System.String prefix,
		                                 System.String text,
		                                 bool[] _attrPresenceFlags,
		                                 XBContext xbContext)
		{
			return false;
		}
		
		protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext)
		{
		}
		
		/// <summary>
		/// Reads the eight child elements strictly in sequence. Returns true if the reader is left
		/// on a further element after ORT, which only happens when decodeAllContent is false.
		/// </summary>
		protected virtual bool decodeContent (XmlTextReader reader,
		                                      XBContext xbContext,
		                                      bool decodeAllContent)
		{
			try
			{
				System.String name = null;
				System.String ns = null;
				bool _go;
				// An empty element has no children to move to. The _go=false path then throws
				// XBOccurrencesException below.
				if (elementEmpty)
				{
					_go = false;
				}
				else
				{
					_go = XMLStreamHelper.moveToContentElement(reader);
				}
				if (_go)
				{
					name = reader.LocalName;
					ns = reader.NamespaceURI;
					// Each step compares the current element with the matching particleInfo entry.
					// On a match it reads the text, decodes it and advances. Otherwise it fails,
					// because none of the eight elements is optional.
					if (_go && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, name))
					{
						xbContext.decodeSchemaLocationAttrs (reader);
						System.String text = reader.ReadString();
					
						// The FBString class enforces this element's length limit and pattern, and
						// throws on a violation. The others use FBString76, FBString10 for three
						// elements, FBString3, FBString6 and FBString95.
						zUSTELLANWEISUNG = (System.String) FBString100.decode (text, xbContext);
					
						#region Handling for following content (strict Validation Mode)
							// Moves to the next element and refreshes name and ns, so the
							// following step compares against that element. _go becomes false when
							// no element follows.
							_go = XMLStreamHelper.moveToContentElement (reader);
							if (_go)
							{
								name = reader.LocalName;
								ns = reader.NamespaceURI;
							}
						#endregion
					}
					else
					{
						// A different element where this one belongs is reported as unexpected.
						// Running out of content is reported as a missing occurrence.
						if (_go)
						{
							throw new XBUnexpectedElementException (ns, name);
						}
						throw new XBOccurrencesException (0, "zUSTELLANWEISUNG");
					}
					if (_go && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns, name))
					{
						xbContext.decodeSchemaLocationAttrs (reader);
						System.String text = reader.ReadString();
					
						sTRASSE = (System.String) FBString76.decode (text, xbContext);
					
						#region Handling for following content (strict Validation Mode)
							_go = XMLStreamHelper.moveToContentElement (reader);
							if (_go)
							{
								name = reader.LocalName;
								ns = reader.NamespaceURI;
							}
						#endregion
					}
					else
					{
						if (_go)
						{
							throw new XBUnexpectedElementException (ns, name);
						}
						throw new XBOccurrencesException (0, "sTRASSE");
					}
					if (_go && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], ns, name))
					{
						xbContext.decodeSchemaLocationAttrs (reader);
						System.String text = reader.ReadString();
					
						hAUSNUMMER = (System.String) FBString10.decode (text, xbContext);
					
						#region Handling for following content (strict Validation Mode)
							_go = XMLStreamHelper.moveToContentElement (reader);
							if (_go)
							{
								name = reader.LocalName;
								ns = reader.NamespaceURI;
							}
						#endregion
					}
					else
					{
						if (_go)
						{
							throw new XBUnexpectedElementException (ns, name);
						}
						throw new XBOccurrencesException (0, "hAUSNUMMER");
					}
					if (_go && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], ns, name))
					{
						xbContext.decodeSchemaLocationAttrs (reader);
						System.String text = reader.ReadString();
					
						sTIEGE = (System.String) FBString10.decode (text, xbContext);
					
						#region Handling for following content (strict Validation Mode)
							_go = XMLStreamHelper.moveToContentElement (reader);
							if (_go)
							{
								name = reader.LocalName;
								ns = reader.NamespaceURI;
							}
						#endregion
					}
					else
					{
						if (_go)
						{
							throw new XBUnexpectedElementException (ns, name);
						}
						throw new XBOccurrencesException (0, "sTIEGE");
					}
					if (_go && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], ns, name))
					{
						xbContext.decodeSchemaLocationAttrs (reader);
						System.String text = reader.ReadString();
					
						tUERNUMMER = (System.String) FBString10.decode (text, xbContext);
					
						#region Handling for following content (strict Validation Mode)
							_go = XMLStreamHelper.moveToContentElement (reader);
							if (_go)
							{
								name = reader.LocalName;
								ns = reader.NamespaceURI;
							}
						#endregion
					}
					else
					{
						if (_go)
						{
							throw new XBUnexpectedElementException (ns, name);
						}
						throw new XBOccurrencesException (0, "tUERNUMMER");
					}
					if (_go && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], ns, name))
					{
						xbContext.decodeSchemaLocationAttrs (reader);
						System.String text = reader.ReadString();
					
						sTAAT = (System.String) FBString3.decode (text, xbContext);
					
						#region Handling for following content (strict Validation Mode)
							_go = XMLStreamHelper.moveToContentElement (reader);
							if (_go)
							{
								name = reader.LocalName;
								ns = reader.NamespaceURI;
							}
						#endregion
					}
					else
					{
						if (_go)
						{
							throw new XBUnexpectedElementException (ns, name);
						}
						throw new XBOccurrencesException (0, "sTAAT");
					}
					if (_go && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], ns, name))
					{
						xbContext.decodeSchemaLocationAttrs (reader);
						System.String text = reader.ReadString();
					
						pLZ = (System.String) FBString6.decode (text, xbContext);
					
						#region Handling for following content (strict Validation Mode)
							_go = XMLStreamHelper.moveToContentElement (reader);
							if (_go)
							{
								name = reader.LocalName;
								ns = reader.NamespaceURI;
							}
						#endregion
					}
					else
					{
						if (_go)
						{
							throw new XBUnexpectedElementException (ns, name);
						}
						throw new XBOccurrencesException (0, "pLZ");
					}
					if (_go && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7], ns, name))
					{
						xbContext.decodeSchemaLocationAttrs (reader);
						System.String text = reader.ReadString();
					
						oRT = (System.String) FBString95.decode (text, xbContext);
					
						// Last element, so name and ns are not refreshed. The check after this
						// reads the reader's position directly.
						_go = XMLStreamHelper.moveToContentElement (reader);
					}
					else
					{
						if (_go)
						{
							throw new XBUnexpectedElementException (ns, name);
						}
						throw new XBOccurrencesException (0, "oRT");
					}
					// With full decoding, any element after ORT is an error. Otherwise _go is
					// returned as true so the caller can carry on from that element.
					if (decodeAllContent & _go)
					{
						throw new XBUnexpectedElementException (reader.NamespaceURI,
						                                        reader.LocalName);
					}
				}
				else
				{
					// Reached when elementEmpty was set or no child element was found, since at
					// least ZUSTELLANWEISUNG is required.
					throw new XBOccurrencesException (0);
				}
				return _go;
			}
			catch (XmlException e)
			{
				// XML reader errors are rethrown as XBException, keeping the original exception as
				// its inner cause.
				throw new XBException (e.ToString (), e);
			}
		}
		
		/// <summary>
		/// Writes all eight elements unconditionally and in particleInfo order, each in the
		/// _FdbTypen namespace. PLZ and ORT must be non-null here, because FBString6.encode and
		/// FBString95.encode read value.Length.
		/// </summary>
		protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext)
		{
			encoder.encodeStartElement ("ZUSTELLANWEISUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		
			System.String text = (System.String) FBString100.encode (zUSTELLANWEISUNG, xbContext);
			encoder.encodeChars (text);
			encoder.encodeEndElement ();
			encoder.encodeStartElement ("STRASSE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		
			text = (System.String) FBString76.encode (sTRASSE, xbContext);
			encoder.encodeChars (text);
			encoder.encodeEndElement ();
			encoder.encodeStartElement ("HAUSNUMMER", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		
			text = (System.String) FBString10.encode (hAUSNUMMER, xbContext);
			encoder.encodeChars (text);
			encoder.encodeEndElement ();
			encoder.encodeStartElement ("STIEGE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		
			text = (System.String) FBString10.encode (sTIEGE, xbContext);
			encoder.encodeChars (text);
			encoder.encodeEndElement ();
			encoder.encodeStartElement ("TUERNUMMER", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		
			text = (System.String) FBString10.encode (tUERNUMMER, xbContext);
			encoder.encodeChars (text);
			encoder.encodeEndElement ();
			encoder.encodeStartElement ("STAAT", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		
			text = (System.String) FBString3.encode (sTAAT, xbContext);
			encoder.encodeChars (text);
			encoder.encodeEndElement ();
			encoder.encodeStartElement ("PLZ", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		
			text = (System.String) FBString6.encode (pLZ, xbContext);
			encoder.encodeChars (text);
			encoder.encodeEndElement ();
			encoder.encodeStartElement ("ORT", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		
			text = (System.String) FBString95.encode (oRT, xbContext);
			encoder.encodeChars (text);
			encoder.encodeEndElement ();
		}
		
		
		
		/// <summary>
		/// Fixed order of steps: namespaces first, then the empty-element check, the attribute
		/// scan, the attribute validation, the nil check, and finally the content with
		/// decodeAllContent set to true, so any trailing element throws.
		/// </summary>
		public virtual void decode (XmlTextReader reader, XBContext xbContext,
		                            bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces(reader);
			// Taken before the attribute loop moves the reader off the element node, and consumed
			// later by decodeContent.
			elementEmpty = XMLStreamHelper.checkEmptyElement (reader);
			//check attributes
			for (bool movedToAttr = reader.MoveToFirstAttribute (); movedToAttr;
			     movedToAttr = reader.MoveToNextAttribute ())
			{
				String attrValue = reader.Value;
				String attrNS = reader.NamespaceURI;
				String attrName = reader.LocalName;
				String attrPrefix = reader.Prefix;
				
				// xsi and xmlns attributes are recognised by namespace URI and skipped. Anything
				// else goes to decodeAttr.
				if (attrNS.CompareTo
					("http://www.w3.org/2001/XMLSchema-instance") == 0)
				{
					//ignore or handle schema attributes
				}
				else if (attrNS.CompareTo
					("http://www.w3.org/2000/xmlns/") == 0)
				{
					//ignore or handle namespace declaration attrs
				}
				else if (!decodeAttr(attrName, attrNS, attrPrefix,
				                     attrValue, null, xbContext))
				{
					//ignore or handle unknown attrs
				}
			}
			//validate attributes
			validateAttrs (null);
			//check if nill next
			if (isNilled)
			{
				// A nilled element must have no content. The fields keep whatever values they
				// already had.
				XMLStreamHelper.assertEmptyElement (reader);
				return;
			}
			//decode next
			decodeContent (reader, xbContext, true);
		}
		
		public virtual void encode (XBXmlEncoder encoder, XBContext xbContext,
		                            XBQualifiedName elemDeclType,
		                            bool ignoreContent)
		{
			base.encodeNamespaces(encoder);
			// Null or equal declared types write nothing extra. Any other declared type makes the
			// encoder emit xsi:type naming this type, so a reader can pick the right class through
			// createObject.
			if (elemDeclType != null  &&
			    !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType (XSD_TYPE);
			}
			
			//encode attributes
			encodeAttrs(encoder, xbContext);
			// xsi:nil is written after the other attributes, and content is skipped entirely.
			if (ignoreContent)
			{
				encoder.encodeAttr ("nil",
				                    "http://www.w3.org/2001/XMLSchema-instance",
				                    "xsi", "true");
				return;
			}
			//encode content
			encodeContent (encoder, xbContext);
		}
	}

}
