namespace Garnodex.Services.ERV.External.VIVA.V3.auszugResponse_v1 {
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

/// <summary>
/// Base binding for the DKZ17_A_Typ element: repeated foreign register seats followed by repeated
/// foreign register numbers. The FI_ and ZW_ variants are created through createObject.
/// </summary>
public class DKZ17_A_Typ : XBComplexType {

	/// <summary>
	/// Maps an xsi:type name to the matching class. A null type gives the base class. Any unlisted
	/// name throws XBValidationException rather than falling back to the base.
	/// </summary>
	public static DKZ17_A_Typ createObject(XBQualifiedName type) {
		if (type == null || type.equals(XSD_TYPE))
				return(new DKZ17_A_Typ());
		if (type.equals(FI_DKZ17_A_Typ.XSD_TYPE))
				return(new FI_DKZ17_A_Typ());
		if (type.equals(ZW_DKZ17_A_Typ.XSD_TYPE))
				return(new ZW_DKZ17_A_Typ());
		throw new XBValidationException("unknown type:" + type);
	}


	/// <summary>
	/// Gets the list of values of the aUSL_SITZ repeating element.
	/// Note that if there appear to be no elements, the return value will not be null.
	/// This is because, if there were elements in the instance XML, the elementa value will automatically 
	/// be created rather than being null. If this object was created programmatically, the list will
	/// be empty and set to something that the application can add elements to.
	/// </summary>
	/// <returns>The repeating element aUSL_SITZ.  If this object had no values read or set,
	/// it will return an empty list (not null), so that the application
	/// can add values to this list.</returns>
	public IList<String> getAUSL_SITZ() {
		// Lazily creates the list. Calling this getter alone makes isSetAUSL_SITZ return true,
		// even when nothing is added.
		if (aUSL_SITZ == null) {
			aUSL_SITZ = new List<String>();
		}
		return aUSL_SITZ;
	}

	/// <summary>
	/// Tests whether the repeating element aUSL_SITZ is set in this instance.
	/// The purpose of this method is to test whether the repeating element was
	/// actually created with a set of values, suitable for encoding.  This method will
	/// return false unless values have been actually added to the list (which
	/// will make the list non-null).  Note that if there appear to be no occurrences,
	/// the getter method will return an empty list(not null), but calling this method
	/// will return false unless there were actually values added to it.
	/// </summary>
	/// <returns>true if the aUSL_SITZ element list has been created and contains values
	/// in this instance, false if the value has not been created and therefore
	/// no elements of this type will be included when encoding.</returns>
	public bool isSetAUSL_SITZ() {
		// Tests only for null. An empty list that was created counts as set, but it encodes no
		// elements.
		return aUSL_SITZ != null;
	}

	/// <summary>
	/// Unsets the aUSL_SITZ array.
	/// </summary>
	public void unsetAUSL_SITZ() {
		// Afterwards nothing is encoded for AUSL_SITZ, and the next getter call returns a new
		// empty list.
		aUSL_SITZ = null;
	}

	/// <summary>
	/// Gets the list of values of the aUSL_SITZ repeating element.
	/// Note that if there appear to be no elements, the return value will not be null.
	/// This is because, if there were elements in the instance XML, the elementa value will automatically 
	/// be created rather than being null. If this object was created programmatically, the list will
	/// be empty and set to something that the application can add elements to.
	/// </summary>
	/// <returns>The repeating element aUSL_SITZ.  If this object had no values read or set,
	/// it will return an empty list (not null), so that the application
	/// can add values to this list.</returns>
	public IList<String> AUSL_SITZ {
		get
		{
			if (aUSL_SITZ == null) {
				aUSL_SITZ = new List<String>();
			}
			return aUSL_SITZ;
		}
	}
	/// <summary>
	/// Gets the list of values of the aUSL_FN repeating element.
	/// Note that if there appear to be no elements, the return value will not be null.
	/// This is because, if there were elements in the instance XML, the elementa value will automatically 
	/// be created rather than being null. If this object was created programmatically, the list will
	/// be empty and set to something that the application can add elements to.
	/// </summary>
	/// <returns>The repeating element aUSL_FN.  If this object had no values read or set,
	/// it will return an empty list (not null), so that the application
	/// can add values to this list.</returns>
	public IList<String> getAUSL_FN() {
		if (aUSL_FN == null) {
			aUSL_FN = new List<String>();
		}
		return aUSL_FN;
	}

	/// <summary>
	/// Tests whether the repeating element aUSL_FN is set in this instance.
	/// The purpose of this method is to test whether the repeating element was
	/// actually created with a set of values, suitable for encoding.  This method will
	/// return false unless values have been actually added to the list (which
	/// will make the list non-null).  Note that if there appear to be no occurrences,
	/// the getter method will return an empty list(not null), but calling this method
	/// will return false unless there were actually values added to it.
	/// </summary>
	/// <returns>true if the aUSL_FN element list has been created and contains values
	/// in this instance, false if the value has not been created and therefore
	/// no elements of this type will be included when encoding.</returns>
	public bool isSetAUSL_FN() {
		// As with AUSL_SITZ, a created but empty list still reports true.
		return aUSL_FN != null;
	}

	/// <summary>
	/// Unsets the aUSL_FN array.
	/// </summary>
	public void unsetAUSL_FN() {
		aUSL_FN = null;
	}

	/// <summary>
	/// Gets the list of values of the aUSL_FN repeating element.
	/// Note that if there appear to be no elements, the return value will not be null.
	/// This is because, if there were elements in the instance XML, the elementa value will automatically 
	/// be created rather than being null. If this object was created programmatically, the list will
	/// be empty and set to something that the application can add elements to.
	/// </summary>
	/// <returns>The repeating element aUSL_FN.  If this object had no values read or set,
	/// it will return an empty list (not null), so that the application
	/// can add values to this list.</returns>
	public IList<String> AUSL_FN {
		get
		{
			if (aUSL_FN == null) {
				aUSL_FN = new List<String>();
			}
			return aUSL_FN;
		}
	}

	virtual protected void validateAttrs(bool[] _attrPresenceFlags) {
	}

	virtual protected bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
		return(false);
	}

	virtual protected void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
	}

	/// <summary>
	/// Both lists are replaced on every non-empty decode, which discards earlier contents. An empty
	/// element leaves them as they were, possibly null.
	/// </summary>
	virtual protected bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
		try {
			 bool _readAhead;
			 if (elementEmpty) {
				_readAhead = false;
			 }
			 else {
				_readAhead = XMLStreamHelper.moveToContentElement(reader);
			 }

			if (_readAhead) {
				 String name = null;
				 String ns = null;
				name = reader.LocalName;
				ns = reader.NamespaceURI;
				// Decode AUSL_SITZ (Array)
				 int arrayCount = 0;
				aUSL_SITZ = new List<String>();
 				if (_readAhead) {
 					// Reads consecutive AUSL_SITZ elements until a different name appears.
 					// Example: SITZ, SITZ, FN gives two seats, and the loop stops on FN.
 					for(;XBQualifiedName.namesMatch( (XBQualifiedName) particleInfo[0], ns, name);) {
						xbContext.decodeSchemaLocationAttrs(reader);
						 String tmpValue;
						// ReadString takes only the text content. Any nested markup inside an
						// element is not kept.
						tmpValue = reader.ReadString();
						aUSL_SITZ.Add(tmpValue);
						arrayCount++;
						_readAhead = XMLStreamHelper.moveToContentElement(reader);
 						// The end of the parent was reached. _readAhead is false, so the AUSL_FN
 						// loop below is skipped.
 						if (!_readAhead)
 							break;
						name = reader.LocalName;
						ns = reader.NamespaceURI;
					}
				}

				// Decode AUSL_FN (Array)
				arrayCount = 0;
				// The list is created even when no AUSL_FN follows. After a decode, isSetAUSL_FN
				// is therefore true, and an empty list encodes nothing.
				aUSL_FN = new List<String>();
 				if (_readAhead) {
 					for(;XBQualifiedName.namesMatch( (XBQualifiedName) particleInfo[1], ns, name);) {
						xbContext.decodeSchemaLocationAttrs(reader);
						 String tmpValue;
						tmpValue = reader.ReadString();
						aUSL_FN.Add(tmpValue);
						arrayCount++;
						_readAhead = XMLStreamHelper.moveToContentElement(reader);
 						if (!_readAhead)
 							break;
						name = reader.LocalName;
						ns = reader.NamespaceURI;
					}
				}
				// An element left over after both lists indicates out-of-order content. For
				// example, an AUSL_SITZ after an AUSL_FN ends up here and throws.
				if (decodeAllContent && _readAhead) {
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			}
			return(_readAhead);
		}
		catch (XmlException e) {
			throw new XBException(e.ToString(), e);
		}
	}

	/// <summary>
	/// All seats are written before all numbers. This matches the sequence decodeContent expects,
	/// so a round trip keeps the data readable.
	/// </summary>
	virtual protected void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
		// Encode AUSL_SITZ (Array)
		if (aUSL_SITZ != null) {
			foreach(String tmpTextValue in aUSL_SITZ) {
				encoder.encodeStartElement("AUSL_SITZ", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
				String textValue = tmpTextValue;
				encoder.encodeChars(textValue);
				encoder.encodeEndElement();
			}
		}
		// Encode AUSL_FN (Array)
		if (aUSL_FN != null) {
			foreach(String tmpTextValue in aUSL_FN) {
				encoder.encodeStartElement("AUSL_FN", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
				String textValue = tmpTextValue;
				encoder.encodeChars(textValue);
				encoder.encodeEndElement();
			}
		}
	}

	virtual public  void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
		decodeNamespaces(reader);
		// Must be captured before attributes are walked. decodeContent depends on it to avoid
		// reading past a self-closing element.
		elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
		for (bool _readAhead = reader.MoveToFirstAttribute(); _readAhead; _readAhead = reader.MoveToNextAttribute()) {
			String text = reader.Value;
			String ns = reader.NamespaceURI;
			String name = reader.LocalName;
			String prefix = reader.Prefix;
		        if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
				decodeAttr(name, ns, prefix, text,null, xbContext);
			}
		}
		this.validateAttrs(null);
		if (isNilled) {
			XMLStreamHelper.assertEmptyElement(reader);
		}
		else {
			decodeContent(reader, xbContext,  true);
		}
	}

	virtual public  void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
		encodeNamespaces(encoder);
		if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
			encoder.encodeXsiType(XSD_TYPE);
		}
		encodeAttrs(encoder,xbContext);
		if (ignoreContent) {
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			return;
		}
		encodeContent(encoder,xbContext);
	}


	protected bool elementEmpty;
	protected IList<String> aUSL_SITZ;
	protected IList<String> aUSL_FN;
	public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "DKZ17_A_Typ");
	/// <summary>
	/// The order of entries is the schema order that decodeContent relies on: index 0 for seats,
	/// index 1 for numbers.
	/// </summary>
	protected static Object[] particleInfo = 
	{
	new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","AUSL_SITZ"),
	new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","AUSL_FN"),
	};
}
}
