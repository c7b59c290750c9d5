using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Data;
using System.Windows.Controls;
using Garnodex.ObjectUI.Command;
using Garnodex.ObjectUI.Interfaces; 
using Garnodex.ObjectUI.ViewModels; 
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Logic;
using Garnodex.Infrastructure.FieldTypes;
using System.Collections;

namespace Garnodex.ObjectUI.Validation
{
  /// <summary>
  /// Wraps one member of the context's validatable for the UI: reads and writes it through
  /// Getter/Setter or reflection, and carries the label, allowed values, state flags, size and
  /// validation result that bindings use.
  /// </summary>
  public class ExtendedProperty<TProperty> : INotifyPropertyChanged, IExtendedProperty, IFormattable
  {
    #region Constructor

    /// <summary>
    /// Initializes a new ExtendedProperty for the given viewModel.
    /// </summary>
    /// <param name="context">Associated GroupViewModel</param>
    /// <param name="propertyName">Property name</param>
    public ExtendedProperty(GroupViewModel context, string propertyName)
    {
      Context = context;
      PropertyName = propertyName;
      // Default position; properties without an explicit position sort after any given a lower
      // number.
      Position = 100;
    }


    #endregion


    #region Convert conversions

    /// <summary>
    /// Implizite casting zum zugrunde liegenden Typ des ExtendedProperty
    /// Somit kann der Anwender ExtendedProperty-Werte auch wie Properties abfragen.
    /// Vor allem in der LxValidation.
    /// </summary>
    public static implicit operator TProperty(ExtendedProperty<TProperty> prop)
    {
            // Throws a NullReferenceException when prop is null; a null wrapper never yields
            // default(TProperty).
            return prop.Value;
    }


    /// <summary>
    /// Convert object value to ExtendedProperty's type
    /// </summary>
    /// <param name="value">Value object</param>
    /// <returns>Value object converted to ExtendedProperty's value type</returns>
    protected virtual TProperty Convert(object value)
    {
      // Null is mapped to default(TProperty) only for non-nullable value types, because unboxing
      // null into them throws; any other type mismatch still throws InvalidCastException.
      if (value == null && !IsNullAssignable())
        return default(TProperty);
      else return (TProperty)value;
    }


    /// <summary>
    /// Convert a value of ExtendedProperty's type to the associated validatable's property type.
    /// </summary>
    /// <param name="value">The value object</param>
    /// <returns>The value object converted to the validatable's property type</returns>
    protected virtual object ConvertBack(TProperty value)
    {
      return value;
    }


    #endregion


    #region Notify


    public event PropertyChangedEventHandler PropertyChanged;
    public virtual void NotifyPropertyChanged(string propName)
    {
      if (PropertyChanged != null)
        PropertyChanged(this, new PropertyChangedEventArgs(propName));
    }


    public void NotifyValidationChange()
    {
      // Both names are raised because ValidationState is computed from ValidationResult and has no
      // change notification of its own.
      NotifyPropertyChanged("ValidationState");
      NotifyPropertyChanged("ValidationResult");      
    }
    #endregion


    #region Resource Name

    /// <summary>
    /// The whole context of the value property.
    /// </summary>
    public GroupViewModel Context { get; private set; }



    /// <summary>
    /// Shows the Resource name of the Property. Usually the name of the property shown in the UI.
    /// </summary>
    public string ResourceNameText { get; set; }


    /// <summary>
    /// Shows the Resource URI of the property.
    /// </summary>
    public string ResourceNameUri { get; set; }


    /// <summary>
    /// Shows the type of the related ResourceName.
    /// </summary>
    public Type ResourceType { get; set; }


    /// <summary>
    /// Position is for arrange properties in view. Lower position will be shown higher.
    /// </summary>
    public int Position { get; set; }


    #endregion


    #region Domain

    private IEnumerable<TProperty> _Domain;

    /// <summary>
    /// Domain is a list of element which are valid for current input. Domain may be used by view controls
    /// to limit the possible options for the user.
    /// </summary>
    public IEnumerable<TProperty> Domain
    {
      get
      {
        // The domain is computed lazily and cached; Refresh clears the cache so the next read runs
        // GetDomain again.
        if (_Domain == null)
        {
          // GetDomain wins over the enum default, so an enum property can be narrowed to a subset
          // of its values.
          if (GetDomain != null)
            _Domain = GetDomain();
          else if (typeof(TProperty).IsEnum)
            _Domain = DefaultEnumDomain;

          // PrepareDomain runs once per load or assignment, never on each read, so the filter must
          // not depend on reading the cached list again.
          if ((_Domain != null) && (PrepareDomain != null))
            _Domain = PrepareDomain(_Domain);
        }

        return _Domain;
      }

      set
      {
        _Domain = value;
        // An assigned domain is filtered right away as well; a null assignment lets the next read
        // rebuild it from GetDomain or the enum values.
        if ((_Domain != null) && (PrepareDomain != null))
          _Domain = PrepareDomain(_Domain);

        NotifyPropertyChanged("Domain");
      }
    }
		#endregion


		#region DefaultEnumDomain


		/// <summary>
		/// returns the Enum Object (needed for Kanban where object must be assigned to Source and Target).
		/// </summary>
		public IEnumerable<TProperty> DefaultEnumDomain
		{
			get
			{
				// For a non-enum TProperty this yields an empty sequence, never null.
				if (typeof(TProperty).IsEnum)
					foreach (TProperty i in Enum.GetValues(typeof(TProperty)).Cast<TProperty>())
						yield return i;
			}
		}
			
		
		#endregion


		#region GetDomain


		/// <summary>
		/// Delegate for optional method to retrieve the valid options for an input.
		/// </summary>
		public Func<IEnumerable<TProperty>> GetDomain { get; set; }


    #endregion


    #region PrepareDomain


    /// <summary>
    /// Liefert einen Filter für die Domain. Bei einer Combobox z.B: bestimmt, welche Strings in der Combobox
    /// angezeigt werden.
    /// </summary>
    public Func<IEnumerable<TProperty>, IEnumerable<TProperty>> PrepareDomain { get; set; }
    #endregion


    #region UpdateDomainOnDependedChange


    /// <summary>
    /// If true the domain is yet to be read on depended values changed else only read the domain once
    /// </summary>
    public bool UpdateDomainOnDependedChange { get; set; }
    #endregion


    #region Element


    /// <summary>
    /// Retrieves an UI element which is bound to this ExtendedProperty. This is the first element, which is focusable
    /// and is bound to an unambiguous (full) property path of this ExtendedProperty.
    /// </summary>
    public FrameworkElement InputElement
    {
      get
      {
        //Wichtig: nur FrameworkElements die focusable sind abfragen, sonst überschreibt er u.U. einen einer Gruppe
        //die über der aktuellen Gruppe liegt (bspw. 'ZF' in 'IS').
        return GroupViewModel.FindElementsByDataContext(this, Context.EditContent).FirstOrDefault(e => e.Focusable);
      }
    }

    /// <summary>
    /// Preferred input kind used by grid view. If set to Default the preferred input kind is guessed by the type of TProperty.
    /// </summary>
    public InputKind PreferredInputKind
    {
      get
      {
        if (_PreferredInputKind != InputKind.Default)
          return _PreferredInputKind;

        // The guess is not cached; it may read Domain and so trigger GetDomain on first use.
        return GuessInputKind();
      }
      set { _PreferredInputKind = value; }
    }
    private InputKind _PreferredInputKind = InputKind.Default;
    #endregion


    #region LabelContent


    private object _LabelContent;

    /// <summary>
    /// Label content in full formatting.
    /// </summary>
    public object LabelContent 
    {
      // Falls back to the property name, so LabelContent is null only when PropertyName is null.
      get { return _LabelContent ?? PropertyName; }
      set { _LabelContent = value; }
    }


    /// <summary>
    /// Label content with colon (":") at the end.
    /// </summary>
    public object LabelContentWithColon 
    { 
      get 
      {
        if (LabelContent is string)
        {
          string text = LabelContent as string;
          // Adds a colon only when missing, so "Name:" stays "Name:" and does not become "Name::".
          if (!text.EndsWith(":"))
            text += ":";
          return text;
        }
        else
        {
          return LabelContent;
        }
      }
    }


    /// <summary>
    /// Label is the string of the LabelContent if available else an empty string.
    /// </summary>
    public String Label
    {
      get
      {
        if (LabelContent == null)
          return "";
        else
          return LabelContent.ToString();
      }
    }


    /// <summary>
    /// Analyzes the Type of the Property viewmodel and guesses the InputKind.
    /// </summary>
    /// <returns>InputKind</returns>
    private InputKind GuessInputKind()
    {
      InputKind ik = InputKind.Default;

      Type t = typeof(TProperty);
      if (t != null)
      {
        // Order matters: an enum never becomes a plain ComboBox, and any type with a domain
        // becomes a ComboBox before the date, id, bool and file checks.
        if (t.IsEnum)
          ik = InputKind.EnumComboBox;
        else if (Domain != null)
          ik = InputKind.ComboBox;
        else if (typeof(DateTime?).IsAssignableFrom(t))
          ik = InputKind.DatePicker;
        else if (typeof(LxId).IsAssignableFrom(t))
          ik = InputKind.ObjectPicker;
        else if (typeof(bool?).IsAssignableFrom(t))
          ik = InputKind.CheckBox;
        else if (typeof(LxFile).IsAssignableFrom(t))
          ik = InputKind.FilePicker;
        else
          ik = InputKind.TextBox;
      }

      return ik;
    }
    #endregion


    #region Value


    /// <summary>
    /// Name of the referenced validatable's property.
    /// </summary>
    public string PropertyName { get; private set; }


    /// <summary>
    /// Specifies the getter delegate to retrieve the value. If set the property field must not exist to get validated!
    /// </summary>
    public Func<TProperty> Getter { get; set; }


    /// <summary>
    /// Specifies the setter delegate to set the value. If set the property field must not exist to get validated!
    /// </summary>
    public Action<TProperty> Setter { get; set; }

    private MemberInfo _MemberInfo;

    private MemberInfo MemberInfo
    {
      get
      {
        if (_MemberInfo == null)
        {
          _MemberInfo = GetMemberInfo();

          if (_MemberInfo != null)
          {
            // A format set explicitly before the first member lookup is kept; the attribute only
            // fills an empty format.
            if (DefaultDisplayFormat == null)
            {
              // Only attributes declared directly on the member are read, because inherit is
              // false.
              var dispFmt = _MemberInfo.GetCustomAttributes(typeof(DisplayFormatAttribute), false).Cast<DisplayFormatAttribute>().FirstOrDefault();
              if (dispFmt != null)
                DefaultDisplayFormat = dispFmt.DataFormatString;
            }
          }
        }

        return _MemberInfo;
      }
    }

    private MemberInfo GetMemberInfo()
    {
      Type inputType = Validatable != null ? Validatable.GetType() : null;
      MemberInfo[] memberInfos = inputType != null ? inputType.GetMember(PropertyName) : null;
      // The first property or field with that name is used; methods or events with the same name
      // are skipped.
      return memberInfos != null ? memberInfos.FirstOrDefault(mi => mi.MemberType == MemberTypes.Property || mi.MemberType == MemberTypes.Field) : null;
    }


    /// <summary>
    /// Actual value of the referenced validatable's property. The value is directly read from the validatable object,
    /// so no manual synchronizion is neccessary.
    /// There are three possibilites to implement the property:
    /// (1) Assuming, PropertyName is set to "MyProperty", the corresponding property with the same name resides in the validatable.
    ///     No other member access delegate is neccessary, so Getter and Setter are NULL.
    /// (2) There is a private delegate variable in the validatable, where the actual value is stored in. 
    ///     Then Getter and Setter may be used to access the private member and instead of PropertyName.
    /// (3) There are no fields in the validatable at all, but another storage is used. Same as in (2) the Getter and Setter
    ///     delegates are used instead of PropertyName to read and write the actual value.
    /// </summary>
    public TProperty Value
    {
      get
      {
        // Getter takes precedence over reflection, so PropertyName only has to match a member when
        // Getter is null.
        if (Getter != null)
          return Getter();
        else if ((MemberInfo != null) && (Validatable != null))
        {
          PropertyInfo pi = MemberInfo as PropertyInfo;
          if (pi != null)
            return Convert(pi.GetValue(Validatable, null));
          else
          {
            FieldInfo ti = MemberInfo as FieldInfo;
            if (ti != null)
              return Convert(ti.GetValue(Validatable));
            else
              return default(TProperty);
          }
        }
        else
          return default(TProperty);
      }

      set
      {
        // With neither a Setter nor a matching member the value is dropped, but the notifications
        // and validation reset below still run.
        if (Setter != null)
          Setter(value);
        else if (MemberInfo != null)
        {
          PropertyInfo pi = MemberInfo as PropertyInfo;
          if (pi != null)
            pi.SetValue(Validatable, ConvertBack(value), null);
          else
          {
            FieldInfo ti = MemberInfo as FieldInfo;
            if (ti != null)
              ti.SetValue(Validatable, ConvertBack(value));
          }
        }

        // Notification runs after the write so listeners read the new value.
        ValueChanged();
        Context.NotifyPropertyChanged(this, PropertyName);

        // Wichtig: damit bei einer Wert-Änderung auch bei etwaigen Fehlern eine Meldung verschwindet wenn der Wert korrigiert wurde
        if (ValidationState != ValidationState.None)
          ClearValidation();
      }
    }


    public void ValueChanged()
    {
      NotifyPropertyChanged("Value");
      Refresh(false);
    }


    /// <summary>
    /// Indicates whether a value is set or not. (!string.IsNullOrEmpty(value)).
    /// </summary>
    public bool HasValue
    {
      // Value is read twice here, so a Getter with side effects runs twice.
      get { return Value is string ? !string.IsNullOrEmpty(Value as string) : Value != null; }
    }


    /// <summary>
    /// Alternative creation of the string representation of the current value.
    /// </summary>
    public Func<TProperty, string> MakeValueString { get; set; }


    /// <summary>
    /// Defines the default string formating when ToString is invoked.
    /// Default is taken from DisplayFormat/DataFormatString from the validatable data member (property or field).
    /// </summary>
    public string DefaultDisplayFormat { get; set; }


    /// <summary>
    /// Returns the string representation of the current value depending on DefaultDisplayFormat and formatProvider settings.
    /// If the value is null an empty string is returned; if no DefaultDisplayFormat is defined just the standard value's implementation of ToString() is returned.
    /// </summary>
    /// <param name="format">Format string (currently not with any validation process while not used)</param>
    /// <param name="formatProvider"></param>
    /// <returns>string representation of the current value</returns>
    private string GetDefaultValueString(string format = null, IFormatProvider formatProvider = null)
    {
      if (Value != null)
      {
        if (DefaultDisplayFormat != null)
          return string.Format(DefaultDisplayFormat, Value);
        else
          return Value.ToString();
      }
      else
        return null;
    }


    /// <summary>
    /// Returns the string representation of the current value (decides the MakeValueString delegate).
    /// </summary>
    /// <param name="format">Format string (currently not with any validation process while not used)</param>
    /// <param name="formatProvider"></param>
    /// <returns>string representation of the current value</returns>
    protected virtual string GetValueString(string format = null, IFormatProvider formatProvider = null)
    {
      string valueString = null;

      if (MakeValueString != null)
        valueString = MakeValueString(Value);
      else
      {
        Type t = typeof(TProperty);
        if (t != null)
        {
          // Enums show their description, ids show the referenced object's name, and base objects
          // go through BaseLogic; only other types use DefaultDisplayFormat.
          if (t.IsEnum)
            valueString = BaseLogic.GetEnumDescription(Value);
          else if (typeof(LxId).IsAssignableFrom(t))
            valueString = (Value as LxId).Object.ObjectName;
          else if (typeof(LxBaseObject).IsAssignableFrom(t))
            valueString = BaseLogic.GetName(Value as LxBaseObject);
          else
            valueString = GetDefaultValueString(format, formatProvider);
        }
        else
          valueString = GetDefaultValueString(format, formatProvider);
      }

      return valueString;
    }


    #endregion


    #region IsMandatory


    /// <summary>
    /// Delegate for optional method to check if this ExtendedProperty must be filled.
    /// </summary>
    public Func<bool> GetIsMandatory { get; set; }


    /// <summary>
    /// Invokes 'GetIsMandatory' to check whether an information is mandatory in the current state or not.
    /// </summary>
    public bool IsMandatory
    {
      // Not mandatory unless a delegate says otherwise.
      get { return GetIsMandatory != null && GetIsMandatory(); }
      set
      {
        // The setter only seeds a constant when no delegate exists yet; once GetIsMandatory is
        // set, later assignments are ignored.
        if (GetIsMandatory == null)
          GetIsMandatory = () => value;
      }
    }
    #endregion


    #region IsEnabled


    /// <summary>
    /// Delegate for optional method to check if this ExtendedProperty is enabled to edit.
    /// </summary>
    public Func<bool> GetIsEnabled { get; set; }


    /// <summary>
    /// Invokes 'GetIsEnabled' to check whether this ExtendedProperty is enabled to edit in the current state or not.
    /// </summary>
    public bool IsEnabled
    {
      // Enabled by default when no delegate is set.
      get { return GetIsEnabled != null ? GetIsEnabled() : true; }
      set
      {
        // Same rule as IsMandatory: an assigned value is ignored once GetIsEnabled exists.
        if (GetIsEnabled == null)
          GetIsEnabled = () => value;
      }
    }
    #endregion


    #region IsVisible


    /// <summary>
    /// Property is displayed unless IsCollapsed or IsHidden is displayed.
    /// </summary>
    public bool IsVisible
    {
      get { return !IsCollapsed && !IsHidden; }
    }


    /// <summary>
    /// Delegate for optional method to check if this ExtendedProperty is collapsed.
    /// </summary>
    public Func<bool> GetIsCollapsed { get; set; }


    /// <summary>
    /// Invokes 'GetIsCollapsed' to check whether this ExtendedProperty is collapsed in the current state or not.
    /// </summary>
    public bool IsCollapsed
    {
      get { return GetIsCollapsed != null && GetIsCollapsed(); }
    }


    /// <summary>
    /// Delegate for optional method to check if this ExtendedProperty is hidden.
    /// Note: controls bound to hidden properties are collapsed.
    /// </summary>
    public Func<bool> GetIsHidden { get; set; }


    /// <summary>
    /// Invokes 'GetIsHidden' to check whether this ExtendedProperty is hidden in the current state or not.
    /// </summary>
    public bool IsHidden
    {
      get { return GetIsHidden != null && GetIsHidden(); }
    }


    public Visibility Visibility
    {
      get
      {
        Visibility vis = Visibility.Visible;

        // Collapsed wins over Hidden: no space is kept in the layout even when both are true.
        if (IsCollapsed)
          vis = Visibility.Collapsed;
        else
          if (IsHidden)
            vis = Visibility.Hidden;

        return vis;
      }
    }
    #endregion


    #region Width, Height, MaxLength


    /// <summary>
    /// Gets a FieldConstraints object if available (defined by LxProdBase).
    /// </summary>
    protected FieldConstraints FieldConstraints
    {
      get
      {
        // A null result is not cached, so GetFieldConstraints runs again on each read until it
        // returns an object.
        return _FieldConstraints ?? (_FieldConstraints = GetFieldConstraints());
      }
    }
    private FieldConstraints _FieldConstraints;


    private FieldConstraints GetFieldConstraints()
    {
      return Validatable is LxBaseObject && !string.IsNullOrEmpty(PropertyName)
        ? BaseLogic.GetFieldConstraints(Validatable as LxBaseObject, PropertyName)
        : null;
    }


    private static double DefaultWidth = 200;


    /// <summary>
    /// Getter and setter for the width. If focus is not set, the width is calculated depending on MaxLength.
    /// </summary>
    public double Width
    {
      get
      {
        if (_Width == null)
        {
          var maxLength = GetMaxLength();
          // Each character is given 10 units; a MaxLength of 30 gives a width of 300. Without a
          // positive length the width is 200. The result is cached, so later domain changes do not
          // resize.
          _Width = maxLength.HasValue && maxLength.Value > 0 ? maxLength.Value * 10.0 : DefaultWidth;
        }

        return _Width.Value;
      }
      set { _Width = value; }
    }
    private double? _Width = null;


    /// <summary>
    /// Getter and setter for the height. If focus is not set, the height is calculated depending on MaxLines.
    /// </summary>
    public double Height
    {
      get
      {
        // Each line is given 15 units; MaxLines 4 gives a height of 60. NaN lets WPF size the
        // control automatically. The result is cached.
        return _Height ?? (_Height = FieldConstraints != null && FieldConstraints.MaxLines.HasValue ? FieldConstraints.MaxLines.Value * 15.0 : double.NaN).Value;
      }
      set { _Height = value; }
    }
    private double? _Height = null;

  

    /// <summary>
    /// Calculates the MaxLength of depending on FieldConstraint, enum description length or type description (ToString()) length.
    /// </summary>
    /// <returns>MaxLength</returns>
    private int? GetMaxLength()
    {
      FieldConstraints fieldConstraint = FieldConstraints;

      // Field constraints win over the domain; the longest domain text is used only without a
      // constraint.
      if (fieldConstraint != null && fieldConstraint.MaxLength != null)
        return fieldConstraint.MaxLength.Value;
      
      else if (Domain != null && Domain.Any())
      { 
        if (typeof(TProperty).IsEnum)
          return Domain.Max(v => BaseLogic.GetEnumDescription(v).Length);
        else
          return Domain.Max(v => v != null ? v.ToString().Length : 0);
      }

      return null;
    }
    #endregion


    #region DependentProperties


    public List<IExtendedProperty> DependentProperties
    {
      get { return _DependentProperties ?? (_DependentProperties = new List<IExtendedProperty>()); }
    }
    private List<IExtendedProperty> _DependentProperties;


    /// <summary>
    /// Registers this property on each source, so a change to any source refreshes this one.
    /// Calling it twice adds this property twice.
    /// </summary>
    public void DependsOn(params IExtendedProperty[] extProps)
    {


      // A null array or element throws; the array is not checked.
      foreach (IExtendedProperty ep in extProps)
        ep.DependentProperties.Add(this);
    }


    public void DependsOn(GroupViewModel gvm, params string[] propNames)
    {


      // A null view model is ignored; each name gets its own action, which refreshes with
      // dependedChanged set to true.
      if (gvm != null)
        foreach (string propName in propNames)
          gvm.AddDependentAction(propName, () => Refresh(true));
    }
    #endregion


    #region Validatable

    /// <summary>
    /// The validatable, which contains the validated property.
    /// </summary>
    public object Validatable
    {
      get { return Context.Validatable; }
    }
    #endregion


    #region Validation results


		#region ErrorMessage

		/// <summary>
		/// Message, welche gesetzt wird, wenn Validate() Fehler meldet
		/// </summary>
		public LxValidationResult ValidationResult { get; private set; }
		#endregion


		#region Validator


		/// <summary>
		/// Validate the value of the property represented by this ExtendedProperty.
		/// This is done by the LxValidator of the current context.
		/// </summary>
		/// <returns>An object of LxValidationResult</returns>
		public LxValidationResult Validate()
		{
			PrepareForValidation();

			LxValidator validator = Context.Validator;
			// Without a validator the result is LxValidationResult.Empty, and an existing error is
			// replaced by it.
			LxValidationResult result = validator != null ? validator.Validate(Validatable, PropertyName, this, ValidationOptions.SkipBranches) : LxValidationResult.Empty;

			// Notifies only on a real change, so bound error displays do not redraw needlessly.
			if (!LxValidationResult.Identical(ValidationResult, result))
			{
				ValidationResult = result;
				NotifyValidationChange();
			}

			return ValidationResult;
		}


		/// <summary>
		/// Overrides also by descending class objects to allow for pre-processing such as domain evaluation.
		/// </summary>
		protected virtual void PrepareForValidation()
		{
		}


		/// <summary>
		/// Deletes the value in ValidationResult to allow for a new error for the validation. 
		/// </summary>
		public void ClearValidation()
		{
			ValidationResult = null;
			NotifyValidationChange();
		}


		#endregion


		#region ValidationState (Property)


		/// <summary>
		/// Returns the serverity of the current validation error. Further information is available in ValidationResult.
		/// </summary>
		public ValidationState ValidationState
		{
			// Null means no validation has run since the last clear and maps to
			// ValidationState.None.
			get { return ValidationResult != null ? ValidationResult.Severity : ValidationState.None; }
		}
		#endregion

		#endregion.


		#region User Control


		/// <summary>
		/// Getter delegate for optional custom control.
		/// </summary>
		public FrameworkElement CustomControl
		{
			get
			{
				// The Value binding is attached only once, on the first read after
				// CustomDependencyProperty is set; a control assigned later is returned without a
				// binding.
				if (!_CustomControlLoaded && CustomDependencyProperty != null)
				{
					_CustomControl.DataContext = this;
					// Updates on every change, so validation and dependent properties react while
					// the user types.
					Binding b = new Binding("Value") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged, Mode = BindingMode.TwoWay };
					_CustomControl.SetBinding(CustomDependencyProperty, b);

					_CustomControlLoaded = true;
				}

				return _CustomControl;
			}
			set	{ _CustomControl = value; }
		}
		private FrameworkElement _CustomControl;
		private bool _CustomControlLoaded = false;


		public DependencyProperty CustomDependencyProperty { get; set; }


		#endregion


		#region IsVisibleInText


		/// <summary>
		/// Die Property ist im String (ToString() aus diesem Viewmodel  nicht sichtbar (Default)
		/// </summary>
		public bool IsVisibleInText
		{
			get { return _IsVisibleInText; }
			set { _IsVisibleInText = value; }
		}
		private bool _IsVisibleInText = true;
		#endregion


		#region ForceVisibleInText


		/// <summary>
		/// Die Property ist im String (ToString() aus diesem Viewmodel  immer sichtbar, auch wenn ein Konstruktor des Groups die Properties
		/// in den Konstruktor nicht mitgeben  möchte
		/// </summary>
		public bool ForceVisibleInText
		{
			get { return _ForceVisibleInText; }
			set { _ForceVisibleInText = value; }
		}
		private bool _ForceVisibleInText = false;
		#endregion


		#region ToString


		/// <summary>
		/// Creates a string representation of the formatted value property.
		/// By default it returns the formatted value property (equals to ToString("V")).
		/// </summary>
		/// <returns>Formatted value string</returns>
		public override string ToString()
		{
			return ToString("V");
		}


		/// <summary>
		/// Formatiert den Text im Property. Einige Formate werden bereits von dieser Basisklasse abgedeckt. Unabhängig davon können sich
		/// Kinklassen darum kümmern, dass sie anderen Repräsentationen des Wertes zurückgeben.
		/// Enums werden durch Übersetzung des Wertes über den Annotations Attribut Description umgesetzt.
		/// </summary>
		/// <param name="format">Formatierung</param>
		/// <param name="formatProvider">cultur & Sonstiges</param>
		/// <returns></returns>
		/// 
		protected virtual string Format(string format, string valueFormat, IFormatProvider formatProvider = null)
		{
			switch (format)
			{
				case "L":
				case "l":
					return Label;

				case "N":
				case "n":
					return PropertyName;

				case "P":
				case "p":
					return Context != null ? string.Format("{0} => {1}", Context.Name, PropertyName) : PropertyName;

				case "V":
				case "v":
					{
						// A null value formats as an empty string here, while
						// GetDefaultValueString would return null.
						if (Value != null)
							return GetValueString(valueFormat, formatProvider);
						else
							return "";
					}

				default:
					{
						// Any unknown format goes through as a value format, but GetValueString
						// ignores it unless a subclass uses it.
						if (Value != null)
							return GetValueString(format, formatProvider);
						else
							return "";
					}
			}
		}


		public string ToString(string format, IFormatProvider formatProvider = null)
		{
			string dispFmt = null;

			if (string.IsNullOrEmpty(format))
				format = "V";
			// Whitespace-only input becomes an empty string after Trim, and format[0] then throws
			// IndexOutOfRangeException.
			format = format.Trim();

			// "V:{0:N2}" and "V/{0:N2}" split into format "V" and display format "{0:N2}"; a bare
			// "V" keeps a null display format.
			if ((char.ToUpperInvariant(format[0]) == 'V') && (format.Length > 1))
			{
				if ((format[1] == ':') || (format[1] == '/'))
				{
					dispFmt = format.Substring(2);
					format = "V";
				}
			}

			return Format(format, dispFmt, formatProvider);
		}
		#endregion


		#region Refresh


		/// <summary>
		/// Triggers update of IsMandatory, IsEnabled etc. properties.
		/// </summary>
		public void Refresh(bool dependedChanged)
		{
			// These are raised unconditionally because their delegates may depend on any other
			// state.
			NotifyPropertyChanged("IsMandatory");
			NotifyPropertyChanged("IsEnabled");
			NotifyPropertyChanged("Visibility");

			if (dependedChanged && UpdateDomainOnDependedChange)
			{
				// The cache is cleared only when a GetDomain delegate exists; an assigned domain
				// survives, but listeners are still told to reread it.
				if (GetDomain != null)
					_Domain = null;
				NotifyPropertyChanged("Domain");
			}


			// Refresh spreads to dependents with dependedChanged set to true; a dependency cycle
			// recurses without end.
			if (_DependentProperties != null)
				foreach (var dependentProp in DependentProperties)
					dependentProp.Refresh(true);
		}
		#endregion


		#region Focus


		/// <summary>
		/// Focuses the associated UI element.
		/// </summary>
		public void Focus()
		{
			FrameworkElement inputElem = InputElement;
			if (inputElem != null)
				System.Windows.Input.Keyboard.Focus(inputElem);
		}


		#endregion.


		#region Helper methods


		/// <summary>
		/// Determines whether the TProperty type is an non-nullable value type or an nullable value type.
		/// </summary>
		private bool IsNullAssignable()
		{
			Type t = typeof(TProperty);

			// Reference types and Nullable<T> accept null; for example int returns false and int?
			// returns true.
			if (!t.IsValueType)
				return true;

			if (Nullable.GetUnderlyingType(t) != null)
				return true;

			return false;
		}


		#endregion
	}
}
