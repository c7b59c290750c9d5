/*
 * Tray popup that tracks a batch of excerpts while they run. It shows a title with the finished
 * count and the total, plus a message naming the first excerpt's object. On each
 * ExcerptStateChanged notification it recounts the finished excerpts on the dispatcher. Once all
 * of them are finished, it unsubscribes and hides itself. CloseCommand ends the same subscription
 * early.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garnodex.Base;
using Garnodex.Excerpts.Entities;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using GalaSoft.MvvmLight.Command;
using System.Windows.Controls;
using Garnodex.Excerpts.Resources;

using System.Windows.Threading;
using Garnodex.Helpers;
using Garnodex.Infrastructure.NotificationManagement;

namespace Garnodex.Excerpts.Tray
{
    public class TrayExcerptProgressPageVm : ViewModelBase, ITrayPopup
    {
        #region [ -- Members -- ]
        private IList<Excerpt> _Excerpts;

        private RelayCommand _CloseCommand;
        private string _Message;
        private string _Title;
        private int _Progress;
        private int _Max;
        #endregion

        #region [ -- Construktor -- ]
        public TrayExcerptProgressPageVm(IList<Excerpt> excerpts, string titleP2 = null, string messageP1 = null)
            : base()
        {
            View = new TrayExcerptProgressPage { DataContext = this };
            Id = Guid.NewGuid();

            // A null list throws. Max is taken once, from the list count at this point.
            _Excerpts = excerpts ?? throw new ArgumentNullException("excerpts");
            Max = excerpts.Count;
            if (string.IsNullOrWhiteSpace(titleP2)) titleP2 = ExcerptsRes.RunningExcerptTrayTitleP2;
            // The title format gets the finished count as argument 0 and the total as argument 1.
            // The caller's titleP2, or the resource default when it is blank, is captured by the
            // handler below and reused on every update.
            Title = string.Format(titleP2, 0, Max);
            if (string.IsNullOrWhiteSpace(messageP1)) messageP1 = ExcerptsRes.RunningExcerptTrayMessageP1;
            Message =
                string.Format(messageP1, excerpts.FirstOrDefault()?.BaseExcerpt?.Object.ObjectName);

            NotificationManager.Subscribe(this, "ExcerptStateChanged", async (s, e) => await InvokeOnDispatcher.InvokeAsync(() =>
            {
                // Progress is recounted over the whole list rather than incremented, so duplicate
                // notifications do not change the count. For example, with 3 excerpts of which one
                // finished OK and one with an error, Progress is 2 and the title gets 2 and 3.
                Progress = _Excerpts.Count(a => a.State == StateType.FinishedOK || a.State == StateType.FinishedError);
                Title = string.Format(titleP2, Progress, Max);
                // With an empty list Max is 0, so the first notification already meets this
                // condition and closes the popup.
                if (Progress >= Max)
                {
                    NotificationManager.Unsubscribe(this, "ExcerptStateChanged");
                    LxApp.Instance.TrayServer.HidePopup(this);
                }
            }));
        }
        #endregion

        #region [ -- Properties -- ]

        public RelayCommand CloseCommand
        {
            get
            {
                if (_CloseCommand == null)
                {
                    _CloseCommand = new RelayCommand(() => 
                    {
                        // Unsubscribing before hiding stops later notifications from running the
                        // update handler for this popup.
                        NotificationManager.Unsubscribe(this, "ExcerptStateChanged");
                        LxApp.Instance.TrayServer.HidePopup(this);
                    },
                    () => true);
                }

                return _CloseCommand;
            }
        }

        public string Message
        {
            get { return _Message; }
            set
            { RaiseAndSetIfChanged(ref _Message, value); }
        }

        public string Title
        {
            get { return _Title; }
            set { RaiseAndSetIfChanged(ref _Title, value); }
        }

        public int Progress
        {
            get { return _Progress; }
            set { RaiseAndSetIfChanged(ref _Progress, value); }
        }

        public int Max
        {
            get { return _Max; }
            set { RaiseAndSetIfChanged(ref _Max, value); }
        }

        public Guid Id { get; private set; }

        public UserControl View { get; set; }

        public string Text { get; set; }

        #endregion
    }
}
