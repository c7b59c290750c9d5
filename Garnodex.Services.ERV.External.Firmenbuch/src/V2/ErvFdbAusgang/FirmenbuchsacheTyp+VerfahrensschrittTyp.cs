/*
 * Maps three XML element types of the output schema to C# objects, using the runtime's encoder,
 * reader helpers and exceptions. The first type holds one to eleven text lines, each at most 38
 * characters. The second type wraps an optional instance of the first. The third type holds a
 * required code of one to three characters, which must also pass an uppercase-letter pattern,
 * followed by a required description of at most 80 characters. Each type's decode must run before
 * its decodeContent, because decode records the empty-element flag that decodeContent reads.
 * Encode writes namespaces, an optional xsi:type, and then either the content or xsi:nil.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbAusgang
{
	public class FirmenbuchsacheTyp_Firmenwortlaut : XBComplexType
	{
	  /// <summary>
	  /// Set by decode before decodeContent runs; when true, decodeContent does not move the reader
	  /// and treats the content as absent, which for this type raises an occurrence error.
	  /// </summary>
	  protected bool elementEmpty;
		/// <summary>
		/// Backing store; null means unset. After decoding it has capacity 11, so only the first
		/// _length_zeile entries hold data.
		/// </summary>
		protected string[] zeile;
		/// <summary>
		/// Number of meaningful entries in zeile, which can be lower than zeile.Length.
		/// </summary>
		protected int _length_zeile;

    /// <summary>
    /// Copies only the used entries, so a decoded value with 3 lines gives a 3-element array rather
    /// than the 11-slot buffer, and changes to the result do not reach this object.
    /// </summary>
    public string[] getZeile()
    {
      if (zeile == null)
      {
        throw new XBException("field zeile not set");
      }
      string[] result = new string[_length_zeile];
      Array.Copy(zeile, result, _length_zeile);
      return result;
    }

    /// <summary>
    /// The bound is the logical count, not the array capacity, so unused decode slots are rejected
    /// too.
    /// </summary>
    public string getZeile(int index)
    {
      if (zeile == null)
      {
        throw new XBException("field zeile not set");
      }

      if (index >= _length_zeile)
      {
        throw new XBArrayException(index);
      }

      return zeile[index];
    }

    /// <summary>
    /// Throws when unset instead of returning 0; call isSetZeile first if the field may be absent.
    /// </summary>
    public int getZeileLength()
    {
      if (zeile == null)
      {
        throw new XBException("field zeile not set");
      }
      return _length_zeile;
    }

    public bool isSetZeile()
    {
      return zeile != null;
    }

    /// <summary>
    /// Copies the caller's array so its later changes do not reach this object; the count is not
    /// checked here, and encodeContent enforces 1 to 11 entries.
    /// </summary>
    public void setZeile(string[] value)
    {
      zeile = new string[value.Length];
      value.CopyTo(zeile, 0);
      _length_zeile = value.Length;
    }

    /// <summary>
    /// Replaces an existing entry only and cannot grow the array; size it first with setZeile(int)
    /// or setZeile(string[]).
    /// </summary>
    public void setZeile(int index, string value)
    {
      if (zeile == null)
      {
        throw new XBException("field zeile not set");
      }

      if (index >= _length_zeile)
      {
        throw new XBArrayException(index);
      }

      zeile[index] = value;
    }

    /// <summary>
    /// Allocates length empty slots. Each slot must be filled with setZeile(index, value) before
    /// encoding, because encodeContent reads the Length of every entry.
    /// </summary>
    public void setZeile(int length)
    {
      _length_zeile = length;
      zeile = new string[length];
    }

		/// <summary>
		/// Property form of getZeile() and setZeile(string[]), with the same copy-in and copy-out
		/// behaviour.
		/// </summary>
		public string[] Zeile
		{
			get
			{
		      if (zeile == null)
		      {
		        throw new XBException("field zeile not set");
		      }
		      string[] result = new string[_length_zeile];
		      Array.Copy(zeile, result, _length_zeile);
		      return result;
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
    /// No attributes are defined for this type, so no attribute presence rule is checked.
    /// </summary>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags)
    {
    }

    /// <summary>
    /// Accepts no attribute; decode ignores the return value, so unknown attributes are skipped
    /// rather than rejected.
    /// </summary>
    protected virtual bool decodeAttr(string name,
                                      string ns,
                                      string prefix,
                                      string text,
                                      bool[] _attrPresenceFlags,
                                      XBContext xbContext)
    {
      return false; 
    }

    protected virtual void encodeAttrs(XBXmlEncoder encoder,
                                       XBContext xbContext)
    {
    }

    /// <summary>
    /// Reads consecutive Zeile children into the array, enforcing 1 to 11 lines of at most 38
    /// characters each, and returns whether the reader is left on a further content element.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader,
                                         XBContext xbContext,
                                         bool decodeAllContent)
    {
      try
      {
        bool atContentElement;
        if (elementEmpty)
        {
          atContentElement = false;
        }
        else
        {
          atContentElement = XMLStreamHelper.moveToContentElement(reader);
        }
        if (atContentElement)
        {
          string childLocalName = null;
          string childURI = null;
          childLocalName = reader.LocalName;
          childURI = reader.NamespaceURI;
          // Resets the count so that decoding into a reused object starts from an empty list.
          _length_zeile = 0;
          // The capacity of 11 matches the loop's stop condition and the upper bound in
          // encodeContent.
          zeile = new string[11];
          if (atContentElement)
          {
            // Runs while the current child is Zeile. For example, with 12 Zeile children it breaks
            // after storing 11 with the reader on the 12th, so atContentElement stays true and the
            // decodeAllContent check below rejects it.
            while (XBQualifiedName.namesMatch(
                   (XBQualifiedName) particleInfo[0], childURI,
                   childLocalName))
            {
              xbContext.decodeSchemaLocationAttrs(reader);
              string _xb_zeile = reader.ReadString();
              zeile[_length_zeile] = _xb_zeile;
              // Checked before the count is incremented, so an over-long line raises an error
              // without being counted.
              if (zeile[_length_zeile].Length > 38)
              {
                throw new XBLengthVioException(zeile[_length_zeile].Length);
              }
              _length_zeile++;
              atContentElement = XMLStreamHelper.moveToContentElement(reader);
              if (!atContentElement || _length_zeile >= 11)
              {
                break;
              }
              childLocalName = reader.LocalName;
              childURI = reader.NamespaceURI;
            }
          }
          if (_length_zeile < 1 && !atContentElement)
          {
            throw new XBOccurrencesException(_length_zeile, "zeile");
          }
          // A first child that is not Zeile leaves the count at 0 with the reader on that child;
          // the error names that child.
          if (_length_zeile == 0 & atContentElement)
          {
            throw new XBUnexpectedElementException(childURI, childLocalName);
          }
          // With decodeAllContent set, any element left after the lines is an error.
          if (decodeAllContent & atContentElement)
          {
            throw new XBUnexpectedElementException(reader.NamespaceURI,
                      reader.LocalName);
          }
        }
        else
        {
          // An empty element, or one with no child elements, lacks the required first line.
          throw new XBOccurrencesException(0);
        }
        return atContentElement;
      }
      catch (XmlException e)
      {
        // Wraps reader errors so callers only have to handle the runtime's exception type.
        throw new XBException(e.ToString(), e);
      }
    }

    /// <summary>
    /// Checks the count before writing anything, then writes one Zeile element per entry. The
    /// length check runs after each start tag, so a 39-character line fails with part of the output
    /// already written.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder,
                                         XBContext xbContext)
    {
      // Same 1 to 11 bound that decodeContent enforces, so an unset field or a zero-length array
      // cannot be encoded.
      if (zeile == null || _length_zeile < 1 || _length_zeile > 11)
      {
        throw new XBOccurrencesException((zeile == null) ? 0 : _length_zeile);
      }
      if (zeile != null)
      {
        for (int i = 0; i < _length_zeile; i++)
        {
          encoder.encodeStartElement("Zeile",
                                      _ErvFdbAusgang.NS_URI,
                                     _ErvFdbAusgang.NS_PREFIX);
          if (zeile[i].Length > 38)
          {
            throw new XBLengthVioException(zeile[i].Length);
          }

          string _xb_value = zeile[i];
          encoder.encodeChars(_xb_value);
          encoder.encodeEndElement();
        }
      }
    }

		/// <summary>
		/// Order is namespaces, empty-element flag, attributes, then content; decodeContent depends
		/// on elementEmpty being set first.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext,
									bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces(reader);
      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
      bool more_attrs = reader.MoveToFirstAttribute();
      while (more_attrs)
      {
        string value = reader.Value;
        string namespaceURI = reader.NamespaceURI;
        string localName = reader.LocalName;
        string prefix = reader.Prefix;
        // Attributes in the xsi and namespace-declaration namespaces are not passed to decodeAttr.
        if (namespaceURI.CompareTo(
                "http://www.w3.org/2001/XMLSchema-instance") != 0 &&
            namespaceURI.CompareTo(
                "http://www.w3.org/2000/xmlns/") != 0)
        {
          decodeAttr(localName, namespaceURI, prefix, value, null,
                                                    xbContext);
        }
        more_attrs = reader.MoveToNextAttribute();
      }
      validateAttrs(null);
      // A nilled element must be empty; its content is not read, so the fields keep whatever
      // values they held before.
      if (isNilled)
      {
        XMLStreamHelper.assertEmptyElement(reader);
      }
      else
      {
        // Passes true so that trailing unexpected elements are rejected; the return value is not
        // needed here.
        decodeContent(reader, xbContext, true);
      }
    }

		/// <summary>
		/// xsi:type is written only when a declared type is given and differs from this type; the
		/// wrapper below passes null, so it is not written there.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
							XBQualifiedName elemDeclType, bool ignoreContent)
		{
			base.encodeNamespaces(encoder);
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// Marks the element nil and writes no child elements.
			if (ignoreContent)
			{
				encoder.encodeAttr("nil",
								  "http://www.w3.org/2001/XMLSchema-instance",
								  "xsi", "true");
			}
			else
			{
				encodeContent(encoder, xbContext);
			}
		}

	  public FirmenbuchsacheTyp_Firmenwortlaut()
	  {

	  }

	  /// <summary>
	  /// Qualified type name compared with elemDeclType in encode.
	  /// </summary>
	  public static readonly XBQualifiedName XSD_TYPE = new
                XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3",
                         "FirmenbuchsacheTyp_Firmenwortlaut");
            /// <summary>
            /// Expected child names, indexed by decodeContent; entry 0 is the only particle.
            /// </summary>
            protected static object[] particleInfo = new object[] {
                new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3",
                                    "Zeile")
            };
	}
  /**
   * Purpose: Firmenbuchsachen im Ausgang bzw. im Eingang
   */
	public class FirmenbuchsacheTyp : XBComplexType
	{
	  /// <summary>
	  /// Set by decode; when true, decodeContent returns false without reading children, which is
	  /// valid because the only child is optional.
	  /// </summary>
	  protected bool elementEmpty;
		/// <summary>
		/// Optional child; null means the element is absent, and encodeContent then writes nothing.
		/// </summary>
		protected FirmenbuchsacheTyp_Firmenwortlaut firmenwortlaut;

    /// <summary>
    /// Throws when unset; use isSetFirmenwortlaut to test for absence.
    /// </summary>
    public FirmenbuchsacheTyp_Firmenwortlaut getFirmenwortlaut()
    {
      if (firmenwortlaut == null)
      {
        throw new XBException("field firmenwortlaut not set");
      }
      return firmenwortlaut;
    }

    public bool isSetFirmenwortlaut()
    {
      return firmenwortlaut != null;
    }

    /// <summary>
    /// Stores the reference, so later changes to the passed object show up in this one.
    /// </summary>
    public void setFirmenwortlaut(FirmenbuchsacheTyp_Firmenwortlaut value)
    {
      firmenwortlaut = value;
    }

		public FirmenbuchsacheTyp_Firmenwortlaut Firmenwortlaut
		{
			get
			{
		      if (firmenwortlaut == null)
		      {
		        throw new XBException("field firmenwortlaut not set");
		      }
		      return firmenwortlaut;
		    }
			set
			{
		      firmenwortlaut = value;
			}
		}

    protected virtual void validateAttrs(bool[] _attrPresenceFlags)
    {
    }

    protected virtual bool decodeAttr(string name,
                                      string ns,
                                      string prefix,
                                      string text,
                                      bool[] _attrPresenceFlags,
                                      XBContext xbContext)
    {
      return false; 
    }

    protected virtual void encodeAttrs(XBXmlEncoder encoder,
                                       XBContext xbContext)
    {
    }

    /// <summary>
    /// Reads the optional single Firmenwortlaut child. Unlike the line list type, empty content is
    /// accepted here and returns false.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader,
                                         XBContext xbContext,
                                         bool decodeAllContent)
    {
      try
      {
        bool atContentElement;
        if (elementEmpty)
        {
          atContentElement = false;
        }
        else
        {
          atContentElement = XMLStreamHelper.moveToContentElement(reader);
        }
        if (atContentElement)
        {
          string childLocalName = null;
          string childURI = null;
          childLocalName = reader.LocalName;
          childURI = reader.NamespaceURI;
          // If the first child is another element, the field is left untouched and the
          // decodeAllContent check below rejects that child.
          if (atContentElement &&
              XBQualifiedName.namesMatch((XBQualifiedName)
                      particleInfo[0], childURI, childLocalName))
          {
            // A fresh instance on each decode replaces any earlier value instead of merging into
            // it.
            firmenwortlaut = new FirmenbuchsacheTyp_Firmenwortlaut();
            xbContext.decodeSchemaLocationAttrs(reader);
            // Not nilled and no default, so the nested decode reads the line list and applies its
            // own 1 to 11 and 38-character rules.
            firmenwortlaut.decode(reader, xbContext, false, false);
            // Moves past the nested element so that the trailing-content check sees whatever
            // follows it.
            atContentElement = XMLStreamHelper.moveToContentElement(reader);
          }
          if (decodeAllContent & atContentElement)
          {
            throw new XBUnexpectedElementException(reader.NamespaceURI,
                      reader.LocalName);
          }
        }
        return atContentElement;
      }
      catch (XmlException e)
      {
        throw new XBException(e.ToString(), e);
      }
    }

    /// <summary>
    /// Writes the wrapper tag and delegates its content to the child. Passing a null declared type
    /// keeps the child from writing an xsi:type.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder,
                                         XBContext xbContext)
    {
      if (firmenwortlaut != null)
      {
        encoder.encodeStartElement("Firmenwortlaut",
                                    _ErvFdbAusgang.NS_URI,
                                   _ErvFdbAusgang.NS_PREFIX);
        firmenwortlaut.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
      }
    }

		/// <summary>
		/// Same decode sequence as the line list type; elementEmpty must be recorded before
		/// decodeContent.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext,
									bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces(reader);
      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
      bool more_attrs = reader.MoveToFirstAttribute();
      while (more_attrs)
      {
        string value = reader.Value;
        string namespaceURI = reader.NamespaceURI;
        string localName = reader.LocalName;
        string prefix = reader.Prefix;
        if (namespaceURI.CompareTo(
                "http://www.w3.org/2001/XMLSchema-instance") != 0 &&
            namespaceURI.CompareTo(
                "http://www.w3.org/2000/xmlns/") != 0)
        {
          decodeAttr(localName, namespaceURI, prefix, value, null,
                                                    xbContext);
        }
        more_attrs = reader.MoveToNextAttribute();
      }
      validateAttrs(null);
      if (isNilled)
      {
        XMLStreamHelper.assertEmptyElement(reader);
      }
      else
      {
        decodeContent(reader, xbContext, true);
      }
    }

		/// <summary>
		/// Same encode sequence; a nil element gets xsi:nil and no child.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
							XBQualifiedName elemDeclType, bool ignoreContent)
		{
			base.encodeNamespaces(encoder);
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if (ignoreContent)
			{
				encoder.encodeAttr("nil",
								  "http://www.w3.org/2001/XMLSchema-instance",
								  "xsi", "true");
			}
			else
			{
				encodeContent(encoder, xbContext);
			}
		}

	  public FirmenbuchsacheTyp()
	  {

	  }

	  /// <summary>
	  /// Qualified type name used for the xsi:type comparison in encode.
	  /// </summary>
	  public static readonly XBQualifiedName XSD_TYPE = new
                XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3",
                         "FirmenbuchsacheTyp");
            /// <summary>
            /// Entry 0 is the Firmenwortlaut child name matched in decodeContent.
            /// </summary>
            protected static object[] particleInfo = new object[] {
                new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3",
                                    "Firmenwortlaut")
            };
	}
  /**
   * Purpose: Verfahrensschritt für Firmenbuchsachen
   */
	public class VerfahrensschrittTyp : XBComplexType
	{
	  public static readonly XBQualifiedName XSD_TYPE = new
                XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3",
                         "VerfahrensschrittTyp");
            /// <summary>
            /// Indexed in schema order: 0 is the code, 1 is the description; decodeContent matches
            /// them in that order.
            /// </summary>
            protected static object[] particleInfo = new object[] {
                new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3",
                                    "VSCode"),
                new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3",
                                    "VSBezeichnung")
            };
      /// <summary>
      /// A single shared validator, built once by the static constructor and used by both
      /// decodeContent and encodeContent.
      /// </summary>
      private static XBPatternValidator vSCode_patval;
	  /// <summary>
	  /// Runs before the first use of the type, so the validator is ready before any decode or
	  /// encode.
	  /// </summary>
	  static VerfahrensschrittTyp()
	  {
		vSCode_patval = new XBPatternValidator();
		// Combined with the separate length check of 1 to 3, a value such as "ABCD" can satisfy
		// the pattern and still fail on length.
		vSCode_patval.addPattern("[A-Z]*");
	  }
	  /// <summary>
	  /// Set by decode; when true, decodeContent raises an occurrence error because both children
	  /// are required.
	  /// </summary>
	  protected bool elementEmpty;
		protected string vSCode;
		protected string vSBezeichnung;

    /// <summary>
    /// Returns null when unset instead of throwing, unlike the getters of the other two types.
    /// </summary>
    public string getVSCode()
    {
      return vSCode;
    }

    public void setVSCode(string value)
    {
      vSCode = value;
    }

		public string VSCode
		{
			get
			{
		      return vSCode;
		    }
			set
			{
		      vSCode = value;
			}
		}

    public string getVSBezeichnung()
    {
      return vSBezeichnung;
    }

    public void setVSBezeichnung(string value)
    {
      vSBezeichnung = value;
    }

		public string VSBezeichnung
		{
			get
			{
		      return vSBezeichnung;
		    }
			set
			{
		      vSBezeichnung = value;
			}
		}

    protected virtual void validateAttrs(bool[] _attrPresenceFlags)
    {
    }

    protected virtual bool decodeAttr(string name,
                                      string ns,
                                      string prefix,
                                      string text,
                                      bool[] _attrPresenceFlags,
                                      XBContext xbContext)
    {
      return false; 
    }

    protected virtual void encodeAttrs(XBXmlEncoder encoder,
                                       XBContext xbContext)
    {
    }

    /// <summary>
    /// Requires VSCode followed by VSBezeichnung, in that order. A wrong element in either position
    /// raises an unexpected-element error, and a missing one raises an occurrence error.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader,
                                         XBContext xbContext,
                                         bool decodeAllContent)
    {
      try
      {
        bool atContentElement;
        if (elementEmpty)
        {
          atContentElement = false;
        }
        else
        {
          atContentElement = XMLStreamHelper.moveToContentElement(reader);
        }
        if (atContentElement)
        {
          string childLocalName = null;
          string childURI = null;
          childLocalName = reader.LocalName;
          childURI = reader.NamespaceURI;
          if (atContentElement &&
              XBQualifiedName.namesMatch((XBQualifiedName)
                      particleInfo[0], childURI, childLocalName))
          {
            xbContext.decodeSchemaLocationAttrs(reader);
            string _xb_vSCode = reader.ReadString();
            // The pattern is checked before the value is stored, but the length is checked after.
            // For example, "ABCD" is already stored in vSCode when the length error is thrown.
            vSCode_patval.validate(_xb_vSCode);
            vSCode = _xb_vSCode;
            if (vSCode.Length < 1 || vSCode.Length > 3)
            {
              throw new XBLengthVioException(vSCode.Length);
            }
            atContentElement = XMLStreamHelper.moveToContentElement(reader);
            // Captures the next child's name for the VSBezeichnung match below.
            if (atContentElement)
            {
              childLocalName = reader.LocalName;
              childURI = reader.NamespaceURI;
            }
          }
          else
          {
            // Separates a wrong element in this position from running out of content.
            if (atContentElement)
            {
              throw new XBUnexpectedElementException(childURI, childLocalName);
            }
            else
            {
              throw new XBOccurrencesException(0, "vSCode");
            }
          }
          if (atContentElement &&
              XBQualifiedName.namesMatch((XBQualifiedName)
                      particleInfo[1], childURI, childLocalName))
          {
            xbContext.decodeSchemaLocationAttrs(reader);
            string _xb_vSBezeichnung = reader.ReadString();
            vSBezeichnung = _xb_vSBezeichnung;
            // Has no minimum, so an empty description is accepted; the maximum is 80 characters.
            if (vSBezeichnung.Length > 80)
            {
              throw new XBLengthVioException(vSBezeichnung.Length);
            }
            atContentElement = XMLStreamHelper.moveToContentElement(reader);
          }
          else
          {
            if (atContentElement)
            {
              throw new XBUnexpectedElementException(childURI, childLocalName);
            }
            else
            {
              throw new XBOccurrencesException(0, "vSBezeichnung");
            }
          }
          // With decodeAllContent set, anything after the description is rejected.
          if (decodeAllContent & atContentElement)
          {
            throw new XBUnexpectedElementException(reader.NamespaceURI,
                      reader.LocalName);
          }
        }
        else
        {
          // An empty element lacks both required children.
          throw new XBOccurrencesException(0);
        }
        return atContentElement;
      }
      catch (XmlException e)
      {
        throw new XBException(e.ToString(), e);
      }
    }

    /// <summary>
    /// Both fields must be set before encoding, because their Length is read. The VSCode start tag
    /// is written before the checks, so a failing value leaves a partly written element.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder,
                                         XBContext xbContext)
    {
      encoder.encodeStartElement("VSCode",
                                  _ErvFdbAusgang.NS_URI,
                                 _ErvFdbAusgang.NS_PREFIX);
      if (vSCode.Length < 1 || vSCode.Length > 3)
      {
        throw new XBLengthVioException(vSCode.Length);
      }

      string _xb_value = vSCode;
      // Validated again on output, so a code set through the setter that decoding would reject is
      // not written.
      vSCode_patval.validate(_xb_value);
      encoder.encodeChars(_xb_value);
      encoder.encodeEndElement();
      encoder.encodeStartElement("VSBezeichnung",
                                  _ErvFdbAusgang.NS_URI,
                                 _ErvFdbAusgang.NS_PREFIX);
      // Same 80-character limit that decoding applies.
      if (vSBezeichnung.Length > 80)
      {
        throw new XBLengthVioException(vSBezeichnung.Length);
      }

      _xb_value = vSBezeichnung;
      encoder.encodeChars(_xb_value);
      encoder.encodeEndElement();
    }

		/// <summary>
		/// Same decode sequence as the other types; decodeContent depends on elementEmpty being
		/// recorded first.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext,
									bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces(reader);
      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
      bool more_attrs = reader.MoveToFirstAttribute();
      while (more_attrs)
      {
        string value = reader.Value;
        string namespaceURI = reader.NamespaceURI;
        string localName = reader.LocalName;
        string prefix = reader.Prefix;
        if (namespaceURI.CompareTo(
                "http://www.w3.org/2001/XMLSchema-instance") != 0 &&
            namespaceURI.CompareTo(
                "http://www.w3.org/2000/xmlns/") != 0)
        {
          decodeAttr(localName, namespaceURI, prefix, value, null,
                                                    xbContext);
        }
        more_attrs = reader.MoveToNextAttribute();
      }
      validateAttrs(null);
      if (isNilled)
      {
        XMLStreamHelper.assertEmptyElement(reader);
      }
      else
      {
        decodeContent(reader, xbContext, true);
      }
    }

		/// <summary>
		/// Same encode sequence; when ignoreContent is set, xsi:nil replaces both child elements.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
							XBQualifiedName elemDeclType, bool ignoreContent)
		{
			base.encodeNamespaces(encoder);
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if (ignoreContent)
			{
				encoder.encodeAttr("nil",
								  "http://www.w3.org/2001/XMLSchema-instance",
								  "xsi", "true");
			}
			else
			{
				encodeContent(encoder, xbContext);
			}
		}

	  /// <summary>
	  /// Leaves both fields null; set the code and the description before calling encode.
	  /// </summary>
	  public VerfahrensschrittTyp()
	  {

	  }
	}
}
