/*
 * Defines two bindable name-and-text pairs that raise change notifications on every set. Variable
 * can be filled from an IPrintingVariable; Format pairs a name with a format string.
 */
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Base.GUI.Layout.ConfigControls
{
    public class Variable : ViewModelBase
    {
        public Variable()
        { }

        /// <summary>
        /// Name and VariableText are copied once, so later changes to the source object are not
        /// reflected here.
        /// </summary>
        public Variable(IPrintingVariable input)
        {
            Name = input.Name;
            VariableText = input.VariableText;
        }
        
        private string _Name;
        public string Name { get { return _Name; } set { _Name = value; OnPropertyChanged("Name"); } }

        private string _VariableText;
        public string VariableText { get { return _VariableText; } set { _VariableText = value; OnPropertyChanged("VariableText"); } }



    }

    public class Format : ViewModelBase
    {
        private string _Name;
        public string Name { get { return _Name; } set { _Name = value; OnPropertyChanged("Name"); } }

        private string _FormatText;
        public string FormatText { get { return _FormatText; } set { _FormatText = value; OnPropertyChanged("FormatText"); } }
    }
}
