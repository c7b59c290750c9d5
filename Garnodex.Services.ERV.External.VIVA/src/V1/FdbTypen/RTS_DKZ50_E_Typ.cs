/*
 * Holds one XML complex type with nine child elements in a fixed sequence and converts it between
 * an XmlTextReader and an XBXmlEncoder. decode handles namespaces and attributes and then calls
 * decodeContent. decodeContent walks the children in the order of particleInfo, checks each text
 * through a simple-type helper such as FBGrossZiffer10 or FBString60, and advances the reader
 * after every element. encodeContent writes the same elements in the same order. The first seven
 * elements must appear exactly once, RTS between 1 and 13 times, and TEXT any number of times.
 */
using System;
using System.Collections.Generic;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{

	using XBComplexType = com.objsys.xbinder.runtime.XBComplexType;
	using XBConstants = com.objsys.xbinder.runtime.XBConstants;
	using XBContext = com.objsys.xbinder.runtime.XBContext;
	using XBException = com.objsys.xbinder.runtime.XBException;
	using XBNillableElem = com.objsys.xbinder.runtime.XBNillableElem<string>;
	using XBOccurrencesException = com.objsys.xbinder.runtime.XBOccurrencesException;
	using XBQualifiedName = com.objsys.xbinder.runtime.XBQualifiedName;
	using XBSimpleType = com.objsys.xbinder.runtime.XBSimpleType;
	using XBUnexpectedElementException = com.objsys.xbinder.runtime.XBUnexpectedElementException;
	using XBXmlEncoder = com.objsys.xbinder.runtime.XBXmlEncoder;
	using XMLStreamHelper = com.objsys.xbinder.runtime.XMLStreamHelper;
    using System.Xml;

	/// <summary>
	/// at-justiz-schema-firmenbuch-begehren  v2.16.0
	/// 
	/// Generated at 30.11.2022 23:28:26
	/// </summary>
	public class RTS_DKZ50_E_Typ : XBComplexType
	{
		/// <summary>
		/// encode compares this name with the declared element type it is given and writes xsi:type
		/// only when they differ.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RTS_DKZ50_E_Typ");

		/// <summary>
		/// decodeContent looks up these names by position, 0 for CODE through 8 for TEXT, so their
		/// order must match both the decoding steps and the order encodeContent writes.
		/// </summary>
		protected static object[] particleInfo = new object[]{new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "CODE"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TXTZUS"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATUM_VOM"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZEICHEN"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ABSCDE"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RTS_NAME"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RTS_ADRESSE"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RTS"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TEXT")};
		/// <summary>
		/// decode sets this when the element has no content. decodeContent then skips reading
		/// children and ends with XBOccurrencesException(0), because the required children are
		/// missing.
		/// </summary>
		protected bool elementEmpty;


		/// <summary>
		/// Element: Geschäftszahl der Eintragung
		/// </summary>
		protected string cODE;

		/// <summary>
		/// Element: Text der Mitteilung
		/// </summary>
		protected string tXTZUS;

		/// <summary>
		/// Element: Datum und Zeit der Mitteilung
		/// </summary>
		protected XBNillableElem dATUM_VOM;

		/// <summary>
		/// Element: Aktenzeichen des Antrags, auf Grundlage dessen die Eintragung erfolgt
		/// </summary>
		protected string zEICHEN;

		/// <summary>
		/// Element: Ablageschlüssel: Form.Nr.030/200 DKZ 03 - Name des Rechtsträgers/des Begehrens + Adresse
		/// </summary>
		protected string aBSCDE;

		/// <summary>
		/// Element: Name des Rechtsträers
		/// </summary>
		protected PE_NAME_RTS_E_Typ rTS_NAME;

		/// <summary>
		/// Element: Adresse des Rechtsträgers
		/// </summary>
		protected DKZ03_E_Typ rTS_ADRESSE;

		/// <summary>
		/// Element: Beschreibung des Rechtsträgers z.B.Anschrift: Zustellrelevante Adresse.  Kurztext: Kurzbezeichnung des jeweiligen Rechtsträgers.  
		/// </summary>
		protected string[] rTS;
		/// <summary>
		/// This is the count of used slots in rTS, which can be smaller than the array. For
		/// example, after decoding two RTS elements the array has 13 slots and the count is 2.
		/// Every reader of rTS uses this count instead of rTS.Length.
		/// </summary>
		protected int _length_rTS;

		/// <summary>
		/// Element: Text in freier Wortverwendung 
		/// </summary>
		protected IList<string> tEXT;

	    public string getCODE()
		{
			return cODE;
		}

	    public void setCODE(string value)
		{
			this.cODE = value;
		}
        public string CODE
        {
            get { return cODE; }
            set { this.cODE = value; }
        }


	    public string getTXTZUS()
		{
			return tXTZUS;
		}

	    public void setTXTZUS(string value)
		{
			this.tXTZUS = value;
		}
        public string TXTZUS
        {
            get { return tXTZUS; }
            set { this.tXTZUS = value; }
        }


	    /// <summary>
	    /// Throws XBException until a value has been decoded or set. Call isSetDATUM_VOM first to
	    /// test without an exception. RTS_NAME, RTS_ADRESSE and their properties follow the same
	    /// rule.
	    /// </summary>
	    public XBNillableElem getDATUM_VOM()
		{
		if (dATUM_VOM == null)
		{
		  throw new XBException("field dATUM_VOM not set");
		}
		return dATUM_VOM        ;
		}

	    public bool isSetDATUM_VOM()
		{
		return dATUM_VOM != null;
		}

	    public void setDATUM_VOM(XBNillableElem value)
		{
			this.dATUM_VOM = value;
		}

    public XBNillableElem DATUM_VOM
        {
            get
            {
              if (dATUM_VOM == null)
              {
                throw new XBException("field dATUM_VOM not set");
              }
              return dATUM_VOM            ;
            }

            set { this.dATUM_VOM = value; }
        }


	    public string getZEICHEN()
		{
			return zEICHEN;
		}

	    public void setZEICHEN(string value)
		{
			this.zEICHEN = value;
		}
        public string ZEICHEN
        {
            get { return zEICHEN; }
            set { this.zEICHEN = value; }
        }


	    public string getABSCDE()
		{
			return aBSCDE;
		}

	    public void setABSCDE(string value)
		{
			this.aBSCDE = value;
		}
        public string ABSCDE
        {
            get { return aBSCDE; }
            set { this.aBSCDE = value; }
        }


	    public PE_NAME_RTS_E_Typ getRTS_NAME()
		{
		if (rTS_NAME == null)
		{
		  throw new XBException("field rTS_NAME not set");
		}
		return rTS_NAME        ;
		}

	    public bool isSetRTS_NAME()
		{
		return rTS_NAME != null;
		}

	    public void setRTS_NAME(PE_NAME_RTS_E_Typ value)
		{
			this.rTS_NAME = value;
		}

    public PE_NAME_RTS_E_Typ RTS_NAME
        {
            get
            {
              if (rTS_NAME == null)
              {
                throw new XBException("field rTS_NAME not set");
              }
              return rTS_NAME            ;
            }

            set { this.rTS_NAME = value; }
        }


	    public DKZ03_E_Typ getRTS_ADRESSE()
		{
		if (rTS_ADRESSE == null)
		{
		  throw new XBException("field rTS_ADRESSE not set");
		}
		return rTS_ADRESSE        ;
		}

	    public bool isSetRTS_ADRESSE()
		{
		return rTS_ADRESSE != null;
		}

	    public void setRTS_ADRESSE(DKZ03_E_Typ value)
		{
			this.rTS_ADRESSE = value;
		}

    public DKZ03_E_Typ RTS_ADRESSE
        {
            get
            {
              if (rTS_ADRESSE == null)
              {
                throw new XBException("field rTS_ADRESSE not set");
              }
              return rTS_ADRESSE            ;
            }

            set { this.rTS_ADRESSE = value; }
        }


		/// <summary>
		/// Returns a copy of only the first _length_rTS entries, so changes to the returned array
		/// do not reach this object.
		/// </summary>
		public string[] getRTS()
		{
		if (rTS == null)
		{
		  throw new XBException("field rTS not set");
		}

		    var array = new String[_length_rTS];
		    Array.Copy(rTS,array,_length_rTS);
		    return array;
		}

		/// <summary>
		/// Only the upper bound is checked here. A negative index is not caught by this check and
		/// fails at the array access.
		/// </summary>
		public string getRTS(int index)
		{
		if (rTS == null)
		{
		  throw new XBException("field rTS not set");
		}

		if (index >= _length_rTS)
		{
		    throw new com.objsys.xbinder.runtime.XBArrayException(index);
		}

		    return rTS[index];
		}

		public int getRTSLength()
		{
		if (rTS == null)
		{
		  throw new XBException("field rTS not set");
		}

		    return _length_rTS;
		}

		public bool isSetRTS()
		{
		return rTS != null;
		}

		/// <summary>
		/// Copies the caller's array, so later changes to it do not affect this object. The count
		/// becomes the input length, even if that is outside the 1 to 13 range that encodeContent
		/// enforces.
		/// </summary>
		public void setRTS (string[] value)
		{
		    this.rTS = new String[value.Length];
    	    value.CopyTo(this.rTS, 0);
    	    _length_rTS = value.Length;
    	}

    	/// <summary>
    	/// Replaces an existing slot only. It cannot grow the sequence beyond _length_rTS.
    	/// </summary>
    	public void setRTS(int index, string value)
		{
		if (rTS == null)
		{
		  throw new XBException("field rTS not set");
		}

		if (index >= _length_rTS)
		{
		    throw new com.objsys.xbinder.runtime.XBArrayException(index);
		}
		    rTS[index] = value;
		}

		/// <summary>
		/// Allocates length slots, all null, to be filled afterwards through setRTS(int, string).
		/// </summary>
		public void setRTS (int length)
		{
		    this._length_rTS = length;
		    this.rTS = new String[length];
		}

    public string[] RTS
        {
            get
            {
              if (rTS == null)
              {
                throw new XBException("field rTS not set");
              }
              var array = new string[_length_rTS];
              Array.Copy(rTS, array, _length_rTS);
              return array;
            }

            // Behaves like setRTS(string[]): the stored array is a fresh copy and the count is the
            // input length.
            set
            {
              rTS = value;
              this.rTS = new string[value.Length];
              value.CopyTo(this.rTS, 0);
              _length_rTS = value.Length;
            }
        }


	    /// <summary>
	    /// Creates the list on first call and returns the live list, so callers add TEXT entries to
	    /// it directly. After this call isSetTEXT returns true even while the list is empty.
	    /// </summary>
	    public IList<string> getTEXT()
		{
		if (tEXT == null)
		{
		  tEXT = new List<string>();
		}
		    return tEXT;
		}

	    public bool isSetTEXT()
		{
		return tEXT != null;
		}

    	/// <summary>
    	/// With the list set to null, encodeContent writes no TEXT elements. An empty list has the
    	/// same effect.
    	/// </summary>
    	public void unsetTEXT()
		{
		this.tEXT = null;
		}

    /// <summary>
    /// There is no setter. Content changes only through the returned list.
    /// </summary>
    public IList<string> TEXT
        {
            get
            {
              if (tEXT == null)
              {
                tEXT = new List<string>();
              }
              return tEXT;
            }
        }

		/// <summary>
		/// This type declares no attributes, so all three attribute hooks do nothing. decodeAttr
		/// reports each attribute as not handled.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}

		/// <exception cref="XmlException" />
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
		try
		{
			bool hasContent;
			// When the element is empty, hasContent stays false and control goes straight to the
			// final XBOccurrencesException(0).
			if (elementEmpty)
			{
			  hasContent = false;
			}
			else
			{
			  // moveToContentElement places the reader on the next child start element and returns
			  // false when no child is left.
			  hasContent = XMLStreamHelper.moveToContentElement(reader);
			}
			if (hasContent)
			{
			  string localName = null;
			  string nsUri = null;
			localName = reader.LocalName;
			nsUri = reader.NamespaceURI;
			int occursCnt_TEXT;
			// Each required element follows the same three-way rule. If the name matches, its text
			// is decoded, the reader advances and the current name is refreshed. If a different
			// element is present, XBUnexpectedElementException is thrown. If no element is left,
			// XBOccurrencesException is thrown for the missing field.
			if ( hasContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsUri, localName) ) 
			{
			  xbContext.decodeSchemaLocationAttrs(reader);
			  String text = reader.ReadString();
			  // The helper validates the text, and any exception it throws propagates out of
			  // decodeContent.
			  cODE = FBGrossZiffer10.decode(text, xbContext);
			  hasContent = XMLStreamHelper.moveToContentElement(reader);
			  if (hasContent)
			  {
			    localName = reader.LocalName;
				nsUri = reader.NamespaceURI;
			  }
			}
			else 
			{
			  if (hasContent)
			  {
			    throw new XBUnexpectedElementException(nsUri, localName);
			  }
			  else
			  {
			    throw new XBOccurrencesException(0, "cODE");
			  }
			}
			if ( hasContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsUri, localName) ) 
			{
			  xbContext.decodeSchemaLocationAttrs(reader);
			  String text = reader.ReadString();
			  tXTZUS = FBString40.decode(text, xbContext);
			  hasContent = XMLStreamHelper.moveToContentElement(reader);
			  if (hasContent)
			  {
			    localName = reader.LocalName;
				nsUri = reader.NamespaceURI;
			  }
			}
			else 
			{
			  if (hasContent)
			  {
			    throw new XBUnexpectedElementException(nsUri, localName);
			  }
			  else
			  {
			    throw new XBOccurrencesException(0, "tXTZUS");
			  }
			}
			if ( hasContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], nsUri, localName) ) 
			{
			  // The nil flag is read from the start tag before ReadString consumes the element.
			  dATUM_VOM = new XBNillableElem();
			  dATUM_VOM.isNilled = XMLStreamHelper.isElementNilled(reader);
			  xbContext.decodeSchemaLocationAttrs(reader);
			  String text = reader.ReadString();
			  // A nilled element must carry no text. Otherwise the text is whitespace-collapsed
			  // and stored without any further simple-type check, unlike the other fields.
			  if (dATUM_VOM.isNilled)
			  {
                if (!string.IsNullOrEmpty(text)) {
			       throw new XBException("nilled element contains content");
			    }
			  }
			  else 
			  {
			    text = XBSimpleType.whitespaceCollapse(text);
			    dATUM_VOM.elemValue = text;
			  }
			  hasContent = XMLStreamHelper.moveToContentElement(reader);
			  if (hasContent)
			  {
			    localName = reader.LocalName;
				nsUri = reader.NamespaceURI;
			  }
			}
			else 
			{
			  if (hasContent)
			  {
			    throw new XBUnexpectedElementException(nsUri, localName);
			  }
			  else
			  {
			    throw new XBOccurrencesException(0, "dATUM_VOM");
			  }
			}
			if ( hasContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], nsUri, localName) ) 
			{
			  xbContext.decodeSchemaLocationAttrs(reader);
			  String text = reader.ReadString();
			  zEICHEN = FBString25.decode(text, xbContext);
			  hasContent = XMLStreamHelper.moveToContentElement(reader);
			  if (hasContent)
			  {
			    localName = reader.LocalName;
				nsUri = reader.NamespaceURI;
			  }
			}
			else 
			{
			  if (hasContent)
			  {
			    throw new XBUnexpectedElementException(nsUri, localName);
			  }
			  else
			  {
			    throw new XBOccurrencesException(0, "zEICHEN");
			  }
			}
			if ( hasContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], nsUri, localName) ) 
			{
			  xbContext.decodeSchemaLocationAttrs(reader);
			  String text = reader.ReadString();
			  aBSCDE = FBGrossZiffer7.decode(text, xbContext);
			  hasContent = XMLStreamHelper.moveToContentElement(reader);
			  if (hasContent)
			  {
			    localName = reader.LocalName;
				nsUri = reader.NamespaceURI;
			  }
			}
			else 
			{
			  if (hasContent)
			  {
			    throw new XBUnexpectedElementException(nsUri, localName);
			  }
			  else
			  {
			    throw new XBOccurrencesException(0, "aBSCDE");
			  }
			}
			if ( hasContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], nsUri, localName) ) 
			{
			  rTS_NAME = new PE_NAME_RTS_E_Typ();
			  xbContext.decodeSchemaLocationAttrs(reader);
			  rTS_NAME.decode(reader, xbContext, false, false);
			  hasContent = XMLStreamHelper.moveToContentElement(reader);
			  if (hasContent)
			  {
			    localName = reader.LocalName;
				nsUri = reader.NamespaceURI;
			  }
			}
			else 
			{
			  if (hasContent)
			  {
			    throw new XBUnexpectedElementException(nsUri, localName);
			  }
			  else
			  {
			    throw new XBOccurrencesException(0, "rTS_NAME");
			  }
			}
			if ( hasContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], nsUri, localName) ) 
			{
                // The xsi:type read from the element is passed to DKZ03_E_Typ.createObject, which
                // supplies the instance that decodes the address.
                rTS_ADRESSE = DKZ03_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
			  xbContext.decodeSchemaLocationAttrs(reader);
			  rTS_ADRESSE.decode(reader, xbContext, false, false);
			  hasContent = XMLStreamHelper.moveToContentElement(reader);
			  if (hasContent)
			  {
			    localName = reader.LocalName;
				nsUri = reader.NamespaceURI;
			  }
			}
			else 
			{
			  if (hasContent)
			  {
			    throw new XBUnexpectedElementException(nsUri, localName);
			  }
			  else
			  {
			    throw new XBOccurrencesException(0, "rTS_ADRESSE");
			  }
			}
		    // The 13 slots match the upper bound that encodeContent checks. A new array replaces
		    // any earlier value on each decode.
		    _length_rTS = 0;
		    rTS = new String[13];
			if (hasContent)
			{
			  // RTS elements are read until another name appears, the content ends, or 13 have
			  // been read. After the 13th, the reader has already advanced. A 14th RTS element
			  // stays current, matches no TEXT, and causes XBUnexpectedElementException when
			  // decodeAllContent is true.
			  while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7], nsUri, localName)) 
			  {
			    xbContext.decodeSchemaLocationAttrs(reader);
			    String text = reader.ReadString();
			    rTS[_length_rTS] = FBString60.decode(text, xbContext);
				_length_rTS++;
			    hasContent = XMLStreamHelper.moveToContentElement(reader);
			    if (!hasContent)
			    {
			      break;
			    }
			    localName = reader.LocalName;
				nsUri = reader.NamespaceURI;
			    if (_length_rTS >= 13)
			    {
			      break;
			    }
			  }
			}
		    // Zero RTS elements fail in two ways: with XBOccurrencesException when nothing
		    // follows, and with XBUnexpectedElementException when some other element follows.
		    if (_length_rTS < 1 && !hasContent) 
		    {
			  throw new XBOccurrencesException(_length_rTS, "rTS");
			}
			
			if ((_length_rTS == 0) && hasContent)
			{
			   throw new XBUnexpectedElementException(nsUri, localName);
			}

			occursCnt_TEXT = 0;
			// TEXT is replaced on each decode, so entries from an earlier decode or from getTEXT
			// are dropped.
			tEXT = new List<String>();
			if (hasContent)
			{
			  while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[8], nsUri, localName)) 
			  {
			    xbContext.decodeSchemaLocationAttrs(reader);
			    String nextTEXT = FBString60.decode(reader.ReadString(), xbContext);
				tEXT.Add(nextTEXT);
				occursCnt_TEXT++;
			    hasContent = XMLStreamHelper.moveToContentElement(reader);
				if (!hasContent)
				{
				  break;
				}
				localName = reader.LocalName;
				nsUri = reader.NamespaceURI;
			  }
			}
			// decode passes true, so any element left after TEXT is an error there. A caller
			// passing false receives true from this method and finds the reader positioned on that
			// element.
			if (decodeAllContent && hasContent)
			{
			  throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			}
			}
			else
			{
			  throw new XBOccurrencesException(0);
			}
			return hasContent;
		}
		catch (XmlException e)
		{
		  throw new XBException(e.ToString(), e);
		}
	    }

		/// <summary>
		/// Writes the children in the same order decodeContent reads them. String fields go through
		/// the matching encode helper, while DATUM_VOM is written as stored.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
		    encoder.encodeStartElement("CODE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		    string elemValue = FBGrossZiffer10.encode(cODE, xbContext);
		    encoder.encodeChars(elemValue);
			encoder.encodeEndElement();
		    encoder.encodeStartElement("TXTZUS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		    elemValue = FBString40.encode(tXTZUS, xbContext);
		    encoder.encodeChars(elemValue);
			encoder.encodeEndElement();
			// DATUM_VOM, RTS_NAME and RTS_ADRESSE are checked for null only when encoding reaches
			// them. Elements already written stay in the encoder output when one of these checks
			// throws.
			if (dATUM_VOM == null) 
			{
			  throw new XBException("field dATUM_VOM not set");
			}
		    encoder.encodeStartElement("DATUM_VOM", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			// A nilled value is written as xsi:nil="true" with no text.
			if (dATUM_VOM.isNilled)
			{
			  encoder.encodeAttr("nil", XBConstants.W3C_XML_SCHEMA_INSTANCE_NS_URI, XBConstants.W3C_XML_SCHEMA_INSTANCE_NS_PREFIX, "true");
			}
			else
			{
				elemValue = dATUM_VOM.elemValue;
				encoder.encodeChars(elemValue);
			}
			encoder.encodeEndElement();
		    encoder.encodeStartElement("ZEICHEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		    elemValue = FBString25.encode(zEICHEN, xbContext);
		    encoder.encodeChars(elemValue);
			encoder.encodeEndElement();
		    encoder.encodeStartElement("ABSCDE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		    elemValue = FBGrossZiffer7.encode(aBSCDE, xbContext);
		    encoder.encodeChars(elemValue);
			encoder.encodeEndElement();
			if (rTS_NAME == null) 
			{
			  throw new XBException("field rTS_NAME not set");
			}
		    encoder.encodeStartElement("RTS_NAME", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		    rTS_NAME.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			if (rTS_ADRESSE == null) 
			{
			  throw new XBException("field rTS_ADRESSE not set");
			}
		    encoder.encodeStartElement("RTS_ADRESSE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		    // The declared type is passed for the address, while RTS_NAME receives null.
		    rTS_ADRESSE.encode(encoder, xbContext, DKZ03_E_Typ.XSD_TYPE, false);
			encoder.encodeEndElement();
			// The 1 to 13 bound is checked before any RTS element is written. For example, after
			// setRTS(new string[0]) this throws XBOccurrencesException(0).
			if (rTS == null || _length_rTS < 1 || _length_rTS > 13)
			{
			  throw new XBOccurrencesException(rTS == null ? 0 : _length_rTS);
			}
			if (rTS != null)
			{
			  for (int i = 0; i < _length_rTS; i++)
			  {
		        encoder.encodeStartElement("RTS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		        elemValue = FBString60.encode(rTS[i], xbContext);
		        encoder.encodeChars(elemValue);
			    encoder.encodeEndElement();
			  }
			}
			// A null or empty TEXT list writes no TEXT elements.
			if (tEXT != null)
			{
			  foreach (var iterTEXT in tEXT)
			  {
		        encoder.encodeStartElement("TEXT", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		        elemValue = FBString60.encode(iterTEXT, xbContext);
		        encoder.encodeChars(elemValue);
			    encoder.encodeEndElement();
			  }
			}
		}

		/// <exception cref="XmlException" />
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
		    // Namespaces are read and emptiness is recorded before the attribute loop moves the
		    // reader onto the element's attributes.
		    decodeNamespaces(reader);
		    elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
		    var moreAttrs = reader.MoveToFirstAttribute();
		    while (moreAttrs)
		    {
		    var text = reader.Value;
		    var ns = reader.NamespaceURI;
		    var name = reader.LocalName;
		    var prefix = reader.Prefix;
		    // Attributes in the XML Schema instance and xmlns namespaces are skipped. All others
		    // go to decodeAttr, whose result is ignored.
		    if (ns.CompareTo(XBConstants.W3C_XML_SCHEMA_INSTANCE_NS_URI) != 0 &&
		        ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
		    {
		      decodeAttr(name, ns, prefix, text, null, xbContext);
		    }
		     moreAttrs = reader.MoveToNextAttribute();
		    }
		    validateAttrs(null);
		    // For a nilled element the content must be empty and no field is changed.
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
		/// When ignoreContent is true, only xsi:nil="true" is written. encodeContent is skipped, so
		/// its required-field and RTS bound checks do not run.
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
		  encoder.encodeAttr("nil", XBConstants.W3C_XML_SCHEMA_INSTANCE_NS_URI, XBConstants.W3C_XML_SCHEMA_INSTANCE_NS_PREFIX, "true");
		}
		else
		{
		  encodeContent(encoder, xbContext);
		}
	    }
	}
}
