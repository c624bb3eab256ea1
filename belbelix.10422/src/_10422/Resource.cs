namespace belbelix._10422
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Resource
    {
        private static System.Resources.ResourceManager resourceMan;

        private static System.Globalization.CultureInfo resourceCulture;

        internal Resource()
        {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new System.Resources.ResourceManager("belbelix._10422.Resource", typeof(Resource).Assembly);
                }
                return resourceMan;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        /// <summary>
        /// _10422
        /// </summary>
        public static byte[] _10422 { get { return (byte[])ResourceManager.GetObject("_10422", resourceCulture); } }
        /// <summary>
        /// _10422_2014
        /// </summary>
        public static byte[] _10422_2014 { get { return (byte[])ResourceManager.GetObject("_10422_2014", resourceCulture); } }

        /// <summary>
        /// FocusRef
        /// </summary>
        public static string FocusRef { get { return ResourceManager.GetString("FocusRef", resourceCulture); } }
        /// <summary>
        /// FocusCell
        /// </summary>
        public static string FocusCell { get { return ResourceManager.GetString("FocusCell", resourceCulture); } }
        /// <summary>
        /// FocusArea
        /// </summary>
        public static string FocusArea { get { return ResourceManager.GetString("FocusArea", resourceCulture); } }
        /// <summary>
        /// OrderStr
        /// </summary>
        public static string OrderStr { get { return ResourceManager.GetString("OrderStr", resourceCulture); } }

        /// <summary>
        /// A1
        /// </summary>
        public static string A1 { get { return ResourceManager.GetString("A1", resourceCulture); } }
        /// <summary>
        /// A2
        /// </summary>
        public static string A2 { get { return ResourceManager.GetString("A2", resourceCulture); } }
        /// <summary>
        /// A3
        /// </summary>
        public static string A3 { get { return ResourceManager.GetString("A3", resourceCulture); } }
        /// <summary>
        /// A4
        /// </summary>
        public static string A4 { get { return ResourceManager.GetString("A4", resourceCulture); } }
        /// <summary>
        /// A5
        /// </summary>
        public static string A5 { get { return ResourceManager.GetString("A5", resourceCulture); } }
        /// <summary>
        /// A6
        /// </summary>
        public static string A6 { get { return ResourceManager.GetString("A6", resourceCulture); } }
        /// <summary>
        /// A7
        /// </summary>
        public static string A7 { get { return ResourceManager.GetString("A7", resourceCulture); } }
        /// <summary>
        /// A8
        /// </summary>
        public static string A8 { get { return ResourceManager.GetString("A8", resourceCulture); } }

        /// <summary>
        /// C1
        /// </summary>
        public static string C1 { get { return ResourceManager.GetString("C1", resourceCulture); } }
        /// <summary>
        /// C2
        /// </summary>
        public static string C2 { get { return ResourceManager.GetString("C2", resourceCulture); } }
        /// <summary>
        /// C3
        /// </summary>
        public static string C3 { get { return ResourceManager.GetString("C3", resourceCulture); } }
        /// <summary>
        /// C4
        /// </summary>
        public static string C4 { get { return ResourceManager.GetString("C4", resourceCulture); } }
        /// <summary>
        /// C5
        /// </summary>
        public static string C5 { get { return ResourceManager.GetString("C5", resourceCulture); } }
        /// <summary>
        /// C6
        /// </summary>
        public static string C6 { get { return ResourceManager.GetString("C6", resourceCulture); } }
        /// <summary>
        /// C7
        /// </summary>
        public static string C7 { get { return ResourceManager.GetString("C7", resourceCulture); } }
        /// <summary>
        /// C8
        /// </summary>
        public static string C8 { get { return ResourceManager.GetString("C8", resourceCulture); } }
        /// <summary>
        /// JZSB
        /// </summary>
        public static string JZSB { get { return ResourceManager.GetString("JZSB", resourceCulture); } }
        /// <summary>
        /// Note10422_1
        /// </summary>
        public static string Note10422_1 { get { return ResourceManager.GetString("Note10422_1", resourceCulture); } }
        /// <summary>
        /// Note10422_12
        /// </summary>
        public static string Note10422_12 { get { return ResourceManager.GetString("Note10422_12", resourceCulture); } }
        /// <summary>
        /// Note10422_15
        /// </summary>
        public static string Note10422_15 { get { return ResourceManager.GetString("Note10422_15", resourceCulture); } }
        /// <summary>
        /// Note10422_16
        /// </summary>
        public static string Note10422_16 { get { return ResourceManager.GetString("Note10422_16", resourceCulture); } }
        /// <summary>
        /// Note10422_17
        /// </summary>
        public static string Note10422_17 { get { return ResourceManager.GetString("Note10422_17", resourceCulture); } }
        /// <summary>
        /// Note10422_18
        /// </summary>
        public static string Note10422_18 { get { return ResourceManager.GetString("Note10422_18", resourceCulture); } }
        /// <summary>
        /// Note10422_19
        /// </summary>
        public static string Note10422_19 { get { return ResourceManager.GetString("Note10422_19", resourceCulture); } }
        /// <summary>
        /// Note10422_2
        /// </summary>
        public static string Note10422_2 { get { return ResourceManager.GetString("Note10422_2", resourceCulture); } }
        /// <summary>
        /// Note10422_20
        /// </summary>
        public static string Note10422_20 { get { return ResourceManager.GetString("Note10422_20", resourceCulture); } }
        /// <summary>
        /// Note10422_21
        /// </summary>
        public static string Note10422_21 { get { return ResourceManager.GetString("Note10422_21", resourceCulture); } }
        /// <summary>
        /// Note10422_22
        /// </summary>
        public static string Note10422_22 { get { return ResourceManager.GetString("Note10422_22", resourceCulture); } }
        /// <summary>
        /// Note10422_23
        /// </summary>
        public static string Note10422_23 { get { return ResourceManager.GetString("Note10422_23", resourceCulture); } }
        /// <summary>
        /// Note10422_24
        /// </summary>
        public static string Note10422_24 { get { return ResourceManager.GetString("Note10422_24", resourceCulture); } }
        /// <summary>
        /// Note10422_25
        /// </summary>
        public static string Note10422_25 { get { return ResourceManager.GetString("Note10422_25", resourceCulture); } }
        /// <summary>
        /// Note10422_26
        /// </summary>
        public static string Note10422_26 { get { return ResourceManager.GetString("Note10422_26", resourceCulture); } }
        /// <summary>
        /// Note10422_27
        /// </summary>
        public static string Note10422_27 { get { return ResourceManager.GetString("Note10422_27", resourceCulture); } }
        /// <summary>
        /// Note10422_28
        /// </summary>
        public static string Note10422_28 { get { return ResourceManager.GetString("Note10422_28", resourceCulture); } }
        /// <summary>
        /// Note10422_29
        /// </summary>
        public static string Note10422_29 { get { return ResourceManager.GetString("Note10422_29", resourceCulture); } }
        /// <summary>
        /// Note10422_3
        /// </summary>
        public static string Note10422_3 { get { return ResourceManager.GetString("Note10422_3", resourceCulture); } }
        /// <summary>
        /// Note10422_30
        /// </summary>
        public static string Note10422_30 { get { return ResourceManager.GetString("Note10422_30", resourceCulture); } }
        /// <summary>
        /// Note10422_31
        /// </summary>
        public static string Note10422_31 { get { return ResourceManager.GetString("Note10422_31", resourceCulture); } }
        /// <summary>
        /// Note10422_32
        /// </summary>
        public static string Note10422_32 { get { return ResourceManager.GetString("Note10422_32", resourceCulture); } }
        /// <summary>
        /// Note10422_33
        /// </summary>
        public static string Note10422_33 { get { return ResourceManager.GetString("Note10422_33", resourceCulture); } }
        /// <summary>
        /// Note10422_4
        /// </summary>
        public static string Note10422_4 { get { return ResourceManager.GetString("Note10422_4", resourceCulture); } }
        /// <summary>
        /// Note10422_5
        /// </summary>
        public static string Note10422_5 { get { return ResourceManager.GetString("Note10422_5", resourceCulture); } }

    }
}
