using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition.Primitives;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Tests.DbPersistence
{
    /// <summary>
    /// Stand-in for the host program (DrariLixApp of Garnodex.Runtime, a WPF program) as far as the persistence
    /// reads it through LxApp.Instance: named members answer from Values (a delegate value is
    /// called with the arguments, or with the method and the arguments), all others with null,
    /// zero or false. IGarnodexApp names two
    /// WPF types in its signatures, which Mono cannot load; AllowWpfSignatures gives the runtime
    /// empty types of those names so the interface can be implemented at all. No WPF code runs.
    /// </summary>
    public class TestHost : RealProxy
    {
        public readonly Dictionary<string, object> Values = new Dictionary<string, object>();

        public TestHost(Type contract) : base(contract)
        {
        }

        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            var name = call.MethodName.StartsWith("get_") ? call.MethodName.Substring(4) : call.MethodName;
            Values.TryGetValue(name, out var result);
            if (result is Func<object[], object> f)
                result = f(call.Args);
            else if (result is Func<MethodInfo, object[], object> g)
                result = g((MethodInfo)call.MethodBase, call.Args);
            var returnType = ((MethodInfo)call.MethodBase).ReturnType;
            if (result == null && returnType.IsValueType && returnType != typeof(void))
                result = Activator.CreateInstance(returnType);
            return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
        }

        public T Get<T>() => (T)GetTransparentProxy();

        private static Assembly _Wpf;

        public static void AllowWpfSignatures()
        {
            if (_Wpf != null)
                return;
            var builder = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName("PresentationFramework"), AssemblyBuilderAccess.Run);
            var module = builder.DefineDynamicModule("PresentationFramework");
            module.DefineType("System.Windows.ResourceDictionary", TypeAttributes.Public).CreateType();
            module.DefineType("System.Windows.Controls.UserControl", TypeAttributes.Public).CreateType();
            _Wpf = builder;
            AppDomain.CurrentDomain.AssemblyResolve += (s, e) => new AssemblyName(e.Name).Name == "PresentationFramework" ? _Wpf : null;
        }
    }

    /// <summary>
    /// The host's MEF composition (LxComposition of Garnodex.Runtime) reduced to the members the persistence
    /// calls, over the parts the test names.
    /// </summary>
    public sealed class TestComposition : ILxComposition
    {
        private readonly CompositionContainer _Container;

        public TestComposition(ComposablePartCatalog catalog)
        {
            _Container = new CompositionContainer(catalog);
        }

        public void ComposeParts(object anObject) => _Container.ComposeParts(anObject);
        public T GetExportedValue<T>(string contractName) => _Container.GetExportedValue<T>(contractName);
        public T GetExportedValue<T>() => _Container.GetExportedValue<T>();
        public IEnumerable<T> GetExportedValues<T>() => _Container.GetExportedValues<T>();
        public IEnumerable<T> GetExportedValues<T>(string contractName) => _Container.GetExportedValues<T>(contractName);
        public void ComposeExportedValue<T>(T obj) => _Container.ComposeExportedValue(obj);
        public ILxDisposableComposition GetDisposableComposition() => throw new NotSupportedException();
        public IEnumerable<Assembly> GetModuleAssemblies() => new Assembly[0];
    }
}
