/*
 * Maps the ZahlungTyp XML element, which extends Zustellstueckdaten, adding an optional Einziehung
 * child followed by any number of Kosten children. Decoding first lets the base class read its own
 * content, then continues from wherever the base left the reader. Encoding writes the base content
 * first, then Einziehung, then each Kosten item in list order. The attribute hooks simply defer to
 * the base class.
 */
namespace Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbAusgang
{
    using System;
    using System.Xml;
    using System.Collections;
    using com.objsys.xbinder.runtime;

    public class ZahlungTyp : Zustellstueckdaten
    {
        public static readonly XBQualifiedName  XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "ZahlungTyp");

		protected static Object[] particleInfo = new Object[] {
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "Einziehung"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "Kosten")

		};

		// Element variables

        protected EinziehungTyp einziehung;

        /// <summary>
        /// A null list and an empty list both encode nothing, but isSetKosten tells them apart.
        /// </summary>
        protected System.Collections.Generic.IList<KostenTyp>  kosten;

        public EinziehungTyp getEinziehung () { 
            if (this.einziehung == null) {
                throw new XBException("field einziehung not set");
            }
            return this.einziehung;
        }

        public bool isSetEinziehung() { 
            return (this.einziehung != null);
        }

        public void setEinziehung (EinziehungTyp value) { 
            this.einziehung = value;
        }

        public EinziehungTyp Einziehung { 
            get {
                if (this.einziehung == null) {
                    throw new XBException("field einziehung not set");
                }
                return this.einziehung;
            }

            set { 
                this.einziehung = value;
            }
        }

        /// <summary>
        /// Creates the list on first access, so calling this makes isSetKosten return true even
        /// when nothing is added.
        /// </summary>
        public System.Collections.Generic.IList<KostenTyp> getKosten () { 
            if (this.kosten == null) {
                this.kosten = new System.Collections.Generic.List<KostenTyp>();
            }
            return this.kosten;
        }

        public bool isSetKosten() { 
            return (this.kosten != null);
        }

        /// <summary>
        /// Resets to null, which returns isSetKosten to false; the next getKosten or Kosten call
        /// creates a fresh empty list.
        /// </summary>
        public void unsetKosten() {
            this.kosten = null;
        }

        /// <summary>
        /// There is no setter: callers fill the list returned here, which is created on demand like
        /// in getKosten.
        /// </summary>
        public System.Collections.Generic.IList<KostenTyp> Kosten { 
            get {
                if (this.kosten == null) {
                    this.kosten = new System.Collections.Generic.List<KostenTyp>();
                }
                return this.kosten;
            }

        }

        protected override void validateAttrs (bool[] _attrPresenceFlags)
        {
            base.validateAttrs(_attrPresenceFlags);
        }


        /// <summary>
        /// Returns true only when the base class handled the attribute; this type declares none of
        /// its own.
        /// </summary>
        protected override bool decodeAttr (
            System.String   name,
            System.String   ns,
            System.String   prefix,
            System.String   text,
            bool[]   _attrPresenceFlags,
            XBContext xbContext
        ) {
            if (base.decodeAttr (name, ns, prefix, text, _attrPresenceFlags, xbContext)) {
                return (true);
            }
            return (false);
        }


		protected override void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext)
		{
			base.encodeAttrs (encoder, xbContext);
		}



		/// <summary>
		/// The base content is decoded with decodeAllContent false so that its trailing elements
		/// remain for this method. For example, base content followed by Einziehung and two Kosten
		/// leaves einziehung set, two items in kosten, and a return value of false.
		/// </summary>
		protected override bool decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try {

			var moreDataExists = base.decodeContent (reader, xbContext, false);

			// When the base class consumed everything, einziehung and kosten are left exactly as
			// they were before the call.
			if (moreDataExists) {
				var localName = default (System.String);
				var namespaceURI = default (System.String);


				localName = reader.LocalName;
				namespaceURI = reader.NamespaceURI;
				// Einziehung is optional; if the next element has another name, it is tested as
				// Kosten instead.
				if (moreDataExists
					&& XBQualifiedName.namesMatch ((XBQualifiedName)ZahlungTyp.particleInfo[0], namespaceURI, localName)
				) {
					this.einziehung = new EinziehungTyp();
					xbContext.decodeSchemaLocationAttrs (reader);
					this.einziehung.decode (reader, xbContext, false, false);
					moreDataExists = XMLStreamHelper.moveToContentElement (reader);
                    if (moreDataExists) {
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    }
				}

                int i = 0;

                // Replaced on every decode that reaches this point, so items from an earlier
                // decode of the same instance are dropped.
                this.kosten = new System.Collections.Generic.List<KostenTyp>();

                if (moreDataExists) {

                // Collects consecutive Kosten elements and stops at the first other name or at the
                // end of content; zero matches leaves an empty list.
                while (XBQualifiedName.namesMatch ((XBQualifiedName)ZahlungTyp.particleInfo[1], namespaceURI, localName)) {

					var item = new KostenTyp();
					xbContext.decodeSchemaLocationAttrs (reader);
					item.decode (reader, xbContext, false, false);
                    this.kosten.Add(item);
					i++; 

					moreDataExists = XMLStreamHelper.moveToContentElement (reader);
					if (!moreDataExists) { break; }

                    localName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;
				}
                }

                // An element that is neither Einziehung nor Kosten, or one that appears out of
                // order, remains here and is rejected when all content must be consumed.
                if (decodeAllContent && moreDataExists) {
					throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
				}

			}
			return (moreDataExists);

			} catch (XmlException e) {
				throw new XBException (e.ToString(), e);
			}
		}


		/// <summary>
		/// The base content must come first, matching the order that decodeContent expects when
		/// reading.
		/// </summary>
		protected override void encodeContent (XBXmlEncoder encoder, XBContext xbContext)
		{
			base.encodeContent (encoder, xbContext);
			if (this.einziehung != null) {
				encoder.encodeStartElement ("Einziehung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
				this.einziehung.encode (encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			// Each item gets its own Kosten start and end tag, and its encode is passed a null
			// declared type, so no xsi:type is written for it.
			if (this.kosten != null) {
				foreach (var item in this.kosten) {
					encoder.encodeStartElement ("Kosten", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
					item.encode (encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}

        /// <summary>
        /// Same attribute handling as the other types, but decodeAttr and validateAttrs here defer
        /// to the base, and the empty-element state goes into the inherited elementEmpty field.
        /// </summary>
        public override void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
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
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement (reader);
            } else {
                this.decodeContent (reader, xbContext, true);
            }
        }


		/// <summary>
		/// xsi:type is added only when a declared type other than ZahlungTyp is supplied. With
		/// ignoreContent, xsi:nil="true" replaces all content, including the base class content.
		/// </summary>
		public override void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces (encoder);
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
