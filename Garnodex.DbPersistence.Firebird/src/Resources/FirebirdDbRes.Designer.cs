namespace Garnodex.DbPersistence.Firebird.Resources
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class FirebirdDbRes
    {

        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal FirebirdDbRes()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Garnodex.DbPersistence.Firebird.Resources.FirebirdDbRes", typeof(FirebirdDbRes).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        public static string FBTablePrefixHelp
        {
            get
            {
                return ResourceManager.GetString("FBTablePrefixHelp", resourceCulture);
            }
        }

        public static string FBTablePrefixHelpUri
        {
            get
            {
                return ResourceManager.GetString("FBTablePrefixHelpUri", resourceCulture);
            }
        }

        public static string FBVersion_V25
        {
            get
            {
                return ResourceManager.GetString("FBVersion_V25", resourceCulture);
            }
        }

        public static string FBVersion_V30
        {
            get
            {
                return ResourceManager.GetString("FBVersion_V30", resourceCulture);
            }
        }

        public static string FBVersion_V40
        {
            get
            {
                return ResourceManager.GetString("FBVersion_V40", resourceCulture);
            }
        }

        public static string FirebirdFilesFilter
        {
            get
            {
                return ResourceManager.GetString("FirebirdFilesFilter", resourceCulture);
            }
        }

        public static string HelpDatabasesDatabaseText
        {
            get
            {
                return ResourceManager.GetString("HelpDatabasesDatabaseText", resourceCulture);
            }
        }

        public static string HelpDatabasesDatabaseUri
        {
            get
            {
                return ResourceManager.GetString("HelpDatabasesDatabaseUri", resourceCulture);
            }
        }

        public static string HelpDatabasesEmbeddedText
        {
            get
            {
                return ResourceManager.GetString("HelpDatabasesEmbeddedText", resourceCulture);
            }
        }

        public static string HelpDatabasesEmbeddedUri
        {
            get
            {
                return ResourceManager.GetString("HelpDatabasesEmbeddedUri", resourceCulture);
            }
        }

        public static string HelpDatabasesHostText
        {
            get
            {
                return ResourceManager.GetString("HelpDatabasesHostText", resourceCulture);
            }
        }

        public static string HelpDatabasesHostUri
        {
            get
            {
                return ResourceManager.GetString("HelpDatabasesHostUri", resourceCulture);
            }
        }

        public static string HelpDatabasesPasswordText
        {
            get
            {
                return ResourceManager.GetString("HelpDatabasesPasswordText", resourceCulture);
            }
        }

        public static string HelpDatabasesPasswordUri
        {
            get
            {
                return ResourceManager.GetString("HelpDatabasesPasswordUri", resourceCulture);
            }
        }

        public static string HelpDatabasesPortText
        {
            get
            {
                return ResourceManager.GetString("HelpDatabasesPortText", resourceCulture);
            }
        }

        public static string HelpDatabasesPortUri
        {
            get
            {
                return ResourceManager.GetString("HelpDatabasesPortUri", resourceCulture);
            }
        }

        public static string HelpDatabasesUserText
        {
            get
            {
                return ResourceManager.GetString("HelpDatabasesUserText", resourceCulture);
            }
        }

        public static string HelpDatabasesUserUri
        {
            get
            {
                return ResourceManager.GetString("HelpDatabasesUserUri", resourceCulture);
            }
        }

        public static string HelpDatabasesVersionText
        {
            get
            {
                return ResourceManager.GetString("HelpDatabasesVersionText", resourceCulture);
            }
        }

        public static string HelpDatabasesVersionUri
        {
            get
            {
                return ResourceManager.GetString("HelpDatabasesVersionUri", resourceCulture);
            }
        }

        public static string HelpWireCryptText
        {
            get
            {
                return ResourceManager.GetString("HelpWireCryptText", resourceCulture);
            }
        }

        public static string HelpWireCryptUri
        {
            get
            {
                return ResourceManager.GetString("HelpWireCryptUri", resourceCulture);
            }
        }

        public static string LongProviderDescription
        {
            get
            {
                return ResourceManager.GetString("LongProviderDescription", resourceCulture);
            }
        }

        public static string ProviderNiceName
        {
            get
            {
                return ResourceManager.GetString("ProviderNiceName", resourceCulture);
            }
        }

        public static string WireCrypt_Disabled
        {
            get
            {
                return ResourceManager.GetString("WireCrypt_Disabled", resourceCulture);
            }
        }

        public static string WireCrypt_Enabled
        {
            get
            {
                return ResourceManager.GetString("WireCrypt_Enabled", resourceCulture);
            }
        }

        public static string WireCrypt_Required
        {
            get
            {
                return ResourceManager.GetString("WireCrypt_Required", resourceCulture);
            }
        }
    }
}
