namespace belbelix._19813
{
    using System;

    /// <summary>
    ///   Provides strongly-typed resources for looking up strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resource
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resource()
        {
        }

        /// <summary>
        ///   Gets the cached System.Resources.ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("belbelix._19813.Resource", typeof(Resource).Assembly);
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
        internal static global::System.Globalization.CultureInfo Culture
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

        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        internal static byte[] ReportTemplateBytes => (byte[])(ResourceManager.GetObject("_19813", resourceCulture));

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string ReportTemplateText => ResourceManager.GetString("_198131", resourceCulture);

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string CellA1 => ResourceManager.GetString("A1", resourceCulture);

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string CellC1 => ResourceManager.GetString("C1", resourceCulture);

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string FocusArea => ResourceManager.GetString("FocusArea", resourceCulture);

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string FocusCell => ResourceManager.GetString("FocusCell", resourceCulture);

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string FocusRef => ResourceManager.GetString("FocusRef", resourceCulture);

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string SubmissionCode => ResourceManager.GetString("JZSB", resourceCulture);

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Note19813_1 => ResourceManager.GetString("Note19813_1", resourceCulture);

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Note19813_2 => ResourceManager.GetString("Note19813_2", resourceCulture);

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Note19813_3 => ResourceManager.GetString("Note19813_3", resourceCulture);

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Note19813_4 => ResourceManager.GetString("Note19813_4", resourceCulture);

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string OrderStr => ResourceManager.GetString("OrderStr", resourceCulture);
    }
}
