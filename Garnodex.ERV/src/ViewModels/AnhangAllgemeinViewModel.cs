/*
 * Groups the date and remark of one attachment under the caption "Allgemein" and builds each
 * property with its help text and help link from ErvRes. The attachment is reached through the
 * parent item view model. Validation is handed to the parent's validatable object. The group
 * cannot be deleted.
 */
using System;
using Garnodex.ERV.Models;
using Garnodex.ERV.Resources;
using Garnodex.ObjectUI.Validation;
using Garnodex.ObjectUI.ViewModels;
using Garnodex.ObjectUI.Interfaces;

namespace Garnodex.ERV.ViewModels
{
    public class AnhangAllgemeinViewModel : GroupViewModel
    {
        public AnhangAllgemeinViewModel()
            : base("Allgemein", null, 100)
        {
        }

        public Anhang Anhang
        {
            get
            {
               // Yields null when there is no parent, when the parent is not an ICollectionItemVm,
               // or when its item is not an Anhang, because the `as` casts never throw.
               return (ParentVm as ICollectionItemVm)?.Item as Anhang;
            }
        }

        protected override object GetValidatable()
        {
            // The group has no validatable object of its own and uses the parent's instead. It is
            // null when there is no parent.
            return ParentVm?.Validatable;
        }

        protected override bool GetIsDeletable()
        {
            return false;
        }

        private ExtendedProperty<DateTime?> _Datum;

        public ExtendedProperty<DateTime?> Datum
        {
            get
            {
                // Built on first read and cached in _Datum, so every later read returns the same
                // instance. Position is 1 here and 1000 on Bemerkung.
                return _Datum ??
                   (_Datum = new ExtendedProperty<DateTime?>(this, "Datum")
                   {
                       ResourceNameText = nameof(ErvRes.AnhangAllgemeineDatenDatumHelp),
                       ResourceNameUri = nameof(ErvRes.AnhangAllgemeineDatenDatumHelpUri),
                       ResourceType = typeof(ErvRes),
                       Position = 1
                   });
            }
        }

        private StringProperty _Bemerkung;

        public StringProperty Bemerkung
        {
            get
            {
                // Built and cached the same way as Datum. The help text and help link are looked
                // up by resource name in ErvRes.
                return _Bemerkung ??
                   (_Bemerkung = new StringProperty(this, "Bemerkung", true)
                   {
                       ResourceNameText = nameof(ErvRes.AnhangAllgemeineDatenBemerkungHelp),
                       ResourceNameUri = nameof(ErvRes.AnhangAllgemeineDatenBemerkungHelpUri),
                       ResourceType = typeof(ErvRes),
                       Position = 1000
                   });
            }
        }
    }
}
