/*
 * Maps one XML complex type to an object and back: a required CODE element, optional DATUM_VOM and
 * ZEICHEN elements, then any number of MULTI and TEXT elements, all in the AuszugResponse
 * namespace. decode reads namespaces and attributes first, then calls decodeContent, which walks
 * the child elements strictly in particleInfo order and stops at the first one that does not fit.
 * encodeContent writes the same elements in the same order. Optional strings carry a _set_ flag
 * that getters check, and the lists use null to mean absent. createObject picks this class or the
 * derived RTS_DKZ50_Typ from a qualified type name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2
{
    public class RTS_DKZ50_A_Typ : XBComplexType
    {
	  /// <summary>
	  /// Compared in createObject and encode; encode writes xsi:type only when the declared element
	  /// type differs from this name.
	  /// </summary>
	  public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "RTS_DKZ50_A_Typ");

	  /// <summary>
	  /// A null type or this type's name yields the base object, RTS_DKZ50_Typ.XSD_TYPE yields the
	  /// derived one, and any other name throws XBValidationException.
	  /// </summary>
	  public static RTS_DKZ50_A_Typ createObject(XBQualifiedName type)
	  {
		if ((type == null) || type.equals(XSD_TYPE))
			return new RTS_DKZ50_A_Typ();
		if (type.equals(RTS_DKZ50_Typ.XSD_TYPE))
			return new RTS_DKZ50_Typ();

		throw new XBValidationException("unknown type:"+type);
	  }

  			/// <summary>
  			/// Set by decode from checkEmptyElement so that decodeContent does not try to read
  			/// children of an empty element.
  			/// </summary>
  			protected bool elementEmpty = false;

		/// <summary>
		/// Indexes 0 to 4 are the ones decodeContent tests against, so reordering this array
		/// changes which element each block accepts.
		/// </summary>
		protected static System.Object[] particleInfo = new System.Object[] {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "CODE"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "DATUM_VOM"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "ZEICHEN"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "MULTI"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "TEXT")
		};
		/// <summary>
		/// Has no presence flag; encodeContent always writes a CODE element, even when this is
		/// null.
		/// </summary>
		protected String cODE;
		public String getCODE()
		{
			 return cODE; 
		}

		public void setCODE(String value)
		{
			cODE = value; 
		}

		public String CODE {
			get {
				return cODE;
			} 
			set {
				cODE = value;
			}
		}
		protected String dATUM_VOM;
		/// <summary>
		/// Getters throw XBException while this is false, and setDATUM_VOM() with no argument
		/// clears it but leaves the old string in the field.
		/// </summary>
		protected bool _set_dATUM_VOM = false;
		public String getDATUM_VOM()
		{
			if (!_set_dATUM_VOM)
			  throw new XBException("field dATUM_VOM not set");
			 return dATUM_VOM; 
		}

		public Boolean isSetDATUM_VOM()
		{
			 return _set_dATUM_VOM; 
		}

		public void setDATUM_VOM(String value)
		{
			dATUM_VOM = value;
			_set_dATUM_VOM = true;
		}

		public void setDATUM_VOM()
		{
			_set_dATUM_VOM = false; 
		}

		public String DATUM_VOM {
			get {
				if (!_set_dATUM_VOM)
				  throw new XBException("field dATUM_VOM not set");
				return dATUM_VOM;
			} 
			set {
				dATUM_VOM = value;
				_set_dATUM_VOM = true;
			}
		}
		protected String zEICHEN;
		protected bool _set_zEICHEN = false;
		public String getZEICHEN()
		{
			if (!_set_zEICHEN)
			  throw new XBException("field zEICHEN not set");
			 return zEICHEN; 
		}

		public Boolean isSetZEICHEN()
		{
			 return _set_zEICHEN; 
		}

		public void setZEICHEN(String value)
		{
			zEICHEN = value;
			_set_zEICHEN = true;
		}

		public void setZEICHEN()
		{
			_set_zEICHEN = false; 
		}

		public String ZEICHEN {
			get {
				if (!_set_zEICHEN)
				  throw new XBException("field zEICHEN not set");
				return zEICHEN;
			} 
			set {
				zEICHEN = value;
				_set_zEICHEN = true;
			}
		}
		/// <summary>
		/// Null means absent. Calling getMULTI or MULTI creates an empty list, after which
		/// isSetMULTI returns true.
		/// </summary>
		protected IList<RTS_DKZ50_A_SubTyp> mULTI = null;
		public IList<RTS_DKZ50_A_SubTyp> getMULTI()
		{
			if (mULTI == null)
			{
				mULTI = new List<RTS_DKZ50_A_SubTyp>();
			}
			return mULTI; 
		}

		public Boolean isSetMULTI()
		{
			 return mULTI != null; 
		}

		public void unsetMULTI()
		{
			 mULTI = null; 
		}

		public IList<RTS_DKZ50_A_SubTyp> MULTI {
			get {
				if (mULTI == null)
				{
					mULTI = new List<RTS_DKZ50_A_SubTyp>();
				}
				return mULTI;
			} 
		}
		protected IList<String> tEXT = null;
		public IList<String> getTEXT()
		{
			if (tEXT == null)
			{
				tEXT = new List<string>();
			}
			return tEXT; 
		}

		public Boolean isSetTEXT()
		{
			 return tEXT != null; 
		}

		public void unsetTEXT()
		{
			 tEXT = null; 
		}

		public IList<String> TEXT {
			get {
				if (tEXT == null)
				{
					tEXT = new List<string>();
				}
				return tEXT;
			} 
		}

      /// <summary>
      /// Empty hook, overridden by RTS_DKZ50_Typ; decode passes null flags.
      /// </summary>
      protected virtual void validateAttrs(bool[] _attrPresenceFlags)
      {
	  }

/// <summary>
/// Returning false means the attribute was not consumed.
/// </summary>
protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
      {
        return false;
      }

     protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
      }

      /// <summary>
      /// Returns whether an unconsumed child element is still current. With decodeAllContent true,
      /// a leftover element throws instead.
      /// </summary>
      protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) 
	{
		try
		{
			bool hasNextContentElement;
			// An empty element has no children, so it reaches the final else and throws
			// XBOccurrencesException, because CODE is required.
			if (elementEmpty)
				hasNextContentElement = false;
			else
				hasNextContentElement = XMLStreamHelper.moveToContentElement(reader);
			if (hasNextContentElement)
			{
			  String localName = null;
			  String nsURI = null;
			  localName = reader.LocalName;
			  nsURI = reader.NamespaceURI;
                  int slotNum;

			  /* CODE */

			if (hasNextContentElement && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], nsURI, localName))
			{
				  // CODE must be the first child. Inside this block a child is always current, so
				  // a different first element throws XBUnexpectedElementException.
				  xbContext.decodeSchemaLocationAttrs(reader);
				  String value = reader.ReadString();
				  cODE = value;
			// Each block advances the reader and refreshes localName and nsURI, so that the next
			// block tests the following sibling.
			hasNextContentElement = XMLStreamHelper.moveToContentElement(reader);
			if (hasNextContentElement) {
			  localName = reader.LocalName;
			  nsURI = reader.NamespaceURI;
			}
			  }
			  else
			  {
				if (hasNextContentElement)
					throw new XBUnexpectedElementException(nsURI, localName);
				else
					throw new XBOccurrencesException(0, "cODE");
			  }
			/* DATUM_VOM */

			if (hasNextContentElement && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], nsURI, localName))
			{
				  xbContext.decodeSchemaLocationAttrs(reader);
				  String value = reader.ReadString();
				   // Only DATUM_VOM is whitespace-collapsed; CODE, ZEICHEN and TEXT keep the text
				   // as read.
				   value = XBSimpleType.whitespaceCollapse(value);
				  dATUM_VOM = value;
				  _set_dATUM_VOM = true;
			hasNextContentElement = XMLStreamHelper.moveToContentElement(reader);
			if (hasNextContentElement) {
			  localName = reader.LocalName;
			  nsURI = reader.NamespaceURI;
			}
			  }

			/* ZEICHEN */

			if (hasNextContentElement && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2], nsURI, localName))
			{
				  xbContext.decodeSchemaLocationAttrs(reader);
				  String value = reader.ReadString();
				  zEICHEN = value;
				  _set_zEICHEN = true;
			hasNextContentElement = XMLStreamHelper.moveToContentElement(reader);
			if (hasNextContentElement) {
			  localName = reader.LocalName;
			  nsURI = reader.NamespaceURI;
			}
			  }

			/* MULTI */
                  slotNum = 0;
			// Replaces any earlier list on every decode, so a decoded object reports isSetMULTI
			// true even with zero MULTI elements.
			mULTI = new List<RTS_DKZ50_A_SubTyp>();
			if (hasNextContentElement)
			{
				// Consumes consecutive MULTI elements. For example, MULTI, MULTI, TEXT adds two
				// entries, and the loop exits with TEXT still current for the next block.
				while(XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[3], nsURI, localName))
				{
				  { 
					RTS_DKZ50_A_SubTyp value = new RTS_DKZ50_A_SubTyp();
					  xbContext.decodeSchemaLocationAttrs(reader);
					  // Each entry decodes its own element as not nilled.
					  value.decode(reader, xbContext, false, false);
					  mULTI.Add(value);
                              slotNum++;
				  }
					hasNextContentElement = XMLStreamHelper.moveToContentElement(reader);
					if (!hasNextContentElement)
						break;
					localName = reader.LocalName;
					nsURI = reader.NamespaceURI;
				}

			}

			/* TEXT */
                  slotNum = 0;
			// Like mULTI, reset to a new empty list on every decode.
			tEXT = new List<string>();
			if (hasNextContentElement)
			{
				while(XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[4], nsURI, localName))
				{
				  { 
					  xbContext.decodeSchemaLocationAttrs(reader);
				  String value = reader.ReadString();
				  tEXT.Add(value);
                              slotNum++;
				  }
					hasNextContentElement = XMLStreamHelper.moveToContentElement(reader);
					if (!hasNextContentElement)
						break;
					localName = reader.LocalName;
					nsURI = reader.NamespaceURI;
				}

			}

			  // Only the outermost call passes true; RTS_DKZ50_Typ passes false and runs this
			  // check itself.
			  if (decodeAllContent && hasNextContentElement)
				throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			}
			else throw new XBOccurrencesException(0);
			  return hasNextContentElement;
		}
		catch(XmlException e)
		{
			// XmlException is wrapped in XBException, with the original kept as the inner
			// exception.
			throw new XBException(e.ToString(), e);
		}
	  }

  protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
	{
   // CODE is written unconditionally, and the optional elements follow only when their flags are
   // set.
   encoder.encodeStartElement("CODE", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
   
   String value_0 = cODE;
   encoder.encodeChars(value_0);
   encoder.encodeEndElement();
	if (_set_dATUM_VOM) 
	{
		encoder.encodeStartElement("DATUM_VOM", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
		
		value_0 = dATUM_VOM;
		encoder.encodeChars(value_0);
		encoder.encodeEndElement();
	}

	if (_set_zEICHEN) 
	{
		encoder.encodeStartElement("ZEICHEN", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
		
		value_0 = zEICHEN;
		encoder.encodeChars(value_0);
		encoder.encodeEndElement();
	}

	// A null list and an empty list both produce no MULTI elements.
	if (mULTI != null)
	{
		foreach(RTS_DKZ50_A_SubTyp value_1 in mULTI)
		{
			encoder.encodeStartElement("MULTI", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
			value_1.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
	}
	if (tEXT != null)
	{
		foreach(String value_1 in tEXT)
		{
			encoder.encodeStartElement("TEXT", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
			
			value_0 = value_1;
			encoder.encodeChars(value_0);
			encoder.encodeEndElement();
		}
	}
	}

	  /// <summary>
	  /// Reads namespaces and the empty flag, passes every attribute outside the xsi and xmlns
	  /// namespaces to the virtual decodeAttr, and only then decodes content. decodeAttr's result
	  /// is ignored, so unmatched attributes are dropped.
	  /// </summary>
	  public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) 
	{
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool attrPresent = reader.MoveToFirstAttribute();attrPresent;attrPresent = reader.MoveToNextAttribute())
			{
				String attrText = reader.Value;
				String ns = reader.NamespaceURI;
				String n = reader.LocalName;
				String p = reader.Prefix;
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance")!=0 && ns.CompareTo("http://www.w3.org/2000/xmlns/")!=0)
					decodeAttr(n, ns, p, attrText, null, xbContext);
			}
			validateAttrs(null);
		// A nilled element must be empty; fields keep whatever values they already held.
		if (isNilled) {
			XMLStreamHelper.assertEmptyElement(reader);
			return;
		}
		decodeContent(reader, xbContext, true);
	}

	/// <summary>
	/// Attributes are written before xsi:nil. With ignoreContent true, no child elements are
	/// written.
	/// </summary>
	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) 
	{
		encodeNamespaces(encoder);
		if ((elemDeclType != null) && (!XSD_TYPE.equals(elemDeclType)))
			encoder.encodeXsiType(XSD_TYPE);
		encodeAttrs(encoder, xbContext);
		if (ignoreContent) {
			encoder.encodeAttr("nil","http://www.w3.org/2001/XMLSchema-instance","xsi","true");
			return;
		}
		encodeContent(encoder, xbContext);
	}

    }
}
