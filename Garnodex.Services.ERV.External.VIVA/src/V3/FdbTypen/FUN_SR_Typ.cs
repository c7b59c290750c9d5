/*
 * Maps one XML element to objects and back. The element has a required KEY child, then an optional
 * group held in FUN_SR_Typ_2, then any number of RECHTSTATSACHE children, in that order. decode
 * skips xsi and namespace-declaration attributes, passes any others to decodeAttr, and then calls
 * decodeContent, which walks the children with the one shared reader. decodeContent throws when
 * KEY is missing, when an element comes out of order, or when one is left over. encode adds an
 * xsi:type or xsi:nil marker when asked, then encodeContent writes the children back in the same
 * order.
 */
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
	
	public class FUN_SR_Typ : XBComplexType
	{
		public FUN_SR_Typ()
		{
		}

		// Qualified name of this type
		public static readonly XBQualifiedName XSD_TYPE =
			new XBQualifiedName(
			   "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen",
			   "FUN_SR_Typ");

		// Variables to represent the element's content model
		protected  bool elementEmpty;

		/// <summary>
		/// Null means unset. The getter, the property and encodeContent all throw while it is null,
		/// so call isSetKEY before reading it.
		/// </summary>
		protected  KEY_FUN_Typ kEY;
		protected  FUN_SR_Typ_2 fUN_SR_Typ_2;	// Optional
		/// <summary>
		/// Null means unset. decode always stores a fresh list here, so after any successful decode
		/// isSetRECHTSTATSACHE is true, even with zero entries.
		/// </summary>
		protected  System.Collections.Generic.IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;	// Optional; Zero or more

		/**
		 * Returns: kEY
		 */
		public  KEY_FUN_Typ getKEY()
		{
			if (kEY == null)
			{
				throw new XBException("field kEY not set");
			}
			return kEY;
		}

		/**
		 * Returns: kEY
		 */
		public  KEY_FUN_Typ KEY { get { if (kEY == null) { throw new XBException("field kEY not set"); } return kEY; } set { kEY = value; } }

		/**
		 * Returns: Whether kEY has been set.
		 */
		public  bool isSetKEY()
		{
			return kEY != null;
		}

		/**
		 * Sets kEY = value
		 */
		public  void setKEY(KEY_FUN_Typ value)
		{
			kEY = value;
		}

		/**
		 * Returns: fUN_SR_Typ_2
		 */
		public  FUN_SR_Typ_2 getFUN_SR_Typ_2()
		{
			if (fUN_SR_Typ_2 == null)
			{
				throw new XBException("field fUN_SR_Typ_2 not set");
			}
			return fUN_SR_Typ_2;
		}

		/**
		 * Returns: fUN_SR_Typ_2
		 */
		public  FUN_SR_Typ_2 FUN_SR_Typ_2 { get { if (fUN_SR_Typ_2 == null) { throw new XBException("field fUN_SR_Typ_2 not set"); } return fUN_SR_Typ_2; } set { fUN_SR_Typ_2 = value; } }

		/**
		 * Returns: Whether fUN_SR_Typ_2 has been set.
		 */
		public  bool isSetFUN_SR_Typ_2()
		{
			return fUN_SR_Typ_2 != null;
		}

		/**
		 * Sets fUN_SR_Typ_2 = value
		 */
		public  void setFUN_SR_Typ_2(FUN_SR_Typ_2 value)
		{
			fUN_SR_Typ_2 = value;
		}

		/**
		 * Returns: rECHTSTATSACHE
		 */
		public  System.Collections.Generic.IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE()
		{
		    // Creating the list on first read means that just reading it makes isSetRECHTSTATSACHE
		    // return true; an empty list still writes no RECHTSTATSACHE element.
		    if (rECHTSTATSACHE==null)
			{
				rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
			}
			return rECHTSTATSACHE;
		}

		/**
		 * Returns: rECHTSTATSACHE
		 */
		public  System.Collections.Generic.IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE { get { if (rECHTSTATSACHE==null) { rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>(); } return rECHTSTATSACHE; } }

		/**
		 * Returns: Whether rECHTSTATSACHE has been set.
		 */
		public  bool isSetRECHTSTATSACHE()
		{
			return rECHTSTATSACHE != null;
		}

		/**
		 * Marks the optional rECHTSTATSACHE as unset.
		 */
		public  void unsetRECHTSTATSACHE()
		{
			rECHTSTATSACHE = null;
		}

		// Implementation of XML encoding methods
		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {}
		/// <summary>
		/// Returns false for every attribute because this type defines none. decode ignores the
		/// result, so unknown attributes are dropped without an error.
		/// </summary>
		protected virtual bool decodeAttr (string name, string ns,
									string prefix, string text,
									bool[] _attrPresenceFlags,
									XBContext xbContext) {
			return false;
		}
		protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext) {}

		protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool content;
				string elemName = null;
				string elemNs = null;
				int i;

				// elementEmpty was recorded by decode. An empty element has no KEY child, and
				// because KEY is required this ends in XBOccurrencesException(0).
				if (elementEmpty)
				{
					content = false;
				}
				else
				{
					content = XMLStreamHelper.moveToContentElement(reader);
				}
				if (!content)
				{
					throw new XBOccurrencesException(0);
				}

				/*
				 * Decode element kEY
				 */
				elemName = reader.LocalName;
				elemNs = reader.NamespaceURI;
				// The first child must match particleInfo[0] (KEY). Any other first child raises
				// XBUnexpectedElementException naming that element.
				if (content
					&& XBQualifiedName.namesMatch(
					   (XBQualifiedName)particleInfo[0], elemNs, elemName)) // kEY
				{
					kEY = new KEY_FUN_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);

					kEY.decode(reader, xbContext, false, false);
					// Moves past KEY and records the next child's name for the checks below. When
					// no content follows, content is false and the stale names are never used.
					content = XMLStreamHelper.moveToContentElement(reader);
					if (content)
					{
						elemName = reader.LocalName;
						elemNs = reader.NamespaceURI;
					}
				}
				else if (content)
				{
					throw new XBUnexpectedElementException(elemNs, elemName);
				}
				else
				{
					throw new XBOccurrencesException(0, "kEY");
				}

				/*
				 * Check for optional element fUN_SR_Typ_2
				 */
				if (content && FUN_SR_Typ_2.acceptsElem(elemNs,
					elemName)) // fUN_SR_Typ_2
				{
					// The group counts as present only when acceptsElem recognises the current
					// child; the group object then reads from the shared reader itself.
					fUN_SR_Typ_2 = new FUN_SR_Typ_2();
					fUN_SR_Typ_2.decode(reader, xbContext);
					// This step does not advance the reader itself; it only tests whether the
					// group's decode left the reader at the end of content.
					content = !XMLStreamHelper.isEndContent(reader);
					if (content)
					{
						elemName = reader.LocalName;
						elemNs = reader.NamespaceURI;
					}
				}

				/*
				 * Decode elements in group rECHTSTATSACHE
				 */
				i = 0;
				// Replaces any list from an earlier decode of this instance, so entries never pile
				// up across calls.
				rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
				if (content)
				{
					// Stops at the first child that is not RECHTSTATSACHE. For example, KEY
					// followed by three RECHTSTATSACHE gives a list of three and leaves the group
					// unset.
					while (XBQualifiedName.namesMatch(
					   (XBQualifiedName)particleInfo[1], elemNs, elemName)) // rECHTSTATSACHE
					{
						RECHTSTATSACHE_Typ aRECHTSTATSACHE = new RECHTSTATSACHE_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);

						aRECHTSTATSACHE.decode(reader, xbContext, false, false);
						rECHTSTATSACHE.Add(aRECHTSTATSACHE);
						i++;
						content = XMLStreamHelper.moveToContentElement(reader);
						if (content)
						{
							elemName = reader.LocalName;
							elemNs = reader.NamespaceURI;
						}
						else
						{
							break;
						}
					}
				}

				/*
				 * If all content required to be decoded, report an error if
				 * any remaining elements are found in the input stream.
				 */
				if (decodeAllContent && content)
				{
					// With decodeAllContent true, a leftover child is an error. For example, KEY,
					// RECHTSTATSACHE, then KEY again raises an exception naming that second KEY.
					throw new XBUnexpectedElementException(reader.NamespaceURI,
						 reader.LocalName);
				}
				return content;
			}
			catch (System.Xml.XmlException e)
			{
				// Reader failures reach callers only as XBException, with the original exception
				// attached.
				throw new XBException(e.ToString(), e);
			}
		}

		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			// KEY is required on output too, so encoding fails before anything is written for it.
			if (kEY == null)
			{
				throw new XBException("field kEY not set");
			}
			encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			kEY.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();

			/*
			 * Encode optional element fUN_SR_Typ_2.
			 */
			if (fUN_SR_Typ_2 != null)
			{
				// No wrapper element is written here; the group object writes its own elements.
				fUN_SR_Typ_2.encode(encoder, xbContext);
			}

			/*
			 * Encode elements in group rECHTSTATSACHE.
			 */
			if (rECHTSTATSACHE != null)
			{
				// Each entry gets its own RECHTSTATSACHE start and end tags, in list order.
				foreach (RECHTSTATSACHE_Typ aRECHTSTATSACHE in rECHTSTATSACHE)
				{
					encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI,
						_FdbTypen.NS_PREFIX);
					aRECHTSTATSACHE.encode(encoder, xbContext, null,
						false);
					encoder.encodeEndElement();
				}
			}
		}

		/***************************************************************
		 *  Decode this class element from the input stream.
		 ***************************************************************/
		public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext,
			bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces(reader);
			// Recorded before the attribute loop moves the reader onto attributes; decodeContent
			// reads it later.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

			/*
			 * Decode any attributes
			 */
			for (bool attrDefined = reader.MoveToFirstAttribute();
				attrDefined;
				attrDefined = reader.MoveToNextAttribute())
			{
				// Get an attribute
				string value = reader.Value;
				string attrNS = reader.NamespaceURI;
				string attrName = reader.LocalName;
				string prefix = reader.Prefix;

				// xsi attributes and namespace declarations are not attributes of this type, so
				// they never reach decodeAttr.
				if (attrNS.CompareTo(
					"http://www.w3.org/2001/XMLSchema-instance") == 0
					|| attrNS.CompareTo(
						 "http://www.w3.org/2000/xmlns/") == 0)
				{
					continue;
				}

				decodeAttr(attrName, attrNS, prefix, value, null, xbContext);
			}
			validateAttrs(null);

			// A nilled element must have no content, and the fields keep their earlier values.
			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else
			{
				// Passing true turns any child left after the last RECHTSTATSACHE into an error.
				decodeContent(reader, xbContext, true);
			}
		}

		/***********************************************************
		 *  Encode this class to the output stream.
		 ***********************************************************/
		public virtual void encode (XBXmlEncoder encoder, XBContext xbContext,
					  XBQualifiedName elemDeclType, bool ignoreContent) {
			base.encodeNamespaces(encoder);
			// xsi:type is written only when the caller's declared type differs from this type's
			// name.
			if (elemDeclType != null && ! (XSD_TYPE.equals (elemDeclType))) {
			encoder.encodeXsiType (XSD_TYPE);
			}		  encodeAttrs (encoder, xbContext);

			// With ignoreContent set, xsi:nil="true" is written in place of the children, so an
			// unset KEY does not throw on this path.
			if (ignoreContent) {
			encoder.encodeAttr("nil",
				   "http://www.w3.org/2001/XMLSchema-instance",
				   "xsi", "true");
			} else {
			encodeContent (encoder, xbContext);
			}
		}
		// Variables required to support choices and sequence particle groups
		protected static object[] particleInfo = { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE") }	  ;
	}
}
