/*
 * Holds one FBAntrag_Loeschung_Typ element: two namespace-qualified attributes, FNR and
 * PRUEFSUMME, and three optional child elements that must appear in a fixed order. decode reads
 * namespaces, records whether the element is empty, passes each attribute to decodeAttr, and then
 * either checks an xsi:nil element for emptiness or reads the children through decodeContent.
 * encode mirrors this with encodeNamespaces, an optional xsi:type, encodeAttrs, and then xsi:nil
 * or encodeContent. Each attribute has a separate set flag, while each child counts as present
 * when it is non-null.
 */
using Garnodex.Services.ERV.External.VIVA.V4.FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH
{
	public class FBAntrag_Loeschung_Typ : com.objsys.xbinder.runtime.XBComplexType
	{
		public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH", "FBAntrag_Loeschung_Typ");
		protected string fNR;
		/// <summary>
		/// The set flag is kept apart from the string so that a null value still counts as set;
		/// getFNR and encodeAttrs consult only the flag.
		/// </summary>
		protected bool _set_fNR = false;
		protected string pRUEFSUMME;
		protected bool _set_pRUEFSUMME = false;
		protected bool elementEmpty;
		protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.SACHVERHALT_Typ sACHVERHALT;
		protected FIRMA_Loeschung_Typ fIRMA;
		protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.KUMULIERTER_ANTRAG_Typ kUMULIERTER_ANTRAG;
		/// <summary>
		/// Expected child names, indexed in the order decodeContent tests them: 0 SACHVERHALT, 1
		/// FIRMA, 2 KUMULIERTER_ANTRAG.
		/// </summary>
		protected static object[] particleInfo = new object[] {
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH", "SACHVERHALT"), 
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH", "FIRMA"), 
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH", "KUMULIERTER_ANTRAG")
		};

		public string getFNR() {
		    if (!_set_fNR) {
		        throw new com.objsys.xbinder.runtime.XBException("field fNR not set");
		    }
		    return fNR;
		}

		public bool isSetFNR() {
		    return _set_fNR;
		}

		public void setFNR(string value) {
		    fNR = value;
		    _set_fNR = true;
		}

		/// <summary>
		/// This overload with no argument clears only the flag; the old string stays in fNR but is
		/// no longer returned or encoded.
		/// </summary>
		public void setFNR() {
		    _set_fNR = false;
		}


		public string getPRUEFSUMME() {
		    if (!_set_pRUEFSUMME) {
		        throw new com.objsys.xbinder.runtime.XBException("field pRUEFSUMME not set");
		    }
		    return pRUEFSUMME;
		}

		public bool isSetPRUEFSUMME() {
		    return _set_pRUEFSUMME;
		}

		public void setPRUEFSUMME(string value) {
		    pRUEFSUMME = value;
		    _set_pRUEFSUMME = true;
		}

		public void setPRUEFSUMME() {
		    _set_pRUEFSUMME = false;
		}


		/// <summary>
		/// Child elements are tracked by null rather than by a flag, so setting null marks them
		/// absent and encodeContent leaves them out.
		/// </summary>
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.SACHVERHALT_Typ getSACHVERHALT() {
		    if (sACHVERHALT == null) {
		        throw new com.objsys.xbinder.runtime.XBException("field sACHVERHALT not set");
		    }
		    return sACHVERHALT;
		}

		public bool isSetSACHVERHALT() {
		    return (sACHVERHALT != null);
		}

		public void setSACHVERHALT(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.SACHVERHALT_Typ value) {
		    sACHVERHALT = value;
		}


		public FIRMA_Loeschung_Typ getFIRMA() {
		    if (fIRMA == null) {
		        throw new com.objsys.xbinder.runtime.XBException("field fIRMA not set");
		    }
		    return fIRMA;
		}

		public bool isSetFIRMA() {
		    return (fIRMA != null);
		}

		public void setFIRMA(FIRMA_Loeschung_Typ value) {
		    fIRMA = value;
		}


		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.KUMULIERTER_ANTRAG_Typ getKUMULIERTER_ANTRAG() {
		    if (kUMULIERTER_ANTRAG == null) {
		        throw new com.objsys.xbinder.runtime.XBException("field kUMULIERTER_ANTRAG not set");
		    }
		    return kUMULIERTER_ANTRAG;
		}

		public bool isSetKUMULIERTER_ANTRAG() {
		    return (kUMULIERTER_ANTRAG != null);
		}

		public void setKUMULIERTER_ANTRAG(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.KUMULIERTER_ANTRAG_Typ value) {
		    kUMULIERTER_ANTRAG = value;
		}


		public string FNR {
		    get {
		        if (!_set_fNR) {
		            throw new com.objsys.xbinder.runtime.XBException("field fNR not set");
		        }
		        return fNR;
		    }
		    set {
		        fNR = value;
		        _set_fNR = true;
		    }
		}


		public string PRUEFSUMME {
		    get {
		        if (!_set_pRUEFSUMME) {
		            throw new com.objsys.xbinder.runtime.XBException("field pRUEFSUMME not set");
		        }
		        return pRUEFSUMME;
		    }
		    set {
		        pRUEFSUMME = value;
		        _set_pRUEFSUMME = true;
		    }
		}


		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.SACHVERHALT_Typ SACHVERHALT {
		    get {
		        if (sACHVERHALT == null) {
		            throw new com.objsys.xbinder.runtime.XBException("field sACHVERHALT not set");
		        }
		        return sACHVERHALT;
		    }
		    set {
		        sACHVERHALT = value;
		    }
		}


		public FIRMA_Loeschung_Typ FIRMA {
		    get {
		        if (fIRMA == null) {
		            throw new com.objsys.xbinder.runtime.XBException("field fIRMA not set");
		        }
		        return fIRMA;
		    }
		    set {
		        fIRMA = value;
		    }
		}


		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.KUMULIERTER_ANTRAG_Typ KUMULIERTER_ANTRAG {
		    get {
		        if (kUMULIERTER_ANTRAG == null) {
		            throw new com.objsys.xbinder.runtime.XBException("field kUMULIERTER_ANTRAG not set");
		        }
		        return kUMULIERTER_ANTRAG;
		    }
		    set {
		        kUMULIERTER_ANTRAG = value;
		    }
		}


		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
		}

		protected virtual bool decodeAttr(string name, string ns, string prefix,
		    string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
		    // Matches only an attribute qualified with the FBAntragGmbH namespace; an unqualified
		    // FNR has an empty namespace, falls through to false, and decode ignores that result.
		    if (name.CompareTo("FNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH") == 0) {
		        // FNR text goes through the FBFNR converter, while PRUEFSUMME below is stored as
		        // raw text.
		        fNR = Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FBFNR.decode(text, xbContext);
		        _set_fNR = true;
		        return true;
		    }
		    if (name.CompareTo("PRUEFSUMME") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH") == 0) {
		        pRUEFSUMME = text;
		        _set_pRUEFSUMME = true;
		        return true;
		    }
		    return false;
		}

		/// <summary>
		/// Writes each attribute only when its flag is set, using the same namespace that
		/// decodeAttr checks for.
		/// </summary>
		protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
		    if (_set_fNR) {
		            string fnrText = Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FBFNR.encode(fNR, xbContext);
		            encoder.encodeAttr("FNR", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX, fnrText);
		        }
		    if (_set_pRUEFSUMME) {
		            encoder.encodeAttr("PRUEFSUMME", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX, pRUEFSUMME);
		        }
		}

		protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
		    try {
		        bool hasContents = false;
		        // An empty element such as <x/> has no children, so the reader is not moved and
		        // the method returns false.
		        if (!elementEmpty) {
		            hasContents = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
		        }
		        if (hasContents) {
		            string childName = null;
		            string childNS = null;
					childName = reader.LocalName;
					childNS = reader.NamespaceURI;
		            // Decoding element sACHVERHALT from SACHVERHALT_Typ
		            if (hasContents && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], childNS, childName)) {
		                sACHVERHALT = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.SACHVERHALT_Typ();
		                xbContext.decodeSchemaLocationAttrs(reader);
		                sACHVERHALT.decode(reader, xbContext, false, false);
						hasContents = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						// Name and namespace are refreshed only when another element follows, so
						// the next test compares against the current element.
						if (hasContents) {
							childName = reader.LocalName;
							childNS = reader.NamespaceURI;
						}
		            }
		
		            // Decoding element fIRMA from FIRMA_Loeschung_Typ
		            if (hasContents && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], childNS, childName)) {
		                fIRMA = new FIRMA_Loeschung_Typ();
		                xbContext.decodeSchemaLocationAttrs(reader);
		                fIRMA.decode(reader, xbContext, false, false);
						hasContents = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (hasContents) {
							childName = reader.LocalName;
							childNS = reader.NamespaceURI;
						}
		            }
		
		            // Decoding element kUMULIERTER_ANTRAG from KUMULIERTER_ANTRAG_Typ
		            if (hasContents && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2], childNS, childName)) {
		                kUMULIERTER_ANTRAG = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.KUMULIERTER_ANTRAG_Typ();
		                xbContext.decodeSchemaLocationAttrs(reader);
		                kUMULIERTER_ANTRAG.decode(reader, xbContext, false, false);
						// No refresh after the last child, because no later test reads childName.
						hasContents = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
		            }
		            // Example: children FIRMA then SACHVERHALT. The SACHVERHALT test fails, FIRMA
		            // is decoded, the KUMULIERTER_ANTRAG test fails on the leftover SACHVERHALT,
		            // and with decodeAllContent true this throws; when it is false, true is
		            // returned so the caller can handle the rest.
		            if (decodeAllContent && hasContents) {
		                throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
		            }
		        }
		        // True means an element that was not consumed is still under the reader.
		        return hasContents;
		    } catch (System.Xml.XmlException e) {
		        throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
		    }
		}

		/// <summary>
		/// Writes the children in the same order that decodeContent reads them and skips any null
		/// one, so the output follows the order the decoder requires.
		/// </summary>
		protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
		    com.objsys.xbinder.runtime.XBContext xbContext) {
			// Encoding element sACHVERHALT with type SACHVERHALT_Typ
			if (sACHVERHALT != null) {
			    encoder.encodeStartElement("SACHVERHALT", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
			    sACHVERHALT.encode(encoder, xbContext, null, false);
			    encoder.encodeEndElement();
			}
		
			// Encoding element fIRMA with type FIRMA_Loeschung_Typ
			if (fIRMA != null) {
			    encoder.encodeStartElement("FIRMA", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
			    fIRMA.encode(encoder, xbContext, null, false);
			    encoder.encodeEndElement();
			}
		
			// Encoding element kUMULIERTER_ANTRAG with type KUMULIERTER_ANTRAG_Typ
			if (kUMULIERTER_ANTRAG != null) {
			    encoder.encodeStartElement("KUMULIERTER_ANTRAG", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
			    kUMULIERTER_ANTRAG.encode(encoder, xbContext, null, false);
			    encoder.encodeEndElement();
			}
		}

		
		public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
		    decodeNamespaces(reader);
		    // Checked while the reader is still on the element node, before the attribute loop
		    // below moves it onto attribute nodes.
		    elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
		    for (bool hasAttr = reader.MoveToFirstAttribute(); hasAttr; hasAttr = reader.MoveToNextAttribute()) {
		        string attrValue = reader.Value;
		        string attrNS = reader.NamespaceURI;
		        string attrName = reader.LocalName;
		        string attrPrefix = reader.Prefix;
		        // Skips XML Schema instance attributes such as xsi:type or xsi:nil and namespace
		        // declarations; every other attribute goes to decodeAttr, and its false result for
		        // unknown names is ignored.
		        if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
		            decodeAttr(attrName, attrNS, attrPrefix, attrValue, null, xbContext);
		        }
		    }
		    // A hook with an empty body; the null flags array matches the one decodeAttr receives,
		    // which it does not read here.
		    validateAttrs(null);
		    // A nilled element must have no content, so its children are not decoded; otherwise
		    // decodeContent runs with decodeAllContent true and rejects leftovers.
		    if (isNilled) {
		        com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
		    } else {
		        decodeContent(reader, xbContext, true);
		    }
		}

		public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
		    encodeNamespaces(encoder);
		    // xsi:type is written only when the caller names a declared type that differs from
		    // this one; the codecs pass null, which writes none.
		    if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
		        encoder.encodeXsiType(XSD_TYPE);
		    }
		    // Attributes are written before any content because they belong to the start tag.
		    encodeAttrs(encoder, xbContext);
		    if (ignoreContent) {
		        // With ignoreContent, this writes xsi:nil="true" and no children, so any child
		        // fields that are set are left out.
		        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
		    } else {
		        encodeContent(encoder, xbContext);
		    }
		}

	}
}
