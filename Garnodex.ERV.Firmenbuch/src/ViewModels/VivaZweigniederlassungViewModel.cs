/*
 * Represents one entry in the list of Zweigniederlassungen and composes three child groups:
 * general data, address and duration. Each child reads its part of TypedItem through a delegate.
 * New entries get their Niederlassungskennung from VivaZweigniederlassungLogic. An entry marked
 * IsHauptNiederlassung can be neither edited nor deleted. Entries the logic reports as new are
 * removed outright, while older ones are only flagged Deleted.
 */
namespace Garnodex.ERV.Firmenbuch.ViewModels
{
    using Garnodex.ERV.Firmenbuch.Logic;
    using Garnodex.ERV.Firmenbuch.Models;
    using Garnodex.ERV.Firmenbuch.Models.Viva;
    using Garnodex.Infrastructure.Logic;
    using Garnodex.ObjectUI.ViewModels;
    using System;

    public class VivaZweigniederlassungViewModel : CollectionItemViewModel<VivaZweigniederlassung>
    {
        #region overrides

        public override string ToString()
        {
            return BaseLogic.GetName(this.TypedItem);
        }

        public VivaZweigniederlassungViewModel()
        {
            // The delegates make each child read TypedItem and its sub-objects at access time, and
            // the numbers fix the display order, with the data group first.
            AddChildren(
                new VivaZweigniederlassungDatenViewModel(this, () => TypedItem, "Allgemein/Allgemein/m", 1),
                new VivaAdresseViewModel(this, () => TypedItem.Adresse.SubObject, "Adresse/Adressen/f", 2),
                new VivaUnternehmensdauerViewModel(this, () => TypedItem.Dauer.SubObject, "Unternehmensdauer/Unternehmensdauer/f", 3)
            );
        }

        public override bool ForceGroupListView => true;

        protected override object CreateCollectionItem()
        {
            var z = new VivaZweigniederlassung();
            // A Kennung is assigned only when the owning Object is a VivaFbAntrag, because the
            // next value is computed from that application; otherwise the entry starts without
            // one.
            if (Object is VivaFbAntrag a)
            {
                z.Niederlassungskennung = VivaZweigniederlassungLogic.GetNextZweigniederlassunKennung(a);
            }
            return z;
        }

        protected override bool GetIsEditable()
        {
            if (!base.GetIsEditable())
            {
                return false;
            }
            // A Hauptniederlassung stays read-only, and an entry already flagged Deleted can no
            // longer be edited.
            if (this.TypedItem.IsHauptNiederlassung)
            {
                return false;
            }

            return !TypedItem.Deleted;
        }

        protected override bool GetIsDeletable()
        {
            if (!base.GetIsEditable())
            {
                return false;
            }
            if (this.TypedItem.IsHauptNiederlassung)
            {
                return false;
            }
            // New entries can always be deleted, while existing ones can be deleted only until
            // they have been flagged Deleted.
            return VivaZweigniederlassungLogic.IsListEntryNew(this.TypedItem) || !TypedItem.Deleted;
        }

        protected override void Delete()
        {
            // New entries are removed from the list by the base class; existing entries stay in
            // the list with Deleted set instead.
            if (VivaZweigniederlassungLogic.IsListEntryNew(this.TypedItem))
            {
                base.Delete();
                return;
            }

            this.TypedItem.Deleted = true;

            // Raising Text and Name and calling Update lets the list re-read the entry after the
            // Deleted flag changes.
            this.OnPropertyChanged(nameof(Text));
            this.OnPropertyChanged("Name");
            this.Update();
        }

        #endregion
    }

}
