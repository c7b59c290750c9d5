using Garnodex.DbPersistence.Firebird.Resources;
using Garnodex.Helpers.Attributes;

namespace Garnodex.DbPersistence.Firebird
{
    /// <summary>
    /// The available Firebird Versions
    /// </summary>
    public enum FBVersion
    {
        /// <summary>
        /// Firebird 2.5
        /// </summary>
        [LocalizableDescriptionAttribute(nameof(FirebirdDbRes.FBVersion_V25), typeof(FirebirdDbRes))]
        V25 = 0,

        /// <summary>
        /// Firebird 3.0
        /// </summary>
        [LocalizableDescriptionAttribute(nameof(FirebirdDbRes.FBVersion_V30), typeof(FirebirdDbRes))]
        V30 = 1,

        /// <summary>
        /// Firebird 4.0
        /// </summary>
        [LocalizableDescriptionAttribute(nameof(FirebirdDbRes.FBVersion_V40), typeof(FirebirdDbRes))]
        V40 = 2,
    }

    /// <summary>
    /// The available configurations for WireCrypt 
    /// </summary>
    public enum WireCrypt
    {
        /// <summary>
        /// Let both server and client use crypted communication if possible
        /// </summary>
        [LocalizableDescriptionAttribute(nameof(FirebirdDbRes.WireCrypt_Enabled), typeof(FirebirdDbRes))]
        Enabled = 0,

        /// <summary>
        /// Force both server and client to use crypted communication
        /// </summary>
        [LocalizableDescriptionAttribute(nameof(FirebirdDbRes.WireCrypt_Required), typeof(FirebirdDbRes))]
        Required = 1,

        /// <summary>
        /// Let both server and client use non crypted communication
        /// </summary>
        [LocalizableDescriptionAttribute(nameof(FirebirdDbRes.WireCrypt_Disabled), typeof(FirebirdDbRes))]
        Disabled = 2,
    }
}
