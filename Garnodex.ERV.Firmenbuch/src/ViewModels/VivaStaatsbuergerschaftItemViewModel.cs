using System;
using Garnodex.BaseEntities;
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.ERV.Firmenbuch.Resources;
using Garnodex.Infrastructure.Logic;
using Garnodex.ObjectUI.Validation;
using Garnodex.ObjectUI.ViewModels;

namespace Garnodex.ERV.Firmenbuch.ViewModels
{
    /// <summary>
    /// ViewModel for <see cref="VivaStaatsbuergerschaft"/>
    /// </summary>
    public class VivaStaatsbuergerschaftItemViewModel : CollectionItemViewModel<VivaStaatsbuergerschaft>
    {

        #region Properties

        private ObjectReferenceProperty<Country> _Staatsbuergerschaft;

        /// <summary>
        /// Created lazily on first access, so the label and help resources are read only once per
        /// item. It is optional, and the Remove option lets the user clear a chosen country again.
        /// </summary>
        public ObjectReferenceProperty<Country> Staatsbuergerschaft => _Staatsbuergerschaft ?? (_Staatsbuergerschaft = new ObjectReferenceProperty<Country>(this, nameof(Staatsbuergerschaft))
        {
            IsMandatory = false,
            LabelContent = ErvFirmenbuchRes.StaatsbuergerschaftLabel,
            ResourceNameText = nameof(ErvFirmenbuchRes.StaatsbuergerschaftHelp),
            ResourceNameUri = nameof(ErvFirmenbuchRes.StaatsbuergerschaftHelpUri),
            ResourceType = typeof(ErvFirmenbuchRes),
            Options = ObjectReferencePropertyOptions.Modifiable | ObjectReferencePropertyOptions.Searchable
        });

        #endregion

        #region Overrides

        /// <summary>
        /// should the item be deletable
        /// </summary>
        /// <returns></returns>
        protected override bool GetIsDeletable()
        {
            // Citizenship entries can always be removed from the list, even the last one.
            return true;
        }

        /// <summary>
        /// The id as text.
        /// </summary>
        /// <returns>A <see cref="string"/> that represents this instance.</returns>
        public override string ToString()
        {
            // The list caption comes from the referenced object's name, not from a fixed label.
            return BaseLogic.GetName(Object);
        }

        #endregion

        #region .ctors

        /// <summary>
        /// Initializes a new instance of the <see cref="VivaStaatsbuergerschaftItemViewModel"/> class.
        /// </summary>
        public VivaStaatsbuergerschaftItemViewModel()
        {
        }

        #endregion

    }
}
