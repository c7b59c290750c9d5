/*
 * Reads and writes one XML complex type made of three parts in a fixed order: a required choice
 * group, a required nillable DATBIS string, and 1 to 13 TXTVERTR strings. The choice group is
 * handled by FU_DKZ10_IN_Typ_1. decode walks the attributes and then calls decodeContent, which
 * reads the children in schema order and throws at the first missing or out-of-place element.
 * encode writes xsi:type when needed and then calls encodeContent, which first checks that every
 * part is present. A null field means "not set", and `_length_tXTVERTR` counts the used slots of
 * the TXTVERTR array.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
	public class FU_DKZ10_IN_Typ : XBComplexType
	{
		/// <summary>
		/// encode compares this name with the caller's declared element type to decide whether an
		/// xsi:type attribute is needed.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_IN_Typ");
		/// <summary>
		/// Index 0 (DATBIS) and index 1 (TXTVERTR) are the names decodeContent matches against, in
		/// schema order.
		/// </summary>
		protected static Object[] particleInfo = {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATBIS"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TXTVERTR")};
		/// <summary>
		/// Set by decode; when true, decodeContent treats the element as having no children and
		/// fails with an occurrences error because the choice group is mandatory.
		/// </summary>
		protected bool elementEmpty;
		protected FU_DKZ10_IN_Typ_1 fU_DKZ10_IN_Typ_1;
		/// <summary>
		/// Null means DATBIS was never set, which differs from a value that is present but marked
		/// nil.
		/// </summary>
		protected XBNillableElem<string> dATBIS;
		/// <summary>
		/// The backing array can be longer than the used part; for example, decodeContent allocates
		/// 13 slots and `_length_tXTVERTR` becomes 2 after reading two elements.
		/// </summary>
		protected String[] tXTVERTR;
		protected int _length_tXTVERTR;

		public FU_DKZ10_IN_Typ_1 getFU_DKZ10_IN_Typ_1 ()
		{
			if (fU_DKZ10_IN_Typ_1 == null)  throw new XBException("field fU_DKZ10_IN_Typ_1 not set");
			return fU_DKZ10_IN_Typ_1;
		}

		public bool isSetFU_DKZ10_IN_Typ_1()
		{
			return (fU_DKZ10_IN_Typ_1 != null);
		}

		public void setFU_DKZ10_IN_Typ_1 (FU_DKZ10_IN_Typ_1 value)
		{
			fU_DKZ10_IN_Typ_1 = value;
		}

		public FU_DKZ10_IN_Typ_1 FU_DKZ10_IN_Typ_1
		{
			get
			{
				if (fU_DKZ10_IN_Typ_1 == null)  throw new XBException("field fU_DKZ10_IN_Typ_1 not set");
				return fU_DKZ10_IN_Typ_1;
			}
			set
			{
				fU_DKZ10_IN_Typ_1 = value;
			}
		}

		public XBNillableElem<string> getDATBIS ()
		{
			// The cast to object makes this a plain reference check that bypasses any == operator
			// defined on XBNillableElem.
			if ((object)dATBIS == null)  throw new XBException("field dATBIS not set");
			return dATBIS;
		}

		public bool isSetDATBIS()
		{
			return ((object)dATBIS != null);
		}

		public void setDATBIS (XBNillableElem<string> value)
		{
			dATBIS = value;
		}

		public XBNillableElem<string> DATBIS
		{
			get
			{
				if ((object)dATBIS == null)  throw new XBException("field dATBIS not set");
				return dATBIS;
			}
			set
			{
				dATBIS = value;
			}
		}

		public String[] getTXTVERTR ()
		{
			if (tXTVERTR == null)  throw new XBException("field tXTVERTR not set");
			// Returns only the used part as a new array; with 13 slots and a length of 3 the
			// caller gets 3 entries, and changing them does not touch this object.
			String[] copy = new String[_length_tXTVERTR];
			Array.Copy((Array)tXTVERTR, (Array)copy, _length_tXTVERTR);
			return copy;
		}

		public String getTXTVERTR (int index)
		{
			if (tXTVERTR == null)  throw new XBException("field tXTVERTR not set");
			// Only the upper bound is tested against the used length; with a length of 3, index 3
			// throws XBArrayException.
			if (index >= _length_tXTVERTR) throw new XBArrayException(index);
			return tXTVERTR[index];
		}

		public int getTXTVERTRLength()
		{
			if (tXTVERTR == null)  throw new XBException("field tXTVERTR not set");
			return _length_tXTVERTR;
		}

		public bool isSetTXTVERTR()
		{
			return (tXTVERTR != null);
		}

		public void setTXTVERTR (String[] value)
		{
			// Copies the caller's array, so later changes to the argument do not reach this
			// object.
			tXTVERTR = new String[value.Length];
			value.CopyTo((Array)tXTVERTR, 0);
			_length_tXTVERTR = value.Length;
		}

		public void setTXTVERTR (int index, String value)
		{
			if (tXTVERTR == null)  throw new XBException("field tXTVERTR not set");
			if (index >= _length_tXTVERTR) throw new XBArrayException(index);
			tXTVERTR[index] = value;
		}

		public void setTXTVERTR (int length)
		{
			// Discards any earlier entries and leaves `length` null slots, which the indexed
			// setter is meant to fill before encoding.
			_length_tXTVERTR = length;
			tXTVERTR = new String[length];
		}

		public String[] TXTVERTR
		{
			get
			{
				if (tXTVERTR == null)  throw new XBException("field tXTVERTR not set");
				String[] copy = new String[_length_tXTVERTR];
				Array.Copy((Array)tXTVERTR, (Array)copy, _length_tXTVERTR);
				return copy;
			}
			set
			{
				// This assignment is replaced by the copy on the next line, so the setter ends the
				// same way as setTXTVERTR(String[]).
				tXTVERTR = value;
				tXTVERTR = new String[value.Length];
				value.CopyTo((Array)tXTVERTR, 0);
				_length_tXTVERTR = value.Length;
			}
		}

		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{}

		/// <summary>
		/// The type has no attributes of its own; returning false means decode ignores every
		/// attribute it passes in.
		/// </summary>
		protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{}

		/// <summary>
		/// Reads the children in sequence: the choice element first, then DATBIS, then consecutive
		/// TXTVERTR elements. It returns whether content remains after them.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
            try
            {
                bool moreContent;
                if (elementEmpty) moreContent = false;
                else moreContent = XMLStreamHelper.moveToContentElement(reader);
                if (moreContent)
                {
                    String localName = null;
                    String nsURI = null;
                    localName = reader.LocalName; nsURI = reader.NamespaceURI;
                    // The choice must come first; any other element name fails here before DATBIS
                    // is looked at.
                    if (moreContent && FU_DKZ10_IN_Typ_1.acceptsElem(nsURI, localName))
                    {
                        fU_DKZ10_IN_Typ_1 = new FU_DKZ10_IN_Typ_1();
                        fU_DKZ10_IN_Typ_1.decode(reader, xbContext);
                        // The choice decoder has already advanced the reader, so this only checks
                        // whether a sibling follows.
                        moreContent = !XMLStreamHelper.isEndContent(reader);
                        if (moreContent) {localName = reader.LocalName; nsURI = reader.NamespaceURI;}
                    }
                    else
                    {
                        if (moreContent) throw new XBUnexpectedElementException(nsURI, localName);
                        else throw new XBOccurrencesException(0, "fU_DKZ10_IN_Typ_1");
                    }
                    if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, localName))
                    {
                        dATBIS = new XBNillableElem<string>();
                    // The nil flag is read before ReadString moves the reader; a nilled DATBIS
                    // must have empty text.
                    dATBIS.isNilled = XMLStreamHelper.isElementNilled(reader);
                    xbContext.decodeSchemaLocationAttrs(reader);
                    {
                        String value = reader.ReadString();
                        if (dATBIS.isNilled)
                        {
                            if (value.Length != 0) throw new XBException("nilled element contains content");
                        }
                        else
                        {
                            // Collapsing turns runs of whitespace into single spaces and trims the
                            // ends, so "  a   b " is stored as "a b".
                            value = XBSimpleType.whitespaceCollapse(value);
                            dATBIS.elemValue = value;
                        }
                    }
                        moreContent = XMLStreamHelper.moveToContentElement(reader);
                        if (moreContent) {localName = reader.LocalName; nsURI = reader.NamespaceURI;}
                    }
                    else
                    {
                        if (moreContent) throw new XBUnexpectedElementException(nsURI, localName);
                        else throw new XBOccurrencesException(0, "dATBIS");
                    }
                    _length_tXTVERTR = 0;
                    // 13 is the most TXTVERTR entries accepted; the same limit is enforced again
                    // in encodeContent.
                    tXTVERTR = new String[13];
                    // Each matching element is decoded through FBString60. The loop stops at the
                    // first other element, at the end of content, or after the 13th entry; with 14
                    // entries the 14th is left unread.
                    if (moreContent) for(;;)
                    {
                        if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsURI, localName))
                        {xbContext.decodeSchemaLocationAttrs(reader);
                        {
                            String value = reader.ReadString();
                            tXTVERTR[_length_tXTVERTR] = FBString60.decode(value, xbContext);
                        }
                            _length_tXTVERTR++;
                            moreContent = XMLStreamHelper.moveToContentElement(reader);
                            if (moreContent) {localName = reader.LocalName; nsURI = reader.NamespaceURI;}
                        }
                        else
                        {
                            break;
                        }
                        if (!moreContent || _length_tXTVERTR >= 13) break;
                     }
                    // No TXTVERTR and nothing left fails as a missing occurrence, while no
                    // TXTVERTR followed by some other element fails as an unexpected element.
                    if (_length_tXTVERTR < 1 && !moreContent)
                     throw new XBOccurrencesException(_length_tXTVERTR, "tXTVERTR");
                    if ((_length_tXTVERTR == 0) & moreContent) throw new XBUnexpectedElementException(nsURI, localName);
                 // decode passes true here, so a 14th TXTVERTR or any trailing element is rejected
                 // instead of being left for the caller.
                 if (decodeAllContent & moreContent) throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                else
                {
                    // Reached when the element is empty or has no child elements at all.
                    throw new XBOccurrencesException(0);
                }
                return moreContent;
            }
            catch (XmlException e)
            {
                // Reader parse errors are rethrown as XBException with the original as the inner
                // exception.
                throw new XBException(e.ToString(), e);
            }
		}

		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			// Each required part is checked just before it is written, so a failure here leaves
			// the earlier parts already in the encoder.
			if (fU_DKZ10_IN_Typ_1 == null) throw new XBException("field fU_DKZ10_IN_Typ_1 not set");
				fU_DKZ10_IN_Typ_1.encode(encoder, xbContext);
			if ((object)dATBIS == null) throw new XBException("field dATBIS not set");
				encoder.encodeStartElement("DATBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
				// A nilled DATBIS is written as xsi:nil="true" with no text.
				if (dATBIS.isNilled) encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				else
				{
					String value = dATBIS.elemValue;
					encoder.encodeChars(value);
				}
			 encoder.encodeEndElement();
			// The count must be between 1 and 13 before any TXTVERTR is written; a null array is
			// reported as 0 occurrences.
			if (tXTVERTR == null || _length_tXTVERTR < 1 || _length_tXTVERTR > 13)
			throw new XBOccurrencesException(tXTVERTR == null ? 0 : _length_tXTVERTR);
			if (tXTVERTR != null)
			 for (int i=0; i<_length_tXTVERTR; i++)
			 {
				encoder.encodeStartElement("TXTVERTR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
				// Only the first `_length_tXTVERTR` slots are encoded; unused trailing slots are
				// skipped.
				String encodedValue = FBString60.encode(tXTVERTR[i], xbContext);
				encoder.encodeChars(encodedValue);
			 encoder.encodeEndElement();
			 }
		}

		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);
			// The empty-element state is recorded before the attribute loop moves the reader onto
			// the attributes.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			bool hasMoreAttrs = reader.MoveToFirstAttribute();
			for (;hasMoreAttrs;hasMoreAttrs=reader.MoveToNextAttribute())
			{
				String text = reader.Value;
				String ns = reader.NamespaceURI;
				String name = reader.LocalName;
				String prefix = reader.Prefix;
				// Attributes in the xsi and xmlns namespaces are skipped; all other attributes go
				// to decodeAttr, which ignores them.
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
				  ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				decodeAttr(name, ns, prefix, text, null, xbContext);
			}
			validateAttrs(null);
			// A nilled element must have no content; otherwise every child is decoded and no
			// trailing element is allowed.
			if (isNilled) 
				XMLStreamHelper.assertEmptyElement(reader);
			else decodeContent(reader, xbContext, true);
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			// xsi:type is written only when a declared type is supplied and it differs from this
			// type's own name.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			encoder.encodeXsiType(XSD_TYPE);
			encodeAttrs(encoder, xbContext);
			// With ignoreContent the element is written as nil with no children, so the
			// required-field checks in encodeContent do not run.
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}
	}
}
