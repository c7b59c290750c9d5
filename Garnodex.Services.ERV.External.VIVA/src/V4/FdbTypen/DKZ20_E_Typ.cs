/*
 * Binds one XML schema complex type to a C# object: WHR, KAPITAL, PRIVILEG and GSMIN are single
 * required values, while ZAHLBAR and TEXT each hold one to thirteen strings. decode reads the
 * element's attributes and then hands off to decodeContent, which walks the child elements in the
 * fixed order held in particleInfo. Each child's text is converted by a matching simple-type
 * helper such as FBGross3, FBString7 or FBString60, or by a runtime parser. encodeContent writes
 * the same six children in the same order, and encode wraps it with namespace, xsi:type and
 * xsi:nil handling. Each repeated field keeps a backing array plus a separate count, and getters
 * and the encoder use only the first count entries.
 */
using System;
using Garnodex.Services.ERV.External.VIVA.V4.FdbTypen;
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
	public class DKZ20_E_Typ : com.objsys.xbinder.runtime.XBComplexType
	{
		/// <summary>
		/// Set by decode from checkEmptyElement before decodeContent runs. decodeContent reads it
		/// to decide whether to look for children at all, so it depends on decode having set it for
		/// the current element.
		/// </summary>
		protected bool elementEmpty;		
		/// <summary>
		/// Picks the concrete class for a schema type name. A null name or this type's own name
		/// gives a plain DKZ20_E_Typ, the name in FI_DKZ20_E_Typ.XSD_TYPE gives that class, and any
		/// other name throws XBValidationException naming the type.
		/// </summary>
		public static DKZ20_E_Typ createObject(com.objsys.xbinder.runtime.XBQualifiedName type)
		{
			if (type == null || type.equals(XSD_TYPE)) return new DKZ20_E_Typ();
			if (type.equals(FI_DKZ20_E_Typ.XSD_TYPE))
			{
				return new FI_DKZ20_E_Typ();
			}
			throw new com.objsys.xbinder.runtime.XBValidationException("unknown type:" + type);
		}

		/// <summary>
		/// Namespace-qualified name of this type. createObject matches against it, and encode
		/// compares it with the declared element type to decide whether to write xsi:type.
		/// </summary>
		public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = 
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "DKZ20_E_Typ");

		/// <summary>
		/// Child element names in schema order, looked up by index in decodeContent, from 0 for WHR
		/// through 5 for TEXT. Reordering this array changes which element each decoding step
		/// expects.
		/// </summary>
		protected static System.Object[] particleInfo = {
new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "WHR"),
new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "KAPITAL"),
new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "PRIVILEG"),
new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "GSMIN"),
new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "ZAHLBAR"),
new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "TEXT"),
		};

		protected string wHR;
		public string getWHR()
		{
			return wHR;
		}
		public void setWHR(string value)
		{
			wHR = value;
		}
		public string WHR
		{
			set
			{
				wHR = value;
			}
			get
			{
				return wHR;
			}
		}
		/// <summary>
		/// As a decimal this is never null; if never assigned it stays zero, and encodeContent then
		/// writes the literal 0.
		/// </summary>
		protected decimal kAPITAL;
		public decimal getKAPITAL()
		{
			return kAPITAL;
		}
		public void setKAPITAL(decimal value)
		{
			kAPITAL = value;
		}
		public decimal KAPITAL
		{
			set
			{
				kAPITAL = value;
			}
			get
			{
				return kAPITAL;
			}
		}
		/// <summary>
		/// If never assigned this stays false and is encoded as false, since the encoder has no set
		/// check for it.
		/// </summary>
		protected bool pRIVILEG;
		public bool getPRIVILEG()
		{
			return pRIVILEG;
		}
		public void setPRIVILEG(bool value)
		{
			pRIVILEG = value;
		}
		public bool PRIVILEG
		{
			set
			{
				pRIVILEG = value;
			}
			get
			{
				return pRIVILEG;
			}
		}
		protected string gSMIN;
		public string getGSMIN()
		{
			return gSMIN;
		}
		public void setGSMIN(string value)
		{
			gSMIN = value;
		}
		public string GSMIN
		{
			set
			{
				gSMIN = value;
			}
			get
			{
				return gSMIN;
			}
		}
		/// <summary>
		/// The array can be longer than the count: decodeContent allocates 13 slots and fills only
		/// as many as it reads. Every reader therefore goes by _length_zAHLBAR, not zAHLBAR.Length.
		/// </summary>
		protected string[] zAHLBAR;
		protected int _length_zAHLBAR;
		/// <summary>
		/// Returns a fresh array of exactly the counted entries, so the caller can change it
		/// without affecting this object. Throws XBException if the field was never set. Example:
		/// after decoding three ZAHLBAR elements the backing array has 13 slots and this returns 3.
		/// </summary>
		public string[] getZAHLBAR()
		{
			if (zAHLBAR == null) throw new com.objsys.xbinder.runtime.XBException("field zAHLBAR not set");
			string[] retVal = new string[_length_zAHLBAR];
			Array.Copy(zAHLBAR, retVal, _length_zAHLBAR);
			return retVal;
		}
		public string getZAHLBAR(int index)
		{								
			if (zAHLBAR == null) throw new com.objsys.xbinder.runtime.XBException("field zAHLBAR not set");
			// The index is checked only against the count, not the array size. An index equal to
			// or past the count throws XBArrayException.
			if (index >= _length_zAHLBAR) throw new com.objsys.xbinder.runtime.XBArrayException(index);
			return zAHLBAR[index];
		}
		public int getZAHLBARLength()
		{
			if (zAHLBAR == null) throw new com.objsys.xbinder.runtime.XBException("field zAHLBAR not set");
			return _length_zAHLBAR;
		}
		/// <summary>
		/// Lets a caller test for an unset field before calling the getters, which throw in that
		/// case.
		/// </summary>
		public bool isSetZAHLBAR()
		{
			return zAHLBAR != null;
		}
		/// <summary>
		/// Copies the caller's array, so later changes to it do not reach this object. The count
		/// becomes the array's length, which encodeContent requires to be between 1 and 13.
		/// </summary>
		public void setZAHLBAR(string[] value)
		{
			zAHLBAR = new string[value.Length];
			value.CopyTo(zAHLBAR, 0);
			_length_zAHLBAR = value.Length;
		}
		/// <summary>
		/// Replaces one existing entry. The field must already exist, created by setZAHLBAR(int
		/// length), the array setter or decoding.
		/// </summary>
		public void setZAHLBAR(int index, string value)
		{
			if (zAHLBAR == null) throw new com.objsys.xbinder.runtime.XBException("field zAHLBAR not set");
			if (index >= _length_zAHLBAR) throw new com.objsys.xbinder.runtime.XBArrayException(index);
			zAHLBAR[index] = value;
		}
		/// <summary>
		/// Allocates length empty slots and sets the count to match, for filling one entry at a
		/// time. Example: setZAHLBAR(2), then setZAHLBAR(0, "a") and setZAHLBAR(1, "b"). Any slot
		/// left unfilled stays null.
		/// </summary>
		public void setZAHLBAR(int length)
		{
			this._length_zAHLBAR = length;
			zAHLBAR = new string[length];
		}
		/// <summary>
		/// Property form of the array getter and setter above, with the same copy-in, copy-out and
		/// unset-field rules.
		/// </summary>
		public string[] ZAHLBAR
		{
			set
			{
				zAHLBAR = value;
				zAHLBAR = new string[value.Length];
				value.CopyTo(zAHLBAR, 0);
				_length_zAHLBAR = value.Length;
			}
			get
			{
				if (zAHLBAR == null) throw new com.objsys.xbinder.runtime.XBException("field zAHLBAR not set");
				string[] retVal = new string[_length_zAHLBAR];
				Array.Copy(zAHLBAR, retVal, _length_zAHLBAR);
			return retVal;
			}
		}
		/// <summary>
		/// Uses the same array-plus-count storage and accessor rules as ZAHLBAR, including the
		/// 13-slot array left by decoding.
		/// </summary>
		protected string[] tEXT;
		protected int _length_tEXT;
		public string[] getTEXT()
		{
			if (tEXT == null) throw new com.objsys.xbinder.runtime.XBException("field tEXT not set");
			string[] retVal = new string[_length_tEXT];
			Array.Copy(tEXT, retVal, _length_tEXT);
			return retVal;
		}
		public string getTEXT(int index)
		{								
			if (tEXT == null) throw new com.objsys.xbinder.runtime.XBException("field tEXT not set");
			if (index >= _length_tEXT) throw new com.objsys.xbinder.runtime.XBArrayException(index);
			return tEXT[index];
		}
		public int getTEXTLength()
		{
			if (tEXT == null) throw new com.objsys.xbinder.runtime.XBException("field tEXT not set");
			return _length_tEXT;
		}
		public bool isSetTEXT()
		{
			return tEXT != null;
		}
		public void setTEXT(string[] value)
		{
			tEXT = new string[value.Length];
			value.CopyTo(tEXT, 0);
			_length_tEXT = value.Length;
		}
		public void setTEXT(int index, string value)
		{
			if (tEXT == null) throw new com.objsys.xbinder.runtime.XBException("field tEXT not set");
			if (index >= _length_tEXT) throw new com.objsys.xbinder.runtime.XBArrayException(index);
			tEXT[index] = value;
		}
		public void setTEXT(int length)
		{
			this._length_tEXT = length;
			tEXT = new string[length];
		}
		public string[] TEXT
		{
			set
			{
				tEXT = value;
				tEXT = new string[value.Length];
				value.CopyTo(tEXT, 0);
				_length_tEXT = value.Length;
			}
			get
			{
				if (tEXT == null) throw new com.objsys.xbinder.runtime.XBException("field tEXT not set");
				string[] retVal = new string[_length_tEXT];
				Array.Copy(tEXT, retVal, _length_tEXT);
			return retVal;
			}
		}
				
		/// <summary>
		/// This type has no attributes of its own: validateAttrs and encodeAttrs do nothing, and
		/// decodeAttr reports every attribute as not handled. They are virtual so a derived type
		/// can supply attribute handling.
		/// </summary>
		protected virtual void  validateAttrs(bool[] _attrPresenceFlags)
		{						
		}
		
		protected virtual bool decodeAttr(string name, 
			string ns, 
			string prefix, 
			string text, 
			bool[] _attrPresenceFlags, 
			com.objsys.xbinder.runtime.XBContext xbContext)
		{						
			return false;
		}
		
		protected virtual void  encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{			
		}		

		/// <summary>
		/// Returns whether another child element remains after TEXT; with decodeAllContent true
		/// such an element throws instead. Fields are assigned as each child is read, so an
		/// exception part way through leaves the earlier fields holding the newly decoded values.
		/// </summary>
		protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool decodeStatus;
				// An empty element has no children, so decodeStatus stays false and control falls
				// to the final else, which throws XBOccurrencesException(0).
				if (elementEmpty) decodeStatus = false;
				else decodeStatus = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
			
			string thisElemName = null;
			string thisElemNS = null;
			if (decodeStatus)
			{			  	
				thisElemName = reader.LocalName;
				thisElemNS = reader.NamespaceURI;
			
			// Particle WHR (FBGross3) minOccurs=1 maxOccurs=1			
			if (decodeStatus && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], thisElemNS, thisElemName))
			{
				// Each required single child follows the same steps. Read its text, convert it,
				// then advance to the next element and cache that element's name and namespace for
				// the next match.
				xbContext.decodeSchemaLocationAttrs(reader);
				
				string simpleText = reader.ReadString();
				wHR = FBGross3.decode(simpleText, xbContext); 
				decodeStatus = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				if (decodeStatus) 
				{ 
				  thisElemName = reader.LocalName; 
				  thisElemNS = reader.NamespaceURI; 
				}
			}
			else
			{
			  // decodeStatus tells the two failures apart. True means another element sits where
			  // WHR should be; false means the content ended before WHR.
			  if (decodeStatus)
			    throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(thisElemNS, thisElemName);
			  else
			    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "wHR");
			}
			
			// Particle KAPITAL (FBGanzzahl18N4) minOccurs=1 maxOccurs=1			
			if (decodeStatus && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], thisElemNS, thisElemName))
			{
				xbContext.decodeSchemaLocationAttrs(reader);
				
				string simpleText = reader.ReadString();
				// Numeric and boolean text is whitespace-collapsed before parsing. The string
				// particles instead pass the raw ReadString text to their helper.
				simpleText = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(simpleText);
				kAPITAL = com.objsys.xbinder.runtime.XBSimpleType.parseDecimal(simpleText);
				decodeStatus = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				if (decodeStatus) 
				{ 
				  thisElemName = reader.LocalName; 
				  thisElemNS = reader.NamespaceURI; 
				}
			}
			else
			{
			  if (decodeStatus)
			    throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(thisElemNS, thisElemName);
			  else
			    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "kAPITAL");
			}
			
			// Particle PRIVILEG (xsd:boolean) minOccurs=1 maxOccurs=1			
			if (decodeStatus && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2], thisElemNS, thisElemName))
			{
				xbContext.decodeSchemaLocationAttrs(reader);
				
				string simpleText = reader.ReadString();
				simpleText = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(simpleText);
				pRIVILEG = com.objsys.xbinder.runtime.XBSimpleType.parseBoolean(simpleText);
				decodeStatus = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				if (decodeStatus) 
				{ 
				  thisElemName = reader.LocalName; 
				  thisElemNS = reader.NamespaceURI; 
				}
			}
			else
			{
			  if (decodeStatus)
			    throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(thisElemNS, thisElemName);
			  else
			    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "pRIVILEG");
			}
			
			// Particle GSMIN (FBString7) minOccurs=1 maxOccurs=1			
			if (decodeStatus && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[3], thisElemNS, thisElemName))
			{
				xbContext.decodeSchemaLocationAttrs(reader);
				
				string simpleText = reader.ReadString();
				gSMIN = FBString7.decode(simpleText, xbContext); 
				decodeStatus = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				if (decodeStatus) 
				{ 
				  thisElemName = reader.LocalName; 
				  thisElemNS = reader.NamespaceURI; 
				}
			}
			else
			{
			  if (decodeStatus)
			    throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(thisElemNS, thisElemName);
			  else
			    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "gSMIN");
			}
			
			// Particle ZAHLBAR (FBString60) minOccurs=1 maxOccurs=13			
			_length_zAHLBAR = 0;
			// The array is allocated at the maximum of 13 before the loop, and the count tracks
			// the filled slots.
			zAHLBAR = new string[13];			
			if (decodeStatus)
			{
			// The loop stops at the first non-ZAHLBAR element, at the end of content, or after 13
			// entries. Example: three ZAHLBAR elements then TEXT leave a count of 3 with TEXT
			// current. With fourteen ZAHLBAR the loop stops at 13, and the fourteenth then fails
			// the TEXT match and throws XBUnexpectedElementException.
			while (true)
			{			
			// Particle ZAHLBAR (FBString60) minOccurs=1 maxOccurs=13			
			if (decodeStatus && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[4], thisElemNS, thisElemName))
			{
				xbContext.decodeSchemaLocationAttrs(reader);
				
				string simpleText = reader.ReadString();
				zAHLBAR[_length_zAHLBAR] = FBString60.decode(simpleText, xbContext); _length_zAHLBAR++;
				decodeStatus = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				if (decodeStatus) 
				{ 
				  thisElemName = reader.LocalName; 
				  thisElemNS = reader.NamespaceURI; 
				}
			}
			else
			{
			  break;
			}
			if (!decodeStatus) break;			
			if (_length_zAHLBAR >= 13) break;
			}
			}				
			// With no ZAHLBAR read, the error depends on what stopped the loop. End of content
			// gives XBOccurrencesException with count 0; another element gives
			// XBUnexpectedElementException naming that element.
			if (_length_zAHLBAR < 1 && !decodeStatus) throw new com.objsys.xbinder.runtime.XBOccurrencesException(_length_zAHLBAR, "zAHLBAR");
			if (_length_zAHLBAR == 0 && decodeStatus)
			    throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(thisElemNS, thisElemName);
			
			// Particle TEXT (FBString60) minOccurs=1 maxOccurs=13			
			_length_tEXT = 0;
			// TEXT uses the same bounded loop and empty-count checks as ZAHLBAR.
			tEXT = new string[13];			
			if (decodeStatus)
			{
			while (true)
			{			
			// Particle TEXT (FBString60) minOccurs=1 maxOccurs=13			
			if (decodeStatus && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[5], thisElemNS, thisElemName))
			{
				xbContext.decodeSchemaLocationAttrs(reader);
				
				string simpleText = reader.ReadString();
				tEXT[_length_tEXT] = FBString60.decode(simpleText, xbContext); _length_tEXT++;
				decodeStatus = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				if (decodeStatus) 
				{ 
				  thisElemName = reader.LocalName; 
				  thisElemNS = reader.NamespaceURI; 
				}
			}
			else
			{
			  break;
			}
			if (!decodeStatus) break;			
			if (_length_tEXT >= 13) break;
			}
			}				
			if (_length_tEXT < 1 && !decodeStatus) throw new com.objsys.xbinder.runtime.XBOccurrencesException(_length_tEXT, "tEXT");
			if (_length_tEXT == 0 && decodeStatus)
			    throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(thisElemNS, thisElemName);
				
				// decode passes true here, so any element left after the last TEXT is rejected
				// rather than reported back through the return value.
				if (decodeAllContent && decodeStatus)
				  throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			}
			else throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
			return decodeStatus;
			}
			catch (System.Xml.XmlException e)//XmlException
			{ throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e); }
		}
		
		/// <summary>
		/// Writes the six children in the order decodeContent expects. Only ZAHLBAR and TEXT are
		/// checked for being set; the single-value fields are written whatever they hold.
		/// </summary>
		protected virtual void  encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
		string encBuf;
					
			// Particle WHR (FBGross3) minOccurs=1 maxOccurs=1
			encoder.encodeStartElement("WHR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);	
			encBuf = FBGross3.encode(wHR, xbContext);
			encoder.encodeChars(encBuf);
			encoder.encodeEndElement();
					
			// Particle KAPITAL (FBGanzzahl18N4) minOccurs=1 maxOccurs=1
			encoder.encodeStartElement("KAPITAL", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);	
			// Zero is written as the literal 0, and any other value goes through formatDecimal.
			encBuf = (kAPITAL != Decimal.Zero)? com.objsys.xbinder.runtime.XBSimpleType.formatDecimal(kAPITAL, 20, 4, 0, 0, false, false, false) : "0";
			encoder.encodeCharsNoEscaping(encBuf);
			encoder.encodeEndElement();
					
			// Particle PRIVILEG (xsd:boolean) minOccurs=1 maxOccurs=1
			encoder.encodeStartElement("PRIVILEG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);	
			// bool.ToString gives True or False, and lowering it yields the xsd:boolean forms true
			// and false.
			encBuf = PRIVILEG.ToString().ToLower();
			encoder.encodeCharsNoEscaping(encBuf);
			encoder.encodeEndElement();
					
			// Particle GSMIN (FBString7) minOccurs=1 maxOccurs=1
			encoder.encodeStartElement("GSMIN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);	
			encBuf = FBString7.encode(gSMIN, xbContext);
			encoder.encodeChars(encBuf);
			encoder.encodeEndElement();
					
			// Particle ZAHLBAR (FBString60) minOccurs=1 maxOccurs=13
			if (zAHLBAR == null || _length_zAHLBAR < 1 || _length_zAHLBAR > 13) 
			throw new com.objsys.xbinder.runtime.XBOccurrencesException(zAHLBAR == null ? 0 : _length_zAHLBAR); 			
			// Only the first _length_zAHLBAR entries are written, which matters after decoding,
			// when the array has 13 slots.
			for (int i = 0; i < _length_zAHLBAR; i++)
			{
			encoder.encodeStartElement("ZAHLBAR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);	
			encBuf = FBString60.encode(zAHLBAR[i], xbContext);
			encoder.encodeChars(encBuf);
			encoder.encodeEndElement();
			}
					
			// Particle TEXT (FBString60) minOccurs=1 maxOccurs=13
			if (tEXT == null || _length_tEXT < 1 || _length_tEXT > 13) 
			throw new com.objsys.xbinder.runtime.XBOccurrencesException(tEXT == null ? 0 : _length_tEXT); 			
			for (int i = 0; i < _length_tEXT; i++)
			{
			encoder.encodeStartElement("TEXT", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);	
			encBuf = FBString60.encode(tEXT[i], xbContext);
			encoder.encodeChars(encBuf);
			encoder.encodeEndElement();
			}
		}
		
		/// <summary>
		/// Records namespace declarations and whether the element is empty before moving through
		/// the attributes. Attributes in the XML Schema instance namespace and namespace
		/// declarations are skipped, and the rest go to decodeAttr, whose result is ignored. A
		/// nilled element must be empty and is not decoded further.
		/// </summary>
		public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) 
		{			
			base.decodeNamespaces(reader); 			
			elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader); 
			
			for (bool readAttrs = reader.MoveToFirstAttribute(); readAttrs; readAttrs = reader.MoveToNextAttribute())
			{
				string att_val = reader.Value;
				string att_ns = reader.NamespaceURI;
				string att_name = reader.LocalName;
				string att_prefix = reader.Prefix;

				if (att_ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0)
					if ( att_ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
						decodeAttr(att_name, att_ns, att_prefix, att_val, null, xbContext);
			}
			validateAttrs(null);
			
			if (isNilled)
				com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
			else		
				decodeContent(reader, xbContext, true);
		}

		/// <summary>
		/// Writes xsi:type only when a declared element type is given and differs from XSD_TYPE.
		/// All attributes, including xsi:nil when ignoreContent is set, are written before
		/// encodeContent adds child elements; with ignoreContent no children are written.
		/// </summary>
		public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) 
		{							
			base.encodeNamespaces(encoder);
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) 
				encoder.encodeXsiType(XSD_TYPE);
			encodeAttrs(encoder, xbContext);
			if (ignoreContent)
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			else
				encodeContent(encoder, xbContext);
		}
	}
}
