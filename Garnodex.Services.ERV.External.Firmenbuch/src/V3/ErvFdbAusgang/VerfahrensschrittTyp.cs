/*
 * Reads and writes an element with two required text children in fixed order: VSCode, one to three
 * characters matching the pattern [A-Z]*, and VSBezeichnung, at most 80 characters. The static
 * constructor builds the pattern validator once, and both decodeContent and encodeContent use it.
 * decode handles namespaces and attributes, none of which are accepted, and returns early for a
 * nilled element. Otherwise decodeContent reads the two children in schema order and throws if one
 * is missing, out of order or followed by more. encode writes an xsi:type when needed, then either
 * xsi:nil or both children under the same limits.
 */
using com.objsys.xbinder.runtime; 
using System;
using System.Xml; 

namespace Garnodex.Services.ERV.External.Firmenbuch.V3.ErvFdbAusgang
{
	#pragma warning disable RCS1036 // Remove unnecessary blank line

	public class VerfahrensschrittTyp : XBComplexType
	{
		public static readonly XBQualifiedName XSD_TYPE = 
			new XBQualifiedName(
				"ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3",
				"VerfahrensschrittTyp"); 
		protected bool elementEmpty; 

		/// <summary>
		/// Entry 0 is VSCode and entry 1 is VSBezeichnung; decodeContent tests them in this order.
		/// </summary>
		protected static object[] particleInfo =
						new object[] 
			{
						new XBQualifiedName( "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "VSCode" )
						,new XBQualifiedName( "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "VSBezeichnung" )
			  };

		private static XBPatternValidator vSCode_patval = null; 

		/// <summary>
		/// Runs once before first use; combined with the length check, the pattern allows 1 to 3
		/// capital letters, so "AB" passes while "ab" or "ABCD" do not.
		/// </summary>
		static VerfahrensschrittTyp()
		{
			vSCode_patval = new XBPatternValidator();
			vSCode_patval.addPattern("[A-Z]*"); 
		}
		protected string vSCode;
		/// <summary>
		/// Returns null when unset rather than throwing.
		/// </summary>
		public string getVSCode() { return vSCode; }   
   
		public void setVSCode(string value) { vSCode = value; }   

		/** Property wrapper for element 
		 * @see #getVSCode()
		 * @see #setVSCode(string) 
		 */
		public string VSCode
		{ 
			get { return vSCode; }
			set { vSCode = value; } 
		} 
   
		protected string vSBezeichnung;
		public string getVSBezeichnung() { return vSBezeichnung; }   
   
		public void setVSBezeichnung(string value) { vSBezeichnung = value; }   

		/** Property wrapper for element 
		 * @see #getVSBezeichnung()
		 * @see #setVSBezeichnung(string) 
		 */
		public string VSBezeichnung
		{ 
			get { return vSBezeichnung; }
			set { vSBezeichnung = value; } 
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
						if ( XBQualifiedName.namesMatch( 
						   (XBQualifiedName)particleInfo[0], currentNS, currentName)) 
						{ 
							xbContext.decodeSchemaLocationAttrs(reader); 
							   
							string xbTypedRead = reader.ReadString();
							// The pattern is checked before the length, so text such as "abcd"
							// fails on the pattern first.
							vSCode_patval.validate(xbTypedRead); 
							vSCode = xbTypedRead; 

							if (vSCode.Length < 1 || vSCode.Length > 3) 
							{ 
								throw new XBLengthVioException(vSCode.Length); 
							} 
							moreContent = XMLStreamHelper.moveToContentElement(reader); 
							// The name is refreshed only if another element follows, so the
							// VSBezeichnung test below sees the next element.
							if (moreContent) 
							{ 
								currentName = reader.LocalName;
								currentNS = reader.NamespaceURI;
							} 
						} else { 
							// The first child must be VSCode: any other element is reported as
							// unexpected, and no element at all reports VSCode as missing.
							if ( moreContent) 
							{ 
								throw new XBUnexpectedElementException(
									currentNS, 
									currentName); 
							} 
							throw new XBOccurrencesException(0, "vSCode"); 
						} 
						// VSBezeichnung must directly follow VSCode; if VSCode was the last
						// element, the branch below reports VSBezeichnung as missing.
						if ( moreContent && XBQualifiedName.namesMatch( 
						   (XBQualifiedName)particleInfo[1], currentNS, currentName)) 
						{ 
							xbContext.decodeSchemaLocationAttrs(reader); 
							   
							string xbTypedRead = reader.ReadString();
							vSBezeichnung = xbTypedRead; 

							// Unlike VSCode there is no lower bound and no pattern, so empty text
							// is accepted.
							if (vSBezeichnung.Length > 80) 
							{ 
								throw new XBLengthVioException(vSBezeichnung.Length); 
							} 
							moreContent = XMLStreamHelper.moveToContentElement(reader); 
						} else { 
							if ( moreContent) 
							{ 
								throw new XBUnexpectedElementException(
									currentNS, 
									currentName); 
							} 
							throw new XBOccurrencesException(0, "vSBezeichnung"); 
						} 
					} 

					if (decodeAllContent && moreContent) 
					{ 
						throw new XBUnexpectedElementException(
							reader.NamespaceURI,
							reader.LocalName);
					} 
				} else { 
					// An empty element, or one with no child element, fails here because VSCode is
					// required.
					throw new XBOccurrencesException(0); 
				} 
				return moreContent; 
			}
			catch (XmlException xmlEx)
			{ 
				throw new XBException(xmlEx.ToString(), xmlEx); 
			} 
		} 	// decodeContent 

		/// <summary>
		/// Both children are always written, so vSCode and vSBezeichnung must be set first; a null
		/// value fails at its Length check.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) 
		{ 
			encoder.encodeStartElement("VSCode", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX); 
			// The limits are checked after the start element has already been passed to the
			// encoder.
			if (vSCode.Length < 1 || vSCode.Length > 3) 
			{ 
				throw new XBLengthVioException(vSCode.Length); 
			} 
			 string xbTypedRead = vSCode;
			vSCode_patval.validate(xbTypedRead); 

			encoder.encodeChars(xbTypedRead); 

			encoder.encodeEndElement(); 
			encoder.encodeStartElement("VSBezeichnung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX); 
			if (vSBezeichnung.Length > 80) 
			{ 
				throw new XBLengthVioException(vSBezeichnung.Length); 
			} 
			xbTypedRead = vSBezeichnung;

			encoder.encodeChars(xbTypedRead); 

			encoder.encodeEndElement(); 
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
   
			// A nilled element must be empty; its content is not decoded and both fields keep
			// their previous values.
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

			// ignoreContent writes xsi:nil="true" in place of both children, so their limits are
			// not checked.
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
