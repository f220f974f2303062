namespace PELDEBEX.ServerCluster.Property
{
    /// <summary>
    /// A postal address
    /// </summary>
    public class PostAddress
    {
        /// <summary>
        /// City
        /// </summary>
        public string City { get; set; }

        /// <summary>
        /// Country
        /// </summary>
        public string Country { get; set; }

        /// <summary>
        /// Kind of the address, the name of a <see cref="PostalType"/>
        /// </summary>
        public string Label { get; set; }

        /// <summary>
        /// Postal code
        /// </summary>
        public string PostalCode { get; set; }

        /// <summary>
        /// Province or state
        /// </summary>
        public string Province { get; set; }

        /// <summary>
        /// Street
        /// </summary>
        public string Street { get; set; }

        /// <summary>
        /// Whether this is the contact's default address
        /// </summary>
        public bool IsDefault { get; set; }
    }
}
