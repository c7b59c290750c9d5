/*
 * Drives a sequence of modal input dialogs, one for each adoption in a multi-adoption process. The
 * constructor opens position 0. The callback on each page then records a requested adoption on the
 * base excerpt and either recurses into InitialzeOrCreate for the next or previous position, or,
 * on the last page or when the user chose the same options for all remaining adoptions, clones
 * excerpts for the rest and opens the confirmation dialog. The process's AdoptedExcerpts list is
 * shared state indexed in step with Adoptions, so reopening a position reuses its excerpt.
 */
using Garnodex.Excerpts.SettingsPages;
using System;
using System.Linq;
using System.ComponentModel;
using System.Windows.Controls;
using Garnodex.Infrastructure;
using Garnodex.Excerpts.EditPages;
using Garnodex.Base;
using Garnodex.Excerpts.Resources;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Excerpts.SubObjects;
using Garnodex.Excerpts.Entities;
using Garnodex.Helpers;
using Garnodex.Excerpts.Adoption;

namespace Garnodex.Excerpts.Dialogs
{
    public class MultiAdoptionInputDialogVm : INotifyPropertyChanged
    {
        #region Fields
        /// <summary>
        /// Taken from the first adoption's target and used to create the excerpt for each position
        /// opened here.
        /// </summary>
        IAdoptionDefinition _AdoptionDefinition;
        /// <summary>
        /// Object type of the first adoption's target, used to look up the InputPage edit page. It
        /// raises no change notification.
        /// </summary>
        Type _AdoptionExcerptType;
        MultiAdoptionProcess _Process;
        #endregion

        #region Properties
        public IAdoptionDefinition AdoptionDefinition
        {
            get { return _AdoptionDefinition; }
            set
            {
                _AdoptionDefinition = value;
                OnPropertyChanged("AdoptionDefinition");
            }
        }

        public Type AdoptionExcerptType
        {
            get { return _AdoptionExcerptType; }
            set { _AdoptionExcerptType = value; }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Definition and type are read from the first adoption, so the process must contain at
        /// least one adoption.
        /// </summary>
        public MultiAdoptionInputDialogVm(MultiAdoptionProcess process)
        {
            _Process = process ?? throw new ArgumentNullException(nameof(process));
            AdoptionDefinition = _Process.Adoptions.FirstOrDefault().Target.Defintion;
            AdoptionExcerptType = _Process.Adoptions.FirstOrDefault().Target.TypeInfo.ObjectType;

            // Starts at index 0, marked as last when the process has a single adoption.
            InitialzeOrCreate(_Process.Adoptions.FirstOrDefault(), _Process.Adoptions.Count, _Process.Adoptions.Count == 1);
        }

        /// <summary>
        /// Opens the modal input page for position index and returns its input page view model.
        /// Returns null when the excerpt type has no InputPage edit page. Later navigation runs
        /// through the callback wired here, which captures index, last and this position's excerpt.
        /// </summary>
        ExcerptInputFramePageVm InitialzeOrCreate(AdoptionContainer adoptionContainer, int adoptionCount, bool last = false, int index = 0)
        {
            Excerpt excerpt = null;
            // AdoptedExcerpts is filled in position order, so an entry at index means this
            // position was opened before. For example, going back from position 2 to 1 reuses the
            // excerpt at 1 and keeps the earlier input.
            if (_Process.AdoptedExcerpts.Count > index)
            {
                excerpt = _Process.AdoptedExcerpts[index];
            }
            else
            {
                // A new excerpt is linked to the base excerpt and its owner, then appended. It
                // lands at index because positions are opened in order.
                excerpt = AdoptionDefinition.CreateExcerpt(adoptionContainer.Target);
                excerpt.BaseExcerpt = _Process.BaseExcerpt;
                excerpt.Owner = _Process.BaseExcerpt.Owner;
                _Process.AdoptedExcerpts.Add(excerpt);
            }    

            // This lookup only checks that an InputPage edit page exists for the type. The view
            // itself is generated from the excerpt below.
            ObjectEditPage adoptionExcerptInputPage = LxApp.Instance.GetObjectEditPages(AdoptionExcerptType, "InputPage").FirstOrDefault();
            if (adoptionExcerptInputPage != null)
            {
                ObjectEditPage excerptEditPage;
                UserControl excerptView = LxApp.Instance.GenerateView(excerpt, out excerptEditPage);
                EditPageViewModelBase excerptEditPageVm = excerptView.DataContext as EditPageViewModelBase;
                excerptEditPageVm.IsModal = true;
                // The input frame page is found among the edit page's child view models. The
                // multi-adoption position and count are passed to it before it is shown.
                ExcerptInputFramePageVm inputPageVm = excerptEditPageVm.ChildrenViewModel.Where(a => a is ExcerptInputFramePageVm).FirstOrDefault() as ExcerptInputFramePageVm;
                inputPageVm.SetMultiAdoption(index, adoptionCount);
                inputPageVm.LastAdoption = last;

                // Sized to two edit columns minus a 15-unit margin.
                excerptView.Width = GarnodexBaseConsts.EditColumnWidth * 2 - 15;
                if (inputPageVm != null)
                {
                    inputPageVm.IsAdoptedExcerpt = true;
                    // The title uses a 1-based position, so index 0 of 3 shows as 1 of 3.
                    inputPageVm.MultiAdoptionTitleText = string.Format(ExcerptsRes.MultiAdoptionTitleTextP3, inputPageVm.LayoutInformation.Name, index + 1, adoptionCount);
                    inputPageVm.AdoptionText = adoptionContainer.Source.Caption;

                    // Number of adoptions after this one. For example, index 0 of 3 leaves 2.
                    inputPageVm.AllAdoptionsUseSameOptionsText = string.Format(ExcerptsRes.SameForRemainingAdoptionsText, adoptionCount - (index + 1));
                    inputPageVm.objectAdoption();

                    // Called with "next" or "back" from the input page. Any other value only hides
                    // the modal.
                    inputPageVm.MultiAdoptionStartQueryCallback = value =>
                    {
                        InvokeOnDispatcher.Invoke(new System.Action(() =>
                        {
                            // The current modal is closed before the next page or the confirmation
                            // dialog opens.
                            LxApp.Instance.Navigation.HideModal(null);
                            switch (value)
                            {
                                case "next":
                                    {
                                        // The entry of this excerpt is reused when its page is left
                                        // with next again after a back; else indexing at Count is
                                        // used to get a new entry for this adoption.
                                        RequestedAdoption adoption = _Process.BaseExcerpt.RequestedAdoptions.FirstOrDefault(a => a.Excerpt == excerpt.Id)
                                            ?? _Process.BaseExcerpt.RequestedAdoptions[_Process.BaseExcerpt.RequestedAdoptions.Count];
                                        adoption.Category = adoptionContainer.Source.CategoryId;
                                        adoption.Index = adoptionContainer.Source.Occurence;
                                        adoption.ExcerptTypeId = AdoptionDefinition.TypeId;
                                        adoption.Excerpt = excerpt;

                                        // Advances the captured position, which the recursive call
                                        // below uses to open the following page.
                                        index++;

                                        // Reached when the user chose to apply these options to
                                        // the rest or when this is the final page. Both cases end
                                        // in the confirmation dialog.
                                        if (inputPageVm.AllAdoptionsUseSameOptions | last)
                                        {
                                            if (inputPageVm.AllAdoptionsUseSameOptions && !last)
                                            {
                                                // Fills every adoption still without an excerpt by
                                                // cloning the optional fields of the current excerpt.
                                                // Termination relies on CloneExcerpt adding one
                                                // excerpt per pass.
                                                while (_Process.Adoptions.Count > _Process.AdoptedExcerpts.Count)
                                                {
                                                    // The next unfilled position is the one at
                                                    // AdoptedExcerpts.Count. With 4 adoptions and 2
                                                    // excerpts, position 2 is cloned first, then
                                                    // position 3.
                                                    var cp = _Process.Adoptions[_Process.AdoptedExcerpts.Count];
                                                    CloneExcerpt(_Process, cp, excerpt);
                                                    index++;
                                                }
                                            }

                                            // Receives the whole process, including every adopted
                                            // excerpt, together with the current page's tab.
                                            MultiAdoptionConfirmationDialogVm dialogVm = new MultiAdoptionConfirmationDialogVm(_Process, inputPageVm.Tab);

                                            dialogVm.Show();
                                        }
                                        else
                                        {
                                            // Marks the next page as last when it is the final
                                            // position, for example index 2 of 3 adoptions.
                                            var islast = false;
                                            if (index + 1 == _Process.Adoptions.Count)
                                                islast = true;

                                            var nextInputdialog = InitialzeOrCreate(_Process.Adoptions[index], _Process.Adoptions.Count, islast, index);
                                            // View options carry over so that the next page shows
                                            // the same groups and settings.
                                            nextInputdialog.ShowOptionalGroups = inputPageVm.ShowOptionalGroups;
                                            nextInputdialog.ShowAll = inputPageVm.ShowAll;
                                            nextInputdialog.AllAdoptionsUseSameOptions = inputPageVm.AllAdoptionsUseSameOptions;
                                        }
                                        break;
                                    }
                                case "back":
                                    {
                                        // Steps back one position. That earlier page reopens with
                                        // last set to false and reuses its existing excerpt.
                                        index--;

                                        var nextInputdialog = InitialzeOrCreate(_Process.Adoptions[index], _Process.Adoptions.Count, false, index);
                                        nextInputdialog.ShowOptionalGroups = inputPageVm.ShowOptionalGroups;
                                        nextInputdialog.ShowAll = inputPageVm.ShowAll;
                                        nextInputdialog.AllAdoptionsUseSameOptions = inputPageVm.AllAdoptionsUseSameOptions;
                                        break;
                                    }

                            }
                        }));
                    };

                    // The modal window is non-resizable and fitted to its content. It is shown
                    // only after the callback has been wired.
                    var modalWindow = LxApp.Instance.Navigation.ShowModal(excerptView, false);
                    modalWindow.Resizeable = false;
                    modalWindow.FitToContent = true;
                    modalWindow.Show();
                    return inputPageVm;
                }
            }
            // Returned when the excerpt type has no InputPage edit page, in which case no dialog
            // is shown.
            return null;
        }

        /// <summary>
        /// Creates the excerpt for an adoption without opening a dialog, optionally copying the
        /// optional fields of an excerpt that is already filled in. The new excerpt is recorded
        /// both in the process's adopted list and as a requested adoption on the base excerpt.
        /// </summary>
        public static Excerpt CloneExcerpt(MultiAdoptionProcess process, AdoptionContainer adoptionContainer, Excerpt copySourceExcerpt = null)
        {
            IAdoptionDefinition AdoptionDefinition = process.Adoptions.FirstOrDefault().Target.Defintion;
            Excerpt excerpt = AdoptionDefinition.CreateExcerpt(adoptionContainer.Target);

            if(copySourceExcerpt != null)
            {
                ExcerptCopier.CopyOptionalFields(copySourceExcerpt, excerpt);
            }

            // Appending here raises AdoptedExcerpts.Count by one, which moves the caller's fill
            // loop to the next position and ends it once the count reaches the number of
            // adoptions.
            process.AdoptedExcerpts.Add(excerpt);
            // Applies the default users and rights to the new excerpt.
            LxApp.Instance.UsersAndRights.SetDefaults(excerpt, false);
            excerpt.BaseExcerpt = process.BaseExcerpt;
            excerpt.Owner = process.BaseExcerpt.Owner;

            // Always takes a fresh entry through the Count index. The "next" path, by contrast,
            // first looks for an entry already linked to its excerpt.
            RequestedAdoption adoption = process.BaseExcerpt.RequestedAdoptions[process.BaseExcerpt.RequestedAdoptions.Count];
            adoption.Category = adoptionContainer.Source.CategoryId;
            adoption.Index = adoptionContainer.Source.Occurence;
            adoption.ExcerptTypeId = AdoptionDefinition.TypeId;
            adoption.Excerpt = excerpt;

            return excerpt;
        }

        #endregion

        #region INotifyPropertyChanged implementation
        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
