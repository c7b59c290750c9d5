/*
 * Maps one XML complex type made of eighteen repeatable child elements onto eighteen typed lists,
 * and converts between that object form and XML through the xbinder runtime. Callers read or build
 * content through lists that are created on first access, with isSet/unset pairs that treat a null
 * field as absent. decode reads the element's namespaces and attributes and records whether the
 * element is empty, then hands off to decodeContent, which walks the children once in the schema
 * order kept in particleInfo and fills each list in turn. encode writes namespaces and an optional
 * xsi:type or xsi:nil, then encodeContent writes each non-null list in that same order.
 * KOMMANDITIST and UNBESCHRAENKTHAFTENDERGESELLSCHAFTER must hold at least one entry, and both
 * decoding and encoding enforce this.
 */
using System;
using System.Xml;
using Garnodex.Services.ERV.External.VIVA.V5.FdbTypen;
using com.objsys.xbinder.runtime;
using com.objsys.xbinder.util;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbAntragKG
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Serialization;
    using com.objsys.xbinder.runtime;
    using com.objsys.xbinder.util;

    ///<summary>
    ///<para>Class "FUN_Gruendung_Typ" generated from Schema "FBAntragKG_v3.xsd"</para>
    ///<para>Target C# namespace: Garnodex.Services.ERV.External.VIVA.V5.FdbAntragKG</para>
    ///<para>Element: "http://www.w3.org/2001/XMLSchema.Complex Type Definition"</para>
    ///<para>Content specification: [SEQUENCE: 1, UNBOUNDED]</para>
    ///<para>
    ///&lt;xs:complexType name="FUN_Gruendung_Typ"&gt;
    ///&lt;xs:sequence maxOccurs="unbounded" minOccurs="1"&gt;
    ///&lt;xs:element minOccurs="0" maxOccurs="unbounded" ref="tns:ABWICKLER"&gt;&lt;/xs:element&gt;
    ///&lt;xs:element minOccurs="0" maxOccurs="unbounded" ref="tns:BESONDERERVERWALTER"&gt;&lt;/xs:element&gt;
    ///&lt;xs:element minOccurs="0" maxOccurs="unbounded" ref="tns:EINSTWEILIGERVERWALTER"&gt;&lt;/xs:element&gt;
    ///&lt;xs:element minOccurs="0" maxOccurs="unbounded" ref="tns:GERICHTLICHERERWACHSENERVERTRETER"&gt;&lt;/xs:element&gt;
    ///&lt;xs:element minOccurs="0" maxOccurs="unbounded" ref="tns:GESETZLICHERVERTRETER"&gt;&lt;/xs:element&gt;
    ///&lt;xs:element minOccurs="0" maxOccurs="unbounded" ref="tns:INSOLVENZVERWALTER"&gt;&lt;/xs:element&gt;
    ///&lt;xs:element minOccurs="0" maxOccurs="unbounded" ref="tns:KAMMERKOMMISSAER"&gt;&lt;/xs:element&gt;
    ///&lt;xs:element ref="tns:KOMMANDITIST" maxOccurs="unbounded" minOccurs="1"&gt;&lt;/xs:element&gt;
    ///&lt;xs:element minOccurs="0" maxOccurs="unbounded" ref="tns:MASSEVERWALTER"&gt;&lt;/xs:element&gt;
    ///&lt;xs:element minOccurs="0" maxOccurs="unbounded" ref="tns:PROKURIST"&gt;&lt;/xs:element&gt;
    ///&lt;xs:element minOccurs="0" maxOccurs="unbounded" ref="tns:PAECHTER"&gt;&lt;/xs:element&gt;
    ///&lt;xs:element minOccurs="0" maxOccurs="unbounded" ref="tns:REGIERUNGSKOMMISSAER"&gt;&lt;/xs:element&gt;
    ///&lt;xs:element minOccurs="0" maxOccurs="unbounded" ref="tns:SANIERUNGSVERWALTER"&gt;&lt;/xs:element&gt;
    ///&lt;xs:element minOccurs="0" maxOccurs="unbounded" ref="tns:TREUHAENDER"&gt;&lt;/xs:element&gt;
    ///&lt;xs:element ref="tns:UNBESCHRAENKTHAFTENDERGESELLSCHAFTER" minOccurs="1" maxOccurs="unbounded"&gt;&lt;/xs:element&gt;
    ///&lt;xs:element minOccurs="0" maxOccurs="unbounded" ref="tns:VERTRETERDESRUHENDENNACHLASSES"&gt;&lt;/xs:element&gt;
    ///&lt;xs:element minOccurs="0" maxOccurs="unbounded" ref="tns:VORLAEUFIGERVERWALTER"&gt;&lt;/xs:element&gt;
    ///&lt;xs:element minOccurs="0" maxOccurs="unbounded" ref="tns:ZWANGSVERWALTER"&gt;&lt;/xs:element&gt;
    ///&lt;/xs:sequence&gt;
    ///&lt;/xs:complexType&gt;
    ///</para>
    ///</summary>
    public class FUN_Gruendung_Typ : XBComplexType
    {
        /// <summary>
        /// Qualified name of this complex type, in the same namespace as its child elements. encode
        /// compares it with the declared element type and writes xsi:type naming it only when a
        /// declared type is given and differs; a null declared type writes no xsi:type.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE =
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragKG", "FUN_Gruendung_Typ");

        /// <summary>
        /// Set by decode from XMLStreamHelper.checkEmptyElement before decodeContent runs, and read
        /// only by decodeContent. When true, decodeContent never moves into child content, so an
        /// empty element goes straight to the XBOccurrencesException(0) branch. decode must assign
        /// it first, or decodeContent would act on the value left by an earlier decode of the same
        /// object.
        /// </summary>
        protected bool elementEmpty;
        /// <summary>
        /// ABWICKLER entries, particleInfo index 0, optional. Null means not set; decodeContent
        /// assigns a new list once it reaches child content, and encodeContent writes one ABWICKLER
        /// element per entry.
        /// </summary>
        protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AB_Gruendung_Typ> aBWICKLER;
        /// <summary>
        /// BESONDERERVERWALTER entries, particleInfo index 1, optional; a null list and an empty
        /// list both encode as no element.
        /// </summary>
        protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_BW_Gruendung_Typ> bESONDERERVERWALTER;
        /// <summary>
        /// EINSTWEILIGERVERWALTER entries, particleInfo index 2, optional; decode only fills it
        /// from children that come after every earlier particle's children.
        /// </summary>
        protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EW_Gruendung_Typ> eINSTWEILIGERVERWALTER;
        /// <summary>
        /// GERICHTLICHERERWACHSENERVERTRETER entries, particleInfo index 3, optional.
        /// </summary>
        protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EV_Gruendung_Typ> gERICHTLICHERERWACHSENERVERTRETER;
        /// <summary>
        /// GESETZLICHERVERTRETER entries, particleInfo index 4, optional.
        /// </summary>
        protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_GV_Gruendung_Typ> gESETZLICHERVERTRETER;
        /// <summary>
        /// INSOLVENZVERWALTER entries, particleInfo index 5, optional.
        /// </summary>
        protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_IW_Gruendung_Typ> iNSOLVENZVERWALTER;
        /// <summary>
        /// KAMMERKOMMISSAER entries, particleInfo index 6, the last optional list before the first
        /// required one.
        /// </summary>
        protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KK_Gruendung_Typ> kAMMERKOMMISSAER;
        /// <summary>
        /// KOMMANDITIST entries, particleInfo index 7, the first required list: decode throws
        /// unless at least one such child appears in its place, and encode throws when the list is
        /// null or empty.
        /// </summary>
        protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KO_Gruendung_Typ> kOMMANDITIST;
        /// <summary>
        /// MASSEVERWALTER entries, particleInfo index 8, optional.
        /// </summary>
        protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_MW_Gruendung_Typ> mASSEVERWALTER;
        /// <summary>
        /// PROKURIST entries, particleInfo index 9, optional; decode expects them before any
        /// PAECHTER because particleInfo lists PROKURIST first.
        /// </summary>
        protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_PR_Gruendung_Typ> pROKURIST;
        /// <summary>
        /// PAECHTER entries, particleInfo index 10, optional.
        /// </summary>
        protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_PA_Gruendung_Typ> pAECHTER;
        /// <summary>
        /// REGIERUNGSKOMMISSAER entries, particleInfo index 11, optional.
        /// </summary>
        protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_RK_Gruendung_Typ> rEGIERUNGSKOMMISSAER;
        /// <summary>
        /// SANIERUNGSVERWALTER entries, particleInfo index 12, optional.
        /// </summary>
        protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SR_Gruendung_Typ> sANIERUNGSVERWALTER;
        /// <summary>
        /// TREUHAENDER entries, particleInfo index 13, optional.
        /// </summary>
        protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_TR_Gruendung_Typ> tREUHAENDER;
        /// <summary>
        /// UNBESCHRAENKTHAFTENDERGESELLSCHAFTER entries, particleInfo index 14, the second required
        /// list, with the same at-least-one rule in decode and encode as KOMMANDITIST.
        /// </summary>
        protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KP_Gruendung_Typ> uNBESCHRAENKTHAFTENDERGESELLSCHAFTER;
        /// <summary>
        /// VERTRETERDESRUHENDENNACHLASSES entries, particleInfo index 15, optional.
        /// </summary>
        protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VN_Gruendung_Typ> vERTRETERDESRUHENDENNACHLASSES;
        /// <summary>
        /// VORLAEUFIGERVERWALTER entries, particleInfo index 16, optional.
        /// </summary>
        protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VW_Gruendung_Typ> vORLAEUFIGERVERWALTER;
        /// <summary>
        /// ZWANGSVERWALTER entries, particleInfo index 17, the last particle; any child left after
        /// its entries reaches the final leftover check in decodeContent.
        /// </summary>
        protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_ZW_Gruendung_Typ> zWANGSVERWALTER;

        /// <summary>
        /// Reports presence by a null check only: an empty list counts as set, so a getter call
        /// that merely creates the list makes this return true.
        /// </summary>
        public bool isSetABWICKLER()
        {
            return aBWICKLER != null;
        }

        /// <summary>
        /// After this, isSetABWICKLER returns false and encodeContent writes no ABWICKLER element;
        /// a list reference obtained earlier from a getter no longer belongs to this object.
        /// </summary>
        public void unsetABWICKLER()
        {
            aBWICKLER = null;
        }

        /// <summary>
        /// Get value of element "ABWICKLER" (maxOccurs=unbounded) as type FUN_AB_Gruendung_Typ.
        /// <para>C# type: System.Collections.Generic.IList[Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AB_Gruendung_Typ]</para>
        /// </summary>
        /// <value>the property value representing type "FUN_AB_Gruendung_Typ" (maximum occurrences unbounded).</value>
        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AB_Gruendung_Typ> ABWICKLER
        {
            // Creates an empty list on first read and stores it in aBWICKLER, so items added to
            // the returned list are exactly what encodeContent writes.
            get
            {
                if (aBWICKLER == null)
                {
                    aBWICKLER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AB_Gruendung_Typ>();
                }
                return aBWICKLER;
            }
        }

        /// <summary>
        /// Same lazy creation as the ABWICKLER property on the same field, so both accessors hand
        /// out one shared list instance.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AB_Gruendung_Typ> getABWICKLER()
        {
            if (aBWICKLER == null)
            {
                aBWICKLER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AB_Gruendung_Typ>();
            }
            return aBWICKLER;
        }

        /// <summary>
        /// True whenever the field is non-null, including an empty list left by a getter or by
        /// decodeContent.
        /// </summary>
        public bool isSetBESONDERERVERWALTER()
        {
            return bESONDERERVERWALTER != null;
        }

        /// <summary>
        /// After this, encodeContent skips BESONDERERVERWALTER entirely, and the next getter call
        /// starts a fresh empty list.
        /// </summary>
        public void unsetBESONDERERVERWALTER()
        {
            bESONDERERVERWALTER = null;
        }

        /// <summary>
        /// Get value of element "BESONDERERVERWALTER" (maxOccurs=unbounded) as type FUN_BW_Gruendung_Typ.
        /// <para>C# type: System.Collections.Generic.IList[Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_BW_Gruendung_Typ]</para>
        /// </summary>
        /// <value>the property value representing type "FUN_BW_Gruendung_Typ" (maximum occurrences unbounded).</value>
        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_BW_Gruendung_Typ> BESONDERERVERWALTER
        {
            // Assigns an empty list on first access, so merely reading this property turns
            // isSetBESONDERERVERWALTER from false to true.
            get
            {
                if (bESONDERERVERWALTER == null)
                {
                    bESONDERERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_BW_Gruendung_Typ>();
                }
                return bESONDERERVERWALTER;
            }
        }

        /// <summary>
        /// Method form of the property above; both create and return the same bESONDERERVERWALTER
        /// list.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_BW_Gruendung_Typ> getBESONDERERVERWALTER()
        {
            if (bESONDERERVERWALTER == null)
            {
                bESONDERERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_BW_Gruendung_Typ>();
            }
            return bESONDERERVERWALTER;
        }

        /// <summary>
        /// Null check only; after a successful decode of non-nil content it returns true, because
        /// decodeContent assigns every list even when no child matched.
        /// </summary>
        public bool isSetEINSTWEILIGERVERWALTER()
        {
            return eINSTWEILIGERVERWALTER != null;
        }

        /// <summary>
        /// Clearing the field is all it takes for encode to omit EINSTWEILIGERVERWALTER; no other
        /// state records its presence.
        /// </summary>
        public void unsetEINSTWEILIGERVERWALTER()
        {
            eINSTWEILIGERVERWALTER = null;
        }

        /// <summary>
        /// Get value of element "EINSTWEILIGERVERWALTER" (maxOccurs=unbounded) as type FUN_EW_Gruendung_Typ.
        /// <para>C# type: System.Collections.Generic.IList[Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EW_Gruendung_Typ]</para>
        /// </summary>
        /// <value>the property value representing type "FUN_EW_Gruendung_Typ" (maximum occurrences unbounded).</value>
        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EW_Gruendung_Typ> EINSTWEILIGERVERWALTER
        {
            // The first access creates the list and later accesses return it unchanged, so callers
            // add and remove entries in place rather than assigning a new list.
            get
            {
                if (eINSTWEILIGERVERWALTER == null)
                {
                    eINSTWEILIGERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EW_Gruendung_Typ>();
                }
                return eINSTWEILIGERVERWALTER;
            }
        }

        /// <summary>
        /// Shares the field and the lazy creation with the EINSTWEILIGERVERWALTER property.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EW_Gruendung_Typ> getEINSTWEILIGERVERWALTER()
        {
            if (eINSTWEILIGERVERWALTER == null)
            {
                eINSTWEILIGERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EW_Gruendung_Typ>();
            }
            return eINSTWEILIGERVERWALTER;
        }

        /// <summary>
        /// Distinguishes a never-touched or unset field from one holding a list, even an empty one.
        /// </summary>
        public bool isSetGERICHTLICHERERWACHSENERVERTRETER()
        {
            return gERICHTLICHERERWACHSENERVERTRETER != null;
        }

        /// <summary>
        /// Resets GERICHTLICHERERWACHSENERVERTRETER to absent; encodeContent writes nothing for a
        /// null list.
        /// </summary>
        public void unsetGERICHTLICHERERWACHSENERVERTRETER()
        {
            gERICHTLICHERERWACHSENERVERTRETER = null;
        }

        /// <summary>
        /// Get value of element "GERICHTLICHERERWACHSENERVERTRETER" (maxOccurs=unbounded) as type
        /// FUN_EV_Gruendung_Typ.
        /// <para>C# type: System.Collections.Generic.IList[Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EV_Gruendung_Typ]</para>
        /// </summary>
        /// <value>the property value representing type "FUN_EV_Gruendung_Typ" (maximum occurrences unbounded).</value>
        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EV_Gruendung_Typ> GERICHTLICHERERWACHSENERVERTRETER
        {
            // Creates the list on first read, so a caller can add entries without first checking
            // isSetGERICHTLICHERERWACHSENERVERTRETER.
            get
            {
                if (gERICHTLICHERERWACHSENERVERTRETER == null)
                {
                    gERICHTLICHERERWACHSENERVERTRETER =
                            new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EV_Gruendung_Typ>();
                }
                return gERICHTLICHERERWACHSENERVERTRETER;
            }
        }

        /// <summary>
        /// Equivalent to the property getter above and returns the same instance.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EV_Gruendung_Typ> getGERICHTLICHERERWACHSENERVERTRETER()
        {
            if (gERICHTLICHERERWACHSENERVERTRETER == null)
            {
                gERICHTLICHERERWACHSENERVERTRETER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EV_Gruendung_Typ>();
            }
            return gERICHTLICHERERWACHSENERVERTRETER;
        }

        /// <summary>
        /// True for any non-null list, so an empty GESETZLICHERVERTRETER list still counts as set
        /// although it encodes as no element.
        /// </summary>
        public bool isSetGESETZLICHERVERTRETER()
        {
            return gESETZLICHERVERTRETER != null;
        }

        /// <summary>
        /// Sets the field back to null; encodeContent then writes no GESETZLICHERVERTRETER element.
        /// </summary>
        public void unsetGESETZLICHERVERTRETER()
        {
            gESETZLICHERVERTRETER = null;
        }

        /// <summary>
        /// Get value of element "GESETZLICHERVERTRETER" (maxOccurs=unbounded) as type FUN_GV_Gruendung_Typ.
        /// <para>C# type: System.Collections.Generic.IList[Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_GV_Gruendung_Typ]</para>
        /// </summary>
        /// <value>the property value representing type "FUN_GV_Gruendung_Typ" (maximum occurrences unbounded).</value>
        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_GV_Gruendung_Typ> GESETZLICHERVERTRETER
        {
            // Returns the stored list, creating and storing an empty one when the field is null.
            get
            {
                if (gESETZLICHERVERTRETER == null)
                {
                    gESETZLICHERVERTRETER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_GV_Gruendung_Typ>();
                }
                return gESETZLICHERVERTRETER;
            }
        }

        /// <summary>
        /// Method counterpart of the property, using the same lazily created field.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_GV_Gruendung_Typ> getGESETZLICHERVERTRETER()
        {
            if (gESETZLICHERVERTRETER == null)
            {
                gESETZLICHERVERTRETER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_GV_Gruendung_Typ>();
            }
            return gESETZLICHERVERTRETER;
        }

        /// <summary>
        /// Presence test on the field reference only; the list's count plays no part.
        /// </summary>
        public bool isSetINSOLVENZVERWALTER()
        {
            return iNSOLVENZVERWALTER != null;
        }

        /// <summary>
        /// Drops the INSOLVENZVERWALTER list; encoding and the isSet check both treat the element
        /// as absent afterwards.
        /// </summary>
        public void unsetINSOLVENZVERWALTER()
        {
            iNSOLVENZVERWALTER = null;
        }

        /// <summary>
        /// Get value of element "INSOLVENZVERWALTER" (maxOccurs=unbounded) as type FUN_IW_Gruendung_Typ.
        /// <para>C# type: System.Collections.Generic.IList[Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_IW_Gruendung_Typ]</para>
        /// </summary>
        /// <value>the property value representing type "FUN_IW_Gruendung_Typ" (maximum occurrences unbounded).</value>
        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_IW_Gruendung_Typ> INSOLVENZVERWALTER
        {
            // Creates the list lazily and keeps it in iNSOLVENZVERWALTER, so later reads and
            // encodeContent see every entry added through it.
            get
            {
                if (iNSOLVENZVERWALTER == null)
                {
                    iNSOLVENZVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_IW_Gruendung_Typ>();
                }
                return iNSOLVENZVERWALTER;
            }
        }

        /// <summary>
        /// Same behaviour as the property above on the same field.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_IW_Gruendung_Typ> getINSOLVENZVERWALTER()
        {
            if (iNSOLVENZVERWALTER == null)
            {
                iNSOLVENZVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_IW_Gruendung_Typ>();
            }
            return iNSOLVENZVERWALTER;
        }

        /// <summary>
        /// Returns true for an empty list as well as a filled one.
        /// </summary>
        public bool isSetKAMMERKOMMISSAER()
        {
            return kAMMERKOMMISSAER != null;
        }

        /// <summary>
        /// Makes KAMMERKOMMISSAER absent again; encodeContent skips null lists.
        /// </summary>
        public void unsetKAMMERKOMMISSAER()
        {
            kAMMERKOMMISSAER = null;
        }

        /// <summary>
        /// Get value of element "KAMMERKOMMISSAER" (maxOccurs=unbounded) as type FUN_KK_Gruendung_Typ.
        /// <para>C# type: System.Collections.Generic.IList[Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KK_Gruendung_Typ]</para>
        /// </summary>
        /// <value>the property value representing type "FUN_KK_Gruendung_Typ" (maximum occurrences unbounded).</value>
        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KK_Gruendung_Typ> KAMMERKOMMISSAER
        {
            // First read stores a new empty list; every later read returns that stored list.
            get
            {
                if (kAMMERKOMMISSAER == null)
                {
                    kAMMERKOMMISSAER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KK_Gruendung_Typ>();
                }
                return kAMMERKOMMISSAER;
            }
        }

        /// <summary>
        /// Method form of the KAMMERKOMMISSAER getter, sharing its field.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KK_Gruendung_Typ> getKAMMERKOMMISSAER()
        {
            if (kAMMERKOMMISSAER == null)
            {
                kAMMERKOMMISSAER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KK_Gruendung_Typ>();
            }
            return kAMMERKOMMISSAER;
        }

        /// <summary>
        /// True once a list exists, but encodeContent still rejects an empty KOMMANDITIST list, so
        /// a true result alone does not make the object encodable.
        /// </summary>
        public bool isSetKOMMANDITIST()
        {
            return kOMMANDITIST != null;
        }

        /// <summary>
        /// Unsetting this required list makes any later encode throw XBOccurrencesException with
        /// count 0.
        /// </summary>
        public void unsetKOMMANDITIST()
        {
            kOMMANDITIST = null;
        }

        /// <summary>
        /// Get value of element "KOMMANDITIST" as type FUN_KO_Gruendung_Typ.
        /// <para>At least 1 occurrence required.</para>
        /// <para>C# type: System.Collections.Generic.IList[Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KO_Gruendung_Typ]</para>
        /// </summary>
        /// <value>the property value representing type "FUN_KO_Gruendung_Typ" (maximum occurrences unbounded).</value>
        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KO_Gruendung_Typ> KOMMANDITIST
        {
            // Creates an empty list on first read; callers must add at least one entry before
            // encode, which rejects an empty KOMMANDITIST list.
            get
            {
                if (kOMMANDITIST == null)
                {
                    kOMMANDITIST = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KO_Gruendung_Typ>();
                }
                return kOMMANDITIST;
            }
        }

        /// <summary>
        /// Method form of the KOMMANDITIST getter, returning the same required list.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KO_Gruendung_Typ> getKOMMANDITIST()
        {
            if (kOMMANDITIST == null)
            {
                kOMMANDITIST = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KO_Gruendung_Typ>();
            }
            return kOMMANDITIST;
        }

        /// <summary>
        /// Null check only; an empty list is reported as set.
        /// </summary>
        public bool isSetMASSEVERWALTER()
        {
            return mASSEVERWALTER != null;
        }

        /// <summary>
        /// Clears MASSEVERWALTER so no such element is written by encodeContent.
        /// </summary>
        public void unsetMASSEVERWALTER()
        {
            mASSEVERWALTER = null;
        }

        /// <summary>
        /// Get value of element "MASSEVERWALTER" (maxOccurs=unbounded) as type FUN_MW_Gruendung_Typ.
        /// <para>C# type: System.Collections.Generic.IList[Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_MW_Gruendung_Typ]</para>
        /// </summary>
        /// <value>the property value representing type "FUN_MW_Gruendung_Typ" (maximum occurrences unbounded).</value>
        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_MW_Gruendung_Typ> MASSEVERWALTER
        {
            // Lazily creates and stores the list, so entries added to the returned reference are
            // encoded.
            get
            {
                if (mASSEVERWALTER == null)
                {
                    mASSEVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_MW_Gruendung_Typ>();
                }
                return mASSEVERWALTER;
            }
        }

        /// <summary>
        /// Same field and lazy creation as the MASSEVERWALTER property.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_MW_Gruendung_Typ> getMASSEVERWALTER()
        {
            if (mASSEVERWALTER == null)
            {
                mASSEVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_MW_Gruendung_Typ>();
            }
            return mASSEVERWALTER;
        }

        /// <summary>
        /// Reports whether pROKURIST holds a list, regardless of how many entries it has.
        /// </summary>
        public bool isSetPROKURIST()
        {
            return pROKURIST != null;
        }

        /// <summary>
        /// Returns PROKURIST to the absent state; the next getter call creates a new empty list.
        /// </summary>
        public void unsetPROKURIST()
        {
            pROKURIST = null;
        }

        /// <summary>
        /// Get value of element "PROKURIST" (maxOccurs=unbounded) as type FUN_PR_Gruendung_Typ.
        /// <para>C# type: System.Collections.Generic.IList[Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_PR_Gruendung_Typ]</para>
        /// </summary>
        /// <value>the property value representing type "FUN_PR_Gruendung_Typ" (maximum occurrences unbounded).</value>
        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_PR_Gruendung_Typ> PROKURIST
        {
            // First access creates the list; the same reference is returned every time after that
            // until unset.
            get
            {
                if (pROKURIST == null)
                {
                    pROKURIST = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_PR_Gruendung_Typ>();
                }
                return pROKURIST;
            }
        }

        /// <summary>
        /// Method counterpart of the PROKURIST property, sharing its list.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_PR_Gruendung_Typ> getPROKURIST()
        {
            if (pROKURIST == null)
            {
                pROKURIST = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_PR_Gruendung_Typ>();
            }
            return pROKURIST;
        }

        /// <summary>
        /// True for any non-null list, even one with no PAECHTER entries.
        /// </summary>
        public bool isSetPAECHTER()
        {
            return pAECHTER != null;
        }

        /// <summary>
        /// Nulls the field so encodeContent writes no PAECHTER element.
        /// </summary>
        public void unsetPAECHTER()
        {
            pAECHTER = null;
        }

        /// <summary>
        /// Get value of element "PAECHTER" (maxOccurs=unbounded) as type FUN_PA_Gruendung_Typ.
        /// <para>C# type: System.Collections.Generic.IList[Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_PA_Gruendung_Typ]</para>
        /// </summary>
        /// <value>the property value representing type "FUN_PA_Gruendung_Typ" (maximum occurrences unbounded).</value>
        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_PA_Gruendung_Typ> PAECHTER
        {
            // Stores a new empty list on first read, so the returned list stays attached to this
            // object.
            get
            {
                if (pAECHTER == null)
                {
                    pAECHTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_PA_Gruendung_Typ>();
                }
                return pAECHTER;
            }
        }

        /// <summary>
        /// Equivalent to the PAECHTER property getter.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_PA_Gruendung_Typ> getPAECHTER()
        {
            if (pAECHTER == null)
            {
                pAECHTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_PA_Gruendung_Typ>();
            }
            return pAECHTER;
        }

        /// <summary>
        /// Presence is the field being non-null; an empty list still counts.
        /// </summary>
        public bool isSetREGIERUNGSKOMMISSAER()
        {
            return rEGIERUNGSKOMMISSAER != null;
        }

        /// <summary>
        /// Removes the REGIERUNGSKOMMISSAER list; encoding skips a null field.
        /// </summary>
        public void unsetREGIERUNGSKOMMISSAER()
        {
            rEGIERUNGSKOMMISSAER = null;
        }

        /// <summary>
        /// Get value of element "REGIERUNGSKOMMISSAER" (maxOccurs=unbounded) as type FUN_RK_Gruendung_Typ.
        /// <para>C# type: System.Collections.Generic.IList[Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_RK_Gruendung_Typ]</para>
        /// </summary>
        /// <value>the property value representing type "FUN_RK_Gruendung_Typ" (maximum occurrences unbounded).</value>
        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_RK_Gruendung_Typ> REGIERUNGSKOMMISSAER
        {
            // Creates the list on demand and returns the stored reference from then on.
            get
            {
                if (rEGIERUNGSKOMMISSAER == null)
                {
                    rEGIERUNGSKOMMISSAER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_RK_Gruendung_Typ>();
                }
                return rEGIERUNGSKOMMISSAER;
            }
        }

        /// <summary>
        /// Same lazy getter logic on the same field as the property above.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_RK_Gruendung_Typ> getREGIERUNGSKOMMISSAER()
        {
            if (rEGIERUNGSKOMMISSAER == null)
            {
                rEGIERUNGSKOMMISSAER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_RK_Gruendung_Typ>();
            }
            return rEGIERUNGSKOMMISSAER;
        }

        /// <summary>
        /// Null check only, so after a getter call it returns true even with no entries.
        /// </summary>
        public bool isSetSANIERUNGSVERWALTER()
        {
            return sANIERUNGSVERWALTER != null;
        }

        /// <summary>
        /// Makes SANIERUNGSVERWALTER absent for both isSet and encodeContent.
        /// </summary>
        public void unsetSANIERUNGSVERWALTER()
        {
            sANIERUNGSVERWALTER = null;
        }

        /// <summary>
        /// Get value of element "SANIERUNGSVERWALTER" (maxOccurs=unbounded) as type FUN_SR_Gruendung_Typ.
        /// <para>C# type: System.Collections.Generic.IList[Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SR_Gruendung_Typ]</para>
        /// </summary>
        /// <value>the property value representing type "FUN_SR_Gruendung_Typ" (maximum occurrences unbounded).</value>
        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SR_Gruendung_Typ> SANIERUNGSVERWALTER
        {
            // Creates and stores an empty list when none exists, then returns the stored list.
            get
            {
                if (sANIERUNGSVERWALTER == null)
                {
                    sANIERUNGSVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SR_Gruendung_Typ>();
                }
                return sANIERUNGSVERWALTER;
            }
        }

        /// <summary>
        /// Method form of the SANIERUNGSVERWALTER getter.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SR_Gruendung_Typ> getSANIERUNGSVERWALTER()
        {
            if (sANIERUNGSVERWALTER == null)
            {
                sANIERUNGSVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SR_Gruendung_Typ>();
            }
            return sANIERUNGSVERWALTER;
        }

        /// <summary>
        /// True whenever tREUHAENDER refers to a list, empty or not.
        /// </summary>
        public bool isSetTREUHAENDER()
        {
            return tREUHAENDER != null;
        }

        /// <summary>
        /// Sets the field to null; encodeContent then omits TREUHAENDER.
        /// </summary>
        public void unsetTREUHAENDER()
        {
            tREUHAENDER = null;
        }

        /// <summary>
        /// Get value of element "TREUHAENDER" (maxOccurs=unbounded) as type FUN_TR_Gruendung_Typ.
        /// <para>C# type: System.Collections.Generic.IList[Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_TR_Gruendung_Typ]</para>
        /// </summary>
        /// <value>the property value representing type "FUN_TR_Gruendung_Typ" (maximum occurrences unbounded).</value>
        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_TR_Gruendung_Typ> TREUHAENDER
        {
            // First read creates the list; entries added to it are written by encodeContent.
            get
            {
                if (tREUHAENDER == null)
                {
                    tREUHAENDER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_TR_Gruendung_Typ>();
                }
                return tREUHAENDER;
            }
        }

        /// <summary>
        /// Shares field and lazy creation with the TREUHAENDER property.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_TR_Gruendung_Typ> getTREUHAENDER()
        {
            if (tREUHAENDER == null)
            {
                tREUHAENDER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_TR_Gruendung_Typ>();
            }
            return tREUHAENDER;
        }

        /// <summary>
        /// A true result does not guarantee an encodable object: encodeContent also rejects this
        /// required list when it has no entries.
        /// </summary>
        public bool isSetUNBESCHRAENKTHAFTENDERGESELLSCHAFTER()
        {
            return uNBESCHRAENKTHAFTENDERGESELLSCHAFTER != null;
        }

        /// <summary>
        /// Unsetting this required list makes any later encode throw XBOccurrencesException with
        /// count 0, after the lists before it have been written.
        /// </summary>
        public void unsetUNBESCHRAENKTHAFTENDERGESELLSCHAFTER()
        {
            uNBESCHRAENKTHAFTENDERGESELLSCHAFTER = null;
        }

        /// <summary>
        /// Get value of element "UNBESCHRAENKTHAFTENDERGESELLSCHAFTER" as type FUN_KP_Gruendung_Typ.
        /// <para>At least 1 occurrence required.</para>
        /// <para>C# type: System.Collections.Generic.IList[Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KP_Gruendung_Typ]</para>
        /// </summary>
        /// <value>the property value representing type "FUN_KP_Gruendung_Typ" (maximum occurrences unbounded).</value>
        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KP_Gruendung_Typ> UNBESCHRAENKTHAFTENDERGESELLSCHAFTER
        {
            // Creates an empty list on first read; at least one entry must be added before encode,
            // which enforces the minimum of one.
            get
            {
                if (uNBESCHRAENKTHAFTENDERGESELLSCHAFTER == null)
                {
                    uNBESCHRAENKTHAFTENDERGESELLSCHAFTER =
                            new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KP_Gruendung_Typ>();
                }
                return uNBESCHRAENKTHAFTENDERGESELLSCHAFTER;
            }
        }

        /// <summary>
        /// Method form of the UNBESCHRAENKTHAFTENDERGESELLSCHAFTER getter, returning the same
        /// required list.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KP_Gruendung_Typ> getUNBESCHRAENKTHAFTENDERGESELLSCHAFTER()
        {
            if (uNBESCHRAENKTHAFTENDERGESELLSCHAFTER == null)
            {
                uNBESCHRAENKTHAFTENDERGESELLSCHAFTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KP_Gruendung_Typ>();
            }
            return uNBESCHRAENKTHAFTENDERGESELLSCHAFTER;
        }

        /// <summary>
        /// Reports whether the field holds a list; its count is not consulted.
        /// </summary>
        public bool isSetVERTRETERDESRUHENDENNACHLASSES()
        {
            return vERTRETERDESRUHENDENNACHLASSES != null;
        }

        /// <summary>
        /// Clears VERTRETERDESRUHENDENNACHLASSES so encodeContent writes no such element.
        /// </summary>
        public void unsetVERTRETERDESRUHENDENNACHLASSES()
        {
            vERTRETERDESRUHENDENNACHLASSES = null;
        }

        /// <summary>
        /// Get value of element "VERTRETERDESRUHENDENNACHLASSES" (maxOccurs=unbounded) as type
        /// FUN_VN_Gruendung_Typ.
        /// <para>C# type: System.Collections.Generic.IList[Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VN_Gruendung_Typ]</para>
        /// </summary>
        /// <value>the property value representing type "FUN_VN_Gruendung_Typ" (maximum occurrences unbounded).</value>
        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VN_Gruendung_Typ> VERTRETERDESRUHENDENNACHLASSES
        {
            // Lazily creates and stores the list, so later reads and encoding share it.
            get
            {
                if (vERTRETERDESRUHENDENNACHLASSES == null)
                {
                    vERTRETERDESRUHENDENNACHLASSES =
                            new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VN_Gruendung_Typ>();
                }
                return vERTRETERDESRUHENDENNACHLASSES;
            }
        }

        /// <summary>
        /// Same behaviour as the property getter on the same field.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VN_Gruendung_Typ> getVERTRETERDESRUHENDENNACHLASSES()
        {
            if (vERTRETERDESRUHENDENNACHLASSES == null)
            {
                vERTRETERDESRUHENDENNACHLASSES = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VN_Gruendung_Typ>();
            }
            return vERTRETERDESRUHENDENNACHLASSES;
        }

        /// <summary>
        /// Null check only; an empty VORLAEUFIGERVERWALTER list is still set.
        /// </summary>
        public bool isSetVORLAEUFIGERVERWALTER()
        {
            return vORLAEUFIGERVERWALTER != null;
        }

        /// <summary>
        /// Returns the field to null; encodeContent skips it.
        /// </summary>
        public void unsetVORLAEUFIGERVERWALTER()
        {
            vORLAEUFIGERVERWALTER = null;
        }

        /// <summary>
        /// Get value of element "VORLAEUFIGERVERWALTER" (maxOccurs=unbounded) as type FUN_VW_Gruendung_Typ.
        /// <para>C# type: System.Collections.Generic.IList[Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VW_Gruendung_Typ]</para>
        /// </summary>
        /// <value>the property value representing type "FUN_VW_Gruendung_Typ" (maximum occurrences unbounded).</value>
        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VW_Gruendung_Typ> VORLAEUFIGERVERWALTER
        {
            // Creates an empty list on first read and returns the stored list thereafter.
            get
            {
                if (vORLAEUFIGERVERWALTER == null)
                {
                    vORLAEUFIGERVERWALTER =
                            new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VW_Gruendung_Typ>();
                }
                return vORLAEUFIGERVERWALTER;
            }
        }

        /// <summary>
        /// Method counterpart of the VORLAEUFIGERVERWALTER property.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VW_Gruendung_Typ> getVORLAEUFIGERVERWALTER()
        {
            if (vORLAEUFIGERVERWALTER == null)
            {
                vORLAEUFIGERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VW_Gruendung_Typ>();
            }
            return vORLAEUFIGERVERWALTER;
        }

        /// <summary>
        /// True for any non-null list, including one created but never filled.
        /// </summary>
        public bool isSetZWANGSVERWALTER()
        {
            return zWANGSVERWALTER != null;
        }

        /// <summary>
        /// Nulls the field so no ZWANGSVERWALTER element is written.
        /// </summary>
        public void unsetZWANGSVERWALTER()
        {
            zWANGSVERWALTER = null;
        }

        /// <summary>
        /// Get value of element "ZWANGSVERWALTER" (maxOccurs=unbounded) as type FUN_ZW_Gruendung_Typ.
        /// <para>C# type: System.Collections.Generic.IList[Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_ZW_Gruendung_Typ]</para>
        /// </summary>
        /// <value>the property value representing type "FUN_ZW_Gruendung_Typ" (maximum occurrences unbounded).</value>
        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_ZW_Gruendung_Typ> ZWANGSVERWALTER
        {
            // First access creates and stores the list; callers fill it in place.
            get
            {
                if (zWANGSVERWALTER == null)
                {
                    zWANGSVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_ZW_Gruendung_Typ>();
                }
                return zWANGSVERWALTER;
            }
        }

        /// <summary>
        /// Equivalent to the ZWANGSVERWALTER property getter on the same field.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_ZW_Gruendung_Typ> getZWANGSVERWALTER()
        {
            if (zWANGSVERWALTER == null)
            {
                zWANGSVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_ZW_Gruendung_Typ>();
            }
            return zWANGSVERWALTER;
        }

        /// <summary>
        /// Qualified names of the eighteen child elements in schema sequence order. decodeContent
        /// reads it by fixed index, from 0 for ABWICKLER to 17 for ZWANGSVERWALTER, so reordering
        /// entries would match children to the wrong lists. It is static, so every instance shares
        /// one array.
        /// </summary>
        protected static object[] particleInfo = new object[] {new XBQualifiedName(
            "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragKG", "ABWICKLER"), new XBQualifiedName(
            "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragKG", "BESONDERERVERWALTER"),
                                                                                 new XBQualifiedName(
            "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragKG", "EINSTWEILIGERVERWALTER"),
                                                                                 new XBQualifiedName(
            "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragKG", "GERICHTLICHERERWACHSENERVERTRETER"),
                                                                                 new XBQualifiedName(
            "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragKG", "GESETZLICHERVERTRETER"), new XBQualifiedName(
            "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragKG", "INSOLVENZVERWALTER"), new XBQualifiedName(
            "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragKG", "KAMMERKOMMISSAER"),
                                                                                 new XBQualifiedName(
            "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragKG", "KOMMANDITIST"), new XBQualifiedName(
            "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragKG", "MASSEVERWALTER"), new XBQualifiedName(
            "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragKG", "PROKURIST"), new XBQualifiedName(
            "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragKG", "PAECHTER"), new XBQualifiedName(
            "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragKG", "REGIERUNGSKOMMISSAER"), new XBQualifiedName(
            "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragKG", "SANIERUNGSVERWALTER"), new XBQualifiedName(
            "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragKG", "TREUHAENDER"),
                                                                                 new XBQualifiedName(
            "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragKG", "UNBESCHRAENKTHAFTENDERGESELLSCHAFTER"),
                                                                                 new XBQualifiedName(
            "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragKG", "VERTRETERDESRUHENDENNACHLASSES"),
                                                                                 new XBQualifiedName(
            "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragKG", "VORLAEUFIGERVERWALTER"), new XBQualifiedName(
            "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragKG", "ZWANGSVERWALTER")};

        #region Custom Methods
        /// <summary>
        /// Empty virtual hook: attribute presence is never checked, so no attribute can be reported
        /// missing. decode passes it a null flag array.
        /// </summary>
        protected virtual void validateAttrs(Boolean[] _attrPresenceFlags)
        {

        }

        /// <summary>
        /// Returns false for every attribute, meaning none is recognised, and stores nothing, so
        /// every attribute outside the xsi and xmlns namespaces is read and then dropped.
        /// </summary>
        protected virtual Boolean decodeAttr(String name, String ns, String prefix, String text,
        Boolean[] _attrPresenceFlags, XBContext xbContext)
        {

        return false;
        }

        /// <summary>
        /// Empty virtual hook, so encode writes no attributes of its own for this type.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }

        /// <summary>
        /// Reads the children in one pass over the eighteen particles in particleInfo order,
        /// filling each list from consecutive matching elements and enforcing the two required
        /// lists. Returns whether unread child content remains; with decodeAllContent true,
        /// leftover children throw instead.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, Boolean decodeAllContent)
        {
            // Any XmlException raised while reading is rethrown by the catch below as XBException.
            try
            {
                // more tracks whether the reader still sits on a child element; each loop below
                // both reads and updates it, and its final value is the return value.
                Boolean more = true;
                // name and ns hold the current child's local name and namespace for the
                // particleInfo match tests; they are refreshed only after a successful advance.
                String name = null, ns = null;

            // An empty element has no children to move to, so more stays false and the else branch
            // throws XBOccurrencesException(0), because the required lists cannot be filled.
            if (elementEmpty)
                more = false;
            else
                more = XMLStreamHelper.moveToContentElement(reader);
            // All particle loops run only after the reader has reached the first child element.
            if (more)
            {

                name = reader.LocalName;
                ns = reader.NamespaceURI;
                // i counts the entries read for the current particle and is reset before each one;
                // only the checks after KOMMANDITIST and UNBESCHRAENKTHAFTENDERGESELLSCHAFTER read
                // it.
                int i = 0;

                // Assigned unconditionally, discarding any list held from earlier use, so after a
                // successful decode every list is non-null even when no child matched.
                aBWICKLER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AB_Gruendung_Typ>();
                // Once content has ended, the remaining loops only assign empty lists until a
                // required-particle check throws.
                if (more)
                {
                    // Consumes consecutive ABWICKLER children; the first child with another name
                    // ends the loop and is left for the following particles.
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, name))
                    {
                        // A fresh item per child, so entries never share state.
                        Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AB_Gruendung_Typ item = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AB_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);

                        // The item reads its own subtree, with isNilled and hasDefault both false.
                        item.decode(reader, xbContext, false, false);
                        aBWICKLER.Add(item);
                        i++;
                        // Advances to the next child element; a false result is treated as the end
                        // of this element's content.
                        more = XMLStreamHelper.moveToContentElement(reader);
                        // Leaving here keeps name and ns on the last child read; later loops are
                        // guarded by more, so those stale values are not matched again.
                        if (!more)
                            break;
                        // Refreshes the name pair that the next match test reads.
                        name = reader.LocalName;
                        ns = reader.NamespaceURI;

                    }
                }
              
                // Counter reset for the BESONDERERVERWALTER particle.
                i = 0;
                // Replaces any previous BESONDERERVERWALTER list, even when no matching child
                // follows.
                bESONDERERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_BW_Gruendung_Typ>();
                if (more)
                {
                    // Matches particleInfo[1]; a child of any other name stays current for the
                    // later particles.
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns, name))
                    {
                        Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_BW_Gruendung_Typ item = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_BW_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);

                        item.decode(reader, xbContext, false, false);
                        bESONDERERVERWALTER.Add(item);
                        i++;
                        // Same advance-and-refresh step as in the ABWICKLER loop.
                        more = XMLStreamHelper.moveToContentElement(reader);
                        if (!more)
                            break;
                        name = reader.LocalName;
                        ns = reader.NamespaceURI;

                    }
                }
              
                i = 0;
                // EINSTWEILIGERVERWALTER list is always reassigned, discarding earlier entries.
                eINSTWEILIGERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EW_Gruendung_Typ>();
                if (more)
                {
                    // Reads the run of EINSTWEILIGERVERWALTER children at particleInfo[2].
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], ns, name))
                    {
                        Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EW_Gruendung_Typ item = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EW_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);

                        item.decode(reader, xbContext, false, false);
                        eINSTWEILIGERVERWALTER.Add(item);
                        i++;
                        more = XMLStreamHelper.moveToContentElement(reader);
                        if (!more)
                            break;
                        name = reader.LocalName;
                        ns = reader.NamespaceURI;

                    }
                }
              
                i = 0;
                // New list for GERICHTLICHERERWACHSENERVERTRETER, empty unless matching children
                // follow here.
                gERICHTLICHERERWACHSENERVERTRETER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EV_Gruendung_Typ>();
                if (more)
                {
                    // Consumes children matching particleInfo[3]; the first mismatch passes on to
                    // the next particle.
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], ns, name))
                    {
                        Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EV_Gruendung_Typ item = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EV_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);

                        item.decode(reader, xbContext, false, false);
                        gERICHTLICHERERWACHSENERVERTRETER.Add(item);
                        i++;
                        more = XMLStreamHelper.moveToContentElement(reader);
                        if (!more)
                            break;
                        name = reader.LocalName;
                        ns = reader.NamespaceURI;

                    }
                }
              
                i = 0;
                // GESETZLICHERVERTRETER list reset before reading its run of children.
                gESETZLICHERVERTRETER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_GV_Gruendung_Typ>();
                if (more)
                {
                    // particleInfo[4] is GESETZLICHERVERTRETER; each match becomes one list entry.
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], ns, name))
                    {
                        Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_GV_Gruendung_Typ item = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_GV_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);

                        item.decode(reader, xbContext, false, false);
                        gESETZLICHERVERTRETER.Add(item);
                        i++;
                        more = XMLStreamHelper.moveToContentElement(reader);
                        if (!more)
                            break;
                        name = reader.LocalName;
                        ns = reader.NamespaceURI;

                    }
                }
              
                i = 0;
                // Fresh INSOLVENZVERWALTER list for this decode.
                iNSOLVENZVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_IW_Gruendung_Typ>();
                if (more)
                {
                    // Matches particleInfo[5]; stops at the first non-matching child.
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], ns, name))
                    {
                        Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_IW_Gruendung_Typ item = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_IW_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);

                        item.decode(reader, xbContext, false, false);
                        iNSOLVENZVERWALTER.Add(item);
                        i++;
                        more = XMLStreamHelper.moveToContentElement(reader);
                        if (!more)
                            break;
                        name = reader.LocalName;
                        ns = reader.NamespaceURI;

                    }
                }
              
                i = 0;
                // Fresh KAMMERKOMMISSAER list for this decode.
                kAMMERKOMMISSAER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KK_Gruendung_Typ>();
                if (more)
                {
                    // particleInfo[6]; this is the last optional run before the required
                    // KOMMANDITIST run.
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], ns, name))
                    {
                        Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KK_Gruendung_Typ item = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KK_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);

                        item.decode(reader, xbContext, false, false);
                        kAMMERKOMMISSAER.Add(item);
                        i++;
                        more = XMLStreamHelper.moveToContentElement(reader);
                        if (!more)
                            break;
                        name = reader.LocalName;
                        ns = reader.NamespaceURI;

                    }
                }
              
                i = 0;
                // Reset for the required KOMMANDITIST list; the checks after the loop use the
                // count i collected here.
                kOMMANDITIST = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KO_Gruendung_Typ>();
                if (more)
                {
                    // Reads every consecutive KOMMANDITIST child at particleInfo[7].
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7], ns, name))
                    {
                        Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KO_Gruendung_Typ item = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KO_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);

                        item.decode(reader, xbContext, false, false);
                        kOMMANDITIST.Add(item);
                        i++;
                        more = XMLStreamHelper.moveToContentElement(reader);
                        if (!more)
                            break;
                        name = reader.LocalName;
                        ns = reader.NamespaceURI;

                    }
                }
                // Content ran out before any KOMMANDITIST. Example: the only child is one
                // ABWICKLER, so the first loop reads it, the advance returns false, every later
                // loop is skipped, and i is 0 here, so XBOccurrencesException reports count 0 with
                // the field name.
                if (i < 1 && !more)
                    throw new XBOccurrencesException(i, "kOMMANDITIST");

                // Content remains but the current child is not KOMMANDITIST, so it is out of order
                // or unknown. Example: children PROKURIST then KOMMANDITIST; loops 0 to 7 do not
                // match PROKURIST, i is 0 with more true, and the exception names PROKURIST.
                if ((i == 0) && more)
                    throw new XBUnexpectedElementException(ns, name);
         
                // Counter reset for MASSEVERWALTER; from here on i is not checked again until the
                // UNBESCHRAENKTHAFTENDERGESELLSCHAFTER particle.
                i = 0;
                // MASSEVERWALTER list replaced whether or not such children follow.
                mASSEVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_MW_Gruendung_Typ>();
                if (more)
                {
                    // Matches particleInfo[8].
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[8], ns, name))
                    {
                        Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_MW_Gruendung_Typ item = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_MW_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);

                        item.decode(reader, xbContext, false, false);
                        mASSEVERWALTER.Add(item);
                        i++;
                        more = XMLStreamHelper.moveToContentElement(reader);
                        if (!more)
                            break;
                        name = reader.LocalName;
                        ns = reader.NamespaceURI;

                    }
                }
              
                i = 0;
                // PROKURIST list reset for this decode.
                pROKURIST = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_PR_Gruendung_Typ>();
                if (more)
                {
                    // Matches particleInfo[9]; PROKURIST children must precede any PAECHTER
                    // children to be read here.
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[9], ns, name))
                    {
                        Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_PR_Gruendung_Typ item = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_PR_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);

                        item.decode(reader, xbContext, false, false);
                        pROKURIST.Add(item);
                        i++;
                        more = XMLStreamHelper.moveToContentElement(reader);
                        if (!more)
                            break;
                        name = reader.LocalName;
                        ns = reader.NamespaceURI;

                    }
                }
              
                i = 0;
                // PAECHTER list reset for this decode.
                pAECHTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_PA_Gruendung_Typ>();
                if (more)
                {
                    // Matches particleInfo[10].
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[10], ns, name))
                    {
                        Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_PA_Gruendung_Typ item = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_PA_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);

                        item.decode(reader, xbContext, false, false);
                        pAECHTER.Add(item);
                        i++;
                        more = XMLStreamHelper.moveToContentElement(reader);
                        if (!more)
                            break;
                        name = reader.LocalName;
                        ns = reader.NamespaceURI;

                    }
                }
              
                i = 0;
                // REGIERUNGSKOMMISSAER list reset for this decode.
                rEGIERUNGSKOMMISSAER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_RK_Gruendung_Typ>();
                if (more)
                {
                    // Matches particleInfo[11].
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[11], ns, name))
                    {
                        Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_RK_Gruendung_Typ item = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_RK_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);

                        item.decode(reader, xbContext, false, false);
                        rEGIERUNGSKOMMISSAER.Add(item);
                        i++;
                        more = XMLStreamHelper.moveToContentElement(reader);
                        if (!more)
                            break;
                        name = reader.LocalName;
                        ns = reader.NamespaceURI;

                    }
                }
              
                i = 0;
                // SANIERUNGSVERWALTER list reset for this decode.
                sANIERUNGSVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SR_Gruendung_Typ>();
                if (more)
                {
                    // Matches particleInfo[12].
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[12], ns, name))
                    {
                        Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SR_Gruendung_Typ item = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SR_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);

                        item.decode(reader, xbContext, false, false);
                        sANIERUNGSVERWALTER.Add(item);
                        i++;
                        more = XMLStreamHelper.moveToContentElement(reader);
                        if (!more)
                            break;
                        name = reader.LocalName;
                        ns = reader.NamespaceURI;

                    }
                }
              
                i = 0;
                // TREUHAENDER list reset for this decode.
                tREUHAENDER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_TR_Gruendung_Typ>();
                if (more)
                {
                    // Matches particleInfo[13], the last optional run before the second required
                    // particle.
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[13], ns, name))
                    {
                        Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_TR_Gruendung_Typ item = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_TR_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);

                        item.decode(reader, xbContext, false, false);
                        tREUHAENDER.Add(item);
                        i++;
                        more = XMLStreamHelper.moveToContentElement(reader);
                        if (!more)
                            break;
                        name = reader.LocalName;
                        ns = reader.NamespaceURI;

                    }
                }
              
                i = 0;
                // Reset for the required UNBESCHRAENKTHAFTENDERGESELLSCHAFTER list; i from this
                // loop feeds the checks after it.
                uNBESCHRAENKTHAFTENDERGESELLSCHAFTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KP_Gruendung_Typ>();
                if (more)
                {
                    // Reads every consecutive child matching particleInfo[14].
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[14], ns, name))
                    {
                        Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KP_Gruendung_Typ item = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KP_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);

                        item.decode(reader, xbContext, false, false);
                        uNBESCHRAENKTHAFTENDERGESELLSCHAFTER.Add(item);
                        i++;
                        more = XMLStreamHelper.moveToContentElement(reader);
                        if (!more)
                            break;
                        name = reader.LocalName;
                        ns = reader.NamespaceURI;

                    }
                }
                // Content ended before any UNBESCHRAENKTHAFTENDERGESELLSCHAFTER child, for example
                // when the last child is a KOMMANDITIST; the count 0 and the field name go into
                // the exception.
                if (i < 1 && !more)
                    throw new XBOccurrencesException(i, "uNBESCHRAENKTHAFTENDERGESELLSCHAFTER");

                // A child remains but is not UNBESCHRAENKTHAFTENDERGESELLSCHAFTER. Example:
                // children KOMMANDITIST then ZWANGSVERWALTER; loops 8 to 14 do not match
                // ZWANGSVERWALTER, i is 0 with more true, so the exception names ZWANGSVERWALTER.
                if ((i == 0) && more)
                    throw new XBUnexpectedElementException(ns, name);
         
                i = 0;
                // VERTRETERDESRUHENDENNACHLASSES list reset for this decode.
                vERTRETERDESRUHENDENNACHLASSES = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VN_Gruendung_Typ>();
                if (more)
                {
                    // Matches particleInfo[15].
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[15], ns, name))
                    {
                        Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VN_Gruendung_Typ item = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VN_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);

                        item.decode(reader, xbContext, false, false);
                        vERTRETERDESRUHENDENNACHLASSES.Add(item);
                        i++;
                        more = XMLStreamHelper.moveToContentElement(reader);
                        if (!more)
                            break;
                        name = reader.LocalName;
                        ns = reader.NamespaceURI;

                    }
                }
              
                i = 0;
                // VORLAEUFIGERVERWALTER list reset for this decode.
                vORLAEUFIGERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VW_Gruendung_Typ>();
                if (more)
                {
                    // Matches particleInfo[16].
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[16], ns, name))
                    {
                        Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VW_Gruendung_Typ item = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VW_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);

                        item.decode(reader, xbContext, false, false);
                        vORLAEUFIGERVERWALTER.Add(item);
                        i++;
                        more = XMLStreamHelper.moveToContentElement(reader);
                        if (!more)
                            break;
                        name = reader.LocalName;
                        ns = reader.NamespaceURI;

                    }
                }
              
                i = 0;
                // ZWANGSVERWALTER list reset for this decode.
                zWANGSVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_ZW_Gruendung_Typ>();
                if (more)
                {
                    // Matches particleInfo[17], the final particle.
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[17], ns, name))
                    {
                        Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_ZW_Gruendung_Typ item = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_ZW_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);

                        item.decode(reader, xbContext, false, false);
                        zWANGSVERWALTER.Add(item);
                        i++;
                        more = XMLStreamHelper.moveToContentElement(reader);
                        if (!more)
                            break;
                        name = reader.LocalName;
                        ns = reader.NamespaceURI;

                    }
                }
              
        // The sequence is walked only once, so with decodeAllContent true any child still pending
        // is rejected. Example: children KOMMANDITIST, UNBESCHRAENKTHAFTENDERGESELLSCHAFTER,
        // ABWICKLER; the first two are read, loops 15 to 17 skip ABWICKLER, and it is reported
        // here.
        if (decodeAllContent && more)
            throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
            }
            else
            throw new XBOccurrencesException(0);
            // true only when decodeAllContent is false and an unmatched child is still current, so
            // a caller can continue reading from that element.
            return more;
            }
            catch (XmlException e)
            {
                // Keeps the original exception's text as the message and the exception itself as
                // inner cause.
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Writes the lists in particleInfo order, one wrapping element per entry. Null and empty
        /// optional lists produce nothing; a null entry inside a list is not skipped and its encode
        /// call throws NullReferenceException.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            // A null ABWICKLER list writes nothing.
            if(aBWICKLER != null) {
                                // Each entry becomes one ABWICKLER element using
                                // _FdbAntragKG.NS_URI and NS_PREFIX; the entry writes only what
                                // goes between the tags.
                                foreach(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AB_Gruendung_Typ _lv in aBWICKLER) {
                                    encoder.encodeStartElement( "ABWICKLER",
                                                                _FdbAntragKG.NS_URI,
                                                                _FdbAntragKG.NS_PREFIX );
                                    // The start and end tags belong to this loop, so the entry's
                                    // encode adds only its own content inside them.
                                    _lv.encode( encoder,
                                                xbContext,
                                                null,
                                                false );
                                    encoder.encodeEndElement();
                                        }
                                    }
                                    // BESONDERERVERWALTER entries follow ABWICKLER, matching the
                                    // order decodeContent expects.
                                    if(bESONDERERVERWALTER != null) {
                                        foreach(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_BW_Gruendung_Typ _lv in bESONDERERVERWALTER) {
                                            encoder.encodeStartElement( "BESONDERERVERWALTER",
                                                                        _FdbAntragKG.NS_URI,
                                                                        _FdbAntragKG.NS_PREFIX );
                                            _lv.encode( encoder,
                                                        xbContext,
                                                        null,
                                                        false );
                                            encoder.encodeEndElement();
                                        }
                                    }
                                    // EINSTWEILIGERVERWALTER, third in order.
                                    if(eINSTWEILIGERVERWALTER != null) {
                                        foreach(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EW_Gruendung_Typ _lv in eINSTWEILIGERVERWALTER) {
                                            encoder.encodeStartElement( "EINSTWEILIGERVERWALTER",
                                                                        _FdbAntragKG.NS_URI,
                                                                        _FdbAntragKG.NS_PREFIX );
                                            _lv.encode( encoder,
                                                        xbContext,
                                                        null,
                                                        false );
                                            encoder.encodeEndElement();
                                        }
                                    }
                                    // GERICHTLICHERERWACHSENERVERTRETER, fourth in order.
                                    if(gERICHTLICHERERWACHSENERVERTRETER != null) {
                                        foreach(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EV_Gruendung_Typ _lv in gERICHTLICHERERWACHSENERVERTRETER) {
                                            encoder.encodeStartElement( "GERICHTLICHERERWACHSENERVERTRETER",
                                                                        _FdbAntragKG.NS_URI,
                                                                        _FdbAntragKG.NS_PREFIX );
                                            _lv.encode( encoder,
                                                        xbContext,
                                                        null,
                                                        false );
                                            encoder.encodeEndElement();
                                        }
                                    }
                                    // GESETZLICHERVERTRETER, fifth in order.
                                    if(gESETZLICHERVERTRETER != null) {
                                        foreach(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_GV_Gruendung_Typ _lv in gESETZLICHERVERTRETER) {
                                            encoder.encodeStartElement( "GESETZLICHERVERTRETER",
                                                                        _FdbAntragKG.NS_URI,
                                                                        _FdbAntragKG.NS_PREFIX );
                                            _lv.encode( encoder,
                                                        xbContext,
                                                        null,
                                                        false );
                                            encoder.encodeEndElement();
                                        }
                                    }
                                    // INSOLVENZVERWALTER, sixth in order.
                                    if(iNSOLVENZVERWALTER != null) {
                                        foreach(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_IW_Gruendung_Typ _lv in iNSOLVENZVERWALTER) {
                                            encoder.encodeStartElement( "INSOLVENZVERWALTER",
                                                                        _FdbAntragKG.NS_URI,
                                                                        _FdbAntragKG.NS_PREFIX );
                                            _lv.encode( encoder,
                                                        xbContext,
                                                        null,
                                                        false );
                                            encoder.encodeEndElement();
                                        }
                                    }
                                    // KAMMERKOMMISSAER, seventh and last before the required
                                    // KOMMANDITIST.
                                    if(kAMMERKOMMISSAER != null) {
                                        foreach(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KK_Gruendung_Typ _lv in kAMMERKOMMISSAER) {
                                            encoder.encodeStartElement( "KAMMERKOMMISSAER",
                                                                        _FdbAntragKG.NS_URI,
                                                                        _FdbAntragKG.NS_PREFIX );
                                            _lv.encode( encoder,
                                                        xbContext,
                                                        null,
                                                        false );
                                            encoder.encodeEndElement();
                                        }
                                    }
                                    // Required list: null or empty throws XBOccurrencesException
                                    // with the current count, but by then the encoder has already
                                    // received the elements of the first seven lists.
                                    if(kOMMANDITIST == null || kOMMANDITIST.Count < 1)
                                       throw new XBOccurrencesException( kOMMANDITIST == null ? 0 : kOMMANDITIST.Count );
                                    // Always true after the check above; each entry is wrapped in
                                    // its own KOMMANDITIST element.
                                    if(kOMMANDITIST != null) {
                                        foreach(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KO_Gruendung_Typ _lv in kOMMANDITIST) {
                                            encoder.encodeStartElement( "KOMMANDITIST",
                                                                        _FdbAntragKG.NS_URI,
                                                                        _FdbAntragKG.NS_PREFIX );
                                            _lv.encode( encoder,
                                                        xbContext,
                                                        null,
                                                        false );
                                            encoder.encodeEndElement();
                                        }
                                    }
                                    // MASSEVERWALTER entries come after the required KOMMANDITIST
                                    // run.
                                    if(mASSEVERWALTER != null) {
                                        foreach(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_MW_Gruendung_Typ _lv in mASSEVERWALTER) {
                                            encoder.encodeStartElement( "MASSEVERWALTER",
                                                                        _FdbAntragKG.NS_URI,
                                                                        _FdbAntragKG.NS_PREFIX );
                                            _lv.encode( encoder,
                                                        xbContext,
                                                        null,
                                                        false );
                                            encoder.encodeEndElement();
                                        }
                                    }
                                    // PROKURIST is written before PAECHTER, as decodeContent reads
                                    // them.
                                    if(pROKURIST != null) {
                                        foreach(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_PR_Gruendung_Typ _lv in pROKURIST) {
                                            encoder.encodeStartElement( "PROKURIST",
                                                                        _FdbAntragKG.NS_URI,
                                                                        _FdbAntragKG.NS_PREFIX );
                                            _lv.encode( encoder,
                                                        xbContext,
                                                        null,
                                                        false );
                                            encoder.encodeEndElement();
                                        }
                                    }
                                    // PAECHTER, eleventh in order.
                                    if(pAECHTER != null) {
                                        foreach(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_PA_Gruendung_Typ _lv in pAECHTER) {
                                            encoder.encodeStartElement( "PAECHTER",
                                                                        _FdbAntragKG.NS_URI,
                                                                        _FdbAntragKG.NS_PREFIX );
                                            _lv.encode( encoder,
                                                        xbContext,
                                                        null,
                                                        false );
                                            encoder.encodeEndElement();
                                        }
                                    }
                                    // REGIERUNGSKOMMISSAER, twelfth in order.
                                    if(rEGIERUNGSKOMMISSAER != null) {
                                        foreach(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_RK_Gruendung_Typ _lv in rEGIERUNGSKOMMISSAER) {
                                            encoder.encodeStartElement( "REGIERUNGSKOMMISSAER",
                                                                        _FdbAntragKG.NS_URI,
                                                                        _FdbAntragKG.NS_PREFIX );
                                            _lv.encode( encoder,
                                                        xbContext,
                                                        null,
                                                        false );
                                            encoder.encodeEndElement();
                                        }
                                    }
                                    // SANIERUNGSVERWALTER, thirteenth in order.
                                    if(sANIERUNGSVERWALTER != null) {
                                        foreach(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SR_Gruendung_Typ _lv in sANIERUNGSVERWALTER) {
                                            encoder.encodeStartElement( "SANIERUNGSVERWALTER",
                                                                        _FdbAntragKG.NS_URI,
                                                                        _FdbAntragKG.NS_PREFIX );
                                            _lv.encode( encoder,
                                                        xbContext,
                                                        null,
                                                        false );
                                            encoder.encodeEndElement();
                                        }
                                    }
                                    // TREUHAENDER, the last list before the second required one.
                                    if(tREUHAENDER != null) {
                                        foreach(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_TR_Gruendung_Typ _lv in tREUHAENDER) {
                                            encoder.encodeStartElement( "TREUHAENDER",
                                                                        _FdbAntragKG.NS_URI,
                                                                        _FdbAntragKG.NS_PREFIX );
                                            _lv.encode( encoder,
                                                        xbContext,
                                                        null,
                                                        false );
                                            encoder.encodeEndElement();
                                        }
                                    }
                                    // Second required list, same rule as KOMMANDITIST: null or
                                    // empty throws with the count, after the fourteen lists before
                                    // it have been written.
                                    if(uNBESCHRAENKTHAFTENDERGESELLSCHAFTER == null || uNBESCHRAENKTHAFTENDERGESELLSCHAFTER.Count < 1)
                                       throw new XBOccurrencesException( uNBESCHRAENKTHAFTENDERGESELLSCHAFTER == null ? 0 : uNBESCHRAENKTHAFTENDERGESELLSCHAFTER.Count );
                                    // Always true after the check above.
                                    if(uNBESCHRAENKTHAFTENDERGESELLSCHAFTER != null) {
                                        foreach(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KP_Gruendung_Typ _lv in uNBESCHRAENKTHAFTENDERGESELLSCHAFTER) {
                                            encoder.encodeStartElement( "UNBESCHRAENKTHAFTENDERGESELLSCHAFTER",
                                                                        _FdbAntragKG.NS_URI,
                                                                        _FdbAntragKG.NS_PREFIX );
                                            _lv.encode( encoder,
                                                        xbContext,
                                                        null,
                                                        false );
                                            encoder.encodeEndElement();
                                        }
                                    }
                                    // VERTRETERDESRUHENDENNACHLASSES, sixteenth in order.
                                    if(vERTRETERDESRUHENDENNACHLASSES != null) {
                                        foreach(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VN_Gruendung_Typ _lv in vERTRETERDESRUHENDENNACHLASSES) {
                                            encoder.encodeStartElement( "VERTRETERDESRUHENDENNACHLASSES",
                                                                        _FdbAntragKG.NS_URI,
                                                                        _FdbAntragKG.NS_PREFIX );
                                            _lv.encode( encoder,
                                                        xbContext,
                                                        null,
                                                        false );
                                            encoder.encodeEndElement();
                                        }
                                    }
                                    // VORLAEUFIGERVERWALTER, seventeenth in order.
                                    if(vORLAEUFIGERVERWALTER != null) {
                                        foreach(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VW_Gruendung_Typ _lv in vORLAEUFIGERVERWALTER) {
                                            encoder.encodeStartElement( "VORLAEUFIGERVERWALTER",
                                                                        _FdbAntragKG.NS_URI,
                                                                        _FdbAntragKG.NS_PREFIX );
                                            _lv.encode( encoder,
                                                        xbContext,
                                                        null,
                                                        false );
                                            encoder.encodeEndElement();
                                        }
                                    }
                                    // ZWANGSVERWALTER, written last.
                                    if(zWANGSVERWALTER != null) {
                                        foreach(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_ZW_Gruendung_Typ _lv in zWANGSVERWALTER) {
                                            encoder.encodeStartElement( "ZWANGSVERWALTER",
                                                                        _FdbAntragKG.NS_URI,
                                                                        _FdbAntragKG.NS_PREFIX );
                                            _lv.encode( encoder,
                                                        xbContext,
                                                        null,
                                                        false );
                                            encoder.encodeEndElement();
                                        }
                                    }
        }
        #endregion Custom Methods

        #region Public Methods
        /// <summary>
        /// Reads one element of this type: namespaces, the empty-element flag, attributes, then the
        /// children with decodeAllContent true so leftover children throw. A nilled element skips
        /// the content step and leaves every list untouched.
        /// </summary>
        public virtual  void decode( XmlTextReader reader, 
                                     XBContext xbContext,
                                     Boolean isNilled, 
                                     Boolean hasDefault )
        {
            // Namespace declarations are taken from the start tag before the attribute loop moves
            // the reader.
            base.decodeNamespaces(reader);
            // Stays null; this type has no attributes, and neither decodeAttr nor validateAttrs
            // here reads it.
            Boolean[] attrFlags = null;
            // Recorded before the attribute loop and read later by decodeContent to decide whether
            // any child content can exist.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            bool hasNext;
            // Visits every attribute on the start tag; only those outside the xsi and xmlns
            // namespaces go to decodeAttr.
            for( hasNext = reader.MoveToFirstAttribute();
                hasNext; hasNext = reader.MoveToNextAttribute() )
            {
                String val = reader.Value;
                String ns = reader.NamespaceURI;
                String name = reader.LocalName;
                String prefix = reader.Prefix;
              /*  According to the XML spec it is enough to check the namespace because
               * there are no two attributes with the same namespace, but
               * wrongly generated XML documents make it necessary to filter out the
               * xsi:* attributes too
               */
                if(( ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0)
                        && (ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
                            decodeAttr( name,
                                        ns,
                                        prefix,
                                        val,
                                        attrFlags,
                                        xbContext );
            }
            // No-op here, so no attribute problem is ever reported.
            validateAttrs(attrFlags);
            // A nilled element must have no content; assertEmptyElement checks that, and
            // decodeContent is not run, so the lists keep their previous values.
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            // The returned flag is discarded because decodeAllContent true already throws on
            // leftover children.
            decodeContent(reader, xbContext, true);
        }

        /// <summary>
        /// Writes this object's namespaces, optional xsi:type, and either xsi:nil or the child
        /// elements; the enclosing start and end tags come from the caller, as encodeContent shows
        /// for its own children.
        /// </summary>
        public virtual void encode( XBXmlEncoder encoder, XBContext xbContext,
                                    XBQualifiedName elemDeclType, Boolean ignoreContent )
        {
            // Namespace declarations are written before any attribute or content.
            base.encodeNamespaces(encoder);

            // Example: a null elemDeclType, or one equal to XSD_TYPE, writes no xsi:type; any
            // other declared type adds xsi:type naming this type.
            if ((elemDeclType != null) && !XSD_TYPE.equals(elemDeclType))
                encoder.encodeXsiType(XSD_TYPE);

            // Writes nothing, as encodeAttrs is empty here.
            encodeAttrs(encoder, xbContext);
            // ignoreContent writes xsi:nil="true" and skips encodeContent, so the required-list
            // checks do not apply to a nil element.
            if (ignoreContent)
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
          else
              encodeContent(encoder, xbContext);
        }
        #endregion Public Methods
    }
}
