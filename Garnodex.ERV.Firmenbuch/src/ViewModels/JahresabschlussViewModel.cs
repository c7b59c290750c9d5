/*
 * Annual-accounts group for an application (Antrag), with balance sheet date, kind of submission
 * and size class as mandatory fields. The group is visible only when AntragLogic.IsJabKab accepts
 * the application's AntragArt. It re-checks that rule whenever AntragArt changes on the object
 * view model, which it registers after each parent change.
 */
using Garnodex.BaseEntities;
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Resources;
using Garnodex.ObjectUI.Validation;
using Garnodex.ObjectUI.ViewModels;
using System;

namespace Garnodex.ERV.Firmenbuch.ViewModels
{
    /// <summary>
    /// Angaben zum Jahresabschluss, sichtbar nur bei Anträgen auf Jab/Kab
    /// </summary>
    public class JahresabschlussViewModel : GroupViewModel
    {
        public JahresabschlussViewModel() : base("Jahresabschluss")
        {
            ResourceNameText = "JahresabschlussHelp";
            ResourceNameUri = "JahresabschlussHelpUri";
            ResourceType = typeof(ErvFirmenbuchRes);
        }
        protected override void InitChildren()
        {
            base.InitChildren();

        }
        protected override void AfterParentChange()
        {
            // Zeige Vm nur bei ausdrücklichem Jab/Kab in ArtAntragList
            base.AfterParentChange();
            // The dependency is registered here and not in the constructor, because ObjectVm is
            // available only once the group has a parent. Without it, a later change of AntragArt
            // would not show or hide the group.
            VisibilityDependsOn(ObjectVm, new[] { "AntragArt" });
        }

        protected override bool GetIsDeletable()
        {
            return false;
        }

        protected override bool GetIsVisible()
        {
            var a = Object as Antrag;
            // Any object that is not an Antrag hides the group.
            return a != null && AntragLogic.IsJabKab(a.AntragArt);
        }

        protected override string GetText()
        {
            return base.GetText();
        }
        #region Eigenschaften
        /// <summary>
        /// Each property is created on first access and then cached in its private field. All three
        /// are mandatory.
        /// </summary>
        public ExtendedProperty<DateTime?> Bilanzstichtag => _Bilanzstichtag ?? (_Bilanzstichtag = new ExtendedProperty<DateTime?>(this, "Bilanzstichtag")
        {
            IsMandatory = true,
            ResourceNameText = "JahresabschlussBilanzstichtagHelp",
            ResourceNameUri = "JahresabschlussBilanzstichtagHelpUri",
            ResourceType = typeof(ErvFirmenbuchRes)
        });
        public ExtendedProperty<ArtDerEinreichung> ArtDerEinreichung => _ArtDerEinreichung ?? (_ArtDerEinreichung = new ExtendedProperty<ArtDerEinreichung>(this, "ArtDerEinreichung")
        {
            LabelContent = "Art der Einreichung",
            GetIsCollapsed = () => DateTime.Now >= Constants.Activation_2_14,
            IsMandatory = true,
            ResourceNameText = "JahresabschlussArtDerEinreichungHelp",
            ResourceNameUri = "JahresabschlussArtDerEinreichungHelpUri",
            ResourceType = typeof(ErvFirmenbuchRes)
        });
        public ExtendedProperty<Groessenklasse> Groessenklasse => _Groessenklasse ?? (_Groessenklasse = new ExtendedProperty<Groessenklasse>(this, "Groessenklasse")
        {
            LabelContent = "Größenklasse",
            IsMandatory = true,
            ResourceNameText = "JahresabschlussGroessenklasseHelp",
            ResourceNameUri = "JahresabschlussGroessenklasseHelpUri",
            ResourceType = typeof(ErvFirmenbuchRes)
        });
        #endregion
        #region Private Felder
        private ExtendedProperty<DateTime?> _Bilanzstichtag;
        private ExtendedProperty<ArtDerEinreichung> _ArtDerEinreichung;
        private ExtendedProperty<Groessenklasse> _Groessenklasse;
        #endregion
    }
}
