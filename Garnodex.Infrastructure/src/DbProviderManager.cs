/*
 * Builds, on first use, a table of the database provider descriptions found in the composition
 * exports, keyed by invariant name. Providers that bring their own assembly are also written into
 * the DbProviderFactories table of the system.data configuration section. A provider is kept only
 * if it has an assembly path, already has a factory row, or does not need one. If the section or
 * the table is missing, the table stays empty. ProviderInfos and GetProviderInfo start the build
 * themselves, so callers do not need to call InitializeDbProviders first.
 */
using Garnodex.Infrastructure.Interfaces;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Garnodex.Infrastructure
{
    public static class DbProviderManager
    {
        /// <summary>
        /// Null until the first build; any non-null value counts as built, and later calls return
        /// at once.
        /// </summary>
        private static Dictionary<string, IDbProviderInfo> _DbProviderInfos;

        public static void InitializeDbProviders()
        {
            if (_DbProviderInfos == null)
            {
                _DbProviderInfos = new Dictionary<string, IDbProviderInfo>();

                var providerInfos = LxApp.Instance.Composition.GetExportedValues<IDbProviderInfo>().ToList();
                var filteredProviderInfos = new List<IDbProviderInfo>();

                if (ConfigurationManager.GetSection("system.data") is DataSet systemDataSection)
                {
                    var dbProviderFactoriesTable = systemDataSection.Tables["DbProviderFactories"];

                    if (dbProviderFactoriesTable != null)
                    {
                        foreach (var providerInfo in providerInfos)
                        {
                            // Rows.Find looks up the factory row by its key, the invariant name;
                            // it returns null when the provider has no entry yet.
                            var factoryRow = dbProviderFactoriesTable.Rows.Find(providerInfo.InvariantName);

                            if (!string.IsNullOrEmpty(providerInfo.AssemblyPath))
                            {
                                // Loaded reflection-only, with the path taken relative to the
                                // program directory, just to read the assembly's full name for the
                                // factory row.
                                var providerAssembly = Assembly.ReflectionOnlyLoadFrom(Path.Combine(LxApp.Instance.ProgramDir, providerInfo.AssemblyPath));

                                if (factoryRow != null)
                                {
                                    // The existing row is removed first, because adding a second
                                    // row with the same key would break the table's key
                                    // constraint.
                                    dbProviderFactoriesTable.Rows.Remove(factoryRow);
                                }

                                // The last column is an assembly-qualified name: the factory type
                                // name, a comma, then the loaded assembly's full name.
                                dbProviderFactoriesTable.Rows.Add(providerInfo.Name,
                                                                  providerInfo.Description,
                                                                  providerInfo.InvariantName,
                                                                  $"{providerInfo.FactoryTypeName}, {providerAssembly.FullName}");

                                filteredProviderInfos.Add(providerInfo);
                            }
                            else if (factoryRow != null)
                            {
                                filteredProviderInfos.Add(providerInfo);
                            }
                            else if (!providerInfo.NeedsDbProviderFactoryEntry)
                            {
                                filteredProviderInfos.Add(providerInfo);
                            }
                        }
                    }
                }

                foreach (var providerInfo in filteredProviderInfos)
                {
                    // Assigning through the indexer means a later provider with the same invariant
                    // name replaces an earlier one.
                    _DbProviderInfos[providerInfo.InvariantName] = providerInfo;
                }
            }
        }

        public static IEnumerable<IDbProviderInfo> ProviderInfos
        {
            get
            {
                InitializeDbProviders();

                // Returns a new list on each call, so callers cannot change the cached table
                // through it.
                return _DbProviderInfos.Values.ToList();
            }
        }

        public static IDbProviderInfo GetProviderInfo(string invariantName)
        {
            IDbProviderInfo providerInfo = null;

            InitializeDbProviders();

            // An unknown name gives null; a null name makes the dictionary throw.
            if (_DbProviderInfos.ContainsKey(invariantName))
            {
                providerInfo = _DbProviderInfos[invariantName];
            }

            return providerInfo;
        }
    }
}
