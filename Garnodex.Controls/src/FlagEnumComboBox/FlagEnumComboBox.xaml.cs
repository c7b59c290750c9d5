/*
 * Shows a flags enum value as a dropdown of checkable items, one for each non-zero member, and
 * keeps the bound FlagEnum value in step with the checks. When FlagEnum takes a new value,
 * EnumChanged runs SetEnum, which rebuilds the items and the shown text. Toggling an item sets or
 * clears that member's bits in FlagEnum through the PropertyChanged handler. The nested _Value
 * class picks signed or unsigned 64-bit arithmetic from the enum's underlying type.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows;

namespace Garnodex.Controls.FlagEnumComboBox
{
    public partial class FlagEnumComboBox : UserControl
    {
        #region Private

        /// <summary>
        /// Enum type of the last value given to SetEnum; the item handler needs it to build _Value
        /// and to parse the combined number, so SetEnum must run first.
        /// </summary>
        private Type _EnumType;

        #endregion

        #region Public

        // Constructor/Destructor 

        public FlagEnumComboBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A null or non-enum value leaves the list empty, while an enum without the Flags
        /// attribute throws after the items have already been cleared.
        /// </summary>
        public void SetEnum(object val)
        {
            System.Enum val_enum = val as System.Enum;
            mainComboBox.Items.Clear();
            if (val_enum != null)
            {
                this._EnumType = val_enum.GetType();
                if (!Attribute.IsDefined(_EnumType, typeof(FlagsAttribute)))
                {                    
                    throw new InvalidCastException("FlagEnumProperty needs to be FlagEnum");
                }
                string[] names = System.Enum.GetNames(_EnumType);
                var values = System.Enum.GetValues(_EnumType);

                foreach (var val2 in values)
                {
                    // Zero members such as None are skipped because every value contains them;
                    // combined members stay and are checked only when all their bits are set.
                    _Value _enumValue = new _Value(val2, _EnumType);

                    // wir arbeiten mit den berechneten NULL-Werten Unsigned und Signed
                    // dadurch sparen wir das kombinierte Enum!
                    if ((_enumValue.Signed == null || _enumValue.Signed.Value != 0) &&
                        (_enumValue.Unsigned == null || _enumValue.Unsigned.Value != 0))
                    {
                        // HasFlag needs all bits of the member to be set, so a member worth 3 is
                        // checked for value 7 but not for value 1.
                        bool ischecked = val_enum.HasFlag(val2 as System.Enum);
                        FlagEnumItem item = new FlagEnumItem()
                        {
                            EnumValue = val2,
                            IsChecked = ischecked,
                            Name = val2.ToString(),
                        };
                        // Fires on any property change of the item, not only IsChecked; the
                        // handler always acts on the current IsChecked.
                        item.PropertyChanged += flagitem_PropertyChanged;
                        mainComboBox.Items.Add(item);
                    }
                }
            }
            mainComboBox.Text = System.Convert.ToString(FlagEnum);
        }

        #endregion

        #region Events

        // Event-Handling (Observer)

        void flagitem_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            FlagEnumItem item = sender as FlagEnumItem;
            if (item == null)
            {
                return;
            }

            // Unsigned und Signed sind aber zwei kommplett verschiedene Werte, 
            // die sich gegenseitig ausschließen.

            if (item.IsChecked)
            {
                // Add
                object valueAnd = FlagEnum;
                _Value _enumValue = new _Value(item.EnumValue, _EnumType);
                // Only one of Signed and Unsigned holds a value, so exactly one branch runs; with
                // FlagEnum Read=1, checking Write=2 gives 1 | 2 = 3.
                if (_enumValue.Signed is Int64)
                {
                    valueAnd = Convert.ToInt64(FlagEnum) | _enumValue.Signed.Value;
                }
                else if (_enumValue.Unsigned is UInt64)
                {
                    valueAnd = Convert.ToUInt64(FlagEnum) | _enumValue.Unsigned.Value;
                }
                // Parsing the decimal string turns the number back into the enum type; assigning a
                // changed FlagEnum runs EnumChanged and so rebuilds the items through SetEnum.
                FlagEnum = (System.Enum)System.Enum.Parse(_EnumType, valueAnd.ToString());

            }
            else
            {
                // Subtract
                object valueAnd = FlagEnum;
                _Value _enumValue = new _Value(item.EnumValue, _EnumType);
                if (_enumValue.Signed is Int64)
                {
                    // Clears only this member's bits: with value 3, unchecking Read=1 gives 3 & ~1
                    // = 2, which is Write.
                    valueAnd = Convert.ToInt64(FlagEnum) & ~_enumValue.Signed.Value;
                }
                else if (_enumValue.Unsigned is UInt64)
                {
                    valueAnd = Convert.ToUInt64(FlagEnum) & ~_enumValue.Unsigned.Value;
                }
                FlagEnum = (System.Enum)System.Enum.Parse(_EnumType, valueAnd.ToString());
            }
            mainComboBox.Text = System.Convert.ToString(FlagEnum);
        }

        #endregion

        #region Property

        // Benutzerdefinierte Eigenschaft (DependencyProperty)

        public static readonly DependencyProperty FlagEnumProperty =
            DependencyProperty.Register("FlagEnum",
                                        typeof(object),
                                        typeof(FlagEnumComboBox),
                                        new FrameworkPropertyMetadata(null,
                                            FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                                            new PropertyChangedCallback(EnumChanged)));
        /// <summary>
        /// Typed as object so any flags enum can be bound, and bound two-way by default so the
        /// toggled value flows back to the source.
        /// </summary>
        public Object FlagEnum
        {
            get { return GetValue(FlagEnumProperty); }
            set { SetValue(FlagEnumProperty, value); }
        }
        private static void EnumChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as FlagEnumComboBox)?.SetEnum(e.NewValue);
        }


        /// <summary>
        /// Die Klasse prüft auf Unterschied bei einem NULL bzw. positivem Wert.
        /// Da wir es nicht schaffen über Attribute zu charten, ob wir generische 
        /// NULL-Werte benutzen wollen, müssen wir doch auf die NULL- oder positiv-
        /// Werte im Enum achten.
        /// (Wir könnten auch einen Versuch-Fang-Block einbauen, was extrem einfach aussieht,
        /// aber halt unschön ist in der Programmierung
        /// </summary>
        private class _Value
        {
            #region Private

            // Static Definition
            private static readonly Type _UInt32 = typeof(UInt32);
            private static readonly Type _UInt64 = typeof(UInt64);

            #endregion

            // Enum Konvertierung

            public readonly Int64? Signed;
            public readonly UInt64? Unsigned;

            // Constructor
            public _Value(object value, Type type)
            {
                if (!type.IsEnum)
                {
                    throw new ArgumentException("Value provided is not an enumerated type!");
                }

                Type utype = System.Enum.GetUnderlyingType(type);
                // Only 32- and 64-bit unsigned types take the UInt64 path; all smaller types fit
                // in Int64, while UInt64 values above Int64.MaxValue would overflow
                // Convert.ToInt64.
                if (utype.Equals(_UInt32) || utype.Equals(_UInt64))
                {
                    this.Unsigned = System.Convert.ToUInt64(value);
                }
                else
                {
                    this.Signed = System.Convert.ToInt64(value);
                }
            }
        }


        #endregion
    }
}
