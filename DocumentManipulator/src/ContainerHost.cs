using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Runtime.Serialization;
using Garnodex.Base.Printing;
using Garnodex.DocumentHelper.Entities;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.DocumentManipulator
{
    /// <summary>
    /// The program as the layout reads it through LxApp in this process: the print controls of the program's
    /// assemblies (those beside this program and in Modules, which the modules register in the program), the temporary
    /// folder, and the current user, users, groups and owner objects that AddLayoutExternal put into the container.
    /// Every other member of the program answers null, zero or false.
    /// </summary>
    public sealed class ContainerHost : RealProxy
    {
        private readonly Dictionary<string, Func<object[], object>> _Members;

        private ContainerHost(Type contract, Dictionary<string, Func<object[], object>> members) : base(contract)
        {
            _Members = members;
        }

        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            var name = call.MethodName.StartsWith("get_") ? call.MethodName.Substring(4) : call.MethodName;
            var result = _Members.TryGetValue(name, out var member) ? member(call.Args) : null;
            var returnType = ((MethodInfo)call.MethodBase).ReturnType;
            if (result == null && returnType.IsValueType && returnType != typeof(void))
                result = Activator.CreateInstance(returnType);
            return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
        }

        private static T create<T>(Dictionary<string, Func<object[], object>> members)
        {
            return (T)new ContainerHost(typeof(T), members).GetTransparentProxy();
        }

        /// <summary>
        /// Makes LxApp.Instance answer from the program folder's assemblies and reads the container with their object
        /// types; its page configuration gets the layout back, which is written beside it.
        /// </summary>
        public static ExternalContainer Load(string containerPath, string programDir)
        {
            var types = programAssemblies(programDir).SelectMany(loadableTypes).Where(t => t.IsClass && !t.IsAbstract && !t.ContainsGenericParameters).ToList();

            var printing = new PrintSettings();
            LxObject currentUser = null;
            var objects = new List<LxObject>();
            Func<object, LxObject> find = id => objects.FirstOrDefault(o => o.Id.Equals(id));
            var users = create<IUsersAndRights>(new Dictionary<string, Func<object[], object>>
            {
                ["CurrentUser"] = a => currentUser as IUserInformation,
                ["GetUser"] = a => find(a[0]) as IUserInformation,
                ["GetGroup"] = a => find(a[0]) as IUserGroupInformation,
            });
            var objectAccess = create<IObjectAccess>(new Dictionary<string, Func<object[], object>>
            {
                ["GetObject"] = a => find(a[0]),
            });
            LxApp.Instance = create<IGarnodexApp>(new Dictionary<string, Func<object[], object>>
            {
                ["Printing"] = a => printing,
                ["ProgramDir"] = a => programDir,
                ["TempDir"] = a => Path.GetTempPath(),
                ["UsersAndRights"] = a => users,
                ["ObjectAccess"] = a => objectAccess,
            });
            printing.RegisterControls(types.Where(t => typeof(IPrintControl).IsAssignableFrom(t) && t.GetConstructor(Type.EmptyTypes) != null)
                .Select(t => (IPrintControl)Activator.CreateInstance(t)).ToList());

            // one type a data contract name: the container names its objects by contract
            var knownTypes = types.Where(t => typeof(LxObject).IsAssignableFrom(t) && t.IsDefined(typeof(DataContractAttribute), false))
                .GroupBy(contractName).Where(g => g.Key != null).Select(g => g.First()).ToList();
            var container = ExternalContainer.ReadExternalContainer(containerPath, knownTypes);
            if (container == null)
                throw new FileNotFoundException("The container file cannot be read", containerPath);
            container.PageConfiguration.Layout = container.Layout;
            currentUser = container.CurrentUser;
            if (container.CurrentUser != null)
                objects.Add(container.CurrentUser);
            if (container.Objects != null)
                objects.AddRange(container.Objects);
            return container;
        }

        private static IEnumerable<Assembly> programAssemblies(string programDir)
        {
            var dlls = Directory.GetFiles(programDir, "*.dll").ToList();
            if (Directory.Exists(Path.Combine(programDir, "Modules")))
                dlls.AddRange(Directory.GetFiles(Path.Combine(programDir, "Modules"), "*.dll"));
            var assemblies = new List<Assembly>();
            foreach (var dll in dlls)
            {
                try
                {
                    assemblies.Add(Assembly.LoadFrom(dll));
                }
                catch (Exception ex) when (ex is BadImageFormatException || ex is FileLoadException)
                {
                    // a native library, or one that cannot be loaded here
                }
            }
            return assemblies;
        }

        private static IEnumerable<Type> loadableTypes(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException ex)
            {
                return ex.Types.Where(t => t != null);
            }
        }

        private static string contractName(Type type)
        {
            try
            {
                var name = new XsdDataContractExporter().GetSchemaTypeName(type);
                return name.Namespace + ":" + name.Name;
            }
            catch (Exception)
            {
                // a type whose contract cannot be read here is left out
                return null;
            }
        }
    }
}
