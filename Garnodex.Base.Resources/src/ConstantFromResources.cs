using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows;

// ReSharper disable ExplicitCallerInfoArgument
namespace Garnodex.Base.Resources
{
    /// <summary>
    /// Simple class used to get Constants.
    /// </summary>
    public static class ConstantFromResources
    {
        /// <summary>
        /// Null until the first IsUi call or ForceOfUI; after that the answer is cached for the
        /// life of the process.
        /// </summary>
        private static bool? _IsUI = null;
        private static string _AppName;

        /// <summary>
        /// Helper method to determine if the current app is a UI or not
        /// </summary>
        /// <returns></returns>
        private static bool IsUi()
        {
            if (_IsUI != null)
            {
                return _IsUI.Value;
            }
            // The entry assembly name decides UI mode, so only the hosts listed below resolve
            // constants from application resources.
            // No entry assembly (a host such as a test runner) counts as no UI.
            _AppName = Assembly.GetEntryAssembly()?.GetName().Name;

            switch (_AppName)
            {
                case "Garnodex":
                case "Garnodex.Embeddable":
                case "Garnodex.EmbeddableImageViewer":
                case "Garnodex.EmbeddableViewer":
                case "Garnodex.PDFConverter.v10":
                    _IsUI = true;
                    break;
                default:
                    _IsUI = false;
                    break;
            }
            return _IsUI.Value;
        }

        /// <summary>
        /// Forces behavior to scenario where App is not a UI app
        /// </summary>
        public static void ForceOfUI()
        {
            // Overrides the cached answer, so later GetConstant calls return default values even
            // inside a UI host.
            _IsUI = false;
        }

        /// <summary>
        /// Get a constant from the application's resources or an empty object of type if the App is not a UI one.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="key"></param>
        /// <returns></returns>
        public static T GetConstant<T>([CallerMemberName] string key = null) where T : struct
        {
            // Outside a UI host this returns default(T), so a bool constant reads false and a
            // numeric one reads 0.
            if (!IsUi())
            {
                return new T();
            }
            // With CallerMemberName the key is the calling property or method name, so a property
            // named like the resource key needs no argument.
            if (key == null)
            {
                throw new NullReferenceException("key");
            }
            return FromApplication<T>(key);
        }

        /// <summary>
        /// Kept apart from GetConstant, so a run without WPF never compiles a method that names
        /// Application.
        /// </summary>
        private static T FromApplication<T>(string key) where T : struct
        {
            if (Application.Current == null)
            {
                throw new NullReferenceException($"No Application initiated. AppName: {_AppName}");
            }

            // FindResource throws when the key is absent, and the cast below throws if the
            // resource is not exactly of type T.
            var constant = Application.Current.FindResource(key);
            if (constant == null)
            {
                throw new NullReferenceException($"Constant '{key}' not found");
            }
            return (T)constant;
        }
    }
}
