/*
 * Describes a pluggable database provider: its display names, assembly path, invariant name and
 * factory type, a settings page and view model returned as untyped objects, and helpers that act
 * on a given connection string for defaults, encryption, locality, naming and overriding.
 */
namespace Garnodex.Infrastructure.Interfaces
{
    public interface IDbProviderInfo
    {
        string AssemblyPath { get; }
        string Name { get; }
        string Description { get; }
        string NiceName { get; }
        string LongDescription { get; }
        string InvariantName { get; }
        string FactoryTypeName { get; }

        object CreateSettingsPage();
        object CreateSettingsPageVm();

        string GetDefaultConnectionString();
        string GetSupportInfo(string connectionString);

        bool IsEmbedded(string connectionString);
        bool IsDefaultConnectionString(string connectionString);

        string DecryptConnectionString(string connectionString);
        /// <summary>
        /// This overload adds an out bool, wasEncrypted, beside the returned string.
        /// </summary>
        string DecryptConnectionString(string connectionString, out bool wasEncrypted);
        string EncryptConnectionString(string connectionString);

        /// <summary>
        /// Returns a bool and, through the out argument, a local file path.
        /// </summary>
        bool IsLocalDatabase(string connectionString, out string localFilePath);
        string GetDatabaseName(string connectionString);

        string BackupExtension { get; }
        bool NeedsDbProviderFactoryEntry { get; }

        string OverrideConnectionString(string connectionString);
    }
}
