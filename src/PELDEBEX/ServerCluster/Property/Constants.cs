namespace PELDEBEX.ServerCluster.Property
{
    using System.Collections.Generic;

    /// <summary>
    /// Countries and provinces known to the address model
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// Each country's name mapped to the ways it is written
        /// </summary>
        public static readonly Dictionary<string, string[]> CountryDictionary = new Dictionary<string, string[]>
        {
            { "Canada", new[] { "Canada", "CA", "CAN" } },
            { "United States", new[] { "United States", "United States of America", "US", "USA" } }
        };

        /// <summary>
        /// Two-letter codes of Canada's provinces and territories, in the order of <see cref="ProvinceList"/>
        /// </summary>
        public static readonly string[] ProvinceShortList =
        {
            "AB", "BC", "MB", "NB", "NL", "NS", "NT", "NU", "ON", "PE", "QC", "SK", "YT"
        };

        /// <summary>
        /// Names of Canada's provinces and territories, in the order of <see cref="ProvinceShortList"/>
        /// </summary>
        public static readonly string[] ProvinceList =
        {
            "Alberta", "British Columbia", "Manitoba", "New Brunswick", "Newfoundland and Labrador", "Nova Scotia",
            "Northwest Territories", "Nunavut", "Ontario", "Prince Edward Island", "Quebec", "Saskatchewan", "Yukon"
        };
    }
}
