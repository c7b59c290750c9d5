/*
 * Maps one result entry of a document-search response to and from XML through the binding runtime.
 * decode reads the element's attributes, then decodeContent walks the child elements in a fixed
 * schema order and stores each one into a field. encode writes the same fields back out through
 * encodeContent, in the same order. Optional text and number children each keep a separate _set_
 * flag, which decode, the setters and encodeContent all read or write. The optional DOKUMENTART
 * child counts as present whenever its reference is non-null, and every optional getter throws
 * XBException when its child is absent.
 */
using System;
namespace Garnodex.Services.External.FB.V1.sucheUrkundeResponse
{
	using com.objsys.xbinder.runtime;

	/// <summary>
	/// Five children are required (KEY, FNR, AZ, CONTENTTYPE, DATEIENDUNG) and carry no presence
	/// marker; the other eight are optional and are guarded either by a flag or by a null check.
	/// </summary>
	public class SUCHEURKUNDERESPONSE_ELEM_ERGEBNIS : XBComplexType
	{
		/// <summary>
		/// Qualified schema type name of this class; encode compares it with the declared element
		/// type to decide whether to write xsi:type.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeResponse", "SUCHEURKUNDERESPONSE_ELEM_ERGEBNIS" );
		/// <summary>
		/// Set by decode from the start tag before the attributes are read. When true,
		/// decodeContent does not advance the reader, which ends in XBOccurrencesException because
		/// KEY is required.
		/// </summary>
		protected bool elementEmpty;
		protected string kEY;
		protected string fNR;
		protected string aZ;
		protected CODE_TEXT_Typ dOKUMENTART;
		protected string dOKUMENTENDATUM;
		/// <summary>
		/// The presence flag is kept apart from the value. The flag, not a null check, decides
		/// whether the getter throws and whether encodeContent writes the element, so a null string
		/// with the flag set still goes to encodeChars.
		/// </summary>
		protected bool _set_dOKUMENTENDATUM;
		protected string cONTENTTYPE;
		protected string dATEIENDUNG;
		/// <summary>
		/// A long cannot be null, so _set_gROESSE alone records whether GROESSE was present; a
		/// value of 0 with the flag false means absent, not zero bytes.
		/// </summary>
		protected long gROESSE;
		protected bool _set_gROESSE;
		protected string bEMERKUNG;
		protected bool _set_bEMERKUNG;
		protected string sTICHTAG;
		protected bool _set_sTICHTAG;
		protected string gKL;
		protected bool _set_gKL;
		protected string vNR;
		protected bool _set_vNR;
		protected string eINGEREICHT;
		protected bool _set_eINGEREICHT;
		/// <summary>
		/// Qualified names of the thirteen child elements in schema order. decodeContent indexes
		/// this array by position, so index 0 is KEY and index 12 is EINGEREICHT; reordering it
		/// would make each test match the wrong element.
		/// </summary>
		protected static object[] particleInfo = new Object[]{ new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeResponse", "KEY" ), new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeResponse",
				"FNR" ), new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeResponse", "AZ" ), new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeResponse", "DOKUMENTART" ), new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeResponse",
				"DOKUMENTENDATUM" ), new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeResponse", "CONTENTTYPE" ), new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeResponse",
				"DATEIENDUNG" ), new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeResponse", "GROESSE" ), new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeResponse",
				"BEMERKUNG" ), new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeResponse", "STICHTAG" ), new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeResponse",
				"GKL" ), new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeResponse", "VNR" ), new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeResponse", "EINGEREICHT" ) 
		};
		/// <summary>
		/// Required children such as KEY have no presence flag, so the getter returns the field as
		/// it is, null included. The KEY property reads and writes the same field as these two
		/// methods.
		/// </summary>
		public string getKEY(  )
		{
			return kEY;
		}

		public void setKEY(  string value )
		{
			kEY = value;
		}

		public string KEY
		{
			get
			{
				return kEY;
			}
			set
			{
				kEY = value;
			}
		}

		public string getFNR(  )
		{
			return fNR;
		}

		public void setFNR(  string value )
		{
			fNR = value;
		}

		public string FNR
		{
			get
			{
				return fNR;
			}
			set
			{
				fNR = value;
			}
		}

		public string getAZ(  )
		{
			return aZ;
		}

		public void setAZ(  string value )
		{
			aZ = value;
		}

		public string AZ
		{
			get
			{
				return aZ;
			}
			set
			{
				aZ = value;
			}
		}

		/// <summary>
		/// DOKUMENTART uses the reference itself as its presence marker, so assigning null through
		/// setDOKUMENTART makes it absent and makes this getter throw.
		/// </summary>
		public CODE_TEXT_Typ getDOKUMENTART(  )
		{
			if ( this.dOKUMENTART == null )
			{
				throw new XBException("field dOKUMENTART not set");
			}
			return this.dOKUMENTART;
		}

		public bool isSetDOKUMENTART(  )
		{
			return this.dOKUMENTART != null;
		}

		public void setDOKUMENTART(  CODE_TEXT_Typ value )
		{
			this.dOKUMENTART = value;
		}

		public CODE_TEXT_Typ DOKUMENTART
		{
			get
			{
				if ( this.dOKUMENTART == null )
				{
					throw new XBException("field dOKUMENTART not set");
				}
				return this.dOKUMENTART;
			}
			set
			{
				this.dOKUMENTART = value;
			}
		}

		public string getDOKUMENTENDATUM(  )
		{
			if ( !_set_dOKUMENTENDATUM )
			{
				throw new XBException("field dOKUMENTENDATUM not set");
			}
			return dOKUMENTENDATUM;
		}

		public bool isSetDOKUMENTENDATUM(  )
		{
			return _set_dOKUMENTENDATUM;
		}

		/// <summary>
		/// Assigns the value and marks it present in one step; the property setter below does the
		/// same.
		/// </summary>
		public void setDOKUMENTENDATUM(  string value )
		{
			this.dOKUMENTENDATUM = value;
			_set_dOKUMENTENDATUM = true;
		}

		/// <summary>
		/// The overload without an argument only clears the presence flag. The old string stays in
		/// the field, but the getter throws and encodeContent omits the element.
		/// </summary>
		public void setDOKUMENTENDATUM(  )
		{
			_set_dOKUMENTENDATUM = false;
		}

		public string DOKUMENTENDATUM
		{
			get
			{
				if ( !_set_dOKUMENTENDATUM )
				{
					throw new XBException("field dOKUMENTENDATUM not set");
				}
				return dOKUMENTENDATUM;
			}
			set
			{
				this.dOKUMENTENDATUM = value;
				_set_dOKUMENTENDATUM = true;
			}
		}

		public string getCONTENTTYPE(  )
		{
			return cONTENTTYPE;
		}

		public void setCONTENTTYPE(  string value )
		{
			cONTENTTYPE = value;
		}

		public string CONTENTTYPE
		{
			get
			{
				return cONTENTTYPE;
			}
			set
			{
				cONTENTTYPE = value;
			}
		}

		public string getDATEIENDUNG(  )
		{
			return dATEIENDUNG;
		}

		public void setDATEIENDUNG(  string value )
		{
			dATEIENDUNG = value;
		}

		public string DATEIENDUNG
		{
			get
			{
				return dATEIENDUNG;
			}
			set
			{
				dATEIENDUNG = value;
			}
		}

		/// <summary>
		/// Throws when no size was decoded or set, rather than returning the default 0.
		/// </summary>
		public long getGROESSE(  )
		{
			if ( !_set_gROESSE )
			{
				throw new XBException("field gROESSE not set");
			}
			return gROESSE;
		}

		public bool isSetGROESSE(  )
		{
			return _set_gROESSE;
		}

		public void setGROESSE(  long value )
		{
			this.gROESSE = value;
			_set_gROESSE = true;
		}

		/// <summary>
		/// Clearing GROESSE keeps the last number in the field but hides it from the getter and
		/// from encodeContent.
		/// </summary>
		public void setGROESSE(  )
		{
			_set_gROESSE = false;
		}

		public long GROESSE
		{
			get
			{
				if ( !_set_gROESSE )
				{
					throw new XBException("field gROESSE not set");
				}
				return gROESSE;
			}
			set
			{
				this.gROESSE = value;
				_set_gROESSE = true;
			}
		}

		public string getBEMERKUNG(  )
		{
			if ( !_set_bEMERKUNG )
			{
				throw new XBException("field bEMERKUNG not set");
			}
			return bEMERKUNG;
		}

		public bool isSetBEMERKUNG(  )
		{
			return _set_bEMERKUNG;
		}

		public void setBEMERKUNG(  string value )
		{
			this.bEMERKUNG = value;
			_set_bEMERKUNG = true;
		}

		public void setBEMERKUNG(  )
		{
			_set_bEMERKUNG = false;
		}

		public string BEMERKUNG
		{
			get
			{
				if ( !_set_bEMERKUNG )
				{
					throw new XBException("field bEMERKUNG not set");
				}
				return bEMERKUNG;
			}
			set
			{
				this.bEMERKUNG = value;
				_set_bEMERKUNG = true;
			}
		}

		public string getSTICHTAG(  )
		{
			if ( !_set_sTICHTAG )
			{
				throw new XBException("field sTICHTAG not set");
			}
			return sTICHTAG;
		}

		public bool isSetSTICHTAG(  )
		{
			return _set_sTICHTAG;
		}

		public void setSTICHTAG(  string value )
		{
			this.sTICHTAG = value;
			_set_sTICHTAG = true;
		}

		public void setSTICHTAG(  )
		{
			_set_sTICHTAG = false;
		}

		public string STICHTAG
		{
			get
			{
				if ( !_set_sTICHTAG )
				{
					throw new XBException("field sTICHTAG not set");
				}
				return sTICHTAG;
			}
			set
			{
				this.sTICHTAG = value;
				_set_sTICHTAG = true;
			}
		}

		public string getGKL(  )
		{
			if ( !_set_gKL )
			{
				throw new XBException("field gKL not set");
			}
			return gKL;
		}

		public bool isSetGKL(  )
		{
			return _set_gKL;
		}

		public void setGKL(  string value )
		{
			this.gKL = value;
			_set_gKL = true;
		}

		public void setGKL(  )
		{
			_set_gKL = false;
		}

		public string GKL
		{
			get
			{
				if ( !_set_gKL )
				{
					throw new XBException("field gKL not set");
				}
				return gKL;
			}
			set
			{
				this.gKL = value;
				_set_gKL = true;
			}
		}

		public string getVNR(  )
		{
			if ( !_set_vNR )
			{
				throw new XBException("field vNR not set");
			}
			return vNR;
		}

		public bool isSetVNR(  )
		{
			return _set_vNR;
		}

		public void setVNR(  string value )
		{
			this.vNR = value;
			_set_vNR = true;
		}

		public void setVNR(  )
		{
			_set_vNR = false;
		}

		public string VNR
		{
			get
			{
				if ( !_set_vNR )
				{
					throw new XBException("field vNR not set");
				}
				return vNR;
			}
			set
			{
				this.vNR = value;
				_set_vNR = true;
			}
		}

		public string getEINGEREICHT(  )
		{
			if ( !_set_eINGEREICHT )
			{
				throw new XBException("field eINGEREICHT not set");
			}
			return eINGEREICHT;
		}

		public bool isSetEINGEREICHT(  )
		{
			return _set_eINGEREICHT;
		}

		public void setEINGEREICHT(  string value )
		{
			this.eINGEREICHT = value;
			_set_eINGEREICHT = true;
		}

		public void setEINGEREICHT(  )
		{
			_set_eINGEREICHT = false;
		}

		public string EINGEREICHT
		{
			get
			{
				if ( !_set_eINGEREICHT )
				{
					throw new XBException("field eINGEREICHT not set");
				}
				return eINGEREICHT;
			}
			set
			{
				this.eINGEREICHT = value;
				_set_eINGEREICHT = true;
			}
		}

		/// <summary>
		/// There are no declared attributes, so nothing is checked after the attribute loop in
		/// decode; the method is virtual and can be overridden.
		/// </summary>
		protected virtual void validateAttrs( bool[] _attrPresenceFlags )
		{
		}

		/// <summary>
		/// Returns false for every attribute, meaning none is recognized. decode calls it for each
		/// attribute outside the xsi and xmlns namespaces and ignores the result.
		/// </summary>
		protected virtual bool decodeAttr( String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext )
		{
			return false;
		}

		/// <summary>
		/// Writes nothing because the type has no attributes; encode calls it before writing either
		/// content or xsi:nil.
		/// </summary>
		protected virtual void encodeAttrs( XBXmlEncoder encoder, XBContext xbContext )
		{
		}

		/// <summary>
		/// Reads the children as a strict sequence. Each block tests the current element against
		/// one particleInfo entry, reads it, then advances with moveToContentElement and refreshes
		/// localName and namespaceURI for the next test. Returns whether the reader still sits on
		/// an element after the last test.
		/// </summary>
		protected virtual bool decodeContent( System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent )
		{
			try
			{
				bool have;
				// An empty start tag has no children to move to, so have starts false and control
				// falls through to the occurrences error at the end.
				if ( elementEmpty )
				{
					have = false;
				}
				else
				{
					have = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				}
				if ( have )
				{
					string localName = null;
					string namespaceURI = null;
					{
						localName = reader.LocalName;
						namespaceURI = reader.NamespaceURI;
					}
					// KEY must come first. A different element raises XBUnexpectedElementException
					// with that element's name, and no element at all raises
					// XBOccurrencesException naming kEY; for example, FNR arriving before KEY
					// fails here with the FNR name.
					if ( have && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName) )
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						{
							// ReadString takes the child's text without whitespace collapsing, so
							// KEY keeps any leading or trailing spaces.
							String content = reader.ReadString();
							kEY = content;
						}
						// Advancing here moves the next test onto the following sibling. Without
						// refreshing the names below, the FNR test would compare against KEY
						// again.
						have = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if ( have )
						{
							{
								localName = reader.LocalName;
								namespaceURI = reader.NamespaceURI;
							}
						}
					}
					else
					{
						if ( have )
						{
							throw new XBUnexpectedElementException(namespaceURI, localName);
						}
						throw new XBOccurrencesException(0, "kEY");
					}
					// FNR and then AZ follow the same required pattern as KEY, each failing in the
					// same two ways when it is missing or out of place.
					if ( have && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName) )
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						{
							String content = reader.ReadString();
							fNR = content;
						}
						have = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if ( have )
						{
							{
								localName = reader.LocalName;
								namespaceURI = reader.NamespaceURI;
							}
						}
					}
					else
					{
						if ( have )
						{
							throw new XBUnexpectedElementException(namespaceURI, localName);
						}
						throw new XBOccurrencesException(0, "fNR");
					}
					if ( have && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], namespaceURI, localName) )
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						{
							String content = reader.ReadString();
							aZ = content;
						}
						have = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if ( have )
						{
							{
								localName = reader.LocalName;
								namespaceURI = reader.NamespaceURI;
							}
						}
					}
					else
					{
						if ( have )
						{
							throw new XBUnexpectedElementException(namespaceURI, localName);
						}
						throw new XBOccurrencesException(0, "aZ");
					}
					// DOKUMENTART is optional and has no else branch: when the current element is
					// something else, the names stay unchanged and the next test sees the same
					// element. A new CODE_TEXT_Typ is created and decodes its own content from the
					// reader.
					if ( have && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], namespaceURI, localName) )
					{
						this.dOKUMENTART = new CODE_TEXT_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						{
							this.dOKUMENTART.decode(reader, xbContext, false, false);
						}
						have = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if ( have )
						{
							{
								localName = reader.LocalName;
								namespaceURI = reader.NamespaceURI;
							}
						}
					}
					// This date-like text is whitespace-collapsed before it is stored, and its
					// flag is raised only when the element was actually found.
					if ( have && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], namespaceURI, localName) )
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						{
							String content = reader.ReadString();
							content = XBSimpleType.whitespaceCollapse(content);
							dOKUMENTENDATUM = content;
							_set_dOKUMENTENDATUM = true;
						}
						have = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if ( have )
						{
							{
								localName = reader.LocalName;
								namespaceURI = reader.NamespaceURI;
							}
						}
					}
					// CONTENTTYPE is required again. With KEY, FNR, AZ, CONTENTTYPE in the input,
					// the two optional tests above leave the names on CONTENTTYPE, and it matches
					// here.
					if ( have && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], namespaceURI, localName) )
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						{
							String content = reader.ReadString();
							cONTENTTYPE = content;
						}
						have = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if ( have )
						{
							{
								localName = reader.LocalName;
								namespaceURI = reader.NamespaceURI;
							}
						}
					}
					else
					{
						if ( have )
						{
							throw new XBUnexpectedElementException(namespaceURI, localName);
						}
						throw new XBOccurrencesException(0, "cONTENTTYPE");
					}
					// Reaching the end of the children here, for example after CONTENTTYPE with
					// nothing following, raises XBOccurrencesException naming dATEIENDUNG.
					if ( have && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], namespaceURI, localName) )
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						{
							String content = reader.ReadString();
							dATEIENDUNG = content;
						}
						have = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if ( have )
						{
							{
								localName = reader.LocalName;
								namespaceURI = reader.NamespaceURI;
							}
						}
					}
					else
					{
						if ( have )
						{
							throw new XBUnexpectedElementException(namespaceURI, localName);
						}
						throw new XBOccurrencesException(0, "dATEIENDUNG");
					}
					// The size text is collapsed and then parsed as a 64-bit integer; for example,
					// " 2048 " becomes "2048" and then the long 2048, after which the flag is
					// raised.
					if ( have && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7], namespaceURI, localName) )
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						{
							String content = reader.ReadString();
							content = XBSimpleType.whitespaceCollapse(content);
							gROESSE = XBSimpleType.parseInt64(content);
							_set_gROESSE = true;
						}
						have = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if ( have )
						{
							{
								localName = reader.LocalName;
								namespaceURI = reader.NamespaceURI;
							}
						}
					}
					// The remaining optional children are each tried once, in order. One that
					// appears out of order, such as GKL before STICHTAG, is consumed by its own
					// test; the later STICHTAG then matches no test and reaches the final check.
					if ( have && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[8], namespaceURI, localName) )
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						{
							String content = reader.ReadString();
							bEMERKUNG = content;
							_set_bEMERKUNG = true;
						}
						have = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if ( have )
						{
							{
								localName = reader.LocalName;
								namespaceURI = reader.NamespaceURI;
							}
						}
					}
					if ( have && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[9], namespaceURI, localName) )
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						{
							String content = reader.ReadString();
							content = XBSimpleType.whitespaceCollapse(content);
							sTICHTAG = content;
							_set_sTICHTAG = true;
						}
						have = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if ( have )
						{
							{
								localName = reader.LocalName;
								namespaceURI = reader.NamespaceURI;
							}
						}
					}
					if ( have && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[10], namespaceURI, localName) )
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						{
							String content = reader.ReadString();
							gKL = content;
							_set_gKL = true;
						}
						have = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if ( have )
						{
							{
								localName = reader.LocalName;
								namespaceURI = reader.NamespaceURI;
							}
						}
					}
					if ( have && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[11], namespaceURI, localName) )
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						{
							String content = reader.ReadString();
							vNR = content;
							_set_vNR = true;
						}
						have = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if ( have )
						{
							{
								localName = reader.LocalName;
								namespaceURI = reader.NamespaceURI;
							}
						}
					}
					if ( have && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[12], namespaceURI, localName) )
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						{
							String content = reader.ReadString();
							content = XBSimpleType.whitespaceCollapse(content);
							eINGEREICHT = content;
							_set_eINGEREICHT = true;
						}
						// No names are refreshed after the last child because only have matters
						// for the check below.
						have = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
					}
					// When the caller asks for all content, any element still left after
					// EINGEREICHT is an error; the decode method below passes true.
					if ( decodeAllContent && have )
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					// Reached when the content has no child element at all, including the
					// empty-tag case; because KEY is required, zero occurrences is an error.
					throw new XBOccurrencesException(0);
				}
				return have;
			}
			catch ( System.Xml.XmlException xe )
			{
				// Parser errors from the reader are rewrapped as XBException, with the original
				// kept as the inner exception.
				throw new XBException(xe.ToString(), xe);
			}
		}

		/// <summary>
		/// Writes the children in the order decodeContent expects. The five required text children
		/// are written unconditionally from their fields. Optional ones are written only when their
		/// flag is set or, for DOKUMENTART, when the reference is non-null, so decodeContent can
		/// read the result back.
		/// </summary>
		protected virtual void encodeContent( XBXmlEncoder encoder, XBContext xbContext )
		{
			encoder.encodeStartElement("KEY", _sucheUrkundeResponse.NS_URI, _sucheUrkundeResponse.NS_PREFIX);
			{
				String content = kEY;
				encoder.encodeChars(content);
			}
			encoder.encodeEndElement();
			encoder.encodeStartElement("FNR", _sucheUrkundeResponse.NS_URI, _sucheUrkundeResponse.NS_PREFIX);
			{
				String content = fNR;
				encoder.encodeChars(content);
			}
			encoder.encodeEndElement();
			encoder.encodeStartElement("AZ", _sucheUrkundeResponse.NS_URI, _sucheUrkundeResponse.NS_PREFIX);
			{
				String content = aZ;
				encoder.encodeChars(content);
			}
			encoder.encodeEndElement();
			if ( this.dOKUMENTART != null )
			{
				encoder.encodeStartElement("DOKUMENTART", _sucheUrkundeResponse.NS_URI, _sucheUrkundeResponse.NS_PREFIX);
				{
					this.dOKUMENTART.encode(encoder, xbContext, null, false);
				}
				encoder.encodeEndElement();
			}
			if ( _set_dOKUMENTENDATUM )
			{
				encoder.encodeStartElement("DOKUMENTENDATUM", _sucheUrkundeResponse.NS_URI, _sucheUrkundeResponse.NS_PREFIX);
				{
					String content = dOKUMENTENDATUM;
					encoder.encodeChars(content);
				}
				encoder.encodeEndElement();
			}
			encoder.encodeStartElement("CONTENTTYPE", _sucheUrkundeResponse.NS_URI, _sucheUrkundeResponse.NS_PREFIX);
			{
				String content = cONTENTTYPE;
				encoder.encodeChars(content);
			}
			encoder.encodeEndElement();
			encoder.encodeStartElement("DATEIENDUNG", _sucheUrkundeResponse.NS_URI, _sucheUrkundeResponse.NS_PREFIX);
			{
				String content = dATEIENDUNG;
				encoder.encodeChars(content);
			}
			encoder.encodeEndElement();
			if ( _set_gROESSE )
			{
				encoder.encodeStartElement("GROESSE", _sucheUrkundeResponse.NS_URI, _sucheUrkundeResponse.NS_PREFIX);
				{
					// The long goes through encodeCharsNoEscaping since its ToString form contains
					// only digits and a sign; all other text goes through encodeChars.
					String content = gROESSE.ToString();
					encoder.encodeCharsNoEscaping(content);
				}
				encoder.encodeEndElement();
			}
			if ( _set_bEMERKUNG )
			{
				encoder.encodeStartElement("BEMERKUNG", _sucheUrkundeResponse.NS_URI, _sucheUrkundeResponse.NS_PREFIX);
				{
					String content = bEMERKUNG;
					encoder.encodeChars(content);
				}
				encoder.encodeEndElement();
			}
			if ( _set_sTICHTAG )
			{
				encoder.encodeStartElement("STICHTAG", _sucheUrkundeResponse.NS_URI, _sucheUrkundeResponse.NS_PREFIX);
				{
					String content = sTICHTAG;
					encoder.encodeChars(content);
				}
				encoder.encodeEndElement();
			}
			if ( _set_gKL )
			{
				encoder.encodeStartElement("GKL", _sucheUrkundeResponse.NS_URI, _sucheUrkundeResponse.NS_PREFIX);
				{
					String content = gKL;
					encoder.encodeChars(content);
				}
				encoder.encodeEndElement();
			}
			if ( _set_vNR )
			{
				encoder.encodeStartElement("VNR", _sucheUrkundeResponse.NS_URI, _sucheUrkundeResponse.NS_PREFIX);
				{
					String content = vNR;
					encoder.encodeChars(content);
				}
				encoder.encodeEndElement();
			}
			if ( _set_eINGEREICHT )
			{
				encoder.encodeStartElement("EINGEREICHT", _sucheUrkundeResponse.NS_URI, _sucheUrkundeResponse.NS_PREFIX);
				{
					String content = eINGEREICHT;
					encoder.encodeChars(content);
				}
				encoder.encodeEndElement();
			}
		}

		/// <summary>
		/// Reads one element: it records namespace declarations, notes whether the start tag is
		/// empty, and walks the attributes. It then either asserts an empty nilled element or
		/// decodes the children with decodeAllContent set to true.
		/// </summary>
		public virtual void decode( System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault )
		{
			decodeNamespaces(reader);
			// Must run while the reader is still on the start tag, because MoveToFirstAttribute
			// below moves it onto an attribute.
			elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
			bool moreAttrs = reader.MoveToFirstAttribute();
			while ( moreAttrs )
			{
				String text = reader.Value;
				String namespaceURI = reader.NamespaceURI;
				String localName = reader.LocalName;
				String prefix = reader.Prefix;
				// Attributes in the schema-instance and xmlns namespaces, such as xsi:type or
				// namespace declarations, are skipped; all others go to decodeAttr.
				if ( (!namespaceURI.Equals("http://www.w3.org/2001/XMLSchema-instance")) && (!namespaceURI.Equals("http://www.w3.org/2000/xmlns/")) )
				{
					this.decodeAttr(localName, namespaceURI, prefix, text, null, xbContext);
				}
				moreAttrs = reader.MoveToNextAttribute();
			}
			validateAttrs(null);
			// A nilled element must have no content, so children are not decoded and every field
			// keeps its current value.
			if ( isNilled )
			{
				com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
			}
			else
			{
				decodeContent(reader, xbContext, true);
			}
		}

		/// <summary>
		/// Writes namespace declarations, then an xsi:type when a declared element type is given
		/// and differs from XSD_TYPE, then the attributes, then either xsi:nil="true" or the child
		/// elements. A null elemDeclType never writes xsi:type.
		/// </summary>
		public virtual void encode( XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent )
		{
			encodeNamespaces(encoder);
			if ( (elemDeclType != null) && (!XSD_TYPE.equals(elemDeclType)) )
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if ( ignoreContent )
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else
			{
				encodeContent(encoder, xbContext);
			}
		}

		/// <summary>
		/// Leaves every field at its default: required strings and DOKUMENTART are null and every
		/// presence flag is false, so all optional getters throw until a value is set or decoded.
		/// </summary>
		public SUCHEURKUNDERESPONSE_ELEM_ERGEBNIS(  )
		{
		}
	}
}
