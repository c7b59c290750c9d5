/*
 * Drives the editing of one FbAnhang attachment: it supplies the attachment's type string and
 * display text, shows its editor as tabs, and builds the child groups when children are
 * initialised. Most child groups decide their visibility from the Typ of the general child
 * FbAnhangAllgemeinViewModel, checked against a type list in FbAnhangLogic, so that child is
 * created and added before every other one. The nested ERVBox attachments follow the attachment's
 * Archiv instead. A new attachment made through CreateCollectionItem starts with one
 * Unterzeichnender per entry of FbSchriftsatz.FbBeteiligte.
 */
namespace Garnodex.ERV.Firmenbuch.ViewModels
{
    using System;
    using System.ComponentModel.Composition;
    using System.Linq;
    using System.Windows;

    using Garnodex.ERV.Firmenbuch.Logic;
    using Garnodex.ERV.Firmenbuch.Models;
    using Garnodex.ERV.Firmenbuch.Models.AnhangMetadata;
    using Garnodex.ERV.Firmenbuch.Resources;
    using Garnodex.ERV.Models;
    using Garnodex.ERV.ViewModels;
    using Garnodex.Infrastructure;
    using Garnodex.Infrastructure.Interfaces;
    using Garnodex.Infrastructure.Logic;
    using Garnodex.ObjectUI.ViewModels;
    using Garnodex.ObjectUI.Views;

    /// <inheritdoc />
    /// <summary>
    /// UI Element for <see cref="T:Garnodex.ERV.Firmenbuch.Models.FbAnhang" />
    /// </summary>
    public class FbAnhangViewModel : AnhangViewModel<FbAnhang>
    {
        /// <summary>
        /// Creates a new instance of the ViewModel.
        /// </summary>
        public FbAnhangViewModel()
        {
        }

        /// <summary>
        /// Null when the view model's Object is not an FbSchriftsatz; CreateCollectionItem reads
        /// FbBeteiligte from it.
        /// </summary>
        private FbSchriftsatz FbSchriftsatz => this.Object as FbSchriftsatz;

        protected override string GetTypeString()
        {
            var anhang = this.TypedItem;

            // Attachments from the electronic inbox (Archiv.ERVBox) show their archive's
            // description as the type. All others show the description of their attachment type.
            // With no item, the base text is used.
            return anhang != null
                       ? anhang.Archiv != Archiv.ERVBox ? BaseLogic.GetEnumDescription(anhang.Typ) : BaseLogic.GetEnumDescription(anhang.Archiv)
                       : base.GetTypeString();
        }

        protected override string GetText()
        {
            var anhang = this.TypedItem;
            // With two signatories the result is, for example, "Text (unterzeichnet von A, B)",
            // where A and B are the string forms of the Unterzeichnender entries joined by ", ".
            // With no signatories, String.Format("{0}", ...) returns the base text unchanged, or
            // an empty string if that text is null. With no item, a fixed placeholder is returned.
            return anhang != null
                       ? anhang.Unterzeichnende.Any()
                             ? String.Format(
                                             "{0} (unterzeichnet von {1})",
                                             base.GetText(),
                                             String.Join(", ", anhang.Unterzeichnende))
                             : String.Format("{0}", base.GetText())
                       : "(FBAnhang == null)";
        }

        protected override FrameworkElement GetEditContent()
        {
            // A new TabbedEditView is created on every call, so no view instance is shared between
            // calls.
            return new TabbedEditView();
        }

        protected override void InitChildren()
        {
            // The base children are created first, and the children below are added after them.
            base.InitChildren();
            // Created and added before every other child because the visibility predicates find it
            // through GetChild and return false while it is missing, and the VisibilityDependsOn
            // calls below refer to this instance.
            var anhangAllgemeinViewModel = new FbAnhangAllgemeinViewModel();
            this.AddChildren(anhangAllgemeinViewModel);
            // The delegate reads TypedItem each time it runs, so the child follows whichever
            // FbAnhang this view model currently holds; its visibility comes from
            // IsIncomeTaxInfoRequired.
            var ertragssteuerinformation = new FbAnhangErtragssteuerInformationViewModel(
                                                                                         this,
                                                                                         () => this.TypedItem.Ertragssteuerinformation.SubObject,
                                                                                         "Ertragsteuerinfo/Ertragsteuerinfo/m")
                                               {
                                                   GetIsVisiblePredicate = this.IsIncomeTaxInfoRequired
                                               };
            // Registers the general child's Typ as the value this child's visibility depends on,
            // matching the predicate, which also reads Typ.
            ertragssteuerinformation.VisibilityDependsOn(anhangAllgemeinViewModel, "Typ");
            this.AddChildren(ertragssteuerinformation);

            // Annual statement data, shown when IsAnnualFinancialStatementRequired holds and tied
            // to Typ like the child above.
            var jahresAbschlussDatenViewModel = new FbAnhangJahresAbschlussDatenViewModel(
                                                                                          this,
                                                                                          () => this.TypedItem.Jahresabschlussdaten.SubObject,
                                                                                          "Jahresabschluss/Jahresabschluss/m")
                                                    {
                                                        GetIsVisiblePredicate = this.IsAnnualFinancialStatementRequired
                                                    };
            jahresAbschlussDatenViewModel.VisibilityDependsOn(anhangAllgemeinViewModel, "Typ");
            this.AddChildren(jahresAbschlussDatenViewModel);

            // Consolidated statement data; FbAnhangKonzernAbschlussDatenViewModel hands the
            // delegate given here on to its own general child.
            var konzernabschlussDatenViewModel = new FbAnhangKonzernAbschlussDatenViewModel(
                                                                                            this,
                                                                                            () => this.TypedItem.Konzernabschlussdaten.SubObject,
                                                                                            "Konzernabschluss/Konzernabschluss/m")
                                                     {
                                                         GetIsVisiblePredicate = this.IsCoporateFinancialStatementRequired
                                                     };
            konzernabschlussDatenViewModel.VisibilityDependsOn(anhangAllgemeinViewModel, "Typ");
            this.AddChildren(konzernabschlussDatenViewModel);

            var statistischeDatenViewModel =
                new CollectionViewModel<FbAnhangStatistischeDatenViewModel>(
                                                                            this,
                                                                            () => this.TypedItem.StatistischeDaten,
                                                                            "Statistik/Statistik/f")
                    {
                        GetIsVisiblePredicate = this.IsSignatoryRequired,
                        ResourceNameText = nameof(ErvFirmenbuchRes.StatistischeDatenHelp),
                        ResourceNameUri = nameof(ErvFirmenbuchRes.StatistischeDatenHelpUri),
                        ResourceType = typeof(ErvFirmenbuchRes)
                    };
            // Replaces the predicate set in the initializer, so the statistics list is shown
            // according to IsStatisticalDataRequired.
            statistischeDatenViewModel.GetIsVisiblePredicate = this.IsStatisticalDataRequired;
            statistischeDatenViewModel.VisibilityDependsOn(anhangAllgemeinViewModel, "Typ");
            this.AddChildren(statistischeDatenViewModel);

            // The signatory list is visible when the selected Typ is in TypesRequiringSignatory.
            var unterzeichnendeViewModel =
                new CollectionViewModel<UnterzeichnenderViewModel>(this, () => this.TypedItem.Unterzeichnende, "Unterfertigung/Unterfertigungen/f")
                    {
                        GetIsVisiblePredicate = this.IsSignatoryRequired,
                        ResourceNameText = nameof(ErvFirmenbuchRes.UnterfertigungenHelp),
                        ResourceNameUri = nameof(ErvFirmenbuchRes.UnterfertigungenHelpUri),
                        ResourceType = typeof(ErvFirmenbuchRes)
                    };
            this.AddChildren(unterzeichnendeViewModel);
            unterzeichnendeViewModel.VisibilityDependsOn(anhangAllgemeinViewModel, "Typ");

            // The parties collection is looked up on ObjectVm, not on this view model, and may be
            // absent. When it is found, its visibility is also tied to this attachment's Typ.
            var beteiligteCollectionVm = this.ObjectVm.GetChild<CollectionViewModel<FbBeteiligterViewModel>>();
            beteiligteCollectionVm?.VisibilityDependsOn(anhangAllgemeinViewModel, "Typ");

            // Holds further FbAnhangViewModel items, so the same type nests inside itself; this
            // list depends on Archiv rather than Typ.
            var ervBoxAnhaengeViewModel =
                new CollectionViewModel<FbAnhangViewModel>(this, () => this.TypedItem.ERVBoxAnhaenge, "ERVBox-Anhang/ERVBox-Anhänge/m")
                    {
                        GetIsVisiblePredicate = this.IsERVBoxAnhaengeVisible,
                        ResourceNameText = nameof(ErvFirmenbuchRes.ERVBoxAnhaengeHelp),
                        ResourceNameUri = nameof(ErvFirmenbuchRes.ERVBoxAnhaengeHelpUri),
                        ResourceType = typeof(ErvFirmenbuchRes)
                    };
            ervBoxAnhaengeViewModel.VisibilityDependsOn(anhangAllgemeinViewModel, "Archiv");
            this.AddChildren(ervBoxAnhaengeViewModel);
        }

        protected override object CreateCollectionItem()
        {
            // The base creates the item. Only an FbAnhang is pre-filled and returned; any other
            // result comes back as null.
            var baseItem = base.CreateCollectionItem();

            var anhang = baseItem as FbAnhang;
            if (anhang != null)
            {
                // Adds one Unterzeichnender per FbBeteiligte entry, referring to it by Id. With
                // three parties the new attachment starts with three signatories, and with none it
                // starts with an empty list.
                foreach (var beteiligten in this.FbSchriftsatz.FbBeteiligte)
                {
                    anhang.Unterzeichnende.Add(new Unterzeichnender() { Beteiligter = beteiligten.Id });
                }
            }

            return anhang;
        }

        /// <summary>
        /// Each Is...Required predicate looks up the general child, returns false if it is not
        /// there, and otherwise checks whether its Typ appears in the matching FbAnhangLogic list.
        /// </summary>
        private bool IsSignatoryRequired(IGroupVm collectionVm)
        {
            var vm = this.GetChild<FbAnhangAllgemeinViewModel>();
            return vm != null && FbAnhangLogic.TypesRequiringSignatory.Any(t => t == vm.Typ);
        }

        private bool IsIncomeTaxInfoRequired(IGroupVm collectionVm)
        {
            var vm = this.GetChild<FbAnhangAllgemeinViewModel>();
            return vm != null && FbAnhangLogic.TypesRequiringIncomeTaxInformation.Any(t => t == vm.Typ);
        }

        private bool IsAnnualFinancialStatementRequired(IGroupVm collectionVm)
        {
            var vm = this.GetChild<FbAnhangAllgemeinViewModel>();
            return vm != null && FbAnhangLogic.TypesRequiringAnnualFinancalStatement.Any(t => t == vm.Typ);
        }

        private bool IsCoporateFinancialStatementRequired(IGroupVm collectionVm)
        {
            var vm = this.GetChild<FbAnhangAllgemeinViewModel>();
            return vm != null && FbAnhangLogic.TypesRequiringCorporateFinancalStatement.Any(t => t == vm.Typ);
        }

        /// <summary>
        /// Same check against TypesRequiringStatisticalData; this one controls the statistics list.
        /// </summary>
        private bool IsStatisticalDataRequired(IGroupVm collectionVm)
        {
            var vm = this.GetChild<FbAnhangAllgemeinViewModel>();
            return vm != null && FbAnhangLogic.TypesRequiringStatisticalData.Any(t => t == vm.Typ);
        }

        /// <summary>
        /// Reads Archiv straight from the model rather than from the general child, so it answers
        /// from the stored value.
        /// </summary>
        private bool IsERVBoxAnhaengeVisible(IGroupVm vm)
        {
            return this.TypedItem.Archiv == Archiv.ERVBox;
        }
    }
}
