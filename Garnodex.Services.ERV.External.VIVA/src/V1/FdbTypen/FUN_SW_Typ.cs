/*
 * Holds one XML complex-type value in memory and converts it to and from XML. The value has a
 * required KEY element, an optional choice element handled by FUN_SW_Typ_2, and then zero or more
 * RECHTSTATSACHE elements, in that order. decode reads the attributes first and then hands off to
 * decodeContent, which walks the child elements in schema order and passes each child to its own
 * type's decoder. encode writes the xsi:type or nil marker, and encodeContent then emits the
 * children in the same order. The fields kEY, fUN_SW_Typ_2 and rECHTSTATSACHE are shared by the
 * accessors, decoder and encoder, and null means not set.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
	public class FUN_SW_Typ : com.objsys.xbinder.runtime.XBComplexType
	{

		/// <summary>
		/// Throws XBException rather than returning null when KEY has not been set or decoded.
		/// </summary>
		public KEY_FUN_Typ getKEY()
		{
			if ((Object)kEY == null)
			{
				throw new XBException("field kEY not set");
			}
			return kEY;
		}

		public bool isSetKEY()
		{
			return ((Object)kEY != null);
		}

		public void setKEY(KEY_FUN_Typ value)
		{
			this.kEY = value;
		}

		/// <summary>
		/// Property form of getKEY and setKEY with the same throwing rule. The setter accepts null,
		/// which makes the field unset again.
		/// </summary>
		public KEY_FUN_Typ KEY
		{
			get { 
				if ((Object)kEY == null)
				{
					throw new XBException("field kEY not set");
				}
				return kEY; }
			set { 
				this.kEY = value;
			}
		}

		public FUN_SW_Typ_2 getFUN_SW_Typ_2()
		{
			if (fUN_SW_Typ_2 == null)
			{
				throw new XBException("field fUN_SW_Typ_2 not set");
			}
			return fUN_SW_Typ_2;
		}

		public bool isSetFUN_SW_Typ_2()
		{
			return (fUN_SW_Typ_2 != null);
		}

		public void setFUN_SW_Typ_2(FUN_SW_Typ_2 value)
		{
			this.fUN_SW_Typ_2 = value;
		}

		public FUN_SW_Typ_2 FUN_SW_Typ_2
		{
			get { 
				if ((Object)fUN_SW_Typ_2 == null)
				{
					throw new XBException("field fUN_SW_Typ_2 not set");
				}
				return fUN_SW_Typ_2; }
			set { 
				this.fUN_SW_Typ_2 = value;
			}
		}

		/// <summary>
		/// Creates and stores an empty list on the first call. After that, isSetRECHTSTATSACHE
		/// returns true even if nothing is ever added.
		/// </summary>
		public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE()
		{
			if (rECHTSTATSACHE == null)
			{
				rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
		}
			return rECHTSTATSACHE;
		}

		public bool isSetRECHTSTATSACHE()
		{
			return (rECHTSTATSACHE != null);
		}

		public void unsetRECHTSTATSACHE()
		{
			this.rECHTSTATSACHE = null;
		}

		/// <summary>
		/// Read-only property. Callers add items through the returned list, which is the same
		/// instance that encodeContent iterates.
		/// </summary>
		public IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE
		{
			get { 
				if ((Object)rECHTSTATSACHE == null)
				{
				rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
				}
				return rECHTSTATSACHE; }
		}

		/// <summary>
		/// This type has no attributes, so validation and encoding do nothing here and decodeAttr
		/// reports every attribute as unhandled by returning false.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}

		/// <summary>
		/// Returns true when unread sibling content remains after this type's children. When
		/// decodeAllContent is true, such content raises XBUnexpectedElementException instead.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{

				bool hasMoreElements;
				// elementEmpty was set by decode from the start tag, for example <X/>. In that
				// case there are no children, and KEY is reported missing below.
				if (elementEmpty)
				{
					hasMoreElements = false;
				} 
				else
				{
				hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
				}

				String elemName = null;
				String elemNsUri = null;

				if (hasMoreElements)
				{
					elemName = reader.LocalName;
					elemNsUri = reader.NamespaceURI;
				}

				// KEY is required. If the first child is any other element, decoding fails with an
				// unexpected-element error; if there is no child at all, it fails with an
				// occurrence error.
				if (hasMoreElements && XBQualifiedName.namesMatch(particleInfo[0], elemNsUri, elemName))
				{
						kEY = new KEY_FUN_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						kEY.decode(reader, xbContext, false, false);

					// Advances past KEY to the next start element so that the following checks see
					// the next sibling.
					hasMoreElements = XMLStreamHelper.moveToContentElement(reader); 

					if (hasMoreElements)
					{
					elemName = reader.LocalName;
					elemNsUri = reader.NamespaceURI;
					}
				}
				else
				{
					if (hasMoreElements)
					{
				throw new XBUnexpectedElementException(elemNsUri, elemName);
				}
					else
					{
						throw new XBOccurrencesException(0);
					}
				}

				// The choice is optional. When the current element is neither alternative,
				// fUN_SW_Typ_2 stays null and the same element is tested as RECHTSTATSACHE next.
				if (hasMoreElements && FUN_SW_Typ_2.acceptsElem(elemNsUri, elemName))
				{
					fUN_SW_Typ_2 = new FUN_SW_Typ_2();
					fUN_SW_Typ_2.decode(reader, xbContext);

					// FUN_SW_Typ_2.decode has already moved the reader to the next content, so
					// only the end of the enclosing element is checked here.
					hasMoreElements = ! XMLStreamHelper.isEndContent(reader);

					if (hasMoreElements)
					{
					elemName = reader.LocalName;
					elemNsUri = reader.NamespaceURI;
					}
				}


				int rECHTSTATSACHE_cnt = 0;
				// The list is replaced on every decode. An object decoded with no RECHTSTATSACHE
				// children therefore still reports isSetRECHTSTATSACHE as true and encodes no such
				// elements.
				rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();


				if (hasMoreElements)
				{
						// Loops while the current child is RECHTSTATSACHE. For three such
						// children, the list gets three entries and the counter ends at 3.
						while (XBQualifiedName.namesMatch(particleInfo[1], elemNsUri, elemName))
					{
							RECHTSTATSACHE_Typ vRECHTSTATSACHE = new RECHTSTATSACHE_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							vRECHTSTATSACHE.decode(reader, xbContext, false, false);
					rECHTSTATSACHE.Add(vRECHTSTATSACHE);
						rECHTSTATSACHE_cnt++;

						hasMoreElements = XMLStreamHelper.moveToContentElement(reader); 
						if (!(hasMoreElements))
						{
						break;
						}

					elemName = reader.LocalName;
					elemNsUri = reader.NamespaceURI;
				}
				}

				if (decodeAllContent && hasMoreElements)
				{
				 	throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			return hasMoreElements;

		} // try
		catch (XmlException ex)
		{
			// Parse errors from the reader surface as XBException, with the original exception
			// kept as the inner exception.
			throw new XBException(ex.ToString(),ex);
		}
	} // decodeContent

		/// <summary>
		/// Writes the children in schema order. A missing KEY fails before anything is written,
		/// while an unset choice or a null list is simply omitted.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{

			if ((Object)kEY == null)
			{
				throw new XBException("field kEY not set");
			}
				encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					kEY.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();

				if (fUN_SW_Typ_2 != null)
				{
					fUN_SW_Typ_2.encode(encoder, xbContext);
				}

			if (rECHTSTATSACHE != null)
			{
			foreach(RECHTSTATSACHE_Typ one in rECHTSTATSACHE)
			{
				encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					one.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
				} // end of loop
			}
		} // encodeContent


		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			// Runs after the namespace and empty-element checks, which are done while the reader
			// still sits on the start tag.
			for (bool hasAttr = reader.MoveToFirstAttribute(); hasAttr ; hasAttr = reader.MoveToNextAttribute())
			{
				String value = reader.Value;
				String ns = reader.NamespaceURI;
				String localName = reader.LocalName;
				String prefix = reader.Prefix;

				// Schema-instance attributes and namespace declarations are skipped; every other
				// attribute goes to decodeAttr.
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0)
				{
					continue;
				}
				if (ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
				{
					continue;
				}
				decodeAttr(localName, ns, prefix, value, null, xbContext);
			}
			validateAttrs(null);
			// A nilled element must have no content, so the children are not decoded and the
			// fields keep their previous values.
			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			decodeContent(reader, xbContext, true);
		}

		/// <summary>
		/// elemDeclType is the type declared for the element. When it is given and differs from
		/// XSD_TYPE, an xsi:type attribute is written. When ignoreContent is true, xsi:nil="true"
		/// is written and no children follow.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType,
			bool ignoreContent)
		{
			encodeNamespaces(encoder);
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}

			encodeAttrs(encoder, xbContext);
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance",
					"xsi", "true");
				return;
			}

			encodeContent(encoder,xbContext);
		}




		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_SW_Typ");



		/// <summary>
		/// Names matched by decodeContent: index 0 is KEY and index 1 is RECHTSTATSACHE. The choice
		/// alternatives are matched by FUN_SW_Typ_2 itself.
		/// </summary>
		protected static object[] particleInfo = new object[]{new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")};
		/// <summary>
		/// Set by decode from the current start tag and read by decodeContent.
		/// </summary>
		protected bool elementEmpty;
		protected KEY_FUN_Typ kEY;
		protected FUN_SW_Typ_2 fUN_SW_Typ_2;
		protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;
	}
}
