/*
 * Checks UtilityConverter.SetAddress, which builds a PostAddress from six strings, and SetPhone
 * and SetOutlookPhone, which split phone text into labelled parts.
 */
namespace PELDEBEX.Tests
{
    using PELDEBEX.Library.Outlook;
    using PELDEBEX.ServerCluster.Property;
    using Xunit;

    public class UtilityConverterTests
    {
        private static (string, string, string, string, string) Parts(PhoneNumber phone)
        {
            return (phone.Label, phone.CountryCode, phone.AreaCode, phone.Number, phone.Extension);
        }

        [Fact]
        public void SetAddressNamesKnownCountriesAndCanadianProvinces()
        {
            // The array is city, country, label, postal code, province, street. Lower-case country
            // and province codes are matched without regard to case and widened to the names in
            // Constants, and IsDefault stays false.
            PostAddress toronto = UtilityConverter.SetAddress(new[] { "Toronto", "can", "Home", "M5V 2T6", "on", "1 King St W" });
            Assert.Equal(("Toronto", "Canada", "Home", "M5V 2T6", "Ontario", "1 King St W", false),
                (toronto.City, toronto.Country, toronto.Label, toronto.PostalCode, toronto.Province, toronto.Street, toronto.IsDefault));

            // MA is not a Canadian code, so the province stays as given.
            PostAddress boston = UtilityConverter.SetAddress(new[] { "Boston", "usa", "Work", "02108", "MA", "1 Beacon St" });
            Assert.Equal(("United States", "MA"), (boston.Country, boston.Province));

            // A country not in CountryDictionary is kept as written.
            PostAddress lyon = UtilityConverter.SetAddress(new[] { "Lyon", "France", "Other", "69001", "", "2 Rue X" });
            Assert.Equal(("France", ""), (lyon.Country, lyon.Province));
        }

        [Fact]
        public void SetPhoneSplitsNorthAmericanNumbersAndKeepsOtherText()
        {
            // Eleven digits led by 1 give country code 1, and the remaining ten give the area code
            // and the hyphenated number.
            Assert.Equal(("Work", "1", "416", "555-0199", ""), Parts(UtilityConverter.SetPhone("+1 (416) 555-0199", "Work")));
            Assert.Equal(("Home", "", "416", "555-0199", "12"), Parts(UtilityConverter.SetPhone("416.555.0199 ext 12", "Home")));
            Assert.Equal(("Fax", "", "416", "555-0199", "7"), Parts(UtilityConverter.SetPhone("416 555 0199 x7", "Fax")));
            Assert.Equal(("Car", "", "", "555-0199", ""), Parts(UtilityConverter.SetPhone("555 0199", "Car")));
            // Text with no digits is kept whole in Number without throwing; ParsePhoneNumber
            // throws on it only when throwOnError is set.
            Assert.Equal(("Pager", "", "", "n/a", ""), Parts(UtilityConverter.SetPhone("n/a", "Pager")));
            Assert.Equal(("Other", "", "", "", ""), Parts(UtilityConverter.SetPhone("   ", "Other")));
            Assert.Throws<System.FormatException>(() => Library.ClientLibrary.PhoneNumber.ParsePhoneNumber("n/a", true));
        }

        [Fact]
        public void SetOutlookPhoneReadsCountryAreaAndExtension()
        {
            Assert.Equal(("Work", "1", "555", "123-4567", "89"), Parts(UtilityConverter.SetOutlookPhone("+1 (555) 123-4567 x89", "Work")));
            Assert.Equal(("Home", "", "555", "123-4567", ""), Parts(UtilityConverter.SetOutlookPhone("(555) 123-4567", "Home")));
            // Only the digits after ext become the extension, so the dot is dropped.
            Assert.Equal(("Car", "", "", "555-1234", "12"), Parts(UtilityConverter.SetOutlookPhone("555-1234 ext. 12", "Car")));
            Assert.Equal(("Other", "", "", "", ""), Parts(UtilityConverter.SetOutlookPhone("   ", "Other")));
        }
    }
}
