/*
 * Maps five single-child XML complex types from the FBTypen namespace onto C# objects and back,
 * along with the FBZiffer4 simple type that two of them use to check their text. Each class holds
 * one element value. Its decode method reads the start tag, records whether the tag is empty,
 * passes on every attribute outside the xsi and xmlns namespaces, and then calls decodeContent.
 * decodeContent requires exactly one matching child and rejects anything that follows it. Its
 * encode method writes namespace declarations and an optional xsi:type, then either xsi:nil or the
 * single child from encodeContent. FI_DKZ31_E_Typ and FI_DKZ33_E_Typ wrap their value in
 * XBNillableElem, so that child may itself carry xsi:nil.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
	/*
	 * FI_DKZ22_E_Typ
	 */

	//<xsd:complexType name="FI_DKZ22_E_Typ">	
	public class FI_DKZ22_E_Typ : XBComplexType
	{
		/// <summary>
		/// Schema type name for this class; encode compares it with the element's declared type to
		/// decide whether an xsi:type attribute must be written.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FI_DKZ22_E_Typ");

		// Content
		// <xsd:element name="BOERSE" type="FBTypen:FBString1" />

		protected static Object[] particleInfo = {
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "BOERSE"),
		};

		/// <summary>
		/// Written by decode from the start tag and read by decodeContent, so decode must run
		/// first. When it is true, no children are looked for and the required BOERSE child is
		/// reported missing through XBOccurrencesException(0).
		/// </summary>
		protected bool	elementEmpty = false;

		// BOERSE (FBString1) [1..1]
		protected String bOERSE;

		public String getBOERSE()
		{
			return this.bOERSE;
		}

		public void setBOERSE(String value)
		{
			this.bOERSE = value;
		}

		// Alternative property style names

		public String BOERSE
		{
			get { return bOERSE; }
			set { bOERSE = value; }
		}

		/// <summary>
		/// The type declares no attributes, so there is nothing to verify; decode passes null
		/// because no presence flags are tracked.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		/// <summary>
		/// Returns false for every attribute, so any attribute that decode hands over is silently
		/// ignored rather than rejected.
		/// </summary>
		protected virtual bool decodeAttr(String name, String ns, String prefix, String text,
			bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
			// No attributes 
		}

		/// <summary>
		/// Reads the one required BOERSE child and returns whether another content element follows
		/// it. With decodeAllContent true, which is what decode passes, a following element throws
		/// instead, so a successful call then returns false.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool moreElements;

				// An empty tag such as <FI/> has no children, so the reader is not advanced and
				// the occurrence check below fails.
				if (elementEmpty)
				{
					moreElements = false;
				}
				else
				{
					moreElements = XMLStreamHelper.moveToContentElement(reader);
				}

				String elemName = null;
				String elemNS = null;


				if (moreElements)
				{
					elemName = reader.LocalName;
					elemNS = reader.NamespaceURI;
				}
				else
				{
					// No child element exists where exactly one is required; the 0 is the count
					// found.
					throw new XBOccurrencesException(0);
				}

				// particle1 : BOERSE

				if (moreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNS, elemName))
				{
					// Consumes any xsi:schemaLocation attributes on the child before its text is
					// read.
					xbContext.decodeSchemaLocationAttrs(reader);

					String simpleText;
					// ReadString collects BOERSE's text and leaves the reader at its end tag;
					// FBString1.decode then converts the text into the stored value.
					simpleText = reader.ReadString();
					this.bOERSE = FBString1.decode(simpleText, xbContext);
					// Steps past BOERSE to the next element, if any; false means the parent's
					// content ends here.
					moreElements = XMLStreamHelper.moveToContentElement(reader);
				}
				else
				{
					throw new XBUnexpectedElementException(elemNS, elemName);
				}
				
				// Only one child is allowed, so any sibling after BOERSE is reported with its own
				// name and namespace.
				if (decodeAllContent && moreElements)
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);

				return moreElements;
			}
			catch (XmlException e)
			{
				// Wraps the reader's XmlException in the library's XBException and keeps the
				// original as the inner exception, so callers handle one exception family.
				throw new XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// Writes &lt;BOERSE&gt; in the FBTypen namespace with the FBString1-encoded text. The
		/// field is not null-checked here, so FBString1.encode determines what an unset value
		/// produces.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			// BOERSE
			encoder.encodeStartElement("BOERSE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			String onechild = FBString1.encode(this.bOERSE, xbContext);
			encoder.encodeChars(onechild);
			encoder.encodeEndElement();
		}

		/// <summary>
		/// The reader must be on this type's start tag. Namespace declarations are recorded first
		/// so that prefixes on attributes and children resolve. isNilled comes from the caller, and
		/// hasDefault is not read.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces(reader);

			// Check whether this is an empty element
			this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

			// Read the attributes
			for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute())
			{
				String attrValue = reader.Value;
				String attrName = reader.LocalName;
				String attrPrefix = reader.Prefix;
				String attrNS = reader.NamespaceURI;

				// Attributes in the xsi namespace (type, nil, schemaLocation) and namespace
				// declarations are handled elsewhere, so only the remaining attributes reach
				// decodeAttr.
				if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
					&& attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					this.decodeAttr(attrName, attrNS, attrPrefix, attrValue, null, xbContext);
				}
			}

			// Check for required attributes

			this.validateAttrs(null);

			// A nilled element must be empty and decoding stops here, so BOERSE keeps its earlier
			// value, which is null for a fresh object.
			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}

			// Passing true makes any element after BOERSE an error instead of leaving it for the
			// caller.
			this.decodeContent(reader, xbContext, true);

		}


		/// <summary>
		/// elemDeclType is the type declared for the enclosing element, and null skips the xsi:type
		/// check; ignoreContent selects the xsi:nil form.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			// If new namespaces bindings have been added in this scope, add XML declarations.
			base.encodeNamespaces(encoder);

			// Encode an xsi:type attribute if the actual type is not the declared type
			if (elemDeclType != null && !FI_DKZ22_E_Typ.XSD_TYPE.equals(elemDeclType))
			{
				// Written only when a different type was declared, so a decoder expecting that
				// declared type can still recognise this one.
				encoder.encodeXsiType(XSD_TYPE);
			}

			this.encodeAttrs(encoder, xbContext);

			// xsi:nil="true" replaces the content completely; attributes from encodeAttrs have
			// already been written.
			if (ignoreContent)
			{
				// Content is ignored if this is a xsi:nil element.
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else
			{
				this.encodeContent(encoder, xbContext);
			}
		}
	}
	
	/*
	 * FI_DKZ30_E_Typ
	 */

	//<xsd:complexType name="FI_DKZ30_E_Typ">	
	public class FI_DKZ30_E_Typ : XBComplexType
	{
		/// <summary>
		/// Schema type name compared in encode to decide whether xsi:type is needed.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FI_DKZ30_E_Typ");

		// Content
		// <xsd:element name="JJZUM" type="FBTypen:FBZiffer4" />

		protected static Object[] particleInfo = {
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "JJZUM"),
		};

		/// <summary>
		/// Same role as in the other classes: set by decode, and when true, decodeContent fails
		/// with XBOccurrencesException(0) because JJZUM is required.
		/// </summary>
		protected bool	elementEmpty = false;

		// JJZUM (FBZiffer4) [1..1]
		protected String jJZUM;

		public String getJJZUM()
		{
			return this.jJZUM;
		}

		public void setJJZUM(String value)
		{
			this.jJZUM = value;
		}

		// Alternative property style names

		public String JJZUM
		{
			get { return jJZUM; }
			set { jJZUM = value; }
		}

		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		protected virtual bool decodeAttr(String name, String ns, String prefix, String text,
			bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
			// No attributes 
		}

		/// <summary>
		/// Same shape as the other decoders, but the text of JJZUM is only whitespace-collapsed and
		/// stored as a plain string; FBZiffer4 is not called for it.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool moreElements;

				if (elementEmpty)
				{
					moreElements = false;
				}
				else
				{
					// Moves to the first child element, skipping whitespace and other non-element
					// nodes, and returns false if the parent ends first.
					moreElements = XMLStreamHelper.moveToContentElement(reader);
				}

				String elemName = null;
				String elemNS = null;


				if (moreElements)
				{
					elemName = reader.LocalName;
					elemNS = reader.NamespaceURI;
				}
				else
				{
					throw new XBOccurrencesException(0);
				}

				// particle1 : JJZUM

				if (moreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNS, elemName))
				{
					xbContext.decodeSchemaLocationAttrs(reader);

					String simpleText;
					simpleText = reader.ReadString();
					// XML Schema collapse trims leading and trailing whitespace and reduces inner
					// runs to one space, so " 2023 " is stored as "2023".
					simpleText = XBSimpleType.whitespaceCollapse(simpleText);
					this.jJZUM = simpleText;
					moreElements = XMLStreamHelper.moveToContentElement(reader);
				}
				else
				{
					throw new XBUnexpectedElementException(elemNS, elemName);
				}
				
				// A second child after JJZUM throws, because the type allows exactly one.
				if (decodeAllContent && moreElements)
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);

				return moreElements;
			}
			catch (XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// The stored string is written exactly as it is held, with no FBZiffer4.encode step,
		/// between the JJZUM start and end tags.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			// JJZUM
			String onechild = this.jJZUM;
			encoder.encodeStartElement("JJZUM", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			encoder.encodeChars(onechild);
			encoder.encodeEndElement();
		}

		/// <summary>
		/// Same sequence as the other decode methods: namespaces, empty-tag flag, attribute loop,
		/// optional nil exit, then strict content decoding.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces(reader);

			// Check whether this is an empty element
			this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

			// Read the attributes
			for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute())
			{
				String attrValue = reader.Value;
				String attrName = reader.LocalName;
				String attrPrefix = reader.Prefix;
				String attrNS = reader.NamespaceURI;

				if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
					&& attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					this.decodeAttr(attrName, attrNS, attrPrefix, attrValue, null, xbContext);
				}
			}

			// Check for required attributes

			this.validateAttrs(null);

			// A nilled element is checked for emptiness, and JJZUM is left untouched.
			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}

			this.decodeContent(reader, xbContext, true);

		}


		/// <summary>
		/// Writes xsi:type only when the declared type differs from FI_DKZ30_E_Typ, then either
		/// xsi:nil or the JJZUM child.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			// If new namespaces bindings have been added in this scope, add XML declarations.
			base.encodeNamespaces(encoder);

			// Encode an xsi:type attribute if the actual type is not the declared type
			if (elemDeclType != null && !FI_DKZ30_E_Typ.XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}

			this.encodeAttrs(encoder, xbContext);

			if (ignoreContent)
			{
				// Content is ignored if this is a xsi:nil element.
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else
			{
				this.encodeContent(encoder, xbContext);
			}
		}
	}
	
	/*
	 * FI_DKZ31_E_Typ
	 */

	//<xsd:complexType name="FI_DKZ31_E_Typ">	
	public class FI_DKZ31_E_Typ : XBComplexType
	{
		/// <summary>
		/// Schema type name for FI_DKZ31_E_Typ, used by encode for the xsi:type decision.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FI_DKZ31_E_Typ");

		// Content
		// <xsd:element name="JJBILANZ" type="FBTypen:FBZiffer4" />

		protected static Object[] particleInfo = {
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "JJBILANZ"),
		};

		/// <summary>
		/// Set by decode; an empty start tag makes decodeContent throw XBOccurrencesException(0),
		/// since JJBILANZ must appear once.
		/// </summary>
		protected bool	elementEmpty = false;

		// JJBILANZ (FBZiffer4) [1..1]
		protected XBNillableElem<String> jJBILANZ;

		/// <summary>
		/// Throws XBException when the field was never set, which also happens after decoding a
		/// nilled parent. Call isSetJJBILANZ first to avoid the exception.
		/// </summary>
		public XBNillableElem<String> getJJBILANZ()
		{
			if (this.jJBILANZ == null)
				throw new XBException("field jJBILANZ not set");

			return this.jJBILANZ;
		}

		/// <summary>
		/// True once a wrapper has been assigned by a setter or by decodeContent, including a
		/// wrapper that only marks the child as nil.
		/// </summary>
		public Boolean isSetJJBILANZ()
		{
			return (this.jJBILANZ != null);
		}

		public void setJJBILANZ(XBNillableElem<String> value)
		{
			this.jJBILANZ = value;
		}

		// Alternative property style names

		public XBNillableElem<String> JJBILANZ
		{
			// Has the same unset rule as getJJBILANZ, so reading the property on a fresh object
			// throws.
			get { if (jJBILANZ == null) throw new XBException("field jJBILANZ not set"); return jJBILANZ; }
			set { jJBILANZ = value; }
		}

		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		protected virtual bool decodeAttr(String name, String ns, String prefix, String text,
			bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
			// No attributes 
		}

		/// <summary>
		/// Decodes JJBILANZ into a fresh XBNillableElem that records either the nil flag or the
		/// FBZiffer4-checked text.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool moreElements;

				if (elementEmpty)
				{
					moreElements = false;
				}
				else
				{
					moreElements = XMLStreamHelper.moveToContentElement(reader);
				}

				String elemName = null;
				String elemNS = null;


				if (moreElements)
				{
					elemName = reader.LocalName;
					elemNS = reader.NamespaceURI;
				}
				else
				{
					throw new XBOccurrencesException(0);
				}

				// particle1 : JJBILANZ

				if (moreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNS, elemName))
				{
					// A new wrapper is made on every decode, so a nil flag or value from an
					// earlier decode is not carried over.
					this.jJBILANZ = new XBNillableElem<String>();
					// The nil flag is read from the child's start tag before ReadString moves the
					// reader past it.
					this.jJBILANZ.isNilled = XMLStreamHelper.isElementNilled(reader);

					xbContext.decodeSchemaLocationAttrs(reader);

					String simpleText;
					simpleText = reader.ReadString();
					// A nilled child must be empty: <JJBILANZ xsi:nil="true">2023</JJBILANZ>
					// throws, while an empty nilled child leaves elemValue unassigned.
					if (this.jJBILANZ.isNilled)
					{
						if (simpleText.Length != 0)
						{
							throw new XBException("nilled element contains content");
						}
					}
					else
					{
						// FBZiffer4.decode checks the digit pattern and then the length: "2023" is
						// stored, and "20231" throws XBLengthVioException(5).
						this.jJBILANZ.elemValue = FBZiffer4.decode(simpleText, xbContext);
					}
					moreElements = XMLStreamHelper.moveToContentElement(reader);
				}
				else
				{
					throw new XBUnexpectedElementException(elemNS, elemName);
				}
				
				// Any element after JJBILANZ is rejected, because only one child is allowed.
				if (decodeAllContent && moreElements)
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);

				return moreElements;
			}
			catch (XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// An unset field throws before the start tag is written, so no partial JJBILANZ element is
		/// emitted.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (this.jJBILANZ == null)
				throw new XBException("field jJBILANZ not set");

			encoder.encodeStartElement("JJBILANZ", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			// A nilled wrapper produces the element with xsi:nil="true" and no text, and elemValue
			// is not read.
			if (this.jJBILANZ.isNilled)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else
			{
			// JJBILANZ
			String onechild = FBZiffer4.encode(this.jJBILANZ.elemValue, xbContext);
			encoder.encodeChars(onechild);
			}
			encoder.encodeEndElement();
		}

		/// <summary>
		/// Follows the common decode order; the empty-tag flag is taken before the attribute loop
		/// moves the reader onto attributes.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces(reader);

			// Check whether this is an empty element
			this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

			// Read the attributes
			for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute())
			{
				String attrValue = reader.Value;
				String attrName = reader.LocalName;
				String attrPrefix = reader.Prefix;
				String attrNS = reader.NamespaceURI;

				if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
					&& attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					this.decodeAttr(attrName, attrNS, attrPrefix, attrValue, null, xbContext);
				}
			}

			// Check for required attributes

			this.validateAttrs(null);

			// If the parent itself is nilled, decodeContent is skipped and jJBILANZ stays unset,
			// so a later getJJBILANZ throws.
			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}

			this.decodeContent(reader, xbContext, true);

		}


		/// <summary>
		/// Parent-level xsi:nil set through ignoreContent is separate from the child's own nil
		/// flag, which encodeContent handles.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			// If new namespaces bindings have been added in this scope, add XML declarations.
			base.encodeNamespaces(encoder);

			// Encode an xsi:type attribute if the actual type is not the declared type
			if (elemDeclType != null && !FI_DKZ31_E_Typ.XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}

			this.encodeAttrs(encoder, xbContext);

			if (ignoreContent)
			{
				// Content is ignored if this is a xsi:nil element.
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else
			{
				this.encodeContent(encoder, xbContext);
			}
		}
	}
	
	/*
	 * FI_DKZ32_E_Typ
	 */

	//<xsd:complexType name="FI_DKZ32_E_Typ">	
	public class FI_DKZ32_E_Typ : XBComplexType
	{
		/// <summary>
		/// Schema type name used for the xsi:type comparison in encode.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FI_DKZ32_E_Typ");

		// Content
		// <xsd:element name="KOZUM" type="FBTypen:FBZiffer4" />

		protected static Object[] particleInfo = {
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KOZUM"),
		};

		/// <summary>
		/// Set by decode; true means the required KOZUM child is reported missing.
		/// </summary>
		protected bool	elementEmpty = false;

		// KOZUM (FBZiffer4) [1..1]
		protected String kOZUM;

		public String getKOZUM()
		{
			return this.kOZUM;
		}

		public void setKOZUM(String value)
		{
			this.kOZUM = value;
		}

		// Alternative property style names

		public String KOZUM
		{
			get { return kOZUM; }
			set { kOZUM = value; }
		}

		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		protected virtual bool decodeAttr(String name, String ns, String prefix, String text,
			bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
			// No attributes 
		}

		/// <summary>
		/// Works like the JJZUM decoder: it requires one KOZUM child and stores its
		/// whitespace-collapsed text without calling FBZiffer4.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool moreElements;

				if (elementEmpty)
				{
					moreElements = false;
				}
				else
				{
					moreElements = XMLStreamHelper.moveToContentElement(reader);
				}

				String elemName = null;
				String elemNS = null;


				if (moreElements)
				{
					elemName = reader.LocalName;
					elemNS = reader.NamespaceURI;
				}
				else
				{
					throw new XBOccurrencesException(0);
				}

				// particle1 : KOZUM

				if (moreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNS, elemName))
				{
					xbContext.decodeSchemaLocationAttrs(reader);

					String simpleText;
					simpleText = reader.ReadString();
					// With collapsing, "\n 12 \n" becomes "12" before it is stored.
					simpleText = XBSimpleType.whitespaceCollapse(simpleText);
					this.kOZUM = simpleText;
					moreElements = XMLStreamHelper.moveToContentElement(reader);
				}
				else
				{
					throw new XBUnexpectedElementException(elemNS, elemName);
				}
				
				// Because decode passes true, any element after KOZUM throws.
				if (decodeAllContent && moreElements)
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);

				return moreElements;
			}
			catch (XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// Writes the held string unchanged inside &lt;KOZUM&gt;; a null value is passed straight
		/// to encodeChars.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			// KOZUM
			String onechild = this.kOZUM;
			encoder.encodeStartElement("KOZUM", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			encoder.encodeChars(onechild);
			encoder.encodeEndElement();
		}

		/// <summary>
		/// Attributes outside the xsi and xmlns namespaces go to decodeAttr, which ignores them;
		/// the content is then decoded strictly.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces(reader);

			// Check whether this is an empty element
			this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

			// Read the attributes
			for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute())
			{
				String attrValue = reader.Value;
				String attrName = reader.LocalName;
				String attrPrefix = reader.Prefix;
				String attrNS = reader.NamespaceURI;

				if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
					&& attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					this.decodeAttr(attrName, attrNS, attrPrefix, attrValue, null, xbContext);
				}
			}

			// Check for required attributes

			this.validateAttrs(null);

			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}

			this.decodeContent(reader, xbContext, true);

		}


		/// <summary>
		/// Emits xsi:type only when elemDeclType is non-null and differs from FI_DKZ32_E_Typ.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			// If new namespaces bindings have been added in this scope, add XML declarations.
			base.encodeNamespaces(encoder);

			// Encode an xsi:type attribute if the actual type is not the declared type
			if (elemDeclType != null && !FI_DKZ32_E_Typ.XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}

			this.encodeAttrs(encoder, xbContext);

			if (ignoreContent)
			{
				// Content is ignored if this is a xsi:nil element.
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else
			{
				this.encodeContent(encoder, xbContext);
			}
		}
	}
	
	/*
	 * FI_DKZ33_E_Typ
	 */

	//<xsd:complexType name="FI_DKZ33_E_Typ">	
	public class FI_DKZ33_E_Typ : XBComplexType
	{
		/// <summary>
		/// Schema type name used for the xsi:type comparison in encode.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FI_DKZ33_E_Typ");

		// Content
		// <xsd:element name="KOBILANZ" type="FBTypen:FBZiffer4" />

		protected static Object[] particleInfo = {
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KOBILANZ"),
		};

		/// <summary>
		/// Set by decode; an empty start tag ends in XBOccurrencesException(0), because KOBILANZ is
		/// required.
		/// </summary>
		protected bool	elementEmpty = false;

		// KOBILANZ (FBZiffer4) [1..1]
		protected XBNillableElem<String> kOBILANZ;

		/// <summary>
		/// Throws XBException while no wrapper is set; isSetKOBILANZ tests for this without the
		/// exception.
		/// </summary>
		public XBNillableElem<String> getKOBILANZ()
		{
			if (this.kOBILANZ == null)
				throw new XBException("field kOBILANZ not set");

			return this.kOBILANZ;
		}

		public Boolean isSetKOBILANZ()
		{
			return (this.kOBILANZ != null);
		}

		public void setKOBILANZ(XBNillableElem<String> value)
		{
			this.kOBILANZ = value;
		}

		// Alternative property style names

		public XBNillableElem<String> KOBILANZ
		{
			// The getter has the same unset rule as getKOBILANZ.
			get { if (kOBILANZ == null) throw new XBException("field kOBILANZ not set"); return kOBILANZ; }
			set { kOBILANZ = value; }
		}

		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		protected virtual bool decodeAttr(String name, String ns, String prefix, String text,
			bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
			// No attributes 
		}

		/// <summary>
		/// Decodes KOBILANZ as a nillable child: it records the nil flag and otherwise
		/// FBZiffer4-checked text.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool moreElements;

				if (elementEmpty)
				{
					moreElements = false;
				}
				else
				{
					moreElements = XMLStreamHelper.moveToContentElement(reader);
				}

				String elemName = null;
				String elemNS = null;


				if (moreElements)
				{
					elemName = reader.LocalName;
					elemNS = reader.NamespaceURI;
				}
				else
				{
					throw new XBOccurrencesException(0);
				}

				// particle1 : KOBILANZ

				if (moreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNS, elemName))
				{
					// A fresh wrapper per decode keeps an earlier nil flag or value from leaking
					// into this one.
					this.kOBILANZ = new XBNillableElem<String>();
					this.kOBILANZ.isNilled = XMLStreamHelper.isElementNilled(reader);

					xbContext.decodeSchemaLocationAttrs(reader);

					String simpleText;
					simpleText = reader.ReadString();
					// Text inside a nilled child throws; a non-nilled child's text goes through
					// FBZiffer4.decode, so "123" is stored and "12345" throws
					// XBLengthVioException(5).
					if (this.kOBILANZ.isNilled)
					{
						if (simpleText.Length != 0)
						{
							throw new XBException("nilled element contains content");
						}
					}
					else
					{
						this.kOBILANZ.elemValue = FBZiffer4.decode(simpleText, xbContext);
					}
					moreElements = XMLStreamHelper.moveToContentElement(reader);
				}
				else
				{
					throw new XBUnexpectedElementException(elemNS, elemName);
				}
				
				// Only one child is allowed; a trailing element is reported by name and namespace.
				if (decodeAllContent && moreElements)
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);

				return moreElements;
			}
			catch (XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// Throws before writing anything when the field is unset; otherwise it writes either
		/// xsi:nil="true" with no text or the FBZiffer4-checked value.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (this.kOBILANZ == null)
				throw new XBException("field kOBILANZ not set");

			encoder.encodeStartElement("KOBILANZ", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			if (this.kOBILANZ.isNilled)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else
			{
			// KOBILANZ
			String onechild = FBZiffer4.encode(this.kOBILANZ.elemValue, xbContext);
			encoder.encodeChars(onechild);
			}
			encoder.encodeEndElement();
		}

		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces(reader);

			// Check whether this is an empty element
			this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

			// Read the attributes
			for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute())
			{
				String attrValue = reader.Value;
				String attrName = reader.LocalName;
				String attrPrefix = reader.Prefix;
				String attrNS = reader.NamespaceURI;

				if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
					&& attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					this.decodeAttr(attrName, attrNS, attrPrefix, attrValue, null, xbContext);
				}
			}

			// Check for required attributes

			this.validateAttrs(null);

			// A nilled parent skips content, leaving kOBILANZ unset.
			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}

			this.decodeContent(reader, xbContext, true);

		}


		/// <summary>
		/// Parent-level nil comes from ignoreContent; the child-level nil comes from the wrapper in
		/// encodeContent.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			// If new namespaces bindings have been added in this scope, add XML declarations.
			base.encodeNamespaces(encoder);

			// Encode an xsi:type attribute if the actual type is not the declared type
			if (elemDeclType != null && !FI_DKZ33_E_Typ.XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}

			this.encodeAttrs(encoder, xbContext);

			if (ignoreContent)
			{
				// Content is ignored if this is a xsi:nil element.
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else
			{
				this.encodeContent(encoder, xbContext);
			}
		}
	}

	//<xsd:simpleType name="FBZiffer4">
	public class FBZiffer4
	{

		/// <summary>
		/// The private constructor leaves only the static encode and decode for use.
		/// </summary>
		private FBZiffer4() { }

		/// <summary>
		/// One validator shared by encode and decode, built once in the static constructor.
		/// </summary>
		private static XBPatternValidator patternValidator;
		static FBZiffer4()
		{
			patternValidator = new XBPatternValidator();
			// The single allowed pattern, "[0-9]+", is registered here, and both directions
			// validate against it.
			patternValidator.addPattern("[0-9]+");
		}

		/// <summary>
		/// Checks the length before the pattern. The value is dereferenced for Length at once, so a
		/// null value throws NullReferenceException. "2023" passes unchanged, and "12345" throws
		/// XBLengthVioException(5) before the pattern is tried.
		/// </summary>
		public static String encode(String value, XBContext xbContext)
		{
			// length restriction	
			if (value.Length > 4)
			{
				throw new XBLengthVioException(value.Length);
			}

			patternValidator.validate(value);

			return value;
		}

		public static String decode(String text, XBContext xbContext)
		{
			// Checks in the reverse order from encode: the pattern first, then the length. "12345"
			// passes the pattern and then fails with XBLengthVioException(5).
			patternValidator.validate(text);

			// length restriction	
			if (text.Length > 4)
			{
				throw new XBLengthVioException(text.Length);
			}

			// Returns the input text unchanged; no conversion happens, only validation.
			return text;
		}
	}
}
