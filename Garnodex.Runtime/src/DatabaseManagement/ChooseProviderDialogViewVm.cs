/*
 * Dialog view model that lets the user pick one of the registered database providers. The
 * constructor copies DbProviderManager.ProviderInfos into the observable list, and DoUpdate
 * preselects the first entry when nothing is chosen. CanClose allows OK only while a provider is
 * selected and always allows Cancel. Setting CurrentProviderInfo raises a property change and
 * refreshes command states, so availability follows the selection.
 */
using Garnodex.Base;
using Garnodex.Base.Dialogs;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Resources;
using System.Collections.ObjectModel;
using System.Linq;

namespace Garnodex.DatabaseManagement
{
    public class ChooseProviderDialogViewVm : DialogViewModelBase
    {
        private ObservableCollection<IDbProviderInfo> _ProviderInfos;
        private IDbProviderInfo _CurrentProviderInfo;

        /// <summary>
        /// Nothing to do on close; the caller reads the chosen provider from CurrentProviderInfo.
        /// </summary>
        public override void Close(ClosingOption closingOption)
        {
        }

        public override bool CanClose(DialogViewModelBase.ClosingOption closingOption, bool interactionPossible)
        {
            if (closingOption == ClosingOption.OK && CurrentProviderInfo != null)
            {
                return true;
            }
            if (closingOption == ClosingOption.Cancel)
            {
                return true;
            }
            // Any other closing option, or OK with no selection, keeps the dialog open.
            return false;
        }

        public ChooseProviderDialogViewVm()
        {
            Title = GarnodexRes.ChoseDataBaseTitle;

            foreach (var provider in DbProviderManager.ProviderInfos)
            {
                ProviderInfos.Add(provider);
            }

        }

        protected override void DoUpdate()
        {
            if (CurrentProviderInfo == null)
            {
                // With an empty provider list FirstOrDefault yields null, so the selection stays
                // empty and OK stays blocked.
                CurrentProviderInfo = ProviderInfos.FirstOrDefault();
            }

            base.DoUpdate();
        }

        public ObservableCollection<IDbProviderInfo> ProviderInfos
        {
            get
            {
                // Created on first access so the constructor's loop can add to it without a
                // separate initialization.
                if (_ProviderInfos == null)
                {
                    _ProviderInfos = new ObservableCollection<IDbProviderInfo>();
                }
                return _ProviderInfos;
            }
        }

        public IDbProviderInfo CurrentProviderInfo
        {
            get { return _CurrentProviderInfo; }
            set { _CurrentProviderInfo = value; OnPropertyChanged("CurrentProviderInfo"); UpdateCanExecute(); }
        }

        public override double PreferredWidth { get { return 520; } }
        public override double PreferredHeight { get { return 170; } }
    }
}
