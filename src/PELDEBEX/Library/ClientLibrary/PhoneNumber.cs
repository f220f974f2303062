namespace PELDEBEX.Library.ClientLibrary
{
    #region UsingStatements
    using System;
    using Format = PELDEBEX.Library.CommonLibrary.Format;
    using Property = PELDEBEX.ServerCluster.Property;
    #endregion UsingStatements

    /// <summary>
    /// Reads phone numbers from free text
    /// </summary>
    public static class PhoneNumber
    {
        /// <summary>
        /// Parses a North American phone number, such as "+1 (416) 555-0199 ext. 12"
        /// </summary>
        /// <param name="text">phone number as typed</param>
        /// <param name="throwOnError">whether text that is no such number throws instead of being kept whole in Number</param>
        /// <returns>the number split into country code, area code, number and extension</returns>
        /// <exception cref="FormatException">the text is no such number and <paramref name="throwOnError"/> is set</exception>
        public static Property.PhoneNumber ParsePhoneNumber(string text, bool throwOnError)
        {
            var phone = new Property.PhoneNumber { CountryCode = string.Empty, AreaCode = string.Empty, Extension = string.Empty };

            // "ext" in any spelling, else a lone "x", starts the extension
            int marker = text.IndexOf("ext", StringComparison.OrdinalIgnoreCase);
            if (marker < 0)
                marker = text.IndexOf("x", StringComparison.OrdinalIgnoreCase);

            string digits = Format.GetNumericalString(marker < 0 ? text : text.Substring(0, marker));

            if (digits.Length == 11 && digits[0] == '1')
            {
                phone.CountryCode = "1";
                digits = digits.Substring(1);
            }

            if (digits.Length == 10)
            {
                phone.AreaCode = digits.Substring(0, 3);
                digits = digits.Substring(3);
            }

            if (digits.Length != 7)
            {
                if (throwOnError)
                    throw new FormatException("Not a phone number: " + text);

                // Text that is no such number is kept whole
                phone.CountryCode = phone.AreaCode = string.Empty;
                phone.Number = text.Trim();
                return phone;
            }

            phone.Number = digits.Substring(0, 3) + "-" + digits.Substring(3);
            if (marker >= 0)
                phone.Extension = Format.GetNumericalString(text.Substring(marker));

            return phone;
        }
    }
}
