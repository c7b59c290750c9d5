/*
 * Edits the income tax information report of the annex: whether it is needed, a
 * RechtstraegerInfoTyp choice, an exemption flag and a reason. Each property is created lazily on
 * first read and cached afterwards. Two pairs are linked. The type choice is collapsed unless the
 * needed flag is true, and the reason is collapsed unless the exemption flag is true. Each
 * dependent field is registered with DependsOn on the flag its rule reads. The view model and all
 * four properties carry help text and link key names belonging to ErvFirmenbuchRes.
 */
using System;
using System.Linq;
using Garnodex.ERV.Firmenbuch.Models.AnhangMetadata;
using Garnodex.ERV.Firmenbuch.Resources;
using Garnodex.Infrastructure;
using Garnodex.ObjectUI.ViewModels;
using Garnodex.ObjectUI.Validation;
using Garnodex.Infrastructure.Logic;

namespace Garnodex.ERV.Firmenbuch.ViewModels
{
    public class FbAnhangErtragssteuerInformationViewModel : SubObjectViewModel<FbAnhangErtragsteuerinformationsbericht>
    {
        private BooleanProperty _ErtragsteuerinformationsberichtNotwendig;
        private ExtendedProperty<RechtstraegerInfoTyp> _RechtstraegerInfo;
        private BooleanProperty _Befreiung;
        private StringProperty _Begruendung;

		public FbAnhangErtragssteuerInformationViewModel(GroupViewModel parentVM, 
                                                        Func<FbAnhangErtragsteuerinformationsbericht> ertragsinformation, 
                                                        NameInfo nameInfo, 
                                                        int position = 100) : base(parentVM, ertragsinformation, nameInfo, position)
        {
            // Help text and link are given as resource key names, not as text; ResourceType below
            // names the resource class they belong to.
            ResourceNameText = "ErtragsInformationHelp";
            ResourceNameUri = "ErtragsInformationHelpUri";
            ResourceType = typeof(ErvFirmenbuchRes);
        }

        /// <summary>
        /// The as-cast gives null when the parent is of another type.
        /// </summary>
        public FbAnhangViewModel FbAnhangVm => ParentVm as FbAnhangViewModel;

        /// <summary>
        /// Always false, so this sub-object is reported as not deletable.
        /// </summary>
        protected override bool GetIsDeletable() => false;


        public BooleanProperty ErtragsteuerinformationsberichtNotwendig
        {
            get
            {
                if (_ErtragsteuerinformationsberichtNotwendig == null)
                {
                    // Registered under the name "Anwendbar", which differs from this C# property's
                    // name. Its label comes from FbAnhangRequiredLabel.
                    _ErtragsteuerinformationsberichtNotwendig = new BooleanProperty(this, "Anwendbar")
                    {
                        LabelContent = ErvFirmenbuchRes.FbAnhangRequiredLabel,
                        ResourceNameText = "FbAnhangErtragsteuerinformationsberichtNotwendigHelp",
                        ResourceNameUri = "FbAnhangErtragsteuerinformationsberichtNotwendigUri",
                        ResourceType = typeof (ErvFirmenbuchRes)
                    };
                }
                return _ErtragsteuerinformationsberichtNotwendig;
            }
        }

        public ExtendedProperty<RechtstraegerInfoTyp> RechtstraegerInfo
        {
            get
            {
                if (_RechtstraegerInfo == null)
                {
                    // IsMandatory is set unconditionally and does not depend on the collapse rule
                    // in this initializer.
                    _RechtstraegerInfo = new ExtendedProperty<RechtstraegerInfoTyp>(this, "RechtstraegerInfo")
                    {
                        LabelContent = ErvFirmenbuchRes.FbAnhangRechtstraegerInfoLabel,
                        IsMandatory = true,
                        PrepareDomain = dom => 
                                            dom.OrderBy(t => BaseLogic.GetEnumDescription(t)),
                        ResourceNameText = "FbAnhangErtragssteuerInformationRechtstraegerInfoHelp",
                        ResourceNameUri = "FbAnhangErtragssteuerInformationRechtstraegerInfoHelpUri",
                        ResourceType = typeof(ErvFirmenbuchRes),
                        GetIsCollapsed = () => ErtragsteuerinformationsberichtNotwendig.Value == true ? false : true,
                    };
                    // The collapse rule reads the needed flag's Value, so the flag is registered
                    // as a dependency. For example, with Value false, "== true" fails and the type
                    // choice is collapsed.
                    _RechtstraegerInfo.DependsOn(ErtragsteuerinformationsberichtNotwendig);
                }
                return _RechtstraegerInfo;
            }
        }

        public BooleanProperty Befreiung
        {
            get
            {
                if (_Befreiung == null)
                {
                    // Created on first read and cached, so the dependency in Begruendung and every
                    // caller use the same instance.
                    _Befreiung = new BooleanProperty(this, "Befreiung")
                    {
                        LabelContent = ErvFirmenbuchRes.FbAnhangExceptionLabel,
                        ResourceNameText = "FbAnhangErtragssteuerInformationBefreiungHelp",
                        ResourceNameUri = "FbAnhangErtragssteuerInformationBefreiungHelpUri",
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
                    // Collapsed unless Befreiung.Value is exactly true, the same rule as in
                    // FbAnhangBasisBerichtViewModel. Reading Befreiung here creates it if needed.
                    _Begruendung = new StringProperty(this, "Begruendung", true)
                    {
                        LabelContent = ErvFirmenbuchRes.FbAnhangReasonLabel,
                        GetIsCollapsed = () => Befreiung.Value == true ? false : true,
                        ResourceNameText = "FbAnhangErtragssteuerInformationBegruendungHelp",
                        ResourceNameUri = "FbAnhangErtragssteuerInformationBegruendungHelpUri",
                        ResourceType = typeof(ErvFirmenbuchRes)
                    };
                    // Registers Befreiung as a dependency, because the collapse rule reads its
                    // Value.
                    _Begruendung.DependsOn(Befreiung);
                }
                
                return _Begruendung;
            }
        }
    }
}
