/*
 * Binds one XML element of the AuszugResponse namespace to an object: three optional string
 * attributes (PNR, FKEN, FKENTEXT) and four repeatable child element kinds that must appear in the
 * fixed order FU_DKZ10, FU_DKZ11, FU_DKZ12, RECHTSTATSACHE. decode reads the start tag, passes
 * each attribute to decodeAttr and then calls decodeContent. decodeContent walks the children in
 * that order and hands each child to its own type's decode. encode mirrors this: an optional
 * xsi:type, then encodeAttrs, then either encodeContent or xsi:nil. Scalar values carry a separate
 * "is set" flag, while a list value counts as set whenever the list object exists.
 */
using System;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.External.FB.V1.auszugResponse
{
    public class FUN_Typ : XBComplexType 
    {
        /// <summary>
        /// encode compares this qualified type name with the element's declared type to decide
        /// whether an xsi:type attribute is needed.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "FUN_Typ");

		/// <summary>
		/// Expected child names, indexed by position. decodeContent matches index 0 to 3 in turn,
		/// so this array order is the order the children must appear in.
		/// </summary>
		protected static readonly Object[] particleInfo =
		{
			new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "FU_DKZ10"),
			new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "FU_DKZ11"),
			new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "FU_DKZ12"),
			new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "RECHTSTATSACHE"),
		};

		/// <summary>
		/// Each scalar field is paired with a _set_ flag. The flag, not a null check, decides
		/// whether the getter throws and whether encodeAttrs writes the attribute, so a value set
		/// to null still counts as set.
		/// </summary>
		protected String pNR;
		protected bool _set_pNR;
		protected String fKEN;
		protected bool _set_fKEN;
		protected String fKENTEXT;
		protected bool _set_fKENTEXT;
		/// <summary>
		/// decode sets this before decodeContent runs. When it is true, decodeContent looks for no
		/// children at all.
		/// </summary>
		protected bool elementEmpty;
		/// <summary>
		/// The lists stay null until a getter or decodeContent creates them. encodeContent skips a
		/// null list, and isSet reports only whether the list exists, not whether it has items.
		/// </summary>
		protected IList <FU_DKZ10_Typ> fU_DKZ10;
		protected IList <FU_DKZ11_Typ> fU_DKZ11;
		protected IList <FU_DKZ12_Typ> fU_DKZ12;
		protected IList <RECHTSTATSACHE_Typ> rECHTSTATSACHE;


        /// <summary>
        /// Throws XBException rather than returning null when PNR was never set or has been
        /// cleared.
        /// </summary>
        public String getPNR ()
        { 
            if (!_set_pNR)
                throw new XBException ("field pNR not set"); 
            return pNR; 
        }

        public bool isSetPNR ()
        { 
            return _set_pNR; 
        }

        public void setPNR (String value)
        { 
            pNR = value; 
            _set_pNR = true; 
        }

        /// <summary>
        /// Clears only the presence flag. The old string stays in the field but is no longer
        /// returned or encoded.
        /// </summary>
        public void setPNR ()
        { 
            _set_pNR = false; 
        }

        public String PNR
        { 
            get
            {
                if (!_set_pNR)
                    throw new XBException ("field pNR not set"); 
                return pNR;
            }
            set
            {
                pNR = value; 
                _set_pNR = true; 
            }
        }

        public String getFKEN ()
        { 
            if (!_set_fKEN)
                throw new XBException ("field fKEN not set"); 
            return fKEN; 
        }

        public bool isSetFKEN ()
        { 
            return _set_fKEN; 
        }

        public void setFKEN (String value)
        { 
            fKEN = value; 
            _set_fKEN = true; 
        }

        public void setFKEN ()
        { 
            _set_fKEN = false; 
        }

        public String FKEN
        { 
            get
            {
                if (!_set_fKEN)
                    throw new XBException ("field fKEN not set"); 
                return fKEN;
            }
            set
            {
                fKEN = value; 
                _set_fKEN = true; 
            }
        }

        public String getFKENTEXT ()
        { 
            if (!_set_fKENTEXT)
                throw new XBException ("field fKENTEXT not set"); 
            return fKENTEXT; 
        }

        public bool isSetFKENTEXT ()
        { 
            return _set_fKENTEXT; 
        }

        public void setFKENTEXT (String value)
        { 
            fKENTEXT = value; 
            _set_fKENTEXT = true; 
        }

        public void setFKENTEXT ()
        { 
            _set_fKENTEXT = false; 
        }

        public String FKENTEXT
        { 
            get
            {
                if (!_set_fKENTEXT)
                    throw new XBException ("field fKENTEXT not set"); 
                return fKENTEXT;
            }
            set
            {
                fKENTEXT = value; 
                _set_fKENTEXT = true; 
            }
        }

        /// <summary>
        /// Creates an empty list on first call, so once this getter has run, isSetFU_DKZ10 returns
        /// true even if nothing is added. Callers add items to the returned list directly.
        /// </summary>
        public IList<FU_DKZ10_Typ> getFU_DKZ10 ()
        { 
            if (fU_DKZ10 == null)
                fU_DKZ10 = new List<FU_DKZ10_Typ>(); 
            return fU_DKZ10; 
        }

        public bool isSetFU_DKZ10 ()
        { 
            return fU_DKZ10 != null; 
        }

        /// <summary>
        /// With the list null again, encodeContent writes no FU_DKZ10 elements and the next getter
        /// starts a fresh list.
        /// </summary>
        public void unsetFU_DKZ10 ()
        { 
            fU_DKZ10 = null; 
        }

        public IList<FU_DKZ10_Typ> FU_DKZ10
        { 
            get
            {
                if (fU_DKZ10 == null)
                    fU_DKZ10 = new List<FU_DKZ10_Typ>(); 
                return fU_DKZ10;
            }
        }

        public IList<FU_DKZ11_Typ> getFU_DKZ11 ()
        { 
            if (fU_DKZ11 == null)
                fU_DKZ11 = new List<FU_DKZ11_Typ>(); 
            return fU_DKZ11; 
        }

        public bool isSetFU_DKZ11 ()
        { 
            return fU_DKZ11 != null; 
        }

        public void unsetFU_DKZ11 ()
        { 
            fU_DKZ11 = null; 
        }

        public IList<FU_DKZ11_Typ> FU_DKZ11
        { 
            get
            {
                if (fU_DKZ11 == null)
                    fU_DKZ11 = new List<FU_DKZ11_Typ>(); 
                return fU_DKZ11;
            }
        }

        public IList<FU_DKZ12_Typ> getFU_DKZ12 ()
        { 
            if (fU_DKZ12 == null)
                fU_DKZ12 = new List<FU_DKZ12_Typ>(); 
            return fU_DKZ12; 
        }

        public bool isSetFU_DKZ12 ()
        { 
            return fU_DKZ12 != null; 
        }

        public void unsetFU_DKZ12 ()
        { 
            fU_DKZ12 = null; 
        }

        public IList<FU_DKZ12_Typ> FU_DKZ12
        { 
            get
            {
                if (fU_DKZ12 == null)
                    fU_DKZ12 = new List<FU_DKZ12_Typ>(); 
                return fU_DKZ12;
            }
        }

        public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE ()
        { 
            if (rECHTSTATSACHE == null)
                rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>(); 
            return rECHTSTATSACHE; 
        }

        public bool isSetRECHTSTATSACHE ()
        { 
            return rECHTSTATSACHE != null; 
        }

        public void unsetRECHTSTATSACHE ()
        { 
            rECHTSTATSACHE = null; 
        }

        public IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE
        { 
            get
            {
                if (rECHTSTATSACHE == null)
                    rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>(); 
                return rECHTSTATSACHE;
            }
        }

        
		/// <summary>
		/// Performs no checks, so a missing PNR, FKEN or FKENTEXT attribute is not an error.
		/// </summary>
		protected virtual void validateAttrs (bool [] _attrPresenceFlags)
		{
		}

		/// <summary>
		/// Matches an attribute by local name and namespace, then stores its raw text and sets the
		/// flag. Any other attribute returns false, and decode ignores that result, so unknown
		/// attributes are dropped without notice.
		/// </summary>
		protected virtual bool decodeAttr (System.String name, System.String ns, System.String prefix, System.String text, bool [] _attrPresenceFlags, XBContext xbContext)
		{
			if ((name.CompareTo ("PNR") == 0) && (ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse") == 0))
			{
				pNR = text;
				_set_pNR = true;
				return true;
			}
			if ((name.CompareTo ("FKEN") == 0) && (ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse") == 0))
			{
				fKEN = text;
				_set_fKEN = true;
				return true;
			}
			if ((name.CompareTo ("FKENTEXT") == 0) && (ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse") == 0))
			{
				fKENTEXT = text;
				_set_fKENTEXT = true;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Writes only attributes whose flag is set, in the order PNR, FKEN, FKENTEXT, each
		/// qualified with the namespace from _auszugResponse.
		/// </summary>
		protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext)
		{
			if (_set_pNR)
			{
				String tmpValue = pNR;
				encoder.encodeAttr ("PNR", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX, tmpValue);
			}
			if (_set_fKEN)
			{
				String tmpValue = fKEN;
				encoder.encodeAttr ("FKEN", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX, tmpValue);
			}
			if (_set_fKENTEXT)
			{
				String tmpValue = fKENTEXT;
				encoder.encodeAttr ("FKENTEXT", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX, tmpValue);
			}
		}

		/// <summary>
		/// Each loop consumes consecutive elements of one name and then falls through to the next
		/// name, so any group may be absent. Example: children FU_DKZ10, FU_DKZ10, FU_DKZ12 give
		/// two FU_DKZ10 items and an empty FU_DKZ11 list, because that loop fails at once on
		/// FU_DKZ12. They also give one FU_DKZ12 item, an empty RECHTSTATSACHE list and a return of
		/// false. The result tells the caller whether the reader still stands on an unread element.
		/// </summary>
		protected virtual bool decodeContent (System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool moreElements;
				// An empty element has no children to read, so the reader is not moved and all
				// four lists keep their previous values.
				if (elementEmpty)
					moreElements = false;
				else
				{
					moreElements = XMLStreamHelper.moveToContentElement (reader);
				}
				if (moreElements)
				{
					String localName = null;
					String namespaceURI = null;
					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;
					int count = 0;
					// The list is replaced before matching. Decoding into a reused object
					// therefore discards earlier items, and the list is empty but non-null when no
					// such child occurs.
					fU_DKZ10 = new List<FU_DKZ10_Typ> ();
					if (moreElements)
					{
						while (XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo [0], namespaceURI, localName))
						{
							FU_DKZ10_Typ tmpValue = new FU_DKZ10_Typ ();
							xbContext.decodeSchemaLocationAttrs (reader);
							tmpValue.decode (reader, xbContext, false, false);
							fU_DKZ10.Add (tmpValue);
							count++;
							moreElements = XMLStreamHelper.moveToContentElement (reader);
							// Leaving at the end of content keeps moreElements false, so the
							// remaining groups get empty lists and their loops are skipped.
							if (!moreElements) break;
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					count = 0;
					fU_DKZ11 = new List<FU_DKZ11_Typ> ();
					if (moreElements)
					{
						while (XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo [1], namespaceURI, localName))
						{
							FU_DKZ11_Typ tmpValue = new FU_DKZ11_Typ ();
							xbContext.decodeSchemaLocationAttrs (reader);
							tmpValue.decode (reader, xbContext, false, false);
							fU_DKZ11.Add (tmpValue);
							count++;
							moreElements = XMLStreamHelper.moveToContentElement (reader);
							if (!moreElements) break;
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					count = 0;
					fU_DKZ12 = new List<FU_DKZ12_Typ> ();
					if (moreElements)
					{
						while (XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo [2], namespaceURI, localName))
						{
							FU_DKZ12_Typ tmpValue = new FU_DKZ12_Typ ();
							xbContext.decodeSchemaLocationAttrs (reader);
							tmpValue.decode (reader, xbContext, false, false);
							fU_DKZ12.Add (tmpValue);
							count++;
							moreElements = XMLStreamHelper.moveToContentElement (reader);
							if (!moreElements) break;
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					count = 0;
					rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ> ();
					if (moreElements)
					{
						while (XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo [3], namespaceURI, localName))
						{
							RECHTSTATSACHE_Typ tmpValue = new RECHTSTATSACHE_Typ ();
							xbContext.decodeSchemaLocationAttrs (reader);
							tmpValue.decode (reader, xbContext, false, false);
							rECHTSTATSACHE.Add (tmpValue);
							count++;
							moreElements = XMLStreamHelper.moveToContentElement (reader);
							if (!moreElements) break;
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					// A child that fits no group at its position stops all loops; FU_DKZ10 after
					// RECHTSTATSACHE is one example. With decodeAllContent it is reported as an
					// unexpected element; otherwise it is left for the caller.
					if ((decodeAllContent) && (moreElements))
					{
						throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
					}
				}
				return moreElements;
			}
			catch (System.Xml.XmlException e)
			{
				throw new XBException (e.ToString (), e);
			}
		}

		/// <summary>
		/// Writes each list item as its own element, in the group order decodeContent expects, so
		/// the output can be decoded again. A null list and an empty list both write nothing.
		/// </summary>
		protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext)
		{
			if (fU_DKZ10 != null)
			{
				foreach (FU_DKZ10_Typ value in fU_DKZ10)
				{
					encoder.encodeStartElement ("FU_DKZ10", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
					// A null declared type means the child gets no xsi:type attribute, and false
					// means its content is written.
					value.encode (encoder, xbContext, null, false);
					encoder.encodeEndElement ();
				}
			}

			if (fU_DKZ11 != null)
			{
				foreach (FU_DKZ11_Typ value in fU_DKZ11)
				{
					encoder.encodeStartElement ("FU_DKZ11", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
					value.encode (encoder, xbContext, null, false);
					encoder.encodeEndElement ();
				}
			}

			if (fU_DKZ12 != null)
			{
				foreach (FU_DKZ12_Typ value in fU_DKZ12)
				{
					encoder.encodeStartElement ("FU_DKZ12", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
					value.encode (encoder, xbContext, null, false);
					encoder.encodeEndElement ();
				}
			}

			if (rECHTSTATSACHE != null)
			{
				foreach (RECHTSTATSACHE_Typ value in rECHTSTATSACHE)
				{
					encoder.encodeStartElement ("RECHTSTATSACHE", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
					value.encode (encoder, xbContext, null, false);
					encoder.encodeEndElement ();
				}
			}
		}

		/// <summary>
		/// Namespaces and the empty-element check are taken while the reader is still on the start
		/// tag. The attribute loop then moves the reader onto the attributes, and decodeContent
		/// relies on elementEmpty being set first.
		/// </summary>
		public virtual void decode (System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces (reader);

			elementEmpty = XMLStreamHelper.checkEmptyElement (reader);

			for (bool more = reader.MoveToFirstAttribute (); more; more = reader.MoveToNextAttribute ())
			{
				String tmpText = reader.Value;
				String namespaceURI = reader.NamespaceURI;
				String localname = reader.LocalName;
				String prefix = reader.Prefix;
				// xsi and xmlns attributes are skipped so that only data attributes reach
				// decodeAttr.
				if (namespaceURI.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0 && namespaceURI.CompareTo ("http://www.w3.org/2000/xmlns/") != 0)
					decodeAttr (localname, namespaceURI, prefix, tmpText, null, xbContext);
			}

			validateAttrs (null);

			// A nilled element must be empty. The content step is skipped, so the lists are left
			// unchanged.
			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement (reader);
				return;
			}
			decodeContent (reader, xbContext, true);
		}

		public virtual void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			base.encodeNamespaces (encoder);

			// xsi:type is written only when a declared type is given and it differs from FUN_Typ.
			if ((elemDeclType != null) &&
				(!FUN_Typ.XSD_TYPE.equals (elemDeclType)))
			{
				encoder.encodeXsiType (FUN_Typ.XSD_TYPE);
			}
			encodeAttrs (encoder, xbContext);
			// With ignoreContent, the element is marked xsi:nil="true" after its attributes and no
			// children are written.
			if (ignoreContent)
			{
				encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent (encoder, xbContext);
		}
    }
}
