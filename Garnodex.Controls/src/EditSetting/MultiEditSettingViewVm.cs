/*
 * Lists every user, other than the database user, who has an own stored value for one setting
 * definition and token, and lets that value be removed or navigated to. UserWithValue<T> reads the
 * typed value and can format it through an optional converter. MultiEditSettingViewVm builds those
 * entries by reflection in DoUpdate, from the users the ISettingsDialog supplies. Two template
 * selectors pick a DataTemplate from the value's generic type and the definition's flags: the
 * first for these per-user rows, the second for EditSettingVm items.
 */
using System;
using Garnodex.Infrastructure;
using System.Windows.Data;
using GalaSoft.MvvmLight.Command;
using System.Windows.Controls;
using System.Windows;
using Garnodex.Base.Settings;
using Garnodex.Base;
using Garnodex.Base.Dialogs;
using System.Collections.ObjectModel;
using Garnodex.Infrastructure.Interfaces;
using System.Windows.Controls.Primitives;
using Garnodex.Helpers;
using Garnodex.Controls.Resources;

namespace Garnodex.Controls.EditSetting
{
	public class UserWithValue<T> : UserWithValue
	{
		private T _Value;
		public UserWithValue(IUserInformation user, SettingDefinition<T> settingDefinition, string token,IValueConverter converter) : base(user, settingDefinition, token,converter)
		{
			// Reads the stored value for this user, definition and token once, at construction; a
			// fresh value needs a new entry from DoUpdate.
			Value = LxApp.Instance.Settings.GetValue<T>(user.Id, settingDefinition.Id,Token);
		}

		public T Value
		{
			get { return _Value; }
			set
			{
				_Value = value;
				OnPropertyChanged(nameof(Value));
			}
		}

		public object ConvertedValue
		{
			get
			{
				// Formats the value for display with the converter, passing the token as the
				// converter parameter and string as the target type. Without a converter the
				// result is null.
				if (Converter == null)
				{
					return null;
				}
			    return Converter.Convert(Value,typeof(String), Token,System.Globalization.CultureInfo.CurrentCulture);
			}
		}

	}
	public class MultiEditSettingViewVm : DialogViewModelBase
	{
		public MultiEditSettingViewVm()
		{
			Title = ControlResource.MultiEditSettingsDialogCaption;
		}

		/// <summary>
		/// Overridden to do nothing; the commands close the dialog through DialogVm.Close instead.
		/// </summary>
		public override void Close(ClosingOption closingOption)
		{
		}

		public IValueConverter Converter { get; set; }
		private string _Token;
		public string Token
		{
			get { return _Token; }
			set
			{
				_Token = value;
				this.OnPropertyChanged(nameof(Token));
			}
		}
		public ISettingsDialog Dialog { get; set; }
		public SettingDefinition Definition { get; set; }
		protected override bool GetIsCloseOnlyMode()
		{
			return true;
		}
		private ObservableCollection<UserWithValue> _UserWithValues;
		public ObservableCollection<UserWithValue> UserWithValues
		{
			get
			{
				if (_UserWithValues == null)
				{
					_UserWithValues =new ObservableCollection<UserWithValue>();
				}
				return _UserWithValues;
			}
		}

		protected override void DoUpdate()
		{
			// Rebuilds the list from scratch on each call. Nothing is added unless both Dialog and
			// Definition are set, yet the remove command is always re-queried, because its
			// CanExecute depends on the list count.
			base.DoUpdate();
			if (Dialog != null && Definition != null)
			{
			    var genericType = typeof(UserWithValue<>);
				UserWithValues.Clear();
				foreach (var user in Dialog.GetUsers())
				{
					if (user.Id != GarnodexBaseConsts.DatabaseUserId)
					{
						if (LxApp.Instance.Settings.HasValue(user.Id, Definition.Id,Token))
						{
						
								// The entry is created by reflection because the value type is
								// known only at run time: a definition whose ValType is bool
								// yields UserWithValue<bool>. The argument order must match the
								// constructor: user, definition, token, converter.
								var userWithValue = Activator.CreateInstance(genericType.MakeGenericType(Definition.ValType), user, Definition, Token,this.Converter) as UserWithValue;
								UserWithValues.Add(userWithValue);
						}
					}
				}

			}
		    RemoveValueCommand.RaiseCanExecuteChanged();
		}

		private RelayCommand<UserWithValue> _RemoveValueCommand;
		public RelayCommand<UserWithValue> RemoveValueCommand
		{
			get
			{
				if (_RemoveValueCommand == null)
				{
					// With a row as parameter, only that user's value is removed and the list is
					// updated. With null, every user's value for this setting and token is removed
					// and the dialog closes.
					_RemoveValueCommand = new RelayCommand<UserWithValue>(user =>
					{
						if (user != null)
						{
							Dialog.RemoveUserValue(user.UserId, Definition.Id,Token);
							Update();
						}
						else
						{
							Dialog.RemoveAllUserValues(Definition.Id,Token);
							DialogVm.Close(true);
						}
					}, user =>
					{
						// A row is always removable; the null form is enabled only while the list
						// has entries.
						return (user != null) || (user == null && UserWithValues.Count > 0);
					});
				}
				return _RemoveValueCommand;
			}
		}

		private RelayCommand<UserWithValue> _NavigateToUserCommand;

		public RelayCommand<UserWithValue> NavigateToUserCommand
		{
			get
			{
				if (_NavigateToUserCommand == null)
				{
					_NavigateToUserCommand = new RelayCommand<UserWithValue>(user =>
					{
						// The dialog is closed first, then the chosen user's setting is opened
						// through the dialog.
						DialogVm.Close(true);
						Dialog.NavigateToSetting(Definition.Id,user.UserId);
					}, user =>
					{
						return true;
					});
				}
				return _NavigateToUserCommand;
			}
		}

		public override double PreferredWidth => 600;

		public override double PreferredHeight => 500;

	}
	#region Auswahl der richtigen Schablone

	public class MultiSettingsDataTemplateSelector : DataTemplateSelector
	{
		/// <summary>
		/// A converter always wins and selects ConverterMultiEditTemplate. Otherwise the value type
		/// of UserWithValue&lt;T&gt; is tested in this order: bool, enum, flag enum (both enum
		/// cases share EnumMultiEditTemplate), DateTime, encrypted string. A type matching none of
		/// these, or a key missing from resources, falls back to StandartMultiEditTemplate. Other
		/// items, and a UserWithValue without a type argument, get null.
		/// </summary>
		public override DataTemplate SelectTemplate(object item, DependencyObject container)
		{
			DataTemplate template = null;
			FrameworkElement element = container as FrameworkElement;

			if (element != null && item != null && item is UserWithValue)
			{
				UserWithValue valItem = item as UserWithValue;

			    if (valItem.Converter != null)
			    {
			        template = element.TryFindResource("ConverterMultiEditTemplate") as DataTemplate;
			    }
			    else
				{
					var typeArgs = item.GetType().GetGenericArguments();
					if (typeArgs.Length == 1)
					{
						var valueType = typeArgs[0];
						if (valueType == typeof(bool))
						{
							template = element.TryFindResource("BooleanMultiEditTemplate") as DataTemplate;
						}
						else if (valItem.Definition.IsEnum)
						{
							template = element.TryFindResource("EnumMultiEditTemplate") as DataTemplate;
						}
						else if (valItem.Definition.IsFlagEnum)
						{
							template = element.TryFindResource("EnumMultiEditTemplate") as DataTemplate;
						} 
						else if (valueType == typeof(DateTime))
						{
							template = element.TryFindResource("DatetimeMultiEditTemplate") as DataTemplate;
						}
						else if (valueType == typeof(string) && valItem.Definition.IsEncrypted)
						{
							template = element.TryFindResource("PasswordMultiEditTemplate") as DataTemplate;
						}
						if (template == null)
						{
							template = element.TryFindResource("StandartMultiEditTemplate") as DataTemplate;
						}
					}
				}
			}

			return template;
		}
	}

	public class SettingsDataTemplateSelector : DataTemplateSelector
	{
		/// <summary>
		/// A custom template name on the item wins outright; if no resource of that name is found,
		/// the result is null with no fallback. Otherwise the same type tests apply, with separate
		/// enum and flag enum templates, plus nullable handling. For nullable types, bool? gets
		/// EditSettingNullableBooleanTemplate, DateTime? shares EditSettingDateTimeTemplate, and
		/// any other nullable type that reaches that branch, such as int?, gets
		/// EditSettingNullableTemplate. EditSettingStandardTemplate is the final fallback.
		/// </summary>
		public override DataTemplate SelectTemplate(object item, DependencyObject container)
		{
			DataTemplate template = null;
			FrameworkElement element = container as FrameworkElement;

			if (element != null && item != null && item is EditSettingVm)
			{
				EditSettingVm settingItem = item as EditSettingVm;

				if (!string.IsNullOrWhiteSpace(settingItem.CustomSettingsTemplate))
				{
					template = element.TryFindResource(settingItem.CustomSettingsTemplate) as DataTemplate;
				}
				else
				{
					var typeArgs = item.GetType().GetGenericArguments();
					if (typeArgs.Length == 1)
					{
						var valueType = typeArgs[0];
						if (valueType == typeof(bool))
						{
							template = element.TryFindResource("EditSettingBooleanTemplate") as DataTemplate;
						}
						else if (settingItem.IsEnum)
						{
							template = element.TryFindResource("EditSettingEnumTemplate") as DataTemplate;
						}
						else if (settingItem.IsFlagEnum)
						{
							template = element.TryFindResource("EditSettingFlagEnumTemplate") as DataTemplate;
						}
						else if (valueType == typeof(DateTime))
						{
							template = element.TryFindResource("EditSettingDateTimeTemplate") as DataTemplate;
						}
						else if (valueType == typeof(string) && settingItem.IsEncrypted)
						{
							template = element.TryFindResource("EditSettingPasswordTemplate") as DataTemplate;
						}
						else if (Nullable.GetUnderlyingType(valueType) != null)
						{
							var underlyingType = Nullable.GetUnderlyingType(valueType);
							if (underlyingType == typeof(bool))
							{
								template = element.TryFindResource("EditSettingNullableBooleanTemplate") as DataTemplate;
							}
							else if (underlyingType == typeof(DateTime))
							{
								template = element.TryFindResource("EditSettingDateTimeTemplate") as DataTemplate;
							}
							if (template == null)
							{
								template = element.TryFindResource("EditSettingNullableTemplate") as DataTemplate;
							}
						}
						if (template == null)
						{
							template = element.TryFindResource("EditSettingStandardTemplate") as DataTemplate;
						}
					}
				}
			}

			return template;
		}
	}

	#endregion

}
