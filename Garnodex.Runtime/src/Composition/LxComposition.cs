/*
 * Builds one application-wide MEF container from fixed program assemblies, every DLL in the
 * modules directory, the base module assembly and the application assembly, then composes the
 * application object against it. Lookups and part composition go through a short-lived child
 * container whose catalog is filtered to NonShared parts and whose provider is the main container.
 * Any returned or imported object whose type is IDisposable and marked NonShared raises
 * NotSupportedException. Such callers are pointed to GetDisposableComposition, which hands out a
 * child composition the caller owns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.ComponentModel.Composition;

using System.ComponentModel.Composition.Hosting;
using System.Reflection;
using System.Linq.Expressions;
using System.ComponentModel.Composition.Primitives;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using System.Windows.Threading;
using System.IO;

namespace Garnodex.Composition
{
    public class LxComposition : ILxComposition
    {
        private AggregateCatalog _Catalog;
        /// <summary>
        /// Holds only assemblies loaded from the modules directory; program DLLs and the two
        /// assemblies added last are not in it.
        /// </summary>
        private HashSet<Assembly> _Assemblies;
        private CompositionContainer _Container;
        /// <summary>
        /// Metadata key under which MEF's attributed model records a part's CreationPolicy;
        /// IsPartNotShared reads it.
        /// </summary>
        const string partCreationPolicyKey = "System.ComponentModel.Composition.CreationPolicy";

        public LxComposition()
        {
            // The container is built eagerly, so LxApp.Instance must already exist, with
            // ProgramDir and ModulesDir set, before this constructor runs.
            CreateCompositionContainer();
        }

        /// <summary>
        /// Composition runs in a temporary child container that holds only NonShared parts, with
        /// the main container as its provider. Disposing the child releases the NonShared instances
        /// it made, while shared parts come from the main container. A NonShared IDisposable import
        /// is disposed with it and therefore throws NotSupportedException, as in GetExportedValue.
        /// </summary>
        public void ComposeParts(object anObject)
        {
            using (var temporaryContainer = CreateTemporaryDisposableContainer(_Container))
            {
                AttributedModelServices.ComposeParts(temporaryContainer, anObject);
            }
            // The check runs after composition, so when it throws, anObject already holds its
            // imports. It scans public and non-public instance members marked with
            // ImportAttribute; a member that is neither property nor field gives null and passes.
            foreach (var member in anObject.GetType().GetMembers(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                if (member.IsDefined(typeof(ImportAttribute), true))
                    ThrowIfDisposableNonShared((member as PropertyInfo)?.GetValue(anObject) ?? (member as FieldInfo)?.GetValue(anObject));
        }

        /// <summary>
        /// Every lookup failure is swallowed, giving default(T); a NonShared IDisposable result throws
        /// NotSupportedException. The GetExportedValues overloads give null instead of an empty sequence.
        /// </summary>
        public T GetExportedValue<T>(string contractName)
        {
            T result = default(T);
            try
            {
                using (var temporaryContainer = CreateTemporaryDisposableContainer(_Container))
                {
                    result = temporaryContainer.GetExportedValueOrDefault<T>(contractName);
                }
            }
            catch (Exception)
            {
            }
            // This runs outside the try, so the exception reaches the caller even though lookup
            // failures are swallowed.
            ThrowIfDisposableNonShared(result);
            return result;
        }

        public IEnumerable<T> GetExportedValues<T>()
        {
            IEnumerable<T> result = null;
            try
            {
                using (var temporaryContainer = CreateTemporaryDisposableContainer(_Container))
                {
                    // The result is taken before the temporary container is disposed, so NonShared
                    // IDisposable instances in it are rejected below.
                    result = temporaryContainer.GetExportedValues<T>();
                }
            }
            catch (Exception)
            {
            }
            if (result != null)
                foreach (var item in result)
                    ThrowIfDisposableNonShared(item);
            return result;
        }

        public IEnumerable<T> GetExportedValues<T>(string contractName)
        {
            IEnumerable<T> result = null;
            try
            {
                using (var temporaryContainer = CreateTemporaryDisposableContainer(_Container))
                {
                    result = temporaryContainer.GetExportedValues<T>(contractName);
                }
            }
            catch (Exception)
            {
            }
            if (result != null)
                foreach (var item in result)
                    ThrowIfDisposableNonShared(item);
            return result;
        }

        public T GetExportedValue<T>()
        {
            // A null contract name makes MEF use the default contract name derived from T.
            return GetExportedValue<T>(null);
        }

        public ILxDisposableComposition GetDisposableComposition()
        {
            // Each call makes a new LxDisposableComposition over the main container; the caller
            // owns it and must dispose it.
            return new LxDisposableComposition(_Container);
        }

        private static readonly Type _IDisposableType = typeof(IDisposable);

        private void ThrowIfDisposableNonShared(object obj)
        {
            // Checks the runtime type's PartCreationPolicyAttribute, inherited ones included, not
            // the catalog metadata of the export that produced it. Null and non-disposable objects
            // pass, and only the first attribute found is looked at.
            var objectType = obj?.GetType();
            if (objectType != null && _IDisposableType.IsAssignableFrom(objectType))
            {
                var attributes = objectType.GetCustomAttributes(typeof(PartCreationPolicyAttribute), true);
                if (attributes?.FirstOrDefault() is PartCreationPolicyAttribute policyAttribute && policyAttribute.CreationPolicy == CreationPolicy.NonShared)
                {
                    throw new NotSupportedException($"{objectType.Name} implements {_IDisposableType.Name} and has a {CreationPolicy.NonShared} {nameof(PartCreationPolicyAttribute)},\r\n use GetDisposableComposition() instead");
                }
            }
        }

        public void ComposeExportedValue<T>(T obj)
        {
            // Adds the value to the main container itself, so it stays available to later lookups,
            // including those through the temporary containers' provider.
            AttributedModelServices.ComposeExportedValue(_Container, obj);
        }

        private void CreateCompositionContainer()
        {
            _Assemblies = new HashSet<Assembly>();
            _Catalog = new AggregateCatalog();

            // Program assemblies are loaded by file name from ProgramDir; only
            // ReflectionTypeLoadException is handled, so any other failure here leaves the
            // constructor.
            var LxComponentDlls = new List<string>();
            LxComponentDlls.Add("Garnodex.DbPersistence.dll");
            LxComponentDlls.Add("Garnodex.Base.GUI.dll");
			LxComponentDlls.Add("Garnodex.DataExchange.dll");
            LxComponentDlls.Add("Garnodex.ObjectUI.dll");
            LxComponentDlls.Add("Garnodex.Resources.dll");

            foreach (var LxComponentDll in LxComponentDlls)
            {
                try
                {
                    var catalog = new AssemblyCatalog(Path.Combine(LxApp.Instance.ProgramDir, LxComponentDll));
                    _Catalog.Catalogs.Add(catalog);
                }
                catch (ReflectionTypeLoadException ex)
                {
                    DrariLixApp.HandleLoaderException(ex);
                }
            }

            var failedFiles = new List<string>();
            var modulesDir = new DirectoryInfo(LxApp.Instance.ModulesDir);
            foreach (var file in modulesDir.EnumerateFiles("*.dll"))
            {
                try
                {
                    var assembly = Assembly.LoadFrom(file.FullName);
                    _Assemblies.Add(assembly);
                    // GetTypes forces every type to load, so a broken module fails here and is
                    // skipped instead of failing during composition; by then the assembly is
                    // already in _Assemblies.
                    assembly.GetTypes();
                    _Catalog.Catalogs.Add(new AssemblyCatalog(assembly));
                }
                catch (Exception ex)
                {
                    LxApp.TraceException(ex);
                    failedFiles.Add(file.FullName);
                }
            }

            // Failed modules do not stop construction. Their paths are gathered into one warning
            // that is queued on the dispatcher at ApplicationIdle priority instead of being shown
            // during construction.
            if (failedFiles.Count > 0)
            {
                var sb = new System.Text.StringBuilder();
                sb.AppendLine("Mindestens ein Modul konnte nicht geladen werden und wird ignoriert:");
                foreach (var file in failedFiles)
                {
                    sb.AppendLine(file);
                }

                var msg = sb.ToString();
                InvokeOnDispatcher.BeginInvoke(() =>
                    LxApp.Instance?.UserInteraction?.ShowWarningBox(msg), DispatcherPriority.ApplicationIdle);
            }

            // The base module assembly and the application's own assembly are added after the
            // modules, whatever the outcome of module loading.
            _Catalog.Catalogs.Add(new AssemblyCatalog(Assembly.GetAssembly(typeof(Garnodex.Base.GarnodexBaseModule))));
            _Catalog.Catalogs.Add(new AssemblyCatalog(Assembly.GetAssembly(LxApp.Instance.GetType())));

            _Container = new CompositionContainer(_Catalog);
            try
            {
                AttributedModelServices.ComposeParts(_Container, LxApp.Instance);
            }
            catch (System.Reflection.ReflectionTypeLoadException ex)
            {
                DrariLixApp.HandleLoaderException(ex);
            }
        }

        public CompositionContainer Container
        {
            get { return _Container; }
        }
        
        private static CompositionContainer CreateTemporaryDisposableContainer(CompositionContainer originalContainer)
        {
            // The filtered catalog wraps the main catalog, so only NonShared parts are created in
            // the child. Shared parts and composed values resolve through the main container,
            // which is given as provider.
            return new CompositionContainer(new FilteredCatalog(originalContainer.Catalog, def => IsPartNotShared(def)), originalContainer);
        }

        // Definition is for NonShared parts.
        private static bool IsPartNotShared(ComposablePartDefinition def)
        {
            // Parts without a recorded policy lack the key and count as shared. Example: a part
            // marked NonShared gives true, while an unmarked part gives false and is served by the
            // main container.
            return def.Metadata.ContainsKey(partCreationPolicyKey)
                   && (CreationPolicy)def.Metadata[partCreationPolicyKey] == CreationPolicy.NonShared;
        }

        public IEnumerable<Assembly> GetModuleAssemblies()
        {
            // Returns the field itself, not a copy.
            return _Assemblies;
        }
    }
}
