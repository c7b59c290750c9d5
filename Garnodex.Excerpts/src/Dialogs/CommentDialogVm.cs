/*
 * Edits the comment of an excerpt in a modal window. The constructor copies the excerpt's current
 * comment into Comment and binds a new CommentDialog to this view model. ShowDialog blocks until
 * the window closes. The edited text is written back to the object only by OkCommand, which is
 * enabled only while Comment holds non-whitespace text. CancelCommand, or closing the window any
 * other way, leaves the object untouched and makes ShowDialog return false.
 */
using System;
using System.Windows;
using GalaSoft.MvvmLight.Command;
using Garnodex.BaseEntities.Pages;
using Garnodex.Excerpts.Entities;
using Garnodex.Infrastructure;

namespace Garnodex.Excerpts.Dialogs
{
    public class CommentDialogVm : Garnodex.Base.ViewModelBase
    {
        /// <summary>
        /// The excerpt is kept in LxObject and the text is edited through Comment, so the object
        /// itself changes only when OK runs.
        /// </summary>
        public CommentDialogVm(Excerpt excerpt)
        {
            View = new CommentDialog();
            LxObject = excerpt;
            Comment = excerpt.Comment;

            View = new CommentDialog();
            View.DataContext = this;
        }

        #region Data properties

        private string _Comment;
        /// <summary>
        /// Each change re-evaluates OkCommand's CanExecute, so the OK button follows the text:
        /// typing "  " keeps it disabled, while typing "a" enables it.
        /// </summary>
        public string Comment
        {
            get
            {
                return _Comment;
            }
            set
            {
                _Comment = value;
                OnPropertyChanged("Comment");
                OkCommand.RaiseCanExecuteChanged();
            }
        }

        private LxObject _LxObject;
        public LxObject LxObject
        {
            get
            {
                return _LxObject;
            }
            set
            {
                // Assigns and notifies only when the value differs by Equals; setting null over
                // null, or the same object again, is ignored.
                if ((LxObject != null && !LxObject.Equals(value)) || (LxObject == null && value != null))
                {
                    _LxObject = value;
                    OnPropertyChanged("LxObject");
                }
            }
        }

        bool _Ok;
        public bool ShowDialog()
        {
            // _Ok is reset before the modal call and becomes true only when OkCommand runs, so any
            // other way of closing returns false.
            _Ok = false;
            View.ShowDialog();
            return _Ok;
        }

        private Window _View;
        public Window View
        {
            get
            {
                return _View;
            }
            set
            {
                _View = value;
                // Binding happens in the setter, so any window assigned through View is wired to
                // this view model's commands and properties.
                _View.DataContext = this;
                OnPropertyChanged("View");
            }
        }

        RelayCommand _CancelCommand;
        public RelayCommand CancelCommand
        {
            get
            {
                if (_CancelCommand == null) _CancelCommand = new RelayCommand(() =>
                {
                    _Ok = false;
                    View.Close();
                });
                return _CancelCommand;
            }
        }

        RelayCommand _OkCommand;
        public RelayCommand OkCommand
        {
            get
            {
                if (_OkCommand == null) _OkCommand = new RelayCommand(() =>
                 {
                     // The flag is set before Close because ShowDialog reads it after the window
                     // returns.
                     _Ok = true;
                     LxObject.Comment = Comment;
                     View.Close();
                 }, CanExecuteOkCommand);
                return _OkCommand;
            }
        }

        bool CanExecuteOkCommand()
        {
            // Null, empty and whitespace-only comments keep OK disabled.
            if (!string.IsNullOrWhiteSpace(Comment)) return true;

            return false;
        }

        private AssignmentPageVm _PageViewVm;
        public AssignmentPageVm PageViewVm
        {
            get { return _PageViewVm; }
            set
            {
                _PageViewVm = value;
                OnPropertyChanged("PageViewVm");
            }
        }

        private System.Windows.Controls.UserControl _PageView;
        public System.Windows.Controls.UserControl PageView
        {
            get { return _PageView; }
            set
            {
                _PageView = value;
                OnPropertyChanged("PageView");
            }
        }

        #endregion


    }
}
