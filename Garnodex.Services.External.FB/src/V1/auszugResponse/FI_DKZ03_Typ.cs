/*
 * Extends ATTRIBUT_Typ with one optional nested DKZ03 element that follows the base type's own
 * content. decodeContent first lets the base consume its children without the leftover check, then
 * decodes a following DKZ03 into a new DKZ03_Typ. encodeContent writes the base content first,
 * then the DKZ03 wrapper. DKZ03 counts as present exactly when its reference is non-null.
 */
namespace Garnodex.Services.External.FB.V1.auszugResponse
{
	public class FI_DKZ03_Typ : ATTRIBUT_Typ
	{
		/// <summary>
		/// Schema designation for this element type.
		/// </summary>
		public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "FI_DKZ03_Typ");
		/// <summary>
		/// Index 0 is the only position this class adds after the base type's content.
		/// </summary>
		protected static object[] particleInfo = {
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "DKZ03")
			};
		protected DKZ03_Typ dKZ03;
		/// <summary>
		/// Getter for XML element DKZ03.
		/// </summary>
		/// <returns>The property value.</returns>
		public DKZ03_Typ getDKZ03()
		{
			if (dKZ03 == null)
			   throw new com.objsys.xbinder.runtime.XBException("field dKZ03 not set");
			return dKZ03;
		}
		/// <summary>
		/// Check if XML element DKZ03 is set.
		/// </summary>
		/// <returns><code>true</code> if set, <code>false</code> otherwise.</returns>
		public bool isSetDKZ03()
		{
			return dKZ03 != null;
		}
		/// <summary>
		/// Setter for XML element DKZ03.
		/// </summary>
		public void setDKZ03(DKZ03_Typ value)
		{
			// Assigning null makes DKZ03 unset again, because isSetDKZ03, the getters and
			// encodeContent all test the reference itself.
			dKZ03 = value;
		}
		public DKZ03_Typ DKZ03
		{
			get
			{
				if (dKZ03 == null)
				   throw new com.objsys.xbinder.runtime.XBException("field dKZ03 not set");
				return dKZ03;
			}
			set
			{
				dKZ03 = value;
			}
		}
		protected override void validateAttrs(bool[] _attrPresenceFlags)
		{
			base.validateAttrs(_attrPresenceFlags);
		}
		protected override bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			// This type adds no attributes of its own, so the result is true only when the base
			// type recognises the attribute.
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
			// decodeAllContent is false here, so the base leaves the reader on the first child it
			// cannot place instead of throwing. That child is then offered to DKZ03.
			_haveContent = base.decodeContent(reader,xbContext,false);
			if (_haveContent)
			   {
			    _localName = reader.LocalName;
			    _namespaceUri = reader.NamespaceURI;
			}
			
			if (_haveContent &&
				com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[0], _namespaceUri, _localName))
			{
				// A fresh DKZ03_Typ is created on each match, replacing any earlier nested object.
				// Its decode consumes the whole DKZ03 element, including that element's own
				// children.
				dKZ03 = new DKZ03_Typ();
				xbContext.decodeSchemaLocationAttrs(reader);
				dKZ03.decode(reader, xbContext, false, false);
            	// Steps past DKZ03 to look for a further sibling, which the check below treats as
            	// unexpected.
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
		   if (dKZ03 != null)
		   {
				 encoder.encodeStartElement("DKZ03", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
				 // A null declared type means the nested element never carries xsi:type. With
				 // ignoreContent false, its children are always written.
				 dKZ03.encode(encoder, xbContext, null, false);
				   encoder.encodeEndElement();
		   }
		}
      	public override void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
      	{
		 decodeNamespaces(reader);
			// elementEmpty is inherited, so the base decodeContent called from decodeContent sees
			// the value set here.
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
