/*
 * Combines two template buttons, a main one and an alternative one, into one control, and gives
 * each its own command, parameter, content and tooltip from dependency properties. OnApplyTemplate
 * finds both parts by name, subscribes to their clicks and then pushes the current property values
 * into them. After that, OnPropertyChanged re-pushes the values of whichever button's property
 * group changed. A click on either button first raises the shared bubbling Click event and then
 * MainClick or AlternativeClick, so a handler on Click hears both buttons. A missing part is
 * tolerated: that button simply receives nothing.
 */
namespace Garnodex.PrimitiveControls
{
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Input;

	/// <summary>
	/// These attributes only tell template authors and tools which parts are expected; at run time
	/// the parts are looked up with FindName, and a missing or wrongly typed part ends up as null.
	/// </summary>
	[TemplatePart(Name = "PART_MainButton", Type = typeof(Button))]
	[TemplatePart(Name = "PART_AlternativeButton", Type = typeof(Button))]
	public class AlternativeActionButton : Control
	{
		static AlternativeActionButton()
		{
			// Makes WPF look up the default style keyed to this type, so the control's look comes
			// from that style's template.
			DefaultStyleKeyProperty.OverrideMetadata(typeof(AlternativeActionButton), new FrameworkPropertyMetadata(typeof(AlternativeActionButton)));
		}

		/// <summary>
		/// Stays null until a template with a Button named PART_MainButton is applied, which is why
		/// every use checks for null first.
		/// </summary>
		private Button _PART_MainButton;

		private Button _PART_AlternativeButton;

		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();

			if (this.Template != null)
			{
				// The as cast turns a part of the wrong type into null instead of throwing.
				this._PART_MainButton = this.Template.FindName("PART_MainButton", this) as Button;
				this._PART_AlternativeButton = this.Template.FindName("PART_AlternativeButton", this) as Button;

				if (this._PART_AlternativeButton != null)
				{
					this._PART_AlternativeButton.Click += (s, e) =>
					{
						// Click is raised before AlternativeClick, each with its own
						// RoutedEventArgs, so marking Click handled does not stop AlternativeClick
						// from being raised.
						RaiseEvent(new RoutedEventArgs(ClickEvent));
						RaiseEvent(new RoutedEventArgs(AlternativeClickEvent));
					};
				}

				if (this._PART_MainButton != null)
				{
					this._PART_MainButton.Click += (s, e) =>
					{
						RaiseEvent(new RoutedEventArgs(ClickEvent));
						RaiseEvent(new RoutedEventArgs(MainClickEvent));
					};
				}
			}

			// Property changes made before the template existed were dropped by the update methods
			// because the parts were null, so the current values are pushed here once the parts
			// are known.
			UpdateMainButton();
			UpdateAlternativeButton();
		}

		/// <summary>
		/// Copies all four main properties in one go, replacing any value the template gave the
		/// button; with no part found it returns quietly.
		/// </summary>
		private void UpdateMainButton()
		{
			// Don't intend to throw any exceptions here because who cares.
			if (this._PART_MainButton == null)
			{
				return;
			}

			this._PART_MainButton.Command = MainCommand;
			this._PART_MainButton.CommandParameter = MainCommandParameters;
			this._PART_MainButton.Content = MainContent;
			this._PART_MainButton.ToolTip = MainToolTip;
		}

		/// <summary>
		/// Mirrors UpdateMainButton for the alternative part, using the four alternative
		/// properties.
		/// </summary>
		private void UpdateAlternativeButton()
		{
			// Don't intend to throw any exceptions here because who cares.
			if (this._PART_AlternativeButton == null)
			{
				return;
			}

			this._PART_AlternativeButton.Command = AlternativeCommand;
			this._PART_AlternativeButton.CommandParameter = AlternativeCommandParameters;
			this._PART_AlternativeButton.Content = AlternativeContent;
			this._PART_AlternativeButton.ToolTip = AlternativeToolTip;
		}

		#region Main Button

		#region Dependency properties

		public static readonly DependencyProperty MainContentProperty =
			DependencyProperty.Register(nameof(MainContent), typeof(object), typeof(AlternativeActionButton));

		public static readonly DependencyProperty MainCommandProperty =
			DependencyProperty.Register(nameof(MainCommand), typeof(ICommand), typeof(AlternativeActionButton));

		public static readonly DependencyProperty MainCommandParametersProperty =
			DependencyProperty.Register(nameof(MainCommandParameters), typeof(object), typeof(AlternativeActionButton));

		#endregion

		#region CLR properties

		public object MainContent
		{
			get { return GetValue(MainContentProperty); }
			set { SetValue(MainContentProperty, value); }
		}

		public ICommand MainCommand
		{
			get { return (ICommand)GetValue(MainCommandProperty); }
			set { SetValue(MainCommandProperty, value); }
		}

		public object MainCommandParameters
		{
			get { return GetValue(MainCommandParametersProperty); }
			set { SetValue(MainCommandParametersProperty, value); }
		}

		/// <summary>
		/// An event for both main and alternative
		/// </summary>
		public event RoutedEventHandler Click
		{
			add { AddHandler(ClickEvent, value); }
			remove { RemoveHandler(ClickEvent, value); }
		}

		public event RoutedEventHandler MainClick
		{
			add { AddHandler(MainClickEvent, value); }
			remove { RemoveHandler(MainClickEvent, value); }
		}

		#endregion

		#region Routed events

		/// <summary>
		/// All three routed events bubble, so an ancestor element can handle them as well as the
		/// control itself.
		/// </summary>
		public static readonly RoutedEvent ClickEvent =
			EventManager.RegisterRoutedEvent(nameof(Click), RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(AlternativeActionButton));

		public static readonly RoutedEvent MainClickEvent =
			EventManager.RegisterRoutedEvent(nameof(MainClick), RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(AlternativeActionButton));

		#endregion

		#region tooltip

		public static readonly DependencyProperty MainToolTipProperty =
			DependencyProperty.Register(nameof(MainToolTip), typeof(object), typeof(AlternativeActionButton));


		public object MainToolTip
		{
			get { return GetValue(MainToolTipProperty); }
			set { SetValue(MainToolTipProperty, value); }
		}

		#endregion

		#endregion

		#region Alternative


		#region Dependency properties

		public static readonly DependencyProperty AlternativeContentProperty =
			DependencyProperty.Register(nameof(AlternativeContent), typeof(object), typeof(AlternativeActionButton));

		public static readonly DependencyProperty AlternativeCommandProperty =
			DependencyProperty.Register(nameof(AlternativeCommand), typeof(ICommand), typeof(AlternativeActionButton));

		public static readonly DependencyProperty AlternativeCommandParametersProperty =
			DependencyProperty.Register(nameof(AlternativeCommandParameters), typeof(object), typeof(AlternativeActionButton));

		#endregion

		#region CLR properties

		public object AlternativeContent
		{
			get { return GetValue(AlternativeContentProperty); }
			set { SetValue(AlternativeContentProperty, value); }
		}

		public ICommand AlternativeCommand
		{
			get { return (ICommand)GetValue(AlternativeCommandProperty); }
			set { SetValue(AlternativeCommandProperty, value); }
		}

		public object AlternativeCommandParameters
		{
			get { return GetValue(AlternativeCommandParametersProperty); }
			set { SetValue(AlternativeCommandParametersProperty, value); }
		}

		public event RoutedEventHandler AlternativeClick
		{
			add { AddHandler(AlternativeClickEvent, value); }
			remove { RemoveHandler(AlternativeClickEvent, value); }
		}

		#endregion

		#region Routed events

		public static readonly RoutedEvent AlternativeClickEvent =
			EventManager.RegisterRoutedEvent(nameof(AlternativeClick), RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(AlternativeActionButton));

		#endregion

		#region tooltip

		public static readonly DependencyProperty AlternativeToolTipProperty =
			DependencyProperty.Register(nameof(AlternativeToolTip), typeof(object), typeof(AlternativeActionButton));

		public object AlternativeToolTip
		{
			get { return GetValue(AlternativeToolTipProperty); }
			set { SetValue(AlternativeToolTipProperty, value); }
		}

		#endregion

		#endregion


		protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);

			// Matches by property name: a change to any one of a button's four properties
			// refreshes all four of that button, and unrelated properties fall through untouched.
			switch (e.Property.Name)
			{
				case nameof(AlternativeCommand):
				case nameof(AlternativeContent):
				case nameof(AlternativeToolTip):
				case nameof(AlternativeCommandParameters):
					UpdateAlternativeButton();
					break;
				case nameof(MainCommand):
				case nameof(MainContent):
				case nameof(MainToolTip):
				case nameof(MainCommandParameters):
					UpdateMainButton();
					break;
			}
		}


	}
}
