namespace ELBELIA.UKeyCommon
{
    /// <summary>
    /// UKey types: UKeyFactory.GetUkey takes the name, which keys the driver assembly in Resource
    /// and is the namespace of its facade class.
    /// </summary>
    public enum BelbelixUKeyType
    {
        /// <summary>华大</summary>
        HD
    }
}
