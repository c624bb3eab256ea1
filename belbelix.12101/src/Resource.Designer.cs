namespace belbelix._12101
{
    /// <summary>
    /// Resource.resx: the template (_12101) that the editor loads, the sheet notes, and the code table GMJJHYLB
    /// that the drop-lists of the industry and the supervising department and the code pickers read.
    /// </summary>
    internal class Resource
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("belbelix._12101.Resource", typeof(Resource).Assembly);
                }
                return resourceMan;
            }
        }

        internal static string GMJJHYLB
        {
            get { return ResourceManager.GetString("GMJJHYLB"); }
        }
    }
}
