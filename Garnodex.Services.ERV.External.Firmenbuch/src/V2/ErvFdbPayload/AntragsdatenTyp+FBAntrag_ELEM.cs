using com.objsys.xbinder.runtime;
using System;
using System.Xml;
namespace Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbPayload
{
	/// <summary>
	/// Class <code>AntragsdatenTyp_Firmenwortlaut</code> corresponds to the XML Schema complex type <code>AntragsdatenTyp_Firmenwortlaut</code>.
	/// </summary>
	public class AntragsdatenTyp_Firmenwortlaut :  XBComplexType
	{
		public AntragsdatenTyp_Firmenwortlaut()
		{
		}
		/// <summary>
		/// Holds up to three name lines, each written as a Zeile element. Each line may be at most
		/// 38 characters and may use only the characters in zeile_patval. Reading and writing both
		/// enforce these rules.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "AntragsdatenTyp_Firmenwortlaut");
		protected static Object[] particleInfo = 
		{
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Zeile")
		};
		protected bool elementEmpty;
		/// <summary>
		/// The corresponding schema element is:
		/// <p/>
		/// <code>
		///  &lt;element ref="Zeile"/&gt;
		/// </code>
		/// </summary>
		protected string[] zeile;
		protected int _length_zeile;
		/// <summary>
		/// Returns all non null elements belonging to the multiple
		/// occurrence element term Zeile.
		/// </summary>
		public String[] getZeile()
		{
			if (zeile == null) throw new XBException("field zeile not set");
			String[] _xb_array = new String[_length_zeile];
			// This returns a copy trimmed to _length_zeile. After a decode the backing array
			// always has three slots, so with two lines read the caller gets a two-element array.
			// Changing the returned array does not change this object.
			System.Array.Copy(zeile, _xb_array, _length_zeile);
			return _xb_array;
		}
		/// <summary>
		/// Returns the Index'th element of Zeile.
		/// </summary>
		/// <param name="index"/>
		public String getZeile(Int32 index)
		{
			if (zeile == null) throw new XBException("field zeile not set");
			// Only the upper bound is checked here. A negative index reaches the array access and
			// throws the runtime's index exception instead.
			if (index >= _length_zeile) throw new XBArrayException(index);
			return zeile[index];
		}
		/// <summary>
		/// Returns the Length of array Zeile.
		/// </summary>
		public Int32 getZeileLength()
		{
			if (zeile == null) throw new XBException("field zeile not set");
			return _length_zeile;
		}
		/// <summary>
		/// Returns True if Zeile is not null.
		/// </summary>
		public Boolean isSetZeile()
		{
			return (zeile != null);
		}
		/// <summary>
		/// Sets the value of Zeile
		/// </summary>
		/// <param name="value"/>
		public void setZeile(String[] value)
		{
			// The caller's array is copied, so later changes to it do not reach this object. A
			// null value throws on value.Length.
			zeile = new String[value.Length];
			value.CopyTo(zeile, 0);
			_length_zeile = value.Length;
		}
		/// <summary>
		/// Sets the Index'th value of Zeile
		/// </summary>
		/// <param name="index"/>
		/// <param name="value"/>
		public void setZeile(int index, String value)
		{
			if (zeile == null) throw new XBException("field zeile not set");
			if (index >= _length_zeile) throw new XBArrayException(index);
			zeile[index] = value;
		}
		/// <summary>
		/// Initialize a Zeile array of length length.
		/// </summary>
		/// <param name="length"/>
		public void setZeile(int length)
		{
			// Every slot starts as null and has to be filled through setZeile(index, value) before
			// encoding.
			_length_zeile = length;
			zeile = new String[length];
		}
		/// <summary>
		/// The corresponding schema element is:
		/// <p/>
		/// <code>
		///  &lt;element ref="Zeile"/&gt;
		/// </code>
		/// </summary>
		public String[] Zeile
		{
			get 
			{
				if (zeile == null) throw new XBException("field zeile not set");
				String[] _xb_array = new String[_length_zeile];
				System.Array.Copy(zeile, _xb_array, _length_zeile);
				return _xb_array;
			}
			set 
			{ 
				zeile = value;
				zeile = new String[value.Length];
				value.CopyTo(zeile, 0);
				_length_zeile = value.Length;
			}
		}
		protected virtual void validateAttrs(bool [] _attrPresenceFlags)
		{
		}
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			bool result_moveToNext;
			try 
			{
				// A self-closing element has no content to move to. Nothing is read, so for
				// Firmenwortlaut zeile stays unset and isSetZeile returns false.
				if ( elementEmpty == true )
				{
					result_moveToNext = false;
				}
				else
				{
					result_moveToNext = XMLStreamHelper.moveToContentElement(reader);
				}
				if ( result_moveToNext )
				{
					string tmpName = null;
					string tmpNS = null;
					tmpName = reader.LocalName;
					tmpNS = reader.NamespaceURI;
					// The count is reset before refilling, so decoding into a reused object
					// replaces the earlier lines rather than appending to them.
					_length_zeile = 0;
					// The buffer has exactly three slots. The loop below breaks once three lines
					// are read, so it never writes index 3. A fourth Zeile is left on the reader,
					// and with decodeAllContent it is reported as an unexpected element.
					zeile = new string [3];
					if ( result_moveToNext ) 
					{
						while ( XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], tmpNS, tmpName))
						{
							xbContext.decodeSchemaLocationAttrs(reader);
							string temp = reader.ReadString();
							// The pattern check runs before the length check. A 40-character line
							// that also holds a disallowed character fails on the pattern, not on
							// the length.
							zeile_patval.validate(temp); zeile[_length_zeile] = temp;
							if ( zeile[_length_zeile].Length > 38 ) 
							{
								throw new XBLengthVioException(zeile[_length_zeile].Length);
							}
							_length_zeile++;
							result_moveToNext = XMLStreamHelper.moveToContentElement(reader);
							if (result_moveToNext) 
							{
								tmpName = reader.LocalName;
								tmpNS = reader.NamespaceURI;
							}
							// Three is the upper bound. Stopping here keeps _length_zeile no
							// larger than the buffer made above.
							if (!result_moveToNext || _length_zeile >= 3) break;
						}
					}
					if (decodeAllContent && result_moveToNext) 
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
			}
			catch (XmlException e)
			{ 
				throw new XBException(e.ToString(), e);
			}
			// True means the reader stands on a following element that this method did not
			// consume.
			return result_moveToNext;
		}
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{	
			// Only more than three lines are rejected, and the count goes into the exception. Zero
			// lines is allowed and writes no Zeile element at all.
			if (zeile != null && _length_zeile > 3)
			{
				throw new XBOccurrencesException((zeile == null)?0 : _length_zeile);
			}
			if (zeile != null) 
			{
				for (int i = 0; i < _length_zeile; i++) 
				{
					encoder.encodeStartElement("Zeile", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
					// The start tag is written before the length and pattern checks. When a line
					// fails, the open Zeile element is already in the encoder output.
					if ( zeile[i].Length > 38 ) 
					{
						throw new XBLengthVioException(zeile[i].Length);
					}
					String temp = zeile[i];
					zeile_patval.validate(temp);
					encoder.encodeChars(temp);
					encoder.encodeEndElement();
				}
			}
		}
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

			for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute())
			{
				String attrValue = reader.Value;
				String attrURI = reader.NamespaceURI;
				String attrName = reader.LocalName;
				String attrPrefix = reader.Prefix;
				// xsi and xmlns attributes are skipped because nil is passed in through isNilled.
				// Any other attribute goes to decodeAttr, which returns false in these classes, so
				// it is ignored.
				if (!(attrURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || attrURI.CompareTo("http://www.w3.org/2000/xmlns/") == 0))
				{
					decodeAttr(attrName, attrURI, attrPrefix, attrValue, null,  xbContext);
				}

			}
			validateAttrs(null);
			if (isNilled)
			{
				// A nilled element must have no content, and its children are never decoded.
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			decodeContent(reader, xbContext, true);
		}
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			// xsi:type is written only when the declared type is given and differs from this type.
			// A null elemDeclType never adds it.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// Attributes are written before this point. With ignoreContent the element gets
			// xsi:nil="true" and no children.
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}
		static XBPatternValidator zeile_patval = new XBPatternValidator();
		static AntragsdatenTyp_Firmenwortlaut()
		{
			// The trailing * also accepts an empty line. This set is wider than the one used in
			// AntragsdatenTyp: it adds €, @, ©, ®, ² and ³.
			zeile_patval.addPattern("[0-9a-zA-ZäöüßÄÖÜ /%!,;:=§\\$@_\'\\.\\(\\)\\+\\*\\-\\?&\"€@©®²³]*");
		}
	}
}
namespace Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbPayload
{
	/// <summary>
	/// Class <code>AntragsdatenTyp</code> corresponds to the XML Schema complex type <code>AntragsdatenTyp</code>.
	/// </summary>
	public class AntragsdatenTyp :  XBComplexType
	{
		public AntragsdatenTyp()
		{
		}
		/// <summary>
		/// Application data in fixed order: Antragscode, which is required, then optional Sitz, FN,
		/// Fr and Firmenwortlaut.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "AntragsdatenTyp");
		protected static Object[] particleInfo = 
		{
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Antragscode"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Sitz"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "FN"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Fr"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Firmenwortlaut")
		};
		protected bool elementEmpty;
		/// <summary>
		/// The corresponding schema element is:
		/// <p/>
		/// <code>
		///  &lt;element ref="Antragscode"/&gt;
		/// </code>
		/// </summary>
		protected string antragscode;
		/// <summary>
		/// Returns the value of element Antragscode.
		/// </summary>
		public String getAntragscode()
		{
			return antragscode;
		}
		/// <summary>
		/// Sets the value of element Antragscode.
		/// </summary>
		/// <param name="value"/>
		public void setAntragscode(String value)
		{
			antragscode = value;
		}
		/// <summary>
		/// The corresponding schema element is:
		/// <p/>
		/// <code>
		///  &lt;element ref="Antragscode"/&gt;
		/// </code>
		/// </summary>
		public String Antragscode
		{
			get { return antragscode; }
			set { antragscode = value; }
		}
		/// <summary>
		/// The corresponding schema element is:
		/// <p/>
		/// <code>
		///  &lt;element ref="Sitz"/&gt;
		/// </code>
		/// </summary>
		protected int sitz;
		/// <summary>
		/// An int cannot be null, so this flag marks presence. setSitz() clears only the flag, and
		/// getSitz then throws even though the old value remains.
		/// </summary>
		protected bool _set_sitz = false;
		/// <summary>
		/// Returns the value of element Sitz if it is set, otherwise throw XBException.
		/// </summary>
		public Int32 getSitz()
		{
			if (!_set_sitz ) throw new XBException("field sitz not set");
			return sitz;
		}
		/// <summary>
		/// Returns True if element Sitz is set, otherwise False.
		/// </summary>
		public Boolean isSetSitz()
		{
			return _set_sitz;
		}
		/// <summary>
		/// Set the value of element Sitz.
		/// </summary>
		/// <param name="value"/>
		public void setSitz(Int32 value)
		{
			sitz = value;
			_set_sitz = true;
		}
		/// <summary>
		/// Set value of element Sitz to null.
		/// </summary>
		public void setSitz()
		{
			_set_sitz = false;
		}
		/// <summary>
		/// The corresponding schema element is:
		/// <p/>
		/// <code>
		///  &lt;element ref="Sitz"/&gt;
		/// </code>
		/// </summary>
		public Int32 Sitz
		{
			get 
			{
				if (!_set_sitz ) throw new XBException("field sitz not set");
				return sitz;
			}
			set 
			{ 
				sitz = value;
				_set_sitz = true; 
			}
		}
		/// <summary>
		/// The corresponding schema element is:
		/// <p/>
		/// <code>
		///  &lt;element ref="FN"/&gt;
		/// </code>
		/// </summary>
		protected string fN;
		protected bool _set_fN = false;
		/// <summary>
		/// Returns the value of element FN if it is set, otherwise throw XBException.
		/// </summary>
		public String getFN()
		{
			if (!_set_fN ) throw new XBException("field fN not set");
			return fN;
		}
		/// <summary>
		/// Returns True if element FN is set, otherwise False.
		/// </summary>
		public Boolean isSetFN()
		{
			return _set_fN;
		}
		/// <summary>
		/// Set the value of element FN.
		/// </summary>
		/// <param name="value"/>
		public void setFN(String value)
		{
			fN = value;
			_set_fN = true;
		}
		/// <summary>
		/// Set value of element FN to null.
		/// </summary>
		public void setFN()
		{
			_set_fN = false;
		}
		/// <summary>
		/// The corresponding schema element is:
		/// <p/>
		/// <code>
		///  &lt;element ref="FN"/&gt;
		/// </code>
		/// </summary>
		public String FN
		{
			get 
			{
				if (!_set_fN ) throw new XBException("field fN not set");
				return fN;
			}
			set 
			{ 
				fN = value;
				_set_fN = true; 
			}
		}
		/// <summary>
		/// The corresponding schema element is:
		/// <p/>
		/// <code>
		///  &lt;element ref="Fr"/&gt;
		/// </code>
		/// </summary>
		protected string fr;
		protected bool _set_fr = false;
		/// <summary>
		/// Returns the value of element Fr if it is set, otherwise throw XBException.
		/// </summary>
		public String getFr()
		{
			if (!_set_fr ) throw new XBException("field fr not set");
			return fr;
		}
		/// <summary>
		/// Returns True if element Fr is set, otherwise False.
		/// </summary>
		public Boolean isSetFr()
		{
			return _set_fr;
		}
		/// <summary>
		/// Set the value of element Fr.
		/// </summary>
		/// <param name="value"/>
		public void setFr(String value)
		{
			fr = value;
			_set_fr = true;
		}
		/// <summary>
		/// Set value of element Fr to null.
		/// </summary>
		public void setFr()
		{
			_set_fr = false;
		}
		/// <summary>
		/// The corresponding schema element is:
		/// <p/>
		/// <code>
		///  &lt;element ref="Fr"/&gt;
		/// </code>
		/// </summary>
		public String Fr
		{
			get 
			{
				if (!_set_fr ) throw new XBException("field fr not set");
				return fr;
			}
			set 
			{ 
				fr = value;
				_set_fr = true; 
			}
		}
		/// <summary>
		/// The corresponding schema element is:
		/// <p/>
		/// <code>
		///  &lt;element ref="Firmenwortlaut"/&gt;
		/// </code>
		/// </summary>
		protected AntragsdatenTyp_Firmenwortlaut firmenwortlaut;
		/// <summary>
		/// Returns the value of element Firmenwortlaut.
		/// </summary>
		public AntragsdatenTyp_Firmenwortlaut getFirmenwortlaut()
		{
			if (firmenwortlaut == null) throw new XBException("field firmenwortlaut not set");
			return firmenwortlaut;
		}
		/// <summary>
		/// Returns True if element Firmenwortlaut is set, otherwise False.
		/// </summary>
		public Boolean isSetFirmenwortlaut()
		{
			return (firmenwortlaut != null);
		}
		/// <summary>
		/// Sets the value of element Firmenwortlaut.
		/// </summary>
		/// <param name="value"/>
		public void setFirmenwortlaut(AntragsdatenTyp_Firmenwortlaut value)
		{
			firmenwortlaut = value;
		}
		/// <summary>
		/// The corresponding schema element is:
		/// <p/>
		/// <code>
		///  &lt;element ref="Firmenwortlaut"/&gt;
		/// </code>
		/// </summary>
		public AntragsdatenTyp_Firmenwortlaut Firmenwortlaut
		{
			get 
			{
				if (firmenwortlaut == null) throw new XBException("field firmenwortlaut not set");
				return firmenwortlaut;
			}
			set { firmenwortlaut = value; }
		}
		protected virtual void validateAttrs(bool [] _attrPresenceFlags)
		{
		}
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			bool result_moveToNext;
			try 
			{
				if ( elementEmpty == true )
				{
					result_moveToNext = false;
				}
				else
				{
					result_moveToNext = XMLStreamHelper.moveToContentElement(reader);
				}
				if ( result_moveToNext )
				{
					string tmpName = null;
					string tmpNS = null;
					tmpName = reader.LocalName;
					tmpNS = reader.NamespaceURI;
					// Antragscode must come first. If another element is there, that element is
					// reported as unexpected; if nothing is there, a missing-occurrence error
					// names antragscode.
					if ( result_moveToNext && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], tmpNS, tmpName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						string temp = reader.ReadString();
						antragscode_patval.validate(temp); antragscode = temp;
						// The code may be at most 4 characters, and the pattern is checked before
						// the length.
						if ( antragscode.Length > 4 ) 
						{
							throw new XBLengthVioException(antragscode.Length);
						}
						result_moveToNext = XMLStreamHelper.moveToContentElement(reader);
						if (result_moveToNext) 
						{
							tmpName = reader.LocalName;
							tmpNS = reader.NamespaceURI;
						}
					}
					else
					{
						if (result_moveToNext)
						{
							throw new XBUnexpectedElementException(tmpNS, tmpName);
						}
						throw new XBOccurrencesException(0, "antragscode");

					}
					// The optional elements are matched only in this order. An element out of
					// order skips the remaining checks and is reported as unexpected at the end.
					if ( result_moveToNext && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], tmpNS, tmpName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						string tmp = reader.ReadString();
						// Whitespace is collapsed before parsing, so " 12 " parses as 12.
						tmp = XBSimpleType.whitespaceCollapse(tmp);
						sitz = XBSimpleType.parseInt32(tmp);
						_set_sitz = true;
						result_moveToNext = XMLStreamHelper.moveToContentElement(reader);
						if (result_moveToNext) 
						{
							tmpName = reader.LocalName;
							tmpNS = reader.NamespaceURI;
						}
					}
					if ( result_moveToNext && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2], tmpNS, tmpName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						string temp = reader.ReadString();
						fN_patval.validate(temp); fN = temp;
						// FN may be at most 7 characters.
						if ( fN.Length > 7 ) 
						{
							throw new XBLengthVioException(fN.Length);
						}
						_set_fN = true;
						result_moveToNext = XMLStreamHelper.moveToContentElement(reader);
						if (result_moveToNext) 
						{
							tmpName = reader.LocalName;
							tmpNS = reader.NamespaceURI;
						}
					}
					if ( result_moveToNext && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[3], tmpNS, tmpName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						string temp = reader.ReadString();
						fr_patval.validate(temp); fr = temp;
						// Fr may be at most 21 characters.
						if ( fr.Length > 21 ) 
						{
							throw new XBLengthVioException(fr.Length);
						}
						_set_fr = true;
						result_moveToNext = XMLStreamHelper.moveToContentElement(reader);
						if (result_moveToNext) 
						{
							tmpName = reader.LocalName;
							tmpNS = reader.NamespaceURI;
						}
					}
					if ( result_moveToNext && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[4], tmpNS, tmpName))
					{
						// A fresh object is made on every decode, so no lines from an earlier
						// value carry over.
						firmenwortlaut = new AntragsdatenTyp_Firmenwortlaut();
						xbContext.decodeSchemaLocationAttrs(reader);
						firmenwortlaut.decode(reader, xbContext, false, false);
						result_moveToNext = XMLStreamHelper.moveToContentElement(reader);
					}
					if (decodeAllContent && result_moveToNext) 
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					// An empty element has no Antragscode, which is required, so it fails here.
					throw new XBOccurrencesException(0);
				}
			}
			catch (XmlException e)
			{ 
				throw new XBException(e.ToString(), e);
			}
			return result_moveToNext;
		}
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{	
			// Antragscode is always written because it is required. There is no presence check
			// before its length is read.
			encoder.encodeStartElement("Antragscode", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
			if ( antragscode.Length > 4 ) 
			{
				throw new XBLengthVioException(antragscode.Length);
			}
			String temp = antragscode;
			antragscode_patval.validate(temp);
			encoder.encodeChars(temp);
			encoder.encodeEndElement();
			
			// Only set elements are written, in the same order the decoder expects them.
			if (_set_sitz)
			{
				encoder.encodeStartElement("Sitz", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
				// An Int32 renders as digits with an optional sign, so no XML escaping is applied.
				temp = sitz.ToString();
				encoder.encodeCharsNoEscaping(temp);
				encoder.encodeEndElement();
			}
			
			if (_set_fN)
			{
				encoder.encodeStartElement("FN", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
				if ( fN.Length > 7 ) 
				{
					throw new XBLengthVioException(fN.Length);
				}
				temp = fN;
				fN_patval.validate(temp);
				encoder.encodeChars(temp);
				encoder.encodeEndElement();
			}
			
			if (_set_fr)
			{
				encoder.encodeStartElement("Fr", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
				if ( fr.Length > 21 ) 
				{
					throw new XBLengthVioException(fr.Length);
				}
				temp = fr;
				fr_patval.validate(temp);
				encoder.encodeChars(temp);
				encoder.encodeEndElement();
			}
			
			if (firmenwortlaut != null)
			{
				encoder.encodeStartElement("Firmenwortlaut", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
				// A null declared type keeps xsi:type off the nested Firmenwortlaut element.
				firmenwortlaut.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
		}
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

			for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute())
			{
				String attrValue = reader.Value;
				String attrURI = reader.NamespaceURI;
				String attrName = reader.LocalName;
				String attrPrefix = reader.Prefix;
				if (!(attrURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || attrURI.CompareTo("http://www.w3.org/2000/xmlns/") == 0))
				{
					decodeAttr(attrName, attrURI, attrPrefix, attrValue, null,  xbContext);
				}

			}
			validateAttrs(null);
			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			decodeContent(reader, xbContext, true);
		}
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}
		static XBPatternValidator antragscode_patval = new XBPatternValidator();
		static XBPatternValidator fN_patval = new XBPatternValidator();
		static XBPatternValidator fr_patval = new XBPatternValidator();
		static AntragsdatenTyp()
		{
			// The three patterns are identical. They lack €, @, ©, ®, ² and ³, which name lines
			// accept.
			antragscode_patval.addPattern("[0-9a-zA-ZäöüßÄÖÜ /%!,;:=§\\$_\'\\.\\(\\)\\+\\*\\-\\?&\"]*");
			fN_patval.addPattern("[0-9a-zA-ZäöüßÄÖÜ /%!,;:=§\\$_\'\\.\\(\\)\\+\\*\\-\\?&\"]*");
			fr_patval.addPattern("[0-9a-zA-ZäöüßÄÖÜ /%!,;:=§\\$_\'\\.\\(\\)\\+\\*\\-\\?&\"]*");
		}
	}
}
namespace Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbPayload
{
	/// <summary>
	/// Class <code>FBAntrag_ELEM</code> corresponds to the XML Schema global element named <code>FBAntrag</code>.
	/// </summary>
	public class FBAntrag_ELEM :  XBComplexType
	{
		public FBAntrag_ELEM()
		{
		}
		/// <summary>
		/// Root FBAntrag element: Einschreiter followed by Antragsdaten, and both are required.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "FBAntrag_ELEM");
		protected static Object[] particleInfo = 
		{
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Einschreiter"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Antragsdaten")
		};
		protected bool elementEmpty;
		/// <summary>
		/// The corresponding schema element is:
		/// <p/>
		/// <code>
		///  &lt;element ref="Einschreiter"/&gt;
		/// </code>
		/// </summary>
		protected EinschreiterTyp einschreiter;
		/// <summary>
		/// Returns the value of element Einschreiter.
		/// </summary>
		public EinschreiterTyp getEinschreiter()
		{
			if (einschreiter == null) throw new XBException("field einschreiter not set");
			return einschreiter;
		}
		/// <summary>
		/// Returns True if element Einschreiter is set, otherwise False.
		/// </summary>
		public Boolean isSetEinschreiter()
		{
			return (einschreiter != null);
		}
		/// <summary>
		/// Sets the value of element Einschreiter.
		/// </summary>
		/// <param name="value"/>
		public void setEinschreiter(EinschreiterTyp value)
		{
			einschreiter = value;
		}
		/// <summary>
		/// The corresponding schema element is:
		/// <p/>
		/// <code>
		///  &lt;element ref="Einschreiter"/&gt;
		/// </code>
		/// </summary>
		public EinschreiterTyp Einschreiter
		{
			get 
			{
				if (einschreiter == null) throw new XBException("field einschreiter not set");
				return einschreiter;
			}
			set { einschreiter = value; }
		}
		/// <summary>
		/// The corresponding schema element is:
		/// <p/>
		/// <code>
		///  &lt;element ref="Antragsdaten"/&gt;
		/// </code>
		/// </summary>
		protected AntragsdatenTyp antragsdaten;
		/// <summary>
		/// Returns the value of element Antragsdaten.
		/// </summary>
		public AntragsdatenTyp getAntragsdaten()
		{
			if (antragsdaten == null) throw new XBException("field antragsdaten not set");
			return antragsdaten;
		}
		/// <summary>
		/// Returns True if element Antragsdaten is set, otherwise False.
		/// </summary>
		public Boolean isSetAntragsdaten()
		{
			return (antragsdaten != null);
		}
		/// <summary>
		/// Sets the value of element Antragsdaten.
		/// </summary>
		/// <param name="value"/>
		public void setAntragsdaten(AntragsdatenTyp value)
		{
			antragsdaten = value;
		}
		/// <summary>
		/// The corresponding schema element is:
		/// <p/>
		/// <code>
		///  &lt;element ref="Antragsdaten"/&gt;
		/// </code>
		/// </summary>
		public AntragsdatenTyp Antragsdaten
		{
			get 
			{
				if (antragsdaten == null) throw new XBException("field antragsdaten not set");
				return antragsdaten;
			}
			set { antragsdaten = value; }
		}
		protected virtual void validateAttrs(bool [] _attrPresenceFlags)
		{
		}
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			bool result_moveToNext;
			try 
			{
				if ( elementEmpty == true )
				{
					result_moveToNext = false;
				}
				else
				{
					result_moveToNext = XMLStreamHelper.moveToContentElement(reader);
				}
				if ( result_moveToNext )
				{
					string tmpName = null;
					string tmpNS = null;
					tmpName = reader.LocalName;
					tmpNS = reader.NamespaceURI;
					// Einschreiter must come first. A different element there is reported as
					// unexpected, and a missing one raises a missing-occurrence error that names
					// einschreiter.
					if ( result_moveToNext && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], tmpNS, tmpName))
					{
						einschreiter = new EinschreiterTyp();
						xbContext.decodeSchemaLocationAttrs(reader);
						einschreiter.decode(reader, xbContext, false, false);
						result_moveToNext = XMLStreamHelper.moveToContentElement(reader);
						if (result_moveToNext) 
						{
							tmpName = reader.LocalName;
							tmpNS = reader.NamespaceURI;
						}
					}
					else
					{
						if (result_moveToNext)
						{
							throw new XBUnexpectedElementException(tmpNS, tmpName);
						}
						throw new XBOccurrencesException(0, "einschreiter");

					}
					// Antragsdaten must follow directly after Einschreiter, and the same two
					// errors apply to it.
					if ( result_moveToNext && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], tmpNS, tmpName))
					{
						antragsdaten = new AntragsdatenTyp();
						xbContext.decodeSchemaLocationAttrs(reader);
						antragsdaten.decode(reader, xbContext, false, false);
						result_moveToNext = XMLStreamHelper.moveToContentElement(reader);
					}
					else
					{
						if (result_moveToNext)
						{
							throw new XBUnexpectedElementException(tmpNS, tmpName);
						}
						throw new XBOccurrencesException(0, "antragsdaten");

					}
					if (decodeAllContent && result_moveToNext) 
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					// An empty FBAntrag fails because both children are required.
					throw new XBOccurrencesException(0);
				}
			}
			catch (XmlException e)
			{ 
				throw new XBException(e.ToString(), e);
			}
			return result_moveToNext;
		}
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{	
			// Each required child is checked right before it is written. If Antragsdaten is
			// missing, Einschreiter has already been written to the encoder.
			if (einschreiter == null)
			{ 
				throw new XBException("field einschreiter not set");
			}
			encoder.encodeStartElement("Einschreiter", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
			einschreiter.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			if (antragsdaten == null)
			{ 
				throw new XBException("field antragsdaten not set");
			}
			encoder.encodeStartElement("Antragsdaten", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
			antragsdaten.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			
		}
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

			for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute())
			{
				String attrValue = reader.Value;
				String attrURI = reader.NamespaceURI;
				String attrName = reader.LocalName;
				String attrPrefix = reader.Prefix;
				if (!(attrURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || attrURI.CompareTo("http://www.w3.org/2000/xmlns/") == 0))
				{
					decodeAttr(attrName, attrURI, attrPrefix, attrValue, null,  xbContext);
				}

			}
			validateAttrs(null);
			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			decodeContent(reader, xbContext, true);
		}
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}
	}
}
