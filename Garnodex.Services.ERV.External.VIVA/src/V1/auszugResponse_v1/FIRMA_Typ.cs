/*
 * Holds one FIRMA_Typ element of the AuszugResponse namespace as 27 lists of child objects, and
 * converts it to and from XML with the xbinder runtime. decode reads namespaces and attributes,
 * then decodeContent walks the children in the fixed order of particleInfo and fills each list
 * from a run of matching elements. encodeContent writes the lists back in that same order. The
 * getters, the same-named properties and the isSet/unset methods all share the protected list
 * fields: null means unset, and a getter or property call turns null into an empty list. FI_DKZ02
 * must hold at least one item for decoding or encoding to succeed.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1 {
    /**
     * Global element class
     *
     *
     *
     * Source Files:
     *         ..\XMLBlueprints_CS\XMLBlueprints_CS\FirmenbuchAbfrage_v1\Schemas\AuszugResponse_V1.xsd
     */
    
    /**
     * Class for type namespace ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse
     */
    public class FIRMA_Typ : XBComplexType {
        /**
         * Create a new instance with name "FIRMA_Typ" (notice this is a type) and namespace ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse
         */
        public readonly static XBQualifiedName XSD_TYPE = 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FIRMA_Typ");

        /// <summary>
        /// Qualified child names in sequence order: 26 FI_DKZ entries, then RECHTSTATSACHE, at
        /// indices 0 to 26. decodeContent reads them by hard-coded index, from particleInfo[0] for
        /// FI_DKZ02 to particleInfo[26] for RECHTSTATSACHE. Inserting or reordering an entry would
        /// shift every later match onto the wrong list. Each entry is compared through
        /// XBQualifiedName.namesMatch with the reader's current namespace and local name.
        /// </summary>
        protected static object[] particleInfo = new object[] {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ02"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ03"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ04"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ05"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ06"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ07"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ09"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ14"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ15"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ16"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ17"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ20"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ21"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ22"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ25"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ30"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ31"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ32"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ33"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ34"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ40"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ41"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ42"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ43"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ44"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ45"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "RECHTSTATSACHE")
        };


        /**
         * Source Files:
         *         ..\XMLBlueprints_CS\XMLBlueprints_CS\FirmenbuchAbfrage_v1\Schemas\AuszugResponse_V1.xsd
         */
        protected bool elementEmpty;
        /// <summary>
        /// One list per child particle, declared in particleInfo order. elementEmpty above is set
        /// by decode and read by decodeContent. A null list was never touched or was unset.
        /// decodeContent replaces every list with a new one on each run.
        /// </summary>
        protected IList<FI_DKZ02_A_Typ> fI_DKZ02;
        protected IList<FI_DKZ03_A_Typ> fI_DKZ03;
        protected IList<FI_DKZ04_A_Typ> fI_DKZ04;
        protected IList<FI_DKZ05_A_Typ> fI_DKZ05;
        protected IList<FI_DKZ06_A_Typ> fI_DKZ06;
        protected IList<FI_DKZ07_A_Typ> fI_DKZ07;
        protected IList<FI_DKZ09_A_Typ> fI_DKZ09;
        protected IList<FI_DKZ14_A_Typ> fI_DKZ14;
        protected IList<FI_DKZ15_A_Typ> fI_DKZ15;
        protected IList<FI_DKZ16_A_Typ> fI_DKZ16;
        protected IList<FI_DKZ17_A_Typ> fI_DKZ17;
        protected IList<FI_DKZ20_A_Typ> fI_DKZ20;
        protected IList<FI_DKZ21_A_Typ> fI_DKZ21;
        protected IList<FI_DKZ22_A_Typ> fI_DKZ22;
        protected IList<FI_DKZ25_A_Typ> fI_DKZ25;
        protected IList<FI_DKZ30_A_Typ> fI_DKZ30;
        protected IList<FI_DKZ31_A_Typ> fI_DKZ31;
        protected IList<FI_DKZ32_A_Typ> fI_DKZ32;
        protected IList<FI_DKZ33_A_Typ> fI_DKZ33;
        protected IList<FI_DKZ34_A_Typ> fI_DKZ34;
        protected IList<FI_DKZ40_A_Typ> fI_DKZ40;
        protected IList<FI_DKZ41_A_Typ> fI_DKZ41;
        protected IList<FI_DKZ42_A_Typ> fI_DKZ42;
        protected IList<FI_DKZ43_A_Typ> fI_DKZ43;
        protected IList<FI_DKZ44_A_Typ> fI_DKZ44;
        protected IList<FI_DKZ45_A_Typ> fI_DKZ45;
        /// <summary>
        /// Last particle, matched against particleInfo[26]. Any child element still unconsumed
        /// after this list's run ends the content model.
        /// </summary>
        protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;

        /// <summary>
        /// Returns the same list object as the FI_DKZ02 property and creates an empty List on first
        /// use. Items added to the returned list are what encodeContent writes. Creating the list
        /// makes isSetFI_DKZ02 true, so merely reading this getter on a fresh object changes the
        /// set state. Encoding still fails until at least one item is added.
        /// </summary>
        public IList<FI_DKZ02_A_Typ> getFI_DKZ02() {
            if(fI_DKZ02 == null) { 
                fI_DKZ02 = new List<FI_DKZ02_A_Typ>(); 
            }
            return fI_DKZ02;
        }
        
        /// <summary>
        /// Reports only whether the field is non-null, not whether it has items. After a getter
        /// call or any successful decode it is true even with zero FI_DKZ02 items.
        /// </summary>
        public Boolean isSetFI_DKZ02() {
            return fI_DKZ02 != null;
        }
        
        /// <summary>
        /// Drops the list reference. A later getter call creates a new empty list instead of
        /// restoring the old items. While the field stays null, encodeContent throws
        /// XBOccurrencesException with count 0, because FI_DKZ02 is required.
        /// </summary>
        public void unsetFI_DKZ02() {
            fI_DKZ02 = null;
        }
        
        /// <summary>
        /// Property twin of getFI_DKZ02 with the same lazy creation and no setter. To replace the
        /// contents, clear and refill the returned list.
        /// </summary>
        public IList<FI_DKZ02_A_Typ> FI_DKZ02 {
            get {
                if(fI_DKZ02 == null) { 
                    fI_DKZ02 = new List<FI_DKZ02_A_Typ>(); 
                }
                return fI_DKZ02;
        }}
        
        /// <summary>
        /// List shared with the FI_DKZ03 property and created on first access. decode matches it
        /// against particleInfo[1], right after the FI_DKZ02 run. encodeContent writes it second,
        /// as zero or more FI_DKZ03 elements.
        /// </summary>
        public IList<FI_DKZ03_A_Typ> getFI_DKZ03() {
            if(fI_DKZ03 == null) { 
                fI_DKZ03 = new List<FI_DKZ03_A_Typ>(); 
            }
            return fI_DKZ03;
        }
        
        /// <summary>
        /// True after any decode even when no FI_DKZ03 element was present, since decodeContent
        /// assigns a fresh empty list before it looks for matches.
        /// </summary>
        public Boolean isSetFI_DKZ03() {
            return fI_DKZ03 != null;
        }
        
        /// <summary>
        /// A null field and an empty list encode the same way: encodeContent writes nothing for
        /// either state of this optional particle.
        /// </summary>
        public void unsetFI_DKZ03() {
            fI_DKZ03 = null;
        }
        
        public IList<FI_DKZ03_A_Typ> FI_DKZ03 {
            get {
                if(fI_DKZ03 == null) { 
                    fI_DKZ03 = new List<FI_DKZ03_A_Typ>(); 
                }
                return fI_DKZ03;
        }}
        
        /// <summary>
        /// Lazily created FI_DKZ04 list. It is decoded through particleInfo[2] and written third by
        /// encodeContent.
        /// </summary>
        public IList<FI_DKZ04_A_Typ> getFI_DKZ04() {
            if(fI_DKZ04 == null) { 
                fI_DKZ04 = new List<FI_DKZ04_A_Typ>(); 
            }
            return fI_DKZ04;
        }
        
        public Boolean isSetFI_DKZ04() {
            return fI_DKZ04 != null;
        }
        
        public void unsetFI_DKZ04() {
            fI_DKZ04 = null;
        }
        
        public IList<FI_DKZ04_A_Typ> FI_DKZ04 {
            get {
                if(fI_DKZ04 == null) { 
                    fI_DKZ04 = new List<FI_DKZ04_A_Typ>(); 
                }
                return fI_DKZ04;
        }}
        
        /// <summary>
        /// FI_DKZ05 list, matched at particleInfo[3]. Items appended here appear after all FI_DKZ04
        /// elements in the encoded output, whatever order they were added in relative to other
        /// lists.
        /// </summary>
        public IList<FI_DKZ05_A_Typ> getFI_DKZ05() {
            if(fI_DKZ05 == null) { 
                fI_DKZ05 = new List<FI_DKZ05_A_Typ>(); 
            }
            return fI_DKZ05;
        }
        
        public Boolean isSetFI_DKZ05() {
            return fI_DKZ05 != null;
        }
        
        public void unsetFI_DKZ05() {
            fI_DKZ05 = null;
        }
        
        public IList<FI_DKZ05_A_Typ> FI_DKZ05 {
            get {
                if(fI_DKZ05 == null) { 
                    fI_DKZ05 = new List<FI_DKZ05_A_Typ>(); 
                }
                return fI_DKZ05;
        }}
        
        /// <summary>
        /// FI_DKZ06 list, particleInfo[4]. The getter and the FI_DKZ06 property return the same
        /// instance, so changes through one are visible through the other.
        /// </summary>
        public IList<FI_DKZ06_A_Typ> getFI_DKZ06() {
            if(fI_DKZ06 == null) { 
                fI_DKZ06 = new List<FI_DKZ06_A_Typ>(); 
            }
            return fI_DKZ06;
        }
        
        public Boolean isSetFI_DKZ06() {
            return fI_DKZ06 != null;
        }
        
        public void unsetFI_DKZ06() {
            fI_DKZ06 = null;
        }
        
        public IList<FI_DKZ06_A_Typ> FI_DKZ06 {
            get {
                if(fI_DKZ06 == null) { 
                    fI_DKZ06 = new List<FI_DKZ06_A_Typ>(); 
                }
                return fI_DKZ06;
        }}
        
        /// <summary>
        /// FI_DKZ07 list, matched at particleInfo[5] and written sixth.
        /// </summary>
        public IList<FI_DKZ07_A_Typ> getFI_DKZ07() {
            if(fI_DKZ07 == null) { 
                fI_DKZ07 = new List<FI_DKZ07_A_Typ>(); 
            }
            return fI_DKZ07;
        }
        
        public Boolean isSetFI_DKZ07() {
            return fI_DKZ07 != null;
        }
        
        public void unsetFI_DKZ07() {
            fI_DKZ07 = null;
        }
        
        public IList<FI_DKZ07_A_Typ> FI_DKZ07 {
            get {
                if(fI_DKZ07 == null) { 
                    fI_DKZ07 = new List<FI_DKZ07_A_Typ>(); 
                }
                return fI_DKZ07;
        }}
        
        /// <summary>
        /// FI_DKZ09 list, particleInfo[6]. Like every optional list it may stay empty, and
        /// encodeContent then writes no FI_DKZ09 element.
        /// </summary>
        public IList<FI_DKZ09_A_Typ> getFI_DKZ09() {
            if(fI_DKZ09 == null) { 
                fI_DKZ09 = new List<FI_DKZ09_A_Typ>(); 
            }
            return fI_DKZ09;
        }
        
        public Boolean isSetFI_DKZ09() {
            return fI_DKZ09 != null;
        }
        
        public void unsetFI_DKZ09() {
            fI_DKZ09 = null;
        }
        
        public IList<FI_DKZ09_A_Typ> FI_DKZ09 {
            get {
                if(fI_DKZ09 == null) { 
                    fI_DKZ09 = new List<FI_DKZ09_A_Typ>(); 
                }
                return fI_DKZ09;
        }}
        
        /// <summary>
        /// FI_DKZ14 list, particleInfo[7]. The encoder writes the literal name "FI_DKZ14", while
        /// decode matches the qualified name at that index; both must name the same child for a
        /// round trip to reproduce the list.
        /// </summary>
        public IList<FI_DKZ14_A_Typ> getFI_DKZ14() {
            if(fI_DKZ14 == null) { 
                fI_DKZ14 = new List<FI_DKZ14_A_Typ>(); 
            }
            return fI_DKZ14;
        }
        
        public Boolean isSetFI_DKZ14() {
            return fI_DKZ14 != null;
        }
        
        public void unsetFI_DKZ14() {
            fI_DKZ14 = null;
        }
        
        public IList<FI_DKZ14_A_Typ> FI_DKZ14 {
            get {
                if(fI_DKZ14 == null) { 
                    fI_DKZ14 = new List<FI_DKZ14_A_Typ>(); 
                }
                return fI_DKZ14;
        }}
        
        /// <summary>
        /// FI_DKZ15 list, particleInfo[8]. Calling this getter has the side effect of making
        /// isSetFI_DKZ15 true.
        /// </summary>
        public IList<FI_DKZ15_A_Typ> getFI_DKZ15() {
            if(fI_DKZ15 == null) { 
                fI_DKZ15 = new List<FI_DKZ15_A_Typ>(); 
            }
            return fI_DKZ15;
        }
        
        public Boolean isSetFI_DKZ15() {
            return fI_DKZ15 != null;
        }
        
        public void unsetFI_DKZ15() {
            fI_DKZ15 = null;
        }
        
        public IList<FI_DKZ15_A_Typ> FI_DKZ15 {
            get {
                if(fI_DKZ15 == null) { 
                    fI_DKZ15 = new List<FI_DKZ15_A_Typ>(); 
                }
                return fI_DKZ15;
        }}
        
        /// <summary>
        /// FI_DKZ16 list, particleInfo[9], tenth in output order.
        /// </summary>
        public IList<FI_DKZ16_A_Typ> getFI_DKZ16() {
            if(fI_DKZ16 == null) { 
                fI_DKZ16 = new List<FI_DKZ16_A_Typ>(); 
            }
            return fI_DKZ16;
        }
        
        public Boolean isSetFI_DKZ16() {
            return fI_DKZ16 != null;
        }
        
        public void unsetFI_DKZ16() {
            fI_DKZ16 = null;
        }
        
        public IList<FI_DKZ16_A_Typ> FI_DKZ16 {
            get {
                if(fI_DKZ16 == null) { 
                    fI_DKZ16 = new List<FI_DKZ16_A_Typ>(); 
                }
                return fI_DKZ16;
        }}
        
        /// <summary>
        /// FI_DKZ17 list, particleInfo[10]. After unsetFI_DKZ17 this getter hands out a new empty
        /// list, not the one unset.
        /// </summary>
        public IList<FI_DKZ17_A_Typ> getFI_DKZ17() {
            if(fI_DKZ17 == null) { 
                fI_DKZ17 = new List<FI_DKZ17_A_Typ>(); 
            }
            return fI_DKZ17;
        }
        
        public Boolean isSetFI_DKZ17() {
            return fI_DKZ17 != null;
        }
        
        public void unsetFI_DKZ17() {
            fI_DKZ17 = null;
        }
        
        public IList<FI_DKZ17_A_Typ> FI_DKZ17 {
            get {
                if(fI_DKZ17 == null) { 
                    fI_DKZ17 = new List<FI_DKZ17_A_Typ>(); 
                }
                return fI_DKZ17;
        }}
        
        /// <summary>
        /// FI_DKZ20 list, particleInfo[11].
        /// </summary>
        public IList<FI_DKZ20_A_Typ> getFI_DKZ20() {
            if(fI_DKZ20 == null) { 
                fI_DKZ20 = new List<FI_DKZ20_A_Typ>(); 
            }
            return fI_DKZ20;
        }
        
        public Boolean isSetFI_DKZ20() {
            return fI_DKZ20 != null;
        }
        
        public void unsetFI_DKZ20() {
            fI_DKZ20 = null;
        }
        
        public IList<FI_DKZ20_A_Typ> FI_DKZ20 {
            get {
                if(fI_DKZ20 == null) { 
                    fI_DKZ20 = new List<FI_DKZ20_A_Typ>(); 
                }
                return fI_DKZ20;
        }}
        
        /// <summary>
        /// FI_DKZ21 list, particleInfo[12]. A new decode replaces this list object, so references
        /// obtained earlier from this getter no longer reflect the decoded state.
        /// </summary>
        public IList<FI_DKZ21_A_Typ> getFI_DKZ21() {
            if(fI_DKZ21 == null) { 
                fI_DKZ21 = new List<FI_DKZ21_A_Typ>(); 
            }
            return fI_DKZ21;
        }
        
        public Boolean isSetFI_DKZ21() {
            return fI_DKZ21 != null;
        }
        
        public void unsetFI_DKZ21() {
            fI_DKZ21 = null;
        }
        
        public IList<FI_DKZ21_A_Typ> FI_DKZ21 {
            get {
                if(fI_DKZ21 == null) { 
                    fI_DKZ21 = new List<FI_DKZ21_A_Typ>(); 
                }
                return fI_DKZ21;
        }}
        
        /// <summary>
        /// FI_DKZ22 list, particleInfo[13].
        /// </summary>
        public IList<FI_DKZ22_A_Typ> getFI_DKZ22() {
            if(fI_DKZ22 == null) { 
                fI_DKZ22 = new List<FI_DKZ22_A_Typ>(); 
            }
            return fI_DKZ22;
        }
        
        public Boolean isSetFI_DKZ22() {
            return fI_DKZ22 != null;
        }
        
        public void unsetFI_DKZ22() {
            fI_DKZ22 = null;
        }
        
        public IList<FI_DKZ22_A_Typ> FI_DKZ22 {
            get {
                if(fI_DKZ22 == null) { 
                    fI_DKZ22 = new List<FI_DKZ22_A_Typ>(); 
                }
                return fI_DKZ22;
        }}
        
        /// <summary>
        /// FI_DKZ25 list, particleInfo[14], the fifteenth particle in the sequence.
        /// </summary>
        public IList<FI_DKZ25_A_Typ> getFI_DKZ25() {
            if(fI_DKZ25 == null) { 
                fI_DKZ25 = new List<FI_DKZ25_A_Typ>(); 
            }
            return fI_DKZ25;
        }
        
        public Boolean isSetFI_DKZ25() {
            return fI_DKZ25 != null;
        }
        
        public void unsetFI_DKZ25() {
            fI_DKZ25 = null;
        }
        
        public IList<FI_DKZ25_A_Typ> FI_DKZ25 {
            get {
                if(fI_DKZ25 == null) { 
                    fI_DKZ25 = new List<FI_DKZ25_A_Typ>(); 
                }
                return fI_DKZ25;
        }}
        
        /// <summary>
        /// FI_DKZ30 list, particleInfo[15]. Its elements follow every FI_DKZ25 element in both the
        /// accepted input order and the written output.
        /// </summary>
        public IList<FI_DKZ30_A_Typ> getFI_DKZ30() {
            if(fI_DKZ30 == null) { 
                fI_DKZ30 = new List<FI_DKZ30_A_Typ>(); 
            }
            return fI_DKZ30;
        }
        
        public Boolean isSetFI_DKZ30() {
            return fI_DKZ30 != null;
        }
        
        public void unsetFI_DKZ30() {
            fI_DKZ30 = null;
        }
        
        public IList<FI_DKZ30_A_Typ> FI_DKZ30 {
            get {
                if(fI_DKZ30 == null) { 
                    fI_DKZ30 = new List<FI_DKZ30_A_Typ>(); 
                }
                return fI_DKZ30;
        }}
        
        /// <summary>
        /// FI_DKZ31 list, particleInfo[16].
        /// </summary>
        public IList<FI_DKZ31_A_Typ> getFI_DKZ31() {
            if(fI_DKZ31 == null) { 
                fI_DKZ31 = new List<FI_DKZ31_A_Typ>(); 
            }
            return fI_DKZ31;
        }
        
        public Boolean isSetFI_DKZ31() {
            return fI_DKZ31 != null;
        }
        
        public void unsetFI_DKZ31() {
            fI_DKZ31 = null;
        }
        
        public IList<FI_DKZ31_A_Typ> FI_DKZ31 {
            get {
                if(fI_DKZ31 == null) { 
                    fI_DKZ31 = new List<FI_DKZ31_A_Typ>(); 
                }
                return fI_DKZ31;
        }}
        
        /// <summary>
        /// FI_DKZ32 list, particleInfo[17].
        /// </summary>
        public IList<FI_DKZ32_A_Typ> getFI_DKZ32() {
            if(fI_DKZ32 == null) { 
                fI_DKZ32 = new List<FI_DKZ32_A_Typ>(); 
            }
            return fI_DKZ32;
        }
        
        public Boolean isSetFI_DKZ32() {
            return fI_DKZ32 != null;
        }
        
        public void unsetFI_DKZ32() {
            fI_DKZ32 = null;
        }
        
        public IList<FI_DKZ32_A_Typ> FI_DKZ32 {
            get {
                if(fI_DKZ32 == null) { 
                    fI_DKZ32 = new List<FI_DKZ32_A_Typ>(); 
                }
                return fI_DKZ32;
        }}
        
        /// <summary>
        /// FI_DKZ33 list, particleInfo[18].
        /// </summary>
        public IList<FI_DKZ33_A_Typ> getFI_DKZ33() {
            if(fI_DKZ33 == null) { 
                fI_DKZ33 = new List<FI_DKZ33_A_Typ>(); 
            }
            return fI_DKZ33;
        }
        
        public Boolean isSetFI_DKZ33() {
            return fI_DKZ33 != null;
        }
        
        public void unsetFI_DKZ33() {
            fI_DKZ33 = null;
        }
        
        public IList<FI_DKZ33_A_Typ> FI_DKZ33 {
            get {
                if(fI_DKZ33 == null) { 
                    fI_DKZ33 = new List<FI_DKZ33_A_Typ>(); 
                }
                return fI_DKZ33;
        }}
        
        /// <summary>
        /// FI_DKZ34 list, particleInfo[19]. The last of the FI_DKZ3x group before the FI_DKZ4x
        /// entries in sequence order.
        /// </summary>
        public IList<FI_DKZ34_A_Typ> getFI_DKZ34() {
            if(fI_DKZ34 == null) { 
                fI_DKZ34 = new List<FI_DKZ34_A_Typ>(); 
            }
            return fI_DKZ34;
        }
        
        public Boolean isSetFI_DKZ34() {
            return fI_DKZ34 != null;
        }
        
        public void unsetFI_DKZ34() {
            fI_DKZ34 = null;
        }
        
        public IList<FI_DKZ34_A_Typ> FI_DKZ34 {
            get {
                if(fI_DKZ34 == null) { 
                    fI_DKZ34 = new List<FI_DKZ34_A_Typ>(); 
                }
                return fI_DKZ34;
        }}
        
        /// <summary>
        /// FI_DKZ40 list, particleInfo[20].
        /// </summary>
        public IList<FI_DKZ40_A_Typ> getFI_DKZ40() {
            if(fI_DKZ40 == null) { 
                fI_DKZ40 = new List<FI_DKZ40_A_Typ>(); 
            }
            return fI_DKZ40;
        }
        
        public Boolean isSetFI_DKZ40() {
            return fI_DKZ40 != null;
        }
        
        public void unsetFI_DKZ40() {
            fI_DKZ40 = null;
        }
        
        public IList<FI_DKZ40_A_Typ> FI_DKZ40 {
            get {
                if(fI_DKZ40 == null) { 
                    fI_DKZ40 = new List<FI_DKZ40_A_Typ>(); 
                }
                return fI_DKZ40;
        }}
        
        /// <summary>
        /// FI_DKZ41 list, particleInfo[21].
        /// </summary>
        public IList<FI_DKZ41_A_Typ> getFI_DKZ41() {
            if(fI_DKZ41 == null) { 
                fI_DKZ41 = new List<FI_DKZ41_A_Typ>(); 
            }
            return fI_DKZ41;
        }
        
        public Boolean isSetFI_DKZ41() {
            return fI_DKZ41 != null;
        }
        
        public void unsetFI_DKZ41() {
            fI_DKZ41 = null;
        }
        
        public IList<FI_DKZ41_A_Typ> FI_DKZ41 {
            get {
                if(fI_DKZ41 == null) { 
                    fI_DKZ41 = new List<FI_DKZ41_A_Typ>(); 
                }
                return fI_DKZ41;
        }}
        
        /// <summary>
        /// FI_DKZ42 list, particleInfo[22].
        /// </summary>
        public IList<FI_DKZ42_A_Typ> getFI_DKZ42() {
            if(fI_DKZ42 == null) { 
                fI_DKZ42 = new List<FI_DKZ42_A_Typ>(); 
            }
            return fI_DKZ42;
        }
        
        public Boolean isSetFI_DKZ42() {
            return fI_DKZ42 != null;
        }
        
        public void unsetFI_DKZ42() {
            fI_DKZ42 = null;
        }
        
        public IList<FI_DKZ42_A_Typ> FI_DKZ42 {
            get {
                if(fI_DKZ42 == null) { 
                    fI_DKZ42 = new List<FI_DKZ42_A_Typ>(); 
                }
                return fI_DKZ42;
        }}
        
        /// <summary>
        /// FI_DKZ43 list, particleInfo[23].
        /// </summary>
        public IList<FI_DKZ43_A_Typ> getFI_DKZ43() {
            if(fI_DKZ43 == null) { 
                fI_DKZ43 = new List<FI_DKZ43_A_Typ>(); 
            }
            return fI_DKZ43;
        }
        
        public Boolean isSetFI_DKZ43() {
            return fI_DKZ43 != null;
        }
        
        public void unsetFI_DKZ43() {
            fI_DKZ43 = null;
        }
        
        public IList<FI_DKZ43_A_Typ> FI_DKZ43 {
            get {
                if(fI_DKZ43 == null) { 
                    fI_DKZ43 = new List<FI_DKZ43_A_Typ>(); 
                }
                return fI_DKZ43;
        }}
        
        /// <summary>
        /// FI_DKZ44 list, particleInfo[24].
        /// </summary>
        public IList<FI_DKZ44_A_Typ> getFI_DKZ44() {
            if(fI_DKZ44 == null) { 
                fI_DKZ44 = new List<FI_DKZ44_A_Typ>(); 
            }
            return fI_DKZ44;
        }
        
        public Boolean isSetFI_DKZ44() {
            return fI_DKZ44 != null;
        }
        
        public void unsetFI_DKZ44() {
            fI_DKZ44 = null;
        }
        
        public IList<FI_DKZ44_A_Typ> FI_DKZ44 {
            get {
                if(fI_DKZ44 == null) { 
                    fI_DKZ44 = new List<FI_DKZ44_A_Typ>(); 
                }
                return fI_DKZ44;
        }}
        
        /// <summary>
        /// FI_DKZ45 list, particleInfo[25], the last FI_DKZ particle before RECHTSTATSACHE.
        /// </summary>
        public IList<FI_DKZ45_A_Typ> getFI_DKZ45() {
            if(fI_DKZ45 == null) { 
                fI_DKZ45 = new List<FI_DKZ45_A_Typ>(); 
            }
            return fI_DKZ45;
        }
        
        public Boolean isSetFI_DKZ45() {
            return fI_DKZ45 != null;
        }
        
        public void unsetFI_DKZ45() {
            fI_DKZ45 = null;
        }
        
        public IList<FI_DKZ45_A_Typ> FI_DKZ45 {
            get {
                if(fI_DKZ45 == null) { 
                    fI_DKZ45 = new List<FI_DKZ45_A_Typ>(); 
                }
                return fI_DKZ45;
        }}
        
        /// <summary>
        /// RECHTSTATSACHE list, particleInfo[26], the final particle. Its elements are written
        /// after everything else and must come last in decoded input.
        /// </summary>
        public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE() {
            if(rECHTSTATSACHE == null) { 
                rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>(); 
            }
            return rECHTSTATSACHE;
        }
        
        public Boolean isSetRECHTSTATSACHE() {
            return rECHTSTATSACHE != null;
        }
        
        /// <summary>
        /// Unlike unsetFI_DKZ02, unsetting this optional list never makes encoding fail.
        /// </summary>
        public void unsetRECHTSTATSACHE() {
            rECHTSTATSACHE = null;
        }
        
        /// <summary>
        /// Property form of getRECHTSTATSACHE over the same field, with the same creation on first
        /// read.
        /// </summary>
        public IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE {
            get {
                if(rECHTSTATSACHE == null) { 
                    rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>(); 
                }
                return rECHTSTATSACHE;
        }}
        
        /// <summary>
        /// Hook for checking required attributes. It is empty in this class, and decode calls it
        /// with null flags, so no attribute is ever reported as missing.
        /// </summary>
        protected virtual void validateAttrs(Boolean[] _attrPresenceFlags) {
        }

        /// <summary>
        /// Returns false for every attribute, meaning none was recognised; decode ignores the
        /// result. It is virtual, so a derived type can accept attributes.
        /// </summary>
        protected virtual Boolean decodeAttr(String name, String ns, String prefix, String text, 
            Boolean[] _attrPresenceFlags, XBContext xbContext) {
            return false;
        }

        /// <summary>
        /// Writes no attributes. encode calls it after the namespaces and before any content or
        /// xsi:nil marker.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) 
        {}

        /// <summary>
        /// Fills all 27 lists from the children of the current element and returns whether the
        /// reader still rests on an unconsumed child element. Each particle gets a fresh list and a
        /// while loop that consumes consecutive children whose qualified name equals its
        /// particleInfo entry, then passes the reader on to the next particle. Children are
        /// therefore accepted only in sequence order. decode calls this with decodeAllContent true,
        /// so leftover children raise XBUnexpectedElementException.
        /// </summary>
        protected virtual Boolean decodeContent(XmlTextReader reader, XBContext xbContext, Boolean decodeAllContent) {
            try {
                Boolean elementRepeating;
                // An element that decode recorded as empty has no children to visit, so the reader
                // is not advanced. elementRepeating stays false and the method throws
                // XBOccurrencesException(0), because FI_DKZ02 needs at least one item.
                if (elementEmpty) {
                    elementRepeating = false;
                }
                else
                {
                    // Throughout this method elementRepeating is treated as true while the reader
                    // rests on a child element whose name can be read, and false once the content
                    // has run out.
                    elementRepeating = XMLStreamHelper.moveToContentElement(reader);
                }
            
                if (elementRepeating)
                {
                    // localName and ns hold the name of the child under the reader. Every particle
                    // loop compares against them and refreshes them after each advance that lands
                    // on another element.
                    String localName = null;
                    String ns = null;
                    localName = reader.LocalName;
                    ns = reader.NamespaceURI;
            
            
                    // Required element : startOcc = 1
                    Int32 numFI_DKZ02 = 0;
                    // The list is replaced, not appended to, so decoding into an object that
                    // already held FI_DKZ02 items discards them. Example: children FI_DKZ02,
                    // FI_DKZ02, FI_DKZ05 give numFI_DKZ02 = 2 here, empty lists for FI_DKZ03 and
                    // FI_DKZ04, and one FI_DKZ05 item.
                    fI_DKZ02 = new List<FI_DKZ02_A_Typ>();
            
                    if (elementRepeating)
                    {
                        // Consumes the run of FI_DKZ02 children. The loop stops at the first child
                        // with another name and leaves the reader on it for the next particle.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, localName))
                        {
                            FI_DKZ02_A_Typ item = new FI_DKZ02_A_Typ();
                            // The child's schema-location attributes go to the context before the
                            // item decodes the child itself.
                            xbContext.decodeSchemaLocationAttrs(reader);
                            // Passes false for both isNilled and hasDefault; this method does no
                            // xsi:nil detection of its own.
                            item.decode(reader, xbContext, false, false);
                            fI_DKZ02.Add(item);
                            numFI_DKZ02++;
                            // Advances past the decoded child to the next content element. A false
                            // result breaks out at once, so the name variables are refreshed only
                            // while another child element is present.
                            elementRepeating = XMLStreamHelper.moveToContentElement(reader);
                            if (!elementRepeating) {
                                break;
                            }
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    if (numFI_DKZ02 < 1 && !elementRepeating) {
                        throw new XBOccurrencesException(numFI_DKZ02, "fI_DKZ02");
                    }
                    // Reached when the first child is not FI_DKZ02. Because FI_DKZ02 must come
                    // first, the child's own namespace and name are reported as unexpected.
                    // Example: content starting with FI_DKZ03 leaves numFI_DKZ02 = 0 and
                    // elementRepeating true, and ends here.
                    if (numFI_DKZ02 == 0 && elementRepeating) {
                        // The element is not a defined element for the complexType
                        throw new XBUnexpectedElementException(ns,localName);
                    }
            
                    // Optional element : minOcc = 0
                    Int32 numFI_DKZ03 = 0;
                    // From here on every particle is optional. A child that does not match leaves
                    // the list empty and is offered to the next particle. Example: after FI_DKZ02,
                    // a child FI_DKZ05 passes this loop and the FI_DKZ04 loop and is taken at
                    // particleInfo[3].
                    fI_DKZ03 = new List<FI_DKZ03_A_Typ>();
            
                    if (elementRepeating)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns, localName))
                        {
                            FI_DKZ03_A_Typ item = new FI_DKZ03_A_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            item.decode(reader, xbContext, false, false);
                            fI_DKZ03.Add(item);
                            numFI_DKZ03++;
                            elementRepeating = XMLStreamHelper.moveToContentElement(reader);
                            if (!elementRepeating) {
                                break;
                            }
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
            
                    // Optional element : minOcc = 0
                    Int32 numFI_DKZ04 = 0;
                    // Once a later particle has consumed children, an FI_DKZ04 child can no longer
                    // match. Example: FI_DKZ02, FI_DKZ05, FI_DKZ04 leaves the last child
                    // unconsumed, and decode then throws XBUnexpectedElementException.
                    fI_DKZ04 = new List<FI_DKZ04_A_Typ>();
            
                    if (elementRepeating)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], ns, localName))
                        {
                            FI_DKZ04_A_Typ item = new FI_DKZ04_A_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            item.decode(reader, xbContext, false, false);
                            fI_DKZ04.Add(item);
                            numFI_DKZ04++;
                            elementRepeating = XMLStreamHelper.moveToContentElement(reader);
                            if (!elementRepeating) {
                                break;
                            }
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
            
                    // Optional element : minOcc = 0
                    Int32 numFI_DKZ05 = 0;
                    // If an earlier loop broke because the content ended, elementRepeating is
                    // false. This block then only installs an empty list for FI_DKZ05, and so does
                    // every later block.
                    fI_DKZ05 = new List<FI_DKZ05_A_Typ>();
            
                    if (elementRepeating)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], ns, localName))
                        {
                            FI_DKZ05_A_Typ item = new FI_DKZ05_A_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            item.decode(reader, xbContext, false, false);
                            fI_DKZ05.Add(item);
                            numFI_DKZ05++;
                            elementRepeating = XMLStreamHelper.moveToContentElement(reader);
                            if (!elementRepeating) {
                                break;
                            }
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
            
                    // Optional element : minOcc = 0
                    Int32 numFI_DKZ06 = 0;
                    // Repeated FI_DKZ06 children are all kept in document order, with no upper
                    // bound on how many are accepted.
                    fI_DKZ06 = new List<FI_DKZ06_A_Typ>();
            
                    if (elementRepeating)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], ns, localName))
                        {
                            FI_DKZ06_A_Typ item = new FI_DKZ06_A_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            item.decode(reader, xbContext, false, false);
                            fI_DKZ06.Add(item);
                            numFI_DKZ06++;
                            elementRepeating = XMLStreamHelper.moveToContentElement(reader);
                            if (!elementRepeating) {
                                break;
                            }
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
            
                    // Optional element : minOcc = 0
                    Int32 numFI_DKZ07 = 0;
                    // Only adjacent repeats are gathered. Example: FI_DKZ07, FI_DKZ09, FI_DKZ07
                    // stores one FI_DKZ07 item, one FI_DKZ09 item, and leaves the second FI_DKZ07
                    // unconsumed.
                    fI_DKZ07 = new List<FI_DKZ07_A_Typ>();
            
                    if (elementRepeating)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], ns, localName))
                        {
                            FI_DKZ07_A_Typ item = new FI_DKZ07_A_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            item.decode(reader, xbContext, false, false);
                            fI_DKZ07.Add(item);
                            numFI_DKZ07++;
                            elementRepeating = XMLStreamHelper.moveToContentElement(reader);
                            if (!elementRepeating) {
                                break;
                            }
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
            
                    // Optional element : minOcc = 0
                    Int32 numFI_DKZ09 = 0;
                    // FI_DKZ09 at particleInfo[6]. No minimum check follows this loop, unlike the
                    // FI_DKZ02 run.
                    fI_DKZ09 = new List<FI_DKZ09_A_Typ>();
            
                    if (elementRepeating)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], ns, localName))
                        {
                            FI_DKZ09_A_Typ item = new FI_DKZ09_A_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            item.decode(reader, xbContext, false, false);
                            fI_DKZ09.Add(item);
                            numFI_DKZ09++;
                            elementRepeating = XMLStreamHelper.moveToContentElement(reader);
                            if (!elementRepeating) {
                                break;
                            }
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
            
                    // Optional element : minOcc = 0
                    Int32 numFI_DKZ14 = 0;
                    // An exception from an item's decode propagates out of this method. Lists of
                    // earlier particles then hold the new partial data, and later lists keep
                    // whatever they held before the call.
                    fI_DKZ14 = new List<FI_DKZ14_A_Typ>();
            
                    if (elementRepeating)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7], ns, localName))
                        {
                            FI_DKZ14_A_Typ item = new FI_DKZ14_A_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            item.decode(reader, xbContext, false, false);
                            fI_DKZ14.Add(item);
                            numFI_DKZ14++;
                            elementRepeating = XMLStreamHelper.moveToContentElement(reader);
                            if (!elementRepeating) {
                                break;
                            }
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
            
                    // Optional element : minOcc = 0
                    Int32 numFI_DKZ15 = 0;
                    // FI_DKZ15 at particleInfo[8]. Each matched child gets its own new
                    // FI_DKZ15_A_Typ instance.
                    fI_DKZ15 = new List<FI_DKZ15_A_Typ>();
            
                    if (elementRepeating)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[8], ns, localName))
                        {
                            FI_DKZ15_A_Typ item = new FI_DKZ15_A_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            item.decode(reader, xbContext, false, false);
                            fI_DKZ15.Add(item);
                            numFI_DKZ15++;
                            elementRepeating = XMLStreamHelper.moveToContentElement(reader);
                            if (!elementRepeating) {
                                break;
                            }
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
            
                    // Optional element : minOcc = 0
                    Int32 numFI_DKZ16 = 0;
                    // FI_DKZ16 at particleInfo[9]. The counter starts from zero on each decode,
                    // like the list.
                    fI_DKZ16 = new List<FI_DKZ16_A_Typ>();
            
                    if (elementRepeating)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[9], ns, localName))
                        {
                            FI_DKZ16_A_Typ item = new FI_DKZ16_A_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            item.decode(reader, xbContext, false, false);
                            fI_DKZ16.Add(item);
                            numFI_DKZ16++;
                            elementRepeating = XMLStreamHelper.moveToContentElement(reader);
                            if (!elementRepeating) {
                                break;
                            }
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
            
                    // Optional element : minOcc = 0
                    Int32 numFI_DKZ17 = 0;
                    // FI_DKZ17 at particleInfo[10].
                    fI_DKZ17 = new List<FI_DKZ17_A_Typ>();
            
                    if (elementRepeating)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[10], ns, localName))
                        {
                            FI_DKZ17_A_Typ item = new FI_DKZ17_A_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            item.decode(reader, xbContext, false, false);
                            fI_DKZ17.Add(item);
                            numFI_DKZ17++;
                            elementRepeating = XMLStreamHelper.moveToContentElement(reader);
                            if (!elementRepeating) {
                                break;
                            }
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
            
                    // Optional element : minOcc = 0
                    Int32 numFI_DKZ20 = 0;
                    // FI_DKZ20 at particleInfo[11]. A child here must follow all FI_DKZ17 and
                    // earlier children.
                    fI_DKZ20 = new List<FI_DKZ20_A_Typ>();
            
                    if (elementRepeating)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[11], ns, localName))
                        {
                            FI_DKZ20_A_Typ item = new FI_DKZ20_A_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            item.decode(reader, xbContext, false, false);
                            fI_DKZ20.Add(item);
                            numFI_DKZ20++;
                            elementRepeating = XMLStreamHelper.moveToContentElement(reader);
                            if (!elementRepeating) {
                                break;
                            }
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
            
                    // Optional element : minOcc = 0
                    Int32 numFI_DKZ21 = 0;
                    // FI_DKZ21 at particleInfo[12].
                    fI_DKZ21 = new List<FI_DKZ21_A_Typ>();
            
                    if (elementRepeating)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[12], ns, localName))
                        {
                            FI_DKZ21_A_Typ item = new FI_DKZ21_A_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            item.decode(reader, xbContext, false, false);
                            fI_DKZ21.Add(item);
                            numFI_DKZ21++;
                            elementRepeating = XMLStreamHelper.moveToContentElement(reader);
                            if (!elementRepeating) {
                                break;
                            }
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
            
                    // Optional element : minOcc = 0
                    Int32 numFI_DKZ22 = 0;
                    // FI_DKZ22 at particleInfo[13].
                    fI_DKZ22 = new List<FI_DKZ22_A_Typ>();
            
                    if (elementRepeating)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[13], ns, localName))
                        {
                            FI_DKZ22_A_Typ item = new FI_DKZ22_A_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            item.decode(reader, xbContext, false, false);
                            fI_DKZ22.Add(item);
                            numFI_DKZ22++;
                            elementRepeating = XMLStreamHelper.moveToContentElement(reader);
                            if (!elementRepeating) {
                                break;
                            }
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
            
                    // Optional element : minOcc = 0
                    Int32 numFI_DKZ25 = 0;
                    // FI_DKZ25 at particleInfo[14].
                    fI_DKZ25 = new List<FI_DKZ25_A_Typ>();
            
                    if (elementRepeating)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[14], ns, localName))
                        {
                            FI_DKZ25_A_Typ item = new FI_DKZ25_A_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            item.decode(reader, xbContext, false, false);
                            fI_DKZ25.Add(item);
                            numFI_DKZ25++;
                            elementRepeating = XMLStreamHelper.moveToContentElement(reader);
                            if (!elementRepeating) {
                                break;
                            }
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
            
                    // Optional element : minOcc = 0
                    Int32 numFI_DKZ30 = 0;
                    // FI_DKZ30 at particleInfo[15]. Names are matched with namespace, so an
                    // FI_DKZ30 element in another namespace does not match here and ends up
                    // unconsumed.
                    fI_DKZ30 = new List<FI_DKZ30_A_Typ>();
            
                    if (elementRepeating)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[15], ns, localName))
                        {
                            FI_DKZ30_A_Typ item = new FI_DKZ30_A_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            item.decode(reader, xbContext, false, false);
                            fI_DKZ30.Add(item);
                            numFI_DKZ30++;
                            elementRepeating = XMLStreamHelper.moveToContentElement(reader);
                            if (!elementRepeating) {
                                break;
                            }
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
            
                    // Optional element : minOcc = 0
                    Int32 numFI_DKZ31 = 0;
                    // FI_DKZ31 at particleInfo[16].
                    fI_DKZ31 = new List<FI_DKZ31_A_Typ>();
            
                    if (elementRepeating)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[16], ns, localName))
                        {
                            FI_DKZ31_A_Typ item = new FI_DKZ31_A_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            item.decode(reader, xbContext, false, false);
                            fI_DKZ31.Add(item);
                            numFI_DKZ31++;
                            elementRepeating = XMLStreamHelper.moveToContentElement(reader);
                            if (!elementRepeating) {
                                break;
                            }
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
            
                    // Optional element : minOcc = 0
                    Int32 numFI_DKZ32 = 0;
                    // FI_DKZ32 at particleInfo[17].
                    fI_DKZ32 = new List<FI_DKZ32_A_Typ>();
            
                    if (elementRepeating)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[17], ns, localName))
                        {
                            FI_DKZ32_A_Typ item = new FI_DKZ32_A_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            item.decode(reader, xbContext, false, false);
                            fI_DKZ32.Add(item);
                            numFI_DKZ32++;
                            elementRepeating = XMLStreamHelper.moveToContentElement(reader);
                            if (!elementRepeating) {
                                break;
                            }
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
            
                    // Optional element : minOcc = 0
                    Int32 numFI_DKZ33 = 0;
                    // FI_DKZ33 at particleInfo[18].
                    fI_DKZ33 = new List<FI_DKZ33_A_Typ>();
            
                    if (elementRepeating)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[18], ns, localName))
                        {
                            FI_DKZ33_A_Typ item = new FI_DKZ33_A_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            item.decode(reader, xbContext, false, false);
                            fI_DKZ33.Add(item);
                            numFI_DKZ33++;
                            elementRepeating = XMLStreamHelper.moveToContentElement(reader);
                            if (!elementRepeating) {
                                break;
                            }
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
            
                    // Optional element : minOcc = 0
                    Int32 numFI_DKZ34 = 0;
                    // FI_DKZ34 at particleInfo[19].
                    fI_DKZ34 = new List<FI_DKZ34_A_Typ>();
            
                    if (elementRepeating)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[19], ns, localName))
                        {
                            FI_DKZ34_A_Typ item = new FI_DKZ34_A_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            item.decode(reader, xbContext, false, false);
                            fI_DKZ34.Add(item);
                            numFI_DKZ34++;
                            elementRepeating = XMLStreamHelper.moveToContentElement(reader);
                            if (!elementRepeating) {
                                break;
                            }
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
            
                    // Optional element : minOcc = 0
                    Int32 numFI_DKZ40 = 0;
                    // FI_DKZ40 at particleInfo[20].
                    fI_DKZ40 = new List<FI_DKZ40_A_Typ>();
            
                    if (elementRepeating)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[20], ns, localName))
                        {
                            FI_DKZ40_A_Typ item = new FI_DKZ40_A_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            item.decode(reader, xbContext, false, false);
                            fI_DKZ40.Add(item);
                            numFI_DKZ40++;
                            elementRepeating = XMLStreamHelper.moveToContentElement(reader);
                            if (!elementRepeating) {
                                break;
                            }
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
            
                    // Optional element : minOcc = 0
                    Int32 numFI_DKZ41 = 0;
                    // FI_DKZ41 at particleInfo[21].
                    fI_DKZ41 = new List<FI_DKZ41_A_Typ>();
            
                    if (elementRepeating)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[21], ns, localName))
                        {
                            FI_DKZ41_A_Typ item = new FI_DKZ41_A_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            item.decode(reader, xbContext, false, false);
                            fI_DKZ41.Add(item);
                            numFI_DKZ41++;
                            elementRepeating = XMLStreamHelper.moveToContentElement(reader);
                            if (!elementRepeating) {
                                break;
                            }
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
            
                    // Optional element : minOcc = 0
                    Int32 numFI_DKZ42 = 0;
                    // FI_DKZ42 at particleInfo[22].
                    fI_DKZ42 = new List<FI_DKZ42_A_Typ>();
            
                    if (elementRepeating)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[22], ns, localName))
                        {
                            FI_DKZ42_A_Typ item = new FI_DKZ42_A_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            item.decode(reader, xbContext, false, false);
                            fI_DKZ42.Add(item);
                            numFI_DKZ42++;
                            elementRepeating = XMLStreamHelper.moveToContentElement(reader);
                            if (!elementRepeating) {
                                break;
                            }
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
            
                    // Optional element : minOcc = 0
                    Int32 numFI_DKZ43 = 0;
                    // FI_DKZ43 at particleInfo[23].
                    fI_DKZ43 = new List<FI_DKZ43_A_Typ>();
            
                    if (elementRepeating)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[23], ns, localName))
                        {
                            FI_DKZ43_A_Typ item = new FI_DKZ43_A_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            item.decode(reader, xbContext, false, false);
                            fI_DKZ43.Add(item);
                            numFI_DKZ43++;
                            elementRepeating = XMLStreamHelper.moveToContentElement(reader);
                            if (!elementRepeating) {
                                break;
                            }
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
            
                    // Optional element : minOcc = 0
                    Int32 numFI_DKZ44 = 0;
                    // FI_DKZ44 at particleInfo[24].
                    fI_DKZ44 = new List<FI_DKZ44_A_Typ>();
            
                    if (elementRepeating)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[24], ns, localName))
                        {
                            FI_DKZ44_A_Typ item = new FI_DKZ44_A_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            item.decode(reader, xbContext, false, false);
                            fI_DKZ44.Add(item);
                            numFI_DKZ44++;
                            elementRepeating = XMLStreamHelper.moveToContentElement(reader);
                            if (!elementRepeating) {
                                break;
                            }
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
            
                    // Optional element : minOcc = 0
                    Int32 numFI_DKZ45 = 0;
                    // FI_DKZ45 at particleInfo[25].
                    fI_DKZ45 = new List<FI_DKZ45_A_Typ>();
            
                    if (elementRepeating)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[25], ns, localName))
                        {
                            FI_DKZ45_A_Typ item = new FI_DKZ45_A_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            item.decode(reader, xbContext, false, false);
                            fI_DKZ45.Add(item);
                            numFI_DKZ45++;
                            elementRepeating = XMLStreamHelper.moveToContentElement(reader);
                            if (!elementRepeating) {
                                break;
                            }
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
            
                    // Optional element : minOcc = 0
                    Int32 numRECHTSTATSACHE = 0;
                    // RECHTSTATSACHE at particleInfo[26], the last chance for any remaining child
                    // to be consumed.
                    rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
            
                    if (elementRepeating)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[26], ns, localName))
                        {
                            RECHTSTATSACHE_Typ item = new RECHTSTATSACHE_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            item.decode(reader, xbContext, false, false);
                            rECHTSTATSACHE.Add(item);
                            numRECHTSTATSACHE++;
                            elementRepeating = XMLStreamHelper.moveToContentElement(reader);
                            if (!elementRepeating) {
                                break;
                            }
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    // After the last particle, a reader still on an element means a child that fit
                    // nowhere in the sequence. With decodeAllContent true, as decode passes it,
                    // that is an error. With false, the method returns true and leaves the reader
                    // on that child for the caller.
                    if (decodeAllContent & elementRepeating) {
                        //If at the end of a complex type content there are still elements, then throw unexpected element
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else
                {
                    // No child element was found, or the element was recorded as empty. This is
                    // reported as zero occurrences of the required content.
                    throw new XBOccurrencesException(0);
                }
                // When called from decode this returns only false, because a true value with
                // decodeAllContent set has already thrown above.
                return elementRepeating;
            }
            catch (XmlException e)
            {
                // Reader-level XML errors are rewrapped as XBException, keeping the original
                // exception as the inner one and its text as the message.
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Writes each list as a run of child elements in particleInfo order, so decodeContent can
        /// read the output back. Each item is framed by encodeStartElement and encodeEndElement,
        /// using the literal element name and the NS_URI and NS_PREFIX constants of
        /// _auszugResponse_v1, with the item's encode called in between.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) 
        {

            // Required element : minOccurrences=1
            if (fI_DKZ02 == null || fI_DKZ02.Count < 1) {
                // A null list and an empty list both fail here with count 0, so an object built by
                // hand needs at least one FI_DKZ02 item before encoding. No child element has been
                // written yet at this point.
                throw new XBOccurrencesException(fI_DKZ02 == null ? 0 : fI_DKZ02.Count);
            }
            if (fI_DKZ02 != null)
            {
                // Writes one FI_DKZ02 element per item, in list order.
                foreach(FI_DKZ02_A_Typ list in fI_DKZ02)
                {
                    encoder.encodeStartElement("FI_DKZ02", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    // Each item receives null as the declared type and false for ignoreContent.
                    list.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }

            // Optional element : minOccurrences=0
        
            if (fI_DKZ03 != null)
            {
                // Zero or more FI_DKZ03 elements, skipped entirely when the list is null or empty.
                foreach(FI_DKZ03_A_Typ list1 in fI_DKZ03)
                {
                    encoder.encodeStartElement("FI_DKZ03", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    list1.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }

            // Optional element : minOccurrences=0
        
            if (fI_DKZ04 != null)
            {
                // FI_DKZ04 items follow every FI_DKZ03 element, matching the decode order.
                foreach(FI_DKZ04_A_Typ list2 in fI_DKZ04)
                {
                    encoder.encodeStartElement("FI_DKZ04", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    list2.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }

            // Optional element : minOccurrences=0
        
            if (fI_DKZ05 != null)
            {
                // FI_DKZ05 elements, each framed by its own start and end element call.
                foreach(FI_DKZ05_A_Typ list3 in fI_DKZ05)
                {
                    encoder.encodeStartElement("FI_DKZ05", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    list3.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }

            // Optional element : minOccurrences=0
        
            if (fI_DKZ06 != null)
            {
                // FI_DKZ06 elements in list order.
                foreach(FI_DKZ06_A_Typ list4 in fI_DKZ06)
                {
                    encoder.encodeStartElement("FI_DKZ06", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    list4.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }

            // Optional element : minOccurrences=0
        
            if (fI_DKZ07 != null)
            {
                // FI_DKZ07 elements. A null list is skipped here, not treated as an error.
                foreach(FI_DKZ07_A_Typ list5 in fI_DKZ07)
                {
                    encoder.encodeStartElement("FI_DKZ07", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    list5.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }

            // Optional element : minOccurrences=0
        
            if (fI_DKZ09 != null)
            {
                // FI_DKZ09 elements.
                foreach(FI_DKZ09_A_Typ list6 in fI_DKZ09)
                {
                    encoder.encodeStartElement("FI_DKZ09", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    list6.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }

            // Optional element : minOccurrences=0
        
            if (fI_DKZ14 != null)
            {
                // FI_DKZ14 elements.
                foreach(FI_DKZ14_A_Typ list7 in fI_DKZ14)
                {
                    encoder.encodeStartElement("FI_DKZ14", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    list7.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }

            // Optional element : minOccurrences=0
        
            if (fI_DKZ15 != null)
            {
                // FI_DKZ15 elements.
                foreach(FI_DKZ15_A_Typ list8 in fI_DKZ15)
                {
                    encoder.encodeStartElement("FI_DKZ15", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    list8.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }

            // Optional element : minOccurrences=0
        
            if (fI_DKZ16 != null)
            {
                // FI_DKZ16 elements.
                foreach(FI_DKZ16_A_Typ list9 in fI_DKZ16)
                {
                    encoder.encodeStartElement("FI_DKZ16", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    list9.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }

            // Optional element : minOccurrences=0
        
            if (fI_DKZ17 != null)
            {
                // FI_DKZ17 elements.
                foreach(FI_DKZ17_A_Typ list10 in fI_DKZ17)
                {
                    encoder.encodeStartElement("FI_DKZ17", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    list10.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }

            // Optional element : minOccurrences=0
        
            if (fI_DKZ20 != null)
            {
                // FI_DKZ20 elements.
                foreach(FI_DKZ20_A_Typ list11 in fI_DKZ20)
                {
                    encoder.encodeStartElement("FI_DKZ20", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    list11.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }

            // Optional element : minOccurrences=0
        
            if (fI_DKZ21 != null)
            {
                // FI_DKZ21 elements.
                foreach(FI_DKZ21_A_Typ list12 in fI_DKZ21)
                {
                    encoder.encodeStartElement("FI_DKZ21", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    list12.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }

            // Optional element : minOccurrences=0
        
            if (fI_DKZ22 != null)
            {
                // FI_DKZ22 elements.
                foreach(FI_DKZ22_A_Typ list13 in fI_DKZ22)
                {
                    encoder.encodeStartElement("FI_DKZ22", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    list13.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }

            // Optional element : minOccurrences=0
        
            if (fI_DKZ25 != null)
            {
                // FI_DKZ25 elements.
                foreach(FI_DKZ25_A_Typ list14 in fI_DKZ25)
                {
                    encoder.encodeStartElement("FI_DKZ25", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    list14.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }

            // Optional element : minOccurrences=0
        
            if (fI_DKZ30 != null)
            {
                // FI_DKZ30 elements.
                foreach(FI_DKZ30_A_Typ list15 in fI_DKZ30)
                {
                    encoder.encodeStartElement("FI_DKZ30", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    list15.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }

            // Optional element : minOccurrences=0
        
            if (fI_DKZ31 != null)
            {
                // FI_DKZ31 elements.
                foreach(FI_DKZ31_A_Typ list16 in fI_DKZ31)
                {
                    encoder.encodeStartElement("FI_DKZ31", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    list16.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }

            // Optional element : minOccurrences=0
        
            if (fI_DKZ32 != null)
            {
                // FI_DKZ32 elements.
                foreach(FI_DKZ32_A_Typ list17 in fI_DKZ32)
                {
                    encoder.encodeStartElement("FI_DKZ32", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    list17.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }

            // Optional element : minOccurrences=0
        
            if (fI_DKZ33 != null)
            {
                // FI_DKZ33 elements.
                foreach(FI_DKZ33_A_Typ list18 in fI_DKZ33)
                {
                    encoder.encodeStartElement("FI_DKZ33", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    list18.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }

            // Optional element : minOccurrences=0
        
            if (fI_DKZ34 != null)
            {
                // FI_DKZ34 elements.
                foreach(FI_DKZ34_A_Typ list19 in fI_DKZ34)
                {
                    encoder.encodeStartElement("FI_DKZ34", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    list19.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }

            // Optional element : minOccurrences=0
        
            if (fI_DKZ40 != null)
            {
                // FI_DKZ40 elements.
                foreach(FI_DKZ40_A_Typ list20 in fI_DKZ40)
                {
                    encoder.encodeStartElement("FI_DKZ40", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    list20.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }

            // Optional element : minOccurrences=0
        
            if (fI_DKZ41 != null)
            {
                // FI_DKZ41 elements.
                foreach(FI_DKZ41_A_Typ list21 in fI_DKZ41)
                {
                    encoder.encodeStartElement("FI_DKZ41", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    list21.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }

            // Optional element : minOccurrences=0
        
            if (fI_DKZ42 != null)
            {
                // FI_DKZ42 elements.
                foreach(FI_DKZ42_A_Typ list22 in fI_DKZ42)
                {
                    encoder.encodeStartElement("FI_DKZ42", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    list22.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }

            // Optional element : minOccurrences=0
        
            if (fI_DKZ43 != null)
            {
                // FI_DKZ43 elements.
                foreach(FI_DKZ43_A_Typ list23 in fI_DKZ43)
                {
                    encoder.encodeStartElement("FI_DKZ43", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    list23.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }

            // Optional element : minOccurrences=0
        
            if (fI_DKZ44 != null)
            {
                // FI_DKZ44 elements.
                foreach(FI_DKZ44_A_Typ list24 in fI_DKZ44)
                {
                    encoder.encodeStartElement("FI_DKZ44", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    list24.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }

            // Optional element : minOccurrences=0
        
            if (fI_DKZ45 != null)
            {
                // FI_DKZ45 elements.
                foreach(FI_DKZ45_A_Typ list25 in fI_DKZ45)
                {
                    encoder.encodeStartElement("FI_DKZ45", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    list25.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }

            // Optional element : minOccurrences=0
        
            if (rECHTSTATSACHE != null)
            {
                // RECHTSTATSACHE elements close the content, as the last particle that
                // decodeContent accepts.
                foreach(RECHTSTATSACHE_Typ list26 in rECHTSTATSACHE)
                {
                    encoder.encodeStartElement("RECHTSTATSACHE", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    list26.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }

        }

        /// <summary>
        /// Reads one FIRMA_Typ element starting at the reader's current element: first namespaces,
        /// then attributes, then either the nil check or the child content. The caller decides
        /// isNilled.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            // The inherited decodeNamespaces runs first, while the reader still rests on the
            // element node.
            decodeNamespaces(reader);
            // Captured while the reader is still on the element node, before the attribute loop
            // below moves it onto attribute nodes. decodeContent later uses it to avoid advancing
            // into content that does not exist.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            // Walks every attribute of the element. At each step the reader's Value, NamespaceURI,
            // LocalName and Prefix describe the current attribute.
            for (Boolean attrRemains = reader.MoveToFirstAttribute(); attrRemains; attrRemains = reader.MoveToNextAttribute())
            {
                String attrText = reader.Value;
                String attrNs = reader.NamespaceURI;
                String attrName = reader.LocalName;
                String attrPrefix = reader.Prefix;

                // Attributes in the XML Schema instance namespace and the xmlns namespace are
                // skipped, so xsi:type, xsi:nil, schema-location attributes and namespace
                // declarations never reach decodeAttr.
                if (attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
                    && attrNs.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                {
                    // The result is ignored and the presence flags are null. Since decodeAttr in
                    // this class returns false for everything, the remaining attributes are passed
                    // over without effect unless a subclass overrides it.
                    decodeAttr(attrName, attrNs, attrPrefix, attrText, null, xbContext);
                }
            }

            /* Validate that all attributes that are defined as mandatory by the schema 
            * are present. */
            validateAttrs(null);
            // A nilled element must have no content, which assertEmptyElement checks. The lists
            // are then left exactly as they were before this call.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            // Passing true makes any child left over after RECHTSTATSACHE an
            // XBUnexpectedElementException. The returned flag is discarded.
            decodeContent(reader, xbContext, true);
        }

        /// <summary>
        /// Writes this object's namespaces, an optional xsi:type, its attributes and its content
        /// into an element that is already open. It writes no start or end tag itself;
        /// encodeContent shows that pattern for the children.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            encodeNamespaces(encoder);
            //Don't declare xsi:type if using GED
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                // xsi:type is written only when a declared type is given and differs from
                // FIRMA_Typ. A null declared type, as encodeContent passes to its items, writes
                // none.
                encoder.encodeXsiType(XSD_TYPE);
            }
            // Attributes go after the namespaces and before any child element or xsi:nil. This
            // class's encodeAttrs writes nothing.
            encodeAttrs(encoder, xbContext);
            if (ignoreContent) {
                // With ignoreContent true the element is marked xsi:nil and encodeContent is
                // skipped. In this mode even an object without FI_DKZ02 items encodes without
                // error.
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            // Throws XBOccurrencesException if FI_DKZ02 has no items. By then the namespaces and
            // attributes have already been passed to the encoder.
            encodeContent(encoder, xbContext);
        }
    }
}
