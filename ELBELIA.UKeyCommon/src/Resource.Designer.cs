namespace UKeyCommon
{
    /// <summary>
    /// Strongly-typed access to Resource.resx: the UKey factory's class name, and for each key type
    /// (BelbelixUKeyType) the assembly that implements it.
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
                    resourceMan = new global::System.Resources.ResourceManager("UKeyCommon.Resource", typeof(Resource).Assembly);
                }
                return resourceMan;
            }
        }

        internal static string factory
        {
            get { return ResourceManager.GetString("factory"); }
        }
    }
}
