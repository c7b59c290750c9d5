/*
 * Selectable package node in the package tree, with check and recommended flags and an optional
 * help text or link. Its sort score of 2 places packages after groups within a PackageGroupVm
 * view.
 */
using GalaSoft.MvvmLight;

namespace Garnodex.Updater
{
    public class PackageVm : PackageBaseVm
    {
        bool _IsChecked;
        public bool IsChecked
        {
            get
            {
                return _IsChecked;
            }
            set
            {
                _IsChecked = value;
                OnPropertyChanged(nameof(IsChecked));
            }
        }

        bool _IsRecommended;
        public bool IsRecommended
        {
            get
            {
                return _IsRecommended;
            }
            set
            {
                _IsRecommended = value;
                OnPropertyChanged(nameof(IsRecommended));
            }
        }

        protected override int GetSortScore()
        {
            return 2;
        }

        string _HelpText;
        /// <summary>
        /// Both help setters also notify IsHelpVisible, because that property is computed from them
        /// and would otherwise not refresh in bound views.
        /// </summary>
        public string HelpText { get { return _HelpText; } set { _HelpText = value; OnPropertyChanged(nameof(HelpText)); OnPropertyChanged(nameof(IsHelpVisible)); } }

        string _HelpUri;
        public string HelpUri { get { return _HelpUri; } set { _HelpUri = value; OnPropertyChanged(nameof(HelpUri)); OnPropertyChanged(nameof(IsHelpVisible)); } }

        public bool IsHelpVisible { get { return !string.IsNullOrEmpty(this.HelpText) || !string.IsNullOrEmpty(this.HelpUri); } }
    }
}
