/*
 * Maps a founding-record XML element to an object and back. Decode reads namespaces and
 * attributes, then decodeContent walks the children in schema order, matching each against
 * particleInfo and storing it in the fields. Encode writes namespaces, an optional xsi:type and
 * then the same fields in the same order. The fields are shared by the accessors, decode and
 * encode. decodeContent relies on elementEmpty having been set by decode first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
	/// <summary>
	/// Founding record: a required KEY, a required FUN_FUNKTIONSDATEN, then zero or more
	/// RECHTSTATSACHE legal facts, in schema order.
	/// </summary>
	public class FUN_IN_Gruendung_Typ : XBComplexType
	{
		/// <summary>
		/// encode compares this name with the declared element type to decide whether xsi:type must
		/// be written.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_IN_Gruendung_Typ");
		/// <summary>
		/// decodeContent reads entries 0, 1 and 2 by index as KEY, FUN_FUNKTIONSDATEN and
		/// RECHTSTATSACHE, so reordering this array changes which element each slot accepts.
		/// </summary>
		protected static Object[] particleInfo = {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")};
		/// <summary>
		/// Set by decode from checkEmptyElement and read only by decodeContent; calling
		/// decodeContent directly would use the value left by the previous decode.
		/// </summary>
		protected bool elementEmpty;
		protected KEY_FUN_Gruendung_Typ kEY;
		protected FU_DKZ10_IN_Typ fUN_FUNKTIONSDATEN;
		protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;

		/// <summary>
		/// Throws instead of returning null, so callers that may see an unset KEY should test
		/// isSetKEY first.
		/// </summary>
		public KEY_FUN_Gruendung_Typ getKEY ()
		{
			if ((object)kEY == null)  throw new XBException("field kEY not set");
			return kEY;
		}

		public bool isSetKEY()
		{
			return ((object)kEY != null);
		}

		/// <summary>
		/// Passing null makes KEY unset again, after which encodeContent throws.
		/// </summary>
		public void setKEY (KEY_FUN_Gruendung_Typ value)
		{
			kEY = value;
		}

		/// <summary>
		/// Behaves like the getKEY and setKEY pair, including the XBException when unset.
		/// </summary>
		public KEY_FUN_Gruendung_Typ KEY
		{
			get
			{
				if ((object)kEY == null)  throw new XBException("field kEY not set");
				return kEY;
			}
			set
			{
				kEY = value;
			}
		}

		/// <summary>
		/// Same pattern as KEY: FUN_FUNKTIONSDATEN is required, so reading it unset throws.
		/// </summary>
		public FU_DKZ10_IN_Typ getFUN_FUNKTIONSDATEN ()
		{
			if ((object)fUN_FUNKTIONSDATEN == null)  throw new XBException("field fUN_FUNKTIONSDATEN not set");
			return fUN_FUNKTIONSDATEN;
		}

		public bool isSetFUN_FUNKTIONSDATEN()
		{
			return ((object)fUN_FUNKTIONSDATEN != null);
		}

		public void setFUN_FUNKTIONSDATEN (FU_DKZ10_IN_Typ value)
		{
			fUN_FUNKTIONSDATEN = value;
		}

		public FU_DKZ10_IN_Typ FUN_FUNKTIONSDATEN
		{
			get
			{
				if ((object)fUN_FUNKTIONSDATEN == null)  throw new XBException("field fUN_FUNKTIONSDATEN not set");
				return fUN_FUNKTIONSDATEN;
			}
			set
			{
				fUN_FUNKTIONSDATEN = value;
			}
		}

		/// <summary>
		/// Lazily creates an empty list, so calling the getter makes isSetRECHTSTATSACHE return
		/// true even with no entries.
		/// </summary>
		public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE ()
		{
			if ((object)rECHTSTATSACHE == null)  rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
			return rECHTSTATSACHE;
		}

		public bool isSetRECHTSTATSACHE()
		{
			return ((object)rECHTSTATSACHE != null);
		}

		/// <summary>
		/// After unsetting, encode writes no RECHTSTATSACHE elements, the same as with an empty
		/// list.
		/// </summary>
		public void unsetRECHTSTATSACHE()
		{
			rECHTSTATSACHE = null;
		}

		/// <summary>
		/// Has no setter, so entries are added to or removed from the returned list in place.
		/// </summary>
		public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE
		{
			get
			{
				if ((object)rECHTSTATSACHE == null)  rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
				return rECHTSTATSACHE;
			}
		}

		/// <summary>
		/// This type has no attributes to check; decode passes null for the presence flags.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{}

		/// <summary>
		/// decode ignores the return value, so an attribute this method does not recognize is
		/// skipped without error.
		/// </summary>
		protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{}

		/// <summary>
		/// Each child's decode stops on its own end tag, so moveToContentElement is called after it
		/// to reach the next sibling.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
            try
            {
                bool moreContent;
                // For a self-closing element the reader is not moved, and the else branch below
                // raises the missing-content error.
                if (elementEmpty) moreContent = false;
                else moreContent = XMLStreamHelper.moveToContentElement(reader);
                if (moreContent)
                {
                    String localName = null;
                    String nsURI = null;
                    localName = reader.LocalName; nsURI = reader.NamespaceURI;
                    if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, localName))
                    {
                        kEY = new KEY_FUN_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // KEY is decoded as not nilled and without default; an xsi:nil on KEY is
                        // not honoured here.
                        kEY.decode(reader, xbContext, false, false);
                        moreContent = XMLStreamHelper.moveToContentElement(reader);
                        if (moreContent) {localName = reader.LocalName; nsURI = reader.NamespaceURI;}
                    }
                    else
                    {
                        if (moreContent) throw new XBUnexpectedElementException(nsURI, localName);
                        else throw new XBOccurrencesException(0, "kEY");
                    }
                    // FUN_FUNKTIONSDATEN is required directly after KEY. For example, a KEY
                    // followed by the closing tag throws XBOccurrencesException(0,
                    // "fUN_FUNKTIONSDATEN"), and a RECHTSTATSACHE in this position throws an
                    // unexpected-element error.
                    if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsURI, localName))
                    {
                        fUN_FUNKTIONSDATEN = new FU_DKZ10_IN_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
                        moreContent = XMLStreamHelper.moveToContentElement(reader);
                        if (moreContent) {localName = reader.LocalName; nsURI = reader.NamespaceURI;}
                    }
                    else
                    {
                        if (moreContent) throw new XBUnexpectedElementException(nsURI, localName);
                        else throw new XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
                    }
                    // The list is always recreated, so decoding replaces previous entries instead
                    // of appending to them.
                    int _length_rECHTSTATSACHE = 0;
                    rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
                    // No upper bound: every consecutive RECHTSTATSACHE element is read until some
                    // other element or the end.
                    if (moreContent) for(;;)
                    {
                        // Each matching element is decoded and appended. The loop ends on the
                        // first element with another name or at the end of content.
                        if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], nsURI, localName))
                        {
                            RECHTSTATSACHE_Gruendung_Typ element_rECHTSTATSACHE = new RECHTSTATSACHE_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            element_rECHTSTATSACHE.decode(reader, xbContext, false, false);
                            rECHTSTATSACHE.Add(element_rECHTSTATSACHE);
                        _length_rECHTSTATSACHE++;
                            moreContent = XMLStreamHelper.moveToContentElement(reader);
                            if (moreContent) {localName = reader.LocalName; nsURI = reader.NamespaceURI;}
                        }
                        else
                        {
                            break;
                        }
                        // Leaves the loop at the closing tag, because localName and nsURI are not
                        // refreshed once moreContent is false.
                        if (!moreContent) break;
                     }
                 // Any element left after the legal facts means unexpected content when the whole
                 // body must be consumed.
                 if (decodeAllContent & moreContent) throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                else
                {
                    // An empty element fails because KEY is required.
                    throw new XBOccurrencesException(0);
                }
                // Returns true only when decodeAllContent is false and another element follows.
                // decode passes true, so that call either returns false or throws.
                return moreContent;
            }
            catch (XmlException e)
            {
                // Reader-level XML errors are rethrown as XBException, so callers only need to
                // handle the binding's exception type.
                throw new XBException(e.ToString(), e);
            }
		}

		/// <summary>
		/// Children are written in the same order decodeContent expects, so output from this method
		/// can be decoded again by this class.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			// KEY and FUN_FUNKTIONSDATEN are checked one at a time, so a missing later field
			// throws after earlier elements are already written to the encoder.
			if ((object)kEY == null) throw new XBException("field kEY not set");
				encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
				// A null declared type means no xsi:type is added for the child.
				kEY.encode(encoder, xbContext, null, false);
			 encoder.encodeEndElement();
			if ((object)fUN_FUNKTIONSDATEN == null) throw new XBException("field fUN_FUNKTIONSDATEN not set");
				encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
				fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
			 encoder.encodeEndElement();
			// A null list and an empty list both produce no RECHTSTATSACHE elements.
			if (rECHTSTATSACHE != null)
			foreach (RECHTSTATSACHE_Gruendung_Typ element_rECHTSTATSACHE in rECHTSTATSACHE)
			 {
				encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
				element_rECHTSTATSACHE.encode(encoder, xbContext, null, false);
			 encoder.encodeEndElement();
			 }
		}

		/// <summary>
		/// Namespaces and the empty-element flag are read before the attributes and content that
		/// depend on them.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			bool hasMoreAttrs = reader.MoveToFirstAttribute();
			for (;hasMoreAttrs;hasMoreAttrs=reader.MoveToNextAttribute())
			{
				String text = reader.Value;
				String ns = reader.NamespaceURI;
				String name = reader.LocalName;
				String prefix = reader.Prefix;
				// Attributes in the XML Schema instance and xmlns namespaces are skipped. Only the
				// remaining ones reach decodeAttr.
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
				  ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				decodeAttr(name, ns, prefix, text, null, xbContext);
			}
			validateAttrs(null);
			// A nilled element must have no content. The fields are not touched, so a reused
			// instance keeps the values it already held.
			if (isNilled) 
				XMLStreamHelper.assertEmptyElement(reader);
			else decodeContent(reader, xbContext, true);
		}

		/// <summary>
		/// With ignoreContent, xsi:nil is written and encodeContent is skipped, so an instance
		/// without KEY can still be encoded as nil.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			// With a null declared type or one equal to XSD_TYPE, no xsi:type is written. Any
			// other declared type causes xsi:type to name this type.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			encoder.encodeXsiType(XSD_TYPE);
			encodeAttrs(encoder, xbContext);
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}
	}
}
