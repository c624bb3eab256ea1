namespace milera.common.Properties
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;
    using System.Runtime.CompilerServices;

    [DebuggerNonUserCode, CompilerGenerated, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    public class sbjs
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal sbjs()
        {
        }

        public static Bitmap _1_close
        {
            get
            {
                object obj2 = ResourceManager.GetObject("_1_close", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        public static Bitmap _1_open
        {
            get
            {
                object obj2 = ResourceManager.GetObject("_1_open", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        public static Bitmap _2
        {
            get
            {
                object obj2 = ResourceManager.GetObject("_2", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        public static Bitmap _3
        {
            get
            {
                object obj2 = ResourceManager.GetObject("_3", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static CultureInfo Culture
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

        public static string jquery_1_4_4_min
        {
            get
            {
                return ResourceManager.GetString("jquery_1_4_4_min", resourceCulture);
            }
        }

        public static string jquery_ztree_core_3_5
        {
            get
            {
                return ResourceManager.GetString("jquery_ztree_core_3_5", resourceCulture);
            }
        }

        public static Bitmap kf
        {
            get
            {
                object obj2 = ResourceManager.GetObject("kf", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        public static Bitmap log
        {
            get
            {
                object obj2 = ResourceManager.GetObject("log", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        public static string LoginDivMg
        {
            get
            {
                return ResourceManager.GetString("LoginDivMg", resourceCulture);
            }
        }

        public static string sbjsclient
        {
            get
            {
                return ResourceManager.GetString("sbjsclient", resourceCulture);
            }
        }

        public static Bitmap test1
        {
            get
            {
                object obj2 = ResourceManager.GetObject("test1", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        public static Bitmap test2
        {
            get
            {
                object obj2 = ResourceManager.GetObject("test2", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static ResourceManager ResourceManager
        {
            get
            {
                if (ReferenceEquals(resourceMan, null))
                {
                    ResourceManager manager = new ResourceManager("milera.common.Properties.sbjs", typeof(sbjs).Assembly);
                    resourceMan = manager;
                }
                return resourceMan;
            }
        }

        public static Bitmap zTreeStandard
        {
            get
            {
                object obj2 = ResourceManager.GetObject("zTreeStandard", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        public static Bitmap zTreeStandard1
        {
            get
            {
                object obj2 = ResourceManager.GetObject("zTreeStandard1", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        public static string zTreeStyle
        {
            get
            {
                return ResourceManager.GetString("zTreeStyle", resourceCulture);
            }
        }
    }
}
