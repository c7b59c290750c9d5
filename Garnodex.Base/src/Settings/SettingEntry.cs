using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;

namespace Garnodex.Base.Settings
{
    /// <summary>
    /// One stored value of a setting, identified by the setting id and the owner token. The
    /// subclasses decide the value type and how the value is written into the stored form
    /// (a string in a <see cref="StoredSettingEntry"/>), so a <see cref="Settings"/> object needs no
    /// known types when it is serialized.
    /// </summary>
    public abstract class SettingEntry : INotifyPropertyChanged
    {
        public Guid Id { get; set; }

        public string OwnerToken { get; set; }

        /// <summary>
        /// The value; a list setting gives a List of its element type, an encrypted one the plain
        /// string.
        /// </summary>
        public abstract object Val { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged([CallerMemberName] string propName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propName));
        }

        internal abstract StoredSettingEntry ToStored();

        internal abstract void FromStored(StoredSettingEntry stored);

        /// <summary>
        /// Builds the entry from its stored form. A value whose type is not loaded yet (a module's
        /// enum read before the modules) stays in its stored form until it is first read.
        /// </summary>
        internal static SettingEntry Create(StoredSettingEntry stored)
        {
            SettingEntry entry;
            if (stored.Kind == StoredSettingEntry.EncryptedKind)
            {
                entry = new EncryptedSetting();
            }
            else
            {
                Type valType = ResolveType(stored.ValueType);
                if (valType == null)
                {
                    entry = new PendingSetting();
                }
                else
                {
                    Type entryType = stored.Kind == StoredSettingEntry.ListKind ? typeof(ListSetting<>) : typeof(Setting<>);
                    entry = (SettingEntry)Activator.CreateInstance(entryType.MakeGenericType(valType));
                }
            }
            entry.Id = stored.Id;
            entry.OwnerToken = stored.OwnerToken;
            entry.FromStored(stored);
            return entry;
        }

        internal static string GetTypeName(Type type)
        {
            return type.FullName + ", " + type.Assembly.GetName().Name;
        }

        internal static Type ResolveType(string typeName)
        {
            if (String.IsNullOrEmpty(typeName))
                return null;

            Type type = Type.GetType(typeName, false);
            if (type != null)
                return type;

            // Module assemblies are loaded from bin/Modules and are not found by name.
            string[] parts = typeName.Split(new[] { ',' }, 2);
            string assemblyName = parts.Length > 1 ? parts[1].Trim() : null;
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (assemblyName != null && assembly.GetName().Name != assemblyName)
                    continue;
                type = assembly.GetType(parts[0].Trim(), false);
                if (type != null)
                    return type;
            }
            return null;
        }

        internal static string Serialize(Type type, object value)
        {
            if (value == null)
                return null;

            var sb = new StringBuilder();
            using (var writer = XmlWriter.Create(sb, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                new DataContractSerializer(type).WriteObject(writer, value);
            }
            return sb.ToString();
        }

        internal static object Deserialize(Type type, string value)
        {
            if (value == null)
                return null;

            using (var reader = XmlReader.Create(new StringReader(value)))
            {
                return new DataContractSerializer(type).ReadObject(reader);
            }
        }
    }

    /// <summary>
    /// A single value of type T.
    /// </summary>
    public class Setting<T> : SettingEntry
    {
        private T _Value;

        public T Value
        {
            get { return _Value; }
            set
            {
                _Value = value;
                OnPropertyChanged("Val");
            }
        }

        public override object Val
        {
            get { return Value; }
            set { Value = value == null ? default(T) : (T)value; }
        }

        internal override StoredSettingEntry ToStored()
        {
            return new StoredSettingEntry
            {
                Id = Id,
                OwnerToken = OwnerToken,
                Kind = StoredSettingEntry.ValueKind,
                ValueType = GetTypeName(typeof(T)),
                Value = Serialize(typeof(T), _Value)
            };
        }

        internal override void FromStored(StoredSettingEntry stored)
        {
            object value = Deserialize(typeof(T), stored.Value);
            _Value = value == null ? default(T) : (T)value;
        }
    }

    /// <summary>
    /// A list of values of type T; Val is a List&lt;T&gt; (also read as IList&lt;T&gt;).
    /// </summary>
    public class ListSetting<T> : SettingEntry
    {
        private List<T> _Values;

        public List<T> Values
        {
            get { return _Values; }
            set
            {
                _Values = value;
                OnPropertyChanged("Val");
            }
        }

        public override object Val
        {
            get { return Values; }
            // The list is copied, so later changes to the caller's list are not stored unseen.
            set { Values = value == null ? null : ((IEnumerable<T>)value).ToList(); }
        }

        internal override StoredSettingEntry ToStored()
        {
            return new StoredSettingEntry
            {
                Id = Id,
                OwnerToken = OwnerToken,
                Kind = StoredSettingEntry.ListKind,
                ValueType = GetTypeName(typeof(T)),
                Value = Serialize(typeof(List<T>), _Values)
            };
        }

        internal override void FromStored(StoredSettingEntry stored)
        {
            _Values = (List<T>)Deserialize(typeof(List<T>), stored.Value);
        }
    }

    /// <summary>
    /// A string that is stored encrypted (Garnodex.Helpers.TextEncryption); Val is the plain text.
    /// </summary>
    public class EncryptedSetting : SettingEntry
    {
        private string _Value;

        public override object Val
        {
            get { return _Value; }
            set
            {
                _Value = (string)value;
                OnPropertyChanged("Val");
            }
        }

        internal override StoredSettingEntry ToStored()
        {
            return new StoredSettingEntry
            {
                Id = Id,
                OwnerToken = OwnerToken,
                Kind = StoredSettingEntry.EncryptedKind,
                ValueType = GetTypeName(typeof(string)),
                Value = _Value == null ? null : Garnodex.Helpers.TextEncryption.EncryptToHexString(_Value)
            };
        }

        internal override void FromStored(StoredSettingEntry stored)
        {
            _Value = stored.Value == null ? null : Garnodex.Helpers.TextEncryption.DecryptFromHexString(stored.Value);
        }
    }

    /// <summary>
    /// An entry read while its value type was not loaded yet: it keeps the stored form and turns
    /// it into the value on first read.
    /// </summary>
    internal class PendingSetting : SettingEntry
    {
        private StoredSettingEntry _Stored;
        private SettingEntry _Resolved;

        private SettingEntry Resolved
        {
            get
            {
                if (_Resolved == null && ResolveType(_Stored.ValueType) != null)
                {
                    _Resolved = Create(_Stored);
                }
                return _Resolved;
            }
        }

        public override object Val
        {
            get { return Resolved?.Val; }
            set
            {
                if (Resolved == null)
                    throw new InvalidOperationException($"Type {_Stored.ValueType} of setting {Id} is not loaded");
                Resolved.Val = value;
                OnPropertyChanged("Val");
            }
        }

        internal override StoredSettingEntry ToStored()
        {
            return _Resolved != null ? _Resolved.ToStored() : _Stored;
        }

        internal override void FromStored(StoredSettingEntry stored)
        {
            _Stored = stored;
        }
    }

    /// <summary>
    /// The stored form of one entry.
    /// </summary>
    [DataContract(Name = "SettingEntry", Namespace = GarnodexBaseConsts.XmlNamespace)]
    internal class StoredSettingEntry
    {
        internal const string ValueKind = "Value";
        internal const string ListKind = "List";
        internal const string EncryptedKind = "Encrypted";

        [DataMember(Order = 0, IsRequired = true)]
        public Guid Id { get; set; }

        [DataMember(Order = 1, IsRequired = false, EmitDefaultValue = false)]
        public string OwnerToken { get; set; }

        [DataMember(Order = 2, IsRequired = true)]
        public string Kind { get; set; }

        [DataMember(Order = 3, IsRequired = true)]
        public string ValueType { get; set; }

        [DataMember(Order = 4, IsRequired = false)]
        public string Value { get; set; }
    }
}
