extern alias runtime;
using System;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using Garnodex.Tests.DbPersistence;
using runtime::Garnodex;

namespace Garnodex.Tests.Runtime
{
    /// <summary>
    /// Lets Mono load the program's DrariLixApp (a WPF class) for the parts of it that run without WPF: its
    /// fields, IGarnodexApp and the start-argument parser name WPF types, which Mono lacks, so the runtime gets
    /// empty types of those names (as the persistence tests' TestHost does for the interface); the two calls the parser makes
    /// (software rendering, the debug-switch warning box) do nothing here. No WPF code runs.
    /// </summary>
    public static class RuntimeHost
    {
        public static DrariLixApp NewApp(string programDir)
        {
            AllowWpfTypes();
            var app = new DrariLixApp();
            typeof(DrariLixApp).GetProperty(nameof(DrariLixApp.ProgramDir)).SetValue(app, programDir);
            return app;
        }

        public static void AllowWpfTypes()
        {
            TestHost.AllowWpfSignatures();
            var framework = module("PresentationFramework");
            var core = module("PresentationCore");
            type(framework, "System.Windows.FrameworkElement");
            var result = enumeration(framework, "System.Windows.MessageBoxResult", "None", "OK", "Cancel");
            var button = enumeration(framework, "System.Windows.MessageBoxButton", "OK", "OKCancel", "YesNoCancel", "YesNo");
            var image = enumeration(framework, "System.Windows.MessageBoxImage", "None");
            type(framework, "System.Windows.MessageBox", t => staticMethod(t, "Show", result, typeof(string), typeof(string), button, image));
            type(core, "System.Windows.Media.ImageSource");
            type(core, "System.Windows.Media.ImageSourceConverter");
            var renderMode = enumeration(core, "System.Windows.Interop.RenderMode", "Default", "SoftwareOnly");
            type(core, "System.Windows.Media.RenderOptions", t => staticMethod(t, "set_ProcessRenderMode", typeof(void), renderMode));
        }

        private static ModuleBuilder module(string assemblyName)
        {
            var assembly = AppDomain.CurrentDomain.GetAssemblies().OfType<AssemblyBuilder>().FirstOrDefault(a => a.GetName().Name == assemblyName);
            if (assembly != null)
                return assembly.GetDynamicModule(assemblyName);
            var builder = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName(assemblyName), AssemblyBuilderAccess.Run);
            AppDomain.CurrentDomain.AssemblyResolve += (s, e) => new AssemblyName(e.Name).Name == assemblyName ? builder : null;
            return builder.DefineDynamicModule(assemblyName);
        }

        private static Type type(ModuleBuilder module, string name, Action<TypeBuilder> members = null)
        {
            var existing = module.Assembly.GetType(name);
            if (existing != null)
                return existing;
            var builder = module.DefineType(name, TypeAttributes.Public);
            members?.Invoke(builder);
            return builder.CreateType();
        }

        private static Type enumeration(ModuleBuilder module, string name, params string[] values)
        {
            var existing = module.Assembly.GetType(name);
            if (existing != null)
                return existing;
            var builder = module.DefineEnum(name, TypeAttributes.Public, typeof(int));
            for (int i = 0; i < values.Length; i++)
                builder.DefineLiteral(values[i], i);
            return builder.CreateType();
        }

        /// <summary>A static method that returns the default of its return type.</summary>
        private static void staticMethod(TypeBuilder type, string name, Type returnType, params Type[] parameters)
        {
            var il = type.DefineMethod(name, MethodAttributes.Public | MethodAttributes.Static, returnType, parameters).GetILGenerator();
            if (returnType != typeof(void))
                il.Emit(OpCodes.Ldc_I4_0);
            il.Emit(OpCodes.Ret);
        }
    }
}
