/*
 * Holds one basic annex report for editing: whether it applies, whether it is exempt, and a
 * reason. Each of the three properties is created on first read and cached. The reason is
 * collapsed unless the exemption flag is true, and it is tied to that flag with DependsOn. Only
 * ResourceType is set here, not help keys; an owner can add those per report through nested object
 * initializers.
 */
using System;
using Garnodex.ERV.Firmenbuch.Models.AnhangMetadata;
using Garnodex.ERV.Firmenbuch.Resources;
using Garnodex.Infrastructure;
using Garnodex.ObjectUI.ViewModels;
using Garnodex.ObjectUI.Validation;


namespace Garnodex.ERV.Firmenbuch.ViewModels
{
    public class FbAnhangBasisBerichtViewModel : SubObjectViewModel<FbAnhangBasisBericht>
    {
        private BooleanProperty _Anwendbar;
        private BooleanProperty _Befreiung;
        private StringProperty _Begruendung;

        public FbAnhangBasisBerichtViewModel(GroupViewModel parentVM, 
                                            Func<FbAnhangBasisBericht> basisbericht, 
                                            NameInfo nameInfo, 
                                            int position = 100) : base(parentVM, basisbericht, nameInfo, position)
        {
            ResourceType = typeof(ErvFirmenbuchRes);
        }

        /// <summary>
        /// The as-cast yields null when the parent is not an FbAnhangViewModel, so callers must
        /// check before use.
        /// </summary>
        public FbAnhangViewModel FbAnhangVm => ParentVm as FbAnhangViewModel;

        /// <summary>
        /// Always false, so this sub-object is reported as not deletable.
        /// </summary>
        protected override bool GetIsDeletable() => false;

        public BooleanProperty Anwendbar
        {
            get
            {
                // Created once on first read and then returned for every later read, so all
                // callers and initializers work on this one instance.
                if (_Anwendbar == null)
                {
                    _Anwendbar = new BooleanProperty(this, "Anwendbar")
                    {
                        LabelContent = ErvFirmenbuchRes.FbAnhangApplicableLabel,
                        ResourceType = typeof (ErvFirmenbuchRes)
                    };
                }
                return _Anwendbar;
            }
        }

        public BooleanProperty Befreiung
        {
            get
            {
                if (_Befreiung == null)
                {
                    _Befreiung = new BooleanProperty(this, "Befreiung")
                    {
                        LabelContent = ErvFirmenbuchRes.FbAnhangExceptionLabel,
                        ResourceType = typeof (ErvFirmenbuchRes)
                    };
                }
                return _Befreiung;
            }
        }

        public StringProperty Begruendung
        {
            get
            {
                if (_Begruendung == null)
                {
                    // Collapsed unless Befreiung.Value is exactly true: with false, or any other
                    // value, the comparison fails and the field is hidden. Reading Befreiung here
                    // also creates that property if it does not exist yet.
                    _Begruendung = new StringProperty(this, "Begruendung", true)
                    {
                        LabelContent = ErvFirmenbuchRes.FbAnhangReasonLabel,
                        GetIsCollapsed = () => Befreiung.Value == true ? false : true,
                        ResourceType = typeof(ErvFirmenbuchRes)
                    };
                    // Registers Befreiung as a dependency, because the collapse rule above reads
                    // Befreiung.Value.
                    _Begruendung.DependsOn(Befreiung);
                };
                return _Begruendung;
            }
        }
    }
}
