/*
 * Binds two XML schema types from the AuszugResponse namespace to C# objects on the xbinder
 * runtime. PE_NAME_A_Typ holds a choice: either one nested PE_NAME_A_Typ_1 value or a list of
 * BEZEICHNUNG strings. RTS_DKZ50_A_Typ holds a fixed sequence: a required CODE, four optional
 * strings, the optional RTS_NAME and RTS_ADRESSE children, and the repeatable RTS and TEXT string
 * lists. In both classes, decode reads namespaces, the empty-element state and attributes, then
 * decodeContent matches child element names against particleInfo in schema order. encode writes
 * xsi:type or xsi:nil as needed, then encodeContent writes the children in that same order.
 * RTS_DKZ50_A_Typ decodes and encodes its RTS_NAME child through PE_NAME_A_Typ.createObject and
 * PE_NAME_A_Typ.encode.
 */
using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1
{
	public class PE_NAME_A_Typ : XBComplexType
	{
		/// <summary>
		/// Schema type name of this class. createObject compares the xsi:type it is given against
		/// it, and encode compares the declared element type against it to decide whether to write
		/// xsi:type.
		/// </summary>
		public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "PE_NAME_A_Typ");
		/// <summary>
		/// Records which choice branch holds data; None means neither does. Every getter and
		/// encodeContent branch on this value rather than on whether a field is null.
		/// </summary>
		protected PE_NAME_A_Typ.Choice _whichField;
		/// <summary>
		/// Set by decode from checkEmptyElement. When true, decodeContent reads no children at all.
		/// </summary>
		protected bool elementEmpty;
		protected PE_NAME_A_Typ_1 pE_NAME_A_Typ_1;
		protected System.Collections.Generic.IList<string> bEZEICHNUNG;
		/// <summary>
		/// Index 0 is the BEZEICHNUNG element name; decodeContent uses it to recognise the list
		/// branch.
		/// </summary>
		protected static object[] particleInfo = new object[]{new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "BEZEICHNUNG")};
		public enum Choice
		{
			None,
			pE_NAME_A_Typ_1,
			bEZEICHNUNG
		}
		/// <summary>
		/// Maps an xsi:type name to an instance. A null name or this type's own name gives a plain
		/// PE_NAME_A_Typ, the PE_DKZ02_A_Typ name gives that class, and any other name throws
		/// XBValidationException. For example, a RTS_NAME child with no xsi:type reaches here as
		/// null and becomes a PE_NAME_A_Typ.
		/// </summary>
		public static PE_NAME_A_Typ createObject(com.objsys.xbinder.runtime.XBQualifiedName type)
		{
			if ((type == null) || (type.equals(PE_NAME_A_Typ.XSD_TYPE)))
			{
				return new PE_NAME_A_Typ();
			}
			else if (type.equals(PE_DKZ02_A_Typ.XSD_TYPE))
			{
				return new PE_DKZ02_A_Typ();
			}
			throw new com.objsys.xbinder.runtime.XBValidationException("unknown type:" + type);
		}
		public PE_NAME_A_Typ_1 getPE_NAME_A_Typ_1()
		{
			// Throws unless this branch is active, even when the field still holds an object.
			// After getBEZEICHNUNG switches the branch, this getter throws.
			if (this._whichField != PE_NAME_A_Typ.Choice.pE_NAME_A_Typ_1)
			{
				throw new com.objsys.xbinder.runtime.XBException("field pE_NAME_A_Typ_1 not set");
			}
			return pE_NAME_A_Typ_1;
		}
		public bool isSetPE_NAME_A_Typ_1()
		{
			return _whichField == PE_NAME_A_Typ.Choice.pE_NAME_A_Typ_1;
		}
		/// <summary>
		/// Switches the active branch. The BEZEICHNUNG list is left in its field, but encodeContent
		/// only writes the active branch.
		/// </summary>
		public void setPE_NAME_A_Typ_1(PE_NAME_A_Typ_1 value)
		{
			pE_NAME_A_Typ_1 = value;
			_whichField = PE_NAME_A_Typ.Choice.pE_NAME_A_Typ_1;
		}
		public PE_NAME_A_Typ_1 PE_NAME_A_Typ_1
		{
			get
			{
				if (this._whichField != PE_NAME_A_Typ.Choice.pE_NAME_A_Typ_1)
				{
					throw new com.objsys.xbinder.runtime.XBException("field pE_NAME_A_Typ_1 not set");
				}
				return pE_NAME_A_Typ_1;
			}
			set
			{
				pE_NAME_A_Typ_1 = value;
				_whichField = PE_NAME_A_Typ.Choice.pE_NAME_A_Typ_1;
			}
		}
		/// <summary>
		/// Starts the list branch on demand. If another branch (or none) is active, the list is
		/// replaced by a new empty list and the branch is switched. While the branch stays active,
		/// repeated calls return the same list, so callers can add items to it.
		/// </summary>
		public System.Collections.Generic.IList<string> getBEZEICHNUNG()
		{
			if (this._whichField != PE_NAME_A_Typ.Choice.bEZEICHNUNG )
			{
				bEZEICHNUNG = new System.Collections.Generic.List<string>();
				_whichField = PE_NAME_A_Typ.Choice.bEZEICHNUNG;
			}
			return bEZEICHNUNG;
		}
		public bool isSetBEZEICHNUNG()
		{
			return _whichField == PE_NAME_A_Typ.Choice.bEZEICHNUNG;
		}
		/// <summary>
		/// Returns the choice to None. Any PE_NAME_A_Typ_1 value stays in its field but is
		/// unreachable, because its getter checks _whichField.
		/// </summary>
		public void unsetBEZEICHNUNG()
		{
			bEZEICHNUNG = null;
			_whichField = PE_NAME_A_Typ.Choice.None;
		}
		/// <summary>
		/// Unlike getBEZEICHNUNG, this property throws when the branch is inactive instead of
		/// creating the list; call getBEZEICHNUNG to start the branch.
		/// </summary>
		public System.Collections.Generic.IList<string> BEZEICHNUNG
		{
			get
			{
				if (this._whichField != PE_NAME_A_Typ.Choice.bEZEICHNUNG )
				{
					throw new com.objsys.xbinder.runtime.XBException("field bEZEICHNUNG not set");
				}
				if (this._whichField != PE_NAME_A_Typ.Choice.bEZEICHNUNG )
				{
					bEZEICHNUNG = new System.Collections.Generic.List<string>();
					_whichField = PE_NAME_A_Typ.Choice.bEZEICHNUNG;
				}
				return bEZEICHNUNG;
			}
		}
		public PE_NAME_A_Typ.Choice getWhichField()
		{
			return _whichField;
		}
		/// <summary>
		/// This type has no attributes. validateAttrs, decodeAttr and encodeAttrs are empty virtual
		/// hooks called from decode and encode; decodeAttr returns false for every attribute.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			return false;
		}
		protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
		}
		/// <summary>
		/// Decodes the single choice branch. It returns true when an unconsumed child element
		/// remains; with decodeAllContent true, such a leftover throws
		/// XBUnexpectedElementException. XmlException from the reader is rethrown wrapped in
		/// XBException.
		/// </summary>
		protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool eventRead;
				// An empty element has no children to read. _whichField keeps its prior value,
				// which is None on a fresh object.
				if (elementEmpty)
				{
					eventRead = false;
				}
				else
				{
					eventRead = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				}
				if (eventRead)
				{
					System.String LocalName = null;
					System.String NS_URI = null;
					LocalName = reader.LocalName;
					NS_URI = reader.NamespaceURI;
					// The nested type is asked first, so any element it accepts selects the
					// PE_NAME_A_Typ_1 branch before the BEZEICHNUNG name is checked.
					if (Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1.PE_NAME_A_Typ_1.acceptsElem(NS_URI, LocalName))
					{
						{
							pE_NAME_A_Typ_1 = new PE_NAME_A_Typ_1();
							pE_NAME_A_Typ_1.decode(reader, xbContext);
							_whichField = PE_NAME_A_Typ.Choice.pE_NAME_A_Typ_1;
						}
						// After the nested decode, eventRead is true only when the reader is not
						// at the end of the parent content, meaning a further sibling follows.
						eventRead = !com.objsys.xbinder.runtime.XMLStreamHelper.isEndContent(reader);
					}
					else
					if ((com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[0], NS_URI, LocalName)))
					{
						{
							// The first BEZEICHNUNG element has already matched. The do-loop
							// consumes consecutive BEZEICHNUNG elements and stops at a different
							// name or when no element follows. For example, three BEZEICHNUNG
							// children give a list of 3 and leave eventRead false at the parent's
							// end.
							System.Int32 bEZEICHNUNG_tagCount = 0;
							bEZEICHNUNG = new System.Collections.Generic.List<string>();
							do
							{
								// Schema-location attributes on each child go to the context
								// before ReadString consumes the element's text.
								xbContext.decodeSchemaLocationAttrs(reader);
								System.String bEZEICHNUNG_tmp = reader.ReadString();
								bEZEICHNUNG.Add(bEZEICHNUNG_tmp);
								_whichField = PE_NAME_A_Typ.Choice.bEZEICHNUNG;
								bEZEICHNUNG_tagCount++;
								eventRead = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
								if (! eventRead)
								{
									break;
								}
								LocalName = reader.LocalName;
								NS_URI = reader.NamespaceURI;
							}
							while ((com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[0], NS_URI, LocalName)));
						}
					}
					// If the first child matched neither branch, eventRead is still true here.
					// With decodeAllContent set, that unknown element is reported.
					if ((decodeAllContent & eventRead))
					{
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				return eventRead;
			}
			catch (System.Xml.XmlException except)
			{
				throw new com.objsys.xbinder.runtime.XBException(except.ToString(), except);
			}
		}
		/// <summary>
		/// When the choice is None, nothing is written. The nested branch delegates to
		/// PE_NAME_A_Typ_1.encode. The list branch needs at least one item; otherwise it throws
		/// XBOccurrencesException with the count, which is 0 for both a null and an empty list.
		/// Each string is written as its own BEZEICHNUNG element.
		/// </summary>
		protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			if (((this._whichField) != PE_NAME_A_Typ.Choice.None))
			{
				switch (_whichField)
				{
				case PE_NAME_A_Typ.Choice.pE_NAME_A_Typ_1:
					{
						pE_NAME_A_Typ_1.encode(encoder, xbContext);
						break;
					}
				case PE_NAME_A_Typ.Choice.bEZEICHNUNG:
					{
						if (bEZEICHNUNG == null || bEZEICHNUNG.Count < 1)
						{
							throw new com.objsys.xbinder.runtime.XBOccurrencesException((bEZEICHNUNG == null ? 0 : bEZEICHNUNG.Count));
						}
						if (bEZEICHNUNG != null)
						{
							foreach (var i__bEZEICHNUNG in bEZEICHNUNG)
							{
								encoder.encodeStartElement("BEZEICHNUNG", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
								System.String tempString__bEZEICHNUNG__ = (i__bEZEICHNUNG);
								encoder.encodeChars(tempString__bEZEICHNUNG__);
								encoder.encodeEndElement();
							}
						}
						break;
					}
				 // Reached only by a Choice value outside the enum's members, because None is
				 // filtered out above.
				 default:
					{
						throw new com.objsys.xbinder.runtime.XBException("no field set for choice group");
					}
				}
			}
		}
		/// <summary>
		/// The order of steps matters: namespaces, then the empty flag, then attributes, then nil
		/// handling, then content. decodeContent is called with decodeAllContent true, so any
		/// trailing unknown child fails the decode.
		/// </summary>
		public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, System.Boolean isNilled, System.Boolean hasDefault)
		{
			base.decodeNamespaces(reader);
			// Captured before the attribute loop moves the reader onto attribute nodes.
			elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
			for (System.Boolean readAttrs = reader.MoveToFirstAttribute(); readAttrs; readAttrs = reader.MoveToNextAttribute())
			{
				System.String attrVal = reader.Value;
				System.String attrNS = reader.NamespaceURI;
				System.String attrName = reader.LocalName;
				System.String attrPrefix = reader.Prefix;
				// Attributes in the xsi namespace (type, nil) and namespace declarations are
				// skipped. decodeNamespaces and the caller's readXsiType handle those.
				if (((attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0)))
				{
					decodeAttr(attrName, attrNS, attrPrefix, attrVal, null, xbContext);
				}
			}
			validateAttrs(null);
			// A nilled element must have no content. The object returns with no branch set.
			if (isNilled)
			{
				com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
				return ;
			}
			decodeContent(reader, xbContext, true);
		}
		/// <summary>
		/// The caller writes the element's start and end tags around this call, as
		/// RTS_DKZ50_A_Typ.encodeContent does. This method writes xsi:type when elemDeclType is
		/// non-null and differs from this type, then the attributes, then either xsi:nil="true" or
		/// the content.
		/// </summary>
		public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, System.Boolean ignoreContent)
		{
			base.encodeNamespaces(encoder);
			if ((elemDeclType != null) && (!PE_NAME_A_Typ.XSD_TYPE.equals(elemDeclType)))
			{
				// RTS_DKZ50_A_Typ passes PE_NAME_A_Typ.XSD_TYPE here, which is equal, so no
				// xsi:type is written. A null elemDeclType also writes none.
				encoder.encodeXsiType(PE_NAME_A_Typ.XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return ;
			}
			encodeContent(encoder, xbContext);
		}
	}
	/// <summary>
	/// A sequence type whose child order is fixed: decoding expects the same order that
	/// encodeContent produces.
	/// </summary>
	public class RTS_DKZ50_A_Typ : XBComplexType
	{
		public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "RTS_DKZ50_A_Typ");
		protected bool elementEmpty;
		/// <summary>
		/// CODE is the required first child and has no presence flag. encodeContent writes it
		/// whatever its value.
		/// </summary>
		protected System.String cODE;
		protected System.String tXTZUS;
		/// <summary>
		/// Each optional string has a presence flag separate from its value. Getters, setters and
		/// encodeContent test the flag, not the string, so presence does not depend on the value
		/// being non-null.
		/// </summary>
		protected bool _set_tXTZUS;
		protected System.String dATUM_VOM;
		protected bool _set_dATUM_VOM;
		protected System.String zEICHEN;
		protected bool _set_zEICHEN;
		protected System.String aBSCDE;
		protected bool _set_aBSCDE;
		/// <summary>
		/// Presence of the two nested children is tracked by null versus non-null.
		/// </summary>
		protected PE_NAME_A_Typ rTS_NAME;
		protected DKZ03_A_Typ rTS_ADRESSE;
		/// <summary>
		/// For RTS and TEXT, null means unset. A successful decodeContent assigns both lists, so
		/// isSetRTS and isSetTEXT are true after decoding even when no such elements appeared.
		/// </summary>
		protected System.Collections.Generic.IList<string> rTS;
		protected System.Collections.Generic.IList<string> tEXT;
		/// <summary>
		/// Indexes 0 to 8 follow the sequence order: CODE, TXTZUS, DATUM_VOM, ZEICHEN, ABSCDE,
		/// RTS_NAME, RTS_ADRESSE, RTS, TEXT. decodeContent checks them in exactly this order.
		/// </summary>
		protected static object[] particleInfo = new object[]{new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "CODE"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "TXTZUS"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "DATUM_VOM"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "ZEICHEN"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "ABSCDE"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "RTS_NAME"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "RTS_ADRESSE"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "RTS"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "TEXT")};
		/// <summary>
		/// A null name or this type's name gives a plain RTS_DKZ50_A_Typ, the RTS_DKZ50_Typ name
		/// gives that class, and any other name throws XBValidationException.
		/// </summary>
		public static RTS_DKZ50_A_Typ createObject(com.objsys.xbinder.runtime.XBQualifiedName type)
		{
			if ((type == null) || (type.equals(RTS_DKZ50_A_Typ.XSD_TYPE)))
			{
				return new RTS_DKZ50_A_Typ();
			}
			else if (type.equals(RTS_DKZ50_Typ.XSD_TYPE))
			{
				return new RTS_DKZ50_Typ();
			}
			throw new com.objsys.xbinder.runtime.XBValidationException("unknown type:" + type);
		}
		public System.String getCODE()
		{
			return cODE;
		}
		public void setCODE(System.String value)
		{
			cODE = value;
		}
		public System.String CODE
		{
			get
			{
				return cODE;
			}
			set
			{
				cODE = value;
			}
		}
		public System.String getTXTZUS()
		{
			if (!_set_tXTZUS)
			{
				throw new com.objsys.xbinder.runtime.XBException("field tXTZUS not set");
			}
			return tXTZUS;
		}
		public System.Boolean isSetTXTZUS()
		{
			return _set_tXTZUS;
		}
		public void setTXTZUS(System.String value)
		{
			tXTZUS = value;
			_set_tXTZUS = true;
		}
		/// <summary>
		/// The overload with no argument only clears the presence flag. The stored string remains,
		/// but the getter throws and encodeContent omits the element. The same pattern holds for
		/// DATUM_VOM, ZEICHEN and ABSCDE.
		/// </summary>
		public void setTXTZUS()
		{
			_set_tXTZUS = false;
		}
		public System.String TXTZUS
		{
			get
			{
				if (!_set_tXTZUS)
				{
					throw new com.objsys.xbinder.runtime.XBException("field tXTZUS not set");
				}
				return tXTZUS;
			}
			set
			{
				tXTZUS = value;
				_set_tXTZUS = true;
			}
		}
		public System.String getDATUM_VOM()
		{
			if (!_set_dATUM_VOM)
			{
				throw new com.objsys.xbinder.runtime.XBException("field dATUM_VOM not set");
			}
			return dATUM_VOM;
		}
		public System.Boolean isSetDATUM_VOM()
		{
			return _set_dATUM_VOM;
		}
		public void setDATUM_VOM(System.String value)
		{
			dATUM_VOM = value;
			_set_dATUM_VOM = true;
		}
		public void setDATUM_VOM()
		{
			_set_dATUM_VOM = false;
		}
		public System.String DATUM_VOM
		{
			get
			{
				if (!_set_dATUM_VOM)
				{
					throw new com.objsys.xbinder.runtime.XBException("field dATUM_VOM not set");
				}
				return dATUM_VOM;
			}
			set
			{
				dATUM_VOM = value;
				_set_dATUM_VOM = true;
			}
		}
		public System.String getZEICHEN()
		{
			if (!_set_zEICHEN)
			{
				throw new com.objsys.xbinder.runtime.XBException("field zEICHEN not set");
			}
			return zEICHEN;
		}
		public System.Boolean isSetZEICHEN()
		{
			return _set_zEICHEN;
		}
		public void setZEICHEN(System.String value)
		{
			zEICHEN = value;
			_set_zEICHEN = true;
		}
		public void setZEICHEN()
		{
			_set_zEICHEN = false;
		}
		public System.String ZEICHEN
		{
			get
			{
				if (!_set_zEICHEN)
				{
					throw new com.objsys.xbinder.runtime.XBException("field zEICHEN not set");
				}
				return zEICHEN;
			}
			set
			{
				zEICHEN = value;
				_set_zEICHEN = true;
			}
		}
		public System.String getABSCDE()
		{
			if (!_set_aBSCDE)
			{
				throw new com.objsys.xbinder.runtime.XBException("field aBSCDE not set");
			}
			return aBSCDE;
		}
		public System.Boolean isSetABSCDE()
		{
			return _set_aBSCDE;
		}
		public void setABSCDE(System.String value)
		{
			aBSCDE = value;
			_set_aBSCDE = true;
		}
		public void setABSCDE()
		{
			_set_aBSCDE = false;
		}
		public System.String ABSCDE
		{
			get
			{
				if (!_set_aBSCDE)
				{
					throw new com.objsys.xbinder.runtime.XBException("field aBSCDE not set");
				}
				return aBSCDE;
			}
			set
			{
				aBSCDE = value;
				_set_aBSCDE = true;
			}
		}
		/// <summary>
		/// Throws when no RTS_NAME is present; test with isSetRTS_NAME first.
		/// </summary>
		public PE_NAME_A_Typ getRTS_NAME()
		{
			if (rTS_NAME == null )
			{
				throw new com.objsys.xbinder.runtime.XBException("field rTS_NAME not set");
			}
			return rTS_NAME;
		}
		public System.Boolean isSetRTS_NAME()
		{
			return (rTS_NAME != null );
		}
		public void setRTS_NAME(PE_NAME_A_Typ value)
		{
			rTS_NAME = value;
		}
		public PE_NAME_A_Typ RTS_NAME
		{
			get
			{
				if (rTS_NAME == null )
				{
					throw new com.objsys.xbinder.runtime.XBException("field rTS_NAME not set");
				}
				return rTS_NAME;
			}
			set
			{
				rTS_NAME = value;
			}
		}
		public DKZ03_A_Typ getRTS_ADRESSE()
		{
			if (rTS_ADRESSE == null )
			{
				throw new com.objsys.xbinder.runtime.XBException("field rTS_ADRESSE not set");
			}
			return rTS_ADRESSE;
		}
		public System.Boolean isSetRTS_ADRESSE()
		{
			return (rTS_ADRESSE != null );
		}
		public void setRTS_ADRESSE(DKZ03_A_Typ value)
		{
			rTS_ADRESSE = value;
		}
		public DKZ03_A_Typ RTS_ADRESSE
		{
			get
			{
				if (rTS_ADRESSE == null )
				{
					throw new com.objsys.xbinder.runtime.XBException("field rTS_ADRESSE not set");
				}
				return rTS_ADRESSE;
			}
			set
			{
				rTS_ADRESSE = value;
			}
		}
		/// <summary>
		/// Creates the list lazily, so calling it makes isSetRTS true even if nothing is added.
		/// Encoding an empty list writes no RTS elements.
		/// </summary>
		public System.Collections.Generic.IList<string> getRTS()
		{
			if (rTS == null)
			{
				rTS = new System.Collections.Generic.List<string>();
			}
			return rTS;
		}
		public System.Boolean isSetRTS()
		{
			return rTS != null;
		}
		public void unsetRTS()
		{
			rTS = null;
		}
		public System.Collections.Generic.IList<string> RTS
		{
			get
			{
				if (rTS == null)
				{
					rTS = new System.Collections.Generic.List<string>();
				}
				return rTS;
			}
		}
		public System.Collections.Generic.IList<string> getTEXT()
		{
			if (tEXT == null)
			{
				tEXT = new System.Collections.Generic.List<string>();
			}
			return tEXT;
		}
		public System.Boolean isSetTEXT()
		{
			return tEXT != null;
		}
		public void unsetTEXT()
		{
			tEXT = null;
		}
		public System.Collections.Generic.IList<string> TEXT
		{
			get
			{
				if (tEXT == null)
				{
					tEXT = new System.Collections.Generic.List<string>();
				}
				return tEXT;
			}
		}
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			return false;
		}
		protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
		}
		/// <summary>
		/// Walks the sequence once, in order. Each optional step consumes at most one matching
		/// element, and each list step consumes a run of matches. An element out of order is never
		/// matched by a later step and is left over. For example, with children CODE, DATUM_VOM,
		/// TXTZUS: CODE is read, TXTZUS does not match DATUM_VOM, DATUM_VOM is read, and the
		/// trailing TXTZUS matches no later step, so the decode throws.
		/// </summary>
		protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool eventRead;
				if (elementEmpty)
				{
					eventRead = false;
				}
				else
				{
					eventRead = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				}
				if (eventRead)
				{
					System.String LocalName = null;
					System.String NS_URI = null;
					LocalName = reader.LocalName;
					NS_URI = reader.NamespaceURI;
					if ((eventRead && (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[0], NS_URI, LocalName))))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						System.String cODE_tmp = reader.ReadString();
						cODE = cODE_tmp;
						eventRead = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (eventRead)
						{
							LocalName = reader.LocalName;
							NS_URI = reader.NamespaceURI;
						}
					}
					else
					{
						// The first child must be CODE; any other name is reported as unexpected.
						if (eventRead)
						{
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(NS_URI, LocalName);
						}
						else
						{
							throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "cODE");
						}
					}
					if ((eventRead && (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[1], NS_URI, LocalName))))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						System.String tXTZUS_tmp = reader.ReadString();
						tXTZUS = tXTZUS_tmp;
						_set_tXTZUS = true;
						eventRead = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (eventRead)
						{
							LocalName = reader.LocalName;
							NS_URI = reader.NamespaceURI;
						}
					}
					if ((eventRead && (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[2], NS_URI, LocalName))))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						System.String dATUM_VOM_tmp = reader.ReadString();
						// Only DATUM_VOM gets XML Schema whitespace collapse: leading and trailing
						// whitespace is removed and inner runs become one space, so " a  b "
						// becomes "a b".
						dATUM_VOM_tmp = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(dATUM_VOM_tmp);
						dATUM_VOM = dATUM_VOM_tmp;
						_set_dATUM_VOM = true;
						eventRead = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (eventRead)
						{
							LocalName = reader.LocalName;
							NS_URI = reader.NamespaceURI;
						}
					}
					if ((eventRead && (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[3], NS_URI, LocalName))))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						System.String zEICHEN_tmp = reader.ReadString();
						zEICHEN = zEICHEN_tmp;
						_set_zEICHEN = true;
						eventRead = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (eventRead)
						{
							LocalName = reader.LocalName;
							NS_URI = reader.NamespaceURI;
						}
					}
					if ((eventRead && (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[4], NS_URI, LocalName))))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						System.String aBSCDE_tmp = reader.ReadString();
						aBSCDE = aBSCDE_tmp;
						_set_aBSCDE = true;
						eventRead = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (eventRead)
						{
							LocalName = reader.LocalName;
							NS_URI = reader.NamespaceURI;
						}
					}
					if ((eventRead && (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[5], NS_URI, LocalName))))
					{
						{
							// The child's xsi:type is read before decoding, so createObject can
							// build the subclass it names. The child is decoded with isNilled
							// false.
							rTS_NAME = PE_NAME_A_Typ.createObject(com.objsys.xbinder.runtime.XMLStreamHelper.readXsiType(reader));
							xbContext.decodeSchemaLocationAttrs(reader);
							rTS_NAME.decode(reader, xbContext, false, false);
						}
						eventRead = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (eventRead)
						{
							LocalName = reader.LocalName;
							NS_URI = reader.NamespaceURI;
						}
					}
					if ((eventRead && (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[6], NS_URI, LocalName))))
					{
						{
							rTS_ADRESSE = DKZ03_A_Typ.createObject(com.objsys.xbinder.runtime.XMLStreamHelper.readXsiType(reader));
							xbContext.decodeSchemaLocationAttrs(reader);
							rTS_ADRESSE.decode(reader, xbContext, false, false);
						}
						eventRead = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (eventRead)
						{
							LocalName = reader.LocalName;
							NS_URI = reader.NamespaceURI;
						}
					}
					// RTS may occur zero or more times. The list is replaced even when no RTS
					// element is present, and the loop ends at the first non-RTS element or at the
					// end of the content.
					System.Int32 rTS_tagCount = 0;
					rTS = new System.Collections.Generic.List<string>();
					if ((eventRead))
					{
						while ((eventRead && (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[7], NS_URI, LocalName))))
						{
							xbContext.decodeSchemaLocationAttrs(reader);
							System.String rTS_tmp = reader.ReadString();
							rTS.Add(rTS_tmp);
							rTS_tagCount++;
							eventRead = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
							if (! eventRead)
							{
								break;
							}
							LocalName = reader.LocalName;
							NS_URI = reader.NamespaceURI;
						}
					}
					// TEXT follows the same pattern as RTS, with its own fresh list.
					System.Int32 tEXT_tagCount = 0;
					tEXT = new System.Collections.Generic.List<string>();
					if ((eventRead))
					{
						while ((eventRead && (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[8], NS_URI, LocalName))))
						{
							xbContext.decodeSchemaLocationAttrs(reader);
							System.String tEXT_tmp = reader.ReadString();
							tEXT.Add(tEXT_tmp);
							tEXT_tagCount++;
							eventRead = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
							if (! eventRead)
							{
								break;
							}
							LocalName = reader.LocalName;
							NS_URI = reader.NamespaceURI;
						}
					}
					// Anything still unread after TEXT has no place in the sequence. With
					// decodeAllContent set, it is reported.
					if ((decodeAllContent & eventRead))
					{
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					// An empty element, or one with no child elements, lacks the required CODE and
					// fails with zero occurrences.
					throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
				}
				return eventRead;
			}
			catch (System.Xml.XmlException except)
			{
				throw new com.objsys.xbinder.runtime.XBException(except.ToString(), except);
			}
		}
		/// <summary>
		/// Writes children in the order decodeContent reads them, so an object encoded here decodes
		/// back into the same fields. Optional strings are gated by their flags and nested children
		/// by non-null values.
		/// </summary>
		protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			encoder.encodeStartElement("CODE", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
			System.String tempString_cODE = cODE;
			encoder.encodeChars(tempString_cODE);
			encoder.encodeEndElement();
			if (_set_tXTZUS)
			{
				encoder.encodeStartElement("TXTZUS", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
				System.String tempString_tXTZUS = tXTZUS;
				encoder.encodeChars(tempString_tXTZUS);
				encoder.encodeEndElement();
			}
			if (_set_dATUM_VOM)
			{
				encoder.encodeStartElement("DATUM_VOM", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
				System.String tempString_dATUM_VOM = dATUM_VOM;
				encoder.encodeChars(tempString_dATUM_VOM);
				encoder.encodeEndElement();
			}
			if (_set_zEICHEN)
			{
				encoder.encodeStartElement("ZEICHEN", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
				System.String tempString_zEICHEN = zEICHEN;
				encoder.encodeChars(tempString_zEICHEN);
				encoder.encodeEndElement();
			}
			if (_set_aBSCDE)
			{
				encoder.encodeStartElement("ABSCDE", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
				System.String tempString_aBSCDE = aBSCDE;
				encoder.encodeChars(tempString_aBSCDE);
				encoder.encodeEndElement();
			}
			if ((rTS_NAME != null ))
			{
				// This method writes the wrapper tags for the nested child; the child's encode
				// adds only its xsi attributes and content inside them.
				encoder.encodeStartElement("RTS_NAME", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
				// Passes the declared type. PE_NAME_A_Typ.encode writes xsi:type only when this
				// differs from PE_NAME_A_Typ.XSD_TYPE.
				rTS_NAME.encode(encoder, xbContext, PE_NAME_A_Typ.XSD_TYPE, false);
				encoder.encodeEndElement();
			}
			if ((rTS_ADRESSE != null ))
			{
				encoder.encodeStartElement("RTS_ADRESSE", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
				rTS_ADRESSE.encode(encoder, xbContext, DKZ03_A_Typ.XSD_TYPE, false);
				encoder.encodeEndElement();
			}
			if (rTS != null)
			{
				foreach (var i__rTS in rTS)
				{
					encoder.encodeStartElement("RTS", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
					System.String tempString_rTS = (i__rTS);
					encoder.encodeChars(tempString_rTS);
					encoder.encodeEndElement();
				}
			}
			if (tEXT != null)
			{
				foreach (var i__tEXT in tEXT)
				{
					encoder.encodeStartElement("TEXT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
					System.String tempString_tEXT = (i__tEXT);
					encoder.encodeChars(tempString_tEXT);
					encoder.encodeEndElement();
				}
			}
		}
		/// <summary>
		/// Same steps as PE_NAME_A_Typ.decode: namespaces, the empty flag, non-xsi attributes, nil
		/// handling, then full content decoding that rejects leftovers.
		/// </summary>
		public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, System.Boolean isNilled, System.Boolean hasDefault)
		{
			base.decodeNamespaces(reader);
			elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
			for (System.Boolean readAttrs = reader.MoveToFirstAttribute(); readAttrs; readAttrs = reader.MoveToNextAttribute())
			{
				System.String attrVal = reader.Value;
				System.String attrNS = reader.NamespaceURI;
				System.String attrName = reader.LocalName;
				System.String attrPrefix = reader.Prefix;
				if (((attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0)))
				{
					decodeAttr(attrName, attrNS, attrPrefix, attrVal, null, xbContext);
				}
			}
			validateAttrs(null);
			if (isNilled)
			{
				com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
				return ;
			}
			decodeContent(reader, xbContext, true);
		}
		/// <summary>
		/// Same steps as PE_NAME_A_Typ.encode, with this type's XSD_TYPE compared against the
		/// declared type.
		/// </summary>
		public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, System.Boolean ignoreContent)
		{
			base.encodeNamespaces(encoder);
			if ((elemDeclType != null) && (!RTS_DKZ50_A_Typ.XSD_TYPE.equals(elemDeclType)))
			{
				encoder.encodeXsiType(RTS_DKZ50_A_Typ.XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return ;
			}
			encodeContent(encoder, xbContext);
		}
	}
}
