/*
 * Provides a close-only test dialog whose commands run single ERV service calls for the code entry
 * set in ErvCode. Every command first obtains a service through GetServiceInstance, which resolves
 * the service for that code and activates the code on it. On any failure it shows the problem and
 * the command stops. The parallel command works on a background task: it fetches all incoming
 * message ids, then downloads each message concurrently with a cancellable progress bar, commits
 * each on the dispatcher and ends with a summary box. ErvCode must be set before any command runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

using System.Text;
using Garnodex.Base;
using Garnodex.Base.Dialogs;
using Garnodex.Infrastructure;
using Garnodex.ERV.Services;
using Garnodex.ERV.Models;
using System.Threading.Tasks;
using System.Threading;

namespace Garnodex.ERV.SettingsPages
{
	public partial class ErvTests : System.Windows.Controls.UserControl
	{
		public ErvTests()
		{
			InitializeComponent();
		}
	}

	public class ErvTestsVm : DialogViewModelBase
	{
		private ErvCodeVm _ErvCode;
		private GalaSoft.MvvmLight.Command.RelayCommand _GetIncomingMessageCountCommand;
		private GalaSoft.MvvmLight.Command.RelayCommand _GetIncomingMessageIdsCommand;
		private GalaSoft.MvvmLight.Command.RelayCommand _GetIncomingMessageCommand;
		private GalaSoft.MvvmLight.Command.RelayCommand _RemoveCertificateCommand;
		private Guid _ObjectId;
		private GalaSoft.MvvmLight.Command.RelayCommand _SendMessageCommand;
		private GalaSoft.MvvmLight.Command.RelayCommand _GetAllIncomingMessagesParallelCommand;

		public ErvTestsVm()
		{
			Title = "ERV-Tests";
		}

		public ErvCodeVm ErvCode
		{
			get { return _ErvCode; }
			set { _ErvCode = value; }
		}

		/// <summary>
		/// Shows a warning or the service errors itself and returns null, so callers only need a
		/// null check. Activating the code comes before any other call so the service acts for this
		/// entry.
		/// </summary>
		private IErvService GetServiceInstance()
		{
			IErvService service = null;
			ErvCodeData codeData = new ErvCodeData(ErvCode.Id);
			service = codeData.ServiceInfo.GetServiceInstance();
			if (service == null)
			{
				LxApp.Instance.UserInteraction.ShowWarningBox("IErvService konnte nicht ermittelt werden!");
				return null;
			}
			ErvResult result = service.SetActiveCode(ErvCode.Id);
			if (result.HasErrors == true)
			{
				CommonMethods.ShowErvErrors(result);
				return null;
			}
			return service;
		}

		public override void Close(ClosingOption closingOption)
		{

		}

		public override double PreferredHeight
		{
			get { return 400.0; }
		}

		public override double PreferredWidth
		{
			get { return 400.0;}
		}

		protected override bool GetIsCloseOnlyMode()
		{
			return true;
		}

		#region Commands

		public GalaSoft.MvvmLight.Command.RelayCommand GetIncomingMessageCountCommand
		{
			get
			{
				// Each command is created on first access and cached, so bindings always get the
				// same instance.
				if (_GetIncomingMessageCountCommand == null)
					_GetIncomingMessageCountCommand = new GalaSoft.MvvmLight.Command.RelayCommand(() =>
					{
						IErvService service = GetServiceInstance();
						if (service == null)
							return;

						uint anzahlNachrichten;
						// The count comes back through the out parameter and is shown only if the
						// call reported no errors.
						ErvResult result = service.GetIncomingMessageCount(out anzahlNachrichten);
						if (result.HasErrors == true)
						{
							CommonMethods.ShowErvErrors(result);
							return;
						}

						LxApp.Instance.UserInteraction.ShowMessageBox(string.Format("Anzahl: {0}", anzahlNachrichten));
					});
				return _GetIncomingMessageCountCommand;
			}
		}

		public GalaSoft.MvvmLight.Command.RelayCommand GetIncomingMessageIdsCommand
		{
			get
			{
				if (_GetIncomingMessageIdsCommand == null)
					_GetIncomingMessageIdsCommand = new GalaSoft.MvvmLight.Command.RelayCommand(() =>
					{
						IErvService service = GetServiceInstance();
						if (service == null)
							return;

						IEnumerable<string> ids;
						ErvResult result = service.GetIncomingMessageIds(out ids);
						if (result.HasErrors == true)
						{
							CommonMethods.ShowErvErrors(result);
							return;
						}

						// Ids are listed one per line below a header line.
						LxApp.Instance.UserInteraction.ShowMessageBox(string.Format("Message-IDs:\r\n{0}", string.Join(Environment.NewLine, ids)));
					});
				return _GetIncomingMessageIdsCommand;
			}
		}

		public GalaSoft.MvvmLight.Command.RelayCommand GetIncomingMessageCommand
		{
			get
			{
				if (_GetIncomingMessageCommand == null)
					_GetIncomingMessageCommand = new GalaSoft.MvvmLight.Command.RelayCommand(() =>
					{
						IErvService service = GetServiceInstance();
						if (service == null)
							return;

						Schriftsatz message;
						// Takes the next incoming message without an id, unlike the parallel
						// command, which passes each id.
						ErvResult result = service.GetIncomingMessage(out message);
						if (result.HasErrors == true)
						{
							CommonMethods.ShowErvErrors(result);
							return;
						}

						LxApp.Instance.UserInteraction.ShowMessageBox("OK");
					});
				return _GetIncomingMessageCommand;
			}
		}

		public GalaSoft.MvvmLight.Command.RelayCommand RemoveCertificateCommand
		{
			get
			{
				if (_RemoveCertificateCommand == null)
					_RemoveCertificateCommand = new GalaSoft.MvvmLight.Command.RelayCommand(() =>
					{
						// Asks for confirmation before any service is contacted; only a Cancel
						// answer aborts.
						if (LxApp.Instance.UserInteraction.ShowMessageBox("Achtung! Das Zertifikat wird jetzt vom Server gelöscht!", "Zertifikat wird gelöscht", System.Windows.MessageBoxButton.OKCancel, Garnodex.Infrastructure.Interfaces.LxMessageBoxImage.Warning) == System.Windows.MessageBoxResult.Cancel)
							return;

						IErvService service = GetServiceInstance();
						if (service == null)
							return;

						ErvResult result = service.RemoveCertificate();
						if (result.HasErrors == true)
						{
							CommonMethods.ShowErvErrors(result);
							return;
						}

						LxApp.Instance.UserInteraction.ShowMessageBox("Das Zertifikat wurde gelöscht!");
					});
				return _RemoveCertificateCommand;
			}
		}

		public Guid ObjectId
		{
			get { return _ObjectId; }
			set 
			{
				_ObjectId = value;
				// Notifies so the entered object id stays in sync with its bound input.
				OnPropertyChanged("ObjectId");
			}
		}

		public GalaSoft.MvvmLight.Command.RelayCommand SendMessageCommand
		{
			get
			{
				if (_SendMessageCommand == null)
					_SendMessageCommand = new GalaSoft.MvvmLight.Command.RelayCommand(() =>
					{
						// The checks run in order (empty id, object not loadable, wrong type), and
						// the service is only resolved once the object passes all three.
						if (ObjectId == Guid.Empty)
						{
							LxApp.Instance.UserInteraction.ShowWarningBox("Bitte eine Guid eines Objekts angeben");
							return;
						}

						var obj = LxApp.Instance.ObjectAccess.GetObject(ObjectId);
						if (obj == null)
						{
							LxApp.Instance.UserInteraction.ShowWarningBox("Konnte Objekt nicht laden");
							return;
						}

						if ((obj is Schriftsatz) == false)
						{
							LxApp.Instance.UserInteraction.ShowWarningBox("Das Objekt muss vom Typ Schriftsatz sein");
							return;
						}

						Schriftsatz message = obj as Schriftsatz;

						IErvService service = GetServiceInstance();
						if (service == null)
							return;

						ErvResult result = service.SendMessage(message);
						if (result.HasErrors == true)
						{
							CommonMethods.ShowErvErrors(result);
							return;
						}

						LxApp.Instance.UserInteraction.ShowMessageBox("Der Schriftsatz wurde gesendet!");
					});
				return _SendMessageCommand;
			}
		}


		public GalaSoft.MvvmLight.Command.RelayCommand GetAllIncomingMessagesParallelCommand
		{
			get
			{
				if (_GetAllIncomingMessagesParallelCommand == null)
					_GetAllIncomingMessagesParallelCommand = new GalaSoft.MvvmLight.Command.RelayCommand(() =>
				    {
						// The whole run goes onto a task so the service calls do not block the UI
						// thread.
						Task.Factory.StartNew(() =>
						{
							IErvService service = GetServiceInstance();
							if (service == null)
								return;

							IEnumerable<string> ids;
							ErvResult result = service.GetIncomingMessageIds(out ids);
							if (result.HasErrors == true)
							{
								CommonMethods.ShowErvErrors(result);
								return;
							}

							// Filled from several actions at once, hence the lock around Add.
							// Entries end up in completion order, not id order.
							List<Tuple<string, ErvResult>> results = new List<Tuple<string, ErvResult>>();

							System.Threading.CancellationTokenSource cancelTokenSource = new CancellationTokenSource();

							var bar = LxApp.Instance.ProgressInformation.CreateProgressBar();
							bar.CancelButton = true;
							bar.IsIndeterminate = false;
							// One step per id, e.g. 3 ids give Max 3, and each finished download
							// adds 1 to Pos.
							bar.Max = ids.Count();
							bar.Min = 0;
							bar.Pos = 0;
							bar.Text = string.Format("Hole {0} Rückverkehrsdokument(e)", bar.Max);
							bar.CancelCommand = new GalaSoft.MvvmLight.Command.RelayCommand(() =>
							{
								// Cancelling the token stops Parallel.Invoke from starting further
								// actions; actions already running still finish.
								cancelTokenSource.Cancel();
							});
							bar.ShowModal();

							List<Action> actions = new List<Action>();

							foreach (string messageId in ids)
							{
								// Each action captures its own messageId from the foreach, so
								// every download fetches a different id.
								Action action = new Action(() =>
								{
									Schriftsatz message;
									ErvResult resultEx = service.GetIncomingMessage(messageId, out message);
									lock (results)
									{
										results.Add(new Tuple<string, ErvResult>(messageId, resultEx));
									}

									if (message != null)
									{
										// The commit is queued on the dispatcher and not awaited,
										// so commits may still run after the summary is shown.
										Garnodex.Helpers.InvokeOnDispatcher.BeginInvoke(new Action(() =>
										{
											LxApp.Instance.ObjectAccess.Commit(message);
										}));
									}

									// Pos is incremented from several threads, so the increment is
									// serialized.
									lock (bar)
									{
										bar.Pos++;
									}

								});

								actions.Add(action);
							}

							ParallelOptions options = new ParallelOptions() { CancellationToken = cancelTokenSource.Token };
							// The elapsed time covers only the parallel downloads, not the id
							// fetch before them.
							var start = DateTime.Now;
							Exception error = null;
							try
							{
								Parallel.Invoke(options, actions.ToArray());
							}
							catch (OperationCanceledException ex)
							{
								error = ex;
							}
							catch (AggregateException ex)
							{
								error = ex;
							}
							finally
							{
								// Runs whether or not the downloads completed, so the progress bar
								// is always removed.
								bar.Hide();
								bar.Close();
							}
							var stop = DateTime.Now;

							System.Text.StringBuilder output = new StringBuilder();
							output.AppendLine("Fertig!");
							if (error != null)
								output.AppendLine(error.Message);
							foreach (var item in results)
							{
								// Each line pairs a message id with its ErvResult's string form.
								output.AppendLine(string.Format("{0}: {1}", item.Item1, item.Item2));
							}
							output.AppendLine();
							output.AppendLine(string.Format("Benötigte Zeit: {0}", stop - start));

							LxApp.Instance.UserInteraction.ShowMessageBox(output.ToString());
						});

					});
				return _GetAllIncomingMessagesParallelCommand;
			}
		}
		#endregion		
	}
}
