/*
 * Binds an XML complex type holding an optional VON string, an optional BIS string and a
 * repeatable TEXT list, in that order. decode prepares the element and calls decodeContent, which
 * walks the children against particleInfo. encodeContent writes them back in the same order. VON
 * and BIS each pair a value with a _set_ flag, and their getters throw XBException while unset.
 * The TEXT list is created lazily and counts as set whenever it is non-null.
 */
namespace Garnodex.Services.External.FB.V1.auszugResponse
{
	public class DKZ04_Typ : com.objsys.xbinder.runtime.XBComplexType
	{
		protected bool elementEmpty;
		/// <summary>
		/// Schema designation for this element type.
		/// </summary>
		public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "DKZ04_Typ");
		/// <summary>
		/// decodeContent tests positions 0 to 2 in this order, so VON must precede BIS, and both
		/// must precede any TEXT element.
		/// </summary>
		protected static object[] particleInfo = {
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "VON"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "BIS"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "TEXT")
			};
		protected string vON;
		protected bool _set_vON;
		/// <summary>
		/// Getter for XML element vON.
		/// </summary>
		/// <returns>The property value.</returns>
		public string getVON()
		{
			if (!_set_vON)
			   throw new com.objsys.xbinder.runtime.XBException("field vON not set");
			return vON;
		}
		/// <summary>
		/// Check if XML element vON is set.
		/// </summary>
		/// <returns><code>true</code> if set, <code>false</code> otherwise.</returns>
		public bool isSetVON()
		{
			return _set_vON;
		}
		/// <summary>
		/// Setter for XML element vON.
		/// </summary>
		public void setVON(string value)
		{
			vON = value;
			_set_vON = true;
		}
		/// <summary>
		/// Unsetter for XML element vON.
		/// </summary>
		public void setVON()
		{
			// Only the flag is cleared. The stale string remains in vON but is neither returned
			// nor encoded.
			_set_vON = false;
		}
		public string VON
		{
			get
			{
				if (!_set_vON)
				   throw new com.objsys.xbinder.runtime.XBException("field vON not set");
				return vON;
			}
			set
			{
				vON = value;
				_set_vON = true;
			}
		}
		protected string bIS;
		protected bool _set_bIS;
		/// <summary>
		/// Getter for XML element bIS.
		/// </summary>
		/// <returns>The property value.</returns>
		public string getBIS()
		{
			if (!_set_bIS)
			   throw new com.objsys.xbinder.runtime.XBException("field bIS not set");
			return bIS;
		}
		/// <summary>
		/// Check if XML element bIS is set.
		/// </summary>
		/// <returns><code>true</code> if set, <code>false</code> otherwise.</returns>
		public bool isSetBIS()
		{
			return _set_bIS;
		}
		/// <summary>
		/// Setter for XML element bIS.
		/// </summary>
		public void setBIS(string value)
		{
			bIS = value;
			_set_bIS = true;
		}
		/// <summary>
		/// Unsetter for XML element bIS.
		/// </summary>
		public void setBIS()
		{
			_set_bIS = false;
		}
		public string BIS
		{
			get
			{
				if (!_set_bIS)
				   throw new com.objsys.xbinder.runtime.XBException("field bIS not set");
				return bIS;
			}
			set
			{
				bIS = value;
				_set_bIS = true;
			}
		}
		/// <summary>
		/// Unlike the scalars, TEXT has no flag. The getter and the property create an empty list
		/// on demand, which makes isSetTEXT true even if nothing is added.
		/// </summary>
		protected System.Collections.Generic.IList<string> tEXT;
		/// <summary>
		/// Getter for XML element tEXT.
		/// </summary>
		/// <returns>The property value.</returns>
		public System.Collections.Generic.IList<string> getTEXT()
		{
			if (tEXT == null)
			   tEXT = new System.Collections.Generic.List<string>();
			return tEXT;
		}
		/// <summary>
		/// Check if XML element tEXT is set.
		/// </summary>
		/// <returns><code>true</code> if set, <code>false</code> otherwise.</returns>
		public bool isSetTEXT()
		{
			return tEXT != null;
		}
		public void unsetTEXT()
		{
			tEXT = null;
		}
		public System.Collections.Generic.IList<string> TEXT
		{
			get
			{
				if (tEXT == null)
				   tEXT = new System.Collections.Generic.List<string>();
				return tEXT;
			}
		}
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			return false;
		}
		protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
		}
		/// <summary>
		/// Consumes an optional VON, an optional BIS and any run of TEXT elements. It returns true
		/// if a child remains that fits none of them. Example: for children TEXT then VON, the VON
		/// and BIS tests fail on TEXT, and the list receives one entry. The reader then stops on
		/// VON, whose position was already passed, so decode throws XBUnexpectedElementException.
		/// </summary>
		protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
		{
			string _localName = null;
			string _namespaceUri = null;
			bool _haveContent;
			int _loopCount;
			
			try
			{
			 if (!elementEmpty)
			     _haveContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
			 else
			     _haveContent = false;
			 if (_haveContent)
			 {
			    _localName = reader.LocalName;
			    _namespaceUri = reader.NamespaceURI;
			
			if (_haveContent &&
				com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[0], _namespaceUri, _localName))
			{
				xbContext.decodeSchemaLocationAttrs(reader);
				{
					string _elementContent = reader.ReadString();
					vON = _elementContent;
						_set_vON = true;
				}
            	_haveContent =  com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                			 if (_haveContent) {
			 _localName = reader.LocalName;
			 _namespaceUri = reader.NamespaceURI;
			 }
			}
			
			if (_haveContent &&
				com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[1], _namespaceUri, _localName))
			{
				xbContext.decodeSchemaLocationAttrs(reader);
				{
					string _elementContent = reader.ReadString();
					bIS = _elementContent;
						_set_bIS = true;
				}
            	_haveContent =  com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                			 if (_haveContent) {
			 _localName = reader.LocalName;
			 _namespaceUri = reader.NamespaceURI;
			 }
			}
			
				_loopCount = 0;
				// This runs on every decode that finds at least one child, even when no TEXT
				// element follows. An object that held TEXT entries therefore ends up with an
				// empty list.
				tEXT = new System.Collections.Generic.List<string>();
				// Unlike the single-element blocks, this repeats while the current child is named
				// TEXT. It appends each element's text and stops when the children end or another
				// name appears.
				while (_haveContent &&
					com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[2], _namespaceUri, _localName))
				{
					xbContext.decodeSchemaLocationAttrs(reader);
					{
						string _elementContent = reader.ReadString();
								tEXT.Add(_elementContent);
						}
					_loopCount++;
            		_haveContent =  com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				 if (!_haveContent)
					break;
					_localName = reader.LocalName;
					_namespaceUri = reader.NamespaceURI;
				}
			 }
				// With decodeAllContent true, any child still under the reader is an error, and it
				// is named from the reader's current position.
				if (decodeAllContent && _haveContent)
				throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			}
			catch (System.Xml.XmlException ex)
			{
				throw new com.objsys.xbinder.runtime.XBException(ex.ToString(), ex);
			}
			return _haveContent;
		}
		/// <summary>
		/// Writes VON and BIS only when their flags are set, then one TEXT element per list entry.
		/// This matches the order decodeContent accepts.
		/// </summary>
		protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
		   if (_set_vON)
		   {
				 encoder.encodeStartElement("VON", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
				string _text = vON;
				encoder.encodeChars(_text);
				   encoder.encodeEndElement();
		   }
		   if (_set_bIS)
		   {
				 encoder.encodeStartElement("BIS", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
				string _text = bIS;
				encoder.encodeChars(_text);
				   encoder.encodeEndElement();
		   }
		   if (tEXT != null)
		   {
		      foreach (var TEXT_iter_1 in tEXT)
		      {
				 encoder.encodeStartElement("TEXT", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
				string _text = TEXT_iter_1;
				encoder.encodeChars(_text);
				   encoder.encodeEndElement();
		      }
		   }
		}
      	/// <summary>
      	/// Follows the same sequence as DKZ03_Typ.decode: namespaces, the empty check, non-xsi
      	/// attributes, then either a nilled return or a full content decode.
      	/// </summary>
      	public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
      	{
		 decodeNamespaces(reader);
			elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);        
				for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute())
			 {
				string _attrText = reader.Value;
				string _uri = reader.NamespaceURI;
				string _localName = reader.LocalName;
				string _prefix = reader.Prefix;
				if ((_uri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) &&
					(_uri.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
				{
					decodeAttr(_localName, _uri, _prefix, _attrText, null, xbContext);
				}
			}
			validateAttrs(null);
				 // For a nilled element no children are decoded, so every field keeps its previous
				 // state.
				 if (isNilled) {
			 com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
	 		 return;
		 }
		
					decodeContent(reader, xbContext, true);
      	}
		/// <summary>
		/// xsi:type is added only for a non-null declared type other than DKZ04_Typ. ignoreContent
		/// writes xsi:nil="true" after the attributes and skips all children.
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
