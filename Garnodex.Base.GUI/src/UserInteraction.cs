/*
 * Provides the program's user-facing dialogs and bulk object actions behind IUserInteraction. The
 * message, warning, error and input box methods are thin overloads that fill in default arguments
 * and forward to LxMessageBox or InputBox. The move, delete and viewed-flag methods follow one
 * pattern: on the calling thread they confirm with the user or collect input, then process each id
 * in a background task. In that task they check that the object's type is registered and that the
 * user has write rights, and they advance a progress bar. At the end they close the bar and run
 * the caller's callback through InvokeOnDispatcher.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;

using Garnodex.Base.Dialogs;
using Garnodex.Base.GUI.Resources;
using Garnodex.Helpers;

using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using Action = System.Action;


namespace Garnodex.Base.GUI {

	/// <summary>
	/// The class is exported under IUserInteraction for composition. The bulk methods below show
	/// some prompts through LxApp.Instance.UserInteraction and others directly on this instance.
	/// </summary>
	[Export(typeof(IUserInteraction))]
	public class UserInteraction: IUserInteraction {
		/// <summary>
		/// Each ShowMessageBox overload passes to LxMessageBox.Show whatever its caller omits: no
		/// caption, no details, an OK button, the Information icon and no default result.
		/// saveMessageBoxResult is forwarded unchanged.
		/// </summary>
		public MessageBoxResult ShowMessageBox(
			string messageBoxText, 
			Guid? saveMessageBoxResult = null) {
				return LxMessageBox.Show(messageBoxText, null, null, MessageBoxButton.OK, LxMessageBoxImage.Information, null, saveMessageBoxResult);
		}



		public MessageBoxResult ShowMessageBox(
			string messageBoxText, 
			string caption, 
			Guid? saveMessageBoxResult = null) {
				return LxMessageBox.Show(messageBoxText, caption, null, MessageBoxButton.OK, LxMessageBoxImage.Information, null, saveMessageBoxResult);
		}

		public MessageBoxResult ShowMessageBox(
			string messageBoxText,
			string caption,
			MessageBoxButton button,
			Guid? saveMessageBoxResult = null) {
				return LxMessageBox.Show(messageBoxText, caption, null, button, LxMessageBoxImage.Information, null, saveMessageBoxResult);
		}

		public MessageBoxResult ShowMessageBox(
			string messageBoxText,
			string caption,
			MessageBoxButton button,
			LxMessageBoxImage icon,
			Guid? saveMessageBoxResult = null) {
				return LxMessageBox.Show(messageBoxText, caption, null, button, icon, null, saveMessageBoxResult);
		}


		public MessageBoxResult ShowMessageBox(
			string messageBoxText,
			string caption,
			MessageBoxButton button,
			LxMessageBoxImage icon,
			MessageBoxResult defaultResult,
			Guid? saveMessageBoxResult = null) {
				return LxMessageBox.Show(messageBoxText, caption, null, button, icon, defaultResult, saveMessageBoxResult);
		}

		/// <summary>
		/// The overloads that take messageDetails pass it as the third argument to
		/// LxMessageBox.Show, and otherwise use the same defaults as those above.
		/// </summary>
		public MessageBoxResult ShowMessageBox(
			string messageBoxText,
			string caption, 
			string messageDetails,
			Guid? saveMessageBoxResult = null) {
			return LxMessageBox.Show(messageBoxText, caption, messageDetails, MessageBoxButton.OK, LxMessageBoxImage.Information, null, saveMessageBoxResult);
		}

	
		public MessageBoxResult ShowMessageBox(
			string messageBoxText,
			string caption,
			string messageDetails,
			MessageBoxButton button,
			Guid? saveMessageBoxResult = null) {
				return LxMessageBox.Show(messageBoxText, caption, messageDetails, button, LxMessageBoxImage.Information, null, saveMessageBoxResult);
		}

	
		public MessageBoxResult ShowMessageBox(
			string messageBoxText,
			string caption,
			string messageDetails,
			MessageBoxButton button,
			LxMessageBoxImage icon,
			Guid? saveMessageBoxResult = null) {
				return LxMessageBox.Show(messageBoxText, caption, messageDetails, button, icon, null, saveMessageBoxResult);
		}

	
		public MessageBoxResult ShowMessageBox(
			string messageBoxText,
			string caption,
			string messageDetails,
			MessageBoxButton button,
			LxMessageBoxImage icon,
			MessageBoxResult defaultResult,
			Guid? saveMessageBoxResult = null) {
				return LxMessageBox.Show(messageBoxText, caption, messageDetails, button, icon, defaultResult, saveMessageBoxResult);
		}



		/// <summary>
		/// The result is discarded, the caption is always the default warning caption, and no
		/// saveMessageBoxResult key is passed.
		/// </summary>
		public void ShowWarningBox(
			string warningBoxText) {
				LxMessageBox.Show(warningBoxText, BaseGUIRes.MessageBoxDefaultWarningCaption, null, MessageBoxButton.OK, LxMessageBoxImage.Warning, null);
		}



		/// <summary>
		/// The exception overloads go to LxMessageBox.ShowException with an OK button and OK as the
		/// default result.
		/// </summary>
		public MessageBoxResult ShowErrorBox(
			Exception exception) {
				return LxMessageBox.ShowException(exception, BaseGUIRes.MessageBoxDefaultErrorCaption, LxMessageBoxImage.Error, MessageBoxButton.OK, MessageBoxResult.OK);
		}

		public MessageBoxResult ShowErrorBox(
			Exception exception,
			string caption) {
				return LxMessageBox.ShowException(exception, caption, LxMessageBoxImage.Error, MessageBoxButton.OK, MessageBoxResult.OK);
		}

		public MessageBoxResult ShowErrorBox(
			Exception exception,
			string caption,
			LxMessageBoxImage icon) {
				// Only a null caption is replaced with the default error caption; an empty string
				// is shown as given.
				if (caption == null) {
					caption = BaseGUIRes.MessageBoxDefaultErrorCaption;
				}
				return LxMessageBox.ShowException(exception, caption, icon, MessageBoxButton.OK, MessageBoxResult.OK);
		}

	
		/// <summary>
		/// Here the message and detail strings are passed in place of an exception object.
		/// </summary>
		public MessageBoxResult ShowErrorBox(
			string message,
			string detail,
			string caption,
			LxMessageBoxImage icon) {
			if (caption == null) {
				caption = BaseGUIRes.MessageBoxDefaultErrorCaption;
			}
			return LxMessageBox.ShowException(message, detail, caption, icon, MessageBoxButton.OK, MessageBoxResult.OK);
		}

	
		public MessageBoxResult ShowErrorBox(
			string message,
			string detail,
			string caption,
			LxMessageBoxImage icon,
			MessageBoxButton button) {
				if (caption == null) {
					caption = BaseGUIRes.MessageBoxDefaultErrorCaption;
				}
				return LxMessageBox.ShowException(message, detail, caption, icon, button, MessageBoxResult.OK);
		}

		/// <summary>
		/// This is the only error overload that lets the caller choose both the button and the
		/// default result.
		/// </summary>
		public MessageBoxResult ShowErrorBox(
			string message,
			string detail,
			string caption,
			LxMessageBoxImage icon,
			MessageBoxButton button,
			MessageBoxResult defaultResult) {
				if (caption == null) {
					caption = BaseGUIRes.MessageBoxDefaultErrorCaption;
				}
				return LxMessageBox.ShowException(message, detail, caption, icon, button, defaultResult);
		}


		/// <summary>
		/// Returns InputBox.Show's result, and newValue receives whatever that call writes to it.
		/// </summary>
		public bool ShowInputBox(
			string oldValue, 
			out string newValue) {
				return InputBox.Show(oldValue ,out newValue);
		}

		public bool ShowInputBox(
			string oldValue,
			out string newValue,
			string caption,
			string labelCaption,
			string infoText) {
				// infoText is passed to InputBox.Show before labelCaption, the reverse of this
				// method's parameter order.
				return InputBox.Show(oldValue, out newValue, caption, infoText, labelCaption);
		}





		/// <summary>
		/// The confirmation text depends on how many ids there are. With 3 ids it formats
		/// CutMessageP1 with 3; with one id it uses the name of the first object. That first
		/// object's owner also sets the folder the chooser starts on.
		/// </summary>
		public void MoveObjects(IEnumerable<LxId> ids, Action callBack) {
			string message = string.Empty;
			var first = ids.FirstOrDefault();
			var objectInfo = LxApp.Instance.ObjectAccess.GetObjectInfo<LxObject>(first);
			if (ids.Count() > 1) {
				message = string.Format(BaseGUIRes.CutMessageP1, ids.Count());
			} else {
				message = string.Format(BaseGUIRes.CutMessageSingleItemP1, objectInfo.Name);
			}
			// Only an explicit No cancels; any other result goes on to the folder chooser.
			if (LxApp.Instance.UserInteraction.ShowMessageBox(message, BaseGUIRes.Attention, MessageBoxButton.YesNo) == MessageBoxResult.No) {
				return;
			}
			// The chooser view model is fetched by contract name. It is used only if it is both a
			// DialogViewModelBase and an ILxObjectProperty; otherwise the method returns without
			// moving anything.
			var vm = LxApp.Instance.Composition.GetExportedValue<IChooseFolder>("ChooseFolderPageVm");
			if (vm != null) {
				vm.Initialize();
			}
			if (vm != null && vm is DialogViewModelBase && vm is ILxObjectProperty) {
				var sdvm = new StandardDialogVm(vm.UserControl, vm as DialogViewModelBase);
				var objectPropertyVM = vm as ILxObjectProperty;
				// Preselects the first object's current owner, or nothing if that object has no
				// owner.
				objectPropertyVM.LxObject = objectInfo.Owner != null ? objectInfo.Owner.Object : null;
				var result = sdvm.ShowDialog();
				// A false or null dialog result cancels the move, and the callback is then not
				// invoked.
				if (result.HasValue && result.Value) {
					if (objectPropertyVM.LxObject != null) {
						var newowner = objectPropertyVM.LxObject.Id;
						var newfolder = LxApp.Instance.ObjectAccess.GetObject(newowner);
						// The bar's maximum is the number of ids, and the loop advances Pos once
						// per id whether that id was moved, refused or skipped.
						var pbar = LxApp.Instance.ProgressInformation.CreateProgressBar();
						pbar.Max = ids.Count();
						pbar.Show();
						// The task is created here and started only after it is fully built, so
						// the per-object work runs off the calling thread.
						Task t = new Task(() => {
							foreach (var id in ids) {
								if (LxApp.Instance.ObjectAccess.IsLxObjectTypeRegistered(id)) {
									pbar.Text = string.Format(BaseGUIRes.MoveTextP1, id.ObjectInfo.Name);
									var i = LxApp.Instance.ObjectAccess.GetObject<LxObject>(id);
									if (checkForDeletion(i)) {
										// Three conditions must all hold: the current user has
										// write rights on this object, write rights on its type,
										// and the object is not the main folder.
										if (LxApp.Instance.UsersAndRights.CheckAccessWriteRightsCurrentUser(i) && LxApp.Instance.UsersAndRights.CheckAccess(BasicRights.Write, i.GetType()) && i.Id != GarnodexBaseConsts.MainFolderId) {
											// If the lock cannot be taken, the object is left
											// where it is with no message.
											if (LxUiMethods.LockObject(i, true)) {
												i.Owner = newowner;
												// After the owner changes, the new folder's rights
												// are copied onto the object, before the commit.
												LxApp.Instance.UsersAndRights.CopyRights(newfolder, i);
												// A failed commit is rolled back, so the owner and
												// rights changes are not kept for that object.
												if (!LxUiMethods.CommitObject(i, true)) {
													LxUiMethods.RollbackObject(i, true);
												}
											}
										} else {
											LxApp.Instance.UserInteraction.ShowWarningBox(string.Format(BaseGUIRes.MissingWriteRightsP1, i.ObjectName));
										}
									}
								} else {
									// An id whose type is not registered produces a warning, and
									// the loop goes on to the next id.
									ShowMessageBox(BaseGUIRes.MissingModuleMessage, BaseGUIRes.MissingModuleCaption, MessageBoxButton.OK, LxMessageBoxImage.Warning);
								}
								pbar.Pos++;
							}
							pbar.Close();
							if (callBack != null) {
								// The callback runs through InvokeOnDispatcher rather than on the
								// background task's thread.
								InvokeOnDispatcher.Invoke(() => {
									callBack();
								});
							}
						});
						t.Start();
					}
				}
			}
		}






		/// <summary>
		/// alreadyDeleted collects dependents that were deleted while handling an earlier id, so
		/// that later iterations can skip them.
		/// </summary>
		public void DeleteObjects(IEnumerable<LxId> ids, Action callBack) {
			var first = ids.FirstOrDefault();
			List<LxId> alreadyDeleted = new List<LxId>();
			var objectInfo = LxApp.Instance.ObjectAccess.GetObjectInfo<LxObject>(first);
			string message = string.Empty;
			if (ids.Count() > 1) {
				message = string.Format(BaseGUIRes.DeleteMessageP1, ids.Count());
			} else {
				message = string.Format(BaseGUIRes.DeleteMessageSingleItemP1, objectInfo.Name);
			}
			if (LxApp.Instance.UserInteraction.ShowMessageBox(message, BaseGUIRes.Attention, MessageBoxButton.YesNo) == MessageBoxResult.No) {
				return;
			}
			var pbar = LxApp.Instance.ProgressInformation.CreateProgressBar();
			pbar.Max = ids.Count();
			pbar.Show();
			Task t = new Task(() => {
				foreach (var id in ids) {
					// Ids are matched by Guid. A skipped id does not advance the progress bar.
					if (!(alreadyDeleted.Any(a => a.Guid == id.Guid))) {
						if (LxApp.Instance.ObjectAccess.IsLxObjectTypeRegistered(id)) {
							var temp = LxApp.Instance.ObjectAccess.GetObject<LxObject>(id);
							pbar.Text = string.Format(BaseGUIRes.DeleteTextP1, id.ObjectInfo.Name);
							IProcess process = LxApp.Instance.ProcessServer.GetProcess(temp);
							// If a non-critical process is running for the object, the user
							// chooses: Yes cancels the process and the deletion goes ahead; any
							// other answer skips the object. A critical process only produces a
							// notice, and the object is skipped.
							if (process != null && process.State != ProcessState.Critical) {
								if (LxApp.Instance.UserInteraction.ShowMessageBox(string.Format(BaseGUIRes.TasksRunningInBackgroundP1, temp.ObjectName), BaseGUIRes.MessageBoxDefaultWarningCaption, MessageBoxButton.YesNo) != MessageBoxResult.Yes) {
									continue;
								} else {
									process.Cancel();
								}
							} else if (process != null && process.State == ProcessState.Critical) {
								LxApp.Instance.UserInteraction.ShowMessageBox(string.Format(BaseGUIRes.CriticalTasksRunningInBackgroundP1, temp.ObjectName), BaseGUIRes.MessageBoxDefaultWarningCaption);
								continue;
							}
							if (LxApp.Instance.UsersAndRights.CheckAccessWriteRightsCurrentUser(temp) && LxApp.Instance.UsersAndRights.CheckAccess(BasicRights.Write, temp.GetType()) && temp.Id != GarnodexBaseConsts.MainFolderId) {
								// The object is deleted only if no object lists it as Owner; a
								// folder that still has contents gets a warning instead.
								if (LxApp.Instance.ObjectAccess.GetIdList<LxObject>(null, x => x.Owner == temp.Id).Count() == 0) {
									// Any view of the object is closed on the dispatcher before
									// its dependents are gathered and it is deleted.
									InvokeOnDispatcher.Invoke(() => {
										LxApp.Instance.Navigation.Close(temp.Id);
									});
									var alldependents = getAlldependents(id);
									// realDependents holds only the dependents that are not in the
									// selection. For example, if A has dependents B and C and the
									// selection is {A, B}, realDependents is {C} and the user is
									// asked.
									List<LxId> realDependents = new List<LxId>();
									foreach (var dependent in alldependents) {
										if (!ids.Any(a => a == dependent)) {
											realDependents.Add(dependent);
										}
									}

									if (realDependents.Count > 0) {
										string deleteMessage = realDependents.Count > 1 ? string.Format(BaseGUIRes.DeleteDependentMessagePluralP2, temp.ObjectName, realDependents.Count) :
											string.Format(BaseGUIRes.DeleteDependentMessageSingularP1, temp.ObjectName);
										// Yes deletes the object together with its dependents. No
										// deletes only the object. Cancel, or closing the box,
										// skips it. No is preselected.
										var result = LxApp.Instance.UserInteraction.ShowMessageBox(deleteMessage, BaseGUIRes.DeleteDependentsCaption, MessageBoxButton.YesNoCancel, LxMessageBoxImage.Question, MessageBoxResult.No);
										if (result == MessageBoxResult.Yes) {
											LxApp.Instance.ObjectAccess.DeleteObject(temp, DependentObjects.Delete);
										} else if (result == MessageBoxResult.No) {
											LxApp.Instance.ObjectAccess.DeleteObject(temp);
										} else {
											continue;
										}
									} else {
										// When every dependent is also selected, or there are
										// none, each dependent is deleted first and recorded. For
										// example, with selection {A, B} and B dependent on A, B
										// is removed while handling A, and the Guid check then
										// skips B.
										foreach (var dependent in alldependents) {
											LxApp.Instance.ObjectAccess.DeleteObject(dependent);
											alreadyDeleted.Add(dependent);
										}
										LxApp.Instance.ObjectAccess.DeleteObject(temp);
									}
								} else {
									LxApp.Instance.UserInteraction.ShowWarningBox(string.Format(BaseGUIRes.ObjectNotEmptyMessage, temp.ObjectName));
								}
							} else {
								LxApp.Instance.UserInteraction.ShowWarningBox(string.Format(BaseGUIRes.MissingWriteRightsP1, temp.ObjectName));
							}
						} else {
							ShowMessageBox(BaseGUIRes.MissingModuleMessage, BaseGUIRes.MissingModuleCaption, MessageBoxButton.OK, LxMessageBoxImage.Warning);
						}
						pbar.Pos++; 
					}
				}

				pbar.Close();
				if (callBack != null) {
					InvokeOnDispatcher.Invoke(() => {
						callBack();
					});
				}
			});
			t.Start();
		}

		/// <summary>
		/// Flattens the tree from GetDependentObjects into a list, visiting each root in
		/// depth-first pre-order.
		/// </summary>
		private static List<LxId> getAlldependents(LxId parent) {
			var result = LxApp.Instance.ObjectAccess.GetDependentObjects(parent);
			List<LxId> list = new List<LxId>();
			foreach(var node in result.Roots) {
				getDependents(node, list);
			}
			return list;
		}

		private static void getDependents(Helpers.LxNode<LxId> currentnode, List<LxId> list) {
			// A node is kept only if a matching object exists that is neither MarkedAsDeleted nor
			// Deleted. Otherwise the node and all of its children are left out.
			if (LxApp.Instance.ObjectAccess.GetCount<LxObject>(a => a.Id == currentnode.Value && a.ObjectState != LxObjectState.MarkedAsDeleted && a.ObjectState != LxObjectState.Deleted) > 0) {
				list.Add(currentnode.Value);
				foreach (var child in currentnode.Children) {
					getDependents(child, list);
				}
			}
		}




		/// <summary>
		/// ids is read once into a list. A progress bar is shown only for more than five items, so
		/// 6 ids show one and 5 do not; every later use of pbar checks for null.
		/// </summary>
		public void MarkObjectsAsUnViewed(IEnumerable<LxId> ids, Action callBack) {
			var items = ids.ToList();
			IProgressBar pbar = null;
			if (items.Count > 5) {
				pbar = LxApp.Instance.ProgressInformation.CreateProgressBar();
				pbar.Max = items.Count;
				pbar.Show();
			}
			Task.Factory.StartNew(() => {
				foreach (var id in items) {
					if (LxApp.Instance.ObjectAccess.IsLxObjectTypeRegistered(id)) {
						var temp = LxApp.Instance.ObjectAccess.GetObject<LxObject>(id);
						// SwitchAdditonalState is called only for objects not marked as deleted
						// whose Viewed flag is currently clear. Each changed object is committed
						// on its own, without the lock used by MoveObjects.
						if (checkForDeletion(temp) && !LxUiMethods.IsStateSet(temp, LxObjectAdditonalState.Viewed)) {
							if (LxApp.Instance.UsersAndRights.CheckAccess(BasicRights.Write, temp.GetType()) && LxApp.Instance.UsersAndRights.CheckAccessWriteRightsCurrentUser(temp)) {
								LxUiMethods.SwitchAdditonalState(temp, LxObjectAdditonalState.Viewed);
								LxApp.Instance.ObjectAccess.Commit(temp);
							} else {
								LxApp.Instance.UserInteraction.ShowWarningBox(string.Format(BaseGUIRes.MissingWriteRightsP1, temp.ObjectName));
							}
						}
						if (pbar != null) {
							pbar.Text = temp.ObjectName;
						}
					} else {
						ShowMessageBox(BaseGUIRes.MissingModuleMessage, BaseGUIRes.MissingModuleCaption, MessageBoxButton.OK, LxMessageBoxImage.Warning);
					}
					if (pbar != null) {
						pbar.Pos++;
					}
				}
				// The null-conditional close covers small batches that never created a bar.
				pbar?.Close();
				if (callBack != null) {
					InvokeOnDispatcher.Invoke(() => {
						callBack();
					});
				}
			});
		}




		/// <summary>
		/// Same flow as MarkObjectsAsUnViewed, with the Viewed condition reversed.
		/// </summary>
		public void MarkObjectsAsViewed(IEnumerable<LxId> ids, Action callBack) {
			IProgressBar pbar = null;
			var items = ids.ToList();
			if (items.Count > 5) {
				pbar = LxApp.Instance.ProgressInformation.CreateProgressBar();
				pbar.Max = items.Count;
				pbar.Show();
			}
			Task.Factory.StartNew(() => {
				foreach (var id in items) {
					if (LxApp.Instance.ObjectAccess.IsLxObjectTypeRegistered(id)) {
						var temp = LxApp.Instance.ObjectAccess.GetObject<LxObject>(id);
						// Only objects whose Viewed flag is currently set are switched and
						// committed.
						if (checkForDeletion(temp) && LxUiMethods.IsStateSet(temp, LxObjectAdditonalState.Viewed)) {
							if (LxApp.Instance.UsersAndRights.CheckAccess(BasicRights.Write, temp.GetType()) && LxApp.Instance.UsersAndRights.CheckAccessWriteRightsCurrentUser(temp)) {
								LxUiMethods.SwitchAdditonalState(temp, LxObjectAdditonalState.Viewed);
								LxApp.Instance.ObjectAccess.Commit(temp);
							} else {
								LxApp.Instance.UserInteraction.ShowWarningBox(string.Format(BaseGUIRes.MissingWriteRightsP1, temp.ObjectName));
							}
						}
						if (pbar != null) {
							pbar.Text = temp.ObjectName;
						}
					} else {
						ShowMessageBox(BaseGUIRes.MissingModuleMessage, BaseGUIRes.MissingModuleCaption, MessageBoxButton.OK, LxMessageBoxImage.Warning);
					}
					if (pbar != null) {
						pbar.Pos++;
					}
				}
				pbar?.Close();
				if (callBack != null) {
					InvokeOnDispatcher.Invoke(() => {
						callBack();
					});
				}
			});
		}

		/// <summary>
		/// Returns false and tells the user when the object is MarkedAsDeleted. Every other state,
		/// including Deleted, returns true without a message.
		/// </summary>
		private static bool checkForDeletion(LxObject obj) {
			if (obj.ObjectState == LxObjectState.MarkedAsDeleted) {
				LxApp.Instance.UserInteraction.ShowMessageBox(string.Format(BaseGUIRes.ObjectDeletedMessageP1, obj.ObjectName));
				return false;
			} else {
				return true;
			}
		}



		/// <summary>
		/// Shows a tray popup with the exception's message under a fixed "Exception" title; ex must
		/// not be null, because its Message is read.
		/// </summary>
		public void ShowErrorNotification(Exception ex) {
			LxApp.Instance.TrayServer.ShowPopup(ex.Message, "Exception", 20);
		}
	}
}
