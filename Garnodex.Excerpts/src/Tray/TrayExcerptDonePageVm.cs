/*
 * Tray popup that lists excerpts as TrayExcerpt items. The constructor creates its
 * TrayExcerptDonePage view, binds it to this instance and assigns a fresh Id. AddExcerpt appends
 * items to the list. The popup hides itself through TrayServer whenever the list becomes empty,
 * whether through CloseCommand or because items remove themselves.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using GalaSoft.MvvmLight.Command;
using Garnodex.Base;
using Garnodex.Excerpts.Entities;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Excerpts.Tray
{
    public class TrayExcerptDonePageVm: ViewModelBase, ITrayPopup
    {
        #region [ -- Members -- ]

        private string _Text;
        private ObservableCollection<TrayExcerpt> _Excerpts;
        private Guid _Id;
        private UserControl _View;
        private RelayCommand _CloseCommand;

        #endregion

        #region [ -- Construktor -- ]

        public TrayExcerptDonePageVm()
        {
            _View = new TrayExcerptDonePage();
            _View.DataContext = this;
            _Id = Guid.NewGuid();
        }

        #endregion

        #region [ -- Properties -- ]

        public string Text
        {
            get
            {
                return _Text;
            }
            set
            {
                _Text = value;
                OnPropertyChanged("Text");
            }
        }

        public void AddExcerpt(Excerpt excerpt)
        {
            TrayExcerpt trayExcerpt = new TrayExcerpt(excerpt);
            // Reading Excerpts here creates the collection and its empty-list handler on first
            // use.
            Excerpts.Add(trayExcerpt);
        }

        public RelayCommand CloseCommand
        {
            get
            {
                if (_CloseCommand == null)
                {
                    _CloseCommand = new RelayCommand(() =>
                    {
                        // Clear raises a Reset change with the count at 0, so the collection
                        // handler also calls HidePopup after this explicit call.
                        LxApp.Instance.TrayServer.HidePopup(this);
                        Excerpts.Clear();
                    });
                }

                return _CloseCommand;
            }
        }

        public ObservableCollection<TrayExcerpt> Excerpts
        {
            get
            {
                if (_Excerpts == null)
                {
                    _Excerpts = new ObservableCollection<TrayExcerpt>();

                    // The handler runs on every add, remove or reset but acts only at count 0. For
                    // example, removing the last of two items through a TrayExcerpt command hides
                    // the popup.
                    _Excerpts.CollectionChanged += (sender, args) =>
                    {
                        if (_Excerpts.Count == 0)
                        {
                            LxApp.Instance.TrayServer.HidePopup(this);
                        }
                    };
                }

                return _Excerpts;
            }
        }

        public Guid Id
        {
            get
            {
                return _Id;
            }
        }

        public System.Windows.Controls.UserControl View
        {
            get
            {
                return _View;
            }
            // The setter ignores assignments, so View stays the page made in the constructor.
            set
            {
            }
        }

        #endregion
    }
}
