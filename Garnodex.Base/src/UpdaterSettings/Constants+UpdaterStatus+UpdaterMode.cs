/*
 * Defines the two data-contract enums that describe an updater's status and its mode, plus the XML
 * namespace string they are serialized under. Each primary member carries a two-letter EnumMember
 * code, and that code, not the member name, is what appears in serialized data. The trailing
 * members of each enum are aliases that reuse the primary numeric values, so the different names
 * for a state compare equal.
 */
namespace Garnodex.Base.UpdaterSettings
{
    public static class Constants
    {
        /// <summary>
        /// Same text as the Namespace in both DataContract attributes below, which repeat it as a
        /// literal instead of referencing this constant; editing one does not change the other, so
        /// both must be changed together to stay in agreement.
        /// </summary>
        public const string XmlNamespace = "http://vendor.example/Garnodex/Base/UpdaterSettings";
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="UpdaterStatus", Namespace="http://vendor.example/Garnodex/Base/UpdaterSettings")]
    public enum UpdaterStatus {
        /// <summary>
        /// Start is 0, so a default or uninitialized UpdaterStatus reads as Start, and its aliases
        /// Unknown and None name that same state.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="ST")]
        Start = 0,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="DL")]
        Downloading = 1,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="CH")]
        Checking = 2,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="CP")]
        CopierStarted = 3,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="OK")]
        FinishedOK = 4,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="ER")]
        FinishedError = 5,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="UP")]
        FinishedUpdateAvailable = 6,

        // The names the program and the updater use for the states above.
        Unknown = Start, None = Start,
        /// <summary>
        /// Aliases are plain constants with no EnumMember code of their own: for example, Failed
        /// equals FinishedError (5). ToString on a value with several names may return any one of
        /// them, so compare values rather than strings.
        /// </summary>
        Copier = CopierStarted, StartUpdate_TemperotyCopied = CopierStarted,
        Finished_Ok = FinishedOK, NothingToDo = FinishedOK,
        Finished_Error = FinishedError, Failed = FinishedError,
        Finished_UpdateAvailable = FinishedUpdateAvailable, UpdatePending = FinishedUpdateAvailable,
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="UpdaterMode", Namespace="http://vendor.example/Garnodex/Base/UpdaterSettings")]
    public enum UpdaterMode {
        /// <summary>
        /// Unset is 0, the value a default UpdaterMode takes, and NotSet and Unknown alias it.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="UN")]
        Unset = 0,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="IU")]
        InteractiveUser = 1,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="IA")]
        InteractiveAdmin = 2,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="CO")]
        CheckOnly = 3,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="CS")]
        ChangeSettings = 4,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="SI")]
        SetupInteractive = 5,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="SS")]
        SetupSilent = 6,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="UA")]
        UpdateAutomatic = 7,

        /// <summary>
        /// The program asks for an update check with the machine-wide settings.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="AC")]
        AdminCheckForUpdate = 8,

        /// <summary>
        /// The program asks for a check of the data sets (reference data) with the user's settings.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="UD")]
        UserCheckForDatasetUpdate = 9,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="AD")]
        AdminCheckForDatasetUpdate = 10,

        // The names the program and the updater use for the modes above.
        NotSet = Unset, Unknown = Unset,
        Interactive_User = InteractiveUser, Interactive = InteractiveUser, UserInstall = InteractiveUser,
        Interactive_Admin = InteractiveAdmin, AdminInstall = InteractiveAdmin,
        /// <summary>
        /// UserCheckForUpdate is CheckOnly (3), not a separate value beside AdminCheckForUpdate
        /// (8).
        /// </summary>
        UserCheckForUpdate = CheckOnly,
        Maintenance = ChangeSettings, Settings = ChangeSettings,
        Setup_Interactive = SetupInteractive, Install = SetupInteractive, Setup = SetupInteractive,
        Setup_Silent = SetupSilent, Silent = SetupSilent,
        Update_Automatic = UpdateAutomatic, Update = UpdateAutomatic,
    }
}
