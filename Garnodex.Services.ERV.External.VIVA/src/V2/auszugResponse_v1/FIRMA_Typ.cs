/*
 * Holds one FIRMA_Typ XML element as twenty-six typed lists of FI_DKZ child records plus one list
 * of RECHTSTATSACHE records, and reads and writes it through the xbinder runtime. Reading runs
 * decode, then decodeContent: decode records whether the element is empty and skips its
 * attributes, then decodeContent walks the children in the fixed order of particleInfo and fills
 * each list from the run of matching elements. Writing runs encode, then encodeContent, which
 * emits the lists in that same order, so written output can be read back pass by pass. Each list
 * field is also its own presence flag: null means unset, and the get methods and properties create
 * an empty list on first use. At least one FI_DKZ02 entry is required when reading and when
 * writing; every other list may stay empty.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;
using p = com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1 {
    /// <summary>
    /// Subclasses can replace any of the virtual steps. In this class validateAttrs and encodeAttrs
    /// do nothing and decodeAttr accepts no attribute, so the type carries child content only.
    /// </summary>
    public class FIRMA_Typ : XBComplexType 
    {
        /// <summary>Namespace qualified type name of this type.</summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName (
            "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FIRMA_Typ");

        /// <summary>
        /// Expected child names in order. Pass i of decodeContent tests against entry i: index 0 is
        /// FI_DKZ02, index 6 is FI_DKZ09 and index 26 is RECHTSTATSACHE. The indexes follow array
        /// positions, not the numbers in the names, so inserting or moving an entry shifts every
        /// later pass onto the wrong name. The array is static, so a change made at runtime affects
        /// every instance.
        /// </summary>
        protected static object[] particleInfo = {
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

        
        /// <summary>
        /// Written by decode before the attribute loop and read by decodeContent to skip the search
        /// for children. It keeps the value from the last decode, so decodeContent called on its
        /// own sees the flag of the previous element.
        /// </summary>
        protected bool elementEmpty = false;
                
        /// <summary>
        /// The only list with a minimum. decodeContent fails unless the first child is FI_DKZ02,
        /// and encodeContent throws when this list is null or empty.
        /// </summary>
        protected IList<FI_DKZ02_A_Typ> fI_DKZ02 = null;
        
        /// <summary>
        /// This list and the ones below it share one pattern. Each is null until first touched or
        /// decoded, then a List that callers and decodeContent fill, with no minimum count when
        /// reading or writing.
        /// </summary>
        protected IList<FI_DKZ03_A_Typ> fI_DKZ03 = null;
        
        protected IList<FI_DKZ04_A_Typ> fI_DKZ04 = null;
        
        protected IList<FI_DKZ05_A_Typ> fI_DKZ05 = null;
        
        protected IList<FI_DKZ06_A_Typ> fI_DKZ06 = null;
        
        protected IList<FI_DKZ07_A_Typ> fI_DKZ07 = null;
        
        protected IList<FI_DKZ09_A_Typ> fI_DKZ09 = null;
        
        protected IList<FI_DKZ14_A_Typ> fI_DKZ14 = null;
        
        protected IList<FI_DKZ15_A_Typ> fI_DKZ15 = null;
        
        protected IList<FI_DKZ16_A_Typ> fI_DKZ16 = null;
        
        protected IList<FI_DKZ17_A_Typ> fI_DKZ17 = null;
        
        protected IList<FI_DKZ20_A_Typ> fI_DKZ20 = null;
        
        protected IList<FI_DKZ21_A_Typ> fI_DKZ21 = null;
        
        protected IList<FI_DKZ22_A_Typ> fI_DKZ22 = null;
        
        protected IList<FI_DKZ25_A_Typ> fI_DKZ25 = null;
        
        protected IList<FI_DKZ30_A_Typ> fI_DKZ30 = null;
        
        protected IList<FI_DKZ31_A_Typ> fI_DKZ31 = null;
        
        protected IList<FI_DKZ32_A_Typ> fI_DKZ32 = null;
        
        protected IList<FI_DKZ33_A_Typ> fI_DKZ33 = null;
        
        protected IList<FI_DKZ34_A_Typ> fI_DKZ34 = null;
        
        protected IList<FI_DKZ40_A_Typ> fI_DKZ40 = null;
        
        protected IList<FI_DKZ41_A_Typ> fI_DKZ41 = null;
        
        protected IList<FI_DKZ42_A_Typ> fI_DKZ42 = null;
        
        protected IList<FI_DKZ43_A_Typ> fI_DKZ43 = null;
        
        protected IList<FI_DKZ44_A_Typ> fI_DKZ44 = null;
        
        protected IList<FI_DKZ45_A_Typ> fI_DKZ45 = null;
        
        /// <summary>
        /// Last in the fixed order. A RECHTSTATSACHE child is read only after all FI_DKZ runs
        /// before it, and an FI_DKZ element that follows it stays unread and makes decode throw.
        /// </summary>
        protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE = null;
        
        

        /// <summary>
        /// Creates the list on first call so callers can add to it directly. The field itself is
        /// returned, so items added here are exactly what encodeContent writes. Any call, even a
        /// read, makes isSetFI_DKZ02 true from then on.
        /// </summary>
        public IList<FI_DKZ02_A_Typ> getFI_DKZ02() {
            if (fI_DKZ02 == null) {
                fI_DKZ02 = new List<FI_DKZ02_A_Typ>();
            }
            return fI_DKZ02;
        }
        /// <summary>
        /// Tells only whether the list object exists, not whether it holds entries. An instance
        /// whose list was read but never filled reports true here and still fails in encodeContent.
        /// </summary>
        public bool isSetFI_DKZ02() {
            return fI_DKZ02 != null;
        }

        /// <summary>
        /// After this, encodeContent throws because FI_DKZ02 is required, until entries are added
        /// again through getFI_DKZ02 or the property.
        /// </summary>
        public void unsetFI_DKZ02() {
            fI_DKZ02 = null;
        }

        /// <summary>
        /// Uses the same field and the same lazy creation as getFI_DKZ02, so the two are
        /// interchangeable. There is no setter, so outside code changes the content only through
        /// the returned list.
        /// </summary>
        public IList<FI_DKZ02_A_Typ> FI_DKZ02 {
            get { 
                if (fI_DKZ02 == null) {
                    fI_DKZ02 = new List<FI_DKZ02_A_Typ>();
                }
                return fI_DKZ02;
            }
        }

        /// <summary>
        /// Unlike FI_DKZ02, an empty list here is valid on output: encodeContent loops over it zero
        /// times and writes no FI_DKZ03 element.
        /// </summary>
        public IList<FI_DKZ03_A_Typ> getFI_DKZ03() {
            if (fI_DKZ03 == null) {
                fI_DKZ03 = new List<FI_DKZ03_A_Typ>();
            }
            return fI_DKZ03;
        }
        /// <summary>
        /// True once decodeContent has finished, because its FI_DKZ03 pass assigns a fresh list
        /// even when no such element was read.
        /// </summary>
        public bool isSetFI_DKZ03() {
            return fI_DKZ03 != null;
        }

        /// <summary>
        /// The next read through the get method or the property starts a new, empty list. A list
        /// object a caller still holds is no longer connected to this instance.
        /// </summary>
        public void unsetFI_DKZ03() {
            fI_DKZ03 = null;
        }

        /// <summary>
        /// Reading this property, for example only to test Count, already creates the list, so
        /// isSetFI_DKZ03 cannot tell a read from a write.
        /// </summary>
        public IList<FI_DKZ03_A_Typ> FI_DKZ03 {
            get { 
                if (fI_DKZ03 == null) {
                    fI_DKZ03 = new List<FI_DKZ03_A_Typ>();
                }
                return fI_DKZ03;
            }
        }

        /// <summary>
        /// Returns the live list, not a snapshot. Removing items from it removes them from the next
        /// encodeContent output.
        /// </summary>
        public IList<FI_DKZ04_A_Typ> getFI_DKZ04() {
            if (fI_DKZ04 == null) {
                fI_DKZ04 = new List<FI_DKZ04_A_Typ>();
            }
            return fI_DKZ04;
        }
        /// <summary>
        /// A newly constructed instance reports false until something reads the list or
        /// decodeContent runs.
        /// </summary>
        public bool isSetFI_DKZ04() {
            return fI_DKZ04 != null;
        }

        /// <summary>
        /// Unlike unsetFI_DKZ02, unsetting this optional list never makes encodeContent fail. The
        /// FI_DKZ04 elements simply do not appear in the output.
        /// </summary>
        public void unsetFI_DKZ04() {
            fI_DKZ04 = null;
        }

        /// <summary>
        /// Shares fI_DKZ04 with getFI_DKZ04, so items added through either one are the same items.
        /// </summary>
        public IList<FI_DKZ04_A_Typ> FI_DKZ04 {
            get { 
                if (fI_DKZ04 == null) {
                    fI_DKZ04 = new List<FI_DKZ04_A_Typ>();
                }
                return fI_DKZ04;
            }
        }

        /// <summary>
        /// encodeContent writes entries in list order, so the order in which callers add FI_DKZ05
        /// items is the order they appear in the XML. Adding the same object twice writes it twice.
        /// </summary>
        public IList<FI_DKZ05_A_Typ> getFI_DKZ05() {
            if (fI_DKZ05 == null) {
                fI_DKZ05 = new List<FI_DKZ05_A_Typ>();
            }
            return fI_DKZ05;
        }
        /// <summary>
        /// To learn whether any FI_DKZ05 entries were read, check Count on the list: once
        /// decodeContent has finished this returns true either way.
        /// </summary>
        public bool isSetFI_DKZ05() {
            return fI_DKZ05 != null;
        }

        /// <summary>
        /// A later decodeContent assigns a new list anyway, so unsetting before decoding changes
        /// nothing in the decoded result.
        /// </summary>
        public void unsetFI_DKZ05() {
            fI_DKZ05 = null;
        }

        public IList<FI_DKZ05_A_Typ> FI_DKZ05 {
            get { 
                if (fI_DKZ05 == null) {
                    fI_DKZ05 = new List<FI_DKZ05_A_Typ>();
                }
                return fI_DKZ05;
            }
        }

        /// <summary>
        /// Repeated calls return the same list object until unsetFI_DKZ06 or decodeContent replaces
        /// the field.
        /// </summary>
        public IList<FI_DKZ06_A_Typ> getFI_DKZ06() {
            if (fI_DKZ06 == null) {
                fI_DKZ06 = new List<FI_DKZ06_A_Typ>();
            }
            return fI_DKZ06;
        }
        /// <summary>
        /// Clearing the list keeps this true while writing the same output as unsetting it. The
        /// difference is only visible here.
        /// </summary>
        public bool isSetFI_DKZ06() {
            return fI_DKZ06 != null;
        }

        public void unsetFI_DKZ06() {
            fI_DKZ06 = null;
        }

        public IList<FI_DKZ06_A_Typ> FI_DKZ06 {
            get { 
                if (fI_DKZ06 == null) {
                    fI_DKZ06 = new List<FI_DKZ06_A_Typ>();
                }
                return fI_DKZ06;
            }
        }

        /// <summary>
        /// A null item added to this list makes encodeContent throw a NullReferenceException when
        /// it reaches that item, after the earlier elements have already been written.
        /// </summary>
        public IList<FI_DKZ07_A_Typ> getFI_DKZ07() {
            if (fI_DKZ07 == null) {
                fI_DKZ07 = new List<FI_DKZ07_A_Typ>();
            }
            return fI_DKZ07;
        }
        public bool isSetFI_DKZ07() {
            return fI_DKZ07 != null;
        }

        /// <summary>
        /// Useful to drop all FI_DKZ07 output in one step. Callers that still hold the old list can
        /// keep adding to it without any effect on this instance.
        /// </summary>
        public void unsetFI_DKZ07() {
            fI_DKZ07 = null;
        }

        public IList<FI_DKZ07_A_Typ> FI_DKZ07 {
            get { 
                if (fI_DKZ07 == null) {
                    fI_DKZ07 = new List<FI_DKZ07_A_Typ>();
                }
                return fI_DKZ07;
            }
        }

        /// <summary>
        /// The typed IList accepts only FI_DKZ09_A_Typ items, so each list can hold only records of
        /// its own element type.
        /// </summary>
        public IList<FI_DKZ09_A_Typ> getFI_DKZ09() {
            if (fI_DKZ09 == null) {
                fI_DKZ09 = new List<FI_DKZ09_A_Typ>();
            }
            return fI_DKZ09;
        }
        /// <summary>
        /// False only before the first read or decode, or after unsetFI_DKZ09.
        /// </summary>
        public bool isSetFI_DKZ09() {
            return fI_DKZ09 != null;
        }

        public void unsetFI_DKZ09() {
            fI_DKZ09 = null;
        }

        public IList<FI_DKZ09_A_Typ> FI_DKZ09 {
            get { 
                if (fI_DKZ09 == null) {
                    fI_DKZ09 = new List<FI_DKZ09_A_Typ>();
                }
                return fI_DKZ09;
            }
        }

        /// <summary>
        /// After decode, the entries appear in document order, because decodeContent appends each
        /// FI_DKZ14 element as it reads it.
        /// </summary>
        public IList<FI_DKZ14_A_Typ> getFI_DKZ14() {
            if (fI_DKZ14 == null) {
                fI_DKZ14 = new List<FI_DKZ14_A_Typ>();
            }
            return fI_DKZ14;
        }
        public bool isSetFI_DKZ14() {
            return fI_DKZ14 != null;
        }

        /// <summary>
        /// Has no effect on the other lists. Each unset method nulls only its own field.
        /// </summary>
        public void unsetFI_DKZ14() {
            fI_DKZ14 = null;
        }

        public IList<FI_DKZ14_A_Typ> FI_DKZ14 {
            get { 
                if (fI_DKZ14 == null) {
                    fI_DKZ14 = new List<FI_DKZ14_A_Typ>();
                }
                return fI_DKZ14;
            }
        }

        /// <summary>
        /// Holding this reference across a decode call is misleading: decodeContent assigns a new
        /// list to fI_DKZ15, so the old reference no longer reflects the decoded data.
        /// </summary>
        public IList<FI_DKZ15_A_Typ> getFI_DKZ15() {
            if (fI_DKZ15 == null) {
                fI_DKZ15 = new List<FI_DKZ15_A_Typ>();
            }
            return fI_DKZ15;
        }
        public bool isSetFI_DKZ15() {
            return fI_DKZ15 != null;
        }

        public void unsetFI_DKZ15() {
            fI_DKZ15 = null;
        }

        /// <summary>
        /// Same lazy creation as getFI_DKZ15. Either one makes the field non-null.
        /// </summary>
        public IList<FI_DKZ15_A_Typ> FI_DKZ15 {
            get { 
                if (fI_DKZ15 == null) {
                    fI_DKZ15 = new List<FI_DKZ15_A_Typ>();
                }
                return fI_DKZ15;
            }
        }

        /// <summary>
        /// Lazily created like the other lists. An untouched instance keeps this field null, which
        /// encodeContent treats the same as an empty list.
        /// </summary>
        public IList<FI_DKZ16_A_Typ> getFI_DKZ16() {
            if (fI_DKZ16 == null) {
                fI_DKZ16 = new List<FI_DKZ16_A_Typ>();
            }
            return fI_DKZ16;
        }
        /// <summary>
        /// Unlike FI_DKZ02, true with zero entries is a valid state for writing.
        /// </summary>
        public bool isSetFI_DKZ16() {
            return fI_DKZ16 != null;
        }

        public void unsetFI_DKZ16() {
            fI_DKZ16 = null;
        }

        public IList<FI_DKZ16_A_Typ> FI_DKZ16 {
            get { 
                if (fI_DKZ16 == null) {
                    fI_DKZ16 = new List<FI_DKZ16_A_Typ>();
                }
                return fI_DKZ16;
            }
        }

        /// <summary>
        /// The list that decodeContent fills in pass 10. Items added here before a decode are
        /// dropped when that pass assigns its new list.
        /// </summary>
        public IList<FI_DKZ17_A_Typ> getFI_DKZ17() {
            if (fI_DKZ17 == null) {
                fI_DKZ17 = new List<FI_DKZ17_A_Typ>();
            }
            return fI_DKZ17;
        }
        public bool isSetFI_DKZ17() {
            return fI_DKZ17 != null;
        }

        /// <summary>
        /// Sets the field back to null. Unless the instance is decoded or the list is read again,
        /// encodeContent skips FI_DKZ17 entirely.
        /// </summary>
        public void unsetFI_DKZ17() {
            fI_DKZ17 = null;
        }

        public IList<FI_DKZ17_A_Typ> FI_DKZ17 {
            get { 
                if (fI_DKZ17 == null) {
                    fI_DKZ17 = new List<FI_DKZ17_A_Typ>();
                }
                return fI_DKZ17;
            }
        }

        /// <summary>
        /// Returns the field itself, so entries removed through this reference are also gone from
        /// the object.
        /// </summary>
        public IList<FI_DKZ20_A_Typ> getFI_DKZ20() {
            if (fI_DKZ20 == null) {
                fI_DKZ20 = new List<FI_DKZ20_A_Typ>();
            }
            return fI_DKZ20;
        }
        public bool isSetFI_DKZ20() {
            return fI_DKZ20 != null;
        }

        public void unsetFI_DKZ20() {
            fI_DKZ20 = null;
        }

        public IList<FI_DKZ20_A_Typ> FI_DKZ20 {
            get { 
                if (fI_DKZ20 == null) {
                    fI_DKZ20 = new List<FI_DKZ20_A_Typ>();
                }
                return fI_DKZ20;
            }
        }

        /// <summary>
        /// Creates the list the first time it is read. From then on isSetFI_DKZ21 reports true
        /// whether or not anything was added.
        /// </summary>
        public IList<FI_DKZ21_A_Typ> getFI_DKZ21() {
            if (fI_DKZ21 == null) {
                fI_DKZ21 = new List<FI_DKZ21_A_Typ>();
            }
            return fI_DKZ21;
        }
        public bool isSetFI_DKZ21() {
            return fI_DKZ21 != null;
        }

        /// <summary>
        /// Sets the field to null. Because the list is optional, encodeContent still succeeds and
        /// writes no FI_DKZ21.
        /// </summary>
        public void unsetFI_DKZ21() {
            fI_DKZ21 = null;
        }

        public IList<FI_DKZ21_A_Typ> FI_DKZ21 {
            get { 
                if (fI_DKZ21 == null) {
                    fI_DKZ21 = new List<FI_DKZ21_A_Typ>();
                }
                return fI_DKZ21;
            }
        }

        /// <summary>
        /// Items added here are written between the FI_DKZ21 and FI_DKZ25 runs, whatever the order
        /// in which callers fill the lists.
        /// </summary>
        public IList<FI_DKZ22_A_Typ> getFI_DKZ22() {
            if (fI_DKZ22 == null) {
                fI_DKZ22 = new List<FI_DKZ22_A_Typ>();
            }
            return fI_DKZ22;
        }
        /// <summary>
        /// Only a null check. An empty list that was read once stays reported as set.
        /// </summary>
        public bool isSetFI_DKZ22() {
            return fI_DKZ22 != null;
        }

        public void unsetFI_DKZ22() {
            fI_DKZ22 = null;
        }

        public IList<FI_DKZ22_A_Typ> FI_DKZ22 {
            get { 
                if (fI_DKZ22 == null) {
                    fI_DKZ22 = new List<FI_DKZ22_A_Typ>();
                }
                return fI_DKZ22;
            }
        }

        /// <summary>
        /// Same behavior as the other optional getters: created on first read and written in list
        /// order.
        /// </summary>
        public IList<FI_DKZ25_A_Typ> getFI_DKZ25() {
            if (fI_DKZ25 == null) {
                fI_DKZ25 = new List<FI_DKZ25_A_Typ>();
            }
            return fI_DKZ25;
        }
        public bool isSetFI_DKZ25() {
            return fI_DKZ25 != null;
        }

        public void unsetFI_DKZ25() {
            fI_DKZ25 = null;
        }

        public IList<FI_DKZ25_A_Typ> FI_DKZ25 {
            get { 
                if (fI_DKZ25 == null) {
                    fI_DKZ25 = new List<FI_DKZ25_A_Typ>();
                }
                return fI_DKZ25;
            }
        }

        /// <summary>
        /// FI_DKZ30 entries are written after all FI_DKZ25 entries and before all FI_DKZ31 entries,
        /// regardless of when they were added.
        /// </summary>
        public IList<FI_DKZ30_A_Typ> getFI_DKZ30() {
            if (fI_DKZ30 == null) {
                fI_DKZ30 = new List<FI_DKZ30_A_Typ>();
            }
            return fI_DKZ30;
        }
        /// <summary>
        /// A nilled decode does not run decodeContent, so this keeps whatever state it had before
        /// such a decode.
        /// </summary>
        public bool isSetFI_DKZ30() {
            return fI_DKZ30 != null;
        }

        public void unsetFI_DKZ30() {
            fI_DKZ30 = null;
        }

        public IList<FI_DKZ30_A_Typ> FI_DKZ30 {
            get { 
                if (fI_DKZ30 == null) {
                    fI_DKZ30 = new List<FI_DKZ30_A_Typ>();
                }
                return fI_DKZ30;
            }
        }

        /// <summary>
        /// Returns the stored list and creates it only when the field is null.
        /// </summary>
        public IList<FI_DKZ31_A_Typ> getFI_DKZ31() {
            if (fI_DKZ31 == null) {
                fI_DKZ31 = new List<FI_DKZ31_A_Typ>();
            }
            return fI_DKZ31;
        }
        public bool isSetFI_DKZ31() {
            return fI_DKZ31 != null;
        }

        public void unsetFI_DKZ31() {
            fI_DKZ31 = null;
        }

        public IList<FI_DKZ31_A_Typ> FI_DKZ31 {
            get { 
                if (fI_DKZ31 == null) {
                    fI_DKZ31 = new List<FI_DKZ31_A_Typ>();
                }
                return fI_DKZ31;
            }
        }

        /// <summary>
        /// The list that decodeContent fills in pass 17 from the run of FI_DKZ32 elements.
        /// </summary>
        public IList<FI_DKZ32_A_Typ> getFI_DKZ32() {
            if (fI_DKZ32 == null) {
                fI_DKZ32 = new List<FI_DKZ32_A_Typ>();
            }
            return fI_DKZ32;
        }
        public bool isSetFI_DKZ32() {
            return fI_DKZ32 != null;
        }

        /// <summary>
        /// Sets the field to null only. The FI_DKZ32_A_Typ objects themselves are not touched.
        /// </summary>
        public void unsetFI_DKZ32() {
            fI_DKZ32 = null;
        }

        public IList<FI_DKZ32_A_Typ> FI_DKZ32 {
            get { 
                if (fI_DKZ32 == null) {
                    fI_DKZ32 = new List<FI_DKZ32_A_Typ>();
                }
                return fI_DKZ32;
            }
        }

        /// <summary>
        /// Entries read by decode and entries added by callers end up in the same list and are
        /// written together.
        /// </summary>
        public IList<FI_DKZ33_A_Typ> getFI_DKZ33() {
            if (fI_DKZ33 == null) {
                fI_DKZ33 = new List<FI_DKZ33_A_Typ>();
            }
            return fI_DKZ33;
        }
        public bool isSetFI_DKZ33() {
            return fI_DKZ33 != null;
        }

        public void unsetFI_DKZ33() {
            fI_DKZ33 = null;
        }

        public IList<FI_DKZ33_A_Typ> FI_DKZ33 {
            get { 
                if (fI_DKZ33 == null) {
                    fI_DKZ33 = new List<FI_DKZ33_A_Typ>();
                }
                return fI_DKZ33;
            }
        }

        /// <summary>
        /// Pass 19 of decodeContent replaces this list, so this getter afterwards returns the
        /// decoded entries.
        /// </summary>
        public IList<FI_DKZ34_A_Typ> getFI_DKZ34() {
            if (fI_DKZ34 == null) {
                fI_DKZ34 = new List<FI_DKZ34_A_Typ>();
            }
            return fI_DKZ34;
        }
        /// <summary>
        /// Compares against null only, like every isSet method in this class.
        /// </summary>
        public bool isSetFI_DKZ34() {
            return fI_DKZ34 != null;
        }

        public void unsetFI_DKZ34() {
            fI_DKZ34 = null;
        }

        public IList<FI_DKZ34_A_Typ> FI_DKZ34 {
            get { 
                if (fI_DKZ34 == null) {
                    fI_DKZ34 = new List<FI_DKZ34_A_Typ>();
                }
                return fI_DKZ34;
            }
        }

        /// <summary>
        /// FI_DKZ40 follows FI_DKZ34 in the order; the gap in the numbering has no effect on the
        /// code.
        /// </summary>
        public IList<FI_DKZ40_A_Typ> getFI_DKZ40() {
            if (fI_DKZ40 == null) {
                fI_DKZ40 = new List<FI_DKZ40_A_Typ>();
            }
            return fI_DKZ40;
        }
        public bool isSetFI_DKZ40() {
            return fI_DKZ40 != null;
        }

        public void unsetFI_DKZ40() {
            fI_DKZ40 = null;
        }

        public IList<FI_DKZ40_A_Typ> FI_DKZ40 {
            get { 
                if (fI_DKZ40 == null) {
                    fI_DKZ40 = new List<FI_DKZ40_A_Typ>();
                }
                return fI_DKZ40;
            }
        }

        /// <summary>
        /// Created on demand. Each FI_DKZ41 item is written inside its own FI_DKZ41 element.
        /// </summary>
        public IList<FI_DKZ41_A_Typ> getFI_DKZ41() {
            if (fI_DKZ41 == null) {
                fI_DKZ41 = new List<FI_DKZ41_A_Typ>();
            }
            return fI_DKZ41;
        }
        public bool isSetFI_DKZ41() {
            return fI_DKZ41 != null;
        }

        /// <summary>
        /// After this, getFI_DKZ41 starts over with an empty list.
        /// </summary>
        public void unsetFI_DKZ41() {
            fI_DKZ41 = null;
        }

        public IList<FI_DKZ41_A_Typ> FI_DKZ41 {
            get { 
                if (fI_DKZ41 == null) {
                    fI_DKZ41 = new List<FI_DKZ41_A_Typ>();
                }
                return fI_DKZ41;
            }
        }

        /// <summary>
        /// The list that decodeContent fills in pass 22 (particleInfo[22]).
        /// </summary>
        public IList<FI_DKZ42_A_Typ> getFI_DKZ42() {
            if (fI_DKZ42 == null) {
                fI_DKZ42 = new List<FI_DKZ42_A_Typ>();
            }
            return fI_DKZ42;
        }
        public bool isSetFI_DKZ42() {
            return fI_DKZ42 != null;
        }

        public void unsetFI_DKZ42() {
            fI_DKZ42 = null;
        }

        public IList<FI_DKZ42_A_Typ> FI_DKZ42 {
            get { 
                if (fI_DKZ42 == null) {
                    fI_DKZ42 = new List<FI_DKZ42_A_Typ>();
                }
                return fI_DKZ42;
            }
        }

        /// <summary>
        /// Returns the live list for FI_DKZ43 records, written after FI_DKZ42 and before FI_DKZ44.
        /// </summary>
        public IList<FI_DKZ43_A_Typ> getFI_DKZ43() {
            if (fI_DKZ43 == null) {
                fI_DKZ43 = new List<FI_DKZ43_A_Typ>();
            }
            return fI_DKZ43;
        }
        /// <summary>
        /// Only a null check. Reading the property first makes it true.
        /// </summary>
        public bool isSetFI_DKZ43() {
            return fI_DKZ43 != null;
        }

        public void unsetFI_DKZ43() {
            fI_DKZ43 = null;
        }

        public IList<FI_DKZ43_A_Typ> FI_DKZ43 {
            get { 
                if (fI_DKZ43 == null) {
                    fI_DKZ43 = new List<FI_DKZ43_A_Typ>();
                }
                return fI_DKZ43;
            }
        }

        /// <summary>
        /// Items are written in list order inside FI_DKZ44 elements.
        /// </summary>
        public IList<FI_DKZ44_A_Typ> getFI_DKZ44() {
            if (fI_DKZ44 == null) {
                fI_DKZ44 = new List<FI_DKZ44_A_Typ>();
            }
            return fI_DKZ44;
        }
        public bool isSetFI_DKZ44() {
            return fI_DKZ44 != null;
        }

        public void unsetFI_DKZ44() {
            fI_DKZ44 = null;
        }

        public IList<FI_DKZ44_A_Typ> FI_DKZ44 {
            get { 
                if (fI_DKZ44 == null) {
                    fI_DKZ44 = new List<FI_DKZ44_A_Typ>();
                }
                return fI_DKZ44;
            }
        }

        /// <summary>
        /// The last FI_DKZ list in the order, filled by pass 25 and written just before
        /// RECHTSTATSACHE.
        /// </summary>
        public IList<FI_DKZ45_A_Typ> getFI_DKZ45() {
            if (fI_DKZ45 == null) {
                fI_DKZ45 = new List<FI_DKZ45_A_Typ>();
            }
            return fI_DKZ45;
        }
        public bool isSetFI_DKZ45() {
            return fI_DKZ45 != null;
        }

        /// <summary>
        /// Sets the field to null. Because the list is optional, encodeContent still succeeds.
        /// </summary>
        public void unsetFI_DKZ45() {
            fI_DKZ45 = null;
        }

        public IList<FI_DKZ45_A_Typ> FI_DKZ45 {
            get { 
                if (fI_DKZ45 == null) {
                    fI_DKZ45 = new List<FI_DKZ45_A_Typ>();
                }
                return fI_DKZ45;
            }
        }

        /// <summary>
        /// Holds RECHTSTATSACHE_Typ records, which the code treats exactly like the FI_DKZ lists:
        /// lazily created, optional, and decoded and encoded in document order.
        /// </summary>
        public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE() {
            if (rECHTSTATSACHE == null) {
                rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
            }
            return rECHTSTATSACHE;
        }
        /// <summary>
        /// True once decodeContent has finished, even when the element had no RECHTSTATSACHE
        /// children.
        /// </summary>
        public bool isSetRECHTSTATSACHE() {
            return rECHTSTATSACHE != null;
        }

        /// <summary>
        /// Nulls the field, so encodeContent writes nothing after the FI_DKZ45 run.
        /// </summary>
        public void unsetRECHTSTATSACHE() {
            rECHTSTATSACHE = null;
        }

        /// <summary>
        /// Shares rECHTSTATSACHE with getRECHTSTATSACHE. Reading it creates the list.
        /// </summary>
        public IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE {
            get { 
                if (rECHTSTATSACHE == null) {
                    rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
                }
                return rECHTSTATSACHE;
            }
        }

        /// <summary>
        /// Called by decode with null after the attribute loop. In this class it checks nothing, so
        /// missing attributes are never reported.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
		}

        /// <summary>
        /// Returning false means the attribute was not consumed. decode ignores the result, so
        /// every non-xsi, non-xmlns attribute passes without effect.
        /// </summary>
        protected virtual bool decodeAttr(
            string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
            return false;
        }

        /// <summary>
        /// encode calls this before the content, which is the only point where attributes can still
        /// be written. In this class it writes nothing.
        /// </summary>
        protected virtual void encodeAttrs(
            XBXmlEncoder encoder, XBContext xbContext) {
			
		}

        /// <summary>
        /// Reads the children as one ordered sequence in twenty-seven consecutive passes, one per
        /// particleInfo entry. Each pass consumes the adjacent children that match its name and
        /// hands over at the first child that does not, so a child can be read only by a pass at or
        /// after the current position. Returns whether a child is still waiting after the last
        /// pass. decode passes decodeAllContent true, which turns that case into an exception, so a
        /// normal return from decode means every child was consumed.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader,
                                             XBContext xbContext,
                                             bool decodeAllContent)
        {
            // Tracks whether the reader is on an unread child element. Each pass tests it before
            // matching, because name and ns keep the last consumed child's values once the reader
            // runs out of children.
            bool moreContent;

            try {
                // There is no loop here, instead the reader is advanced only if the
                // element is not empty (the reader has already been advanced at the
                // end of the attribute decoding).
                moreContent = elementEmpty ? false :
                    XMLStreamHelper.moveToContentElement(reader);
                // False for an element with no child elements; that case goes to the else branch,
                // because FI_DKZ02 must be present.
                if (moreContent) {
                    // Name and namespace of the current child. The for loops refresh them after
                    // each consumed element, and a pass that matches nothing leaves them for the
                    // next pass to test.
                    string name = null;
                    string ns = null;
                    name = reader.LocalName;
                    ns = reader.NamespaceURI;
                    {
                     // Counts FI_DKZ02 elements read in this pass. Later passes count too, but
                     // only this first pass acts on the count.
                     int _occurs = 0;
                     // Replaced, not cleared, so a list object earlier returned by getFI_DKZ02
                     // keeps its old entries and is no longer the one this instance holds.
                     fI_DKZ02 = new List<FI_DKZ02_A_Typ>();
                     // Already known to be true on this first pass, because the enclosing branch
                     // tested it; the later passes need the same test for real.
                     if (moreContent) {
                      // Loop continues while there are more sub-elements and the
                      // sub-element matches the model group's namespace or name.
                      for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, name); 
                       name = reader.LocalName, ns = reader.NamespaceURI) {
                          // A new record object for each matched element. The reader position left
                          // by the following decode call is where the next moveToContentElement
                          // call starts.
                          FI_DKZ02_A_Typ _e = new FI_DKZ02_A_Typ();
                       // Called while the reader is still on the child's start element, before the
                       // child's own decode moves it on.
                       xbContext.decodeSchemaLocationAttrs(reader);
                       // isNilled and hasDefault are passed as false for each child, so every
                       // child is decoded as ordinary content.
                       _e.decode(reader, xbContext, false, false);
                       fI_DKZ02.Add(_e);
                       // With children FI_DKZ02, FI_DKZ02, FI_DKZ05 this reaches 2, and the reader
                       // is left on FI_DKZ05 for the passes that follow.
                       _occurs++;

                       // Moves to the next child element. False means the parent has no more
                       // children; that ends this pass, and through the moreContent guards every
                       // later pass only creates its empty list.
                       moreContent = XMLStreamHelper.moveToContentElement(reader);
                       if (!moreContent) {
                        // Breaking out skips the loop update, so name and ns still describe the
                        // child just decoded. The guards in later passes keep that stale name from
                        // being matched again.
                        break;
                       }
                      }
                     }
                     if (_occurs < 1 && !moreContent) {
                      throw new XBOccurrencesException(_occurs, "fI_DKZ02");
                     }
                     // When the first child is not FI_DKZ02, for example FI_DKZ03, nothing was
                     // counted while a child is still waiting, so decoding fails with that child's
                     // namespace and name.
                     if (_occurs == 0 && moreContent) {
                      throw new XBUnexpectedElementException(ns, name);
                     }
                    }
                    {
                     // Optional pass: zero FI_DKZ03 elements is accepted and leaves an empty list,
                     // unlike the FI_DKZ02 pass above.
                     int _occurs = 0;
                     // Assigned even when no FI_DKZ03 follows, which is why isSetFI_DKZ03 is true
                     // after decodeContent finishes.
                     fI_DKZ03 = new List<FI_DKZ03_A_Typ>();
                     // False once the children ran out during an earlier pass. This pass then only
                     // leaves the empty list.
                     if (moreContent) {
                      // Loop continues while there are more sub-elements and the
                      // sub-element matches the model group's namespace or name.
                      for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns, name); 
                       name = reader.LocalName, ns = reader.NamespaceURI) {
                          FI_DKZ03_A_Typ _e = new FI_DKZ03_A_Typ();
                       xbContext.decodeSchemaLocationAttrs(reader);
                       _e.decode(reader, xbContext, false, false);
                       fI_DKZ03.Add(_e);
                       _occurs++;

                       // Same move as in the FI_DKZ02 pass. If FI_DKZ03 was the last child,
                       // moreContent becomes false and all remaining passes are skipped.
                       moreContent = XMLStreamHelper.moveToContentElement(reader);
                       if (!moreContent) {
                        break;
                       }
                      }
                     }
                    }
                    {
                     int _occurs = 0;
                     // With children FI_DKZ02, FI_DKZ04, FI_DKZ04, FI_DKZ07, the FI_DKZ03 pass
                     // matches nothing, this pass reads two elements, and the reader is left on
                     // FI_DKZ07 for the passes after it.
                     fI_DKZ04 = new List<FI_DKZ04_A_Typ>();
                     if (moreContent) {
                      // Loop continues while there are more sub-elements and the
                      // sub-element matches the model group's namespace or name.
                      for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], ns, name); 
                       name = reader.LocalName, ns = reader.NamespaceURI) {
                          FI_DKZ04_A_Typ _e = new FI_DKZ04_A_Typ();
                       xbContext.decodeSchemaLocationAttrs(reader);
                       _e.decode(reader, xbContext, false, false);
                       fI_DKZ04.Add(_e);
                       _occurs++;

                       moreContent = XMLStreamHelper.moveToContentElement(reader);
                       if (!moreContent) {
                        break;
                       }
                      }
                     }
                    }
                    {
                     int _occurs = 0;
                     // Pass 3 tests particleInfo[3]. The index must match this pass's position in
                     // the array, or FI_DKZ05 elements would be tested against another name and be
                     // left over as unexpected.
                     fI_DKZ05 = new List<FI_DKZ05_A_Typ>();
                     if (moreContent) {
                      // Loop continues while there are more sub-elements and the
                      // sub-element matches the model group's namespace or name.
                      for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], ns, name); 
                       name = reader.LocalName, ns = reader.NamespaceURI) {
                          FI_DKZ05_A_Typ _e = new FI_DKZ05_A_Typ();
                       xbContext.decodeSchemaLocationAttrs(reader);
                       _e.decode(reader, xbContext, false, false);
                       fI_DKZ05.Add(_e);
                       _occurs++;

                       moreContent = XMLStreamHelper.moveToContentElement(reader);
                       if (!moreContent) {
                        break;
                       }
                      }
                     }
                    }
                    {
                     // _occurs is counted here as in every pass but is not checked, so any number
                     // of FI_DKZ06 elements from zero up is accepted.
                     int _occurs = 0;
                     fI_DKZ06 = new List<FI_DKZ06_A_Typ>();
                     if (moreContent) {
                      // Loop continues while there are more sub-elements and the
                      // sub-element matches the model group's namespace or name.
                      for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], ns, name); 
                       name = reader.LocalName, ns = reader.NamespaceURI) {
                          FI_DKZ06_A_Typ _e = new FI_DKZ06_A_Typ();
                       xbContext.decodeSchemaLocationAttrs(reader);
                       _e.decode(reader, xbContext, false, false);
                       fI_DKZ06.Add(_e);
                       _occurs++;

                       moreContent = XMLStreamHelper.moveToContentElement(reader);
                       if (!moreContent) {
                        break;
                       }
                      }
                     }
                    }
                    {
                     int _occurs = 0;
                     // If FI_DKZ07 arrives before FI_DKZ06, the FI_DKZ06 pass reads nothing and
                     // this pass reads FI_DKZ07. A following FI_DKZ06 then matches no remaining
                     // pass and is reported by the final check.
                     fI_DKZ07 = new List<FI_DKZ07_A_Typ>();
                     if (moreContent) {
                      // Loop continues while there are more sub-elements and the
                      // sub-element matches the model group's namespace or name.
                      for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], ns, name); 
                       name = reader.LocalName, ns = reader.NamespaceURI) {
                          FI_DKZ07_A_Typ _e = new FI_DKZ07_A_Typ();
                       xbContext.decodeSchemaLocationAttrs(reader);
                       _e.decode(reader, xbContext, false, false);
                       fI_DKZ07.Add(_e);
                       _occurs++;

                       moreContent = XMLStreamHelper.moveToContentElement(reader);
                       if (!moreContent) {
                        break;
                       }
                      }
                     }
                    }
                    {
                     int _occurs = 0;
                     // Index 6 is FI_DKZ09 because the indexes count array positions. Editing
                     // particleInfo without renumbering these passes would break the pairing.
                     fI_DKZ09 = new List<FI_DKZ09_A_Typ>();
                     if (moreContent) {
                      // Loop continues while there are more sub-elements and the
                      // sub-element matches the model group's namespace or name.
                      for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], ns, name); 
                       name = reader.LocalName, ns = reader.NamespaceURI) {
                          FI_DKZ09_A_Typ _e = new FI_DKZ09_A_Typ();
                       xbContext.decodeSchemaLocationAttrs(reader);
                       _e.decode(reader, xbContext, false, false);
                       fI_DKZ09.Add(_e);
                       _occurs++;

                       moreContent = XMLStreamHelper.moveToContentElement(reader);
                       if (!moreContent) {
                        break;
                       }
                      }
                     }
                    }
                    {
                     int _occurs = 0;
                     // Pass 7, FI_DKZ14. Like every optional pass, it reads only the run of
                     // adjacent matching elements at the current position.
                     fI_DKZ14 = new List<FI_DKZ14_A_Typ>();
                     if (moreContent) {
                      // Loop continues while there are more sub-elements and the
                      // sub-element matches the model group's namespace or name.
                      for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7], ns, name); 
                       name = reader.LocalName, ns = reader.NamespaceURI) {
                          FI_DKZ14_A_Typ _e = new FI_DKZ14_A_Typ();
                       xbContext.decodeSchemaLocationAttrs(reader);
                       _e.decode(reader, xbContext, false, false);
                       fI_DKZ14.Add(_e);
                       _occurs++;

                       moreContent = XMLStreamHelper.moveToContentElement(reader);
                       if (!moreContent) {
                        break;
                       }
                      }
                     }
                    }
                    {
                     int _occurs = 0;
                     // Each pass reads only one contiguous run. For FI_DKZ15, FI_DKZ16, FI_DKZ15,
                     // this list gets one item, FI_DKZ16 gets one, and the second FI_DKZ15 is left
                     // over for the final check.
                     fI_DKZ15 = new List<FI_DKZ15_A_Typ>();
                     if (moreContent) {
                      // Loop continues while there are more sub-elements and the
                      // sub-element matches the model group's namespace or name.
                      for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[8], ns, name); 
                       name = reader.LocalName, ns = reader.NamespaceURI) {
                          FI_DKZ15_A_Typ _e = new FI_DKZ15_A_Typ();
                       xbContext.decodeSchemaLocationAttrs(reader);
                       _e.decode(reader, xbContext, false, false);
                       fI_DKZ15.Add(_e);
                       _occurs++;

                       moreContent = XMLStreamHelper.moveToContentElement(reader);
                       if (!moreContent) {
                        break;
                       }
                      }
                     }
                    }
                    {
                     int _occurs = 0;
                     // Pass 9. Entries already in fI_DKZ16 before decode are discarded by this
                     // assignment.
                     fI_DKZ16 = new List<FI_DKZ16_A_Typ>();
                     if (moreContent) {
                      // Loop continues while there are more sub-elements and the
                      // sub-element matches the model group's namespace or name.
                      for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[9], ns, name); 
                       name = reader.LocalName, ns = reader.NamespaceURI) {
                          FI_DKZ16_A_Typ _e = new FI_DKZ16_A_Typ();
                       xbContext.decodeSchemaLocationAttrs(reader);
                       _e.decode(reader, xbContext, false, false);
                       fI_DKZ16.Add(_e);
                       _occurs++;

                       moreContent = XMLStreamHelper.moveToContentElement(reader);
                       if (!moreContent) {
                        break;
                       }
                      }
                     }
                    }
                    {
                     int _occurs = 0;
                     // Pass 10. When the reader reaches the end of the children during an earlier
                     // pass, this guard skips matching and the list stays empty.
                     fI_DKZ17 = new List<FI_DKZ17_A_Typ>();
                     if (moreContent) {
                      // Loop continues while there are more sub-elements and the
                      // sub-element matches the model group's namespace or name.
                      for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[10], ns, name); 
                       name = reader.LocalName, ns = reader.NamespaceURI) {
                          FI_DKZ17_A_Typ _e = new FI_DKZ17_A_Typ();
                       xbContext.decodeSchemaLocationAttrs(reader);
                       _e.decode(reader, xbContext, false, false);
                       fI_DKZ17.Add(_e);
                       _occurs++;

                       moreContent = XMLStreamHelper.moveToContentElement(reader);
                       if (!moreContent) {
                        break;
                       }
                      }
                     }
                    }
                    {
                     int _occurs = 0;
                     // Pass 11. Reached with moreContent still true only if some child is waiting
                     // that earlier passes did not match.
                     fI_DKZ20 = new List<FI_DKZ20_A_Typ>();
                     if (moreContent) {
                      // Loop continues while there are more sub-elements and the
                      // sub-element matches the model group's namespace or name.
                      for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[11], ns, name); 
                       name = reader.LocalName, ns = reader.NamespaceURI) {
                          FI_DKZ20_A_Typ _e = new FI_DKZ20_A_Typ();
                       xbContext.decodeSchemaLocationAttrs(reader);
                       _e.decode(reader, xbContext, false, false);
                       fI_DKZ20.Add(_e);
                       _occurs++;

                       moreContent = XMLStreamHelper.moveToContentElement(reader);
                       if (!moreContent) {
                        break;
                       }
                      }
                     }
                    }
                    {
                     int _occurs = 0;
                     // Pass 12 fills FI_DKZ21 from the adjacent run of FI_DKZ21 elements at the
                     // current position.
                     fI_DKZ21 = new List<FI_DKZ21_A_Typ>();
                     if (moreContent) {
                      // Loop continues while there are more sub-elements and the
                      // sub-element matches the model group's namespace or name.
                      for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[12], ns, name); 
                       name = reader.LocalName, ns = reader.NamespaceURI) {
                          FI_DKZ21_A_Typ _e = new FI_DKZ21_A_Typ();
                       xbContext.decodeSchemaLocationAttrs(reader);
                       _e.decode(reader, xbContext, false, false);
                       fI_DKZ21.Add(_e);
                       _occurs++;

                       moreContent = XMLStreamHelper.moveToContentElement(reader);
                       if (!moreContent) {
                        break;
                       }
                      }
                     }
                    }
                    {
                     int _occurs = 0;
                     // Pass 13. A new list is assigned whether or not FI_DKZ22 elements follow.
                     fI_DKZ22 = new List<FI_DKZ22_A_Typ>();
                     if (moreContent) {
                      // Loop continues while there are more sub-elements and the
                      // sub-element matches the model group's namespace or name.
                      for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[13], ns, name); 
                       name = reader.LocalName, ns = reader.NamespaceURI) {
                          FI_DKZ22_A_Typ _e = new FI_DKZ22_A_Typ();
                       xbContext.decodeSchemaLocationAttrs(reader);
                       _e.decode(reader, xbContext, false, false);
                       fI_DKZ22.Add(_e);
                       _occurs++;

                       moreContent = XMLStreamHelper.moveToContentElement(reader);
                       if (!moreContent) {
                        break;
                       }
                      }
                     }
                    }
                    {
                     int _occurs = 0;
                     // Pass 14. Each matched element becomes one FI_DKZ25_A_Typ entry, appended in
                     // document order.
                     fI_DKZ25 = new List<FI_DKZ25_A_Typ>();
                     if (moreContent) {
                      // Loop continues while there are more sub-elements and the
                      // sub-element matches the model group's namespace or name.
                      for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[14], ns, name); 
                       name = reader.LocalName, ns = reader.NamespaceURI) {
                          FI_DKZ25_A_Typ _e = new FI_DKZ25_A_Typ();
                       xbContext.decodeSchemaLocationAttrs(reader);
                       _e.decode(reader, xbContext, false, false);
                       fI_DKZ25.Add(_e);
                       _occurs++;

                       moreContent = XMLStreamHelper.moveToContentElement(reader);
                       if (!moreContent) {
                        break;
                       }
                      }
                     }
                    }
                    {
                     int _occurs = 0;
                     // Pass 15 (particleInfo[15]) for FI_DKZ30.
                     fI_DKZ30 = new List<FI_DKZ30_A_Typ>();
                     if (moreContent) {
                      // Loop continues while there are more sub-elements and the
                      // sub-element matches the model group's namespace or name.
                      for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[15], ns, name); 
                       name = reader.LocalName, ns = reader.NamespaceURI) {
                          FI_DKZ30_A_Typ _e = new FI_DKZ30_A_Typ();
                       xbContext.decodeSchemaLocationAttrs(reader);
                       _e.decode(reader, xbContext, false, false);
                       fI_DKZ30.Add(_e);
                       _occurs++;

                       moreContent = XMLStreamHelper.moveToContentElement(reader);
                       if (!moreContent) {
                        break;
                       }
                      }
                     }
                    }
                    {
                     int _occurs = 0;
                     // Pass 16. Children between FI_DKZ30 and FI_DKZ32 in the order are read here.
                     fI_DKZ31 = new List<FI_DKZ31_A_Typ>();
                     if (moreContent) {
                      // Loop continues while there are more sub-elements and the
                      // sub-element matches the model group's namespace or name.
                      for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[16], ns, name); 
                       name = reader.LocalName, ns = reader.NamespaceURI) {
                          FI_DKZ31_A_Typ _e = new FI_DKZ31_A_Typ();
                       xbContext.decodeSchemaLocationAttrs(reader);
                       _e.decode(reader, xbContext, false, false);
                       fI_DKZ31.Add(_e);
                       _occurs++;

                       moreContent = XMLStreamHelper.moveToContentElement(reader);
                       if (!moreContent) {
                        break;
                       }
                      }
                     }
                    }
                    {
                     int _occurs = 0;
                     // Pass 17, FI_DKZ32.
                     fI_DKZ32 = new List<FI_DKZ32_A_Typ>();
                     if (moreContent) {
                      // Loop continues while there are more sub-elements and the
                      // sub-element matches the model group's namespace or name.
                      for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[17], ns, name); 
                       name = reader.LocalName, ns = reader.NamespaceURI) {
                          FI_DKZ32_A_Typ _e = new FI_DKZ32_A_Typ();
                       xbContext.decodeSchemaLocationAttrs(reader);
                       _e.decode(reader, xbContext, false, false);
                       fI_DKZ32.Add(_e);
                       _occurs++;

                       moreContent = XMLStreamHelper.moveToContentElement(reader);
                       if (!moreContent) {
                        break;
                       }
                      }
                     }
                    }
                    {
                     int _occurs = 0;
                     // Pass 18. A missing FI_DKZ33 run is not an error; the pass falls through
                     // with name and ns unchanged.
                     fI_DKZ33 = new List<FI_DKZ33_A_Typ>();
                     if (moreContent) {
                      // Loop continues while there are more sub-elements and the
                      // sub-element matches the model group's namespace or name.
                      for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[18], ns, name); 
                       name = reader.LocalName, ns = reader.NamespaceURI) {
                          FI_DKZ33_A_Typ _e = new FI_DKZ33_A_Typ();
                       xbContext.decodeSchemaLocationAttrs(reader);
                       _e.decode(reader, xbContext, false, false);
                       fI_DKZ33.Add(_e);
                       _occurs++;

                       moreContent = XMLStreamHelper.moveToContentElement(reader);
                       if (!moreContent) {
                        break;
                       }
                      }
                     }
                    }
                    {
                     int _occurs = 0;
                     // Pass 19, FI_DKZ34.
                     fI_DKZ34 = new List<FI_DKZ34_A_Typ>();
                     if (moreContent) {
                      // Loop continues while there are more sub-elements and the
                      // sub-element matches the model group's namespace or name.
                      for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[19], ns, name); 
                       name = reader.LocalName, ns = reader.NamespaceURI) {
                          FI_DKZ34_A_Typ _e = new FI_DKZ34_A_Typ();
                       xbContext.decodeSchemaLocationAttrs(reader);
                       _e.decode(reader, xbContext, false, false);
                       fI_DKZ34.Add(_e);
                       _occurs++;

                       moreContent = XMLStreamHelper.moveToContentElement(reader);
                       if (!moreContent) {
                        break;
                       }
                      }
                     }
                    }
                    {
                     int _occurs = 0;
                     // Pass 20, FI_DKZ40. It reads only elements that come after every earlier run
                     // in the document.
                     fI_DKZ40 = new List<FI_DKZ40_A_Typ>();
                     if (moreContent) {
                      // Loop continues while there are more sub-elements and the
                      // sub-element matches the model group's namespace or name.
                      for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[20], ns, name); 
                       name = reader.LocalName, ns = reader.NamespaceURI) {
                          FI_DKZ40_A_Typ _e = new FI_DKZ40_A_Typ();
                       xbContext.decodeSchemaLocationAttrs(reader);
                       _e.decode(reader, xbContext, false, false);
                       fI_DKZ40.Add(_e);
                       _occurs++;

                       moreContent = XMLStreamHelper.moveToContentElement(reader);
                       if (!moreContent) {
                        break;
                       }
                      }
                     }
                    }
                    {
                     int _occurs = 0;
                     // Pass 21, FI_DKZ41.
                     fI_DKZ41 = new List<FI_DKZ41_A_Typ>();
                     if (moreContent) {
                      // Loop continues while there are more sub-elements and the
                      // sub-element matches the model group's namespace or name.
                      for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[21], ns, name); 
                       name = reader.LocalName, ns = reader.NamespaceURI) {
                          FI_DKZ41_A_Typ _e = new FI_DKZ41_A_Typ();
                       xbContext.decodeSchemaLocationAttrs(reader);
                       _e.decode(reader, xbContext, false, false);
                       fI_DKZ41.Add(_e);
                       _occurs++;

                       moreContent = XMLStreamHelper.moveToContentElement(reader);
                       if (!moreContent) {
                        break;
                       }
                      }
                     }
                    }
                    {
                     int _occurs = 0;
                     // Pass 22, FI_DKZ42.
                     fI_DKZ42 = new List<FI_DKZ42_A_Typ>();
                     if (moreContent) {
                      // Loop continues while there are more sub-elements and the
                      // sub-element matches the model group's namespace or name.
                      for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[22], ns, name); 
                       name = reader.LocalName, ns = reader.NamespaceURI) {
                          FI_DKZ42_A_Typ _e = new FI_DKZ42_A_Typ();
                       xbContext.decodeSchemaLocationAttrs(reader);
                       _e.decode(reader, xbContext, false, false);
                       fI_DKZ42.Add(_e);
                       _occurs++;

                       moreContent = XMLStreamHelper.moveToContentElement(reader);
                       if (!moreContent) {
                        break;
                       }
                      }
                     }
                    }
                    {
                     int _occurs = 0;
                     // Pass 23, FI_DKZ43. A misplaced child after this point can only be matched
                     // by passes 24 to 26.
                     fI_DKZ43 = new List<FI_DKZ43_A_Typ>();
                     if (moreContent) {
                      // Loop continues while there are more sub-elements and the
                      // sub-element matches the model group's namespace or name.
                      for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[23], ns, name); 
                       name = reader.LocalName, ns = reader.NamespaceURI) {
                          FI_DKZ43_A_Typ _e = new FI_DKZ43_A_Typ();
                       xbContext.decodeSchemaLocationAttrs(reader);
                       _e.decode(reader, xbContext, false, false);
                       fI_DKZ43.Add(_e);
                       _occurs++;

                       moreContent = XMLStreamHelper.moveToContentElement(reader);
                       if (!moreContent) {
                        break;
                       }
                      }
                     }
                    }
                    {
                     int _occurs = 0;
                     // Pass 24, FI_DKZ44.
                     fI_DKZ44 = new List<FI_DKZ44_A_Typ>();
                     if (moreContent) {
                      // Loop continues while there are more sub-elements and the
                      // sub-element matches the model group's namespace or name.
                      for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[24], ns, name); 
                       name = reader.LocalName, ns = reader.NamespaceURI) {
                          FI_DKZ44_A_Typ _e = new FI_DKZ44_A_Typ();
                       xbContext.decodeSchemaLocationAttrs(reader);
                       _e.decode(reader, xbContext, false, false);
                       fI_DKZ44.Add(_e);
                       _occurs++;

                       moreContent = XMLStreamHelper.moveToContentElement(reader);
                       if (!moreContent) {
                        break;
                       }
                      }
                     }
                    }
                    {
                     int _occurs = 0;
                     // Pass 25, the last FI_DKZ pass. Only RECHTSTATSACHE may still follow.
                     fI_DKZ45 = new List<FI_DKZ45_A_Typ>();
                     if (moreContent) {
                      // Loop continues while there are more sub-elements and the
                      // sub-element matches the model group's namespace or name.
                      for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[25], ns, name); 
                       name = reader.LocalName, ns = reader.NamespaceURI) {
                          FI_DKZ45_A_Typ _e = new FI_DKZ45_A_Typ();
                       xbContext.decodeSchemaLocationAttrs(reader);
                       _e.decode(reader, xbContext, false, false);
                       fI_DKZ45.Add(_e);
                       _occurs++;

                       moreContent = XMLStreamHelper.moveToContentElement(reader);
                       if (!moreContent) {
                        break;
                       }
                      }
                     }
                    }
                    {
                     // Final pass, index 26. Anything still waiting after it was either out of
                     // order or has a name that no entry in particleInfo matches.
                     int _occurs = 0;
                     rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
                     if (moreContent) {
                      // Loop continues while there are more sub-elements and the
                      // sub-element matches the model group's namespace or name.
                      for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[26], ns, name); 
                       name = reader.LocalName, ns = reader.NamespaceURI) {
                          // Decoded with the same call pattern as the FI_DKZ items, so
                          // RECHTSTATSACHE_Typ must leave the reader in the same way they do.
                          RECHTSTATSACHE_Typ _e = new RECHTSTATSACHE_Typ();
                       xbContext.decodeSchemaLocationAttrs(reader);
                       _e.decode(reader, xbContext, false, false);
                       rECHTSTATSACHE.Add(_e);
                       _occurs++;

                       // After the last child, false here is the normal end. It lets the check
                       // below pass and the method return false.
                       moreContent = XMLStreamHelper.moveToContentElement(reader);
                       if (!moreContent) {
                        break;
                       }
                      }
                     }
                    }
                    // With decodeAllContent false, a leftover child is left for the caller and
                    // true is returned. Through decode, a leftover child such as a misplaced
                    // FI_DKZ03 becomes an exception naming it.
                    if (decodeAllContent && moreContent) {
                     // If AllContent is set, we should not get out until the End
                     // of the parent's content.
                     throw new XBUnexpectedElementException (
                       reader.NamespaceURI, reader.LocalName);
                    }
                }
                else {
                    // Reached for an element with no child elements, such as an empty FIRMA
                    // element that is not nilled. The count 0 reports that the required FI_DKZ02
                    // was not found.
                    throw new XBOccurrencesException(0);
                }
                // True only when decodeAllContent is false and a child is still waiting.
                return moreContent;
            }
            catch (XmlException ex) {
                // Parser errors from XmlTextReader are rethrown as XBException, with the original
                // kept as the inner exception.
                throw new XBException(ex.ToString(), (System.Exception)ex);
            }
        }
        
        /// <summary>
        /// Writes the lists in particleInfo order so that decodeContent can read the output back
        /// pass by pass. A null list and an empty list both write nothing, except FI_DKZ02, which
        /// must hold at least one entry.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder,
                                             XBContext xbContext)
        {
            // Encode each element in the content of this element
            if (fI_DKZ02 == null || 
                fI_DKZ02.Count < 1) {
                // A new instance whose FI_DKZ02 was never filled throws with count 0, and so does
                // one whose list was read but left empty. The check runs before any child element
                // is written.
                throw new XBOccurrencesException(fI_DKZ02 == null ? 0 : fI_DKZ02.Count);
            }
            if (fI_DKZ02 != null) {
                foreach (FI_DKZ02_A_Typ _e in fI_DKZ02) {
                    // Each item gets its own FI_DKZ02 element in the namespace and prefix from
                    // _auszugResponse_v1. The item writes only what goes inside that element.
                    encoder.encodeStartElement
                        ("FI_DKZ02", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    // Each child item gets the same arguments: a null declared type and
                    // ignoreContent false. Under this class's own encode, those values skip
                    // xsi:type and write the full content.
                    _e.encode(encoder, xbContext, null, false);
                    // Must pair with the start call above for each item, or later siblings would
                    // end up nested inside this one.
                    encoder.encodeEndElement();
                }
            }
            // Optional from here on. A null fI_DKZ03 is skipped and an empty one loops zero times,
            // so both give the same output.
            if (fI_DKZ03 != null) {
                foreach (FI_DKZ03_A_Typ _e in fI_DKZ03) {
                    encoder.encodeStartElement
                        ("FI_DKZ03", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    _e.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (fI_DKZ04 != null) {
                foreach (FI_DKZ04_A_Typ _e in fI_DKZ04) {
                    encoder.encodeStartElement
                        ("FI_DKZ04", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    _e.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (fI_DKZ05 != null) {
                foreach (FI_DKZ05_A_Typ _e in fI_DKZ05) {
                    encoder.encodeStartElement
                        ("FI_DKZ05", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    _e.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (fI_DKZ06 != null) {
                foreach (FI_DKZ06_A_Typ _e in fI_DKZ06) {
                    encoder.encodeStartElement
                        ("FI_DKZ06", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    _e.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (fI_DKZ07 != null) {
                foreach (FI_DKZ07_A_Typ _e in fI_DKZ07) {
                    encoder.encodeStartElement
                        ("FI_DKZ07", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    _e.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // The order of these blocks must match particleInfo. Writing FI_DKZ09 before FI_DKZ07,
            // for example, would produce XML that decode rejects as an unexpected element.
            if (fI_DKZ09 != null) {
                foreach (FI_DKZ09_A_Typ _e in fI_DKZ09) {
                    encoder.encodeStartElement
                        ("FI_DKZ09", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    _e.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (fI_DKZ14 != null) {
                foreach (FI_DKZ14_A_Typ _e in fI_DKZ14) {
                    encoder.encodeStartElement
                        ("FI_DKZ14", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    _e.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (fI_DKZ15 != null) {
                foreach (FI_DKZ15_A_Typ _e in fI_DKZ15) {
                    encoder.encodeStartElement
                        ("FI_DKZ15", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    _e.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (fI_DKZ16 != null) {
                foreach (FI_DKZ16_A_Typ _e in fI_DKZ16) {
                    encoder.encodeStartElement
                        ("FI_DKZ16", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    _e.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (fI_DKZ17 != null) {
                foreach (FI_DKZ17_A_Typ _e in fI_DKZ17) {
                    encoder.encodeStartElement
                        ("FI_DKZ17", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    _e.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // FI_DKZ20 items are written only after every FI_DKZ17 item, whatever the order in
            // which callers filled the lists.
            if (fI_DKZ20 != null) {
                foreach (FI_DKZ20_A_Typ _e in fI_DKZ20) {
                    encoder.encodeStartElement
                        ("FI_DKZ20", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    _e.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (fI_DKZ21 != null) {
                foreach (FI_DKZ21_A_Typ _e in fI_DKZ21) {
                    encoder.encodeStartElement
                        ("FI_DKZ21", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    _e.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (fI_DKZ22 != null) {
                foreach (FI_DKZ22_A_Typ _e in fI_DKZ22) {
                    encoder.encodeStartElement
                        ("FI_DKZ22", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    _e.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (fI_DKZ25 != null) {
                foreach (FI_DKZ25_A_Typ _e in fI_DKZ25) {
                    encoder.encodeStartElement
                        ("FI_DKZ25", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    _e.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (fI_DKZ30 != null) {
                foreach (FI_DKZ30_A_Typ _e in fI_DKZ30) {
                    encoder.encodeStartElement
                        ("FI_DKZ30", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    _e.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (fI_DKZ31 != null) {
                foreach (FI_DKZ31_A_Typ _e in fI_DKZ31) {
                    encoder.encodeStartElement
                        ("FI_DKZ31", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    _e.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (fI_DKZ32 != null) {
                foreach (FI_DKZ32_A_Typ _e in fI_DKZ32) {
                    encoder.encodeStartElement
                        ("FI_DKZ32", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    _e.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (fI_DKZ33 != null) {
                foreach (FI_DKZ33_A_Typ _e in fI_DKZ33) {
                    encoder.encodeStartElement
                        ("FI_DKZ33", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    _e.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (fI_DKZ34 != null) {
                foreach (FI_DKZ34_A_Typ _e in fI_DKZ34) {
                    encoder.encodeStartElement
                        ("FI_DKZ34", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    _e.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Same pattern for FI_DKZ40. A null item in the list would throw on the encode call
            // after the start element was already written.
            if (fI_DKZ40 != null) {
                foreach (FI_DKZ40_A_Typ _e in fI_DKZ40) {
                    encoder.encodeStartElement
                        ("FI_DKZ40", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    _e.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (fI_DKZ41 != null) {
                foreach (FI_DKZ41_A_Typ _e in fI_DKZ41) {
                    encoder.encodeStartElement
                        ("FI_DKZ41", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    _e.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (fI_DKZ42 != null) {
                foreach (FI_DKZ42_A_Typ _e in fI_DKZ42) {
                    encoder.encodeStartElement
                        ("FI_DKZ42", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    _e.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (fI_DKZ43 != null) {
                foreach (FI_DKZ43_A_Typ _e in fI_DKZ43) {
                    encoder.encodeStartElement
                        ("FI_DKZ43", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    _e.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (fI_DKZ44 != null) {
                foreach (FI_DKZ44_A_Typ _e in fI_DKZ44) {
                    encoder.encodeStartElement
                        ("FI_DKZ44", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    _e.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (fI_DKZ45 != null) {
                foreach (FI_DKZ45_A_Typ _e in fI_DKZ45) {
                    encoder.encodeStartElement
                        ("FI_DKZ45", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    _e.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Written last, matching particleInfo[26]. Any reordering here must also be made in
            // particleInfo and decodeContent.
            if (rECHTSTATSACHE != null) {
                foreach (RECHTSTATSACHE_Typ _e in rECHTSTATSACHE) {
                    encoder.encodeStartElement
                        ("RECHTSTATSACHE", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    _e.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }

        /// <summary>
        /// Entry point for reading. The reader must be on this element. decode records emptiness
        /// and walks the attributes, then either requires an empty nilled element or hands the
        /// children to decodeContent with decodeAllContent true, so the whole content must be
        /// consumed.
        /// </summary>
        public virtual void decode(XmlTextReader reader,
                                   XBContext xbContext,
                                   bool isNilled,
                                   bool hasDefault)
        {
            // The reader should be positioned on the first attribute, or on the
            // start element itself if there are no attributes or namespace decls
            decodeNamespaces(reader);

            // Taken before the attribute loop, while the reader is still on the element node.
            // decodeContent uses it to skip looking for children, so an empty element that is not
            // nilled then fails there with an occurrences error.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            // Visits each attribute once. decodeAttr in this class accepts none, so the loop only
            // has an effect in subclasses that override it.
            for (bool moreAttrs = reader.MoveToFirstAttribute();
                 moreAttrs; moreAttrs = reader.MoveToNextAttribute()) {
                string text = reader.Value;
                string ns = reader.NamespaceURI;
                string name = reader.LocalName;
                string prefix = reader.Prefix;

                // xsi attributes and namespace declarations are not passed on. The nilled state
                // comes in through isNilled instead.
                if (!ns.Equals("http://www.w3.org/2001/XMLSchema-instance")
                    && ! ns.Equals("http://www.w3.org/2000/xmlns/")) {
                    // Passes null for the presence flags, and the result is not used, so unmatched
                    // attributes are ignored rather than rejected.
                    decodeAttr(name, ns, prefix, text, null, xbContext);
                  
                }
            }

            // Validate now that we've decoded all the attributes. Then advance
            // to the content element before decoding the remaining content.
            validateAttrs (null);

            // A nilled element must have no content, which assertEmptyElement checks. None of the
            // lists is touched, so they keep whatever values they had before this call.
            if(isNilled){
                XMLStreamHelper.assertEmptyElement(reader);
            }else{
                // The return value is not needed: with decodeAllContent true, decodeContent either
                // consumes every child or throws.
                decodeContent(reader, xbContext, true);
            }

        }
        
        /// <summary>
        /// Entry point for writing. Namespace declarations and attributes come first, then either
        /// xsi:nil="true" or the child elements. Start and end tags are written by the caller, as
        /// encodeContent does for each child.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
                                   XBQualifiedName elemDeclType,
                                   bool ignoreContent)
        {
            // Encode namespace attributes
            encodeNamespaces(encoder);

            // If the element declaration's type is the same as this type, then we
            // don't need to encode xsi:type
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                // Encode xsi:type
                encoder.encodeXsiType(XSD_TYPE);
            }

            // Attributes must go out before any child content. In this class nothing is written
            // here.
            encodeAttrs(encoder, xbContext);
            // With ignoreContent true only the nil marker is written and FI_DKZ02 is not checked,
            // so an instance with no FI_DKZ02 entries can still be written this way.
            if(ignoreContent){
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }else{
                // Throws if FI_DKZ02 is null or empty, after namespace declarations and possibly
                // xsi:type have already gone to the encoder.
                encodeContent(encoder, xbContext);                
            }
        }
    } // class FIRMA_Typ
} // namespace Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1
