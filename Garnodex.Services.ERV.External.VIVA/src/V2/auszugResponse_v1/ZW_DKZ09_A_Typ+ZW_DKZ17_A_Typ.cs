/*
 * Two XML data-binding classes map elements of the AuszugResponse namespace to objects and back.
 * Each class holds four optional attributes (three strings and one boolean), and each attribute
 * has its own presence flag. Getters throw XBException until a value is set, and the no-argument
 * setter overload clears the flag again. decode records whether the element is empty, routes each
 * non-schema-instance attribute through decodeAttr, and then either asserts a nilled element is
 * empty or reads its children. encode writes xsi:type when needed, then the attributes, then
 * either xsi:nil or the content. ZW_DKZ09_A_Typ owns one optional DKZ09 child, while
 * ZW_DKZ17_A_Typ layers its four attributes over DKZ17_A_Typ and leaves the content to that base.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1
{
	/// <summary>
	/// Bound to the schema type named by XSD_TYPE, this class allows at most one child element,
	/// DKZ09, and no other content.
	/// </summary>
	public class ZW_DKZ09_A_Typ : XBComplexType
	{
		/// <summary>
		/// A string attribute keeps a separate presence flag, so calling setVNR(null) still counts
		/// as set and encodeAttrs will still try to write it.
		/// </summary>
		protected string vNR;
		protected bool _set_vNR;

		/// <summary>
		/// A bool cannot be null, so _set_aUFRECHT is the only way to tell an absent attribute from
		/// one decoded as false.
		/// </summary>
		protected bool aUFRECHT;
		protected bool _set_aUFRECHT;

		protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;

		protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;

		/// <summary>
		/// decode records this before it walks the attributes, and decodeContent reads it to avoid
		/// looking for children of a self-closing element.
		/// </summary>
		protected bool elementEmpty;

		/// <summary>
		/// This field has no presence flag of its own; null means absent, both for isSetDKZ09 and
		/// for encodeContent.
		/// </summary>
		protected DKZ09_A_Typ dKZ09;

		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","ZW_DKZ09_A_Typ");

		/// <summary>
		/// This array holds the qualified name of the single permitted child. decodeContent
		/// compares the reader's current element against entry 0.
		/// </summary>
		protected static Object[] particleInfo = new Object[] {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","DKZ09")};

		/// <summary>
		/// Unlike a plain field read, this getter throws instead of returning a default value, so
		/// callers should check isSetVNR first.
		/// </summary>
		public string getVNR()
		{
			if (!_set_vNR)
			{
				throw new XBException("field vNR not set");
			}

			return vNR;
		}

		public bool isSetVNR()
		{
			return _set_vNR;
		}

		public void setVNR(string value)
		{
			vNR = value;
			_set_vNR=true;
		}

		/// <summary>
		/// This overload only clears the flag and leaves the old string in vNR. After the call,
		/// getVNR throws and encodeAttrs omits VNR.
		/// </summary>
		public void setVNR()
		{
			_set_vNR=false;
		}

		/// <summary>
		/// The property is equivalent to getVNR/setVNR, including the exception on read when unset.
		/// </summary>
		public string VNR
		{
			get
			{
				if (!_set_vNR)
				{
					throw new XBException("field vNR not set");
				}

				return vNR;
			}
			set
			{
				vNR = value;
				_set_vNR=true;
			}
		}

		/// <summary>
		/// For example, after decoding an element without AUFRECHT this throws rather than
		/// returning false.
		/// </summary>
		public bool getAUFRECHT()
		{
			if (!_set_aUFRECHT)
			{
				throw new XBException("field aUFRECHT not set");
			}

			return aUFRECHT;
		}

		public bool isSetAUFRECHT()
		{
			return _set_aUFRECHT;
		}

		public void setAUFRECHT(bool value)
		{
			aUFRECHT = value;
			_set_aUFRECHT = true;
		}

		/// <summary>
		/// After this call, AUFRECHT is no longer written by encodeAttrs, although the stored bool
		/// is left unchanged.
		/// </summary>
		public void setAUFRECHT()
		{
			_set_aUFRECHT = false;
		}

		public bool AUFRECHT
		{
			get
			{
				if (!_set_aUFRECHT)
				{
					throw new XBException("field aUFRECHT not set");
				}

				return aUFRECHT;
			}
			set
			{
				aUFRECHT = value;
				_set_aUFRECHT = true;
			}
		}

		public string getMIT_FIRMA_GELOESCHT_DURCH_VNR()
		{
			if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
			{
				throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
			}

			return mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}

		public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR()
		{
			return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}

		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value)
		{
			mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR=true;
		}

		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR()
		{
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR=false;
		}

		public string MIT_FIRMA_GELOESCHT_DURCH_VNR
		{
			get
			{
				if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
				{
					throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
				}

				return mIT_FIRMA_GELOESCHT_DURCH_VNR;
			}
			set
			{
				mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
				_set_mIT_FIRMA_GELOESCHT_DURCH_VNR=true;
			}
		}

		public string getMIT_ZWL_GELOESCHT_DURCH_VNR()
		{
			if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
			{
				throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
			}

			return mIT_ZWL_GELOESCHT_DURCH_VNR;
		}

		public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR()
		{
			return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
		}

		public void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value)
		{
			mIT_ZWL_GELOESCHT_DURCH_VNR = value;
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR=true;
		}

		public void setMIT_ZWL_GELOESCHT_DURCH_VNR()
		{
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR=false;
		}

		public string MIT_ZWL_GELOESCHT_DURCH_VNR
		{
			get
			{
				if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
				{
					throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
				}

				return mIT_ZWL_GELOESCHT_DURCH_VNR;
			}
			set
			{
				mIT_ZWL_GELOESCHT_DURCH_VNR = value;
				_set_mIT_ZWL_GELOESCHT_DURCH_VNR=true;
			}
		}

		/// <summary>
		/// Like the attribute getters, this throws when the child is absent; here absence is
		/// signalled by null.
		/// </summary>
		public DKZ09_A_Typ getDKZ09()
		{
			if (dKZ09 == null)
			{
				throw new XBException("field dKZ09 not set");
			}

			return dKZ09;
		}

		public bool isSetDKZ09()
		{
			return dKZ09 != null;
		}

		/// <summary>
		/// Passing null removes the child: isSetDKZ09 then returns false and encodeContent writes
		/// nothing.
		/// </summary>
		public void setDKZ09(DKZ09_A_Typ value)
		{
			dKZ09 = value;

		}

		public DKZ09_A_Typ DKZ09
		{
			get
			{
				if (dKZ09 == null)
				{
					throw new XBException("field dKZ09 not set");
				}

				return dKZ09;
			}
			set
			{
				dKZ09 = value;

				
			}
		}

		/// <summary>
		/// No attribute of this type is required, so no presence check is made; decode passes null
		/// flags here.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		/// <summary>
		/// This method matches an attribute by local name and namespace URI, stores it and marks it
		/// set, returning true when consumed. Any other attribute returns false, and decode ignores
		/// that result, so unknown attributes are silently dropped. An attribute without the
		/// namespace URI does not match any branch.
		/// </summary>
		protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			if (name.CompareTo("VNR")==0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse")==0)
			{
				vNR=text;
				_set_vNR=true;
				return true;
			}
			else if (name.CompareTo("AUFRECHT")==0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse")==0)
			{
				// Whitespace is collapsed before parsing, so a value such as " true " parses to
				// true.
				text = XBSimpleType.whitespaceCollapse(text);
				aUFRECHT = XBSimpleType.parseBoolean(text);
				_set_aUFRECHT=true;
				return true;
			}
			else if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR")==0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse")==0)
			{
				mIT_FIRMA_GELOESCHT_DURCH_VNR=text;
				_set_mIT_FIRMA_GELOESCHT_DURCH_VNR=true;
				return true;
			}
			else if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR")==0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse")==0)
			{
				mIT_ZWL_GELOESCHT_DURCH_VNR=text;
				_set_mIT_ZWL_GELOESCHT_DURCH_VNR=true;
				return true;
			}

			return false;
		}

		/// <summary>
		/// Only flagged attributes are written, always in the order VNR, AUFRECHT,
		/// MIT_FIRMA_GELOESCHT_DURCH_VNR, MIT_ZWL_GELOESCHT_DURCH_VNR.
		/// </summary>
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (_set_vNR)
			{
				String text = vNR;
				encoder.encodeAttr("VNR",_auszugResponse_v1.NS_URI,_auszugResponse_v1.NS_PREFIX,text);
			}

			if (_set_aUFRECHT)
			{
				// bool.ToString yields "True" or "False", and lowering it gives the "true" or
				// "false" form that decodeAttr parses back.
				String text = aUFRECHT.ToString().ToLower();
				encoder.encodeAttr("AUFRECHT",_auszugResponse_v1.NS_URI,_auszugResponse_v1.NS_PREFIX,text);
			}

			if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
			{
				String text = mIT_FIRMA_GELOESCHT_DURCH_VNR;
				encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR",_auszugResponse_v1.NS_URI,_auszugResponse_v1.NS_PREFIX,text);
			}

			if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
			{
				String text = mIT_ZWL_GELOESCHT_DURCH_VNR;
				encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR",_auszugResponse_v1.NS_URI,_auszugResponse_v1.NS_PREFIX,text);
			}

		}

		/// <summary>
		/// The return value tells whether the reader is left on an element that this method did not
		/// consume. With decodeAllContent set, any such element is an error.
		/// </summary>
		protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
                        {
                            bool isContent;
                            // An empty element has no children, so the reader is not advanced;
                            // moving it here could step onto content that follows the element.
                            if (elementEmpty)
                            {
                                isContent = false;
                            }
                            else
                            {
                                isContent = XMLStreamHelper.moveToContentElement(reader);
                            }

                            if (isContent)
                            {
                                String localName = null, namespaceURI = null;

                                localName = reader.LocalName;
                                namespaceURI = reader.NamespaceURI;

                                // The DKZ09 child is optional: if the first child has another
                                // name, nothing is decoded and the decodeAllContent check below
                                // rejects it.
                                if (isContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))
                                {
                                    // The object is created from any xsi:type on the child, so the
                                    // stored instance may be a type other than DKZ09_A_Typ itself.
                                    dKZ09 = DKZ09_A_Typ.createObject(XMLStreamHelper.readXsiType(reader));
                                    xbContext.decodeSchemaLocationAttrs(reader);
                                    // After the child is decoded, the reader moves to the next
                                    // content element so the leftover check below sees whatever
                                    // follows DKZ09.
                                    dKZ09.decode(reader, xbContext, false, false); isContent = XMLStreamHelper.moveToContentElement(reader);

                                }
                                // When decodeAllContent is false, the caller is left to consume
                                // any remaining elements itself instead of an exception being
                                // raised here.
                                if (decodeAllContent && isContent)
                                {
                                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                                }
                            }

                            return isContent;
                        }
                        catch (XmlException xmle)
                        {
                            // Reader errors are rethrown as XBException with the original as inner
                            // exception, so callers deal with one exception type.
                            throw new XBException(xmle.ToString(), xmle);
                        }
		}

		/// <summary>
		/// The child is written under the fixed name DKZ09 in this namespace, with DKZ09_A_Typ
		/// passed as the declared type, so the child adds xsi:type only when its own type differs.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (dKZ09!=null)
			{
				encoder.encodeStartElement("DKZ09",_auszugResponse_v1.NS_URI,_auszugResponse_v1.NS_PREFIX);
				dKZ09.encode(encoder, xbContext, DKZ09_A_Typ.XSD_TYPE, false);
				encoder.encodeEndElement();
			}
		}

		/// <summary>
		/// The order of steps matters: namespaces first, then the emptiness check while the reader
		/// is still on the start tag, then the attributes, then the content.
		/// </summary>
		public virtual void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);

                    elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

                    // MoveToFirstAttribute and MoveToNextAttribute move the reader onto each
                    // attribute in turn and return false once there are no more.
                    for (bool attrExists = reader.MoveToFirstAttribute(); attrExists; attrExists = reader.MoveToNextAttribute())
                    {
                        String text = reader.Value;
                        String uriRef = reader.NamespaceURI;
                        String name = reader.LocalName;
                        String prefix = reader.Prefix;

                        // Ignore Schema instance attrs
                        if (uriRef.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || uriRef.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
                        {
                            continue;
                        }

                        // Continue only if attribute not from Schema instance
                        decodeAttr(name, uriRef, prefix, text, null, xbContext);
                    }

                    validateAttrs(null);
                    // A nilled element must carry no content, so it is only asserted empty and
                    // decodeContent is skipped, leaving dKZ09 null.
                    if (isNilled)
                    {
                        XMLStreamHelper.assertEmptyElement(reader);
                    }
                    else
                    {
                        // true is passed so that any element beyond the optional DKZ09 child
                        // raises XBUnexpectedElementException.
                        decodeContent(reader, xbContext, true);
                    }
		}

		/// <summary>
		/// This method writes the element's namespaces, type marker, attributes and content; it
		/// does not write the start or end tag itself.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);

                    // If the element was declared with a different type, or with null, the outcome
                    // differs: a different type writes xsi:type naming ZW_DKZ09_A_Typ, and null
                    // writes no type marker at all.
                    if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
                    {
                        encoder.encodeXsiType(XSD_TYPE);

                    }

                    encodeAttrs(encoder, xbContext);

                    // In the nil case, attributes are still written above, but xsi:nil="true"
                    // replaces the content, so a set dKZ09 is not emitted.
                    if (ignoreContent)
                    {
                        encoder.encodeAttr("nil","http://www.w3.org/2001/XMLSchema-instance","xsi","true");
                    }
                    else
                    {
                        encodeContent(encoder, xbContext);
                    }
		}

	}

	/// <summary>
	/// This class extends DKZ17_A_Typ with four attributes of its own. These fields are separate
	/// from those of ZW_DKZ09_A_Typ, although they have the same names and behaviour.
	/// </summary>
	public class ZW_DKZ17_A_Typ : DKZ17_A_Typ
	{
		protected string vNR;
		protected bool _set_vNR;

		protected bool aUFRECHT;
		protected bool _set_aUFRECHT;

		protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;

		protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;

		/// <summary>
		/// encode compares the declared type against this name to decide whether an xsi:type is
		/// needed.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","ZW_DKZ17_A_Typ");

		/// <summary>
		/// This getter throws when the value is unset, like the matching getter in ZW_DKZ09_A_Typ.
		/// </summary>
		public string getVNR()
		{
			if (!_set_vNR)
			{
				throw new XBException("field vNR not set");
			}

			return vNR;
		}

		public bool isSetVNR()
		{
			return _set_vNR;
		}

		public void setVNR(string value)
		{
			vNR = value;
			_set_vNR=true;
		}

		/// <summary>
		/// This call clears only the presence flag, so VNR is no longer encoded.
		/// </summary>
		public void setVNR()
		{
			_set_vNR=false;
		}

		public string VNR
		{
			get
			{
				if (!_set_vNR)
				{
					throw new XBException("field vNR not set");
				}

				return vNR;
			}
			set
			{
				vNR = value;
				_set_vNR=true;
			}
		}

		public bool getAUFRECHT()
		{
			if (!_set_aUFRECHT)
			{
				throw new XBException("field aUFRECHT not set");
			}

			return aUFRECHT;
		}

		public bool isSetAUFRECHT()
		{
			return _set_aUFRECHT;
		}

		public void setAUFRECHT(bool value)
		{
			aUFRECHT = value;
			_set_aUFRECHT = true;
		}

		public void setAUFRECHT()
		{
			_set_aUFRECHT = false;
		}

		public bool AUFRECHT
		{
			get
			{
				if (!_set_aUFRECHT)
				{
					throw new XBException("field aUFRECHT not set");
				}

				return aUFRECHT;
			}
			set
			{
				aUFRECHT = value;
				_set_aUFRECHT = true;
			}
		}

		public string getMIT_FIRMA_GELOESCHT_DURCH_VNR()
		{
			if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
			{
				throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
			}

			return mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}

		public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR()
		{
			return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}

		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value)
		{
			mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR=true;
		}

		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR()
		{
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR=false;
		}

		public string MIT_FIRMA_GELOESCHT_DURCH_VNR
		{
			get
			{
				if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
				{
					throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
				}

				return mIT_FIRMA_GELOESCHT_DURCH_VNR;
			}
			set
			{
				mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
				_set_mIT_FIRMA_GELOESCHT_DURCH_VNR=true;
			}
		}

		public string getMIT_ZWL_GELOESCHT_DURCH_VNR()
		{
			if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
			{
				throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
			}

			return mIT_ZWL_GELOESCHT_DURCH_VNR;
		}

		public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR()
		{
			return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
		}

		public void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value)
		{
			mIT_ZWL_GELOESCHT_DURCH_VNR = value;
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR=true;
		}

		public void setMIT_ZWL_GELOESCHT_DURCH_VNR()
		{
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR=false;
		}

		public string MIT_ZWL_GELOESCHT_DURCH_VNR
		{
			get
			{
				if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
				{
					throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
				}

				return mIT_ZWL_GELOESCHT_DURCH_VNR;
			}
			set
			{
				mIT_ZWL_GELOESCHT_DURCH_VNR = value;
				_set_mIT_ZWL_GELOESCHT_DURCH_VNR=true;
			}
		}

		/// <summary>
		/// The base type's attribute validation still runs, so any rules it holds apply to this
		/// type as well.
		/// </summary>
		protected override void validateAttrs(bool[] _attrPresenceFlags)
		{
			base.validateAttrs(_attrPresenceFlags);
		}

		/// <summary>
		/// The four attributes of this class are tried first, and anything else is offered to the
		/// base decodeAttr. The result is true if either level consumed the attribute.
		/// </summary>
		protected override bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			if (name.CompareTo("VNR")==0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse")==0)
			{
				vNR=text;
				_set_vNR=true;
				return true;
			}
			else if (name.CompareTo("AUFRECHT")==0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse")==0)
			{
				text = XBSimpleType.whitespaceCollapse(text);
				aUFRECHT = XBSimpleType.parseBoolean(text);
				_set_aUFRECHT=true;
				return true;
			}
			else if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR")==0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse")==0)
			{
				mIT_FIRMA_GELOESCHT_DURCH_VNR=text;
				_set_mIT_FIRMA_GELOESCHT_DURCH_VNR=true;
				return true;
			}
			else if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR")==0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse")==0)
			{
				mIT_ZWL_GELOESCHT_DURCH_VNR=text;
				_set_mIT_ZWL_GELOESCHT_DURCH_VNR=true;
				return true;
			}

			if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// The base attributes are written before the four attributes declared here, so changing
		/// this order changes the attribute order in the output.
		/// </summary>
		protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
			base.encodeAttrs(encoder, xbContext);
			if (_set_vNR)
			{
				String text = vNR;
				encoder.encodeAttr("VNR",_auszugResponse_v1.NS_URI,_auszugResponse_v1.NS_PREFIX,text);
			}

			if (_set_aUFRECHT)
			{
				String text = aUFRECHT.ToString().ToLower();
				encoder.encodeAttr("AUFRECHT",_auszugResponse_v1.NS_URI,_auszugResponse_v1.NS_PREFIX,text);
			}

			if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
			{
				String text = mIT_FIRMA_GELOESCHT_DURCH_VNR;
				encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR",_auszugResponse_v1.NS_URI,_auszugResponse_v1.NS_PREFIX,text);
			}

			if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
			{
				String text = mIT_ZWL_GELOESCHT_DURCH_VNR;
				encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR",_auszugResponse_v1.NS_URI,_auszugResponse_v1.NS_PREFIX,text);
			}

		}

		/// <summary>
		/// false is passed to the base so it returns on leftover elements instead of throwing, and
		/// this override then applies the strictness its own caller asked for.
		/// </summary>
		protected override bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			bool isContent = base.decodeContent(reader, xbContext, false);
			if (decodeAllContent && isContent)
			{
				throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			}
			return isContent;

		}

		/// <summary>
		/// This type adds no content of its own, so its children are exactly those the base writes.
		/// </summary>
		protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			base.encodeContent(encoder, xbContext);

		}

		/// <summary>
		/// This method repeats the base decode sequence, but its calls to decodeAttr, validateAttrs
		/// and decodeContent dispatch to the overrides above.
		/// </summary>
		public override void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);

                    elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

                    for (bool attrExists = reader.MoveToFirstAttribute(); attrExists; attrExists = reader.MoveToNextAttribute())
                    {
                        String text = reader.Value;
                        String uriRef = reader.NamespaceURI;
                        String name = reader.LocalName;
                        String prefix = reader.Prefix;

                        // Schema-instance attributes such as xsi:type and xsi:nil, and namespace
                        // declarations, are skipped here, because they are handled elsewhere
                        // through isNilled and readXsiType.
                        if (uriRef.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || uriRef.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
                        {
                            continue;
                        }

                        // Continue only if attribute not from Schema instance
                        decodeAttr(name, uriRef, prefix, text, null, xbContext);
                    }

                    validateAttrs(null);

                    // As in ZW_DKZ09_A_Typ, a nilled element is only checked for emptiness, and
                    // none of its content is decoded.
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
		/// This class's own XSD_TYPE is used, so an element declared with any other type, the base
		/// type included, gets xsi:type naming ZW_DKZ17_A_Typ.
		/// </summary>
		public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);

                    if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                        encoder.encodeXsiType(XSD_TYPE);

                    }

                    encodeAttrs(encoder, xbContext);

                    // When ignoreContent is set, xsi:nil is written and encodeContent is skipped,
                    // so neither this class nor its base writes child elements.
                    if (ignoreContent) {
                        encoder.encodeAttr("nil","http://www.w3.org/2001/XMLSchema-instance","xsi","true");
                    } else {
                        encodeContent(encoder, xbContext);
                    }
		}

	}
}
