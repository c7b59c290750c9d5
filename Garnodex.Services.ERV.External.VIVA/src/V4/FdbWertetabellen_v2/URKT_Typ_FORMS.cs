/*
 * Binds an element containing one or more FORM children, each holding a text value, to a list of
 * strings. decode handles namespaces and attributes and then calls decodeContent, which replaces
 * the list with the FORM values in document order. encodeContent writes them back as one FORM
 * element per entry. The at-least-one rule is enforced in both directions: decoding an element
 * with no FORM child fails, and encoding an unset or empty list throws before anything is written.
 */
using System;
using System.Xml;
using System.Collections;
using com.objsys.xbinder.runtime;
using System.Collections.Generic;
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbWertetabellen_v2
{
	public  class URKT_Typ_FORMS : XBComplexType {
	    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen","URKT_Typ_FORMS");
		protected bool elementEmpty;

	    /// <summary>
	    /// Null means not set. Reading the getter or the property creates an empty list, which
	    /// still fails the count check in encodeContent until an entry is added.
	    /// </summary>
	    protected IList<string> fORM;

	    public IList<string> getFORM() {
		    if (fORM == null) {
		      fORM = new List<string>();
		    }
		    return fORM;
		}

	    public bool isSetFORM () {
		    return (fORM != null);
		}

	    public void unsetFORM () {
		    fORM = null;
		}

        public IList<string> FORM {
		    get {
		      if (fORM == null) {
		        fORM = new List<string>();
		      }
		      return fORM;
		    }
		}

	protected static object[] particleInfo = new object[] {
	    new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen","FORM")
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
			// An empty element goes to the final else and raises an occurrence error with count 0.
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
				int _occurs_0_Cnt = 0;
				// Each decode replaces the existing list, so earlier entries are discarded.
				fORM = new List<string>();
				if (_continue) {
				// Collects consecutive FORM children as strings; the first element with another
				// name ends the run.
				while (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0], _tmpNS, _tmpLocalName)) {
					xbContext.decodeSchemaLocationAttrs (reader);
					string _value_0_fORM = reader.ReadString ();
				    fORM.Add (_value_0_fORM);
				    _occurs_0_Cnt++;
				    _continue = XMLStreamHelper.moveToContentElement (reader);
						if (!_continue)
							break;
				_tmpLocalName = reader.LocalName;
				_tmpNS = reader.NamespaceURI;
				} //while
				}
				// After the loop, zero entries is an error. It is an occurrence error if the
				// content ran out, or an unexpected-element error naming the first child if it had
				// another name. For example, a single <X/> child gives an unexpected-element error
				// for X.
				if (_occurs_0_Cnt < 1 && !_continue) {
					throw new XBOccurrencesException (_occurs_0_Cnt, "fORM");
				}
				if ((_occurs_0_Cnt == 0) && _continue) {
					throw new XBUnexpectedElementException (_tmpNS, _tmpLocalName);
				}
				// decode passes true, so elements left after the FORM run are rejected, and a
				// successful call returns false.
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

	protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext) {
		// Reports the actual count, 0 for a null or empty list, and throws before any element is
		// written, so the output gets no partial content.
		if (fORM == null || fORM.Count < 1) {
			throw new XBOccurrencesException ((fORM == null) ? 0 : fORM.Count);
		}
		if (fORM != null) {
		// Entries are written in list order, which after a decode matches document order.
		foreach (string fORM_entry in fORM) {
		    encoder.encodeStartElement ("FORM",_FdbWertetabellen_v2.NS_URI,_FdbWertetabellen_v2.NS_PREFIX);
		string FORM_tmpObject = fORM_entry;
		    encoder.encodeChars (FORM_tmpObject);
		    encoder.encodeEndElement ();
		} //foreach..
		} //if..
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
		// Read while the reader is still on the element, before the attribute loop moves it.
		elementEmpty = XMLStreamHelper.checkEmptyElement (reader);
		/*
		 *Decode all attributes
		 */
		for (bool _hasAttr = reader.MoveToFirstAttribute (); _hasAttr; _hasAttr = reader.MoveToNextAttribute ()) {
			String attrText = reader.Value;
			String attrNS = reader.NamespaceURI;
			String attrName = reader.LocalName;
			String prefix = reader.Prefix;

			// xsi and xmlns attributes are skipped; any other attribute goes to decodeAttr, which
			// accepts none.
			if (attrNS.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNS.CompareTo ("http://www.w3.org/2000/xmlns/") != 0) {
				decodeAttr (attrName, attrNS, prefix, attrText, null, xbContext);
			}
		} //for..
		validateAttrs (null);
		// A nilled element must be empty; the occurrence rule is not applied and the list is
		// unchanged.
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
		// xsi:type is written only for a declared type that differs from this type.
		if (elemDeclType != null && !XSD_TYPE.equals (elemDeclType))
			encoder.encodeXsiType (XSD_TYPE);
		encodeAttrs (encoder, xbContext);
			// With ignoreContent, only xsi:nil="true" is written, so the at-least-one check in
			// encodeContent is not reached.
			if (ignoreContent) {
			encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance",
				"xsi", "true");
			return;
		}
		encodeContent (encoder, xbContext);
	}

} //URKT_Typ_FORMS.cs 
}
