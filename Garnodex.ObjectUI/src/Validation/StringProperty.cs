/*
 * Wraps a string field for editing and validation. It reads line-length and line-count limits from
 * the field's constraints, trims the value before validation by default, and carries an optional
 * edit command with its button text.
 */
using Garnodex.Infrastructure.Logic;
using System.Windows.Input;

using Garnodex.ObjectUI.ViewModels;

namespace Garnodex.ObjectUI.Validation
{
    public class StringProperty : ExtendedProperty<string>
    {
        public StringProperty(GroupViewModel context, string propertyName, bool trimBeforeValidation = true)
            : base(context, propertyName)
        {
            this.TrimBeforeValidation = trimBeforeValidation;
        }

        /// <summary>
        /// Null when the field has no constraints; MaxLines behaves the same way.
        /// </summary>
        public int? MaxLineLength
        {
            get
            {
                FieldConstraints fieldConstraints = this.FieldConstraints;
                if (fieldConstraints != null)
                    return fieldConstraints.MaxLength;
                else
                    return null;
            } // get
        } // MaxLineLength

        public int? MaxLines
        {
            get
            {
                FieldConstraints fieldConstraints = this.FieldConstraints;
                if (fieldConstraints != null)
                    return fieldConstraints.MaxLines;
                else
                    return null;
            } // get
        } // MaxLines

        private bool TrimBeforeValidation;

        /// <summary>
        /// Runs the base preparation first. Then, unless trimming was turned off in the
        /// constructor, it replaces the value with its trimmed form, so "  abc " is validated as
        /// "abc".
        /// </summary>
        protected override void PrepareForValidation()
        {
            base.PrepareForValidation();

            if (TrimBeforeValidation && Value != null)
                Value = Value.Trim();
        }

        private ICommand _EditCommand = null;
        public ICommand EditCommand
        {
            get { return _EditCommand; }
            // HasEditCommand is derived from this value, so both names are notified.
            set
            {
                _EditCommand = value;
                NotifyPropertyChanged("EditCommand");
                NotifyPropertyChanged("HasEditCommand");
            }
        }

        /// <summary>
        /// Text shown for the edit command; it defaults to an ellipsis.
        /// </summary>
        private string _EditCommandText = "...";
        public string EditCommandText
        {
            get { return _EditCommandText; }
            set
            {
                _EditCommandText = value;
                NotifyPropertyChanged("EditCommandText");
            }
        }

        public bool HasEditCommand
        {
            get { return EditCommand != null; }
        }
    }
}
