using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
	/// <summary>
	/// Class for COMPLEX datatype FUN:GS_TYP
	/// </summary>
	public class FUN_GS_Typ : com.objsys.xbinder.runtime.XBComplexType
	{
		protected bool elementEmpty;
		protected KEY_FUN_Typ kEY;
		protected FUN_GS_Typ_2 fUN_GS_Typ_2;
		protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;

		/// <summary>
		/// XSD schema type for this class, specified as a qualified name.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_GS_Typ");
		protected static object[] particleInfo = new object[] { 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"), 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")
		};

		/// <summary>
		/// Get method for required element KEY
		/// </summary>

		public KEY_FUN_Typ getKEY()
		{
			// Required element: reading it before it is set or decoded throws rather than
			// returning null.
			if (kEY == null)
			{
				throw new XBException("field kEY not set");
			}
			return kEY;
		}

		/// <summary>
		/// Test whether element KEY is set
		/// </summary>

		public bool isSetKEY()
		{
			return (kEY != null);
		}

		/// <summary>
		/// Set method for required element KEY
		/// </summary>

		public void setKEY(KEY_FUN_Typ value)
		{
			kEY = value;
		}

		/// <summary>
		/// C#-Friendly Wrapper on the 'get' method of property KEY
		/// </summary>

		public KEY_FUN_Typ KEY
		{
			get
			{
				return getKEY();
			}
			set
			{
				setKEY(value);
			}
		}

		/// <summary>
		/// Get method for required element GS_TYP_2
		/// </summary>

		public FUN_GS_Typ_2 getFUN_GS_Typ_2()
		{
			if (fUN_GS_Typ_2 == null)
			{
				throw new XBException("field fUN_GS_Typ_2 not set");
			}
			return fUN_GS_Typ_2;
		}

		/// <summary>
		/// Test whether element GS_TYP_2 is set
		/// </summary>

		public bool isSetFUN_GS_Typ_2()
		{
			return (fUN_GS_Typ_2 != null);
		}

		/// <summary>
		/// Set method for required element GS_TYP_2
		/// </summary>

		public void setFUN_GS_Typ_2(FUN_GS_Typ_2 value)
		{
			fUN_GS_Typ_2 = value;
		}

		/// <summary>
		/// C#-Friendly Wrapper on the 'get' method of property FUN_GS_Typ_2
		/// </summary>

		public FUN_GS_Typ_2 FUN_GS_Typ_2
		{
			get
			{
				return getFUN_GS_Typ_2();
			}
			set
			{
				setFUN_GS_Typ_2(value);
			}
		}

		/// <summary>
		/// Get method for repeatable element RECHTSTATSACHE
		/// </summary>

		public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE()
		{
			// The list is created on first read, so reading the property makes isSetRECHTSTATSACHE
			// return true from then on.
			if (rECHTSTATSACHE == null)
			{
				rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
			}
			return rECHTSTATSACHE;
		}

		/// <summary>
		/// Test whether RECHTSTATSACHE element is set
		/// </summary>

		public bool isSetRECHTSTATSACHE()
		{
			return (rECHTSTATSACHE != null);
		}

		/// <summary>
		/// Unset RECHTSTATSACHE element
		/// </summary>

		public void unsetRECHTSTATSACHE()
		{
			rECHTSTATSACHE = null;
		}

		/// <summary>
		/// C#-Friendly Wrapper on the 'get' method of property RECHTSTATSACHE
		/// </summary>

		public IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE
		{
			get
			{
				return getRECHTSTATSACHE();
			}
		}

		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}

		/// <summary>
		/// Generated internal method for encoding attributes.
		/// </summary>

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}

		/// <summary>
		/// Reads the child sequence KEY, then the optional choice group, then any number of
		/// RECHTSTATSACHE, in that order; any other order fails. Returns whether an element is
		/// still pending after the sequence.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool continuing;
				if (elementEmpty)
				{
					continuing = false;
				}
				else
				{
					continuing = XMLStreamHelper.moveToContentElement(reader);
				}

				if (continuing)
				{
					String currElemName = null;
					String currElemNs = null;
					currElemName = reader.LocalName;
					currElemNs = reader.NamespaceURI;
					// KEY must be the first child. Any other first element throws an
					// unexpected-element exception instead of being skipped.
					if ((continuing) && (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], currElemNs, currElemName)))
					{
						kEY = new KEY_FUN_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						kEY.decode(reader, xbContext, false, false);
						continuing = XMLStreamHelper.moveToContentElement(reader);
						if (continuing)
						{
							currElemName = reader.LocalName;
							currElemNs = reader.NamespaceURI;
						}
					}
					else
					{
						if (continuing)
							throw new XBUnexpectedElementException(currElemNs, currElemName);
						else
							throw new XBOccurrencesException(0, "kEY");
					}

					// The choice group is optional while decoding. When the next element is not
					// accepted here, fUN_GS_Typ_2 stays null and getFUN_GS_Typ_2 throws afterwards
					// even though decoding succeeded.
					if ((continuing) && (FUN_GS_Typ_2.acceptsElem(currElemNs, currElemName)))
					{
						fUN_GS_Typ_2 = new FUN_GS_Typ_2();
						fUN_GS_Typ_2.decode(reader, xbContext);
						// The choice decoder has already moved the reader to the next content
						// element, so this checks for the end of content rather than moving again.
						continuing = !XMLStreamHelper.isEndContent(reader);
						if (continuing)
						{
							currElemName = reader.LocalName;
							currElemNs = reader.NamespaceURI;
						}
					}
					int count = 0;
					// The list is replaced on every decode, so isSetRECHTSTATSACHE is true after
					// any decode that gets past KEY, even with zero facts, and old entries are
					// never kept.
					rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
					if (continuing)
					{
						// Collects consecutive RECHTSTATSACHE elements in document order. The
						// first element with another name ends the loop and is handled by the
						// check below.
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], currElemNs, currElemName))
						{
							RECHTSTATSACHE_Typ primValue = new RECHTSTATSACHE_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							primValue.decode(reader, xbContext, false, false);
							rECHTSTATSACHE.Add(primValue);
							++count;
							continuing = XMLStreamHelper.moveToContentElement(reader);
							if (!continuing)
							{
								break;
							}
							currElemName = reader.LocalName;
							currElemNs = reader.NamespaceURI;
						}
					}
					// With decodeAllContent, any element left after the last fact makes the whole
					// record invalid rather than being ignored.
					if ((decodeAllContent) && (continuing))
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					// An empty or childless element is rejected because KEY is required.
					throw new XBOccurrencesException(0);
				}
				return continuing;
			}
			catch (XmlException xmle)
			{
				// XML syntax errors come out as XBException, with the XmlException kept as the
				// inner exception, so callers need only one exception type.
				throw new XBException(xmle.ToString(), (Exception) xmle);
			}
		}

		/// <summary>
		/// Generated internal method for encoding element content.
		/// </summary>

		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			// Encoding refuses a record without KEY; the choice group and facts may be absent.
			if (kEY == null)
			{
				throw new XBException("field kEY not set");
			}
			// Elements are written in the same order the decoder expects: KEY, choice group,
			// facts. Reordering these calls produces output the decoder above rejects.
			encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			kEY.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			if (fUN_GS_Typ_2 != null)
			{
				fUN_GS_Typ_2.encode(encoder, xbContext);
			}
			// A null list and an empty list both write no RECHTSTATSACHE elements.
			if (rECHTSTATSACHE != null)
			{
				foreach (RECHTSTATSACHE_Typ v in rECHTSTATSACHE)
				{
					encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					v.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}

		/// <summary>
		/// Generated internal method to decode contents of this object from a stream reader.
		/// </summary>

		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			// Only xsi and xmlns attributes can appear without effect. Every other attribute is
			// handed to decodeAttr, which accepts none here, and validateAttrs checks nothing.
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			bool continuing = reader.MoveToFirstAttribute();
			while (continuing)
			{
				String attrValue = reader.Value;
				String attrNs = reader.NamespaceURI;
				String attrName = reader.LocalName;
				String prefix = reader.Prefix;

				/* Skip explicit and implicit xmlns* attributes, for cases where the startElement may
				 * be returning ALL namespaces for this elem, including those which were decoded/consumed by a prior
				 * or outer element, and were not re-declared in the current (this) element.
				 * Note that this is the safer thing to do for xmlns* attrs:
				 * Ignore them, since it may return ALL namespaces for this elem, including those which were decoded/consumed by a prior
				 * or outer element(possibly even in another Java thread), and were not re-declared in the current (this) element..
				 */
				if (attrNs.CompareTo(@"http://www.w3.org/2001/XMLSchema-instance") != 0)
					if (attrNs.CompareTo(@"http://www.w3.org/2000/xmlns/") != 0)
						 decodeAttr(attrName, attrNs, prefix, attrValue, null, xbContext);

				continuing = reader.MoveToNextAttribute();
			}
			validateAttrs(null);
			// A nilled element must be empty and has no content decoded, so KEY stays unset and
			// getKEY throws.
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
		/// Generated internal method to encode the contents of this object to a stream writer.
		/// </summary>

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			// xsi:type is written only when the declared element type is given and differs from
			// this type, so a plain FUN_GS_Typ element carries no type attribute.
			if (elemDeclType != null)
				if (!XSD_TYPE.equals(elemDeclType))
					encoder.encodeXsiType(XSD_TYPE);
			encodeAttrs(encoder, xbContext);
			// With ignoreContent the element is written as xsi:nil and KEY is not checked.
			if (ignoreContent)	// useful for xsi:nil
			{
				encoder.encodeAttr("nil", @"http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else
			{
				encodeContent(encoder, xbContext);
			}
		}	// encode complexType

	}

	/// <summary>
	/// Class for COMPLEX datatype FUN_KP_Typ.2
	/// </summary>
	public class FUN_KP_Typ_2
	{
		/// <summary>
		/// Holds which branch of the choice is active. Both value fields may hold data, but only
		/// the branch named here is read or encoded.
		/// </summary>
		protected Choice _whichField;
		protected bool elementEmpty;
		protected FU_DKZ10_KP_Typ fUN_FUNKTIONSDATEN;
		protected string fUN_LOESCHUNG;

		/// <summary>
		/// XSD schema type for this class, specified as a qualified name.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_KP_Typ_2");
		protected static object[] particleInfo = new object[] { 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"), 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_LOESCHUNG")
		};

		/// <summary>
		/// Indicates if given element name and namespace correspond to this class.
		/// </summary>

		public static bool acceptsElem(String elemNs, String elemLocalName)
		{
			// Used by the enclosing record to decide whether the next element starts this choice
			// group; only these two names qualify.
			if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName))
				return true;
			if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName))
					return true;
			return false;
		}

		/// <summary>
		/// Get method for required element FUN_FUNKTIONSDATEN
		/// </summary>

		public FU_DKZ10_KP_Typ getFUN_FUNKTIONSDATEN()
		{
			// The getter goes by the selected branch, not by the field value, so it throws after
			// the other branch was set even if this field still holds data.
			if (_whichField != Choice.fUN_FUNKTIONSDATEN)
			{
				throw new XBException("field fUN_FUNKTIONSDATEN not set");
			}
			return fUN_FUNKTIONSDATEN;
		}

		/// <summary>
		/// Test whether element FUN_FUNKTIONSDATEN is set
		/// </summary>

		public bool isSetFUN_FUNKTIONSDATEN()
		{
			return _whichField == Choice.fUN_FUNKTIONSDATEN;
		}

		/// <summary>
		/// Set method for required element FUN_FUNKTIONSDATEN
		/// </summary>

		public void setFUN_FUNKTIONSDATEN(FU_DKZ10_KP_Typ value)
		{
			// Selecting this branch leaves fUN_LOESCHUNG in place but makes it unreadable through
			// its getter and excluded from encoding.
			fUN_FUNKTIONSDATEN = value;
			_whichField = Choice.fUN_FUNKTIONSDATEN;
		}

		/// <summary>
		/// C#-Friendly Wrapper on the 'get' method of property FUN_FUNKTIONSDATEN
		/// </summary>

		public FU_DKZ10_KP_Typ FUN_FUNKTIONSDATEN
		{
			get
			{
				return getFUN_FUNKTIONSDATEN();
			}
			set
			{
				setFUN_FUNKTIONSDATEN(value);
			}
		}

		/// <summary>
		/// Get method for optional element FUN_LOESCHUNG
		/// </summary>

		public string getFUN_LOESCHUNG()
		{
			if (_whichField != Choice.fUN_LOESCHUNG)
			{
				throw new XBException("field fUN_LOESCHUNG not set");
			}
			return fUN_LOESCHUNG;
		}

		/// <summary>
		/// Test whether element FUN_LOESCHUNG is set
		/// </summary>

		public bool isSetFUN_LOESCHUNG()
		{
			return _whichField == Choice.fUN_LOESCHUNG;
		}

		/// <summary>
		/// Set method for optional element FUN_LOESCHUNG
		/// </summary>

		public void setFUN_LOESCHUNG(string value)
		{
			// Selecting this branch leaves fUN_FUNKTIONSDATEN in place but makes it unreadable
			// through its getter and excluded from encoding.
			fUN_LOESCHUNG = value;
			_whichField = Choice.fUN_LOESCHUNG;
		}

		/// <summary>
		/// Clears the choice selection.
		/// </summary>

		public void setFUN_LOESCHUNG()
		{
			// After this, both getters throw and encode writes nothing for the group.
			_whichField = Choice.None;
		}

		/// <summary>
		/// C#-Friendly Wrapper on the 'get' method of property FUN_LOESCHUNG
		/// </summary>

		public string FUN_LOESCHUNG
		{
			get
			{
				return getFUN_LOESCHUNG();
			}
			set
			{
				setFUN_LOESCHUNG(value);
			}
		}

		public Choice getWhichField()
		{
			return _whichField;
		}

		/// <summary>
		/// Establish context, and call elementContent decoder
		/// </summary>

		public virtual void decode(XmlTextReader reader, XBContext xbContext)
		{
			// The reader must already be on the first element of the group. If neither name
			// matches, nothing is consumed and the choice stays None.
			try
			{
				String currElemName = null;
				String currElemNs = null;
				currElemName = reader.LocalName;
				currElemNs = reader.NamespaceURI;
				if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], currElemNs, currElemName))
				{
					fUN_FUNKTIONSDATEN = new FU_DKZ10_KP_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
					_whichField = Choice.fUN_FUNKTIONSDATEN;

					// Moves to the next content element so the enclosing decoder can test for the
					// end of content.
					XMLStreamHelper.moveToContentElement(reader);
				}
				else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], currElemNs, currElemName))	// element with simple content type & required enum
				{
					xbContext.decodeSchemaLocationAttrs(reader);
					// The element's text is read as a whole and passed to DKZ99_Typ for
					// conversion, so its value goes through that type's rules both ways.
					String ValueToParse = reader.ReadString();
					fUN_LOESCHUNG = DKZ99_Typ.decode(ValueToParse, xbContext);

					_whichField = Choice.fUN_LOESCHUNG;
					XMLStreamHelper.moveToContentElement(reader);
				}
			}
			catch (XmlException xmle)
			{
				throw new XBException(xmle.ToString(), (Exception) xmle);
			}
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			// With no branch selected the group is left out of the output entirely.
			if (_whichField == Choice.None)
			{
				return;
			}

			switch (_whichField)
			{
				case Choice.fUN_FUNKTIONSDATEN:
					encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
					break;
				case Choice.fUN_LOESCHUNG:	// element with simple content type & required enum
					encoder.encodeStartElement("FUN_LOESCHUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					string ValueToEncode = DKZ99_Typ.encode(fUN_LOESCHUNG, xbContext);
					encoder.encodeChars(ValueToEncode);
					encoder.encodeEndElement();
					break;
				// Only reachable if _whichField holds a value outside the three listed.
				default:
					throw new XBException("no field set for choice group");
			}

		}
		/// <summary>
		/// None is the default, so a new instance encodes nothing until a branch is set or decoded.
		/// </summary>
		public enum Choice
		{
			None,fUN_FUNKTIONSDATEN,fUN_LOESCHUNG
		}
	}

	/// <summary>
	/// Class for COMPLEX datatype FUN_KP_Typ
	/// </summary>
	public class FUN_KP_Typ : com.objsys.xbinder.runtime.XBComplexType
	{
		protected bool elementEmpty;
		protected KEY_FUN_Typ kEY;
		protected FUN_KP_Typ_2 fUN_KP_Typ_2;
		protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;

		/// <summary>
		/// XSD schema type for this class, specified as a qualified name.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_KP_Typ");
		protected static object[] particleInfo = new object[] { 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"), 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")
		};

		/// <summary>
		/// Get method for required element KEY
		/// </summary>

		public KEY_FUN_Typ getKEY()
		{
			if (kEY == null)
			{
				throw new XBException("field kEY not set");
			}
			return kEY;
		}

		/// <summary>
		/// Test whether element KEY is set
		/// </summary>

		public bool isSetKEY()
		{
			return (kEY != null);
		}

		/// <summary>
		/// Set method for required element KEY
		/// </summary>

		public void setKEY(KEY_FUN_Typ value)
		{
			kEY = value;
		}

		/// <summary>
		/// C#-Friendly Wrapper on the 'get' method of property KEY
		/// </summary>

		public KEY_FUN_Typ KEY
		{
			get
			{
				return getKEY();
			}
			set
			{
				setKEY(value);
			}
		}

		/// <summary>
		/// Get method for required element FUN_KP_Typ_2
		/// </summary>

		public FUN_KP_Typ_2 getFUN_KP_Typ_2()
		{
			if (fUN_KP_Typ_2 == null)
			{
				throw new XBException("field fUN_KP_Typ_2 not set");
			}
			return fUN_KP_Typ_2;
		}

		/// <summary>
		/// Test whether element FUN_KP_Typ_2 is set
		/// </summary>

		public bool isSetFUN_KP_Typ_2()
		{
			return (fUN_KP_Typ_2 != null);
		}

		/// <summary>
		/// Set method for required element FUN_KP_Typ_2
		/// </summary>

		public void setFUN_KP_Typ_2(FUN_KP_Typ_2 value)
		{
			fUN_KP_Typ_2 = value;
		}

		/// <summary>
		/// C#-Friendly Wrapper on the 'get' method of property FUN_KP_Typ_2
		/// </summary>

		public FUN_KP_Typ_2 FUN_KP_Typ_2
		{
			get
			{
				return getFUN_KP_Typ_2();
			}
			set
			{
				setFUN_KP_Typ_2(value);
			}
		}

		/// <summary>
		/// Get method for repeatable element RECHTSTATSACHE
		/// </summary>

		public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE()
		{
			if (rECHTSTATSACHE == null)
			{
				rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
			}
			return rECHTSTATSACHE;
		}

		/// <summary>
		/// Test whether RECHTSTATSACHE element is set
		/// </summary>

		public bool isSetRECHTSTATSACHE()
		{
			return (rECHTSTATSACHE != null);
		}

		/// <summary>
		/// Unset RECHTSTATSACHE element
		/// </summary>

		public void unsetRECHTSTATSACHE()
		{
			rECHTSTATSACHE = null;
		}

		/// <summary>
		/// C#-Friendly Wrapper on the 'get' method of property RECHTSTATSACHE
		/// </summary>

		public IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE
		{
			get
			{
				return getRECHTSTATSACHE();
			}
		}

		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}

		/// <summary>
		/// Generated internal method for encoding attributes.
		/// </summary>

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}

		/// <summary>
		/// Same sequence rules as FUN_GS_Typ: KEY first, optional choice group, then any number of
		/// RECHTSTATSACHE; leftover elements fail when decodeAllContent is set.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool continuing;
				if (elementEmpty)
				{
					continuing = false;
				}
				else
				{
					continuing = XMLStreamHelper.moveToContentElement(reader);
				}

				if (continuing)
				{
					String currElemName = null;
					String currElemNs = null;
					currElemName = reader.LocalName;
					currElemNs = reader.NamespaceURI;
					if ((continuing) && (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], currElemNs, currElemName)))
					{
						kEY = new KEY_FUN_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						kEY.decode(reader, xbContext, false, false);
						continuing = XMLStreamHelper.moveToContentElement(reader);
						if (continuing)
						{
							currElemName = reader.LocalName;
							currElemNs = reader.NamespaceURI;
						}
					}
					else
					{
						if (continuing)
							throw new XBUnexpectedElementException(currElemNs, currElemName);
						else
							throw new XBOccurrencesException(0, "kEY");
					}

					// The choice group is optional while decoding. When neither FUN_FUNKTIONSDATEN
					// nor FUN_LOESCHUNG follows KEY, fUN_KP_Typ_2 stays null and getFUN_KP_Typ_2
					// throws.
					if ((continuing) && (FUN_KP_Typ_2.acceptsElem(currElemNs, currElemName)))
					{
						fUN_KP_Typ_2 = new FUN_KP_Typ_2();
						fUN_KP_Typ_2.decode(reader, xbContext);
						// FUN_KP_Typ_2.decode has already advanced to the next content element, so
						// only the end of content is tested here.
						continuing = !XMLStreamHelper.isEndContent(reader);
						if (continuing)
						{
							currElemName = reader.LocalName;
							currElemNs = reader.NamespaceURI;
						}
					}
					int count = 0;
					// Replaced on every decode, so facts from an earlier decode never carry over.
					rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
					if (continuing)
					{
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], currElemNs, currElemName))
						{
							RECHTSTATSACHE_Typ primValue = new RECHTSTATSACHE_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							primValue.decode(reader, xbContext, false, false);
							rECHTSTATSACHE.Add(primValue);
							++count;
							continuing = XMLStreamHelper.moveToContentElement(reader);
							if (!continuing)
							{
								break;
							}
							currElemName = reader.LocalName;
							currElemNs = reader.NamespaceURI;
						}
					}
					if ((decodeAllContent) && (continuing))
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					throw new XBOccurrencesException(0);
				}
				return continuing;
			}
			catch (XmlException xmle)
			{
				throw new XBException(xmle.ToString(), (Exception) xmle);
			}
		}

		/// <summary>
		/// Generated internal method for encoding element content.
		/// </summary>

		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (kEY == null)
			{
				throw new XBException("field kEY not set");
			}
			encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			kEY.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			// A null choice object and one with no branch selected both produce no element between
			// KEY and the facts.
			if (fUN_KP_Typ_2 != null)
			{
				fUN_KP_Typ_2.encode(encoder, xbContext);
			}
			if (rECHTSTATSACHE != null)
			{
				foreach (RECHTSTATSACHE_Typ v in rECHTSTATSACHE)
				{
					encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					v.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}

		/// <summary>
		/// Generated internal method to decode contents of this object from a stream reader.
		/// </summary>

		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			bool continuing = reader.MoveToFirstAttribute();
			while (continuing)
			{
				String attrValue = reader.Value;
				String attrNs = reader.NamespaceURI;
				String attrName = reader.LocalName;
				String prefix = reader.Prefix;

				/* Skip explicit and implicit xmlns* attributes, for cases where the startElement may
				 * be returning ALL namespaces for this elem, including those which were decoded/consumed by a prior
				 * or outer element, and were not re-declared in the current (this) element.
				 * Note that this is the safer thing to do for xmlns* attrs:
				 * Ignore them, since it may return ALL namespaces for this elem, including those which were decoded/consumed by a prior
				 * or outer element(possibly even in another Java thread), and were not re-declared in the current (this) element..
				 */
				if (attrNs.CompareTo(@"http://www.w3.org/2001/XMLSchema-instance") != 0)
					if (attrNs.CompareTo(@"http://www.w3.org/2000/xmlns/") != 0)
						 decodeAttr(attrName, attrNs, prefix, attrValue, null, xbContext);

				continuing = reader.MoveToNextAttribute();
			}
			validateAttrs(null);
			// A nilled element must be empty. Its content is not decoded, so KEY stays unset.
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
		/// Generated internal method to encode the contents of this object to a stream writer.
		/// </summary>

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			if (elemDeclType != null)
				if (!XSD_TYPE.equals(elemDeclType))
					encoder.encodeXsiType(XSD_TYPE);
			encodeAttrs(encoder, xbContext);
			if (ignoreContent)	// useful for xsi:nil
			{
				encoder.encodeAttr("nil", @"http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else
			{
				encodeContent(encoder, xbContext);
			}
		}	// encode complexType
	}
}
