// Stand-in for the Redemption COM library for Outlook, which does not run here: a plain
// contact that a caller fills, holding only the members that RDOHelper reads.
namespace Redemption
{
    using System;

    /// <summary>
    /// An Outlook contact as Redemption hands it on
    /// </summary>
    public class RDOContactItem
    {
        /// <summary>First name</summary>
        public string FirstName { get; set; }

        /// <summary>Middle name</summary>
        public string MiddleName { get; set; }

        /// <summary>Last name</summary>
        public string LastName { get; set; }

        /// <summary>Company name</summary>
        public string CompanyName { get; set; }

        /// <summary>Job title</summary>
        public string JobTitle { get; set; }

        /// <summary>Web page</summary>
        public string WebPage { get; set; }

        /// <summary>Title, such as Mr. or Dr.</summary>
        public string Title { get; set; }

        /// <summary>Notes</summary>
        public string Body { get; set; }

        /// <summary>Categories</summary>
        public string Categories { get; set; }

        /// <summary>First e-mail address</summary>
        public string Email1Address { get; set; }

        /// <summary>Second e-mail address</summary>
        public string Email2Address { get; set; }

        /// <summary>Third e-mail address</summary>
        public string Email3Address { get; set; }

        /// <summary>Assistant's phone</summary>
        public string AssistantTelephoneNumber { get; set; }

        /// <summary>Business phone</summary>
        public string BusinessTelephoneNumber { get; set; }

        /// <summary>Second business phone</summary>
        public string Business2TelephoneNumber { get; set; }

        /// <summary>Business fax</summary>
        public string BusinessFaxNumber { get; set; }

        /// <summary>Callback phone</summary>
        public string CallbackTelephoneNumber { get; set; }

        /// <summary>Car phone</summary>
        public string CarTelephoneNumber { get; set; }

        /// <summary>Home phone</summary>
        public string HomeTelephoneNumber { get; set; }

        /// <summary>Second home phone</summary>
        public string Home2TelephoneNumber { get; set; }

        /// <summary>Home fax</summary>
        public string HomeFaxNumber { get; set; }

        /// <summary>ISDN number</summary>
        public string ISDNNumber { get; set; }

        /// <summary>Mobile phone</summary>
        public string MobileTelephoneNumber { get; set; }

        /// <summary>Other phone</summary>
        public string OtherTelephoneNumber { get; set; }

        /// <summary>Other fax</summary>
        public string OtherFaxNumber { get; set; }

        /// <summary>Pager</summary>
        public string PagerNumber { get; set; }

        /// <summary>Primary phone</summary>
        public string PrimaryTelephoneNumber { get; set; }

        /// <summary>Radio phone</summary>
        public string RadioTelephoneNumber { get; set; }

        /// <summary>Telex</summary>
        public string TelexNumber { get; set; }

        /// <summary>TTY/TDD phone</summary>
        public string TTYTDDTelephoneNumber { get; set; }

        /// <summary>Company main phone</summary>
        public string CompanyMainTelephoneNumber { get; set; }

        /// <summary>Home street</summary>
        public string HomeAddressStreet { get; set; }

        /// <summary>Home city</summary>
        public string HomeAddressCity { get; set; }

        /// <summary>Home state or province</summary>
        public string HomeAddressState { get; set; }

        /// <summary>Home postal code</summary>
        public string HomeAddressPostalCode { get; set; }

        /// <summary>Home country</summary>
        public string HomeAddressCountry { get; set; }

        /// <summary>Business street</summary>
        public string BusinessAddressStreet { get; set; }

        /// <summary>Business city</summary>
        public string BusinessAddressCity { get; set; }

        /// <summary>Business state or province</summary>
        public string BusinessAddressState { get; set; }

        /// <summary>Business postal code</summary>
        public string BusinessAddressPostalCode { get; set; }

        /// <summary>Business country</summary>
        public string BusinessAddressCountry { get; set; }

        /// <summary>Other street</summary>
        public string OtherAddressStreet { get; set; }

        /// <summary>Other city</summary>
        public string OtherAddressCity { get; set; }

        /// <summary>Other state or province</summary>
        public string OtherAddressState { get; set; }

        /// <summary>Other postal code</summary>
        public string OtherAddressPostalCode { get; set; }

        /// <summary>Other country</summary>
        public string OtherAddressCountry { get; set; }

        /// <summary>When the contact was last changed</summary>
        public DateTime LastModificationTime { get; set; }
    }
}
