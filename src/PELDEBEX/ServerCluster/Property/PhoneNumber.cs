namespace PELDEBEX.ServerCluster.Property
{
    /// <summary>
    /// A phone number split into its parts
    /// </summary>
    public class PhoneNumber
    {
        /// <summary>
        /// Kind of the number, one of <see cref="PhoneNumberEntity"/>
        /// </summary>
        public string Label { get; set; }

        /// <summary>
        /// Country code, without the '+'
        /// </summary>
        public string CountryCode { get; set; }

        /// <summary>
        /// Area code
        /// </summary>
        public string AreaCode { get; set; }

        /// <summary>
        /// Local number
        /// </summary>
        public string Number { get; set; }

        /// <summary>
        /// Extension
        /// </summary>
        public string Extension { get; set; }

        /// <summary>
        /// Whether this is the contact's default number
        /// </summary>
        public bool IsDefault { get; set; }
    }
}
