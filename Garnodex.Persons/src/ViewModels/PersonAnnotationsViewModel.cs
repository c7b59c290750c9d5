/*
 * Supplies the notes group of a person's editor, which is never deletable. It holds one free-text
 * Annotations property whose value also serves as the group's text.
 */
using Garnodex.BaseEntities;
using Garnodex.BaseEntities.Logic;
using Garnodex.ObjectUI.Validation;
using Garnodex.ObjectUI.ViewModels;
using Garnodex.Persons.Resources;

namespace Garnodex.Persons.ViewModels
{
    public class PersonAnnotationsViewModel : GroupViewModel
    {
        #region Local Members

        StringProperty _Annotations;

        #endregion Local Members

        #region Constructors

        /// <summary>
        /// Passes the group label and two further constructor values to GroupViewModel, then sets
        /// the help resources looked up in PersonsRes.
        /// </summary>
        public PersonAnnotationsViewModel()
            : base("Anmerkungen", null, 100)
        {
            ResourceNameText = "PersonAnnotationsHelp";
            ResourceNameUri = "PersonAnnotationsHelpUri";
            ResourceType = typeof(PersonsRes);
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Typed view of the edited object. The as cast yields null when that object is not a
        /// Person.
        /// </summary>
        Person Person
        {
            get
            {
                return Object as Person;
            }
        }

        #region Annotations

        /// <summary>
        /// Created on first read and cached in _Annotations. It requests the TextEditor input kind
        /// for the notes text.
        /// </summary>
        public StringProperty Annotations
        {
            get
            {
                return _Annotations ?? (_Annotations = new StringProperty(this, nameof(Annotations), true)
                {
                    LabelContent = "Anmerkungen",
                    PreferredInputKind = InputKind.TextEditor,
                    ResourceNameText = "PersonAnnotationsAnnotationsHelp",
                    ResourceNameUri = "PersonAnnotationsAnnotationsHelpUri",
                    ResourceType = typeof(PersonsRes)
                });
            }
        }

        #endregion Annotations

        #endregion Properties

        #region Overrides

        /// <summary>
        /// The group's text is exactly the annotation value, so it follows whatever is entered
        /// there.
        /// </summary>
        protected override string GetText()
        {
            return Annotations.Value;
        }

        /// <summary>
        /// Reports the group as not deletable in every case.
        /// </summary>
        protected override bool GetIsDeletable()
        {
            return false;
        }

        #endregion Overrides
    }
}
