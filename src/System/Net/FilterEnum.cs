namespace System.Net
{
    /// <summary>
    /// Which addresses of a network an IPAddressCollection holds.
    /// </summary>
    public enum FilterEnum
    {
        /// <summary>
        /// Every address, the network and broadcast addresses included.
        /// </summary>
        All,
        /// <summary>
        /// The addresses between the network and broadcast addresses.
        /// </summary>
        Usable
    }
}
