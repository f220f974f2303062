namespace PELDEBEX.ServerCluster.Property
{
    /// <summary>
    /// An e-mail address
    /// </summary>
    public class EmailAddress
    {
        /// <summary>
        /// The address itself
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// Whether this is the contact's default address
        /// </summary>
        public bool IsDefault { get; set; }
    }
}
