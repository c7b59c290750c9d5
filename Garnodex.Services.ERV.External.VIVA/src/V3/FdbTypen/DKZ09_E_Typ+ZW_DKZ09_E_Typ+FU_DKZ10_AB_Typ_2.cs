/*
 * Converts three schema types between XML and objects, with two helpers that check restricted
 * strings. FBString15 and FBZiffer3 check text against a pattern and a maximum length in both
 * directions and return it unchanged. DKZ09_E_Typ reads and writes a fixed sequence of three child
 * elements, using FBString15 for the first and FBZiffer3 for the second. ZW_DKZ09_E_Typ wraps one
 * optional DKZ09_E_Typ and picks its concrete class from xsi:type. FU_DKZ10_AB_Typ_2 holds at most
 * one of two alternatives, tracked by a choice marker. Each type's decode fills the fields that
 * its encode later writes back.
 */
using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen {
    /// <summary>
    /// Static helper for text of at most 15 characters that must also match the pattern registered
    /// in the static constructor; the text passes through unchanged.
    /// </summary>
    public class FBString15 {
	/// <summary>
	/// Shared by every encode and decode call; built once by the static constructor, so no per-call
	/// setup is needed.
	/// </summary>
	private static XBPatternValidator patternValidator;
        static FBString15 (){
	    patternValidator = new XBPatternValidator();
	    patternValidator.addPattern("[0-9a-zA-Z\u00C0\u00C1\u00C2\u00C3\u00C4\u00C5\u00C6\u00C7\u00C8\u00C9\u00CA\u00CB\u00CC\u00CD\u00CE\u00CF\u00D0\u00D1\u00D2\u00D3\u00D4\u00D5\u00D6\u00D8\u00D9\u00DA\u00DB\u00DC\u00DD\u00DE\u00DF\u00E0\u00E1\u00E2\u00E3\u00E4\u00E5\u00E6\u00E7\u00E8\u00E9\u00EA\u00EB\u00EC\u00ED\u00EE\u00EF\u00F0\u00F1\u00F2\u00F3\u00F4\u00F5\u00F6\u00F8\u00F9\u00FA\u00FB\u00FC\u00FD\u00FE\u00FF\u0100\u0101\u0102\u0103\u0104\u0105\u0106\u0107\u0108\u0109\u010A\u010B\u010C\u010D\u010E\u010F\u0110\u0111\u0112\u0113\u0114\u0115\u0116\u0117\u0118\u0119\u011A\u011B\u011C\u011D\u011E\u011F\u0120\u0121\u0122\u0123\u0124\u0125\u0126\u0127\u0128\u0129\u012A\u012B\u012C\u012D\u012E\u012F\u0130\u0131\u0132\u0133\u0134\u0135\u0136\u0137\u0138\u0139\u013A\u013B\u013C\u013D\u013E\u013F\u0140\u0141\u0142\u0143\u0144\u0145\u0146\u0147\u0148\u0149\u014A\u014B\u014C\u014D\u014E\u014F\u0150\u0151\u0152\u0153\u0154\u0155\u0156\u0157\u0158\u0159\u015A\u015B\u015C\u015D\u015E\u015F\u0160\u0161\u0162\u0163\u0164\u0165\u0166\u0167\u0168\u0169\u016A\u016B\u016C\u016D\u016E\u016F\u0170\u0171\u0172\u0173\u0174\u0175\u0176\u0177\u0178\u0179\u017A\u017B\u017C\u017D\u017E\u017F\u0192\u01FA\u01FB\u01FC\u01FD\u01FE\u01FF\u0218\u0219\u021A\u021B\u1E80\u1E81\u1E82\u1E83\u1E84\u1E85\u1EF2\u1EF3!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~\u00A1\u00A2\u00A3\u00A4\u00A5\u00A6\u00A7\u00A8\u00A9\u00AA\u00AB\u00AC\u00AD\u00AE\u00AF\u00B0\u00B1\u00B2\u00B3\u00B4\u00B5\u00B6\u00B7\u00B8\u00B9\u00BA\u00BB\u00BC\u00BD\u00BE\u00BF\u00D7\u00F7\u20AC\u2122<>'/|]([0-9a-zA-Z \u00C0\u00C1\u00C2\u00C3\u00C4\u00C5\u00C6\u00C7\u00C8\u00C9\u00CA\u00CB\u00CC\u00CD\u00CE\u00CF\u00D0\u00D1\u00D2\u00D3\u00D4\u00D5\u00D6\u00D8\u00D9\u00DA\u00DB\u00DC\u00DD\u00DE\u00DF\u00E0\u00E1\u00E2\u00E3\u00E4\u00E5\u00E6\u00E7\u00E8\u00E9\u00EA\u00EB\u00EC\u00ED\u00EE\u00EF\u00F0\u00F1\u00F2\u00F3\u00F4\u00F5\u00F6\u00F8\u00F9\u00FA\u00FB\u00FC\u00FD\u00FE\u00FF\u0100\u0101\u0102\u0103\u0104\u0105\u0106\u0107\u0108\u0109\u010A\u010B\u010C\u010D\u010E\u010F\u0110\u0111\u0112\u0113\u0114\u0115\u0116\u0117\u0118\u0119\u011A\u011B\u011C\u011D\u011E\u011F\u0120\u0121\u0122\u0123\u0124\u0125\u0126\u0127\u0128\u0129\u012A\u012B\u012C\u012D\u012E\u012F\u0130\u0131\u0132\u0133\u0134\u0135\u0136\u0137\u0138\u0139\u013A\u013B\u013C\u013D\u013E\u013F\u0140\u0141\u0142\u0143\u0144\u0145\u0146\u0147\u0148\u0149\u014A\u014B\u014C\u014D\u014E\u014F\u0150\u0151\u0152\u0153\u0154\u0155\u0156\u0157\u0158\u0159\u015A\u015B\u015C\u015D\u015E\u015F\u0160\u0161\u0162\u0163\u0164\u0165\u0166\u0167\u0168\u0169\u016A\u016B\u016C\u016D\u016E\u016F\u0170\u0171\u0172\u0173\u0174\u0175\u0176\u0177\u0178\u0179\u017A\u017B\u017C\u017D\u017E\u017F\u0192\u01FA\u01FB\u01FC\u01FD\u01FE\u01FF\u0218\u0219\u021A\u021B\u1E80\u1E81\u1E82\u1E83\u1E84\u1E85\u1EF2\u1EF3!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~\u00A1\u00A2\u00A3\u00A4\u00A5\u00A6\u00A7\u00A8\u00A9\u00AA\u00AB\u00AC\u00AD\u00AE\u00AF\u00B0\u00B1\u00B2\u00B3\u00B4\u00B5\u00B6\u00B7\u00B8\u00B9\u00BA\u00BB\u00BC\u00BD\u00BE\u00BF\u00D7\u00F7\u20AC\u2122<>'/|]*[0-9a-zA-Z\u00C0\u00C1\u00C2\u00C3\u00C4\u00C5\u00C6\u00C7\u00C8\u00C9\u00CA\u00CB\u00CC\u00CD\u00CE\u00CF\u00D0\u00D1\u00D2\u00D3\u00D4\u00D5\u00D6\u00D8\u00D9\u00DA\u00DB\u00DC\u00DD\u00DE\u00DF\u00E0\u00E1\u00E2\u00E3\u00E4\u00E5\u00E6\u00E7\u00E8\u00E9\u00EA\u00EB\u00EC\u00ED\u00EE\u00EF\u00F0\u00F1\u00F2\u00F3\u00F4\u00F5\u00F6\u00F8\u00F9\u00FA\u00FB\u00FC\u00FD\u00FE\u00FF\u0100\u0101\u0102\u0103\u0104\u0105\u0106\u0107\u0108\u0109\u010A\u010B\u010C\u010D\u010E\u010F\u0110\u0111\u0112\u0113\u0114\u0115\u0116\u0117\u0118\u0119\u011A\u011B\u011C\u011D\u011E\u011F\u0120\u0121\u0122\u0123\u0124\u0125\u0126\u0127\u0128\u0129\u012A\u012B\u012C\u012D\u012E\u012F\u0130\u0131\u0132\u0133\u0134\u0135\u0136\u0137\u0138\u0139\u013A\u013B\u013C\u013D\u013E\u013F\u0140\u0141\u0142\u0143\u0144\u0145\u0146\u0147\u0148\u0149\u014A\u014B\u014C\u014D\u014E\u014F\u0150\u0151\u0152\u0153\u0154\u0155\u0156\u0157\u0158\u0159\u015A\u015B\u015C\u015D\u015E\u015F\u0160\u0161\u0162\u0163\u0164\u0165\u0166\u0167\u0168\u0169\u016A\u016B\u016C\u016D\u016E\u016F\u0170\u0171\u0172\u0173\u0174\u0175\u0176\u0177\u0178\u0179\u017A\u017B\u017C\u017D\u017E\u017F\u0192\u01FA\u01FB\u01FC\u01FD\u01FE\u01FF\u0218\u0219\u021A\u021B\u1E80\u1E81\u1E82\u1E83\u1E84\u1E85\u1EF2\u1EF3!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~\u00A1\u00A2\u00A3\u00A4\u00A5\u00A6\u00A7\u00A8\u00A9\u00AA\u00AB\u00AC\u00AD\u00AE\u00AF\u00B0\u00B1\u00B2\u00B3\u00B4\u00B5\u00B6\u00B7\u00B8\u00B9\u00BA\u00BB\u00BC\u00BD\u00BE\u00BF\u00D7\u00F7\u20AC\u2122<>'/|])?|");
	}
        /// <summary>
        /// Private constructor: the class is used only through its static methods.
        /// </summary>
        private FBString15() {}

      
        /// <summary>
        /// Checks the length before the pattern, so a 16-character value fails as a length
        /// violation whatever its content. A null value throws at value.Length before any check
        /// runs.
        /// </summary>
        public static  String encode(String value ,XBContext xbContext)  {
            if (value.Length > 15) {
                throw new XBLengthVioException(value.Length); 
            }
            patternValidator.validate(value);
            return  value;
        }
    
        /// <summary>
        /// Runs the pattern check before the length check, the reverse of encode, so an over-long
        /// text that also breaks the pattern can surface either error depending on direction.
        /// </summary>
        public static  String decode(String text, XBContext xbContext)  {
            patternValidator.validate(text);
            if (text.Length > 15) {
                throw new XBLengthVioException(text.Length); 
            }
            return text;
        }
    }
    /// <summary>
    /// Static helper for a numeric string of at most three characters; the text is returned as
    /// given, with no conversion to a number.
    /// </summary>
    public class FBZiffer3 {
	private static XBPatternValidator patternValidator;
        static FBZiffer3 (){
	    patternValidator = new XBPatternValidator();
	    // Digits only; with the length limit of 3, values like "7" or "042" fit, while "1234" is
	    // rejected by the length check.
	    patternValidator.addPattern("[0-9]+");
	}
        private FBZiffer3() {}

      
        public static  String encode(String value ,XBContext xbContext)  {
            if (value.Length > 3) {
                throw new XBLengthVioException(value.Length); 
            }
            patternValidator.validate(value);
            return  value;
        }
    
        /// <summary>
        /// As in FBString15, decode validates the pattern first and the length second.
        /// </summary>
        public static  String decode(String text, XBContext xbContext)  {
            patternValidator.validate(text);
            if (text.Length > 3) {
                throw new XBLengthVioException(text.Length); 
            }
            return text;
        }
    }
	
	/// <summary>
	/// Object form of a sequence of three required child elements in the fixed order HRAHRB, HGALT,
	/// DATERST. HGALT and DATERST are nillable and wrapped in XBNillableElem so an explicit xsi:nil
	/// can be told apart from a field that was never set.
	/// </summary>
	public class DKZ09_E_Typ : XBComplexType {
		/// <summary>
		/// Schema type name; encode compares the declared element type against it to decide whether
		/// to write xsi:type.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DKZ09_E_Typ");


		
		/// <summary>
		/// Expected child names, indexed in the same order decodeContent reads them: 0 HRAHRB, 1
		/// HGALT, 2 DATERST.
		/// </summary>
		protected static Object[] particleInfo         = {
							    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "HRAHRB"),
							    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "HGALT"),
							    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATERST")
							    };protected bool elementEmpty;
	/// <summary>
	/// hRAHRB is a plain string with no set flag; the other two are null until set or decoded, and
	/// their getters throw while null.
	/// </summary>
	protected System.String hRAHRB; protected XBNillableElem<System.String> hGALT; protected XBNillableElem<System.String> dATERST;
	/// <summary>
	/// Factory used when an xsi:type was read: null or this type's own name gives a DKZ09_E_Typ,
	/// FI_DKZ09_E_Typ's name gives that class, and any other name throws a validation error.
	/// </summary>
	public static DKZ09_E_Typ createObject(XBQualifiedName type){
	    if (type == null || type.equals(XSD_TYPE)){
		return new DKZ09_E_Typ();
	    } else if (type.equals(FI_DKZ09_E_Typ.XSD_TYPE)){
		return new FI_DKZ09_E_Typ();
	    }
	    throw new XBValidationException("unknown type:" + type);
	}
	public System.String getHRAHRB() {
	    return hRAHRB;
	}
	public void setHRAHRB(System.String value) {
	    hRAHRB = value;
	}
	public System.String HRAHRB {
	    get { return hRAHRB; }
	    set { hRAHRB = value; }
	}
	/// <summary>
	/// Throws instead of returning null, so callers should test isSetHGALT first when the field may
	/// be missing.
	/// </summary>
	public XBNillableElem<System.String> getHGALT() {
	    if (hGALT == null) {
		throw new XBException("field hGALT not set");
	    }
	    return hGALT;
	}
	public bool isSetHGALT() {
	    return hGALT != null;
	}
	public void setHGALT(XBNillableElem<System.String> value) {
	    hGALT = value;
	}
	public XBNillableElem<System.String> HGALT {
	    get {
		if (hGALT == null) {
		    throw new XBException("field hGALT not set");
		}
		return hGALT;
	    }
	    set { hGALT = value; }
	}
	public XBNillableElem<System.String> getDATERST() {
	    if (dATERST == null) {
		throw new XBException("field dATERST not set");
	    }
	    return dATERST;
	}
	public bool isSetDATERST() {
	    return dATERST != null;
	}
	public void setDATERST(XBNillableElem<System.String> value) {
	    dATERST = value;
	}
	public XBNillableElem<System.String> DATERST {
	    get {
		if (dATERST == null) {
		    throw new XBException("field dATERST not set");
		}
		return dATERST;
	    }
	    set { dATERST = value; }
	}
	/// <summary>
	/// Hooks with empty bodies, since this type has no attributes; decodeAttr returns false and so
	/// ignores every attribute it receives.
	/// </summary>
	protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
	}
	protected virtual bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, XBContext xbContext) {
	    return false;
	}
	protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
	}
	/// <summary>
	/// Reads the three children in order and returns whether the reader is still on further
	/// content. Each step either consumes its element and moves on, or throws:
	/// XBUnexpectedElementException if some other element sits in its place, XBOccurrencesException
	/// if the content has already ended.
	/// </summary>
	protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
		try { 
		    bool more;
		    // elementEmpty was recorded by decode; a self-closing element has no children to move
		    // to.
		    if (elementEmpty) {
			more = false;
		    } else {
			more = XMLStreamHelper.moveToContentElement(reader);
		    }
		    if (more) {
			System.String elementName         = null;
			System.String elementNs             = null;
			elementName = reader.LocalName;
			elementNs = reader.NamespaceURI;
			if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elementNs, elementName)) {
			    xbContext.decodeSchemaLocationAttrs(reader);
			    System.String ibuf = reader.ReadString();

			    // The raw text goes through FBString15's pattern and length checks; no whitespace
			    // collapsing is done first.
			    hRAHRB = FBString15.decode(ibuf, xbContext);
			    more = XMLStreamHelper.moveToContentElement(reader);
			    if (more) {
				elementName = reader.LocalName;
				elementNs = reader.NamespaceURI;
			    }
			} else {
			    if (more) {
				throw new XBUnexpectedElementException(elementNs, elementName);
			    } else {
				throw new XBOccurrencesException(0, "hRAHRB");
			    }
			}
			if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elementNs, elementName)) {
			    hGALT = new XBNillableElem<System.String>();
			    // The nil flag is read before ReadString, while the reader is still on the start
			    // tag and its attributes can be seen.
			    hGALT.isNilled = XMLStreamHelper.isElementNilled(reader);
			    xbContext.decodeSchemaLocationAttrs(reader);
			    System.String ibuf = reader.ReadString();

			    // A nilled element must be empty, e.g. <HGALT xsi:nil="true"/>; any text in it
			    // throws, and elemValue stays unset.
			    if (hGALT.isNilled) {
				if (ibuf.Length != 0) {
				    throw new XBException("nilled element contains content");
				}
			    } else {
				hGALT.elemValue = FBZiffer3.decode(ibuf, xbContext);
			    }
			    more = XMLStreamHelper.moveToContentElement(reader);
			    if (more) {
				elementName = reader.LocalName;
				elementNs = reader.NamespaceURI;
			    }
			} else {
			    if (more) {
				throw new XBUnexpectedElementException(elementNs, elementName);
			    } else {
				throw new XBOccurrencesException(0, "hGALT");
			    }
			}
			if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], elementNs, elementName)) {
			    dATERST = new XBNillableElem<System.String>();
			    dATERST.isNilled = XMLStreamHelper.isElementNilled(reader);
			    xbContext.decodeSchemaLocationAttrs(reader);
			    System.String ibuf = reader.ReadString();

			    if (dATERST.isNilled) {
				if (ibuf.Length != 0) {
				    throw new XBException("nilled element contains content");
				}
			    } else {
				// DATERST only has its whitespace collapsed; unlike the first two children, its
				// value gets no pattern or length check.
				ibuf = XBSimpleType.whitespaceCollapse(ibuf);
				dATERST.elemValue = ibuf;
			    }
			    more = XMLStreamHelper.moveToContentElement(reader);
			} else {
			    if (more) {
				throw new XBUnexpectedElementException(elementNs, elementName);
			    } else {
				throw new XBOccurrencesException(0, "dATERST");
			    }
			}
			// With decodeAllContent, any element after DATERST is rejected; without it, the caller
			// gets true and goes on reading the following elements itself.
			if (decodeAllContent && more) {
			    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			}
		    } else {
			// An empty element, or one with no child elements, fails because HRAHRB is required.
			throw new XBOccurrencesException(0);
		    }
		    return more;
		} catch(System.Xml.XmlException e) {
		    throw new XBException(e.ToString(), e);
		}
	}
	/// <summary>
	/// Writes the three children in schema order. HGALT and DATERST must have been set, even if
	/// only to a nilled XBNillableElem, or encoding stops with an exception.
	/// </summary>
	protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
		encoder.encodeStartElement("HRAHRB", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		// A null hRAHRB throws at value.Length inside FBString15.encode, so HRAHRB must be set
		// before encoding.
		System.String obuf = FBString15.encode(hRAHRB, xbContext);
		encoder.encodeChars(obuf);
		encoder.encodeEndElement();
		if (hGALT == null) {
		    throw new XBException("field hGALT not set");
		}
		encoder.encodeStartElement("HGALT", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		// A nilled element gets xsi:nil="true" and no text, which mirrors the check made on
		// decode.
		if (hGALT.isNilled) {
		    encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
		} else {

		    obuf = FBZiffer3.encode(hGALT.elemValue, xbContext);
		    encoder.encodeChars(obuf);
		}
		encoder.encodeEndElement();
		if (dATERST == null) {
		    throw new XBException("field dATERST not set");
		}
		encoder.encodeStartElement("DATERST", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		if (dATERST.isNilled) {
		    encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
		} else {

		    // Written as stored, with no validation.
		    obuf = dATERST.elemValue;
		    encoder.encodeChars(obuf);
		}
		encoder.encodeEndElement();
	}
	/// <summary>
	/// Entry point for decoding with the reader on this type's start element: namespaces, then
	/// emptiness, then attributes, then content.
	/// </summary>
	public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)  {
	    decodeNamespaces(reader);
	    // Taken before the attribute loop moves the reader onto the attributes, and kept in
	    // elementEmpty for decodeContent.
	    elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

	    for (bool gotAttr = reader.MoveToFirstAttribute(); gotAttr; gotAttr = reader.MoveToNextAttribute()) {
		System.String text        = reader.Value;
		System.String ns        = reader.NamespaceURI;
		System.String name        = reader.LocalName;
		System.String prefix        = reader.Prefix;
		// Attributes in the xsi and xmlns namespaces are left out, since they carry type, nil and
		// namespace data, not schema attributes.
		if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
		    decodeAttr(name, ns, prefix, text, null, xbContext);
		}
	    }
	    // Called with null flags because this type declares no attributes to track.
	    validateAttrs(null);

	    // When the caller found xsi:nil, the element must be empty and all three fields stay
	    // unset.
	    if (isNilled) {
		XMLStreamHelper.assertEmptyElement(reader);
	    } else {
		decodeContent(reader, xbContext, true);
	    }
	}
	/// <summary>
	/// Writes namespace declarations, an optional xsi:type, attributes, then either xsi:nil or the
	/// content; the caller writes the start and end tags.
	/// </summary>
	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
	    encodeNamespaces(encoder);
	    // xsi:type is written only when a declared type is given and differs from this type, e.g.
	    // a subtype placed where the base type was declared.
	    if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
		encoder.encodeXsiType(XSD_TYPE);
	    }
	    encodeAttrs(encoder, xbContext);
	    // ignoreContent writes xsi:nil="true" in place of the children, so the field checks in
	    // encodeContent are skipped.
	    if (ignoreContent) {
		encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
	    } else {
		encodeContent(encoder, xbContext);
	    }
	}
	public DKZ09_E_Typ() { }
    }

	/// <summary>
	/// Wrapper holding a single optional DKZ09 child, whose concrete class is chosen from the
	/// xsi:type found on that element.
	/// </summary>
	public class ZW_DKZ09_E_Typ : XBComplexType {
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZW_DKZ09_E_Typ");


		
		protected static Object[] particleInfo         = {
							    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DKZ09")
							    };protected bool elementEmpty;
	/// <summary>
	/// Null when the child is missing; encodeContent then writes nothing, and the getters throw.
	/// </summary>
	protected DKZ09_E_Typ dKZ09;
	public DKZ09_E_Typ getDKZ09() {
	    if (dKZ09 == null) {
		throw new XBException("field dKZ09 not set");
	    }
	    return dKZ09;
	}
	public bool isSetDKZ09() {
	    return dKZ09 != null;
	}
	public void setDKZ09(DKZ09_E_Typ value) {
	    dKZ09 = value;
	}
	public DKZ09_E_Typ DKZ09 {
	    get {
		if (dKZ09 == null) {
		    throw new XBException("field dKZ09 not set");
		}
		return dKZ09;
	    }
	    set { dKZ09 = value; }
	}
	protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
	}
	protected virtual bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, XBContext xbContext) {
	    return false;
	}
	protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
	}
	/// <summary>
	/// Unlike DKZ09_E_Typ, an empty element is not an error here: more stays false and dKZ09 stays
	/// null.
	/// </summary>
	protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
		try { 
		    bool more;
		    if (elementEmpty) {
			more = false;
		    } else {
			more = XMLStreamHelper.moveToContentElement(reader);
		    }
		    if (more) {
			System.String elementName         = null;
			System.String elementNs             = null;
			elementName = reader.LocalName;
			elementNs = reader.NamespaceURI;
			// If the first child is not DKZ09, it is not consumed; with decodeAllContent it is
			// then rejected as an unexpected element just below.
			if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elementNs, elementName)) {
			    // The xsi:type is read before decoding, so an element typed as FI_DKZ09_E_Typ
			    // decodes into that class through createObject.
			    dKZ09 = DKZ09_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
			    xbContext.decodeSchemaLocationAttrs(reader);
			    dKZ09.decode(reader, xbContext, false, false);
			    more = XMLStreamHelper.moveToContentElement(reader);
			}
			// Only one child is allowed; anything left after it fails when the whole content is
			// being decoded.
			if (decodeAllContent && more) {
			    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			}
		    }
		    return more;
		} catch(System.Xml.XmlException e) {
		    throw new XBException(e.ToString(), e);
		}
	}
	protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
		if (dKZ09 != null) {
		    encoder.encodeStartElement("DKZ09", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		     // DKZ09_E_Typ's own type name is passed as the declared type, so the child writes
		     // xsi:type only when its type differs from that name.
		     dKZ09.encode(encoder, xbContext, DKZ09_E_Typ.XSD_TYPE, false);
		    encoder.encodeEndElement();
		}
	}
	public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)  {
	    decodeNamespaces(reader);
	    elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

	    for (bool gotAttr = reader.MoveToFirstAttribute(); gotAttr; gotAttr = reader.MoveToNextAttribute()) {
		System.String text        = reader.Value;
		System.String ns        = reader.NamespaceURI;
		System.String name        = reader.LocalName;
		System.String prefix        = reader.Prefix;
		if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
		    decodeAttr(name, ns, prefix, text, null, xbContext);
		}
	    }
	    validateAttrs(null);

	    if (isNilled) {
		XMLStreamHelper.assertEmptyElement(reader);
	    } else {
		decodeContent(reader, xbContext, true);
	    }
	}
	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
	    encodeNamespaces(encoder);
	    if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
		encoder.encodeXsiType(XSD_TYPE);
	    }
	    encodeAttrs(encoder, xbContext);
	    if (ignoreContent) {
		encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
	    } else {
		encodeContent(encoder, xbContext);
	    }
	}
	public ZW_DKZ09_E_Typ() { }
}

	/// <summary>
	/// Choice group: at most one of DATVON (text) and MITEINTRAGUNG (boolean) is active, as
	/// recorded in _whichField. Setting one alternative switches the choice to it, but the other
	/// field keeps its old value, hidden behind the marker.
	/// </summary>
	public class FU_DKZ10_AB_Typ_2 {
		/// <summary>
		/// None means no alternative is active; encode refuses to write in that state.
		/// </summary>
		public enum  Choice {
		    None,
		    dATVON,
		    mITEINTRAGUNG
		    };
	
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_AB_Typ_2");


		
		/// <summary>
		/// The particle names are indexed 0 for DATVON and 1 for MITEINTRAGUNG. _whichField below
		/// starts as Choice.None, its default value.
		/// </summary>
		protected static Object[] particleInfo         = {
							    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATVON"),
							    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "MITEINTRAGUNG")
							    };	protected Choice _whichField;
	protected bool elementEmpty;
	/// <summary>
	/// The MITEINTRAGUNG pattern is shared by decode and encode and is built once by the static
	/// constructor.
	/// </summary>
	protected System.String dATVON; protected System.Boolean mITEINTRAGUNG; private static XBPatternValidator mITEINTRAGUNG_patval;
	static FU_DKZ10_AB_Typ_2 (){
		mITEINTRAGUNG_patval = new XBPatternValidator();
		// Only the literals "true" and "1" are listed, so the element can carry only a true value.
		mITEINTRAGUNG_patval.addPattern("true|1");
	    }
	/// <summary>
	/// Lets a caller test the current element's name against both alternatives before calling
	/// decode.
	/// </summary>
	public static bool acceptsElem(String elemNs, String elemLocalName) {
	    if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName)) {
		return true;
	    }
	    if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName)) {
		return true;
	    }
	    return false;
	}

	/// <summary>
	/// The getters check the choice marker, not the field, so a value stored earlier is unreachable
	/// once the other alternative is chosen.
	/// </summary>
	public System.String getDATVON() {
	    if (_whichField != Choice.dATVON) {
		throw new XBException("field dATVON not set");
	    }
	    return dATVON;
	}
	public bool isSetDATVON() {
	    return _whichField == Choice.dATVON;
	}
	public void setDATVON(System.String value) {
	    dATVON = value;
	    _whichField = Choice.dATVON;
	}
	/// <summary>
	/// The overload without a value clears the choice to None whichever alternative was active, not
	/// only DATVON.
	/// </summary>
	public void setDATVON() {
	    _whichField = Choice.None;
	}
	public System.String DATVON {
	    get {
		if (_whichField != Choice.dATVON) {
		    throw new XBException("field dATVON not set");
		}
		return dATVON;
	    }
	    set {
		dATVON = value;
		_whichField = Choice.dATVON;
	    }
	}
	public System.Boolean getMITEINTRAGUNG() {
	    if (_whichField != Choice.mITEINTRAGUNG) {
		throw new XBException("field mITEINTRAGUNG not set");
	    }
	    return mITEINTRAGUNG;
	}
	public bool isSetMITEINTRAGUNG() {
	    return _whichField == Choice.mITEINTRAGUNG;
	}
	public void setMITEINTRAGUNG(System.Boolean value) {
	    mITEINTRAGUNG = value;
	    _whichField = Choice.mITEINTRAGUNG;
	}
	/// <summary>
	/// Like setDATVON(), it resets the whole choice to None.
	/// </summary>
	public void setMITEINTRAGUNG() {
	    _whichField = Choice.None;
	}
	public System.Boolean MITEINTRAGUNG {
	    get {
		if (_whichField != Choice.mITEINTRAGUNG) {
		    throw new XBException("field mITEINTRAGUNG not set");
		}
		return mITEINTRAGUNG;
	    }
	    set {
		mITEINTRAGUNG = value;
		_whichField = Choice.mITEINTRAGUNG;
	    }
	}
	public Choice getWhichField() {
	    return _whichField;
	}
	/// <summary>
	/// Expects the reader already on the alternative's element: it reads no namespaces or
	/// attributes and does not move to content first.
	/// </summary>
	public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext) {
	    try { 
		System.String elementName         = null;
		System.String elementNs         = null;
		elementName = reader.LocalName;
		elementNs = reader.NamespaceURI;
		// DATVON's text only has its whitespace collapsed, with no format check.
		if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elementNs, elementName)) {
		    xbContext.decodeSchemaLocationAttrs(reader);
		    System.String ibuf = reader.ReadString();

		    ibuf = XBSimpleType.whitespaceCollapse(ibuf);
		    dATVON = ibuf;

		    _whichField = Choice.dATVON;
		    // The result of moving on is discarded; the caller reads the reader's position to see
		    // what comes next.
		    XMLStreamHelper.moveToContentElement(reader);
		} else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elementNs, elementName)) {
		    xbContext.decodeSchemaLocationAttrs(reader);
		    System.String ibuf = reader.ReadString();

		    ibuf = XBSimpleType.whitespaceCollapse(ibuf);
		    // Whitespace is collapsed before validation, so " 1 " becomes "1", passes the pattern
		    // and parses as true.
		    mITEINTRAGUNG_patval.validate(ibuf);
		    mITEINTRAGUNG = XBSimpleType.parseBoolean(ibuf);

		    _whichField = Choice.mITEINTRAGUNG;
		    XMLStreamHelper.moveToContentElement(reader);
		} else {
		    // An element matching neither alternative leaves the choice as it was and throws.
		    throw new XBException("Unexpected element: " +
				    XBQualifiedName.toString(elementNs, elementName));
		}
	    } catch(System.Xml.XmlException e) {

		throw new XBException(e.ToString(), e);
	    }
	}
	/// <summary>
	/// Writes only the active alternative's element; the caller supplies any enclosing element.
	/// </summary>
	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
		switch (_whichField) {
		case Choice.dATVON:
		    encoder.encodeStartElement("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		    System.String obuf = dATVON;
		    encoder.encodeChars(obuf);
		    encoder.encodeEndElement();
		    break;
		case Choice.mITEINTRAGUNG:
		    encoder.encodeStartElement("MITEINTRAGUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		    // Boolean.ToString gives "True" or "False"; lowering the case produces the "true" form
		    // that the pattern lists, and "false", which it does not.
		    obuf = mITEINTRAGUNG.ToString().ToLower();
		    mITEINTRAGUNG_patval.validate(obuf);
                    // Written without escaping, since the validated text holds no markup
                    // characters.
                    encoder.encodeCharsNoEscaping(obuf);
		    encoder.encodeEndElement();
		    break;
		// Encoding with no alternative chosen, for example after a parameterless set call, is
		// rejected.
		case Choice.None: throw new XBException("no field set in choice group");
		// Only reached if _whichField holds a value outside the declared enum members.
		default: throw new XBException("no field set for choice group");
		}
	}

	public FU_DKZ10_AB_Typ_2() { }   
    }
}
