/*
 * View model for a tab that lists the excerpts referenced by the current excerpt's requested
 * adoptions and opens the selected one. Whenever the object changes (while an Excerpt is present)
 * or an update runs, it collects the referenced excerpt ids, fetches their info entries through
 * LxApp's object access, and refills one observable collection that the view binds to. OpenCommand
 * then navigates to whichever entry is selected.
 */
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.SubObjects;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using System.Collections.ObjectModel;
using System.Linq;

namespace Garnodex.Excerpts.EditPages
{
    public class RequestedAdoptionPageVm : ExcerptDockedEditPageVm
    {
        #region Private field definitions

        private GalaSoft.MvvmLight.Command.RelayCommand             _OpenCommand;
        private ObservableCollection<LxObjectInfo>                  _RequestedAdoptions;
        private LxObjectInfo                                        _SelectedAdoption;

        #endregion   


        public RequestedAdoptionPageVm()
        {
            this.TabCaption = "Abgefragete Übernahmen";
        }

        /// <summary>
        /// The list is refreshed only while an Excerpt is present.
        /// </summary>
        protected override void objectChanged(LxObject newObject)
        {
            base.objectChanged(newObject);
            if (Excerpt != null)
                UpdateRequestedAdoptions();
        }


        protected override void DoUpdate()
        {
            base.DoUpdate();
            UpdateRequestedAdoptions();
        }


        /// <summary>
        /// Refills the existing collection instead of replacing it, so bindings to
        /// RequestedAdoptions stay attached to the same instance.
        /// </summary>
        public void UpdateRequestedAdoptions()
        {
            RequestedAdoptions.Clear();

            // Each requested adoption contributes its Excerpt value to the filter; the ids are
            // used in the Id.In condition of the query below.
            var collListe = Excerpt.RequestedAdoptions.Select(a => a.Excerpt);

            // Fetches info entries of type Excerpt whose Id is in that set, passing "Date" and a
            // null final argument to GetInfoList.
            var listadopt = LxApp.Instance.ObjectAccess.GetInfoList<Excerpt>("Date",
                                                                            a => a.Id.In(collListe),
                                                                            null);
            foreach (var item in listadopt)
            {
                RequestedAdoptions.Add(item);
            }
        }

        #region Properties

        /// <summary>
        /// Created lazily with no CanExecute, so it stays enabled and simply ignores execution
        /// while nothing is selected.
        /// </summary>
        public GalaSoft.MvvmLight.Command.RelayCommand OpenCommand
        {
            get
            {
                if (_OpenCommand == null)
                {
                    _OpenCommand = new GalaSoft.MvvmLight.Command.RelayCommand(delegate
                                                                        {
                                                                            if (SelectedAdoption != null)
                                                                            {
                                                                                LxApp.Instance.Navigation.Show(SelectedAdoption, false);
                                                                            }
                                                                        });
                }
                return _OpenCommand;
            }
        }

        public ObservableCollection<LxObjectInfo> RequestedAdoptions
        {
            get
            {
                if (_RequestedAdoptions == null)
                    _RequestedAdoptions = new ObservableCollection<LxObjectInfo>();
                return _RequestedAdoptions;
            }
        }

        /// <summary>
        /// Raises the change notification on every assignment, even when the value is unchanged.
        /// </summary>
        public LxObjectInfo SelectedAdoption
        {
            get { return _SelectedAdoption; }
            set { _SelectedAdoption = value;
            OnPropertyChanged("SelectedAdoption");}
        }

        #endregion
    }
}
