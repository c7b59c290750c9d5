/*
 * Converts one XML element with two required child elements and one optional child element to and
 * from a C# object through the XBinder runtime. Decoding starts at
 * FBArchivreferenz_CC.decodeDocument, which positions the reader and calls decode; decode checks
 * the root element name, creates an FBArchivreferenz_ELEM and passes the reader to its decode,
 * which handles attributes and then calls decodeContent to read the children in a fixed order.
 * Encoding goes the other way: encodeDocument writes the root element and schema-location
 * attributes, then ELEM.encode writes the children. Every element written takes its namespace and
 * prefix from _ErvFdbArchivreferenz.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbArchivreferenz
{
	// Generated class implementing complex type "FBArchivreferenz_ELEM"

public class FBArchivreferenz_ELEM : XBComplexType
{
	public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(
	  "ns://erv.justiz.gv.at/Fdb/V1_4",
	  "FBArchivreferenz_ELEM");

	/// <summary>
	/// The order of this array is the order decodeContent requires: index 0 must come first, then
	/// 1, then the optional 2.
	/// </summary>
	protected static Object[] particleInfo =
	{
		new XBQualifiedName(
		  "ns://erv.justiz.gv.at/Fdb/V1_4", "Archiv"),
		new XBQualifiedName(
		  "ns://erv.justiz.gv.at/Fdb/V1_4", "ArchivId"),
		new XBQualifiedName(
		  "ns://erv.justiz.gv.at/Fdb/V1_4", "Pruefzeichen"),
	};

	/// <summary>
	/// Set by decode before decodeContent runs. When true, decodeContent reads no children and
	/// throws XBOccurrencesException, because Archiv is required.
	/// </summary>
	protected bool elementEmpty = false;

	protected string archiv;
	protected string archivId;
	protected string pruefzeichen;
	/// <summary>
	/// Presence of Pruefzeichen is tracked by this flag, not by null. Setting the value to null
	/// still counts as set, and encodeContent will then write the element.
	/// </summary>
	protected bool  _set_pruefzeichen = false;

	public string getArchiv()
	{
		return archiv;
	}

	public void setArchiv(string value)
	{
		archiv = value;
	}

	public string Archiv
	{
		get { return archiv; }
		set { archiv = value; }
	}

	public string getArchivId()
	{
		return archivId;
	}

	public void setArchivId(string value)
	{
		archivId = value;
	}

	public string ArchivId
	{
		get { return archivId; }
		set { archivId = value; }
	}

	/// <summary>
	/// Throws instead of returning null when the optional value is absent, so call
	/// isSetPruefzeichen first.
	/// </summary>
	public string getPruefzeichen()
	{
		if (_set_pruefzeichen == false)
		{
         throw new XBException("field pruefzeichen not set");
		}
		return pruefzeichen;
	}

	public bool isSetPruefzeichen()
	{
		return _set_pruefzeichen;
	}

	public void setPruefzeichen(string value)
	{
		pruefzeichen = value;
		_set_pruefzeichen = true;
	}

	/// <summary>
	/// Clears only the flag. The old string stays in the field but is no longer returned or
	/// encoded.
	/// </summary>
	public void setPruefzeichen()
	{
		_set_pruefzeichen = false;
	}

	public string Pruefzeichen
	{
		get
		{
			if (_set_pruefzeichen == false)
			{
            throw new XBException("field pruefzeichen not set");
			}
			return pruefzeichen;
		}
		set
		{
			pruefzeichen = value;
			_set_pruefzeichen = true;
		}
	}
	/// <summary>
	/// This type has no attributes, so the attribute hooks do nothing. decode ignores the result of
	/// decodeAttr.
	/// </summary>
	protected virtual void validateAttrs(bool[] _attrPresenceFlags)
	{
	}

	protected virtual bool decodeAttr(String name, String ns, String prefix,
	  String text, bool[] _attrPresenceFlags, XBContext xbContext)
	{
		return false;
	}

	protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
	{
	}

	/// <summary>
	/// Reads Archiv, then ArchivId, then an optional Pruefzeichen, and returns whether content
	/// remains after them. If ArchivId comes before Archiv, the first check fails while _more is
	/// true, and XBUnexpectedElementException names ArchivId.
	/// </summary>
	protected virtual bool decodeContent(XmlTextReader reader,
	  XBContext xbContext, bool decodeAllContent)
	{
		try
		{
			bool _more;
			if (elementEmpty == true)
			{
				 _more = false;
			}
			else
			{
			  _more = XMLStreamHelper.moveToContentElement(reader);
			}

			if (_more)
			{
			String _localName = null;        String _namespaceURI = null;
			_localName = reader.LocalName;	    _namespaceURI = reader.NamespaceURI;
			if (_more && XBQualifiedName.namesMatch(
			  (XBQualifiedName)particleInfo[0]/*FQ "Archiv"*/, _namespaceURI, _localName))
			{

				xbContext.decodeSchemaLocationAttrs(reader);
				
				
				// ReadString takes the element's text. The following move goes to the next
				// element, and the name and namespace are refreshed only if one exists, so the
				// next check compares against current data.
				String _val = reader.ReadString();
				
				archiv = _val;

				_more = XMLStreamHelper.moveToContentElement(reader);
               if (_more)
               {
               _localName = reader.LocalName;	    _namespaceURI = reader.NamespaceURI;
               }
			}
			else
			{
			  // A different element in this position is reported as unexpected; running out of
			  // content is reported as a missing occurrence.
			  if(_more)
           {
             throw new XBUnexpectedElementException(_namespaceURI, _localName);
           }
           else
           {
             throw new XBOccurrencesException(0, "archiv");
           }
			}

			if (_more && XBQualifiedName.namesMatch(
			  (XBQualifiedName)particleInfo[1]/*FQ "ArchivId"*/, _namespaceURI, _localName))
			{

				xbContext.decodeSchemaLocationAttrs(reader);
				
				
				String _val = reader.ReadString();
				
				archivId = _val;

				_more = XMLStreamHelper.moveToContentElement(reader);
               if (_more)
               {
               _localName = reader.LocalName;	    _namespaceURI = reader.NamespaceURI;
               }
			}
			else
			{
			  if(_more)
           {
             throw new XBUnexpectedElementException(_namespaceURI, _localName);
           }
           else
           {
             throw new XBOccurrencesException(0, "archivId");
           }
			}

			// A missing Pruefzeichen is not an error. The flag is left unchanged, so an object
			// that is reused keeps its earlier value.
			if (_more && XBQualifiedName.namesMatch(
			  (XBQualifiedName)particleInfo[2]/*FQ "Pruefzeichen"*/, _namespaceURI, _localName))
			{

				xbContext.decodeSchemaLocationAttrs(reader);
				
				
				String _val = reader.ReadString();
				
				pruefzeichen = _val;
				_set_pruefzeichen = true;

				_more = XMLStreamHelper.moveToContentElement(reader);
			}

			// decode passes true, so any element left after Pruefzeichen is rejected.
			if (decodeAllContent && _more)
			 throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			}
			else
			{
			 // This else belongs to the first if (_more): an empty element or one with no child
			 // element fails here.
			 throw new XBOccurrencesException(0);
			}

			return _more;
		}
		catch (XmlException e)
		{
         // Wraps XmlException so callers only have to handle XBException.
         throw new XBException(e.ToString(), e);
		}
	}

   /// <summary>
   /// Writes Archiv and ArchivId every time, whatever their values. Pruefzeichen is written only
   /// while its flag is set, matching the order decodeContent expects.
   /// </summary>
   protected virtual void encodeContent(XBXmlEncoder encoder,
    XBContext xbContext)
	{
	 	encoder.encodeStartElement("Archiv",
		  _ErvFdbArchivreferenz.NS_URI, 
		  _ErvFdbArchivreferenz.NS_PREFIX);
		
		String tmpStr = archiv;
		
		encoder.encodeChars(tmpStr);
			encoder.encodeEndElement();
	 	encoder.encodeStartElement("ArchivId",
		  _ErvFdbArchivreferenz.NS_URI, 
		  _ErvFdbArchivreferenz.NS_PREFIX);
		
		tmpStr = archivId;
		
		encoder.encodeChars(tmpStr);
			encoder.encodeEndElement();
				
				
		if (_set_pruefzeichen == true)
		{
	 	encoder.encodeStartElement("Pruefzeichen",
		  _ErvFdbArchivreferenz.NS_URI, 
		  _ErvFdbArchivreferenz.NS_PREFIX);
		
		tmpStr = pruefzeichen;
		
		encoder.encodeChars(tmpStr);
			encoder.encodeEndElement();
		}
	}

        public virtual void decode(XmlTextReader reader, XBContext xbContext,
           bool isNilled, bool hasDefault)
	{
		decodeNamespaces(reader);
		// Records whether the element is empty before attributes are visited; decodeContent reads
		// this value later.
		elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

		for (bool _more = reader.MoveToFirstAttribute(); _more;
           _more = reader.MoveToNextAttribute())
		{
			String _val = reader.Value;
			String _ns = reader.NamespaceURI;
			String _local = reader.LocalName;
			String _pref = reader.Prefix;

			// Skips xsi and xmlns attributes; all others go to decodeAttr.
			if(_ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
			  _ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
			{
				decodeAttr(_local, _ns, _pref, _val, null, xbContext);
			}
		}
		validateAttrs(null);

		// A nilled element must be empty. Its content is not read, so the fields keep their
		// previous values.
		if (isNilled)
		{
			XMLStreamHelper.assertEmptyElement(reader);
	   }
	   else
		{
		   decodeContent(reader, xbContext, true);
		}
	}

   public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
     XBQualifiedName elemDeclType, bool ignoreContent)
	{
		encodeNamespaces(encoder);

		// xsi:type is written only when a declared type is given and differs from this one.
		// FBArchivreferenz_CC passes null, so it never triggers this.
		if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
		{
			encoder.encodeXsiType(XSD_TYPE);
		}

		encodeAttrs(encoder, xbContext);

		// Writes xsi:nil="true" in place of the child elements.
		if (ignoreContent)
		{
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance",
			   "xsi", "true");
		}
		else
		{
		   encodeContent(encoder, xbContext);
		}
	}

}

// Generated class implementing document codec for element "FBArchivreferenz"

public class FBArchivreferenz_CC : XBDocumentCodec
{
	protected static Object[] particleInfo =
	{
		new XBQualifiedName(
		  "ns://erv.justiz.gv.at/Fdb/V1_4",
		  "FBArchivreferenz"),
	};

	/// <summary>
	/// The same context is used for decoding and encoding, so schema-location attributes read by
	/// decode are written again by encode.
	/// </summary>
	public XBContext _xbContext = new XBContext();

	protected bool elementEmpty = false;

	protected FBArchivreferenz_ELEM fBArchivreferenz;

	/// <summary>
	/// Throws while no element object has been decoded or assigned.
	/// </summary>
	public FBArchivreferenz_ELEM getFBArchivreferenz()
	{
		if (fBArchivreferenz == null)
		{
         throw new XBException("field fBArchivreferenz not set");
		}
		return fBArchivreferenz;
	}

	public bool isSetFBArchivreferenz()
	{
		return fBArchivreferenz != null;
	}

	public void setFBArchivreferenz(FBArchivreferenz_ELEM value)
	{
		fBArchivreferenz = value;
	}

	public FBArchivreferenz_ELEM FBArchivreferenz
	{
		get
		{
			if (fBArchivreferenz == null)
			{
            throw new XBException("field fBArchivreferenz not set");
			}
			return fBArchivreferenz;
		}
		set { fBArchivreferenz = value; }
	}

        /// <summary>
        /// beginDocumentDecode must run first so that the reader is on the root element that decode
        /// checks.
        /// </summary>
        public void decodeDocument(XmlTextReader reader)
   	{
   		XMLStreamHelper.beginDocumentDecode(reader);
   		decode(reader, _xbContext);
   	}

	public void encodeDocument(XBXmlEncoder encoder)
	{
		encoder.encodeStartDocument();
		encode(encoder, _xbContext);
	}

	public virtual void decode(XmlTextReader reader, XBContext xbContext)
	{
		// Clears schema-location attributes left from earlier use of the shared context before new
		// ones are read.
		xbContext.clearSchemaLocationAttrs();
	   try
		{
		bool _more = true;
		String _localName = null;        String _namespaceURI = null;
		_localName = reader.LocalName;	    _namespaceURI = reader.NamespaceURI;
		if (_more && XBQualifiedName.namesMatch(
		  (XBQualifiedName)particleInfo[0]/*FQ "FBArchivreferenz"*/, _namespaceURI, _localName))
		{
			fBArchivreferenz = new FBArchivreferenz_ELEM();
			xbContext.decodeSchemaLocationAttrs(reader);
			fBArchivreferenz.decode(reader, xbContext, false, false);
			_more = XMLStreamHelper.moveToContentElement(reader);
		}
		else
		{
		  if(_more)
      {
        throw new XBUnexpectedElementException(_namespaceURI, _localName);
      }
      else
      {
        throw new XBOccurrencesException(0, "fBArchivreferenz");
      }
		}

		// Only one root element is allowed; anything after it is rejected.
		if (_more)
          throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
		}
		catch (XmlException e)
		{
         throw new XBException(e.ToString(), e);
		}
	}

	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
	{
		// Encoding requires an element object; without one it throws before anything is written.
		if (fBArchivreferenz == null)
		{
        throw new XBException("field fBArchivreferenz not set");
		}
		encoder.encodeStartElement("FBArchivreferenz",
		  _ErvFdbArchivreferenz.NS_URI, 
		  _ErvFdbArchivreferenz.NS_PREFIX);

		xbContext.encodeSchemaLocationAttrs(encoder);
		fBArchivreferenz.encode(encoder, xbContext, null, false);
		encoder.encodeEndElement();
	}

}

// Generated class for namespace mapping

public class _ErvFdbArchivreferenz {

   /// <summary>
   /// The entry with the empty prefix has the same URI as NS_URI, so elements written with
   /// NS_PREFIX land in the default namespace.
   /// </summary>
   public static XBXmlNamespace[] namespaceContext = {
      new XBXmlNamespace("ns", "ns://erv.justiz.gv.at/Fdb/V1_8"),
      new XBXmlNamespace("", "ns://erv.justiz.gv.at/Fdb/V1_4"),
      new XBXmlNamespace("ns2", "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7"),
      new XBXmlNamespace("ns3", "ns://erv.justiz.gv.at/Fdb/V1_0"),
      new XBXmlNamespace("ns4", "ns://erv.justiz.gv.at/Fdb/V1_7"),
   };

   public static readonly String NS_URI = "ns://erv.justiz.gv.at/Fdb/V1_4";
   public static readonly String NS_PREFIX = "";

   public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();

}
}
