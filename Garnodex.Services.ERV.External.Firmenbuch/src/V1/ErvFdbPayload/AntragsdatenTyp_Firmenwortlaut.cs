/*
 * Holds the Firmenwortlaut child as an array of up to three Zeile strings, each at most 38
 * characters from an allowed character set. The array zeile can be longer than the used count
 * _length_zeile, so the accessors and the encoder go by _length_zeile and not zeile.Length.
 * decodeContent fills a fresh three-slot array from successive Zeile children. encodeContent
 * writes the first _length_zeile entries and rejects more than three. decode and encode wrap these
 * with the same namespace, attribute, xsi:type and xsi:nil handling as AntragsdatenTyp.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
using System.Numerics;

namespace Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbPayload {
public class AntragsdatenTyp_Firmenwortlaut : XBComplexType {

	new public static readonly XBQualifiedName XSD_TYPE =
	  new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "AntragsdatenTyp_Firmenwortlaut");

	protected static object[] particleInfo = { 
	  new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Zeile"),

	};
	private static XBPatternValidator zeile_patval = new XBPatternValidator();
	static AntragsdatenTyp_Firmenwortlaut () {

	// This set is wider than the AntragsdatenTyp pattern: it also allows @, €, ©, ®, ² and ³.
	zeile_patval.addPattern ("[0-9a-zA-ZäöüßÄÖÜ /%!,;:=§\\$@_'\\.\\(\\)\\+\\*\\-\\?&\"€@©®²³]*");

	}
	protected bool elementEmpty;
	/// <summary>
	/// Null means unset. Otherwise only the first _length_zeile entries count as used.
	/// </summary>
	protected string[] zeile   = null;
	protected int _length_zeile;

	//
	// Accessor methods for field: zeile
	//

	public string[] getZeile()
	{
	  // Returns a copy trimmed to _length_zeile, so changing the result does not change this
	  // object.
	  if (zeile == null) {
		throw new XBException ("field zeile not set");
	}

		string[] ret = new string[_length_zeile];
		System.Array.Copy(zeile, ret, _length_zeile);
		return ret;
	}

	public string getZeile(int index)
	{
		if (zeile == null) {
		  throw new XBException ("field zeile not set");
		} else if (index >= _length_zeile) {
			  throw new XBArrayException (index);
		}
		return zeile [index];
	}

	public int getZeileLength()
	{
		if (zeile == null) {
		  throw new XBException ("field zeile not set");
		}

		return _length_zeile;
	}

	public bool isSetZeile ()
	{
	  return zeile != null;
	}

	 /// <summary>
	 /// Copies the caller's array, so later changes to it do not reach this object; the count
	 /// becomes value.Length.
	 /// </summary>
	 public void setZeile(string[] value)
	{
		zeile = new string[value.Length];
		value.CopyTo(zeile, 0);

		_length_zeile = value.Length;
	}

	public void setZeile (int index, string value)
	{
		if (zeile == null) {
				throw new XBException ("field zeile not set");
		} else if (index >= _length_zeile) {
				throw new XBArrayException (index);
		}
		else {
				zeile[index] = value;
		}
	}

	/// <summary>
	/// Allocates length null slots, which are meant to be filled one at a time with setZeile(index,
	/// value).
	/// </summary>
	public void setZeile (int length)
	{
		_length_zeile = length;
		zeile = new string[length];
	}

	// Property wrapper methods
	public string[] Zeile
	{
		get
		{
		  if (zeile == null) {
			throw new XBException ("field zeile not set");
		}


		  string[] ret = new string[_length_zeile];
		  System.Array.Copy(zeile, ret, _length_zeile);
		  return ret;

		}
		set
		{
			zeile = value;

				zeile = new string[value.Length];
				value.CopyTo(zeile, 0);

		  _length_zeile = value.Length;
		}
	}

	protected virtual void
	validateAttrs(bool[] _attrPresenceFlags)
	{
	}

	protected virtual bool decodeAttr (string name, string ns, string prefix, string text,
									   bool[] _attrPresenceFlags, XBContext xbContext)
	{
	  return false;
	}

	protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext)
	{
	}

	protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext,
							 bool decodeAllContent)
	{
	  try {
		String name=null;
		String ns=null;
		bool nextModelElement;

		if (!elementEmpty) nextModelElement = XMLStreamHelper.moveToContentElement(reader);
		else nextModelElement = false;

		// For an empty element nothing is thrown, unlike in AntragsdatenTyp: zeile stays null and
		// isSetZeile returns false.
		if (nextModelElement) {
			name = reader.LocalName;
			ns = reader.NamespaceURI;

			// Each decode starts from a count of 0 and a fresh array sized to the maximum of three
			// lines.
			_length_zeile = 0;
			zeile = new string[3];

			if (nextModelElement) {
				// With three Zeile children and nothing after them, the loop breaks when
				// _length_zeile reaches 3. If a fourth Zeile follows, nextModelElement stays true
				// and the check after the loop rejects it.
				while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], ns, name)) {
					xbContext.decodeSchemaLocationAttrs(reader);

					string elemValue = reader.ReadString();
					zeile_patval.validate(elemValue);
					zeile[_length_zeile] = elemValue;

					// Each line may hold at most 38 characters, and it is checked after the
					// pattern.
					if (zeile[_length_zeile].Length > 38) {
						throw new XBLengthVioException (zeile[_length_zeile].Length);
					}
					++_length_zeile;
					nextModelElement = XMLStreamHelper.moveToContentElement(reader);
					// name and ns are re-read even when no element follows; the break below ends
					// the loop in that case.
					name = reader.LocalName;
					ns = reader.NamespaceURI;

					if (!nextModelElement || _length_zeile >= 3) {
						break;
					}
				}
			}
			if (decodeAllContent && nextModelElement) {
				throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			}
		}

		return nextModelElement;

	  } catch (XmlException e) {
		  throw new XBException (e.ToString(), e);
	  }
	}

	protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext)
	{

		  // More than three used entries are rejected; for example, after setZeile(4) encoding
		  // throws XBOccurrencesException(4).
		  if ((zeile != null) && (_length_zeile > 3)) {
			throw new XBOccurrencesException (zeile == null ? 0 : _length_zeile);
		  }

		  // When zeile is null, no Zeile children are written.
		  if (zeile != null) {
			  for (int index = 0; index < _length_zeile; ++index) {

				  encoder.encodeStartElement ("Zeile",
						  _ErvFdbPayload.NS_URI,
						  _ErvFdbPayload.NS_PREFIX);

					if (zeile[index].Length > 38 ) {
						throw new XBLengthVioException (zeile[index].Length);
					}
					String stringValue = zeile[index];
					zeile_patval.validate(stringValue);
					encoder.encodeChars (stringValue);


				  encoder.encodeEndElement ();
			  }
		  }
	}


	public virtual void decode (XmlTextReader reader, XBContext xbContext, bool isNilled,
								bool hasDefault)
	{
	  base.decodeNamespaces(reader);
	  elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

	  bool attrPresent;
	  for (attrPresent = reader.MoveToFirstAttribute();
							 attrPresent; attrPresent = reader.MoveToNextAttribute()) {
		  String value = reader.Value;
		  string ns = reader.NamespaceURI;
		  string name = reader.LocalName;
		  string prefix = reader.Prefix;

		  if ((ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0)
				  && (ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) {
			  decodeAttr (name, ns, prefix, value, null, xbContext);
		  }
	  }

	  validateAttrs(null);

	  if (isNilled) {
		XMLStreamHelper.assertEmptyElement(reader);
			return;
	  }
		   // decodeAllContent is true, so content left over after the Zeile loop makes the decode
		   // fail.
		   decodeContent(reader, xbContext, true);

	}

	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
							   XBQualifiedName elemDeclType, bool ignoreContent)
	{

	  base.encodeNamespaces(encoder);

	  if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
		encoder.encodeXsiType (XSD_TYPE);
	  }

	  encodeAttrs (encoder, xbContext);

		// With ignoreContent set, only xsi:nil="true" is written and the lines are skipped.
		if (ignoreContent) {
			encoder.encodeAttr("nil",
			                   "http://www.w3.org/2001/XMLSchema-instance",
			                   "xsi",
			                   "true");
		  return;
		}
		encodeContent (encoder,  xbContext);
	}
}
}
