/*
 * View model that edits the comment of one LxObject as a working copy. Setting LxObject loads its
 * Comment, the page works on Comment, and Close writes the copy back only on OK. It is exported
 * for MEF under the contract name "ChangeCommentDialogPageVm" as IViewModelWithPage, and its
 * constructor builds its own page.
 */
using System;
using System.ComponentModel.Composition;
using Garnodex.Base.Dialogs;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Base.GUI.Resources;
using System.Windows.Controls;

namespace Garnodex.Base.GUI.Dialogs
{
    [Export("ChangeCommentDialogPageVm", typeof(IViewModelWithPage))]
    public class ChangeCommentDialogPageVm : DialogViewModelBase, IViewModelWithPage, ILxObjectProperty
    {
        public ChangeCommentDialogPageVm()
        {
            Title = BaseGUIRes.ChangeCommentDialogCaption;
            UserControl = new ChangeCommentDialogPage();
        }

        private string _Comment;
        public string Comment
        {
            get { return _Comment; }
            set
            {
                _Comment = value;
                OnPropertyChanged("Comment");
            }
        }

        /// <summary>
        /// Any option other than OK discards the edited text and leaves LxObject.Comment as it was.
        /// </summary>
        public override void Close(DialogViewModelBase.ClosingOption closingOption)
        {
            if (closingOption == ClosingOption.OK)
			{
                LxObject.Comment = Comment;
            }
        }

        public override double PreferredWidth
        {
            get { return 400d; }
        }

        public override double PreferredHeight
        {
            get { return 50d; }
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
                // Assigns only on a real change: a value not Equals to the current object, or a
                // non-null value when none is set. Setting the same object again, or null while
                // already null, does nothing, so text being edited is not reloaded.
                if ((LxObject != null && !LxObject.Equals(value)) || (LxObject == null && value != null))
                {
                    _LxObject = value;
                    OnPropertyChanged("LxObject");
                    if(_LxObject != null)
                    {
                        Comment = LxObject.Comment;
                    }
                    else
                    {
                        Comment = null;
                    }
                }
            }
        }


        /// <summary>
        /// Explicit interface member that hands out the page stored in the base class's UserControl
        /// property.
        /// </summary>
        UserControl IViewModelWithPage.UserControl
        {
            get { return UserControl; }
        }
    }
}
