/*
 * Lets the plugin host create a new excerpt of a type identified by application and query code,
 * and reports the outcome asynchronously. StartQuery returns a transaction id at once and runs
 * RunQuery on a background task. RunQuery creates the excerpt on the dispatcher thread, then
 * either shows it modally for the user or runs the request command directly. Every outcome ends in
 * JxPluginController.QueryCompleted with that transaction id: on error, when the command finishes,
 * or when the input dialog closes. The interactive path relies on the transaction and excerpt ids
 * stored in instance state by RunQuery.
 */
using System;
using System.ComponentModel.Composition;
using GalaSoft.MvvmLight.Command;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using System.Threading.Tasks;
using Garnodex.Helpers.Extensions;
using Garnodex.Embeddable.Shared;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Excerpts.Adoption;
using Garnodex.Excerpts.Commands;
using Garnodex.Excerpts.EditPages;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.Resources;
using Garnodex.Helpers;
using System.Linq;
using System.Windows;
using Garnodex.Infrastructure.NotificationManagement;
using Garnodex.Base.Dialogs;
using Garnodex.Base.Pages;

namespace Garnodex.Excerpts.JxPlugin
{
	[Export(typeof(IJxPluginQuery))]
	[PartCreationPolicy(CreationPolicy.NonShared)]
	public class Query : IJxPluginQuery
	{
		public const string AdoptionUpdateEventCategory = "AdoptionUpdate";
		private const int ErrorCodeDefault = 1000;
		private const string ErrorMessageDefault = "see ExceptionThrown";
		private const int ErrorCodeUserAborted = 3000;
		private const string ErrorMessageUserAborted = "User aborted";
		private Guid _CurrentTransactionId;
		private LxId _CurrentExcerptId;
		private ExcerptInputFramePageVm _FramePageVm;

		/// <summary>
		/// Registers a single process-wide handler for AdoptionUpdate notifications on the
		/// navigation object, skipped when any subscription already exists. It reaches the open
		/// excerpt edit page by reflection through the PluginView and View properties, refreshes
		/// its adoption page, and ignores any failure along that chain.
		/// </summary>
		public Query()
		{
			if (NotificationManager.AnySubscriptions(LxApp.Instance.Navigation, AdoptionUpdateEventCategory))
				return;

			NotificationManager.Subscribe(LxApp.Instance.Navigation, AdoptionUpdateEventCategory,
			                              (sender, args) =>
			                              {
				                              try
				                              {
					                              var pluginViewProp = LxApp.Instance.Navigation.GetType().GetProperty("PluginView");

					                              if (pluginViewProp?.GetValue(LxApp.Instance.Navigation, null) is FrameworkElement view &&
					                                  view.GetType()?.GetProperty("View")?.GetValue(view, null) is ModalPage mp &&
					                                  mp.DataContext is ModalPageVm modalPage &&
					                                  modalPage.Content is ExcerptEditPage ep &&
					                                  ep.DataContext is ExcerptEditPageVm epVm)
						                              epVm.AdoptionPage?.Update();
				                              }
				                              catch (Exception)
				                              {
				                              }
			                              });
		}

		#region Properties

		protected Guid CurrentTransactionId
		{
			get { return _CurrentTransactionId; }
			set { _CurrentTransactionId = value; }
		}

		protected LxId CurrentExcerptId
		{
			get { return _CurrentExcerptId; }
			set { _CurrentExcerptId = value; }
		}

		protected ExcerptInputFramePageVm FramePageVm
		{
			get { return _FramePageVm; }
			set { _FramePageVm = value; }
		}

		#endregion


		/// <summary>
		/// Sends the exception text and details separately, then completes the transaction with the
		/// given code and the fixed message pointing to that exception report. Nothing is reported
		/// when no controller instance exists.
		/// </summary>
		private void HandleException(Guid transactionId, Exception ex, LxId objectId, int code = ErrorCodeDefault)
		{
			var jxPluginController = JxPluginController.Instance;
			if (jxPluginController != null)
			{
				jxPluginController.ExceptionThrown(ex.Message, ex.ToString());
				jxPluginController.QueryCompleted(transactionId, objectId, code, ErrorMessageDefault);
			}
		}


		/// <summary>
		/// The command's status becomes the result code, and its messages are joined with newlines,
		/// or null when there are none.
		/// </summary>
		private void SendFinishedFromCommandExecution(Guid transactionId, LxId objectId, CommandExecution ce)
		{
			var jxPluginController = JxPluginController.Instance;
			if (jxPluginController != null)
			{
				string messages = null;

				if (ce.Messages != null && ce.Messages.Count > 0)
				{
					messages = string.Join(Environment.NewLine, ce.Messages);
				}

				jxPluginController.QueryCompleted(transactionId, objectId, (int)ce.Status, messages);
			}
		}

		/// <summary>
		/// Uses the ids stored by the most recent RunQuery, since the dialog close event carries no
		/// transaction information.
		/// </summary>
		private void SendFinishedFromInteractive(int code, string message)
		{
			var jxPluginController = JxPluginController.Instance;
			if (jxPluginController != null)
			{
				jxPluginController.QueryCompleted(CurrentTransactionId, CurrentExcerptId, code, message);
			}
		}


		private void RunQuery(Guid transactionId, string application, string queryType, string parameters, bool userInteraction)
		{
			CurrentTransactionId = transactionId;
			// Cleared so that an early failure reports no excerpt id from a previous query.
			CurrentExcerptId = null;

			Excerpt excerpt = null;

			try
			{
				if (!ExcerptCodeRegistry.Instance.TryGetTypeByCode(application, queryType, out var excerptType))
					throw new Exception(string.Format(ExcerptsRes.JxPluginQueryTypeNotFoundExceptionP2, application, queryType));

				var ti = LxApp.Instance.GetTypeInfo(excerptType);

				AdoptionTarget target = null;
				IAdoptionDefinition adoptionDefinition = null;

				// An adoption target is built only when parameters are given and an adoption
				// definition exists for the resolved type; otherwise a plain new excerpt is
				// created below.
				if (parameters.IsNotWhiteSpace())
				{
					adoptionDefinition = AdoptionRegistry.Instance.AdoptionDefinitions.Where(ad => ad.TypeId == ti.Id).FirstOrDefault();

					if (adoptionDefinition != null)
					{
						target = new AdoptionTarget(adoptionDefinition, ExcerptsRes.JxAdoptionCaption, ErrorCodeDefault, 0);
						target.Parameters.AddFromString(parameters);
					}
				}

				bool excepted = false;

				// Creation runs on the dispatcher; errors are reported there and flagged so the
				// code below stops instead of reporting a second time.
				InvokeOnDispatcher.Invoke(() =>
				{
					try
					{
						if (target != null && adoptionDefinition != null)
							excerpt = adoptionDefinition.CreateExcerpt(target);

						else
							excerpt = LxApp.Instance.ObjectAccess.NewObject(excerptType) as Excerpt;

						if (excerpt == null)
							throw new Exception(ExcerptsRes.JxExceptionExcerptNotCreated);

						CurrentExcerptId = excerpt.Id;

						LxApp.Instance.UsersAndRights.SetDefaults(excerpt);
					}
					catch (Exception ex)
					{
						HandleException(transactionId, ex, null, ErrorCodeDefault);
						excepted = true;
					}
				});

				if (excepted)
				{
					return;
				}

				// Interactive mode completes later, from InputPage_OnCloseDialog. If the modal
				// content is not an excerpt edit page, no handler is attached and no completion is
				// sent.
				if (userInteraction)
				{
					InvokeOnDispatcher.Invoke(() =>
					{
						try
						{
							LxApp.Instance.Navigation.ResetPluginViewHistory();

							var win = LxApp.Instance.Navigation.ShowModal(excerpt);

							if (win.ModalPageViewModel is ModalPageVm vm)
							{
								if (vm.Content is ExcerptEditPage view)
								{
									if (view.DataContext is ExcerptEditPageVm data)
									{
										FramePageVm = data.InputPage;
										FramePageVm.OnCloseDialog += InputPage_OnCloseDialog;
									}
								}
							}

							win.Show();
						}
						catch (Exception ex)
						{
							HandleException(transactionId, ex, excerpt.Id, ErrorCodeDefault);
							excepted = true;
						}
					});
				}
				else
				{
					InvokeOnDispatcher.Invoke(() =>
					{

						try
						{
							var cmd = ExcerptsCommandFactory.GetRequestExcerptCommand();

							// The completion callback reports the command's final status when the
							// request command finishes.
							var ce = new CommandExecution(excerpt, (cea) => SendFinishedFromCommandExecution(transactionId, excerpt.Id, cea));

							// A command that cannot run is reported at once with the execution's
							// current status and messages.
							if (!cmd.CanExecute(ce))
							{
								SendFinishedFromCommandExecution(transactionId, excerpt.Id, ce);
								excepted = true;
								return;
							}

							cmd.Execute(ce);
						}
						catch (Exception ex)
						{
							HandleException(transactionId, ex, excerpt.Id, ErrorCodeDefault);
						}

					});
				}
			}
			catch (Exception ex)
			{
				HandleException(transactionId, ex, excerpt, ErrorCodeDefault);
			}
		}

		/// <summary>
		/// Unsubscribes first so the handler fires once per dialog. An abort reports code 3000; any
		/// other closing option reports code 5 with no message.
		/// </summary>
		private void InputPage_OnCloseDialog(object sender, CloseDialogEventArgs e)
		{
			FramePageVm.OnCloseDialog -= InputPage_OnCloseDialog;

			if (e.ClosingOption == DialogViewModelBase.ClosingOption.Abort)
			{
				SendFinishedFromInteractive(ErrorCodeUserAborted, ErrorMessageUserAborted); //Userabort...
				return;
			}

			SendFinishedFromInteractive(5, null);
		}

		public Guid StartQuery(string application, string queryType, string parameters, bool userInteraction)
		{
			var transactionId = Guid.NewGuid();

			// The transaction id is returned before any work runs, so callers must wait for
			// QueryCompleted with this id to learn the result.
			Task.Factory.StartNew(() => RunQuery(transactionId, application, queryType, parameters, userInteraction));

			return transactionId;
		}

	}
}
