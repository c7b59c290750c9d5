/*
 * View model of the input box: a fixed 400 by 150 size, a title set once in the constructor, and
 * three notifying text properties that InputBox fills before showing and reads back afterwards. It
 * overrides no closing check, so closing follows the base class.
 */
using Garnodex.Base.Resources;
using System.Dynamic;

namespace Garnodex.Base.Dialogs
{
    public class InputBoxDialogVm : DialogViewModelBase
    {
        public InputBoxDialogVm(string title)
        {
            Title = title;
        }

        /// <summary>
        /// Nothing to release here; InputBox reads InputText itself.
        /// </summary>
        public override void Close(ClosingOption closingOption)
        {

        }

        public override double PreferredWidth
        {
            get
            {
                return 400.0f;
            }
        }

        public override double PreferredHeight
        {
            get
            {
                return 150.0f;
            }
        }

        private string _InfoText;
        public string InfoText
        {
            get { return _InfoText; }
            set
            {
                _InfoText = value;
                OnPropertyChanged("InfoText");
            }
        }

        private string _InputText;
        public string InputText
        {
            get { return _InputText; }
            set
            {
                _InputText = value;
                OnPropertyChanged("InputText");
            }
        }

        private string _InputLabelCaption;
        public string InputLabelCaption
        {
            get { return _InputLabelCaption; }
            set
            {
                _InputLabelCaption = value;
                OnPropertyChanged("InputLabelCaption");
            }
        }

    }
}
