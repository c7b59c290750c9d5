/*
 * Maps the FIRMA_Typ complex type of the AuszugResponse namespace to and from XML through the XB
 * runtime, keeping its content in 25 lists, one per child element name, with the RECHTSTATSACHE
 * list last. decode reads the start tag and its attributes and then, unless the element is nilled,
 * hands over to decodeContent. decodeContent walks the child elements in the fixed order given by
 * particleInfo and puts each run of consecutive children whose name matches a slot into that
 * slot's list. encode writes xsi:type or xsi:nil as needed, and encodeContent then writes every
 * non-null list back in the same order. At least one FI_DKZ02 is required in both directions,
 * while every other list may be empty; the accessors hand out the live lists and create them on
 * first use, and decoding replaces them.
 */
namespace Garnodex.Services.External.FB.V1.auszugResponse {


 /// <summary>
 /// Derives from XBComplexType. decode and encode are the public virtual entry points, while the
 /// attribute and content steps they call are protected virtual, so a subclass can add attribute
 /// handling or change how content is read and written without touching the order in which decode
 /// and encode run them.
 /// </summary>
 public class FIRMA_Typ: com.objsys.xbinder.runtime.XBComplexType {
   /// <summary>
   /// Namespace-qualified schema type name of this class. encode compares the declared type it
   /// receives with this value and writes xsi:type only when a non-null declared type differs from
   /// it.
   /// </summary>
   public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "FIRMA_Typ");
   /// <summary>
   /// Set by decode from the start tag before any attribute is visited, and read by decodeContent
   /// to decide whether to look for children at all. It reflects only the element most recently
   /// decoded, so decodeContent relies on decode having set it for the element the reader is
   /// currently on.
   /// </summary>
   protected bool elementEmpty;
   /// <summary>
   /// Holds the FI_DKZ02 children, the only required group: decodeContent rejects input without
   /// one, and encodeContent throws if this list is null or empty. For every list, null means never
   /// set or unset, while an empty list counts as set.
   /// </summary>
   protected System.Collections.Generic.IList<FI_DKZ02_Typ> fI_DKZ02;
   /// <summary>
   /// fI_DKZ03 through fI_DKZ45 are optional groups that may stay empty. decodeContent fills them
   /// in this declaration order, which has to stay aligned with particleInfo indices 1 to 23 for
   /// each child to reach the right list.
   /// </summary>
   protected System.Collections.Generic.IList<FI_DKZ03_Typ> fI_DKZ03;
   protected System.Collections.Generic.IList<FI_DKZ04_Typ> fI_DKZ04;
   protected System.Collections.Generic.IList<FI_DKZ05_Typ> fI_DKZ05;
   protected System.Collections.Generic.IList<FI_DKZ06_Typ> fI_DKZ06;
   protected System.Collections.Generic.IList<FI_DKZ07_Typ> fI_DKZ07;
   protected System.Collections.Generic.IList<FI_DKZ09_Typ> fI_DKZ09;
   protected System.Collections.Generic.IList<FI_DKZ16_Typ> fI_DKZ16;
   protected System.Collections.Generic.IList<FI_DKZ17_Typ> fI_DKZ17;
   protected System.Collections.Generic.IList<FI_DKZ20_Typ> fI_DKZ20;
   protected System.Collections.Generic.IList<FI_DKZ21_Typ> fI_DKZ21;
   protected System.Collections.Generic.IList<FI_DKZ22_Typ> fI_DKZ22;
   protected System.Collections.Generic.IList<FI_DKZ25_Typ> fI_DKZ25;
   protected System.Collections.Generic.IList<FI_DKZ30_Typ> fI_DKZ30;
   protected System.Collections.Generic.IList<FI_DKZ31_Typ> fI_DKZ31;
   protected System.Collections.Generic.IList<FI_DKZ32_Typ> fI_DKZ32;
   protected System.Collections.Generic.IList<FI_DKZ33_Typ> fI_DKZ33;
   protected System.Collections.Generic.IList<FI_DKZ34_Typ> fI_DKZ34;
   protected System.Collections.Generic.IList<FI_DKZ40_Typ> fI_DKZ40;
   protected System.Collections.Generic.IList<FI_DKZ41_Typ> fI_DKZ41;
   protected System.Collections.Generic.IList<FI_DKZ42_Typ> fI_DKZ42;
   protected System.Collections.Generic.IList<FI_DKZ43_Typ> fI_DKZ43;
   protected System.Collections.Generic.IList<FI_DKZ44_Typ> fI_DKZ44;
   protected System.Collections.Generic.IList<FI_DKZ45_Typ> fI_DKZ45;
   /// <summary>
   /// rECHTSTATSACHE is the last group and is matched by particleInfo[24]. particleInfo lists the
   /// 25 qualified child names in the same order as the list fields, and decodeContent looks them
   /// up by fixed index. Inserting, removing or reordering an entry therefore shifts every later
   /// match onto the wrong list and leads to cast or type mismatches at decode time. getFI_DKZ02
   /// follows on this line and starts the block of per-group accessors.
   /// </summary>
   protected System.Collections.Generic.IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;   protected static object[] particleInfo = new object[]{new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "FI_DKZ02")
, new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "FI_DKZ03")
, new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "FI_DKZ04")
, new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "FI_DKZ05")
, new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "FI_DKZ06")
, new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "FI_DKZ07")
, new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "FI_DKZ09")
, new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "FI_DKZ16")
, new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "FI_DKZ17")
, new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "FI_DKZ20")
, new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "FI_DKZ21")
, new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "FI_DKZ22")
, new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "FI_DKZ25")
, new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "FI_DKZ30")
, new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "FI_DKZ31")
, new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "FI_DKZ32")
, new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "FI_DKZ33")
, new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "FI_DKZ34")
, new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "FI_DKZ40")
, new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "FI_DKZ41")
, new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "FI_DKZ42")
, new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "FI_DKZ43")
, new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "FI_DKZ44")
, new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "FI_DKZ45")
, new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "RECHTSTATSACHE")};   public System.Collections.Generic.IList<FI_DKZ02_Typ> getFI_DKZ02() {
      // Creates an empty list on the first call, so calling getFI_DKZ02 just to look makes
      // isSetFI_DKZ02 true even if nothing is added. The field itself is returned, so items added
      // to the result become part of this object at once.
      if (this.fI_DKZ02 == null) this.fI_DKZ02 = new System.Collections.Generic.List<FI_DKZ02_Typ>();
      return this.fI_DKZ02;
    }

    /// <summary>
    /// Checks only for null, so an empty list still reports true. After a successful non-nil decode
    /// this is true for every group, because decodeContent assigns a fresh list to each one whether
    /// or not anything matched.
    /// </summary>
    public bool isSetFI_DKZ02() {
      return this.fI_DKZ02 != null;
    }

    /// <summary>
    /// After this call the next encode throws XBOccurrencesException with count 0, because fI_DKZ02
    /// is required. The next getFI_DKZ02 call or property read recreates an empty list, which still
    /// fails encoding until an item is added.
    /// </summary>
    public void unsetFI_DKZ02() {
      this.fI_DKZ02 = null;
    }

    /// <summary>
    /// Performs the same lazy creation as getFI_DKZ02. The property has no setter, so callers
    /// change the content by editing the returned list rather than by assigning a new one.
    /// </summary>
    public System.Collections.Generic.IList<FI_DKZ02_Typ> FI_DKZ02 {
      get { if (this.fI_DKZ02 == null) this.fI_DKZ02 = new System.Collections.Generic.List<FI_DKZ02_Typ>();
 return this.fI_DKZ02; }
    }
   /// <summary>
   /// Works like getFI_DKZ02. An FI_DKZ03 group is optional, though, so an empty list returned here
   /// is valid output for encodeContent.
   /// </summary>
   public System.Collections.Generic.IList<FI_DKZ03_Typ> getFI_DKZ03() {
      if (this.fI_DKZ03 == null) this.fI_DKZ03 = new System.Collections.Generic.List<FI_DKZ03_Typ>();
      return this.fI_DKZ03;
    }

    public bool isSetFI_DKZ03() {
      return this.fI_DKZ03 != null;
    }

    /// <summary>
    /// For this optional group a null field and an empty list produce the same XML, because
    /// encodeContent skips null and writes nothing for an empty list. Unsetting therefore only
    /// changes what isSetFI_DKZ03 reports.
    /// </summary>
    public void unsetFI_DKZ03() {
      this.fI_DKZ03 = null;
    }

    /// <summary>
    /// The getter assigns the field, so even reading Count through this property turns a null field
    /// into an empty list.
    /// </summary>
    public System.Collections.Generic.IList<FI_DKZ03_Typ> FI_DKZ03 {
      get { if (this.fI_DKZ03 == null) this.fI_DKZ03 = new System.Collections.Generic.List<FI_DKZ03_Typ>();
 return this.fI_DKZ03; }
    }
   public System.Collections.Generic.IList<FI_DKZ04_Typ> getFI_DKZ04() {
      if (this.fI_DKZ04 == null) this.fI_DKZ04 = new System.Collections.Generic.List<FI_DKZ04_Typ>();
      return this.fI_DKZ04;
    }

    public bool isSetFI_DKZ04() {
      return this.fI_DKZ04 != null;
    }

    public void unsetFI_DKZ04() {
      this.fI_DKZ04 = null;
    }

    public System.Collections.Generic.IList<FI_DKZ04_Typ> FI_DKZ04 {
      get { if (this.fI_DKZ04 == null) this.fI_DKZ04 = new System.Collections.Generic.List<FI_DKZ04_Typ>();
 return this.fI_DKZ04; }
    }
   public System.Collections.Generic.IList<FI_DKZ05_Typ> getFI_DKZ05() {
      if (this.fI_DKZ05 == null) this.fI_DKZ05 = new System.Collections.Generic.List<FI_DKZ05_Typ>();
      return this.fI_DKZ05;
    }

    public bool isSetFI_DKZ05() {
      return this.fI_DKZ05 != null;
    }

    public void unsetFI_DKZ05() {
      this.fI_DKZ05 = null;
    }

    public System.Collections.Generic.IList<FI_DKZ05_Typ> FI_DKZ05 {
      get { if (this.fI_DKZ05 == null) this.fI_DKZ05 = new System.Collections.Generic.List<FI_DKZ05_Typ>();
 return this.fI_DKZ05; }
    }
   public System.Collections.Generic.IList<FI_DKZ06_Typ> getFI_DKZ06() {
      if (this.fI_DKZ06 == null) this.fI_DKZ06 = new System.Collections.Generic.List<FI_DKZ06_Typ>();
      return this.fI_DKZ06;
    }

    public bool isSetFI_DKZ06() {
      return this.fI_DKZ06 != null;
    }

    public void unsetFI_DKZ06() {
      this.fI_DKZ06 = null;
    }

    public System.Collections.Generic.IList<FI_DKZ06_Typ> FI_DKZ06 {
      get { if (this.fI_DKZ06 == null) this.fI_DKZ06 = new System.Collections.Generic.List<FI_DKZ06_Typ>();
 return this.fI_DKZ06; }
    }
   public System.Collections.Generic.IList<FI_DKZ07_Typ> getFI_DKZ07() {
      if (this.fI_DKZ07 == null) this.fI_DKZ07 = new System.Collections.Generic.List<FI_DKZ07_Typ>();
      return this.fI_DKZ07;
    }

    public bool isSetFI_DKZ07() {
      return this.fI_DKZ07 != null;
    }

    public void unsetFI_DKZ07() {
      this.fI_DKZ07 = null;
    }

    public System.Collections.Generic.IList<FI_DKZ07_Typ> FI_DKZ07 {
      get { if (this.fI_DKZ07 == null) this.fI_DKZ07 = new System.Collections.Generic.List<FI_DKZ07_Typ>();
 return this.fI_DKZ07; }
    }
   /// <summary>
   /// Same lazy pattern as the other groups. Decoding fills this list only from FI_DKZ09 children
   /// that come after any FI_DKZ07 run and before any FI_DKZ16 run.
   /// </summary>
   public System.Collections.Generic.IList<FI_DKZ09_Typ> getFI_DKZ09() {
      if (this.fI_DKZ09 == null) this.fI_DKZ09 = new System.Collections.Generic.List<FI_DKZ09_Typ>();
      return this.fI_DKZ09;
    }

    public bool isSetFI_DKZ09() {
      return this.fI_DKZ09 != null;
    }

    public void unsetFI_DKZ09() {
      this.fI_DKZ09 = null;
    }

    public System.Collections.Generic.IList<FI_DKZ09_Typ> FI_DKZ09 {
      get { if (this.fI_DKZ09 == null) this.fI_DKZ09 = new System.Collections.Generic.List<FI_DKZ09_Typ>();
 return this.fI_DKZ09; }
    }
   public System.Collections.Generic.IList<FI_DKZ16_Typ> getFI_DKZ16() {
      if (this.fI_DKZ16 == null) this.fI_DKZ16 = new System.Collections.Generic.List<FI_DKZ16_Typ>();
      return this.fI_DKZ16;
    }

    public bool isSetFI_DKZ16() {
      return this.fI_DKZ16 != null;
    }

    public void unsetFI_DKZ16() {
      this.fI_DKZ16 = null;
    }

    public System.Collections.Generic.IList<FI_DKZ16_Typ> FI_DKZ16 {
      get { if (this.fI_DKZ16 == null) this.fI_DKZ16 = new System.Collections.Generic.List<FI_DKZ16_Typ>();
 return this.fI_DKZ16; }
    }
   public System.Collections.Generic.IList<FI_DKZ17_Typ> getFI_DKZ17() {
      if (this.fI_DKZ17 == null) this.fI_DKZ17 = new System.Collections.Generic.List<FI_DKZ17_Typ>();
      return this.fI_DKZ17;
    }

    public bool isSetFI_DKZ17() {
      return this.fI_DKZ17 != null;
    }

    public void unsetFI_DKZ17() {
      this.fI_DKZ17 = null;
    }

    public System.Collections.Generic.IList<FI_DKZ17_Typ> FI_DKZ17 {
      get { if (this.fI_DKZ17 == null) this.fI_DKZ17 = new System.Collections.Generic.List<FI_DKZ17_Typ>();
 return this.fI_DKZ17; }
    }
   public System.Collections.Generic.IList<FI_DKZ20_Typ> getFI_DKZ20() {
      if (this.fI_DKZ20 == null) this.fI_DKZ20 = new System.Collections.Generic.List<FI_DKZ20_Typ>();
      return this.fI_DKZ20;
    }

    public bool isSetFI_DKZ20() {
      return this.fI_DKZ20 != null;
    }

    public void unsetFI_DKZ20() {
      this.fI_DKZ20 = null;
    }

    public System.Collections.Generic.IList<FI_DKZ20_Typ> FI_DKZ20 {
      get { if (this.fI_DKZ20 == null) this.fI_DKZ20 = new System.Collections.Generic.List<FI_DKZ20_Typ>();
 return this.fI_DKZ20; }
    }
   public System.Collections.Generic.IList<FI_DKZ21_Typ> getFI_DKZ21() {
      if (this.fI_DKZ21 == null) this.fI_DKZ21 = new System.Collections.Generic.List<FI_DKZ21_Typ>();
      return this.fI_DKZ21;
    }

    public bool isSetFI_DKZ21() {
      return this.fI_DKZ21 != null;
    }

    public void unsetFI_DKZ21() {
      this.fI_DKZ21 = null;
    }

    public System.Collections.Generic.IList<FI_DKZ21_Typ> FI_DKZ21 {
      get { if (this.fI_DKZ21 == null) this.fI_DKZ21 = new System.Collections.Generic.List<FI_DKZ21_Typ>();
 return this.fI_DKZ21; }
    }
   public System.Collections.Generic.IList<FI_DKZ22_Typ> getFI_DKZ22() {
      if (this.fI_DKZ22 == null) this.fI_DKZ22 = new System.Collections.Generic.List<FI_DKZ22_Typ>();
      return this.fI_DKZ22;
    }

    public bool isSetFI_DKZ22() {
      return this.fI_DKZ22 != null;
    }

    public void unsetFI_DKZ22() {
      this.fI_DKZ22 = null;
    }

    public System.Collections.Generic.IList<FI_DKZ22_Typ> FI_DKZ22 {
      get { if (this.fI_DKZ22 == null) this.fI_DKZ22 = new System.Collections.Generic.List<FI_DKZ22_Typ>();
 return this.fI_DKZ22; }
    }
   public System.Collections.Generic.IList<FI_DKZ25_Typ> getFI_DKZ25() {
      if (this.fI_DKZ25 == null) this.fI_DKZ25 = new System.Collections.Generic.List<FI_DKZ25_Typ>();
      return this.fI_DKZ25;
    }

    public bool isSetFI_DKZ25() {
      return this.fI_DKZ25 != null;
    }

    public void unsetFI_DKZ25() {
      this.fI_DKZ25 = null;
    }

    public System.Collections.Generic.IList<FI_DKZ25_Typ> FI_DKZ25 {
      get { if (this.fI_DKZ25 == null) this.fI_DKZ25 = new System.Collections.Generic.List<FI_DKZ25_Typ>();
 return this.fI_DKZ25; }
    }
   public System.Collections.Generic.IList<FI_DKZ30_Typ> getFI_DKZ30() {
      if (this.fI_DKZ30 == null) this.fI_DKZ30 = new System.Collections.Generic.List<FI_DKZ30_Typ>();
      return this.fI_DKZ30;
    }

    public bool isSetFI_DKZ30() {
      return this.fI_DKZ30 != null;
    }

    public void unsetFI_DKZ30() {
      this.fI_DKZ30 = null;
    }

    public System.Collections.Generic.IList<FI_DKZ30_Typ> FI_DKZ30 {
      get { if (this.fI_DKZ30 == null) this.fI_DKZ30 = new System.Collections.Generic.List<FI_DKZ30_Typ>();
 return this.fI_DKZ30; }
    }
   public System.Collections.Generic.IList<FI_DKZ31_Typ> getFI_DKZ31() {
      if (this.fI_DKZ31 == null) this.fI_DKZ31 = new System.Collections.Generic.List<FI_DKZ31_Typ>();
      return this.fI_DKZ31;
    }

    public bool isSetFI_DKZ31() {
      return this.fI_DKZ31 != null;
    }

    public void unsetFI_DKZ31() {
      this.fI_DKZ31 = null;
    }

    public System.Collections.Generic.IList<FI_DKZ31_Typ> FI_DKZ31 {
      get { if (this.fI_DKZ31 == null) this.fI_DKZ31 = new System.Collections.Generic.List<FI_DKZ31_Typ>();
 return this.fI_DKZ31; }
    }
   public System.Collections.Generic.IList<FI_DKZ32_Typ> getFI_DKZ32() {
      if (this.fI_DKZ32 == null) this.fI_DKZ32 = new System.Collections.Generic.List<FI_DKZ32_Typ>();
      return this.fI_DKZ32;
    }

    public bool isSetFI_DKZ32() {
      return this.fI_DKZ32 != null;
    }

    public void unsetFI_DKZ32() {
      this.fI_DKZ32 = null;
    }

    public System.Collections.Generic.IList<FI_DKZ32_Typ> FI_DKZ32 {
      get { if (this.fI_DKZ32 == null) this.fI_DKZ32 = new System.Collections.Generic.List<FI_DKZ32_Typ>();
 return this.fI_DKZ32; }
    }
   public System.Collections.Generic.IList<FI_DKZ33_Typ> getFI_DKZ33() {
      if (this.fI_DKZ33 == null) this.fI_DKZ33 = new System.Collections.Generic.List<FI_DKZ33_Typ>();
      return this.fI_DKZ33;
    }

    public bool isSetFI_DKZ33() {
      return this.fI_DKZ33 != null;
    }

    public void unsetFI_DKZ33() {
      this.fI_DKZ33 = null;
    }

    public System.Collections.Generic.IList<FI_DKZ33_Typ> FI_DKZ33 {
      get { if (this.fI_DKZ33 == null) this.fI_DKZ33 = new System.Collections.Generic.List<FI_DKZ33_Typ>();
 return this.fI_DKZ33; }
    }
   public System.Collections.Generic.IList<FI_DKZ34_Typ> getFI_DKZ34() {
      if (this.fI_DKZ34 == null) this.fI_DKZ34 = new System.Collections.Generic.List<FI_DKZ34_Typ>();
      return this.fI_DKZ34;
    }

    public bool isSetFI_DKZ34() {
      return this.fI_DKZ34 != null;
    }

    public void unsetFI_DKZ34() {
      this.fI_DKZ34 = null;
    }

    public System.Collections.Generic.IList<FI_DKZ34_Typ> FI_DKZ34 {
      get { if (this.fI_DKZ34 == null) this.fI_DKZ34 = new System.Collections.Generic.List<FI_DKZ34_Typ>();
 return this.fI_DKZ34; }
    }
   public System.Collections.Generic.IList<FI_DKZ40_Typ> getFI_DKZ40() {
      if (this.fI_DKZ40 == null) this.fI_DKZ40 = new System.Collections.Generic.List<FI_DKZ40_Typ>();
      return this.fI_DKZ40;
    }

    public bool isSetFI_DKZ40() {
      return this.fI_DKZ40 != null;
    }

    public void unsetFI_DKZ40() {
      this.fI_DKZ40 = null;
    }

    public System.Collections.Generic.IList<FI_DKZ40_Typ> FI_DKZ40 {
      get { if (this.fI_DKZ40 == null) this.fI_DKZ40 = new System.Collections.Generic.List<FI_DKZ40_Typ>();
 return this.fI_DKZ40; }
    }
   public System.Collections.Generic.IList<FI_DKZ41_Typ> getFI_DKZ41() {
      if (this.fI_DKZ41 == null) this.fI_DKZ41 = new System.Collections.Generic.List<FI_DKZ41_Typ>();
      return this.fI_DKZ41;
    }

    public bool isSetFI_DKZ41() {
      return this.fI_DKZ41 != null;
    }

    public void unsetFI_DKZ41() {
      this.fI_DKZ41 = null;
    }

    public System.Collections.Generic.IList<FI_DKZ41_Typ> FI_DKZ41 {
      get { if (this.fI_DKZ41 == null) this.fI_DKZ41 = new System.Collections.Generic.List<FI_DKZ41_Typ>();
 return this.fI_DKZ41; }
    }
   public System.Collections.Generic.IList<FI_DKZ42_Typ> getFI_DKZ42() {
      if (this.fI_DKZ42 == null) this.fI_DKZ42 = new System.Collections.Generic.List<FI_DKZ42_Typ>();
      return this.fI_DKZ42;
    }

    public bool isSetFI_DKZ42() {
      return this.fI_DKZ42 != null;
    }

    public void unsetFI_DKZ42() {
      this.fI_DKZ42 = null;
    }

    public System.Collections.Generic.IList<FI_DKZ42_Typ> FI_DKZ42 {
      get { if (this.fI_DKZ42 == null) this.fI_DKZ42 = new System.Collections.Generic.List<FI_DKZ42_Typ>();
 return this.fI_DKZ42; }
    }
   public System.Collections.Generic.IList<FI_DKZ43_Typ> getFI_DKZ43() {
      if (this.fI_DKZ43 == null) this.fI_DKZ43 = new System.Collections.Generic.List<FI_DKZ43_Typ>();
      return this.fI_DKZ43;
    }

    public bool isSetFI_DKZ43() {
      return this.fI_DKZ43 != null;
    }

    public void unsetFI_DKZ43() {
      this.fI_DKZ43 = null;
    }

    public System.Collections.Generic.IList<FI_DKZ43_Typ> FI_DKZ43 {
      get { if (this.fI_DKZ43 == null) this.fI_DKZ43 = new System.Collections.Generic.List<FI_DKZ43_Typ>();
 return this.fI_DKZ43; }
    }
   public System.Collections.Generic.IList<FI_DKZ44_Typ> getFI_DKZ44() {
      if (this.fI_DKZ44 == null) this.fI_DKZ44 = new System.Collections.Generic.List<FI_DKZ44_Typ>();
      return this.fI_DKZ44;
    }

    public bool isSetFI_DKZ44() {
      return this.fI_DKZ44 != null;
    }

    public void unsetFI_DKZ44() {
      this.fI_DKZ44 = null;
    }

    public System.Collections.Generic.IList<FI_DKZ44_Typ> FI_DKZ44 {
      get { if (this.fI_DKZ44 == null) this.fI_DKZ44 = new System.Collections.Generic.List<FI_DKZ44_Typ>();
 return this.fI_DKZ44; }
    }
   public System.Collections.Generic.IList<FI_DKZ45_Typ> getFI_DKZ45() {
      if (this.fI_DKZ45 == null) this.fI_DKZ45 = new System.Collections.Generic.List<FI_DKZ45_Typ>();
      return this.fI_DKZ45;
    }

    public bool isSetFI_DKZ45() {
      return this.fI_DKZ45 != null;
    }

    public void unsetFI_DKZ45() {
      this.fI_DKZ45 = null;
    }

    public System.Collections.Generic.IList<FI_DKZ45_Typ> FI_DKZ45 {
      get { if (this.fI_DKZ45 == null) this.fI_DKZ45 = new System.Collections.Generic.List<FI_DKZ45_Typ>();
 return this.fI_DKZ45; }
    }
   /// <summary>
   /// The returned list is the one encodeContent writes last. Items added here come out after every
   /// FI_DKZ group, regardless of when they were added.
   /// </summary>
   public System.Collections.Generic.IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE() {
      if (this.rECHTSTATSACHE == null) this.rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
      return this.rECHTSTATSACHE;
    }

    /// <summary>
    /// Like the other isSet methods, this reports only that a list object exists and says nothing
    /// about how many items it holds.
    /// </summary>
    public bool isSetRECHTSTATSACHE() {
      return this.rECHTSTATSACHE != null;
    }

    /// <summary>
    /// Only clears this object's field. A list obtained earlier from getRECHTSTATSACHE stays usable
    /// by its holder but is no longer encoded.
    /// </summary>
    public void unsetRECHTSTATSACHE() {
      this.rECHTSTATSACHE = null;
    }

    /// <summary>
    /// With no setter, replacing the content means clearing and refilling the list this property
    /// returns.
    /// </summary>
    public System.Collections.Generic.IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE {
      get { if (this.rECHTSTATSACHE == null) this.rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
 return this.rECHTSTATSACHE; }
    }
    /// <summary>
    /// Performs no checks because the type declares no attributes. decode calls it with null flags
    /// after the attribute loop, so an override that reads _attrPresenceFlags has to cope with
    /// null.
    /// </summary>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    }

    /// <summary>
    /// Returns false for every attribute, which means none is recognised. decode ignores the return
    /// value, so an unexpected attribute is silently dropped rather than rejected.
    /// </summary>
    protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
      return false;
    }

    /// <summary>
    /// Writes nothing. encode calls it after the optional xsi:type and before the optional xsi:nil
    /// attribute, so attributes written by an override would appear between those two.
    /// </summary>
    protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
    }

    /// <summary>
    /// Each group below follows the same steps: reset the count, assign a fresh list, then consume
    /// consecutive children whose name matches the group's particleInfo entry, advancing after each
    /// one. A child that does not match is left in place for the next group. The return value tells
    /// whether an unconsumed child element remains after the last group.
    /// </summary>
    protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
      // An XmlException raised while reading is rethrown as XBException, carrying the original
      // text and the exception as its inner exception.
      try {
        bool moreElements;
        // A self-closing element cannot have children, so moreElements starts as false without
        // touching the reader. The final else then throws XBOccurrencesException(0).
        if (elementEmpty) {
          moreElements = false;
        }
        else {
          // Otherwise moveToContentElement's result decides whether there is a child to match. If
          // it is false, the method reaches the same occurrence exception as an empty element.
          moreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
        }
        if (moreElements) {
          string localName = null;
          string namespaceUri = null;
          // The current child's name is cached in these two locals and refreshed after every
          // consumed element. Every group compares against them rather than reading the reader
          // again.
          localName = reader.LocalName;
          namespaceUri = reader.NamespaceURI;
          // Counts matches for the current group only. Only the FI_DKZ02 checks below read it;
          // every later group just increments it.
          int occurrenceCount = 0;
          // Replaces the field instead of clearing the old list, so a list obtained from
          // getFI_DKZ02 before decoding no longer belongs to this object afterwards.
          fI_DKZ02 = new System.Collections.Generic.List<FI_DKZ02_Typ>();
          if (moreElements) {
            // Index 0 of particleInfo is FI_DKZ02. Example: for the children FI_DKZ02, FI_DKZ02,
            // FI_DKZ05, this loop runs twice and then stops on FI_DKZ05 with occurrenceCount at 2.
            while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0]
, namespaceUri, localName)) {
              FI_DKZ02_Typ element = new FI_DKZ02_Typ();
              // Schema location attributes on the child are passed to xbContext before the child
              // decodes itself.
              xbContext.decodeSchemaLocationAttrs(reader);
              // false for isNilled and hasDefault makes the child decode its own content as a
              // regular element.
              element.decode(reader, xbContext, false, false);
              fI_DKZ02.Add(element);
              occurrenceCount++;
              // Advances past the decoded child. A false result means no child element follows,
              // and the break keeps localName and namespaceUri at the last consumed name.
              moreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
              if (!moreElements) break;
              localName = reader.LocalName;
              namespaceUri = reader.NamespaceURI;
              { }
            }
          }
          // Enforces the minimum of one FI_DKZ02 when the children have run out. The exception
          // names the field fI_DKZ02 along with the count found.
          if ((occurrenceCount<1) && !moreElements) {
            throw new com.objsys.xbinder.runtime.XBOccurrencesException(occurrenceCount, "fI_DKZ02");
          }
          // If the first child is anything other than FI_DKZ02, for example FI_DKZ03, nothing is
          // consumed. XBUnexpectedElementException then reports that child's namespace and local
          // name.
          if ((occurrenceCount==0) && moreElements) {
            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceUri, localName);
          }
          // From here on every group is optional. No minimum or maximum is checked, so any number
          // of matching children, including zero, is accepted.
          occurrenceCount = 0;
          // Assigned even when no FI_DKZ03 follows, so after a successful decode this list exists
          // and is empty whenever the input held none.
          fI_DKZ03 = new System.Collections.Generic.List<FI_DKZ03_Typ>();
          // Once an earlier group has used up the children, moreElements stays false, and this
          // group and all later ones only receive empty lists.
          if (moreElements) {
            // Index 1 consumes the run of FI_DKZ03 children that comes directly after the FI_DKZ02
            // run.
            while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1]
, namespaceUri, localName)) {
              FI_DKZ03_Typ element = new FI_DKZ03_Typ();
              xbContext.decodeSchemaLocationAttrs(reader);
              element.decode(reader, xbContext, false, false);
              fI_DKZ03.Add(element);
              occurrenceCount++;
              moreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
              if (!moreElements) break;
              localName = reader.LocalName;
              namespaceUri = reader.NamespaceURI;
              { }
            }
          }
          occurrenceCount = 0;
          // Assigned before matching, so a failure while decoding a later group leaves the lists
          // from this point on with whatever contents they held before the call.
          fI_DKZ04 = new System.Collections.Generic.List<FI_DKZ04_Typ>();
          if (moreElements) {
            // Index 2, FI_DKZ04. An FI_DKZ03 that appears after an FI_DKZ04 is not picked up here
            // or later, because group 1 is already past. It remains the current child until the
            // end check rejects it.
            while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2]
, namespaceUri, localName)) {
              FI_DKZ04_Typ element = new FI_DKZ04_Typ();
              xbContext.decodeSchemaLocationAttrs(reader);
              element.decode(reader, xbContext, false, false);
              fI_DKZ04.Add(element);
              occurrenceCount++;
              moreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
              if (!moreElements) break;
              localName = reader.LocalName;
              namespaceUri = reader.NamespaceURI;
              { }
            }
          }
          occurrenceCount = 0;
          fI_DKZ05 = new System.Collections.Generic.List<FI_DKZ05_Typ>();
          if (moreElements) {
            // Index 3, FI_DKZ05. With the children FI_DKZ02, FI_DKZ02, FI_DKZ05, this loop runs
            // once and moveToContentElement then returns false. Every following group gets an
            // empty list and the method returns false.
            while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[3]
, namespaceUri, localName)) {
              FI_DKZ05_Typ element = new FI_DKZ05_Typ();
              xbContext.decodeSchemaLocationAttrs(reader);
              element.decode(reader, xbContext, false, false);
              fI_DKZ05.Add(element);
              occurrenceCount++;
              moreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
              if (!moreElements) break;
              localName = reader.LocalName;
              namespaceUri = reader.NamespaceURI;
              { }
            }
          }
          occurrenceCount = 0;
          fI_DKZ06 = new System.Collections.Generic.List<FI_DKZ06_Typ>();
          if (moreElements) {
            // Index 4 matches FI_DKZ06. A skipped group, such as no FI_DKZ05 at all, costs
            // nothing, because a non-matching name simply falls through to the next index.
            while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[4]
, namespaceUri, localName)) {
              FI_DKZ06_Typ element = new FI_DKZ06_Typ();
              xbContext.decodeSchemaLocationAttrs(reader);
              element.decode(reader, xbContext, false, false);
              fI_DKZ06.Add(element);
              occurrenceCount++;
              moreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
              if (!moreElements) break;
              localName = reader.LocalName;
              namespaceUri = reader.NamespaceURI;
              { }
            }
          }
          occurrenceCount = 0;
          fI_DKZ07 = new System.Collections.Generic.List<FI_DKZ07_Typ>();
          if (moreElements) {
            // Index 5 matches FI_DKZ07. Repeated children are accepted only while they are
            // adjacent: FI_DKZ07, FI_DKZ09, FI_DKZ07 leaves the second FI_DKZ07 unmatched.
            while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[5]
, namespaceUri, localName)) {
              FI_DKZ07_Typ element = new FI_DKZ07_Typ();
              xbContext.decodeSchemaLocationAttrs(reader);
              element.decode(reader, xbContext, false, false);
              fI_DKZ07.Add(element);
              occurrenceCount++;
              moreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
              if (!moreElements) break;
              localName = reader.LocalName;
              namespaceUri = reader.NamespaceURI;
              { }
            }
          }
          occurrenceCount = 0;
          fI_DKZ09 = new System.Collections.Generic.List<FI_DKZ09_Typ>();
          if (moreElements) {
            // Index 6 matches FI_DKZ09. particleInfo indices are consecutive even though the
            // element numbers are not, so the index and the name's number drift apart from here
            // on.
            while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[6]
, namespaceUri, localName)) {
              FI_DKZ09_Typ element = new FI_DKZ09_Typ();
              xbContext.decodeSchemaLocationAttrs(reader);
              element.decode(reader, xbContext, false, false);
              fI_DKZ09.Add(element);
              occurrenceCount++;
              moreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
              if (!moreElements) break;
              localName = reader.LocalName;
              namespaceUri = reader.NamespaceURI;
              { }
            }
          }
          occurrenceCount = 0;
          fI_DKZ16 = new System.Collections.Generic.List<FI_DKZ16_Typ>();
          if (moreElements) {
            // Index 7 matches FI_DKZ16. Each element is decoded fully by its own type before the
            // name of the next sibling is cached.
            while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[7]
, namespaceUri, localName)) {
              FI_DKZ16_Typ element = new FI_DKZ16_Typ();
              xbContext.decodeSchemaLocationAttrs(reader);
              element.decode(reader, xbContext, false, false);
              fI_DKZ16.Add(element);
              occurrenceCount++;
              moreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
              if (!moreElements) break;
              localName = reader.LocalName;
              namespaceUri = reader.NamespaceURI;
              { }
            }
          }
          occurrenceCount = 0;
          fI_DKZ17 = new System.Collections.Generic.List<FI_DKZ17_Typ>();
          if (moreElements) {
            // Index 8 matches FI_DKZ17.
            while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[8]
, namespaceUri, localName)) {
              FI_DKZ17_Typ element = new FI_DKZ17_Typ();
              xbContext.decodeSchemaLocationAttrs(reader);
              element.decode(reader, xbContext, false, false);
              fI_DKZ17.Add(element);
              occurrenceCount++;
              moreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
              if (!moreElements) break;
              localName = reader.LocalName;
              namespaceUri = reader.NamespaceURI;
              { }
            }
          }
          occurrenceCount = 0;
          fI_DKZ20 = new System.Collections.Generic.List<FI_DKZ20_Typ>();
          if (moreElements) {
            // Index 9 matches FI_DKZ20. A child in the right position but with an unknown name
            // also stops here and is reported only after the last group.
            while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[9]
, namespaceUri, localName)) {
              FI_DKZ20_Typ element = new FI_DKZ20_Typ();
              xbContext.decodeSchemaLocationAttrs(reader);
              element.decode(reader, xbContext, false, false);
              fI_DKZ20.Add(element);
              occurrenceCount++;
              moreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
              if (!moreElements) break;
              localName = reader.LocalName;
              namespaceUri = reader.NamespaceURI;
              { }
            }
          }
          occurrenceCount = 0;
          fI_DKZ21 = new System.Collections.Generic.List<FI_DKZ21_Typ>();
          if (moreElements) {
            // Index 10 matches FI_DKZ21.
            while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[10]
, namespaceUri, localName)) {
              FI_DKZ21_Typ element = new FI_DKZ21_Typ();
              xbContext.decodeSchemaLocationAttrs(reader);
              element.decode(reader, xbContext, false, false);
              fI_DKZ21.Add(element);
              occurrenceCount++;
              moreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
              if (!moreElements) break;
              localName = reader.LocalName;
              namespaceUri = reader.NamespaceURI;
              { }
            }
          }
          occurrenceCount = 0;
          fI_DKZ22 = new System.Collections.Generic.List<FI_DKZ22_Typ>();
          if (moreElements) {
            // Index 11 matches FI_DKZ22.
            while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[11]
, namespaceUri, localName)) {
              FI_DKZ22_Typ element = new FI_DKZ22_Typ();
              xbContext.decodeSchemaLocationAttrs(reader);
              element.decode(reader, xbContext, false, false);
              fI_DKZ22.Add(element);
              occurrenceCount++;
              moreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
              if (!moreElements) break;
              localName = reader.LocalName;
              namespaceUri = reader.NamespaceURI;
              { }
            }
          }
          occurrenceCount = 0;
          fI_DKZ25 = new System.Collections.Generic.List<FI_DKZ25_Typ>();
          if (moreElements) {
            // Index 12 matches FI_DKZ25.
            while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[12]
, namespaceUri, localName)) {
              FI_DKZ25_Typ element = new FI_DKZ25_Typ();
              xbContext.decodeSchemaLocationAttrs(reader);
              element.decode(reader, xbContext, false, false);
              fI_DKZ25.Add(element);
              occurrenceCount++;
              moreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
              if (!moreElements) break;
              localName = reader.LocalName;
              namespaceUri = reader.NamespaceURI;
              { }
            }
          }
          occurrenceCount = 0;
          fI_DKZ30 = new System.Collections.Generic.List<FI_DKZ30_Typ>();
          if (moreElements) {
            // Index 13 matches FI_DKZ30. Like every optional group, it accepts any number of
            // matches without a bound, so the list grows with the input.
            while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[13]
, namespaceUri, localName)) {
              FI_DKZ30_Typ element = new FI_DKZ30_Typ();
              xbContext.decodeSchemaLocationAttrs(reader);
              element.decode(reader, xbContext, false, false);
              fI_DKZ30.Add(element);
              occurrenceCount++;
              moreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
              if (!moreElements) break;
              localName = reader.LocalName;
              namespaceUri = reader.NamespaceURI;
              { }
            }
          }
          occurrenceCount = 0;
          fI_DKZ31 = new System.Collections.Generic.List<FI_DKZ31_Typ>();
          if (moreElements) {
            // Index 14 matches FI_DKZ31.
            while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[14]
, namespaceUri, localName)) {
              FI_DKZ31_Typ element = new FI_DKZ31_Typ();
              xbContext.decodeSchemaLocationAttrs(reader);
              element.decode(reader, xbContext, false, false);
              fI_DKZ31.Add(element);
              occurrenceCount++;
              moreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
              if (!moreElements) break;
              localName = reader.LocalName;
              namespaceUri = reader.NamespaceURI;
              { }
            }
          }
          occurrenceCount = 0;
          fI_DKZ32 = new System.Collections.Generic.List<FI_DKZ32_Typ>();
          if (moreElements) {
            // Index 15 matches FI_DKZ32.
            while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[15]
, namespaceUri, localName)) {
              FI_DKZ32_Typ element = new FI_DKZ32_Typ();
              xbContext.decodeSchemaLocationAttrs(reader);
              element.decode(reader, xbContext, false, false);
              fI_DKZ32.Add(element);
              occurrenceCount++;
              moreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
              if (!moreElements) break;
              localName = reader.LocalName;
              namespaceUri = reader.NamespaceURI;
              { }
            }
          }
          occurrenceCount = 0;
          fI_DKZ33 = new System.Collections.Generic.List<FI_DKZ33_Typ>();
          if (moreElements) {
            // Index 16 matches FI_DKZ33.
            while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[16]
, namespaceUri, localName)) {
              FI_DKZ33_Typ element = new FI_DKZ33_Typ();
              xbContext.decodeSchemaLocationAttrs(reader);
              element.decode(reader, xbContext, false, false);
              fI_DKZ33.Add(element);
              occurrenceCount++;
              moreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
              if (!moreElements) break;
              localName = reader.LocalName;
              namespaceUri = reader.NamespaceURI;
              { }
            }
          }
          occurrenceCount = 0;
          fI_DKZ34 = new System.Collections.Generic.List<FI_DKZ34_Typ>();
          if (moreElements) {
            // Index 17 matches FI_DKZ34.
            while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[17]
, namespaceUri, localName)) {
              FI_DKZ34_Typ element = new FI_DKZ34_Typ();
              xbContext.decodeSchemaLocationAttrs(reader);
              element.decode(reader, xbContext, false, false);
              fI_DKZ34.Add(element);
              occurrenceCount++;
              moreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
              if (!moreElements) break;
              localName = reader.LocalName;
              namespaceUri = reader.NamespaceURI;
              { }
            }
          }
          occurrenceCount = 0;
          fI_DKZ40 = new System.Collections.Generic.List<FI_DKZ40_Typ>();
          if (moreElements) {
            // Index 18 matches FI_DKZ40.
            while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[18]
, namespaceUri, localName)) {
              FI_DKZ40_Typ element = new FI_DKZ40_Typ();
              xbContext.decodeSchemaLocationAttrs(reader);
              element.decode(reader, xbContext, false, false);
              fI_DKZ40.Add(element);
              occurrenceCount++;
              moreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
              if (!moreElements) break;
              localName = reader.LocalName;
              namespaceUri = reader.NamespaceURI;
              { }
            }
          }
          occurrenceCount = 0;
          fI_DKZ41 = new System.Collections.Generic.List<FI_DKZ41_Typ>();
          if (moreElements) {
            // Index 19 matches FI_DKZ41.
            while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[19]
, namespaceUri, localName)) {
              FI_DKZ41_Typ element = new FI_DKZ41_Typ();
              xbContext.decodeSchemaLocationAttrs(reader);
              element.decode(reader, xbContext, false, false);
              fI_DKZ41.Add(element);
              occurrenceCount++;
              moreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
              if (!moreElements) break;
              localName = reader.LocalName;
              namespaceUri = reader.NamespaceURI;
              { }
            }
          }
          occurrenceCount = 0;
          fI_DKZ42 = new System.Collections.Generic.List<FI_DKZ42_Typ>();
          if (moreElements) {
            // Index 20 matches FI_DKZ42.
            while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[20]
, namespaceUri, localName)) {
              FI_DKZ42_Typ element = new FI_DKZ42_Typ();
              xbContext.decodeSchemaLocationAttrs(reader);
              element.decode(reader, xbContext, false, false);
              fI_DKZ42.Add(element);
              occurrenceCount++;
              moreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
              if (!moreElements) break;
              localName = reader.LocalName;
              namespaceUri = reader.NamespaceURI;
              { }
            }
          }
          occurrenceCount = 0;
          fI_DKZ43 = new System.Collections.Generic.List<FI_DKZ43_Typ>();
          if (moreElements) {
            // Index 21 matches FI_DKZ43.
            while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[21]
, namespaceUri, localName)) {
              FI_DKZ43_Typ element = new FI_DKZ43_Typ();
              xbContext.decodeSchemaLocationAttrs(reader);
              element.decode(reader, xbContext, false, false);
              fI_DKZ43.Add(element);
              occurrenceCount++;
              moreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
              if (!moreElements) break;
              localName = reader.LocalName;
              namespaceUri = reader.NamespaceURI;
              { }
            }
          }
          occurrenceCount = 0;
          fI_DKZ44 = new System.Collections.Generic.List<FI_DKZ44_Typ>();
          if (moreElements) {
            // Index 22 matches FI_DKZ44.
            while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[22]
, namespaceUri, localName)) {
              FI_DKZ44_Typ element = new FI_DKZ44_Typ();
              xbContext.decodeSchemaLocationAttrs(reader);
              element.decode(reader, xbContext, false, false);
              fI_DKZ44.Add(element);
              occurrenceCount++;
              moreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
              if (!moreElements) break;
              localName = reader.LocalName;
              namespaceUri = reader.NamespaceURI;
              { }
            }
          }
          occurrenceCount = 0;
          fI_DKZ45 = new System.Collections.Generic.List<FI_DKZ45_Typ>();
          if (moreElements) {
            // Index 23 matches FI_DKZ45, the last FI_DKZ group.
            while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[23]
, namespaceUri, localName)) {
              FI_DKZ45_Typ element = new FI_DKZ45_Typ();
              xbContext.decodeSchemaLocationAttrs(reader);
              element.decode(reader, xbContext, false, false);
              fI_DKZ45.Add(element);
              occurrenceCount++;
              moreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
              if (!moreElements) break;
              localName = reader.LocalName;
              namespaceUri = reader.NamespaceURI;
              { }
            }
          }
          occurrenceCount = 0;
          rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
          if (moreElements) {
            // Index 24 matches RECHTSTATSACHE, the final group. Any child still current after this
            // loop did not fit any slot in order.
            while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[24]
, namespaceUri, localName)) {
              RECHTSTATSACHE_Typ element = new RECHTSTATSACHE_Typ();
              xbContext.decodeSchemaLocationAttrs(reader);
              element.decode(reader, xbContext, false, false);
              rECHTSTATSACHE.Add(element);
              occurrenceCount++;
              moreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
              if (!moreElements) break;
              localName = reader.LocalName;
              namespaceUri = reader.NamespaceURI;
              { }
            }
          }
          // decode passes true for decodeAllContent, so any child left after the RECHTSTATSACHE
          // group is out of order or unknown. In that case XBUnexpectedElementException reports
          // the reader's current name. With false, the method instead returns true and leaves that
          // child for the caller.
          if (decodeAllContent & moreElements) {
            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
          }
        }
        else {
          // Reached when the element is empty or has no child element at all. The count of 0
          // reflects that no FI_DKZ02 was found.
          throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
        }
        // true only when decodeAllContent was false and a trailing child remains; otherwise false.
        return moreElements;
      }
      catch (System.Xml.XmlException e) {
        // e.ToString() puts the exception type and stack trace into the message, not just the text
        // of the original message.
        throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
      }
    }

    /// <summary>
    /// Writes the groups in particleInfo order, so encoding after a decode reproduces the order of
    /// children that decode accepted. Each item is wrapped in a start and end tag that carries its
    /// element name and the namespace URI and prefix held by _auszugResponse. Inside that tag, the
    /// item writes its own content.
    /// </summary>
    protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
      // Example: a null fI_DKZ02 throws with count 0, and an empty list throws with its Count of
      // 0. In both cases no child element has been written yet.
      if ((this.fI_DKZ02 == null) || this.fI_DKZ02.Count<1) {
        throw new com.objsys.xbinder.runtime.XBOccurrencesException((this.fI_DKZ02 == null) ? 0 : this.fI_DKZ02.Count);
      }
      if (this.fI_DKZ02 !=
 null) {
        foreach (FI_DKZ02_Typ item in this.fI_DKZ02) {
          // Passes null as elemDeclType, so the child gets no declared type to compare against.
          // false for ignoreContent means no item is written as nil.
          encoder.encodeStartElement("FI_DKZ02", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
          item.encode(encoder, xbContext, null, false);
          encoder.encodeEndElement();
        }
      }
      // This is the first optional group. A null list writes nothing, just like an empty one, so
      // unset and cleared lists produce identical XML.
      if (this.fI_DKZ03 !=
 null) {
        foreach (FI_DKZ03_Typ item in this.fI_DKZ03) {
          encoder.encodeStartElement("FI_DKZ03", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
          item.encode(encoder, xbContext, null, false);
          encoder.encodeEndElement();
        }
      }
      if (this.fI_DKZ04 !=
 null) {
        // Items are written in list order. Reordering a list changes the output order within its
        // group but never moves items across groups.
        foreach (FI_DKZ04_Typ item in this.fI_DKZ04) {
          encoder.encodeStartElement("FI_DKZ04", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
          item.encode(encoder, xbContext, null, false);
          encoder.encodeEndElement();
        }
      }
      if (this.fI_DKZ05 !=
 null) {
        foreach (FI_DKZ05_Typ item in this.fI_DKZ05) {
          encoder.encodeStartElement("FI_DKZ05", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
          item.encode(encoder, xbContext, null, false);
          encoder.encodeEndElement();
        }
      }
      if (this.fI_DKZ06 !=
 null) {
        foreach (FI_DKZ06_Typ item in this.fI_DKZ06) {
          encoder.encodeStartElement("FI_DKZ06", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
          item.encode(encoder, xbContext, null, false);
          encoder.encodeEndElement();
        }
      }
      if (this.fI_DKZ07 !=
 null) {
        foreach (FI_DKZ07_Typ item in this.fI_DKZ07) {
          encoder.encodeStartElement("FI_DKZ07", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
          item.encode(encoder, xbContext, null, false);
          encoder.encodeEndElement();
        }
      }
      // A null entry inside any list would reach item.encode and throw a NullReferenceException
      // after its start tag has already been written.
      if (this.fI_DKZ09 !=
 null) {
        foreach (FI_DKZ09_Typ item in this.fI_DKZ09) {
          encoder.encodeStartElement("FI_DKZ09", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
          item.encode(encoder, xbContext, null, false);
          encoder.encodeEndElement();
        }
      }
      if (this.fI_DKZ16 !=
 null) {
        foreach (FI_DKZ16_Typ item in this.fI_DKZ16) {
          encoder.encodeStartElement("FI_DKZ16", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
          item.encode(encoder, xbContext, null, false);
          encoder.encodeEndElement();
        }
      }
      if (this.fI_DKZ17 !=
 null) {
        foreach (FI_DKZ17_Typ item in this.fI_DKZ17) {
          encoder.encodeStartElement("FI_DKZ17", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
          item.encode(encoder, xbContext, null, false);
          encoder.encodeEndElement();
        }
      }
      if (this.fI_DKZ20 !=
 null) {
        foreach (FI_DKZ20_Typ item in this.fI_DKZ20) {
          encoder.encodeStartElement("FI_DKZ20", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
          item.encode(encoder, xbContext, null, false);
          encoder.encodeEndElement();
        }
      }
      if (this.fI_DKZ21 !=
 null) {
        foreach (FI_DKZ21_Typ item in this.fI_DKZ21) {
          encoder.encodeStartElement("FI_DKZ21", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
          item.encode(encoder, xbContext, null, false);
          encoder.encodeEndElement();
        }
      }
      if (this.fI_DKZ22 !=
 null) {
        foreach (FI_DKZ22_Typ item in this.fI_DKZ22) {
          encoder.encodeStartElement("FI_DKZ22", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
          item.encode(encoder, xbContext, null, false);
          encoder.encodeEndElement();
        }
      }
      if (this.fI_DKZ25 !=
 null) {
        foreach (FI_DKZ25_Typ item in this.fI_DKZ25) {
          encoder.encodeStartElement("FI_DKZ25", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
          item.encode(encoder, xbContext, null, false);
          encoder.encodeEndElement();
        }
      }
      // Each group depends only on its own list. Leaving fI_DKZ25 null, for example, still writes
      // FI_DKZ30 directly after FI_DKZ22.
      if (this.fI_DKZ30 !=
 null) {
        foreach (FI_DKZ30_Typ item in this.fI_DKZ30) {
          encoder.encodeStartElement("FI_DKZ30", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
          item.encode(encoder, xbContext, null, false);
          encoder.encodeEndElement();
        }
      }
      if (this.fI_DKZ31 !=
 null) {
        foreach (FI_DKZ31_Typ item in this.fI_DKZ31) {
          encoder.encodeStartElement("FI_DKZ31", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
          item.encode(encoder, xbContext, null, false);
          encoder.encodeEndElement();
        }
      }
      if (this.fI_DKZ32 !=
 null) {
        foreach (FI_DKZ32_Typ item in this.fI_DKZ32) {
          encoder.encodeStartElement("FI_DKZ32", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
          item.encode(encoder, xbContext, null, false);
          encoder.encodeEndElement();
        }
      }
      if (this.fI_DKZ33 !=
 null) {
        foreach (FI_DKZ33_Typ item in this.fI_DKZ33) {
          encoder.encodeStartElement("FI_DKZ33", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
          item.encode(encoder, xbContext, null, false);
          encoder.encodeEndElement();
        }
      }
      if (this.fI_DKZ34 !=
 null) {
        foreach (FI_DKZ34_Typ item in this.fI_DKZ34) {
          encoder.encodeStartElement("FI_DKZ34", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
          item.encode(encoder, xbContext, null, false);
          encoder.encodeEndElement();
        }
      }
      if (this.fI_DKZ40 !=
 null) {
        foreach (FI_DKZ40_Typ item in this.fI_DKZ40) {
          encoder.encodeStartElement("FI_DKZ40", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
          item.encode(encoder, xbContext, null, false);
          encoder.encodeEndElement();
        }
      }
      if (this.fI_DKZ41 !=
 null) {
        foreach (FI_DKZ41_Typ item in this.fI_DKZ41) {
          encoder.encodeStartElement("FI_DKZ41", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
          item.encode(encoder, xbContext, null, false);
          encoder.encodeEndElement();
        }
      }
      if (this.fI_DKZ42 !=
 null) {
        foreach (FI_DKZ42_Typ item in this.fI_DKZ42) {
          encoder.encodeStartElement("FI_DKZ42", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
          item.encode(encoder, xbContext, null, false);
          encoder.encodeEndElement();
        }
      }
      if (this.fI_DKZ43 !=
 null) {
        foreach (FI_DKZ43_Typ item in this.fI_DKZ43) {
          encoder.encodeStartElement("FI_DKZ43", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
          item.encode(encoder, xbContext, null, false);
          encoder.encodeEndElement();
        }
      }
      if (this.fI_DKZ44 !=
 null) {
        foreach (FI_DKZ44_Typ item in this.fI_DKZ44) {
          encoder.encodeStartElement("FI_DKZ44", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
          item.encode(encoder, xbContext, null, false);
          encoder.encodeEndElement();
        }
      }
      if (this.fI_DKZ45 !=
 null) {
        foreach (FI_DKZ45_Typ item in this.fI_DKZ45) {
          encoder.encodeStartElement("FI_DKZ45", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
          item.encode(encoder, xbContext, null, false);
          encoder.encodeEndElement();
        }
      }
      // RECHTSTATSACHE elements always come last, after every FI_DKZ group, matching their
      // position at particleInfo[24].
      if (this.rECHTSTATSACHE !=
 null) {
        foreach (RECHTSTATSACHE_Typ item in this.rECHTSTATSACHE) {
          encoder.encodeStartElement("RECHTSTATSACHE", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
          item.encode(encoder, xbContext, null, false);
          encoder.encodeEndElement();
        }
      }
    }


    /// <summary>
    /// Reads one FIRMA_Typ element with the reader on its start tag. isNilled means the caller saw
    /// xsi:nil set to true. Attribute handling always runs, and content decoding runs only for
    /// non-nil elements.
    /// </summary>
    public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
      // decodeNamespaces runs first, while the reader is still on the start tag and before any
      // attribute is visited.
      decodeNamespaces(reader);
      // Read before the loop below moves the reader onto attributes. The result is kept in the
      // field for decodeContent.
      elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
      // Visits each attribute in document order and stops when MoveToNextAttribute returns false.
      // For an element without attributes, the loop body never runs.
      for (bool notLastAttribute = reader.MoveToFirstAttribute(); notLastAttribute; notLastAttribute = reader.MoveToNextAttribute()) {
        string text = reader.Value;
        string ns = reader.NamespaceURI;
        string name = reader.LocalName;
        string prefix = reader.Prefix;
        if(ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance")==0) {
          // xsi:* attributes are handled separately and are automatically skipped
          continue;
        }
        if (ns.CompareTo("http://www.w3.org/2000/xmlns/")==0) {
          // xmlns:* is handled elsewhere
          continue;
        }
        // The presence flags are null because this type tracks no attributes. The return value is
        // ignored.
        decodeAttr(name, ns, prefix, text, null, xbContext);
      }
      // Runs after every attribute has been seen. Here it checks nothing.
      validateAttrs(
 null);
      // A nilled element has to be empty. Because decodeContent is skipped, the lists keep
      // whatever they held before this call.
      if (isNilled) {
        // Element has xsi:nil="true"
        com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
      }
      else {
        // true makes any trailing unmatched child an error instead of leaving it to a caller.
        decodeContent(reader, xbContext, true);
      }
    }

    /// <summary>
    /// Writes attributes and content for an element whose start and end tags the caller writes, as
    /// encodeContent does for each child. elemDeclType is the type the enclosing declaration
    /// expects, and ignoreContent writes the element as nil.
    /// </summary>
    public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
      encodeNamespaces(encoder);
      // Example: null, or a name equal to XSD_TYPE, writes no xsi:type. Any other declared type
      // name makes the output carry xsi:type with FIRMA_Typ's qualified name.
      if ((elemDeclType != null) && !XSD_TYPE.equals(elemDeclType)) {
        encoder.encodeXsiType(XSD_TYPE);
      }
      encodeAttrs(encoder, xbContext);
      // When nil is written, encodeContent is skipped, so the FI_DKZ02 minimum is not checked and
      // no list is written.
      if (ignoreContent) {
        // Element has xsi:nil="true"
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
      }
      else {
        encodeContent(encoder, xbContext);
      }
    }
  }

}
