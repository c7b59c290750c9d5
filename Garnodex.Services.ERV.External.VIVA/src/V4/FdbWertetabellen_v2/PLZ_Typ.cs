/*
 * Binds an element made of exactly four text children, STAAT, PLZ, ORT and GUELTIG_BIS in that
 * order, to four string fields. decode reads namespaces and attributes and then calls
 * decodeContent. decodeContent walks the children once, checks each one against the matching entry
 * of particleInfo and stores its text; encodeContent writes the four fields back in the same
 * order. FBPLZ_ELEM creates one instance per PLZElement child and calls decode on it with isNilled
 * false. Order matters on both sides: a child out of place is rejected, not reordered.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbWertetabellen_v2
{
	public  class PLZ_Typ : XBComplexType {
	    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen","PLZ_Typ");
		protected bool elementEmpty;

	    /// <summary>
	    /// Each field holds the text of its child exactly as ReadString returned it, with no
	    /// parsing or trimming here. The get/set methods and properties read and write these fields
	    /// directly.
	    /// </summary>
	    protected string sTAAT;
	    protected string pLZ;
	    protected string oRT;
	    protected string gUELTIG_BIS;

	    public string getSTAAT() {
		    return sTAAT;
		}

	    public void setSTAAT(string value) {
		    sTAAT = value;
		}
	    public string STAAT {
		    get { return sTAAT; }
			set { sTAAT = value; }
		}

	    public string getPLZ() {
		    return pLZ;
		}

	    public void setPLZ(string value) {
		    pLZ = value;
		}
	    public string PLZ {
		    get { return pLZ; }
			set { pLZ = value; }
		}

	    public string getORT() {
		    return oRT;
		}

	    public void setORT(string value) {
		    oRT = value;
		}
	    public string ORT {
		    get { return oRT; }
			set { oRT = value; }
		}

	    public string getGUELTIG_BIS() {
		    return gUELTIG_BIS;
		}

	    public void setGUELTIG_BIS(string value) {
		    gUELTIG_BIS = value;
		}
	    public string GUELTIG_BIS {
		    get { return gUELTIG_BIS; }
			set { gUELTIG_BIS = value; }
		}

	/// <summary>
	/// The index order here must match the order of checks in decodeContent and of writes in
	/// encodeContent. Reordering one without the others makes encoded output fail to decode.
	/// </summary>
	protected static object[] particleInfo = new object[] {
	    new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen","STAAT"),
	    new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen","PLZ"),
	    new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen","ORT"),
	    new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen","GUELTIG_BIS")
	};

	protected virtual void validateAttrs (bool[] _attrPresenceFlags) {
	}

	protected virtual bool decodeAttr (String name, String ns, String prefix,
		String text, bool[] _attrPresenceFlags, XBContext xbContext) {
		return false;
	}

	protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext) {
	}

	protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext,
		bool decodeAllContent) {
		try {
			bool _continue;
			// An empty element falls to the final else and throws an occurrence error, since all
			// four children are required.
			if (elementEmpty) {
			    _continue = false;
			} else {
				_continue = XMLStreamHelper.moveToContentElement (reader);
			}
			if (_continue) {
				String _tmpLocalName = null;
				String _tmpNS = null;
				_tmpLocalName = reader.LocalName;
				_tmpNS = reader.NamespaceURI;
				// Each of the four steps follows the same pattern. On a name match it reads the
				// text and advances. Otherwise it throws an unexpected-element error if another
				// element is present, or an occurrence error naming the field if the content has
				// ended.
				if (_continue && XBQualifiedName.namesMatch
				    ((XBQualifiedName)particleInfo[0], _tmpNS, _tmpLocalName)) {
					xbContext.decodeSchemaLocationAttrs (reader);
					// ReadString returns the element's text content; the following
					// moveToContentElement positions the reader on the next child element, if
					// there is one.
					string STAATTmp = reader.ReadString ();
				    // Fields are assigned as they are read. If a later step throws, fields set
				    // before it keep their new values and the rest keep their previous ones.
				    sTAAT = STAATTmp;
					_continue = XMLStreamHelper.moveToContentElement (reader);
					// The cached names are refreshed only while content remains, since the next
					// check tests _continue first.
					if (_continue) {
						_tmpLocalName = reader.LocalName;
						_tmpNS = reader.NamespaceURI;
					}
				}
				else {
				    if (_continue) {
						throw new XBUnexpectedElementException (_tmpNS,_tmpLocalName);
					}
					else {
						throw new XBOccurrencesException (0,"sTAAT");
					}
				}
				// Example: children STAAT then ORT fail here with an unexpected-element error
				// naming ORT, while STAAT alone fails with an occurrence error for pLZ.
				if (_continue && XBQualifiedName.namesMatch
				    ((XBQualifiedName)particleInfo[1], _tmpNS, _tmpLocalName)) {
					xbContext.decodeSchemaLocationAttrs (reader);
					string PLZTmp = reader.ReadString ();
				    pLZ = PLZTmp;
					_continue = XMLStreamHelper.moveToContentElement (reader);
					if (_continue) {
						_tmpLocalName = reader.LocalName;
						_tmpNS = reader.NamespaceURI;
					}
				}
				else {
				    if (_continue) {
						throw new XBUnexpectedElementException (_tmpNS,_tmpLocalName);
					}
					else {
						throw new XBOccurrencesException (0,"pLZ");
					}
				}
				if (_continue && XBQualifiedName.namesMatch
				    ((XBQualifiedName)particleInfo[2], _tmpNS, _tmpLocalName)) {
					xbContext.decodeSchemaLocationAttrs (reader);
					string ORTTmp = reader.ReadString ();
				    oRT = ORTTmp;
					_continue = XMLStreamHelper.moveToContentElement (reader);
					if (_continue) {
						_tmpLocalName = reader.LocalName;
						_tmpNS = reader.NamespaceURI;
					}
				}
				else {
				    if (_continue) {
						throw new XBUnexpectedElementException (_tmpNS,_tmpLocalName);
					}
					else {
						throw new XBOccurrencesException (0,"oRT");
					}
				}
				if (_continue && XBQualifiedName.namesMatch
				    ((XBQualifiedName)particleInfo[3], _tmpNS, _tmpLocalName)) {
					xbContext.decodeSchemaLocationAttrs (reader);
					string GUELTIG_BISTmp = reader.ReadString ();
				    gUELTIG_BIS = GUELTIG_BISTmp;
					// The names are not refreshed after the last child, because the trailing check
					// reads the reader directly.
					_continue = XMLStreamHelper.moveToContentElement (reader);
				}
				else {
				    if (_continue) {
						throw new XBUnexpectedElementException (_tmpNS,_tmpLocalName);
					}
					else {
						throw new XBOccurrencesException (0,"gUELTIG_BIS");
					}
				}
				// With decodeAllContent, any fifth child element after GUELTIG_BIS is rejected.
				if (decodeAllContent && _continue) {
					throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
				}
			}
			else {
				throw new XBOccurrencesException (0);
			}
			return _continue;
		}
		catch (XmlException x) {
			// Parser errors are rethrown as XBException wrapping the original.
			throw new XBException (x.ToString (), x);
		}
	}

	/// <summary>
	/// Writes all four elements on every call, in the order decodeContent expects, whatever the
	/// fields hold.
	/// </summary>
	protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext) {
		encoder.encodeStartElement ("STAAT",_FdbWertetabellen_v2.NS_URI,_FdbWertetabellen_v2.NS_PREFIX);
		string STAAT_tmpObject = sTAAT;
		encoder.encodeChars (STAAT_tmpObject);
		encoder.encodeEndElement ();
		encoder.encodeStartElement ("PLZ",_FdbWertetabellen_v2.NS_URI,_FdbWertetabellen_v2.NS_PREFIX);
		string PLZ_tmpObject = pLZ;
		encoder.encodeChars (PLZ_tmpObject);
		encoder.encodeEndElement ();
		encoder.encodeStartElement ("ORT",_FdbWertetabellen_v2.NS_URI,_FdbWertetabellen_v2.NS_PREFIX);
		string ORT_tmpObject = oRT;
		encoder.encodeChars (ORT_tmpObject);
		encoder.encodeEndElement ();
		encoder.encodeStartElement ("GUELTIG_BIS",_FdbWertetabellen_v2.NS_URI,_FdbWertetabellen_v2.NS_PREFIX);
		string GUELTIG_BIS_tmpObject = gUELTIG_BIS;
		encoder.encodeChars (GUELTIG_BIS_tmpObject);
		encoder.encodeEndElement ();
	}

		/// <summary>
		/// decode and validate from the XML data stream.
		/// </summary>
		/// <param name="reader">
		/// stream reader
		/// </param>
		/// <param name="xbContext">
		/// xbinder xblobal context.
		/// </param>
		/// <param name="isNilled">
		/// set to true if a complex (nillable) element is nilled.
		/// </param>
		/// <param name="hasDefault">
		/// set to true if decoders should use default values from XSD. 
		/// </param>
	public virtual void decode (XmlTextReader reader, XBContext xbContext,
		bool isNilled, bool hasDefault) {
		decodeNamespaces (reader);
		// Recorded before the attribute loop moves the reader off the element node.
		elementEmpty = XMLStreamHelper.checkEmptyElement (reader);
		/*
		 *Decode all attributes
		 */
		for (bool _hasAttr = reader.MoveToFirstAttribute (); _hasAttr; _hasAttr = reader.MoveToNextAttribute ()) {
			String attrText = reader.Value;
			String attrNS = reader.NamespaceURI;
			String attrName = reader.LocalName;
			String prefix = reader.Prefix;

			// xsi and xmlns attributes are skipped; other attributes reach decodeAttr, which
			// accepts none, and its result is ignored.
			if (attrNS.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNS.CompareTo ("http://www.w3.org/2000/xmlns/") != 0) {
				decodeAttr (attrName, attrNS, prefix, attrText, null, xbContext);
			}
		} //for..
		validateAttrs (null);
		// A nilled element must be empty, and the four fields keep their previous values.
		if (isNilled) {
			XMLStreamHelper.assertEmptyElement (reader);
			return;
		}
			decodeContent (reader, xbContext,true);
	}
/// <summary>
/// validate and write to the XML data stream.
/// </summary>
	public virtual void encode (XBXmlEncoder encoder, XBContext xbContext,
		XBQualifiedName elemDeclType,bool ignoreContent) {
		encodeNamespaces (encoder);
		// xsi:type is added only when a declared type is given and differs from this type.
		if (elemDeclType != null && !XSD_TYPE.equals (elemDeclType))
			encoder.encodeXsiType (XSD_TYPE);
		encodeAttrs (encoder, xbContext);
			// xsi:nil="true" replaces the content; the four child elements are not written.
			if (ignoreContent) {
			encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance",
				"xsi", "true");
			return;
		}
		encodeContent (encoder, xbContext);
	}

} //PLZ_Typ.cs 
}
