namespace PELDEBEX.ServerCluster.Property
{
    /// <summary>
    /// Labels of phone numbers
    /// </summary>
    public static class PhoneNumberEntity
    {
        /// <summary>
        /// Label 'Work'
        /// </summary>
        public const string Work = "Work";

        /// <summary>
        /// Label 'Assistant'
        /// </summary>
        public const string Assistant = "Assistant";

        /// <summary>
        /// Label 'Business2'
        /// </summary>
        public const string Business2 = "Business2";

        /// <summary>
        /// Label 'BusinessFax'
        /// </summary>
        public const string BusinessFax = "BusinessFax";

        /// <summary>
        /// Label 'Callback'
        /// </summary>
        public const string Callback = "Callback";

        /// <summary>
        /// Label 'Car'
        /// </summary>
        public const string Car = "Car";

        /// <summary>
        /// Label 'Home'
        /// </summary>
        public const string Home = "Home";

        /// <summary>
        /// Label 'Home2'
        /// </summary>
        public const string Home2 = "Home2";

        /// <summary>
        /// Label 'HomeFax'
        /// </summary>
        public const string HomeFax = "HomeFax";

        /// <summary>
        /// Label 'ISDN'
        /// </summary>
        public const string ISDN = "ISDN";

        /// <summary>
        /// Label 'Mobile'
        /// </summary>
        public const string Mobile = "Mobile";

        /// <summary>
        /// Label 'Other'
        /// </summary>
        public const string Other = "Other";

        /// <summary>
        /// Label 'OtherFax'
        /// </summary>
        public const string OtherFax = "OtherFax";

        /// <summary>
        /// Label 'Pager'
        /// </summary>
        public const string Pager = "Pager";

        /// <summary>
        /// Label 'Primary'
        /// </summary>
        public const string Primary = "Primary";

        /// <summary>
        /// Label 'Radio'
        /// </summary>
        public const string Radio = "Radio";

        /// <summary>
        /// Label 'Telex'
        /// </summary>
        public const string Telex = "Telex";

        /// <summary>
        /// Label 'TTYTTD'
        /// </summary>
        public const string TTYTTD = "TTYTTD";
    }
}
