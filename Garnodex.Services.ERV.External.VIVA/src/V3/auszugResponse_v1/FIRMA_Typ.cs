/*
 * Holds one FIRMA_Typ element of the AuszugResponse schema as twenty-seven lists of child objects,
 * and reads and writes it through the xbinder runtime. decode handles the element's namespaces and
 * attributes, then hands off to decodeContent. decodeContent takes child elements strictly in the
 * order given by particleInfo, fills one list per name, and has each child decode itself. encode
 * and encodeContent do the reverse, writing each non-null list in the same order under one shared
 * namespace and prefix. The lists and the elementEmpty flag are the whole instance state:
 * accessors create lists lazily, decodeContent replaces them, and unset methods clear them.
 * FI_DKZ02 is the one list that must hold at least one item, when decoding and when encoding.
 */
namespace Garnodex.Services.ERV.External.VIVA.V3.auszugResponse_v1 {

    /// <summary>
    /// Builds on XBComplexType, whose decodeNamespaces and encodeNamespaces run first in decode and
    /// encode. A new instance starts with every list null, so each isSet method reports false until
    /// a getter, the matching property or decodeContent assigns a list.
    /// </summary>
    public class FIRMA_Typ : com.objsys.xbinder.runtime.XBComplexType 
    {
        /// <summary>
        /// Qualified name of this schema type. encode compares it with the declared type the caller
        /// passes and writes xsi:type only when the two differ.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FIRMA_Typ");

        /// <summary>
        /// Set by decode from checkEmptyElement before any attribute or content is read.
        /// decodeContent uses it to avoid moving the reader for a self-closing element, which then
        /// fails with an occurrence error because FI_DKZ02 is required.
        /// </summary>
        protected bool elementEmpty;
        /// <summary>
        /// Each list field holds the decoded children of one element name in document order. Null
        /// means unset, which encodeContent writes the same way as an empty list. An empty but
        /// non-null list still makes isSet report true.
        /// </summary>
        protected System.Collections.Generic.IList<FI_DKZ02_A_Typ> fI_DKZ02;
        protected System.Collections.Generic.IList<FI_DKZ03_A_Typ> fI_DKZ03;
        protected System.Collections.Generic.IList<FI_DKZ04_A_Typ> fI_DKZ04;
        protected System.Collections.Generic.IList<FI_DKZ05_A_Typ> fI_DKZ05;
        protected System.Collections.Generic.IList<FI_DKZ06_A_Typ> fI_DKZ06;
        protected System.Collections.Generic.IList<FI_DKZ07_A_Typ> fI_DKZ07;
        protected System.Collections.Generic.IList<FI_DKZ09_A_Typ> fI_DKZ09;
        protected System.Collections.Generic.IList<FI_DKZ14_A_Typ> fI_DKZ14;
        protected System.Collections.Generic.IList<FI_DKZ15_A_Typ> fI_DKZ15;
        protected System.Collections.Generic.IList<FI_DKZ16_A_Typ> fI_DKZ16;
        protected System.Collections.Generic.IList<FI_DKZ17_A_Typ> fI_DKZ17;
        protected System.Collections.Generic.IList<FI_DKZ20_A_Typ> fI_DKZ20;
        protected System.Collections.Generic.IList<FI_DKZ21_A_Typ> fI_DKZ21;
        protected System.Collections.Generic.IList<FI_DKZ22_A_Typ> fI_DKZ22;
        protected System.Collections.Generic.IList<FI_DKZ25_A_Typ> fI_DKZ25;
        protected System.Collections.Generic.IList<FI_DKZ30_A_Typ> fI_DKZ30;
        protected System.Collections.Generic.IList<FI_DKZ31_A_Typ> fI_DKZ31;
        protected System.Collections.Generic.IList<FI_DKZ32_A_Typ> fI_DKZ32;
        protected System.Collections.Generic.IList<FI_DKZ33_A_Typ> fI_DKZ33;
        protected System.Collections.Generic.IList<FI_DKZ34_A_Typ> fI_DKZ34;
        protected System.Collections.Generic.IList<FI_DKZ40_A_Typ> fI_DKZ40;
        protected System.Collections.Generic.IList<FI_DKZ41_A_Typ> fI_DKZ41;
        protected System.Collections.Generic.IList<FI_DKZ42_A_Typ> fI_DKZ42;
        protected System.Collections.Generic.IList<FI_DKZ43_A_Typ> fI_DKZ43;
        protected System.Collections.Generic.IList<FI_DKZ44_A_Typ> fI_DKZ44;
        protected System.Collections.Generic.IList<FI_DKZ45_A_Typ> fI_DKZ45;
        /// <summary>
        /// RECHTSTATSACHE is the last particle, so in the document its elements must come after
        /// every FI_DKZ element to be decoded into this list.
        /// </summary>
        protected System.Collections.Generic.IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;
       
        /// <summary>
        /// Expected child names in schema order. decodeContent tests the current element against
        /// entry i to decide whether it belongs to the i-th list: index 0 is FI_DKZ02 and index 26
        /// is RECHTSTATSACHE. Reordering this array without reordering the decode steps would send
        /// elements to the wrong lists or reject them.
        /// </summary>
        protected static object[] particleInfo = new object[] {
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ02"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ03"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ04"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ05"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ06"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ07"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ09"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ14"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ15"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ16"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ17"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ20"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ21"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ22"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ25"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ30"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ31"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ32"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ33"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ34"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ40"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ41"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ42"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ43"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ44"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ45"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "RECHTSTATSACHE")
        };

        /// <summary>
        /// Creates an empty List on the first call and returns that same instance from then on.
        /// Items added through the returned list are exactly what encodeContent later writes, and
        /// the call itself makes isSetFI_DKZ02 true.
        /// </summary>
        public System.Collections.Generic.IList<FI_DKZ02_A_Typ> getFI_DKZ02() {
            if (fI_DKZ02 == null) {
                fI_DKZ02 = new System.Collections.Generic.List<FI_DKZ02_A_Typ>();
            }
            return fI_DKZ02;
        }
        
        /// <summary>
        /// True once a list exists, even an empty one. It is false on a new object and after
        /// unsetFI_DKZ02. For this field, a false or empty state makes encodeContent throw.
        /// </summary>
        public bool isSetFI_DKZ02() {
            return (fI_DKZ02 != null);
        }

        /// <summary>
        /// Drops the list, so a reference obtained earlier is no longer seen by encode. The next
        /// get creates a fresh empty list. For FI_DKZ02 this leaves the object unencodable until an
        /// item is added again.
        /// </summary>
        public void unsetFI_DKZ02() {
             fI_DKZ02 = null;
        }
        
        /// <summary>
        /// Property form of getFI_DKZ02, with the same lazy creation on the same field. There is no
        /// setter, so callers fill the list in place rather than replacing it.
        /// </summary>
        public System.Collections.Generic.IList<FI_DKZ02_A_Typ> FI_DKZ02 {
            get { 
                if (fI_DKZ02 == null) {
                    fI_DKZ02 = new System.Collections.Generic.List<FI_DKZ02_A_Typ>();
                }
                return fI_DKZ02; 
            }
        }

        /// <summary>
        /// Same lazy pattern for FI_DKZ03, which decodeContent fills through particleInfo[1]. No
        /// minimum count applies, so an empty or unset list just writes no FI_DKZ03 elements.
        /// </summary>
        public System.Collections.Generic.IList<FI_DKZ03_A_Typ> getFI_DKZ03() {
            if (fI_DKZ03 == null) {
                fI_DKZ03 = new System.Collections.Generic.List<FI_DKZ03_A_Typ>();
            }
            return fI_DKZ03;
        }
        
        /// <summary>
        /// Like the other isSet methods, this turns true after any decode that gets past the
        /// FI_DKZ02 check, even if no FI_DKZ03 element was present, because decodeContent assigns
        /// every list.
        /// </summary>
        public bool isSetFI_DKZ03() {
            return (fI_DKZ03 != null);
        }

        /// <summary>
        /// Unsetting an optional list changes nothing in the encoded output compared with leaving
        /// it empty; only isSetFI_DKZ03 tells the two states apart.
        /// </summary>
        public void unsetFI_DKZ03() {
             fI_DKZ03 = null;
        }
        
        public System.Collections.Generic.IList<FI_DKZ03_A_Typ> FI_DKZ03 {
            get { 
                if (fI_DKZ03 == null) {
                    fI_DKZ03 = new System.Collections.Generic.List<FI_DKZ03_A_Typ>();
                }
                return fI_DKZ03; 
            }
        }

        /// <summary>
        /// Lazy accessor for FI_DKZ04, which is particleInfo[2]. encodeContent writes these items
        /// after all FI_DKZ03 items, whatever order the caller added them across lists.
        /// </summary>
        public System.Collections.Generic.IList<FI_DKZ04_A_Typ> getFI_DKZ04() {
            if (fI_DKZ04 == null) {
                fI_DKZ04 = new System.Collections.Generic.List<FI_DKZ04_A_Typ>();
            }
            return fI_DKZ04;
        }
        
        public bool isSetFI_DKZ04() {
            return (fI_DKZ04 != null);
        }

        public void unsetFI_DKZ04() {
             fI_DKZ04 = null;
        }
        
        public System.Collections.Generic.IList<FI_DKZ04_A_Typ> FI_DKZ04 {
            get { 
                if (fI_DKZ04 == null) {
                    fI_DKZ04 = new System.Collections.Generic.List<FI_DKZ04_A_Typ>();
                }
                return fI_DKZ04; 
            }
        }

        /// <summary>
        /// Lazy accessor for FI_DKZ05, which is particleInfo[3]. The getter, the property and
        /// decodeContent all share this single field.
        /// </summary>
        public System.Collections.Generic.IList<FI_DKZ05_A_Typ> getFI_DKZ05() {
            if (fI_DKZ05 == null) {
                fI_DKZ05 = new System.Collections.Generic.List<FI_DKZ05_A_Typ>();
            }
            return fI_DKZ05;
        }
        
        public bool isSetFI_DKZ05() {
            return (fI_DKZ05 != null);
        }

        public void unsetFI_DKZ05() {
             fI_DKZ05 = null;
        }
        
        public System.Collections.Generic.IList<FI_DKZ05_A_Typ> FI_DKZ05 {
            get { 
                if (fI_DKZ05 == null) {
                    fI_DKZ05 = new System.Collections.Generic.List<FI_DKZ05_A_Typ>();
                }
                return fI_DKZ05; 
            }
        }

        /// <summary>
        /// Lazy accessor for FI_DKZ06, which is particleInfo[4]. A decode into this object replaces
        /// the list, so references taken before the decode keep the old items.
        /// </summary>
        public System.Collections.Generic.IList<FI_DKZ06_A_Typ> getFI_DKZ06() {
            if (fI_DKZ06 == null) {
                fI_DKZ06 = new System.Collections.Generic.List<FI_DKZ06_A_Typ>();
            }
            return fI_DKZ06;
        }
        
        public bool isSetFI_DKZ06() {
            return (fI_DKZ06 != null);
        }

        public void unsetFI_DKZ06() {
             fI_DKZ06 = null;
        }
        
        public System.Collections.Generic.IList<FI_DKZ06_A_Typ> FI_DKZ06 {
            get { 
                if (fI_DKZ06 == null) {
                    fI_DKZ06 = new System.Collections.Generic.List<FI_DKZ06_A_Typ>();
                }
                return fI_DKZ06; 
            }
        }

        /// <summary>
        /// Lazy accessor for FI_DKZ07, which is particleInfo[5]. It may hold any number of items;
        /// neither decodeContent nor encodeContent bounds the count.
        /// </summary>
        public System.Collections.Generic.IList<FI_DKZ07_A_Typ> getFI_DKZ07() {
            if (fI_DKZ07 == null) {
                fI_DKZ07 = new System.Collections.Generic.List<FI_DKZ07_A_Typ>();
            }
            return fI_DKZ07;
        }
        
        public bool isSetFI_DKZ07() {
            return (fI_DKZ07 != null);
        }

        public void unsetFI_DKZ07() {
             fI_DKZ07 = null;
        }
        
        public System.Collections.Generic.IList<FI_DKZ07_A_Typ> FI_DKZ07 {
            get { 
                if (fI_DKZ07 == null) {
                    fI_DKZ07 = new System.Collections.Generic.List<FI_DKZ07_A_Typ>();
                }
                return fI_DKZ07; 
            }
        }

        /// <summary>
        /// Lazy accessor for FI_DKZ09, which is particleInfo[6]. From this point the array index
        /// and the number in the name no longer line up, because the names skip numbers.
        /// </summary>
        public System.Collections.Generic.IList<FI_DKZ09_A_Typ> getFI_DKZ09() {
            if (fI_DKZ09 == null) {
                fI_DKZ09 = new System.Collections.Generic.List<FI_DKZ09_A_Typ>();
            }
            return fI_DKZ09;
        }
        
        public bool isSetFI_DKZ09() {
            return (fI_DKZ09 != null);
        }

        public void unsetFI_DKZ09() {
             fI_DKZ09 = null;
        }
        
        public System.Collections.Generic.IList<FI_DKZ09_A_Typ> FI_DKZ09 {
            get { 
                if (fI_DKZ09 == null) {
                    fI_DKZ09 = new System.Collections.Generic.List<FI_DKZ09_A_Typ>();
                }
                return fI_DKZ09; 
            }
        }

        /// <summary>
        /// Lazy accessor for FI_DKZ14, which is particleInfo[7]. Reading the property on a fresh
        /// object creates an empty list as a side effect.
        /// </summary>
        public System.Collections.Generic.IList<FI_DKZ14_A_Typ> getFI_DKZ14() {
            if (fI_DKZ14 == null) {
                fI_DKZ14 = new System.Collections.Generic.List<FI_DKZ14_A_Typ>();
            }
            return fI_DKZ14;
        }
        
        public bool isSetFI_DKZ14() {
            return (fI_DKZ14 != null);
        }

        public void unsetFI_DKZ14() {
             fI_DKZ14 = null;
        }
        
        public System.Collections.Generic.IList<FI_DKZ14_A_Typ> FI_DKZ14 {
            get { 
                if (fI_DKZ14 == null) {
                    fI_DKZ14 = new System.Collections.Generic.List<FI_DKZ14_A_Typ>();
                }
                return fI_DKZ14; 
            }
        }

        /// <summary>
        /// Lazy accessor for FI_DKZ15, which is particleInfo[8]. Use isSetFI_DKZ15 rather than this
        /// getter to test for presence, since the getter never returns null.
        /// </summary>
        public System.Collections.Generic.IList<FI_DKZ15_A_Typ> getFI_DKZ15() {
            if (fI_DKZ15 == null) {
                fI_DKZ15 = new System.Collections.Generic.List<FI_DKZ15_A_Typ>();
            }
            return fI_DKZ15;
        }
        
        public bool isSetFI_DKZ15() {
            return (fI_DKZ15 != null);
        }

        public void unsetFI_DKZ15() {
             fI_DKZ15 = null;
        }
        
        public System.Collections.Generic.IList<FI_DKZ15_A_Typ> FI_DKZ15 {
            get { 
                if (fI_DKZ15 == null) {
                    fI_DKZ15 = new System.Collections.Generic.List<FI_DKZ15_A_Typ>();
                }
                return fI_DKZ15; 
            }
        }

        /// <summary>
        /// Lazy accessor for FI_DKZ16, which is particleInfo[9]. The list keeps the order items
        /// were decoded or added, and encodeContent writes them in that order.
        /// </summary>
        public System.Collections.Generic.IList<FI_DKZ16_A_Typ> getFI_DKZ16() {
            if (fI_DKZ16 == null) {
                fI_DKZ16 = new System.Collections.Generic.List<FI_DKZ16_A_Typ>();
            }
            return fI_DKZ16;
        }
        
        public bool isSetFI_DKZ16() {
            return (fI_DKZ16 != null);
        }

        public void unsetFI_DKZ16() {
             fI_DKZ16 = null;
        }
        
        public System.Collections.Generic.IList<FI_DKZ16_A_Typ> FI_DKZ16 {
            get { 
                if (fI_DKZ16 == null) {
                    fI_DKZ16 = new System.Collections.Generic.List<FI_DKZ16_A_Typ>();
                }
                return fI_DKZ16; 
            }
        }

        /// <summary>
        /// Lazy accessor for FI_DKZ17, which is particleInfo[10].
        /// </summary>
        public System.Collections.Generic.IList<FI_DKZ17_A_Typ> getFI_DKZ17() {
            if (fI_DKZ17 == null) {
                fI_DKZ17 = new System.Collections.Generic.List<FI_DKZ17_A_Typ>();
            }
            return fI_DKZ17;
        }
        
        public bool isSetFI_DKZ17() {
            return (fI_DKZ17 != null);
        }

        public void unsetFI_DKZ17() {
             fI_DKZ17 = null;
        }
        
        public System.Collections.Generic.IList<FI_DKZ17_A_Typ> FI_DKZ17 {
            get { 
                if (fI_DKZ17 == null) {
                    fI_DKZ17 = new System.Collections.Generic.List<FI_DKZ17_A_Typ>();
                }
                return fI_DKZ17; 
            }
        }

        /// <summary>
        /// Lazy accessor for FI_DKZ20, which is particleInfo[11]. Like every list, it starts null
        /// and is created on first access.
        /// </summary>
        public System.Collections.Generic.IList<FI_DKZ20_A_Typ> getFI_DKZ20() {
            if (fI_DKZ20 == null) {
                fI_DKZ20 = new System.Collections.Generic.List<FI_DKZ20_A_Typ>();
            }
            return fI_DKZ20;
        }
        
        public bool isSetFI_DKZ20() {
            return (fI_DKZ20 != null);
        }

        public void unsetFI_DKZ20() {
             fI_DKZ20 = null;
        }
        
        public System.Collections.Generic.IList<FI_DKZ20_A_Typ> FI_DKZ20 {
            get { 
                if (fI_DKZ20 == null) {
                    fI_DKZ20 = new System.Collections.Generic.List<FI_DKZ20_A_Typ>();
                }
                return fI_DKZ20; 
            }
        }

        /// <summary>
        /// Lazy accessor for FI_DKZ21, which is particleInfo[12].
        /// </summary>
        public System.Collections.Generic.IList<FI_DKZ21_A_Typ> getFI_DKZ21() {
            if (fI_DKZ21 == null) {
                fI_DKZ21 = new System.Collections.Generic.List<FI_DKZ21_A_Typ>();
            }
            return fI_DKZ21;
        }
        
        public bool isSetFI_DKZ21() {
            return (fI_DKZ21 != null);
        }

        public void unsetFI_DKZ21() {
             fI_DKZ21 = null;
        }
        
        public System.Collections.Generic.IList<FI_DKZ21_A_Typ> FI_DKZ21 {
            get { 
                if (fI_DKZ21 == null) {
                    fI_DKZ21 = new System.Collections.Generic.List<FI_DKZ21_A_Typ>();
                }
                return fI_DKZ21; 
            }
        }

        /// <summary>
        /// Lazy accessor for FI_DKZ22, which is particleInfo[13]. After a nilled decode this list
        /// keeps whatever it held before, because decode returns without calling decodeContent.
        /// </summary>
        public System.Collections.Generic.IList<FI_DKZ22_A_Typ> getFI_DKZ22() {
            if (fI_DKZ22 == null) {
                fI_DKZ22 = new System.Collections.Generic.List<FI_DKZ22_A_Typ>();
            }
            return fI_DKZ22;
        }
        
        public bool isSetFI_DKZ22() {
            return (fI_DKZ22 != null);
        }

        public void unsetFI_DKZ22() {
             fI_DKZ22 = null;
        }
        
        public System.Collections.Generic.IList<FI_DKZ22_A_Typ> FI_DKZ22 {
            get { 
                if (fI_DKZ22 == null) {
                    fI_DKZ22 = new System.Collections.Generic.List<FI_DKZ22_A_Typ>();
                }
                return fI_DKZ22; 
            }
        }

        /// <summary>
        /// Lazy accessor for FI_DKZ25, which is particleInfo[14].
        /// </summary>
        public System.Collections.Generic.IList<FI_DKZ25_A_Typ> getFI_DKZ25() {
            if (fI_DKZ25 == null) {
                fI_DKZ25 = new System.Collections.Generic.List<FI_DKZ25_A_Typ>();
            }
            return fI_DKZ25;
        }
        
        public bool isSetFI_DKZ25() {
            return (fI_DKZ25 != null);
        }

        public void unsetFI_DKZ25() {
             fI_DKZ25 = null;
        }
        
        public System.Collections.Generic.IList<FI_DKZ25_A_Typ> FI_DKZ25 {
            get { 
                if (fI_DKZ25 == null) {
                    fI_DKZ25 = new System.Collections.Generic.List<FI_DKZ25_A_Typ>();
                }
                return fI_DKZ25; 
            }
        }

        /// <summary>
        /// Lazy accessor for FI_DKZ30, which is particleInfo[15]. Its position in the sequence sits
        /// between the FI_DKZ25 and FI_DKZ31 steps of both decode and encode.
        /// </summary>
        public System.Collections.Generic.IList<FI_DKZ30_A_Typ> getFI_DKZ30() {
            if (fI_DKZ30 == null) {
                fI_DKZ30 = new System.Collections.Generic.List<FI_DKZ30_A_Typ>();
            }
            return fI_DKZ30;
        }
        
        public bool isSetFI_DKZ30() {
            return (fI_DKZ30 != null);
        }

        public void unsetFI_DKZ30() {
             fI_DKZ30 = null;
        }
        
        public System.Collections.Generic.IList<FI_DKZ30_A_Typ> FI_DKZ30 {
            get { 
                if (fI_DKZ30 == null) {
                    fI_DKZ30 = new System.Collections.Generic.List<FI_DKZ30_A_Typ>();
                }
                return fI_DKZ30; 
            }
        }

        /// <summary>
        /// Lazy accessor for FI_DKZ31, which is particleInfo[16].
        /// </summary>
        public System.Collections.Generic.IList<FI_DKZ31_A_Typ> getFI_DKZ31() {
            if (fI_DKZ31 == null) {
                fI_DKZ31 = new System.Collections.Generic.List<FI_DKZ31_A_Typ>();
            }
            return fI_DKZ31;
        }
        
        public bool isSetFI_DKZ31() {
            return (fI_DKZ31 != null);
        }

        public void unsetFI_DKZ31() {
             fI_DKZ31 = null;
        }
        
        public System.Collections.Generic.IList<FI_DKZ31_A_Typ> FI_DKZ31 {
            get { 
                if (fI_DKZ31 == null) {
                    fI_DKZ31 = new System.Collections.Generic.List<FI_DKZ31_A_Typ>();
                }
                return fI_DKZ31; 
            }
        }

        /// <summary>
        /// Lazy accessor for FI_DKZ32, which is particleInfo[17].
        /// </summary>
        public System.Collections.Generic.IList<FI_DKZ32_A_Typ> getFI_DKZ32() {
            if (fI_DKZ32 == null) {
                fI_DKZ32 = new System.Collections.Generic.List<FI_DKZ32_A_Typ>();
            }
            return fI_DKZ32;
        }
        
        public bool isSetFI_DKZ32() {
            return (fI_DKZ32 != null);
        }

        public void unsetFI_DKZ32() {
             fI_DKZ32 = null;
        }
        
        public System.Collections.Generic.IList<FI_DKZ32_A_Typ> FI_DKZ32 {
            get { 
                if (fI_DKZ32 == null) {
                    fI_DKZ32 = new System.Collections.Generic.List<FI_DKZ32_A_Typ>();
                }
                return fI_DKZ32; 
            }
        }

        /// <summary>
        /// Lazy accessor for FI_DKZ33, which is particleInfo[18].
        /// </summary>
        public System.Collections.Generic.IList<FI_DKZ33_A_Typ> getFI_DKZ33() {
            if (fI_DKZ33 == null) {
                fI_DKZ33 = new System.Collections.Generic.List<FI_DKZ33_A_Typ>();
            }
            return fI_DKZ33;
        }
        
        public bool isSetFI_DKZ33() {
            return (fI_DKZ33 != null);
        }

        public void unsetFI_DKZ33() {
             fI_DKZ33 = null;
        }
        
        public System.Collections.Generic.IList<FI_DKZ33_A_Typ> FI_DKZ33 {
            get { 
                if (fI_DKZ33 == null) {
                    fI_DKZ33 = new System.Collections.Generic.List<FI_DKZ33_A_Typ>();
                }
                return fI_DKZ33; 
            }
        }

        /// <summary>
        /// Lazy accessor for FI_DKZ34, which is particleInfo[19].
        /// </summary>
        public System.Collections.Generic.IList<FI_DKZ34_A_Typ> getFI_DKZ34() {
            if (fI_DKZ34 == null) {
                fI_DKZ34 = new System.Collections.Generic.List<FI_DKZ34_A_Typ>();
            }
            return fI_DKZ34;
        }
        
        public bool isSetFI_DKZ34() {
            return (fI_DKZ34 != null);
        }

        public void unsetFI_DKZ34() {
             fI_DKZ34 = null;
        }
        
        public System.Collections.Generic.IList<FI_DKZ34_A_Typ> FI_DKZ34 {
            get { 
                if (fI_DKZ34 == null) {
                    fI_DKZ34 = new System.Collections.Generic.List<FI_DKZ34_A_Typ>();
                }
                return fI_DKZ34; 
            }
        }

        /// <summary>
        /// Lazy accessor for FI_DKZ40, which is particleInfo[20].
        /// </summary>
        public System.Collections.Generic.IList<FI_DKZ40_A_Typ> getFI_DKZ40() {
            if (fI_DKZ40 == null) {
                fI_DKZ40 = new System.Collections.Generic.List<FI_DKZ40_A_Typ>();
            }
            return fI_DKZ40;
        }
        
        public bool isSetFI_DKZ40() {
            return (fI_DKZ40 != null);
        }

        public void unsetFI_DKZ40() {
             fI_DKZ40 = null;
        }
        
        public System.Collections.Generic.IList<FI_DKZ40_A_Typ> FI_DKZ40 {
            get { 
                if (fI_DKZ40 == null) {
                    fI_DKZ40 = new System.Collections.Generic.List<FI_DKZ40_A_Typ>();
                }
                return fI_DKZ40; 
            }
        }

        /// <summary>
        /// Lazy accessor for FI_DKZ41, which is particleInfo[21].
        /// </summary>
        public System.Collections.Generic.IList<FI_DKZ41_A_Typ> getFI_DKZ41() {
            if (fI_DKZ41 == null) {
                fI_DKZ41 = new System.Collections.Generic.List<FI_DKZ41_A_Typ>();
            }
            return fI_DKZ41;
        }
        
        public bool isSetFI_DKZ41() {
            return (fI_DKZ41 != null);
        }

        public void unsetFI_DKZ41() {
             fI_DKZ41 = null;
        }
        
        public System.Collections.Generic.IList<FI_DKZ41_A_Typ> FI_DKZ41 {
            get { 
                if (fI_DKZ41 == null) {
                    fI_DKZ41 = new System.Collections.Generic.List<FI_DKZ41_A_Typ>();
                }
                return fI_DKZ41; 
            }
        }

        /// <summary>
        /// Lazy accessor for FI_DKZ42, which is particleInfo[22].
        /// </summary>
        public System.Collections.Generic.IList<FI_DKZ42_A_Typ> getFI_DKZ42() {
            if (fI_DKZ42 == null) {
                fI_DKZ42 = new System.Collections.Generic.List<FI_DKZ42_A_Typ>();
            }
            return fI_DKZ42;
        }
        
        public bool isSetFI_DKZ42() {
            return (fI_DKZ42 != null);
        }

        public void unsetFI_DKZ42() {
             fI_DKZ42 = null;
        }
        
        public System.Collections.Generic.IList<FI_DKZ42_A_Typ> FI_DKZ42 {
            get { 
                if (fI_DKZ42 == null) {
                    fI_DKZ42 = new System.Collections.Generic.List<FI_DKZ42_A_Typ>();
                }
                return fI_DKZ42; 
            }
        }

        /// <summary>
        /// Lazy accessor for FI_DKZ43, which is particleInfo[23].
        /// </summary>
        public System.Collections.Generic.IList<FI_DKZ43_A_Typ> getFI_DKZ43() {
            if (fI_DKZ43 == null) {
                fI_DKZ43 = new System.Collections.Generic.List<FI_DKZ43_A_Typ>();
            }
            return fI_DKZ43;
        }
        
        public bool isSetFI_DKZ43() {
            return (fI_DKZ43 != null);
        }

        public void unsetFI_DKZ43() {
             fI_DKZ43 = null;
        }
        
        public System.Collections.Generic.IList<FI_DKZ43_A_Typ> FI_DKZ43 {
            get { 
                if (fI_DKZ43 == null) {
                    fI_DKZ43 = new System.Collections.Generic.List<FI_DKZ43_A_Typ>();
                }
                return fI_DKZ43; 
            }
        }

        /// <summary>
        /// Lazy accessor for FI_DKZ44, which is particleInfo[24].
        /// </summary>
        public System.Collections.Generic.IList<FI_DKZ44_A_Typ> getFI_DKZ44() {
            if (fI_DKZ44 == null) {
                fI_DKZ44 = new System.Collections.Generic.List<FI_DKZ44_A_Typ>();
            }
            return fI_DKZ44;
        }
        
        public bool isSetFI_DKZ44() {
            return (fI_DKZ44 != null);
        }

        public void unsetFI_DKZ44() {
             fI_DKZ44 = null;
        }
        
        public System.Collections.Generic.IList<FI_DKZ44_A_Typ> FI_DKZ44 {
            get { 
                if (fI_DKZ44 == null) {
                    fI_DKZ44 = new System.Collections.Generic.List<FI_DKZ44_A_Typ>();
                }
                return fI_DKZ44; 
            }
        }

        /// <summary>
        /// Lazy accessor for FI_DKZ45, which is particleInfo[25], the last FI_DKZ particle before
        /// RECHTSTATSACHE.
        /// </summary>
        public System.Collections.Generic.IList<FI_DKZ45_A_Typ> getFI_DKZ45() {
            if (fI_DKZ45 == null) {
                fI_DKZ45 = new System.Collections.Generic.List<FI_DKZ45_A_Typ>();
            }
            return fI_DKZ45;
        }
        
        public bool isSetFI_DKZ45() {
            return (fI_DKZ45 != null);
        }

        public void unsetFI_DKZ45() {
             fI_DKZ45 = null;
        }
        
        public System.Collections.Generic.IList<FI_DKZ45_A_Typ> FI_DKZ45 {
            get { 
                if (fI_DKZ45 == null) {
                    fI_DKZ45 = new System.Collections.Generic.List<FI_DKZ45_A_Typ>();
                }
                return fI_DKZ45; 
            }
        }

        /// <summary>
        /// Lazy accessor for RECHTSTATSACHE, which is particleInfo[26] and the final list in both
        /// decode and encode order.
        /// </summary>
        public System.Collections.Generic.IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE() {
            if (rECHTSTATSACHE == null) {
                rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
            }
            return rECHTSTATSACHE;
        }
        
        public bool isSetRECHTSTATSACHE() {
            return (rECHTSTATSACHE != null);
        }

        public void unsetRECHTSTATSACHE() {
             rECHTSTATSACHE = null;
        }
        
        public System.Collections.Generic.IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE {
            get { 
                if (rECHTSTATSACHE == null) {
                    rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
                }
                return rECHTSTATSACHE; 
            }
        }

        /// <summary>
        /// No attribute is required for this type, so the check is empty. A subclass can override
        /// it to reject missing attributes.
        /// </summary>
        protected virtual void validateAttrs(bool [ ] _attrPresenceFlags) 
        {
        }        

        /// <summary>
        /// Returning false tells the caller the attribute was not consumed. decode ignores the
        /// result, so unknown attributes are skipped, not rejected.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool [ ] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            return false;
        }

        /// <summary>
        /// Writes no attributes; encode calls it before the nil check, so an override would add its
        /// attributes to nilled elements as well.
        /// </summary>
        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) 
        {
        }
        
                                 
        /// <summary>
        /// Reads the child elements once decode has handled the start tag, and returns whether the
        /// reader still has an element afterwards. Worked example: children FI_DKZ02, FI_DKZ02,
        /// FI_DKZ07, RECHTSTATSACHE fill those lists with 2, 1 and 1 items, leave the other lists
        /// empty but non-null, and return false once moveToContentElement finds nothing more.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
        {
            // An XmlException raised while reading, here or inside a child's decode, is rethrown
            // as an XBException with the original kept as inner exception.
            try {
                bool hasMoreEvents;
                // A self-closing element has no content to move to, so the reader is left in
                // place; the false result leads to the zero-occurrence error in the else branch.
                if (elementEmpty) {
                    hasMoreEvents = false;
                } else {
                    // Moves the reader to the first child element; the result decides whether any
                    // child exists at all.
                    hasMoreEvents = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader); 
                }
                  
                // With no child at all the whole sequence is missing, which fails at the else
                // branch because FI_DKZ02 needs one occurrence.
                if (hasMoreEvents) {
                    string tagName = null;
                    string ns = null;
                    // tagName and ns track the element under the reader and are refreshed after
                    // each consumed child; every while condition below compares against them.
                    tagName = reader.LocalName;
                    ns = reader.NamespaceURI;
                    // Counts matches for the current particle and is reset before each later one,
                    // but only the FI_DKZ02 step checks it.
                    int occurrenceCounter = 0;

    // Each step assigns a fresh list before matching, so decoding into a reused object discards
    // earlier items rather than appending to them.
    fI_DKZ02 = new System.Collections.Generic.List<FI_DKZ02_A_Typ>();
   
    if (hasMoreEvents) {
        // Consumes consecutive FI_DKZ02 elements. The first name that does not match ends the loop
        // and is left under the reader for the next step.
        while(com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], ns, tagName)) {
           
            
                // One new child object per occurrence; the list keeps them in document order.
                FI_DKZ02_A_Typ e0 = new FI_DKZ02_A_Typ();
       
            // Hands the child's start tag to the context's decodeSchemaLocationAttrs before the
            // child's own decode reads it.
            xbContext.decodeSchemaLocationAttrs(reader);

            // The child decodes itself from the current start tag. Both flags are passed as false,
            // so this step never asks the child to treat itself as nilled.
            e0.decode(reader, xbContext, false, false);
            fI_DKZ02.Add(e0);
            occurrenceCounter++;
           
            // Moves past the decoded child to the next sibling element, if there is one.
            hasMoreEvents = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            // When nothing follows, the loop exits with tagName and ns still naming the last
            // child. That stale name does no harm because every later step is guarded by
            // hasMoreEvents.
            if (!hasMoreEvents) {
                break;
            }
            // Refreshes the name so the while condition tests the newly reached element.
            tagName = reader.LocalName;
            ns = reader.NamespaceURI;
            
        }
    }

    // At least one FI_DKZ02 is required. Zero found with the reader exhausted gives an occurrence
    // error that names the field.
    if ((occurrenceCounter < 1) && !hasMoreEvents) { 
        throw new com.objsys.xbinder.runtime.XBOccurrencesException(occurrenceCounter, "fI_DKZ02");
    }

    // Zero FI_DKZ02 while another element is waiting means the content starts with something else,
    // for example FI_DKZ03 first. That element is reported as unexpected.
    if ((occurrenceCounter == 0) && hasMoreEvents) { 
       throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(ns, tagName);
    }
    // From this step on, each particle accepts zero or more occurrences: no count is checked after
    // the loop, so zero matches simply leave an empty list.
    fI_DKZ03 = new System.Collections.Generic.List<FI_DKZ03_A_Typ>();
    occurrenceCounter = 0; 
    if (hasMoreEvents) {
        // Matches only when the element left over from the FI_DKZ02 loop is FI_DKZ03. Otherwise
        // this list stays empty and the same element is offered to the FI_DKZ04 step.
        while(com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], ns, tagName)) {
            
                FI_DKZ03_A_Typ e1 = new FI_DKZ03_A_Typ();
       
            xbContext.decodeSchemaLocationAttrs(reader);

            e1.decode(reader, xbContext, false, false);
            fI_DKZ03.Add(e1);
            occurrenceCounter++;

            hasMoreEvents = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if (!hasMoreEvents) {
                break;
            }
            tagName = reader.LocalName;
            ns = reader.NamespaceURI;
        }
    }

    occurrenceCounter = 0;
    // FI_DKZ04 step using particleInfo[2]. The order of these steps must match both particleInfo
    // and encodeContent, so that encoded output decodes back into the same lists.
    fI_DKZ04 = new System.Collections.Generic.List<FI_DKZ04_A_Typ>();
    if (hasMoreEvents) {
        while(com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2], ns, tagName)) {
            
                FI_DKZ04_A_Typ e2 = new FI_DKZ04_A_Typ();
       
            xbContext.decodeSchemaLocationAttrs(reader);

            e2.decode(reader, xbContext, false, false);
            fI_DKZ04.Add(e2);
            occurrenceCounter++;

            hasMoreEvents = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if (!hasMoreEvents) {
                break;
            }
            tagName = reader.LocalName;
            ns = reader.NamespaceURI;
        }
    }

    occurrenceCounter = 0;
    // FI_DKZ05 step using particleInfo[3]. A known name out of order, such as FI_DKZ05 after
    // FI_DKZ07, matches no later step and ends as an unexpected element.
    fI_DKZ05 = new System.Collections.Generic.List<FI_DKZ05_A_Typ>();
    if (hasMoreEvents) {
        while(com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[3], ns, tagName)) {
            
                FI_DKZ05_A_Typ e3 = new FI_DKZ05_A_Typ();
       
            xbContext.decodeSchemaLocationAttrs(reader);

            e3.decode(reader, xbContext, false, false);
            fI_DKZ05.Add(e3);
            occurrenceCounter++;

            hasMoreEvents = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if (!hasMoreEvents) {
                break;
            }
            tagName = reader.LocalName;
            ns = reader.NamespaceURI;
        }
    }

    occurrenceCounter = 0;
    // FI_DKZ06 step using particleInfo[4]. Repeats must be contiguous: with FI_DKZ06, FI_DKZ07,
    // FI_DKZ06, the first FI_DKZ06 is decoded here and the second is left unmatched.
    fI_DKZ06 = new System.Collections.Generic.List<FI_DKZ06_A_Typ>();
    if (hasMoreEvents) {
        while(com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[4], ns, tagName)) {
            
                FI_DKZ06_A_Typ e4 = new FI_DKZ06_A_Typ();
       
            xbContext.decodeSchemaLocationAttrs(reader);

            e4.decode(reader, xbContext, false, false);
            fI_DKZ06.Add(e4);
            occurrenceCounter++;

            hasMoreEvents = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if (!hasMoreEvents) {
                break;
            }
            tagName = reader.LocalName;
            ns = reader.NamespaceURI;
        }
    }

    occurrenceCounter = 0;
    // FI_DKZ07 step using particleInfo[5]. Once hasMoreEvents is false, the step still assigns an
    // empty list but skips the loop.
    fI_DKZ07 = new System.Collections.Generic.List<FI_DKZ07_A_Typ>();
    if (hasMoreEvents) {
        while(com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[5], ns, tagName)) {
            
                FI_DKZ07_A_Typ e5 = new FI_DKZ07_A_Typ();
       
            xbContext.decodeSchemaLocationAttrs(reader);

            e5.decode(reader, xbContext, false, false);
            fI_DKZ07.Add(e5);
            occurrenceCounter++;

            hasMoreEvents = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if (!hasMoreEvents) {
                break;
            }
            tagName = reader.LocalName;
            ns = reader.NamespaceURI;
        }
    }

    occurrenceCounter = 0;
    // FI_DKZ09 step using particleInfo[6]. Adding or removing a particle shifts every later index,
    // so the cast index in each while must be kept in step.
    fI_DKZ09 = new System.Collections.Generic.List<FI_DKZ09_A_Typ>();
    if (hasMoreEvents) {
        while(com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[6], ns, tagName)) {
            
                FI_DKZ09_A_Typ e6 = new FI_DKZ09_A_Typ();
       
            xbContext.decodeSchemaLocationAttrs(reader);

            e6.decode(reader, xbContext, false, false);
            fI_DKZ09.Add(e6);
            occurrenceCounter++;

            hasMoreEvents = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if (!hasMoreEvents) {
                break;
            }
            tagName = reader.LocalName;
            ns = reader.NamespaceURI;
        }
    }

    occurrenceCounter = 0;
    // FI_DKZ14 step using particleInfo[7]. Each step allocates its list before testing
    // hasMoreEvents, so all lists are non-null after a successful decode.
    fI_DKZ14 = new System.Collections.Generic.List<FI_DKZ14_A_Typ>();
    if (hasMoreEvents) {
        while(com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[7], ns, tagName)) {
            
                FI_DKZ14_A_Typ e7 = new FI_DKZ14_A_Typ();
       
            xbContext.decodeSchemaLocationAttrs(reader);

            e7.decode(reader, xbContext, false, false);
            fI_DKZ14.Add(e7);
            occurrenceCounter++;

            hasMoreEvents = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if (!hasMoreEvents) {
                break;
            }
            tagName = reader.LocalName;
            ns = reader.NamespaceURI;
        }
    }

    occurrenceCounter = 0;
    // FI_DKZ15 step using particleInfo[8].
    fI_DKZ15 = new System.Collections.Generic.List<FI_DKZ15_A_Typ>();
    if (hasMoreEvents) {
        while(com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[8], ns, tagName)) {
            
                FI_DKZ15_A_Typ e8 = new FI_DKZ15_A_Typ();
       
            xbContext.decodeSchemaLocationAttrs(reader);

            e8.decode(reader, xbContext, false, false);
            fI_DKZ15.Add(e8);
            occurrenceCounter++;

            hasMoreEvents = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if (!hasMoreEvents) {
                break;
            }
            tagName = reader.LocalName;
            ns = reader.NamespaceURI;
        }
    }

    occurrenceCounter = 0;
    // FI_DKZ16 step using particleInfo[9]. An unknown element name anywhere here falls through all
    // remaining steps to the final check.
    fI_DKZ16 = new System.Collections.Generic.List<FI_DKZ16_A_Typ>();
    if (hasMoreEvents) {
        while(com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[9], ns, tagName)) {
            
                FI_DKZ16_A_Typ e9 = new FI_DKZ16_A_Typ();
       
            xbContext.decodeSchemaLocationAttrs(reader);

            e9.decode(reader, xbContext, false, false);
            fI_DKZ16.Add(e9);
            occurrenceCounter++;

            hasMoreEvents = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if (!hasMoreEvents) {
                break;
            }
            tagName = reader.LocalName;
            ns = reader.NamespaceURI;
        }
    }

    occurrenceCounter = 0;
    // FI_DKZ17 step using particleInfo[10].
    fI_DKZ17 = new System.Collections.Generic.List<FI_DKZ17_A_Typ>();
    if (hasMoreEvents) {
        while(com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[10], ns, tagName)) {
            
                FI_DKZ17_A_Typ e10 = new FI_DKZ17_A_Typ();
       
            xbContext.decodeSchemaLocationAttrs(reader);

            e10.decode(reader, xbContext, false, false);
            fI_DKZ17.Add(e10);
            occurrenceCounter++;

            hasMoreEvents = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if (!hasMoreEvents) {
                break;
            }
            tagName = reader.LocalName;
            ns = reader.NamespaceURI;
        }
    }

    occurrenceCounter = 0;
    // FI_DKZ20 step using particleInfo[11]. The match compares both namespace and local name, so
    // an FI_DKZ20 element in another namespace is not taken.
    fI_DKZ20 = new System.Collections.Generic.List<FI_DKZ20_A_Typ>();
    if (hasMoreEvents) {
        while(com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[11], ns, tagName)) {
            
                FI_DKZ20_A_Typ e11 = new FI_DKZ20_A_Typ();
       
            xbContext.decodeSchemaLocationAttrs(reader);

            e11.decode(reader, xbContext, false, false);
            fI_DKZ20.Add(e11);
            occurrenceCounter++;

            hasMoreEvents = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if (!hasMoreEvents) {
                break;
            }
            tagName = reader.LocalName;
            ns = reader.NamespaceURI;
        }
    }

    occurrenceCounter = 0;
    // FI_DKZ21 step using particleInfo[12].
    fI_DKZ21 = new System.Collections.Generic.List<FI_DKZ21_A_Typ>();
    if (hasMoreEvents) {
        while(com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[12], ns, tagName)) {
            
                FI_DKZ21_A_Typ e12 = new FI_DKZ21_A_Typ();
       
            xbContext.decodeSchemaLocationAttrs(reader);

            e12.decode(reader, xbContext, false, false);
            fI_DKZ21.Add(e12);
            occurrenceCounter++;

            hasMoreEvents = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if (!hasMoreEvents) {
                break;
            }
            tagName = reader.LocalName;
            ns = reader.NamespaceURI;
        }
    }

    occurrenceCounter = 0;
    // FI_DKZ22 step using particleInfo[13].
    fI_DKZ22 = new System.Collections.Generic.List<FI_DKZ22_A_Typ>();
    if (hasMoreEvents) {
        while(com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[13], ns, tagName)) {
            
                FI_DKZ22_A_Typ e13 = new FI_DKZ22_A_Typ();
       
            xbContext.decodeSchemaLocationAttrs(reader);

            e13.decode(reader, xbContext, false, false);
            fI_DKZ22.Add(e13);
            occurrenceCounter++;

            hasMoreEvents = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if (!hasMoreEvents) {
                break;
            }
            tagName = reader.LocalName;
            ns = reader.NamespaceURI;
        }
    }

    occurrenceCounter = 0;
    // FI_DKZ25 step using particleInfo[14].
    fI_DKZ25 = new System.Collections.Generic.List<FI_DKZ25_A_Typ>();
    if (hasMoreEvents) {
        while(com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[14], ns, tagName)) {
            
                FI_DKZ25_A_Typ e14 = new FI_DKZ25_A_Typ();
       
            xbContext.decodeSchemaLocationAttrs(reader);

            e14.decode(reader, xbContext, false, false);
            fI_DKZ25.Add(e14);
            occurrenceCounter++;

            hasMoreEvents = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if (!hasMoreEvents) {
                break;
            }
            tagName = reader.LocalName;
            ns = reader.NamespaceURI;
        }
    }

    occurrenceCounter = 0;
    // FI_DKZ30 step using particleInfo[15].
    fI_DKZ30 = new System.Collections.Generic.List<FI_DKZ30_A_Typ>();
    if (hasMoreEvents) {
        while(com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[15], ns, tagName)) {
            
                FI_DKZ30_A_Typ e15 = new FI_DKZ30_A_Typ();
       
            xbContext.decodeSchemaLocationAttrs(reader);

            e15.decode(reader, xbContext, false, false);
            fI_DKZ30.Add(e15);
            occurrenceCounter++;

            hasMoreEvents = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if (!hasMoreEvents) {
                break;
            }
            tagName = reader.LocalName;
            ns = reader.NamespaceURI;
        }
    }

    occurrenceCounter = 0;
    // FI_DKZ31 step using particleInfo[16].
    fI_DKZ31 = new System.Collections.Generic.List<FI_DKZ31_A_Typ>();
    if (hasMoreEvents) {
        while(com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[16], ns, tagName)) {
            
                FI_DKZ31_A_Typ e16 = new FI_DKZ31_A_Typ();
       
            xbContext.decodeSchemaLocationAttrs(reader);

            e16.decode(reader, xbContext, false, false);
            fI_DKZ31.Add(e16);
            occurrenceCounter++;

            hasMoreEvents = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if (!hasMoreEvents) {
                break;
            }
            tagName = reader.LocalName;
            ns = reader.NamespaceURI;
        }
    }

    occurrenceCounter = 0;
    // FI_DKZ32 step using particleInfo[17].
    fI_DKZ32 = new System.Collections.Generic.List<FI_DKZ32_A_Typ>();
    if (hasMoreEvents) {
        while(com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[17], ns, tagName)) {
            
                FI_DKZ32_A_Typ e17 = new FI_DKZ32_A_Typ();
       
            xbContext.decodeSchemaLocationAttrs(reader);

            e17.decode(reader, xbContext, false, false);
            fI_DKZ32.Add(e17);
            occurrenceCounter++;

            hasMoreEvents = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if (!hasMoreEvents) {
                break;
            }
            tagName = reader.LocalName;
            ns = reader.NamespaceURI;
        }
    }

    occurrenceCounter = 0;
    // FI_DKZ33 step using particleInfo[18].
    fI_DKZ33 = new System.Collections.Generic.List<FI_DKZ33_A_Typ>();
    if (hasMoreEvents) {
        while(com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[18], ns, tagName)) {
            
                FI_DKZ33_A_Typ e18 = new FI_DKZ33_A_Typ();
       
            xbContext.decodeSchemaLocationAttrs(reader);

            e18.decode(reader, xbContext, false, false);
            fI_DKZ33.Add(e18);
            occurrenceCounter++;

            hasMoreEvents = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if (!hasMoreEvents) {
                break;
            }
            tagName = reader.LocalName;
            ns = reader.NamespaceURI;
        }
    }

    occurrenceCounter = 0;
    // FI_DKZ34 step using particleInfo[19].
    fI_DKZ34 = new System.Collections.Generic.List<FI_DKZ34_A_Typ>();
    if (hasMoreEvents) {
        while(com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[19], ns, tagName)) {
            
                FI_DKZ34_A_Typ e19 = new FI_DKZ34_A_Typ();
       
            xbContext.decodeSchemaLocationAttrs(reader);

            e19.decode(reader, xbContext, false, false);
            fI_DKZ34.Add(e19);
            occurrenceCounter++;

            hasMoreEvents = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if (!hasMoreEvents) {
                break;
            }
            tagName = reader.LocalName;
            ns = reader.NamespaceURI;
        }
    }

    occurrenceCounter = 0;
    // FI_DKZ40 step using particleInfo[20].
    fI_DKZ40 = new System.Collections.Generic.List<FI_DKZ40_A_Typ>();
    if (hasMoreEvents) {
        while(com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[20], ns, tagName)) {
            
                FI_DKZ40_A_Typ e20 = new FI_DKZ40_A_Typ();
       
            xbContext.decodeSchemaLocationAttrs(reader);

            e20.decode(reader, xbContext, false, false);
            fI_DKZ40.Add(e20);
            occurrenceCounter++;

            hasMoreEvents = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if (!hasMoreEvents) {
                break;
            }
            tagName = reader.LocalName;
            ns = reader.NamespaceURI;
        }
    }

    occurrenceCounter = 0;
    // FI_DKZ41 step using particleInfo[21].
    fI_DKZ41 = new System.Collections.Generic.List<FI_DKZ41_A_Typ>();
    if (hasMoreEvents) {
        while(com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[21], ns, tagName)) {
            
                FI_DKZ41_A_Typ e21 = new FI_DKZ41_A_Typ();
       
            xbContext.decodeSchemaLocationAttrs(reader);

            e21.decode(reader, xbContext, false, false);
            fI_DKZ41.Add(e21);
            occurrenceCounter++;

            hasMoreEvents = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if (!hasMoreEvents) {
                break;
            }
            tagName = reader.LocalName;
            ns = reader.NamespaceURI;
        }
    }

    occurrenceCounter = 0;
    // FI_DKZ42 step using particleInfo[22].
    fI_DKZ42 = new System.Collections.Generic.List<FI_DKZ42_A_Typ>();
    if (hasMoreEvents) {
        while(com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[22], ns, tagName)) {
            
                FI_DKZ42_A_Typ e22 = new FI_DKZ42_A_Typ();
       
            xbContext.decodeSchemaLocationAttrs(reader);

            e22.decode(reader, xbContext, false, false);
            fI_DKZ42.Add(e22);
            occurrenceCounter++;

            hasMoreEvents = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if (!hasMoreEvents) {
                break;
            }
            tagName = reader.LocalName;
            ns = reader.NamespaceURI;
        }
    }

    occurrenceCounter = 0;
    // FI_DKZ43 step using particleInfo[23].
    fI_DKZ43 = new System.Collections.Generic.List<FI_DKZ43_A_Typ>();
    if (hasMoreEvents) {
        while(com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[23], ns, tagName)) {
            
                FI_DKZ43_A_Typ e23 = new FI_DKZ43_A_Typ();
       
            xbContext.decodeSchemaLocationAttrs(reader);

            e23.decode(reader, xbContext, false, false);
            fI_DKZ43.Add(e23);
            occurrenceCounter++;

            hasMoreEvents = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if (!hasMoreEvents) {
                break;
            }
            tagName = reader.LocalName;
            ns = reader.NamespaceURI;
        }
    }

    occurrenceCounter = 0;
    // FI_DKZ44 step using particleInfo[24].
    fI_DKZ44 = new System.Collections.Generic.List<FI_DKZ44_A_Typ>();
    if (hasMoreEvents) {
        while(com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[24], ns, tagName)) {
            
                FI_DKZ44_A_Typ e24 = new FI_DKZ44_A_Typ();
       
            xbContext.decodeSchemaLocationAttrs(reader);

            e24.decode(reader, xbContext, false, false);
            fI_DKZ44.Add(e24);
            occurrenceCounter++;

            hasMoreEvents = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if (!hasMoreEvents) {
                break;
            }
            tagName = reader.LocalName;
            ns = reader.NamespaceURI;
        }
    }

    occurrenceCounter = 0;
    // FI_DKZ45 step using particleInfo[25].
    fI_DKZ45 = new System.Collections.Generic.List<FI_DKZ45_A_Typ>();
    if (hasMoreEvents) {
        while(com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[25], ns, tagName)) {
            
                FI_DKZ45_A_Typ e25 = new FI_DKZ45_A_Typ();
       
            xbContext.decodeSchemaLocationAttrs(reader);

            e25.decode(reader, xbContext, false, false);
            fI_DKZ45.Add(e25);
            occurrenceCounter++;

            hasMoreEvents = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if (!hasMoreEvents) {
                break;
            }
            tagName = reader.LocalName;
            ns = reader.NamespaceURI;
        }
    }

    occurrenceCounter = 0;
    // Final step, for RECHTSTATSACHE at particleInfo[26]. Whatever element is still under the
    // reader after this loop is outside the sequence.
    rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
    if (hasMoreEvents) {
        while(com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[26], ns, tagName)) {
            
                RECHTSTATSACHE_Typ e26 = new RECHTSTATSACHE_Typ();
       
            xbContext.decodeSchemaLocationAttrs(reader);

            e26.decode(reader, xbContext, false, false);
            rECHTSTATSACHE.Add(e26);
            occurrenceCounter++;

            hasMoreEvents = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if (!hasMoreEvents) {
                break;
            }
            tagName = reader.LocalName;
            ns = reader.NamespaceURI;
        }
    }
                    // Every particle has had its turn. With decodeAllContent set, as decode passes
                    // it, a remaining element is either out of order or unknown, and is rejected
                    // with its own namespace and name.
                    if (decodeAllContent && hasMoreEvents) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                } else {
                    // No child element at all is reported as zero occurrences, since FI_DKZ02
                    // needs one.
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                }

                // Returns true only when decodeAllContent was false and an element is left for the
                // caller; in every other successful case it returns false.
                return hasMoreEvents;
            } catch (System.Xml.XmlException xe) {
                // Keeps callers to one exception family; the message is the full ToString of the
                // original exception, stack text included.
                throw new com.objsys.xbinder.runtime.XBException(xe.ToString(), xe);
            }
        }

        /// <summary>
        /// Writes the children in the order decodeContent expects, each list item as one start and
        /// end element. encode has already written namespaces, xsi:type and attributes before
        /// calling this.
        /// </summary>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) 
        {

    // Checks the FI_DKZ02 minimum before anything is written: a null list reports count 0, an
    // empty list 0, and a list of two items passes.
    if ((fI_DKZ02 == null) || (fI_DKZ02.Count < 1)) {
        throw new com.objsys.xbinder.runtime.XBOccurrencesException(((fI_DKZ02 == null) ? 0 : fI_DKZ02.Count));
    }


    if (fI_DKZ02 != null) {
        // Each item becomes its own FI_DKZ02 element, in list order.
        foreach (FI_DKZ02_A_Typ item in fI_DKZ02) {
            // The literal element name must equal the particleInfo entry, or the output would not
            // decode back into this list. Namespace and prefix come from the shared
            // _auszugResponse_v1 constants.
            encoder.encodeStartElement("FI_DKZ02",  _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
            // A null declared type and false for ignoreContent ask the item for its full content
            // with no declared-type comparison, matching how this class's own encode treats those
            // arguments.
            item.encode(encoder, xbContext, null, false);
            // Closes the element opened above once the item has written its own attributes and
            // children.
            encoder.encodeEndElement();
        }
    }




    // Optional lists are skipped when null, so unset and empty lists give the same output: no
    // FI_DKZ03 elements.
    if (fI_DKZ03 != null) {
        foreach (FI_DKZ03_A_Typ item in fI_DKZ03) {
            encoder.encodeStartElement("FI_DKZ03",  _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
            item.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }




    // FI_DKZ04 items follow all FI_DKZ03 items, keeping the decode order of particleInfo[1] before
    // particleInfo[2].
    if (fI_DKZ04 != null) {
        foreach (FI_DKZ04_A_Typ item in fI_DKZ04) {
            encoder.encodeStartElement("FI_DKZ04",  _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
            item.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }




    // FI_DKZ05 items; three items in the list produce three consecutive FI_DKZ05 elements.
    if (fI_DKZ05 != null) {
        foreach (FI_DKZ05_A_Typ item in fI_DKZ05) {
            encoder.encodeStartElement("FI_DKZ05",  _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
            item.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }




    // FI_DKZ06 items, written only if the list exists.
    if (fI_DKZ06 != null) {
        foreach (FI_DKZ06_A_Typ item in fI_DKZ06) {
            encoder.encodeStartElement("FI_DKZ06",  _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
            item.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }




    // FI_DKZ07 items; each item writes its own content between the start and end element.
    if (fI_DKZ07 != null) {
        foreach (FI_DKZ07_A_Typ item in fI_DKZ07) {
            encoder.encodeStartElement("FI_DKZ07",  _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
            item.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }




    // FI_DKZ09 items, sixth among the optional lists.
    if (fI_DKZ09 != null) {
        foreach (FI_DKZ09_A_Typ item in fI_DKZ09) {
            encoder.encodeStartElement("FI_DKZ09",  _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
            item.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }




    // FI_DKZ14 items. Changing this literal name without changing particleInfo[7] would break
    // round trips.
    if (fI_DKZ14 != null) {
        foreach (FI_DKZ14_A_Typ item in fI_DKZ14) {
            encoder.encodeStartElement("FI_DKZ14",  _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
            item.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }




    // FI_DKZ15 items.
    if (fI_DKZ15 != null) {
        foreach (FI_DKZ15_A_Typ item in fI_DKZ15) {
            encoder.encodeStartElement("FI_DKZ15",  _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
            item.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }




    // FI_DKZ16 items.
    if (fI_DKZ16 != null) {
        foreach (FI_DKZ16_A_Typ item in fI_DKZ16) {
            encoder.encodeStartElement("FI_DKZ16",  _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
            item.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }




    // FI_DKZ17 items.
    if (fI_DKZ17 != null) {
        foreach (FI_DKZ17_A_Typ item in fI_DKZ17) {
            encoder.encodeStartElement("FI_DKZ17",  _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
            item.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }




    // FI_DKZ20 items.
    if (fI_DKZ20 != null) {
        foreach (FI_DKZ20_A_Typ item in fI_DKZ20) {
            encoder.encodeStartElement("FI_DKZ20",  _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
            item.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }




    // FI_DKZ21 items.
    if (fI_DKZ21 != null) {
        foreach (FI_DKZ21_A_Typ item in fI_DKZ21) {
            encoder.encodeStartElement("FI_DKZ21",  _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
            item.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }




    // FI_DKZ22 items.
    if (fI_DKZ22 != null) {
        foreach (FI_DKZ22_A_Typ item in fI_DKZ22) {
            encoder.encodeStartElement("FI_DKZ22",  _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
            item.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }




    // FI_DKZ25 items.
    if (fI_DKZ25 != null) {
        foreach (FI_DKZ25_A_Typ item in fI_DKZ25) {
            encoder.encodeStartElement("FI_DKZ25",  _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
            item.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }




    // FI_DKZ30 items.
    if (fI_DKZ30 != null) {
        foreach (FI_DKZ30_A_Typ item in fI_DKZ30) {
            encoder.encodeStartElement("FI_DKZ30",  _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
            item.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }




    // FI_DKZ31 items.
    if (fI_DKZ31 != null) {
        foreach (FI_DKZ31_A_Typ item in fI_DKZ31) {
            encoder.encodeStartElement("FI_DKZ31",  _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
            item.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }




    // FI_DKZ32 items.
    if (fI_DKZ32 != null) {
        foreach (FI_DKZ32_A_Typ item in fI_DKZ32) {
            encoder.encodeStartElement("FI_DKZ32",  _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
            item.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }




    // FI_DKZ33 items.
    if (fI_DKZ33 != null) {
        foreach (FI_DKZ33_A_Typ item in fI_DKZ33) {
            encoder.encodeStartElement("FI_DKZ33",  _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
            item.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }




    // FI_DKZ34 items.
    if (fI_DKZ34 != null) {
        foreach (FI_DKZ34_A_Typ item in fI_DKZ34) {
            encoder.encodeStartElement("FI_DKZ34",  _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
            item.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }




    // FI_DKZ40 items.
    if (fI_DKZ40 != null) {
        foreach (FI_DKZ40_A_Typ item in fI_DKZ40) {
            encoder.encodeStartElement("FI_DKZ40",  _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
            item.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }




    // FI_DKZ41 items.
    if (fI_DKZ41 != null) {
        foreach (FI_DKZ41_A_Typ item in fI_DKZ41) {
            encoder.encodeStartElement("FI_DKZ41",  _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
            item.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }




    // FI_DKZ42 items.
    if (fI_DKZ42 != null) {
        foreach (FI_DKZ42_A_Typ item in fI_DKZ42) {
            encoder.encodeStartElement("FI_DKZ42",  _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
            item.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }




    // FI_DKZ43 items.
    if (fI_DKZ43 != null) {
        foreach (FI_DKZ43_A_Typ item in fI_DKZ43) {
            encoder.encodeStartElement("FI_DKZ43",  _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
            item.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }




    // FI_DKZ44 items.
    if (fI_DKZ44 != null) {
        foreach (FI_DKZ44_A_Typ item in fI_DKZ44) {
            encoder.encodeStartElement("FI_DKZ44",  _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
            item.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }




    // FI_DKZ45 items, the last FI_DKZ list written.
    if (fI_DKZ45 != null) {
        foreach (FI_DKZ45_A_Typ item in fI_DKZ45) {
            encoder.encodeStartElement("FI_DKZ45",  _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
            item.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }




    // RECHTSTATSACHE items are written last, matching their final place in particleInfo and in
    // decodeContent.
    if (rECHTSTATSACHE != null) {
        foreach (RECHTSTATSACHE_Typ item in rECHTSTATSACHE) {
            encoder.encodeStartElement("RECHTSTATSACHE",  _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
            item.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }


        }

        /// <summary>
        /// Entry point for reading a FIRMA_Typ element with the reader on its start tag. It takes
        /// namespaces, then attributes, then either checks that a nilled element is empty or
        /// decodes the full child sequence.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) 
        {
            // The base class reads namespace declarations before anything else looks at the
            // element.
            base.decodeNamespaces(reader);


            // Must run while the reader is still on the start tag, before MoveToFirstAttribute
            // moves it onto an attribute; decodeContent depends on this flag.
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);

            // Walks every attribute of the start tag; the loop ends when MoveToNextAttribute finds
            // no more.
            bool attrPresent = reader.MoveToFirstAttribute();

            while (attrPresent) {
                string attrText = reader.Value;
                string attrNsUri = reader.NamespaceURI;
                string attrName = reader.LocalName;
                string attrPrefix = reader.Prefix;

                // Attributes in the XML Schema instance namespace, such as xsi:type and xsi:nil,
                // and namespace declarations are not passed on. The declarations were already read
                // by decodeNamespaces.
                if (((attrNsUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (attrNsUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0)))  {               
                    // This class declares no attributes, so decodeAttr returns false and any other
                    // attribute is ignored; a subclass can override it to accept attributes.
                    decodeAttr(attrName, attrNsUri, attrPrefix, attrText, null, xbContext);
                }

                attrPresent = reader.MoveToNextAttribute();
            }

            // Passes null because no presence flags are collected; the base check does nothing.
            validateAttrs(null);

            // A nilled element must have no content. The lists keep whatever they held before, so
            // a nil decode does not clear a reused object.
            if (isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);                      
                return;
            } 

            // Passes true so that any child left after RECHTSTATSACHE raises an unexpected-element
            // error; the returned flag is not needed here.
            decodeContent(reader, xbContext, true);
        }
        
        /// <summary>
        /// Writes this object into the element the encoder currently has open: namespaces, an
        /// optional xsi:type, attributes, and then either xsi:nil or the children.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, 
              com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
        {
            // Namespace declarations go out first, while the start tag can still take attributes.
            base.encodeNamespaces(encoder);

            // xsi:type is added only when the caller names a declared type other than FIRMA_Typ; a
            // null declared type writes none.
            if ((elemDeclType!=null) && (!(XSD_TYPE.equals(elemDeclType)))) {
                encoder.encodeXsiType(XSD_TYPE);
            }

            // No attributes are declared, so nothing is written here unless a subclass overrides
            // encodeAttrs.
            encodeAttrs(encoder, xbContext);

            // ignoreContent writes xsi:nil="true" and skips encodeContent, so the FI_DKZ02 minimum
            // is not checked for a nilled element.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }

            // Children follow. This throws before writing any child when FI_DKZ02 is null or
            // empty.
            encodeContent(encoder, xbContext); 
        }
 
        /// <summary>
        /// Leaves every list null and elementEmpty false; a getter, the property or decode creates
        /// each list.
        /// </summary>
        public FIRMA_Typ()
        {
        }
    }
}
