/*
 * Builds three sample contacts, turns each into a row of the contact table, and prints each row's
 * import kind, names and company with its default e-mail, phone and postal address.
 * RDOHelper.InitDataTable creates the table, and InsertRow must then be given that same table, one
 * contact at a time. The print loop reads back the typed arrays that InsertRow stores in the list
 * columns.
 */
namespace ContactImport
{
    using System;
    using System.Data;
    using System.Linq;
    using PELDEBEX.Library.Outlook;
    using Redemption;
    using Property = PELDEBEX.ServerCluster.Property;

    /// <summary>
    /// Imports three contacts, as an Outlook session would hand them on, and prints the rows
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Entry point
        /// </summary>
        public static void Main()
        {
            // The three contacts cover a person with a company, a company alone and a person
            // alone, which the tests map to the import kinds Both, Company and Contact.
            var contacts = new[]
            {
                new RDOContactItem
                {
                    FirstName = "Ann", LastName = "Lee", CompanyName = "Acme Ltd", JobTitle = "Buyer",
                    Email1Address = "ann.lee@acme.example", Email2Address = "ann@home.example",
                    BusinessTelephoneNumber = "+1 (416) 555-0199 ext. 12", MobileTelephoneNumber = "647 555 0123",
                    BusinessAddressStreet = "1 King St W", BusinessAddressCity = "Toronto",
                    BusinessAddressState = "ON", BusinessAddressPostalCode = "M5H 1A1", BusinessAddressCountry = "CAN",
                    LastModificationTime = new DateTime(2026, 11, 2)
                },
                new RDOContactItem
                {
                    CompanyName = "Harbor Supply", Email1Address = "sales@harbor.example",
                    BusinessTelephoneNumber = "617.555.0142",
                    BusinessAddressStreet = "1 Beacon St", BusinessAddressCity = "Boston",
                    BusinessAddressState = "MA", BusinessAddressPostalCode = "02108", BusinessAddressCountry = "USA",
                    LastModificationTime = new DateTime(2026, 10, 15)
                },
                new RDOContactItem
                {
                    FirstName = "Raj", MiddleName = "K", LastName = "Patel",
                    Email2Address = "raj.patel@mail.example", HomeTelephoneNumber = "555-0177",
                    HomeAddressStreet = "22 Elm Ave", HomeAddressCity = "Ottawa", HomeAddressState = "on",
                    HomeAddressCountry = "Canada", LastModificationTime = new DateTime(2026, 12, 1)
                }
            };

            // The table must come from RDOHelper.InitDataTable: a table from
            // UtilityConverter.InitDataTable lacks the lastModified column, and InsertRow then
            // adds no row.
            RDOHelper.InitDataTable(out DataTable table);
            foreach (RDOContactItem contact in contacts)
                RDOHelper.InsertRow(contact, ref table);

            foreach (DataRow row in table.Rows)
            {
                // Each list column holds an array whose first entry is marked default;
                // FirstOrDefault yields null when the array is empty or nothing is default, and
                // the ?. operators below then print blank fields.
                var email = ((Property.EmailAddress[])row[UtilityConverter.EmailAddressColumn]).FirstOrDefault(e => e.IsDefault);
                var phone = ((Property.PhoneNumber[])row[UtilityConverter.PhoneNumbersColumn]).FirstOrDefault(p => p.IsDefault);
                var address = ((Property.PostAddress[])row[UtilityConverter.PostAddressColumn]).FirstOrDefault(a => a.IsDefault);

                Console.WriteLine("{0}: {1} {2} {3} | {4}",
                    row[UtilityConverter.ImportColumn], row[UtilityConverter.FirstNameColumn], row[UtilityConverter.MiddleNameColumn],
                    row[UtilityConverter.LastNameColumn], row[UtilityConverter.CompanyColumn]);
                Console.WriteLine("  e-mail:  {0}", email?.Address);
                // A number that could not be split keeps its whole text in Number, with country
                // and area code blank.
                Console.WriteLine("  phone:   {0}: country {1}, area {2}, number {3}, ext {4}", phone?.Label, phone?.CountryCode, phone?.AreaCode, phone?.Number, phone?.Extension);
                Console.WriteLine("  address: {0}: {1}, {2}, {3}, {4}, {5}", address?.Label, address?.Street, address?.City, address?.Province, address?.PostalCode, address?.Country);
            }
        }
    }
}
