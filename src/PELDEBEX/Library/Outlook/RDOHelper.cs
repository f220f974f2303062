/*
 * Turns a Redemption contact item into one row of a contact DataTable. InsertRow(contact) picks an
 * insert kind from which of first name, last name and company are filled. It gathers emails,
 * phones, postal addresses and the company main phone through the Get helpers, then passes them
 * with the plain fields to the positional InsertRow overload. Each Get helper keeps only non-empty
 * fields, in a fixed order, and marks the first one kept as default. InitDataTable must build the
 * table first, since rows are filled by column position and the final value needs the column it
 * appends.
 */
using log4net;
using Redemption;
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.CompilerServices;
using PELDEBEX.ServerCluster.Property;


namespace PELDEBEX.Library.Outlook
{
    public class RDOHelper
    {
        /// <summary>
        /// The logger is named after the declaring type, found by reflection, so errors from the
        /// static methods below are logged under RDOHelper.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static PhoneNumber[] GetCompanyPhone(Redemption.RDOContactItem contact)
        {
            // Only the company main number is read here, so the result holds zero or one entry.
            List<PhoneNumber> phoneNumbers = new List<PhoneNumber>();
            if (!string.IsNullOrEmpty(contact.CompanyMainTelephoneNumber))
                phoneNumbers.Add(UtilityConverter.SetPhone(contact.CompanyMainTelephoneNumber, PhoneNumberEntity.Work));

            // Whichever number is kept first becomes the default, so a non-empty result always has
            // exactly one default entry.
            if (phoneNumbers.Count>0)
                phoneNumbers[0].IsDefault = true;

            return phoneNumbers.ToArray();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static PostAddress[] GetPostAddresses(Redemption.RDOContactItem contact)
        {
            List<PostAddress> postAddresses = new List<PostAddress>();
            // One six-slot buffer is refilled for each address kind. The slot order is city,
            // country, postal type name, postal code, state and street, and SetAddress receives
            // the slots in that order.
            string[] postAddress = new string[6];
            // An address is kept only when its street is filled; city, state and the other parts
            // may still be empty or null.
            if (!string.IsNullOrEmpty(contact.HomeAddressStreet))
            {
                postAddress[0] = contact.HomeAddressCity;
                postAddress[1] = contact.HomeAddressCountry;
                postAddress[2] = PostalType.Home.ToString();
                postAddress[3] = contact.HomeAddressPostalCode;
                postAddress[4] = contact.HomeAddressState;
                postAddress[5] = contact.HomeAddressStreet;
                postAddresses.Add(UtilityConverter.SetAddress(postAddress));
            }
            if (!string.IsNullOrEmpty(contact.BusinessAddressStreet))
            {
                postAddress[0] = contact.BusinessAddressCity;
                postAddress[1] = contact.BusinessAddressCountry;
                postAddress[2] = PostalType.Work.ToString();
                postAddress[3] = contact.BusinessAddressPostalCode;
                postAddress[4] = contact.BusinessAddressState;
                postAddress[5] = contact.BusinessAddressStreet;
                postAddresses.Add(UtilityConverter.SetAddress(postAddress));
            }

            if (!string.IsNullOrEmpty(contact.OtherAddressStreet))
            {
                postAddress[0] = contact.OtherAddressCity;
                postAddress[1] = contact.OtherAddressCountry;
                postAddress[2] = PostalType.Other.ToString();
                postAddress[3] = contact.OtherAddressPostalCode;
                postAddress[4] = contact.OtherAddressState;
                postAddress[5] = contact.OtherAddressStreet;
                postAddresses.Add(UtilityConverter.SetAddress(postAddress));
            }

            // The default follows the check order: Home if it has a street, otherwise Business,
            // otherwise Other. For example, a contact with only Business and Other streets gets
            // Business as default.
            if (postAddresses.Count > 0)
                postAddresses[0].IsDefault = true;

            return postAddresses.ToArray();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static PhoneNumber[] GetPhoneNumbers(Redemption.RDOContactItem item)
        {
            List<PhoneNumber> phoneNumbers = new List<PhoneNumber>();

            // Fields are checked in this fixed order, and the order decides the default. A contact
            // with only Business and Mobile numbers yields two entries, and Business is marked
            // default because it was added first.
            if (!string.IsNullOrEmpty(item.AssistantTelephoneNumber))
                phoneNumbers.Add(UtilityConverter.SetPhone(item.AssistantTelephoneNumber, PhoneNumberEntity.Assistant));
            if (!string.IsNullOrEmpty(item.BusinessTelephoneNumber))
                phoneNumbers.Add(UtilityConverter.SetPhone(item.BusinessTelephoneNumber, PhoneNumberEntity.Work));

            if (!string.IsNullOrEmpty(item.Business2TelephoneNumber))
                phoneNumbers.Add(UtilityConverter.SetPhone(item.Business2TelephoneNumber, PhoneNumberEntity.Business2));

            if (!string.IsNullOrEmpty(item.BusinessFaxNumber))
                phoneNumbers.Add(UtilityConverter.SetPhone(item.BusinessFaxNumber, PhoneNumberEntity.BusinessFax));

            if (!string.IsNullOrEmpty(item.CallbackTelephoneNumber))
                phoneNumbers.Add(UtilityConverter.SetPhone(item.CallbackTelephoneNumber, PhoneNumberEntity.Callback));

            if (!string.IsNullOrEmpty(item.CarTelephoneNumber))
                phoneNumbers.Add(UtilityConverter.SetPhone(item.CarTelephoneNumber, PhoneNumberEntity.Car));

            if (!string.IsNullOrEmpty(item.HomeTelephoneNumber))
                phoneNumbers.Add(UtilityConverter.SetPhone(item.HomeTelephoneNumber, PhoneNumberEntity.Home));

            if (!string.IsNullOrEmpty(item.Home2TelephoneNumber))
                phoneNumbers.Add(UtilityConverter.SetPhone(item.Home2TelephoneNumber, PhoneNumberEntity.Home2));

            if (!string.IsNullOrEmpty(item.HomeFaxNumber))
                phoneNumbers.Add(UtilityConverter.SetPhone(item.HomeFaxNumber, PhoneNumberEntity.HomeFax));

            if (!string.IsNullOrEmpty(item.ISDNNumber))
                phoneNumbers.Add(UtilityConverter.SetPhone(item.ISDNNumber, PhoneNumberEntity.ISDN));

            if (!string.IsNullOrEmpty(item.MobileTelephoneNumber))
                phoneNumbers.Add(UtilityConverter.SetPhone(item.MobileTelephoneNumber, PhoneNumberEntity.Mobile));

            if (!string.IsNullOrEmpty(item.OtherTelephoneNumber))
                phoneNumbers.Add(UtilityConverter.SetPhone(item.OtherTelephoneNumber, PhoneNumberEntity.Other));

            if (!string.IsNullOrEmpty(item.OtherFaxNumber))
                phoneNumbers.Add(UtilityConverter.SetPhone(item.OtherFaxNumber, PhoneNumberEntity.OtherFax));

            if (!string.IsNullOrEmpty(item.PagerNumber))
                phoneNumbers.Add(UtilityConverter.SetPhone(item.PagerNumber, PhoneNumberEntity.Pager));

            if (!string.IsNullOrEmpty(item.PrimaryTelephoneNumber))
                phoneNumbers.Add(UtilityConverter.SetPhone(item.PrimaryTelephoneNumber, PhoneNumberEntity.Primary));

            if (!string.IsNullOrEmpty(item.RadioTelephoneNumber))
                phoneNumbers.Add(UtilityConverter.SetPhone(item.RadioTelephoneNumber, PhoneNumberEntity.Radio));

            if (!string.IsNullOrEmpty(item.TelexNumber))
                phoneNumbers.Add(UtilityConverter.SetPhone(item.TelexNumber, PhoneNumberEntity.Telex));

            if (!string.IsNullOrEmpty(item.TTYTDDTelephoneNumber))
                phoneNumbers.Add(UtilityConverter.SetPhone(item.TTYTDDTelephoneNumber, PhoneNumberEntity.TTYTTD));

            // An empty result stays empty, with no default set.
            if (phoneNumbers.Count>0)
                phoneNumbers[0].IsDefault = true;

            return phoneNumbers.ToArray();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static EmailAddress[] GetEmailAddresses(Redemption.RDOContactItem item)
        {
            List<EmailAddress> emailAddresses = new List<EmailAddress>();

            // Up to three addresses are kept in slot order, so Email1 is the default when filled,
            // otherwise Email2, then Email3.
            if (!string.IsNullOrEmpty(item.Email1Address))
                emailAddresses.Add(UtilityConverter.SetEmail(item.Email1Address));

            if (!string.IsNullOrEmpty(item.Email2Address))
                emailAddresses.Add(UtilityConverter.SetEmail(item.Email2Address));

            if (!string.IsNullOrEmpty(item.Email3Address))
                emailAddresses.Add(UtilityConverter.SetEmail(item.Email3Address));

            if (emailAddresses.Count > 0)
                emailAddresses[0].IsDefault = true;

            return emailAddresses.ToArray();
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataRow InsertRow(string insertAs, string firstName, string middleName, string lastName, string company, string jobTitle, string webPage, string imAddr, string title, string comment, string categories, EmailAddress[] emailAddresses, PhoneNumber[] phoneNumbers, PostAddress[] postAddresses, byte[] contactPicture, PhoneNumber[] companyPhoneNumbers, DateTime lastModified, ref DataTable dtContact)
        {
            // Rows.Add maps the array onto columns by position, so these 18 values must stay in
            // the table's column order. The leading true fills the first column, and lastModified
            // fills the column that InitDataTable appends last. An array longer than the column
            // count, or a value that does not fit its column type, makes Rows.Add throw.
            return dtContact.Rows.Add(new object[] {
                true    ,insertAs
                ,firstName
                ,middleName
                ,lastName
                ,company
                ,jobTitle
                ,webPage
                ,imAddr
                ,title
                ,comment
                ,categories
                ,emailAddresses
                ,phoneNumbers
                ,postAddresses
                ,contactPicture
                ,companyPhoneNumbers
                ,lastModified});
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataRow InsertRow(Redemption.RDOContactItem contact, ref DataTable dtContacts)
        {
            try
            {
                // The insert kind depends on which names are filled. With no first, last or
                // company name it is None. With only a company it is Company. With a first or last
                // name but no company it is Contact. With a name and a company it is Both. For
                // example, FirstName "Ann" and an empty CompanyName give Contact.
                InsertOption insertAs = InsertOption.None;
                if (string.IsNullOrEmpty(contact.FirstName) && string.IsNullOrEmpty(contact.LastName) && string.IsNullOrEmpty(contact.CompanyName))
                    insertAs = InsertOption.None;
                else if (string.IsNullOrEmpty(contact.FirstName) && string.IsNullOrEmpty(contact.LastName))
                    insertAs = InsertOption.Company;
                else if (string.IsNullOrEmpty(contact.CompanyName))
                    insertAs = InsertOption.Contact;
                else
                    insertAs = InsertOption.Both;
                    
                // The insert kind is stored as its enum name. The IM address and picture columns
                // always receive null here.
                return RDOHelper.InsertRow(
                      insertAs.ToString()
                    , contact.FirstName
                    , contact.MiddleName
                    , contact.LastName
                    , contact.CompanyName
                    , contact.JobTitle
                    , contact.WebPage
                    , null //no IM Addr
                    , contact.Title
                    , contact.Body
                    , contact.Categories
                    , RDOHelper.GetEmailAddresses(contact)
                    , RDOHelper.GetPhoneNumbers(contact)
                    , RDOHelper.GetPostAddresses(contact)
                    , null //no photo
                    , RDOHelper.GetCompanyPhone(contact)
                    , contact.LastModificationTime
                    , ref dtContacts);
            }
            catch (System.Exception ex)
            {
                // Any failure while reading the contact or adding the row ends up here, including
                // a null contact or table. The error is logged and null is returned, so callers
                // must expect null instead of a row.
                log.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Intialize the data table
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void InitDataTable(out DataTable dtContact)
        {
            //initialize the datatable
            UtilityConverter.InitDataTable(out dtContact);
            // This column is appended after the columns UtilityConverter creates, which is why
            // lastModified is the last value InsertRow passes.
            dtContact.Columns.Add("lastModified", typeof(DateTime));
        }
    }
}
