/*
 * Describes one application setting: id, name, value type, default, optional enum type, group,
 * scopes and help resources, all fixed at construction. The abstract base allows encryption only
 * for a single string value. The generic subclass supplies typeof(T) as the value type and offers
 * overloads that fill in defaults, some choosing the scope from whether a group is given. DefValue
 * returns the default typed as T.
 */
using System;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Infrastructure
{
    public abstract class SettingDefinition : IIdAndName, IHelpResourceInfos
    {
        private Guid _Id;
        private string _Name;
        private Type _ValType;
        private object _DefVal;
        private bool _IsEncrypted;
        private bool _IsList;
        private Type _EnumType;
        private string _Template;

        private Guid? _GroupId;

        private SettingsScopes _Scopes;

        private Type _HelpResourceType;
        private string _HelpResourceNameText;
        private string _HelpResourceNameUri;

        public SettingDefinition(Guid id, string name, Type valType, object defVal, bool isEncrypted, bool isList, Type enumType, Guid? groupId, SettingsScopes scopes, Type helpResourceType, string helpResourceNameText, string helpResourceNameUri, string template)
        {
            // Checked before any field is set: an encrypted setting must have string as its value
            // type and must not be a list, so SettingDefinition<int> with isEncrypted true throws
            // ArgumentException.
            if (isEncrypted && valType != typeof(string))
                throw new ArgumentException("Encryption only allowed for string", nameof(isEncrypted));

            if (isEncrypted && isList)
                throw new ArgumentException("Encryption not allowed for lists", nameof(isList));

            this._Id = id;
            this._Name = name;
            this._ValType = valType;
            this._DefVal = defVal;
            this._IsEncrypted = isEncrypted;
            this._IsList = isList;
            this._EnumType = enumType;
            this._GroupId = groupId;
            this._Scopes = scopes;

            this._HelpResourceType = helpResourceType;
            this._HelpResourceNameText = helpResourceNameText;
            this._HelpResourceNameUri = helpResourceNameUri;
            this._Template = template;

        }

        public Guid Id
        {
            get { return _Id; }
        }

        public string Name
        {
            get { return _Name; }
        }

        public Type ValType
        {
            get { return _ValType; }
        }

        public object DefVal
        {
            get { return _DefVal; }
        }

        public bool IsEncrypted
        {
            get { return _IsEncrypted; }
        }

        public bool IsList
        {
            get { return _IsList; }
        }

        public Type EnumType
        {
            get { return _EnumType; }
        }

        /// <summary>
        /// IsEnum and IsFlagEnum are exclusive: an enum type marked [Flags] counts only as a flag
        /// enum, any other only as a plain enum, and both are false when no enum type is set.
        /// </summary>
        public bool IsEnum
        {
            get { return (_EnumType != null && !Attribute.IsDefined(_EnumType, typeof(FlagsAttribute))); }
        }

        public string Template
        {
            get { return this._Template; }
        }

        public bool IsFlagEnum
        {
            get { return (_EnumType != null && Attribute.IsDefined(_EnumType, typeof(FlagsAttribute))); }
        }

        public Guid? GroupId
        {
            get { return _GroupId; }
        }

        public SettingsScopes Scopes
        {
            get { return _Scopes; }
        }

        public Type HelpResourceType
        {
            get { return _HelpResourceType; }
        }

        public string HelpResourceNameText
        {
            get { return _HelpResourceNameText; }
        }

        public string HelpResourceNameUri
        {
            get { return _HelpResourceNameUri; }
        }

    }

    public class SettingDefinition<T> : SettingDefinition
    {

        /// <summary>
        /// Never encrypted and without an enum type; the caller chooses list flag, group and
        /// scopes.
        /// </summary>
        public SettingDefinition(Guid id, string name, T defVal, bool isList, Guid? groupId, SettingsScopes scopes, Type helpResourceType = null, string helpResourceNameText = null, string helpResourceNameUri = null, string template = null)
            : base(id, name, typeof(T), defVal, false, isList, null, groupId, scopes, helpResourceType, helpResourceNameText, helpResourceNameUri, template)
        {
        }


        /// <summary>
        /// Never a list and without an enum type; passing isEncrypted true gets past the base
        /// checks only when T is string.
        /// </summary>
        public SettingDefinition(Guid id, string name, bool isEncrypted, T defVal, Guid? groupId, SettingsScopes scopes, Type helpResourceType = null, string helpResourceNameText = null, string helpResourceNameUri = null, string template = null)
            : base(id, name, typeof(T), defVal, isEncrypted, false, null, groupId, scopes, helpResourceType, helpResourceNameText, helpResourceNameUri, template)
        {
        }

        /// <summary>
        /// The only generic overload that can pass both isEncrypted and isList, so the base check
        /// rejecting encrypted lists applies to it.
        /// </summary>
        public SettingDefinition(Guid id, string name, T defVal, bool isEncrypted, bool isList, Type enumType, Guid? groupId, SettingsScopes scopes, Type helpResourceType = null, string helpResourceNameText = null, string helpResourceNameUri = null, string template = null)
            : base(id, name, typeof(T), defVal, isEncrypted, isList, enumType, groupId, scopes, helpResourceType, helpResourceNameText, helpResourceNameUri, template)
        {
        }

        /// <summary>
        /// A setting of T = bool, given as default value and list flag; for bool the two overloads
        /// above take the same arguments and would not bind.
        /// </summary>
        public SettingDefinition(Guid id, string name, bool defVal, bool isList, Guid? groupId, SettingsScopes scopes, Type helpResourceType = null, string helpResourceNameText = null, string helpResourceNameUri = null, string template = null)
            : base(id, name, typeof(T), defVal, false, isList, null, groupId, scopes, helpResourceType, helpResourceNameText, helpResourceNameUri, template)
        {
        }

        /// <summary>
        /// A setting without group and scope (window state and the like) is kept locally.
        /// </summary>
        public SettingDefinition(Guid id, string name, T defVal = default(T))
            : this(id, name, defVal, false, null, SettingsScopes.UserLocal)
        {
        }

        /// <summary>
        /// Chains to the overload taking isEncrypted first, deriving the scope from the group:
        /// groupId null gives UserLocal, any group gives General. Example:
        /// SettingDefinition&lt;string&gt;(id, name, true, value) yields an encrypted UserLocal
        /// setting without a group.
        /// </summary>
        public SettingDefinition(Guid id, string name, bool isEncrypted, T defVal, Guid? groupId = null)
            : this(id, name, isEncrypted, defVal, groupId, groupId == null ? SettingsScopes.UserLocal : SettingsScopes.General)
        {
        }

        /// <summary>
        /// A setting of a settings group without scope applies to all (General).
        /// </summary>
        public SettingDefinition(Guid id, string name, T defVal, bool isList, Guid? groupId)
            : this(id, name, defVal, isList, groupId, SettingsScopes.General)
        {
        }

        /// <summary>
        /// The named form the modules call (key:, name:, parentGroupId:, secured: ...); valueType is the enum type
        /// of the value. hidden, globalizable and rtl carry no state here: a hidden setting sits in a hidden group.
        /// </summary>
        public SettingDefinition(Guid key, string name, Guid? parentGroupId, SettingsScopes scopes, T defaultValue = default(T), bool secured = false, bool hidden = false, bool globalizable = true, bool rtl = false, Type valueType = null, Type resource = null, string helpTextResKey = null, string helpUriResKey = null)
            : base(key, name, typeof(T), defaultValue, secured, false, valueType, parentGroupId, scopes, resource, helpTextResKey, helpUriResKey, null)
        {
        }

        /// <summary>
        /// Casts the stored default to T, so that value must be a T; anything else, such as the
        /// bool default of the bool overload used with a different T, makes this cast throw.
        /// </summary>
        public T DefValue
        {
            get { return (T)DefVal; }
        }
    }
}
