/*
 * Reads and writes an element holding a sequence of Zeile text children, between one and eleven of
 * them, each at most 38 characters long. The lines live in the zeile array, with _length_zeile
 * counting the valid entries, which may be fewer than the array holds. The getters return copies
 * trimmed to that count, and setZeile(string[]) copies its input, so callers never share the
 * stored array. setZeile(int) allocates empty slots that setZeile(int, string) then fills. decode
 * reads namespaces, attributes and the nil case before decodeContent collects the lines, and
 * encodeContent checks the same count and length limits again on output.
 */
using System; 
using System.Xml; 
using com.objsys.xbinder.runtime; 



namespace Garnodex.Services.ERV.External.Firmenbuch.V3.ErvFdbAusgang
{
	#pragma warning disable RCS1036 // Remove unnecessary blank line

	public 	class FirmenbuchsacheTyp_Firmenwortlaut : XBComplexType
	{
		public static readonly XBQualifiedName XSD_TYPE = 
			new XBQualifiedName(
				"ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3",
				"FirmenbuchsacheTyp_Firmenwortlaut"); 
	   protected bool elementEmpty; 

		protected static object[] particleInfo =
						new object[] 
			{
						new XBQualifiedName( "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Zeile" )
			  };

		/// <summary>
		/// May have more slots than are in use; after decodeContent it has 11 slots, and reading 3
		/// lines gives _length_zeile 3.
		/// </summary>
		protected string[] zeile;
		/// <summary>
		/// Count of valid entries in zeile; every accessor bounds itself by this value rather than
		/// by zeile.Length.
		/// </summary>
		protected int _length_zeile; 
		/// <summary>
		/// Copies only the first _length_zeile entries, so changing the returned array does not
		/// change the stored lines.
		/// </summary>
		public string[] getZeile() 
		{ 
			if (zeile == null) 
			   throw new XBException("field zeile not set"); 
			string[] x = new string[_length_zeile]; 
			System.Array.Copy(zeile, x, _length_zeile); 
			return x; 
		}   
   
		public string getZeile(int index) 
		{ 
			if (zeile == null) 
			   throw new XBException("field zeile not set"); 
			// An index at or past _length_zeile throws XBArrayException even if the array has
			// spare slots.
			if (index >= _length_zeile) 
					throw new XBArrayException(index); 
			return zeile[index]; 
		}   
   
		public int getZeileLength() 
		{ 
			if (zeile == null) 
			   throw new XBException("field zeile not set"); 
			return _length_zeile; 
		}   
   
		public bool isSetZeile() 
	   { 
		  return zeile != null;
	   } 
		/// <summary>
		/// Copies the input, so later changes to the caller's array are not seen here.
		/// </summary>
		public void setZeile(string[] value) 
		{ 
			zeile = new string[value.Length];
			value.CopyTo(zeile, 0); 
			_length_zeile = value.Length; 
		}   
   
		public void setZeile(int index, string value) 
		{ 
			if (zeile == null) 
			   throw new XBException("field zeile not set"); 
			if (index >= _length_zeile) 
					throw new XBArrayException(index); 
			zeile[index] = value; 
		}   
   
		/// <summary>
		/// Allocates length null slots and sets the count; each must be filled with setZeile(int,
		/// string) before encoding, since encodeContent reads every entry's Length.
		/// </summary>
		public void setZeile(int length) 
		{ 
			_length_zeile = length; 
			zeile = new string[length]; 
		}   
 
		/** Property wrapper for array element 
		 * @see #getZeile()
		 * @see #setZeile()
		 */
		public string[] Zeile
		{ 
			get
			{ 
			if (zeile == null) 
			   throw new XBException("field zeile not set"); 
				string[] x = new string[_length_zeile]; 
				System.Array.Copy(zeile, x, _length_zeile); 
				return x; 
			} 
			set
			{ 
				zeile = value; 
				zeile = new string[value.Length];
				value.CopyTo(zeile, 0); 
				_length_zeile = value.Length; 
			} 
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

					// Decoding replaces any earlier lines; the 11 slots match the maximum that the
					// loop's break enforces.
					_length_zeile = 0; 
					zeile = new string[11]; 
					if ( moreContent ) { 
						   
						// Consumes consecutive Zeile elements, reading each one's text with
						// ReadString; a line longer than 38 characters throws XBLengthVioException
						// before it is counted.
						while ( XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], currentNS, currentName)) 
						{ 
							xbContext.decodeSchemaLocationAttrs(reader); 
							   
							string xbTypedRead = reader.ReadString();
							zeile[_length_zeile] = xbTypedRead; 

							if (zeile[_length_zeile].Length > 38) 
							{ 
								throw new XBLengthVioException(zeile[_length_zeile].Length); 
							} 
							 
							_length_zeile++; 
							moreContent = XMLStreamHelper.moveToContentElement(reader); 
							// Stops at end of content or after 11 lines; a twelfth Zeile is left
							// as the current element and then throws below because decode passes
							// decodeAllContent true.
							if ( !moreContent || _length_zeile >= 11 ) 
								break; 
							currentName = reader.LocalName;
							currentNS = reader.NamespaceURI;

						} 
					} 
					// At least one Zeile is required: none with nothing after it is an occurrence
					// error, and none before some other element reports that element as
					// unexpected.
					if (_length_zeile < 1 && !moreContent) 
					{ 
						throw new XBOccurrencesException(_length_zeile, "zeile"); 
					} 
					if (_length_zeile == 0 & moreContent) 
					{ 
						throw new XBUnexpectedElementException( 
							currentNS, 
							currentName); 
					} 

					if (decodeAllContent & moreContent) 
					{ 
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName); 
					} 
				} else { 
					// An empty element, or one with no child element, fails here because at least
					// one Zeile is required.
					throw new XBOccurrencesException(0); 
				} 
				return moreContent; 
			}
			catch (XmlException xmlEx)
			{ 
				throw new XBException(xmlEx.ToString(), xmlEx); 
			} 
		} 	// decodeContent 

		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) 
		{ 
			// The count must be between 1 and 11 before anything is written; for example
			// setZeile(0) followed by encode throws with count 0, and an unset zeile also reports
			// 0.
			if (zeile == null || _length_zeile < 1 || _length_zeile > 11) 
			{ 
				throw new XBOccurrencesException(zeile == null ? 0 : 
										_length_zeile);}
			if (zeile != null) 
			{ 
				for (int i = 0; i < _length_zeile; ++i) 
				{ 
					encoder.encodeStartElement("Zeile", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX); 


					// Each line's 38 character limit is checked only after its start element has
					// been passed to the encoder.
					if (zeile[i].Length > 38) 
					{ 
						throw new XBLengthVioException(zeile[i].Length); 
					} 
					string xbTypedRead = zeile[i]; 

					encoder.encodeChars(xbTypedRead); 

					encoder.encodeEndElement(); 
				} 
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
 
					if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0) 
					{ 
					   if (decodeAttr(attrName, attrNS, attrPrefix, attrText, null, xbContext)) haveAttrs = true; 
					} 
			} 
			validateAttrs(null); 
   
			// A nilled element must be empty; its content is not decoded and the stored lines stay
			// as they were.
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
			// xsi:type is written only when a declared type is given and differs from XSD_TYPE.
			if ((XBQualifiedName)elemDeclType != null && ! XSD_TYPE.equals(elemDeclType)) 
			{ 
				encoder.encodeXsiType(XSD_TYPE); 
			} 
			
			encodeAttrs(encoder, xbContext); 

			// ignoreContent writes xsi:nil="true" in place of the Zeile elements, so the count
			// check in encodeContent is skipped.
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
