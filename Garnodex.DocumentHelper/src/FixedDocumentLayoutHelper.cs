/*
 * Wraps the pages of a WPF FixedDocument in a configured print layout and returns a new document.
 * AddLayout optionally adds a cover page and a back page. For each source page it moves the
 * original content onto a new canvas and stacks three layers in the order set by PrintOrder: a
 * sublayout for the first, last or regular page, the item elements, and the content. A single
 * NameValueCollection is passed through every step. It carries PrintDateTime, PageCount and the
 * current-page counters, which are updated as pages are produced, so elements created for a page
 * read that page's numbers. AddLayoutExternal does not build pages here; it packs the same inputs,
 * plus the owner chain, user and group objects, into a container file and runs a separate
 * executable on it. GetPosition turns a print element's alignment, margins and scale into a Margin
 * on the created element.
 */
using Garnodex.DocumentHelper.Entities;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.PdfTools;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Printing;
using System.Runtime.Serialization;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Xps;
using System.Windows.Xps.Packaging;

namespace Garnodex.DocumentHelper
{
	/// <summary>
	/// All members are static and no state is kept between calls; within one AddLayout call the
	/// additionalInfo collection is the only data shared between steps.
	/// </summary>
	public class FixedDocumentLayoutHelper
	{
		/// <summary>
		/// Uses the current time as the print time and takes all pages.
		/// </summary>
		public static bool AddLayoutExternal(string inputFile, string outputFile, PageConfiguration layout, LxObject lxObject, NameValueCollection additionalInfo = null, Size? forcesPageSize = null)
		{
			return AddLayoutExternal(inputFile, outputFile, layout, lxObject, DateTime.Now, null, additionalInfo, forcesPageSize);
		}

		/// <summary>
		/// Returns true only when the started process exits with code zero; on any other code it
		/// shows the collected output lines in an error box, if there are any, and returns false.
		/// </summary>
		public static bool AddLayoutExternal(string inputFile, string outputFile, PageConfiguration layout, LxObject lxObject, DateTime printDateTime, int[] pagesToTake = null, NameValueCollection additionalInfo = null, Size? forcesPageSize = null)
		{
			// The executable is expected in the program directory.
			var app = Path.Combine(LxApp.Instance.ProgramDir, "Garnodex.DocumentManipulator.exe");
			// create container
			var container = new ExternalContainer
			{
				Layout = layout.Layout,
				PageConfiguration = layout,
				LxObject = lxObject,
				PagesToTake = pagesToTake,
				PrintDateTime = printDateTime,
				ForcedPageSize = forcesPageSize,
				InputPath = inputFile,
				OutputPath = outputFile,
				CurrentUser = LxApp.Instance.UsersAndRights.CurrentUser as LxObject
			};

			if (additionalInfo != null)
			{
				foreach (var key in additionalInfo.AllKeys)
				{
					// The NameValueCollection indexer joins multiple values stored under one key
					// into a single comma-separated string.
					var value = additionalInfo[key];
					container.AdditionalInfo.Add(key, value);
				}
			}

			// add objects
			if (lxObject != null)
			{
				// Filled in this order: the owner chain from the nearest owner outward, then the
				// user, then the group. For example, an object owned by A, which is owned by B,
				// gives [A, B, user, group].
				var rootUser = new List<LxObject>();

				if (lxObject.Owner != null)
				{
					var owner = LxApp.Instance.ObjectAccess.GetObject(lxObject.Owner);

					if (owner != null)
					{
						rootUser.Add(owner);

						// The walk ends when an owner has no Owner or when GetObject returns
						// null for it.
						while (owner != null && owner.Owner != null)
						{
							owner = LxApp.Instance.ObjectAccess.GetObject(owner.Owner);
							if (owner != null)
							{
								rootUser.Add(owner);
							}
						}
					}
				}

				// adding user data 
				if (lxObject.User != null)
				{
					// The cast is reached only after the null check above.
					var user = LxApp.Instance.UsersAndRights.GetUser((Guid)lxObject.User);
					if (user != null)
					{
						rootUser.Add(user as LxObject);
					}
				}

				// adding group data
				if (lxObject.Group != null)
				{
					var group = LxApp.Instance.UsersAndRights.GetGroup((Guid)lxObject.Group);
					if (group != null)
					{
						rootUser.Add(group as LxObject);
					}
				}

				// Objects stays unset when no owner, user or group was found.
				if (rootUser.Count > 0)
				{
					container.Objects = rootUser.ToArray();
				}
			}

			// The path returned for the written container is the only argument given to the
			// executable.
			var path = ExternalContainer.WriteExternalContainer(container);

			var errorBuilder = new StringBuilder();

			// start document generation
			Action<ApplicationStarter.OutputType, string> handler = (type, value) =>
			{
				// Output lines of both output types are collected; blank lines are dropped.
				if (!String.IsNullOrWhiteSpace(value))
				{
					errorBuilder.AppendLine(value);
				}
			};

			if (ApplicationStarter.StartNoShell(app, handler, path) == 0)
			{
				return true;
			}
			else
			{
				if (errorBuilder.Length > 0)
				{
					LxApp.Instance.UserInteraction.ShowErrorBox(new Exception(errorBuilder.ToString()));
				}
				return false;
			}
		}

		/// <summary>
		/// Uses the current time as the print time and takes all pages.
		/// </summary>
		public static FixedDocument AddLayout(FixedDocument fixedDocument, PageConfiguration layout, LxObject lxObject, NameValueCollection additionalInfo = null, Size? forcesPageSize = null)
		{
			return AddLayout(fixedDocument, layout, lxObject, DateTime.Now, null, additionalInfo, forcesPageSize);
		}

		/// <summary>
		/// The children of every processed source page are moved out of that page, so afterwards
		/// those pages of the input document are empty. Pages excluded by pagesToTake keep their
		/// children.
		/// </summary>
		public static FixedDocument AddLayout(FixedDocument fixedDocument, PageConfiguration layout, LxObject lxObject, DateTime printDateTime, int[] pagesToTake = null, NameValueCollection additionalInfo = null, Size? forcesPageSize = null)
		{
			if (fixedDocument == null)
			{
				throw new NullReferenceException("FixedDocument cant be null");
			}

			// Only Name and PrintTicket are carried over; pages are added below.
			var newFixedDocument = new FixedDocument
			{
				Name = fixedDocument.Name,
				PrintTicket = fixedDocument.PrintTicket
			};

			// bei diesen dingen ist das info überflüssig, wir schreiben es aber in das Fixed document da später da ev kein solches vorhanden ist.
			// Wir lesen alle properties bis pdfdatamanipulator version x in diesem fall ist der input viewer verroandt.
			// Belibt zu hoffen das ein normaler user irgendwann das begreift und beim direkten erstellen eines pdfs die hier angegeben properties einliest.

			if (additionalInfo == null)
			{
				// A collection passed in by the caller is changed in place, and the keys written
				// here remain in it after the call returns.
				additionalInfo = new NameValueCollection();
			}

			// currentTime lesen -- nicht drucken programm zeit verwenden!
			// da nicht überall print_datetime zur verfügung steht ziehn wir beim erstellen einfach die origninal print zeit rein. Wird so eigentlich überall verwendet.
			additionalInfo["PrintDateTime"] = printDateTime.ToString();

			// Always the full source page count, even when pagesToTake keeps fewer pages.
			var pageCount = fixedDocument.Pages.Count;
			additionalInfo["PageCountWithoutCovers"] = pageCount.ToString();

			// PageCount includes the forced cover and back pages. For example, 5 source pages with
			// both forced give PageCount 7 and PageCountWithoutCovers 5.
			if (layout != null && layout.Layout != null && layout.Layout.IsCoverPageSet &&
			            layout.Layout.ForceCoverPage)
			{
				pageCount++;
			}
			if (layout != null && layout.Layout != null && layout.Layout.IsBackPageSet && layout.Layout.ForceBackPage)
			{
				pageCount++;
			}

			// Zero-based position in the output sequence. It counts the cover page and every
			// source page, kept or skipped.
			var pos = 0;

			// pageCount lesen
			additionalInfo["PageCount"] = pageCount.ToString();
			// current page zero based lesen
			additionalInfo["CurrentPage"] = pos.ToString();
			// current page zero based lesen ohne coverpages
			additionalInfo["CurrentPageWithoutCovers"] = pos.ToString();

			// cover page
			if (layout != null && layout.Layout != null && layout.Layout.IsCoverPageSet && layout.Layout.ForceCoverPage)
			{
				// Cover and back pages use the A4 constants unless a page size is forced.
				var size = new Size(Constants.Print.A4.Width, Constants.Print.A4.Height);

				if (forcesPageSize != null)
				{
					size = forcesPageSize.Value;
				}

				var currentPage = new PageContent();
				currentPage.Width = size.Width;
				currentPage.Height = size.Height;

				currentPage.Child = new FixedPage();
				currentPage.Child.Width = size.Width;
				currentPage.Child.Height = size.Height;

				var headerData = new Canvas();
				// Cover elements are created while CurrentPage is still "0".
				AddPrintElementsToDocument(headerData, layout.Layout.CoverPage.SubObject.VerticalItems, size, lxObject, additionalInfo);

				if (forcesPageSize != null)
				{
					currentPage.Child.Width = forcesPageSize.Value.Width;
					currentPage.Child.Height = forcesPageSize.Value.Height;
				}

				currentPage.Child.Children.Add(headerData);

				// add cover page to document
				newFixedDocument.Pages.Add(currentPage);

				// After the cover, CurrentPage becomes "1" while CurrentPageWithoutCovers stays
				// "0".
				pos++;

				// current page zero based lesen
				additionalInfo["CurrentPage"] = pos.ToString();
			}

			foreach (var page in fixedDocument.Pages)
			{
				if (pagesToTake != null)
				{
					// pos also counts a forced cover page, which is taken off here, so pagesToTake
					// entry 1 is always the first source page. Skipped pages still advance pos but
					// leave CurrentPage unchanged for the next kept page.
					if (!pagesToTake.Any(a => a == pos + 1 - (layout?.Layout?.IsCoverPageSet == true && layout.Layout.ForceCoverPage ? 1 : 0)))
					{
						pos++;
						continue;
					}
				}

				var sourcePage = page.Child;

				var content_page = new Canvas();
				var destinationPage = new Canvas();

				var realsize = new Size(sourcePage.Width, sourcePage.Height);
				if (forcesPageSize != null)
				{
					realsize = new Size(forcesPageSize.Value.Width, forcesPageSize.Value.Height);
				}

				// The children are copied into a list first, because the loop below removes them
				// from the collection it would otherwise be enumerating. Each element is detached
				// before it is added, because a WPF element can have only one parent.
				var children = new List<UIElement>();
				foreach (UIElement item in sourcePage.Children)
				{
					children.Add(item);
				}

				foreach (var child in children)
				{
					sourcePage.Children.Remove(child);
					content_page.Children.Add(child);
				}

				IList<PrintElement> sublayout = null;
				// Example: 3 source pages with a forced cover and back page give pageCount 5. The
				// source pages sit at pos 1, 2 and 3. Pos 1 is the first page, pos 3 (5-1-1) is
				// the last page and pos 2 is regular. Skipped pages still take positions, so if
				// the first source page is skipped, no kept page gets the first-page layout. When
				// layout.Layout is null, sublayout stays null and adds nothing.
				if (layout != null && layout.Layout != null)
				{
					// first_page oder regular
					if (pos == 0 || (pos == 1 && layout.Layout.IsCoverPageSet && layout.Layout.ForceCoverPage))
					{
						if (layout.Layout.IsFirstPageSet && layout.Layout.ForceFirstPage)
						{
							sublayout = layout.Layout.FirstPage.SubObject.VerticalItems;
						}
						else
						{
							sublayout = layout.Layout.RegularPage.SubObject.VerticalItems;
						}
					}
					else if (pos == pageCount - 1 - (layout.Layout.IsBackPageSet && layout.Layout.ForceBackPage ? 1 : 0) &&
					         layout.Layout.IsLastPageSet && layout.Layout.ForceLastPage)
					{
						sublayout = layout.Layout.LastPage.SubObject.VerticalItems;
					}
					else
					{
						sublayout = layout.Layout.RegularPage.SubObject.VerticalItems;
					}
				}

				// Item elements are drawn on every page unless the Items sub object reports Null.
				IList<PrintElement> items = null;
				if (!layout.Items.SubObject.Null)
				{
					items = layout.Items.SubObject.VerticalItems;
				}

				PrintElement content = null;
				var usesize = realsize;
				// A page counts as landscape when its width exceeds its height; it then uses
				// HorizontalContent. A forced size is swapped to match, so a forced 794x1123
				// becomes a usesize of 1123x794.
				if (sourcePage.Width > sourcePage.Height)
				{
					content = layout.HorizontalContent.SubObject;
					if (forcesPageSize != null)
					{
						usesize = new Size(realsize.Height, realsize.Width);
					}
				}
				else
				{
					content = layout.VerticalContent.SubObject;
				}

				// The key is written only when the scale differs from 1. It is never removed, so
				// later pages with scale 1 still see the earlier value.
				if (content.Scale != 1)
				{
					additionalInfo["ContentScale"] = content.Scale.ToString();
				}

				// The source page's own size, which AddContentToDocument compares with usesize to
				// shrink larger pages.
				var pagesize = new Size(sourcePage.Width, sourcePage.Height);

				// Each case adds the three layers in the order shown. Later Canvas children are
				// drawn over earlier ones, so the order decides which layer covers which.
				switch (layout.PrintOrder)
				{
					case PrintOrder.LayoutContentSublayout:
						// layout
						AddPrintElementsToDocument(destinationPage, sublayout, usesize, lxObject, additionalInfo);
						// content
						AddContentToDocument(destinationPage, content, content_page, usesize, pagesize);
						// sublayout
						AddPrintElementsToDocument(destinationPage, items, usesize, lxObject, additionalInfo);
						break;

					case PrintOrder.SublayoutLayoutContent:
						AddPrintElementsToDocument(destinationPage, sublayout, usesize, lxObject, additionalInfo);
						AddPrintElementsToDocument(destinationPage, items, usesize, lxObject, additionalInfo);
						// content
						AddContentToDocument(destinationPage, content, content_page, usesize, pagesize);
						break;

					case PrintOrder.LayoutSublayoutContent:
						AddPrintElementsToDocument(destinationPage, items, usesize, lxObject, additionalInfo);
						// content
						AddContentToDocument(destinationPage, content, content_page, usesize, pagesize);
						AddPrintElementsToDocument(destinationPage, sublayout, usesize, lxObject, additionalInfo);
						break;

					case PrintOrder.SublayoutContentLayout:
						AddPrintElementsToDocument(destinationPage, items, usesize, lxObject, additionalInfo);
						AddPrintElementsToDocument(destinationPage, sublayout, usesize, lxObject, additionalInfo);
						// content
						AddContentToDocument(destinationPage, content, content_page, usesize, pagesize);
						break;

					case PrintOrder.ContentLayoutSublayout:
						// content
						AddContentToDocument(destinationPage, content, content_page, usesize, pagesize);
						// sublayout
						AddPrintElementsToDocument(destinationPage, items, usesize, lxObject, additionalInfo);
						// layout
						AddPrintElementsToDocument(destinationPage, sublayout, usesize, lxObject, additionalInfo);
						break;

					case PrintOrder.ContentSublayoutLayout:
						// content
						AddContentToDocument(destinationPage, content, content_page, usesize, pagesize);
						// layout
						AddPrintElementsToDocument(destinationPage, sublayout, usesize, lxObject, additionalInfo);
						// sublayout
						AddPrintElementsToDocument(destinationPage, items, usesize, lxObject, additionalInfo);
						break;

					// These values add no layer, so the new page gets an empty canvas.
					case PrintOrder.None:
					case PrintOrder.CenterCenter:
					case PrintOrder.CenterLeft:
					case PrintOrder.CenterRight:
					default:

						break;
				}

				// The PageContent keeps the source page size, while the FixedPage takes the forced
				// size when one is given.
				var newPage = new PageContent();
				newPage.Width = page.Width;
				newPage.Height = page.Height;

				newPage.Child = new FixedPage();
				newPage.Child.Width = realsize.Width;
				newPage.Child.Height = realsize.Height;
				newPage.Child.Measure(realsize);
				newPage.Child.Arrange(new Rect(realsize));
				newPage.Child.Children.Add(destinationPage);

				// pagenumbers don't work if page is rotated forgot why this happens fix
				// let's begin guessing: because the page is smaller the height and with changes because the orientation turns, but since the page is fixed it changes the size to the new size??
				// so fixing it the easy way, normally no pagenumbers exist in the pages so we can do it this way
				if (sourcePage.Width > sourcePage.Height && forcesPageSize != null)
				{
					destinationPage.RenderTransform = new RotateTransform(90, realsize.Width / 2, realsize.Width / 2);
				}

				newFixedDocument.Pages.Add(newPage);

				// increase positionposition
				pos++;

				// current page zero based lesen
				additionalInfo["CurrentPage"] = pos.ToString();
				// With a forced cover, the count without covers lags by one. For example, after
				// the first source page pos is 2, so CurrentPage is "2" and
				// CurrentPageWithoutCovers is "1".
				additionalInfo["CurrentPageWithoutCovers"] = (layout.Layout?.IsCoverPageSet == true && layout.Layout?.ForceCoverPage == true  ? (pos - 1).ToString() :  pos.ToString());
			}

			// Built like the cover page. Its elements see CurrentPage equal to the final pos,
			// which counts the cover and all source pages, including skipped ones.
			if (layout != null && layout.Layout != null && layout.Layout.IsBackPageSet && layout.Layout.ForceBackPage)
			{
				var size = new Size(Constants.Print.A4.Width, Constants.Print.A4.Height);
				if (forcesPageSize != null)
				{
					size = forcesPageSize.Value;
				}

				var currentPage = new PageContent();
				currentPage.Width = size.Width;
				currentPage.Height = size.Height;

				currentPage.Child = new FixedPage();
				currentPage.Child.Width = size.Width;
				currentPage.Child.Height = size.Height;

				var headerData = new Canvas();
				AddPrintElementsToDocument(headerData, layout.Layout.BackPage.SubObject.VerticalItems, size, lxObject, additionalInfo);

				if (forcesPageSize != null)
				{
					currentPage.Child.Width = forcesPageSize.Value.Width;
					currentPage.Child.Height = forcesPageSize.Value.Height;
				}

				currentPage.Child.Children.Add(headerData);

				// add back page to document
				newFixedDocument.Pages.Add(currentPage);
			}

			return newFixedDocument;
		}

		/// <summary>
		/// Rotation is set as a RenderTransform around the centre of the scaled content size, so it
		/// does not change layout. Scaling goes into the LayoutTransform group, so it does change
		/// the measured size. The content is positioned against the whole target size rather than
		/// its own size.
		/// </summary>
		private static void AddContentToDocument(Canvas page, PrintElement contentDefinition, Canvas content, Size usesize, Size pageSize)
		{
			var transforms = new TransformGroup();

			// warum die hier vor get position sein müssen weis keiner mehr .... verschoben macht keinen sinne
			// eventuell wegen der zentrierung ...
			content.RenderTransform = new RotateTransform(contentDefinition.Angle, contentDefinition.Width * contentDefinition.Scale / 2d, contentDefinition.Height * contentDefinition.Scale / 2d);
			// Scales around the unscaled centre of the content definition.
			transforms.Children.Add(new ScaleTransform(contentDefinition.Scale, contentDefinition.Scale, contentDefinition.Width / 2d, contentDefinition.Height / 2d));

			// positionierung
			GetPosition(contentDefinition, content, usesize.Width, usesize.Height, usesize);

			// ?? weis keiner mehr
			content.LayoutTransform = transforms;

			// für die is die positionierung trotzdem nur da beim content und sublayout diese über der methode oben passiert
			content.VerticalAlignment = VerticalAlignment.Center;
			content.HorizontalAlignment = HorizontalAlignment.Center;

			// für die pagebreak berechnung
			if (pageSize.Width > usesize.Width && pageSize.Height > usesize.Height)
			{
				// Applied only when the source page is larger than the target in both directions;
				// the factor comes from the widths alone. For example, a 1123x1588 source on a
				// 794x1123 target gives 794/1123 ≈ 0.707. The group is already assigned as the
				// LayoutTransform, so the added scale still takes effect.
				var transformscale = usesize.Width / pageSize.Width;
				transforms.Children.Add(new ScaleTransform(transformscale, transformscale, pageSize.Width / 2, pageSize.Height / 2));
			}

			// Measured and arranged at the target size before being added to the page.
			content.Measure(usesize);
			content.Arrange(new Rect(usesize));
			page.Children.Add(content);
		}

		/// <summary>
		/// A null element adds nothing; otherwise it is wrapped in a one-item list.
		/// </summary>
		private static void AddPrintElementsToDocument(Canvas page, PrintElement item, Size usesize, LxObject lxObject, NameValueCollection additionalInfo)
		{
			if (item == null)
			{
				return;
			}

			var items = new List<PrintElement>
			{
				item
			};

			AddPrintElementsToDocument(page, items, usesize, lxObject, additionalInfo);
		}

		/// <summary>
		/// Elements whose type has no registered control are passed over silently. Each element is
		/// positioned against its own Width and Height, scaled by its Scale.
		/// </summary>
		private static void AddPrintElementsToDocument(Canvas page, IList<PrintElement> items, Size usesize, LxObject lxObject, NameValueCollection additionalInfo)
		{
			if (items == null || items.Count == 0)
			{
				return;
			}

			foreach (var single in items)
			{
				var control = LxApp.Instance.Printing.GetControl(single.GetType());
				if (control != null)
				{
					// need a copy because we want to keep the original (designer)
					var item = single.CopyItem();

					// Create
					var view = control.CreateFrameworkElement(item, lxObject, additionalInfo);

					GetPosition(item, view, usesize.Width, usesize.Height);

					// add
					page.Children.Add(view);
				}
			}
		}

		#region Helper Methods

		/// <summary>
		/// Reads a binary XML DataContract payload with maximum reader quotas. Null or empty data,
		/// a deserialization exception, or a null result all fall back to a new T from its
		/// parameterless constructor. The return type is object, so callers must cast.
		/// </summary>
		public static object DeserializeOrCreate<T>(byte[] data)
		{
			object item = null;

			if (data != null && data.Length > 0)
			{
				DataContractSerializer deserializer = new DataContractSerializer(typeof(T));

				using (var reader = System.Xml.XmlDictionaryReader.CreateBinaryReader(new MemoryStream(data), System.Xml.XmlDictionaryReaderQuotas.Max))
				{
					try
					{
						item = deserializer.ReadObject(reader);
					}
					catch (Exception)
					{
					}
				}
			}

			if (item == null)
			{
				item = Activator.CreateInstance<T>();
			}

			return item;
		}

		/// <summary>
		/// Only a Margin is set, plus Width or Height for Stretch. Without realsize, the element's
		/// own Width and Height, multiplied by Scale unless ignoreScale is set, stand for its size.
		/// </summary>
		private static void GetPosition(PrintElement item, FrameworkElement element, double width, double height, Size? realsize = null, bool ignoreScale = false)
		{
			Size realPostionSize;

			if (!realsize.HasValue)
			{
				realPostionSize = new Size(item.Width, item.Height);
			}
			else
			{
				realPostionSize = realsize.Value;
			}

			double left = 0,
				   right = 0,
				   top = 0,
				   bottom = 0;

			switch (item.VerticalAlignment)
			{
				case VerticalAlignment.Center:
					// Example: height 1123, element height 100, scale 1 gives top = 561.5 - 50 =
					// 511.5.
					top = (height / 2d) - (realPostionSize.Height * (ignoreScale ? 1d : item.Scale) / 2d);
					bottom = 0;
					break;

				case VerticalAlignment.Bottom:
					// Example: height 1123, element height 100, scale 2, MarginBottom 20 gives top
					// = 1123 - 220 = 903. When content is too tall, top is clamped up to MarginTop
					// instead of going past it.
					top = height - (realPostionSize.Height * (ignoreScale ? 1d : item.Scale) + item.MarginBottom);

					// ist der Content mit margintop zu gross?
					if (top < item.MarginTop)
					{
						top = item.MarginTop;
					}

					bottom = item.MarginBottom;
					break;

				case VerticalAlignment.Top:
					top = item.MarginTop;
					bottom = item.MarginBottom;
					break;

				case VerticalAlignment.Stretch:
					top = item.MarginTop;
					bottom = item.MarginBottom;

					// Divided by Scale so that the height fills the space between the margins once
					// scaled. Example: height 1000, margins 50 and 50, scale 2 gives 450.
					element.Height = (height - (top + bottom)) / (ignoreScale ? 1d : item.Scale);
					break;
			}

			switch (item.HorizontalAlignment)
			{
				case HorizontalAlignment.Center:
					left = width / 2d - (realPostionSize.Width * (ignoreScale ? 1d : item.Scale) / 2d);
					right = 0;
					break;

				case HorizontalAlignment.Right:
					// Mirrors the bottom case: measured from the right edge and clamped to
					// MarginLeft.
					left = width - (realPostionSize.Width * (ignoreScale ? 1d : item.Scale) + item.MarginRight);

					// ist der Content mit marginleft zu gross?
					if (left < item.MarginLeft)
					{
						left = item.MarginLeft;
					}

					right = item.MarginRight;
					break;

				case HorizontalAlignment.Left:
					left = item.MarginLeft;
					right = item.MarginRight;
					break;

				case HorizontalAlignment.Stretch:
					left = item.MarginLeft;
					right = item.MarginRight;

					// Like the vertical stretch: width 800, margins 40 and 40, scale 2 gives 360.
					element.Width = (width - (left + right)) / (ignoreScale ? 1d : item.Scale);
					break;
			}

			// Thickness takes left, top, right, bottom in that order.
			element.Margin = new Thickness(left, top, right, bottom);
		}

		#endregion Helper Methods
	}
}
