#pragma warning disable 1591

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen {
	using System;
	using System.Xml;
	using com.objsys.xbinder.runtime;
	
	///<summary>
	/// <para>Class representation of type {ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen}FI_DKZ02_E_Typ for Java class FdbTypen</para>
	/// <para>error handler interface:<code>com.objsys.xbinder.runtime.XBValidationEventHandler</code></para>
	/// <para>error handler event class:<code>com.objsys.xbinder.runtime.XBValidationEvent</code></para>
	/// <para>error handler locator class:<code>com.objsys.xbinder.runtime.XBValidationEventLocatorImpl</code></para>
	/// <para>encoder class:<code>com.objsys.xbinder.runtime.XBXmlEncoder</code></para>
	/// <para>pattern validator class:<code>com.objsys.xbinder.runtime.XBPatternValidator</code></para>
	/// <para>encoding context interface:<code>com.objsys.xbinder.runtime.XBContext</code></para>
	/// <para>decoding context interface:<code>com.objsys.xbinder.runtime.XBContext</code></para>
	/// <para>decoder class:<code>com.objsys.xbinder.runtime.XMLStreamDecoderBase</code></para>
	/// <para>implementation paradigm:<code>2-event</code></para>
	/// @generated
	/// </summary>
	public class FI_DKZ02_E_Typ : XBComplexType {
		
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FI_DKZ02_E_Typ");
		
		protected static Object[] particleInfo = new Object[] {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "BEZEICHNUNG"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "AUSLAND")};
		
		protected bool elementEmpty;
		
		protected String[] bEZEICHNUNG;
		protected int _length_bEZEICHNUNG;
		
		public String[] getBEZEICHNUNG()
		{
			if( bEZEICHNUNG == null)
			{
				throw new XBException("field bEZEICHNUNG not set");
			}
			String[] _bEZEICHNUNG = new String[_length_bEZEICHNUNG];
			Array.Copy(bEZEICHNUNG, _bEZEICHNUNG, _length_bEZEICHNUNG);
			return _bEZEICHNUNG;
		}
		public String getBEZEICHNUNG(int index) {
			if( bEZEICHNUNG == null)
			{
				throw new XBException("field bEZEICHNUNG not set");
			}
			if (index >= _length_bEZEICHNUNG) {
				throw new XBArrayException(index);
			}
			return bEZEICHNUNG[index];
		}
		public int getBEZEICHNUNGLength()
		{
			if( bEZEICHNUNG == null)
			{
				throw new XBException("field bEZEICHNUNG not set");
			}
			return _length_bEZEICHNUNG;
		}
		
		/// <summary>
		/// Tests if is set BEZEICHNUNG.
		/// </summary>
		/// <returns>
		/// true if is set
		/// </returns>
		public bool isSetBEZEICHNUNG()
		{
			return this.bEZEICHNUNG != null;
		}
		
		/// <summary>
		/// Sets BEZEICHNUNG.
		/// </summary>
		/// <param name="value">The value to be set</param>
		public void setBEZEICHNUNG(String[] value)
		{
			bEZEICHNUNG = new String[value.Length];
			value.CopyTo(bEZEICHNUNG, 0);
			_length_bEZEICHNUNG = value.Length;
		}
		public void setBEZEICHNUNG(int index, String value) {
			if (bEZEICHNUNG == null) {
				throw new XBException("field bEZEICHNUNG not set");
			}
			if (index >= _length_bEZEICHNUNG) {
				throw new XBArrayException(index);
			}
			bEZEICHNUNG[index] = value;
		}
		public void setBEZEICHNUNG(int length)
		{
			_length_bEZEICHNUNG = length;
			bEZEICHNUNG = new String[length];
		}
		
		
		public String[] BEZEICHNUNG {
			get {
				if( bEZEICHNUNG == null)
				{
					throw new XBException("field bEZEICHNUNG not set");
				}
				String[] _bEZEICHNUNG = new String[_length_bEZEICHNUNG];
				Array.Copy(bEZEICHNUNG, _bEZEICHNUNG, _length_bEZEICHNUNG);
				return _bEZEICHNUNG;
			}
			set {
				this.bEZEICHNUNG = value;
				bEZEICHNUNG = new String[value.Length];
				value.CopyTo(bEZEICHNUNG, 0);
				_length_bEZEICHNUNG = value.Length;
			}
		}
		
		protected bool aUSLAND;
		
		/// <summary>
		/// Gets AUSLAND.
		/// </summary>
		/// <returns>Value</returns>
		public bool getAUSLAND()
		{
			return this.aUSLAND;
		}
		
		/// <summary>
		/// Sets AUSLAND.
		/// </summary>
		/// <param name="value">The value to be set</param>
		public void setAUSLAND(bool value)
		{
			this.aUSLAND = value;
		}
		
		
		public bool AUSLAND {
			get {
				return this.aUSLAND;
			}
			set {
				this.aUSLAND = value;
			}
		}
		
		/// <summary>
		/// <para>Validate the attribute data for this Java object instance.</para>
		/// @throws XBException if data is invalid
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
		}
		
		/// <summary>
		/// <para>Decode xml attribute data from input</para>
		/// @param prefix     xml prefix
		/// @param localname  xml local-name
		/// @param value      xml content
		/// @param _attrPresenceFlags whether this attr is present
		/// @throws XBException
		/// </summary>
		protected virtual bool decodeAttr(String name,String ns, String prefix,String text, bool[] _attrPresenceFlags, XBContext xbContext) {
			// No attributes.
			return false;
		}
		
		/// <summary>
		/// <para>Write attributes with no namespace</para>
		/// @param writer    XMLStreamWriter or Writer currently being used
		/// @param encoder    XBXmlEncoder wrapping writer
		/// @exception XBException
		/// </summary>
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
		}
		
		/// <summary>
		/// <para>decode the content of a Java object type.</para>
		/// @param reader     XMLStreamReader or XMLPullReader currently being read
		/// @param decoder    XBXmlDecoder wrapping reader
		/// @return whether ready for end element
		/// @throws XBException
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
			try {
					bool _retEndElem;
					if ( elementEmpty) {
						_retEndElem = false;
					}
					else {
						_retEndElem = XMLStreamHelper.moveToContentElement(reader);
					}
					if ( _retEndElem) {
						String _localName = null;
						String _namespace = null;
						_localName = reader.LocalName;
						_namespace = reader.NamespaceURI;
						this._length_bEZEICHNUNG = 0;
						this.bEZEICHNUNG = new String[11];
						while( _retEndElem) {
							if ( XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], _namespace, _localName) ) {
								xbContext.decodeSchemaLocationAttrs(reader);
								String __has_fbstring__String = reader.ReadString();
								this.bEZEICHNUNG[_length_bEZEICHNUNG] = FBString38.decode(__has_fbstring__String, xbContext);
								_length_bEZEICHNUNG++;
								_retEndElem = XMLStreamHelper.moveToContentElement(reader);
								if ( !_retEndElem) {
									break;
								}
								_localName = reader.LocalName;
								_namespace = reader.NamespaceURI;
							}
							else {
								break;
							}
							if (_length_bEZEICHNUNG >= 11) // check array maxOccurs
							{
								break;  
							}
						}
						if (_length_bEZEICHNUNG < 1 && !_retEndElem)
						{
							throw new XBOccurrencesException(this._length_bEZEICHNUNG, "bEZEICHNUNG");
						}
						if (_length_bEZEICHNUNG == 0 &&  _retEndElem)
						{
							throw new XBUnexpectedElementException(_namespace, _localName);
						}
						if ( _retEndElem && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], _namespace, _localName) ) {
							xbContext.decodeSchemaLocationAttrs(reader);
							String __has_simple__String = reader.ReadString();
							__has_simple__String = XBSimpleType.whitespaceCollapse(__has_simple__String);
							this.aUSLAND = XBSimpleType.parseBoolean(__has_simple__String);
							_retEndElem = XMLStreamHelper.moveToContentElement(reader);
						}
						else if ( !_retEndElem) {
							throw new XBOccurrencesException(0,"aUSLAND");
						}
						else {
							throw new XBUnexpectedElementException(_namespace, _localName);
						}
					if (decodeAllContent &&  _retEndElem) {
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else { // element was empty but did not have the nil attribute
					throw new XBOccurrencesException(0);
				}
				return _retEndElem;
			} // try
			catch (System.Xml.XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		}
		
		/// <summary>
		/// <para>Encode the content of a Java object type.</para>
		/// @param writer    XMLStreamWriter or Writer currently being used
		/// @param encoder    XBXmlEncoder wrapping writer
		/// @throws XBException
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
			if (bEZEICHNUNG == null || this._length_bEZEICHNUNG < 1 || this._length_bEZEICHNUNG > 11)
			{
				throw new XBOccurrencesException(bEZEICHNUNG == null ? 0 : this._length_bEZEICHNUNG);
			}
			if( bEZEICHNUNG != null) {
				for (int i=0; i<_length_bEZEICHNUNG; i++) {
					encoder.encodeStartElement("BEZEICHNUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					String __has_fbstringBEZEICHNUNG = FBString38.encode(bEZEICHNUNG[i], xbContext);
					encoder.encodeChars(__has_fbstringBEZEICHNUNG);
					encoder.encodeEndElement();
				}
			}
			encoder.encodeStartElement("AUSLAND", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			String __has_booleanAUSLAND = aUSLAND.ToString().ToLower();
			encoder.encodeCharsNoEscaping(__has_booleanAUSLAND);
			encoder.encodeEndElement();
		}
		
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
			base.decodeNamespaces(reader);
			this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool more_attrs = reader.MoveToFirstAttribute(); more_attrs;
			more_attrs = reader.MoveToNextAttribute()) {
				String text = reader.Value;
				String ns   = reader.NamespaceURI;
				String name = reader.LocalName;
				String prefix = reader.Prefix;
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)  {
					this.decodeAttr(name, ns, prefix, text, null, xbContext);
				}
			}
			this.validateAttrs(null);
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			this.decodeContent(reader, xbContext, true);
		}
		
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
			base.encodeNamespaces(encoder);
			if (  ( elemDeclType ) !=  ( (System.Xml.XmlQualifiedName) null )  && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}
		
	} // end FI_DKZ02_E_Typ
}
#pragma warning restore 1591
