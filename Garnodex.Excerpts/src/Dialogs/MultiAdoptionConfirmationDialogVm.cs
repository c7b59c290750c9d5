/*
 * Shown after adopted excerpts were created from a base excerpt, this modal dialog lets the user
 * request all of them at once or put them on the stack. The constructor creates its own view,
 * binds it to itself and sets StackOnly when the current user may not run the request command on
 * the first adopted excerpt's type. QueryCommand takes a string parameter: "query" checks rights
 * and requester setup, commits and queues the excerpts and shows a progress popup; "stack" marks
 * them as on stack, commits them and opens the stack page with them selected. CancelCommand rolls
 * back the base excerpt.
 */
using System;
using System.Linq;

using System.ComponentModel;
using System.Windows;

using GalaSoft.MvvmLight.Command;

using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.ActionPages;
using Garnodex.Excerpts.SettingsPages;
using Garnodex.Excerpts.Resources;
using Garnodex.Excerpts.SharedMethods;
using Garnodex.Excerpts.Services;

namespace Garnodex.Excerpts.Dialogs
{
	public class MultiAdoptionConfirmationDialogVm : INotifyPropertyChanged
	{
		private MultiAdoptionProcess _Process;

		private bool _StackOnly;

		private ILxTab _Tab;

		/// <summary>
		/// Constructor
		/// </summary>
		public MultiAdoptionConfirmationDialogVm(MultiAdoptionProcess process, ILxTab tab)
		{
			_Tab = tab;
			_Process = process;

			// The message shows how many adopted excerpts the process holds.
			Content = string.Format("Sie haben {0} Folgeabfragen erfasst, die Sie jetzt abfragen können", _Process.AdoptedExcerpts.Count);
			View = new Excerpts.Dialogs.MultiAdoptionConfirmationDialog();
			View.DataContext = this;

			var commandInfo = LxApp.Instance.UsersAndRights.GetCommand(Constants.RequestExcerptCommandId);
			StackOnly = !LxApp.Instance.UsersAndRights.CurrentUser.MayExecute(commandInfo, _Process.AdoptedExcerpts.FirstOrDefault().GetType());
		}

		/// <summary>
		/// Only stacking to stapel allowed?
		/// </summary>
		public bool StackOnly
		{
			get { return _StackOnly; }
			set
			{
				_StackOnly = value;
				OnPropertyChanged("StackOnly");
			}	
		}


		private string _Content;

		/// <summary>
		/// String to display
		/// </summary>
		public string Content
		{
			get { return _Content; }
			set
			{
				_Content = value;
				OnPropertyChanged("Content");
			}
		}


		private FrameworkElement _View;

		/// <summary>
		/// View
		/// </summary>
		public FrameworkElement View
		{
			get { return _View; }
			set
			{
				_View = value;
				OnPropertyChanged("View");
			}
		}

		/// <summary>
		/// Show this in Modal-Window
		/// </summary>
		public void Show()
		{
			// ShowModal returns the window, which is sized to its content and locked against
			// resizing before it is shown.
			var window = LxApp.Instance.Navigation.ShowModal(View);
			window.FitToContent = true;
			window.Resizeable = false;
			window.Show();
		}


		private RelayCommand<string> _QueryCommand;
		public RelayCommand<string> QueryCommand
		{
			get
			{
				if (_QueryCommand == null)
				{
					_QueryCommand = new RelayCommand<string>((value) =>
					{
						// Only "query" and "stack" do anything; any other parameter value returns
						// without effect.
						if (value == "query")
						{
							var excerpt = _Process.AdoptedExcerpts.FirstOrDefault();

							// we take the first excerpt to check for request rights
							// because the user entscheided for all excerpts query the base excerpt not the adopted
							if (!LxApp.Instance.UsersAndRights.CheckAccess(Constants.RequestExcerptCommandId, excerpt.GetType()))
							{
								// Without the request right the command returns silently, before
								// anything is committed.
								return;
							}


							// check for the correct requester
							var userId = LxApp.Instance.UsersAndRights.CurrentUser.Id;
							var requester = ExcerptRequester.GetRequester(excerpt, userId);

							// With no requester, or one not set up for the current user, the
							// excerpts wizard opens, preset with the excerpt's service group when
							// it has one; after the wizard reports success the requester is looked
							// up again, and if there is still none a warning is shown and nothing
							// is committed.
							if (requester == null || !requester.IsConfigured(userId))
							{
								var initData = new ExcerptsWizardInitData();

								if (excerpt.ExcerptServiceGroupId.HasValue)
								{
									initData.ConfigurationNeededFor.Add(excerpt.ExcerptServiceGroupId.Value);
								}

								if (LxApp.Instance.Settings.ShowWizard(Constants.ExcerptsWizardId, initData))
								{
									if (ExcerptRequester.GetRequester(excerpt, LxApp.Instance.UsersAndRights.CurrentUser.Id) == null)
									{
										LxApp.Instance.UserInteraction.ShowWarningBox(ExcerptsRes.NoRequesterAfterWizard);
										return;
									}
								}
							}

							// commit base excerpt
							LxApp.Instance.ObjectAccess.Commit(_Process.BaseExcerpt);

							// The base excerpt is committed just before this loop; each adopted
							// excerpt is then committed before RequestExcerpt queues it, so the
							// queued object is already saved.
							foreach (var item in _Process.AdoptedExcerpts)
							{
								LxApp.Instance.ObjectAccess.Commit(item);
								//add to queue
								ExcerptsModule.ExcerptBackgroundTask.RequestExcerpt(item);
							}

							// progressdialog
							LxApp.Instance.TrayServer.ShowPopup(new Tray.TrayExcerptProgressPageVm(_Process.AdoptedExcerpts), 0);
							// The progress popup opens first, then the modal dialog is hidden.
							LxApp.Instance.Navigation.HideModal();
							return;
						}
						if (value == "stack")
						{
							// State is set before the commits below, so OnStack is what gets
							// stored.
							foreach (var excerpt in _Process.AdoptedExcerpts)
							{
								excerpt.State = StateType.OnStack;
							}
							LxApp.Instance.ObjectAccess.Commit(_Process.BaseExcerpt);

							foreach (var item in _Process.AdoptedExcerpts)
							{
								LxApp.Instance.ObjectAccess.Commit(item);
							}

							// The dialog is hidden before the stack action runs; if the stack
							// group is missing, the commits still stand and no page is shown.
							LxApp.Instance.Navigation.HideModal();

							var stackGroup = LxApp.Instance.ActionManager.GetGroup(Constants.StackActionGroupId);

							if (stackGroup != null)
							{
								var context = new CommandContext(stackGroup);

								if (stackGroup.ExecuteCommand.CanExecute(context))
								{
									stackGroup.ExecuteCommand.Execute(context);
								}

								// refresh page
								System.Windows.Controls.UserControl page;
								object pageViewModel;
								// The stack page for this tab is fetched or created; when its view
								// model is a StackActionPageVm, its selection is replaced with the
								// ids of the adopted excerpts.
								stackGroup.GetOrCreateCustomPageIfNeeded(_Tab, out page, out pageViewModel);

								var stackPageVm = pageViewModel as StackActionPageVm;

								if (stackPageVm != null)
								{
									stackPageVm.SelectedItems.Clear();

									foreach (var excerpt in _Process.AdoptedExcerpts)
									{
										stackPageVm.SelectedItems.Add(excerpt.Id);
									}
								}
							}
						}
					},
					(value) => true);
				}

				return _QueryCommand;
			}
		}


		private RelayCommand _CancelCommand;

		public RelayCommand CancelCommand
		{
			get
			{
				if (_CancelCommand == null)
				{
					_CancelCommand = new RelayCommand(() =>
					{
						// Discards uncommitted changes to the base excerpt, then closes the
						// dialog.
						LxApp.Instance.ObjectAccess.Rollback(_Process.BaseExcerpt);
						LxApp.Instance.Navigation.HideModal();
					},
					() => true);
				}

				return _CancelCommand;
			}
		}

		#region INotifyPropertyChanged

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises nothing while no handler is attached.
		/// </summary>
		private void OnPropertyChanged(string propertyName)
		{
			if (this.PropertyChanged != null)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion
	}
}
