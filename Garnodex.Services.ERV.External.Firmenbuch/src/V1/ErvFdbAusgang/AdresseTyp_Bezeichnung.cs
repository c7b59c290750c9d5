/*
 * Holds one to three text lines and converts them to and from XML. decode sets the empty-element
 * flag, skips or ignores the attributes, and then hands the reader to decodeContent. decodeContent
 * fills a three-slot buffer and counts the used slots in _length_zeile. encode writes an optional
 * xsi:type and then either xsi:nil or each line through encodeContent. The getters, setters and
 * both codecs share the buffer and the count, so every read copies or indexes only the first
 * _length_zeile entries. Each line must be 1 to 38 characters long, and a broken rule throws a
 * runtime exception.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Xml;
using System.Runtime.CompilerServices;

namespace Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbAusgang {
public class AdresseTyp_Bezeichnung : com.objsys.xbinder.runtime.XBComplexType
{
	public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName(_ErvFdbAusgang.NS_URI, "AdresseTyp_Bezeichnung");



	/// <summary>
	/// Set by decode from checkEmptyElement before the attributes are read. decodeContent checks it
	/// so that an empty element counts as zero lines instead of moving the reader on.
	/// </summary>
	protected bool elementEmpty;

	protected string[] zeile;
	/// <summary>
	/// Number of valid entries in zeile. After decoding, the array always has three slots, so this
	/// count, not zeile.Length, limits every read.
	/// </summary>
	protected int _length_zeile;

	/// <summary>
	/// Returns a copy cut to _length_zeile. For example, two decoded lines give a two-element array
	/// although the buffer has three slots, and changing the copy leaves this object unchanged.
	/// </summary>
	public string[] getZeile() {
		if ( zeile == null ) {

			 throw new XBException("field zeile not set");

		}
		string[] dest = new string[_length_zeile];

		Array.Copy(zeile, 0, dest, 0, _length_zeile);

		return dest;

	}
	/// <summary>
	/// The index is checked against the count of used entries. In a decoded two-line buffer, index
	/// 2 throws XBArrayException even though that slot exists.
	/// </summary>
	public string getZeile( int index) {
		if ( zeile == null ) {
			throw new XBException("field zeile not set");

		}
		if ( index >= _length_zeile ) {

			throw new XBArrayException(index);
		}
		return zeile[index];
	} 
		public int getZeileLength() {
		if ( zeile == null ) 
			throw new XBException("field zeile not set");
		return _length_zeile;
		}
		public bool isSetZeile()
	{
		return  zeile != null;
	}
	/// <summary>
	/// Copies the caller's array, so later changes to it do not reach this object. The count
	/// becomes the full array length; a count outside one to three is accepted here and only
	/// rejected by encodeContent.
	/// </summary>
	public void setZeile( string[] value) {
		zeile = new string[value.Length];
		value.CopyTo( zeile, 0);
		_length_zeile = value.Length;
	}
	public void setZeile( int index,  string value) {
		if ( zeile == null ) 
			throw new XBException("field zeile not set");
		if ( index >= _length_zeile ) 
			throw new XBArrayException(index);
		zeile[ index] = value;
	}
	/// <summary>
	/// Drops any earlier lines and allocates length empty slots, which are filled one by one
	/// through setZeile(index, value).
	/// </summary>
	public void setZeile(int length) {
		_length_zeile = length;
		zeile = new string[length];
	
	}

	public string[] Zeile {
		get {
			if ( zeile == null ) {

				 throw new XBException("field zeile not set");

			}
			string[] dest = new string[_length_zeile];

			Array.Copy(zeile, 0, dest, 0, _length_zeile);

			return dest;

		}
		// The incoming array is copied, so the stored buffer is never the caller's own array.
		set {
			zeile = value;
			zeile = new string[value.Length];
			value.CopyTo( zeile, 0);
			_length_zeile = value.Length;
		}
	} 

	/// <summary>
	/// Qualified name of the Zeile child element. decodeContent compares it with each element the
	/// reader lands on.
	/// </summary>
	protected static object[] particleInfo = { new com.objsys.xbinder.runtime.XBQualifiedName(_ErvFdbAusgang.NS_URI, "Zeile") };


	/// Validate attributes
	protected virtual void validateAttrs( bool[] _attrPresenceFlags)
	{
	}
	/// Decode attribute
	protected virtual bool decodeAttr( string name,  string ns,  string prefix,  string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
	{
		return false;
	}
	protected virtual void encodeAttrs( com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
	{
	}
	/// <summary>
	/// Returns whether the reader is still on another content element after the lines. decode
	/// passes decodeAllContent as true, so it only returns normally when the lines are the whole
	/// content.
	/// </summary>
	protected virtual  bool decodeContent( XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
	{
		try
		{
			bool frun;
			if(elementEmpty) frun = false;
			else   frun =  com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
			if(frun)
			{
				string elementName =  null;
				string namespaceURI =  null;
				elementName =  reader.LocalName;
				namespaceURI =  reader.NamespaceURI;
				//-------------------------------------------------------
				_length_zeile = 0;
				// Decoding replaces earlier lines: the count restarts at zero and a fresh buffer
				// is sized to the maximum of three.
				zeile = new string[3];
				if (frun)
				{
				while(com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[0])), namespaceURI, elementName))
				{
					xbContext.decodeSchemaLocationAttrs(reader);
					
					string elementText = reader.ReadString();
					this.zeile[this._length_zeile]=elementText;
					// Each line must be 1 to 38 characters. An empty Zeile or a 39-character one
					// throws XBLengthVioException before the count moves on.
					if (this.zeile[this._length_zeile].Length < 1 || this.zeile[this._length_zeile].Length > 38)
					{

						throw new com.objsys.xbinder.runtime.XBLengthVioException(this.zeile[this._length_zeile].Length);

					}
					this._length_zeile++;
					frun = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
					// Stops at the end of the content or after the third line. A fourth Zeile then
					// stays under the reader with frun true, and the decodeAllContent check below
					// reports it as unexpected.
					if(!frun || this._length_zeile >= 3) break;
					elementName =  reader.LocalName;
							namespaceURI =  reader.NamespaceURI;
				}
				}
				
				// No line was read and nothing follows, so the minimum of one line is missing.
				if( _length_zeile < 1 && !frun)
					throw new XBOccurrencesException(
							this._length_zeile, "zeile");

				// No line was read but some other element is present, so that element is reported
				// as unexpected rather than as a wrong count.
				if( _length_zeile == 0 & frun)
					throw new XBUnexpectedElementException(namespaceURI, elementName);
				//-------------------------------------------------------
				if (decodeAllContent & frun)	
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			}
			else
				throw new XBOccurrencesException(0);
			return frun;
		}
		catch(System.Xml.XmlException e)
		{
			// XML parse errors are rethrown as XBException, with the original kept as the inner
			// exception.
			throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
		}
	}

	protected virtual void encodeContent( XBXmlEncoder encoder, XBContext xbContext)
	{
		// Encoding needs one to three lines. A null buffer is reported as a count of zero.
		if (zeile == null || _length_zeile < 1 || _length_zeile > 3) 
			throw new XBOccurrencesException((zeile == null)? 0:
			this._length_zeile);
		if( this.zeile != null)
			for(int i=0; i<this._length_zeile; i++)
			{
				encoder.encodeStartElement("Zeile", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
				// The length is checked after the start tag has already gone to the encoder, so a
				// bad line throws in the middle of output.
				if ( zeile[i].Length < 1 || zeile[i].Length > 38 )
				{
					throw new XBLengthVioException(zeile[i].Length);
				}
	
				string __s__0 = zeile[i];
				encoder.encodeChars(__s__0);
				encoder.encodeEndElement();
			}
	}	

	/// <summary>
	/// Namespaces and the empty flag are handled before the content, because decodeContent reads
	/// elementEmpty. Attributes in the xsi and xmlns namespaces are skipped, and decodeAttr accepts
	/// none of the others. A nilled element must be empty and leaves the stored lines as they were.
	/// </summary>
	public virtual void decode(XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext,bool isNilled,bool hasDefault)
	{
		this.decodeNamespaces(reader);
		//----------------------------------------------
		// determine if element is empty (BE0820)
		//----------------------------------------------
		elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
		//----------------------------------------------
		// decode attributes
		//----------------------------------------------
		for (bool hasNextAttr = reader.MoveToFirstAttribute(); hasNextAttr; hasNextAttr = reader.MoveToNextAttribute())
		{
			//----------------------------------------------
			// Be sure attribute isn't namespace decl.
			//----------------------------------------------
			string attrVal = reader.Value;
			string attrNS = reader.NamespaceURI;
			string attrName = reader.LocalName;
			string attrPrefix = reader.Prefix;
			if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
			{
				decodeAttr(attrName, attrNS, attrPrefix, attrVal, null, xbContext);
			}
		}
		validateAttrs(null);
		if(isNilled)
		{
			XMLStreamHelper.assertEmptyElement(reader);
		}
		else
		{
			decodeContent(reader, xbContext, true);
		}
	}

	/// <summary>
	/// xsi:type is written only when a declared type is given and differs from XSD_TYPE. With
	/// ignoreContent set, the element gets xsi:nil="true" and no lines.
	/// </summary>
	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
	{
		this.encodeNamespaces(encoder);
		if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			encoder.encodeXsiType(XSD_TYPE);
		encodeAttrs(encoder, xbContext);
		if(ignoreContent)
		{
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance","xsi", "true");
		}
		else
		encodeContent(encoder, xbContext);
	}
}
} // namespace Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbAusgang
