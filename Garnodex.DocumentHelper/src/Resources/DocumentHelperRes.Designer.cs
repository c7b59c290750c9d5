namespace Garnodex.DocumentHelper.Resources {
    /// <summary>
    ///   Una classe di risorse fortemente tipizzata per la ricerca di stringhe localizzate e così via.
    /// </summary>
    // StronglyTypedResourceBuilder l'ha generata automaticamente ed è tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il proprio file ResX ed eseguire nuovamente ResGen
    // con l'opzione /str oppure ricompilare il progetto VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class DocumentHelperRes {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal DocumentHelperRes() {
        }
        
        /// <summary>
        ///   Restituisce la cache di ResourceManager creata dalla classe. 
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Garnodex.DocumentHelper.Resources.DocumentHelperRes", typeof(DocumentHelperRes).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Esegue l'override della proprietà CurrentUICulture del thread corrente per tutte le
        ///   ricerche di risorse che utilizzano questa classe di risorse fortemente tipizzata.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a CENTER.
        /// </summary>
        public static string HorizontalAlignmentCenter {
            get {
                return ResourceManager.GetString("HorizontalAlignmentCenter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a LEFT.
        /// </summary>
        public static string HorizontalAlignmentLeft {
            get {
                return ResourceManager.GetString("HorizontalAlignmentLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a RIGHT.
        /// </summary>
        public static string HorizontalAlignmentRight {
            get {
                return ResourceManager.GetString("HorizontalAlignmentRight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a BLOCK.
        /// </summary>
        public static string ItemTypesBlock {
            get {
                return ResourceManager.GetString("ItemTypesBlock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a LINE.
        /// </summary>
        public static string ItemTypesLine {
            get {
                return ResourceManager.GetString("ItemTypesLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a PICTURE.
        /// </summary>
        public static string ItemTypesPicture {
            get {
                return ResourceManager.GetString("ItemTypesPicture", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a SCALEBAR.
        /// </summary>
        public static string ItemTypesScaleBar {
            get {
                return ResourceManager.GetString("ItemTypesScaleBar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a TEXTBLOCK.
        /// </summary>
        public static string ItemTypesTextBlock {
            get {
                return ResourceManager.GetString("ItemTypesTextBlock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a GLOBAL.
        /// </summary>
        public static string LayoutGlobal {
            get {
                return ResourceManager.GetString("LayoutGlobal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a ITEM-CONTAINER-BROKEN.
        /// </summary>
        public static string LayoutItemContainerBroken {
            get {
                return ResourceManager.GetString("LayoutItemContainerBroken", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a NONE.
        /// </summary>
        public static string LayoutNone {
            get {
                return ResourceManager.GetString("LayoutNone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a USER.
        /// </summary>
        public static string LayoutUser {
            get {
                return ResourceManager.GetString("LayoutUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a USER-THAN-GLOBAL-THAN-NONE.
        /// </summary>
        public static string LayoutUserThanGlobalThanNone {
            get {
                return ResourceManager.GetString("LayoutUserThanGlobalThanNone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a FILL.
        /// </summary>
        public static string StretchFill {
            get {
                return ResourceManager.GetString("StretchFill", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a NONE.
        /// </summary>
        public static string StretchNone {
            get {
                return ResourceManager.GetString("StretchNone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a UNIFORM.
        /// </summary>
        public static string StretchUniform {
            get {
                return ResourceManager.GetString("StretchUniform", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a UNIFORM-STRETCH.
        /// </summary>
        public static string StretchUniformToFill {
            get {
                return ResourceManager.GetString("StretchUniformToFill", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a CENTER.
        /// </summary>
        public static string TextAlignmentCenter {
            get {
                return ResourceManager.GetString("TextAlignmentCenter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a LEFT.
        /// </summary>
        public static string TextAlignmentLeft {
            get {
                return ResourceManager.GetString("TextAlignmentLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a RIGHT.
        /// </summary>
        public static string TextAlignmentRight {
            get {
                return ResourceManager.GetString("TextAlignmentRight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a NO-WRAP.
        /// </summary>
        public static string TextWrappingNoWrap {
            get {
                return ResourceManager.GetString("TextWrappingNoWrap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a WRAP.
        /// </summary>
        public static string TextWrappingWrap {
            get {
                return ResourceManager.GetString("TextWrappingWrap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a WRAP-WITH-OVERFLOW.
        /// </summary>
        public static string TextWrappingWrapWhitOverflow {
            get {
                return ResourceManager.GetString("TextWrappingWrapWhitOverflow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a BOTTOM.
        /// </summary>
        public static string VerticalAlignmentBottom {
            get {
                return ResourceManager.GetString("VerticalAlignmentBottom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a CENTER.
        /// </summary>
        public static string VerticalAlignmentCenter {
            get {
                return ResourceManager.GetString("VerticalAlignmentCenter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a TOP.
        /// </summary>
        public static string VerticalAlignmentTop {
            get {
                return ResourceManager.GetString("VerticalAlignmentTop", resourceCulture);
            }
        }
    }
}
