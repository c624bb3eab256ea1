namespace belbelix.Form10431Resources {
    using System;
    
    
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource() {
        }
        
        /// <summary>
        ///   返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("belbelix._zensanex.Resource", typeof(Resource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   使用此强类型类，为所有资源查找
        ///   重写当前线程的 CurrentUICulture 属性。
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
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
        ///   查找 System.Byte[] 类型的本地化资源。
        /// </summary>
        public static byte[] FormData {
            get {
                object obj = ResourceManager.GetObject("_zensanex", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        public static string CWBB_NAME {
            get {
                return ResourceManager.GetString("CWBB_NAME", resourceCulture);
            }
        }
        
        public static string ExtensionForm {
            get {
                return ResourceManager.GetString("JZSB", resourceCulture);
            }
        }
        
        public static string Note10431_1 {
            get {
                return ResourceManager.GetString("Note10431_1", resourceCulture);
            }
        }
        
        public static string Note10431_2 {
            get {
                return ResourceManager.GetString("Note10431_2", resourceCulture);
            }
        }
        
        public static string Note10431_3 {
            get {
                return ResourceManager.GetString("Note10431_3", resourceCulture);
            }
        }
        
        public static string Note10431_4 {
            get {
                return ResourceManager.GetString("Note10431_4", resourceCulture);
            }
        }
        
        public static string Note10431_5 {
            get {
                return ResourceManager.GetString("Note10431_5", resourceCulture);
            }
        }
        
        public static string Note10431_6 {
            get {
                return ResourceManager.GetString("Note10431_6", resourceCulture);
            }
        }
        
        public static string Note10431_7 {
            get {
                return ResourceManager.GetString("Note10431_7", resourceCulture);
            }
        }
    }
}
