/*
 * Maps the KostenTyp XML element to and from a C# object with three children in fixed order: an
 * optional Gebuehrentext, a required Waehrung and a required Betrag. The decode method handles
 * attributes, then decodeContent reads the children. The encode method writes attributes, then
 * encodeContent writes the children. Gebuehrentext is limited to 150 characters when decoding and
 * when encoding, and whether it is present is tracked by a separate flag rather than by null.
 */
namespace Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbAusgang
{
    using System;
    using System.Xml;
    using com.objsys.xbinder.runtime;

    public class KostenTyp : XBComplexType
    {

        public static readonly XBQualifiedName  XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "KostenTyp");

		protected static Object[] particleInfo = new Object[] {
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "Gebuehrentext"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "Waehrung"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "Betrag")

		};

		// Reader variables

        protected bool     elementEmpty;

		// Element variables

        protected System.String gebuehrentext;
        /// <summary>
        /// Presence of Gebuehrentext is tracked here, not by null, so a string assigned through the
        /// setter counts as present even if it is null.
        /// </summary>
        protected bool     _set_gebuehrentext = false; 

        protected WaehrungTyp waehrung;

        /// <summary>
        /// Like Einziehung's amount, there is no set flag; it defaults to 0 and is always encoded.
        /// </summary>
        protected System.Decimal  betrag;

/// <summary>
/// Throws when the flag is clear, even if the field still holds an earlier string.
/// </summary>
public System.String getGebuehrentext () { 
            if (!_set_gebuehrentext) {
                throw new XBException("field gebuehrentext not set");
            }
            return this.gebuehrentext;
        }

        public bool isSetGebuehrentext() { 
            return (this._set_gebuehrentext);
        }

        public void setGebuehrentext (System.String value) { 
            this.gebuehrentext = value;
            this._set_gebuehrentext = true;
        }

        /// <summary>
        /// This overload takes no argument and clears the flag only. The old string stays in the
        /// field but is no longer returned or encoded.
        /// </summary>
        public void setGebuehrentext () { 
            this._set_gebuehrentext = false;
        }

        public System.String Gebuehrentext { 
            get {
                if (!_set_gebuehrentext) {
                    throw new XBException("field gebuehrentext not set");
                }
                return this.gebuehrentext;
            }

            set { 
                this.gebuehrentext = value;
                this._set_gebuehrentext = true;
            }
        }

        public WaehrungTyp getWaehrung () { 
            if (this.waehrung == null) {
                throw new XBException("field waehrung not set");
            }
            return this.waehrung;
        }

        public bool isSetWaehrung() { 
            return (this.waehrung != null);
        }

        public void setWaehrung (WaehrungTyp value) { 
            this.waehrung = value;
        }

        public WaehrungTyp Waehrung { 
            get {
                if (this.waehrung == null) {
                    throw new XBException("field waehrung not set");
                }
                return this.waehrung;
            }

            set { 
                this.waehrung = value;
            }
        }

        public decimal getBetrag () { 
            return this.betrag;
        }

        public void setBetrag (decimal value) { 
            this.betrag = value;
        }

        public decimal Betrag { 
            get {
                return this.betrag;
            }

            set { 
                this.betrag = value;
            }
        }


        protected virtual void validateAttrs (bool[] _attrPresenceFlags)
        {
        }


        protected virtual bool decodeAttr (
            System.String   name,
            System.String   ns,
            System.String   prefix,
            System.String   text,
            bool[]   _attrPresenceFlags,
            XBContext xbContext
        ) {
            return (false);
        }


		protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext)
		{
		}



		/// <summary>
		/// Reads an optional Gebuehrentext, then the required Waehrung and Betrag, in that order. A
		/// missing required child throws XBOccurrencesException, and an out-of-order name throws
		/// XBUnexpectedElementException. The return value reports whether another element follows.
		/// </summary>
		protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try {

			bool moreDataExists;
			if (this.elementEmpty) {
				moreDataExists = false;
			} else {
				moreDataExists = XMLStreamHelper.moveToContentElement (reader);
			}

			if (moreDataExists) {
				var localName = default (System.String);
				var namespaceURI = default (System.String);

                localName = reader.LocalName;
				namespaceURI = reader.NamespaceURI;

				// Gebuehrentext is optional: if the first child has another name, it is left unset
				// and the same element is tested as Waehrung below.
				if (moreDataExists
					&& XBQualifiedName.namesMatch ((XBQualifiedName)KostenTyp.particleInfo[0], namespaceURI, localName)
				) {
					xbContext.decodeSchemaLocationAttrs (reader);

					var gebuehrentextText = reader.ReadString();
					this.gebuehrentext = gebuehrentextText;
					// The text is stored before the check, so a 151-character text throws but
					// still leaves the field holding it; exactly 150 characters passes. No
					// whitespace collapse is applied first, so surrounding spaces count toward the
					// limit.
					if (this.gebuehrentext.Length > 150) {
						throw new XBLengthVioException(this.gebuehrentext.Length);
					}
					// The flag is set only after the length check passes, so rejected text leaves
					// isSetGebuehrentext false.
					this._set_gebuehrentext = true;

					moreDataExists = XMLStreamHelper.moveToContentElement (reader);
                    if (moreDataExists) {
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    }
				}

                if (moreDataExists
					&& XBQualifiedName.namesMatch ((XBQualifiedName)KostenTyp.particleInfo[1], namespaceURI, localName)
				) {
					xbContext.decodeSchemaLocationAttrs (reader);

					var waehrungText = reader.ReadString();
					waehrungText = XBSimpleType.whitespaceCollapse(waehrungText);
					// Parsing and validation of the currency belong to WaehrungTyp, a separate
					// type from the single-value currency class used by EinziehungTyp.
					this.waehrung = WaehrungTyp.decode (waehrungText, xbContext);

					moreDataExists = XMLStreamHelper.moveToContentElement (reader);
                    if (moreDataExists) {
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    }
				} else {
				    if (moreDataExists) {
					    throw new XBUnexpectedElementException (namespaceURI, localName);
				    } else {
					    throw new XBOccurrencesException(0, "waehrung");
				    }
                }

				if (moreDataExists
					&& XBQualifiedName.namesMatch ((XBQualifiedName)KostenTyp.particleInfo[2], namespaceURI, localName)
				) {
					xbContext.decodeSchemaLocationAttrs (reader);

					var betragText = reader.ReadString();
					betragText = XBSimpleType.whitespaceCollapse(betragText);
					this.betrag = BetragTyp.decode (betragText, xbContext);

					// Betrag is the last child, so the name is not refreshed here; the trailing
					// check reads the reader directly.
					moreDataExists = XMLStreamHelper.moveToContentElement (reader);

				} else {
				    if (moreDataExists) {
					    throw new XBUnexpectedElementException (namespaceURI, localName);
				    } else {
					    throw new XBOccurrencesException(0, "betrag");
				    }
                }


                // An element after Betrag is rejected only when the whole element must be
                // consumed.
                if (decodeAllContent && moreDataExists) {
					throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
				}

			} else {
				throw new XBOccurrencesException (0);
			}
			return (moreDataExists);

			} catch (XmlException e) {
				throw new XBException (e.ToString(), e);
			}
		}


		/// <summary>
		/// The surrounding start and end tags come from the caller; ZahlungTyp writes a Kosten tag
		/// around each item.
		/// </summary>
		protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext)
		{




			// An unset Gebuehrentext is omitted entirely rather than written as an empty element.
			if (this._set_gebuehrentext) {
				encoder.encodeStartElement ("Gebuehrentext", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
				// The same 150-character limit applies on output, so text set through the setter
				// is checked here, after the start tag has been written.
				if (this.gebuehrentext.Length > 150) {
					throw new XBLengthVioException(this.gebuehrentext.Length);
				}
				var gebuehrentextText = this.gebuehrentext;
				encoder.encodeChars (gebuehrentextText);
				encoder.encodeEndElement();
			}



			if (this.waehrung == null) {
				throw new XBException("field waehrung not set");
			}
			encoder.encodeStartElement ("Waehrung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			var waehrungText = WaehrungTyp.encode (this.waehrung, xbContext);
			encoder.encodeChars (waehrungText);
			encoder.encodeEndElement();

			encoder.encodeStartElement ("Betrag", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			var betragText = BetragTyp.encode (this.betrag, xbContext);
			// The amount is written without escaping, while the currency and fee text go through
			// encodeChars.
			encoder.encodeCharsNoEscaping (betragText);
			encoder.encodeEndElement();

		}

        /// <summary>
        /// The empty-element state is captured before the attribute loop moves the reader.
        /// Namespace declarations and XML Schema instance attributes are skipped, and the others go
        /// to decodeAttr, which ignores them here.
        /// </summary>
        public virtual void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);
            this.elementEmpty = XMLStreamHelper.checkEmptyElement (reader);
            var go = default (bool);
            var value = default (System.String);
            var ns = default (System.String);
            var name = default (System.String);
            var prefix = default (System.String);
            
            go = reader.MoveToFirstAttribute();
            while (go) {
                value = reader.Value;
                ns = reader.NamespaceURI;
                name = reader.LocalName;
                prefix = reader.Prefix;
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
                    && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0
                ) {
                    this.decodeAttr (name, ns, prefix, value, null, xbContext);
                }
                go = reader.MoveToNextAttribute();
            }
            

            this.validateAttrs (null);
            // For a nilled element only emptiness is checked, so the required Waehrung and Betrag
            // are not enforced.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement (reader);
            } else {
                this.decodeContent (reader, xbContext, true);
            }
        }


		public virtual void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces (encoder);
			// xsi:type is written only for a non-null declared type that differs from KostenTyp.
			// With ignoreContent, xsi:nil="true" is written and no children are encoded.
			if (elemDeclType != null && !XSD_TYPE.equals (elemDeclType)) {
				encoder.encodeXsiType (XSD_TYPE);
			}
			encodeAttrs (encoder, xbContext);

			if (ignoreContent) {
				encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			} else {
				encodeContent (encoder, xbContext);
			}
		}
	}
}
