/*
 * View model for a single RegisterEntry item in a collection editor. It exposes the entry's Kind,
 * Number and Annotation as validation property wrappers. Each wrapper is created on first access,
 * cached, bound by member name and labeled with help keys from PersonsRes. ToString gives the
 * item's display name from BaseLogic.GetName applied to the typed item.
 */
using Garnodex.BaseEntities;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Logic;
using Garnodex.ObjectUI.Validation;
using Garnodex.ObjectUI.ViewModels;
using Garnodex.Persons.Resources;

namespace Garnodex.Persons.ViewModels
{
    public class PersonRegisterViewModel : CollectionItemViewModel<RegisterEntry>
    {
        /// <summary>
        /// Backing fields start null and are filled once by their getters, so every access returns
        /// the same wrapper.
        /// </summary>
        private Garnodex.ObjectUI.Validation.ExtendedProperty<RegisterKind> _Kind;
        private Garnodex.ObjectUI.Validation.StringProperty _Number;
        private Garnodex.ObjectUI.Validation.StringProperty _Annotation;

        public Garnodex.ObjectUI.Validation.ExtendedProperty<RegisterKind> Kind
        {
            get
            {
                // Kind is typed as RegisterKind, so this wrapper carries a register type rather
                // than free text, unlike Number and Annotation.
                return this._Kind ?? (this._Kind = new Garnodex.ObjectUI.Validation.ExtendedProperty<RegisterKind>(this, "Kind")
                {
                    LabelContent = "Register",
                    ResourceNameText = "PersonRegisterKindHelp",
                    ResourceNameUri = "PersonRegisterKindHelpUri",
                    ResourceType = typeof (Persons.Resources.PersonsRes)
                });
            }
        }

        public Garnodex.ObjectUI.Validation.StringProperty Number
        {
            get
            {
                // The string passed in names the item member that the wrapper reads and writes.
                return this._Number ?? (this._Number = new Garnodex.ObjectUI.Validation.StringProperty(this, "Number")
                {
                    LabelContent = "Nummer",
                    ResourceNameText = "PersonRegisterNumberHelp",
                    ResourceNameUri = "PersonRegisterNumberHelpUri",
                    ResourceType = typeof (Persons.Resources.PersonsRes)
                });
            }
        }


        public Garnodex.ObjectUI.Validation.StringProperty Annotation
        {
            get
            {
                return this._Annotation ?? (this._Annotation = new Garnodex.ObjectUI.Validation.StringProperty(this, "Annotation")
                {
                    LabelContent = "Anmerkung",
                    ResourceNameText = "PersonRegisterAnnotationHelp",
                    ResourceNameUri = "PersonRegisterAnnotationHelpUri",
                    ResourceType = typeof (Persons.Resources.PersonsRes)
                });
            }
        }

        /// <summary>
        /// Display text comes from BaseLogic.GetName for the wrapped RegisterEntry, not from the
        /// view model type name that object.ToString would give.
        /// </summary>
        public override string ToString() => BaseLogic.GetName(this.TypedItem);
    }
}
