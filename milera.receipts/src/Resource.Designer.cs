namespace milera.receipts
{
    /// <summary>
    /// Resource.resx: the receipt template (Receipt) that FrmReceiptInfo loads into its Cell control.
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
                    resourceMan = new global::System.Resources.ResourceManager("milera.receipts.Resource", typeof(Resource).Assembly);
                }
                return resourceMan;
            }
        }

        internal static byte[] Receipt
        {
            get { return (byte[])ResourceManager.GetObject("Receipt"); }
        }
    }
}
