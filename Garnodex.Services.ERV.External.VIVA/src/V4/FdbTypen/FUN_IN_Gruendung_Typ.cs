/*
 * Maps one XML element type to an object and back: a required KEY, then a required
 * FUN_FUNKTIONSDATEN, then any number of RECHTSTATSACHE entries, in that order. decode first
 * handles the element's namespaces and attributes. decodeContent then walks the children in schema
 * order, creating each child object and letting it decode itself. encode writes namespaces, an
 * optional xsi:type, and then either xsi:nil or encodeContent. encodeContent wraps each child in
 * its own start and end element and lets the child write what lies inside.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

using System.Collections.Generic;

using Garnodex.Services.ERV.External.VIVA.V4.FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
	public class FUN_IN_Gruendung_Typ: com.objsys.xbinder.runtime.XBComplexType
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_IN_Gruendung_Typ");

		/// <summary>
		/// Set by decode from the start tag. When true, decodeContent skips the child scan, so the
		/// required KEY counts as missing.
		/// </summary>
		protected bool elementEmpty;

		// compound fields

		protected KEY_FUN_Gruendung_Typ kEY;

		protected FU_DKZ10_IN_Typ fUN_FUNKTIONSDATEN;

		/* array sizes for repeating elems */

		protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;

		/*---- XSD TYPE ----*/

		protected static object[] particleInfo = {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "KEY"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_FUNKTIONSDATEN"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "RECHTSTATSACHE")};

		/// <summary>
		/// Throws instead of returning null, and the KEY property getter does the same, so callers
		/// that may meet an unset KEY should ask isSetKEY first.
		/// </summary>
		public KEY_FUN_Gruendung_Typ getKEY()
		{
			if (kEY == null)
			{
				throw new XBException("field kEY not set");
			}
			return kEY;
		}

		public Boolean isSetKEY()
		{
			return kEY != null;
		}

		public void setKEY(KEY_FUN_Gruendung_Typ value)
		{
			kEY = value;
		}

		public KEY_FUN_Gruendung_Typ KEY
		{
			get
			{
				if (kEY == null)
				{
					throw new XBException("field kEY not set");
				}
				return kEY;
			}
			set
			{
				kEY = value;
			}
		}

		public FU_DKZ10_IN_Typ getFUN_FUNKTIONSDATEN()
		{
			if (fUN_FUNKTIONSDATEN == null)
			{
				throw new XBException("field fUN_FUNKTIONSDATEN not set");
			}
			return fUN_FUNKTIONSDATEN;
		}

		public Boolean isSetFUN_FUNKTIONSDATEN()
		{
			return fUN_FUNKTIONSDATEN != null;
		}

		public void setFUN_FUNKTIONSDATEN(FU_DKZ10_IN_Typ value)
		{
			fUN_FUNKTIONSDATEN = value;
		}

		public FU_DKZ10_IN_Typ FUN_FUNKTIONSDATEN
		{
			get
			{
				if (fUN_FUNKTIONSDATEN == null)
				{
					throw new XBException("field fUN_FUNKTIONSDATEN not set");
				}
				return fUN_FUNKTIONSDATEN;
			}
			set
			{
				fUN_FUNKTIONSDATEN = value;
			}
		}

		/// <summary>
		/// Creates an empty list on first access, so isSetRECHTSTATSACHE reports true after this
		/// call even if nothing was added. An empty list encodes no RECHTSTATSACHE elements.
		/// </summary>
		public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE() 
		{
			if (rECHTSTATSACHE == null)
			{
				rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
			}
			return this.rECHTSTATSACHE;
		}

		public Boolean isSetRECHTSTATSACHE()
		{
			return rECHTSTATSACHE != null;
		}

		/// <summary>
		/// Afterwards encodeContent writes no RECHTSTATSACHE elements, and the next get returns a
		/// fresh empty list.
		/// </summary>
		public void unsetRECHTSTATSACHE()
		{
			rECHTSTATSACHE = null;
		}

		public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE
		{
			get
			{
				if (rECHTSTATSACHE == null)
				{
					rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
				}
				return this.rECHTSTATSACHE;
			}
		}




    protected virtual void validateAttrs(Boolean[] _attrPresenceFlags)
    {
    }

		protected virtual Boolean decodeAttr(String name, String ns, String prefix, String text, Boolean[] _attrPresenceFlags, XBContext xbContext)
		{
		return false;
		}

    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
    {
    }

		/// <summary>
		/// Returns true when another element follows the last child consumed; with decodeAllContent
		/// set, that leftover element is an error instead. A missing required child raises an
		/// occurrences error when content has ended, and an unexpected element error when some
		/// other element stands in its place.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				Boolean arrayEvenNextElem_;
				if (elementEmpty)
				{
					arrayEvenNextElem_ = false;
				}
				else
				{
					arrayEvenNextElem_ = XMLStreamHelper.moveToContentElement(reader);
				}

				if (arrayEvenNextElem_)
				{
					String name_;
					String ns_;
					name_ = reader.LocalName;
					ns_ = reader.NamespaceURI;
					if ((arrayEvenNextElem_
				) && (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns_, name_)
			))
					{
	    // decode compound [0] declared as ref
						kEY = new KEY_FUN_Gruendung_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						kEY.decode(reader, xbContext, false, false);
						// Name and namespace must be reread after each child, because every later
						// match tests only name_ and ns_.
						arrayEvenNextElem_ = XMLStreamHelper.moveToContentElement(reader);
						if (arrayEvenNextElem_)
						{
							name_ = reader.LocalName;
							ns_ = reader.NamespaceURI;
						}
					}
					else
					{
						if (arrayEvenNextElem_)
						{
							throw new XBUnexpectedElementException(ns_, name_);
						}
						else
						{
							throw new XBOccurrencesException(0, "kEY");
						}
					}

					if ((arrayEvenNextElem_
				) && (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns_, name_)
			))
					{
	    // decode compound [0] declared as ref
						fUN_FUNKTIONSDATEN = new FU_DKZ10_IN_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
						arrayEvenNextElem_ = XMLStreamHelper.moveToContentElement(reader);
						if (arrayEvenNextElem_)
						{
							name_ = reader.LocalName;
							ns_ = reader.NamespaceURI;
						}
					}
					else
					{
						if (arrayEvenNextElem_)
						{
							throw new XBUnexpectedElementException(ns_, name_);
						}
						else
						{
							throw new XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
						}
					}

					int k;
					k = 0;
					// A fresh list on every decode, so entries from an earlier decode of the same
					// object are dropped.
					rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
					if (arrayEvenNextElem_
				)
					{
						// Consumes RECHTSTATSACHE elements until another name appears or content
						// ends. For example, three entries followed by end of content leave three
						// list items and arrayEvenNextElem_ false.
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], ns_, name_))
						{
							// This local shadows the field of the same name, which is why the Add
							// below goes through this.
							RECHTSTATSACHE_Gruendung_Typ rECHTSTATSACHE = new RECHTSTATSACHE_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							rECHTSTATSACHE.decode(reader, xbContext, false, false);
							this.rECHTSTATSACHE.Add(rECHTSTATSACHE);
							k++;
							arrayEvenNextElem_ = XMLStreamHelper.moveToContentElement(reader);
							if (!arrayEvenNextElem_)
								break;
							name_ = reader.LocalName;
							ns_ = reader.NamespaceURI;
						}
					}
					if ((decodeAllContent) && (arrayEvenNextElem_
				))
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					// Reached when the element has no child elements at all; KEY is required, so
					// this is an occurrences error.
					throw new XBOccurrencesException(0);
				}
				return arrayEvenNextElem_;
			}
			catch (XmlException e)
			{
				// Wraps reader failures so callers only have to handle XBException.
				throw new XBException(e.ToString(), e);
			}
		}

    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
    {
    if (kEY == null)
		{
			throw new XBException("field kEY not set");
		}
		encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		// A null declared type means the child never writes xsi:type, and false makes it write its
		// content rather than xsi:nil.
		kEY.encode(encoder, xbContext, null, false);
		encoder.encodeEndElement();
		// KEY is already written when this check runs, so a missing FUN_FUNKTIONSDATEN throws with
		// KEY in the encoder's output.
		if (fUN_FUNKTIONSDATEN == null)
		{
			throw new XBException("field fUN_FUNKTIONSDATEN not set");
		}
		encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
		encoder.encodeEndElement();
		// A list that was never touched is null and writes nothing, the same as an empty one.
		if (rECHTSTATSACHE != null)
		{
		foreach (RECHTSTATSACHE_Gruendung_Typ _e in rECHTSTATSACHE)
		{
		encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		_e.encode(encoder, xbContext, null, false);
		encoder.encodeEndElement();
		}
		}
		}

    public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
    {
      base.decodeNamespaces(reader);

      // Taken while the reader is still on the start tag, before the attribute loop moves it onto
      // attributes.
      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

      for (bool _attrOk = reader.MoveToFirstAttribute(); _attrOk; _attrOk = reader.MoveToNextAttribute())
      {
        String text = reader.Value;
        String ns = reader.NamespaceURI;
        String name = reader.LocalName;
        String prefix = reader.Prefix;
        // Schema-instance and namespace-declaration attributes are skipped. Any other attribute
        // goes to decodeAttr, which accepts none here; its result is ignored, so unknown
        // attributes do not fail decoding.
        if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
			 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0
			)
        {
        	decodeAttr(name, ns, prefix, text, null, xbContext);
        }
      }
      validateAttrs(null);
      if (isNilled)
      {
        XMLStreamHelper.assertEmptyElement(reader);
      }
      else
      {
        // Passing true makes any element left after the last RECHTSTATSACHE an error.
        decodeContent(reader, xbContext, true);
      }
    }

    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
    {
      base.encodeNamespaces(encoder);

      // xsi:type is written only when the caller names a declared type other than this one.
      if ((elemDeclType != null) && (! XSD_TYPE.equals(elemDeclType)))
      {
        encoder.encodeXsiType(XSD_TYPE);
      }

      encodeAttrs(encoder, xbContext);

      if (ignoreContent)
      {
      // The element is marked nil and encodeContent is not called, so unset required fields do not
      // throw on this path.
      encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
      }
      else
      {
      	encodeContent(encoder, xbContext);
      }
    }
	}
}
