using System;
using System.Windows;
using System.Windows.Threading;

using Garnodex.Base.Dialogs;
using Garnodex.Infrastructure;
using Garnodex.Helpers;

namespace Garnodex.Updating
{
    public class AdminWaitingToUpdateDialogVm : DialogViewModelBase
    {
        DispatcherTimer _Timer;

        /// <summary>
        /// The timer is only created here; DoUpdate starts it, and Close stops it.
        /// </summary>
        public AdminWaitingToUpdateDialogVm() : base()
        {
            this.Title = Resources.GarnodexRes.AdminWaitingToUpdateTitle;

            // Start (Delay) of Window works Event-driven.
            // First possible Delay event in Window using Polling-Timer is for restoring active window and setting Topmost Property.
            _Timer = new DispatcherTimer(DispatcherPriority.Normal)
            {
                Interval = new TimeSpan(0, 0, 1),
            };
            _Timer.Tick += _Timer_Tick;

            // Initialize the NextFlashTime Property to a date before the ShutdownTime.
            this.NextFlashTime = DateTime.MinValue;
        }

        public DispatcherTimer Timer { get { return _Timer; } }

        void _Timer_Tick(object sender, EventArgs e)
        {
            UpdateTimebombInfos();
        }

        /// <summary>
        /// Starts the once-per-second timer on the first data update and refreshes at once, so the
        /// countdown shows without waiting for the first tick.
        /// </summary>
        protected override void DoUpdate()
        {
            // Die Daten-Aktualisierung erhält von uns den Start für das Update.
            if (!this.Timer.IsEnabled)
            {
                this.Timer.IsEnabled = true;
            }
            UpdateTimebombInfos();
        }

        private void UpdateTimebombInfos()
        {
            // Clamped at zero. The m\:ss format drops hours: 90 seconds show "1:30", and 1 hour 5
            // minutes 3 seconds show "5:03".
            TimeSpan remainingTime = ShutdownTime - DateTime.Now;
            if (remainingTime < TimeSpan.Zero)
                remainingTime = TimeSpan.Zero;
            this.RemainingTime = remainingTime.ToString(@"m\:ss");
            // NextFlashTime starts at DateTime.MinValue, so the first pass brings the window
            // forward; after that it happens at most once a minute.
            if (this.NextFlashTime < DateTime.Now)
            {
                this.NextFlashTime = DateTime.Now.AddMinutes(1); // Aktualisierung minütlich
                Window window = LxApp.Instance.Navigation.ActiveWindow.Window;
                if (window != null)
                {
                    BringWindowToFront(window);
                }
            }

            // Closing and shutdown go through the dispatcher once the countdown has run out.
            if (remainingTime <= TimeSpan.Zero)
            {
                InvokeOnDispatcher.Invoke(new Action(() =>
                {
                    this.DialogVm.Close(false);
                    LxApp.Instance.ShutdownGracefully();
                }));
            }
        }

        private static void BringWindowToFront(Window window)
        {
            // A minimized window is restored first. Setting Topmost to true and back to its prior
            // value raises the window above others without leaving it topmost.
            WindowState state = window.WindowState;
            if (state == WindowState.Minimized)
            {
                window.WindowState = WindowState.Normal;
            }
            window.Activate();
            Boolean orgValue = window.Topmost;
            window.Topmost = true;
            window.Topmost = orgValue;
            window.Focus();
        }

        public override void Close(DialogViewModelBase.ClosingOption closingOption)
        {
            // Stops further ticks, and with them the countdown and the shutdown.
            this.Timer.IsEnabled = false;
        }

        /// <summary>
        /// Bevorzugt erwünschte Breite des Dialogs.
        /// </summary>
        public override Double PreferredWidth { get { return 400d; } }

        /// <summary>
        /// Bevorzugt erwünschte Höhe des Dialogs.
        /// </summary>
        public override Double PreferredHeight { get { return 300d; } }

        private DateTime _ShutdownTime;
        /// <summary>
        /// Datum + Zeit, zu dem das Programm heruntergefahren werden wird, um den Updatevorgang zu starten.
        /// </summary>
        public DateTime ShutdownTime
        {
            get { return this._ShutdownTime; }
            set { this._ShutdownTime = value; this.OnPropertyChanged("ShutdownTime"); }
        }

        private String _RemainingTime;
        /// <summary>
        /// Verbleibende Zeit bis zum Herunterfahren für den Updatevorgang.
        /// </summary>
        public String RemainingTime { get { return this._RemainingTime; } protected set { this._RemainingTime = value; this.OnPropertyChanged("RemainingTime"); } }

        private DateTime _NextFlashTime;
        /// <summary>
        /// Zeitpunkt, ab dem das Fenster erneut in den Vordergrund geholt wird.
        /// </summary>
        public DateTime NextFlashTime { get { return this._NextFlashTime; } protected set { this._NextFlashTime = value; this.OnPropertyChanged("NextFlashTime"); } }

        /// <summary>
        /// Frage den Spezial-Close-Modus ab, in welchem während des sperrenden Dialogs eine Schließen des Fensters nicht möglich ist.
        /// </summary>
        /// <returns>True, falls das Fenster vollkommen gesperrt werden soll. False ist default.</returns>
        protected override bool GetIsCloseOnlyMode()
        {
            return true; // während des Updates darf dieses Fenster nicht zu schließen sein (Sperre soll weiter aufrecht bleiben)
        }
    }
}
