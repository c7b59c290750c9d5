/*
 * Binds one XML complex type whose children are read and written in a fixed order. The order is a
 * repeatable STELLE text list, then single optional STAAT, PLZ, ORT and ZUSTELLBAR strings. decode
 * reads namespaces, the empty-element check and the attributes, then hands the children to
 * decodeContent, which tests the reader's current element against each particleInfo position in
 * turn. encodeContent writes the same elements back in the same order. Each scalar pairs a value
 * with a _set_ flag, and its getter throws XBException while unset. The list counts as set
 * whenever it is non-null.
 */
namespace Garnodex.Services.External.FB.V1.auszugResponse
{
	public class DKZ03_Typ : com.objsys.xbinder.runtime.XBComplexType
	{
		/// <summary>
		/// decode sets this before calling decodeContent. When it is true, decodeContent does not
		/// move the reader, so a self-closing element leaves every field as it was.
		/// </summary>
		protected bool elementEmpty;
		/// <summary>
		/// Schema designation for this element type.
		/// </summary>
		public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "DKZ03_Typ");
		/// <summary>
		/// These are the child names in the order decodeContent tests them, index 0 to 4.
		/// Reordering the array changes which field receives which element.
		/// </summary>
		protected static object[] particleInfo = {
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "STELLE"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "STAAT"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "PLZ"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "ORT"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "ZUSTELLBAR")
			};
		/// <summary>
		/// Null means STELLE is unset. Both getSTELLE and the STELLE property create an empty list
		/// on first access, so merely reading either makes isSetSTELLE return true, even though
		/// encodeContent still writes no STELLE element for an empty list.
		/// </summary>
		protected System.Collections.Generic.IList<string> sTELLE;
		/// <summary>
		/// Getter for XML element sTELLE.
		/// </summary>
		/// <returns>The property value.</returns>
		public System.Collections.Generic.IList<string> getSTELLE()
		{
			if (sTELLE == null)
			   sTELLE = new System.Collections.Generic.List<string>();
			return sTELLE;
		}
		/// <summary>
		/// Check if XML element sTELLE is set.
		/// </summary>
		/// <returns><code>true</code> if set, <code>false</code> otherwise.</returns>
		public bool isSetSTELLE()
		{
			return sTELLE != null;
		}
		/// <summary>
		/// After this, isSetSTELLE is false again. A list obtained earlier through the getter is no
		/// longer the one this object encodes.
		/// </summary>
		public void unsetSTELLE()
		{
			sTELLE = null;
		}
		public System.Collections.Generic.IList<string> STELLE
		{
			get
			{
				if (sTELLE == null)
				   sTELLE = new System.Collections.Generic.List<string>();
				return sTELLE;
			}
		}
		protected string sTAAT;
		/// <summary>
		/// Presence is tracked apart from the value. A STAAT assigned null still counts as set, and
		/// encodeContent still writes a STAAT element for it.
		/// </summary>
		protected bool _set_sTAAT;
		/// <summary>
		/// Getter for XML element sTAAT.
		/// </summary>
		/// <returns>The property value.</returns>
		public string getSTAAT()
		{
			// An absent element is reported as an error rather than as null, so call isSetSTAAT
			// first when the data may omit it.
			if (!_set_sTAAT)
			   throw new com.objsys.xbinder.runtime.XBException("field sTAAT not set");
			return sTAAT;
		}
		/// <summary>
		/// Check if XML element sTAAT is set.
		/// </summary>
		/// <returns><code>true</code> if set, <code>false</code> otherwise.</returns>
		public bool isSetSTAAT()
		{
			return _set_sTAAT;
		}
		/// <summary>
		/// Setter for XML element sTAAT.
		/// </summary>
		public void setSTAAT(string value)
		{
			sTAAT = value;
			_set_sTAAT = true;
		}
		/// <summary>
		/// Unsetter for XML element sTAAT.
		/// </summary>
		public void setSTAAT()
		{
			// This parameterless overload only clears the flag. The old string stays in sTAAT, but
			// the getters and encodeContent no longer use it.
			_set_sTAAT = false;
		}
		public string STAAT
		{
			get
			{
				if (!_set_sTAAT)
				   throw new com.objsys.xbinder.runtime.XBException("field sTAAT not set");
				return sTAAT;
			}
			set
			{
				sTAAT = value;
				_set_sTAAT = true;
			}
		}
		protected string pLZ;
		protected bool _set_pLZ;
		/// <summary>
		/// Getter for XML element pLZ.
		/// </summary>
		/// <returns>The property value.</returns>
		public string getPLZ()
		{
			if (!_set_pLZ)
			   throw new com.objsys.xbinder.runtime.XBException("field pLZ not set");
			return pLZ;
		}
		/// <summary>
		/// Check if XML element pLZ is set.
		/// </summary>
		/// <returns><code>true</code> if set, <code>false</code> otherwise.</returns>
		public bool isSetPLZ()
		{
			return _set_pLZ;
		}
		/// <summary>
		/// Setter for XML element pLZ.
		/// </summary>
		public void setPLZ(string value)
		{
			pLZ = value;
			_set_pLZ = true;
		}
		/// <summary>
		/// Unsetter for XML element pLZ.
		/// </summary>
		public void setPLZ()
		{
			_set_pLZ = false;
		}
		public string PLZ
		{
			get
			{
				if (!_set_pLZ)
				   throw new com.objsys.xbinder.runtime.XBException("field pLZ not set");
				return pLZ;
			}
			set
			{
				pLZ = value;
				_set_pLZ = true;
			}
		}
		protected string oRT;
		protected bool _set_oRT;
		/// <summary>
		/// Getter for XML element oRT.
		/// </summary>
		/// <returns>The property value.</returns>
		public string getORT()
		{
			if (!_set_oRT)
			   throw new com.objsys.xbinder.runtime.XBException("field oRT not set");
			return oRT;
		}
		/// <summary>
		/// Check if XML element oRT is set.
		/// </summary>
		/// <returns><code>true</code> if set, <code>false</code> otherwise.</returns>
		public bool isSetORT()
		{
			return _set_oRT;
		}
		/// <summary>
		/// Setter for XML element oRT.
		/// </summary>
		public void setORT(string value)
		{
			oRT = value;
			_set_oRT = true;
		}
		/// <summary>
		/// Unsetter for XML element oRT.
		/// </summary>
		public void setORT()
		{
			_set_oRT = false;
		}
		public string ORT
		{
			get
			{
				if (!_set_oRT)
				   throw new com.objsys.xbinder.runtime.XBException("field oRT not set");
				return oRT;
			}
			set
			{
				oRT = value;
				_set_oRT = true;
			}
		}
		protected string zUSTELLBAR;
		protected bool _set_zUSTELLBAR;
		/// <summary>
		/// Getter for XML element zUSTELLBAR.
		/// </summary>
		/// <returns>The property value.</returns>
		public string getZUSTELLBAR()
		{
			if (!_set_zUSTELLBAR)
			   throw new com.objsys.xbinder.runtime.XBException("field zUSTELLBAR not set");
			return zUSTELLBAR;
		}
		/// <summary>
		/// Check if XML element zUSTELLBAR is set.
		/// </summary>
		/// <returns><code>true</code> if set, <code>false</code> otherwise.</returns>
		public bool isSetZUSTELLBAR()
		{
			return _set_zUSTELLBAR;
		}
		/// <summary>
		/// Setter for XML element zUSTELLBAR.
		/// </summary>
		public void setZUSTELLBAR(string value)
		{
			zUSTELLBAR = value;
			_set_zUSTELLBAR = true;
		}
		/// <summary>
		/// Unsetter for XML element zUSTELLBAR.
		/// </summary>
		public void setZUSTELLBAR()
		{
			_set_zUSTELLBAR = false;
		}
		public string ZUSTELLBAR
		{
			get
			{
				if (!_set_zUSTELLBAR)
				   throw new com.objsys.xbinder.runtime.XBException("field zUSTELLBAR not set");
				return zUSTELLBAR;
			}
			set
			{
				zUSTELLBAR = value;
				_set_zUSTELLBAR = true;
			}
		}
		/// <summary>
		/// This type declares no attributes, so there is nothing to check. decode calls this hook
		/// once, after every attribute has been passed to decodeAttr.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}
		/// <summary>
		/// Returning false means the attribute is not recognised. decode ignores the result, so
		/// unknown attributes are skipped without error.
		/// </summary>
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			return false;
		}
		protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
		}
		/// <summary>
		/// Returns whether the reader is left on a child that none of the five positions consumed.
		/// decode passes decodeAllContent as true, so such a leftover raises
		/// XBUnexpectedElementException. Example: for children ORT then PLZ, the PLZ test fails on
		/// ORT and ORT is stored. PLZ is then left over, because its position was already passed,
		/// and the exception is thrown.
		/// </summary>
		protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
		{
			string _localName = null;
			string _namespaceUri = null;
			bool _haveContent;
			int _loopCount;
			
			try
			{
			 // A self-closing element has no children, so the reader is not moved and every test
			 // below is skipped.
			 if (!elementEmpty)
			     _haveContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
			 else
			     _haveContent = false;
			 if (_haveContent)
			 {
			    _localName = reader.LocalName;
			    _namespaceUri = reader.NamespaceURI;
			
				_loopCount = 0;
				// The list is replaced, not appended to, so decoding into a reused object drops
				// earlier STELLE entries. This only happens when the element has at least one
				// child.
				sTELLE = new System.Collections.Generic.List<string>();
				// No _haveContent test is needed in this condition, because the loop sits inside
				// the content branch and breaks as soon as no further child follows.
				while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[0], _namespaceUri, _localName))
				{
					xbContext.decodeSchemaLocationAttrs(reader);
					{
						// ReadString takes the element's text. moveToContentElement then steps on
						// to the next child, and the refreshed names feed the next test.
						string _elementContent = reader.ReadString();
								sTELLE.Add(_elementContent);
						}
					_loopCount++;
            		_haveContent =  com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				 if (!_haveContent)
					break;
					_localName = reader.LocalName;
					_namespaceUri = reader.NamespaceURI;
				}
			}
			
			// Each single element is optional. On a name mismatch the block is skipped and the
			// same child is offered to the next position. _haveContent is tested first, so stale
			// or null names are never matched after the last child.
			if (_haveContent &&
				com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[1], _namespaceUri, _localName))
			{
				xbContext.decodeSchemaLocationAttrs(reader);
				{
					string _elementContent = reader.ReadString();
					sTAAT = _elementContent;
						_set_sTAAT = true;
				}
            	_haveContent =  com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                			 if (_haveContent) {
			 _localName = reader.LocalName;
			 _namespaceUri = reader.NamespaceURI;
			 }
			}
			
			if (_haveContent &&
				com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[2], _namespaceUri, _localName))
			{
				xbContext.decodeSchemaLocationAttrs(reader);
				{
					string _elementContent = reader.ReadString();
					pLZ = _elementContent;
						_set_pLZ = true;
				}
            	_haveContent =  com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                			 if (_haveContent) {
			 _localName = reader.LocalName;
			 _namespaceUri = reader.NamespaceURI;
			 }
			}
			
			if (_haveContent &&
				com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[3], _namespaceUri, _localName))
			{
				xbContext.decodeSchemaLocationAttrs(reader);
				{
					string _elementContent = reader.ReadString();
					oRT = _elementContent;
						_set_oRT = true;
				}
            	_haveContent =  com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                			 if (_haveContent) {
			 _localName = reader.LocalName;
			 _namespaceUri = reader.NamespaceURI;
			 }
			}
			
			if (_haveContent &&
				com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[4], _namespaceUri, _localName))
			{
				xbContext.decodeSchemaLocationAttrs(reader);
				{
					string _elementContent = reader.ReadString();
					zUSTELLBAR = _elementContent;
						_set_zUSTELLBAR = true;
				}
            	// The names are not refreshed here, because no later position reads them. The
            	// exception below takes the name straight from the reader.
            	_haveContent =  com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
			}
				if (decodeAllContent && _haveContent)
				throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			}
			catch (System.Xml.XmlException ex)
			{
				// Wrapping XmlException lets callers handle malformed XML through the single
				// XBException type.
				throw new com.objsys.xbinder.runtime.XBException(ex.ToString(), ex);
			}
			return _haveContent;
		}
		/// <summary>
		/// Writes each STELLE entry as its own element, then every scalar whose flag is set. All
		/// use the _auszugResponse namespace and prefix, in the order decodeContent accepts, so the
		/// output decodes back into the same fields.
		/// </summary>
		protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
		   if (sTELLE != null)
		   {
		      foreach (var STELLE_iter_1 in sTELLE)
		      {
				 encoder.encodeStartElement("STELLE", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
				string _text = STELLE_iter_1;
				encoder.encodeChars(_text);
				   encoder.encodeEndElement();
		      }
		   }
		   if (_set_sTAAT)
		   {
				 encoder.encodeStartElement("STAAT", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
				string _text = sTAAT;
				encoder.encodeChars(_text);
				   encoder.encodeEndElement();
		   }
		   if (_set_pLZ)
		   {
				 encoder.encodeStartElement("PLZ", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
				string _text = pLZ;
				encoder.encodeChars(_text);
				   encoder.encodeEndElement();
		   }
		   if (_set_oRT)
		   {
				 encoder.encodeStartElement("ORT", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
				string _text = oRT;
				encoder.encodeChars(_text);
				   encoder.encodeEndElement();
		   }
		   if (_set_zUSTELLBAR)
		   {
				 encoder.encodeStartElement("ZUSTELLBAR", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
				string _text = zUSTELLBAR;
				encoder.encodeChars(_text);
				   encoder.encodeEndElement();
		   }
		}
      	/// <summary>
      	/// Starts at the element's start tag. For a nilled element it checks that the element is
      	/// empty and leaves every field untouched. Otherwise it decodes all children and rejects
      	/// any it cannot place.
      	/// </summary>
      	public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
      	{
		 decodeNamespaces(reader);
			// This must run before decodeContent, which reads elementEmpty.
			elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);        
				for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute())
			 {
				string _attrText = reader.Value;
				string _uri = reader.NamespaceURI;
				string _localName = reader.LocalName;
				string _prefix = reader.Prefix;
				// Attributes in the schema-instance and xmlns namespaces are not passed on. Nil
				// status arrives through isNilled, and namespace declarations were read by
				// decodeNamespaces.
				if ((_uri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) &&
					(_uri.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
				{
					decodeAttr(_localName, _uri, _prefix, _attrText, null, xbContext);
				}
			}
			validateAttrs(null);
				 if (isNilled) {
			 com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
	 		 return;
		 }
		
					decodeContent(reader, xbContext, true);
      	}
		/// <summary>
		/// xsi:type is written only when a declared type is given and differs from XSD_TYPE, so
		/// passing null never adds it. With ignoreContent set, the element gets xsi:nil="true"
		/// after its attributes and no children.
		/// </summary>
		public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
		{
      	encodeNamespaces(encoder);
		if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			  encoder.encodeXsiType(XSD_TYPE);
		encodeAttrs(encoder, xbContext);
	if (ignoreContent) {
		encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
		return;
	}
		encodeContent(encoder, xbContext);
		}
	}
}
