/*
 * Entry of HistoryViewVm's type list, pairing a layout information with a selection flag and a
 * left indent that reflects its depth in the navigation tree. Each setter raises PropertyChanged
 * even when the value does not change.
 */
using Garnodex.Base;
using Garnodex.Infrastructure.Interfaces;
using System.Windows;

namespace Garnodex.BaseEntities.Pages
{
    public class TypeInfoView : ViewModelBase
    {
        private ILayoutInformation _TypeInfo;
        public ILayoutInformation TypeInfo
        {
            get { return _TypeInfo; }
            set
            {
                _TypeInfo = value;
                this.OnPropertyChanged(nameof(TypeInfo));
            }
        }

        private bool _IsSelected;
        public bool IsSelected
        {
            get { return _IsSelected; }
            set
            {
                _IsSelected = value;
                this.OnPropertyChanged(nameof(IsSelected));
            }
        }

        /// <summary>
        /// HistoryViewVm sets the left side to 10 per tree level, and 0 for top-level entries.
        /// </summary>
        private Thickness _Offset;
        public Thickness Offset
        {
            get { return _Offset; }
            set
            {
                _Offset = value;
                this.OnPropertyChanged(nameof(Offset));
            }
        }

    }
}
