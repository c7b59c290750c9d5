/*
 * Opens an existing excerpt for the plugin host and moves it to a requested page. The page number
 * doubles as a mode switch: values of 10 or more open a non-modal window and use the remainder as
 * the page, while smaller values open a modal dialog. Both paths end in GotoPage, which selects a
 * tab on the edit view model and returns whether the page value was recognised.
 */
using System;
using System.ComponentModel.Composition;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using Garnodex.Base.Pages;
using Garnodex.Excerpts.Adoption;
using Garnodex.Excerpts.Commands;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.EditPages;
using Garnodex.Excerpts.Resources;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;

using Garnodex.Embeddable.Shared;

namespace Garnodex.Excerpts.JxPlugin
{
	[Export(typeof(IJxPluginOpenExcerpt))]
	[PartCreationPolicy(CreationPolicy.NonShared)]
	public class JxpOpenExcerpt : IJxPluginOpenExcerpt
	{
		public bool OpenExcerpt(Guid objectId, int page)
		{
			var opened = false;
			if (objectId != Guid.Empty)
			{
				var excerpt = LxApp.Instance.ObjectAccess.GetObject<Excerpt>(objectId);
				if (excerpt != null)
				{
					// For example, page 12 opens non-modally and selects page 2. The page is
					// selected in the callback given to Show, and success here means only that a
					// window came back.
					if (page >= 10)
					{
						page = page % 10;
						var win = LxApp.Instance.Navigation.Show(excerpt, false,
							o => { GotoPage(o as ExcerptEditPageVm, page); });


						opened = win != null;
					}
					else
					{
						opened = ShowModal(excerpt, page);
					}
				}

			}
			return opened;
		}


		/// <summary>
		/// The page is selected before win.Show, and the result stays false if the modal content is
		/// not an excerpt edit page, though the window is still shown.
		/// </summary>
		private bool ShowModal(Excerpt excerpt, int page)
		{
			bool r = false;
			var win = LxApp.Instance.Navigation.ShowModal(excerpt);
			if (win.ModalPageViewModel is ModalPageVm vm)
			{
				if (vm.Content is ExcerptEditPage next)
				{
					if (next.DataContext is ExcerptEditPageVm data)
					{
						r = GotoPage(data, page);
					}
				}
			}
			win.Show();
			return r;
		}

		private bool GotoPage(ExcerptEditPageVm vm, int page)
		{
			var ret = false;
			if (vm != null)
			{
				ret = true;
				switch (page)
				{
					case (int)JxPluginController.ExcerptPageOption.Input:
							vm.InputPageSelected = true;
						break;
					case (int)JxPluginController.ExcerptPageOption.Preview:
						if (vm.ViewerPage != null)
						{
							// The fit-to-width step must wait until documents are loaded. It then
							// runs after a further 1000 ms delay keyed by this instance, and any
							// error from the viewer is swallowed.
							vm.ViewerPage.ContinueAfterDocumentsLoaded = t =>
							{
								InvokeOnDispatcher.InvokeAfterDelay($"{nameof(JxpOpenExcerpt)}.GotoPage_{GetHashCode()}", 1000, () =>
								{
									foreach (var sv in vm.ViewerPage.Viewers.Select(kvp => kvp.Value).OfType<XpsViewerPageVm>())
									{
										if (sv.View is XpsViewerPage xpsViewer)
										{
											if (xpsViewer.DocViewer == null)
												InvokeOnDispatcher.Delay(500);

											try
											{
												xpsViewer.DocViewer.FitToWidthCommand?.Execute(null);
											}
											catch (Exception)
											{
											}
										}
									}
								});
							};
						}

						// The "overrideOnce" setting is a one-shot flag: when set, the target
						// adoption panel is shown and the flag is cleared so later opens skip it.
						if (!LxApp.Instance.Settings.GetValue<bool>(Constants.ShowTargetAdoptionsSettingsId, "overrideOnce"))
							break;

						vm.ViewerPage.ShowTargetAdoptionPanel = true;
						LxApp.Instance.Settings.SetValue<bool>(Constants.ShowTargetAdoptionsSettingsId, "overrideOnce", false);
						break;
					case (int)JxPluginController.ExcerptPageOption.Adoption:
							vm.AdoptionPageSelected = true;
						break;
					case (int)JxPluginController.ExcerptPageOption.Cost:
							vm.CostPageSelected = true;
						break;
					// Unknown page values return false, as does a null view model.
					default:
						ret = false;
						break;
				}
			}

			return ret;
		}
	}
}
