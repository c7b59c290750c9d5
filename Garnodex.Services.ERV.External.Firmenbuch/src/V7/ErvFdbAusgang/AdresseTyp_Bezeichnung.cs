using System;
using Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbAusgang;
using System.Xml;
namespace Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbAusgang
{
	using System;
	using System.Xml;
	using com.objsys.xbinder.runtime;
	
	/**
	* Schema source resources
	* 
	* FdbAusgangTypen_v1_4_4.xsd 
	*
	*/
	/** Class representing the "{ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4}AdresseTyp_Bezeichnung" complex type. */
	public class AdresseTyp_Bezeichnung : XBComplexType
	{	
		public static readonly XBQualifiedName XSD_TYPE =
		new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "AdresseTyp_Bezeichnung");
		

		
		
		protected static object[] particleInfo = {
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Zeile"),
		};
			
		
		/*-----------------------------------------------------*
		 * Methods for the "Zeile" element.
		 *-----------------------------------------------------*/
		
		protected bool elementEmpty;
		/// <summary>
		/// Backing store can be longer than the logical count; _length_zeile, not zeile.Length, is
		/// the number of lines in use.
		/// </summary>
		protected String[] zeile;
		protected int _length_zeile;/**
		 * Get method for the "Zeile" element.
		 *
		* 
		* Adresse einer Stelle
		 *
		 * @return Element value.
		 */
		public String[] getZeile( ) {
			// validation check
			if (zeile == null) throw new XBException("field zeile not set");
			// Returns a copy trimmed to the used length, so callers cannot change the internal
			// array and never see the unused slots.
			String[] ret = new String[_length_zeile];
			System.Array.Copy(zeile, ret, _length_zeile);
			return ret; 
		}
		
		/**
		 * Gets a value out of the "Zeile" array.
		 *
		* 
		* Adresse einer Stelle
		 * 
		 * @return Element value.
		 *
		 * @see #Zeile(int)
		 */
		public String getZeile( int index ){
			// validation check
			if (zeile == null) throw new XBException("field zeile not set");
			// Only the upper bound is checked; a negative index reaches the array access and
			// throws IndexOutOfRangeException.
			if (index >= this._length_zeile)
				throw new XBArrayException(index);
			return zeile[index]; 
		}
		
		/**
		 * Gets the number of "Zeile" items.
		 *
		* 
		* Adresse einer Stelle
		 *
		 * @return Element count value.
		 */
		public int getZeileLength( ) {
			// validation check
			if (zeile == null) throw new XBException("field zeile not set");
			return this._length_zeile;
		}
		
		/**
		 * Returns true if the 'Zeile' property is set (XmlSpy .NET compatiblity method). 
		 *
		 *
		 * @return true if the 'Zeile' property is set false otherwise.
		 */
		public bool isSetZeile() { return zeile != null; }
		
		/**
		 * Set method for the "Zeile" element.
		 *
		* 
		* Adresse einer Stelle
		 *
		 * @param value Element value.
		 */
		public void setZeile( String[] value ) {
			// Copies the caller's array, so later changes to it do not affect this object; a null
			// value throws here.
			zeile = new String[value.Length]; value.CopyTo(zeile,0);
			_length_zeile = value.Length; 
		}
		
		/**
		 * Sets a value in the "Zeile" array at a given index.
		 *
		* 
		* Adresse einer Stelle
		 * 
		 * @param value Element value.
		 * @param index The index of the value.
		 *
		 * @see #setZeile(String[])
		 *
		*/
		public void setZeile( int index, String value ) {
			if (zeile == null) throw new XBException("field zeile not set"); 
			if (index >= this._length_zeile)
				throw new XBArrayException(index);
			zeile[index] = value;
		}
		
		/**
		 * Initializes the array of "Zeile" for a specific length.
		 *
		 * @param length of the "Zeile" array.
		*/
		public void setZeile( int length ) {
			// Creates length empty slots; each must be filled through setZeile(index, value)
			// before encoding, or the length check will fail on null.
			this._length_zeile = length;
			zeile = new String[length];
		}
		
		/**
		 * Property array for the "Zeile" element.
		 *
		* 
		* Adresse einer Stelle
		 */
		public String[] Zeile { 
			get {
				// validation check
				if (zeile == null) throw new XBException("field zeile not set");
				String[] ret = new String[_length_zeile];
				System.Array.Copy(zeile, ret, _length_zeile);
				return ret; 
			}
			set { 
				// Immediately replaced by the copy on the next statement, so the stored array is
				// never the caller's instance.
				zeile = value;
				zeile = new String[value.Length]; value.CopyTo(zeile,0);
				_length_zeile = value.Length; 
			}
		}

		/**
		 * Validates the attribute values of this complex type.
		 * 
		 * @param _attrPresenceFlags    A boolean array that contains the validity of
		 *                              each attribute.
		 */
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
			
		}

		/**
		 *  Decodes and sets the attribute of this complex type according 
		 *  to the specified name and value.
		 *
		 * @param name      The name of the attribute.
		 * @param text      The attribute value as text.
		 *
		 * @return          True if the attribute name was known, false otherwise.
		 */
		protected virtual bool decodeAttr(String name, String ns, String prefix, String text,
			bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}

		/**
		 *  Encodes the attributes of this complex type.
		 */
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
				
		}

		/**
		 *  Decodes the content of this complex type.
		 */
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool hasChildElems;
				
				if (elementEmpty)
					hasChildElems = false;
				else
					hasChildElems = XMLStreamHelper.moveToContentElement(reader);
				
				if (hasChildElems)
				{
					
				String name = null;
				String ns = null;

				name = reader.LocalName;
				ns = reader.NamespaceURI;
				// Room for the schema maximum of three lines; the loop stops at three so the index
				// never exceeds this array.
				_length_zeile = 0; zeile = new String[3];
				if (hasChildElems)
				{
					while ( XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],ns,name) )
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						String zeile_item_text = reader.ReadString();
						
						zeile[_length_zeile] = zeile_item_text;
						
						// Checks the length of the element value
						if (zeile[_length_zeile].Length < 1 || zeile[_length_zeile].Length > 38)
							throw new XBLengthVioException(zeile[_length_zeile].Length);
						_length_zeile++;
						
						hasChildElems = XMLStreamHelper.moveToContentElement(reader);
						// After three lines the loop stops even if another Zeile follows; with
						// decodeAllContent that fourth element is then rejected as unexpected.
						if (!hasChildElems || _length_zeile >= 3)
							break;

						name = reader.LocalName;
                    	ns = reader.NamespaceURI;
					}
				}
				// At least one Zeile is required: no children at all is an occurrences error, and
				// a first child with another name is an unexpected-element error.
				if (_length_zeile < 1 && !hasChildElems)
					throw new XBOccurrencesException(_length_zeile, "zeile");
				if (_length_zeile == 0 & hasChildElems)
					throw new XBUnexpectedElementException(ns, name);
				// If no more content elements exist, but we are told to decode them all, throw the exception
				if (decodeAllContent && hasChildElems)
				{
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
				}
				else
					throw new XBOccurrencesException(0);
				return hasChildElems;
			}
			catch (XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		}

		/**
		 * Encodes the content of this object.
		 */
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			
			// Encoding needs 1 to 3 lines; for example after setZeile(new String[4]) this throws
			// with count 4 before anything is written.
			if (zeile == null || _length_zeile < 1 || _length_zeile > 3) throw new XBOccurrencesException((zeile == null)?0:_length_zeile);
			if (zeile != null)
			{
				for (int i = 0; i < _length_zeile; i++)
				{
					encoder.encodeStartElement("Zeile", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
					
					// Checks the length of the element
					if (zeile[i].Length < 1 || zeile[i].Length > 38)
						throw new XBLengthVioException(zeile[i].Length);
					
					String zeile_text = zeile[i];
					
					encoder.encodeChars(zeile_text);
					encoder.encodeEndElement();
					
				}
			}
		}


		/**
		 * Decodes this object from the specified XML input stream. 
		 *
		 */
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, 
			bool hasDefault)
		{
			// decode any literal namespaces
			decodeNamespaces(reader);
			
			// Must run before the attribute loop moves the reader off the element node.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

			// Decodes the attributes of the element
			bool moreAttrs = reader.MoveToFirstAttribute();
			bool _anyAttrDecoded = false;

			while (moreAttrs)
			{
				String attrText = reader.Value;
				String attrNS = reader.NamespaceURI;
				String attrName = reader.LocalName;
				String prefix = reader.Prefix;
				bool attrDecoded = false;

				if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
					// Decode attribute using xml attribute decoding methods					
					attrDecoded = decodeAttr(attrName, attrNS, prefix, attrText, null,
						xbContext);
					_anyAttrDecoded = _anyAttrDecoded || attrDecoded;
				}
				
				moreAttrs = reader.MoveToNextAttribute();
			}

			// Validate the attributes
			validateAttrs(null);
			
			// End of attribute decoding
			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else
			{
				// Decodes the content of the element
				decodeContent(reader, xbContext, true);
			}
		}


		/**
		 * Writes this object to the specified XML output stream.
		 *
		 */
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, 
			bool ignoreContent)
		{
			
			encodeNamespaces(encoder);
			
			// Encodes the type of the element into XML
			if (elemDeclType != null && ! XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			
			encodeAttrs(encoder, xbContext);
				
			if (ignoreContent)
			{
				// xsi:nil replaces the content, so the one-line minimum is not enforced on this
				// path.
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else
			{
				// Encodes the content of the element
				encodeContent(encoder, xbContext);
			}

		}
	}

}
