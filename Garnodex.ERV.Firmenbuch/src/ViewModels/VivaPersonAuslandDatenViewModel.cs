/*
 * Builds the foreign-data group of a VivaPerson from two children: the inner data view model at
 * position 0 and a Staatsbuergerschaften collection at position 2. Both read the object through
 * TypedSubObject. The collection's visibility is tied to the JuristischePerson flag of the
 * parent's person-data view model.
 */
namespace Garnodex.ERV.Firmenbuch.ViewModels
{
    using Garnodex.ERV.Firmenbuch.Models.Viva;
    using Garnodex.ERV.Firmenbuch.Resources;
    using Garnodex.Infrastructure;
    using Garnodex.ObjectUI.ViewModels;
    using System;

    public class VivaPersonAuslandDatenViewModel : SubObjectViewModel<VivaPerson>
    {
        public VivaPersonAuslandDatenViewModel(GroupViewModel parentVm, Func<VivaPerson> subObject, Garnodex.Infrastructure.NameInfo nameInfo, int position = 100)
             : base(parentVm, subObject, nameInfo, position)
        {
            var datenViewModel = new VivaPersonInnerAuslandDatenViewModel(this, () => TypedSubObject, (NameInfo)"Daten/Daten/f", 0);

            var staatsbuergerschaftenViewModel = new CollectionViewModel<VivaStaatsbuergerschaftItemViewModel>(this,
                () => TypedSubObject.Staatsbuergerschaften, (NameInfo)"Staatsbürgerschaft/Staatsbürgerschaften/f", 2, "Personen")
            {
                ResourceNameText = "VivaAntragStaatsbuergerschaftenHelp",
                ResourceNameUri = "VivaAntragStaatsbuergerschaftenHelpUri",
                ResourceType = typeof(ErvFirmenbuchRes),
            };

            // Visibility is wired only when the parent is a VivaPersonViewModel that has a data
            // view model; otherwise no predicate is set. A null flag counts as false, so the
            // collection is shown unless JuristischePerson is true.
            if (Parent is VivaPersonViewModel vivaPersonViewModel && vivaPersonViewModel.VivaPersonDatenViewModel != null)
            {
                staatsbuergerschaftenViewModel.VisibilityDependsOn(vivaPersonViewModel.VivaPersonDatenViewModel, new[] { "JuristischePerson" });
                staatsbuergerschaftenViewModel.GetIsVisiblePredicate = t => !((bool?)vivaPersonViewModel.VivaPersonDatenViewModel.JuristischePerson).GetValueOrDefault();
            }

            AddChildren(new GroupViewModel[] { datenViewModel, staatsbuergerschaftenViewModel });
        }

        public override bool ForceTabbedListView => true;

        /// <summary>
        /// Returning false keeps this group from being deleted.
        /// </summary>
        protected override bool GetIsDeletable()
        {
            return false;
        }
    }
}
