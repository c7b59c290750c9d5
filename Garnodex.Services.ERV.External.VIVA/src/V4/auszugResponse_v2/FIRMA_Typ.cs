/*
 * Holds one FIRMA_Typ XML element as 27 lists of child items, one list per child element name, and
 * converts it to and from XML through the xbrt runtime. decode reads namespaces and attributes,
 * then hands off to decodeContent. decodeContent walks the children in the fixed order of
 * particleInfo and fills each list with consecutive matching elements. encodeContent writes the
 * lists back out in that same order. FI_DKZ02 must occur at least once on both paths, while every
 * other child may occur any number of times, including none. Each list is created lazily by its
 * getter or property, and isSet/unset report and clear whether that list object exists.
 */
using xbrt = global::com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2
{
	
	/// <summary>
	/// decode and encode are the entry points, and decodeContent and encodeContent are the only
	/// members that walk all 27 lists together. The attribute hooks are virtual and empty, because
	/// this type reads and writes no attributes of its own.
	/// </summary>
	public class FIRMA_Typ : xbrt.XBComplexType
	{
		/// <summary>
		/// Schema type name of this class. encode compares it with the declared type passed in and
		/// writes xsi:type only when the two differ, so a caller that passes null or this same name
		/// gets no xsi:type attribute.
		/// </summary>
		public static readonly xbrt.XBQualifiedName XSD_TYPE = new xbrt.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "FIRMA_Typ");
		/// <summary>
		/// Set by decode from checkEmptyElement before the attribute loop, and read by
		/// decodeContent. When it is true, decodeContent treats the content as already finished and
		/// throws, because an element with no content cannot hold the required FI_DKZ02.
		/// </summary>
		protected bool elementEmpty;
		
		/// <summary>
		/// Expected child names in schema order. Loop number i in decodeContent matches only
		/// particleInfo[i]: FI_DKZ02 is 0, FI_DKZ45 is 25 and RECHTSTATSACHE is 26. Inserting or
		/// reordering an entry shifts every later index, so the hard-coded indices in decodeContent
		/// and the block order in encodeContent must change with it.
		/// </summary>
		protected static object[] particleInfo = new object[]
		{
		new xbrt.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "FI_DKZ02"),
		new xbrt.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "FI_DKZ03"),
		new xbrt.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "FI_DKZ04"),
		new xbrt.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "FI_DKZ05"),
		new xbrt.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "FI_DKZ06"),
		new xbrt.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "FI_DKZ07"),
		new xbrt.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "FI_DKZ09"),
		new xbrt.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "FI_DKZ14"),
		new xbrt.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "FI_DKZ15"),
		new xbrt.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "FI_DKZ16"),
		new xbrt.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "FI_DKZ17"),
		new xbrt.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "FI_DKZ20"),
		new xbrt.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "FI_DKZ21"),
		new xbrt.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "FI_DKZ22"),
		new xbrt.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "FI_DKZ25"),
		new xbrt.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "FI_DKZ30"),
		new xbrt.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "FI_DKZ31"),
		new xbrt.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "FI_DKZ32"),
		new xbrt.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "FI_DKZ33"),
		new xbrt.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "FI_DKZ34"),
		new xbrt.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "FI_DKZ40"),
		new xbrt.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "FI_DKZ41"),
		new xbrt.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "FI_DKZ42"),
		new xbrt.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "FI_DKZ43"),
		new xbrt.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "FI_DKZ44"),
		new xbrt.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "FI_DKZ45"),
		new xbrt.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "RECHTSTATSACHE")
	};
		
		/// <summary>
		/// Gets the value of the FI_DKZ02 property.
		/// </summary>
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ02_A_Typ> fI_DKZ02;
		/// <summary>
		/// Returns the FI_DKZ02 list and creates an empty one on first use, so callers can Add
		/// directly. FI_DKZ02 is the one required child: encodeContent throws unless this list
		/// holds at least one item, and decodeContent fails unless the input starts with one.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ02_A_Typ> getFI_DKZ02()
		{
			// Null means the list was never created or was cleared by unsetFI_DKZ02; either way a
			// new empty list takes its place here.
			if (fI_DKZ02 == null)
			{
				fI_DKZ02 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ02_A_Typ>();
			}
			return fI_DKZ02;
		}
		/// <summary>
		/// Reports only whether the list object exists, not whether it has items. One call to
		/// getFI_DKZ02 or the property makes this true even for an empty list, and it is also true
		/// after decodeContent returns.
		/// </summary>
		public bool isSetFI_DKZ02()
		{
			return (fI_DKZ02 != null);
		}
		/// <summary>
		/// After this, a later encodeContent throws an occurrences exception, because null counts
		/// as zero occurrences of the required FI_DKZ02.
		/// </summary>
		public void unsetFI_DKZ02()
		{
			fI_DKZ02 = null;
		}
		/// <summary>
		/// Same lazy creation as getFI_DKZ02 over the same field, so both return one shared list
		/// instance.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ02_A_Typ> FI_DKZ02
		{
			get
			{
				if (fI_DKZ02 == null)
				{
					fI_DKZ02 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ02_A_Typ>();
				}
				return fI_DKZ02;
			}
		}

		
		/// <summary>
		/// Gets the value of the FI_DKZ03 property.
		/// </summary>
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ03_A_Typ> fI_DKZ03;
		/// <summary>
		/// Lazily created list for FI_DKZ03, the second entry of particleInfo. The element is
		/// optional, so a null or empty list is accepted by both decode and encode.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ03_A_Typ> getFI_DKZ03()
		{
			if (fI_DKZ03 == null)
			{
				fI_DKZ03 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ03_A_Typ>();
			}
			return fI_DKZ03;
		}
		/// <summary>
		/// True once the list exists. An existing but empty list still writes nothing, because
		/// encodeContent emits one element per item.
		/// </summary>
		public bool isSetFI_DKZ03()
		{
			return (fI_DKZ03 != null);
		}
		/// <summary>
		/// After this, encodeContent skips FI_DKZ03 entirely, and the next getter call hands out a
		/// new empty list rather than the old items.
		/// </summary>
		public void unsetFI_DKZ03()
		{
			fI_DKZ03 = null;
		}
		/// <summary>
		/// Property view over the same field as getFI_DKZ03, with the same create-on-read behavior.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ03_A_Typ> FI_DKZ03
		{
			get
			{
				if (fI_DKZ03 == null)
				{
					fI_DKZ03 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ03_A_Typ>();
				}
				return fI_DKZ03;
			}
		}

		
		/// <summary>
		/// Gets the value of the FI_DKZ04 property.
		/// </summary>
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ04_A_Typ> fI_DKZ04;
		/// <summary>
		/// Optional list matched through particleInfo[2]. decodeContent replaces it with a fresh
		/// list on every decode, so items added here before decoding are discarded.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ04_A_Typ> getFI_DKZ04()
		{
			if (fI_DKZ04 == null)
			{
				fI_DKZ04 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ04_A_Typ>();
			}
			return fI_DKZ04;
		}
		/// <summary>
		/// Also true for a list that decodeContent created but found no FI_DKZ04 items for, since
		/// decodeContent assigns an empty list for every child name.
		/// </summary>
		public bool isSetFI_DKZ04()
		{
			return (fI_DKZ04 != null);
		}
		/// <summary>
		/// Resets the field to null. For this optional element, encodeContent treats null and empty
		/// the same.
		/// </summary>
		public void unsetFI_DKZ04()
		{
			fI_DKZ04 = null;
		}
		/// <summary>
		/// Shares fI_DKZ04 with getFI_DKZ04, and reading it makes isSetFI_DKZ04 return true.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ04_A_Typ> FI_DKZ04
		{
			get
			{
				if (fI_DKZ04 == null)
				{
					fI_DKZ04 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ04_A_Typ>();
				}
				return fI_DKZ04;
			}
		}

		
		/// <summary>
		/// Gets the value of the FI_DKZ05 property.
		/// </summary>
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ05_A_Typ> fI_DKZ05;
		/// <summary>
		/// Optional list for FI_DKZ05, matched through particleInfo[3]. It is created empty on
		/// first call, so callers never get null from here.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ05_A_Typ> getFI_DKZ05()
		{
			if (fI_DKZ05 == null)
			{
				fI_DKZ05 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ05_A_Typ>();
			}
			return fI_DKZ05;
		}
		/// <summary>
		/// Only a null field gives false; a list with zero items still counts as set.
		/// </summary>
		public bool isSetFI_DKZ05()
		{
			return (fI_DKZ05 != null);
		}
		/// <summary>
		/// Nulls the field, after which encodeContent writes no FI_DKZ05 element, just as for an
		/// empty list.
		/// </summary>
		public void unsetFI_DKZ05()
		{
			fI_DKZ05 = null;
		}
		/// <summary>
		/// Returns the same instance as getFI_DKZ05 and creates it if needed.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ05_A_Typ> FI_DKZ05
		{
			get
			{
				if (fI_DKZ05 == null)
				{
					fI_DKZ05 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ05_A_Typ>();
				}
				return fI_DKZ05;
			}
		}

		
		/// <summary>
		/// Gets the value of the FI_DKZ06 property.
		/// </summary>
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ06_A_Typ> fI_DKZ06;
		/// <summary>
		/// FI_DKZ06 items, in the order decoded or added. encodeContent writes them back in that
		/// order, after all FI_DKZ05 items and before any FI_DKZ07.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ06_A_Typ> getFI_DKZ06()
		{
			if (fI_DKZ06 == null)
			{
				fI_DKZ06 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ06_A_Typ>();
			}
			return fI_DKZ06;
		}
		/// <summary>
		/// Calling the getter or the property just to look at the list turns this to true as a side
		/// effect.
		/// </summary>
		public bool isSetFI_DKZ06()
		{
			return (fI_DKZ06 != null);
		}
		/// <summary>
		/// A list a caller still holds from an earlier get is no longer connected to this object
		/// once the field is nulled.
		/// </summary>
		public void unsetFI_DKZ06()
		{
			fI_DKZ06 = null;
		}
		/// <summary>
		/// Create-on-read view sharing fI_DKZ06 with getFI_DKZ06.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ06_A_Typ> FI_DKZ06
		{
			get
			{
				if (fI_DKZ06 == null)
				{
					fI_DKZ06 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ06_A_Typ>();
				}
				return fI_DKZ06;
			}
		}

		
		/// <summary>
		/// Gets the value of the FI_DKZ07 property.
		/// </summary>
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ07_A_Typ> fI_DKZ07;
		/// <summary>
		/// Optional list matched through particleInfo[5]. Adding items here is the only way to make
		/// encodeContent emit FI_DKZ07 elements.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ07_A_Typ> getFI_DKZ07()
		{
			if (fI_DKZ07 == null)
			{
				fI_DKZ07 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ07_A_Typ>();
			}
			return fI_DKZ07;
		}
		/// <summary>
		/// Distinguishes a list that was never touched from one that exists; it does not tell empty
		/// from filled.
		/// </summary>
		public bool isSetFI_DKZ07()
		{
			return (fI_DKZ07 != null);
		}
		/// <summary>
		/// Drops the FI_DKZ07 list, so encoding writes nothing for this name until a getter
		/// recreates it.
		/// </summary>
		public void unsetFI_DKZ07()
		{
			fI_DKZ07 = null;
		}
		/// <summary>
		/// Same field and same lazy creation as getFI_DKZ07.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ07_A_Typ> FI_DKZ07
		{
			get
			{
				if (fI_DKZ07 == null)
				{
					fI_DKZ07 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ07_A_Typ>();
				}
				return fI_DKZ07;
			}
		}

		
		/// <summary>
		/// Gets the value of the FI_DKZ09 property.
		/// </summary>
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ09_A_Typ> fI_DKZ09;
		/// <summary>
		/// Optional list matched through particleInfo[6]. particleInfo has no FI_DKZ08 entry, so
		/// from here on the index no longer follows the digits in the name.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ09_A_Typ> getFI_DKZ09()
		{
			if (fI_DKZ09 == null)
			{
				fI_DKZ09 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ09_A_Typ>();
			}
			return fI_DKZ09;
		}
		/// <summary>
		/// True after any getter, the property or a decode has created the FI_DKZ09 list.
		/// </summary>
		public bool isSetFI_DKZ09()
		{
			return (fI_DKZ09 != null);
		}
		/// <summary>
		/// Makes the field null again; encodeContent skips null optional lists without error.
		/// </summary>
		public void unsetFI_DKZ09()
		{
			fI_DKZ09 = null;
		}
		/// <summary>
		/// Returns the shared FI_DKZ09 list and creates it if it is missing.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ09_A_Typ> FI_DKZ09
		{
			get
			{
				if (fI_DKZ09 == null)
				{
					fI_DKZ09 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ09_A_Typ>();
				}
				return fI_DKZ09;
			}
		}

		
		/// <summary>
		/// Gets the value of the FI_DKZ14 property.
		/// </summary>
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ14_A_Typ> fI_DKZ14;
		/// <summary>
		/// Optional list matched through particleInfo[7]. Its items are encoded after FI_DKZ09 and
		/// before FI_DKZ15, in list order.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ14_A_Typ> getFI_DKZ14()
		{
			if (fI_DKZ14 == null)
			{
				fI_DKZ14 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ14_A_Typ>();
			}
			return fI_DKZ14;
		}
		/// <summary>
		/// A freshly constructed object reports false here, because the constructor leaves every
		/// list null.
		/// </summary>
		public bool isSetFI_DKZ14()
		{
			return (fI_DKZ14 != null);
		}
		/// <summary>
		/// Clears the reference only; items already handed to callers are not touched.
		/// </summary>
		public void unsetFI_DKZ14()
		{
			fI_DKZ14 = null;
		}
		/// <summary>
		/// Same lazily created list as getFI_DKZ14.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ14_A_Typ> FI_DKZ14
		{
			get
			{
				if (fI_DKZ14 == null)
				{
					fI_DKZ14 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ14_A_Typ>();
				}
				return fI_DKZ14;
			}
		}

		
		/// <summary>
		/// Gets the value of the FI_DKZ15 property.
		/// </summary>
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ15_A_Typ> fI_DKZ15;
		/// <summary>
		/// Optional list matched through particleInfo[8], created empty on first access.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ15_A_Typ> getFI_DKZ15()
		{
			if (fI_DKZ15 == null)
			{
				fI_DKZ15 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ15_A_Typ>();
			}
			return fI_DKZ15;
		}
		/// <summary>
		/// Existence check only; zero items still return true.
		/// </summary>
		public bool isSetFI_DKZ15()
		{
			return (fI_DKZ15 != null);
		}
		/// <summary>
		/// Sets the field back to the constructor's null state.
		/// </summary>
		public void unsetFI_DKZ15()
		{
			fI_DKZ15 = null;
		}
		/// <summary>
		/// Shares fI_DKZ15 with getFI_DKZ15, so both see the same additions.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ15_A_Typ> FI_DKZ15
		{
			get
			{
				if (fI_DKZ15 == null)
				{
					fI_DKZ15 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ15_A_Typ>();
				}
				return fI_DKZ15;
			}
		}

		
		/// <summary>
		/// Gets the value of the FI_DKZ16 property.
		/// </summary>
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ16_A_Typ> fI_DKZ16;
		/// <summary>
		/// Optional list matched through particleInfo[9]. decodeContent overwrites it with a new
		/// list on each decode.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ16_A_Typ> getFI_DKZ16()
		{
			if (fI_DKZ16 == null)
			{
				fI_DKZ16 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ16_A_Typ>();
			}
			return fI_DKZ16;
		}
		/// <summary>
		/// Also true after a decode that found no FI_DKZ16 children, because decodeContent assigns
		/// an empty list regardless.
		/// </summary>
		public bool isSetFI_DKZ16()
		{
			return (fI_DKZ16 != null);
		}
		/// <summary>
		/// Null here and an empty list both make encodeContent write no FI_DKZ16.
		/// </summary>
		public void unsetFI_DKZ16()
		{
			fI_DKZ16 = null;
		}
		/// <summary>
		/// Create-on-read view over fI_DKZ16.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ16_A_Typ> FI_DKZ16
		{
			get
			{
				if (fI_DKZ16 == null)
				{
					fI_DKZ16 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ16_A_Typ>();
				}
				return fI_DKZ16;
			}
		}

		
		/// <summary>
		/// Gets the value of the FI_DKZ17 property.
		/// </summary>
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ17_A_Typ> fI_DKZ17;
		/// <summary>
		/// Optional list matched through particleInfo[10]. Items are written in the order they
		/// appear in this list.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ17_A_Typ> getFI_DKZ17()
		{
			if (fI_DKZ17 == null)
			{
				fI_DKZ17 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ17_A_Typ>();
			}
			return fI_DKZ17;
		}
		/// <summary>
		/// Tells only whether the FI_DKZ17 list object exists.
		/// </summary>
		public bool isSetFI_DKZ17()
		{
			return (fI_DKZ17 != null);
		}
		/// <summary>
		/// Detaches the list, so a later get starts over with an empty one.
		/// </summary>
		public void unsetFI_DKZ17()
		{
			fI_DKZ17 = null;
		}
		/// <summary>
		/// Same instance as getFI_DKZ17 returns.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ17_A_Typ> FI_DKZ17
		{
			get
			{
				if (fI_DKZ17 == null)
				{
					fI_DKZ17 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ17_A_Typ>();
				}
				return fI_DKZ17;
			}
		}

		
		/// <summary>
		/// Gets the value of the FI_DKZ20 property.
		/// </summary>
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ20_A_Typ> fI_DKZ20;
		/// <summary>
		/// Optional list matched through particleInfo[11], lazily created so callers can Add
		/// without a null check.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ20_A_Typ> getFI_DKZ20()
		{
			if (fI_DKZ20 == null)
			{
				fI_DKZ20 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ20_A_Typ>();
			}
			return fI_DKZ20;
		}
		/// <summary>
		/// After decode this is true whether or not any FI_DKZ20 element was present.
		/// </summary>
		public bool isSetFI_DKZ20()
		{
			return (fI_DKZ20 != null);
		}
		/// <summary>
		/// Nulls the field; encoding then skips FI_DKZ20.
		/// </summary>
		public void unsetFI_DKZ20()
		{
			fI_DKZ20 = null;
		}
		/// <summary>
		/// Property form of getFI_DKZ20 over the same field.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ20_A_Typ> FI_DKZ20
		{
			get
			{
				if (fI_DKZ20 == null)
				{
					fI_DKZ20 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ20_A_Typ>();
				}
				return fI_DKZ20;
			}
		}

		
		/// <summary>
		/// Gets the value of the FI_DKZ21 property.
		/// </summary>
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ21_A_Typ> fI_DKZ21;
		/// <summary>
		/// Optional list matched through particleInfo[12]. The decode loop fills it only with
		/// FI_DKZ21 elements that appear consecutively at this point in the order.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ21_A_Typ> getFI_DKZ21()
		{
			if (fI_DKZ21 == null)
			{
				fI_DKZ21 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ21_A_Typ>();
			}
			return fI_DKZ21;
		}
		/// <summary>
		/// False only before first access or after unsetFI_DKZ21.
		/// </summary>
		public bool isSetFI_DKZ21()
		{
			return (fI_DKZ21 != null);
		}
		/// <summary>
		/// Clears the FI_DKZ21 list reference.
		/// </summary>
		public void unsetFI_DKZ21()
		{
			fI_DKZ21 = null;
		}
		/// <summary>
		/// Same lazy creation and same list as getFI_DKZ21.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ21_A_Typ> FI_DKZ21
		{
			get
			{
				if (fI_DKZ21 == null)
				{
					fI_DKZ21 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ21_A_Typ>();
				}
				return fI_DKZ21;
			}
		}

		
		/// <summary>
		/// Gets the value of the FI_DKZ22 property.
		/// </summary>
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ22_A_Typ> fI_DKZ22;
		/// <summary>
		/// Optional list matched through particleInfo[13]. encodeContent writes its items between
		/// the FI_DKZ21 and FI_DKZ25 items.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ22_A_Typ> getFI_DKZ22()
		{
			if (fI_DKZ22 == null)
			{
				fI_DKZ22 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ22_A_Typ>();
			}
			return fI_DKZ22;
		}
		/// <summary>
		/// Existence check; a list emptied with Clear still reports true.
		/// </summary>
		public bool isSetFI_DKZ22()
		{
			return (fI_DKZ22 != null);
		}
		/// <summary>
		/// Unlike Clear on the list, this makes the field null, though both lead to no FI_DKZ22
		/// output.
		/// </summary>
		public void unsetFI_DKZ22()
		{
			fI_DKZ22 = null;
		}
		/// <summary>
		/// Shares fI_DKZ22 with getFI_DKZ22.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ22_A_Typ> FI_DKZ22
		{
			get
			{
				if (fI_DKZ22 == null)
				{
					fI_DKZ22 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ22_A_Typ>();
				}
				return fI_DKZ22;
			}
		}

		
		/// <summary>
		/// Gets the value of the FI_DKZ25 property.
		/// </summary>
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ25_A_Typ> fI_DKZ25;
		/// <summary>
		/// Optional list matched through particleInfo[14], created on first access.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ25_A_Typ> getFI_DKZ25()
		{
			if (fI_DKZ25 == null)
			{
				fI_DKZ25 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ25_A_Typ>();
			}
			return fI_DKZ25;
		}
		/// <summary>
		/// True once the FI_DKZ25 list exists, empty or not.
		/// </summary>
		public bool isSetFI_DKZ25()
		{
			return (fI_DKZ25 != null);
		}
		/// <summary>
		/// Back to null; a later read through the getter or property recreates an empty list.
		/// </summary>
		public void unsetFI_DKZ25()
		{
			fI_DKZ25 = null;
		}
		/// <summary>
		/// Create-on-read view of fI_DKZ25.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ25_A_Typ> FI_DKZ25
		{
			get
			{
				if (fI_DKZ25 == null)
				{
					fI_DKZ25 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ25_A_Typ>();
				}
				return fI_DKZ25;
			}
		}

		
		/// <summary>
		/// Gets the value of the FI_DKZ30 property.
		/// </summary>
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ30_A_Typ> fI_DKZ30;
		/// <summary>
		/// Optional list matched through particleInfo[15]. decodeContent replaces the list on each
		/// decode, so earlier contents do not survive it.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ30_A_Typ> getFI_DKZ30()
		{
			if (fI_DKZ30 == null)
			{
				fI_DKZ30 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ30_A_Typ>();
			}
			return fI_DKZ30;
		}
		/// <summary>
		/// Only null gives false.
		/// </summary>
		public bool isSetFI_DKZ30()
		{
			return (fI_DKZ30 != null);
		}
		/// <summary>
		/// Encoding skips FI_DKZ30 after this until a getter recreates the list.
		/// </summary>
		public void unsetFI_DKZ30()
		{
			fI_DKZ30 = null;
		}
		/// <summary>
		/// Same list instance as getFI_DKZ30.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ30_A_Typ> FI_DKZ30
		{
			get
			{
				if (fI_DKZ30 == null)
				{
					fI_DKZ30 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ30_A_Typ>();
				}
				return fI_DKZ30;
			}
		}

		
		/// <summary>
		/// Gets the value of the FI_DKZ31 property.
		/// </summary>
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ31_A_Typ> fI_DKZ31;
		/// <summary>
		/// Optional list matched through particleInfo[16], lazily created.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ31_A_Typ> getFI_DKZ31()
		{
			if (fI_DKZ31 == null)
			{
				fI_DKZ31 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ31_A_Typ>();
			}
			return fI_DKZ31;
		}
		/// <summary>
		/// Reports whether the FI_DKZ31 list has been created.
		/// </summary>
		public bool isSetFI_DKZ31()
		{
			return (fI_DKZ31 != null);
		}
		/// <summary>
		/// Resets the field to null.
		/// </summary>
		public void unsetFI_DKZ31()
		{
			fI_DKZ31 = null;
		}
		/// <summary>
		/// Shares fI_DKZ31 with getFI_DKZ31.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ31_A_Typ> FI_DKZ31
		{
			get
			{
				if (fI_DKZ31 == null)
				{
					fI_DKZ31 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ31_A_Typ>();
				}
				return fI_DKZ31;
			}
		}

		
		/// <summary>
		/// Gets the value of the FI_DKZ32 property.
		/// </summary>
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ32_A_Typ> fI_DKZ32;
		/// <summary>
		/// Optional list matched through particleInfo[17]. Its items are encoded after FI_DKZ31 and
		/// before FI_DKZ33.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ32_A_Typ> getFI_DKZ32()
		{
			if (fI_DKZ32 == null)
			{
				fI_DKZ32 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ32_A_Typ>();
			}
			return fI_DKZ32;
		}
		/// <summary>
		/// True after first access or any completed decodeContent, regardless of item count.
		/// </summary>
		public bool isSetFI_DKZ32()
		{
			return (fI_DKZ32 != null);
		}
		/// <summary>
		/// Nulls the field; null and empty both encode as no FI_DKZ32 element.
		/// </summary>
		public void unsetFI_DKZ32()
		{
			fI_DKZ32 = null;
		}
		/// <summary>
		/// Same lazy creation as getFI_DKZ32.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ32_A_Typ> FI_DKZ32
		{
			get
			{
				if (fI_DKZ32 == null)
				{
					fI_DKZ32 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ32_A_Typ>();
				}
				return fI_DKZ32;
			}
		}

		
		/// <summary>
		/// Gets the value of the FI_DKZ33 property.
		/// </summary>
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ33_A_Typ> fI_DKZ33;
		/// <summary>
		/// Optional list matched through particleInfo[18], created empty on first use.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ33_A_Typ> getFI_DKZ33()
		{
			if (fI_DKZ33 == null)
			{
				fI_DKZ33 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ33_A_Typ>();
			}
			return fI_DKZ33;
		}
		/// <summary>
		/// Existence check for the FI_DKZ33 list.
		/// </summary>
		public bool isSetFI_DKZ33()
		{
			return (fI_DKZ33 != null);
		}
		/// <summary>
		/// Detaches the current list; items already handed out stay with their holders.
		/// </summary>
		public void unsetFI_DKZ33()
		{
			fI_DKZ33 = null;
		}
		/// <summary>
		/// Property view over fI_DKZ33.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ33_A_Typ> FI_DKZ33
		{
			get
			{
				if (fI_DKZ33 == null)
				{
					fI_DKZ33 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ33_A_Typ>();
				}
				return fI_DKZ33;
			}
		}

		
		/// <summary>
		/// Gets the value of the FI_DKZ34 property.
		/// </summary>
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ34_A_Typ> fI_DKZ34;
		/// <summary>
		/// Optional list matched through particleInfo[19]. Consecutive FI_DKZ34 children at this
		/// point in the order all land here.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ34_A_Typ> getFI_DKZ34()
		{
			if (fI_DKZ34 == null)
			{
				fI_DKZ34 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ34_A_Typ>();
			}
			return fI_DKZ34;
		}
		/// <summary>
		/// False only while the field is null.
		/// </summary>
		public bool isSetFI_DKZ34()
		{
			return (fI_DKZ34 != null);
		}
		/// <summary>
		/// Clears the FI_DKZ34 reference, so encoding skips this name.
		/// </summary>
		public void unsetFI_DKZ34()
		{
			fI_DKZ34 = null;
		}
		/// <summary>
		/// Returns the same instance as getFI_DKZ34.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ34_A_Typ> FI_DKZ34
		{
			get
			{
				if (fI_DKZ34 == null)
				{
					fI_DKZ34 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ34_A_Typ>();
				}
				return fI_DKZ34;
			}
		}

		
		/// <summary>
		/// Gets the value of the FI_DKZ40 property.
		/// </summary>
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ40_A_Typ> fI_DKZ40;
		/// <summary>
		/// Optional list matched through particleInfo[20], lazily created.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ40_A_Typ> getFI_DKZ40()
		{
			if (fI_DKZ40 == null)
			{
				fI_DKZ40 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ40_A_Typ>();
			}
			return fI_DKZ40;
		}
		/// <summary>
		/// True once created, even with no items.
		/// </summary>
		public bool isSetFI_DKZ40()
		{
			return (fI_DKZ40 != null);
		}
		/// <summary>
		/// Sets fI_DKZ40 back to null.
		/// </summary>
		public void unsetFI_DKZ40()
		{
			fI_DKZ40 = null;
		}
		/// <summary>
		/// Shares the field with getFI_DKZ40.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ40_A_Typ> FI_DKZ40
		{
			get
			{
				if (fI_DKZ40 == null)
				{
					fI_DKZ40 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ40_A_Typ>();
				}
				return fI_DKZ40;
			}
		}

		
		/// <summary>
		/// Gets the value of the FI_DKZ41 property.
		/// </summary>
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ41_A_Typ> fI_DKZ41;
		/// <summary>
		/// Optional list matched through particleInfo[21]. encodeContent writes its items after
		/// FI_DKZ40 and before FI_DKZ42.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ41_A_Typ> getFI_DKZ41()
		{
			if (fI_DKZ41 == null)
			{
				fI_DKZ41 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ41_A_Typ>();
			}
			return fI_DKZ41;
		}
		/// <summary>
		/// Reports existence, not content.
		/// </summary>
		public bool isSetFI_DKZ41()
		{
			return (fI_DKZ41 != null);
		}
		/// <summary>
		/// After this, encodeContent skips FI_DKZ41.
		/// </summary>
		public void unsetFI_DKZ41()
		{
			fI_DKZ41 = null;
		}
		/// <summary>
		/// Create-on-read view of fI_DKZ41.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ41_A_Typ> FI_DKZ41
		{
			get
			{
				if (fI_DKZ41 == null)
				{
					fI_DKZ41 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ41_A_Typ>();
				}
				return fI_DKZ41;
			}
		}

		
		/// <summary>
		/// Gets the value of the FI_DKZ42 property.
		/// </summary>
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ42_A_Typ> fI_DKZ42;
		/// <summary>
		/// Optional list matched through particleInfo[22], created on first access.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ42_A_Typ> getFI_DKZ42()
		{
			if (fI_DKZ42 == null)
			{
				fI_DKZ42 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ42_A_Typ>();
			}
			return fI_DKZ42;
		}
		/// <summary>
		/// True after any read through the getter or property, or after decodeContent.
		/// </summary>
		public bool isSetFI_DKZ42()
		{
			return (fI_DKZ42 != null);
		}
		/// <summary>
		/// Nulls the FI_DKZ42 field.
		/// </summary>
		public void unsetFI_DKZ42()
		{
			fI_DKZ42 = null;
		}
		/// <summary>
		/// Same list as getFI_DKZ42.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ42_A_Typ> FI_DKZ42
		{
			get
			{
				if (fI_DKZ42 == null)
				{
					fI_DKZ42 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ42_A_Typ>();
				}
				return fI_DKZ42;
			}
		}

		
		/// <summary>
		/// Gets the value of the FI_DKZ43 property.
		/// </summary>
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ43_A_Typ> fI_DKZ43;
		/// <summary>
		/// Optional list matched through particleInfo[23]. decodeContent overwrites it on each
		/// decode.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ43_A_Typ> getFI_DKZ43()
		{
			if (fI_DKZ43 == null)
			{
				fI_DKZ43 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ43_A_Typ>();
			}
			return fI_DKZ43;
		}
		/// <summary>
		/// Only a null field returns false.
		/// </summary>
		public bool isSetFI_DKZ43()
		{
			return (fI_DKZ43 != null);
		}
		/// <summary>
		/// Clears the reference; a later get starts a new empty list.
		/// </summary>
		public void unsetFI_DKZ43()
		{
			fI_DKZ43 = null;
		}
		/// <summary>
		/// Shares fI_DKZ43 with getFI_DKZ43.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ43_A_Typ> FI_DKZ43
		{
			get
			{
				if (fI_DKZ43 == null)
				{
					fI_DKZ43 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ43_A_Typ>();
				}
				return fI_DKZ43;
			}
		}

		
		/// <summary>
		/// Gets the value of the FI_DKZ44 property.
		/// </summary>
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ44_A_Typ> fI_DKZ44;
		/// <summary>
		/// Optional list matched through particleInfo[24], lazily created.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ44_A_Typ> getFI_DKZ44()
		{
			if (fI_DKZ44 == null)
			{
				fI_DKZ44 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ44_A_Typ>();
			}
			return fI_DKZ44;
		}
		/// <summary>
		/// Existence check for the FI_DKZ44 list.
		/// </summary>
		public bool isSetFI_DKZ44()
		{
			return (fI_DKZ44 != null);
		}
		/// <summary>
		/// Back to null, so FI_DKZ44 is not encoded.
		/// </summary>
		public void unsetFI_DKZ44()
		{
			fI_DKZ44 = null;
		}
		/// <summary>
		/// Same instance as getFI_DKZ44 returns.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ44_A_Typ> FI_DKZ44
		{
			get
			{
				if (fI_DKZ44 == null)
				{
					fI_DKZ44 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ44_A_Typ>();
				}
				return fI_DKZ44;
			}
		}

		
		/// <summary>
		/// Gets the value of the FI_DKZ45 property.
		/// </summary>
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ45_A_Typ> fI_DKZ45;
		/// <summary>
		/// Optional list matched through particleInfo[25], the last of the FI_DKZ entries. Its
		/// items are encoded just before RECHTSTATSACHE.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ45_A_Typ> getFI_DKZ45()
		{
			if (fI_DKZ45 == null)
			{
				fI_DKZ45 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ45_A_Typ>();
			}
			return fI_DKZ45;
		}
		/// <summary>
		/// True once the FI_DKZ45 list exists.
		/// </summary>
		public bool isSetFI_DKZ45()
		{
			return (fI_DKZ45 != null);
		}
		/// <summary>
		/// Nulls the field; encoding skips FI_DKZ45.
		/// </summary>
		public void unsetFI_DKZ45()
		{
			fI_DKZ45 = null;
		}
		/// <summary>
		/// Create-on-read view sharing fI_DKZ45.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ45_A_Typ> FI_DKZ45
		{
			get
			{
				if (fI_DKZ45 == null)
				{
					fI_DKZ45 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ45_A_Typ>();
				}
				return fI_DKZ45;
			}
		}

		
		/// <summary>
		/// Gets the value of the RECHTSTATSACHE property.
		/// </summary>
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.RECHTSTATSACHE_Typ> rECHTSTATSACHE;
		/// <summary>
		/// Optional list matched through the final entry, particleInfo[26]. Its items, of
		/// RECHTSTATSACHE_Typ, are decoded last and encoded last.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.RECHTSTATSACHE_Typ> getRECHTSTATSACHE()
		{
			if (rECHTSTATSACHE == null)
			{
				rECHTSTATSACHE = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.RECHTSTATSACHE_Typ>();
			}
			return rECHTSTATSACHE;
		}
		/// <summary>
		/// Reports whether the RECHTSTATSACHE list object exists; an empty list still gives true.
		/// </summary>
		public bool isSetRECHTSTATSACHE()
		{
			return (rECHTSTATSACHE != null);
		}
		/// <summary>
		/// Nulls the field, so encodeContent writes no RECHTSTATSACHE elements.
		/// </summary>
		public void unsetRECHTSTATSACHE()
		{
			rECHTSTATSACHE = null;
		}
		/// <summary>
		/// Same lazily created list as getRECHTSTATSACHE.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.RECHTSTATSACHE_Typ> RECHTSTATSACHE
		{
			get
			{
				if (rECHTSTATSACHE == null)
				{
					rECHTSTATSACHE = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.RECHTSTATSACHE_Typ>();
				}
				return rECHTSTATSACHE;
			}
		}

		/// <summary>
		/// Does nothing here, so decode's call with null flags has no effect. An override would
		/// receive null rather than an array.
		/// </summary>
		protected virtual void  validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		/// <summary>
		/// Returns false for every attribute. decode ignores the result, so unknown attributes are
		/// dropped rather than rejected.
		/// </summary>
		protected virtual bool  decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, xbrt.XBContext xbContext)
		{
			return false;
		}

		/// <summary>
		/// Writes nothing, because this type has no attributes of its own; encode still calls it
		/// before any content or xsi:nil.
		/// </summary>
		protected virtual void  encodeAttrs(xbrt.XBXmlEncoder encoder, xbrt.XBContext xbContext)
		{
		}

		/// <summary>
		/// Reads the children in particleInfo order, one loop per child name, and each loop takes
		/// every consecutive element whose namespace and local name match its entry. The name of
		/// the current unmatched element carries from loop to loop, so a loop that matches nothing
		/// leaves that element for the next. finished turns true once no child element remains. The
		/// result is true only when children are left over, which can happen only when
		/// decodeAllContent is false.
		/// </summary>
		protected virtual bool decodeContent(System.Xml.XmlTextReader reader, xbrt.XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool finished;
				// An element with no content goes straight to finished without moving the reader.
				if (elementEmpty)
					finished = true;
				else
					finished = xbrt.XMLStreamHelper.moveToContentElement(reader) == false;
				
				// Zero children cannot satisfy the required FI_DKZ02, so an element with no child
				// elements fails here, before any list is replaced. The lists keep whatever they
				// held before.
				if (finished)
				    throw new xbrt.XBOccurrencesException(0);
				
				// Name of the element the reader sits on. Each loop compares it with its
				// particleInfo entry and refreshes it after every item it takes.
				string elemLocalName = null;
				string elemNsUri = null;
				if (!(finished))
				{
					elemLocalName = reader.LocalName;
					elemNsUri = reader.NamespaceURI;
				}
				
				// Counts FI_DKZ02 items for the minimum check after the loop. The list is replaced
				// rather than cleared, so a list a caller got earlier from getFI_DKZ02 no longer
				// belongs to this object.
				int fI_DKZ02_cnt = 0;
				fI_DKZ02 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ02_A_Typ>();
				if (!(finished))
				{
					// Loops while the current element is FI_DKZ02. For input FI_DKZ02, FI_DKZ02,
					// FI_DKZ05, the body runs twice and exits with FI_DKZ05's name held for the
					// later loops.
					while (xbrt.XBQualifiedName.namesMatch((xbrt.XBQualifiedName)particleInfo[0], elemNsUri, elemLocalName))
					{
						// A new item is created for every matching child, so each element in the
						// input maps to its own list entry.
						Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ02_A_Typ fI_DKZ02_item = new Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ02_A_Typ();
						// Gives the context the child's schema location attributes while the
						// reader is still on the child's start tag, before the item decodes it.
						xbContext.decodeSchemaLocationAttrs(reader);
						// Decodes the child into the new item with isNilled and hasDefault both
						// false, before the item is added to the list.
						fI_DKZ02_item.decode(reader, xbContext, false, false);
						fI_DKZ02.Add(fI_DKZ02_item);
						fI_DKZ02_cnt++;
						// Moves to the next child element. The code treats a false result as no
						// further children, which ends this loop and makes every later loop skip
						// its matching.
						finished = xbrt.XMLStreamHelper.moveToContentElement(reader) == false;
						if (finished)
							break;
						// Refreshes the name so the while condition tests the element just
						// reached.
						elemLocalName = reader.LocalName;
						elemNsUri = reader.NamespaceURI;
					}
				}
				// Requires at least one FI_DKZ02: reaching the end of the content with a zero
				// count fails with that count and the field name.
				if (fI_DKZ02_cnt < 1 && finished)
				    throw new xbrt.XBOccurrencesException(fI_DKZ02_cnt, "fI_DKZ02");
				// Content whose first child is some other element fails here. For example, content
				// that starts with FI_DKZ03 throws with FI_DKZ03's namespace and local name, even
				// though FI_DKZ03 is allowed later.
				if (fI_DKZ02_cnt == 0 && !(finished))
				    throw new xbrt.XBUnexpectedElementException(elemNsUri, elemLocalName);

				// Every child from here on is optional and has no count check. A loop that sees a
				// non-matching name falls through and leaves its list empty but not null.
				int fI_DKZ03_cnt = 0;
				fI_DKZ03 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ03_A_Typ>();
				if (!(finished))
				{
					// Tests particleInfo[1]. The element carried over from the FI_DKZ02 loop is
					// the first one checked.
					while (xbrt.XBQualifiedName.namesMatch((xbrt.XBQualifiedName)particleInfo[1], elemNsUri, elemLocalName))
					{
						Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ03_A_Typ fI_DKZ03_item = new Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ03_A_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fI_DKZ03_item.decode(reader, xbContext, false, false);
						fI_DKZ03.Add(fI_DKZ03_item);
						fI_DKZ03_cnt++;
						finished = xbrt.XMLStreamHelper.moveToContentElement(reader) == false;
						if (finished)
							break;
						elemLocalName = reader.LocalName;
						elemNsUri = reader.NamespaceURI;
					}
				}

				// As in every optional loop, the list is assigned even when finished is already
				// true, so after a completed decode isSetFI_DKZ04 reports true.
				int fI_DKZ04_cnt = 0;
				fI_DKZ04 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ04_A_Typ>();
				if (!(finished))
				{
					// Matches FI_DKZ04 through particleInfo[2].
					while (xbrt.XBQualifiedName.namesMatch((xbrt.XBQualifiedName)particleInfo[2], elemNsUri, elemLocalName))
					{
						Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ04_A_Typ fI_DKZ04_item = new Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ04_A_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fI_DKZ04_item.decode(reader, xbContext, false, false);
						fI_DKZ04.Add(fI_DKZ04_item);
						fI_DKZ04_cnt++;
						finished = xbrt.XMLStreamHelper.moveToContentElement(reader) == false;
						if (finished)
							break;
						elemLocalName = reader.LocalName;
						elemNsUri = reader.NamespaceURI;
					}
				}

				// Continuing the example FI_DKZ02, FI_DKZ02, FI_DKZ05: the FI_DKZ03 and FI_DKZ04
				// loops matched nothing, so this loop sees FI_DKZ05 and takes it.
				int fI_DKZ05_cnt = 0;
				fI_DKZ05 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ05_A_Typ>();
				if (!(finished))
				{
					// Matches through particleInfo[3].
					while (xbrt.XBQualifiedName.namesMatch((xbrt.XBQualifiedName)particleInfo[3], elemNsUri, elemLocalName))
					{
						Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ05_A_Typ fI_DKZ05_item = new Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ05_A_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fI_DKZ05_item.decode(reader, xbContext, false, false);
						fI_DKZ05.Add(fI_DKZ05_item);
						fI_DKZ05_cnt++;
						finished = xbrt.XMLStreamHelper.moveToContentElement(reader) == false;
						if (finished)
							break;
						elemLocalName = reader.LocalName;
						elemNsUri = reader.NamespaceURI;
					}
				}

				// Loops only run forward. An FI_DKZ06 that appears after an FI_DKZ07 is never
				// matched here and is later reported as unexpected.
				int fI_DKZ06_cnt = 0;
				fI_DKZ06 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ06_A_Typ>();
				if (!(finished))
				{
					// Matches through particleInfo[4].
					while (xbrt.XBQualifiedName.namesMatch((xbrt.XBQualifiedName)particleInfo[4], elemNsUri, elemLocalName))
					{
						Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ06_A_Typ fI_DKZ06_item = new Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ06_A_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fI_DKZ06_item.decode(reader, xbContext, false, false);
						fI_DKZ06.Add(fI_DKZ06_item);
						fI_DKZ06_cnt++;
						finished = xbrt.XMLStreamHelper.moveToContentElement(reader) == false;
						if (finished)
							break;
						elemLocalName = reader.LocalName;
						elemNsUri = reader.NamespaceURI;
					}
				}

				// FI_DKZ07 items are taken only if they come after all FI_DKZ06 items in the
				// input.
				int fI_DKZ07_cnt = 0;
				fI_DKZ07 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ07_A_Typ>();
				if (!(finished))
				{
					// Matches through particleInfo[5].
					while (xbrt.XBQualifiedName.namesMatch((xbrt.XBQualifiedName)particleInfo[5], elemNsUri, elemLocalName))
					{
						Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ07_A_Typ fI_DKZ07_item = new Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ07_A_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fI_DKZ07_item.decode(reader, xbContext, false, false);
						fI_DKZ07.Add(fI_DKZ07_item);
						fI_DKZ07_cnt++;
						finished = xbrt.XMLStreamHelper.moveToContentElement(reader) == false;
						if (finished)
							break;
						elemLocalName = reader.LocalName;
						elemNsUri = reader.NamespaceURI;
					}
				}

				// Index 6 pairs with FI_DKZ09, because particleInfo has no FI_DKZ08 entry.
				int fI_DKZ09_cnt = 0;
				fI_DKZ09 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ09_A_Typ>();
				if (!(finished))
				{
					// Matches through particleInfo[6].
					while (xbrt.XBQualifiedName.namesMatch((xbrt.XBQualifiedName)particleInfo[6], elemNsUri, elemLocalName))
					{
						Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ09_A_Typ fI_DKZ09_item = new Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ09_A_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fI_DKZ09_item.decode(reader, xbContext, false, false);
						fI_DKZ09.Add(fI_DKZ09_item);
						fI_DKZ09_cnt++;
						finished = xbrt.XMLStreamHelper.moveToContentElement(reader) == false;
						if (finished)
							break;
						elemLocalName = reader.LocalName;
						elemNsUri = reader.NamespaceURI;
					}
				}

				// Once finished is true, this and all later loops only install empty lists.
				int fI_DKZ14_cnt = 0;
				fI_DKZ14 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ14_A_Typ>();
				if (!(finished))
				{
					// Matches FI_DKZ14 through particleInfo[7].
					while (xbrt.XBQualifiedName.namesMatch((xbrt.XBQualifiedName)particleInfo[7], elemNsUri, elemLocalName))
					{
						Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ14_A_Typ fI_DKZ14_item = new Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ14_A_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fI_DKZ14_item.decode(reader, xbContext, false, false);
						fI_DKZ14.Add(fI_DKZ14_item);
						fI_DKZ14_cnt++;
						finished = xbrt.XMLStreamHelper.moveToContentElement(reader) == false;
						if (finished)
							break;
						elemLocalName = reader.LocalName;
						elemNsUri = reader.NamespaceURI;
					}
				}

				// The count is kept but, unlike FI_DKZ02's, it feeds no minimum check.
				int fI_DKZ15_cnt = 0;
				fI_DKZ15 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ15_A_Typ>();
				if (!(finished))
				{
					// Matches FI_DKZ15 through particleInfo[8].
					while (xbrt.XBQualifiedName.namesMatch((xbrt.XBQualifiedName)particleInfo[8], elemNsUri, elemLocalName))
					{
						Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ15_A_Typ fI_DKZ15_item = new Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ15_A_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fI_DKZ15_item.decode(reader, xbContext, false, false);
						fI_DKZ15.Add(fI_DKZ15_item);
						fI_DKZ15_cnt++;
						finished = xbrt.XMLStreamHelper.moveToContentElement(reader) == false;
						if (finished)
							break;
						elemLocalName = reader.LocalName;
						elemNsUri = reader.NamespaceURI;
					}
				}

				// A new list replaces fI_DKZ16 whether or not any FI_DKZ16 follows.
				int fI_DKZ16_cnt = 0;
				fI_DKZ16 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ16_A_Typ>();
				if (!(finished))
				{
					// Matches through particleInfo[9].
					while (xbrt.XBQualifiedName.namesMatch((xbrt.XBQualifiedName)particleInfo[9], elemNsUri, elemLocalName))
					{
						Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ16_A_Typ fI_DKZ16_item = new Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ16_A_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fI_DKZ16_item.decode(reader, xbContext, false, false);
						fI_DKZ16.Add(fI_DKZ16_item);
						fI_DKZ16_cnt++;
						finished = xbrt.XMLStreamHelper.moveToContentElement(reader) == false;
						if (finished)
							break;
						elemLocalName = reader.LocalName;
						elemNsUri = reader.NamespaceURI;
					}
				}

				// The name held from the last unmatched element is tested first.
				int fI_DKZ17_cnt = 0;
				fI_DKZ17 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ17_A_Typ>();
				if (!(finished))
				{
					// Matches FI_DKZ17 through particleInfo[10].
					while (xbrt.XBQualifiedName.namesMatch((xbrt.XBQualifiedName)particleInfo[10], elemNsUri, elemLocalName))
					{
						Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ17_A_Typ fI_DKZ17_item = new Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ17_A_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fI_DKZ17_item.decode(reader, xbContext, false, false);
						fI_DKZ17.Add(fI_DKZ17_item);
						fI_DKZ17_cnt++;
						finished = xbrt.XMLStreamHelper.moveToContentElement(reader) == false;
						if (finished)
							break;
						elemLocalName = reader.LocalName;
						elemNsUri = reader.NamespaceURI;
					}
				}

				// Same pattern: replace the list, then take consecutive matches.
				int fI_DKZ20_cnt = 0;
				fI_DKZ20 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ20_A_Typ>();
				if (!(finished))
				{
					// Matches FI_DKZ20 through particleInfo[11].
					while (xbrt.XBQualifiedName.namesMatch((xbrt.XBQualifiedName)particleInfo[11], elemNsUri, elemLocalName))
					{
						Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ20_A_Typ fI_DKZ20_item = new Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ20_A_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fI_DKZ20_item.decode(reader, xbContext, false, false);
						fI_DKZ20.Add(fI_DKZ20_item);
						fI_DKZ20_cnt++;
						finished = xbrt.XMLStreamHelper.moveToContentElement(reader) == false;
						if (finished)
							break;
						elemLocalName = reader.LocalName;
						elemNsUri = reader.NamespaceURI;
					}
				}

				// Any number of FI_DKZ21 items is accepted, including none.
				int fI_DKZ21_cnt = 0;
				fI_DKZ21 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ21_A_Typ>();
				if (!(finished))
				{
					// Matches through particleInfo[12].
					while (xbrt.XBQualifiedName.namesMatch((xbrt.XBQualifiedName)particleInfo[12], elemNsUri, elemLocalName))
					{
						Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ21_A_Typ fI_DKZ21_item = new Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ21_A_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fI_DKZ21_item.decode(reader, xbContext, false, false);
						fI_DKZ21.Add(fI_DKZ21_item);
						fI_DKZ21_cnt++;
						finished = xbrt.XMLStreamHelper.moveToContentElement(reader) == false;
						if (finished)
							break;
						elemLocalName = reader.LocalName;
						elemNsUri = reader.NamespaceURI;
					}
				}

				// An FI_DKZ22 that appears after an FI_DKZ25 is not taken here and ends up
				// unexpected.
				int fI_DKZ22_cnt = 0;
				fI_DKZ22 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ22_A_Typ>();
				if (!(finished))
				{
					// Matches through particleInfo[13].
					while (xbrt.XBQualifiedName.namesMatch((xbrt.XBQualifiedName)particleInfo[13], elemNsUri, elemLocalName))
					{
						Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ22_A_Typ fI_DKZ22_item = new Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ22_A_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fI_DKZ22_item.decode(reader, xbContext, false, false);
						fI_DKZ22.Add(fI_DKZ22_item);
						fI_DKZ22_cnt++;
						finished = xbrt.XMLStreamHelper.moveToContentElement(reader) == false;
						if (finished)
							break;
						elemLocalName = reader.LocalName;
						elemNsUri = reader.NamespaceURI;
					}
				}

				// Replaces fI_DKZ25 on every decode that gets past the FI_DKZ02 check.
				int fI_DKZ25_cnt = 0;
				fI_DKZ25 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ25_A_Typ>();
				if (!(finished))
				{
					// Matches through particleInfo[14].
					while (xbrt.XBQualifiedName.namesMatch((xbrt.XBQualifiedName)particleInfo[14], elemNsUri, elemLocalName))
					{
						Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ25_A_Typ fI_DKZ25_item = new Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ25_A_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fI_DKZ25_item.decode(reader, xbContext, false, false);
						fI_DKZ25.Add(fI_DKZ25_item);
						fI_DKZ25_cnt++;
						finished = xbrt.XMLStreamHelper.moveToContentElement(reader) == false;
						if (finished)
							break;
						elemLocalName = reader.LocalName;
						elemNsUri = reader.NamespaceURI;
					}
				}

				// Optional and unbounded, like all loops after FI_DKZ02.
				int fI_DKZ30_cnt = 0;
				fI_DKZ30 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ30_A_Typ>();
				if (!(finished))
				{
					// Matches FI_DKZ30 through particleInfo[15].
					while (xbrt.XBQualifiedName.namesMatch((xbrt.XBQualifiedName)particleInfo[15], elemNsUri, elemLocalName))
					{
						Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ30_A_Typ fI_DKZ30_item = new Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ30_A_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fI_DKZ30_item.decode(reader, xbContext, false, false);
						fI_DKZ30.Add(fI_DKZ30_item);
						fI_DKZ30_cnt++;
						finished = xbrt.XMLStreamHelper.moveToContentElement(reader) == false;
						if (finished)
							break;
						elemLocalName = reader.LocalName;
						elemNsUri = reader.NamespaceURI;
					}
				}

				// The list is reset even when the content has already ended.
				int fI_DKZ31_cnt = 0;
				fI_DKZ31 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ31_A_Typ>();
				if (!(finished))
				{
					// Matches FI_DKZ31 through particleInfo[16].
					while (xbrt.XBQualifiedName.namesMatch((xbrt.XBQualifiedName)particleInfo[16], elemNsUri, elemLocalName))
					{
						Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ31_A_Typ fI_DKZ31_item = new Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ31_A_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fI_DKZ31_item.decode(reader, xbContext, false, false);
						fI_DKZ31.Add(fI_DKZ31_item);
						fI_DKZ31_cnt++;
						finished = xbrt.XMLStreamHelper.moveToContentElement(reader) == false;
						if (finished)
							break;
						elemLocalName = reader.LocalName;
						elemNsUri = reader.NamespaceURI;
					}
				}

				// Consecutive FI_DKZ32 items are all collected here.
				int fI_DKZ32_cnt = 0;
				fI_DKZ32 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ32_A_Typ>();
				if (!(finished))
				{
					// Matches through particleInfo[17].
					while (xbrt.XBQualifiedName.namesMatch((xbrt.XBQualifiedName)particleInfo[17], elemNsUri, elemLocalName))
					{
						Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ32_A_Typ fI_DKZ32_item = new Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ32_A_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fI_DKZ32_item.decode(reader, xbContext, false, false);
						fI_DKZ32.Add(fI_DKZ32_item);
						fI_DKZ32_cnt++;
						finished = xbrt.XMLStreamHelper.moveToContentElement(reader) == false;
						if (finished)
							break;
						elemLocalName = reader.LocalName;
						elemNsUri = reader.NamespaceURI;
					}
				}

				// Elements out of place relative to this point stay unmatched.
				int fI_DKZ33_cnt = 0;
				fI_DKZ33 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ33_A_Typ>();
				if (!(finished))
				{
					// Matches FI_DKZ33 through particleInfo[18].
					while (xbrt.XBQualifiedName.namesMatch((xbrt.XBQualifiedName)particleInfo[18], elemNsUri, elemLocalName))
					{
						Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ33_A_Typ fI_DKZ33_item = new Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ33_A_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fI_DKZ33_item.decode(reader, xbContext, false, false);
						fI_DKZ33.Add(fI_DKZ33_item);
						fI_DKZ33_cnt++;
						finished = xbrt.XMLStreamHelper.moveToContentElement(reader) == false;
						if (finished)
							break;
						elemLocalName = reader.LocalName;
						elemNsUri = reader.NamespaceURI;
					}
				}

				// The list is replaced, not appended to.
				int fI_DKZ34_cnt = 0;
				fI_DKZ34 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ34_A_Typ>();
				if (!(finished))
				{
					// Matches FI_DKZ34 through particleInfo[19].
					while (xbrt.XBQualifiedName.namesMatch((xbrt.XBQualifiedName)particleInfo[19], elemNsUri, elemLocalName))
					{
						Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ34_A_Typ fI_DKZ34_item = new Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ34_A_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fI_DKZ34_item.decode(reader, xbContext, false, false);
						fI_DKZ34.Add(fI_DKZ34_item);
						fI_DKZ34_cnt++;
						finished = xbrt.XMLStreamHelper.moveToContentElement(reader) == false;
						if (finished)
							break;
						elemLocalName = reader.LocalName;
						elemNsUri = reader.NamespaceURI;
					}
				}

				// Optional group with no count check.
				int fI_DKZ40_cnt = 0;
				fI_DKZ40 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ40_A_Typ>();
				if (!(finished))
				{
					// Matches FI_DKZ40 through particleInfo[20].
					while (xbrt.XBQualifiedName.namesMatch((xbrt.XBQualifiedName)particleInfo[20], elemNsUri, elemLocalName))
					{
						Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ40_A_Typ fI_DKZ40_item = new Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ40_A_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fI_DKZ40_item.decode(reader, xbContext, false, false);
						fI_DKZ40.Add(fI_DKZ40_item);
						fI_DKZ40_cnt++;
						finished = xbrt.XMLStreamHelper.moveToContentElement(reader) == false;
						if (finished)
							break;
						elemLocalName = reader.LocalName;
						elemNsUri = reader.NamespaceURI;
					}
				}

				// Same forward-only matching as the loops above.
				int fI_DKZ41_cnt = 0;
				fI_DKZ41 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ41_A_Typ>();
				if (!(finished))
				{
					// Matches FI_DKZ41 through particleInfo[21].
					while (xbrt.XBQualifiedName.namesMatch((xbrt.XBQualifiedName)particleInfo[21], elemNsUri, elemLocalName))
					{
						Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ41_A_Typ fI_DKZ41_item = new Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ41_A_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fI_DKZ41_item.decode(reader, xbContext, false, false);
						fI_DKZ41.Add(fI_DKZ41_item);
						fI_DKZ41_cnt++;
						finished = xbrt.XMLStreamHelper.moveToContentElement(reader) == false;
						if (finished)
							break;
						elemLocalName = reader.LocalName;
						elemNsUri = reader.NamespaceURI;
					}
				}

				// An empty list results when no FI_DKZ42 is next.
				int fI_DKZ42_cnt = 0;
				fI_DKZ42 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ42_A_Typ>();
				if (!(finished))
				{
					// Matches through particleInfo[22].
					while (xbrt.XBQualifiedName.namesMatch((xbrt.XBQualifiedName)particleInfo[22], elemNsUri, elemLocalName))
					{
						Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ42_A_Typ fI_DKZ42_item = new Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ42_A_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fI_DKZ42_item.decode(reader, xbContext, false, false);
						fI_DKZ42.Add(fI_DKZ42_item);
						fI_DKZ42_cnt++;
						finished = xbrt.XMLStreamHelper.moveToContentElement(reader) == false;
						if (finished)
							break;
						elemLocalName = reader.LocalName;
						elemNsUri = reader.NamespaceURI;
					}
				}

				// Items are kept in document order.
				int fI_DKZ43_cnt = 0;
				fI_DKZ43 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ43_A_Typ>();
				if (!(finished))
				{
					// Matches FI_DKZ43 through particleInfo[23].
					while (xbrt.XBQualifiedName.namesMatch((xbrt.XBQualifiedName)particleInfo[23], elemNsUri, elemLocalName))
					{
						Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ43_A_Typ fI_DKZ43_item = new Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ43_A_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fI_DKZ43_item.decode(reader, xbContext, false, false);
						fI_DKZ43.Add(fI_DKZ43_item);
						fI_DKZ43_cnt++;
						finished = xbrt.XMLStreamHelper.moveToContentElement(reader) == false;
						if (finished)
							break;
						elemLocalName = reader.LocalName;
						elemNsUri = reader.NamespaceURI;
					}
				}

				// Replaced on every decode that reaches this point.
				int fI_DKZ44_cnt = 0;
				fI_DKZ44 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ44_A_Typ>();
				if (!(finished))
				{
					// Matches FI_DKZ44 through particleInfo[24].
					while (xbrt.XBQualifiedName.namesMatch((xbrt.XBQualifiedName)particleInfo[24], elemNsUri, elemLocalName))
					{
						Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ44_A_Typ fI_DKZ44_item = new Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ44_A_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fI_DKZ44_item.decode(reader, xbContext, false, false);
						fI_DKZ44.Add(fI_DKZ44_item);
						fI_DKZ44_cnt++;
						finished = xbrt.XMLStreamHelper.moveToContentElement(reader) == false;
						if (finished)
							break;
						elemLocalName = reader.LocalName;
						elemNsUri = reader.NamespaceURI;
					}
				}

				// The last FI_DKZ loop, before the final RECHTSTATSACHE loop.
				int fI_DKZ45_cnt = 0;
				fI_DKZ45 = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ45_A_Typ>();
				if (!(finished))
				{
					// Matches through particleInfo[25].
					while (xbrt.XBQualifiedName.namesMatch((xbrt.XBQualifiedName)particleInfo[25], elemNsUri, elemLocalName))
					{
						Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ45_A_Typ fI_DKZ45_item = new Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ45_A_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fI_DKZ45_item.decode(reader, xbContext, false, false);
						fI_DKZ45.Add(fI_DKZ45_item);
						fI_DKZ45_cnt++;
						finished = xbrt.XMLStreamHelper.moveToContentElement(reader) == false;
						if (finished)
							break;
						elemLocalName = reader.LocalName;
						elemNsUri = reader.NamespaceURI;
					}
				}

				// Last loop. When it exits, finished is true only if every child was consumed; any
				// element still held did not fit the order at all.
				int rECHTSTATSACHE_cnt = 0;
				rECHTSTATSACHE = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.RECHTSTATSACHE_Typ>();
				if (!(finished))
				{
					// Matches RECHTSTATSACHE through particleInfo[26].
					while (xbrt.XBQualifiedName.namesMatch((xbrt.XBQualifiedName)particleInfo[26], elemNsUri, elemLocalName))
					{
						Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.RECHTSTATSACHE_Typ rECHTSTATSACHE_item = new Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.RECHTSTATSACHE_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						rECHTSTATSACHE_item.decode(reader, xbContext, false, false);
						rECHTSTATSACHE.Add(rECHTSTATSACHE_item);
						rECHTSTATSACHE_cnt++;
						// Reaching the end here is the normal successful outcome.
						finished = xbrt.XMLStreamHelper.moveToContentElement(reader) == false;
						if (finished)
							break;
						elemLocalName = reader.LocalName;
						elemNsUri = reader.NamespaceURI;
					}
				}

				// With decodeAllContent true, which decode passes, a leftover element is an error.
				// For example, FI_DKZ05 followed by FI_DKZ03 leaves FI_DKZ03 unmatched because its
				// loop already ran, so the exception names FI_DKZ03.
				if (decodeAllContent && !(finished))
				    throw new xbrt.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);

				// True means children remain for the caller to handle, and false means all content
				// was consumed.
				return !(finished);
			}
			catch (System.Xml.XmlException e)
			{
				// Low-level XML parse errors are rethrown as the runtime's XBException, with the
				// original kept as the inner exception.
				throw new xbrt.XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// Writes each list's items as child elements in the order decodeContent expects, so the
		/// output decodes back into the same lists. Only FI_DKZ02 is checked. Every other null list
		/// is skipped, and an empty one writes nothing.
		/// </summary>
		protected virtual void  encodeContent(xbrt.XBXmlEncoder encoder, xbrt.XBContext xbContext)
		{
			
			// Null and empty both count as zero occurrences of the required FI_DKZ02, so encoding
			// stops before any child is written. A fresh FIRMA_Typ with nothing added throws with
			// count 0.
			if (fI_DKZ02 == null || fI_DKZ02.Count < 1)
			    throw new xbrt.XBOccurrencesException(fI_DKZ02 == null ? 0 : fI_DKZ02.Count);
			if (fI_DKZ02 != null)
			{
				foreach (Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ02_A_Typ fI_DKZ02_item in fI_DKZ02)
				{
					// Each item gets its own wrapper element, named FI_DKZ02, using the NS_URI and
					// NS_PREFIX constants of _auszugResponse_v2. The item itself writes only what
					// goes inside.
					encoder.encodeStartElement("FI_DKZ02", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
					// The item is encoded between the start and end calls, with null as its
					// declared type and ignoreContent false.
					fI_DKZ02_item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}

			// Optional children from here on: a null list is skipped, and each item is written in
			// list order.
			if (fI_DKZ03 != null)
			{
				foreach (Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ03_A_Typ fI_DKZ03_item in fI_DKZ03)
				{
					encoder.encodeStartElement("FI_DKZ03", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
					fI_DKZ03_item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}

			// This block must stay after FI_DKZ03 and before FI_DKZ05 to match particleInfo.
			// Otherwise decodeContent would reject the output as unexpected.
			if (fI_DKZ04 != null)
			{
				foreach (Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ04_A_Typ fI_DKZ04_item in fI_DKZ04)
				{
					encoder.encodeStartElement("FI_DKZ04", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
					fI_DKZ04_item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}

			if (fI_DKZ05 != null)
			{
				foreach (Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ05_A_Typ fI_DKZ05_item in fI_DKZ05)
				{
					encoder.encodeStartElement("FI_DKZ05", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
					fI_DKZ05_item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}

			// Block order mirrors the decode loops one-for-one, here particleInfo[4].
			if (fI_DKZ06 != null)
			{
				foreach (Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ06_A_Typ fI_DKZ06_item in fI_DKZ06)
				{
					encoder.encodeStartElement("FI_DKZ06", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
					fI_DKZ06_item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}

			if (fI_DKZ07 != null)
			{
				foreach (Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ07_A_Typ fI_DKZ07_item in fI_DKZ07)
				{
					encoder.encodeStartElement("FI_DKZ07", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
					fI_DKZ07_item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}

			// FI_DKZ09 output follows FI_DKZ07 directly, since particleInfo has no FI_DKZ08 entry.
			if (fI_DKZ09 != null)
			{
				foreach (Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ09_A_Typ fI_DKZ09_item in fI_DKZ09)
				{
					encoder.encodeStartElement("FI_DKZ09", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
					fI_DKZ09_item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}

			if (fI_DKZ14 != null)
			{
				foreach (Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ14_A_Typ fI_DKZ14_item in fI_DKZ14)
				{
					encoder.encodeStartElement("FI_DKZ14", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
					fI_DKZ14_item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}

			if (fI_DKZ15 != null)
			{
				foreach (Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ15_A_Typ fI_DKZ15_item in fI_DKZ15)
				{
					encoder.encodeStartElement("FI_DKZ15", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
					fI_DKZ15_item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}

			if (fI_DKZ16 != null)
			{
				foreach (Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ16_A_Typ fI_DKZ16_item in fI_DKZ16)
				{
					encoder.encodeStartElement("FI_DKZ16", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
					fI_DKZ16_item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}

			if (fI_DKZ17 != null)
			{
				foreach (Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ17_A_Typ fI_DKZ17_item in fI_DKZ17)
				{
					encoder.encodeStartElement("FI_DKZ17", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
					fI_DKZ17_item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}

			// Same wrapper pattern with the FI_DKZ20 element name.
			if (fI_DKZ20 != null)
			{
				foreach (Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ20_A_Typ fI_DKZ20_item in fI_DKZ20)
				{
					encoder.encodeStartElement("FI_DKZ20", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
					fI_DKZ20_item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}

			if (fI_DKZ21 != null)
			{
				foreach (Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ21_A_Typ fI_DKZ21_item in fI_DKZ21)
				{
					encoder.encodeStartElement("FI_DKZ21", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
					fI_DKZ21_item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}

			if (fI_DKZ22 != null)
			{
				foreach (Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ22_A_Typ fI_DKZ22_item in fI_DKZ22)
				{
					encoder.encodeStartElement("FI_DKZ22", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
					fI_DKZ22_item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}

			if (fI_DKZ25 != null)
			{
				foreach (Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ25_A_Typ fI_DKZ25_item in fI_DKZ25)
				{
					encoder.encodeStartElement("FI_DKZ25", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
					fI_DKZ25_item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}

			// The element name string must match the particleInfo entry used when decoding, or the
			// item would not be read back into this list.
			if (fI_DKZ30 != null)
			{
				foreach (Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ30_A_Typ fI_DKZ30_item in fI_DKZ30)
				{
					encoder.encodeStartElement("FI_DKZ30", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
					fI_DKZ30_item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}

			if (fI_DKZ31 != null)
			{
				foreach (Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ31_A_Typ fI_DKZ31_item in fI_DKZ31)
				{
					encoder.encodeStartElement("FI_DKZ31", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
					fI_DKZ31_item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}

			if (fI_DKZ32 != null)
			{
				foreach (Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ32_A_Typ fI_DKZ32_item in fI_DKZ32)
				{
					encoder.encodeStartElement("FI_DKZ32", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
					fI_DKZ32_item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}

			if (fI_DKZ33 != null)
			{
				foreach (Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ33_A_Typ fI_DKZ33_item in fI_DKZ33)
				{
					encoder.encodeStartElement("FI_DKZ33", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
					fI_DKZ33_item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}

			if (fI_DKZ34 != null)
			{
				foreach (Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ34_A_Typ fI_DKZ34_item in fI_DKZ34)
				{
					encoder.encodeStartElement("FI_DKZ34", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
					fI_DKZ34_item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}

			// Written after FI_DKZ34 and before FI_DKZ41, matching particleInfo[20].
			if (fI_DKZ40 != null)
			{
				foreach (Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ40_A_Typ fI_DKZ40_item in fI_DKZ40)
				{
					encoder.encodeStartElement("FI_DKZ40", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
					fI_DKZ40_item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}

			if (fI_DKZ41 != null)
			{
				foreach (Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ41_A_Typ fI_DKZ41_item in fI_DKZ41)
				{
					encoder.encodeStartElement("FI_DKZ41", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
					fI_DKZ41_item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}

			if (fI_DKZ42 != null)
			{
				foreach (Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ42_A_Typ fI_DKZ42_item in fI_DKZ42)
				{
					encoder.encodeStartElement("FI_DKZ42", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
					fI_DKZ42_item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}

			if (fI_DKZ43 != null)
			{
				foreach (Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ43_A_Typ fI_DKZ43_item in fI_DKZ43)
				{
					encoder.encodeStartElement("FI_DKZ43", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
					fI_DKZ43_item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}

			if (fI_DKZ44 != null)
			{
				foreach (Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ44_A_Typ fI_DKZ44_item in fI_DKZ44)
				{
					encoder.encodeStartElement("FI_DKZ44", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
					fI_DKZ44_item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}

			// Last FI_DKZ block, matching particleInfo[25].
			if (fI_DKZ45 != null)
			{
				foreach (Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ45_A_Typ fI_DKZ45_item in fI_DKZ45)
				{
					encoder.encodeStartElement("FI_DKZ45", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
					fI_DKZ45_item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}

			// Written last, matching particleInfo[26]. The list may hold no RECHTSTATSACHE items
			// or many.
			if (rECHTSTATSACHE != null)
			{
				foreach (Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.RECHTSTATSACHE_Typ rECHTSTATSACHE_item in rECHTSTATSACHE)
				{
					encoder.encodeStartElement("RECHTSTATSACHE", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
					rECHTSTATSACHE_item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}

		/// <summary>
		/// Entry point for reading a FIRMA_Typ element with the reader on its start tag. Namespaces
		/// and the empty-element flag come first, then attributes, then content. decodeContent is
		/// called with decodeAllContent true, so leftover children throw.
		/// </summary>
		public virtual void decode(System.Xml.XmlTextReader reader, xbrt.XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);
			// Captured before the attribute loop moves the reader onto attribute nodes.
			// decodeContent uses it to treat the element as having no content.
			this.elementEmpty = xbrt.XMLStreamHelper.checkEmptyElement(reader);
			// Visits every attribute, ending when MoveToNextAttribute finds no more.
			for (bool doread = reader.MoveToFirstAttribute(); doread; doread = reader.MoveToNextAttribute())
			{
				string attrVal = reader.Value;
				string attrNs = reader.NamespaceURI;
				string attrName = reader.LocalName;
				string prefix = reader.Prefix;
				// Attributes in the XML Schema instance namespace and namespace declarations are
				// skipped; every other attribute goes to decodeAttr.
				if (attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || attrNs.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
					continue;
				// decodeAttr here returns false for every name and the result is not checked, so
				// unknown attributes are ignored.
				decodeAttr(attrName, attrNs, prefix, attrVal, null, xbContext);
			}
			// Null flags are passed because validateAttrs does nothing here.
			validateAttrs(null);
			// A nil element must have no content. The lists are left as they were, so values from
			// an earlier decode on the same object remain.
			if (isNilled)
			{
				xbrt.XMLStreamHelper.assertEmptyElement(reader);
				return ;
			}
			// Full content decode; any leftover child throws instead of being returned to the
			// caller.
			decodeContent(reader, xbContext, true);
		}

		/// <summary>
		/// Every list starts null, so each isSet method reports false until a getter, property or
		/// decode creates its list.
		/// </summary>
		public FIRMA_Typ()
		{
		}
		
		/// <summary>
		/// Fills in an element whose start and end tags the caller writes, the way encodeContent
		/// wraps each child item. Namespaces, then any xsi:type, then attributes, then either
		/// xsi:nil or the content.
		/// </summary>
		public virtual void encode(xbrt.XBXmlEncoder encoder, xbrt.XBContext xbContext, xbrt.XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			// Called with null or with this class's own XSD_TYPE, no xsi:type is written; called
			// with any other declared type, xsi:type names FIRMA_Typ.
			if (elemDeclType != null && XSD_TYPE.equals(elemDeclType) == false)
				encoder.encodeXsiType(XSD_TYPE);
			encodeAttrs(encoder, xbContext);
			// ignoreContent writes xsi:nil="true" and returns before encodeContent, so the
			// FI_DKZ02 requirement is not checked for a nil element.
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return ;
			}
			// Throws if FI_DKZ02 is null or empty; otherwise it writes all lists in particleInfo
			// order.
			encodeContent(encoder, xbContext);
		}
	}
}
