/*
 * Extends ATTRIBUT_Typ with a single optional DKZ04 child placed after everything the base type
 * reads and writes. decodeContent calls the base without its leftover check, then decodes a
 * matching DKZ04 element through a new DKZ04_Typ. encodeContent mirrors this: base content first,
 * then the DKZ04 wrapper. The element counts as present exactly when the dKZ04 reference is
 * non-null.
 */
namespace Garnodex.Services.External.FB.V1.auszugResponse
{
	public class FI_DKZ04_Typ : ATTRIBUT_Typ
	{
		/// <summary>
		/// Schema designation for this element type.
		/// </summary>
		public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "FI_DKZ04_Typ");
		/// <summary>
		/// The one position tested after the base content. Any child other than DKZ04 remaining at
		/// that point is rejected.
		/// </summary>
		protected static object[] particleInfo = {
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "DKZ04")
			};
		protected DKZ04_Typ dKZ04;
		/// <summary>
		/// Getter for XML element DKZ04.
		/// </summary>
		/// <returns>The property value.</returns>
		public DKZ04_Typ getDKZ04()
		{
			if (dKZ04 == null)
			   throw new com.objsys.xbinder.runtime.XBException("field dKZ04 not set");
			return dKZ04;
		}
		/// <summary>
		/// Check if XML element DKZ04 is set.
		/// </summary>
		/// <returns><code>true</code> if set, <code>false</code> otherwise.</returns>
		public bool isSetDKZ04()
		{
			return dKZ04 != null;
		}
		/// <summary>
		/// Setter for XML element DKZ04.
		/// </summary>
		public void setDKZ04(DKZ04_Typ value)
		{
			// There is no separate flag, so storing null here removes DKZ04 from both isSetDKZ04
			// and the encoded output.
			dKZ04 = value;
		}
		public DKZ04_Typ DKZ04
		{
			get
			{
				if (dKZ04 == null)
				   throw new com.objsys.xbinder.runtime.XBException("field dKZ04 not set");
				return dKZ04;
			}
			set
			{
				dKZ04 = value;
			}
		}
		protected override void validateAttrs(bool[] _attrPresenceFlags)
		{
			base.validateAttrs(_attrPresenceFlags);
		}
		protected override bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			// Attribute recognition is delegated entirely to the base type.
			if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext))
			   return true;
			return false;
		}
		protected override void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			base.encodeAttrs(encoder, xbContext);
		}
		protected override bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
		{
			string _localName = null;
			string _namespaceUri = null;
			bool _haveContent;
			
			try
			{
			// Passing false stops the base from throwing on a child it does not know. The reader
			// is left on that child so it can be tested against DKZ04 below.
			_haveContent = base.decodeContent(reader,xbContext,false);
			if (_haveContent)
			   {
			    _localName = reader.LocalName;
			    _namespaceUri = reader.NamespaceURI;
			}
			
			if (_haveContent &&
				com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[0], _namespaceUri, _localName))
			{
				// Each matching decode builds a new DKZ04_Typ and discards any earlier one. The
				// nested decode reads VON, BIS and TEXT inside the DKZ04 element.
				dKZ04 = new DKZ04_Typ();
				xbContext.decodeSchemaLocationAttrs(reader);
				dKZ04.decode(reader, xbContext, false, false);
            	// Afterwards the reader looks for another sibling. With decodeAllContent true,
            	// finding one raises XBUnexpectedElementException.
            	_haveContent =  com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
			}
				if (decodeAllContent && _haveContent)
				throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			}
			catch (System.Xml.XmlException ex)
			{
				throw new com.objsys.xbinder.runtime.XBException(ex.ToString(), ex);
			}
			return _haveContent;
		}
		protected override void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
		base.encodeContent(encoder,xbContext);
		   if (dKZ04 != null)
		   {
				 encoder.encodeStartElement("DKZ04", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
				 // Passing null as the declared type keeps xsi:type off the nested element, and
				 // passing false writes its children.
				 dKZ04.encode(encoder, xbContext, null, false);
				   encoder.encodeEndElement();
		   }
		}
      	public override void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
      	{
		 decodeNamespaces(reader);
			// This assigns the inherited elementEmpty flag, which the base content decode reads.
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
				 if (isNilled) {
			 com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
	 		 return;
		 }
		
					decodeContent(reader, xbContext, true);
      	}
		public override void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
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
