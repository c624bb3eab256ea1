namespace belbelix._10309 {
    
    /// <summary>
    ///   Strongly typed access to the embedded resources of this form.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resource {
        
        private static System.Resources.ResourceManager resourceMan;
        
        private static System.Globalization.CultureInfo resourceCulture;
        
        internal Resource() {
        }
        
        /// <summary>
        ///   The cached resource manager of this class.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager {
            get {
                if (ReferenceEquals(resourceMan, null)) {
                    resourceMan = new System.Resources.ResourceManager("belbelix._10309.Resource", typeof(Resource).Assembly);
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's UI culture for lookups through this class.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   The embedded form template.
        /// </summary>
        internal static byte[] FormTemplate {
            get {
                return (byte[])ResourceManager.GetObject("_10309", resourceCulture);
            }
        }
        
        internal static string CWBB_NAME {
            get {
                return ResourceManager.GetString("CWBB_NAME", resourceCulture);
            }
        }
        
        internal static string Note10309_1 {
            get {
                return ResourceManager.GetString("Note10309_1", resourceCulture);
            }
        }
        
        internal static string Note10309_2 {
            get {
                return ResourceManager.GetString("Note10309_2", resourceCulture);
            }
        }
        
        internal static string Note10309_3 {
            get {
                return ResourceManager.GetString("Note10309_3", resourceCulture);
            }
        }
        
        internal static string OrderStr {
            get {
                return ResourceManager.GetString("OrderStr", resourceCulture);
            }
        }
    }
}
