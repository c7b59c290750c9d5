namespace Garnodex.Helpers.Resources
{
    using System.Reflection;

    /// <summary>
    ///   Strongly-typed and parameterized string resources.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class HelpersRes
    {

        /// <summary>
        /// Created on first access by the ResourceManager property and reused for every later
        /// lookup.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// Null until Culture is set; a null culture makes ResourceManager use the thread's
        /// CurrentUICulture on each lookup.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;

        /// <summary>
        /// Internal so only this assembly can create an instance; every member is static, so no
        /// instance is needed to read text.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal HelpersRes()
        {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get {
                // The first access builds the manager; later calls return the same instance.
                if (ReferenceEquals(resourceMan, null)) {
                    // The base name must match the full name of the embedded resources in this
                    // assembly, or lookups fail at runtime with MissingManifestResourceException.
                    var temp = new global::System.Resources.ResourceManager("Garnodex.Helpers.Resources.HelpersRes", typeof(HelpersRes).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture
        {
            get {
                // Null by default; see resourceCulture.
                return resourceCulture;
            }
            set {
                // Takes effect on the next property read, because every string property queries
                // the manager again rather than caching its text.
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to active.
        /// </summary>
        public static string Active
        {
            get {
                // The key is a string literal and must match the resource name exactly; a key
                // absent from the resources returns null rather than throwing.
                return ResourceManager.GetString("Active", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Error loading certificate list..
        /// </summary>
        public static string CertificateListLoadError
        {
            get {
                return ResourceManager.GetString("CertificateListLoadError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Certificate not found!.
        /// </summary>
        public static string CertificateNotFoundError
        {
            get {
                return ResourceManager.GetString("CertificateNotFoundError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Error accessing {0} store for current user: {1}.
        /// </summary>
        public static string CertificateStoreAccessError
        {
            get {
                return ResourceManager.GetString("CertificateStoreAccessError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to False.
        /// </summary>
        public static string False
        {
            get {
                return ResourceManager.GetString("False", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to inactive.
        /// </summary>
        public static string Inactive
        {
            get {
                return ResourceManager.GetString("Inactive", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to off.
        /// </summary>
        public static string Off
        {
            get {
                return ResourceManager.GetString("Off", resourceCulture);
            }
        }

        /// <summary>
        /// Each OfficeVersion property reads the resource whose key equals the property name.
        /// </summary>
        public static string OfficeVersion10
        {
            get {
                return ResourceManager.GetString("OfficeVersion10", resourceCulture);
            }
        }

        public static string OfficeVersion11
        {
            get {
                return ResourceManager.GetString("OfficeVersion11", resourceCulture);
            }
        }

        public static string OfficeVersion14
        {
            get {
                return ResourceManager.GetString("OfficeVersion14", resourceCulture);
            }
        }

        public static string OfficeVersion15
        {
            get {
                return ResourceManager.GetString("OfficeVersion15", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Auto (Detect from system).
        /// </summary>
        public static string OfficeVersionAuto
        {
            get {
                return ResourceManager.GetString("OfficeVersionAuto", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Default MAPI.
        /// </summary>
        public static string OfficeVersionMapi
        {
            get {
                return ResourceManager.GetString("OfficeVersionMapi", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to on.
        /// </summary>
        public static string On
        {
            get {
                return ResourceManager.GetString("On", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Auto (Recommended).
        /// </summary>
        public static string RenderModeAuto
        {
            get {
                return ResourceManager.GetString("RenderModeAuto", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Embedded Viewers Only.
        /// </summary>
        public static string RenderModeEmbeddedViewers
        {
            get {
                return ResourceManager.GetString("RenderModeEmbeddedViewers", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Entire Application.
        /// </summary>
        public static string RenderModeEntireApplication
        {
            get {
                return ResourceManager.GetString("RenderModeEntireApplication", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 24 Frames per Second.
        /// </summary>
        public static string RenderModeFPS24
        {
            get {
                return ResourceManager.GetString("RenderModeFPS24", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Full (Hardware Accelerated).
        /// </summary>
        public static string RenderModeFullHardwareAccelerated
        {
            get {
                return ResourceManager.GetString("RenderModeFullHardwareAccelerated", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to True.
        /// </summary>
        public static string True
        {
            get {
                // True and False are localized display texts, so comparing or parsing them depends
                // on the resources for the current culture.
                return ResourceManager.GetString("True", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Undefined.
        /// </summary>
        public static string Undefined
        {
            get {
                return ResourceManager.GetString("Undefined", resourceCulture);
            }
        }
    }
}
