/*
 * Owns the tray icon and a newest-first list of popups shown together in one custom balloon.
 * ShowPopup adds an entry, shows the balloon if it is not already up, and starts a one-second
 * timer. Each tick keeps the balloon open, ages every entry and drops expired ones. When Entries
 * empties, either through a tick or through HidePopup, the balloon is hidden, the timer is
 * discarded and _BalloonTipVisible is cleared, so the next ShowPopup starts over. In the run modes
 * the constructor skips, Icon stays null and every show and hide does nothing.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;

using Garnodex.Base;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Resources;
using Garnodex.Helpers;
using Garnodex.Navigation;
using Garnodex.Helpers.Extensions;

using GalaSoft.MvvmLight.Command;

namespace Garnodex.Tray
{
	public class TrayServer : ViewModelBase, ITray
	{
		public TrayServer()
		{
			// For client plugin, service and updater runs, no icon is created, so ShowPopup
			// returns null and ShowIcon, HideIcon and HidePopup do nothing.
			if(LxApp.Instance.RunMode.HasAnyOfFlags(
				AppRunMode.ClientPlugin
				, AppRunMode.MEService
				, AppRunMode.Updater
			)
			) return;

			Icon = new Hardcodet.Wpf.TaskbarNotification.TaskbarIcon();
			HideIcon();

			var assm = System.Reflection.Assembly.GetEntryAssembly();
			if(assm != null)
			{
				// The resource name is the entry assembly's name plus ".talravo5.ico", e.g.
				// "Foo.talravo5.ico" for an assembly named Foo.
				using(var ico = assm.GetManifestResourceStream(assm.GetName().Name + ".talravo5.ico"))
				{
					Icon.Icon = new Icon(ico);
				}
			}

			Icon.ContextMenu = new ContextMenu();
			Icon.ContextMenu.Items.Add(new MenuItem() { Header = GarnodexRes.TrayOpenDefault, Command = OpenDefautWindowCommand });
			Icon.ContextMenu.Items.Add(new MenuItem() { Header = GarnodexRes.TrayCloseHeader, Command = CloseCommand });

			// A double-click does the same as the first menu item.
			Icon.DoubleClickCommand = OpenDefautWindowCommand;
		}

		#region ITray implementation

		#region Fields

		private RelayCommand _OpenDefautWindowCommand;
		private RelayCommand _CloseCommand;

		private ObservableCollection<InternalTraypopup> _Entries;

		#endregion

		#region Commands

		public RelayCommand OpenDefautWindowCommand
		{
			get
			{
				if(_OpenDefautWindowCommand == null)
				{
					_OpenDefautWindowCommand = new RelayCommand(
						() =>
						{
							// Does nothing unless the navigation is an LxWindowManager.
							if(LxApp.Instance.Navigation is LxWindowManager mgr)
							{
								mgr.CreateAndShowDefaultWindow(false);
							}
						}
						, () =>
						{
							return true;
						}
					);
				}

				return _OpenDefautWindowCommand;
			}
		}

		public RelayCommand CloseCommand
		{
			get
			{
				if(_CloseCommand == null)
				{
					_CloseCommand = new RelayCommand(
						() =>
						{
							LxApp.Instance.ShutdownGracefully();
						}
						, () =>
						{
							return true;
						}
					);
				}

				return _CloseCommand;
			}
		}

		#endregion

		public ObservableCollection<InternalTraypopup> Entries
		{
			get
			{
				if(_Entries == null)
				{
					_Entries = new ObservableCollection<InternalTraypopup>();
				}
				return _Entries;
			}
		}

		public Hardcodet.Wpf.TaskbarNotification.TaskbarIcon Icon { get; set; }
		public TrayControl TrayControl { get; set; }

		public void ShowIcon()
		{
			if(Icon != null) Icon.Visibility = Visibility.Visible;
		}

		public void HideIcon()
		{
			if(Icon != null) Icon.Visibility = Visibility.Hidden;
		}

		public ITrayPopup ShowPopup(string text, string title = "talravo5", int time = 0)
		{
			return ShowPopup(text, (IEnumerable<TrayCommand>)null, title, time);
		}

		public ITrayPopup ShowPopup(string text, TrayCommand action, string title = "talravo5", int time = 0)
		{
			return ShowPopup(text, new TrayCommand[] { action }, title, time);
		}

		public ITrayPopup ShowPopup(string text, TrayCommand action, TrayCommand action2, string title = "talravo5", int time = 0)
		{
			return ShowPopup(text, new TrayCommand[] { action, action2 }, title, time);
		}

		/// <summary>
		/// A popup with the same text and title is not added twice. Instead its age is reset to
		/// zero, its limit is replaced, and the earlier instance is returned. A time of 0 keeps the
		/// popup until it is closed.
		/// </summary>
		public ITrayPopup ShowPopup(string text, IEnumerable<TrayCommand> actions, string title = "talravo5", int time = 0)
		{
			if(Icon == null) return null;

			var existing = Entries.Where(c => c.TrayPopup is TrayTextPageVm a && a.Text == text && a.Title == title).FirstOrDefault();
			if(existing != null)
			{
				existing.TimeShown = 0;
				existing.MaxShowTime = time;

				return existing.TrayPopup;
			}

			var vm = new TrayTextPageVm() { Text = text, Title = title, Actions = actions != null ? actions.ToList() : null };
			ShowPopup(vm, time);

			return vm;
		}

		public void ShowPopup(ITrayPopup popup, int time = 0)
		{
			if(Icon == null) return;

			InvokeOnDispatcher.Invoke(() =>
			{
				// A popup whose Id is already listed is not added again, but the balloon is still
				// shown if it is hidden.
				if(!Entries.Any(a => a.TrayPopup.Id == popup.Id))
				{
					Entries.Add(new InternalTraypopup()
					{
						MaxShowTime = time,
						TrayPopup = popup,
					});

					// move newest item to the 'top' of the view
					Entries.Move(Entries.Count - 1, 0);
				}


				// While the balloon is up, later popups only join Entries; TrayControl is created
				// once per showing.
				if(!_BalloonTipVisible)
				{
					TrayControl = new TrayControl() { DataContext = this };
					if(Icon != null)
					{
						// The balloon closes on its own after 4000 ms unless each tick calls
						// ResetBalloonCloseTimer, which keeps it open while entries remain.
						Icon.ShowCustomBalloon(TrayControl, PopupAnimation.Scroll, 4000);
					}
					else
					{
						if(_InternalPopup == null)
						{
							FrameworkElement fe = LxApp.Instance.Navigation.ActiveWindow.MainPage;
							if(LxApp.Instance.RunMode.HasFlag(AppRunMode.NavigationPlugin)) fe = LxApp.Instance.Navigation.PluginView;

							_InternalPopup = new Popup()
							{
								AllowsTransparency = true,
								Child = TrayControl,
								Placement = PlacementMode.Custom,
								PlacementTarget = fe,
								CustomPopupPlacementCallback =
								(popupSize, targetSize, offset) =>
								{
									return new CustomPopupPlacement[]
									{
										new CustomPopupPlacement(
											new System.Windows.Point(targetSize.Width + offset.X - popupSize.Width - 5, targetSize.Height + offset.Y - popupSize.Height - 5)
											, PopupPrimaryAxis.Horizontal
										),
									};
								},
							};
						}

						_InternalPopup.IsOpen = true;
					}

					_BalloonTipVisible = true;

					if(_ResetTimer == null)
					{
						_ResetTimer = new DispatcherTimer(DispatcherPriority.Background);
						_ResetTimer.Interval = TimeSpan.FromMilliseconds(1000);
						_ResetTimer.Tick += _ResetTimer_Tick;
					}
					else
					{
						// Restarting puts the first tick a full second after the latest show.
						_ResetTimer.Stop();
					}

					_ResetTimer.Start();
				}
			});
		}

		/// <summary>
		/// With a limit of 3000, TimeShown goes 0, 1000, 2000, 3000 over three ticks, and the
		/// fourth tick removes the entry.
		/// </summary>
		private void _ResetTimer_Tick(object sender, EventArgs e)
		{
			if(Icon != null) Icon.ResetBalloonCloseTimer();

			// Iterating over a copy lets entries be removed from Entries inside the loop.
			foreach(var entry in Entries.ToList())
			{
				if(entry.MaxShowTime > 0)
				{
					if(entry.TimeShown >= entry.MaxShowTime)
					{
						Entries.Remove(entry);
						continue;
					}
				}

				// Each one-second tick adds 1000 to TimeShown, so a limit of 38000 runs out after
				// about thirty-eight ticks; entries without a limit still count up but are never removed.
				entry.TimeShown += 1000;
			}

			if(Entries.Count <= 0)
			{
				if(Icon != null)
				{
					Icon.HideBalloonTip();
				}
				else
				{
					_InternalPopup.IsOpen = false;
					_InternalPopup.Child = null;
					_InternalPopup = null;
				}

				// Unhooking and dropping the timer makes the next ShowPopup build a fresh one.
				_ResetTimer.Stop();
				_ResetTimer.Tick -= _ResetTimer_Tick;
				_ResetTimer = null;

				TrayControl = null;

				_BalloonTipVisible = false;
			}
		}

		/// <summary>
		/// Matches by Id; a popup that is not listed is ignored. The timer is null-checked because
		/// a tick may already have torn it down.
		/// </summary>
		public void HidePopup(ITrayPopup popup)
		{
			if(Icon == null) return;

			var entry = Entries.FirstOrDefault(a => a.TrayPopup.Id == popup.Id);
			if(entry == null) return;

			Entries.Remove(entry);
			if(Entries.Count <= 0)
			{
				if(Icon != null)
				{
					Icon.HideBalloonTip();
				}
				else
				{
					_InternalPopup.IsOpen = false;
					_InternalPopup.Child = null;
					_InternalPopup = null;
				}

				if(_ResetTimer != null)
				{
					_ResetTimer.Stop();
					_ResetTimer.Tick -= _ResetTimer_Tick;
					_ResetTimer = null;
				}

				TrayControl = null;

				_BalloonTipVisible = false;
			}
		}
		#endregion

		#region Fields

		private DispatcherTimer _ResetTimer;
		/// <summary>
		/// True from the first show until Entries empties; it decides whether ShowPopup opens a new
		/// balloon.
		/// </summary>
		private bool _BalloonTipVisible;
		private Popup _InternalPopup;

		#endregion
	}
}
