namespace belbelix._19806
{
    [System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCode]
    [System.Runtime.CompilerServices.CompilerGenerated]
    internal class Resource
    {
        private static System.Resources.ResourceManager resourceMan;

        private static System.Globalization.CultureInfo resourceCulture;

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource()
        {
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("belbelix._19806.Resource", typeof(Resource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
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

        internal static byte[] ReportTemplate
        {
            get
            {
                object obj = ResourceManager.GetObject("_19806", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static string ReportTemplateName
        {
            get
            {
                return ResourceManager.GetString("_198061", resourceCulture);
            }
        }

        internal static string CellA1Label
        {
            get
            {
                return ResourceManager.GetString("A1", resourceCulture);
            }
        }

        internal static string CellC1Label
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

        internal static string DeclarationStatus
        {
            get
            {
                return ResourceManager.GetString("JZSB", resourceCulture);
            }
        }

        internal static string Note19806_1
        {
            get
            {
                return ResourceManager.GetString("Note19806_1", resourceCulture);
            }
        }

        internal static string Note19806_2
        {
            get
            {
                return ResourceManager.GetString("Note19806_2", resourceCulture);
            }
        }

        internal static string Note19806_3
        {
            get
            {
                return ResourceManager.GetString("Note19806_3", resourceCulture);
            }
        }

        internal static string Note19806_4
        {
            get
            {
                return ResourceManager.GetString("Note19806_4", resourceCulture);
            }
        }

        internal static string OrderStr
        {
            get
            {
                return ResourceManager.GetString("OrderStr", resourceCulture);
            }
        }
    }
}
