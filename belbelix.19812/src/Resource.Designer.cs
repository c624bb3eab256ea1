namespace belbelix._19812
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), System.Diagnostics.DebuggerNonUserCodeAttribute, System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    internal class Resource
    {
        private static System.Resources.ResourceManager resourceMan;

        private static System.Globalization.CultureInfo resourceCulture;

        internal Resource()
        {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("belbelix._19812.Resource", typeof(Resource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture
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

        internal static string SecondaryText
        {
            get
            {
                return ResourceManager.GetString("_198121", resourceCulture);
            }
        }

        internal static string CellA1
        {
            get
            {
                return ResourceManager.GetString("A1", resourceCulture);
            }
        }

        internal static string CellC1
        {
            get
            {
                return ResourceManager.GetString("C1", resourceCulture);
            }
        }

        internal static string FocusArea
        {
            get
            {
                return ResourceManager.GetString("FocusArea", resourceCulture);
            }
        }

        internal static string FocusCell
        {
            get
            {
                return ResourceManager.GetString("FocusCell", resourceCulture);
            }
        }

        internal static string FocusRef
        {
            get
            {
                return ResourceManager.GetString("FocusRef", resourceCulture);
            }
        }

        internal static string FilingCode
        {
            get
            {
                return ResourceManager.GetString("JZSB", resourceCulture);
            }
        }

        internal static string Note19812_1
        {
            get
            {
                return ResourceManager.GetString("Note19812_1", resourceCulture);
            }
        }

        internal static string Note19812_2
        {
            get
            {
                return ResourceManager.GetString("Note19812_2", resourceCulture);
            }
        }

        internal static string Note19812_3
        {
            get
            {
                return ResourceManager.GetString("Note19812_3", resourceCulture);
            }
        }

        internal static string Note19812_4
        {
            get
            {
                return ResourceManager.GetString("Note19812_4", resourceCulture);
            }
        }

        internal static byte[] RawData
        {
            get
            {
                object obj = ResourceManager.GetObject("_19812", resourceCulture);
                return ((byte[])(obj));
            }
        }
    }
}
