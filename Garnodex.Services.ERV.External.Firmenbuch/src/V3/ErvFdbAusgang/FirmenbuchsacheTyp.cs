/*
 * Reads and writes an XML complex type with one optional Firmenwortlaut child element, held as a
 * FirmenbuchsacheTyp_Firmenwortlaut object. decode handles namespaces, records whether the element
 * is empty and passes attributes to a hook that accepts none. Unless the element is nilled, decode
 * then calls decodeContent, which decodes the child if its name matches and fails on any element
 * left over. encode writes namespaces, an xsi:type when needed, then either xsi:nil or the child.
 * The elementEmpty field is set by decode and read by decodeContent, so decodeContent depends on
 * decode running first.
 */
using System; 
using System.Xml; 
using com.objsys.xbinder.runtime; 

namespace Garnodex.Services.ERV.External.Firmenbuch.V3.ErvFdbAusgang
{
	#pragma warning disable RCS1036 // Remove unnecessary blank line

	public 	class FirmenbuchsacheTyp : XBComplexType
	{
		/// <summary>
		/// encode compares this name with the declared element type to decide whether an xsi:type
		/// attribute must be written.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = 
			new XBQualifiedName(
				"ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3",
				"FirmenbuchsacheTyp"); 
	   /// <summary>
	   /// Set by decode from the reader's current element; when true, decodeContent does not
	   /// advance the reader at all.
	   /// </summary>
	   protected bool elementEmpty; 

		/// <summary>
		/// Expected child names in schema order; entry 0 is matched against the reader's current
		/// element in decodeContent.
		/// </summary>
		protected static object[] particleInfo =
						new object[] 
			{
						new XBQualifiedName( "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Firmenwortlaut" )
			  };

		protected FirmenbuchsacheTyp_Firmenwortlaut firmenwortlaut;
		/// <summary>
		/// Throws XBException instead of returning null when the child is unset, so call
		/// isSetFirmenwortlaut first if it may be absent.
		/// </summary>
		public FirmenbuchsacheTyp_Firmenwortlaut getFirmenwortlaut() 
		{ 
			if (firmenwortlaut is null) 
			   throw new XBException("field firmenwortlaut not set"); 
			return firmenwortlaut; 
		}   
 
	   public bool isSetFirmenwortlaut() 
	   { 
		  return firmenwortlaut != null;
	   } 
		/// <summary>
		/// Passing null clears the child, and encodeContent then writes no Firmenwortlaut element.
		/// </summary>
		public void setFirmenwortlaut(FirmenbuchsacheTyp_Firmenwortlaut value) 
		{ 
			firmenwortlaut = value; 
		}   
   
		/** Property wrapper for element 
		 * @see #getFirmenwortlaut()
		 * @see #setFirmenwortlaut(FirmenbuchsacheTyp_Firmenwortlaut) 
		 */
		public FirmenbuchsacheTyp_Firmenwortlaut Firmenwortlaut
		{ 
			get
			{ 
			if (firmenwortlaut is null) 
			   throw new XBException("field firmenwortlaut not set"); 
				return firmenwortlaut; } 
			set { firmenwortlaut = value; } 
		} 
   
		/// <summary>
		/// Attribute hooks do nothing: decodeAttr returns false so every attribute is ignored, and
		/// encodeAttrs writes none.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags) { } 
 
		protected virtual bool decodeAttr( 
			String name, 
			String ns, 
			String prefix, 
			String text, 
			bool[] _attrPresenceFlags, 
			XBContext xbContext) 
		{ 
			return false; 
		} 

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) 
		{ 
		} 

		protected virtual bool decodeContent(
			XmlTextReader reader, 
			XBContext xbContext, 
			bool decodeAllContent) 
		{ 
			bool moreContent;

			try
			{ 
				if (elementEmpty) 
				{ 
					moreContent = false; 
				} else { 
					moreContent = XMLStreamHelper.moveToContentElement(reader); 
				} 

				if (moreContent) 
				{ 
					string currentName = null; 
					string currentNS = null; 

					currentName = reader.LocalName;
					currentNS = reader.NamespaceURI;

					if ( moreContent)
					{ 
						// The child is optional, so a non-matching element is not an error here;
						// it is left current for the check below.
						if ( XBQualifiedName.namesMatch( 
						   (XBQualifiedName)particleInfo[0], currentNS, currentName)) 
						{ 
							firmenwortlaut = new FirmenbuchsacheTyp_Firmenwortlaut(); 
							xbContext.decodeSchemaLocationAttrs(reader); 
							firmenwortlaut.decode(reader, xbContext, false, false); 
							// Advances past the decoded child; any element found after it is
							// content this type does not allow.
							moreContent = XMLStreamHelper.moveToContentElement(reader); 
						} 
					} 

					// With decodeAllContent true, as decode passes it, any remaining element
					// throws instead of being returned to the caller.
					if (decodeAllContent && moreContent) 
					{ 
						throw new XBUnexpectedElementException(
							reader.NamespaceURI,
							reader.LocalName);
					} 
				} 
				return moreContent; 
			}
			catch (XmlException xmlEx)
			{ 
				// Wraps reader errors in XBException so callers only need to handle the runtime's
				// exception type.
				throw new XBException(xmlEx.ToString(), xmlEx); 
			} 
		} 	// decodeContent 

		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) 
		{ 
			if (firmenwortlaut != null) 
			{ 
				encoder.encodeStartElement("Firmenwortlaut", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX); 
				firmenwortlaut.encode(encoder, xbContext, null, false); 
				encoder.encodeEndElement(); 
			} 
		} 	// encodeContent 

		public  virtual void decode(
			XmlTextReader reader, 
			XBContext xbContext,
			bool isNilled, 
			bool hasDefault)
		{ 
			decodeNamespaces(reader);
			 
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader); 
			bool haveAttrs = false; 
			for (bool haveAttr = reader.MoveToFirstAttribute(); 
				haveAttr; haveAttr = reader.MoveToNextAttribute()) 
			{ 
					string attrText = reader.Value;
					string attrNS = reader.NamespaceURI;
					string attrName = reader.LocalName;
					string attrPrefix = reader.Prefix;
 
					// Attributes in the xsi and xmlns namespaces are skipped here so they never
					// reach decodeAttr.
					if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0) 
					{ 
					   if (decodeAttr(attrName, attrNS, attrPrefix, attrText, null, xbContext)) haveAttrs = true; 
					} 
			} 
			validateAttrs(null); 
   
			// A nilled element must be empty; its content is not decoded and firmenwortlaut keeps
			// its previous value.
			if (isNilled) 
			{ 
				XMLStreamHelper.assertEmptyElement(reader); 
			return; 
			} 
 
			decodeContent(reader, xbContext, true); 
		} 	// decode 


		public virtual void encode(
			XBXmlEncoder encoder, 
			XBContext xbContext, 
			XBQualifiedName elemDeclType, 
			bool ignoreContent) 
		{ 
			encodeNamespaces(encoder);
			// xsi:type is written only when a declared type is given and differs; a null
			// elemDeclType writes none.
			if ((XBQualifiedName)elemDeclType != null && ! XSD_TYPE.equals(elemDeclType)) 
			{ 
				encoder.encodeXsiType(XSD_TYPE); 
			} 
			
			encodeAttrs(encoder, xbContext); 

			// ignoreContent writes xsi:nil="true" in place of the child element, even if
			// firmenwortlaut is set.
			if (ignoreContent) 
			{ 
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true"); 
			} 
			else 
			{ 
				encodeContent(encoder, xbContext); 
			} 
		} 	// encode 

	}


	#pragma warning restore RCS1036 // Remove unnecessary blank line
}
