namespace PELDEBEX.ServerCluster.Property
{
    /// <summary>
    /// Kinds of postal address
    /// </summary>
    public enum PostalType
    {
        /// <summary>
        /// Home address
        /// </summary>
        Home,

        /// <summary>
        /// Business address
        /// </summary>
        Work,

        /// <summary>
        /// Any other address
        /// </summary>
        Other
    }
}
