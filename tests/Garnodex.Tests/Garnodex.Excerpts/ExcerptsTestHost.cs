using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using Garnodex.Base;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Tests.DbPersistence;
using TypeInfo = Garnodex.Infrastructure.TypeInfo;

namespace Garnodex.Tests.Excerpts
{
    /// <summary>
    /// The host program (a WPF program) as far as the excerpt code reads it through LxApp.Instance: the DbPersistence
    /// tests' TestHost (named members answer from Values, a delegate value is called), with what the excerpt tests install.
    /// Settings keep what is set, per setting and key. No WPF code runs: InvokeOnDispatcher asks
    /// System.Windows.Application.Current, which Mono lacks, so AllowWpfSignatures gives the runtime an empty
    /// PresentationFramework whose Application.Current is null, and the dispatcher calls run inline.
    /// </summary>
    public sealed class ExcerptsTestHost : TestHost
    {
        /// <summary>The object access of a host that Install made.</summary>
        public ExcerptsTestHost Objects { get; private set; }

        public ExcerptsTestHost(Type contract) : base(contract)
        {
        }

        /// <summary>
        /// A host with settings (kept per setting id and key), a current user, and a composition over the given
        /// parts; it becomes LxApp.Instance.
        /// </summary>
        public static ExcerptsTestHost Install(Guid userId, params Tuple<Type, string, object>[] exports)
        {
            AllowWpfSignatures();
            var stored = new Dictionary<string, object>();
            var settings = new ExcerptsTestHost(typeof(ISettings));
            Func<object[], string> key = a => string.Join("|", a.Select(x => x?.ToString()));
            settings.Values["GetValue"] = (Func<object[], object>)(a => stored.TryGetValue(key(a), out var v) ? v : null);
            settings.Values["SetValue"] = (Func<object[], object>)(a => { stored[key(a.Take(a.Length - 1).ToArray())] = a.Last(); return null; });
            var user = new ExcerptsTestHost(typeof(IUserInformation));
            user.Values["Id"] = userId;
            var rights = new ExcerptsTestHost(typeof(IUsersAndRights));
            rights.Values["CurrentUser"] = user.Get<IUserInformation>();
            var container = new CompositionContainer();
            foreach (Tuple<Type, string, object> export in exports)
                typeof(AttributedModelServices).GetMethods().First(m => m.Name == "ComposeExportedValue" && m.GetParameters().Length == 3)
                    .MakeGenericMethod(export.Item1)
                    .Invoke(null, new[] { container, export.Item2 ?? AttributedModelServices.GetContractName(export.Item1), export.Item3 });
            // objects: new ones are made by their constructor; every object can be locked and committed
            var objects = new ExcerptsTestHost(typeof(IObjectAccess));
            objects.Values["NewObject"] = (Func<MethodInfo, object[], object>)((m, a) => Activator.CreateInstance(m.IsGenericMethod ? m.GetGenericArguments()[0] : (Type)a[0]));
            objects.Values["LockObject"] = true;
            objects.Values["Commit"] = true;
            var process = new ExcerptsTestHost(typeof(IProcess));
            var processes = new ExcerptsTestHost(typeof(IProcessServer));
            processes.Values["CreateProcess"] = process.Get<IProcess>();
            var host = new ExcerptsTestHost(typeof(IGarnodexApp));
            host.Values["Settings"] = settings.Get<ISettings>();
            host.Values["UsersAndRights"] = rights.Get<IUsersAndRights>();
            host.Values["Composition"] = new ContainerComposition(container);
            host.Values["ObjectAccess"] = objects.Get<IObjectAccess>();
            host.Values["ProcessServer"] = processes.Get<IProcessServer>();
            host.Values["UserInteraction"] = new ExcerptsTestHost(typeof(IUserInteraction)).Get<IUserInteraction>();
            host.Objects = objects;
            LxApp.Instance = host.Get<IGarnodexApp>();
            return host;
        }

        /// <summary>
        /// Settings as the excerpt services read them: a value a setting id, whatever the user or scope, with the four
        /// communication timeouts set to the given one.
        /// </summary>
        public void UseSettings(Dictionary<Guid, object> values, TimeSpan timeout)
        {
            foreach (var id in new[] { Garnodex.Base.GarnodexBaseConsts.SendTimeoutId, Garnodex.Base.GarnodexBaseConsts.ReceiveTimeoutId,
                Garnodex.Base.GarnodexBaseConsts.OpenTimeoutId, Garnodex.Base.GarnodexBaseConsts.CloseTimeoutId })
                values[id] = timeout;
            var settings = new ExcerptsTestHost(typeof(ISettings));
            settings.Values["GetValue"] = (Func<object[], object>)(a => a.OfType<Guid>().Where(values.ContainsKey).Select(g => values[g]).FirstOrDefault());
            Values["Settings"] = settings.Get<ISettings>();
        }

        /// <summary>An export for Install: the part under its contract type, or under a contract name.</summary>
        public static Tuple<Type, string, object> Export<T>(T value, string contractName = null) => Tuple.Create(typeof(T), contractName, (object)value);

        public static new void AllowWpfSignatures()
        {
            var framework = StandIn("PresentationFramework");
            foreach (var name in new[] { "System.Windows.ResourceDictionary", "System.Windows.Controls.UserControl" })
                if (framework.Assembly.GetType(name) == null)
                    framework.DefineType(name, TypeAttributes.Public).CreateType();
            foreach (var name in new[] { "System.Windows.MessageBoxResult", "System.Windows.MessageBoxButton" })
                if (framework.Assembly.GetType(name) == null)
                    framework.DefineEnum(name, TypeAttributes.Public, typeof(int)).CreateType();
            if (framework.Assembly.GetType("System.Windows.Application") == null)
            {
                var app = framework.DefineType("System.Windows.Application", TypeAttributes.Public, typeof(System.Windows.Threading.DispatcherObject));
                var getter = app.DefineMethod("get_Current", MethodAttributes.Public | MethodAttributes.Static | MethodAttributes.SpecialName, app, Type.EmptyTypes);
                var il = getter.GetILGenerator();
                il.Emit(OpCodes.Ldnull);
                il.Emit(OpCodes.Ret);
                app.DefineProperty("Current", PropertyAttributes.None, app, Type.EmptyTypes).SetGetMethod(getter);
                app.CreateType();
            }
            // the brushes and images in signatures (adoption definitions, TypeInfo)
            var core = StandIn("PresentationCore");
            foreach (var name in new[] { "System.Windows.Media.Brush", "System.Windows.Media.ImageSource" })
                if (core.Assembly.GetType(name) == null)
                    core.DefineType(name, TypeAttributes.Public | TypeAttributes.Abstract).CreateType();
        }

        private static ModuleBuilder StandIn(string assemblyName)
        {
            var existing = AppDomain.CurrentDomain.GetAssemblies().OfType<AssemblyBuilder>().FirstOrDefault(a => a.GetName().Name == assemblyName);
            if (existing != null)
                return existing.GetDynamicModule(assemblyName);
            var builder = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName(assemblyName), AssemblyBuilderAccess.Run);
            AppDomain.CurrentDomain.AssemblyResolve += (s, e) => new AssemblyName(e.Name).Name == assemblyName ? builder : null;
            return builder.DefineDynamicModule(assemblyName);
        }

        /// <summary>A TypeInfo with id, name and object type (its brushes and images stay unset, the tile font size is 12).</summary>
        public static TypeInfo NewTypeInfo(Guid id, string name, Type objectType)
        {
            var ctor = typeof(TypeInfo).GetConstructors().First(c => c.GetParameters().Length > 4);
            var given = new object[] { id, name, name, objectType };
            return (TypeInfo)ctor.Invoke(ctor.GetParameters().Select((p, i) => i < given.Length ? given[i] : p.Name == "tileFontSize" ? 12f : p.DefaultValue).ToArray());
        }
    }

    /// <summary>The host's MEF composition (LxComposition in Garnodex.Runtime) over a container.</summary>
    public sealed class ContainerComposition : ILxComposition
    {
        private readonly CompositionContainer _Container;
        public ContainerComposition(CompositionContainer container) { _Container = container; }
        public void ComposeParts(object anObject) => _Container.ComposeParts(anObject);
        public T GetExportedValue<T>(string contractName) => _Container.GetExportedValueOrDefault<T>(contractName);
        public T GetExportedValue<T>() => _Container.GetExportedValueOrDefault<T>();
        public IEnumerable<T> GetExportedValues<T>() => _Container.GetExportedValues<T>();
        public IEnumerable<T> GetExportedValues<T>(string contractName) => _Container.GetExportedValues<T>(contractName);
        public void ComposeExportedValue<T>(T obj) => _Container.ComposeExportedValue(obj);
        public ILxDisposableComposition GetDisposableComposition() => throw new NotSupportedException();
        public IEnumerable<Assembly> GetModuleAssemblies() => new Assembly[0];
    }

    /// <summary>
    /// A file handler for LxFileOperator that records the names of the files added to objects instead of storing
    /// them; disposing it gives LxFileOperator back the handler it had.
    /// </summary>
    public sealed class RecordedFiles : IDisposable
    {
        private static readonly FieldInfo _HandlerField = typeof(LxFileOperator).GetField("_Handler", BindingFlags.NonPublic | BindingFlags.Static);
        private readonly object _PreviousHandler = _HandlerField.GetValue(null);
        public readonly List<string> Names = new List<string>();

        public RecordedFiles()
        {
            var fileHandler = new ExcerptsTestHost(typeof(ILxFileHandler));
            fileHandler.Values["AddFile"] = (Func<object[], object>)(a => { Names.Add((string)a[2]); return null; });
            _HandlerField.SetValue(null, fileHandler.Get<ILxFileHandler>());
        }

        public void Dispose() => _HandlerField.SetValue(null, _PreviousHandler);
    }
}
