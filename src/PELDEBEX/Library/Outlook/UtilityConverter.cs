namespace PELDEBEX.Library.Outlook
{ 
    #region UsingStatements
    using System;
    using System.Data;
    using System.Linq;
    using ClientLibrary = PELDEBEX.Library.ClientLibrary;
    using CommonLibrary = PELDEBEX.Library.CommonLibrary;
    using Property = PELDEBEX.ServerCluster.Property;
    #endregion UsingStatements

    /// <summary>
    /// Provides utility methods for dealing with Outlook(Redemption)
    /// </summary>
    public class UtilityConverter
    {
        #region Static Fields

        /// <summary>
        /// Name of the 'Select' column
        /// </summary>
        public const string SelectColumn = "Select";

        /// <summary>
        /// Name of 'First name' column
        /// </summary>
        public const string FirstNameColumn = "First name";

        /// <summary>
        /// Name of the 'Import' column
        /// </summary>
        public const string ImportColumn = "Import";

        /// <summary>
        /// Name of 'Middle name' column
        /// </summary> 
        public const string MiddleNameColumn = "Middle name";

        /// <summary>
        /// Name of 'Last name' column
        /// </summary>
        public const string LastNameColumn = "Last name";

        /// <summary>
        /// Name of 'Company' column
        /// </summary>
        public const string CompanyColumn = "Company";

        /// <summary>
        /// Name of 'Job title' column
        /// </summary>
        public const string JobTitleColumn = "Job title";

        /// <summary>
        /// Name of 'Web page' column
        /// </summary>
        public const string WebPageColumn = "Web page";

        /// <summary>
        /// Name of 'IM address' column
        /// </summary>
        public const string ImAddressColumn = "IM address";

        /// <summary>
        /// Name of 'Title' column
        /// </summary>
        public const string TitleColumn = "Title";

        /// <summary>
        /// Name of 'Comment' column
        /// </summary>
        public const string CommentColumn = "Comment";

        /// <summary>
        /// Name of 'Categories' column
        /// </summary>
        public const string CategoriesColumn = "Categories";

        /// <summary>
        /// Name of 'Email addresses' column
        /// </summary>
        public const string EmailAddressColumn = "Email addresses";

        /// <summary>
        /// Name of 'Phone numbers' column
        /// </summary>
        public const string PhoneNumbersColumn = "Phone numbers";

        /// <summary>
        /// Name of 'Post addresses' column
        /// </summary>
        public const string PostAddressColumn = "Post addresses";

        /// <summary>
        /// Name string of Contact Picture Column
        /// </summary>
        public const string ContactPictureColumn = "Contact picture";

        /// <summary>
        /// Name of 'Company Phone numbers' column
        /// </summary>
        public const string CompanyPhonesColumn = "Company Phone numbers";

        #endregion Static Fields

        #region Static Methods

        /// <summary>
        /// Sets the initial phone number
        /// </summary>
        /// <param name="phone">phone number to add</param>
        /// <param name="label">phone number label</param>
        /// <returns>initialized PhoneNumber</returns>
        public static Property.PhoneNumber SetPhone(string phone, string label)
        {
            Property.PhoneNumber phonenumber = ClientLibrary.PhoneNumber.ParsePhoneNumber(phone, false);
            phonenumber.Label = label;

            return phonenumber;
        }

        /// <summary>
        /// Sets initial email address
        /// </summary>
        /// <param name="emailAddress">email address to add</param>
        /// <returns>initialized EmailAddress</returns>
        public static Property.EmailAddress SetEmail(string emailAddress)
        {
            return new Property.EmailAddress { Address = emailAddress, IsDefault = false };
        }

        /// <summary>
        /// Sets initial post address
        /// </summary>
        /// <param name="postAddress">post address to add</param>
        /// <returns>initialized PostAddress</returns>
        public static Property.PostAddress SetAddress(string[] postAddress)
        {
            var address = new Property.PostAddress { City = postAddress[0] };

            if (string.IsNullOrWhiteSpace(postAddress[1]))
                address.Country = string.Empty;
            else
            {
                address.Country = postAddress[1];

                foreach (var item in Property.Constants.CountryDictionary)
                    if (item.Value.Contains(address.Country, StringComparer.InvariantCultureIgnoreCase))
                        address.Country = item.Key;
            }

            address.Label = postAddress[2];
            address.PostalCode = postAddress[3];

            if (string.IsNullOrWhiteSpace(postAddress[4]))
                address.Province = string.Empty;
            else
            {
                var provinceCode = Property.Constants.ProvinceShortList;
                var provinceList = Property.Constants.ProvinceList;

                int index = Array.IndexOf(provinceCode, postAddress[4].ToUpper());

                if (index > -1)
                    address.Province = provinceList[index];
                else
                    address.Province = postAddress[4];
            }

            address.Street = postAddress[5];
            address.IsDefault = false;
            return address;
        }

        /// <summary>
        /// Initializes data table
        /// </summary>
        /// <param name="dtContact">DataTable to initialize</param> 
        public static void InitDataTable(out DataTable dtContact)
        {
            dtContact = new DataTable("Contact");
            dtContact.Columns.Add(SelectColumn, typeof(bool));
            dtContact.Columns.Add(ImportColumn, typeof(string));
            dtContact.Columns.Add(FirstNameColumn, typeof(string));
            dtContact.Columns.Add(MiddleNameColumn, typeof(string));
            dtContact.Columns.Add(LastNameColumn, typeof(string));
            dtContact.Columns.Add(CompanyColumn, typeof(string));
            dtContact.Columns.Add(JobTitleColumn, typeof(string));
            dtContact.Columns.Add(WebPageColumn, typeof(string));
            dtContact.Columns.Add(ImAddressColumn, typeof(string));
            dtContact.Columns.Add(TitleColumn, typeof(string));
            dtContact.Columns.Add(CommentColumn, typeof(string));
            dtContact.Columns.Add(CategoriesColumn, typeof(string));
            dtContact.Columns.Add(EmailAddressColumn, typeof(Property.EmailAddress[]));
            dtContact.Columns.Add(PhoneNumbersColumn, typeof(Property.PhoneNumber[]));
            dtContact.Columns.Add(PostAddressColumn, typeof(Property.PostAddress[]));
            dtContact.Columns.Add(ContactPictureColumn, typeof(byte[]));
            dtContact.Columns.Add(CompanyPhonesColumn, typeof(Property.PhoneNumber[]));
        }

        /// <summary>
        /// Sets the outlook phone numbers
        /// </summary>
        /// <param name="origPhone">phone number</param>
        /// <param name="label">phone number label</param>       
        /// <returns>Property.PhoneNumber object</returns>
        public static Property.PhoneNumber SetOutlookPhone(string origPhone, string label)
        {
            var phone = origPhone.ToLowerInvariant();

            var phoneNumber = new Property.PhoneNumber
            {
                Label = label,
                CountryCode = GetCountryCode(ref phone),
                AreaCode = GetAreaCode(ref phone),
                Extension = GetExtension(ref phone),
                Number = phone.Trim()
            };

            if (string.IsNullOrEmpty(phoneNumber.CountryCode) && string.IsNullOrEmpty(phoneNumber.AreaCode) && string.IsNullOrEmpty(phoneNumber.Extension) && string.IsNullOrEmpty(phoneNumber.Number))
            {
                phoneNumber = SetPhone(origPhone, label);
            }

            return phoneNumber;
        }

        /// <summary>
        /// Get's the Country Code from outlook.
        /// </summary>
        /// <param name="phone">Phone number</param>
        /// <returns>CountryCode</returns>
        private static string GetCountryCode(ref string phone)
        {
            string countryCode = string.Empty;
            try
            {
                int countryIndex = phone.IndexOf("+", StringComparison.Ordinal);
                int areaIndex = phone.IndexOf("(", StringComparison.Ordinal);
                if (countryIndex >= 0 && areaIndex >= 0)
                {
                    countryCode = phone.Substring(countryIndex + 1, areaIndex - countryIndex - 1).Trim();
                    phone = phone.Substring(areaIndex);
                }
            }
            catch (Exception)
            {
                // The user will fix and correct errors manually during the import process
            }

            return countryCode.Trim();
        }

        /// <summary>
        /// Get's the Extension from outlook.
        /// </summary>
        /// <param name="phone">Phone number</param>
        /// <returns>ExtensionCode</returns>
        private static string GetExtension(ref string phone)
        {
            string extensionCode = string.Empty;
            try
            {
                string phoneNo = phone.ToLowerInvariant();
                int markerIndex = -1;
                string marker = null;
                string[] markers = { "ext.", "ext", "extenstion", "extn", "#", "ext,", "x" };

                for (int index = 0; index < markers.Length; index++)
                {
                    marker = markers[index];
                    markerIndex = phoneNo.LastIndexOf(marker, StringComparison.Ordinal);
                    if (markerIndex != -1)
                    {
                        break;
                    }
                }

                if (markerIndex != -1)
                {
                    extensionCode = CommonLibrary.Format.GetNumericalString(phoneNo.Substring(markerIndex + marker.Length, phoneNo.Length - markerIndex - marker.Length));
                    phone = phoneNo.Substring(0, markerIndex);
                }
            }
            catch (Exception)
            {
                // The user will fix and correct errors manually during the import process
            }

            return extensionCode.Trim();
        }

        /// <summary>
        /// Get's the Area Code from outlook.
        /// </summary>
        /// <param name="phone">Phone number</param>
        /// <returns>AreaCode</returns>
        private static string GetAreaCode(ref string phone)
        {
            string areaCode = string.Empty;
            try
            {
                int areaIndex = phone.IndexOf("(", StringComparison.Ordinal); // (xxx) xxx - xxxx
                int teleIndex = phone.IndexOf(")", StringComparison.Ordinal);
                if (areaIndex >= 0 && teleIndex >= 0)
                {
                    areaCode = phone.Substring(areaIndex + 1, teleIndex - areaIndex - 1).Trim();
                    phone = phone.Substring(teleIndex + 1).Replace(")", string.Empty);
                }
            }
            catch (Exception)
            {
                // The user will fix and correct errors manually during the import process
            }

            return areaCode.Trim();
        }
        #endregion Static Methods
    }
}
