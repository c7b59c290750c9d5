/*
 * Print layout object made of up to five page containers (cover, first, regular, last, back), a
 * list of type-to-layout links, and active and force flags for four of the pages. It is a data
 * contract, so CopyLayout deep-copies it by serializing and reading back, and Compare checks the
 * name and the page contents. Page wrappers and the type list are created lazily on first read,
 * which also covers instances made by deserialization, where no constructor runs. Setting a page
 * active also sets its force flag.
 */
using Garnodex.Infrastructure.FieldTypes;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;

namespace Garnodex.Infrastructure
{
    [DataContract(Namespace = Constants.LayoutNameSpace)]
    public class Layout : LxObject
    {
        /// <summary>
        /// Not data members: they are neither persisted nor carried by CopyLayout, whose copy
        /// always starts with both false.
        /// </summary>
        private bool _FittingTypeInfo = false;
        private bool _FittingViewInfo = false;

        /// <summary>
        /// Reading any of these creates the page wrapper if it is missing, so these checks never
        /// see null; a page counts as set when its wrapper's Null flag is false.
        /// </summary>
        public bool IsCoverPageSet { get { return !CoverPage.Null; } }
        public bool IsFirstPageSet { get { return !FirstPage.Null; } }
        public bool IsRegularPageSet { get { return !RegularPage.Null; } }
        public bool IsLastPageSet { get { return !LastPage.Null; } }
        public bool IsBackPageSet { get { return !BackPage.Null; } }

        public bool FittingTypeInfo
        {
            get { return _FittingTypeInfo; }
            set { _FittingTypeInfo = value; }
        }

        public bool FittingViewInfo
        {
            get { return _FittingViewInfo; }
            set { _FittingViewInfo = value; }
        }

        //----------------------------------------------------------------------
        // LayoutItemContainers
        //----------------------------------------------------------------------
        private LxSingleSubObject<LayoutItemContainer> _CoverPage;
        private LxSingleSubObject<LayoutItemContainer> _FirstPage;
        private LxSingleSubObject<LayoutItemContainer> _RegularPage;
        private LxSingleSubObject<LayoutItemContainer> _LastPage;
        private LxSingleSubObject<LayoutItemContainer> _BackPage;

        /// <summary>
        /// Orders 0 to 4 give the serialized order of the five pages, the active flags follow at 5
        /// to 8 and LayoutTypes at 10; changing an Order changes the element order the serializer
        /// writes and expects.
        /// </summary>
        [DataMember(Order = 0, IsRequired = false)]
        public LxSingleSubObject<LayoutItemContainer> CoverPage
        {
            get
            {
                // Lazy creation means an absent page is an empty wrapper, never null.
                if (_CoverPage == null)
                {
                    _CoverPage = new LxSingleSubObject<LayoutItemContainer>(this, null);
                }

                return _CoverPage;
            }

            set
            {
                _CoverPage = value;
            }
        }

        //----------------------------------------------------------------------
        // List of LxTypeIDs to layouts
        //----------------------------------------------------------------------

        private LxCollection<LayoutType> _LayoutTypes;

        /// <summary>
        /// No setter: the collection is always reached through this getter, which creates it empty
        /// and passes this layout to it.
        /// </summary>
        [DataMember(Order = 10)]
        public LxCollection<LayoutType> LayoutTypes
        {
            get
            {
                if (_LayoutTypes == null)
                {
                    _LayoutTypes = new LxCollection<LayoutType>(this, null);
                }

                return _LayoutTypes;
            }
        }

        //----------------------------------------------------------------------
        // Methods
        //----------------------------------------------------------------------

        public Layout CopyLayout()
        {
            // Round-trips through an in-memory stream, so only data members are copied.
            // FittingTypeInfo and FittingViewInfo come back false, and each Force flag equals its
            // Active flag, because the Active setters run while the copy is read.
            var ser = new DataContractSerializer(typeof(Layout));
            Layout retVal = null;

            using (MemoryStream ms = new MemoryStream())
            {
                ser.WriteObject(ms, this);
                // Rewind so that ReadObject starts at the written data; without this, reading
                // would start at the end of the stream and fail.
                ms.Position = 0;
                retVal = ser.ReadObject(ms) as Layout;
            }

            return retVal;
        }

        //----------------------------------------------------------------------
        // Object loading
        //----------------------------------------------------------------------

        [DataMember(Order = 1, IsRequired = false)]
        public LxSingleSubObject<LayoutItemContainer> FirstPage
        {
            get
            {
                if (_FirstPage == null)
                {
                    _FirstPage = new LxSingleSubObject<LayoutItemContainer>(this, null);
                }

                return _FirstPage;
            }

            set
            {
                _FirstPage = value;
            }
        }

        [DataMember(Order = 2, IsRequired = false)]
        public LxSingleSubObject<LayoutItemContainer> RegularPage
        {
            get
            {
                if (_RegularPage == null)
                {
                    _RegularPage = new LxSingleSubObject<LayoutItemContainer>(this, null);
                }

                return _RegularPage;
            }

            set
            {
                _RegularPage = value;
            }
        }

        [DataMember(Order = 3, IsRequired = false)]
        public LxSingleSubObject<LayoutItemContainer> LastPage
        {
            get
            {
                if (_LastPage == null)
                {
                    _LastPage = new LxSingleSubObject<LayoutItemContainer>(this, null);
                }

                return _LastPage;
            }

            set
            {
                _LastPage = value;
            }
        }

        [DataMember(Order = 4, IsRequired = false)]
        public LxSingleSubObject<LayoutItemContainer> BackPage
        {
            get
            {
                if (_BackPage == null)
                {
                    _BackPage = new LxSingleSubObject<LayoutItemContainer>(this, null);
                }

                return _BackPage;
            }

            set
            {
                _BackPage = value;
            }
        }

        //----------------------------------------------------------------------
        // This is component-private data that separates active and inactive 
        // printing pages. It's also serialized - otherwise deselected pages
        // would all be lost after closing and reopening a layout.
        //----------------------------------------------------------------------

        private bool _IsCoverPageActive;
        private bool _ForceCoverPage;

        private bool _IsFirstPageActive;
        private bool _ForceFirstPage;

        private bool _IsLastPageActive;
        private bool _ForceLastPage;

        private bool _IsBackPageActive;
        private bool _ForceBackPage;

        /// <summary>
        /// Reading this back runs the setter, which also restores ForceCoverPage and raises change
        /// notifications.
        /// </summary>
        [DataMember(Order = 5, IsRequired = false)]
        public bool IsCoverPageActive
        {
            get
            {
                return _IsCoverPageActive;
            }

            set
            {
                // Setting the active flag also overwrites the force flag with the same value, so
                // set Force after Active to get a different combination; the regular page has no
                // such pair.
                _IsCoverPageActive = value;
                ForceCoverPage = value;

                OnPropertyChanged("IsCoverPageActive");
            }
        }

        /// <summary>
        /// Not a data member, so after loading it mirrors IsCoverPageActive until it is set on its
        /// own.
        /// </summary>
        public bool ForceCoverPage
        {
            get
            {
                return _ForceCoverPage;
            }

            set
            {
                _ForceCoverPage = value;
                OnPropertyChanged("ForceCoverPage");
            }
        }

        [DataMember(Order = 6, IsRequired = false)]
        public bool IsFirstPageActive
        {
            get
            {
                return _IsFirstPageActive;
            }

            set
            {
                _IsFirstPageActive = value;
                ForceFirstPage = value;

                OnPropertyChanged("IsFirstPageActive");
            }
        }

        public bool ForceFirstPage
        {
            get
            {
                return _ForceFirstPage;
            }

            set
            {
                _ForceFirstPage = value;
                OnPropertyChanged("ForceFirstPage");
            }
        }

        [DataMember(Order = 7, IsRequired = false)]
        public bool IsLastPageActive
        {
            get
            {
                return _IsLastPageActive;
            }

            set
            {
                _IsLastPageActive = value;
                ForceLastPage = value;

                OnPropertyChanged("IsLastPageActive");
            }
        }

        public bool ForceLastPage
        {
            get
            {
                return _ForceLastPage;
            }

            set
            {
                _ForceLastPage = value;
                OnPropertyChanged("ForceLastPage");
            }
        }

        [DataMember(Order = 8, IsRequired = false)]
        public bool IsBackPageActive
        {
            get
            {
                return _IsBackPageActive;
            }

            set
            {
                _IsBackPageActive = value;
                ForceBackPage = value;

                OnPropertyChanged("IsBackPageActive");
            }
        }

        public bool ForceBackPage
        {
            get
            {
                return _ForceBackPage;
            }

            set
            {
                _ForceBackPage = value;
                OnPropertyChanged("ForceBackPage");
            }
        }

        /// <summary>
        /// Sets Lock on every element of the given list to the same state.
        /// </summary>
        private void setLockItems(IList<PrintElement> items, bool state)
        {
            foreach (PrintElement item in items)
                item.Lock = state;
        }

        /// <summary>
        /// Returns false for null, a different ObjectName, or any page that is set on one layout
        /// and not on the other. It then compares each page both layouts have, using the
        /// container's Compare. Active, force and fitting flags and LayoutTypes are not compared.
        /// </summary>
        public bool Compare(Layout layout)
        {
            if (layout == null)
                return false;

            // String != is ordinal and case-sensitive, so names differing only in case make the
            // layouts unequal.
            if (ObjectName != layout.ObjectName)
                return false;
            if (layout.IsCoverPageSet != IsCoverPageSet)
                return false;
            if (layout.IsFirstPageSet != IsFirstPageSet)
                return false;
            if (layout.IsRegularPageSet != IsRegularPageSet)
                return false;
            if (layout.IsLastPageSet != IsLastPageSet)
                return false;
            if (layout.IsBackPageSet != IsBackPageSet)
                return false;
            // Presence was already checked to match above, so when this page is set, the other
            // layout's page is set too and both are compared as containers.
            if (IsCoverPageSet && !CoverPage.SubObject.Compare(layout.CoverPage.SubObject))
                return false;
            if (IsFirstPageSet && !FirstPage.SubObject.Compare(layout.FirstPage.SubObject))
                return false;
            if (IsRegularPageSet && !RegularPage.SubObject.Compare(layout.RegularPage.SubObject))
                return false;
            if (IsLastPageSet && !LastPage.SubObject.Compare(layout.LastPage.SubObject))
                return false;
            if (IsBackPageSet && !BackPage.SubObject.Compare(layout.BackPage.SubObject))
                return false;
            return true;
        }

        /// <summary>
        /// Applies the state to the vertical items of each set page; horizontal items are left as
        /// they are.
        /// </summary>
        public void SetLockOnLayoutItems(bool state)
        {
            if (!CoverPage.Null)
                setLockItems(CoverPage.SubObject.VerticalItems, state);
            if (!FirstPage.Null)
                setLockItems(FirstPage.SubObject.VerticalItems, state);
            if (!RegularPage.Null)
                setLockItems(RegularPage.SubObject.VerticalItems, state);
            if (!LastPage.Null)
                setLockItems(LastPage.SubObject.VerticalItems, state);
            if (!BackPage.Null)
                setLockItems(BackPage.SubObject.VerticalItems, state);
        }
    }
}
