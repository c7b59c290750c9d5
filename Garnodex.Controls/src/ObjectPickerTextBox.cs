/*
 * An abstract WPF control that turns typed text into a single picked object, with a popup list
 * when the text matches several. Each change of Text raises TextChanged and schedules a delayed
 * search, which asks the subclass for matches and fills FilteredObjectSet. The search then either
 * picks the one consistent match as SelectedItem or shows the list when ContainsDifferentItems
 * reports a mix. Messages go through setInfoText, where a leading '!', '#' or '*' picks the style
 * and clears ValidSelection. Key, mouse and focus handlers wired in OnApplyTemplate commit list
 * entries through selectionCommitted, and leaving the control runs setTextOnExit to settle
 * SelectedItem.
 */
using Garnodex.Helpers;
using Garnodex.Helpers.Collections;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;

namespace Garnodex.Controls
{
	/// <summary>
	/// The parts are looked up by these names in OnApplyTemplate; a missing or mistyped part leaves
	/// its field null, and most uses check for that.
	/// </summary>
	[TemplatePart(Name = "popupPanel", Type = typeof(Popup))]
	[TemplatePart(Name = "listBox", Type = typeof(ListBox))]
	[TemplatePart(Name = "textBox", Type = typeof(TextBox))]
	[TemplatePart(Name = "infoLabel", Type = typeof(Label))]
	[TemplatePart(Name = "niceName", Type = typeof(TextBlock))]
	public abstract class ObjectPickerTextBox : Control
	{
		/// <summary>
		/// Null until OnApplyTemplate runs, so every handler that reaches the template parts
		/// depends on the template having been applied first.
		/// </summary>
		private Popup popupPanel = null;
		private ListBox listBox = null;
		private TextBox textBox = null;
		private Label infoLabel = null;
		private TextBlock niceName = null;

		public static readonly DependencyProperty TextBoxWidthProperty =
			DependencyProperty.Register("TextBoxWidth",
				typeof(double),
				typeof(ObjectPickerTextBox),
				new FrameworkPropertyMetadata(100.0)
				);

		/// <summary>
		/// OnTextChanged fires on every change, including the ones this control makes itself, such
		/// as selectionCommitted writing the object id into Text, so each of those also schedules a
		/// new search.
		/// </summary>
		public static readonly DependencyProperty TextProperty =
			DependencyProperty.Register("Text",
				typeof(string),
				typeof(ObjectPickerTextBox),
				new FrameworkPropertyMetadata("", OnTextChanged)
				);

		public static readonly DependencyProperty IsAmbiguousProperty =
			DependencyProperty.Register("IsAmbiguous",
				typeof(bool),
				typeof(ObjectPickerTextBox),
				new FrameworkPropertyMetadata(false)
				);

		public static readonly DependencyProperty InfoTextProperty =
			DependencyProperty.Register("InfoText",
				typeof(string),
				typeof(ObjectPickerTextBox),
				new FrameworkPropertyMetadata("")
				);

		public static readonly DependencyProperty InfoTextStyleProperty =
			DependencyProperty.Register("InfoTextStyle",
				typeof(Style),
				typeof(ObjectPickerTextBox),
				new FrameworkPropertyMetadata(null)
				);

		/// <summary>
		/// The default is null; the FilteredObjectSet getter creates the collection on first read.
		/// </summary>
		public static readonly DependencyProperty FilteredObjectSetProperty =
			DependencyProperty.Register("FilteredObjectSet",
				typeof(DispatchedObservableCollection<object>),
				typeof(ObjectPickerTextBox),
				new FrameworkPropertyMetadata(null)
				);

		/// <summary>
		/// ReloadObjectSet takes one more entry than this limit so it can tell "exactly at the
		/// limit" from "over it".
		/// </summary>
		public static readonly DependencyProperty MaxEntriesInListProperty =
			DependencyProperty.Register("MaxEntriesInList",
				typeof(int),
				typeof(ObjectPickerTextBox),
				new FrameworkPropertyMetadata(1000)
				);

		public static readonly DependencyProperty IsListBoxVisibleProperty =
			DependencyProperty.Register("IsListBoxVisible",
				typeof(bool),
				typeof(ObjectPickerTextBox),
				new FrameworkPropertyMetadata(false)
				);

		public static readonly DependencyProperty NiceNameProperty =
			DependencyProperty.Register("NiceName",
				typeof(string),
				typeof(ObjectPickerTextBox),
				new FrameworkPropertyMetadata("")
				);

		public static readonly DependencyProperty IsNiceNameVisibleProperty =
			DependencyProperty.Register("IsNiceNameVisible",
				typeof(bool),
				typeof(ObjectPickerTextBox),
				new FrameworkPropertyMetadata(false)
				);

		public static readonly DependencyProperty ValidSelectionProperty =
			DependencyProperty.Register("ValidSelection",
				typeof(bool),
				typeof(ObjectPickerTextBox),
				new FrameworkPropertyMetadata(false)
				);

		/// <summary>
		/// Two-way by default, so a bound source is updated whenever the control picks or clears an
		/// object; every change runs SetSelectedItem to refresh Text, NiceName and the info text.
		/// </summary>
		public static readonly DependencyProperty SelectedItemProperty =
			DependencyProperty.Register("SelectedItem",
				typeof(object),
				typeof(ObjectPickerTextBox),
				new FrameworkPropertyMetadata(
																		null,
																		FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
																		OnSelectedItemChanged)
				);

		#region Möglichkeit, Stiländerungen mitzuteilen
		/// <summary>
		/// Filled lazily by the style getters below from application resources, unless a caller
		/// sets them first.
		/// </summary>
		private Style _InfoLabelStyle = null;
		private Style _WarnInfoLabelStyle = null;
		private Style _ErrorInfoLabelStyle = null;
		#endregion

		#region Prüfen, ob sich das Control im Designmodus befindet
		/// <summary>
		/// Reads the default value of the design-mode property's metadata for DependencyObject, so
		/// the answer is the same for every instance; most handlers return early when it is true.
		/// </summary>
		protected static bool IsInDesignMode
		{
			get
			{
				return (bool)DependencyPropertyDescriptor.FromProperty(DesignerProperties.IsInDesignModeProperty,
														typeof(DependencyObject)).Metadata.DefaultValue;
			}
		}
		#endregion

		/// <summary>
		/// Bubbles, and is raised from OnTextChanged before the search is scheduled.
		/// </summary>
		public static readonly RoutedEvent TextChangedEvent =
	EventManager.RegisterRoutedEvent("TextChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<string>), typeof(ObjectPickerTextBox));

		#region Get SelectedItemId and SelectedItem
		/// <summary>
		/// GetObjectByKey receives entries of FilteredObjectSet, and GetKeyFromObject may receive a
		/// null SelectedItem from setTextOnExit, so implementations must handle both.
		/// </summary>
		protected abstract string GetObjectId(object obj);
		protected abstract object GetObjectByKey(object key);
		protected abstract string GetNiceNameFromObject(object obj);
		protected abstract string GetGroupProperty();
		protected abstract bool ContainsDifferentItems(IEnumerable<object> collection);
		protected abstract object GetKeyFromObject(object obj);
		protected abstract IEnumerable<object> GetFilteredObjects(string filterText);
		#endregion

		/// <summary>
		/// Created on the first search from the default view of FilteredObjectSet; grouping by
		/// GetGroupProperty is added only when the view has none yet.
		/// </summary>
		private ICollectionView collectionView;
		/// <summary>
		/// Set and cleared by the inner text box's focus handlers; SetSelectedItem shows the nice
		/// name only while this is false.
		/// </summary>
		private bool textBoxFocused;

		/// <summary>
		/// Makes the control look up its default style under this base type's key.
		/// </summary>
		static ObjectPickerTextBox()
		{
			DefaultStyleKeyProperty.OverrideMetadata(typeof(ObjectPickerTextBox), new FrameworkPropertyMetadata(typeof(ObjectPickerTextBox)));
		}

		/// <summary>
		/// Detaches the handlers that OnApplyTemplate attached to this control and its template
		/// parts.
		/// </summary>
		~ObjectPickerTextBox()
		{
			PreviewKeyDown -= new KeyEventHandler(ObjectPickerTextBox_PreviewKeyDown);

			if (textBox != null)
			{
				textBox.GotFocus -= new RoutedEventHandler(textBox_GotFocus);
				textBox.LostFocus -= new RoutedEventHandler(textBox_LostFocus);
			}
			if (listBox != null)
				listBox.PreviewMouseDown -= new MouseButtonEventHandler(listBox_PreviewMouseDown);
			LostFocus -= new RoutedEventHandler(UserControl_LostFocus);
			GotFocus -= new RoutedEventHandler(UserControl_GotFocus);
		}

		#region OnApplyTemplate

		/// <summary>
		/// Resolves the template parts, then hooks keyboard, focus and mouse handlers so that input
		/// inside the template drives the search and the selection.
		/// </summary>
		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();

			if (Template != null)
			{
				popupPanel = Template.FindName("popupPanel", this) as Popup;
				listBox = Template.FindName("listBox", this) as ListBox;
				textBox = Template.FindName("textBox", this) as TextBox;
				infoLabel = Template.FindName("infoLabel", this) as Label;
				niceName = Template.FindName("niceName", this) as TextBlock;


				PreviewKeyDown += new KeyEventHandler(ObjectPickerTextBox_PreviewKeyDown);
				if (textBox != null)
				{
					textBox.GotFocus += new RoutedEventHandler(textBox_GotFocus);
					textBox.LostFocus += new RoutedEventHandler(textBox_LostFocus);

					//Falls das Textbinding nur rückwärts nachgezogen wird und die Änderungen aus diesem PropertyChanged,
					//dann wird das Textbox hier nachgezogen
					if (string.IsNullOrWhiteSpace(textBox.Text) && SelectedItem != null)
						textBox.Text = GetObjectId(SelectedItem);
				}
				if (listBox != null)
					listBox.PreviewMouseDown += new MouseButtonEventHandler(listBox_PreviewMouseDown);
				LostFocus += new RoutedEventHandler(UserControl_LostFocus);
				GotFocus += new RoutedEventHandler(UserControl_GotFocus);

				//Focus kümmert sich nicht drum, ob die das Control visible ist oder nicht...
				if (IsFocused && textBox != null)
				{
					// The wait runs on a pool thread so the UI thread is not blocked; the Focus
					// call is posted back to the dispatcher because UI elements may only be
					// touched there.
					Task.Factory.StartNew(delegate
					{
						Thread.Sleep(500);//Wartet, bis das Control sichbar geworden ist, ohne ein unnötiges LayoutChanged-Event betrachten zu müssen.
						InvokeOnDispatcher.BeginInvoke(delegate
						{
							textBox.Focus();
						});
					}
					);
				}
			}
		}
		#endregion

		public bool ValidSelection
		{
			get
			{
				return (bool)this.GetValue(ValidSelectionProperty);
			}
			set
			{
				SetValue(ValidSelectionProperty, value);
			}
		}

		#region SelectedItem
		public object SelectedItem
		{
			get
			{
				return GetValue(SelectedItemProperty);
			}
			set
			{
				SetValue(SelectedItemProperty, value);
			}
		}

		/// <summary>
		/// Forwards every SelectedItem change, whether from a binding or from this control, to
		/// SetSelectedItem.
		/// </summary>
		private static void OnSelectedItemChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
		{
			ObjectPickerTextBox sender = (ObjectPickerTextBox)obj;
			sender.SetSelectedItem();
		}
		#endregion

		#region SelectedItem
		/// <summary>
		///  Sets the controls values according to the SelectedItem
		/// </summary>
		/// <param name="leaving">True if the control loses the focus</param>
		public void SetSelectedItem(bool leaving = false)
		{
			if (IsInDesignMode)
				return;
			// True for any binding on Text; while one exists, Text is rewritten from SelectedItem
			// only when leaving is true.
			bool twoWayBinding = GetBindingExpression(TextProperty) != null;
			if (SelectedItem != null)
			{
				object selectedObj = this.SelectedItem;
				if (leaving || !twoWayBinding) Text = GetObjectId(selectedObj);
				NiceName = GetNiceNameFromObject(selectedObj);
				setInfoText("");
				IsAmbiguous = false;
			}
			else if (!string.IsNullOrEmpty(Text))
			{
				NiceName = String.Format("Möglicherweise ungültige Angabe ({0})", Text);
				setInfoText(String.Format("!{0}", NiceName));
				IsAmbiguous = true;
			}
			else
			{
				NiceName = "";
				IsAmbiguous = false;
			}
			// The nice name shows only while the inner text box does not have focus.
			IsNiceNameVisible = !textBoxFocused;
		}
		#endregion

		public bool IsAmbiguous
		{
			get
			{
				return (bool)GetValue(IsAmbiguousProperty);
			}
			private set
			{
				SetValue(IsAmbiguousProperty, value);
			}
		}

		public bool IsListBoxVisible
		{
			get
			{
				return (bool)GetValue(IsListBoxVisibleProperty);
			}
			private set
			{
				SetValue(IsListBoxVisibleProperty, value);
			}
		}

		public string Text
		{
			get
			{
				return (string)GetValue(TextProperty);
			}
			set
			{
				SetValue(TextProperty, value);
			}
		}

		[TypeConverter(typeof(LengthConverter))]
		public double TextBoxWidth
		{
			get
			{
				return (double)GetValue(TextBoxWidthProperty);
			}
			set
			{
				SetValue(TextBoxWidthProperty, value);
			}
		}

		public string InfoText
		{
			get
			{
				return (string)GetValue(InfoTextProperty);
			}
			set
			{
				SetValue(InfoTextProperty, value);
			}
		}

		public Style InfoTextStyle
		{
			get
			{
				return (Style)GetValue(InfoTextStyleProperty);
			}
			set
			{
				SetValue(InfoTextStyleProperty, value);
			}
		}

		public int MaxEntriesInList
		{
			get
			{
				return (int)GetValue(MaxEntriesInListProperty);
			}
			set
			{
				SetValue(MaxEntriesInListProperty, value);
			}
		}

		public string NiceName
		{
			get
			{
				return (string)this.GetValue(ObjectPickerTextBox.NiceNameProperty);
			}
			set
			{
				SetValue(ObjectPickerTextBox.NiceNameProperty, value);
			}
		}

		public bool IsNiceNameVisible
		{
			get
			{
				return (bool)this.GetValue(ObjectPickerTextBox.IsNiceNameVisibleProperty);
			}
			private set
			{
				SetValue(ObjectPickerTextBox.IsNiceNameVisibleProperty, value);
			}
		}

		#region Möglichkeit, Stiländerungen mitzuteilen
		public Style InfoLabelStyle
		{
			get
			{
				if (this._InfoLabelStyle == null && Application.Current != null)
					this._InfoLabelStyle = (Style)Application.Current.Resources["InfoLabel"];
				return this._InfoLabelStyle;
			}
			set
			{
				this._InfoLabelStyle = value;
			}
		}

		public Style WarnInfoLabelStyle
		{
			get
			{
				if (this._WarnInfoLabelStyle == null && Application.Current != null)
					this._WarnInfoLabelStyle = (Style)Application.Current.Resources["WarnInfoLabel"];
				return this._WarnInfoLabelStyle;
			}
			set
			{
				this._WarnInfoLabelStyle = value;
			}
		}

		public Style ErrorInfoLabelStyle
		{
			get
			{
				if (this._ErrorInfoLabelStyle == null && Application.Current != null)
					this._ErrorInfoLabelStyle = (Style)Application.Current.Resources["ErrorInfoLabel"];
				return this._ErrorInfoLabelStyle;
			}
			set
			{
				this._ErrorInfoLabelStyle = value;
			}
		}
		#endregion

		#region setInfoText
		/// <summary>
		/// Maps the first character to a style: '!' warning, '#' error, '*' hint, each with
		/// ValidSelection false and the character removed. Any other first character keeps the
		/// whole text and sets ValidSelection true, so a nice name beginning with one of these
		/// characters is read as a prefix. Example: "!Zu viele Treffer" shows "Zu viele Treffer" in
		/// the warning style. Empty text clears the label and ValidSelection.
		/// </summary>
		protected void setInfoText(string text)
		{
			if (IsInDesignMode)
				return;
			if (!string.IsNullOrEmpty(text))
			{
				//Vorne stehende Zeichen bestimmen Feberfarbe des Textes
				switch (text[0])
				{
					case '!': //Warnung.
						InfoTextStyle = WarnInfoLabelStyle;
						ValidSelection = false;
						text = text.Remove(0, 1);
						break;
					case '#': //Fehler
						InfoTextStyle = ErrorInfoLabelStyle;
						ValidSelection = false;
						text = text.Remove(0, 1);
						break;
					case '*': //Hinweis
						InfoTextStyle = InfoLabelStyle;
						ValidSelection = false;
						text = text.Remove(0, 1);
						break;
					default: //Wenn die vorher stehenden Zeichen bei einer Angabe fehlen, dann ist es "OK"
						InfoTextStyle = InfoLabelStyle;
						ValidSelection = true;
						break;
				}
			}
			else
			{
				InfoTextStyle = InfoLabelStyle;
				ValidSelection = false;
			}
			this.InfoText = text;
		}
		#endregion


		#region OnTextChanged
		/// <summary>
		/// Wraps the old and new text in routed arguments and hands them to the virtual overload on
		/// the instance.
		/// </summary>
		private static void OnTextChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
		{
			if (IsInDesignMode)
				return;
			ObjectPickerTextBox sender = (ObjectPickerTextBox)obj;
			RoutedPropertyChangedEventArgs<string> e =
				new RoutedPropertyChangedEventArgs<string>(
					(string)args.OldValue,
					(string)args.NewValue,
					ObjectPickerTextBox.TextChangedEvent);

			sender.OnTextChanged(e); // cast and route as needed...
		}

		public event RoutedPropertyChangedEventHandler<string> TextChanged
		{
			add { this.AddHandler(TextChangedEvent, value); }
			remove { this.RemoveHandler(TextChangedEvent, value); }
		}

		/// <summary>
		/// Overrides that skip the base call lose both the TextChanged event and the search.
		/// </summary>
		protected virtual void OnTextChanged(RoutedPropertyChangedEventArgs<string> args)
		{
			this.RaiseEvent(args);
			searchEntries(args.NewValue, 500);
		}
		#endregion

		/// <summary>
		/// Schedules two actions on the dispatcher: the "searching" hint at delay minus 100 ms and
		/// the search itself at delay; with 500 that means 400 ms and 500 ms. The names include
		/// this instance's hash code, so the two actions and other instances' actions are kept
		/// apart.
		/// </summary>
		private void searchEntries(string searchString, double delay)
		{
			InvokeOnDispatcher.InvokeAfterDelay($"objectPickerShowSearchMessage:{GetHashCode()}", delay - 100, () =>
			 {
				 if (!string.IsNullOrEmpty(searchString))
					 setInfoText(String.Format("*Suche nach Einträgen mit \"{0}\"...", searchString));
			 });
			InvokeOnDispatcher.InvokeAfterDelay($"objectPickerSearchEntries:{GetHashCode()}", delay, () =>
			{
				if (collectionView == null)
				{
					// The default view is the one that item controls bound directly to the
					// collection display, so grouping added here shows up in them.
					collectionView = CollectionViewSource.GetDefaultView(FilteredObjectSet);
					if (collectionView.GroupDescriptions.Count == 0)
						collectionView.GroupDescriptions.Add(new PropertyGroupDescription(GetGroupProperty()));
				}
				ReloadObjectSet(searchString);
			});
		}

		/// <summary>
		/// A format string with a '!' prefix and {0} for the filter text; overrides can change the
		/// prefix to pick another style.
		/// </summary>
		protected virtual string getInfoTextZeroItems()
		{
			return "!Keine Zuordnung für \"{0}\"";
		}

		/// <summary>
		/// Runs the filter for the current text, updates FilteredObjectSet, SelectedItem and the
		/// info text, and finally opens or closes the popup.
		/// </summary>
		private void ReloadObjectSet(string filterText)
		{
			if (IsInDesignMode)
				return;
			// The first flag opens the popup for messages; the second also shows the list inside
			// it, which happens only for a mixed set.
			bool showFilteredObjects = false;
			bool showFilteredObjectsList = false;
			if (!string.IsNullOrEmpty(filterText))
			{
				string negativeMessage = null;
				if (acceptFilterText(filterText, out negativeMessage))
				{

					// With the default 1000 this takes at most 1001 entries; getting 1001 means
					// too many hits. In that case only a warning is shown and FilteredObjectSet
					// keeps its previous entries.
					var filteredDataSet = GetFilteredObjects(filterText).Take(MaxEntriesInList + 1).ToList();
					if (filteredDataSet != null)
					{
						showFilteredObjects = true;
						if (filteredDataSet.Count > MaxEntriesInList)
						{
							setInfoText(String.Format("!Zu viele Treffer für \"{0}\"", filterText));
						}
						else
						{
							var filteredObjects = FilteredObjectSet;
							filteredObjects.Clear();
							filteredObjects.AddRange(filteredDataSet);

							int count = filteredObjects.Count();
							// A mixed set leaves SelectedItem as it was and only reports the count
							// as a hint.
							IsAmbiguous = ContainsDifferentItems(filteredObjects);

							if (IsAmbiguous)
							{
								setInfoText(String.Format("*{0} Einträge mit \"{1}\"", count, filterText));
							}
							else
							{
								// With no matches SelectedItem is cleared first; SetSelectedItem
								// then warns about the text, and the zero-items message right
								// after replaces that info text.
								if (count == 0)
								{
									SelectedItem = null;
									SetSelectedItem();

									if (!string.IsNullOrEmpty(filterText))
										setInfoText(String.Format(getInfoTextZeroItems(), filterText));
									else
										setInfoText("*Keine Zuordnung");
								}
								else
								{
									// A consistent set selects its first entry; the nice name has
									// no prefix, so setInfoText marks the selection as valid.
									var obj = GetObjectByKey(filteredObjects[0]);
									if (obj != null)
									{
										SelectedItem = obj;
										setInfoText(GetNiceNameFromObject(obj));
									}
									else
										setInfoText("#Interner Fehler: Ungültiges Objekt");
								}
							}
							showFilteredObjectsList = IsAmbiguous;
						}
					}
				}
				else
				{
					// A rejected filter, for example two characters against the minimum of three,
					// shows an error in the popup while the list stays hidden.
					if (string.IsNullOrWhiteSpace(negativeMessage))
						negativeMessage = "Ungültige Eingabe";
					setInfoText($"#{negativeMessage}");
					showFilteredObjects = true;
				}

			}
			else
			{
				// Empty text clears the matches and the info text but leaves SelectedItem
				// unchanged.
				FilteredObjectSet.Clear();
				IsAmbiguous = false;
				setInfoText("");
			}

			// The popup is only updated while keyboard focus is inside the control or the popup,
			// so a search finishing after the user has left does not reopen it.
			if (popupPanel != null && (popupPanel.IsKeyboardFocusWithin || IsKeyboardFocusWithin))
			{
				popupPanel.IsOpen = showFilteredObjects;
				IsListBoxVisible = showFilteredObjectsList;
			}
			else
			{
				IsNiceNameVisible = true;//已经丢失焦点，就不能显示list了
			}
		}

		/// <summary>
		/// The getter never returns null: a missing collection is created and stored on first read.
		/// </summary>
		public DispatchedObservableCollection<object> FilteredObjectSet
		{
			get
			{
				var filteredObjectSet = (DispatchedObservableCollection<object>)GetValue(FilteredObjectSetProperty);
				if (filteredObjectSet == null)
				{
					FilteredObjectSet = filteredObjectSet = new DispatchedObservableCollection<object>();
				}
				return filteredObjectSet;
			}
			private set
			{
				SetValue(FilteredObjectSetProperty, value);
			}
		}

		/// <summary>
		/// Gibt das Objekt wieder, wenn ein einziges Objekt in <see cref="FilteredObjectSet"/> vorhanden ist und alle 
		/// Einträge<see cref="FilteredObjectSet"/> übereinstimmen.
		/// </summary>
		/// <returns></returns>
		private object getSingleSelectedObject()
		{
			// Returns the object for the first entry only when the set is non-empty and
			// ContainsDifferentItems finds no mix; otherwise null.
			var filteredObjectSet = this.FilteredObjectSet;
			//Ausschlussprinzip: nur wenn es nur ein einziges und keine widersprüchlichen Daten gibt
			if (filteredObjectSet != null && filteredObjectSet.Count > 0 && !ContainsDifferentItems(filteredObjectSet))
				return GetObjectByKey(filteredObjectSet[0]);
			return null;
		}

		#region Focus Management

		/// <summary>
		/// Wird vom Control aufgerufen, wenn aus jeglichem Grund das Control focus bekommt
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void UserControl_GotFocus(object sender, RoutedEventArgs e)
		{
			// Forwards any focus the control itself receives to the inner text box.
			if (textBox != null)
				textBox.Focus();
		}

		/// <summary>
		/// Wird vom Control aufgerufen, wenn aus jeglichem Grund das Control focus wieder loswird
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void UserControl_LostFocus(object sender, RoutedEventArgs e)
		{
			// Runs the exit logic only when keyboard focus has left both the control and the
			// popup, so moving from the text box into the popup list does not count as leaving.
			if (IsInDesignMode)
				return;
			//Prüfen, ob der Focus und alle seine Child tatsächlich verloren wurde... 
			if (popupPanel != null && !popupPanel.IsKeyboardFocusWithin && !IsKeyboardFocusWithin)
			{
				InvokeOnDispatcher.Invoke(delegate
				{
					setTextOnExit();

					popupPanel.IsOpen = false;
					IsNiceNameVisible = true;
				});
			}
		}

		/// <summary>
		/// Settles SelectedItem when focus leaves: a single consistent match is adopted, and no
		/// match clears the selection.
		/// </summary>
		private void setTextOnExit()
		{
			if (IsInDesignMode)
				return;
			//Überprüfen ob auch Informationen vergessen wurden und nur die Textbox ausgefüllt wurde: 
			object singleObject = getSingleSelectedObject();
			object key = null;
			// The keys are compared with != on object, which is reference equality, so two equal
			// values boxed separately count as different and take the first branch.
			if (singleObject != null)
				key = GetKeyFromObject(singleObject);

			//Abhängig davon, ob sich das Objekt und seine Referenz geändert hat, wird das Changed-Event ausgelöst
			//Ohne Änderungen wird kein Event ausgelöst
			if (GetKeyFromObject(SelectedItem) != key)
			{
				if (singleObject != null)
				{
					// Text is set before SelectedItem, so the id is in place by the time
					// SetSelectedItem runs for the new object.
					Text = GetObjectId(singleObject);
					SelectedItem = singleObject;
				}
				else
				{
					// Clearing also runs SetSelectedItem, which leaves Text as typed and marks it
					// as possibly invalid.
					SelectedItem = null;
				}
			}
			else
			{
				//Bei gelöschten Daten muss sonst die Information geändert werden.
				SetSelectedItem(true);
			}
		}

		/// <summary>
		/// ReloadObjectSet rejects shorter filter text through acceptFilterText before calling
		/// GetFilteredObjects.
		/// </summary>
		protected virtual int getMinFilterTextLength()
		{
			return 3;
		}

		/// <summary>
		/// A null or whitespace negativeMessage from an override is replaced by a generic message
		/// in ReloadObjectSet and shown with the error prefix.
		/// </summary>
		protected virtual bool acceptFilterText(string filterText, out string negativeMessage)
		{
			bool result = true;
			negativeMessage = null;
			int minTextLength = getMinFilterTextLength();
			if (filterText.Length < minTextLength)
			{
				result = false;
				negativeMessage = $"Bitte geben Sie mindestens {minTextLength} Zeichen ein";
			}
			return result;
		}

		/// <summary>
		/// Falls das Objekt in der ListBox ausgewählt wurde, muss es irgendwie reagieren
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void listBox_PreviewMouseDown(object sender, MouseButtonEventArgs e)
		{
			if (IsInDesignMode)
				return;
			// ContainerFromElement finds the ListBoxItem that holds the clicked element; clicks
			// outside an item give null and are ignored. Selecting here, in the preview phase,
			// lets selectionCommitted read the entry through SelectedIndex.
			if (e.ChangedButton == MouseButton.Left)
			{
				var listBoxItem = ItemsControl.ContainerFromElement(listBox, e.OriginalSource as DependencyObject) as ListBoxItem;
				if (listBoxItem != null)
				{
					listBoxItem.IsSelected = true;
					selectionCommitted();
				}
			}
		}
		#endregion

		/// <summary>
		/// Used by selectionCommitted to decide which entries stay in FilteredObjectSet after a
		/// pick.
		/// </summary>
		protected abstract bool CompareObjects(object a, object b);

		/// <summary>
		/// Commits the selected list entry, or the only entry when nothing is selected. The entry
		/// itself becomes SelectedItem, without GetObjectByKey, and writing Text schedules another
		/// search through OnTextChanged. With nothing usable, SelectedItem is cleared.
		/// </summary>
		private void selectionCommitted()
		{
			if (IsInDesignMode)
				return;
			if (listBox != null)
			{
				//Nur wenn der selektierte Listbox-Eintrag auch wirklich im Blickfeld ist...
				if (listBox.SelectedIndex >= 0 || listBox.Items.Count == 1)
				{
					object obj = null;
					if (listBox.SelectedIndex >= 0)
						obj = listBox.SelectedItem;
					else
						obj = listBox.Items[0];
					if (obj != null)
					{
						Text = GetObjectId(obj);
						setInfoText(GetNiceNameFromObject(obj));
						IsAmbiguous = false;
						// ToArray takes a snapshot first, because removing items while the Where
						// query is still enumerating the same collection would change it under the
						// enumerator.
						foreach (object remove in FilteredObjectSet.Where(a => !CompareObjects(a, obj)).ToArray())
						{
							FilteredObjectSet.Remove(remove);
						}
						textBox.Focus();
						textBox.SelectAll();
						SelectedItem = obj;
						return;
					}
				}
				SelectedItem = null;
			}
		}

		/// <summary>
		/// Keyboard handling for the whole control, seen in the preview phase before the text box
		/// or the list handles the key.
		/// </summary>
		private void ObjectPickerTextBox_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			if (IsInDesignMode)
				return;
			switch (e.Key)
			{
				case Key.Space:
					{
						// Space commits only when it does not come from the text box, so spaces
						// can still be typed into the filter.
						if (e.OriginalSource.GetType() != typeof(TextBox))
						{
							selectionCommitted();
							e.Handled = true;
						}
						break;
					}
				case Key.Enter:
					{
						// Enter commits but is not marked handled, so it keeps routing to other
						// handlers.
						selectionCommitted();
						break;
					}
				case Key.Tab:
					{
						if (textBox != null)
						{
							//Falls verkehrt herum navigiert wird, wird wieder in der Textbox auf Focus geschalten.
							if (e.KeyboardDevice.IsKeyDown(Key.LeftShift) ||
								e.KeyboardDevice.IsKeyDown(Key.RightShift))
							{
								textBox.Focus();
							}
							else
							{
								//Ab in die Listbox
								selectionCommitted();
								// Tab commits first, then moves focus onward from the text box, so
								// it skips the rest of the control.
								textBox.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
							}
							e.Handled = true;
						}
						break;
					}
				case Key.Up:
					{
						if (listBox != null && textBox != null)
						{
							//Falls am Listanfang, wird der Focus wieder an die Textbox abgegeben
							if (listBox.SelectedIndex == 0)
							{
								textBox.Focus();
								e.Handled = true;
							}
							//Falls noch nichts selektiert ist, wird keine Aktion unternommen.
							else if (listBox.SelectedIndex > 0)
							{
								listBox.SelectedIndex--;
								var listBoxItem = listBox.ItemContainerGenerator.ContainerFromIndex(listBox.SelectedIndex) as ListBoxItem;
								if (listBoxItem != null)
									listBoxItem.Focus();
							}
						}
						break;
					}
				case Key.Down:
					{
						if (popupPanel != null && popupPanel.IsOpen)
						{
							//Over the Anfangseintraege - start an der Spitze
							if (listBox.SelectedIndex < 0)
							{
								listBox.SelectedIndex = 0;
							}
							//Nur erhoehen, falls es nicht der letzte Eintrag ist und es was anzeigt
							else if (listBox.SelectedIndex + 1 < listBox.Items.Count)
							{
								listBox.SelectedIndex++;
								var listBoxItem = listBox.ItemContainerGenerator.ContainerFromIndex(listBox.SelectedIndex) as ListBoxItem;
								if (listBoxItem != null)
									listBoxItem.Focus();
								else
									listBox.Focus();
							}
							e.Handled = true;
						}
						break;
					}
			}
		}

		/// <summary>
		/// Reruns the search when the text box regains focus with text, a closed popup and a mixed
		/// set, so the list can open again.
		/// </summary>
		private void textBox_GotFocus(object sender, RoutedEventArgs e)
		{
			if (IsInDesignMode)
				return;
			textBoxFocused = true;
			IsNiceNameVisible = false;
			if (!string.IsNullOrEmpty(textBox.Text) && popupPanel != null && !popupPanel.IsOpen && ContainsDifferentItems(FilteredObjectSet))
			{
				searchEntries(textBox.Text, 500);
			}
		}

		/// <summary>
		/// Lets SetSelectedItem and ReloadObjectSet show the nice name again once the text box has
		/// lost focus.
		/// </summary>
		private void textBox_LostFocus(object sender, RoutedEventArgs e)
		{
			if (IsInDesignMode)
				return;
			textBoxFocused = false;
			IsNiceNameVisible = true;
		}
	}
}
